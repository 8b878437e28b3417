/*
 * Defines an Entity Framework 6 schema migration. Up creates four tables, adds nullable flag and
 * text columns to existing tables, and adds a lookup column with its index and foreign key to
 * siphrkdetay. Down undoes every one of these steps in roughly the reverse order: foreign keys
 * first, then indexes, then columns, then tables. The migration's Id and target model snapshot
 * come from the partial class's metadata half, which the migrations runner uses to decide whether
 * Up or Down must run.
 */
namespace Velrevex.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public sealed partial class genel_duzenlemeler_18042022 : DbMigration
    {
        /// <summary>
        /// Applies the schema changes; each CreateTable adds an identity key, sourceid and
        /// sourcecode, a required guncellemetarihi with its own index, and a required silindi flag.
        /// </summary>
        public override void Up()
        {
            // The unique SirketKod index allows only one row per company, user, reservation and
            // kayittarihi value. For example, two rows with sirketid 1, kullaniciid 5, rezid 9 and
            // the same timestamp would violate it, while a different timestamp is accepted. Only
            // the sirketid foreign key passes true for cascade delete; the kullanici and rez keys
            // do not.
            CreateTable(
                "public.kolbandisorgu",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        kullaniciid = c.Int(nullable: false),
                        rezid = c.Int(nullable: false),
                        kolbandiid = c.Int(nullable: false),
                        karisiklikdurumu = c.String(),
                        kapananrezid = c.Int(),
                        oncekirezid = c.Int(),
                        kayittarihi = c.DateTime(nullable: false),
                        tahsilatdurumu = c.String(),
                        ayritahsilatdurumu = c.String(),
                        kdv7batchsonucu = c.String(),
                        kdv17batchsonucu = c.String(),
                        sirketid = c.Int(nullable: false),
                        sourceid = c.Int(),
                        sourcecode = c.String(),
                        guncellemetarihi = c.DateTime(nullable: false),
                        silindi = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.kullanici", t => t.kullaniciid)
                .ForeignKey("public.rez", t => t.rezid)
                .ForeignKey("public.sirket", t => t.sirketid, true)
                .Index(t => new { t.sirketid, t.kullaniciid, t.rezid, t.kayittarihi }, unique: true, name: "SirketKod")
                .Index(t => t.guncellemetarihi);
            
            // Link table between sipmik rows and satozelkodicerik rows; both foreign keys cascade,
            // so deleting either parent row removes its links. No unique index covers the pair, so
            // the same pairing can be stored more than once.
            CreateTable(
                "public.satozelkodbaglanti",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        sipmikid = c.Int(nullable: false),
                        satozelkodicerikid = c.Int(nullable: false),
                        sourceid = c.Int(),
                        sourcecode = c.String(),
                        guncellemetarihi = c.DateTime(nullable: false),
                        silindi = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.satozelkodicerik", t => t.satozelkodicerikid, true)
                .ForeignKey("public.sipmik", t => t.sipmikid, true)
                .Index(t => t.sipmikid)
                .Index(t => t.satozelkodicerikid)
                .Index(t => t.guncellemetarihi);
            
            // kodu is required and unique within a company through the SirketKod index, and each
            // row points to a satozelkod group through satozelkodgrupid.
            CreateTable(
                "public.satozelkodicerik",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        satozelkodgrupid = c.Int(nullable: false),
                        kodu = c.String(nullable: false),
                        ad = c.String(),
                        aktif = c.Boolean(nullable: false),
                        sirketid = c.Int(nullable: false),
                        sourceid = c.Int(),
                        sourcecode = c.String(),
                        guncellemetarihi = c.DateTime(nullable: false),
                        silindi = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.satozelkod", t => t.satozelkodgrupid, true)
                .ForeignKey("public.sirket", t => t.sirketid, true)
                .Index(t => t.satozelkodgrupid)
                .Index(t => new { t.sirketid, t.kodu }, unique: true, name: "SirketKod")
                .Index(t => t.guncellemetarihi);
            
            // Group table that satozelkodicerik rows point to; its kodu is also required and
            // unique per sirketid.
            CreateTable(
                "public.satozelkod",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        kodu = c.String(nullable: false),
                        ad = c.String(),
                        aktif = c.Boolean(nullable: false),
                        sirketid = c.Int(nullable: false),
                        sourceid = c.Int(),
                        sourcecode = c.String(),
                        guncellemetarihi = c.DateTime(nullable: false),
                        silindi = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.sirket", t => t.sirketid, true)
                .Index(t => new { t.sirketid, t.kodu }, unique: true, name: "SirketKod")
                .Index(t => t.guncellemetarihi);
            
            // These added columns are nullable, so existing rows receive null and no default value
            // is required.
            AddColumn("public.raporsql", "pivotsatirtotalgizle", c => c.Boolean());
            AddColumn("public.raporsql", "pivotsutuntotalgizle", c => c.Boolean());
            AddColumn("public.posdep", "onburoentegrepasif", c => c.Boolean());
            AddColumn("public.crmgenelinfo", "restorankapasitesiasilacagiicinrezyapilamadi", c => c.String());
            AddColumn("public.crmgenelinfo", "bolumkapasitesiasilacagiicinrezyapilamadi", c => c.String());
            AddColumn("public.crmgenelinfo", "restoranvebolumkapasitesiasilacagiicinrezyapilamadi", c => c.String());
            AddColumn("public.siphrkdetay", "departmananaid", c => c.Int());
            // Unlike the other added columns, miktar is declared non-nullable, so existing
            // siphrkdetay rows need a value for it when the column is added.
            AddColumn("public.siphrkdetay", "miktar", c => c.Double(nullable: false));
            // Indexes the new nullable departmananaid column before the foreign key to
            // departmanana.id is added; the key passes no cascade flag.
            CreateIndex("public.siphrkdetay", "departmananaid");
            AddForeignKey("public.siphrkdetay", "departmananaid", "public.departmanana", "id");
        }
        
        /// <summary>
        /// Reverses Up so the schema matches the previous migration's model again.
        /// </summary>
        public override void Down()
        {
            // Constraints are dropped first because a table cannot be dropped while another
            // table's foreign key still references it, for example satozelkodicerik referencing
            // satozelkod.
            DropForeignKey("public.siphrkdetay", "departmananaid", "public.departmanana");
            DropForeignKey("public.satozelkodbaglanti", "sipmikid", "public.sipmik");
            DropForeignKey("public.satozelkodbaglanti", "satozelkodicerikid", "public.satozelkodicerik");
            DropForeignKey("public.satozelkodicerik", "sirketid", "public.sirket");
            DropForeignKey("public.satozelkod", "sirketid", "public.sirket");
            DropForeignKey("public.satozelkodicerik", "satozelkodgrupid", "public.satozelkod");
            DropForeignKey("public.kolbandisorgu", "sirketid", "public.sirket");
            DropForeignKey("public.kolbandisorgu", "rezid", "public.rez");
            DropForeignKey("public.kolbandisorgu", "kullaniciid", "public.kullanici");
            // Indexes are dropped by column list or by the SirketKod name; that name is reused on
            // three tables, so each call also gives the table.
            DropIndex("public.siphrkdetay", new[] { "departmananaid" });
            DropIndex("public.satozelkod", new[] { "guncellemetarihi" });
            DropIndex("public.satozelkod", "SirketKod");
            DropIndex("public.satozelkodicerik", new[] { "guncellemetarihi" });
            DropIndex("public.satozelkodicerik", "SirketKod");
            DropIndex("public.satozelkodicerik", new[] { "satozelkodgrupid" });
            DropIndex("public.satozelkodbaglanti", new[] { "guncellemetarihi" });
            DropIndex("public.satozelkodbaglanti", new[] { "satozelkodicerikid" });
            DropIndex("public.satozelkodbaglanti", new[] { "sipmikid" });
            DropIndex("public.kolbandisorgu", new[] { "guncellemetarihi" });
            DropIndex("public.kolbandisorgu", "SirketKod");
            // The departmananaid column is removed only after its foreign key and index are
            // already gone.
            DropColumn("public.siphrkdetay", "miktar");
            DropColumn("public.siphrkdetay", "departmananaid");
            DropColumn("public.crmgenelinfo", "restoranvebolumkapasitesiasilacagiicinrezyapilamadi");
            DropColumn("public.crmgenelinfo", "bolumkapasitesiasilacagiicinrezyapilamadi");
            DropColumn("public.crmgenelinfo", "restorankapasitesiasilacagiicinrezyapilamadi");
            DropColumn("public.posdep", "onburoentegrepasif");
            DropColumn("public.raporsql", "pivotsutuntotalgizle");
            DropColumn("public.raporsql", "pivotsatirtotalgizle");
            // Tables are dropped last, once no foreign key references any of them.
            DropTable("public.satozelkod");
            DropTable("public.satozelkodicerik");
            DropTable("public.satozelkodbaglanti");
            DropTable("public.kolbandisorgu");
        }
    }
}
