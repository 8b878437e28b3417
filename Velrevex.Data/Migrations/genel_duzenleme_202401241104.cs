/*
 * Creates the odakapibaglanti table, linked to oda and sirket, and adds a nullable text column
 * crmkokneden to crmyorumsira. Down undoes both, removing foreign keys and indexes before the
 * table they belong to.
 */
using System;
using System.CodeDom.Compiler;
using System.Data.Entity.Migrations;
using System.Linq;

namespace Velrevex.Data.Migrations
{
    public sealed partial class genel_duzenleme_202401241104 : DbMigration
    {
        public override void Up()
        {
            // Deleting a sirket row cascades to its odakapibaglanti rows, but the oda link has no
            // cascade. The unique SirketKod index lets a kodu value repeat across companies but
            // not within one, and kodu is required, so every row must carry one.
            CreateTable(
                "public.odakapibaglanti",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        odaid = c.Int(nullable: false),
                        sirketid = c.Int(nullable: false),
                        baglanantipi = c.Int(nullable: false),
                        baglantidurumu = c.Int(nullable: false),
                        kayittipi = c.Int(),
                        kodu = c.String(nullable: false),
                        tanimi = c.String(),
                        pasif = c.Boolean(nullable: false),
                        ekleyen = c.Int(nullable: false),
                        degistiren = c.Int(),
                        kimlikkodu = c.String(),
                        guncellemetarihi = c.DateTime(nullable: false),
                        dpkaynakstokguncellendi = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.oda", t => t.odaid)
                .ForeignKey("public.sirket", t => t.sirketid, cascadeDelete: true)
                .Index(t => t.odaid)
                .Index(t => new { t.sirketid, t.kodu }, name: "SirketKod", unique: true)
                .Index(t => t.guncellemetarihi);
            
            // The column is nullable, so existing crmyorumsira rows simply receive null.
            AddColumn("public.crmyorumsira", "crmkokneden", c => c.String());
        }
        
        public override void Down()
        {
            // Foreign keys go first so the table is no longer tied to oda and sirket when it is
            // dropped.
            DropForeignKey("public.odakapibaglanti", "sirketid", "public.sirket");
            DropForeignKey("public.odakapibaglanti", "odaid", "public.oda");
            DropIndex("public.odakapibaglanti", new[] { "guncellemetarihi" });
            // SirketKod is dropped by its given name because it was created under that name rather
            // than the default one derived from its columns.
            DropIndex("public.odakapibaglanti", "SirketKod");
            DropIndex("public.odakapibaglanti", new[] { "odaid" });
            DropColumn("public.crmyorumsira", "crmkokneden");
            DropTable("public.odakapibaglanti");
        }
    }
}
