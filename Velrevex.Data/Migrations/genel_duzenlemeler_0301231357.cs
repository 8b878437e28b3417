/*
 * Adds a nullable string column "anahtar" to public.heskod and rebuilds the unique index
 * "SirketKod" so that it also covers that column. Down reverses both changes.
 */
namespace Velrevex.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class genel_duzenlemeler_0301231357 : DbMigration
    {
        public override void Up()
        {
            // The index must be dropped first so that it can be recreated under the same name with
            // a different column list.
            DropIndex("public.heskod", "SirketKod");
            AddColumn("public.heskod", "anahtar", c => c.String());
            CreateIndex("public.heskod", new[] { "sirketid", "matrahhesapid", "kdvhesapid", "toplamhesapid", "mahsuptipi", "anahtar" }, unique: true, name: "SirketKod");
        }
        
        public override void Down()
        {
            DropIndex("public.heskod", "SirketKod");
            // The column is removed only after the index that covers it has been dropped.
            DropColumn("public.heskod", "anahtar");
            // Down fails if any rows share all five remaining values and differ only in anahtar.
            CreateIndex("public.heskod", new[] { "sirketid", "matrahhesapid", "kdvhesapid", "toplamhesapid", "mahsuptipi" }, unique: true, name: "SirketKod");
        }
    }
}
