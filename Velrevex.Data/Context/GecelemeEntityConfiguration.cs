/*
 * Maps the Onburo Geceleme entity to the "geceleme" table through an Entity Framework type
 * configuration.
 */
using System.Data.Entity.ModelConfiguration;

namespace Velrevex.Data.Context
{
    public class GecelemeEntityConfiguration : EntityTypeConfiguration<Velrevex.Data.Model.Onburo.Geceleme>
    {
        public GecelemeEntityConfiguration()
        {
            ToTable("geceleme");
        }
    }
}
