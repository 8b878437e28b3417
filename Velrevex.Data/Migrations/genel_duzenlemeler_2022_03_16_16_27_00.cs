/*
 * Changes the database schema in both directions and lets nothing but schema operations run. Up
 * adds a per-company kiosk settings table, adds a short-code column to dil and many nullable text
 * columns to crmgenelinfo, drops a set of older crmgenelinfo columns, and widens the crmgenelinfo
 * unique key from company alone to company plus language. Down undoes each of these steps in
 * reverse order. Within each method the order of calls matters because index names are reused and
 * a table's foreign key and indexes are removed before the table.
 */
namespace Velrevex.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class genel_duzenlemeler_2022_03_16_16_27_00 : DbMigration
    {
        /// <summary>
        /// Runs its steps in a fixed order: drop the old crmgenelinfo indexes, create crmkioskayar,
        /// add the new columns, build the composite key, then drop the old columns.
        /// </summary>
        public override void Up()
        {
            // The single-column dilid index is dropped here, and Down recreates it at the end, so
            // the two methods stay symmetric.
            DropIndex("public.crmgenelinfo", new[] { "dilid" });
            DropIndex("public.crmgenelinfo", "SirketKod");
            // Only id, sirketid, guncellemetarihi and gecici are required; every other column
            // accepts null. The unique index on sirketid allows at most one kiosk row per company.
            // Because of the cascading foreign key, deleting a sirket row also deletes its kiosk
            // row. The two time columns keep six fractional digits, which is microsecond
            // precision.
            CreateTable(
                "public.crmkioskayar",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        baslica = c.String(),
                        altbaslik = c.String(),
                        logopath = c.String(),
                        acilaninfoactif = c.Boolean(),
                        kiosksirketimg = c.Boolean(),
                        kioskkat = c.Int(),
                        kioskacilis = c.Time(precision: 6),
                        kioskkapanis = c.Time(precision: 6),
                        sirketid = c.Int(nullable: false),
                        timer = c.Int(),
                        kioskkey = c.String(),
                        guncellemetarihi = c.DateTime(nullable: false),
                        gecici = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.sirket", t => t.sirketid, cascadeDelete: true)
                .Index(t => t.sirketid, unique: true, name: "SirketKod")
                .Index(t => t.guncellemetarihi);
            
            // The column is a nullable string with no default, so existing dil rows get null here.
            AddColumn("public.dil", "kisakod", c => c.String());
            // This and every other column added below are nullable strings with no default value.
            // Rows that already exist start with null in each of them, so code reading them must
            // handle null.
            AddColumn("public.crmgenelinfo", "lutfengrileiletisimegecin", c => c.String());
            AddColumn("public.crmgenelinfo", "girisbilgilerinikontroledin", c => c.String());
            AddColumn("public.crmgenelinfo", "uygundegil", c => c.String());
            AddColumn("public.crmgenelinfo", "restoransecimeuygundegil", c => c.String());
            AddColumn("public.crmgenelinfo", "restoransaatisecimeuygundegil", c => c.String());
            AddColumn("public.crmgenelinfo", "rezervasyoniptal", c => c.String());
            AddColumn("public.crmgenelinfo", "restoranbulunamadi", c => c.String());
            AddColumn("public.crmgenelinfo", "rezervasyonsaatibulunamadi", c => c.String());
            AddColumn("public.crmgenelinfo", "masabulunamadi", c => c.String());
            AddColumn("public.crmgenelinfo", "masasecimeuygundegil", c => c.String());
            AddColumn("public.crmgenelinfo", "girisekranipaxkontroluyarisi", c => c.String());
            AddColumn("public.crmgenelinfo", "rezervasyonhakkinizyokuyarisi", c => c.String());
            AddColumn("public.crmgenelinfo", "ankettencikisyapacaksiniz", c => c.String());
            AddColumn("public.crmgenelinfo", "cikisgunurezyapilamaz", c => c.String());
            AddColumn("public.crmgenelinfo", "couttarihindensonrarezyapilamaz", c => c.String());
            AddColumn("public.crmgenelinfo", "restoransaataraligiuyarisi", c => c.String());
            AddColumn("public.crmgenelinfo", "kalanrezadetuyarisi", c => c.String());
            AddColumn("public.crmgenelinfo", "cocukyasiuyarisi", c => c.String());
            AddColumn("public.crmgenelinfo", "yasdogrulamauyarisi", c => c.String());
            AddColumn("public.crmgenelinfo", "alacartebitismesaji", c => c.String());
            AddColumn("public.crmgenelinfo", "kayitbasarisiz", c => c.String());
            AddColumn("public.crmgenelinfo", "gunlukrezervasyonhakki", c => c.String());
            AddColumn("public.crmgenelinfo", "gruprezervasyonuyarisi", c => c.String());
            AddColumn("public.crmgenelinfo", "ucretsizhakkibittiuyarisi", c => c.String());
            AddColumn("public.crmgenelinfo", "yasinizgiriseyeterlidegil", c => c.String());
            AddColumn("public.crmgenelinfo", "lutfenbirdilsecin", c => c.String());
            AddColumn("public.crmgenelinfo", "rezervasyongununusecin", c => c.String());
            AddColumn("public.crmgenelinfo", "lutfenrestoransecin", c => c.String());
            AddColumn("public.crmgenelinfo", "lutfenrezervasyonsaatisecin", c => c.String());
            AddColumn("public.crmgenelinfo", "lutfenkisisayisinibelirleyin", c => c.String());
            AddColumn("public.crmgenelinfo", "rezervasyonicinmasasecin", c => c.String());
            AddColumn("public.crmgenelinfo", "lutfenodanumarasinigirin", c => c.String());
            AddColumn("public.crmgenelinfo", "lutfengirisgununugirin", c => c.String());
            AddColumn("public.crmgenelinfo", "kayiticineksureistermisiniz", c => c.String());
            AddColumn("public.crmgenelinfo", "odano", c => c.String());
            AddColumn("public.crmgenelinfo", "cin", c => c.String());
            AddColumn("public.crmgenelinfo", "giris", c => c.String());
            AddColumn("public.crmgenelinfo", "alacarte", c => c.String());
            AddColumn("public.crmgenelinfo", "anket", c => c.String());
            AddColumn("public.crmgenelinfo", "misafirgozuylebiz", c => c.String());
            AddColumn("public.crmgenelinfo", "misafirlistesi", c => c.String());
            AddColumn("public.crmgenelinfo", "gunler", c => c.String());
            AddColumn("public.crmgenelinfo", "restoranlar", c => c.String());
            AddColumn("public.crmgenelinfo", "rezervasyonsaatleri", c => c.String());
            AddColumn("public.crmgenelinfo", "masalar", c => c.String());
            AddColumn("public.crmgenelinfo", "kaydet", c => c.String());
            AddColumn("public.crmgenelinfo", "baslangicsaati", c => c.String());
            AddColumn("public.crmgenelinfo", "bitissaati", c => c.String());
            AddColumn("public.crmgenelinfo", "genelinfolartanimsiz", c => c.String());
            // After this step one crmgenelinfo row per company and language is allowed. For
            // example, sirketid 5 may have rows with dilid 1 and dilid 2, but a second row with
            // sirketid 5 and dilid 1 is rejected.
            CreateIndex("public.crmgenelinfo", new[] { "sirketid", "dilid" }, unique: true, name: "SirketKod");
            // The old columns are dropped only after their replacements have been added. Some new
            // names closely resemble old ones, such as girisekranipaxkontroluyarisi and
            // girisekranpaxkontroluyarisi. Because these are separate add and drop operations
            // rather than renames, values stored in the dropped columns are discarded and are not
            // copied across.
            DropColumn("public.crmgenelinfo", "resepsiyonlailetisimegecin");
            DropColumn("public.crmgenelinfo", "masakisisayisifarkuyarisi");
            DropColumn("public.crmgenelinfo", "masakapasitekisikapasitefarki");
            DropColumn("public.crmgenelinfo", "girisekranpaxkontroluyarisi");
            DropColumn("public.crmgenelinfo", "cikissaatisonrasiuyarisi");
            DropColumn("public.crmgenelinfo", "kalanadetuyarisi");
            DropColumn("public.crmgenelinfo", "cocukgiremezuyarisi");
            // The column name must match the database exactly, including its non-ASCII character.
            // Down re-adds it with the same spelling.
            DropColumn("public.crmgenelinfo", "alacartebitismesajı");
            DropColumn("public.crmgenelinfo", "lutfenbirdilseciniz");
            DropColumn("public.crmgenelinfo", "rezervasyongununuseciniz");
            DropColumn("public.crmgenelinfo", "eksureistermisiniz");
            DropColumn("public.crmgenelinfo", "lutfenrezervasyonsaatiniseciniz");
            DropColumn("public.crmgenelinfo", "luftenkisisayisiniseciniz");
            // This name also contains a non-ASCII character and must stay byte-identical to the
            // name used in Down.
            DropColumn("public.crmgenelinfo", "rezervasyonicınmasaseciniz");
            DropColumn("public.crmgenelinfo", "lutfenodanumaranizigiriniz");
            DropColumn("public.crmgenelinfo", "lutfenodagirisgununuyazin");
        }
        
        /// <summary>
        /// Runs in the reverse order of Up. It restores the dropped columns, removes the kiosk
        /// table's foreign key and indexes before the table itself, and drops the composite key
        /// before the old single-column keys are rebuilt.
        /// </summary>
        public override void Down()
        {
            // The restored columns come back empty, filled with null. Nothing from the columns Up
            // added is moved back into them.
            AddColumn("public.crmgenelinfo", "lutfenodagirisgununuyazin", c => c.String());
            AddColumn("public.crmgenelinfo", "lutfenodanumaranizigiriniz", c => c.String());
            AddColumn("public.crmgenelinfo", "rezervasyonicınmasaseciniz", c => c.String());
            AddColumn("public.crmgenelinfo", "luftenkisisayisiniseciniz", c => c.String());
            AddColumn("public.crmgenelinfo", "lutfenrezervasyonsaatiniseciniz", c => c.String());
            AddColumn("public.crmgenelinfo", "eksureistermisiniz", c => c.String());
            AddColumn("public.crmgenelinfo", "rezervasyongununuseciniz", c => c.String());
            AddColumn("public.crmgenelinfo", "lutfenbirdilseciniz", c => c.String());
            AddColumn("public.crmgenelinfo", "alacartebitismesajı", c => c.String());
            AddColumn("public.crmgenelinfo", "cocukgiremezuyarisi", c => c.String());
            AddColumn("public.crmgenelinfo", "kalanadetuyarisi", c => c.String());
            AddColumn("public.crmgenelinfo", "cikissaatisonrasiuyarisi", c => c.String());
            AddColumn("public.crmgenelinfo", "girisekranpaxkontroluyarisi", c => c.String());
            AddColumn("public.crmgenelinfo", "masakapasitekisikapasitefarki", c => c.String());
            AddColumn("public.crmgenelinfo", "masakisisayisifarkuyarisi", c => c.String());
            AddColumn("public.crmgenelinfo", "resepsiyonlailetisimegecin", c => c.String());
            DropForeignKey("public.crmkioskayar", "sirketid", "public.sirket");
            // The crmkioskayar indexes are dropped by column and by name, matching how Up created
            // them.
            DropIndex("public.crmkioskayar", new[] { "guncellemetarihi" });
            DropIndex("public.crmkioskayar", "SirketKod");
            DropIndex("public.crmgenelinfo", "SirketKod");
            // These columns are dropped in the reverse order of their creation in Up, and their
            // text values are lost.
            DropColumn("public.crmgenelinfo", "genelinfolartanimsiz");
            DropColumn("public.crmgenelinfo", "bitissaati");
            DropColumn("public.crmgenelinfo", "baslangicsaati");
            DropColumn("public.crmgenelinfo", "kaydet");
            DropColumn("public.crmgenelinfo", "masalar");
            DropColumn("public.crmgenelinfo", "rezervasyonsaatleri");
            DropColumn("public.crmgenelinfo", "restoranlar");
            DropColumn("public.crmgenelinfo", "gunler");
            DropColumn("public.crmgenelinfo", "misafirlistesi");
            DropColumn("public.crmgenelinfo", "misafirgozuylebiz");
            DropColumn("public.crmgenelinfo", "anket");
            DropColumn("public.crmgenelinfo", "alacarte");
            DropColumn("public.crmgenelinfo", "giris");
            DropColumn("public.crmgenelinfo", "cin");
            DropColumn("public.crmgenelinfo", "odano");
            DropColumn("public.crmgenelinfo", "kayiticineksureistermisiniz");
            DropColumn("public.crmgenelinfo", "lutfengirisgununugirin");
            DropColumn("public.crmgenelinfo", "lutfenodanumarasinigirin");
            DropColumn("public.crmgenelinfo", "rezervasyonicinmasasecin");
            DropColumn("public.crmgenelinfo", "lutfenkisisayisinibelirleyin");
            DropColumn("public.crmgenelinfo", "lutfenrezervasyonsaatisecin");
            DropColumn("public.crmgenelinfo", "lutfenrestoransecin");
            DropColumn("public.crmgenelinfo", "rezervasyongununusecin");
            DropColumn("public.crmgenelinfo", "lutfenbirdilsecin");
            DropColumn("public.crmgenelinfo", "yasinizgiriseyeterlidegil");
            DropColumn("public.crmgenelinfo", "ucretsizhakkibittiuyarisi");
            DropColumn("public.crmgenelinfo", "gruprezervasyonuyarisi");
            DropColumn("public.crmgenelinfo", "gunlukrezervasyonhakki");
            DropColumn("public.crmgenelinfo", "kayitbasarisiz");
            DropColumn("public.crmgenelinfo", "alacartebitismesaji");
            DropColumn("public.crmgenelinfo", "yasdogrulamauyarisi");
            DropColumn("public.crmgenelinfo", "cocukyasiuyarisi");
            DropColumn("public.crmgenelinfo", "kalanrezadetuyarisi");
            DropColumn("public.crmgenelinfo", "restoransaataraligiuyarisi");
            DropColumn("public.crmgenelinfo", "couttarihindensonrarezyapilamaz");
            DropColumn("public.crmgenelinfo", "cikisgunurezyapilamaz");
            DropColumn("public.crmgenelinfo", "ankettencikisyapacaksiniz");
            DropColumn("public.crmgenelinfo", "rezervasyonhakkinizyokuyarisi");
            DropColumn("public.crmgenelinfo", "girisekranipaxkontroluyarisi");
            DropColumn("public.crmgenelinfo", "masasecimeuygundegil");
            DropColumn("public.crmgenelinfo", "masabulunamadi");
            DropColumn("public.crmgenelinfo", "rezervasyonsaatibulunamadi");
            DropColumn("public.crmgenelinfo", "restoranbulunamadi");
            DropColumn("public.crmgenelinfo", "rezervasyoniptal");
            DropColumn("public.crmgenelinfo", "restoransaatisecimeuygundegil");
            DropColumn("public.crmgenelinfo", "restoransecimeuygundegil");
            DropColumn("public.crmgenelinfo", "uygundegil");
            DropColumn("public.crmgenelinfo", "girisbilgilerinikontroledin");
            DropColumn("public.crmgenelinfo", "lutfengrileiletisimegecin");
            // This removes the short code from dil; any values stored in it are lost.
            DropColumn("public.dil", "kisakod");
            // By this point the table's foreign key and both of its indexes are already gone, so
            // only the table itself remains to drop.
            DropTable("public.crmkioskayar");
            // This unique index cannot be built if the table holds more than one row for a
            // company. For example, rows with sirketid 5 and dilid 1 and sirketid 5 and dilid 2,
            // which the composite key allowed, would make this step fail unless one of them is
            // removed first.
            CreateIndex("public.crmgenelinfo", "sirketid", unique: true, name: "SirketKod");
            // This restores the plain non-unique dilid index that Up dropped first.
            CreateIndex("public.crmgenelinfo", "dilid");
        }
    }
}
