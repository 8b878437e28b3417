/*
 * Rolls the database schema back by queuing migration operations that Entity Framework runs in
 * call order when this migration is migrated down. Down() recreates one table and adds columns,
 * then drops foreign keys and indexes, then alters, drops and renames columns and drops tables. It
 * ends by building indexes and foreign keys over the restored columns. The order matters: a
 * constraint or index comes off before the column or table it covers changes or goes. A column
 * exists under its final name before any index or key is built on it.
 */
namespace Velrevex.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public sealed partial class genel_duzenlemeler_03_10_22 : DbMigration
    {
        /// <summary>
        /// Each call only records an operation, and the generated SQL runs in the same sequence.
        /// Moving a call can make a statement hit a constraint that is still in place or a column
        /// that does not exist yet. Any statement that fails stops the rest of the list, for
        /// example a unique index that existing rows already violate.
        /// </summary>
        public override void Down()
        {
            // The id is a plain non-identity int that serves as the primary key and, through the
            // key added near the end, as a foreign key to siphrkdetay.id. Each row therefore
            // shares its key with one siphrkdetay row, and there is at most one such row per
            // detail row. Its other column names match those dropped from siphrkonay further down,
            // but the table starts empty and no statement copies those values across. It is
            // created first so the index and key calls at the end have a target.
            CreateTable(
                                    "public.siphrkdetayasama",
                                    c => new
                                        {
                                            id = c.Int(nullable: false),
                                            silindi = c.Boolean(),
                                            pasif = c.Boolean(),
                                            guncellemetarihi = c.DateTime(),
                                            oncekionayagonderildi = c.Boolean(),
                                            onaylanantoplamtutar = c.Double(),
                                            onaylanantutar = c.Double(),
                                            onaylananmiktar = c.Double(),
                                            tarih = c.DateTime(),
                                            siphrkanaonaytipi = c.Int(nullable: false),
                                            onayadimkullaniciid = c.Int(nullable: false),
                                            siphrkteklifid = c.Int(nullable: false),
                                        })
                                .PrimaryKey(t => t.id);
            
            // Every column added in this block must exist before the CreateIndex and AddForeignKey
            // calls at the end that cover it. For example, iadehesapid gets an index there and a
            // key to hesap.id. Nullable columns like this one start out null on existing rows.
            AddColumn("public.urunkdvhesap", "iadehesapid", c => c.Int());
            // Non-nullable columns are added with no defaultValue argument, so the value existing
            // rows receive comes from the provider's generated ADD COLUMN SQL, not from this code.
            // On siphrkonay, satkurumsalid later gets a key to satkurumsal and kullaniciid gets a
            // cascading key to kullanici. Existing rows must hold ids present in those tables, or
            // those AddForeignKey statements fail.
            AddColumn("public.siphrkonay", "onaymiktar", c => c.Double(nullable: false));
            AddColumn("public.siphrkonay", "satkurumsalid", c => c.Int(nullable: false));
            AddColumn("public.siphrkonay", "kullaniciid", c => c.Int(nullable: false));
            AddColumn("public.saturungrupurun", "envanterid", c => c.Int());
            // saturungrupmail regains sirketid, a mailadres of up to 200 characters and
            // saturungrupid, while its satkurumsalmailid and saturungrupkurumsalid columns are
            // dropped further down. All three added columns form the unique SirketKod index at the
            // end. sirketid and saturungrupid also get cascading keys to sirket and saturungrup.
            AddColumn("public.saturungrupmail", "sirketid", c => c.Int(nullable: false));
            AddColumn("public.saturungrupmail", "mailadres", c => c.String(maxLength: 200));
            AddColumn("public.saturungrupmail", "saturungrupid", c => c.Int(nullable: false));
            // Both columns join saturungrupid and satkurumsalid in a four-column unique index at
            // the end. sirketid also gets a cascading key to sirket.
            AddColumn("public.saturungrupkurumsal", "sirketid", c => c.Int(nullable: false));
            AddColumn("public.saturungrupkurumsal", "saturungrupkurumsalid", c => c.Int(nullable: false));
            // Together with siphrkanaid, which is renamed from SipHrkAna_Id further down, these
            // two columns make up the unique SirketKod index on siphrkdetay.
            AddColumn("public.siphrkdetay", "sirketid", c => c.Int(nullable: false));
            AddColumn("public.siphrkdetay", "sirano", c => c.Int(nullable: false));
            // sipmikid on satozelkodbaglanti and siphrkteklif replaces their siphrkdetayid
            // columns, which are dropped below. Both get cascading keys to sipmik at the end, so
            // deleting one sipmik row also deletes every satozelkodbaglanti and siphrkteklif row
            // that points at it.
            AddColumn("public.satozelkodbaglanti", "sipmikid", c => c.Int(nullable: false));
            AddColumn("public.siphrkteklif", "sipmikid", c => c.Int(nullable: false));
            AddColumn("public.satanlasmadetay", "sirketid", c => c.Int(nullable: false));
            AddColumn("public.satanlasmadetay", "sirano", c => c.Int(nullable: false));
            // sirketid and kurumsalid take the place of satkurumsalid, which is dropped below.
            // kurumsalid gets an index and a cascading key to kurumsal. sirketid is paired with
            // kodu in a unique index.
            AddColumn("public.satanlasmaana", "sirketid", c => c.Int(nullable: false));
            AddColumn("public.satanlasmaana", "kurumsalid", c => c.Int(nullable: false));
            // The restored sirketid becomes the first column of the unique (sirketid, receteid,
            // urunid, sirano) index at the end. The separate receteid and urunid indexes on
            // receteicerik are dropped further down.
            AddColumn("public.receteicerik", "sirketid", c => c.Int(nullable: false));
            AddColumn("public.receteicerik", "maliyet", c => c.Double(nullable: false));
            // Of the remaining added columns, stokhrkdetayayrinti's two and stokhrkdetay.birimturu
            // get no index or key here. possatkod.receteid and birim.efaturabirimkodlariid get an
            // index and a non-cascading key at the end.
            AddColumn("public.stokhrkdetayayrinti", "irsaliyehesaplamayadahiletme", c => c.Boolean(nullable: false));
            AddColumn("public.stokhrkdetayayrinti", "irsaliyemiktar", c => c.Single(nullable: false));
            AddColumn("public.stokhrkdetay", "birimturu", c => c.Int());
            AddColumn("public.possatkod", "receteid", c => c.Int());
            AddColumn("public.birim", "efaturabirimkodlariid", c => c.Int());
            // Keys come off before the index drops, column changes and drops that follow, because
            // a column or table still used by a constraint cannot be dropped or retyped. Trace for
            // SipHrkAna_Id on siphrkdetay: its key goes here and its index below. The column is
            // then made a nullable int and renamed to siphrkanaid. Only then is it keyed again to
            // siphrkana.id with cascade delete.
            DropForeignKey("public.siphrkdetay", "SipHrkAna_Id", "public.siphrkana");
            // These four stokhrkdetay keys, and their indexes, are removed so that AlterColumn can
            // make the columns nullable ints. The same indexes and keys are rebuilt at the end,
            // and none of the rebuilt keys cascade.
            DropForeignKey("public.stokhrkdetay", "verendepartmanid", "public.departmanana");
            DropForeignKey("public.stokhrkdetay", "urunbirimid", "public.urunbirim");
            DropForeignKey("public.stokhrkdetay", "urunid", "public.urun");
            DropForeignKey("public.stokhrkdetay", "kdvid", "public.kdv");
            // Most keys from here on belong to tables dropped at the end or point into them.
            // Because they are all removed first, no later DropTable is refused because another
            // table still references it.
            DropForeignKey("public.vergikodu", "sirketid", "public.sirket");
            DropForeignKey("public.tevkifatkdvhesap", "tevkifatid", "public.tevkifat");
            DropForeignKey("public.tevkifatkdvhesap", "sirketid", "public.sirket");
            DropForeignKey("public.tevkifatkdvhesap", "kdvid", "public.kdv");
            DropForeignKey("public.tevkifatkdvhesap", "hesapid", "public.hesap");
            DropForeignKey("public.stokmaliyetsema", "fistipid", "public.fistip");
            DropForeignKey("public.stokdepartmanyetki", "kullaniciid", "public.kullanici");
            DropForeignKey("public.stokdepartmanyetki", "departmananaid", "public.departmanana");
            DropForeignKey("public.siptalep", "urunid", "public.urun");
            DropForeignKey("public.siptalep", "siphrkdetayid", "public.siphrkdetay");
            DropForeignKey("public.siptalep", "urunmarkaid", "public.urunmarka");
            DropForeignKey("public.siptalep", "kullaniciid", "public.kullanici");
            DropForeignKey("public.siptalep", "departmananaid", "public.departmanana");
            DropForeignKey("public.siphrkanabaglanti", "siphrkanaid", "public.siphrkana");
            DropForeignKey("public.siphrkanabaglanti", "siphrkanailiskiid", "public.siphrkana");
            DropForeignKey("public.satasamayetki", "kullaniciid", "public.kullanici");
            DropForeignKey("public.efaturatag", "urunid", "public.urun");
            DropForeignKey("public.efaturatag", "sirketid", "public.sirket");
            DropForeignKey("public.efaturatag", "kurumsalhesapid", "public.kurumsalhesap");
            DropForeignKey("public.efaturatag", "hesapid", "public.hesap");
            DropForeignKey("public.efaturatag", "birimid", "public.birim");
            DropForeignKey("public.efaturasube", "sirketid", "public.sirket");
            // These four tables key their own id column to efaturasube.id, a shared-key layout.
            // The two tables keyed to efaturasirket work the same way. Their keys are cleared
            // before the DropTable calls for efaturasube and efaturasirket.
            DropForeignKey("public.efaturasubeportal", "id", "public.efaturasube");
            DropForeignKey("public.efaturasubeeirsaliye", "id", "public.efaturasube");
            DropForeignKey("public.efaturasubeearsiv", "id", "public.efaturasube");
            DropForeignKey("public.efaturasubeadres", "id", "public.efaturasube");
            DropForeignKey("public.efaturasube", "efaturasirketid", "public.efaturasirket");
            DropForeignKey("public.efaturasirket", "sirketid", "public.sirket");
            DropForeignKey("public.efaturasirketiletisim", "id", "public.efaturasirket");
            DropForeignKey("public.efaturasirketadres", "id", "public.efaturasirket");
            DropForeignKey("public.efaturabirimkodlari", "birimid", "public.birim");
            DropForeignKey("public.efaturahesapkurumsal", "sirketid", "public.sirket");
            DropForeignKey("public.efaturahesapkurumsal", "kurumsalhesapid", "public.kurumsalhesap");
            DropForeignKey("public.recete", "departmananaid", "public.departmanana");
            // The three sayim unit columns each reference urunbirim. Their keys go here so the
            // columns can be dropped below.
            DropForeignKey("public.stokhrkdetay", "ucuncusayimurunbirimid", "public.urunbirim");
            DropForeignKey("public.stokhrkdetay", "ikincisayimurunbirimid", "public.urunbirim");
            DropForeignKey("public.stokhrkdetay", "birincisayimurunbirimid", "public.urunbirim");
            DropForeignKey("public.recetehrkdetay", "departmananaid", "public.departmanana");
            DropForeignKey("public.ambartalep", "urunmarkaid", "public.urunmarka");
            DropForeignKey("public.ambartalep", "urunbirimid", "public.urunbirim");
            DropForeignKey("public.ambartalep", "urunid", "public.urun");
            DropForeignKey("public.ambartalep", "stokhrkanaid", "public.stokhrkana");
            DropForeignKey("public.siphrkdetay", "urunbirimid", "public.urunbirim");
            DropForeignKey("public.sipmik", "urunbirimid", "public.urunbirim");
            // siphrkdetay references siphrkonay twice, through siphrkonayid and retsiphrkonayid,
            // and references itself through siphrkdetaysurecid. All of these columns are dropped
            // later, so their keys must go first.
            DropForeignKey("public.siphrkdetay", "siphrkonayid", "public.siphrkonay");
            DropForeignKey("public.siphrkdetaybaglanti", "siphrkdetaykaynakid", "public.siphrkdetay");
            DropForeignKey("public.siphrkdetay", "siphrkdetaysurecid", "public.siphrkdetay");
            DropForeignKey("public.siphrkdetaybaglanti", "siphrkdetayid", "public.siphrkdetay");
            DropForeignKey("public.satozelkodbaglanti", "siphrkdetayid", "public.siphrkdetay");
            DropForeignKey("public.satozelkodbaglanti", "satozelkodid", "public.satozelkod");
            DropForeignKey("public.satnotlar", "siphrkdetayid", "public.siphrkdetay");
            DropForeignKey("public.satnotlar", "kullaniciid", "public.kullanici");
            DropForeignKey("public.satnotlar", "hedefkullaniciid", "public.kullanici");
            DropForeignKey("public.siphrkdetay", "retsiphrkonayid", "public.siphrkonay");
            // These two keys form a chain from siphrkonay to siphrkteklif to siphrkdetay. Once
            // they are gone, siphrkteklif is tied to sipmik instead, through the sipmikid key
            // added at the end.
            DropForeignKey("public.siphrkonay", "siphrkteklifid", "public.siphrkteklif");
            DropForeignKey("public.siphrkteklif", "siphrkdetayid", "public.siphrkdetay");
            DropForeignKey("public.siphrkteklif", "satanlasmadetayid", "public.satanlasmadetay");
            DropForeignKey("public.urun", "saturungrupid", "public.saturungrup");
            DropForeignKey("public.saturungrupmail", "saturungrupkurumsalid", "public.saturungrupkurumsal");
            DropForeignKey("public.saturungrupmail", "satkurumsalmailid", "public.satkurumsalmail");
            DropForeignKey("public.possatkodrecete", "receteid", "public.recete");
            DropForeignKey("public.possatkodrecete", "possatkodid", "public.possatkod");
            DropForeignKey("public.possatkodrecete", "posdepid", "public.posdep");
            DropForeignKey("public.donemdeger", "urunid", "public.urun");
            DropForeignKey("public.donemdeger", "sirketid", "public.sirket");
            DropForeignKey("public.donemdeger", "donemid", "public.donem");
            DropForeignKey("public.donem", "sirketid", "public.sirket");
            DropForeignKey("public.satanlasmaana", "satkurumsalid", "public.satkurumsal");
            DropForeignKey("public.satkurumsalmail", "satkurumsalid", "public.satkurumsal");
            DropForeignKey("public.siphrkonay", "onayadimkullaniciid", "public.onayadimkullanici");
            DropForeignKey("public.siphrkdetay", "kullaniciid", "public.kullanici");
            DropForeignKey("public.ambartalep", "siphrkdetayid", "public.siphrkdetay");
            // ambartalep and ambartaleponay point at each other. ambartaleponay.ambartalepid
            // references ambartalep, and ambartalep points back through retambartaleponayid and
            // ambartaleponaylananid. With all three keys dropped in this block, either table can
            // be dropped without the other blocking it.
            DropForeignKey("public.ambartalep", "retambartaleponayid", "public.ambartaleponay");
            DropForeignKey("public.ambartalep", "kullaniciid", "public.kullanici");
            DropForeignKey("public.ambartalep", "departmananaid", "public.departmanana");
            DropForeignKey("public.ambtalepozelkodbaglanti", "satozelkodicerikid", "public.satozelkodicerik");
            DropForeignKey("public.ambtalepozelkodbaglanti", "ambartalepid", "public.ambartalep");
            DropForeignKey("public.ambartaleponay", "ambartalepid", "public.ambartalep");
            DropForeignKey("public.ambartalep", "ambartaleponaylananid", "public.ambartaleponay");
            DropForeignKey("public.ambartaleponay", "onayadimkullaniciid", "public.onayadimkullanici");
            DropForeignKey("public.departmanana", "depdevirid", "public.depdevir");
            // Index drops run after the keys and before the columns and tables they cover. The
            // new[] { ... } form identifies an index by its columns, and EF derives the default
            // IX_ name from them. A plain string such as SirketKod or Kodu names a custom index
            // directly.
            DropIndex("public.vergikodu", new[] { "guncellemetarihi" });
            DropIndex("public.vergikodu", "SirketKod");
            DropIndex("public.tevkifatkdvhesap", new[] { "guncellemetarihi" });
            DropIndex("public.tevkifatkdvhesap", new[] { "hesapid" });
            DropIndex("public.tevkifatkdvhesap", "SirketKod");
            DropIndex("public.stokparam", new[] { "guncellemetarihi" });
            DropIndex("public.stokparam", new[] { "parametre" });
            DropIndex("public.stokmaliyetsema", new[] { "guncellemetarihi" });
            DropIndex("public.stokmaliyetsema", new[] { "fistipid" });
            DropIndex("public.stokdepartmanyetki", new[] { "guncellemetarihi" });
            DropIndex("public.stokdepartmanyetki", new[] { "departmananaid" });
            DropIndex("public.stokdepartmanyetki", new[] { "kullaniciid" });
            DropIndex("public.siptalep", new[] { "guncellemetarihi" });
            DropIndex("public.siptalep", new[] { "siphrkdetayid" });
            DropIndex("public.siptalep", new[] { "kullaniciid" });
            DropIndex("public.siptalep", new[] { "urunmarkaid" });
            DropIndex("public.siptalep", new[] { "departmananaid" });
            DropIndex("public.siptalep", new[] { "urunid" });
            DropIndex("public.siphrkanabaglanti", new[] { "guncellemetarihi" });
            DropIndex("public.siphrkanabaglanti", new[] { "siphrkanailiskiid" });
            DropIndex("public.siphrkanabaglanti", new[] { "siphrkanaid" });
            DropIndex("public.satasamayetki", new[] { "guncellemetarihi" });
            DropIndex("public.satasamayetki", new[] { "kullaniciid" });
            DropIndex("public.muhasebeparam", new[] { "guncellemetarihi" });
            DropIndex("public.muhasebeparam", new[] { "parametre" });
            DropIndex("public.efaturatag", new[] { "guncellemetarihi" });
            DropIndex("public.efaturatag", new[] { "urunid" });
            DropIndex("public.efaturatag", "SirketKod");
            DropIndex("public.efaturasubeportal", new[] { "guncellemetarihi" });
            DropIndex("public.efaturasubeportal", new[] { "id" });
            DropIndex("public.efaturasubeeirsaliye", new[] { "guncellemetarihi" });
            DropIndex("public.efaturasubeeirsaliye", new[] { "id" });
            DropIndex("public.efaturasubeearsiv", new[] { "guncellemetarihi" });
            DropIndex("public.efaturasubeearsiv", new[] { "id" });
            DropIndex("public.efaturasubeadres", new[] { "guncellemetarihi" });
            DropIndex("public.efaturasubeadres", new[] { "id" });
            DropIndex("public.efaturasube", new[] { "guncellemetarihi" });
            DropIndex("public.efaturasube", new[] { "efaturasirketid" });
            DropIndex("public.efaturasube", "SirketKod");
            DropIndex("public.efaturasirketiletisim", new[] { "guncellemetarihi" });
            DropIndex("public.efaturasirketiletisim", new[] { "id" });
            DropIndex("public.efaturasirketadres", new[] { "guncellemetarihi" });
            DropIndex("public.efaturasirketadres", new[] { "id" });
            DropIndex("public.efaturasirket", new[] { "guncellemetarihi" });
            DropIndex("public.efaturasirket", "SirketKod");
            DropIndex("public.efaturabirimkodlari", new[] { "birimid" });
            DropIndex("public.efaturahesapkurumsal", new[] { "guncellemetarihi" });
            DropIndex("public.efaturahesapkurumsal", "SirketKod");
            DropIndex("public.stokhrkdetay", new[] { "ucuncusayimurunbirimid" });
            DropIndex("public.stokhrkdetay", new[] { "ikincisayimurunbirimid" });
            DropIndex("public.stokhrkdetay", new[] { "birincisayimurunbirimid" });
            DropIndex("public.stokhrkdetay", new[] { "verendepartmanid" });
            DropIndex("public.stokhrkdetay", new[] { "kdvid" });
            DropIndex("public.stokhrkdetay", new[] { "urunbirimid" });
            DropIndex("public.stokhrkdetay", new[] { "urunid" });
            DropIndex("public.receteicerik", new[] { "urunid" });
            DropIndex("public.receteicerik", new[] { "receteid" });
            DropIndex("public.recetehrkdetay", new[] { "departmananaid" });
            DropIndex("public.sipmik", new[] { "urunbirimid" });
            DropIndex("public.sipmik", new[] { "departmananaid" });
            DropIndex("public.sipmik", new[] { "siphrkdetayid" });
            DropIndex("public.siphrkdetaybaglanti", new[] { "guncellemetarihi" });
            DropIndex("public.siphrkdetaybaglanti", new[] { "siphrkdetaykaynakid" });
            DropIndex("public.siphrkdetaybaglanti", new[] { "siphrkdetayid" });
            DropIndex("public.satozelkodbaglanti", new[] { "satozelkodid" });
            DropIndex("public.satozelkodbaglanti", new[] { "siphrkdetayid" });
            DropIndex("public.satnotlar", new[] { "guncellemetarihi" });
            DropIndex("public.satnotlar", new[] { "hedefkullaniciid" });
            DropIndex("public.satnotlar", new[] { "kullaniciid" });
            DropIndex("public.satnotlar", new[] { "siphrkdetayid" });
            DropIndex("public.saturungrupurun", new[] { "urunid" });
            DropIndex("public.saturungrupurun", new[] { "saturungrupid" });
            DropIndex("public.saturungrupmail", new[] { "satkurumsalmailid" });
            DropIndex("public.saturungrupmail", new[] { "saturungrupkurumsalid" });
            DropIndex("public.saturungrupkurumsal", new[] { "satkurumsalid" });
            DropIndex("public.saturungrupkurumsal", new[] { "saturungrupid" });
            DropIndex("public.possatkodrecete", new[] { "guncellemetarihi" });
            DropIndex("public.possatkodrecete", new[] { "posdepid" });
            DropIndex("public.possatkodrecete", new[] { "receteid" });
            DropIndex("public.possatkodrecete", new[] { "possatkodid" });
            DropIndex("public.donem", new[] { "guncellemetarihi" });
            DropIndex("public.donem", "SirketKod");
            DropIndex("public.donemdeger", new[] { "guncellemetarihi" });
            DropIndex("public.donemdeger", "SirketKod");
            DropIndex("public.urun", new[] { "saturungrupid" });
            DropIndex("public.satkurumsalmail", new[] { "guncellemetarihi" });
            DropIndex("public.satkurumsalmail", new[] { "satkurumsalid" });
            DropIndex("public.satanlasmaana", new[] { "satkurumsalid" });
            // The replacement built at the end is a unique index over (sirketid, kodu). A given
            // kodu can then appear once per sirketid, but can still repeat across different
            // sirketid values.
            DropIndex("public.satanlasmaana", "Kodu");
            DropIndex("public.satanlasmadetay", new[] { "satanlasmaanaid" });
            DropIndex("public.siphrkteklif", new[] { "satanlasmadetayid" });
            DropIndex("public.siphrkteklif", "SirketKod");
            DropIndex("public.siphrkonay", new[] { "siphrkteklifid" });
            DropIndex("public.siphrkonay", "SirketKod");
            // The index on SipHrkAna_Id is removed before the column is altered and renamed. From
            // then on, siphrkanaid is indexed only as the last column of the composite unique
            // index on siphrkdetay.
            DropIndex("public.siphrkdetay", new[] { "SipHrkAna_Id" });
            DropIndex("public.siphrkdetay", new[] { "kullaniciid" });
            DropIndex("public.siphrkdetay", new[] { "siphrkdetaysurecid" });
            DropIndex("public.siphrkdetay", new[] { "retsiphrkonayid" });
            DropIndex("public.siphrkdetay", new[] { "urunbirimid" });
            DropIndex("public.siphrkdetay", new[] { "siphrkonayid" });
            DropIndex("public.ambtalepozelkodbaglanti", new[] { "guncellemetarihi" });
            DropIndex("public.ambtalepozelkodbaglanti", new[] { "satozelkodicerikid" });
            DropIndex("public.ambtalepozelkodbaglanti", new[] { "ambartalepid" });
            DropIndex("public.ambartaleponay", new[] { "guncellemetarihi" });
            DropIndex("public.ambartaleponay", "SirketKod");
            DropIndex("public.ambartalep", new[] { "guncellemetarihi" });
            DropIndex("public.ambartalep", new[] { "siphrkdetayid" });
            DropIndex("public.ambartalep", new[] { "stokhrkanaid" });
            DropIndex("public.ambartalep", new[] { "urunmarkaid" });
            DropIndex("public.ambartalep", new[] { "kullaniciid" });
            DropIndex("public.ambartalep", new[] { "departmananaid" });
            DropIndex("public.ambartalep", new[] { "urunbirimid" });
            DropIndex("public.ambartalep", new[] { "retambartaleponayid" });
            DropIndex("public.ambartalep", new[] { "ambartaleponaylananid" });
            DropIndex("public.ambartalep", new[] { "urunid" });
            DropIndex("public.departmanana", new[] { "depdevirid" });
            DropIndex("public.recete", new[] { "departmananaid" });
            // Column changes come after the keys and indexes on these columns are gone. Double()
            // or Single() without nullable: false leaves the column nullable. Single() stores a
            // 4-byte float with about seven significant digits, so a stored 1234.56789 comes out
            // near 1234.568.
            AlterColumn("public.siphrkdetay", "miktar", c => c.Double());
            // The column is retyped while no key or index covers it, and renamed to siphrkanaid
            // further down. The cascading key to siphrkana.id added at the end then applies to the
            // renamed column.
            AlterColumn("public.siphrkdetay", "SipHrkAna_Id", c => c.Int());
            AlterColumn("public.sipmik", "miktar", c => c.Double());
            AlterColumn("public.siphrkteklif", "miktar", c => c.Double());
            AlterColumn("public.satanlasmadetay", "miktar", c => c.Double());
            AlterColumn("public.receteicerik", "vbmiktarkisi", c => c.Single());
            AlterColumn("public.receteicerik", "miktarkisi", c => c.Single());
            AlterColumn("public.receteicerik", "vbtoplammiktar", c => c.Single());
            AlterColumn("public.receteicerik", "toplammiktar", c => c.Single());
            AlterColumn("public.stokhrkdetay", "pasif", c => c.Boolean());
            AlterColumn("public.stokhrkdetay", "isk3", c => c.Double());
            AlterColumn("public.stokhrkdetay", "isk2", c => c.Double());
            AlterColumn("public.stokhrkdetay", "isk1", c => c.Double());
            AlterColumn("public.stokhrkdetay", "kdvyuvarlama", c => c.Single());
            AlterColumn("public.stokhrkdetay", "matrahyuvarlama", c => c.Single());
            // verendepartmanid, kdvid, urunbirimid and urunid become nullable while their keys are
            // off. When the keys are rebuilt at the end, rows holding null in these columns are
            // not checked against the referenced table.
            AlterColumn("public.stokhrkdetay", "verendepartmanid", c => c.Int());
            AlterColumn("public.stokhrkdetay", "kdvid", c => c.Int());
            AlterColumn("public.stokhrkdetay", "matrah", c => c.Double());
            AlterColumn("public.stokhrkdetay", "urunbirimid", c => c.Int());
            AlterColumn("public.stokhrkdetay", "birimturumiktar", c => c.Single());
            AlterColumn("public.stokhrkdetay", "miktar", c => c.Single());
            AlterColumn("public.stokhrkdetay", "urunid", c => c.Int());
            AlterColumn("public.recetehrkdetay", "miktar", c => c.Single());
            AlterColumn("public.stokhrkana", "evraktarih", c => c.DateTime());
            AlterColumn("public.stokhrkana", "faturaaltiindoran", c => c.Double());
            AlterColumn("public.stokhrkana", "faturaaltiindtutar", c => c.Double());
            // Values in dropped columns are discarded, and no statement here saves them. Every
            // dropped column that had a key or index lost it earlier in the method. For example,
            // siphrkdetay.siphrkonayid lost its key and its index above.
            DropColumn("public.sayimhrkanagrup", "bulkinsertsessionid");
            DropColumn("public.sayimhrkana", "bulkinsertsessionid");
            DropColumn("public.siphrkonay", "oncekionayagonderildi");
            DropColumn("public.siphrkonay", "onaylanantoplamtutar");
            DropColumn("public.siphrkonay", "onaylanantutar");
            DropColumn("public.siphrkonay", "onaylananmiktar");
            DropColumn("public.siphrkonay", "tarih");
            DropColumn("public.siphrkonay", "siphrkanaonaytipi");
            DropColumn("public.siphrkonay", "onayadimkullaniciid");
            DropColumn("public.siphrkonay", "siphrkteklifid");
            DropColumn("public.saturungrupurun", "izciid");
            DropColumn("public.saturungrupmail", "satkurumsalmailid");
            DropColumn("public.saturungrupmail", "saturungrupkurumsalid");
            DropColumn("public.siphrkana", "siphrkanafisdurum");
            // siphrkdetay loses its own date, time, user and approval references here. kullaniciid
            // is dropped from siphrkdetay while the same name is added to siphrkonay above.
            DropColumn("public.siphrkdetay", "satinalmaharekettipi");
            DropColumn("public.siphrkdetay", "siphrkdetayasamatur");
            DropColumn("public.siphrkdetay", "kullaniciid");
            DropColumn("public.siphrkdetay", "saat");
            DropColumn("public.siphrkdetay", "tarih");
            DropColumn("public.siphrkdetay", "faturamiktar");
            DropColumn("public.siphrkdetay", "silinmisdurumu");
            DropColumn("public.siphrkdetay", "siphrkdetaysurecid");
            DropColumn("public.siphrkdetay", "retsiphrkonayid");
            DropColumn("public.siphrkdetay", "urunbirimid");
            DropColumn("public.siphrkdetay", "siphrkonayid");
            DropColumn("public.siphrkdetay", "fisno");
            DropColumn("public.siphrkdetay", "manuelgrupkodu");
            // satozelkodbaglanti keeps only its sipmikid link once these two columns are removed.
            DropColumn("public.satozelkodbaglanti", "satozelkodid");
            DropColumn("public.satozelkodbaglanti", "siphrkdetayid");
            DropColumn("public.sipmik", "aciklama");
            DropColumn("public.sipmik", "urunbirimid");
            DropColumn("public.siphrkteklif", "satanlasmadetayid");
            DropColumn("public.siphrkteklif", "saat");
            DropColumn("public.siphrkteklif", "tarih");
            DropColumn("public.siphrkteklif", "aciklama");
            DropColumn("public.siphrkteklif", "sevkiyatsekli");
            DropColumn("public.siphrkteklif", "teslimatyeri");
            DropColumn("public.siphrkteklif", "teslimattarihi");
            DropColumn("public.siphrkteklif", "teklifkaynak");
            DropColumn("public.siphrkteklif", "teklifodemesekli");
            DropColumn("public.siphrkteklif", "tekliftoplamtutari");
            DropColumn("public.siphrkteklif", "indirimtutari");
            DropColumn("public.siphrkteklif", "isk3");
            DropColumn("public.siphrkteklif", "isk2");
            DropColumn("public.siphrkteklif", "isk1");
            // siphrkteklif loses its siphrkdetayid link and its discount and total columns. The
            // link to a detail row now runs through sipmikid.
            DropColumn("public.siphrkteklif", "siphrkdetayid");
            DropColumn("public.satanlasmaana", "saat");
            DropColumn("public.satanlasmaana", "tarih");
            DropColumn("public.satanlasmaana", "satkurumsalid");
            DropColumn("public.onayadim", "onayadimtipi");
            DropColumn("public.onayadim", "varsayilan");
            DropColumn("public.stokhrkanabaglanti", "bulkinsertsessionid");
            DropColumn("public.urunbirim", "sira");
            DropColumn("public.urun", "saturungrupid");
            // The three sayim count and unit pairs go from stokhrkdetay. Their urunbirim keys and
            // indexes were removed earlier for exactly this step.
            DropColumn("public.stokhrkdetay", "ucuncusayimurunbirimid");
            DropColumn("public.stokhrkdetay", "ucuncusayimmiktar");
            DropColumn("public.stokhrkdetay", "ikincisayimurunbirimid");
            DropColumn("public.stokhrkdetay", "ikincisayimmiktar");
            DropColumn("public.stokhrkdetay", "birincisayimurunbirimid");
            DropColumn("public.stokhrkdetay", "birincisayimmiktar");
            DropColumn("public.stokhrkdetay", "bulkinsertsessionid");
            DropColumn("public.stokhrkdetay", "toplamiskontotutari");
            DropColumn("public.stokhrkdetay", "iskontolumatrah");
            DropColumn("public.stokhrkdetay", "kdvdahiltutarham");
            DropColumn("public.stokhrkdetay", "kdvdahiltutar");
            DropColumn("public.stokhrkdetay", "kdvtutarham");
            DropColumn("public.stokhrkdetay", "kdvtutar");
            DropColumn("public.stokhrkdetay", "isk3tutar");
            DropColumn("public.stokhrkdetay", "isk2tutar");
            DropColumn("public.stokhrkdetay", "isk1tutar");
            DropColumn("public.stokhrkdetay", "birimfiyat");
            DropColumn("public.depdevir", "bulkinsertsessionid");
            // The depdevir key and index on departmanana were dropped above, so the column can go
            // here.
            DropColumn("public.departmanana", "depdevirid");
            DropColumn("public.recetehrkdetay", "departmananaid");
            DropColumn("public.stokhrkana", "bulkinsertsessionid");
            DropColumn("public.stokhrkana", "irsaliyefaturadurum");
            DropColumn("public.efaturabirimkodlari", "birimid");
            DropColumn("public.recete", "departmananaid");
            // Tables are dropped together with their rows. Dependent tables come before the tables
            // they referenced: efaturasube* before efaturasube, efaturasirketiletisim and
            // efaturasirketadres before efaturasirket, and ambartaleponay before ambartalep. Since
            // every key was cleared above, none of these drops is blocked by a reference.
            DropTable("public.vergikodu");
            DropTable("public.tevkifatkdvhesap");
            DropTable("public.stokparam");
            DropTable("public.stokmaliyetsema");
            DropTable("public.stokdepartmanyetki");
            DropTable("public.siptalep");
            DropTable("public.siphrkanabaglanti");
            DropTable("public.satasamayetki");
            DropTable("public.muhasebeparam");
            DropTable("public.efaturatag");
            DropTable("public.efaturasubeportal");
            DropTable("public.efaturasubeeirsaliye");
            DropTable("public.efaturasubeearsiv");
            DropTable("public.efaturasubeadres");
            DropTable("public.efaturasube");
            DropTable("public.efaturasirketiletisim");
            DropTable("public.efaturasirketadres");
            DropTable("public.efaturasirket");
            DropTable("public.efaturahesapkurumsal");
            DropTable("public.siphrkdetaybaglanti");
            DropTable("public.satnotlar");
            DropTable("public.possatkodrecete");
            DropTable("public.donem");
            DropTable("public.donemdeger");
            DropTable("public.satkurumsalmail");
            DropTable("public.ambtalepozelkodbaglanti");
            DropTable("public.ambartaleponay");
            DropTable("public.ambartalep");
            // Each RenameIndex runs before its RenameColumn so the index name again matches the
            // IX_<column> pattern EF derives from column names. Later migrations can then find the
            // index by column. For example, kdvhesapid becomes girishesapid and IX_kdvhesapid
            // becomes IX_girishesapid.
            RenameIndex(table: "public.urunkdvhesap", name: "IX_kdvhesapid", newName: "IX_girishesapid");
            RenameIndex(table: "public.satozelkodicerik", name: "IX_satozelkodid", newName: "IX_satozelkodgrupid");
            RenameColumn(table: "public.urunkdvhesap", name: "kdvhesapid", newName: "girishesapid");
            // SipHrkAna_Id needs no index rename because its index was dropped above. Its final
            // name, siphrkanaid, is the one the composite index and the key at the end use.
            RenameColumn(table: "public.siphrkdetay", name: "SipHrkAna_Id", newName: "siphrkanaid");
            RenameColumn(table: "public.satozelkodicerik", name: "satozelkodid", newName: "satozelkodgrupid");
            // Each index is created only after every column it covers exists under its final name.
            // The SirketKod calls are unique indexes and fail if existing rows already repeat the
            // key. For example, two siphrkonay rows with the same siphrkdetayid and kullaniciid
            // would stop the unique index two lines below.
            CreateIndex("public.urunkdvhesap", "iadehesapid");
            CreateIndex("public.siphrkonay", "satkurumsalid");
            CreateIndex("public.siphrkonay", new[] { "siphrkdetayid", "kullaniciid" }, unique: true, name: "SirketKod");
            CreateIndex("public.siphrkdetayasama", "guncellemetarihi");
            // The index on id sits alongside the primary key declared in CreateTable and the key
            // to siphrkdetay.id added at the end.
            CreateIndex("public.siphrkdetayasama", "id");
            // envanterid is the nullable column added above. The index allows one row per
            // combination of saturungrupid, envanterid and urunid.
            CreateIndex("public.saturungrupurun", new[] { "saturungrupid", "envanterid", "urunid" }, unique: true, name: "SirketKod");
            CreateIndex("public.saturungrupmail", new[] { "sirketid", "saturungrupid", "mailadres" }, unique: true, name: "SirketKod");
            CreateIndex("public.saturungrupkurumsal", new[] { "sirketid", "saturungrupid", "saturungrupkurumsalid", "satkurumsalid" }, unique: true, name: "SirketKod");
            // Within one sirketid and one siphrkanaid, each sirano may appear only once. Rows (1,
            // 1, 10) and (1, 2, 10) can coexist, but a second (1, 1, 10) is rejected.
            CreateIndex("public.siphrkdetay", new[] { "sirketid", "sirano", "siphrkanaid" }, unique: true, name: "SirketKod");
            CreateIndex("public.satozelkodbaglanti", "sipmikid");
            CreateIndex("public.sipmik", new[] { "siphrkdetayid", "departmananaid" }, unique: true, name: "SirketKod");
            // For one sipmikid and satkurumsalid, each sirano can appear only once. sipmikid is
            // the column added above that replaces siphrkteklif's siphrkdetayid link.
            CreateIndex("public.siphrkteklif", new[] { "sirano", "sipmikid", "satkurumsalid" }, unique: true, name: "SirketKod");
            CreateIndex("public.satanlasmadetay", new[] { "sirketid", "satanlasmaanaid", "sirano" }, unique: true, name: "SirketKod");
            CreateIndex("public.satanlasmaana", "kurumsalid");
            CreateIndex("public.satanlasmaana", new[] { "sirketid", "kodu" }, unique: true, name: "SirketKod");
            CreateIndex("public.receteicerik", new[] { "sirketid", "receteid", "urunid", "sirano" }, unique: true, name: "SirketKod");
            CreateIndex("public.stokhrkdetay", "verendepartmanid");
            CreateIndex("public.stokhrkdetay", "kdvid");
            CreateIndex("public.stokhrkdetay", "urunbirimid");
            CreateIndex("public.stokhrkdetay", "urunid");
            CreateIndex("public.possatkod", "receteid");
            CreateIndex("public.birim", "efaturabirimkodlariid");
            // Keys are added last, once both sides exist. cascadeDelete: true makes the database
            // delete dependent rows together with their principal. Here, deleting a siphrkana row
            // deletes its siphrkdetay rows. Keys without the flag get no delete rule, so a delete
            // of a principal row that is still referenced is refused.
            AddForeignKey("public.siphrkdetay", "siphrkanaid", "public.siphrkana", "id", cascadeDelete: true);
            AddForeignKey("public.stokhrkdetay", "verendepartmanid", "public.departmanana", "id");
            AddForeignKey("public.stokhrkdetay", "urunbirimid", "public.urunbirim", "id");
            AddForeignKey("public.stokhrkdetay", "urunid", "public.urun", "id");
            AddForeignKey("public.stokhrkdetay", "kdvid", "public.kdv", "id");
            AddForeignKey("public.urunkdvhesap", "iadehesapid", "public.hesap", "id");
            AddForeignKey("public.siphrkteklif", "sipmikid", "public.sipmik", "id", cascadeDelete: true);
            // Deleting one sirket row cascades through these keys to its siphrkdetay,
            // saturungrupmail, saturungrupkurumsal, satanlasmaana, satanlasmadetay and
            // receteicerik rows.
            AddForeignKey("public.siphrkdetay", "sirketid", "public.sirket", "id", cascadeDelete: true);
            AddForeignKey("public.siphrkonay", "satkurumsalid", "public.satkurumsal", "id");
            AddForeignKey("public.siphrkonay", "kullaniciid", "public.kullanici", "id", cascadeDelete: true);
            // This key has no cascade. A siphrkdetay row that has a matching siphrkdetayasama row
            // therefore cannot be deleted, including through the cascade from sirket or siphrkana,
            // until that siphrkdetayasama row is removed.
            AddForeignKey("public.siphrkdetayasama", "id", "public.siphrkdetay", "id");
            AddForeignKey("public.saturungrupurun", "envanterid", "public.envanter", "id");
            AddForeignKey("public.saturungrupmail", "sirketid", "public.sirket", "id", cascadeDelete: true);
            AddForeignKey("public.saturungrupmail", "saturungrupid", "public.saturungrup", "id", cascadeDelete: true);
            AddForeignKey("public.saturungrupkurumsal", "sirketid", "public.sirket", "id", cascadeDelete: true);
            AddForeignKey("public.satozelkodbaglanti", "sipmikid", "public.sipmik", "id", cascadeDelete: true);
            AddForeignKey("public.satanlasmaana", "sirketid", "public.sirket", "id", cascadeDelete: true);
            AddForeignKey("public.satanlasmadetay", "sirketid", "public.sirket", "id", cascadeDelete: true);
            AddForeignKey("public.satanlasmaana", "kurumsalid", "public.kurumsal", "id", cascadeDelete: true);
            AddForeignKey("public.receteicerik", "sirketid", "public.sirket", "id", cascadeDelete: true);
            // Both key columns are nullable and the keys do not cascade. Rows with null skip the
            // check, and a recete or efaturabirimkodlari row that is still referenced cannot be
            // deleted.
            AddForeignKey("public.possatkod", "receteid", "public.recete", "id");
            AddForeignKey("public.birim", "efaturabirimkodlariid", "public.efaturabirimkodlari", "id");
        }
    }
}
