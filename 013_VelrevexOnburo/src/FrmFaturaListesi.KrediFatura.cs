/*
 * Builds credit-invoice rows from the postings on the selected deposit code, then checks each
 * folio's invoice total against the stored postings. kredifatura reads non-deleted Hrk postings
 * for depkodcl in the chosen date window. A posting whose reservation type is not CoCiactaYok goes
 * straight to gridicdataolustur. For CoCiactaYok reservations, agency filters are applied, the
 * folio's other postings are grouped, and each group is passed to SatirBilgiEkle. Both paths share
 * eFaturaDruumList and form fields such as tldovidsi, rezindirims and the cached lookup lists.
 * FaturaKontrol runs last and compares the rows held in krediFaturaSiras with database sums.
 */
using Velrevex.Base.DevEx.Bases;
using Velrevex.Base.DevEx.Tasks;
using Velrevex.Base.Forms;
using Velrevex.Data;
using Velrevex.Data.Model;
using Velrevex.Dt;
using Velrevex.Interface;
using Velrevex.Muhasebe;
using Velrevex.Onburo;
using Velrevex.Report.Cc;
using Velrevex.Report.Controllers;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Layout;
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Velrevex.Onburo
{
    public partial class FrmFaturaListesi : BaseForm, IRenvivelListForm
    {
        /// <summary>
        /// bavelmi and pegasmi add agency checks for CoCiactaYok reservations and are passed on to
        /// gridicdataolustur for other reservations; bavelmi also starts rezindirims over as an
        /// empty list.
        /// </summary>
        public void kredifatura(bool bavelmi, bool pegasmi = false)
        {
            // When the first option is selected, only postings dated exactly on the start date are
            // taken. Otherwise the range from girisbaslangic to dateEditRenvivel1 is used, with both
            // ends included.
            var hrklist = Velrevex.Interface.Data.ReadWrite<Velrevex.Data.Model.Onburo.Hrk>(x => x.Silinmis == false && (cbsecenek.SelectedIndex == 0 ? x.Tarih == girisbaslangic.DateTime : (x.Tarih >= girisbaslangic.DateTime && x.Tarih <= dateEditRenvivel1.DateTime)) && x.DepkodId == depkodcl.Id
                , "Folio.Rez.Gecelemeler.Hesayrler", "Folio", "Folio.Fatura", "Folio.Fatura.FaturaSeri", "Folio.Rez", "Folio.Rez.Gecelemeler", "Folio.Rez.Gecelemeler.GecelemeMusteriler", "Folio.Rez.Gecelemeler.GecelemeMusteriler.Musteri").DataList;

            // One status list is created per run and handed to every row-building call, so it
            // collects entries for all postings in the window.
            List<EfaturaDurumListesi> eFaturaDruumList = new List<EfaturaDurumListesi>();

            if (bavelmi)
            {
                // rezindirims is replaced only in Bavel mode; in other modes whatever it already
                // holds is kept.
                this.rezindirims = new List<Velrevex.Data.Model.Onburo.rezindirim>();
            }

            // eec is never assigned here and reaches SatirBilgiEkle as null.
            DateTime? eec = null;

            // The deposit found by the posting-date parameter supplies Periyot.depid for every
            // grouped row below.
            Velrevex.Data.Model.Onburo.Depkod tarihdep = depler.FirstOrDefault(x => x.Id == Velrevex.Data.Model.GetParam.GetPostingDep(Velrevex.Interface.OnburoParams.OnburoTarihi));

            // tldovidsi is cleared on each run, so it keeps a value only when the
            // onbFaturaPlasiyerId parameter exists and is positive.
            tldovidsi = null;

            //OnbParam getirdim.
            var parm = Velrevex.Interface.Data.ReadRam<Velrevex.Data.Model.Ortak.OnbParam>(x => x.Silinmis == false && (Velrevex.Interface.OnburoParams)x.Parametre == Velrevex.Interface.OnburoParams.onbFaturaPlasiyerId).FirstOrDefault();

            if (parm != null)
            {
                // Deger is converted to int, so "5" sets tldovidsi to 5, while "0" or "-1" leave
                // it null.
                if (Convert.ToInt32(parm.Deger) > 0)
                {
                    tldovidsi = Convert.ToInt32(parm.Deger);
                }
            }
            //OnbParam getirdim.

            foreach (Velrevex.Data.Model.Onburo.Hrk tekhrk in hrklist)
            {
                // Rez and Folio come from the navigation paths included in the ReadWrite query
                // above.
                var rez = tekhrk.Folio.Rez;
                var folio = tekhrk.Folio;

                // Reservations of any other type are handed over whole, together with their
                // RezDetayEk record and the mode flags.
                if (rez.Tipi != Velrevex.Interface.TipRezTipi.CoCiactaYok)
                {
                    Velrevex.Data.Model.Onburo.RezDetayEk rezdetayEk = Velrevex.Interface.Data.ReadRam<Velrevex.Data.Model.Onburo.RezDetayEk>(rez.Id);
                    gridicdataolustur(rez, folio, tekhrk, bavelmi, rezdetayEk, pegasmi, eFaturaDruumList);
                }
                else
                {
                    // In Bavel or Pegas mode the agency is read from the reservation's NullDay
                    // Geceleme record; without that record the posting is skipped.
                    if (bavelmi || pegasmi)
                    {

                        Velrevex.Data.Model.Onburo.AcenteBavelEk acenbavelek = null;
                        Velrevex.Data.Model.Onburo.Rez filtGrez = Velrevex.Interface.Data.ReadRam<Velrevex.Data.Model.Onburo.Rez>(folio.RezId);
                        Velrevex.Data.Model.Onburo.Geceleme filtGece = Velrevex.Interface.Data.ReadRam<Data.Model.Onburo.Geceleme>(x => x.RezId == filtGrez.Id && x.Gun == GenelStaticler.NullDay).FirstOrDefault();

                        if (filtGece == null)
                            continue;

                        //Bavel
                        if (bavelmi)
                        {
                            // Bavel mode needs a non-deleted AcenteBavelEk matching the agency id
                            // with a non-empty TaxNo; otherwise the posting produces no rows.
                            acenbavelek = acenteBavelEks.FirstOrDefault(c => c.Id == filtGece.AcentaId && !c.Silinmis);
                            if (acenbavelek == null)
                                continue;
                            if (acenbavelek?.TaxNo == null || string.IsNullOrEmpty(acenbavelek.TaxNo.ToString()))
                            {
                                continue;
                            }
                        }
                        //Bavel


                        //bavel ve pegasse bakilan kontrol
                        if (pegasmi)
                        {
                            // Pegas mode needs the agency to exist and to have a SchauinslandKodu.
                            Velrevex.Data.Model.Onburo.Acenta acenpegas = acentas.FirstOrDefault(x => x.Id == filtGece.AcentaId);
                            if (acenpegas == null)
                            {
                                continue;
                            }
                            if (string.IsNullOrEmpty(acenpegas.SchauinslandKodu))
                            {
                                continue;
                            }
                        }
                    }
                    // Unless "Hepsi" is chosen, only agencies contained in intList are kept.
                    if (listeacenta.EditValue.ToString() != "Hepsi")
                    {
                        Velrevex.Data.Model.Onburo.Rez filtGrez = Velrevex.Interface.Data.ReadRam<Velrevex.Data.Model.Onburo.Rez>(folio.RezId);
                        Velrevex.Data.Model.Onburo.Geceleme filtGece = Velrevex.Interface.Data.ReadRam<Data.Model.Onburo.Geceleme>(x => x.RezId == filtGrez.Id && x.Gun == GenelStaticler.NullDay).FirstOrDefault();

                        if (filtGece == null)
                            continue;

                        // FirstOrDefault on an int list returns 0 when nothing matches, so 0 means
                        // the agency is not in the selection.
                        int ntexrezid = intList.Where(c => c.Equals(filtGece.AcentaId)).FirstOrDefault();

                        if (ntexrezid == 0)
                        {
                            continue;
                        }
                    }

                    // The folio's other postings are read, excluding the current posting itself
                    // and paramasraf postings; these become the invoice lines.
                    List<Velrevex.Data.Model.Onburo.Hrk> hrkalt = Velrevex.Interface.Data.ReadWrite<Data.Model.Onburo.Hrk>(x => x.FolioId == folio.Id && x.Silinmis == false && x.Id != tekhrk.Id && (x.IslemTipi != Velrevex.Interface.OnbHrkIslemTipi.paramasraf)).DataList;


                    // Postings are merged per source folio, currency and kvDep. For example, two
                    // postings (source 12, currency 2, kvDep false) with Tutar 100 and 150 and
                    // TutarDv 10 and 15 become (12, 2, 250, 25, false).
                    List<(int? kaynakfolioid, int? dovizid, double tutar, double tutardv, bool kvDep)> gruplist = hrkalt.GroupBy(
                        x => new { x.KaynakFolioId, x.DovizId, x.kvDep }, (gruphrk) => (kaynakfolioid: gruphrk.Key.KaynakFolioId, dovizid: gruphrk.Key.DovizId, tutar: gruphrk.Sum(x => x.Tutar), tutardv: gruphrk.Sum(x => x.TutarDv), kvDep: gruphrk.Key.kvDep)).ToList();

                    foreach ((int? kaynakfolioid, int? dovizid, double tutar, double tutardv, bool kvDep) kval in gruplist)
                    {
                        // kaynakfolioid and dovizid are cast from int? to int, so every group
                        // needs non-null values for both.
                        Velrevex.Data.Model.Onburo.Folio filtKfolio = Velrevex.Interface.Data.ReadRam<Velrevex.Data.Model.Onburo.Folio>((int)kval.kaynakfolioid);
                        Velrevex.Data.Model.Onburo.Rez filtGrez = Velrevex.Interface.Data.ReadRam<Velrevex.Data.Model.Onburo.Rez>(filtKfolio.RezId);
                        Velrevex.Data.Model.Onburo.Geceleme filtGece = Velrevex.Interface.Data.ReadRam<Data.Model.Onburo.Geceleme>(x => x.RezId == filtGrez.Id && x.Gun == GenelStaticler.NullDay).FirstOrDefault();

                        // Price position, room position, room, board and agency all come from the
                        // NullDay record of the source folio's reservation, not of the current
                        // posting's folio.
                        Velrevex.Data.Model.Onburo.FiyatKonum fKonum = Velrevex.Interface.Data.ReadRam<Velrevex.Data.Model.Onburo.FiyatKonum>(Convert.ToInt32(filtGece.FiyatKonumId));
                        Velrevex.Data.Model.Onburo.OdaKonum okonum = Velrevex.Interface.Data.ReadRam<Velrevex.Data.Model.Onburo.OdaKonum>(Convert.ToInt32(filtGece.OdaKonumId));
                        Velrevex.Data.Model.Onburo.RezDetayEk rezdetayEk = Velrevex.Interface.Data.ReadRam<Velrevex.Data.Model.Onburo.RezDetayEk>(filtGrez.Id);

                        Velrevex.Data.Model.Onburo.Acenta facenta = Velrevex.Interface.Data.ReadRam<Velrevex.Data.Model.Onburo.Acenta>(Convert.ToInt32(filtGece.AcentaId));
                        Velrevex.Data.Model.Onburo.Oda foda = Velrevex.Interface.Data.ReadRam<Velrevex.Data.Model.Onburo.Oda>(Convert.ToInt32(filtGece.OdaId));
                        Velrevex.Data.Model.Onburo.Pansiyon fpansiyon = Velrevex.Interface.Data.ReadRam<Velrevex.Data.Model.Onburo.Pansiyon>(Convert.ToInt32(filtGece.PansiyonId));

                        Velrevex.Data.Model.Ortak.Musteri fMusteri = Velrevex.Interface.Data.ReadRam<Velrevex.Data.Model.Ortak.Musteri>(facenta.MusteriId);
                        Velrevex.Data.Model.Onburo.GecelemeMusteri fgMusteri = Velrevex.Interface.Data.ReadRam<Data.Model.Onburo.GecelemeMusteri>(x => x.Silinmis == false && x.ColumnOrder == 1 && x.GecelemeId == filtGece.Id).FirstOrDefault();

                        Velrevex.Data.Model.Ortak.Doviz fDoviz = Velrevex.Interface.Data.ReadRam<Velrevex.Data.Model.Ortak.Doviz>((int)kval.dovizid);

                        // Each AcenteHeskod of the agency is tried in turn. Only a non-zero
                        // HeskodId pointing to a Turist-type Heskod with a ToplamHesapId sets the
                        // account, corporate account and corporate record. A later match
                        // overwrites an earlier one, so the last qualifying entry wins.
                        List<Velrevex.Data.Model.Onburo.AcenteHeskod> facHesk = this.acenteHeskods.Where(x => x.AcentaId == facenta.Id).ToList();
                        Velrevex.Data.Model.Ortak.Hesap fhesap = null;
                        Velrevex.Data.Model.Ortak.KurumsalHesap fkurumsalhesap = null;
                        Velrevex.Data.Model.Ortak.Kurumsal fkurumsal = null;

                        foreach (Velrevex.Data.Model.Onburo.AcenteHeskod aheskod in facHesk)
                        {
                            if (aheskod.HeskodId != 0)
                            {
                                var hesk = heskods.FirstOrDefault(x => x.Id == aheskod.HeskodId && x.MahsupTipi == OnburoMahsupTipi.Turist);
                                if (hesk != null)
                                {
                                    if (hesk.ToplamHesapId != null)
                                    {
                                        fhesap = this.hesaps.FirstOrDefault(x => x.Id == hesk.ToplamHesapId);
                                        fkurumsalhesap = kurumsalHesaps.FirstOrDefault(x => x.HesapId == fhesap.Id);
                                        fkurumsal = kurumsals.FirstOrDefault(x => x.Id == fkurumsalhesap?.KurumsalId);

                                    }
                                }
                            }
                        }

                        // Nights are check-out minus check-in in days. A same-day stay gives 0 and
                        // is raised to 1, so the per-night division below always has at least one
                        // night.
                        int grecegen = Convert.ToInt32((filtGrez.CoutTarih - filtGrez.CinTarih).TotalDays);
                        if (grecegen == 0)
                        {
                            grecegen = 1;
                        }

                        // The VAT transition rate is taken for the invoice date fattarih, not for
                        // the posting date.
                        decimal kvGecisOranVer = Convert.ToDecimal(Velrevex.Data.Model.GetParam.GetKvGecisOranVer(fattarih.DateTime));

                        // The customer is the guest with ColumnOrder 1 on the NullDay record; with
                        // no such guest the lookup yields null.
                        Velrevex.Data.Model.Ortak.Musteri fMusteriData = musteris.FirstOrDefault(x => x.Id == fgMusteri?.MusteriId);
                        // Periyot carries fixed unit values such as gece 1 and hamtutar 1, and the
                        // real amounts go in separate arguments. The rate is tutar / tutardv
                        // rounded to 5 digits, and the per-night amount is tutardv / nights
                        // rounded to 2. For example, 250 / 25 gives a rate of 10, and 25 over 3
                        // nights gives 8.33. folio.Id is the charged folio, while filtKfolio is
                        // the source folio.
                        SatirBilgiEkle(filtGrez, filtKfolio, false,
                            filtGece, fKonum, CinCoutBirlestir(filtGrez, rezdetayEk),
                            facenta,
                            fMusteri,
                            fhesap, fkurumsal,
                            fMusteriData, okonum, foda, fpansiyon, 1, eec,
                            new Periyot() { depid = Convert.ToInt32(tarihdep.Id), dovizadi = fDoviz.Adi, dovizid = fDoviz.Id, eb = false, extradvtut = 0, gece = 1, hamtutar = 1, nettutar = 1, OdaExtra = OdaExtra.Oda, per = 1, periyotindirim = null, kvOran = kvGecisOranVer, kvDep = (bool)kval.kvDep }, grecegen,
                            Math.Round((kval.tutar / kval.tutardv), 5, MidpointRounding.AwayFromZero), kval.tutardv, OdaExtra.Oda,
                            Math.Round((kval.tutardv / grecegen), 2, MidpointRounding.AwayFromZero), kval.tutar, rezdetayEk, eFaturaDruumList, folio.Id);

                    }
                }

            }

            // The check runs only after the loop, so it sees every row built in this run.
            FaturaKontrol();
        }

        /// <summary>
        /// Works in two passes. Rows without a group master are totalled per own folio, and grouped
        /// rows per master folio. Each total is compared with the database sum of that folio's
        /// postings on depkodcl, excluding islemtipi 10, 11 and 12, and any mismatch sets Durum on
        /// the affected rows.
        /// </summary>
        private void FaturaKontrol()
        {
            #region depkodun master folio geliyor mu kontrol

            // BasilanTL is negated before comparison. For example, rows with -60 and -40 give 100,
            // which is matched against a posting sum of 100.
            var finKsiralist =
            this.krediFaturaSiras.Where(dat => dat.grupmasterfolioid == 0).GroupBy(dat => dat.Folio.Id).
            Select(gdata => new { FolioId = gdata.Key, KdvDahilTutar = gdata.Sum(x => x.BasilanTL) * -1 }).ToList();


            foreach (var at in finKsiralist)
            {
                string sorgu = "select sum(hrk.tutar) as tutar from hrk\r\n                                inner join depkod d on d.id = hrk.depkodid \r\n                                where  hrk.folioid = " + at.FolioId.ToString() + " and hrk.silinmis = false and hrk.islemtipi not in (10,11,12) and " + depkodcl.Id.ToString() + "  = d.id";
                DataTable dt = Velrevex.Data.Context.baglanti.staticbag.DataSetAl(sorgu).Tables[0];
                double hrktutar = 0;
                // When a folio has no matching postings, SUM returns NULL, ToString gives an empty
                // string, TryParse fails, and hrktutar stays 0.
                double.TryParse(dt.Rows[0]["tutar"].ToString(), out hrktutar);

                // Both sides are rounded to 2 decimals, so differences under half a cent do not
                // count.
                if (Math.Round(at.KdvDahilTutar, 2, MidpointRounding.AwayFromZero) != Math.Round(hrktutar, 2, MidpointRounding.AwayFromZero))
                {
                    // A mismatch marks every row of that folio, not only one of them.
                    foreach (Data.Model.Onburo.KrediFaturaSira kfsilist in this.krediFaturaSiras)
                    {
                        if (kfsilist.Folio.Id == at.FolioId)
                        {
                            kfsilist.Durum = "TUTAR-HATASI";
                        }
                    }
                }

            }

            // Grouped rows are totalled by grupmasterfolioid, and the database sum is read for the
            // master folio id.
            var finKsiralistf =
            this.krediFaturaSiras.Where(dat => dat.grupmasterfolioid > 0).GroupBy(dat => dat.grupmasterfolioid).
            Select(gdata => new { FolioId = gdata.Key, KdvDahilTutar = gdata.Sum(x => x.BasilanTL) * -1 }).ToList();


            foreach (var at in finKsiralistf)
            {
                string sorgu = "select sum(hrk.tutar) as tutar from hrk\r\n                                inner join depkod d on d.id = hrk.depkodid \r\n                                where  hrk.folioid = " + at.FolioId.ToString() + " and hrk.silinmis = false and hrk.islemtipi not in (10,11,12) and " + depkodcl.Id.ToString() + "  = d.id";
                DataTable dt = Velrevex.Data.Context.baglanti.staticbag.DataSetAl(sorgu).Tables[0];
                double hrktutar = 0;
                double.TryParse(dt.Rows[0]["tutar"].ToString(), out hrktutar);

                if (Math.Round(at.KdvDahilTutar, 2, MidpointRounding.AwayFromZero) != Math.Round(hrktutar, 2, MidpointRounding.AwayFromZero))
                {
                    foreach (Data.Model.Onburo.KrediFaturaSira kfsilist in this.krediFaturaSiras)
                    {
                        if (kfsilist.grupmasterfolioid == at.FolioId)
                        {
                            // A separate status text marks master-level mismatches apart from
                            // single-folio ones.
                            kfsilist.Durum = "TUTAR-HATASI MASTER";
                        }
                    }
                }

            }
            #endregion

        }


    }
}
