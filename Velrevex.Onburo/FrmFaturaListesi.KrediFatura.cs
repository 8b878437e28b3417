/*
 * Builds the rows of the credit-invoice list for one department and one date or date range, then
 * checks them against the ledger. rezlistesigetir clears the shared row collections and uses the
 * list-type selector to choose which agencies' invoices kredifatura loads. For each matching
 * charge, kredifatura passes ordinary reservations to gridicdataolustur. For event reservations it
 * totals the folio's other charges by source folio, currency and kvDep, and adds one row per total
 * through SatirBilgiEkle. FaturaKontrol then reads back the rows collected in krediFaturaSiras and
 * flags any whose total differs from the database sum.
 */
using DevExpress.Data.Extensions;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraPivotGrid.Localization;
using DevExpress.XtraPrinting;
using Velrevex.Base.Forms;
using Velrevex.Data;
using Velrevex.Data.Model;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Velrevex.DesktopUtil;
using Velrevex.Interface;
using Velrevex.Extensions;
using Velrevex.IoC;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using HtmlAgilityPack;
using Velrevex.Base.Components;
using Newtonsoft.Json;
using Npgsql;

namespace Velrevex.Onburo
{
    using Data = Velrevex.Interface.Data;

    public partial class FrmFaturaListesi : Velrevex.Base.Forms.BaseForm, Velrevex.Interface.IRenvivelListForm
    {
        /// <summary>
        /// Reloads the list from scratch: it resets the shared collections and the row counter,
        /// fills rows for the selected list type, then rebuilds numbering and the grid.
        /// </summary>
        private void rezlistesigetir()
        {

            // Clearing has to happen first, because kredifatura and FaturaKontrol add to these
            // collections and read them back; without it, rows from the previous load would be
            // added again and counted in the totals.
            indirims.Clear();
            KrediFaturasiralar.Clear();
            sira = 0;
            FatSiraNolar.Clear();
            krediFaturaSiras.Clear();

            switch (listetip.SelectedIndex)
            {
                case 0://acente faturaları
                    kredifatura(false);
                    break;
                // Index 1 adds no rows in this method, but the numbering and grid steps below
                // still run.
                case 1://bütün faturalar
                    break;
                case 2://bavel faturalarını getir.
                    kredifatura(true);
                    break;
                case 3://Pegas faturalarını getir.
                    kredifatura(false, true);
                    break;
            }

            periyotlar.Clear();

            // Numbering and grid loading run after every row has been added and checked.
            faturaadetsiraolustur();
            griddatayukle();
        }

