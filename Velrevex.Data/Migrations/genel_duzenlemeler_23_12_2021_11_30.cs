/*
 * Creates the public.prohrk table, linked to public.isyeri through isyeriid, and adds a nullable
 * uyari flag to public.notlar; Down undoes both. Up and Down run through Entity Framework 6
 * code-based migrations, so every object Down removes must match what Up created.
 */
namespace Velrevex.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class genel_duzenlemeler_23_12_2021_11_30 : DbMigration
    {
        public override void Up()
        {
            // Besides the primary key, the table gets one index on the foreign key isyeriid and
            // one on guncellemetarihi.
            CreateTable(
                "public.prohrk",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        isyeriid = c.Int(nullable: false),
                        merkezkatsayi = c.Int(nullable: false),
                        subekatsayi = c.Int(nullable: false),
                        addeedilen = c.Int(),
                        teslimalangun = c.String(),
                        guncellemetarihi = c.DateTime(nullable: false),
                        durum = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.isyeri", t => t.isyeriid)
                .Index(t => t.isyeriid)
                .Index(t => t.guncellemetarihi);
            
            // The column is nullable, so existing notes rows get NULL rather than needing a
            // default.
            AddColumn("public.notlar", "uyari", c => c.Boolean(nullable: true));
        }
        
        public override void Down()
        {
            // The foreign key and both indexes are removed explicitly before the table itself is
            // dropped.
            DropForeignKey("public.prohrk", "isyeriid", "public.isyeri");
            DropIndex("public.prohrk", new[] { "guncellemetarihi" });
            DropIndex("public.prohrk", new[] { "isyeriid" });
            DropColumn("public.notlar", "uyari");
            DropTable("public.prohrk");
        }
    }
}
