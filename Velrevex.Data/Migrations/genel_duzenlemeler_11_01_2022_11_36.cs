/*
 * Adds three tables to the public schema: dysana, dysdokuman and posprintsignals. Up builds them
 * with identity keys, foreign keys and indexes. Down undoes the same steps in reverse order so the
 * schema returns to its earlier shape. The metadata half of this partial class supplies the
 * migration Id and the stored Target model, which Entity Framework uses to order migrations and
 * compare models.
 */
namespace Velrevex.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class genel_duzenlemeler_11_01_2022_11_36 : DbMigration
    {
        /// <summary>
        /// Tables are created in dependency order: dysana comes before dysdokuman, because the
        /// dysanaid foreign key needs its target table to exist.
        /// </summary>
        public override void Up()
        {
            // Like the other two tables, dysana indexes guncellemetarihi and carries a
            // non-nullable ilgilisanayi flag.
            CreateTable(
                "public.dysana",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        ad = c.String(),
                        sira = c.Int(nullable: false),
                        durum = c.Int(),
                        aciklama = c.String(),
                        guncellemetarihi = c.DateTime(nullable: false),
                        ilgilisanayi = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .Index(t => t.guncellemetarihi);
            
            // Deleting a dysana row cascades to its dysdokuman rows. The optional dysdokumantipid
            // key has no cascade, so public.dysdokumantip must already exist when Up runs.
            CreateTable(
                "public.dysdokuman",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        dysanaid = c.Int(nullable: false),
                        dysdokumantipid = c.Int(),
                        ad = c.String(),
                        musteridokuman = c.String(),
                        aciklama = c.String(),
                        dosyayolu = c.String(),
                        eklenmetarihi = c.DateTime(nullable: false),
                        tutar = c.Time(nullable: false, precision: 6),
                        sira = c.Int(),
                        notlar = c.String(),
                        guncellemetarihi = c.DateTime(nullable: false),
                        ilgilisanayi = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.dysana", t => t.dysanaid, cascadeDelete: true)
                .ForeignKey("public.dysdokumantip", t => t.dysdokumantipid)
                .Index(t => t.dysanaid)
                .Index(t => t.dysdokumantipid)
                .Index(t => t.guncellemetarihi);
            
            // possipanaid is nullable and references public.possipana, which must already exist.
            // depohareketid is a plain column with no foreign key.
            CreateTable(
                "public.posprintsignals",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        possipanaid = c.Int(),
                        eklenmetarihi = c.DateTime(nullable: false),
                        depohareketid = c.Int(),
                        printuser = c.String(),
                        guncellemetarihi = c.DateTime(nullable: false),
                        ilgilisanayi = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.possipana", t => t.possipanaid)
                .Index(t => t.possipanaid)
                .Index(t => t.guncellemetarihi);
            
        }
        
        public override void Down()
        {
            // Foreign keys are removed first, so the indexes and tables they tie together can then
            // be dropped.
            DropForeignKey("public.posprintsignals", "possipanaid", "public.possipana");
            DropForeignKey("public.dysdokuman", "dysdokumantipid", "public.dysdokumantip");
            DropForeignKey("public.dysdokuman", "dysanaid", "public.dysana");
            DropIndex("public.posprintsignals", new[] { "guncellemetarihi" });
            DropIndex("public.posprintsignals", new[] { "possipanaid" });
            DropIndex("public.dysdokuman", new[] { "guncellemetarihi" });
            DropIndex("public.dysdokuman", new[] { "dysdokumantipid" });
            DropIndex("public.dysdokuman", new[] { "dysanaid" });
            DropIndex("public.dysana", new[] { "guncellemetarihi" });
            // The child tables are dropped before dysana, because dysdokuman referenced it.
            DropTable("public.posprintsignals");
            DropTable("public.dysdokuman");
            DropTable("public.dysana");
        }
    }
}