        /// <summary>
        /// Loading is filtered by bavelmi and pegasmi. With both false, no agency filter applies
        /// beyond the agency selector. With bavelmi, an event charge needs an agency that has a
        /// non-empty tax number. With pegasmi, it needs an agency that has a tour-operator code.
        /// </summary>
        public void kredifatura(bool bavelmi, bool pegasmi = false)
        {

            // With the first date option, only charges dated exactly on the start date are read;
            // otherwise the range runs from the start date to the end date, both ends included.
            // The include paths load the folio, invoice and stay data that later steps read.
            List<Hrk> hrkezs = Data.ReadWrite<Hrk>(c => !c.Silinmis && (cbsecenek.SelectedIndex == 0 ? (c.Tarih == this.girisbaslangic.DateTime) : (c.Tarih >= this.girisbaslangic.DateTime && c.Tarih <= this.dateEditRenvivel1.DateTime)) && c.DepkodId == this.depkodcl.Id,
                "Folio.Rez.Gecelemeler.Hesayrler",
                "Folio",
                "Folio.Fatura",
                "Folio.Fatura.FaturaSeri",
                "Folio.Rez",
                "Folio.Rez.Gecelemeler",
                "Folio.Rez.Gecelemeler.GecelemeMusteriler",
                "Folio.Rez.Gecelemeler.GecelemeMusteriler.Musteri").DataList;

            // This list starts empty on every call and is passed into both row builders.
            List<EfaturaDurumListesi> efaturalar = new List<EfaturaDurumListesi>();
            DateTime? iptalfaturatarih = null;
            if (bavelmi)
                this.rezindirims=new List<rezindirim>();

            // The department found here supplies the depid of every Periyot built below.
            Depkod gunlukkur = depler.FirstOrDefault(x => x.Id == GetParam.GetPostingDep(OnburoParams.OnburoTarihi));
            foreach (Hrk tekhrk in hrkezs)
            {
                var rez = tekhrk.Folio.Rez;
                Folio fol = tekhrk.Folio;
                // Only event reservations are handled by the code in this method; every other type
                // goes straight to gridicdataolustur.
                if (tekhrk.Folio.Rez.Tipi != TipRezTipi.Etkinlik)
                {
                    var rezdetay = Data.ReadRam<RezDetayEk>(rez.Id);

                    gridicdataolustur(rez, fol, tekhrk, bavelmi, rezdetay, pegasmi, efaturalar);
                }
                else
                {
                    if ((bavelmi | pegasmi))
                    {
                        AcenteBavelEk acbavelek = null;
                        var filtGrez = Data.ReadRam<Rez>(fol.RezId);
                        // The agency is read from the reservation's stay row whose Gun equals
                        // GenelStaticler.NullDay; a charge with no such row is skipped.
                        var filtGece = Data.ReadRam<Geceleme>(c => c.RezId == filtGrez.Id && c.Gun == GenelStaticler.NullDay).FirstOrDefault();
                        if (filtGece == null)
                            continue;
                        if (bavelmi)
                        {
                            acbavelek = this.acenteBavelEks.FirstOrDefault(c => c.Id == filtGece.AcentaId && c.Silinmis == false);
                            if (acbavelek == null)
                                continue;
                            // A tax number that is null, or that converts to an empty string,
                            // excludes the charge.
                            if (acbavelek.TaxNo == null || string.IsNullOrEmpty(acbavelek.TaxNo.ToString()))
                                continue;
                        }
                        if (pegasmi)
                        {
                            var eb = this.acentas.FirstOrDefault(x => x.Id == filtGece.AcentaId);
                            // As with the skips above, a missing agency or tour-operator code
                            // skips only this charge.
                            if (eb == null)
                                continue;
                            if (string.IsNullOrEmpty(eb.SchauinslandKodu))
                                continue;

                        }


                    }

                    // Any agency selection other than "Hepsi" narrows the list to the agency ids
                    // in intList.
                    if (listeacenta.EditValue.ToString() != "Hepsi")
                    {
                        var filtGrez = Data.ReadRam<Rez>(fol.RezId);
                        var filtGece = Data.ReadRam<Geceleme>(x => x.RezId == filtGrez.Id && x.Gun == GenelStaticler.NullDay).FirstOrDefault();
                        if (filtGece == null)
                            continue;
                        // FirstOrDefault on an int list returns 0 when the agency id is missing,
                        // so a 0 here means the agency is not selected.
                        int gm = intList.Where(c => c.Equals(filtGece.AcentaId)).FirstOrDefault();
                        if (gm == 0)
                            continue;
                    }

                    // The totals come from the folio's other charges: this charge and correction
                    // entries are left out, and no date or department filter applies.
                    var hrkrezgeceleme = Data.ReadWrite<Hrk>(x => x.FolioId == fol.Id && !x.Silinmis && x.Id != tekhrk.Id && x.IslemTipi != IslemTipi.FaturaDuzeltme).DataList;
                    // Each source folio, currency and kvDep combination becomes one invoice row.
                    // Example: two charges from the same source folio in one currency, each with
                    // TutarDv 50 and Tutar 1500, give tutardv 100 and tutar 3000.
                    var grouping = hrkrezgeceleme.GroupBy(hrk => new { hrk.KaynakFolioId, hrk.DovizId, hrk.kvDep })
     .Select(gruphrk => new
     {
         kaynakfolioid = gruphrk.Key.KaynakFolioId,
         dovizid = gruphrk.Key.DovizId,
         tutar = gruphrk.Sum(x => x.Tutar),
         tutardv = gruphrk.Sum(x => x.TutarDv),
         kvDep = gruphrk.Key.kvDep
     })
     .ToList();


                    foreach (var grup in grouping)
                    {
                        Folio hrkfol = Data.ReadRam<Folio>(grup.kaynakfolioid);
                        Rez grez = Data.ReadRam<Rez>(hrkfol.RezId);
                        Geceleme gece = Data.ReadRam<Geceleme>(x => x.RezId == grez.Id && x.Gun == GenelStaticler.NullDay).FirstOrDefault();

                        FiyatKonum fk = Data.ReadRam<FiyatKonum>(Convert.ToInt32(gece.FiyatKonumId));
                        OdaKonum odaKonum = Data.ReadRam<OdaKonum>(Convert.ToInt32(gece.OdaKonumId));

                        var rezdetay = Data.ReadRam<RezDetayEk>(grez.Id);
                        Acenta acenta = Data.ReadRam<Acenta>(Convert.ToInt32(gece.AcentaId));
                        Oda oda = Data.ReadRam<Oda>(Convert.ToInt32(gece.OdaId));
                        Pansiyon pansiyon = Data.ReadRam<Pansiyon>(Convert.ToInt32(gece.PansiyonId));
                        var thismusteriac = Data.ReadRam<Musteri>(acenta.MusteriId);
                        GecelemeMusteri gecelemeMusteri = Data.ReadRam<GecelemeMusteri>(x => x.Silinmis == false && x.ColumnOrder == 1 && x.GecelemeId == gece.Id).FirstOrDefault();
                        Doviz d = Data.ReadRam<Doviz>(grup.dovizid);
                        // Only this agency's account codes of the exit-invoice type with a total
                        // account set are used to find the invoice account and corporate customer.
                        var acenteHstodlar = this.acenteHeskods.Where(x => x.AcentaId == acenta.Id).ToList();
                        Hesap hes = null;
                        KurumsalHesap kurhesap = null;
                        Kurumsal kurum = null;

                        // The loop does not stop at the first match, so when several codes match,
                        // the last one sets hes, kurhesap and kurum; kurum stays null when the
                        // account has no corporate link.
                        foreach (var acenteHeskod in acenteHstodlar)
                        {
                            var hstid = this.heskods.FirstOrDefault(x => x.Id == acenteHeskod.HeskodId && x.MahsupTipi == OnburoMahsupTipi.CIKISFATURASI);
                            if (hstid != null)
                            {
                                if (hstid.ToplamHesapId != null)
                                {
                                    hes = this.hesaps.FirstOrDefault(x => x.Id == hstid.ToplamHesapId);

                                    kurhesap = kurumsalHesaps.FirstOrDefault(x => x.HesapId == hes.Id);

                                    kurum = this.kurumsals.FirstOrDefault(x => x.Id == kurhesap?.KurumsalId);
                                }
                            }
                        }

                        // A same-day stay counts as one night, so the per-night amount below never
                        // divides by zero.
                        int gunber = Convert.ToInt32((grez.CoutTarih - grez.CinTarih).TotalDays);

                        if (gunber == 0)
                        {
                            gunber = 1;
                        }

                        // The kv rate is taken for the invoice date in fattarih, not for the
                        // charge date.
                        var kv = Convert.ToDecimal(GetParam.GetKvGecisOranVer(this.fattarih.DateTime));
                        // The guest is the stay's first-order (ColumnOrder 1) non-deleted guest;
                        // with no such guest, thismusteri is null.
                        Musteri thismusteri = musteris.FirstOrDefault(x => x.Id == (int?)gecelemeMusteri?.MusteriId);
                        // The exchange rate is the local total over the currency total, rounded to
                        // 5 places, and the per-night price is the currency total over the nights,
                        // rounded to 2. Example: tutar 3000 and tutardv 100 over 4 nights give a
                        // rate of 30 and 25 per night.
                        SatirBilgiEkle(grez,
                          hrkfol,
                          false,
                          gece,
                          fk,
                          CinCoutBirlestir(grez, rezdetay),
                          acenta,
                          thismusteriac,
                          hes,
                          kurum,
                          thismusteri,
                          odaKonum,
                          oda,
                          pansiyon,
                          1,
                          iptalfaturatarih, new Periyot()
                          {
                              depid = gunlukkur.Id,
                              dovizadi = d.Adi,
                              dovizid = d.Id,
                              eb = false,
                              extradvtut = 0,
                              gece = 1,
                              hamtutar = 1,
                              nettutar = 1,
                              OdaExtra = OdaExtra.Oda,
                              per = 1,
                              periyotindirim = null,
                              kvOran = kv,
                              kvDep = grup.kvDep
                          }, gunber, Math.Round(grup.tutar / grup.tutardv, 5, MidpointRounding.AwayFromZero), grup.tutardv, OdaExtra.Oda,
                          Math.Round(grup.tutardv / gunber, 2, MidpointRounding.AwayFromZero), grup.tutar, rezdetay, efaturalar,fol.Id);
                    }
                }
            }
            // The check runs after both row builders have added every row for this load.
            FaturaKontrol();
        }
        /// <summary>
        /// Runs two passes over krediFaturaSiras, first grouping rows that have no master folio by
        /// their own folio, then grouping rows by their master folio. A group is marked only when
        /// its total, rounded to 2 places, differs from the ledger.
        /// </summary>
        private void FaturaKontrol()
        {
            // Row totals are negated before the comparison, so rows summing to -500 match a ledger
            // sum of 500.
            var grupGetir =
 krediFaturaSiras.Where(dat => dat.grupmasterfolioid == 0)
 .GroupBy(dat => dat.Folio.Id)
 .Select(gdata =>
 new
 {
     gdata.Key,
     BasilanTL = gdata.Sum(x => x.BasilanTL) * -1,
 }
 ).ToList();

            foreach (var item in grupGetir)
            {
                // The query sums the folio's non-deleted charges in the current department and
                // leaves out transaction types 10, 11 and 12.
                string basilanheskodlar = $@"select sum(hrk.tutar) as tutar from hrk
                                inner join depkod d on d.id = hrk.depkodid 
                                where  hrk.folioid = {item.Key.ToString()} and hrk.silinmis = false and hrk.islemtipi not in (10,11,12) and {depkodcl.Id.ToString()}  = d.id";
                System.Data.DataTable tablebasilanheskodlar = Velrevex.Data.Context.baglanti.staticbag.DataSetAl(basilanheskodlar).Tables[0];
                double basilanheskodToplamlar = 0;
                // SUM always returns one row; when nothing matches, tutar is null, so its text is
                // empty, TryParse fails and the total stays 0.
                double.TryParse(tablebasilanheskodlar.Rows[0]["tutar"].ToString(), out basilanheskodToplamlar);

                // Rounding both sides to 2 places, away from zero, keeps sub-cent differences
                // between double sums from flagging a folio.
                if (Math.Round(item.BasilanTL, 2, MidpointRounding.AwayFromZero) != Math.Round(basilanheskodToplamlar, 2, MidpointRounding.AwayFromZero))
                {
                    foreach (var items in krediFaturaSiras)
                    {
                        // Rows are matched by their own folio here, so every row of a mismatching
                        // folio gets the status.
                        if (items.Folio.Id == item.Key)
                        {
                            items.Durum = "TUTAR-HATASI";
                        }
                    }
                }
            }
            //MASTER HESAPLAMA VE KONTROLU
            var grupGetirmaster =
krediFaturaSiras.Where(dat => dat.grupmasterfolioid > 0)
.GroupBy(dat => dat.grupmasterfolioid)
.Select(gdata =>
new
{
    gdata.Key,
    BasilanTL = gdata.Sum(x => x.BasilanTL) * -1,
}
).ToList();

            // Each key here is a master folio id, so the ledger query below sums the master
            // folio's charges rather than those of the grouped folios.
            foreach (var item in grupGetirmaster)
            {
                string basilanheskodlar = $@"select sum(hrk.tutar) as tutar from hrk
                                inner join depkod d on d.id = hrk.depkodid 
                                where  hrk.folioid = {item.Key.ToString()} and hrk.silinmis = false and hrk.islemtipi not in (10,11,12) and {depkodcl.Id.ToString()}  = d.id";
                System.Data.DataTable tablebasilanheskodlar = Velrevex.Data.Context.baglanti.staticbag.DataSetAl(basilanheskodlar).Tables[0];
                double basilanheskodToplamlar = 0;
                double.TryParse(tablebasilanheskodlar.Rows[0]["tutar"].ToString(), out basilanheskodToplamlar);

                // The same rounded comparison applies, but a mismatch marks rows with a separate
                // master status, which keeps them apart from per-folio errors.
                if (Math.Round(item.BasilanTL, 2, MidpointRounding.AwayFromZero) != Math.Round(basilanheskodToplamlar, 2, MidpointRounding.AwayFromZero))
                {
                    foreach (var items in krediFaturaSiras)
                    {
                        // Every row grouped under this master folio gets this status.
                        if (items.grupmasterfolioid == item.Key)
                        {
                            items.Durum = "TUTAR-HATASI MASTER";
                        }
                    }
                }
            }
        }
    }
}
