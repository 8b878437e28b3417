/*
 * Changes the database schema through Entity Framework 6 migrations; the designer partial of this
 * class supplies the migration Id and the stored target model. Up creates thirteen tables for
 * printer setup, variations, condiments, card payments, reservation menus and an address
 * hierarchy. It then adds and drops columns on existing tables, builds indexes, adds foreign keys
 * and finally drops two tables. Down removes foreign keys before the indexes, columns and tables
 * they rely on, restores the older unique indexes and the rezid link, and renames bolumsaat to
 * poscondiment. The order of steps in each method is what lets every constraint find its target.
 */
namespace Velrevex.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class GenelDuzenlemeler : DbMigration
    {
        /// <summary>
        /// Works in stages: create tables, add and drop columns on existing tables, create indexes,
        /// add foreign keys, then drop old tables. Foreign keys wait until every table exists,
        /// because some point at tables created later, such as posyazicibaglanti pointing at
        /// posyazicilar.
        /// </summary>
        public override void Up()
        {
            // Each new table has an identity id, a sirketid, and the gondereninkullanicisi and
            // guncellemetarihi columns; most also carry sirketkod and pasif. designxml has no
            // maxLength, so it is an unbounded string.
            CreateTable(
                "public.posyazicidizayn",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        sirketid = c.Int(nullable: false),
                        sirketkod = c.Int(nullable: false),
                        kodu = c.String(maxLength: 100),
                        adi = c.String(maxLength: 100),
                        designxml = c.String(),
                        pasif = c.Boolean(nullable: false),
                        gondereninkullanicisi = c.Int(),
                        guncellemetarihi = c.DateTime(nullable: false),
                    })
                .PrimaryKey(t => t.id);
            
            // The four link ids are nullable, so a row can tie a printer, a design, a possatkod
            // and a posaltkategoriler row in any mix. Each non-null id must match a row once the
            // foreign keys below are added.
            CreateTable(
                "public.posyazicibaglanti",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        sirketid = c.Int(nullable: false),
                        sirketkod = c.Int(nullable: false),
                        posyazicilarid = c.Int(),
                        posyazicidizaynid = c.Int(),
                        possatkodid = c.Int(),
                        posaltkategorilerid = c.Int(),
                        pasif = c.Boolean(nullable: false),
                        gondereninkullanicisi = c.Int(),
                        guncellemetarihi = c.DateTime(nullable: false),
                    })
                .PrimaryKey(t => t.id);
            
            // nethostport allows up to 500 characters and yazicilocation up to 280. Printer names
            // are unique per company and pasif value through the SirketKod index.
            CreateTable(
                "public.posyazicilar",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        sirketid = c.Int(nullable: false),
                        sirketkod = c.Int(nullable: false),
                        yaziciismi = c.String(maxLength: 100),
                        yazicilocation = c.String(maxLength: 280),
                        nethostport = c.String(maxLength: 500),
                        pasif = c.Boolean(nullable: false),
                        gondereninkullanicisi = c.Int(),
                        guncellemetarihi = c.DateTime(nullable: false),
                    })
                .PrimaryKey(t => t.id);
            
            // possatkodid is required and posaltkategorilerid optional, and both get foreign keys.
            // stokDusulecekMi is stored as a non-null Double, and the two selection counts are
            // non-null ints.
            CreateTable(
                "public.posvaryasyonlartanim",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        sirketid = c.Int(nullable: false),
                        sirketkod = c.Int(nullable: false),
                        possatkodid = c.Int(nullable: false),
                        posaltkategorilerid = c.Int(),
                        kodu = c.String(maxLength: 50),
                        adi = c.String(maxLength: 100),
                        stokDusulecekMi = c.Double(nullable: false),
                        secimTipi = c.Int(nullable: false),
                        minSecimSayisi = c.Int(nullable: false),
                        maxSecimSayisi = c.Int(nullable: false),
                        aktifmi = c.Boolean(nullable: false),
                        varsayilanUstKategoriSayisi = c.Boolean(nullable: false),
                        pasif = c.Boolean(nullable: false),
                        gondereninkullanicisi = c.Int(),
                        guncellemetarihi = c.DateTime(nullable: false),
                    })
                .PrimaryKey(t => t.id);
            
            // Both parent ids are required, and each gets a foreign key: possipdetayid to
            // possipdetay and posvaryasyonlartanimid to posvaryasyonlartanim.
            CreateTable(
                "public.possipdetayvaryasyonlar",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        sirketid = c.Int(nullable: false),
                        sirketkod = c.Int(nullable: false),
                        possipdetayid = c.Int(nullable: false),
                        posvaryasyonlartanimid = c.Int(nullable: false),
                        kodu = c.String(maxLength: 50),
                        adi = c.String(maxLength: 100),
                        stokDusulecekMi = c.Double(nullable: false),
                        secimaktifmi = c.Boolean(nullable: false),
                        pasif = c.Boolean(nullable: false),
                        gondereninkullanicisi = c.Int(),
                        guncellemetarihi = c.DateTime(nullable: false),
                    })
                .PrimaryKey(t => t.id);
            
            // possatkodcondimentlertanimid gets its foreign key to the new poscondtanim table,
            // which is created further down. It does not point at poscondimentlertanim, which Up
            // drops at the end.
            CreateTable(
                "public.poscond",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        sirketid = c.Int(nullable: false),
                        sirketkod = c.Int(nullable: false),
                        possipdetayid = c.Int(nullable: false),
                        possatkodcondimentlertanimid = c.Int(nullable: false),
                        tarih = c.DateTime(nullable: false),
                        uptarih = c.DateTime(nullable: false),
                        uprefid = c.Int(nullable: false),
                        sil = c.Boolean(nullable: false),
                        pasif = c.Boolean(nullable: false),
                        gondereninkullanicisi = c.Int(),
                        guncellemetarihi = c.DateTime(nullable: false),
                    })
                .PrimaryKey(t => t.id);
            
            // Only tahsilattarihi and azaettarihi may be null, and both amounts are non-null
            // Doubles. Foreign keys cover sirketid, posodenmezikramid and folioid. The remaining
            // id columns get no foreign key or index here, so the database does not check them.
            CreateTable(
                "public.poskart",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        sirketid = c.Int(nullable: false),
                        sirketkod = c.Int(nullable: false),
                        odenmeralternatifid = c.Int(nullable: false),
                        posodenmezikramid = c.Int(nullable: false),
                        folioid = c.Int(nullable: false),
                        tahsilatkullanicisiid = c.Int(nullable: false),
                        azatkullanicisiid = c.Int(nullable: false),
                        tahsilattarihi = c.DateTime(),
                        tutari = c.Double(nullable: false),
                        azaettarihi = c.DateTime(),
                        azaetlenentutar = c.Double(nullable: false),
                        tahsilatdevirfisi = c.Boolean(nullable: false),
                        tahsilatdevirfisinoid = c.Int(nullable: false),
                        azatdevirfisi = c.Boolean(nullable: false),
                        azatdevirfisinoid = c.Int(nullable: false),
                        pasif = c.Boolean(nullable: false),
                        gondereninkullanicisi = c.Int(),
                        guncellemetarihi = c.DateTime(nullable: false),
                    })
                .PrimaryKey(t => t.id);
            
            // Both possatkodid and possatkodcondimentid get foreign keys to public.possatkod, so
            // each row links two possatkod rows. yaziciyagonderimgrubu is a plain required int.
            CreateTable(
                "public.poscondtanim",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        sirketid = c.Int(nullable: false),
                        sirketkod = c.Int(nullable: false),
                        possatkodid = c.Int(nullable: false),
                        possatkodcondimentid = c.Int(nullable: false),
                        yaziciyagonderimgrubu = c.Int(nullable: false),
                        pasif = c.Boolean(nullable: false),
                        gondereninkullanicisi = c.Int(),
                        guncellemetarihi = c.DateTime(nullable: false),
                    })
                .PrimaryKey(t => t.id);
            
            // price is a string of up to 50 characters and aktifmi is an Int, not a Boolean. The
            // unique key is company, adi and pasif.
            CreateTable(
                "public.rezervasyonmenutanim",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        sirketid = c.Int(nullable: false),
                        sirketkod = c.Int(nullable: false),
                        adi = c.String(maxLength: 100),
                        item = c.String(),
                        price = c.String(maxLength: 50),
                        aktifmi = c.Int(nullable: false),
                        pasif = c.Boolean(nullable: false),
                        gondereninkullanicisi = c.Int(),
                        guncellemetarihi = c.DateTime(nullable: false),
                    })
                .PrimaryKey(t => t.id);
            
            // RezervasyonMenuTanim_Id keeps its mixed-case name, and the index, foreign key and
            // Down steps all use that exact spelling. rezervasyonmusteriid gets a foreign key to
            // public.rezervasyon.
            CreateTable(
                "public.rezervasyonmenuler",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        sirketid = c.Int(nullable: false),
                        sirketkod = c.Int(nullable: false),
                        rezervasyonmusteriid = c.Int(nullable: false),
                        RezervasyonMenuTanim_Id = c.Int(nullable: false),
                        item = c.String(maxLength: 50),
                        price = c.String(maxLength: 50),
                        miktar = c.String(maxLength: 50),
                        durumu = c.Int(nullable: false),
                        pasif = c.Boolean(nullable: false),
                        gondereninkullanicisi = c.Int(),
                        guncellemetarihi = c.DateTime(nullable: false),
                    })
                .PrimaryKey(t => t.id);
            
            // Starts a three-level address chain joined by foreign keys below: adresulke, then
            // adresil through ulkeid, then adresilce through ilid. adresulke and adresilce have no
            // pasif or company columns.
            CreateTable(
                "public.adresulke",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        kod = c.String(maxLength: 20),
                        adi = c.String(maxLength: 50),
                        kurulumagonderilecek = c.Boolean(nullable: false),
                        gondereninkullanicisi = c.Int(),
                        guncellemetarihi = c.DateTime(nullable: false),
                    })
                .PrimaryKey(t => t.id);
            
            CreateTable(
                "public.adresilce",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        ilid = c.Int(nullable: false),
                        kod = c.String(maxLength: 50),
                        adi = c.String(maxLength: 100),
                        kurulumagonderilecek = c.Boolean(nullable: false),
                        gondereninkullanicisi = c.Int(),
                        guncellemetarihi = c.DateTime(nullable: false),
                    })
                .PrimaryKey(t => t.id);
            
            CreateTable(
                "public.adresil",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        ulkeid = c.Int(nullable: false),
                        kod = c.String(maxLength: 20),
                        adi = c.String(maxLength: 50),
                        kurulumagonderilecek = c.Boolean(nullable: false),
                        pasif = c.Boolean(nullable: false),
                        gondereninkullanicisi = c.Int(),
                        guncellemetarihi = c.DateTime(nullable: false),
                    })
                .PrimaryKey(t => t.id);
            
            // Nullable columns added here leave existing rows null. The non-nullable ones,
            // odenmezikramtip, posmutfakdurum, possipanamasadurum, tutar and raporsira, pass no
            // defaultValue, so the value existing rows receive is left to the provider's generated
            // SQL.
            AddColumn("public.rezervasyon", "rezervasyonodaid", c => c.Int());
            AddColumn("public.rezervasyon", "no", c => c.String(maxLength: 20));
            AddColumn("public.posodenmezikram", "odenmezikramtip", c => c.Int(nullable: false));
            AddColumn("public.possipdetay", "posmutfakdurum", c => c.Int(nullable: false));
            AddColumn("public.possipana", "possipanamasadurum", c => c.Int(nullable: false));
            // folioid is nullable, as in the model, and later gets a foreign key to public.folio.
            // Existing possipana rows get null.
            AddColumn("public.possipana", "folioid", c => c.Int());
            // Gets an index and a foreign key to public.depkod further down. It starts null on
            // every existing row, so that foreign key's check passes.
            AddColumn("public.posodemetipi", "depkodid", c => c.Int());
            // hrkkey has no maxLength and no index.
            AddColumn("public.posodemeler", "hrkkey", c => c.String());
            AddColumn("public.posodemebazhareket", "tutar", c => c.Double(nullable: false));
            // rezervasyonsaati is a nullable DateTime on the table that
            // restoranbolummasatanim.bolumsaatid will reference.
            AddColumn("public.bolumsaat", "rezervasyonsaati", c => c.DateTime());
            // bolumsaatid is nullable, as in the model, and gets a foreign key to public.bolumsaat.
            // Existing table definitions get null.
            AddColumn("public.restoranbolummasatanim", "bolumsaatid", c => c.Int());
            // raporsira is a required int with no index.
            AddColumn("public.paketindirimtipi", "raporsira", c => c.Int(nullable: false));
            // These three address columns are nullable, as in the model, and each gets a foreign
            // key below. Existing adres rows get null, since the address tables start empty.
            AddColumn("public.adres", "ulkeid", c => c.Int());
            AddColumn("public.adres", "ilceid", c => c.Int());
            AddColumn("public.adres", "ilid", c => c.Int());
            // Dropping a column discards its values. Down adds possipdurum and rezid back as empty
            // columns, without the old data.
            DropColumn("public.possipana", "possipdurum");
            DropColumn("public.possipana", "rezid");
            // The string column bolumsaat is replaced by the integer bolumsaatid added above,
            // which gets a foreign key to public.bolumsaat. Down brings bolumsaat back as an empty
            // unbounded string.
            DropColumn("public.restoranbolummasatanim", "bolumsaat");
            // Each of the thirteen new tables gets a plain, non-unique index on guncellemetarihi.
            CreateIndex("public.posyazicidizayn", "guncellemetarihi");
            // Putting pasif in the unique key allows one active and one passive row per code. For
            // example, company 1 with kodu "K1" can hold one row with pasif false and one with
            // pasif true, but a second (1, "K1", false) row is rejected, and so is a second
            // passive "K1".
            CreateIndex("public.posyazicidizayn", new[] { "sirketid", "kodu", "pasif" }, unique: true, name: "SirketKod");
            CreateIndex("public.posyazicibaglanti", "guncellemetarihi");
            CreateIndex("public.posyazicibaglanti", "posyazicidizaynid");
            CreateIndex("public.posyazicibaglanti", "posyazicilarid");
            // Four of these six key columns are nullable. Whether two rows that differ only in
            // null ids collide depends on how the database compares nulls in a unique index.
            CreateIndex("public.posyazicibaglanti", new[] { "sirketid", "posyazicilarid", "posyazicidizaynid", "possatkodid", "posaltkategorilerid", "pasif" }, unique: true, name: "SirketKod");
            CreateIndex("public.posyazicilar", "guncellemetarihi");
            CreateIndex("public.posyazicilar", new[] { "sirketid", "yaziciismi", "pasif" }, unique: true, name: "SirketKod");
            CreateIndex("public.posodemetipi", "depkodid");
            CreateIndex("public.posvaryasyonlartanim", "guncellemetarihi");
            CreateIndex("public.posvaryasyonlartanim", new[] { "sirketid", "kodu", "possatkodid", "posaltkategorilerid", "pasif" }, unique: true, name: "SirketKod");
            CreateIndex("public.possipdetayvaryasyonlar", "guncellemetarihi");
            CreateIndex("public.possipdetayvaryasyonlar", new[] { "sirketid", "kodu", "possipdetayid", "posvaryasyonlartanimid", "pasif" }, unique: true, name: "SirketKod");
            CreateIndex("public.poscond", "guncellemetarihi");
            // poscond, poscondtanim and rezervasyonmenuler include sirketkod in their SirketKod
            // key, while the other new tables key on sirketid alone.
            CreateIndex("public.poscond", new[] { "sirketid", "sirketkod", "possipdetayid", "possatkodcondimentlertanimid", "pasif" }, unique: true, name: "SirketKod");
            CreateIndex("public.possipana", "folioid");
            // The old index must go first because the new one reuses the name SirketKod. Down
            // shows the old key was (sirketid, kodu); the new key adds pasif.
            DropIndex("public.posodenmezikram", "SirketKod");
            CreateIndex("public.posodenmezikram", new[] { "sirketid", "kodu", "pasif" }, unique: true, name: "SirketKod");
            CreateIndex("public.poskart", "guncellemetarihi");
            CreateIndex("public.poskart", "posodenmezikramid");
            CreateIndex("public.poskart", "folioid");
            // A company can hold only one row per folio and posodenmezikram pair in each pasif
            // state.
            CreateIndex("public.poskart", new[] { "sirketid", "folioid", "posodenmezikramid", "pasif" }, unique: true, name: "SirketKod");
            CreateIndex("public.poscondtanim", "guncellemetarihi");
            CreateIndex("public.poscondtanim", new[] { "sirketid", "sirketkod", "possatkodid", "possatkodcondimentid", "pasif" }, unique: true, name: "SirketKod");
            CreateIndex("public.rezervasyonmenutanim", "guncellemetarihi");
            CreateIndex("public.rezervasyonmenutanim", new[] { "sirketid", "adi", "pasif" }, unique: true, name: "SirketKod");
            // Indexes on these reference columns are built before the matching foreign keys are
            // added.
            CreateIndex("public.rezervasyonmenuler", "RezervasyonMenuTanim_Id");
            CreateIndex("public.rezervasyonmenuler", "guncellemetarihi");
            CreateIndex("public.rezervasyonmenuler", "rezervasyonmusteriid");
            CreateIndex("public.rezervasyonmenuler", new[] { "sirketid", "sirketkod", "rezervasyonmusteriid", "RezervasyonMenuTanim_Id", "pasif" }, unique: true, name: "SirketKod");
            // Dropped by name for the same reason as the posodenmezikram index above. The old key
            // (sirketid, rezervasyontarih, gecelememusteriid, restoranbolummasatanimid) gains
            // sirketkod and pasif.
            DropIndex("public.rezervasyon", "SirketKod");
            CreateIndex("public.rezervasyon", new[] { "sirketid", "sirketkod", "rezervasyontarih", "gecelememusteriid", "restoranbolummasatanimid", "pasif" }, unique: true, name: "SirketKod");
            CreateIndex("public.restoranbolummasatanim", "bolumsaatid");
            CreateIndex("public.adresulke", "guncellemetarihi");
            CreateIndex("public.adresilce", "guncellemetarihi");
            CreateIndex("public.adresilce", "ilid");
            CreateIndex("public.adresil", "guncellemetarihi");
            CreateIndex("public.adresil", "ulkeid");
            // These indexes cover the three adres columns that get foreign keys to the address
            // tables.
            CreateIndex("public.adres", "ulkeid");
            CreateIndex("public.adres", "ilceid");
            CreateIndex("public.adres", "ilid");
            // Only the sirketid foreign keys cascade. Deleting a sirket row deletes its rows in
            // posyazicibaglanti, possipdetayvaryasyonlar, posvaryasyonlartanim, poscond, poskart,
            // poscondtanim, rezervasyonmenuler and rezervasyonmenutanim. The other keys set no
            // cascade, so a referenced row cannot be deleted while rows still point at it.
            AddForeignKey("public.posyazicibaglanti", "sirketid", "public.sirket", "id", cascadeDelete: true);
            // The new tables start empty and the new columns on existing tables start null, so
            // none of these foreign keys can fail its check on existing rows.
            AddForeignKey("public.posyazicibaglanti", "posyazicilarid", "public.posyazicilar", "id");
            AddForeignKey("public.posyazicibaglanti", "posyazicidizaynid", "public.posyazicidizayn", "id");
            AddForeignKey("public.posyazicibaglanti", "possatkodid", "public.possatkod", "id");
            AddForeignKey("public.posyazicibaglanti", "posaltkategorilerid", "public.posaltkategoriler", "id");
            AddForeignKey("public.posodemetipi", "depkodid", "public.depkod", "id");
            AddForeignKey("public.possipdetayvaryasyonlar", "sirketid", "public.sirket", "id", cascadeDelete: true);
            AddForeignKey("public.possipdetayvaryasyonlar", "posvaryasyonlartanimid", "public.posvaryasyonlartanim", "id");
            AddForeignKey("public.posvaryasyonlartanim", "sirketid", "public.sirket", "id", cascadeDelete: true);
            AddForeignKey("public.posvaryasyonlartanim", "possatkodid", "public.possatkod", "id");
            AddForeignKey("public.posvaryasyonlartanim", "posaltkategorilerid", "public.posaltkategoriler", "id");
            AddForeignKey("public.possipdetayvaryasyonlar", "possipdetayid", "public.possipdetay", "id");
            AddForeignKey("public.poscond", "sirketid", "public.sirket", "id", cascadeDelete: true);
            AddForeignKey("public.poscond", "possipdetayid", "public.possipdetay", "id");
            // poscondtanim is created after poscond, so this key depends on every foreign key
            // being added after all the tables.
            AddForeignKey("public.poscond", "possatkodcondimentlertanimid", "public.poscondtanim", "id");
            AddForeignKey("public.possipana", "folioid", "public.folio", "id");
            AddForeignKey("public.poskart", "sirketid", "public.sirket", "id", cascadeDelete: true);
            AddForeignKey("public.poskart", "posodenmezikramid", "public.posodenmezikram", "id");
            AddForeignKey("public.poskart", "folioid", "public.folio", "id");
            AddForeignKey("public.poscondtanim", "possatkodid", "public.possatkod", "id");
            AddForeignKey("public.poscondtanim", "sirketid", "public.sirket", "id", cascadeDelete: true);
            AddForeignKey("public.poscondtanim", "possatkodcondimentid", "public.possatkod", "id");
            AddForeignKey("public.rezervasyonmenuler", "sirketid", "public.sirket", "id", cascadeDelete: true);
            AddForeignKey("public.rezervasyonmenuler", "rezervasyonmusteriid", "public.rezervasyon", "id");
            AddForeignKey("public.rezervasyonmenutanim", "sirketid", "public.sirket", "id", cascadeDelete: true);
            AddForeignKey("public.rezervasyonmenuler", "RezervasyonMenuTanim_Id", "public.rezervasyonmenutanim", "id");
            // Replaces the dropped string column bolumsaat with a checked reference to
            // public.bolumsaat.
            AddForeignKey("public.restoranbolummasatanim", "bolumsaatid", "public.bolumsaat", "id");
            AddForeignKey("public.adres", "ulkeid", "public.adresulke", "id");
            AddForeignKey("public.adres", "ilceid", "public.adresilce", "id");
            AddForeignKey("public.adres", "ilid", "public.adresil", "id");
            // Finishes the address chain. All three address tables exist by now, so the order of
            // these keys does not matter.
            AddForeignKey("public.adresil", "ulkeid", "public.adresulke", "id");
            AddForeignKey("public.adresilce", "ilid", "public.adresil", "id");
            // These tables are dropped only after the new structure is in place, and their rows
            // are discarded with them.
            DropTable("public.enumparalookup");
            DropTable("public.poscondimentlertanim");
        }
        
        /// <summary>
        /// Restores the columns Up dropped, then drops foreign keys, then indexes, then added
        /// columns and new tables. It then rebuilds the older unique indexes, restores the rezid
        /// index and foreign key, and renames bolumsaat.
        /// </summary>
        public override void Down()
        {
            // possipdurum returns as a required int with no defaultValue, like the required
            // columns Up adds.
            AddColumn("public.possipana", "possipdurum", c => c.Int(nullable: false));
            AddColumn("public.possipana", "rezid", c => c.Int());
            // The values in bolumsaatid are not copied back into this string column.
            AddColumn("public.restoranbolummasatanim", "bolumsaat", c => c.String());
            // Dropping every foreign key first lets the later index, column and table drops run in
            // any order. For example, adresil cannot be dropped while adresilce.ilid still
            // references it.
            DropForeignKey("public.adresilce", "ilid", "public.adresil");
            DropForeignKey("public.adresil", "ulkeid", "public.adresulke");
            DropForeignKey("public.adres", "ilid", "public.adresil");
            DropForeignKey("public.adres", "ilceid", "public.adresilce");
            DropForeignKey("public.adres", "ulkeid", "public.adresulke");
            DropForeignKey("public.restoranbolummasatanim", "bolumsaatid", "public.bolumsaat");
            DropForeignKey("public.rezervasyonmenutanim", "sirketid", "public.sirket");
            DropForeignKey("public.rezervasyonmenuler", "RezervasyonMenuTanim_Id", "public.rezervasyonmenutanim");
            DropForeignKey("public.rezervasyonmenuler", "rezervasyonmusteriid", "public.rezervasyon");
            DropForeignKey("public.rezervasyonmenuler", "sirketid", "public.sirket");
            DropForeignKey("public.poscondtanim", "possatkodcondimentid", "public.possatkod");
            DropForeignKey("public.poscondtanim", "sirketid", "public.sirket");
            DropForeignKey("public.poscondtanim", "possatkodid", "public.possatkod");
            DropForeignKey("public.poskart", "folioid", "public.folio");
            DropForeignKey("public.poskart", "posodenmezikramid", "public.posodenmezikram");
            DropForeignKey("public.poskart", "sirketid", "public.sirket");
            DropForeignKey("public.possipana", "folioid", "public.folio");
            DropForeignKey("public.poscond", "possatkodcondimentlertanimid", "public.poscondtanim");
            DropForeignKey("public.poscond", "possipdetayid", "public.possipdetay");
            DropForeignKey("public.poscond", "sirketid", "public.sirket");
            DropForeignKey("public.possipdetayvaryasyonlar", "possipdetayid", "public.possipdetay");
            DropForeignKey("public.posvaryasyonlartanim", "posaltkategorilerid", "public.posaltkategoriler");
            DropForeignKey("public.posvaryasyonlartanim", "possatkodid", "public.possatkod");
            DropForeignKey("public.posvaryasyonlartanim", "sirketid", "public.sirket");
            DropForeignKey("public.possipdetayvaryasyonlar", "posvaryasyonlartanimid", "public.posvaryasyonlartanim");
            DropForeignKey("public.possipdetayvaryasyonlar", "sirketid", "public.sirket");
            DropForeignKey("public.posodemetipi", "depkodid", "public.depkod");
            DropForeignKey("public.posyazicibaglanti", "posaltkategorilerid", "public.posaltkategoriler");
            DropForeignKey("public.posyazicibaglanti", "possatkodid", "public.possatkod");
            DropForeignKey("public.posyazicibaglanti", "posyazicidizaynid", "public.posyazicidizayn");
            DropForeignKey("public.posyazicibaglanti", "posyazicilarid", "public.posyazicilar");
            DropForeignKey("public.posyazicibaglanti", "sirketid", "public.sirket");
            // Dropping an index by a column array targets the name that Entity Framework derives
            // from those columns, which matches the name Up's CreateIndex produced. The SirketKod
            // indexes are dropped by their explicit name.
            DropIndex("public.adres", new[] { "ilid" });
            DropIndex("public.adres", new[] { "ilceid" });
            DropIndex("public.adres", new[] { "ulkeid" });
            DropIndex("public.adresil", new[] { "ulkeid" });
            DropIndex("public.adresil", new[] { "guncellemetarihi" });
            DropIndex("public.adresilce", new[] { "ilid" });
            DropIndex("public.adresilce", new[] { "guncellemetarihi" });
            DropIndex("public.adresulke", new[] { "guncellemetarihi" });
            DropIndex("public.restoranbolummasatanim", new[] { "bolumsaatid" });
            // Dropping these SirketKod indexes, here and on posodenmezikram, frees the name for
            // the older unique keys created at the end.
            DropIndex("public.rezervasyon", "SirketKod");
            DropIndex("public.rezervasyonmenuler", new[] { "rezervasyonmusteriid" });
            DropIndex("public.rezervasyonmenuler", "SirketKod");
            DropIndex("public.rezervasyonmenuler", new[] { "guncellemetarihi" });
            DropIndex("public.rezervasyonmenuler", new[] { "RezervasyonMenuTanim_Id" });
            DropIndex("public.rezervasyonmenutanim", "SirketKod");
            DropIndex("public.rezervasyonmenutanim", new[] { "guncellemetarihi" });
            DropIndex("public.poscondtanim", "SirketKod");
            DropIndex("public.poscondtanim", new[] { "guncellemetarihi" });
            DropIndex("public.poskart", "SirketKod");
            DropIndex("public.poskart", new[] { "folioid" });
            DropIndex("public.poskart", new[] { "posodenmezikramid" });
            DropIndex("public.poskart", new[] { "guncellemetarihi" });
            DropIndex("public.posodenmezikram", "SirketKod");
            DropIndex("public.possipana", new[] { "folioid" });
            DropIndex("public.poscond", "SirketKod");
            DropIndex("public.poscond", new[] { "guncellemetarihi" });
            DropIndex("public.possipdetayvaryasyonlar", "SirketKod");
            DropIndex("public.possipdetayvaryasyonlar", new[] { "guncellemetarihi" });
            DropIndex("public.posvaryasyonlartanim", "SirketKod");
            DropIndex("public.posvaryasyonlartanim", new[] { "guncellemetarihi" });
            DropIndex("public.posodemetipi", new[] { "depkodid" });
            DropIndex("public.posyazicilar", "SirketKod");
            DropIndex("public.posyazicilar", new[] { "guncellemetarihi" });
            DropIndex("public.posyazicibaglanti", "SirketKod");
            DropIndex("public.posyazicibaglanti", new[] { "posyazicilarid" });
            DropIndex("public.posyazicibaglanti", new[] { "posyazicidizaynid" });
            DropIndex("public.posyazicibaglanti", new[] { "guncellemetarihi" });
            DropIndex("public.posyazicidizayn", "SirketKod");
            DropIndex("public.posyazicidizayn", new[] { "guncellemetarihi" });
            // Each column is dropped only after its foreign key and index are gone, and its values
            // are discarded.
            DropColumn("public.adres", "ilid");
            DropColumn("public.adres", "ilceid");
            DropColumn("public.adres", "ulkeid");
            DropColumn("public.paketindirimtipi", "raporsira");
            DropColumn("public.restoranbolummasatanim", "bolumsaatid");
            DropColumn("public.bolumsaat", "rezervasyonsaati");
            DropColumn("public.posodemebazhareket", "tutar");
            DropColumn("public.posodemeler", "hrkkey");
            DropColumn("public.posodemetipi", "depkodid");
            DropColumn("public.possipana", "folioid");
            DropColumn("public.possipana", "possipanamasadurum");
            DropColumn("public.possipdetay", "posmutfakdurum");
            DropColumn("public.posodenmezikram", "odenmezikramtip");
            DropColumn("public.rezervasyon", "no");
            DropColumn("public.rezervasyon", "rezervasyonodaid");
            // Tables go parent before child, for example adresil before adresilce. This works only
            // because all their foreign keys were dropped above.
            DropTable("public.adresil");
            DropTable("public.adresilce");
            DropTable("public.adresulke");
            DropTable("public.rezervasyonmenuler");
            DropTable("public.rezervasyonmenutanim");
            DropTable("public.poscondtanim");
            DropTable("public.poskart");
            DropTable("public.poscond");
            DropTable("public.possipdetayvaryasyonlar");
            DropTable("public.posvaryasyonlartanim");
            DropTable("public.posyazicilar");
            DropTable("public.posyazicibaglanti");
            DropTable("public.posyazicidizayn");
            // This rebuilds the narrower old key without sirketkod and pasif. If two rows match on
            // company, date, guest and table and differ only in pasif or sirketkod, which Up's key
            // allowed, this index cannot be created.
            CreateIndex("public.rezervasyon", new[] { "sirketid", "rezervasyontarih", "gecelememusteriid", "restoranbolummasatanimid" }, unique: true, name: "SirketKod");
            // The same applies here: an active and a passive posodenmezikram row with the same
            // company and kodu block this index.
            CreateIndex("public.posodenmezikram", new[] { "sirketid", "kodu" }, unique: true, name: "SirketKod");
            // rezid came back nullable and empty, so the foreign key to public.rez finds no rows
            // to reject.
            CreateIndex("public.possipana", "rezid");
            AddForeignKey("public.possipana", "rezid", "public.rez", "id");
            // Runs last, after restoranbolummasatanim's foreign key to bolumsaat and its
            // rezervasyonsaati column have been removed.
            RenameTable("public.bolumsaat", "poscondiment");
        }
    }
}
