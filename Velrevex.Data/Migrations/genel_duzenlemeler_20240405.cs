namespace Velrevex.Data.Migrations
{
    using System;
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    
    [GeneratedCode("EntityFramework.Migrations", "6.4.4")]
    public sealed partial class genel_duzenlemeler_20240405 : DbMigration
    {
        public override void Up()
        {
            CreateTable(
                "public.webapilog",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        ip = c.String(),
                        islemzamani = c.DateTime(nullable: false),
                        sure = c.Int(nullable: false),
                        path = c.String(),
                        controller = c.String(),
                        action = c.String(),
                        hatamesaji = c.String(),
                        detay = c.String(),
                        methodtype = c.Int(nullable: false),
                        httpstatus = c.String(),
                        guncellemetarihi = c.DateTime(nullable: false),
                        silindimi = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .Index(t => t.guncellemetarihi);
            
        }
        
        public override void Down()
        {
            DropIndex("public.webapilog", new[] { "guncellemetarihi" });
            DropTable("public.webapilog");
        }
    }
}
