/*
 * Entity Framework 6 migration that adds two tables in the public schema and removes them on
 * rollback. Up creates one table linked by foreign keys to the existing depkod and sirket tables,
 * and a second table with no foreign keys. Down undoes this by dropping keys, then indexes, then
 * tables. Both methods only queue schema operations, which the migrations runner then executes.
 */
namespace Velrevex.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class genel_duzenlemeler_16112022_1338 : DbMigration
    {
        public override void Up()
        {
            // depkodid is nullable, so rows may exist without a depkod link. The three-column
            // index SirketKod is dropped by this name in Down, so both places must change
            // together.
            CreateTable(
                "public.depkodmailislem",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        sirketid = c.Int(nullable: false),
                        depkodid = c.Int(),
                        depkodmailtipi = c.Int(nullable: false),
                        tabloadi = c.String(),
                        tabloid = c.Int(nullable: false),
                        kayitadi = c.String(),
                        sfdepkodagirligi = c.Int(),
                        mailislemtipi = c.Int(nullable: false),
                        makbuzseri = c.String(),
                        makbuzno = c.Int(nullable: false),
                        sonmailgonderimtarihi = c.DateTime(nullable: false),
                        engelgonderimtipi = c.Boolean(nullable: false),
                        guncellemetarihi = c.DateTime(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.depkod", t => t.depkodid)
                .ForeignKey("public.sirket", t => t.sirketid)
                .Index(t => new { t.sirketid, t.depkodid, t.depkodmailtipi }, name: "SirketKod")
                .Index(t => t.guncellemetarihi);
            
            // otohrkid is a plain non-null int with no foreign key, so the database does not check
            // that it references an existing row.
            CreateTable(
                "public.otohrkmail",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        otohrkid = c.Int(nullable: false),
                        aktif = c.Boolean(nullable: false),
                        adisoyadi = c.String(),
                        maindepkodagirligi = c.Int(),
                        adres = c.String(),
                        mailaciklamasi = c.String(),
                        mailislemtipi = c.Int(nullable: false),
                        guncellemetarihi = c.DateTime(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .Index(t => t.guncellemetarihi);
            
        }
        
        public override void Down()
        {
            // Foreign keys are removed first, before the table that holds them is dropped.
            DropForeignKey("public.depkodmailislem", "sirketid", "public.sirket");
            DropForeignKey("public.depkodmailislem", "depkodid", "public.depkod");
            DropIndex("public.otohrkmail", new[] { "guncellemetarihi" });
            DropIndex("public.depkodmailislem", new[] { "guncellemetarihi" });
            // Dropped by the name given in Up, because its three columns would not yield the
            // default index name.
            DropIndex("public.depkodmailislem", "SirketKod");
            // Tables go last, once their keys and indexes are gone.
            DropTable("public.otohrkmail");
            DropTable("public.depkodmailislem");
        }
    }
}
