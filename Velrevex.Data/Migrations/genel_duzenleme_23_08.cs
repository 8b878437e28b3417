/*
 * Adds six tables through Entity Framework 6 migrations: day events, groups of day events, a link
 * table joining a group to an address country and a mail template, mail templates, languages, and
 * special days tied to a language. Up creates each table with an identity primary key, its foreign
 * keys and its indexes, and Down removes them in reverse: foreign keys first, then indexes, then
 * tables. Every table also carries olusturan, guncellemetarihi and SilindigindeTetikle columns.
 * Nearly every table points at public.sirket, and the link table also points at public.adresulke;
 * Up creates neither, so both must already exist.
 */
namespace Velrevex.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class genel_duzenleme_23_08 : DbMigration
    {
        /// <summary>
        /// All foreign keys use cascadeDelete, so deletes chain down the tree. For example,
        /// deleting one dayevent row deletes its dayeventgrup rows, and those deletes then remove
        /// their dayeventgrupadresulke rows.
        /// </summary>
        public override void Up()
        {
            // The unique index on the three foreign keys lets a group, country and template
            // combination appear only once. This table has no sirketid column, so the index named
            // SirketKod is unique across all rows rather than per sirket. For example, inserting
            // (1, 5, 2) twice fails, while (1, 5, 3) is accepted.
            CreateTable(
                    "public.dayeventgrupadresulke",
                    c => new
                        {
                            id = c.Int(nullable: false, identity: true),
                            dayeventgrupid = c.Int(nullable: false),
                            adresulkeid = c.Int(nullable: false),
                            mailsablonuid = c.Int(nullable: false),
                            olusturan = c.Int(),
                            guncellemetarihi = c.DateTime(nullable: false),
                            SilindigindeTetikle = c.Boolean(nullable: false),
                        })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.adresulke", t => t.adresulkeid, cascadeDelete: true)
                .ForeignKey("public.dayeventgrup", t => t.dayeventgrupid, cascadeDelete: true)
                .ForeignKey("public.mailsablonu", t => t.mailsablonuid, cascadeDelete: true)
                .Index(t => new { t.dayeventgrupid, t.adresulkeid, t.mailsablonuid }, unique: true, name: "SirketKod")
                .Index(t => t.guncellemetarihi);
            
            // The no column is nullable here. The unique index is on (sirketid, no). A separate
            // index on dayeventid backs the foreign key to dayevent, because no composite index
            // starts with that column.
            CreateTable(
                    "public.dayeventgrup",
                    c => new
                        {
                            id = c.Int(nullable: false, identity: true),
                            no = c.Int(),
                            dayeventid = c.Int(nullable: false),
                            sirketid = c.Int(nullable: false),
                            olusturan = c.Int(),
                            guncellemetarihi = c.DateTime(nullable: false),
                            SilindigindeTetikle = c.Boolean(nullable: false),
                        })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.dayevent", t => t.dayeventid, cascadeDelete: true)
                .ForeignKey("public.sirket", t => t.sirketid, cascadeDelete: true)
                .Index(t => new { t.sirketid, t.no }, unique: true, name: "SirketKod")
                .Index(t => t.dayeventid)
                .Index(t => t.guncellemetarihi);
            
            // gun and ay are required integers, and nothing in the schema limits their range. ad,
            // kodu and aciklama are optional. The unique index keys on (sirketid, no), not on
            // kodu.
            CreateTable(
                    "public.dayevent",
                    c => new
                        {
                            id = c.Int(nullable: false, identity: true),
                            no = c.Int(),
                            dayeventtypeid = c.Int(nullable: false),
                            gun = c.Int(nullable: false),
                            ay = c.Int(nullable: false),
                            ad = c.String(),
                            kodu = c.String(),
                            aciklama = c.String(),
                            sirketid = c.Int(nullable: false),
                            olusturan = c.Int(),
                            guncellemetarihi = c.DateTime(nullable: false),
                            SilindigindeTetikle = c.Boolean(nullable: false),
                        })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.sirket", t => t.sirketid, cascadeDelete: true)
                .Index(t => new { t.sirketid, t.no }, unique: true, name: "SirketKod")
                .Index(t => t.guncellemetarihi);
            
            // Unlike dayevent, no is required here and ad may not be null. The unique index is on
            // (sirketid, kodu), so two templates of one sirket cannot share a code, though both
            // may share a no value.
            CreateTable(
                    "public.mailsablonu",
                    c => new
                        {
                            id = c.Int(nullable: false, identity: true),
                            no = c.Int(nullable: false),
                            kodu = c.String(),
                            ad = c.String(nullable: false),
                            icerik = c.String(),
                            sistemicinmi = c.Boolean(nullable: false),
                            sirketid = c.Int(nullable: false),
                            olusturan = c.Int(),
                            guncellemetarihi = c.DateTime(nullable: false),
                            SilindigindeTetikle = c.Boolean(nullable: false),
                        })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.sirket", t => t.sirketid, cascadeDelete: true)
                .Index(t => new { t.sirketid, t.kodu }, unique: true, name: "SirketKod")
                .Index(t => t.guncellemetarihi);
            
            // Languages are unique per sirket by kodu. googleozelgun references this table, so a
            // language row must exist before special days can point to it.
            CreateTable(
                    "public.googledil",
                    c => new
                        {
                            id = c.Int(nullable: false, identity: true),
                            kodu = c.String(),
                            ad = c.String(nullable: false),
                            aciklama = c.String(),
                            varsayilanmi = c.Boolean(nullable: false),
                            sirketid = c.Int(nullable: false),
                            olusturan = c.Int(),
                            guncellemetarihi = c.DateTime(nullable: false),
                            SilindigindeTetikle = c.Boolean(nullable: false),
                        })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.sirket", t => t.sirketid, cascadeDelete: true)
                .Index(t => new { t.sirketid, t.kodu }, unique: true, name: "SirketKod")
                .Index(t => t.guncellemetarihi);
            
            // The five-column unique index rejects a row only when all five values match an
            // existing row. For example, a second row with the same sirket, language, start, end
            // and name fails, while changing only bitis is allowed.
            CreateTable(
                    "public.googleozelgun",
                    c => new
                        {
                            id = c.Int(nullable: false, identity: true),
                            ozelgunadi = c.String(),
                            baslangic = c.DateTime(nullable: false),
                            bitis = c.DateTime(nullable: false),
                            googledilid = c.Int(nullable: false),
                            sirketid = c.Int(nullable: false),
                            olusturan = c.Int(),
                            guncellemetarihi = c.DateTime(nullable: false),
                            SilindigindeTetikle = c.Boolean(nullable: false),
                        })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.googledil", t => t.googledilid, cascadeDelete: true)
                .ForeignKey("public.sirket", t => t.sirketid, cascadeDelete: true)
                .Index(t => new { t.sirketid, t.googledilid, t.baslangic, t.bitis, t.ozelgunadi }, unique: true, name: "SirketKod")
                .Index(t => t.guncellemetarihi);
            
        }
        
        /// <summary>
        /// Dropping the foreign keys first means the later DropTable calls can run in any order
        /// without a constraint still pointing at a table being removed.
        /// </summary>
        public override void Down()
        {
            DropForeignKey("public.googleozelgun", "sirketid", "public.sirket");
            DropForeignKey("public.googleozelgun", "googledilid", "public.googledil");
            DropForeignKey("public.googledil", "sirketid", "public.sirket");
            DropForeignKey("public.dayeventgrupadresulke", "mailsablonuid", "public.mailsablonu");
            DropForeignKey("public.mailsablonu", "sirketid", "public.sirket");
            DropForeignKey("public.dayeventgrup", "sirketid", "public.sirket");
            DropForeignKey("public.dayeventgrupadresulke", "dayeventgrupid", "public.dayeventgrup");
            DropForeignKey("public.dayeventgrup", "dayeventid", "public.dayevent");
            DropForeignKey("public.dayevent", "sirketid", "public.sirket");
            DropForeignKey("public.dayeventgrupadresulke", "adresulkeid", "public.adresulke");
            // Indexes created without an explicit name are dropped by their column list, and the
            // SirketKod indexes are dropped by name. Each drop is scoped to its own table, so the
            // shared name is resolved per table.
            DropIndex("public.googleozelgun", new[] { "guncellemetarihi" });
            DropIndex("public.googleozelgun", "SirketKod");
            DropIndex("public.googledil", new[] { "guncellemetarihi" });
            DropIndex("public.googledil", "SirketKod");
            DropIndex("public.mailsablonu", new[] { "guncellemetarihi" });
            DropIndex("public.mailsablonu", "SirketKod");
            DropIndex("public.dayevent", new[] { "guncellemetarihi" });
            DropIndex("public.dayevent", "SirketKod");
            DropIndex("public.dayeventgrup", new[] { "guncellemetarihi" });
            // The extra dayeventid index exists only on dayeventgrup, so only this table needs a
            // third DropIndex.
            DropIndex("public.dayeventgrup", new[] { "dayeventid" });
            DropIndex("public.dayeventgrup", "SirketKod");
            DropIndex("public.dayeventgrupadresulke", new[] { "guncellemetarihi" });
            DropIndex("public.dayeventgrupadresulke", "SirketKod");
            // googleozelgun is dropped before googledil, and dayeventgrupadresulke is dropped last
            // even though it references the others. This order is safe only because every foreign
            // key was already removed above.
            DropTable("public.googleozelgun");
            DropTable("public.googledil");
            DropTable("public.mailsablonu");
            DropTable("public.dayevent");
            DropTable("public.dayeventgrup");
            DropTable("public.dayeventgrupadresulke");
        }
    }
}
