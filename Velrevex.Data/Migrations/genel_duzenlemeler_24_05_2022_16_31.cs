/*
 * Adds a nullable boolean column to restoranbolummasatanim in Up, leaving existing rows null, and
 * drops it again in Down.
 */
namespace Velrevex.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class genel_duzenlemeler_24_05_2022_16_31 : DbMigration
    {
        public override void Up()
        {
            AddColumn("public.restoranbolummasatanim", "haksayisihesaplanmaz", c => c.Boolean());
        }
        
        public override void Down()
        {
            DropColumn("public.restoranbolummasatanim", "haksayisihesaplanmaz");
        }
    }
}
