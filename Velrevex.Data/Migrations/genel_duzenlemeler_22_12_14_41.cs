/*
 * Defines an Entity Framework 6 code-first schema change. Up creates three tables for market
 * payment movements, cash-out entries and cash-out types. It also adds nullable columns to depkod
 * and faturasira, and makes marketodemeler.marketodenmezikramid optional with a non-cascading
 * foreign key. Down undoes each step: it drops foreign keys first, then indexes, columns and
 * tables, and finally restores the original required, cascading relationship. The migration Id and
 * Target model snapshot come from the IMigrationMetadata side of this partial class.
 */
namespace Velrevex.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class genel_duzenlemeler_22_12_14_41 : DbMigration
    {
        /// <summary>
        /// Up runs the steps in dependency order: it detaches marketodemeler's foreign key and
        /// index, builds the new tables with their keys, adds columns, and then reattaches the
        /// reshaped key.
        /// </summary>
        public override void Up()
        {
            // The foreign key and index are dropped before the column is changed, and both are
            // recreated at the end of Up over the now-nullable column.
            DropForeignKey("public.marketodemeler", "marketodenmezikramid", "public.marketodenmezikram");
            DropIndex("public.marketodemeler", new[] { "marketodenmezikramid" });
            // Each row ties one markethrkdetay line to one marketodemeler payment through two
            // required foreign keys. Both amount columns are decimal(18,2), holding up to 16
            // integer digits and 2 decimals. hareketturu is the only optional int.
            CreateTable(
                "public.marketodemebazhareket",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        markethrkdetayid = c.Int(nullable: false),
                        odenentutar = c.Decimal(nullable: false, precision: 18, scale: 2),
                        odenentutarkdvsiz = c.Decimal(nullable: false, precision: 18, scale: 2),
                        marketodemelerid = c.Int(nullable: false),
                        hareketturu = c.Int(),
                        aciklama = c.String(),
                        guncellemetarihi = c.DateTime(nullable: false),
                        guncellendi = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.markethrkdetay", t => t.markethrkdetayid)
                .ForeignKey("public.marketodemeler", t => t.marketodemelerid)
                .Index(t => t.marketodemelerid)
                .Index(t => t.markethrkdetayid)
                .Index(t => t.guncellemetarihi);
            
            // The unique SirketKod index on (sirketid, fisno) stops two rows of the same company
            // from sharing a fisno, while different companies may reuse one. kullaniciid is the
            // only nullable foreign key, so an entry can exist without a user. saat uses time
            // precision 6, which gives microsecond resolution.
            CreateTable(
                "public.marketkasacikishrk",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        fisno = c.String(),
                        tarih = c.DateTime(nullable: false),
                        saat = c.Time(nullable: false, precision: 6),
                        guncellemesayisi = c.Int(nullable: false),
                        aciklama1 = c.String(),
                        marketodemetipid = c.Int(nullable: false),
                        marketkasacikistipiid = c.Int(nullable: false),
                        sirketid = c.Int(nullable: false),
                        ftoplam = c.Decimal(nullable: false, precision: 18, scale: 2),
                        departmananaid = c.Int(nullable: false),
                        kullaniciid = c.Int(),
                        dovizbirimid = c.String(),
                        guncellemetarihi = c.DateTime(nullable: false),
                        guncellendi = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.departmanana", t => t.departmananaid)
                .ForeignKey("public.kullanici", t => t.kullaniciid)
                .ForeignKey("public.marketkasacikistipi", t => t.marketkasacikistipiid)
                .ForeignKey("public.marketodemetip", t => t.marketodemetipid)
                .ForeignKey("public.sirket", t => t.sirketid)
                .Index(t => new { t.sirketid, t.fisno }, unique: true, name: "SirketKod")
                .Index(t => t.departmananaid)
                .Index(t => t.marketkasacikistipiid)
                .Index(t => t.marketodemetipid)
                .Index(t => t.kullaniciid)
                .Index(t => t.guncellemetarihi);
            
            // kodu is required and unique per company through its own composite index. It
            // therefore identifies, within one sirket, the types that marketkasacikishrk rows
            // reference through marketkasacikistipiid.
            CreateTable(
                "public.marketkasacikistipi",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        kodu = c.String(nullable: false),
                        aciklama = c.String(),
                        kasatabaninigericeklestirme = c.Boolean(nullable: false),
                        sirketid = c.Int(nullable: false),
                        ozelkod1 = c.Int(),
                        ozelkod2 = c.String(),
                        guncellemetarihi = c.DateTime(nullable: false),
                        guncellendi = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.sirket", t => t.sirketid)
                .Index(t => new { t.sirketid, t.kodu }, unique: true, name: "SirketKod")
                .Index(t => t.guncellemetarihi);
            
            // These columns are added as nullable, so existing depkod and faturasira rows receive
            // null instead of needing a default value.
            AddColumn("public.depkod", "konaklamavergisidepartmani", c => c.Boolean());
            AddColumn("public.faturasira", "kvmatrah", c => c.Double());
            AddColumn("public.faturasira", "kvoran", c => c.Double());
            AddColumn("public.faturasira", "kvtutar", c => c.Double());
            // With the column nullable, a payment no longer needs a marketodenmezikram row. The
            // foreign key is re-added without cascadeDelete, so deleting a referenced
            // marketodenmezikram no longer removes its payments.
            AlterColumn("public.marketodemeler", "marketodenmezikramid", c => c.Int());
            CreateIndex("public.marketodemeler", "marketodenmezikramid");
            AddForeignKey("public.marketodemeler", "marketodenmezikramid", "public.marketodenmezikram", "id");
        }
        
        /// <summary>
        /// Down reverses Up so that nothing is dropped or altered while another object still
        /// depends on it.
        /// </summary>
        public override void Down()
        {
            // All foreign keys are removed first, so no table dropped below is still referenced by
            // a constraint.
            DropForeignKey("public.marketodemeler", "marketodenmezikramid", "public.marketodenmezikram");
            DropForeignKey("public.marketkasacikishrk", "sirketid", "public.sirket");
            DropForeignKey("public.marketkasacikishrk", "marketodemetipid", "public.marketodemetip");
            DropForeignKey("public.marketkasacikishrk", "marketkasacikistipiid", "public.marketkasacikistipi");
            DropForeignKey("public.marketkasacikistipi", "sirketid", "public.sirket");
            DropForeignKey("public.marketkasacikishrk", "kullaniciid", "public.kullanici");
            DropForeignKey("public.marketkasacikishrk", "departmananaid", "public.departmanana");
            DropForeignKey("public.marketodemebazhareket", "marketodemelerid", "public.marketodemeler");
            DropForeignKey("public.marketodemebazhareket", "markethrkdetayid", "public.markethrkdetay");
            DropIndex("public.marketkasacikistipi", new[] { "guncellemetarihi" });
            // Indexes created with an explicit name are dropped by that name. The others are
            // dropped by column list, which resolves to the default names generated in Up.
            DropIndex("public.marketkasacikistipi", "SirketKod");
            DropIndex("public.marketkasacikishrk", new[] { "guncellemetarihi" });
            DropIndex("public.marketkasacikishrk", new[] { "kullaniciid" });
            DropIndex("public.marketkasacikishrk", new[] { "marketodemetipid" });
            DropIndex("public.marketkasacikishrk", new[] { "marketkasacikistipiid" });
            DropIndex("public.marketkasacikishrk", new[] { "departmananaid" });
            DropIndex("public.marketkasacikishrk", "SirketKod");
            DropIndex("public.marketodemebazhareket", new[] { "guncellemetarihi" });
            DropIndex("public.marketodemebazhareket", new[] { "markethrkdetayid" });
            DropIndex("public.marketodemebazhareket", new[] { "marketodemelerid" });
            DropIndex("public.marketodemeler", new[] { "marketodenmezikramid" });
            // Returning to a required column succeeds only when no marketodemeler row holds null
            // in marketodenmezikramid.
            AlterColumn("public.marketodemeler", "marketodenmezikramid", c => c.Int(nullable: false));
            DropColumn("public.faturasira", "kvtutar");
            DropColumn("public.faturasira", "kvoran");
            DropColumn("public.faturasira", "kvmatrah");
            DropColumn("public.depkod", "konaklamavergisidepartmani");
            // marketkasacikistipi can be dropped before marketkasacikishrk because the key linking
            // them was already removed above.
            DropTable("public.marketkasacikistipi");
            DropTable("public.marketkasacikishrk");
            DropTable("public.marketodemebazhareket");
            CreateIndex("public.marketodemeler", "marketodenmezikramid");
            // This restores the earlier cascading relationship, so deleting a marketodenmezikram
            // row again deletes the marketodemeler rows pointing at it.
            AddForeignKey("public.marketodemeler", "marketodenmezikramid", "public.marketodenmezikram", "id", cascadeDelete: true);
        }
    }
}
