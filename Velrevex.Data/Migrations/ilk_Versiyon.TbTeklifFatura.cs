/*
 * Defines the first database schema as an Entity Framework 6 code-based migration: Up creates nine
 * tables and Down removes them again. The class is partial, and its designer part supplies the
 * migration Id and reads the Target model snapshot from an embedded resource, which EF uses to
 * track whether this step has been applied. Every table repeats one audit and soft-delete column
 * set: IsDeleted plus creation, edit and deletion timestamps and user names. Six of the nine
 * tables also declare foreign keys from added-by, changed-by and deleted-by user ids into
 * TB_KULLANICI. Down drops the TB_Musteri foreign keys first, then each index, then each table.
 */
namespace Velrevex.Data.Migrations
{
    using System;
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Linq;
    using System.Runtime.Versioning;
    
    public sealed partial class ilk_Versiyon : DbMigration
    {
        /// <summary>
        /// Creates the nine tables, each with one CreateTable chain. Every primary key is an int
        /// identity column, so the database assigns the ids. Each ForeignKey call adds a
        /// constraint, and each Index call adds an index. An Index call without a name gets the
        /// default name that EF builds from its columns, and Down finds the index again by that
        /// same name.
        /// </summary>
        public override void Up()
        {
            // In each table, the added-by and changed-by ids are non-nullable and the deleted-by
            // id is nullable. So a row can only be stored with a valid creator and editor, while
            // the deleted-by id stays null until the row is deleted. The unique index on MUS_ADI
            // makes the database reject a second customer row with the same name. Its explicit
            // name is what Down passes to remove it.
            CreateTable(
                    "public.TB_Musteri",
                    c => new
                        {
                            PK_MUS_ID = c.Int(nullable: false, identity: true),
                            FK_KUL_EKLEYEN_ID = c.Int(nullable: false),
                            FK_KUL_DEGISTIREN_ID = c.Int(nullable: false),
                            FK_KUL_SILEN_ID = c.Int(),
                            MUS_ADI = c.String(unicode: false),
                            MUS_ADRES = c.String(unicode: false),
                            MUS_MAIL = c.String(unicode: false),
                            MUS_VERGIDAIRESI = c.String(unicode: false),
                            MUS_PERSONEL = c.Int(nullable: false),
                            MUS_USSIN = c.String(unicode: false),
                            MUS_SGK = c.String(unicode: false),
                            MUS_MVERGITURU = c.Int(nullable: false),
                            MUS_KISITVAR = c.Boolean(nullable: false),
                            MUS_KOD = c.Int(nullable: false),
                            MUS_TIP = c.Int(nullable: false),
                            MUS_VIGONL_ENDEKSEKLENECEK = c.Boolean(nullable: false),
                            MUS_EVRAKTARIH = c.Int(),
                            MUS_EKLEMETARIH = c.DateTime(nullable: false),
                            MUS_ONAYDURUMU = c.Boolean(nullable: false),
                            IsDeleted = c.Boolean(nullable: false),
                            OlusturmaTarihi = c.DateTime(nullable: false),
                            OlusturanKullanici = c.String(unicode: false),
                            DuzenlemeTarihi = c.DateTime(),
                            DuzenlemeyiYapan = c.String(unicode: false),
                            SilinmeTarihi = c.DateTime(),
                            SilenKullanici = c.String(unicode: false),
                        })
                .PrimaryKey(t => t.PK_MUS_ID)
                .ForeignKey("public.TB_KULLANICI", t => t.FK_KUL_EKLEYEN_ID)
                .ForeignKey("public.TB_KULLANICI", t => t.FK_KUL_DEGISTIREN_ID)
                .ForeignKey("public.TB_KULLANICI", t => t.FK_KUL_SILEN_ID)
                .Index(t => t.FK_KUL_EKLEYEN_ID)
                .Index(t => t.FK_KUL_DEGISTIREN_ID)
                .Index(t => t.FK_KUL_SILEN_ID)
                .Index(t => t.MUS_ADI, unique: true, name: "U_TB_MUSTERI_MUS_ADI");
            
            // The user table's three audit ids point back into TB_KULLANICI itself. Because
            // FK_EKLEYEN_ID and FK_DEGISTIREN_ID are non-nullable, each user row must reference a
            // user row that already exists. KUL_ADI is unique under the name
            // U_TB_KULLANICI_KUL_ADI, so two accounts cannot share a login name. RowVersion is a
            // fixed-length binary column, and KUL_ADMIN is the only nullable flag in the table.
            CreateTable(
                    "public.TB_KULLANICI",
                    c => new
                        {
                            PK_KUL_ID = c.Int(nullable: false, identity: true),
                            FK_EKLEYEN_ID = c.Int(nullable: false),
                            FK_DEGISTIREN_ID = c.Int(nullable: false),
                            FK_SILEN_ID = c.Int(),
                            KUL_ADI = c.String(unicode: false),
                            KUL_SIFRE = c.String(unicode: false),
                            KUL_ISIM = c.String(unicode: false),
                            KUL_PERSONEL = c.Int(nullable: false),
                            KUL_ADMIN = c.Boolean(),
                            RowVersion = c.Binary(fixedLength: true),
                            EklemeTarihi = c.DateTime(nullable: false),
                            ErisimHakkiYokEdildiMi = c.Boolean(nullable: false),
                            IsDeleted = c.Boolean(nullable: false),
                            OlusturmaTarihi = c.DateTime(nullable: false),
                            OlusturanKullanici = c.String(unicode: false),
                            DuzenlemeTarihi = c.DateTime(),
                            DuzenlemeYapanKullanici = c.String(unicode: false),
                            SilinmeTarihi = c.DateTime(),
                            SilenKullanici = c.String(unicode: false),
                        })
                .PrimaryKey(t => t.PK_KUL_ID)
                .ForeignKey("public.TB_KULLANICI", t => t.FK_EKLEYEN_ID)
                .ForeignKey("public.TB_KULLANICI", t => t.FK_DEGISTIREN_ID)
                .ForeignKey("public.TB_KULLANICI", t => t.FK_SILEN_ID)
                .Index(t => t.FK_EKLEYEN_ID)
                .Index(t => t.FK_DEGISTIREN_ID)
                .Index(t => t.FK_SILEN_ID)
                .Index(t => t.KUL_ADI, unique: true, name: "U_TB_KULLANICI_KUL_ADI");
            
            // CEZ_TCNO is the one column in this migration with a length limit: at most 10
            // characters, fixed length, non-unicode. The three amount columns CEZ_ASILTUTARI,
            // CEZ_KDVTUTARI and CEZ_GENELTOPLAMI are non-nullable doubles. The database stores
            // them as they are given and does not check that the total matches the other two.
            // CEZ_TONAJ and CEZ_AGIRLIK are nullable, so a row may leave them empty.
            CreateTable(
                    "public.TB_CEZAFATURA",
                    c => new
                        {
                            PK_CEZ_ID = c.Int(nullable: false, identity: true),
                            FK_KUL_SILEN_ID = c.Int(),
                            FK_KUL_DEGISTIREN_ID = c.Int(nullable: false),
                            FK_KUL_EKLEYEN_ID = c.Int(nullable: false),
                            CEZ_SILKAYITVAR = c.Boolean(nullable: false),
                            CEZ_MUSTERI = c.String(unicode: false),
                            CEZ_SERINO = c.String(unicode: false),
                            CEZ_TARIH = c.Int(),
                            CEZ_ARACPLAKA = c.String(unicode: false),
                            CEZ_SURUCU = c.String(unicode: false),
                            CEZ_TCNO = c.String(maxLength: 10, fixedLength: true, unicode: false),
                            CEZ_ASIL_CEZALI = c.String(unicode: false),
                            CEZ_KOD = c.String(unicode: false),
                            CEZ_SEBEP = c.String(unicode: false),
                            CEZ_KANUN = c.String(unicode: false),
                            CEZ_TONAJ = c.Double(),
                            CEZ_AGIRLIK = c.Double(),
                            CEZ_ASILTUTARI = c.Double(nullable: false),
                            CEZ_KDVTUTARI = c.Double(nullable: false),
                            CEZ_GENELTOPLAMI = c.Double(nullable: false),
                            IsDeleted = c.Boolean(nullable: false),
                            OlusturmaTarihi = c.DateTime(nullable: false),
                            OlusturanKullanici = c.String(unicode: false),
                            DuzenlemeTarihi = c.DateTime(),
                            DuzenlemeYapanKullanici = c.String(unicode: false),
                            SilinmeTarihi = c.DateTime(),
                            SilenKullanici = c.String(unicode: false),
                        })
                .PrimaryKey(t => t.PK_CEZ_ID)
                .ForeignKey("public.TB_KULLANICI", t => t.FK_KUL_EKLEYEN_ID)
                .ForeignKey("public.TB_KULLANICI", t => t.FK_KUL_DEGISTIREN_ID)
                .ForeignKey("public.TB_KULLANICI", t => t.FK_KUL_SILEN_ID)
                .Index(t => t.FK_KUL_SILEN_ID)
                .Index(t => t.FK_KUL_DEGISTIREN_ID)
                .Index(t => t.FK_KUL_EKLEYEN_ID);
            
            // FK_CEZ_ID is non-nullable and indexed, but this table declares no foreign-key
            // constraint. The database therefore does not check that the id exists in
            // TB_CEZAFATURA. For the same reason, Down only has an index to drop for this table,
            // not a constraint.
            CreateTable(
                    "public.TB_CEZAFATURA_DOSYALAR",
                    c => new
                        {
                            PK_CFD_ID = c.Int(nullable: false, identity: true),
                            FK_CEZ_ID = c.Int(nullable: false),
                            CFD_DOSYA = c.String(unicode: false),
                            CFD_SILKAYITVAR = c.Boolean(nullable: false),
                            IsDeleted = c.Boolean(nullable: false),
                            OlusturmaTarihi = c.DateTime(nullable: false),
                            OlusturanKullanici = c.String(unicode: false),
                            DuzenlemeTarihi = c.DateTime(),
                            DuzenlemeYapanKullanici = c.String(unicode: false),
                            SilinmeTarihi = c.DateTime(),
                            SilenKullanici = c.String(unicode: false),
                        })
                .PrimaryKey(t => t.PK_CFD_ID)
                .Index(t => t.FK_CEZ_ID);
            
            // FK_CEZ_ID here is nullable and has neither an index nor a constraint, so a
            // description row can exist without any link. Each value column (quantity, VAT amount,
            // unit price and amount) is non-nullable. The amounts are doubles, unlike the
            // money-typed columns in TB_TEKLIFDETAY. The user foreign keys follow the same pattern
            // as the other audited tables, so their creator and editor ids must exist in
            // TB_KULLANICI.
            CreateTable(
                    "public.TB_FATURAACIKLAMA",
                    c => new
                        {
                            PK_FTA_ID = c.Int(nullable: false, identity: true),
                            FK_CEZ_ID = c.Int(),
                            FK_KUL_SILEN_ID = c.Int(),
                            FK_KUL_DEGISTIREN_ID = c.Int(nullable: false),
                            FK_KUL_EKLEYEN_ID = c.Int(nullable: false),
                            FTA_SILKAYITVAR = c.Boolean(nullable: false),
                            FTA_EFATURA_NO = c.String(unicode: false),
                            FTA_MIKTAR = c.Int(nullable: false),
                            FTA_KDVTUTARI = c.Double(nullable: false),
                            FTA_BIRIMFIYAT = c.Double(nullable: false),
                            FTA_TUTAR = c.Double(nullable: false),
                            FTA_ACIKLAMA = c.String(unicode: false),
                            FTA_ODENDI = c.String(unicode: false),
                            FTA_KDVDURUM = c.String(unicode: false),
                            FTA_BIRIM = c.String(unicode: false),
                            IsDeleted = c.Boolean(nullable: false),
                            OlusturmaTarihi = c.DateTime(nullable: false),
                            OlusturanKullanici = c.String(unicode: false),
                            DuzenlemeTarihi = c.DateTime(),
                            DuzenlemeYapanKullanici = c.String(unicode: false),
                            SilinmeTarihi = c.DateTime(),
                            SilenKullanici = c.String(unicode: false),
                        })
                .PrimaryKey(t => t.PK_FTA_ID)
                .ForeignKey("public.TB_KULLANICI", t => t.FK_KUL_EKLEYEN_ID)
                .ForeignKey("public.TB_KULLANICI", t => t.FK_KUL_DEGISTIREN_ID)
                .ForeignKey("public.TB_KULLANICI", t => t.FK_KUL_SILEN_ID)
                .Index(t => t.FK_KUL_SILEN_ID)
                .Index(t => t.FK_KUL_DEGISTIREN_ID)
                .Index(t => t.FK_KUL_EKLEYEN_ID);
            
            // Built the same way as TB_CEZAFATURA_DOSYALAR. FK_FTA_ID is non-nullable and gets an
            // index only, with no constraint. The indexes of both file tables cover a single
            // column, so Down removes each one with a one-element column array.
            CreateTable(
                    "public.TB_FATURAACIKLAMA_DOSYALAR",
                    c => new
                        {
                            PK_FTD_ID = c.Int(nullable: false, identity: true),
                            FK_FTA_ID = c.Int(nullable: false),
                            FTD_DOSYA = c.String(unicode: false),
                            FTD_SILKAYITVAR = c.Boolean(nullable: false),
                            IsDeleted = c.Boolean(nullable: false),
                            OlusturmaTarihi = c.DateTime(nullable: false),
                            OlusturanKullanici = c.String(unicode: false),
                            DuzenlemeTarihi = c.DateTime(),
                            DuzenlemeYapanKullanici = c.String(unicode: false),
                            SilinmeTarihi = c.DateTime(),
                            SilenKullanici = c.String(unicode: false),
                        })
                .PrimaryKey(t => t.PK_FTD_ID)
                .Index(t => t.FK_FTA_ID);
            
            // The three boolean flags ON_SILKAYITVAR, ON_AKTIF and ON_OTOTEST are non-nullable.
            // This means every insert must give each of them a value, or let the model's default
            // supply one. ON_KODU has no unique index, so the database accepts repeated codes.
            CreateTable(
                    "public.TB_ON",
                    c => new
                        {
                            PK_ON_ID = c.Int(nullable: false, identity: true),
                            FK_KUL_EKLEYEN_ID = c.Int(nullable: false),
                            FK_KUL_DEGISTIREN_ID = c.Int(nullable: false),
                            FK_KUL_SILEN_ID = c.Int(),
                            ON_SILKAYITVAR = c.Boolean(nullable: false),
                            ON_AKTIF = c.Boolean(nullable: false),
                            ON_KODU = c.String(unicode: false),
                            ON_OTOTEST = c.Boolean(nullable: false),
                            IsDeleted = c.Boolean(nullable: false),
                            OlusturmaTarihi = c.DateTime(nullable: false),
                            OlusturanKullanici = c.String(unicode: false),
                            DuzenlemeTarihi = c.DateTime(),
                            DuzenlemeYapanKullanici = c.String(unicode: false),
                            SilinmeTarihi = c.DateTime(),
                            SilenKullanici = c.String(unicode: false),
                        })
                .PrimaryKey(t => t.PK_ON_ID)
                .ForeignKey("public.TB_KULLANICI", t => t.FK_KUL_EKLEYEN_ID)
                .ForeignKey("public.TB_KULLANICI", t => t.FK_KUL_DEGISTIREN_ID)
                .ForeignKey("public.TB_KULLANICI", t => t.FK_KUL_SILEN_ID)
                .Index(t => t.FK_KUL_EKLEYEN_ID)
                .Index(t => t.FK_KUL_DEGISTIREN_ID)
                .Index(t => t.FK_KUL_SILEN_ID);
            
            // TEK_ONAYTARIHI is non-nullable even though TEK_ONAY is a separate boolean. So every
            // offer row carries an approval date, whether or not TEK_ONAY is set. TEK_ASAMA is an
            // unconstrained string, and nothing at the schema level limits it to a fixed set of
            // values.
            CreateTable(
                    "public.TB_TEKLIF",
                    c => new
                        {
                            PK_TEK_ID = c.Int(nullable: false, identity: true),
                            FK_KUL_EKLEYEN_ID = c.Int(nullable: false),
                            FK_KUL_DEGISTIREN_ID = c.Int(nullable: false),
                            FK_KUL_SILEN_ID = c.Int(),
                            TEK_SILKAYITVAR = c.Boolean(nullable: false),
                            TEK_EKLEMETARIHI = c.DateTime(nullable: false),
                            TEK_ONAY = c.Boolean(nullable: false),
                            TEK_ONAYTARIHI = c.DateTime(nullable: false),
                            TEK_ASAMA = c.String(unicode: false),
                            IsDeleted = c.Boolean(nullable: false),
                            OlusturmaTarihi = c.DateTime(nullable: false),
                            OlusturanKullanici = c.String(unicode: false),
                            DuzenlemeTarihi = c.DateTime(),
                            DuzenlemeYapanKullanici = c.String(unicode: false),
                            SilinmeTarihi = c.DateTime(),
                            SilenKullanici = c.String(unicode: false),
                        })
                .PrimaryKey(t => t.PK_TEK_ID)
                .ForeignKey("public.TB_KULLANICI", t => t.FK_KUL_EKLEYEN_ID)
                .ForeignKey("public.TB_KULLANICI", t => t.FK_KUL_DEGISTIREN_ID)
                .ForeignKey("public.TB_KULLANICI", t => t.FK_KUL_SILEN_ID)
                .Index(t => t.FK_KUL_EKLEYEN_ID)
                .Index(t => t.FK_KUL_DEGISTIREN_ID)
                .Index(t => t.FK_KUL_SILEN_ID);
            
            // TKD_FIYATI, TKD_KDVTUTARI and TKD_TUTAR pass the store type "money" straight to the
            // provider, so they are kept as decimals rather than the doubles used elsewhere. All
            // four id columns here are indexed, but no ForeignKey call is made. The database
            // therefore checks neither FK_TEK_ID against TB_TEKLIF nor the user ids against
            // TB_KULLANICI.
            CreateTable(
                    "public.TB_TEKLIFDETAY",
                    c => new
                        {
                            PK_TKD_ID = c.Int(nullable: false, identity: true),
                            FK_TEK_ID = c.Int(nullable: false),
                            FK_KUL_SILEN_ID = c.Int(),
                            FK_KUL_DEGISTIREN_ID = c.Int(nullable: false),
                            FK_KUL_EKLEYEN_ID = c.Int(nullable: false),
                            TKD_SILKAYITVAR = c.Boolean(nullable: false),
                            TKD_SIRANO = c.String(unicode: false),
                            TKD_KODU = c.String(unicode: false),
                            TKD_ADI = c.String(unicode: false),
                            TKD_FIYATI = c.Decimal(nullable: false, storeType: "money"),
                            TKD_KDVTUTARI = c.Decimal(nullable: false, storeType: "money"),
                            TKD_MIKTAR = c.Int(nullable: false),
                            TKD_TUTAR = c.Decimal(nullable: false, storeType: "money"),
                            TKD_ACIKLAMA = c.String(unicode: false),
                            TKD_KDVDURUM = c.Boolean(nullable: false),
                            TKD_BIRIM = c.String(unicode: false),
                            IsDeleted = c.Boolean(nullable: false),
                            OlusturmaTarihi = c.DateTime(nullable: false),
                            OlusturanKullanici = c.String(unicode: false),
                            DuzenlemeTarihi = c.DateTime(),
                            DuzenlemeYapanKullanici = c.String(unicode: false),
                            SilinmeTarihi = c.DateTime(),
                            SilenKullanici = c.String(unicode: false),
                        })
                .PrimaryKey(t => t.PK_TKD_ID)
                .Index(t => t.FK_TEK_ID)
                .Index(t => t.FK_KUL_SILEN_ID)
                .Index(t => t.FK_KUL_DEGISTIREN_ID)
                .Index(t => t.FK_KUL_EKLEYEN_ID);
            
        }
        
