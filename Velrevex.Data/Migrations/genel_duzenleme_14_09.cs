/*
 * Schema migration that adds a per-company price type table, adds nullable reference columns to
 * the transfer and offer tables, and rebuilds their unique SirketKod indexes around those columns;
 * Down reverses the schema changes. Each direction removes foreign keys and indexes before
 * dropping the columns they cover, and adds columns before indexing or referencing them.
 */
namespace Velrevex.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class genel_duzenleme_14_09 : DbMigration
    {
        public override void Up()
        {
            // This key must be removed before its column kurumsalid is dropped at the end of Up.
            DropForeignKey("public.siphrkteklif", "kurumsalid", "public.kurumsal");
            // The old unique indexes cover stokhrkanano and kurumsalid, so they are dropped before
            // those columns, which also frees the SirketKod name for the indexes recreated below.
            DropIndex("public.depdevir", "SirketKod");
            DropIndex("public.siphrkteklif", "SirketKod");
            // The composite unique index keeps kodu unique within one company, and deleting a
            // company cascades to its price types.
            CreateTable(
                "public.urunfiyattipi",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        sirketid = c.Int(),
                        dovizid = c.Int(),
                        kodu = c.String(nullable: false),
                        gecerlipkt = c.String(),
                        urunsirketfiyat = c.Boolean(nullable: false),
                        aciklamafiyatta = c.Int(nullable: false),
                        aciklamatoken = c.Int(),
                        guncellemetarihi = c.DateTime(nullable: false),
                        gecerli = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.doviz", t => t.dovizid)
                .ForeignKey("public.sirket", t => t.sirketid, cascadeDelete: true)
                .Index(t => t.dovizid)
                .Index(t => new { t.sirketid, t.kodu }, unique: true, name: "SirketKod")
                .Index(t => t.guncellemetarihi);
            
            // All four new columns are nullable, so existing rows receive null and need no default
            // value.
            AddColumn("public.urun", "urunsatisfiltre", c => c.Int());
            AddColumn("public.depdevir", "referansid", c => c.Int());
            AddColumn("public.depdevir", "stokhrkanaid", c => c.Int());
            AddColumn("public.siphrkteklif", "satkurumsalid", c => c.Int());
            // Uniqueness of transfers now depends on referansid and no longer on stokhrkanano.
            CreateIndex("public.depdevir", new[] { "sirketid", "referansid", "departmananaid", "devirtarih" }, unique: true, name: "SirketKod");
            CreateIndex("public.depdevir", "stokhrkanaid");
            CreateIndex("public.siphrkteklif", new[] { "sirano", "sipmikid", "satkurumsalid" }, unique: true, name: "SirketKod");
            AddForeignKey("public.depdevir", "referansid", "public.referans", "id");
            AddForeignKey("public.depdevir", "stokhrkanaid", "public.stokhrkana", "id");
            AddForeignKey("public.siphrkteklif", "satkurumsalid", "public.satkurumsal", "id");
            // No values are copied from the dropped columns into the new ones, so this data is
            // lost.
            DropColumn("public.depdevir", "stokhrkanano");
            DropColumn("public.siphrkteklif", "kurumsalid");
        }
        
        public override void Down()
        {
            AddColumn("public.siphrkteklif", "kurumsalid", c => c.Int(nullable: false));
            AddColumn("public.depdevir", "stokhrkanano", c => c.Int(nullable: false));
            // Both keys on urunfiyattipi must be removed before that table is dropped.
            DropForeignKey("public.urunfiyattipi", "sirketid", "public.sirket");
            DropForeignKey("public.urunfiyattipi", "dovizid", "public.doviz");
            DropForeignKey("public.siphrkteklif", "satkurumsalid", "public.satkurumsal");
            DropForeignKey("public.depdevir", "stokhrkanaid", "public.stokhrkana");
            DropForeignKey("public.depdevir", "referansid", "public.referans");
            DropIndex("public.urunfiyattipi", new[] { "guncellemetarihi" });
            DropIndex("public.urunfiyattipi", "SirketKod");
            DropIndex("public.urunfiyattipi", new[] { "dovizid" });
            DropIndex("public.siphrkteklif", "SirketKod");
            DropIndex("public.depdevir", new[] { "stokhrkanaid" });
            DropIndex("public.depdevir", "SirketKod");
            DropColumn("public.siphrkteklif", "satkurumsalid");
            DropColumn("public.depdevir", "stokhrkanaid");
            DropColumn("public.depdevir", "referansid");
            DropColumn("public.urun", "urunsatisfiltre");
            DropTable("public.urunfiyattipi");
            // These indexes are recreated only after the same-named SirketKod indexes on these
            // tables have been dropped above.
            CreateIndex("public.siphrkteklif", new[] { "sirano", "sipmikid", "kurumsalid" }, unique: true, name: "SirketKod");
            CreateIndex("public.depdevir", new[] { "sirketid", "departmananaid", "stokhrkanano" }, unique: true, name: "SirketKod");
            // Restores the cascading delete from kurumsal that Up removed.
            AddForeignKey("public.siphrkteklif", "kurumsalid", "public.kurumsal", "id", cascadeDelete: true);
        }
    }
}
