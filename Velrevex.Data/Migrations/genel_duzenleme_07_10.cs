/*
 * Reverses a schema change as an Entity Framework 6 migration Down step over the public and admin
 * schemas. It removes the sayimhrkdetay, sayimhrkanabaglanti, sayimhrkana and esya tables, strips
 * several reference columns and the xmin column from a long list of tables, and restores an older
 * birim column and two unique SirketKod indexes. The steps run strictly in the order written, and
 * that order carries the dependencies: foreign keys go first, then indexes, then columns, then
 * tables, and only then are indexes rebuilt over the columns that remain. Reordering steps can
 * make one fail because an object it touches is still referenced or is already gone.
 */
namespace Velrevex.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    
    public sealed partial class genel_duzenleme_07_10 : DbMigration, IMigrationMetadata
    {
        /// <summary>
        /// Each call adds one schema operation, and the operations execute in the order listed. An
        /// operation can therefore rely only on objects that earlier lines have left in place or
        /// created.
        /// </summary>
        public override void Down()
        {
            // Restores efaturabirimid on birim as a nullable int, since c.Int() is given no
            // nullable argument, so every existing row gets null. No step in this method copies
            // values from efaturabirimkodlariid before that column is dropped further down. Until
            // then the two columns exist side by side.
            AddColumn("public.birim", "efaturabirimid", c => c.Int());
            // Foreign keys are removed before any index, column or table they involve, so the
            // later drops never meet a live reference. The three-argument form names the dependent
            // table, the dependent column and the principal table, and EF builds the default
            // constraint name from them.
            DropForeignKey("public.sayimhrkana", "stokhrkanaid", "public.stokhrkana");
            DropForeignKey("public.sayimhrkana", "sirketid", "public.sirket");
            DropForeignKey("public.sayimhrkdetay", "urunid", "public.urun");
            DropForeignKey("public.sayimhrkdetay", "sirketid", "public.sirket");
            // sayimhrkdetay points at sayimhrkana. This link and the one from sayimhrkanabaglanti
            // below must be gone before sayimhrkana itself can be dropped.
            DropForeignKey("public.sayimhrkdetay", "sayimhrkanaid", "public.sayimhrkana");
            DropForeignKey("public.sayimhrkdetay", "referansid", "public.referans");
            DropForeignKey("public.sayimhrkdetay", "departmanid", "public.departmanana");
            // sayimhrkanabaglanti holds references to stokhrkana, sirket and sayimhrkana. All
            // three are cut here so the table can be dropped near the end.
            DropForeignKey("public.sayimhrkanabaglanti", "stokhrkanaid", "public.stokhrkana");
            DropForeignKey("public.sayimhrkanabaglanti", "sirketid", "public.sirket");
            DropForeignKey("public.sayimhrkanabaglanti", "sayimhrkanaid", "public.sayimhrkana");
            // The last sayimhrkana constraint, to referans, is removed after the tables pointing
            // at sayimhrkana have lost their links. That leaves sayimhrkana with neither incoming
            // nor outgoing references before its DropTable.
            DropForeignKey("public.sayimhrkana", "referansid", "public.referans");
            // kayip loses its links to oda, esya and departman here, and its matching indexes and
            // columns go later. The esya link must go before the esya table is dropped. This link
            // targets departman, not the departmanana table that sayimhrkdetay used.
            DropForeignKey("public.kayip", "odaid", "public.oda");
            DropForeignKey("public.kayip", "esyaid", "public.esya");
            DropForeignKey("public.kayip", "departmanid", "public.departman");
            // esya's own link to sirket is the last reference touching esya, so the esya table has
            // no constraints left once this runs.
            DropForeignKey("public.esya", "sirketid", "public.sirket");
            // possatkod.receteid, birim.efaturabirimkodlariid and recetehrkana.stokhrkanaid each
            // follow the same three-step removal: the constraint here, the index in the index
            // block, and the column in the column block. The principal tables recete,
            // efaturabirimkodlari and stokhrkana stay in place.
            DropForeignKey("public.possatkod", "receteid", "public.recete");
            DropForeignKey("public.birim", "efaturabirimkodlariid", "public.efaturabirimkodlari");
            DropForeignKey("public.recetehrkana", "stokhrkanaid", "public.stokhrkana");
            // The array form identifies an index by its columns, and EF derives the default index
            // name from them. That derived name has to match the name the index was created under.
            // The string form used for SirketKod drops by explicit name instead.
            DropIndex("public.sayimhrkdetay", new[] { "guncellemetarihi" });
            DropIndex("public.sayimhrkdetay", new[] { "referansid" });
            DropIndex("public.sayimhrkdetay", "SirketKod");
            DropIndex("public.sayimhrkanabaglanti", new[] { "guncellemetarihi" });
            DropIndex("public.sayimhrkanabaglanti", "SirketKod");
            // sayimhrkana's four indexes are cleared one by one ahead of its DropTable, the same
            // as for the other dropped tables.
            DropIndex("public.sayimhrkana", new[] { "guncellemetarihi" });
            DropIndex("public.sayimhrkana", new[] { "stokhrkanaid" });
            DropIndex("public.sayimhrkana", new[] { "referansid" });
            DropIndex("public.sayimhrkana", "SirketKod");
            // kayiphrk's SirketKod index is dropped here and created again at the end over
            // sirketid and kayipid, after kayiphrk has lost three columns. Dropping it first frees
            // the name for that later CreateIndex.
            DropIndex("public.kayiphrk", "SirketKod");
            // These three indexes cover the kayip columns odaid, departmanid and esyaid, which are
            // dropped further down. Each index goes before its column.
            DropIndex("public.kayip", new[] { "odaid" });
            DropIndex("public.kayip", new[] { "departmanid" });
            DropIndex("public.kayip", new[] { "esyaid" });
            // esya's two indexes, on guncellemetarihi and the named SirketKod, are removed ahead
            // of its table.
            DropIndex("public.esya", new[] { "guncellemetarihi" });
            DropIndex("public.esya", "SirketKod");
            DropIndex("public.possatkod", new[] { "receteid" });
            DropIndex("public.birim", new[] { "efaturabirimkodlariid" });
            DropIndex("public.recetehrkana", new[] { "stokhrkanaid" });
            // depdevir follows the same pattern: SirketKod goes here and returns at the end over
            // five columns, after stokhrkanano has been dropped.
            DropIndex("public.depdevir", "SirketKod");
            // Makes miktarkisi a required double again, and this call supplies no default value.
            // Any row that currently holds null in receteicerik.miktarkisi makes this step fail,
            // because NOT NULL cannot be imposed on a column that already holds nulls.
            AlterColumn("public.receteicerik", "miktarkisi", c => c.Double(nullable: false));
            // From here the method drops a column named xmin from each listed table, first in the
            // admin schema and then across public. The few tables that also lose other columns
            // have those drops placed next to their xmin drop.
            DropColumn("admin.yayimmodul", "xmin");
            DropColumn("admin.yayim", "xmin");
            DropColumn("public.widget", "xmin");
            DropColumn("public.versiyonlama", "xmin");
            DropColumn("public.vergitevkifatistisna", "xmin");
            DropColumn("public.urunkdvhesap", "xmin");
            DropColumn("public.urunfiyattipi", "xmin");
            DropColumn("public.subekodu", "xmin");
            DropColumn("public.stokhrkiskonto", "xmin");
            DropColumn("public.sirketbilgi", "xmin");
            DropColumn("public.siphrkonay", "xmin");
            DropColumn("public.servislerbaglanti", "xmin");
            DropColumn("public.servisler", "xmin");
            DropColumn("public.satanlasmadetay", "xmin");
            DropColumn("public.satanlasmaana", "xmin");
            DropColumn("public.santral", "xmin");
            DropColumn("public.reztumlist", "xmin");
            DropColumn("public.restoranackapat", "xmin");
            DropColumn("public.resmisirket", "xmin");
            DropColumn("public.talep", "xmin");
            DropColumn("public.sikayet", "xmin");
            DropColumn("public.reklamasyon", "xmin");
            DropColumn("public.recetehrkdetay", "xmin");
            DropColumn("public.recetehrkana", "xmin");
            // recetehrkana.stokhrkanaid can go now that its foreign key and index were removed
            // earlier in the method.
            DropColumn("public.recetehrkana", "stokhrkanaid");
            DropColumn("public.raporlog", "xmin");
            DropColumn("public.raporfiltrelog", "xmin");
            DropColumn("public.raporfiltrekisitlar", "xmin");
            DropColumn("public.pzimmet", "xmin");
            DropColumn("public.profillistesi", "xmin");
            DropColumn("public.pozevrak", "xmin");
            DropColumn("public.posyazicidizayn", "xmin");
            DropColumn("public.posyazicibaglanti", "xmin");
            DropColumn("public.posyazicilar", "xmin");
            DropColumn("public.posvaryant", "xmin");
            DropColumn("public.postingtarih", "xmin");
            DropColumn("public.poskart", "xmin");
            DropColumn("public.posdepsaat", "xmin");
            DropColumn("public.posdepbaglanti", "xmin");
            DropColumn("public.poscari", "xmin");
            DropColumn("public.posaltgrup", "xmin");
            DropColumn("public.pkat", "xmin");
            DropColumn("public.pkart", "xmin");
            DropColumn("public.pgircik", "xmin");
            DropColumn("public.perscalparam", "xmin");
            DropColumn("public.pebildirge", "xmin");
            DropColumn("public.psirket", "xmin");
            DropColumn("public.pentegrasyon", "xmin");
            DropColumn("public.pshifttipi", "xmin");
            DropColumn("public.pshifthrk", "xmin");
            DropColumn("public.pshift", "xmin");
            DropColumn("public.pcizelge", "xmin");
            DropColumn("public.pcihazgrup", "xmin");
            DropColumn("public.pcihaz", "xmin");
            DropColumn("public.puantajtahakkuk", "xmin");
            DropColumn("public.puantajhakedis", "xmin");
            DropColumn("public.peksikneden", "xmin");
            DropColumn("public.puantaj", "xmin");
            DropColumn("public.psigorta", "xmin");
            DropColumn("public.ppozisyon", "xmin");
            DropColumn("public.piskur", "xmin");
            DropColumn("public.piskolu", "xmin");
            DropColumn("public.pgorev", "xmin");
            DropColumn("public.pcalgrup", "xmin");
            DropColumn("public.personelsirketek", "xmin");
            DropColumn("public.personel", "xmin");
            DropColumn("public.pdepkod", "xmin");
            DropColumn("public.pcikisneden", "xmin");
            DropColumn("public.personelsirket", "xmin");
            DropColumn("public.pavans", "xmin");
            DropColumn("public.pkanun", "xmin");
            DropColumn("public.pbelge", "xmin");
            DropColumn("public.parametre", "xmin");
            DropColumn("public.panyemek", "xmin");
            DropColumn("public.ozelkod", "xmin");
            DropColumn("public.outofordersira", "xmin");
            DropColumn("public.outoforder", "xmin");
            DropColumn("public.operasyontarih", "xmin");
            DropColumn("public.operasyonek2", "xmin");
            DropColumn("public.operasyonek", "xmin");
            DropColumn("public.operasyon", "xmin");
            DropColumn("public.onbparam", "xmin");
            DropColumn("public.onayadimkullanici", "xmin");
            DropColumn("public.nothedeflog", "xmin");
            DropColumn("public.notlar", "xmin");
            DropColumn("public.nothedef", "xmin");
            DropColumn("public.muhasebereferans", "xmin");
            DropColumn("public.mgbsablon", "xmin");
            DropColumn("public.mesaj", "xmin");
            DropColumn("public.masrafmerkezi", "xmin");
            DropColumn("public.mahsupsira", "xmin");
            DropColumn("public.mahsupkaynak", "xmin");
            DropColumn("public.mahsup", "xmin");
            DropColumn("public.konumgrupbaglanti", "xmin");
            DropColumn("public.konumgrup", "xmin");
            // kayiphrk loses xmin, islemiyapan and kayipzaman. The SirketKod index recreated at
            // the end lists only sirketid and kayipid, so it does not depend on any of these
            // columns.
            DropColumn("public.kayiphrk", "xmin");
            DropColumn("public.kayiphrk", "islemiyapan");
            DropColumn("public.kayiphrk", "kayipzaman");
            DropColumn("public.kayip", "xmin");
            // These are kayip's three reference columns, whose constraints and indexes were
            // removed above. Once esyaid is gone, no column shown here refers to esya, which lets
            // the esya table be dropped.
            DropColumn("public.kayip", "odaid");
            DropColumn("public.kayip", "departmanid");
            DropColumn("public.kayip", "esyaid");
            DropColumn("public.kapasite", "xmin");
            DropColumn("public.kanalgiris", "xmin");
            DropColumn("public.kanalesitleme", "xmin");
            DropColumn("public.kanalacente", "xmin");
            DropColumn("public.jobhistory", "xmin");
            DropColumn("public.schedule", "xmin");
            DropColumn("public.job", "xmin");
            DropColumn("public.islemlog", "xmin");
            DropColumn("public.iptalnedeni", "xmin");
            DropColumn("public.hakedis", "xmin");
            DropColumn("public.haftasonu", "xmin");
            DropColumn("public.guntanim", "xmin");
            DropColumn("public.gunlukrestorankapasitesi", "xmin");
            DropColumn("public.gunluklog", "xmin");
            DropColumn("public.toplantikisi", "xmin");
            DropColumn("public.salon", "xmin");
            DropColumn("public.toplanti", "xmin");
            DropColumn("public.gundem", "xmin");
            DropColumn("public.googleozelgun", "xmin");
            DropColumn("public.googledil", "xmin");
            DropColumn("public.genelblokaj", "xmin");
            DropColumn("public.fiyatfiltre", "xmin");
            DropColumn("public.fiskaynagi", "xmin");
            DropColumn("public.faturakaynak", "xmin");
            // efaturabirimkodlari loses only xmin. The table itself remains, although birim no
            // longer references it.
            DropColumn("public.efaturabirimkodlari", "xmin");
            DropColumn("public.edefterbelgetipi", "xmin");
            DropColumn("public.dysdokumantip", "xmin");
            DropColumn("public.crmrestoraninfo", "xmin");
            DropColumn("public.crmparam", "xmin");
            DropColumn("public.crmteshis", "xmin");
            DropColumn("public.crmsaglikteshis", "xmin");
            DropColumn("public.crmsemptom", "xmin");
            DropColumn("public.crmsagliksemptom", "xmin");
            DropColumn("public.crmsaglik", "xmin");
            DropColumn("public.crmkurum", "xmin");
            DropColumn("public.crmgenelinfo", "xmin");
            DropColumn("public.crmevent", "xmin");
            DropColumn("public.ciktitaslakkolon", "xmin");
            DropColumn("public.ciktitaslak", "xmin");
            DropColumn("public.cikishesap", "xmin");
            DropColumn("public.breakdownhrk", "xmin");
            DropColumn("public.blok", "xmin");
            DropColumn("public.bavelbilgitanim", "xmin");
            DropColumn("public.istipitum", "xmin");
            DropColumn("public.bolumyer", "xmin");
            DropColumn("public.bakimtipi", "xmin");
            DropColumn("public.bakimstokek", "xmin");
            DropColumn("public.bakimmakinaek", "xmin");
            DropColumn("public.bakimmakina", "xmin");
            DropColumn("public.bakimicerik", "xmin");
            DropColumn("public.bakimstok", "xmin");
            DropColumn("public.bakimenvanter", "xmin");
            DropColumn("public.asyareportpreviewgroupdetail", "xmin");
            DropColumn("public.asyareportpreviewgroup", "xmin");
            DropColumn("public.asyareportpreviewdetailrow", "xmin");
            DropColumn("public.asyareportcolumn", "xmin");
            DropColumn("public.arizanedeni", "xmin");
            DropColumn("public.arizagorevli", "xmin");
            DropColumn("public.breakdownacenta", "xmin");
            DropColumn("public.mailsablonu", "xmin");
            DropColumn("public.tel", "xmin");
            DropColumn("public.musteritel", "xmin");
            DropColumn("public.plaka", "xmin");
            DropColumn("public.musteriplaka", "xmin");
            DropColumn("public.musteripersonelek", "xmin");
            DropColumn("public.musteriozellik", "xmin");
            DropColumn("public.musterikurumsal", "xmin");
            DropColumn("public.email", "xmin");
            DropColumn("public.musteriemail", "xmin");
            DropColumn("public.musteriadres", "xmin");
            DropColumn("public.share", "xmin");
            DropColumn("public.gecelemefiyatpaket", "xmin");
            DropColumn("public.fiyatplan", "xmin");
            DropColumn("public.paketistisna", "xmin");
            DropColumn("public.depkodheskod", "xmin");
            DropColumn("public.hrktransfer", "xmin");
            DropColumn("public.folioroutedepkod", "xmin");
            DropColumn("public.extradepkod", "xmin");
            DropColumn("public.kur", "xmin");
            DropColumn("public.kasaavans", "xmin");
            DropColumn("public.tevkifatoran", "xmin");
            DropColumn("public.tevkifat", "xmin");
            DropColumn("public.iskonto", "xmin");
            DropColumn("public.faturasira", "xmin");
            DropColumn("public.faturaseri", "xmin");
            DropColumn("public.faturaiptal", "xmin");
            DropColumn("public.fatura", "xmin");
            DropColumn("public.dovizheskod", "xmin");
            DropColumn("public.upgradenedeni", "xmin");
            DropColumn("public.upgradehrk", "xmin");
            DropColumn("public.tumbilbordek", "xmin");
            DropColumn("public.tumbilbord", "xmin");
            DropColumn("public.rezweb", "xmin");
            DropColumn("public.rezpaketindirimtipi", "xmin");
            DropColumn("public.rezozellik", "xmin");
            DropColumn("public.rezodakilit", "xmin");
            DropColumn("public.rezentegrasyonbilgi", "xmin");
            DropColumn("public.rezdetaybilgi", "xmin");
            DropColumn("public.odauzatma", "xmin");
            DropColumn("public.teldata", "xmin");
            DropColumn("public.telkod", "xmin");
            DropColumn("public.teknik", "xmin");
            DropColumn("public.asyamodel", "xmin");
            DropColumn("public.ozellikgrupmodel", "xmin");
            DropColumn("public.ozellikgrup", "xmin");
            DropColumn("public.ozellik", "xmin");
            DropColumn("public.odaozellik", "xmin");
            DropColumn("public.upgradeodafiyat", "xmin");
            DropColumn("public.musterikonaklamaek", "xmin");
            DropColumn("public.uyruk", "xmin");
            DropColumn("public.siphrkteklif", "xmin");
            DropColumn("public.urunozelbarkod", "xmin");
            DropColumn("public.urunmuhasebehesap", "xmin");
            DropColumn("public.urunmarka", "xmin");
            DropColumn("public.urunbirim", "xmin");
            DropColumn("public.urunbarkod", "xmin");
            DropColumn("public.receteicerik", "xmin");
            DropColumn("public.posodenmezikram", "xmin");
            DropColumn("public.posodemetipi", "xmin");
            DropColumn("public.posvaryasyonlartanim", "xmin");
            DropColumn("public.possipdetayvaryasyonlar", "xmin");
            DropColumn("public.possipdetayindirimler", "xmin");
            DropColumn("public.possipdetayfiyhrk", "xmin");
            DropColumn("public.poscond", "xmin");
            DropColumn("public.poskdvtipi", "xmin");
            DropColumn("public.possatkodfiyat", "xmin");
            DropColumn("public.poscondtanim", "xmin");
            DropColumn("public.posaltkategoriler", "xmin");
            DropColumn("public.possatkod", "xmin");
            // possatkod.receteid is dropped after its xmin, and its link to recete and its index
            // were removed earlier.
            DropColumn("public.possatkod", "receteid");
            DropColumn("public.possipdetay", "xmin");
            DropColumn("public.posodemebazhareket", "xmin");
            DropColumn("public.posodemeler", "xmin");
            DropColumn("public.posiptalsebep", "xmin");
            DropColumn("public.posgarson", "xmin");
            DropColumn("public.posadisyonseri", "xmin");
            DropColumn("public.posadisyon", "xmin");
            DropColumn("public.possipana", "xmin");
            DropColumn("public.posmasa", "xmin");
            DropColumn("public.posfiyat", "xmin");
            DropColumn("public.posdep", "xmin");
            // birim now loses xmin and efaturabirimkodlariid, leaving the re-added efaturabirimid
            // in their place. For example, a birim row holding efaturabirimkodlariid 3 ends with
            // efaturabirimid null, because no step carries the 3 across.
            DropColumn("public.birim", "xmin");
            DropColumn("public.birim", "efaturabirimkodlariid");
            DropColumn("public.stokhrkdetay", "xmin");
            // stokhrkdetay.birimturu is dropped directly, since this method removes no constraint
            // or index on it first.
            DropColumn("public.stokhrkdetay", "birimturu");
            DropColumn("public.stokhrkanabaglanti", "xmin");
            DropColumn("public.fistip", "xmin");
            DropColumn("public.stokhrkana", "xmin");
            DropColumn("public.referans", "xmin");
            DropColumn("public.depdevir", "xmin");
            // depdevir.stokhrkanano is dropped after the depdevir SirketKod index was removed, and
            // the index recreated below does not list it.
            DropColumn("public.depdevir", "stokhrkanano");
            DropColumn("public.departmanana", "xmin");
            DropColumn("public.recetebaglanti", "xmin");
            DropColumn("public.recete", "xmin");
            DropColumn("public.urun", "xmin");
            DropColumn("public.grup", "xmin");
            DropColumn("public.altgrup", "xmin");
            DropColumn("public.envanter", "xmin");
            DropColumn("public.saturungrupurun", "xmin");
            DropColumn("public.satmail", "xmin");
            DropColumn("public.saturungrupmail", "xmin");
            DropColumn("public.satkurumsal", "xmin");
            DropColumn("public.saturungrupkurumsal", "xmin");
            DropColumn("public.saturungrup", "xmin");
            DropColumn("public.siphrkana", "xmin");
            DropColumn("public.onayadim", "xmin");
            DropColumn("public.siphrkdetay", "xmin");
            DropColumn("public.sipmik", "xmin");
            DropColumn("public.departman", "xmin");
            DropColumn("public.malzeme", "xmin");
            DropColumn("public.viphrk", "xmin");
            DropColumn("public.vip", "xmin");
            DropColumn("public.rezdetayek", "xmin");
            DropColumn("public.ulke", "xmin");
            DropColumn("public.sartfiyatkonum", "xmin");
            DropColumn("public.sart", "xmin");
            DropColumn("public.rateperiyotkonumhamfiyat", "xmin");
            DropColumn("public.periyot", "xmin");
            DropColumn("public.rateperiyot", "xmin");
            DropColumn("public.ratepaket", "xmin");
            DropColumn("public.yaskodsira", "xmin");
            DropColumn("public.yaskod", "xmin");
            DropColumn("public.rateacentapaket", "xmin");
            DropColumn("public.rateacenta", "xmin");
            DropColumn("public.breakdown", "xmin");
            DropColumn("public.pansiyon", "xmin");
            DropColumn("public.paketindirimtipi", "xmin");
            DropColumn("public.hesayr", "xmin");
            DropColumn("public.formulsira", "xmin");
            DropColumn("public.formul", "xmin");
            DropColumn("public.carpanhrk", "xmin");
            DropColumn("public.carpan", "xmin");
            DropColumn("public.rate", "xmin");
            DropColumn("public.merkezacenta", "xmin");
            DropColumn("public.merkezpazar", "xmin");
            DropColumn("public.odeme", "xmin");
            DropColumn("public.gecelemedetayek", "xmin");
            DropColumn("public.pazar", "xmin");
            DropColumn("public.stopsalepazar", "xmin");
            DropColumn("public.stopsaleacenta", "xmin");
            DropColumn("public.stopsale", "xmin");
            DropColumn("public.stopsaleodakonumu", "xmin");
            DropColumn("public.onbreferans", "xmin");
            DropColumn("public.odakonum", "xmin");
            DropColumn("public.maidsef", "xmin");
            DropColumn("public.maid", "xmin");
            DropColumn("public.kat", "xmin");
            DropColumn("public.odaservis", "xmin");
            DropColumn("public.odaok", "xmin");
            DropColumn("public.odatemiz", "xmin");
            DropColumn("public.hkkontrol", "xmin");
            DropColumn("public.rezervasyonmusteri", "xmin");
            DropColumn("public.rezervasyonmenutanim", "xmin");
            DropColumn("public.rezervasyonmenuler", "xmin");
            DropColumn("public.bolumsaat", "xmin");
            DropColumn("public.restoranbolummasatanim", "xmin");
            DropColumn("public.crmrezsilseb", "xmin");
            DropColumn("public.rezervasyon", "xmin");
            DropColumn("public.crmyorumkaynak", "xmin");
            DropColumn("public.crmsonuctip", "xmin");
            DropColumn("public.crmdurumtip", "xmin");
            DropColumn("public.crmdepartman", "xmin");
            DropColumn("public.crmbilonemturu", "xmin");
            DropColumn("public.crmbildirimtur", "xmin");
            DropColumn("public.crmyorumsira", "xmin");
            DropColumn("public.crmpersonel", "xmin");
            DropColumn("public.crmyorumana", "xmin");
            DropColumn("public.crmoda", "xmin");
            DropColumn("public.ankettemadepartmanlar", "xmin");
            DropColumn("public.ankettema", "xmin");
            DropColumn("public.dil", "xmin");
            DropColumn("public.cevapicerik", "xmin");
            DropColumn("public.cevap", "xmin");
            DropColumn("public.anketsoru", "xmin");
            DropColumn("public.anketsira", "xmin");
            DropColumn("public.anket", "xmin");
            DropColumn("public.oda", "xmin");
            DropColumn("public.odadegisim", "xmin");
            DropColumn("public.foliorouterez", "xmin");
            DropColumn("public.rez", "xmin");
            DropColumn("public.kdv", "xmin");
            DropColumn("public.breakmalzeme", "xmin");
            DropColumn("public.breakdowndagilim", "xmin");
            DropColumn("public.hrk", "xmin");
            DropColumn("public.dovboz", "xmin");
            DropColumn("public.banka", "xmin");
            DropColumn("public.doviz", "xmin");
            DropColumn("public.extrahrk", "xmin");
            DropColumn("public.folio", "xmin");
            DropColumn("public.folioroute", "xmin");
            DropColumn("public.folioroutedepkodgrup", "xmin");
            DropColumn("public.depkodgrup", "xmin");
            DropColumn("public.depkod", "xmin");
            DropColumn("public.paket", "xmin");
            DropColumn("public.konumhamfiyatpaket", "xmin");
            DropColumn("public.kategori", "xmin");
            DropColumn("public.konumhamfiyat", "xmin");
            DropColumn("public.fiyatkonum", "xmin");
            DropColumn("public.bilbordfiyatkonum", "xmin");
            DropColumn("public.bilbord", "xmin");
            DropColumn("public.geceleme", "xmin");
            DropColumn("public.gecelememusteri", "xmin");
            DropColumn("public.musteri", "xmin");
            DropColumn("public.kullaniciozelyetki", "xmin");
            DropColumn("public.yetkigrupkullanici", "xmin");
            DropColumn("public.raporyetkikullanici", "xmin");
            DropColumn("public.raporyetki", "xmin");
            DropColumn("public.raporyetkiyetkigrup", "xmin");
            DropColumn("public.menuyetkikullanici", "xmin");
            DropColumn("public.whitepage", "xmin");
            DropColumn("public.whitepagedizayn", "xmin");
            DropColumn("public.raporsqldizaynrenk", "xmin");
            DropColumn("public.raporsqldizaynkolon", "xmin");
            DropColumn("public.raporlayout", "xmin");
            DropColumn("public.raporsqldizayn", "xmin");
            DropColumn("public.raporsql", "xmin");
            DropColumn("public.rapormanuelveri", "xmin");
            DropColumn("public.raporfiltre", "xmin");
            DropColumn("public.asyareportbaselayout", "xmin");
            DropColumn("public.asyareportpreviewdesign", "xmin");
            DropColumn("public.rapor", "xmin");
            DropColumn("public.anamenu", "xmin");
            DropColumn("public.menuyetki", "xmin");
            DropColumn("public.menuyetkiyetkigrup", "xmin");
            DropColumn("public.simge", "xmin");
            DropColumn("public.kolon", "xmin");
            DropColumn("public.tablo", "xmin");
            DropColumn("public.islemyetkikullanici", "xmin");
            DropColumn("public.islemyetki", "xmin");
            DropColumn("public.islemyetkiyetkigrup", "xmin");
            DropColumn("public.yetkigrup", "xmin");
            DropColumn("public.alanyetkiyetkigrup", "xmin");
            DropColumn("public.alanyetki", "xmin");
            DropColumn("public.alanyetkikullanici", "xmin");
            DropColumn("public.kullanici", "xmin");
            DropColumn("public.sirketkullanici", "xmin");
            DropColumn("public.sirketgrup", "xmin");
            DropColumn("public.sirketgrupsirket", "xmin");
            DropColumn("public.sirket", "xmin");
            DropColumn("public.dayevent", "xmin");
            DropColumn("public.dayeventgrup", "xmin");
            DropColumn("public.dayeventgrupadresulke", "xmin");
            DropColumn("public.adresulke", "xmin");
            DropColumn("public.adresilce", "xmin");
            DropColumn("public.adresil", "xmin");
            DropColumn("public.adres", "xmin");
            DropColumn("public.kurumsal", "xmin");
            DropColumn("public.kurumsalhesap", "xmin");
            DropColumn("public.hesap", "xmin");
            DropColumn("public.heskod", "xmin");
            DropColumn("public.acenteheskod", "xmin");
            DropColumn("public.acentebavelek", "xmin");
            DropColumn("public.acenta", "xmin");
            // Tables are dropped only after every constraint pointing at them is gone.
            // sayimhrkdetay and sayimhrkanabaglanti go before sayimhrkana because both held
            // foreign keys to it. esya goes last, once kayip no longer has esyaid. Rows in these
            // four tables are lost, since Down keeps no copy of them.
            DropTable("public.sayimhrkdetay");
            DropTable("public.sayimhrkanabaglanti");
            DropTable("public.sayimhrkana");
            DropTable("public.esya");
            // Recreates the unique SirketKod index on kayiphrk over sirketid and kayipid. Because
            // it is unique, two rows with sirketid 1 and kayipid 5 cannot both exist. If the table
            // already holds such a duplicate pair, creating the index fails and the migration
            // stops here.
            CreateIndex("public.kayiphrk", new[] { "sirketid", "kayipid" }, unique: true, name: "SirketKod");
            // Recreates depdevir's unique SirketKod index over sirketid, referansid,
            // departmananaid, devirtarih and islemtarihi, in that order. A row is rejected only
            // when all five values match another row. For example, two rows with sirketid 1,
            // referansid 2, departmananaid 3 and the same devirtarih both fit if their islemtarihi
            // values differ. Existing rows that collide on all five make the creation fail.
            CreateIndex("public.depdevir", new[] { "sirketid", "referansid", "departmananaid", "devirtarih", "islemtarihi" }, unique: true, name: "SirketKod");
        }
    }
}
