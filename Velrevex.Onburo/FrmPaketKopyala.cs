/*
 * Copies a package, one or more rate periods, or a whole rate onto other rates or rate–agency
 * links. The object constructor looks at the type name of what it receives and shows only the
 * layout items for that case. It stores the object in at most one of paketim, rateperiyot or
 * anarate, and that field later picks the copy path in Btnkopya_Click. The checked list holds copy
 * targets: rates by default, or rate–agency pairs when the Acenta option is picked. Each target is
 * loaded for writing, given new records built by RateService and saved, with one IRenvivelParam
 * threaded through every save; the form closes after any confirmed attempt.
 */
#region

using Velrevex.Base.Forms;
using Velrevex.Data.Context;
using Velrevex.Data.Model;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Velrevex.Data.Model.Services.OnburoServices;
using Velrevex.Interface;
using DevExpress.XtraSplashScreen;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using static Velrevex.Interface.GenelStaticler;

#endregion

namespace Velrevex.Onburo
{
    public partial class FrmPaketKopyala : BaseForm, IFiyatForm
    {

        /// <summary>
        /// Builds the new package, period and rate records; only the constructor that takes an
        /// object creates it, over its own VelrevexContext.
        /// </summary>
        private RateService rateService;
        /// <summary>
        /// IFiyatForm slots; the constructor points at most one of RateControl, PeriyotControl,
        /// PaketControl or PaketControlAcenta at the list control it shows, and this file never
        /// assigns the rest.
        /// </summary>
        public IFiyatUserControl RateControl { get; set; }
        public IFiyatUserControl PeriyotControl { get; set; }
        public IFiyatUserControl RateAcentaControl { get; set; }
        public IFiyatUserControl SartControl { get; set; }
        public IFiyatUserControl FiyatControl { get; set; }
        public IFiyatUserControl PaketControl { get; set; }
        public IFiyatUserControl PaketControlAcenta { get; set; }

        /// <summary>
        /// Mode fields: the constructor sets at most one of these three, and Btnkopya_Click tests
        /// paketim, then rateperiyot, then anarate to choose its copy path.
        /// </summary>
        Paket paketim = null;
        BindingList<RatePeriyot> rateperiyot = null;
        List<Rate> anarate = null;

        /// <summary>
        /// Cached non-deleted rates without a RezId; AcentaListeYukle also uses it to look up rate
        /// names.
        /// </summary>
        private List<Rate> rates;
        public FrmPaketKopyala()
        {
            // Builds the controls only; no list is loaded and no mode field is set.
            Init();
        }

