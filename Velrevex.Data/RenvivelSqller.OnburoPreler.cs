/*
 * Builds a new string-keyed dictionary of RenvivelPredicate list definitions. Each definition
 * pairs a row filter on a model type with a function that produces the view rows and with the
 * column names to show. Before and between the definitions, the method reloads tables through
 * Data.ReadRam and VelrevexDbManager.Instance.GetTableList into variables such as vargece, which
 * the gruplistesi lambda reads when it runs. The filters refer to OnburoParams.OnburoTarihi and
 * OnburoParams.Sid inside lambdas. That means the working date and company in effect when a filter
 * is evaluated decide which rows match, not the values at build time.
 */
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using Velrevex.Data.Model.Onburo;
using System;
using System.Collections.Generic;
using System.Linq;
using Velrevex.Data.Context;
using Velrevex.Data.Model;
using System.Data.SqlClient;
using System.Linq.Expressions;
using Velrevex.Extensions;
using System.Collections.Concurrent;


namespace Velrevex.Data
{
    using Data = Velrevex.Interface.Data;

    public static partial class RenvivelSqller
    {

        /// <summary>
        /// Each call allocates a new dictionary and repeats every table load below, so a caller
        /// holding an earlier result keeps its own instance. Entries are added in source order.
        /// </summary>
        public static Dictionary<string, IRenvivelPredicate> CreateprelerOnburo()
        {
            // Refreshes varOdaKonum with the OdaKonum rows whose Silinmis flag is false. The next
            // lines do the same for Kat, Maid, Pansiyon, Acenta and the other types, so these
            // variables reflect the in-memory store as of this call.
            varOdaKonum = Data.ReadRam<OdaKonum>(s => s.Silinmis == false);
            varKat = Data.ReadRam<Kat>(s => s.Silinmis == false);
            varMaid = Data.ReadRam<Maid>(s => s.Silinmis == false);
            // vargeceRam, vargecemusteriRam, varrezRam and varrezdetayekRam are declared with var,
            // so they are locals that end with this method, unlike the names assigned without a
            // declaration around them. This filtered Geceleme read is separate from the vargece
            // load through GetTableList further down.
            var vargeceRam = Data.ReadRam<Geceleme>(s => s.Silinmis == false);
            varPansiyon = Data.ReadRam<Pansiyon>(s => s.Silinmis == false);
            varAcenta = Data.ReadRam<Acenta>(s => s.Silinmis == false);
            varOdaOk = Data.ReadRam<OdaOK>(s => s.Silinmis == false);
            varOdaTemiz = Data.ReadRam<OdaTemiz>(s => s.Silinmis == false);
            varOdaServis = Data.ReadRam<OdaServis>(s => s.Silinmis == false);
            var vargecemusteriRam = Data.ReadRam<GecelemeMusteri>(s => s.Silinmis == false);
            varMusteri = Data.ReadRam<Musteri>(s => s.Silinmis == false);
            var varrezRam = Data.ReadRam<Rez>(s => s.Silinmis == false);
            var varrezdetayekRam = Data.ReadRam<RezDetayEk>(s => s.Silinmis == false);

            // The default string comparer is ordinal and case-sensitive, so keys that differ only
            // in case, such as PreCinRez and precinrez, are separate entries. Add throws
            // ArgumentException on an exact duplicate key, and that would abort the whole build,
            // so each new key must be unique.
            Dictionary<string, IRenvivelPredicate> lstpredictables = new Dictionary<string, IRenvivelPredicate>();
          
          
            // The filter only requires Id > 0, so rows with Silinmis set still pass, and
            // Pansiyon.Silinmis is listed as a column so the flag can be seen. Breakdown.Adi is
            // listed under a different prefix from the Pansiyon columns.
            lstpredictables.Add("Pansiyon", new RenvivelPredicate<Pansiyon, PansiyonViewPredicate>(s => s.Id > 0, Onbpansiyonview, RamKolInfo.CreKolInfoList(new string[] { "Pansiyon.Id","Pansiyon.Kodu", "Pansiyon.Adi","Pansiyon.Pasif", "Breakdown.Adi", "Pansiyon.Silinmis"}), DisabledTotalRow: false));
            // Unlike Pansiyon, this filter drops rows with Silinmis set, and no Silinmis column is
            // listed. DisabledTotalRow is not passed here or in the Pazar and Ulke entries, so
            // those three take the constructor's default for it.
            lstpredictables.Add("Kullanici", new RenvivelPredicate<Kullanici, KullaniciViewPredicate>(s => s.Id > 0 && s.Silinmis == false, KullaniciView, RamKolInfo.CreKolInfoList(new string[] { "Kullanici.Id","Kullanici.Kodu","Musteri.Id","Musteri.Adsoyad","Musteri.DogumTarihi","Kullanici.Gruplar", "Kullanici.Pasif"})));
            lstpredictables.Add("Pazar", new RenvivelPredicate<Pazar, PazarViewPredicate>(s => s.Id > 0, PazarView, RamKolInfo.CreKolInfoList(new string[] { "Pazar.Id", "Pazar.Kodu", "Pazar.Adi", "Pazar.Pasif", "Pazar.Silinmis" })));
            // Compares Silinmis with != true rather than == false; for a plain bool the two match
            // the same rows. The first column name, Tipi, carries no table prefix, unlike the rest
            // of the list.
            lstpredictables.Add("KolBandiSeri", new RenvivelPredicate<KolBandiSeri, KolBandiSeriViewPredicate>(s => s.Id > 0 && s.Silinmis != true, KolBandiSeriView, RamKolInfo.CreKolInfoList(new string[] { "Tipi", "KolBandiSeri.Id", "KolBandiSeri.BaslangicNo", "KolBandiSeri.BitisNo", "KolBandiSeri.Pasif", "KolBandiSeri.Silinmis" }), DisabledTotalRow: false));
            lstpredictables.Add("Ulke", new RenvivelPredicate<Ulke, UlkeViewPredicate>(s => s.Id > 0, UlkeListele, RamKolInfo.CreKolInfoList(new string[] { "Ulke.Id", "Ulke.Kodu", "Ulke.Adi","Acenta.Id","Acenta.Adi","Ulke.IsoKodu","Ulke.Pasif","Ulke.Silinmis" })));
            lstpredictables.Add("RaporKVKK", new RenvivelPredicate<RaporKVKK, RaporKVKKViewPredicate>(s => s.Id > 0 && s.Silinmis == false, RaporKVKKView, RamKolInfo.CreKolInfoList(new string[] { "RaporKVKK.Id", "RaporKVKK.RaporAdi", "RaporKVKK.KolonAdi", "RaporKVKK.Digit", "RaporKVKK.Uzunluk", "RaporKVKK.Goster" }), DisabledTotalRow: false));
            lstpredictables.Add("LoyalityCard", new RenvivelPredicate<LoyalityCard, LoyalityCardViewPredicate>(s => s.Id > 0 && s.Silinmis == false, LoyalityCardView, RamKolInfo.CreKolInfoList(new string[] { "LoyalityCard.Id", "LoyalityCard.ExternalId", "LoyalityCard.Adi" }), DisabledTotalRow: false));
            // Kategori rows are filtered only by Id > 0, so deleted categories appear, with
            // Kategori.Silinmis among the columns to tell them apart.
            lstpredictables.Add("Kategori", new RenvivelPredicate<Kategori, KategoriViewPredicate>(s => s.Id > 0, KategoriView, RamKolInfo.CreKolInfoList(new string[] { "Kategori.Id", "Kategori.Pax", "Kategori.Child", "Kategori.Silinmis" }), DisabledTotalRow: false));
            lstpredictables.Add("Depkod", new RenvivelPredicate<Depkod, DepKodViewPredicate>(s => s.Id > 0, DepKodView, RamKolInfo.CreKolInfoList(new string[] { "Depkod.Id", "Depkod.Kodu", "Depkod.Adi", "Depkod.BA", "DepkodGrup.Adi", "Depkod.DepartmanTipi", "Kdv.Adi", "Depkod.Pasif", "Depkod.Silinmis" }), DisabledTotalRow: false));
            lstpredictables.Add("Uyruk", new RenvivelPredicate<Uyruk, UyrukViewPredicate>(s => s.Id > 0, UyrukView, RamKolInfo.CreKolInfoList(new string[] { "Uyruk.Id", "Uyruk.Kodu", "Uyruk.Adi", "Ulke.Adi", "Uyruk.IsoKodu", "Uyruk.Pasif", "Uyruk.Silinmis" }), DisabledTotalRow: false));
            lstpredictables.Add("OdaKonum", new RenvivelPredicate<OdaKonum, OdaKonumViewPredicate>(s => s.Id > 0, OdaKonumView, RamKolInfo.CreKolInfoList(new string[] { "OdaKonum.Id", "OdaKonum.Kodu", "OdaKonum.Adi", "OdaKonum.Max_Pax", "OdaKonum.Max_Pax_Chi", "OdaKonum.Max_Pax_Chi_Beb", "OdaKonum.Max_Chi", "OdaKonum.Max_Beb", "OdaKonum.Max_Kapasite", "Referans.Adi", "OdaKonum.Web_Satis_Var", "OdaKonum.Pasif", "OdaKonum.Silinmis" }), DisabledTotalRow: false));
            // The last column name, R, has no table prefix. The same bare name appears in the
            // PreBlokajRez and PreOdaHouseKeepingYeni lists.
            lstpredictables.Add("Oda", new RenvivelPredicate<Oda, OdaViewPredicate>(s => s.Id > 0, OdaView, RamKolInfo.CreKolInfoList(new string[] { "Oda.Id", "Oda.Kodu", "Oda.SeciliOzellik", "Oda.Adi", "Oda.Hayali", "Oda.Kapasite", "OdaKonum.Adi", "Kat.Adi", "Maid.Adi", "OdaTemiz.Adi", "OnbReferans.Adi", "Oda.Pasif", "Oda.Silinmis", "R" }), DisabledTotalRow: false));
            lstpredictables.Add("Odeme", new RenvivelPredicate<Odeme, OdemeViewPredicate>(s => s.Id > 0, OdemeView, RamKolInfo.CreKolInfoList(new string[] { "Odeme.Id", "Odeme.Kodu", "Odeme.Adi", "Odeme.OdemeTip", "Odeme.ExtraOdemeTip", "Odeme.OdaPostingKapali", "Odeme.ExtraPostingKapali", "Odeme.Pasif", "Odeme.Silinmis" }), DisabledTotalRow: false));
            lstpredictables.Add("Kat", new RenvivelPredicate<Kat, KatViewPredicate>(s => s.Id > 0, KatView, RamKolInfo.CreKolInfoList(new string[] { "Kat.Id", "Kat.Kodu", "Kat.Adi", "Kat.Pasif", "Kat.Silinmis" }), DisabledTotalRow: false));
            lstpredictables.Add("Maid", new RenvivelPredicate<Maid, MaidViewPredicate>(s => s.Id > 0, MaidView, RamKolInfo.CreKolInfoList(new string[] { "Maid.Id", "Maid.Kodu", "Maid.Adi", "MaidSef.Adi", "Maid.Pasif", "Maid.Silinmis" }), DisabledTotalRow: false));
            lstpredictables.Add("Telkod", new RenvivelPredicate<Telkod, TelkodViewPredicate>(s => s.Id > 0, TelkodListele, RamKolInfo.CreKolInfoList(new string[] { "Telkod.Id", "Telkod.Kodu", "Telkod.Adi", "Telkod.DahiliTelTipi", "Oda.Kodu", "Telkod.indirim", "Telkod.Silinmis" }), DisabledTotalRow: false));
            lstpredictables.Add("OdaTemiz", new RenvivelPredicate<OdaTemiz, OdaTemizViewPredicate>(s => s.Id > 0, OdaTemizListele, RamKolInfo.CreKolInfoList(new string[] { "OdaTemiz.Id", "OdaTemiz.Kodu", "OdaTemiz.Adi", "OdaTemiz.Temiz", "OdaTemiz.Silinmis" }), DisabledTotalRow: false));
            // The producer is a lambda that discards its first argument, liste, and passes only
            // cont to BagliAcentaGetirRAM. Every entry from here through ExtraDepkod uses the same
            // shape. Cikmayacak carries one CikmayacakListe pairing the Formul model type with the
            // ISil interface type, for RenvivelPredicate to apply.
            lstpredictables.Add("Acenta", new RenvivelPredicate<Acenta, AcentaViewPredicate>(s => s.Id > 0, (liste, cont) => BagliAcentaGetirRAM(cont), RamKolInfo.CreKolInfoList(new string[] { "Acenta.Id", "Acenta.Kodu", "Acenta.Adi", "Acenta.ToplamdanYuvarlama", "Formul.Id", "Formul.Kodu", "Formul.Adi", "Acenta.VoucherAdet", "Acenta.OnlineAcenta", "Acenta.KonaklamaVergiTip", "AcenteBavelEk.ClientNo", "AcenteBavelEk.Company", "AcenteBavelEk.TaxNo", "AcenteBavelEk.Adress", "AcenteBavelEk.City","AcenteBavelEk.Zip","AcenteBavelEk.Province","AcenteBavelEk.Country","AcenteBavelEk.Email", "AcenteBavelEk.Kbekle", "AcenteBavelEk.Kppekle", "AcenteBavelEk.Pp3ekle", "MerkezAcenta.Adi","Acenta.AvansOrani", "Acenta.OdemeHatirlatma", "Acenta.SchauinslandKodu","Acenta.Silinmis","Acenta.Pasif" }), DisabledTotalRow: false, Cikmayacak: new List<CikmayacakListe>() { new CikmayacakListe() { CikmayacakModel = typeof(Formul), CikmayacakInterface = typeof(ISil) } }));
            lstpredictables.Add("Doviz", new RenvivelPredicate<Doviz, DovizViewPredicate>(s => s.Id > 0, (liste, cont) => BagliDovizGetirRAM(cont), RamKolInfo.CreKolInfoList(new string[] { "Doviz.Id", "Doviz.Kodu", "Doviz.Adi", "Doviz.MbKodu", "Doviz.KurTipi", "Banka.Adi", "Doviz.Pasif", "Doviz.Silinmis" }), DisabledTotalRow: false));
            lstpredictables.Add("YetkiGrup", new RenvivelPredicate<YetkiGrup, YetkiGrupViewPredicate>(s => s.Id > 0, (liste, cont) => BagliYetkiGrupGetirRAM(cont), RamKolInfo.CreKolInfoList(new string[] { "YetkiGrup.Id", "YetkiGrup.Adi", "Doviz.Silinmis" }), DisabledTotalRow: false));
            lstpredictables.Add("BavelBilgiTanim", new RenvivelPredicate<BavelBilgiTanim, BavelBilgiViewPredicate>(s => s.Id > 0, (liste, cont) => BagliBavelBilgiGetirRAM(cont), RamKolInfo.CreKolInfoList(new string[] { "BavelBilgiTanim.Id", "BavelBilgiTanim.Adi", "BavelBilgiTanim.Kodu", "OnbReferans.Adi", "BavelBilgiTanim.SupplierKodu", "BavelBilgiTanim.Company", "BavelBilgiTanim.TaxNumber", "BavelBilgiTanim.Address", "BavelBilgiTanim.City", "BavelBilgiTanim.Zip", "BavelBilgiTanim.Province", "BavelBilgiTanim.Country", "BavelBilgiTanim.UnitName", "BavelBilgiTanim.UnitAdress", "BavelBilgiTanim.Email", "BavelBilgiTanim.Destination", "BavelBilgiTanim.Pp3DovizEkle", "BavelBilgiTanim.HotelCode", "BavelBilgiTanim.HotelName", "BavelBilgiTanim.BavelSirBos", "BavelBilgiTanim.UnitNo", "BavelBilgiTanim.CiktiFormati", "BavelBilgiTanim.Pasif", "BavelBilgiTanim.Silinmis" }), DisabledTotalRow: false));
            lstpredictables.Add("SirketBilgi", new RenvivelPredicate<SirketBilgi, SirketBilgiViewPredicate>(s => s.Id > 0, (liste, cont) => BagliSirketBilgiGetirRAM(cont), RamKolInfo.CreKolInfoList(new string[] { "SirketBilgi.Id", "OnbReferans.Adi", "SirketBilgi.Adi", "SirketBilgi.Kodu", "SirketBilgi.TesisAdi", "SirketBilgi.TesisUnvani", "SirketBilgi.TesisAdresi", "SirketBilgi.TesisVergiDairesi", "SirketBilgi.TesisVergiNo", "SirketBilgi.TesisVergiNumarasi", "SirketBilgi.MernisNo", "SirketBilgi.Destination", "SirketBilgi.PegasHotelCode", "SirketBilgi.Pasif", "SirketBilgi.Silinmis" }), DisabledTotalRow: false));
            lstpredictables.Add("Departman", new RenvivelPredicate<Departman, DepartmanViewPredicate>(s => s.Id > 0, (liste, cont) => BagliDepartmanGetirRAM(cont), RamKolInfo.CreKolInfoList(new string[] { "Departman.Id", "Departman.Kodu", "Departman.Adi" }), DisabledTotalRow: false));
            lstpredictables.Add("UpgradeNedeni", new RenvivelPredicate<UpgradeNedeni, UpgradeNedeniPredicate>(s => s.Id > 0, (liste, cont) => BagliUpgradeNedeniGetirRAM(cont), RamKolInfo.CreKolInfoList(new string[] { "UpgradeNedeni.Id", "UpgradeNedeni.Kodu", "UpgradeNedeni.Adi", "UpgradeNedeni.Pasif" }), DisabledTotalRow: false));
            lstpredictables.Add("UpgradeOdaFiyat", new RenvivelPredicate<UpgradeOdaFiyat, UpgradeOdaFiyatPredicate>(s => s.Id > 0, (liste, cont) => BagliUpgradeOdaFiyatGetirRAM(cont), RamKolInfo.CreKolInfoList(new string[] { "UpgradeOdaFiyat.Id", "UpgradeOdaFiyat.BasTar", "UpgradeOdaFiyat.BitTar", "UpgradeOdaFiyat.SS", "UpgradeOdaFiyat.Cind", "UpgradeOdaFiyat.Cind3", "EskiOdaKonum.Adi", "YeniOdaKonum.Adi", "UpgradeOdaFiyat.UpgredeTipi", "UpgradeOdaFiyat.UpgrCarpan", "UpgradeOdaFiyat.Tutar", "Doviz.Adi", "Depkod.Adi" }), DisabledTotalRow: false));       
            lstpredictables.Add("Santral", new RenvivelPredicate<Santral, SantralViewPredicate>(s => s.Id > 0, (liste, cont) => BagliSantralGetirRAM(cont), RamKolInfo.CreKolInfoList(new string[] { "Santral.Id", "Santral.Kodu", "Santral.Adi", "Santral.Baglanti", "Santral.Marka", "Santral.IpAdress", "Santral.IpPort", "Santral.ComPort", "Santral.ComBaudrate", "Santral.ComParity", "Santral.ComFlowControl", "Santral.ComDataBit", "Santral.ComStopBit", "Santral.OdaBas", "Santral.OdaBit", "Santral.KontorBas", "Santral.KontorBit", "Santral.TelBas", "Santral.TelBit", "Santral.ZamanBas", "Santral.ZamanBit", "Santral.SureBas", "Santral.SureBit", "Santral.Pasif", "Santral.Silinmis" }), DisabledTotalRow: false));
            lstpredictables.Add("Servisler", new RenvivelPredicate<Servisler, ServisViewPredicate>(s => s.Id > 0, (liste, cont) => BagliServisGetirRAM(cont), RamKolInfo.CreKolInfoList(new string[] { "Servisler.Id", "Servisler.Kodu", "Servisler.Adi", "Servisler.RaporId", "Servisler.Kategori", "Rapor.Adi", "Servisler.DosyaTuru", "Servisler.DosyaAyrac", "Servisler.Dakika", "Servisler.Baslangic", "Servisler.Bitis", "Servisler.Silinmis" }), DisabledTotalRow: false)); 
            lstpredictables.Add("Carpan", new RenvivelPredicate<Carpan, CarpanViewPredicate>(s => s.Id > 0, (liste, cont) => BagliCarpanGetirRAM(cont), RamKolInfo.CreKolInfoList(new string[] { "Carpan.Id", "Carpan.Kodu", "Carpan.Adi" }), DisabledTotalRow: false));
            lstpredictables.Add("YasKod", new RenvivelPredicate<YasKod, YasKodViewPredicate>(s => s.Id > 0, (liste, cont) => BagliYasKodGetirRAM(cont), RamKolInfo.CreKolInfoList(new string[] { "YasKod.Id", "YasKod.Kodu", "YasKod.Adi", "FiyatKonum.Adi", "YasKod.Silinmis" }), DisabledTotalRow: false));
            lstpredictables.Add("ExtraDepkod", new RenvivelPredicate<ExtraDepkod, ExtraDepKodPre>(s => s.Id > 0, (liste, cont) => BagliExtraDepkodGetirRAM(cont), RamKolInfo.CreKolInfoList(new string[] { "ExtraDepkod.Id", "ExtraDepkod.Adi", "ExtraDepkod.Kodu", "ExtraDepkod.DepozitUcretDurumu" }), DisabledTotalRow: false));
            lstpredictables.Add("Ozellik", new RenvivelPredicate<Ozellik, OzellikViewPredicate>(s => s.Id > 0, OzellikListele, RamKolInfo.CreKolInfoList(new string[] { "Ozellik.Id", "Ozellik.Kodu", "Ozellik.Adi", "OzellikGrup.Adi", "Ozellik.Silinmis" }), DisabledTotalRow: false));
            // Passes the method group Tanimlar directly. It must therefore fit the same
            // two-argument producer delegate that the lambdas above take as (liste, cont).
            lstpredictables.Add("Banka", new RenvivelPredicate<Banka, BankaViewPredicate>(s => s.Id > 0, Tanimlar, RamKolInfo.CreKolInfoList(new string[] { "Banka.Id", "Banka.Kodu", "Banka.Adi", "Banka.Pasif", "Banka.Oran" }), DisabledTotalRow: false));
            //PREDICATELER
            lstpredictables.Add("PreDoluluk", new RenvivelPredicate<Geceleme, DolulukPredicate>(s => s.Gun >= OnburoParams.OnburoTarihi && s.Silinmis == false, Doluluk,  RamKolInfo.CreKolInfoList(new string[] { "Doluluk.Tarih", "Doluluk.OtelDoluOda", "Doluluk.OtelHazirOda", "Doluluk.OtelDoluluk" }), DisabledTotalRow: true));
            // The four occupancy entries share the Geceleme model and the same four Doluluk
            // columns. They differ in producer (Doluluk, DolulukTekGun, DolulukGun, DolulukGun2)
            // and, here only, in the DolulukPredicateTekGun view type and the filter Gun ==
            // OnburoTarihi instead of Gun >= OnburoTarihi. Example: with working day 10, this
            // entry keeps only day 10's nights, while PreDoluluk keeps day 10, day 11 and later.
            // All four set DisabledTotalRow to true.
            lstpredictables.Add("PreKonumGunlukDoluluk", new RenvivelPredicate<Geceleme, DolulukPredicateTekGun>(s => s.Gun == OnburoParams.OnburoTarihi && s.Silinmis == false, DolulukTekGun, RamKolInfo.CreKolInfoList(new string[] { "Doluluk.Tarih", "Doluluk.OtelDoluOda", "Doluluk.OtelHazirOda", "Doluluk.OtelDoluluk" }), DisabledTotalRow: true));
            // PreKonumDoluluk and PreAcentaDoluluk have the same filter, view type and columns as
            // PreDoluluk, so only their producer functions separate them.
            lstpredictables.Add("PreKonumDoluluk", new RenvivelPredicate<Geceleme, DolulukPredicate>(s => s.Gun >= OnburoParams.OnburoTarihi && s.Silinmis == false, DolulukGun, RamKolInfo.CreKolInfoList(new string[] { "Doluluk.Tarih", "Doluluk.OtelDoluOda", "Doluluk.OtelHazirOda", "Doluluk.OtelDoluluk" }), DisabledTotalRow: true));
            lstpredictables.Add("PreAcentaDoluluk", new RenvivelPredicate<Geceleme, DolulukPredicate>(s => s.Gun >= OnburoParams.OnburoTarihi && s.Silinmis == false, DolulukGun2, RamKolInfo.CreKolInfoList(new string[] { "Doluluk.Tarih", "Doluluk.OtelDoluOda", "Doluluk.OtelHazirOda", "Doluluk.OtelDoluluk" }), DisabledTotalRow: true));
            // Loads tables through VelrevexDbManager.Instance.GetTableList with false, in contrast
            // to the filtered ReadRam reads at the top. vargece is captured by the gruplistesi
            // lambda, and a captured variable is read when the lambda runs, not copied at this
            // point.
            vargece = VelrevexDbManager.Instance.GetTableList<Geceleme>(false);
            vargecedetay = VelrevexDbManager.Instance.GetTableList<GecelemeDetayEk>(false);
            vargecemusteri = VelrevexDbManager.Instance.GetTableList<GecelemeMusteri>(false);
            varrezdetayek = VelrevexDbManager.Instance.GetTableList<RezDetayEk>(false);
            varrez = VelrevexDbManager.Instance.GetTableList<Rez>(false);
            varfolio = VelrevexDbManager.Instance.GetTableList<Folio>(false);
            varOda = VelrevexDbManager.Instance.GetTableList<Oda>(false);
            varHrk = VelrevexDbManager.Instance.GetTableList<Hrk>(false);
            // varDepkod and varDoviz2 are locals that end with this method. The other names on
            // these lines are assigned without a declaration here.
            var varDepkod = VelrevexDbManager.Instance.GetTableList<Depkod>(false);
            varDoviz = VelrevexDbManager.Instance.GetTableList<Doviz>(false); ;
            var varDoviz2 = VelrevexDbManager.Instance.GetTableList<Doviz>(false); ;
            varExktraDepkod = VelrevexDbManager.Instance.GetTableList<ExtraDepkod>(false);
            // Matches non-group room reservations whose Status is Blokaj and whose check-in date
            // equals OnburoTarihi. This entry and PreCinRez pass two kolonsiralama entries,
            // Rez.Voucher first and Oda.Kodu second. Apart from the Status tested, they differ
            // only in the TumMisafirler column, which appears here and not in PreCinRez.
            lstpredictables.Add("PreGelrez", new RenvivelPredicate<Rez, RezViewPredicate>(s => s.CinTarih == OnburoParams.OnburoTarihi && s.Tipi != TipRezTipi.Grup && s.Silinmis == false && s.Status == TipRezStatus.Blokaj && s.Turu == RezTuru.Oda, GetRezListesi, RamKolInfo.CreKolInfoList(new string[] { "Oda.Id", "Rez.No", "Geceleme.OdaSayisi", "Oda.Kodu", "OdaTemiz.Temiz", "Musteri.Ad", "Musteri.Soyadi", "TumMisafirler", "Rez.Id", "Acenta.Adi", "RezDetayEk.CinSaat", "Rez.CinTarih", "Rez.CoutTarih", "Rez.Voucher", "Geceleme.Id", "Geceleme.Pax", "Geceleme.Chi", "Geceleme.Fre", "Geceleme.Beb", "OdaKonum.Adi", "FiyatKonum.Adi", "Pansiyon.Adi", "RezDetayEk.Aciklama", "Rez.SatisTarih", "RezDetayEk.IslenmeTarih", "RezDetayEk.OpsiyonTarih", "Ulke.Adi", "Musteri.Kalis" ,"Vip.Adi", "Odeme.Adi", "Pazar.Adi", "RezDetayEk.OdemeDurumu" }), DisabledTotalRow: false, kolsiralama: new List<kolonsiralama>() {new kolonsiralama("Rez.Voucher"),new kolonsiralama("Oda.Kodu") }));
            // Same filter shape as PreGelrez but with Status CheckIn. precinrez further down tests
            // the same five conditions in another order, so both keys select the same reservations
            // and differ only in columns and in the sort entries given here.
            lstpredictables.Add("PreCinRez", new RenvivelPredicate<Rez, RezViewPredicate>(s => s.CinTarih == OnburoParams.OnburoTarihi && s.Tipi != TipRezTipi.Grup && s.Silinmis == false && s.Status == TipRezStatus.CheckIn && s.Turu == RezTuru.Oda, GetRezListesi, RamKolInfo.CreKolInfoList(new string[] { "Oda.Id", "Rez.No", "Geceleme.OdaSayisi", "Oda.Kodu", "OdaTemiz.Temiz", "Musteri.Ad", "Musteri.Soyadi", "Rez.Id", "Acenta.Adi", "RezDetayEk.CinSaat", "Rez.CinTarih", "Rez.CoutTarih", "Rez.Voucher", "Geceleme.Id", "Geceleme.Pax", "Geceleme.Chi", "Geceleme.Fre", "Geceleme.Beb", "OdaKonum.Adi", "FiyatKonum.Adi", "Pansiyon.Adi", "RezDetayEk.Aciklama", "Rez.SatisTarih", "RezDetayEk.IslenmeTarih", "RezDetayEk.OpsiyonTarih", "Ulke.Adi", "Musteri.Kalis", "Vip.Adi", "Odeme.Adi", "Pazar.Adi", "RezDetayEk.OdemeDurumu" }), DisabledTotalRow: false, kolsiralama: new List<kolonsiralama>() { new kolonsiralama("Rez.Voucher"), new kolonsiralama("Oda.Kodu") }));
            // Selects every non-deleted, non-group reservation with Status Onaylanmis, regardless
            // of date or Turu. It builds rows with GenerateRezView rather than GetRezListesi and
            // includes Folio.Id and Folio.No among its columns.
            lstpredictables.Add("iceridekifoliorez", new RenvivelPredicate<Rez, RezViewPredicate>(s => s.Silinmis == false && s.Status == TipRezStatus.Onaylanmis && s.Tipi != TipRezTipi.Grup, GenerateRezView, RamKolInfo.CreKolInfoList(new string[] { "Rez.Id", "Rez.No", "Rez.CinTarih", "Rez.CoutTarih", "Rez.SatisTarih", "Acenta.Adi", "Geceleme.Id", "Geceleme.Pax", "Geceleme.Chi", "Geceleme.Fre", "Geceleme.Beb", "Oda.Id", "Oda.Kodu", "OdaKonum.Adi", "FiyatKonum.Adi", "Rez.Voucher", "Pansiyon.Adi", "RezDetayEk.Aciklama", "RezDetayEk.IslenmeTarih", "RezDetayEk.OpsiyonTarih", "Ulke.Adi", "Vip.Adi", "Odeme.Adi", "Pazar.Adi", "Musteri.Ad", "Musteri.Soyadi", "Folio.Id", "Folio.No","RezDetayEk.OdemeDurumu" }), DisabledTotalRow: false));//İÇERİDEKİ FOLİO LİSTESİ
            // This needs an OnbParam row with Parametre equal to OnbParamTip.CALISMA_TARIHI. If no such row
            // exists, FirstOrDefault returns null and reading Deger throws NullReferenceException.
            // A Deger that Convert.ToDateTime cannot parse throws FormatException. Either way, no
            // definitions are returned.
            onbDate = Convert.ToDateTime(Data.ReadRam<OnbParam>(s => s.Parametre == OnbParamTip.CALISMA_TARIHI).FirstOrDefault().Deger);
            // Same status and group tests as iceridekifoliorez, narrowed to Turu == RezTuru.Oda
            // and produced by GetRezListesi. No date is tested, so every confirmed room
            // reservation matches whatever its check-in or check-out day. It lists
            // RezDetayEk.CoutSaat, which the arrival lists above lack.
            lstpredictables.Add("iceridekirez", new RenvivelPredicate<Rez, RezViewPredicate>(s => s.Silinmis == false && s.Status == TipRezStatus.Onaylanmis &&  s.Turu == RezTuru.Oda && s.Tipi != TipRezTipi.Grup, GetRezListesi, RamKolInfo.CreKolInfoList(new string[] { "Oda.Id", "Rez.No", "Oda.Kodu", "OdaTemiz.Temiz", "Musteri.Ad", "Musteri.Soyadi", "TumMisafirler", "Rez.Id", "Acenta.Adi", "RezDetayEk.CinSaat", "Rez.CinTarih", "Rez.CoutTarih", "RezDetayEk.CoutSaat", "Rez.Voucher", "Geceleme.Id", "Geceleme.Pax", "Geceleme.Chi", "Geceleme.Fre", "Geceleme.Beb", "OdaKonum.Adi", "FiyatKonum.Adi", "Pansiyon.Adi", "RezDetayEk.Aciklama", "Rez.SatisTarih", "RezDetayEk.IslenmeTarih", "RezDetayEk.OpsiyonTarih", "Ulke.Adi", "Musteri.Kalis", "Vip.Adi", "Odeme.Adi", "Pazar.Adi", "RezDetayEk.OdemeDurumu" }), DisabledTotalRow: false));
            // The filter matches PreCinRez's conditions. This entry shows Musteri.Adsoyad instead
            // of separate Ad and Soyadi, adds TumMisafirler, drops Geceleme.OdaSayisi and
            // RezDetayEk.CinSaat, and passes no kolsiralama.
            lstpredictables.Add("precinrez", new RenvivelPredicate<Rez, RezViewPredicate>(s => s.Silinmis == false && s.Status == TipRezStatus.CheckIn && s.Turu == RezTuru.Oda && s.CinTarih == OnburoParams.OnburoTarihi && s.Tipi != TipRezTipi.Grup, GetRezListesi, RamKolInfo.CreKolInfoList(new string[] { "Oda.Id", "Rez.No", "Oda.Kodu", "OdaTemiz.Temiz", "Musteri.Adsoyad", "TumMisafirler", "Rez.Id", "Acenta.Adi", "Rez.CinTarih", "Rez.CoutTarih", "Rez.Voucher", "Geceleme.Id", "Geceleme.Pax", "Geceleme.Chi", "Geceleme.Fre", "Geceleme.Beb", "OdaKonum.Adi", "FiyatKonum.Adi", "Pansiyon.Adi", "RezDetayEk.Aciklama", "Rez.SatisTarih", "RezDetayEk.IslenmeTarih", "RezDetayEk.OpsiyonTarih", "Ulke.Adi", "Musteri.Kalis", "Vip.Adi", "Odeme.Adi", "Pazar.Adi", "RezDetayEk.OdemeDurumu" }), DisabledTotalRow: false));
            // Uses Geceleme as the model with the RezViewPredicate view type and filters only on
            // Silinmis. Every non-deleted night row is therefore passed to
            // GunSonuRezOduRezerVasyonList.
            lstpredictables.Add("CastRezList", new RenvivelPredicate<Geceleme, RezViewPredicate> (s => s.Silinmis==false,GunSonuRezOduRezerVasyonList,RamKolInfo.CreKolInfoList(new string[] { "Oda.Id", "Oda.Kodu", "OdaTemiz.Temiz", "Musteri.Adsoyad", "Rez.Id", "Acenta.Adi", "Rez.CinTarih", "Rez.CoutTarih", "Rez.Voucher", "Geceleme.Id", "Geceleme.Pax", "Geceleme.Chi", "Geceleme.Fre", "Geceleme.Beb", "OdaKonum.Adi", "FiyatKonum.Adi", "Pansiyon.Adi", "RezDetayEk.Aciklama", "Rez.SatisTarih", "RezDetayEk.IslenmeTarih", "RezDetayEk.OpsiyonTarih", "Ulke.Adi", "Vip.Adi", "Odeme.Adi", "Pazar.Adi", "Rez.No","RezDetayEk.OdemeDurumu" }),DisabledTotalRow: false));
            // Has no Tipi test, unlike the reservation lists above, so group reservations with
            // Status Onaylanmis and Turu Oda also match. It adds Doviz.Adi and the three
            // OdaFiyatDv price columns.
            lstpredictables.Add("GunOdaFiyat", new RenvivelPredicate<Rez, RezViewPredicate>(s => s.Silinmis == false && s.Status == TipRezStatus.Onaylanmis && s.Turu == RezTuru.Oda, GetRezListesi, RamKolInfo.CreKolInfoList(new string[] { "Oda.Id", "Oda.Kodu", "OdaTemiz.Temiz", "Musteri.Adsoyad", "Rez.Id", "Acenta.Adi", "Rez.CinTarih", "Rez.CoutTarih", "Rez.Voucher", "Geceleme.Id", "Geceleme.Pax", "Geceleme.Chi", "Geceleme.Fre", "Geceleme.Beb", "OdaKonum.Adi", "FiyatKonum.Adi","Doviz.Adi", "OdaFiyatDv", "BasilacakOdaFiyatDv", "BasilanOdaFiyatDv","Pansiyon.Adi", "RezDetayEk.Aciklama", "Rez.SatisTarih", "RezDetayEk.IslenmeTarih", "RezDetayEk.OpsiyonTarih", "Ulke.Adi", "Vip.Adi", "Odeme.Adi", "Pazar.Adi", "Rez.No" }), DisabledTotalRow: false));
            // OdaFolioList and the ExtraFolioList entry below have the same filter, producer and
            // column names. Any difference between them comes from how callers use the key.
            lstpredictables.Add("OdaFolioList", new RenvivelPredicate<Rez, RezViewPredicate>(s => s.Silinmis == false && s.Status == TipRezStatus.Onaylanmis && s.Turu == RezTuru.Oda, GenerateRezView, RamKolInfo.CreKolInfoList(new string[] { "Oda.Id", "Oda.Kodu", "Folio.Tipi", "Folio.Id", "Folio.No", "Acenta.Adi", "Rez.Voucher", "GrupBilgi", "Musteri.Adsoyad", "Rez.CinTarih", "Rez.CoutTarih", "Rez.Id" }), DisabledTotalRow: false)); 
            lstpredictables.Add("ExtraFolioList", new RenvivelPredicate<Rez, RezViewPredicate>(s => s.Silinmis == false && s.Status == TipRezStatus.Onaylanmis && s.Turu == RezTuru.Oda, GenerateRezView, RamKolInfo.CreKolInfoList(new string[] { "Oda.Id", "Oda.Kodu", "Folio.Tipi", "Folio.Id", "Folio.No", "Acenta.Adi", "Rez.Voucher", "GrupBilgi", "Musteri.Adsoyad", "Rez.CinTarih", "Rez.CoutTarih","Rez.Id" }), DisabledTotalRow: false)); 
            // Same as OdaFolioList, except that Turu must be RezTuru.Cash and Folio.Durumu is
            // added as a column.
            lstpredictables.Add("CashFolioList", new RenvivelPredicate<Rez, RezViewPredicate>(s => s.Silinmis == false && s.Status == TipRezStatus.Onaylanmis && s.Turu == RezTuru.Cash, GenerateRezView, RamKolInfo.CreKolInfoList(new string[] { "Oda.Id", "Oda.Kodu", "Folio.Durumu", "Folio.Tipi", "Folio.Id", "Folio.No", "Acenta.Adi", "Rez.Voucher", "GrupBilgi", "Musteri.Adsoyad", "Rez.CinTarih", "Rez.CoutTarih", "Rez.Id" }), DisabledTotalRow: false)); 
            // Has no Status test, so reservations in any status, including CheckOut or
            // CheckCanceled, match as long as Silinmis is false and Turu is Oda.
            lstpredictables.Add("AcikHesapFolioList", new RenvivelPredicate<Rez, RezViewPredicate>(s => s.Silinmis == false && s.Turu == RezTuru.Oda, GenerateRezView, RamKolInfo.CreKolInfoList(new string[] { "Oda.Id", "Oda.Kodu", "Folio.Tipi", "Folio.Id", "Folio.No", "Acenta.Adi", "Rez.Voucher", "GrupBilgi", "Musteri.Adsoyad", "Rez.CinTarih", "Rez.CoutTarih","Rez.Id" }), DisabledTotalRow: false)); 
            // The only entry whose filter tests Tipi == Grup. It does not check Silinmis, and
            // lists Rez.Silinmis and Rez.Status as columns instead. The producer forwards vargece
            // together with both arguments to select_rez. The object initializer sets YeniEditor
            // to GrupRezForm after the constructor runs.
            lstpredictables.Add("gruplistesi", new RenvivelPredicate<Rez, RezViewPredicate>(s => s.Tipi == TipRezTipi.Grup, (liste, cont) => select_rez(vargece, liste, cont), RamKolInfo.CreKolInfoList(new string[] { "Rez.Id", "Rez.No", "TumBilbord.Kodu", "TumBilbord.Adi", "Rez.SatisTarih", "Rez.CinTarih", "Rez.CoutTarih", "Acenta.Adi", "Geceleme.Id", "Rez.Voucher", "Pansiyon.Adi", "RezDetayEk.Aciklama", "RezDetayEk.IslenmeTarih", "RezDetayEk.OpsiyonTarih", "Rez.Silinmis", "Rez.Status", "Rate.Kodu", "Rate.Adi" }), DisabledTotalRow: false) { YeniEditor = "GrupRezForm" });
            // Arrivals still in Onaylanmis status whose check-in date equals OnburoTarihi.
            // Example: with working day 10, a confirmed non-group room reservation with CinTarih
            // day 10 matches; one with day 9 does not.
            lstpredictables.Add("girenrez", new RenvivelPredicate<Rez, RezViewPredicate>(s => s.CinTarih == OnburoParams.OnburoTarihi && s.Silinmis == false && s.Status == TipRezStatus.Onaylanmis && s.Turu == RezTuru.Oda && s.Tipi != TipRezTipi.Grup, GetRezListesi, RamKolInfo.CreKolInfoList(new string[] { "Oda.Id", "Rez.No", "Oda.Kodu", "OdaTemiz.Temiz", "Musteri.Adsoyad", "TumMisafirler", "Rez.Id", "Acenta.Adi", "RezDetayEk.CinSaat", "Rez.CinTarih", "Rez.CoutTarih", "Rez.Voucher", "Geceleme.Id", "Geceleme.Pax", "Geceleme.Chi", "Geceleme.Fre", "Geceleme.Beb", "OdaKonum.Adi", "FiyatKonum.Adi", "Pansiyon.Adi", "RezDetayEk.Aciklama", "Rez.SatisTarih", "RezDetayEk.IslenmeTarih", "RezDetayEk.OpsiyonTarih", "Ulke.Adi", "Musteri.Kalis", "Vip.Adi", "Odeme.Adi", "Pazar.Adi", "RezDetayEk.OdemeDurumu" }), DisabledTotalRow: false)); 
            // Departures with Status Onaylanmis and CoutTarih equal to OnburoTarihi, so rows
            // already in CheckOut never match here. RezDetayEk.LateCoutZaman is added to the
            // departure columns.
            lstpredictables.Add("gidecekrez", new RenvivelPredicate<Rez, RezViewPredicate>(s => s.CoutTarih == OnburoParams.OnburoTarihi && s.Silinmis == false && s.Status == TipRezStatus.Onaylanmis &&  s.Status != TipRezStatus.CheckOut && s.Turu == RezTuru.Oda && s.Tipi != TipRezTipi.Grup, GetRezListesi, RamKolInfo.CreKolInfoList(new string[] { "Oda.Id", "Rez.No", "Oda.Kodu", "OdaTemiz.Temiz","Musteri.Ad", "Musteri.Soyadi", "TumMisafirler", "Rez.Id", "Acenta.Adi", "Rez.CinTarih", "Rez.CoutTarih","RezDetayEk.CoutSaat","RezDetayEk.LateCoutZaman", "Rez.Voucher", "Geceleme.Id", "Geceleme.Pax", "Geceleme.Chi", "Geceleme.Fre", "Geceleme.Beb", "OdaKonum.Adi", "FiyatKonum.Adi", "Pansiyon.Adi", "RezDetayEk.Aciklama", "Rez.SatisTarih", "RezDetayEk.IslenmeTarih", "RezDetayEk.OpsiyonTarih", "Ulke.Adi", "Musteri.Kalis" ,"Vip.Adi", "Odeme.Adi", "Pazar.Adi", "RezDetayEk.OdemeDurumu" }), DisabledTotalRow: false)); 
            // Counterpart to gidecekrez for reservations already in CheckOut status whose
            // CoutTarih equals OnburoTarihi.
            lstpredictables.Add("gitmisrez", new RenvivelPredicate<Rez, RezViewPredicate>(s => s.CoutTarih == OnburoParams.OnburoTarihi && s.Silinmis == false && s.Status == TipRezStatus.CheckOut && s.Turu == RezTuru.Oda && s.Tipi != TipRezTipi.Grup, GetRezListesi, RamKolInfo.CreKolInfoList(new string[] { "Oda.Id", "Rez.No", "Oda.Kodu", "OdaTemiz.Temiz", "Musteri.Adsoyad", "TumMisafirler", "Rez.Id", "Acenta.Adi", "Rez.CinTarih", "Rez.CoutTarih", "RezDetayEk.CoutSaat", "Rez.Voucher", "Geceleme.Id", "Geceleme.Pax", "Geceleme.Chi", "Geceleme.Fre", "Geceleme.Beb", "OdaKonum.Adi", "FiyatKonum.Adi", "Pansiyon.Adi", "RezDetayEk.Aciklama", "Rez.SatisTarih", "RezDetayEk.IslenmeTarih", "RezDetayEk.OpsiyonTarih", "Ulke.Adi", "Musteri.Kalis", "Vip.Adi", "Odeme.Adi", "Pazar.Adi", "RezDetayEk.OdemeDurumu" }), DisabledTotalRow: false)); 
            // Uses exactly PreGelrez's filter but no sort entries and a different column set,
            // which includes Geceleme.OdaIdMirror, RezDetayEk.OzelAciklama and Rez.BlokajKilitli.
            lstpredictables.Add("PreBlokajRez", new RenvivelPredicate<Rez, RezViewPredicate>(s => s.CinTarih == OnburoParams.OnburoTarihi && s.Silinmis == false && s.Status == TipRezStatus.Blokaj && s.Turu == RezTuru.Oda && s.Tipi != TipRezTipi.Grup, GetRezListesi, RamKolInfo.CreKolInfoList(new string[] { "Rez.Id", "Geceleme.OdaIdMirror", "OdaKonum.Adi", "FiyatKonum.Adi", "RezDetayEk.CinSaat", "Rez.CinTarih", "Rez.CoutTarih", "Musteri.Ad", "Musteri.Soyadi", "Acenta.Adi", "Geceleme.Pax", "Geceleme.Chi", "Geceleme.Fre", "Geceleme.Beb", "Oda.Id", "OdaTemiz.Temiz", "Rez.Voucher", "Pansiyon.Kodu", "Vip.Adi", "RezDetayEk.Aciklama", "RezDetayEk.OzelAciklama", "Rez.BlokajKilitli", "RezDetayEk.OdemeDurumu","R" }), DisabledTotalRow: false)); //CHECK İN BLOKAJ
            // PreOdaHouseKeeping and PreOdaDurum filter only on Silinmis, with no SirketId or
            // Hayali test, so rooms of every SirketId and Hayali rooms pass. Both use OdaPredicate
            // and nearly the same columns; PreOdaDurum lacks Rez.Id.
            lstpredictables.Add("PreOdaHouseKeeping", new RenvivelPredicate<Oda, OdaViewPredicate>(s => s.Silinmis == false, OdaPredicate, RamKolInfo.CreKolInfoList(new string[] { "Oda.Id", "Oda.Kodu", "OdaKonum.Adi", "Rez.Id", "Kat.Adi", "OdaTemiz.Temiz", "Maid.Adi", "Durum", "Musteri.Ad", "Musteri.Soyadi", "Geceleme.Pax", "Geceleme.Chi", "Geceleme.Fre", "Geceleme.Beb", "Rez.CinTarih", "Rez.CoutTarih" }), DisabledTotalRow: false)); //Housekeeping listesi
            // Restricts rooms to the SirketId held in OnburoParams.Sid and to Hayali false. Sid is
            // read each time the filter runs, so a later change to it changes which rooms match.
            lstpredictables.Add("tumodalist", new RenvivelPredicate<Oda, OdaViewPredicate>(x => x.Silinmis == false && x.SirketId == OnburoParams.Sid && x.Hayali == false, OdaPredicate, RamKolInfo.CreKolInfoList(new string[] { "Oda.Id", "Oda.Kodu", "OdaKonum.Adi", "OdaTemiz.Temiz", "Rez.Id", "Rez.No", "ListeDurumu", "Geceleme.OdaSayisi", "Rez.CinTarih", "Rez.CoutTarih", "Musteri.Ad", "Musteri.Soyadi", "Rez.SatisTarih", "Acenta.Adi", "Geceleme.Id", "Geceleme.Pax", "Geceleme.Chi", "Geceleme.Fre", "Geceleme.Beb", "Oda.Id", "Oda.Kodu", "OdaKonum.Adi", "Rez.Voucher", "RezDetayEk.Aciklama", "RezDetayEk.IslenmeTarih", "RezDetayEk.OpsiyonTarih", "Ulke.Adi", "Vip.Adi", "Odeme.Adi", "Pazar.Adi", "Folio.Id", "Folio.No"}), DisabledTotalRow: false));  //TümOdaList Listesi          
            // PreOdaHouseKeepingYeni, PreOdaHouseKeepingUyusmazlikYeni and tumodalist share this
            // filter. PreOdaHouseKeepingUyusmazlikYeniHayaliDahil and rackodalist drop the Hayali
            // test, so Hayali rooms pass there too.
            lstpredictables.Add("PreOdaHouseKeepingYeni", new RenvivelPredicate<Oda, OdaViewPredicate>(x => x.Silinmis == false && x.SirketId == OnburoParams.Sid && x.Hayali == false, OdaPredicate, RamKolInfo.CreKolInfoList(new string[] { "Oda.Id", "Oda.Kodu", "OdaKonum.Adi", "OdaKonum.OnbReferansId", "Oda.SeciliOzellik", "OdaTemiz.Temiz", "Rez.Status", "Maid.Id", "Maid.Adi", "Rez.Id", "Rez.CinTarih", "Rez.CoutTarih", "Musteri.Ad", "Musteri.Soyadi", "Geceleme.Id", "Geceleme.Pax", "Geceleme.Chi", "Geceleme.Fre", "Geceleme.Beb", "R" }), DisabledTotalRow: false)); //Housekeeping listesi

            // The column list equals PreOdaHouseKeepingYeni's without OdaKonum.OnbReferansId,
            // Oda.SeciliOzellik and R.
            lstpredictables.Add("PreOdaHouseKeepingUyusmazlikYeni", new RenvivelPredicate<Oda, OdaViewPredicate>(x => x.Silinmis == false && x.SirketId == OnburoParams.Sid && x.Hayali == false, OdaPredicate, RamKolInfo.CreKolInfoList(new string[] { "Oda.Id", "Oda.Kodu", "OdaKonum.Adi", "OdaTemiz.Temiz", "Rez.Status", "Maid.Id", "Maid.Adi", "Rez.Id", "Rez.CinTarih", "Rez.CoutTarih", "Musteri.Ad", "Musteri.Soyadi", "Geceleme.Id", "Geceleme.Pax", "Geceleme.Chi", "Geceleme.Fre", "Geceleme.Beb" }), DisabledTotalRow: false)); //Housekeeping listesi
            // Same columns and producer as the previous entry; only the missing Hayali test
            // separates them.
            lstpredictables.Add("PreOdaHouseKeepingUyusmazlikYeniHayaliDahil", new RenvivelPredicate<Oda, OdaViewPredicate>(x => x.Silinmis == false && x.SirketId == OnburoParams.Sid, OdaPredicate, RamKolInfo.CreKolInfoList(new string[] { "Oda.Id", "Oda.Kodu", "OdaKonum.Adi", "OdaTemiz.Temiz", "Rez.Status", "Maid.Id", "Maid.Adi", "Rez.Id", "Rez.CinTarih", "Rez.CoutTarih", "Musteri.Ad", "Musteri.Soyadi", "Geceleme.Id", "Geceleme.Pax", "Geceleme.Chi", "Geceleme.Fre", "Geceleme.Beb" }), DisabledTotalRow: false)); //Housekeeping listesi
            // Keeps non-deleted room reservations of company Sid whose Status is Onaylanmis, or
            // Blokaj with check-in on OnburoTarihi. Example: a Blokaj reservation checking in the
            // day after the working date is dropped, while an Onaylanmis one checking in that day
            // is kept. Unlike the filters passed to the entries, this read runs now, during the
            // build.
            var varAktifRez = Velrevex.Interface.Data.ReadRam<Rez>(r => r.Silinmis == false && r.SirketId == OnburoParams.Sid && r.Turu == RezTuru.Oda && r.Status != TipRezStatus.CheckOut && r.Status != TipRezStatus.CheckCanceled && (r.Status == TipRezStatus.Onaylanmis || (r.Status == TipRezStatus.Blokaj && r.CinTarih == OnburoParams.OnburoTarihi)));//tüm aktif rezervasyon listesi
            // Like tumodalist but without the Hayali test. It adds check-in and check-out times,
            // OdaKonum.OnbReferansId, and Kat and Maid columns.
            lstpredictables.Add("rackodalist", new RenvivelPredicate<Oda, OdaViewPredicate>(x => x.Silinmis == false && x.SirketId == OnburoParams.Sid, OdaPredicate, RamKolInfo.CreKolInfoList(new string[] { "Oda.Id", "Oda.Kodu", "OdaKonum.Adi", "OdaTemiz.Temiz", "Rez.Id", "Rez.No", "RezDetayEk.CinSaat", "Rez.CinTarih", "Rez.CoutTarih", "RezDetayEk.CoutSaat", "Musteri.Ad","Musteri.Soyadi","TumMisafirler", "Rez.SatisTarih", "Acenta.Adi", "Geceleme.Id", "Geceleme.Pax", "Geceleme.Chi", "Geceleme.Fre", "Geceleme.Beb", "Oda.Id", "Oda.Kodu", "OdaKonum.Adi", "OdaKonum.OnbReferansId", "Rez.Voucher", "RezDetayEk.Aciklama", "RezDetayEk.IslenmeTarih", "RezDetayEk.OpsiyonTarih", "Ulke.Adi", "Musteri.Kalis", "Vip.Adi", "Odeme.Adi", "Pazar.Adi","Kat.Id","Kat.Adi","Maid.Id","Maid.Adi"}),  DisabledTotalRow: false));
            // The only entry over ExtraHrk. It filters on Silinmis and on the SirketId in Sid, and
            // ListeExtraHrkGetir builds rows that carry Oda and Rez columns next to ExtraHrk
            // fields such as DepozitDurumu, AlinmaTarih and IadeTarih.
            lstpredictables.Add("extrahrklist", new RenvivelPredicate<ExtraHrk, ExtraHrkViewPredicate>(x => x.Silinmis == false && x.SirketId == OnburoParams.Sid, ListeExtraHrkGetir, RamKolInfo.CreKolInfoList(new string[] { "Oda.Kodu", "Rez.No", "Rez.CinTarih", "Rez.CoutTarih","Musteri.Ad","Musteri.Soyadi", "ExtraHrk.Id", "ExtraDepkod.Adi", "ExtraHrk.Aciklama", "ExtraHrk.DepozitDurumu","ExtraHrk.AlinmaTarih","ExtraHrk.IadeTarih", "ExtraHrk.Tutar", "Oda.Id", "Rez.Id", "Rez.No", "OdaKonum.OnbReferansId", "Rez.Voucher" }), DisabledTotalRow: false)); //extra listesi
            lstpredictables.Add("PreOdaDurum", new RenvivelPredicate<Oda, OdaViewPredicate>(s => s.Silinmis == false, OdaPredicate, RamKolInfo.CreKolInfoList(new string[] { "Oda.Id", "Oda.Kodu", "OdaKonum.Adi", "Kat.Adi", "OdaTemiz.Temiz", "Maid.Adi", "Durum", "Musteri.Ad", "Musteri.Soyadi", "Geceleme.Pax", "Geceleme.Chi", "Geceleme.Fre", "Geceleme.Beb", "Rez.CinTarih", "Rez.CoutTarih"}), DisabledTotalRow: false)); //Oda Durum listesi
            // varDepartman is refreshed with non-deleted Departman rows just before the Malzeme
            // entry, whose columns include Departman.Id and Departman.Adi.
            varDepartman = Data.ReadRam<Departman>(x => x.Silinmis == false);

            // Filters only on Id > 0, so deleted Malzeme rows pass and Malzeme.Silinmis is shown
            // as a column.
            lstpredictables.Add("Malzeme", new RenvivelPredicate<Malzeme, MalzemePredicate>(s => s.Id > 0, MalzemeListele, RamKolInfo.CreKolInfoList(new string[] { "Malzeme.Id", "Malzeme.Kodu", "Malzeme.Adi", "Departman.Id", "Departman.Adi", "Malzeme.Silinmis" }), DisabledTotalRow: false));
            // Returns the dictionary with every entry added above. If any read, parse or Add
            // before this point throws, the caller gets no partial dictionary.
            return lstpredictables;
        }
    }
}
