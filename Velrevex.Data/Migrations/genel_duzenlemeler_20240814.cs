/*
 * Entity Framework 6 migration that adds the public.raporkvkk table. Up builds the table, Down
 * removes it, and the framework orders this migration among others by the Id in its generated
 * partial class.
 */
namespace Velrevex.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class genel_duzenlemeler_20240814 : DbMigration
    {
        public override void Up()
        {
            // Only the String columns accept null. The id column is filled by the database as an
            // identity key, and guncellemetarihi gets a non-unique index.
            CreateTable(
                "public.raporkvkk",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        tblkullanıcılar = c.String(),
                        ad = c.String(),
                        sifre = c.String(),
                        yetki = c.Int(nullable: false),
                        email = c.String(),
                        guncellemezamanı = c.Int(nullable: false),
                        guncellemekullanıcı = c.String(),
                        kvkk = c.Boolean(nullable: false),
                        guncellemetarihi = c.DateTime(nullable: false),
                        aktif = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .Index(t => t.guncellemetarihi);
            
        }
        
        public override void Down()
        {
            // Undoes Up in reverse order, removing the index on guncellemetarihi before the table
            // that holds it.
            DropIndex("public.raporkvkk", new[] { "guncellemetarihi" });
            DropTable("public.raporkvkk");
        }
    }
}