        public FrmPaketKopyala(object paket)
        {
            rateService = new RateService(new VelrevexContext());
            Init();
            // The date editors, the own-rate checkbox and the ratio box start hidden, and only the
            // period and rate cases bring some of them back.
            lcbastar.Visibility = LayoutVisibility.Never;
            lcbittar.Visibility = LayoutVisibility.Never;
            lckendimekopyala.Visibility = LayoutVisibility.Never;
            lcoran.Visibility = LayoutVisibility.Never;
            // A null argument leaves an empty form with no target list.
            if (paket == null) return;
            
            // The tests are substring matches on the type name, so the bare "Rate" test must stay
            // last, because every other name tested also contains "Rate". A generic list's
            // assembly-qualified name includes its element type, which is how a
            // BindingList<RatePeriyot> reaches the period branch.
            if (paket.GetType().AssemblyQualifiedName.Contains("RatePaket"))
            {
                paketlc.Visibility = LayoutVisibility.Always;
                periyotlc.Visibility = LayoutVisibility.Never;
                ratelc.Visibility = LayoutVisibility.Never;
                lcratekod.Visibility = LayoutVisibility.Never;
                lcratead.Visibility = LayoutVisibility.Never;
                PaketControl = paketListesi1;
                paketListesi1.FiyatForm = this;
                // The list control binds to a collection, so the single package is wrapped in a
                // one-row list.
                var data = new BindingList<RatePaket>();
                data.Add((RatePaket)paket);
                paketim = ((RatePaket)paket).Paket;
                paketListesi1.Fiyatdatasource = data;
            }
            else if (paket.GetType().AssemblyQualifiedName.Contains("RateAcentaPaket"))
            {
                paketlc.Visibility = LayoutVisibility.Always;
                periyotlc.Visibility = LayoutVisibility.Never;
                ratelc.Visibility = LayoutVisibility.Never;
                lcratekod.Visibility = LayoutVisibility.Never;
                lcratead.Visibility = LayoutVisibility.Never;
                PaketControlAcenta = paketListesi1;
                paketListesi1.FiyatForm = this;
                var data = new BindingList<RateAcentaPaket>();
                data.Add((RateAcentaPaket)paket);
                 paketim = ((RateAcentaPaket)paket).Paket;
                 paketListesi1.Fiyatdatasource = data;
            }
            else if (paket.GetType().AssemblyQualifiedName.Contains("RatePeriyot"))
            {
                periyotlc.Visibility = LayoutVisibility.Always;
                paketlc.Visibility = LayoutVisibility.Never;
                ratelc.Visibility = LayoutVisibility.Never;
                lcratekod.Visibility = LayoutVisibility.Never;
                lcratead.Visibility = LayoutVisibility.Never;
                lckendimekopyala.Visibility = LayoutVisibility.Always;
                lcoran.Visibility = LayoutVisibility.Always;
                periyotListesi1.FiyatForm = this;
                PeriyotControl = periyotListesi1;
                periyotListesi1.Fiyatdatasource = paket;
                // Periods can only be copied to rates, so the agency option is switched off; this
                // lookup needs a radio item whose caption is exactly "Acenta", or it throws.
                radioGroup1.Properties.Items.FirstOrDefault(x => x.Description == "Acenta").Enabled = false;
                rateperiyot = (BindingList<RatePeriyot>)paket;
            }
            else if (paket.GetType().AssemblyQualifiedName.Contains("Rate"))
            {
                periyotlc.Visibility = LayoutVisibility.Never;
                paketlc.Visibility = LayoutVisibility.Never;
                ratelc.Visibility = LayoutVisibility.Always;
                lcratekod.Visibility = LayoutVisibility.Always;
                lcratead.Visibility = LayoutVisibility.Always;
                lcoran.Visibility = LayoutVisibility.Always;
                // A whole rate is copied under the code and name typed into the form, so the
                // search box and target list are hidden.
                layoutControlItem2.Visibility = LayoutVisibility.Never;
                layoutControlItem5.Visibility = LayoutVisibility.Never;
                rateListesi1.FiyatForm = this;
                RateControl = rateListesi1;
                rateListesi1.Fiyatdatasource = (List<Rate>)paket;
                radioGroup1.Properties.Items.FirstOrDefault(x => x.Description == "Acenta").Enabled = false;
                anarate = (List<Rate>)paket;
            }

            else
            {
                return;
            }
            // Every recognised case starts with the rate list as the copy targets.
            RateListeYukle();
        }

        private void RateListeYukle()
        {
            // Excludes deleted rates and any rate that has a RezId.
            rates = Interface.Data.ReadRam<Data.Model.Onburo.Rate>(x => !x.Silinmis && x.RezId == null);
            ListeEkle(rates);
        }

        /// <summary>
        /// Turns any list of named records into unchecked RateCheck rows, keeping each record's Id
        /// and Adi.
        /// </summary>
        private void ListeEkle<T>(List<T> rates) where T : BaseModelTanim
        {
            var liste = new List<RateCheck>();
            foreach (var _listem in rates)
            {
                liste.Add(new RateCheck
                {
                    Id = _listem.Id,
                    Adi = _listem.Adi,
                    Check = false
                });
            }
            // These member names are bound as strings and must match RateCheck's property names.
            checkedListBoxControl1.DataSource = liste;
            checkedListBoxControl1.DisplayMember = "Adi";
            checkedListBoxControl1.ValueMember = "Id";
            checkedListBoxControl1.CheckMember = "Check";
        }

