/*
 * Adds, and on downgrade removes, a named index on hrk.islemkaynaktipi.
 */
namespace Velrevex.Data.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class genel_duzenleme_17_12_2021_16_19 : DbMigration
    {
        public override void Up()
        {
            CreateIndex("public.hrk", "islemkaynaktipi", name: "IndexSadeceIslemKaynakTipi");
        }
        
        public override void Down()
        {
            // Dropped by the exact name Up gave it.
            DropIndex("public.hrk", "IndexSadeceIslemKaynakTipi");
        }
    }
}
