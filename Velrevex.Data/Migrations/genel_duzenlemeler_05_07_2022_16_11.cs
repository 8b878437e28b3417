/*
 * Adds izciid, xmin and a silinmis flag to public.cercop and indexes its guncellemetarihi column;
 * Down reverses each step in the opposite order.
 */
namespace Velrevex.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class genel_duzenlemeler_05_07_2022_16_11 : DbMigration
    {
        public override void Up()
        {
            AddColumn("public.cercop", "izciid", c => c.Int());
            AddColumn("public.cercop", "xmin", c => c.String());
            // Unlike the two columns above, this one is not nullable.
            AddColumn("public.cercop", "silinmis", c => c.Boolean(nullable: false));
            // This migration doesn't add guncellemetarihi, so the column must already exist on the
            // table.
            CreateIndex("public.cercop", "guncellemetarihi");
        }
        
        public override void Down()
        {
            // The index is dropped first, mirroring the reverse of Up.
            DropIndex("public.cercop", new[] { "guncellemetarihi" });
            DropColumn("public.cercop", "silinmis");
            DropColumn("public.cercop", "xmin");
            DropColumn("public.cercop", "izciid");
        }
    }
}