        private void AcentaListeYukle()
        {
            // The agency list depends on the rates field, which is loaded here if the constructor did not load it.
            if (rates == null) rates = Interface.Data.ReadRam<Data.Model.Onburo.Rate>(x => !x.Silinmis && x.RezId == null);
            var acens = Interface.Data.ReadRam<Acenta>(x => !x.Silinmis);
            var lists = Interface.Data.ReadRam<RateAcenta>(x => !x.Silinmis);
            // Each row's Id is a RateAcenta Id, which the Acenta branch of Btnkopya_Click loads
            // back as a RateAcenta. Its text is the agency name, "<--->" and the rate name; if one
            // lookup finds nothing, that side is empty, e.g. "X<--->".
            var liste = lists.Select(_listem => new RateCheck
            {
                Id = _listem.Id,
                Adi = (acens.FirstOrDefault(x =>
                         x.Id == _listem.AcentaId)
                     ?.Adi +
                 "<--->" + rates.FirstOrDefault(x => x.Id == _listem.RateId)?.Adi),
                Check = false
            }).Distinct().ToList();
            checkedListBoxControl1.DataSource = liste;
            checkedListBoxControl1.DisplayMember = "Adi";
            checkedListBoxControl1.ValueMember = "Id";
            checkedListBoxControl1.CheckMember = "Check";
        }

        private void Init()
        {
            // The controls must exist before the handlers below are attached to them.
            InitializeComponent();
            btnkopya.Click += Btnkopya_Click;
            checkEditRenvivel1.CheckedChanged += CheckEditRenvivel1_CheckedChanged;
        }

        /// <summary>
        /// Shows the period date editors only while copying within the same rate.
        /// </summary>
        private void CheckEditRenvivel1_CheckedChanged(object sender, EventArgs e)
        {
            if (checkEditRenvivel1.Checked)
            {
                lcbastar.Visibility = LayoutVisibility.Always;
                lcbittar.Visibility = LayoutVisibility.Always;
            }
            else
            {
                lcbastar.Visibility = LayoutVisibility.Never;
                lcbittar.Visibility = LayoutVisibility.Never;
                // Clearing the dates on uncheck keeps old values out of the next validation and
                // copy.
                bastar.EditValue = null;
                bittar.EditValue = null;
            }
        }

        /// <summary>
        /// One row in the target list; Id names a Rate in rate mode and a RateAcenta in agency
        /// mode.
        /// </summary>
        public class RateCheck
        {

            public int Id { get; set; }

            public string Adi { get; set; }

            public bool Check { get; set; }
        }


