/*
 * Maps the Ortak Tel entity to the "tel" table, leaving columns to Entity Framework conventions.
 */
using System.Data.Entity.ModelConfiguration;

namespace Velrevex.Data.Context
{
    public class TelEntityConfiguration : EntityTypeConfiguration<Velrevex.Data.Model.Ortak.Tel>
    {
        public TelEntityConfiguration()
        {
            // Table & Column Mappings
            ToTable("tel");
        }
    }
}
