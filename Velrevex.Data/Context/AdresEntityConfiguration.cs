/*
 * Maps the Ortak Adres entity to the "adres" table through an Entity Framework type configuration.
 */
using System.Data.Entity.ModelConfiguration;

namespace Velrevex.Data.Context
{
    public class AdresEntityConfiguration : EntityTypeConfiguration<Velrevex.Data.Model.Ortak.Adres>
    {
        public AdresEntityConfiguration()
        {
            // Table & Column Mappings
            ToTable("adres");
        }
    }
}