        private void Btnkopya_Click(object sender, EventArgs e)
        {
            // The number of checked targets decides whether the copy may run, except where it is
            // forced to 1 below.
            int sayi = checkedListBoxControl1.CheckedItems.Count;
            if (anarate != null)
            {
                // In whole-rate mode the new code is required and must be unused.
                if (txtratekod.Text == "")
                {
                    UserMessages.MesajVer("Rate kodu alanı boş geçilemez...");
                    return;
                }
                // Any cached rate with this code blocks the copy, since this filter looks only at
                // the code and not at the deleted flag.
                var rate = Interface.Data.ReadRam<Rate>(x => x.Kodu == txtratekod.Text).FirstOrDefault();
                if (rate != null)
                {
                    UserMessages.MesajVer(txtratekod.Text + "-Sistemde Kayıtlı Rate Kodu...");
                    return;
                }
                // The target list is hidden in this mode, so the count is forced to 1 to get past
                // the selection check.
                sayi = 1;
            }
            if (checkEditRenvivel1.Checked)
            {
                // Copying within the same rate needs no checked targets, only a valid date range.
                sayi = 1;
                if (bastar.EditValue == null || bittar.EditValue == null)
                {
                    UserMessages.MesajVer("Tarih Giriniz..");
                    return;
                }
                // Equal start and end dates pass; only an end before the start is rejected.
                if (bittar.DateTime < bastar.DateTime)
                {
                    UserMessages.MesajVer("Bitiş Tarihi Başlangıç tarihinden küçük olamaz...");
                    return;
                }
                
            }
            if (sayi > 0)
            {

                var cevap = UserMessages.SoruSor("Kopyalama İşlemi Başlayacaktır...\n\nEmin Misiniz.?", "Uyarı");
                if (cevap)
                {
                    try
                    {
                        // This one parameter object is passed through every save and every
                        // YeniPeriyot call below.
                        IRenvivelParam renvivelParam = new BasitParams();
                        if (radioGroup1.SelectedIndex == 0)
                        {
                            if (paketim != null)
                            {
                                // A package with no PaketindirimTipi is treated as unsaved and
                                // cannot be copied.
                                if (paketim.PaketindirimTipi != null)
                                {
                                    var inc = new string[] { "RatePaketler" };
                                    foreach (var item in checkedListBoxControl1.CheckedItems)
                                    {
                                        var c = Interface.Data.ReadWrite<Rate>(((RateCheck)item).Id, inc).Data;
                                        // Each checked rate gets a new RatePaket that wraps the
                                        // result of its own YeniPaket call.
                                        c.RatePaketler.Add(new RatePaket() { Paket = rateService.YeniPaket(paketim) });
                                        c.IKaydetRun(ref renvivelParam);

                                    }
                                }
                                else
                                {
                                    UserMessages.MesajVer("Paket Kaydedilmeden Kopyalama İşlemi Yapılamaz...");
                                    Close();
                                    return;
                                }
                            }

                            else if (rateperiyot != null)
                            {
                                // Loads each rate's periods together with their raw location
                                // prices, so the copy has the data it needs.
                                var inc = new string[]
                                {
                                    "RatePeriyotlar", "RatePeriyotlar.Periyot",
                                    "RatePeriyotlar.RatePeriyotKonumHamFiyatlar",
                                    "RatePeriyotlar.RatePeriyotKonumHamFiyatlar.KonumHamFiyat"
                                };

                                if (checkEditRenvivel1.Checked)
                                {
                                    // A RateId of 0 marks an unsaved period; only the first period
                                    // in the list is used as the source here.
                                    if (rateperiyot.FirstOrDefault().RateId != 0)
                                    {
                                        var rates = Interface.Data.ReadWrite<Rate>(rateperiyot.FirstOrDefault().RateId.GetValueOrDefault(), inc).Data;

                                        // The two matches may be different periods. For example,
                                        // with live periods 1–10 and 11–20, a new range of 1 to 20
                                        // matches the first by start and the second by end, so it
                                        // is rejected.
                                        var result1 = rates.RatePeriyotlar.FirstOrDefault(x =>
                                            !x.Silinmis && x.Periyot.Baslangic == bastar.DateTime);
                                        var result2 = rates.RatePeriyotlar.FirstOrDefault(x =>
                                            !x.Silinmis && x.Periyot.Bitis == bittar.DateTime);

                                        if (result1?.Silinmis == false && result1 != null && result2?.Silinmis == false && result2 != null)
                                        {
                                            SplashScreenManager.CloseForm();
                                            UserMessages.MesajVer("Periyot Tarihi Hatalı...");
                                            Close();
                                            return;
                                        }
                                        // YeniPeriyot returns the parameter object, which is
                                        // carried forward for the next call.
                                        renvivelParam = rateService.YeniPeriyot(renvivelParam, rates,
                                            rateperiyot.FirstOrDefault(), bastar.DateTime, bittar.DateTime,
                                            txtoran.Text, checkEditRenvivel1.Checked);
                                    }
                                    else
                                    {
                                        UserMessages.MesajVer("Periyot Kaydedilmeden Kopyalama İşlemi Yapılamaz...");
                                        Close();
                                        return;
                                    }

                                }
                                else
                                {
                                    foreach (var item in checkedListBoxControl1.CheckedItems)
                                    {
                                        var rates = Interface.Data.ReadWrite<Rate>(((RateCheck)item).Id, inc).Data;
                                        // With several source periods, each one is checked and
                                        // copied on its own.
                                        if (rateperiyot.Count > 1)
                                        {
                                            foreach (var ratePeriyot in rateperiyot)
                                            {
                                                var result1 = rates.RatePeriyotlar.FirstOrDefault(x => !x.Silinmis &&
                                                    x.Periyot.Baslangic == ratePeriyot.Periyot.Baslangic && x.Periyot.Bitis == ratePeriyot.Periyot.Bitis);
                                                // Unlike result1, this match also counts deleted
                                                // periods.
                                                var result2 = rates.RatePeriyotlar.FirstOrDefault(x =>
                                                    x.Periyot.Bitis == ratePeriyot.Periyot.Bitis);
                                                // A target that already has a live period with the
                                                // same start and the same end is skipped, so
                                                // repeating the copy adds no duplicate.
                                                if (result1 != null && result2 != null)
                                                {
                                                    continue;
                                                }
                                                renvivelParam = rateService.YeniPeriyot(renvivelParam, rates, ratePeriyot,
                                                    bastar.DateTime,
                                                    bittar.DateTime, txtoran.Text, checkEditRenvivel1.Checked);
                                            }

                                        }
                                        else
                                        {
                                            var result1 = rates.RatePeriyotlar.FirstOrDefault(x => !x.Silinmis &&
                                                x.Periyot.Baslangic == rateperiyot.FirstOrDefault().Periyot.Baslangic && x.Periyot.Bitis == rateperiyot.FirstOrDefault().Periyot.Bitis);
                                            var result2 = rates.RatePeriyotlar.FirstOrDefault(x =>
                                                x.Periyot.Bitis == rateperiyot.FirstOrDefault().Periyot.Bitis);
                                            if (result1 != null && result2 != null)
                                            {
                                                // Here continue moves on to the next checked rate,
                                                // because this branch copies only one period per
                                                // rate.
                                                continue;
                                            }
                                            renvivelParam = rateService.YeniPeriyot(renvivelParam, rates,
                                                rateperiyot.FirstOrDefault(), bastar.DateTime,
                                                bittar.DateTime, txtoran.Text, checkEditRenvivel1.Checked);
                                        }
                                    }
                                }
                            }
                            else if (anarate != null)
                            {
                                // Only the first rate in the list is used as the source, loaded
                                // with the includes the rate list control asks for.
                                var rates = Interface.Data.ReadWrite<Rate>(anarate.FirstOrDefault().Id, rateListesi1.IncludeYukle()).Data;
                                if (rates != null)
                                {
                                    // RateCreate builds the new rate from the typed code and name,
                                    // the dates, the ratio text and the checkbox state.
                                    rateService.RateCreate(rates, txtratekod.Text, txtratead.Text,
                                        bastar.DateTime, bittar.DateTime, txtoran.Text, checkEditRenvivel1.Checked);
                                }
                            }
                            else
                            {
                                UserMessages.MesajVer("Hatalı İşlem...");
                            }
                        }
                        else
                        {
                            // Agency mode copies packages only; each checked RateAcenta gets a new
                            // package in the same way as the rate branch.
                            if (paketim != null)
                            {
                                if (paketim.PaketindirimTipi != null)
                                {
                                    var inc = new string[] { "RateAcentaPaketler" };
                                    foreach (var item in checkedListBoxControl1.CheckedItems)
                                    {
                                        var c = Interface.Data.ReadWrite<RateAcenta>(((RateCheck)item).Id, inc).Data;
                                        c.RateAcentaPaketler.Add(new RateAcentaPaket
                                            { Paket = rateService.YeniPaket(paketim) });
                                        c.IKaydetRun(ref renvivelParam);

                                    }
                                }
                                else
                                {
                                    UserMessages.MesajVer("Paket Kaydedilmeden Kopyalama İşlemi Yapılamaz...");
                                    Close();
                                    return;
                                }
                            }
                        }
                        UserMessages.MesajVer("İşlem Tamamlandı...");
                    }
                    catch (Exception ex)
                    {
                        // Any exception stops the remaining targets; the full exception text is
                        // shown, and the form still closes below.
                        UserMessages.MesajVer("Kopyalama İşleminde Hata Olujştu..Hata Kodu : " + ex.ToString(),
                            RenvivelMessageBoxButtons.OK, RenvivelMessageBoxIcon.Error);
                    }

                    // Once the user has confirmed, the form closes whether the copy succeeded or
                    // failed.
                    Close();
                }
            }
            else UserMessages.MesajVer("Seçim Yapmadınız..");
        }

        /// <summary>
        /// Reloads the target list to match the chosen option: index 0 loads rates, any other index
        /// loads rate–agency pairs.
        /// </summary>
        private void radioGroup1_SelectedIndexChanged(object sender, EventArgs e)
        {
            var rdo = (DevExpress.XtraEditors.RadioGroup)sender;
            if (rdo.SelectedIndex == 0)
            {
                RateListeYukle();
            }
            else
            {
                AcentaListeYukle();
            }
        }

    }
}
