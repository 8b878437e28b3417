/*
 * Loads one entity of a runtime-chosen model type by integer key and returns it as an IViewModel,
 * along with a fixed set of dotted path strings chosen for that type. TamOku switches on the
 * type's short name to pick a path array, then passes the type, key and array to a three-argument
 * TamOku overload. Names with no case fall back to DbSet.Find on the non-generic set. The result
 * is cast to BaseModel and, when not null, handed this context through SetContext before it is
 * returned. The class also holds a static connection string, built once from a KeepAlive fragment
 * that must be initialized first, and an explicit IRenvivelDBContext.Entry that forwards to
 * DbContext.Entry.
 */
using System;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.ModelConfiguration.Conventions;

using Velrevex.Data.Model;

namespace Velrevex.Data.Context
{
    [DbConfigurationType(typeof(VelrevexDbConfiguration))]
    public partial class VelrevexContext : DbContext, Velrevex.Interface.IRenvivelDBContext
    {
        /// <summary>
        /// When the lookup yields null, the BaseModel cast passes null through, SetContext is
        /// skipped and the caller receives null; Find yields null when no row has that key.
        /// ModelTip must be a type this context maps. Example: TamOku(typeof(Folio), 7) takes the
        /// Folio case and hands the overload Folio, 7 and the seven Folio path strings.
        /// </summary>
        public Velrevex.Interface.IViewModel TamOku(Type ModelTip, int id)
        {
            // The object is built with the label "Tamoku" before any lookup, and zc.bitir() runs
            // just before the return, so the whole switch falls between the two. An exception from
            // any branch propagates out before bitir is reached.
            Velrevex.Interface.zamanla zc = new Velrevex.Interface.zamanla("Tamoku");
            // Every branch, default included, assigns M, which the compiler requires for the null
            // check after the switch. include is left unassigned only on the default path, which
            // never reads it.
            BaseModel M;
            string[] include;
            // Matching uses Type.Name, the short name without namespace, and a string switch
            // compares ordinally and case-sensitively. typeof(Rez) hits case "Rez". A type named
            // "Rezervasyon" takes its own case, not Rez, because matching is exact rather than by
            // prefix. A name spelled "rez" falls to default. Two model types with the same short
            // name in different namespaces would land in the same case.
            switch (ModelTip.Name)
            {
                // Every case does the same two steps: build that type's path array, then call the
                // overload. Adding a type means adding a case with its own array; a type left
                // without a case only gets the default Find.
                case "Personel":
                    include = new string[] { "Musteri", "Musteri.MusteriPersonelEk", "Musteri.MusteriTel", "Musteri.MusteriTel.Tel", "Musteri.MusteriAdres", "Musteri.MusteriAdres.Adres", "Musteri.MusteriEmail", "Musteri.MusteriEmail.Email", "Musteri.MusteriPlaka", "Musteri.MusteriPlaka.Plaka", "PersonelSirketler", "PersonelSirketler.PersonelSirketEk.PKanun", "PersonelSirketler.Puantajlar", "Musteri.MusteriKonaklamaEk", "PersonelSirketler.PersonelSirketEk.Pbelge" };
                    // The (BaseModel) cast throws InvalidCastException at run time if the overload
                    // returns an object that is not a BaseModel; a null result passes through
                    // unchanged.
                    M = (BaseModel)this.TamOku(ModelTip, id, include);
                    break;
                case "PersonelSirket":
                    // Rooted at one PersonelSirket, these paths go up to Personel and its Musteri
                    // and across to PSirket, Pdepkod and PersonelSirketEk with its Pkanun and
                    // Pbelge. This is the reverse of the Personel case, which reaches
                    // PersonelSirketler from above.
                    include = new string[] { "Personel", "Personel.Musteri", "PSirket", "Pdepkod", "PersonelSirketEk", "PersonelSirketEk.Pkanun", "PersonelSirketEk.Pbelge" };
                    M = (BaseModel)this.TamOku(ModelTip, id, include);
                    break;
                case "Pshift":
                    // Pshift paths go two levels: from the PshiftHrkler collection to each
                    // element's PshiftTipi.
                    include = new string[] { "PshiftHrkler", "PshiftHrkler.PshiftTipi" };
                    M = (BaseModel)this.TamOku(ModelTip, id, include);
                    break;
                case "Puantaj":
                    // These paths run from Puantaj to PersonelSirket and on through its Personel
                    // to Musteri, and through PersonelSirketEk to Pkanun, Pbelge and Pcalgrup.
                    // PuantajHakedisler is followed both to Hakedis and back to Puantaj.
                    include = new string[] { "PersonelSirket", "PuantajTahakkuk", "PersonelSirket", "PersonelSirket.Pdepkod", "Pbelge", "Pkanun", "PersonelSirket.Personel", "PersonelSirket.Personel.Musteri",  "PersonelSirket.PersonelSirketEk", "PersonelSirket.PersonelSirketEk.Pkanun", "PersonelSirket.PersonelSirketEk.Pbelge", "PersonelSirket.PersonelSirketEk.Pcalgrup", "PuantajHakedisler", "PuantajHakedisler.Hakedis", "PuantajHakedisler.Puantaj" };
                    M = (BaseModel)this.TamOku(ModelTip, id, include);
                    break;
                case "YasKod":
                    include = new string[] { "YasKodSiralar" };
                    M = (BaseModel)this.TamOku(ModelTip, id, include);
                    break;
                case "DepkodExtra":
                    // An empty array still goes through the three-argument overload, not the Find
                    // path that default uses. The same holds for Santral, OnbReferans,
                    // PosDepBaglanti and PosYaziciDizayn.
                    include = new string[] { };
                    M = (BaseModel)this.TamOku(ModelTip, id, include);
                    break;
                case "Teknik":
                    // Teknik lists Oda and the Oda case lists Teknik, so the member joining them
                    // is named from whichever side is read.
                    include = new string[] { "Oda" };
                    M = (BaseModel)this.TamOku(ModelTip, id, include);
                    break;
                case "Oda":
                    include = new string[] { "OdaOzellik", "OdaOzellik.Ozellik", "Teknik" };
                    M = (BaseModel)this.TamOku(ModelTip, id, include);
                    break;
                case "Formul":
                    include = new string[] { "FormulSiralar", "FormulSiralar.PaketIndirimTipi" };
                    M = (BaseModel)this.TamOku(ModelTip, id, include);
                    break;
                case "Rez":
                    // This is the longest list. Paths fan out from Rez into Gecelemeler:
                    // GecelemeMusteriler down to each Musteri's email, phone and
                    // MusteriKonaklamaEk.Uyruk, then FiyatPlanlar,
                    // GecelemeFiyatpaketler.Paket.Sart and Hesayrler with Rate and KonumHamFiyat.
                    // They also go into Foliolar: Hareketler with Depkod, Doviz, Kdv, KaynakFolio
                    // and BreakdownDagilimlar, plus Fatura. Several direct Rez members are listed
                    // too. The strings go to the overload unchecked here.
                    include = new string[] { "RezEntegrasyonBilgi", "Sirket", "RezOzellik", "RezOzellik.Ozellik", "Gecelemeler", "Gecelemeler.Share", "RezKvkkSorular",
                                            "Gecelemeler.Share.Gecelemeler", "Gecelemeler.FiyatPlanlar", "Gecelemeler.GecelemeMusteriler", "Gecelemeler.GecelemeMusteriler.Musteri",
                                            "Gecelemeler.GecelemeMusteriler.Musteri.MusteriKonaklamaEk", "Gecelemeler.GecelemeMusteriler.Musteri.MusteriKonaklamaEk.Uyruk",
                                            "Gecelemeler.GecelemeMusteriler.Musteri.MusteriEmail", "Gecelemeler.GecelemeMusteriler.Musteri.MusteriEmail.Email",
                                            "Gecelemeler.GecelemeMusteriler.Musteri.MusteriTel", "Gecelemeler.GecelemeMusteriler.Musteri.MusteriTel.Tel", "Gecelemeler.GecelemeFiyatpaketler", "Gecelemeler.GecelemeFiyatpaketler.Paket",
                                            "Gecelemeler.GecelemeFiyatpaketler.Paket.Sart", "RezDetayEk", "RezWeb", "RezWeb.RezWebExtralar", "Gecelemeler.GecelemeDetayEk", "Gecelemeler.Acenta",
                                            "Gecelemeler.Oda", "Gecelemeler.OdaKonum", "Gecelemeler.FiyatKonum", "Gecelemeler.Pansiyon", "Gecelemeler.GecelemeDetayEk.Odeme",
                                            "Gecelemeler.GecelemeDetayEk.Pazar", "Gecelemeler.Hesayrler", "Gecelemeler.Hesayrler.KonumHamFiyat", "Foliolar", "Foliolar.KaynakHareketler", "Foliolar.Hareketler",
                                            "Foliolar.Hareketler.BreakdownDagilimlar", "Foliolar.Hareketler.Depkod", "Foliolar.Hareketler.KaynakFolio", "Gecelemeler.Hesayrler.Rate", "Foliolar.Fatura",
                                            "Foliolar.Hareketler.Doviz", "Foliolar.Hareketler.Kdv", "TumBilbord", "TumBilbord.TumBilbordEk", "RezDetayBilgiler", "RezOdaKilitler",
                                            "UpgradeHrkler", "RezExtraIndirimler" };
                    M = (BaseModel)this.TamOku(ModelTip, id, include);
                    break;
                case "Acenta":
                    // TumBilbord and KTumBilbord get identical chains down to
                    // Bilbordlar.BilbordFiyatKonumlar. Keep the two in step when changing either.
                    include = new string[] { "Formul", "AcenteHeskodlar", "AcenteHeskodlar.Heskod", "BreakDownAcentalar", "BreakDownAcentalar.Pansiyon", "BreakDownAcentalar.Breakdown", "AcenteBavelEk",
                                            "Musteri", "TumBilbord", "TumBilbord.Bilbordlar", "TumBilbord.Bilbordlar.BilbordFiyatKonumlar", "KTumBilbord", "KTumBilbord.Bilbordlar",
                                            "KTumBilbord.Bilbordlar.BilbordFiyatKonumlar", "AcentaMailler", "AcentaMailler.MailIslem", "AcentaMailler.MailIslem.Email", "AcentaProformalar" , "AcentaTarihseller"};
                    M = (BaseModel)this.TamOku(ModelTip, id, include);
                    break;
                case "Rapor":
                    include = new string[] { "RaporSqller", "RaporSqller.RaporSqlKolonlar", "RaporFiltreler", "RenvivelReportPreviewDesign" };
                    M = (BaseModel)this.TamOku(ModelTip, id, include);
                    break;
                case "Kullanici":
                    // Three link kinds appear twice. They are reached directly through
                    // IslemYetkiKullanicilar, MenuYetkiKullanicilar and RaporYetkiKullanicilar.
                    // They are also reached through each YetkiGrupKullanicilar.YetkiGrup, down to
                    // that group's three matching link collections and their targets.
                    include = new string[] { "IslemYetkiKullanicilar", "IslemYetkiKullanicilar.IslemYetki", "MenuYetkiKullanicilar", "MenuYetkiKullanicilar.MenuYetki",
                                            "RaporYetkiKullanicilar", "RaporYetkiKullanicilar.RaporYetki", "Musteri", "YetkiGrupKullanicilar", "YetkiGrupKullanicilar.YetkiGrup", 
                                            "YetkiGrupKullanicilar.YetkiGrup.MenuYetkiYetkiGruplar", "YetkiGrupKullanicilar.YetkiGrup.MenuYetkiYetkiGruplar.MenuYetki", "YetkiGrupKullanicilar.YetkiGrup.RaporYetkiYetkiGruplar",
                                            "YetkiGrupKullanicilar.YetkiGrup.RaporYetkiYetkiGruplar.RaporYetki", "YetkiGrupKullanicilar.YetkiGrup.IslemYetkiYetkiGruplar", "YetkiGrupKullanicilar.YetkiGrup.IslemYetkiYetkiGruplar.IslemYetki", "KullaniciOzelYetkiler" };
                    M = (BaseModel)this.TamOku(ModelTip, id, include);
                    break;
                case "YetkiGrup":
                    // These are the same three link chains that the Kullanici case reaches through
                    // YetkiGrup, but rooted at the group itself.
                    include = new string[] { "IslemYetkiYetkiGruplar", "IslemYetkiYetkiGruplar.IslemYetki", "MenuYetkiYetkiGruplar", "MenuYetkiYetkiGruplar.MenuYetki", "RaporYetkiYetkiGruplar", "RaporYetkiYetkiGruplar.RaporYetki" };
                    M = (BaseModel)this.TamOku(ModelTip, id, include);
                    break;
                case "StopSale":
                    include = new string[] { "StopSaleAcentalar", "StopSalePazarlar", "StopSaleOdaKonumular" };
                    M = (BaseModel)this.TamOku(ModelTip, id, include);
                    break;
                case "OnbGrup":
                    include = new string[] { "OnbGrupAcentalar" };
                    M = (BaseModel)this.TamOku(ModelTip, id, include);
                    break;
                case "Musteri":
                    // Contact paths follow a link-then-target pattern, such as MusteriTel then
                    // MusteriTel.Tel. MusteriKurumsallar reaches Kurumsal.Adres three steps down.
                    include = new string[] { "GecelemeMusteriler", "MusteriTel", "MusteriTel.Tel", "MusteriAdres", "MusteriAdres.Adres", "MusteriEmail", "MusteriEmail.Email", "MusteriEmail.Email.MailIslemler",
                                            "MusteriPlaka", "MusteriPlaka.Plaka", "MusteriKonaklamaEk", "MusteriOzellik", "MusteriKurumsallar", "MusteriKurumsallar.Kurumsal",
                                            "MusteriKurumsallar.Kurumsal.Adres", "MusteriAnketler", "MusteriReklamasyonlar", "MusteriSagliklar", "MusteriRezervasyonlar", "MusteriCrmYorumAnalar" };
                    M = (BaseModel)this.TamOku(ModelTip, id, include);
                    break;
                case "Fatura":
                    // Fatura paths start from OnburoFoliolar, going to Rez, its Gecelemeler and
                    // Oda, and to Hareketler with Kdv and Depkod. They also start from
                    // FaturaSiralar, going to Iskontolar, Kdv and Birim. Adres is followed to
                    // AdresUlke, AdresIl and AdresIlce.
                    include = new string[] { "OnburoFoliolar", "OnburoFoliolar.Rez", "OnburoFoliolar.Rez.Gecelemeler", "OnburoFoliolar.Rez.Gecelemeler.Oda", "OnburoFoliolar.Hareketler", "OnburoFoliolar.Hareketler.Kdv",
                                            "OnburoFoliolar.Hareketler.Depkod", "FaturaSiralar", "FaturaSiralar.Iskontolar", "FaturaSiralar.Kdv", "Adres", "Adres.AdresUlke", "Adres.AdresIl", "Adres.AdresIlce",
                                            "FaturaSiralar.Birim", "FaturaSeri", "Kurumsal", "Kurumsal.Adres", "Musteri", "FaturaIptal", "Doviz" };
                    M = (BaseModel)this.TamOku(ModelTip, id, include);
                    break;
                case "Folio":
                    include = new string[] { "Fatura", "Rez", "Hareketler", "KaynakHareketler", "Hareketler.Depkod", "ExtraHrk", "ExtraHrk.Doviz" };
                    M = (BaseModel)this.TamOku(ModelTip, id, include);
                    break;
                case "Dovboz":
                    include = new string[] { "DovbozHrkler" };
                    M = (BaseModel)this.TamOku(ModelTip, id, include);
                    break;
                case "OutOfOrder":
                    include = new string[] { "OutOfOrderSiralar", "Oda" };
                    M = (BaseModel)this.TamOku(ModelTip, id, include);
                    break;
                case "KasaAvans":
                    include = new string[] { "Doviz", "Kullanici", "Hrk" };
                    M = (BaseModel)this.TamOku(ModelTip, id, include);
                    break;
                case "CiktiTaslak":
                    include = new string[] { "Kullanici", "CiktiTaslakKolonlar" };
                    M = (BaseModel)this.TamOku(ModelTip, id, include);
                    break;
                case "WhitePage":
                    include = new string[] { "WhitePageDizaynlar" };
                    M = (BaseModel)this.TamOku(ModelTip, id, include);
                    break;
                case "Hrk":
                    // These paths climb from Hrk to its Folio and that folio's Rez. They then go
                    // down through Rez to Gecelemeler with Acenta, OdaKonum and Oda, and through
                    // GecelemeMusteriler to each Musteri's MusteriKonaklamaEk.
                    include = new string[] { "Depkod", "Doviz", "Folio", "Sirket", "Folio.Rez", "Folio.Rez.OdaDegisimlar", "Folio.Rez.UpgradeHrkler", "Folio.Rez.UpgradeHrkler.EskiOdaKonum", "Folio.Rez.RezDetayEk", "Folio.Rez.Gecelemeler",
                                        "Folio.Rez.Gecelemeler.Acenta", "Folio.Rez.Gecelemeler.OdaKonum", "Folio.Rez.Gecelemeler.Oda", "Folio.Rez.Gecelemeler.GecelemeMusteriler", "Folio.Rez.Gecelemeler.GecelemeMusteriler.Musteri", "Folio.Rez.Gecelemeler.GecelemeMusteriler.Musteri.MusteriKonaklamaEk"};
                    M = (BaseModel)this.TamOku(ModelTip, id, include);
                    break;
                case "Maid":
                    include = new string[] { "MaidSef" };
                    M = (BaseModel)this.TamOku(ModelTip, id, include);
                    break;
                case "GoogleOzelGun":
                    include = new string[] { "GoogleDil" };
                    M = (BaseModel)this.TamOku(ModelTip, id, include);
                    break;
                case "DayEventGrup":
                    // DayEventGrup lists its DayEventGrupAdresUlkeler with AdresUlke, MailSablonu
                    // and a path back to DayEventGrup. The next case lists the same three members
                    // starting from DayEventGrupAdresUlke itself.
                    include = new string[] { "DayEvent", "DayEventGrupAdresUlkeler", "DayEventGrupAdresUlkeler.AdresUlke", "DayEventGrupAdresUlkeler.DayEventGrup", "DayEventGrupAdresUlkeler.MailSablonu" };
                    M = (BaseModel)this.TamOku(ModelTip, id, include);
                    break;
                case "DayEventGrupAdresUlke":
                    include = new string[] { "AdresUlke", "DayEventGrup", "MailSablonu" };
                    M = (BaseModel)this.TamOku(ModelTip, id, include);
                    break;
                case "CrmSaglik":
                    include = new string[] { "Musteri", "Oda", "CrmSaglikSemptomlar.CrmSemptom", "CrmSaglikTeshisler", "CrmKurum", "Rez", "Kullanici" };
                    M = (BaseModel)this.TamOku(ModelTip, id, include);
                    break;
                case "CrmSaglikSemptom":
                    include = new string[] { "CrmSemptom", "CrmSaglik" };
                    M = (BaseModel)this.TamOku(ModelTip, id, include);
                    break;
                case "Operasyon":
                    include = new string[] { "OperasyonEk", "OperasyonEk2", "OperasyonEk2.ArizaNedeni", "OperasyonEk2.IptalNedeni", "OperasyonTarih", "IsTipiTum", "BolumYer", "CrmRezervasyonMenuler" };
                    M = (BaseModel)this.TamOku(ModelTip, id, include);
                    break;
                case "BakimStok":
                    include = new string[] { "BakimStokEk", "BakimIcerikler" };
                    M = (BaseModel)this.TamOku(ModelTip, id, include);
                    break;
                case "BakimMakina":
                    include = new string[] { "BakimStok", "BakimMakinaEk", "BakimMakinaAna" };
                    M = (BaseModel)this.TamOku(ModelTip, id, include);
                    break;
                case "Cevap":
                    include = new string[] { "CevapIcerikler"};
                    M = (BaseModel)this.TamOku(ModelTip, id, include);
                    break;
                case "AnketSira":
                    include = new string[] { "AnketSoru" };
                    M = (BaseModel)this.TamOku(ModelTip, id, include);
                    break;
                case "AnketSoru":
                    include = new string[] { "UstAnketSoru" };
                    M = (BaseModel)this.TamOku(ModelTip, id, include);
                    break;
                case "Anket":
                    include = new string[] { "AnketSiralar", "Rez", "Musteri", "Kullanici", "Oda", "CrmOda", "AnketTema" };
                    M = (BaseModel)this.TamOku(ModelTip, id, include);
                    break;
                case "CrmPersBegHrk":
                    include = new string[] { "CrmYorumSira", "CrmPersBeg", "CrmPersBegTip", "" };
                    M = (BaseModel)this.TamOku(ModelTip, id, include);
                    break;
                case "ATkpListeIzin":
                    include = new string[] { "Kullanici", "Kullanici.Musteri" };
                    M = (BaseModel)this.TamOku(ModelTip, id, include);
                    break;
                case "AnketTema":
                    include = new string[] { "AnketTemaDepartmanlar", "AnketTemaDepartmanlar.AnketSoru" };
                    M = (BaseModel)this.TamOku(ModelTip, id, include);
                    break;
                case "Toplanti":
                    include = new string[] { "Salon", "Gundemler", "ToplantiKisiler" };
                    M = (BaseModel)this.TamOku(ModelTip, id, include);
                    break;
                case "Kayip":
                    include = new string[] { "Kayiphrkler" };
                    M = (BaseModel)this.TamOku(ModelTip, id, include);
                    break;
                case "Rezervasyon":
                    // Rezervasyon reaches its own Musteri and also the RezervasyonMusteriler list.
                    // It also reaches the CrmRezervasyonMenuler list, with MenuYemek, Musteri and
                    // Rezervasyon for each entry.
                    include = new string[] { "Kullanici", "Musteri", "RestoranBolumMasaTanim", "RezervasyonMusteriler", "RezervasyonMusteriler.Musteri", "RezervasyonMusteriler.Rezervasyon", "Rez", "Rez.RezDetayEk",
                        "RezervasyonOda", "CrmOda", "CrmRezervasyonMenuler", "CrmRezervasyonMenuler.MenuYemek", "CrmRezervasyonMenuler.Rezervasyon", "CrmRezervasyonMenuler.Musteri" };
                    M = (BaseModel)this.TamOku(ModelTip, id, include);
                    break;
                case "Reklamasyon":
                    include = new string[] { "Musteri", "Kullanici", "Rez", "Talep", "Sikayet", "Oda" };
                    M = (BaseModel)this.TamOku(ModelTip, id, include);
                    break;
                case "CrmGorevAtamaAna":
                    include = new string[] { "Kullanici", "CrmGorevAtamaSiralar" };
                    M = (BaseModel)this.TamOku(ModelTip, id, include);
                    break;
                case "CrmGorevAtamaSira":
                    include = new string[] { "CrmBildirenDepartman", "CrmSorumluDepartman", "Oda", "Personel", "CrmBilOnemTuru" };
                    M = (BaseModel)this.TamOku(ModelTip, id, include);
                    break;
                case "RezervasyonMusteri":
                    include = new string[] { "RezervasyonMusteriler.Musteri", "RezervasyonMusteriler.Rezervasyon" };
                    M = (BaseModel)this.TamOku(ModelTip, id, include);
                    break;
                case "MGBSablon":
                    include = new string[] { "CrmBildirimTur", "CrmDepartman" };
                    M = (BaseModel)this.TamOku(ModelTip, id, include);
                    break;
                case "RestoranBolumMasaTanim":
                    include = new string[] { "BolumSaat", "Rezervasyon" };
                    M = (BaseModel)this.TamOku(ModelTip, id, include);
                    break;
                case "CrmYorumAna":
                    include = new string[] { "CrmYorumSiralar", "Musteri", "Rez", "Kullanici", "CrmYorumSiralar.CrmEventlar", "CrmYorumSiralar.CrmPersBegHrklar" };
                    M = (BaseModel)this.TamOku(ModelTip, id, include);
                    break;
                case "MenuYemek":
                    include = new string[] { "MenuYemekReceteler" };
                    M = (BaseModel)this.TamOku(ModelTip, id, include);
                    break;
                case "RestoranBolumMasaTanimCrmMenuTanim":
                    include = new string[] { "RestoranBolumMasaTanim", "CrmMenuTanim" };
                    M = (BaseModel)this.TamOku(ModelTip, id, include);
                    break;
                case "CrmRestoranMenuTanim":
                    include = new string[] { "RestoranBolumMasaTanim", "CrmRestoranTanimMenuTanimlar" };
                    M = (BaseModel)this.TamOku(ModelTip, id, include);
                    break;
                case "CrmRezervasyonMenu":
                    include = new string[] { "Rezervasyon", "MenuYemek", "Musteri" };
                    M = (BaseModel)this.TamOku(ModelTip, id, include);
                    break;
                case "CrmMenuTanimMenuYemek":
                    include = new string[] { "MenuYemek", "CrmMenuTanim" };
                    M = (BaseModel)this.TamOku(ModelTip, id, include);
                    break;
                case "CrmMenuTanim":
                    include = new string[] { "CrmMenuTanimMenuYemekler", "RestoranBolumMasaTanimCrmMenuTanimlar" };
                    M = (BaseModel)this.TamOku(ModelTip, id, include);
                    break;
                case "CrmYorumSira":
                    include = new string[] { "CrmEventlar" };
                    M = (BaseModel)this.TamOku(ModelTip, id, include);
                    break;
                case "CrmEvent":
                    include = new string[] { "Kullanici", "CrmDepartman", "CrmYorumSira" };
                    M = (BaseModel)this.TamOku(ModelTip, id, include);
                    break;
                case "CrmGenelInfo":
                    include = new string[] { "Dil" };
                    M = (BaseModel)this.TamOku(ModelTip, id, include);
                    break;
                case "SatAnlasmaAna":
                    include = new string[] { "SatAnlasmaDetaylar" };
                    M = (BaseModel)this.TamOku(ModelTip, id, include);
                    break;
                case "SatAnlasmaDetay":
                    include = new string[] { "Urun", "UrunMarka" };
                    M = (BaseModel)this.TamOku(ModelTip, id, include);
                    break;
                case "SatUrunGrupKurumsal":
                    include = new string[] { "SatUrunGrup" };
                    M = (BaseModel)this.TamOku(ModelTip, id, include);
                    break;
                case "OnayAdimKullanici":
                    include = new string[] { "OnayAdim", "Kullanici" };
                    M = (BaseModel)this.TamOku(ModelTip, id, include);
                    break;
                case "SipHrkAna":
                    include = new string[] { "SipHrkDetaylar", "SatUrunGrup", "SipHrkDetaylar.Urun", "SipHrkDetaylar.SipHrkDetayAsama", 
                        "SipHrkDetaylar.SipMikler", "SipHrkDetaylar.SipMikler.SipHrkTeklifler", "SipHrkDetaylar.SipMikler.SipHrkTeklifler.SatKurumsal" };
                    M = (BaseModel)this.TamOku(ModelTip, id, include);
                    break;
                case "SipHrkDetay":
                    include = new string[] { "Urun", "UrunMarka", "SipMikler" };
                    M = (BaseModel)this.TamOku(ModelTip, id, include);
                    break;
                case "KanalAcente":
                    include = new string[] { "KanalEsitlemeler" };
                    M = (BaseModel)this.TamOku(ModelTip, id, include);
                    break;
                case "Servisler":
                    include = new string[] { "ServislerBaglantilar" };
                    M = (BaseModel)this.TamOku(ModelTip, id, include);
                    break;
                case "Santral":
                    include = new string[] { };
                    M = (BaseModel)this.TamOku(ModelTip, id, include);
                    break;
                case "OnbReferans":
                    include = new string[] { };
                    M = (BaseModel)this.TamOku(ModelTip, id, include);
                    break;
                case "Carpan":
                    include = new string[] { "CarpanHrklar", "CarpanHrklar.Kategori", "CarpanHrklar.FiyatKonum" };
                    M = (BaseModel)this.TamOku(ModelTip, id, include);
                    break;
                case "Envanter":
                    include = new string[] { "Urunler", "Grup", "Altgrup" };
                    M = (BaseModel)this.TamOku(ModelTip, id, include);
                    break;
                case "YariMamulTanim":
                    include = new string[] { "YariMamulEkler", "YariMamulEkler.Urun" };
                    M = (BaseModel)this.TamOku(ModelTip, id, include);
                    break;
                case "Recete":
                    // ReceteIcerikler.Urun.Receteler goes from Recete through its ReceteIcerikler
                    // to each Urun and on to that Urun's own Receteler.
                    // ReceteIcerikler.UrunBirim.Birim goes three steps to Birim.
                    include = new string[] { "ReceteIcerikler", "ReceteIcerikler.Recete", "ReceteIcerikler.Urun", "ReceteIcerikler.UrunBirim", "ReceteIcerikler.UrunBirim.Birim", "ReceteIcerikler.Urun.Receteler" };
                    M = (BaseModel)this.TamOku(ModelTip, id, include);
                    break;
                case "UrunFiyatTipi":
                    include = new string[] { "Doviz" };
                    M = (BaseModel)this.TamOku(ModelTip, id, include);
                    break;
                case "Urun":
                    include = new string[] { "UrunBarkodlar", "UrunFiyatTipi", "UrunBirimler", "UrunMuhasebeHesap", "UrunOzelBarkodlar" };
                    M = (BaseModel)this.TamOku(ModelTip, id, include);
                    break;
                case "StokhrkAna":
                    // StokhrkAnaBaglantilar and StokhrkAnaBaglantilarDiger are separate members.
                    // Each is followed one step further: to StokhrkAnaIliski and to StokhrkAna
                    // respectively.
                    include = new string[] { "StokhrkDetaylar", "StokhrkAnaBaglantilar", "StokhrkAnaBaglantilarDiger", "StokhrkAnaBaglantilarDiger.StokhrkAna", "StokhrkAnaBaglantilar.StokhrkAnaIliski",
                        "StokhrkDetaylar.StokhrkDetayAyrinti", "StokhrkDetaylar.UrunBirim", "Hesap", "FisTip", "StokhrkDetaylar.Kdv", "StokhrkDetaylar.Urun" };
                    M = (BaseModel)this.TamOku(ModelTip, id, include);
                    break;
                case "SayimHrkAna":
                    include = new string[] { "DepartmanAna" };
                    M = (BaseModel)this.TamOku(ModelTip, id, include);
                    break;
                case "ReceteHrkAna":
                    include = new string[] { "ReceteHrkDetaylar", "FisTip" , "StokhrkAna" };
                    M = (BaseModel)this.TamOku(ModelTip, id, include);
                    break;
                case "DepDevir":
                    include = new string[] { "StokhrkAna", "DepartmanAna", "StokhrkAna.StokhrkDetaylar", "StokhrkAna.StokhrkDetaylar.Urun", "StokhrkAna.StokhrkDetaylar" };
                    M = (BaseModel)this.TamOku(ModelTip, id, include);
                    break;
                case "DepartmanAna":
                    include = new string[] { "DepDevirler" };
                    M = (BaseModel)this.TamOku(ModelTip, id, include);
                    break;
                case "PosSipAna":
                    // From PosSipAna, the paths reach PosSipDetaylar and, for each detail, its
                    // PosSatKod with PosSatKodFiyatlar and PosAltKategoriler, its
                    // PosSipDetayIndirimler and its PosOdemeBazHareket. PosMasa.PosDep and
                    // PosOdemeler.PosOdenmezIkram come off the root.
                    include = new string[] { "PosSipDetaylar", "PosSipDetaylar.PosSipAna", "Folio", "PosGarson", "PosSipDetaylar.PosSatKod", "PosSipDetaylar.PosSatKod.PosSatKodFiyatlar", "PosSipDetaylar.PosSipDetayIndirimler",
                        "PosSipDetaylar.PosOdemeBazHareket", "PosSipDetaylar.PosSatKod.PosAltKategoriler", "PosMasa", "PosMasa.PosDep", "PosSipDetaylar.PosSipDetayIndirimler", "PosOdemeler", "PosOdemeler.PosOdenmezIkram" };
                    M = (BaseModel)this.TamOku(ModelTip, id, include);
                    break;
                case "OrtakGrup":
                    include = new string[] { "OrtakGrupDetaylar" };
                    M = (BaseModel)this.TamOku(ModelTip, id, include);
                    break;
                case "PosSatKod":
                    include = new string[] { "PosSatKodFiyatlar", "PosSatKodCondimentler" };
                    M = (BaseModel)this.TamOku(ModelTip, id, include);
                    break;
                case "PosDepBaglanti":
                    include = new string[] { };
                    M = (BaseModel)this.TamOku(ModelTip, id, include);
                    break;
                case "PosYaziciDizayn":
                    include = new string[] { };
                    M = (BaseModel)this.TamOku(ModelTip, id, include);
                    break;
                case "Psirket":
                    include = new string[] { "Pentegrasyon", "Pebildirge" };
                    M = (BaseModel)this.TamOku(ModelTip, id, include);
                    break;
                case "Kurumsal":
                    include = new string[] { "Adres", "KurumsalHesaplar", "KurumsalHesaplar.Hesap" };
                    M = (BaseModel)this.TamOku(ModelTip, id, include);
                    break;
                case "EFatHesapKurumsal":
                    // EFatHesapKurumsal reaches both Hesap and Kurumsal through its single
                    // KurumsalHesap member.
                    include = new string[] { "KurumsalHesap", "KurumsalHesap.Hesap", "KurumsalHesap.Kurumsal" };
                    M = (BaseModel)this.TamOku(ModelTip, id, include);
                    break;
                default:
                    // This is the fallback for every name without a case. DbContext.Set(Type)
                    // returns the non-generic set for ModelTip. Find looks up the primary key: it
                    // answers from entities this context already tracks before querying the
                    // database, and returns null when no row matches. Find treats id as the whole
                    // key, so a model with a composite or non-int key throws instead of matching.
                    // This path asks for no related data.
                    M = (BaseModel)this.Set(ModelTip).Find(id);
                    break;
            }
            // SetContext runs after either path, so models that come from Find also receive this
            // context. It is skipped on null, so a missing key reaches the caller as a plain null.
            if (M != null) M.SetContext(this);
            // Reached only after SetContext, so that step also falls between the zamanla
            // construction and this call.
            zc.bitir();
            // M is a BaseModel returned as IViewModel with no cast, which the compiler accepts
            // only because BaseModel converts implicitly to that interface.
            return M;
        }

        /// <summary>
        /// Static field initializers in one file run top to bottom, so KeepAlive already holds its
        /// value when the connectionString initializer below reads it. Placed after
        /// connectionString, it would still be null at that point. The field is neither readonly
        /// nor const, yet reassigning it later does not change the connectionString already built.
        /// </summary>
        private static string KeepAlive = "KeepAlive=5;";
        /// <summary>
        /// Computed once per application domain, before VelrevexContext's static fields are first
        /// used. If GetDefaultConnectionString throws, the type initializer fails, and every later
        /// use of VelrevexContext in that domain throws TypeInitializationException.
        /// </summary>
        private static string connectionString = staticContext.GetDefaultConnectionString(false, "client", false, "connectionString", "c:\\velrevex\\Velrevex.Data\\Context\\VelrevexContext.cs", 34, KeepAlive);

        /// <summary>
        /// Explicit interface implementation forwarding to DbContext.Entry. Callers that hold only
        /// IRenvivelDBContext get the same change-tracking entry the context itself would give.
        /// </summary>
        DbEntityEntry<TEntity> Velrevex.Interface.IRenvivelDBContext.Entry<TEntity>(TEntity entity) => Entry(entity);
    }
}
