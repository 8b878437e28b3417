/*
 * Reports hotel guests to the gendarmerie web service one at a time and, for the police, hands a
 * request file to a separate processing step. JandarmaCin and JandarmaCout choose a foreign
 * (passport) or citizen (identity number) request for each guest and send it. Each result is
 * stored through ReadWriteMusteriKonaklamaEk and written onto the matching row of cinList or
 * coutList, and rows that succeed are removed so only failures stay visible. Both methods share
 * the form's ReferenceId and progress bar and end with ShowResultMessage. The police methods only
 * build a request file with CreateRequestFile and pass its path on.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Velrevex.Base.Components;
using Velrevex.Base.Forms;
using Velrevex.Data;
using Velrevex.Data.Model.VelrevexJandarmaWebService;
using Velrevex.Data.Model.EntegrasyonlarClass;
using Velrevex.Data.Model.EntegrasyonlarClass.JandarmaKbs;
using Velrevex.Data.Model.EntegrasyonlarClass.JandarmaKbs.CheckIn;
using Velrevex.Data.Model.EntegrasyonlarClass.JandarmaKbs.CheckOut;
using Velrevex.Data.Model.EntegrasyonlarClass.PolisKbs;
using Velrevex.Data.Model.Onburo;
using Velrevex.Interface;
using DevExpress.XtraEditors;

namespace Velrevex.Onburo
{
    public partial class FrmKbsPolis : BaseForm
    {
        #region Jandarma

        public void JandarmaCin(List<MusteriView> musteriViewList)
        {
            // Only reservations that are not deleted and whose status is MsOnline qualify. Guests
            // whose RezId matches none of them are skipped without a result message.
            var rezList = Velrevex.Interface.Data.ReadRam<Rez>(x => x.Silinmis == false && x.Status == TipRezStatus.MsOnline);

            CheckInForeign client = new CheckInForeign();
            CheckInCitizen clientCitizen = new CheckInCitizen();
            client.ReferenceId = ReferenceId;
            clientCitizen.ReferenceId = ReferenceId;

            // The bar is sized to the whole input list, before any guest is filtered out.
            SetProgressBar(musteriViewList.Count());
            foreach (var item in musteriViewList)
            {
                if (!rezList.Any(x => x.Id == item.RezId))
                    continue;
                // A passport number is used only when it is non-empty, contains no dot, and the
                // document type is foreign residence or foreign passport; otherwise the
                // identity-number branch is tried.
                if (!String.IsNullOrEmpty(item.PassportNumber) && !(item.PassportNumber.Contains(".")) &&
                    (item.KimlikBelgeTuru == KimlikBelgeTuru.YabanciIkametTel ||
                     item.KimlikBelgeTuru == KimlikBelgeTuru.YabanciPasaport))
                {
                    MusteriYabanciGirisTalep MusteriView = new MusteriYabanciGirisTalep();
                    MusteriView.BELGENO = item.PassportNumber;
                    MusteriView.ADI = item.MusteriAd;
                    MusteriView.SOYADI = item.MusteriSoyadi;
                    MusteriView.ANAADI = "";
                    MusteriView.BABADI = "";
                    // When the nullable birth date is null, Convert.ToDateTime receives a null
                    // object and yields DateTime.MinValue.
                    MusteriView.DOGUMTARIHI = Convert.ToDateTime(item.DogumTarihiDate); //doğum tarihi nullable
                    MusteriView.ODANO = item.OdaAdi;
                    // The foreign entry date is the current time, whereas the citizen branch sends
                    // the reservation's check-in date.
                    MusteriView.GRSTRH = DateTime.Now;
                    MusteriView.PLKNO = "";
                    MusteriView.TELNO = "";
                    // Any value other than exactly "Erkek", including null or empty, is sent as
                    // KADIN.
                    if (item.Cinsiyet == "Erkek")
                        MusteriView.CINSIYET =
                            snfEnumCinsiyet.ERKEK;

                    else
                        MusteriView.CINSIYET = snfEnumCinsiyet.KADIN;

                    // ulkecevir returns 0 when the nationality cannot be matched, so that value is
                    // what gets cast here.
                    MusteriView.ULKKOD = (snfEnumUlkeler)ulkecevir(item.UyrukIso);

                    // Comparing with true means a null value counts as not affected and gives
                    // SHSNORMAL.
                    if (item.Afetzede == true)
                        MusteriView.KULLANIMSEKLI = snfEnumKonaklayanKullanimSekli.SHSDEPREMZEDE;
                    else
                        MusteriView.KULLANIMSEKLI = snfEnumKonaklayanKullanimSekli.SHSNORMAL;
                    MusteriView.ILERITARIHLI = false;

                    Sonuc gidenSonuc = client.CheckIn(MusteriView);

                    ReadWriteMusteriKonaklamaEk(gidenSonuc.Basarili, item.MusteriId, TipRezStatus.MsOnline);
                    // Each guest in the input must have a row in cinList with the same MusteriId,
                    // because FirstOrDefault would return null and the assignment would throw.
                    cinList.Where(x => x.MusteriId == item.MusteriId).FirstOrDefault().Sonuc =
                        gidenSonuc.Mesaj.ToString();

                    // Successful guests leave cinList, so after the loop the grid lists only
                    // guests whose rows carry an error message.
                    if (gidenSonuc.Basarili)
                        cinList.Remove(cinList.Where(x => x.MusteriId == item.MusteriId)
                            .FirstOrDefault()); //başarılı ise listeden çıkar
                    velrevexGridControl1.RefreshDataSource();
                }
                else if (!String.IsNullOrEmpty(item.KimlikNumber) && !item.KimlikNumber.Contains(".") &&
                         (item.KimlikBelgeTuru == KimlikBelgeTuru.Kimlik ||
                          item.KimlikBelgeTuru == KimlikBelgeTuru.TcKimlikKuzey) &&
                         long.TryParse(item.KimlikNumber, out long kimlikNo))
                {
                    // Reached only when the identity number is non-empty, has no dot, is of type
                    // Kimlik or TcKimlikKuzey, and parses as a long, e.g. "12345678901" gives
                    // 12345678901.
                    MusteriKimlikNoGirisTalep MusteriView = new MusteriKimlikNoGirisTalep();
                    MusteriView.ODANO = item.OdaAdi;
                    MusteriView.KIMLIKNO = kimlikNo;
                    MusteriView.GRSTRH = item.RezCintarih;
                    MusteriView.PLKNO = "";
                    MusteriView.TELNO = "";
                    MusteriView.ULKKOD = (snfEnumUlkeler)ulkecevir(item.UyrukIso);
                    MusteriView.KULLANIMSEKLI = snfEnumKonaklayanKullanimSekli.SHSNORMAL;
                    MusteriView.ILERITARIHLI = false;
                    Sonuc gidenSonuc = clientCitizen.CheckIn(MusteriView);
                    ReadWriteMusteriKonaklamaEk(gidenSonuc.Basarili, item.MusteriId, TipRezStatus.MsOnline);
                    cinList.Where(x => x.MusteriId == item.MusteriId).FirstOrDefault().Sonuc =
                        gidenSonuc.Mesaj.ToString();
                    if (gidenSonuc.Basarili)
                        cinList.Remove(cinList.Where(x => x.MusteriId == item.MusteriId)
                            .FirstOrDefault()); //başarılı ise listeden çıkar
                    velrevexGridControl1.RefreshDataSource();
                }
                else
                {
                    // Neither document was usable, so a failure is recorded without calling the
                    // service and the row gets a fixed prompt to check the guest data.
                    ReadWriteMusteriKonaklamaEk(false, item.MusteriId, TipRezStatus.MsOnline);
                    cinList.Where(x => x.MusteriId == item.MusteriId).FirstOrDefault().Sonuc =
                        "Lütfen Misafir Bilgilerini Kontrol Ediniz.";
                }

                MoveProgressBar();
            }

            velrevexGridControl1.RefreshDataSource();
            ShowResultMessage();
        }

        /// <summary>
        /// With difList true, results are still stored through ReadWriteMusteriKonaklamaEk, but
        /// coutList is neither read nor changed.
        /// </summary>
        public void JandarmaCout(List<MusteriView> musteriViewList, bool difList = false)
        {
            CheckOutForeign client = new CheckOutForeign();
            CheckOutCitizen clientCitizen = new CheckOutCitizen();
            clientCitizen.ReferenceId = ReferenceId;
            client.ReferenceId = ReferenceId;
            SetProgressBar(musteriViewList.Count());
            foreach (var item in musteriViewList)
            {
                // The bar advances before the guest is processed, so the continue further down
                // still moves it.
                MoveProgressBar();
                MusteriYabanciCikisTalep MusteriView = new MusteriYabanciCikisTalep();
                MusteriView.BELGENO = item.PassportNumber;
                MusteriView.CKSTIP = snfEnumKonaklayanCikisTurleri.SHSNORMAL;
                // Formatting to a short date and parsing it back drops the time of day, giving
                // midnight of today.
                MusteriView.CKSTRH = DateTime.Parse(DateTime.Now.ToShortDateString());

                // The foreign checkout is sent for every guest first, even when PassportNumber is
                // empty.
                Sonuc gidenSonuc = client.CheckOut(MusteriView);
                // On a foreign-guest checkout failure, the guest is retried as a citizen using the
                // identity number. With no usable identity number, the foreign failure is final and the
                // loop moves on to the next guest.
                if (!gidenSonuc.Basarili)
                {
                    if (!long.TryParse(item.KimlikNumber, out long kimlikNo))
                    {
                        // No numeric identity number to fall back on, so the guest is stored as a
                        // failure with the foreign service's message.
                        ReadWriteMusteriKonaklamaEk(false, item.MusteriId, TipRezStatus.MsOnlineCikti);
                        if (!difList)
                            coutList.Where(x => x.MusteriId == item.MusteriId).FirstOrDefault().Sonuc =
                                gidenSonuc.Mesaj.ToString();
                        continue;
                    }

                    MusteriKimlikNoCikisTalep MusteriView2 = new MusteriKimlikNoCikisTalep();
                    MusteriView2.KIMLIKNO = kimlikNo;
                    MusteriView2.CKSTIP = snfEnumKonaklayanCikisTurleri.SHSNORMAL;
                    MusteriView2.CKSTRH = DateTime.Parse(DateTime.Now.ToShortDateString());
                    Sonuc gidenSonuc2 = clientCitizen.CheckOut(MusteriView2);
                    // This exact code and message pair, meaning the facility has no guest record
                    // for the identity number, is treated as a completed checkout. The row's
                    // message then comes from the first (foreign) call.
                    if (gidenSonuc2.HataKodu == SrvShsYtkTmlKodlar.GondderdginizKimlikNoYaAaitokolunuzda &&
                        gidenSonuc2.Mesaj == "Gönderdiğiniz Kimlik No ya ait tesisinizde müşteri kaydı yoktur.")
                    {
                        ReadWriteMusteriKonaklamaEk(true, item.MusteriId, TipRezStatus.MsOnlineCikti);
                        if (!difList)
                        {
                            coutList.Where(x => x.MusteriId == item.MusteriId).FirstOrDefault().Sonuc =
                                gidenSonuc.Mesaj.ToString();
                            coutList.Remove(coutList.Where(x => x.MusteriId == item.MusteriId)
                                .FirstOrDefault()); //başarılı ise listeden çıkar
                        }
                    }
                    else if (gidenSonuc2.HataKodu == SrvShsYtkTmlKodlar.Tamam)
                    {
                        ReadWriteMusteriKonaklamaEk(true, item.MusteriId, TipRezStatus.MsOnlineCikti);
                        if (!difList)
                        {
                            coutList.Where(x => x.MusteriId == item.MusteriId).FirstOrDefault().Sonuc =
                                gidenSonuc2.Mesaj.ToString();
                            coutList.Remove(coutList.Where(x => x.MusteriId == item.MusteriId)
                                .FirstOrDefault()); //başarılı ise listeden çıkar
                        }
                    }
                    else
                    {
                        // Any other citizen result is a failure, and the row shows the citizen
                        // call's message.
                        ReadWriteMusteriKonaklamaEk(false, item.MusteriId, TipRezStatus.MsOnlineCikti);
                        if (!difList)
                            coutList.Where(x => x.MusteriId == item.MusteriId).FirstOrDefault().Sonuc =
                                gidenSonuc2.Mesaj.ToString();
                    }
                }
                else if (gidenSonuc.HataKodu == SrvShsYtkTmlKodlar.Tamam)
                {
                    // A successful foreign call is acted on only when HataKodu is Tamam; a
                    // successful result with any other code stores nothing and leaves the row as
                    // it was.
                    ReadWriteMusteriKonaklamaEk(true, item.MusteriId, TipRezStatus.MsOnlineCikti);
                    if (!difList)
                    {
                        coutList.Where(x => x.MusteriId == item.MusteriId).FirstOrDefault().Sonuc =
                            gidenSonuc.Mesaj.ToString();
                        coutList.Remove(coutList.Where(x => x.MusteriId == item.MusteriId)
                            .FirstOrDefault()); //başarılı ise listeden çıkar
                    }
                }
            }

            ShowResultMessage();
            // Only the checkout grid is refreshed here; rows removed or annotated during the loop
            // appear after this call.
            velrevexGridControl2.RefreshDataSource();
        }

        #endregion

        #region Polis

        public void PolisCout(List<MusteriView> musteriViewList)
        {
            // The status MsOnlineCikti passed to CreateRequestFile marks the file as a checkout
            // request, and CoutProcess receives only its path.
            var requestPath = CreateRequestFile(TipRezStatus.MsOnlineCikti, musteriViewList);
            CoutProcess(requestPath);
        }

        public void PolisCin(List<MusteriView> musteriViewList)
        {
            // Mirrors PolisCout, with MsOnline as the status and CinProcess as the processing
            // step.
            var requestPath = CreateRequestFile(TipRezStatus.MsOnline, musteriViewList);
            CinProcess(requestPath);
        }

        // polis için
        public void PolisInhouseReport()
        {
            // The in-house report passes a list holding one blank MusteriView, so
            // CreateRequestFile receives a single empty entry together with the CheckIn status.
            List<MusteriView> list = new List<MusteriView>();
            list.Add(new MusteriView());
            var requestPath = CreateRequestFile(TipRezStatus.CheckIn, list);
            ReportProcess(requestPath);
        }

        #endregion

        /// <summary>
        /// The web service's country code of a nationality: the Uyruk with that ISO code, whose
        /// name is looked up among the service's country names (snfEnumUlkeler).
        /// </summary>
        private int ulkecevir(string iso)
        {
            // The code may match either ISO field, and the first Uyruk found wins.
            var uyruk = Interface.Data.ReadRam<Uyruk>(x => x.IsoKodu == iso || x.Isokoduuc == iso).FirstOrDefault();
            // The name is upper-cased with spaces turned into underscores, so "United Kingdom"
            // becomes "UNITED_KINGDOM" and parses only if snfEnumUlkeler has a member of that
            // exact name. A missing Uyruk or name gives a null string, TryParse fails, and 0 is
            // returned.
            return Enum.TryParse(uyruk?.Adi?.ToUpperInvariant().Replace(' ', '_'), out snfEnumUlkeler ulke) ? (int)ulke : 0;
        }
    }
}
