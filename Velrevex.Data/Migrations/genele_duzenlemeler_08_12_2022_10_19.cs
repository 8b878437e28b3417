/*
 * Moves the schema one step forward or back under Entity Framework 6 migrations. Up creates six
 * tables and reshapes urunfiyattipi, and Down undoes those changes in reverse dependency order.
 * markethrkana is the parent that markethrkdetay and marketodemeler each point to through
 * markethrkanaid. marketodemetip and marketodenmezikram are lookup tables scoped by sirketid that
 * marketodemeler references, and teldatakont stands alone with no foreign keys. Down drops objects
 * by the names Up gave them, so it fits only a schema that Up produced.
 */
namespace Velrevex.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class genele_duzenlemeler_08_12_2022_10_19 : DbMigration
    {
        /// <summary>
        /// Order matters here: the old foreign key and SirketKod index on urunfiyattipi are removed
        /// first, and the columns they cover are dropped only at the very end, after the new
        /// columns, indexes and keys exist.
        /// </summary>
        public override void Up()
        {
            // Removes the constraint tying urunfiyattipi.sirketid to sirket, so no foreign key is
            // left on sirketid when it is dropped later in Up.
            DropForeignKey("public.urunfiyattipi", "sirketid", "public.sirket");
            // Dropped by its explicit name, because the index was created as SirketKod over
            // sirketid and kodu, both of which Up removes.
            DropIndex("public.urunfiyattipi", "SirketKod");
            // Parent table for markethrkdetay and marketodemeler. Nullable columns such as
            // teslimonayid, siparisonayid and finalizeedilmis may be left empty, while every
            // column built with nullable: false must be supplied on insert. The SirketKod index
            // covers sirketid then fisno and is not declared unique, so repeated pairs are
            // allowed. Because sirketid comes first, lookups by sirketid alone can also use it.
            CreateTable(
                "public.markethrkana",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        fisno = c.Int(nullable: false),
                        fistarihi = c.DateTime(nullable: false),
                        fissaati = c.Time(nullable: false, precision: 6),
                        fissiparisno = c.Int(nullable: false),
                        teslimonaysiparisno = c.Int(),
                        belgeno = c.String(maxLength: 50),
                        belgetarihi = c.DateTime(nullable: false),
                        teslimonayid = c.Int(),
                        siparisonayid = c.Int(),
                        irsaliyeno = c.String(maxLength: 50),
                        irsaliyetarihi = c.DateTime(nullable: false),
                        finalizeedilmis = c.Boolean(),
                        departmananaid = c.Int(nullable: false),
                        folioid = c.Int(nullable: false),
                        kullaniciid = c.Int(nullable: false),
                        sirketid = c.Int(nullable: false),
                        kodu = c.String(maxLength: 50),
                        adi = c.String(maxLength: 255),
                        guncellemetarihi = c.DateTime(nullable: false),
                        gecerlimi = c.Boolean(),
                        degistirenkullaniciid = c.Int(),
                        degistirmetarihi = c.DateTime(),
                        degisiklikadi = c.String(maxLength: 255),
                        pasif = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.departmanana", t => t.departmananaid)
                .ForeignKey("public.folio", t => t.folioid)
                .ForeignKey("public.kullanici", t => t.kullaniciid)
                .ForeignKey("public.sirket", t => t.sirketid)
                .Index(t => new { t.sirketid, t.fisno }, name: "SirketKod")
                .Index(t => t.departmananaid)
                .Index(t => t.folioid)
                .Index(t => t.kullaniciid)
                .Index(t => t.guncellemetarihi);
            
            // Each detail row must point to one markethrkana row and one urun row, while dovizid
            // and urunfiyattipiid are optional. Every Decimal column has precision 18 and scale 2,
            // which allows two digits after the point and at most 16 before it; for example,
            // 1234.5 is held as 1234.50.
            CreateTable(
                "public.markethrkdetay",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        cesitsira = c.Int(nullable: false),
                        urunsira = c.Int(nullable: false),
                        aciklmasira = c.Int(nullable: false),
                        islemsira = c.Int(nullable: false),
                        yenidegerler = c.Int(nullable: false),
                        siparissayisi = c.Decimal(nullable: false, precision: 18, scale: 2),
                        siparisonayisayisi = c.Decimal(nullable: false, precision: 18, scale: 2),
                        irsaliyesayisi = c.Decimal(nullable: false, precision: 18, scale: 2),
                        teslimonaysayisi = c.Decimal(nullable: false, precision: 18, scale: 2),
                        birimfiyat = c.Decimal(nullable: false, precision: 18, scale: 2),
                        tutar = c.Decimal(nullable: false, precision: 18, scale: 2),
                        dovizkuru = c.Decimal(nullable: false, precision: 18, scale: 2),
                        dovizid = c.Int(),
                        urunfiyattipiid = c.Int(),
                        urunid = c.Int(nullable: false),
                        markethrkanaid = c.Int(nullable: false),
                        guncellemetarihi = c.DateTime(nullable: false),
                        degistirenkullaniciid = c.Int(),
                        degistirmetarihi = c.DateTime(),
                        degisiklikadi = c.String(maxLength: 255),
                        pasif = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.doviz", t => t.dovizid)
                .ForeignKey("public.markethrkana", t => t.markethrkanaid)
                .ForeignKey("public.urun", t => t.urunid)
                .ForeignKey("public.urunfiyattipi", t => t.urunfiyattipiid)
                .Index(t => t.urunfiyattipiid)
                .Index(t => t.dovizid)
                .Index(t => t.urunid)
                .Index(t => t.markethrkanaid)
                .Index(t => t.guncellemetarihi);
            
            // Payment rows attached to a markethrkana row. The keys to marketodemetip and
            // marketodenmezikram are nullable, so a row may carry neither. odenmezikrami and the
            // numbered odeme1s and odemezikram columns are plain integers with no foreign key.
            // odemesaati keeps six fractional-second digits, which is microsecond resolution.
            CreateTable(
                "public.marketodemeler",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        odemetipsira = c.Int(nullable: false),
                        vade = c.Int(nullable: false),
                        markethrkanaid = c.Int(nullable: false),
                        marketodemetipid = c.Int(),
                        toplamtutar = c.Decimal(nullable: false, precision: 18, scale: 2),
                        kdvtutar = c.Decimal(nullable: false, precision: 18, scale: 2),
                        odenecektutar = c.Decimal(nullable: false, precision: 18, scale: 2),
                        odenmistutar = c.Decimal(nullable: false, precision: 18, scale: 2),
                        kalantutar = c.Decimal(nullable: false, precision: 18, scale: 2),
                        dovizkuru = c.Decimal(nullable: false, precision: 18, scale: 2),
                        odemetarihi = c.DateTime(nullable: false),
                        odemesaati = c.Time(nullable: false, precision: 6),
                        vadetarihi = c.DateTime(nullable: false),
                        odemetipkodu = c.String(maxLength: 150),
                        odemezikramid = c.Int(),
                        dovizid = c.Int(),
                        odenmezikrami = c.Int(nullable: false),
                        odenmedoviz = c.String(maxLength: 50),
                        odeme1s1 = c.Int(),
                        odeme1s2 = c.Int(),
                        odeme1s3 = c.Int(),
                        odemezikram1 = c.Int(),
                        odemezikram2 = c.Int(),
                        odemezikram3 = c.Int(),
                        marketodenmezikramid = c.Int(),
                        guncellemetarihi = c.DateTime(nullable: false),
                        degistirenkullaniciid = c.Int(),
                        degistirmetarihi = c.DateTime(),
                        degisiklikadi = c.String(maxLength: 255),
                        pasif = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.doviz", t => t.dovizid)
                .ForeignKey("public.markethrkana", t => t.markethrkanaid)
                .ForeignKey("public.marketodemetip", t => t.marketodemetipid)
                .ForeignKey("public.marketodenmezikram", t => t.marketodenmezikramid)
                .Index(t => t.dovizid)
                .Index(t => t.marketodemetipid)
                .Index(t => t.marketodenmezikramid)
                .Index(t => t.markethrkanaid)
                .Index(t => t.guncellemetarihi);
            
            // Lookup table scoped by sirketid. kodu and adi are required strings created without a
            // maxLength, so they have no declared length limit. SirketKod indexes sirketid then
            // kodu and, as in markethrkana, is not declared unique.
            CreateTable(
                "public.marketodemetip",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        sirketid = c.Int(nullable: false),
                        kodu = c.String(nullable: false),
                        adi = c.String(nullable: false),
                        odemetipiid = c.Int(nullable: false),
                        aciklama = c.String(),
                        dovizid = c.Int(),
                        hizlisatismi = c.Boolean(),
                        pasif = c.Boolean(nullable: false),
                        degistirenkullaniciid = c.Int(),
                        degistirmetarihi = c.DateTime(),
                        degisiklikadi = c.String(maxLength: 255),
                        guncellemetarihi = c.DateTime(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.doviz", t => t.dovizid)
                .ForeignKey("public.sirket", t => t.sirketid)
                .Index(t => new { t.sirketid, t.kodu }, name: "SirketKod")
                .Index(t => t.dovizid)
                .Index(t => t.guncellemetarihi);
            
            // Same layout as marketodemetip without the doviz link;
            // marketodemeler.marketodenmezikramid points at its id.
            CreateTable(
                "public.marketodenmezikram",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        sirketid = c.Int(nullable: false),
                        kodu = c.String(nullable: false),
                        adi = c.String(nullable: false),
                        aciklama = c.String(),
                        pasif = c.Boolean(nullable: false),
                        degistirenkullaniciid = c.Int(),
                        degistirmetarihi = c.DateTime(),
                        degisiklikadi = c.String(maxLength: 255),
                        guncellemetarihi = c.DateTime(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.sirket", t => t.sirketid)
                .Index(t => new { t.sirketid, t.kodu }, name: "SirketKod")
                .Index(t => t.guncellemetarihi);
            
            // With no foreign keys, this table does not depend on any other table here. Its
            // islemno index is not unique and carries the explicit name Anahtar, which Down uses
            // to drop it.
            CreateTable(
                "public.teldatakont",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        islemno = c.Int(nullable: false),
                        islem = c.String(maxLength: 50),
                        verialan = c.String(maxLength: 50),
                        deger = c.String(),
                        pasif = c.Boolean(nullable: false),
                        degistirenkullaniciid = c.Int(),
                        degistirmetarihi = c.DateTime(),
                        degisiklikadi = c.String(maxLength: 255),
                        guncellemetarihi = c.DateTime(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .Index(t => t.islemno, name: "Anahtar")
                .Index(t => t.guncellemetarihi);
            
            // All five new urunfiyattipi columns are declared non-nullable, and none of these
            // calls gives a default value.
            AddColumn("public.urunfiyattipi", "urunid", c => c.Int(nullable: false));
            AddColumn("public.urunfiyattipi", "kdvid", c => c.Int(nullable: false));
            AddColumn("public.urunfiyattipi", "tutar", c => c.Decimal(nullable: false, precision: 18, scale: 2));
            AddColumn("public.urunfiyattipi", "markethizlisatis", c => c.Int(nullable: false));
            AddColumn("public.urunfiyattipi", "marketurunfiyattipienum", c => c.Int(nullable: false));
            // These indexes get default names derived from their columns, which is why Down can
            // drop them by passing a column array instead of a name.
            CreateIndex("public.urunfiyattipi", "urunid");
            CreateIndex("public.urunfiyattipi", "kdvid");
            // Once these keys exist, every urunfiyattipi row, including rows present before Up
            // ran, must have a kdvid matching a kdv.id and a urunid matching a urun.id.
            AddForeignKey("public.urunfiyattipi", "kdvid", "public.kdv", "id");
            AddForeignKey("public.urunfiyattipi", "urunid", "public.urun", "id");
            // The old columns go last, after the key and index on sirketid and kodu were removed
            // at the start of Up. Their values are discarded, and Down restores the columns but
            // not the data.
            DropColumn("public.urunfiyattipi", "_dovizid");
            DropColumn("public.urunfiyattipi", "kodu");
            DropColumn("public.urunfiyattipi", "adi");
            DropColumn("public.urunfiyattipi", "pasif");
            DropColumn("public.urunfiyattipi", "sirketid");
        }
        
        /// <summary>
        /// Restores the removed urunfiyattipi columns first, then drops every foreign key and index
        /// that Up added, then the new columns and tables. Only after that does it rebuild the old
        /// unique index and key on urunfiyattipi.
        /// </summary>
        public override void Down()
        {
            // sirketid, pasif, adi and kodu come back as non-null and _dovizid as nullable, with
            // the shapes they had before Up, but their earlier contents are not recovered.
            AddColumn("public.urunfiyattipi", "sirketid", c => c.Int(nullable: false));
            AddColumn("public.urunfiyattipi", "pasif", c => c.Boolean(nullable: false));
            AddColumn("public.urunfiyattipi", "adi", c => c.String(nullable: false));
            AddColumn("public.urunfiyattipi", "kodu", c => c.String(nullable: false));
            AddColumn("public.urunfiyattipi", "_dovizid", c => c.Int());
            // Every foreign key from the new tables is dropped here before any table is dropped.
            // This includes the keys between the new tables themselves, such as markethrkdetay and
            // marketodemeler to markethrkana, so the DropTable calls below do not depend on each
            // other's order.
            DropForeignKey("public.markethrkana", "sirketid", "public.sirket");
            DropForeignKey("public.marketodemeler", "marketodenmezikramid", "public.marketodenmezikram");
            DropForeignKey("public.marketodenmezikram", "sirketid", "public.sirket");
            DropForeignKey("public.marketodemeler", "marketodemetipid", "public.marketodemetip");
            DropForeignKey("public.marketodemetip", "sirketid", "public.sirket");
            DropForeignKey("public.marketodemetip", "dovizid", "public.doviz");
            DropForeignKey("public.marketodemeler", "markethrkanaid", "public.markethrkana");
            DropForeignKey("public.marketodemeler", "dovizid", "public.doviz");
            // This key points into urunfiyattipi, which Down keeps, so it has to go before
            // markethrkdetay is dropped.
            DropForeignKey("public.markethrkdetay", "urunfiyattipiid", "public.urunfiyattipi");
            DropForeignKey("public.markethrkdetay", "urunid", "public.urun");
            DropForeignKey("public.markethrkdetay", "markethrkanaid", "public.markethrkana");
            DropForeignKey("public.markethrkdetay", "dovizid", "public.doviz");
            DropForeignKey("public.markethrkana", "kullaniciid", "public.kullanici");
            DropForeignKey("public.markethrkana", "folioid", "public.folio");
            DropForeignKey("public.markethrkana", "departmananaid", "public.departmanana");
            // The keys on urunid and kdvid are removed before their indexes and columns are
            // dropped further down.
            DropForeignKey("public.urunfiyattipi", "urunid", "public.urun");
            DropForeignKey("public.urunfiyattipi", "kdvid", "public.kdv");
            // A string argument drops an index by its explicit name, such as Anahtar or SirketKod.
            // An array argument lists the columns, and EF derives the default index name from
            // them, matching how Up created each index.
            DropIndex("public.teldatakont", new[] { "guncellemetarihi" });
            DropIndex("public.teldatakont", "Anahtar");
            DropIndex("public.marketodenmezikram", new[] { "guncellemetarihi" });
            DropIndex("public.marketodenmezikram", "SirketKod");
            DropIndex("public.marketodemetip", new[] { "guncellemetarihi" });
            DropIndex("public.marketodemetip", "SirketKod");
            DropIndex("public.marketodemetip", new[] { "dovizid" });
            DropIndex("public.marketodemeler", new[] { "guncellemetarihi" });
            DropIndex("public.marketodemeler", new[] { "dovizid" });
            DropIndex("public.marketodemeler", new[] { "marketodemetipid" });
            DropIndex("public.marketodemeler", new[] { "marketodenmezikramid" });
            DropIndex("public.marketodemeler", new[] { "markethrkanaid" });
            DropIndex("public.markethrkdetay", new[] { "guncellemetarihi" });
            DropIndex("public.markethrkdetay", new[] { "urunfiyattipiid" });
            DropIndex("public.markethrkdetay", new[] { "dovizid" });
            DropIndex("public.markethrkdetay", new[] { "urunid" });
            DropIndex("public.markethrkdetay", new[] { "markethrkanaid" });
            DropIndex("public.markethrkana", new[] { "guncellemetarihi" });
            DropIndex("public.markethrkana", new[] { "kullaniciid" });
            DropIndex("public.markethrkana", new[] { "folioid" });
            DropIndex("public.markethrkana", new[] { "departmananaid" });
            DropIndex("public.markethrkana", "SirketKod");
            DropIndex("public.urunfiyattipi", new[] { "kdvid" });
            DropIndex("public.urunfiyattipi", new[] { "urunid" });
            // The columns Up added to urunfiyattipi are removed only after their indexes and keys
            // are gone.
            DropColumn("public.urunfiyattipi", "marketurunfiyattipienum");
            DropColumn("public.urunfiyattipi", "markethizlisatis");
            DropColumn("public.urunfiyattipi", "tutar");
            DropColumn("public.urunfiyattipi", "kdvid");
            DropColumn("public.urunfiyattipi", "urunid");
            // With all their foreign keys already dropped, the six new tables are removed;
            // teldatakont never had any.
            DropTable("public.teldatakont");
            DropTable("public.marketodenmezikram");
            DropTable("public.marketodemetip");
            DropTable("public.marketodemeler");
            DropTable("public.markethrkdetay");
            DropTable("public.markethrkana");
            // Rebuilt only after sirketid and kodu were re-added at the top of Down. Unlike the
            // SirketKod indexes Up creates, this one is unique, so it can be created only if no
            // two urunfiyattipi rows share a sirketid and kodu pair.
            CreateIndex("public.urunfiyattipi", new[] { "sirketid", "kodu" }, unique: true, name: "SirketKod");
            // No principal column is named, so EF targets the primary key of sirket, and every
            // restored sirketid value must match a sirket row.
            AddForeignKey("public.urunfiyattipi", "sirketid", "public.sirket");
        }
    }
}