        /// <summary>
        /// Reverses Up in three phases: it removes the explicit TB_Musteri constraints first, then
        /// each of the 26 indexes Up created, then all nine tables. The table names, including the
        /// "public." schema prefix, and the column arrays must match Up exactly. This is because EF
        /// finds each constraint and index again from those values.
        /// </summary>
        public override void Down()
        {
            // TB_Musteri is the last table to be dropped, yet it references TB_KULLANICI, which is
            // dropped just before it. Removing these three constraints first means no remaining
            // row or constraint depends on TB_KULLANICI when that table goes. Every other audited
            // table is dropped before TB_KULLANICI, and dropping a table takes its own constraints
            // with it.
            DropForeignKey("public.TB_Musteri", "FK_KUL_SILEN_ID", "public.TB_KULLANICI");
            DropForeignKey("public.TB_Musteri", "FK_KUL_DEGISTIREN_ID", "public.TB_KULLANICI");
            DropForeignKey("public.TB_Musteri", "FK_KUL_EKLEYEN_ID", "public.TB_KULLANICI");
            // Passing the column names instead of an index name makes EF rebuild the same default
            // name it gave the unnamed Index calls in Up. If a column were renamed only here, the
            // derived name would no longer match.
            DropIndex("public.TB_TEKLIFDETAY", new[] { "FK_KUL_EKLEYEN_ID" });
            DropIndex("public.TB_TEKLIFDETAY", new[] { "FK_KUL_DEGISTIREN_ID" });
            DropIndex("public.TB_TEKLIFDETAY", new[] { "FK_KUL_SILEN_ID" });
            DropIndex("public.TB_TEKLIFDETAY", new[] { "FK_TEK_ID" });
            DropIndex("public.TB_TEKLIF", new[] { "FK_KUL_SILEN_ID" });
            DropIndex("public.TB_TEKLIF", new[] { "FK_KUL_DEGISTIREN_ID" });
            DropIndex("public.TB_TEKLIF", new[] { "FK_KUL_EKLEYEN_ID" });
            DropIndex("public.TB_ON", new[] { "FK_KUL_SILEN_ID" });
            DropIndex("public.TB_ON", new[] { "FK_KUL_DEGISTIREN_ID" });
            DropIndex("public.TB_ON", new[] { "FK_KUL_EKLEYEN_ID" });
            DropIndex("public.TB_FATURAACIKLAMA_DOSYALAR", new[] { "FK_FTA_ID" });
            DropIndex("public.TB_FATURAACIKLAMA", new[] { "FK_KUL_EKLEYEN_ID" });
            DropIndex("public.TB_FATURAACIKLAMA", new[] { "FK_KUL_DEGISTIREN_ID" });
            DropIndex("public.TB_FATURAACIKLAMA", new[] { "FK_KUL_SILEN_ID" });
            DropIndex("public.TB_CEZAFATURA_DOSYALAR", new[] { "FK_CEZ_ID" });
            DropIndex("public.TB_CEZAFATURA", new[] { "FK_KUL_EKLEYEN_ID" });
            DropIndex("public.TB_CEZAFATURA", new[] { "FK_KUL_DEGISTIREN_ID" });
            DropIndex("public.TB_CEZAFATURA", new[] { "FK_KUL_SILEN_ID" });
            // The unique indexes were created with explicit names, so they are dropped by those
            // same strings rather than by a column array.
            DropIndex("public.TB_KULLANICI", "U_TB_KULLANICI_KUL_ADI");
            DropIndex("public.TB_KULLANICI", new[] { "FK_SILEN_ID" });
            DropIndex("public.TB_KULLANICI", new[] { "FK_DEGISTIREN_ID" });
            DropIndex("public.TB_KULLANICI", new[] { "FK_EKLEYEN_ID" });
            // Same reasoning as for the user table: U_TB_MUSTERI_MUS_ADI was named explicitly in
            // Up, so this string must match it exactly.
            DropIndex("public.TB_Musteri", "U_TB_MUSTERI_MUS_ADI");
            DropIndex("public.TB_Musteri", new[] { "FK_KUL_SILEN_ID" });
            DropIndex("public.TB_Musteri", new[] { "FK_KUL_DEGISTIREN_ID" });
            DropIndex("public.TB_Musteri", new[] { "FK_KUL_EKLEYEN_ID" });
            // The tables are dropped in the reverse of their creation order. TB_TEKLIFDETAY
            // through TB_CEZAFATURA go first, and this clears every remaining reference into
            // TB_KULLANICI before that table itself is removed.
            DropTable("public.TB_TEKLIFDETAY");
            DropTable("public.TB_TEKLIF");
            DropTable("public.TB_ON");
            DropTable("public.TB_FATURAACIKLAMA_DOSYALAR");
            DropTable("public.TB_FATURAACIKLAMA");
            DropTable("public.TB_CEZAFATURA_DOSYALAR");
            DropTable("public.TB_CEZAFATURA");
            // By this point no other table's constraint points into TB_KULLANICI, and its
            // self-referencing audit constraints are dropped along with it.
            DropTable("public.TB_KULLANICI");
            DropTable("public.TB_Musteri");
        }
    }
}
