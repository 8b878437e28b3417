/*
 * Runs a kiosk wizard for booking an à la carte restaurant, moving page by page through a
 * navigation frame: guests, day, restaurant, section, then table. Each forward handler checks the
 * current page's tile selection, writes it into the shared rezervasyon object or the secilenRest
 * and secilenBlm fields, and asks CrmAlacarteService for the next list, filtered by guest count
 * and date. If the service returns rows, it fills the next grid and advances; otherwise it shows a
 * localized message and stays. When ayar.MusaitKontrol is set, entries the service left out are
 * added back with a not-available marker. Back handlers only step back, and exit handlers cancel
 * the dialog after the user confirms.
 */
using Velrevex.Data.Model.Crm;
using Velrevex.Data.Model.Crm.Views;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Velrevex.Data.Model.Services.CrmServices;
using Velrevex.Interface;
using DevExpress.Utils;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Velrevex.Crm
{
    public partial class FrmKioskAlacarte : Base.Forms.BaseForm
    {
        /// <summary>
        /// Musteri hakkI Kullaniyor mu diye Kontrol ediyor
        /// </summary>
        /// <param name="musteri"></param>
        /// <returns></returns>
        bool HakKontrol(Musteri musteri)
        {
            // The rights mode is a numeric CRM parameter cast to the enum. Only the four listed
            // modes run a real check. Any other value lets the guest through.
            switch ((CrmAlacarteHakTanimSekli)Convert.ToInt32(CrmParam.GetParam(CrmParamTip.CrmAlacarteHakTanimSekli)))
            {
                case CrmAlacarteHakTanimSekli.KisisiMiMisafirKisisiMi:
                case CrmAlacarteHakTanimSekli.KisiBazliRezHakki:
                case CrmAlacarteHakTanimSekli.KisiBazliGelisHakki:
                case CrmAlacarteHakTanimSekli.OdaBazliRezHakki:
                    // A null guest in a checked mode reaches break and gets false, not true.
                    if (musteri != null)
                    {
                        // Builds a throwaway reservation holding just this one guest, with the
                        // current stay's reservation and room ids. Rights are then checked per
                        // person, not for the whole group held in rezervasyon.
                        Rezervasyon rez = new Rezervasyon();
                        rez.MusteriId = musteri.Id;
                        rez.RezId = rezervasyon.RezId;
                        rez.RezervasyonOdaId = rezervasyon.RezervasyonOdaId;
                        // Needs rezervasyon.RezId to have a value; .Value throws when it is null.
                        rez.RezervasyonMusteriler.Add(new RezervasyonMusteri { MusteriId = musteri.Id, RezervasyonId = rezervasyon.RezId.Value });
                        rez.MusteriId = rez.RezervasyonMusteriler.FirstOrDefault().MusteriId;
                        // The list has exactly one entry here, so the guest count passed to the
                        // rights check is 1.
                        rez.rezMusteriIdleri = rez.RezervasyonMusteriler.Count();

                        return rez.CheckGuestUsingRights();
                    }
                    break;
                default:
                    return true;
            }

            return false;
        }



        /// <summary>
        /// Back buttons only move the frame. Values already written to rezervasyon, secilenRest and
        /// secilenBlm stay until a forward handler overwrites them.
        /// </summary>
        private void PcSol1_Click(object sender, EventArgs e)
        {
            navigationFrame1.SelectPrevPage();
        }

        private void PcSag0_Click(object sender, EventArgs e)
        {

            // The checked tiles on the guest page are the chosen people. Their row indexes are
            // turned back into Musteri objects.
            int[] secilenKisiIndexleri = tileView1.GetCheckedRows();
            List<Musteri> musteriler = new List<Musteri>();

            foreach (int ındex in secilenKisiIndexleri)
            {
                musteriler.Add(tileView1.GetRow(ındex) as Musteri);
            }

            if (musteriler.Count() == 0)
            {
                AnaForm.ShowMessageBox(CrmFormMethotlari.InfoVer(login?.DilId)?.LutfenKisiSayisiniBelirleyin);
                return;
            }

            // Looks up the reservation's stay row. It must not be deleted, its reservation must be
            // in the in-house status, and its day must equal GenelStaticler.NullDay. Without such
            // a row the guest is sent to guest relations.
            Geceleme geceleme = Velrevex.Interface.Data.ReadSrv<Geceleme>(x => x.Silinmis == false && x.RezId == rezervasyon.RezId && x.Rez.Status == RezervasyonDurum.RezervasyonIslemdeGeceleme && x.Gun == GenelStaticler.NullDay, new string[] { "Rez" }).FirstOrDefault();

            if (geceleme != null)
            {
                // Capacity counts adults, children, babies and free guests together. For example,
                // Pax 2, Chi 1, Beb 0, Fre 0 allows up to 3 selected people, and a fourth is
                // refused.
                if (musteriler.Count() <= geceleme.Pax + geceleme.Chi + geceleme.Beb + geceleme.Fre)
                {
                    // Replaces any guest list from an earlier pass, so going back and reselecting
                    // does not pile up entries.
                    rezervasyon.RezervasyonMusteriler = new List<RezervasyonMusteri>();
                    foreach (var item in musteriler)
                    {
                        rezervasyon.RezervasyonMusteriler.Add(new RezervasyonMusteri
                        {
                            RezervasyonId = rezervasyon.Id,
                            MusteriId = item.Id,
                        });
                    }
                    rezervasyon.MusteriId = musteriler[0].Id;
                    // rezMusteriIdleri holds the number of selected people. Later pages send it as
                    // Pax to the restaurant, section and table queries.
                    rezervasyon.rezMusteriIdleri = secilenKisiIndexleri.Length;
                    rezervasyon.RezervasyonPax = rezervasyon.RezervasyonMusteriler.Count();
                    bool izinVer = true;

                    // Same mode switch as HakKontrol, but the rights check runs once on the whole
                    // group reservation.
                    switch ((CrmAlacarteHakTanimSekli)Convert.ToInt32(CrmParam.GetParam(CrmParamTip.CrmAlacarteHakTanimSekli)))
                    {
                        case CrmAlacarteHakTanimSekli.KisisiMiMisafirKisisiMi:
                        case CrmAlacarteHakTanimSekli.KisiBazliGelisHakki:
                        case CrmAlacarteHakTanimSekli.KisiBazliRezHakki:
                        case CrmAlacarteHakTanimSekli.OdaBazliRezHakki:
                            izinVer = rezervasyon.CheckGuestUsingRights();
                            break;
                    }
                    if (izinVer)
                    {
                        // The day list must be built before the frame moves forward, because the
                        // next page reads its choices from gunTile.
                        RezGunleri();
                        ResetGun();
                        navigationFrame1.SelectNextPage();
                    }
                    else
                    {
                        AnaForm.ShowMessageBox(CrmFormMethotlari.InfoVer(login?.DilId)?.UcretsizHakkiBittiUyarisi);
                    }
                }
                else
                {
                    AnaForm.ShowMessageBox(CrmFormMethotlari.InfoVer(login?.DilId)?.GirisEkraniPaxKontrolUyarisi + "\n" + CrmFormMethotlari.InfoVer(login?.DilId)?.LutfenGRIleIletisimeGecin);
                }
            }
            else
            {
                AnaForm.ShowMessageBox(CrmFormMethotlari.InfoVer(login?.DilId)?.LutfenGRIleIletisimeGecin);
            }

        }

        private void PcSag3_Click(object sender, EventArgs e)
        {
            // Only the first checked tile is used as the section. A tile whose row is not a
            // RestoranBolumMasaTanim is treated like no selection.
            var konumIndexleri = bolTile.GetCheckedRows();
            if (konumIndexleri.Length != 0)
            {
                var bolum = bolTile.GetRow(konumIndexleri[0]) as RestoranBolumMasaTanim;

                if (bolum != null)
                    secilenBlm = bolum.Id;
                else
                {
                    AnaForm.ShowMessageBox(CrmFormMethotlari.InfoVer(login?.DilId)?.LutfenRezervasyonSaatiSecin);
                    return;
                }
            }
            else
            {
                AnaForm.ShowMessageBox(CrmFormMethotlari.InfoVer(login?.DilId)?.LutfenRezervasyonSaatiSecin);
                return;
            }
            // Tables are requested for the chosen section, for the guest count and date set on the
            // earlier pages.
            ViewRestoranGetir view = new ViewRestoranGetir { Pax = rezervasyon.rezMusteriIdleri, Tarih = rezervasyon.RezervasyonTarih, Id = secilenBlm };
            var list = crmOperationServices.CrmAlacarteService.GetMasalar(view, MasaKonumTipi.MasaKonumDis);
            if (list.Count() != 0)
            {
                if (ayar?.MusaitKontrol == true)
                {
                    // Loads every non-deleted table under the chosen section. Any table not
                    // returned by the service is added with a not-available suffix. For example,
                    // if the service returns tables 5 and 7 and the section holds 5, 6 and 7,
                    // table 6 is added as "Name(…)*".
                    var tumMasalar = Velrevex.Interface.Data.ReadSrv<RestoranBolumMasaTanim>(x => x.Silinmis == false && x.UstKirilimId == secilenBlm);

                    foreach (var olmayanMasa in tumMasalar)
                    {
                        if (list.Where(x => x.Id == olmayanMasa.Id).Count() == 0)
                        {
                            // Changes Adi on the loaded entity itself, so the suffix exists only
                            // on this in-memory copy shown in the grid.
                            olmayanMasa.Adi = olmayanMasa.Adi + "(" + CrmFormMethotlari.InfoVer(login?.DilId)?.UygunDegil + ")*";
                            list.Add(olmayanMasa);
                        }
                    }
                }

                gridMasa.DataSource = list;
                ResetMasa();
                navigationFrame1.SelectNextPage();
            }
            else
            {
                AnaForm.ShowMessageBox(CrmFormMethotlari.InfoVer(login?.DilId)?.MasaBulunamadi);
            }
        }

        private void PcSag2_Click(object sender, EventArgs e)
        {
            // Only the first checked restaurant tile counts. Its id goes into secilenRest and
            // becomes the parent filter for sections.
            var konumIndexleri = restTile.GetCheckedRows();
            if (konumIndexleri.Length != 0)
            {
                var rest = restTile.GetRow(konumIndexleri[0]) as RestoranBolumMasaTanim;

                if (rest != null)
                    secilenRest = rest.Id;
                else
                {
                    AnaForm.ShowMessageBox(CrmFormMethotlari.InfoVer(login?.DilId)?.LutfenRestoranSecin);
                    return;
                }
            }
            else
            {
                AnaForm.ShowMessageBox(CrmFormMethotlari.InfoVer(login?.DilId)?.LutfenRestoranSecin);
                return;
            }
            ViewRestoranGetir view = new ViewRestoranGetir { Pax = rezervasyon.rezMusteriIdleri, Tarih = rezervasyon.RezervasyonTarih, Id = secilenRest };
            // Sections are filtered by the chosen restaurant, the guest count and the reservation
            // date.
            var list = crmOperationServices.CrmAlacarteService.GetBolum(view, MasaKonumTipi.MasaKonumDis);
            if (list.Count() != 0)
            {
                if (ayar?.MusaitKontrol == true)
                {
                    // Child rows of the chosen restaurant that the service left out are added with
                    // the not-available suffix, the same way as tables.
                    var tumBolumler = Velrevex.Interface.Data.ReadSrv<RestoranBolumMasaTanim>(x => x.Silinmis == false && x.UstKirilimId == secilenRest);
                    if (tumBolumler.Count() != 0)
                    {
                        foreach (var olmayanBolum in tumBolumler)
                        {
                            if (list.Where(x => x.Id == olmayanBolum.Id).Count() == 0)
                            {
                                olmayanBolum.Adi = olmayanBolum.Adi + "(" + CrmFormMethotlari.InfoVer(login?.DilId)?.UygunDegil + ")*";
                                list.Add(olmayanBolum);
                            }
                        }
                    }
                }

                gridBlm.DataSource = list;
                ResetBolum();
                navigationFrame1.SelectNextPage();
            }
            else
            {
                AnaForm.ShowMessageBox(CrmFormMethotlari.InfoVer(login?.DilId)?.RezervasyonSaatiBulunamadi);
            }
        }

        private void PcSag1_Click(object sender, EventArgs e)
        {
            KioskGun rm = null;
            // Only the first checked day tile counts. Each day row is a KioskGun built in
            // RezGunleri.
            var consIndexleri = gunTile.GetCheckedRows();
            if (consIndexleri.Length != 0)
                rm = gunTile.GetRow(consIndexleri[0]) as KioskGun;
            else
            {
                AnaForm.ShowMessageBox(CrmFormMethotlari.InfoVer(login?.DilId)?.RezervasyonGununuSecin);
                return;
            }
            if (rm != null)
            {
                // The date is kept both in the rezervasyonTarihi field and on rezervasyon, which
                // later queries send as Tarih.
                rezervasyonTarihi = rm.Tarih;
                rezervasyon.RezervasyonTarih = rm.Tarih;

            }
            else
            {
                AnaForm.ShowMessageBox(CrmFormMethotlari.InfoVer(login?.DilId)?.RezervasyonGununuSecin);
                return;
            }
            // No Id is set here, so the restaurant query is filtered only by guest count and date.
            ViewRestoranGetir view = new ViewRestoranGetir { Pax = rezervasyon.rezMusteriIdleri, Tarih = rezervasyon.RezervasyonTarih };
            var list = crmOperationServices.CrmAlacarteService.RestoranVer(view, MasaKonumTipi.MasaKonumDis);
            if (list.Count() != 0)
            {
                if (ayar?.MusaitKontrol == true)
                {
                    // With MusaitKontrol on, every non-deleted restaurant-level row missing from
                    // the service result is shown too, marked unavailable.
                    var tumRestoranlar = Velrevex.Interface.Data.ReadSrv<RestoranBolumMasaTanim>(x => x.Silinmis == false && x.RestoranBolumMasa == RestoranBolumMasa.Restoran);

                    foreach (var olmayanRestoran in tumRestoranlar)
                    {
                        if (list.Where(x => x.Id == olmayanRestoran.Id).Count() == 0)
                        {
                            olmayanRestoran.Adi = olmayanRestoran.Adi + "(" + CrmFormMethotlari.InfoVer(login?.DilId)?.UygunDegil + ")*";
                            list.Add(olmayanRestoran);
                        }
                    }
                }

                gridRest.DataSource = list;
                Resetrestoran();
                navigationFrame1.SelectNextPage();
            }
            else
            {
                AnaForm.ShowMessageBox(CrmFormMethotlari.InfoVer(login?.DilId)?.RestoranBulunamadi);
            }
        }

        private void BtnBlm_Click(object sender, EventArgs e)
        {
            // Requires sender to be a Button whose Tag holds a boxed int; any other Tag makes the
            // unboxing cast throw.
            secilenBlm = (int)(sender as Button).Tag;
        }

        private void BtnRest_Click(object sender, EventArgs e)
        {
            secilenRest = (int)(sender as Button).Tag;
        }

        bool CikisSor()
        {
            // Returns the user's answer to the cancel-reservation question. Each exit button
            // closes only when this is true.
            return AnaForm.ShowQuestionMessageBox(CrmFormMethotlari.InfoVer(login?.DilId)?.RezervasyonIptal);
        }

        private void PcSol4_Click(object sender, EventArgs e)
        {
            navigationFrame1.SelectPrevPage();
        }

        private void PcSol3_Click(object sender, EventArgs e)
        {
            navigationFrame1.SelectPrevPage();
        }

        private void PcSol2_Click(object sender, EventArgs e)
        {
            navigationFrame1.SelectPrevPage();
        }

        private void PcEx4_Click(object sender, EventArgs e)
        {
            if (CikisSor())
                DialogResult = DialogResult.Cancel;
        }

        private void PcEx3_Click(object sender, EventArgs e)
        {
            if (CikisSor())
                DialogResult = DialogResult.Cancel;
        }
        private void PcEx2_Click(object sender, EventArgs e)
        {
            if (CikisSor())
                DialogResult = DialogResult.Cancel;
        }
        private void PcEx1_Click(object sender, EventArgs e)
        {
            if (CikisSor())
                DialogResult = DialogResult.Cancel;
        }
        private void PcEx0_Click(object sender, EventArgs e)
        {
            if (CikisSor())
                DialogResult = DialogResult.Cancel;
        }
        void RezGunleri()
        {
            // Reads how many days ahead a booking may be made. With 0, a notice with contact
            // details is shown and the list below ends up empty.
            var rezGun = Convert.ToInt32(CrmParam.GetParam(CrmParamTip.KacGunIleriRez));
            if (rezGun == 0)
            {
                // Only the ids of non-deleted CrmGenelInfo rows are collected; they are passed to
                // the helper that builds the contact text.
                var recipientEmail = Velrevex.Interface.Data.ReadWrite<CrmGenelInfo>(x => x.Silinmis == false).DataList.ToList().Select(x => x.Id).ToArray();
                string message = "CRM Alacarte Kaç Gün İleri Rezervasyon Girilebilir Parametresi Ayarsız ... \n";
                message += CrmFormMethotlari.GRIleIletisimeGecinText(recipientEmail);
                AnaForm.ShowQuestionMessageBox(message);
            }

            var suAnTarihSaat = DateTime.Now;
            var kacGunSonrasi = suAnTarihSaat.AddDays(rezGun);
            // Adding and then subtracting the same whole number of days gives rezGun back. For
            // example, rezGun 3 gives kacGun 3.
            TimeSpan fark = kacGunSonrasi - suAnTarihSaat;

            var kacGun = fark.Days;

            List<KioskGun> gunler = new List<KioskGun>();

            var dil = Velrevex.Interface.Data.ReadRam<Dil>(this.login.DilId).KisaKod;

            // Counts down from the furthest day to today, so i runs 2, 1, 0 when kacGun is 3. Each
            // date keeps the current time of day.
            for (int i = kacGun - 1; i >= 0; i--)
            {
                KioskGun g = new KioskGun();
                System.Globalization.CultureInfo ci = new System.Globalization.CultureInfo("tr-TR");

                // Picks the culture for the day name from the language short code; any unmatched
                // code stays on tr-TR. The date part still uses the thread's own short date
                // format.
                if (dil == "de")
                {
                    ci = new System.Globalization.CultureInfo("de-DE");
                }

                if (dil == "gb")
                {
                    ci = new System.Globalization.CultureInfo("en-US");
                }
                if (dil == "tr")
                {
                    ci = new System.Globalization.CultureInfo("tr-TR");
                }
                if (dil == "ru")
                {
                    ci = new System.Globalization.CultureInfo("ru-RU");
                }

                var tarihKisa = ci.DateTimeFormat.GetDayName(suAnTarihSaat.AddDays(i).DayOfWeek);

                gunler.Add(new KioskGun
                {
                    Id = i,
                    Ad = tarihKisa + " - " + suAnTarihSaat.AddDays(i).ToShortDateString(),
                    Tarih = suAnTarihSaat.AddDays(i),
                });
            }

            // This local ayar, read fresh from the data layer, hides the ayar used by the other
            // handlers within this method.
            CrmKioskAyar ayar = Velrevex.Interface.Data.ReadWrite<CrmKioskAyar>(x => x.Silinmis == false).DataList.FirstOrDefault();

            bool izinVer = true;

            if (ayar != null)
            {
                if (ayar.SaatKontrol == true)
                {
                    var suAnSaati = suAnTarihSaat.TimeOfDay;

                    // Both ends of the booking window are inclusive. Outside them, booking for
                    // today is not offered.
                    if (suAnSaati <= ayar.BitisSaati && suAnSaati >= ayar.BaslangicSaati)
                        izinVer = true;
                    else
                        izinVer = false;
                }
            }

            if (!izinVer)
            {
                // Today's entry was built with AddDays(0), so its Tarih equals suAnTarihSaat
                // exactly and is matched. With no days, Remove gets null and removes nothing.
                gunler.Remove(gunler.Where(x => x.Tarih == suAnTarihSaat).FirstOrDefault());
            }

            // Sorted by date, so today (when kept) is listed first, even though the loop added it
            // last.
            gridGun.DataSource = gunler.OrderBy(x => x.Tarih);

            // Forces the grid and its tile view to rebind, so a second pass through the guest page
            // shows the new list.
            gridGun.ForceInitialize();
            gridGun.Refresh();

            gunTile.RefreshData();
        }

        private void tbl1_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is the designer's container and may be null when no designer components
            // were created. The base form is disposed in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
