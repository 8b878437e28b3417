/*
 * Prepares the group-reservation form's view model, checks a billboard set, and collects prices
 * for saving. BasedenView wraps the reservation and its default night stay in a RezViewer and
 * makes sure the detail-extra objects exist. It loads or defines the reservation's billboard set,
 * links each pricing user control back to this form and reads any stored rate. OnKaydet checks the
 * grid against stored group distributions and rejects nights on the checkout day. It then copies
 * payment and market ids to every night stay before the base save. A separate button lists the
 * member reservations for update in a modal form.
 */
using Velrevex.Base.Components;
using Velrevex.Base.Components.UserContol.FiyatUserControl;
using Velrevex.Base.Forms;
using Velrevex.Data;
using Velrevex.Data.Model.Ortak;
using Velrevex.Data.Model.Onburo;
using Velrevex.Interface;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Layout;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Velrevex.Onburo
{
    public partial class GrupRezForm : BaseTanimFormOzel, IEditForm, IFiyatForm
    {
        private void LayoutControlGroup6_Showing(object sender, EventArgs e)
        {
            // The radio values 1, 2 and 5 run the expected-arrival, expected-departure and
            // cancelled-or-deleted filters; an item whose value is already present is not added again.
            RadioGroupItem Nonshow = new RadioGroupItem();
            Nonshow.Description = "Gelmesi Beklenen";
            Nonshow.Value = 1;

            RadioGroupItem Addus = new RadioGroupItem();
            Addus.Description = "Gitmesi Beklenen";
            Addus.Value = 2;

            RadioGroupItem NoSHowOver = new RadioGroupItem();
            NoSHowOver.Description = "İptal/Silinmiş Rezervasyon";
            NoSHowOver.Value = 5;
            foreach (var eleman in new[] { Nonshow, Addus, NoSHowOver })
            {
                // Value is typed as object, so Equals compares the boxed ints by value; a
                // reference comparison would never match and the items would be added again.
                if (!listTipRadio.Properties.Items.Cast<RadioGroupItem>().Any(x => Equals(x.Value, eleman.Value)))
                    listTipRadio.Properties.Items.Add(eleman);
            }
        }

        /// <summary>
        /// BasedenView sets these to the designer controls only when AnaModel is not null. OnKaydet
        /// reads RateControl.kayitrateid, so saving depends on BasedenView having run with a model.
        /// </summary>
        public IFiyatUserControl RateControl { get; set; }
        public IFiyatUserControl PeriyotControl { get; set; }
        public IFiyatUserControl RateAcentaControl { get; set; }
        public IFiyatUserControl SartControl { get; set; }
        public IFiyatUserControl FiyatControl { get; set; }
        public IFiyatUserControl PaketControl { get; set; }
        public IFiyatUserControl PaketControlAcenta { get; set; }

        public override void BasedenView()
        {
            RezView = new RezViewer();

            RezView.rez = (Rez)AnaModel;
            // The view model holds the reservation and its default night stay side by side; later
            // steps fill gaps on this pair before ViewModel is assigned.
            RezView.geceleme = RezView.rez.DefGeceleme();

            // A zero room location id means none was chosen, so the first non-deleted OdaKonum
            // held in RAM becomes the default.
            if (RezView.geceleme.OdaKonumId == 0)
                RezView.geceleme.OdaKonumId = Interface.Data.ReadRam<OdaKonum>(s => s.Silinmis == false).FirstOrDefault().Id;

            // Only an unsaved reservation (Id 0) gets a new number from rezfisnoal and is typed as
            // a group; saved ones keep their number.
            if (RezView.rez.Id == 0)
            {
                RezView.rez.No = RezView.rez.rezfisnoal();
                RezView.rez.Tipi = TipRezTipi.Grup;
            }

            // SetHataAlici is called with the reservation on the night stay and on both detail
            // extras; the null checks before each call create the extra first.
            RezView.geceleme.SetHataAlici(RezView.rez);

            if (RezView.rez.RezDetayEk == null)
                RezView.rez.RezDetayEk = new RezDetayEk();

            RezView.rez.RezDetayEk.SetHataAlici(RezView.rez);

            if (RezView.geceleme.GecelemeDetayEk == null)
                RezView.geceleme.GecelemeDetayEk = new GecelemeDetayEk();

            RezView.geceleme.GecelemeDetayEk.SetHataAlici(RezView.rez);

            ViewModel = RezView;

            if (!DesignMode)
            {
                Rez = (Rez)AnaModel;



                // An existing billboard set with an empty Bilbordlar collection is loaded
                // explicitly through the reservation's EF context, including each billboard's
                // night stays and forecast location.
                if (Rez.TumBilbord != null)
                {
                    if (Rez.TumBilbord.Bilbordlar.Count() == 0)
                        Rez.aktifrep._dbContext.Entry(Rez.TumBilbord).
                       Collection(t => t.Bilbordlar).Query()
                          .Include(x => x.Gecelemeler)
                          .Include(x => x.ForecastKonum)
                          .Load();
                }
                else
                {
                    // With no set yet, one is defined by parameter or dialog. If that still yields
                    // nothing or an empty set, the form shows a message and closes with Cancel.
                    if (Rez.TumBilbord == null)
                        Rez.TumBilbord = BilbordTanimla(Rez.aktifrep);

                    if (Rez.TumBilbord == null
                        || Rez.TumBilbord.Bilbordlar.Count() == 0)
                    {
                        Rez.TumBilbord = null;
                        MessageBox.Show("Bilbord Tanimlamadan Devam Edilemez");
                        this.DialogResult = DialogResult.Cancel;
                        this.Close();
                    }

                }
            }
            if (AnaModel != null)
            {
                // Each pricing control is stored in its interface property, and its FiyatForm
                // points back here so the control can reach the form.
                RateControl = rateListesi1;
                rateListesi1.FiyatForm = this;
                PeriyotControl = periyotListesi1;
                periyotListesi1.FiyatForm = this;

                RateAcentaControl = rateAcentaListesi1;
                rateAcentaListesi1.FiyatForm = this;

                SartControl = sartTanim1;
                sartTanim1.FiyatForm = this;

                FiyatControl = fiyatListesi1;
                fiyatListesi1.FiyatForm = this;

                PaketControl = paketListesi1;
                paketListesi1.FiyatForm = this;

                PaketControlAcenta = paketListesi2;
                paketListesi2.FiyatForm = this;

                // rateler stays an empty list when RateId is null, so Fiyatdatasource is always
                // set, either empty or holding the one matching non-deleted rate.
                List<Rate> rateler = new List<Rate>();
                if (((Rez)AnaModel).RateId != null)
                {
                    rateler = Interface.Data.ReadWrite<Rate>(c => !c.Silinmis && c.Id == ((Rez)AnaModel).RateId).DataList;
                    rateListesi1.RateOku(rateler.FirstOrDefault(), null);
                }
                rateListesi1.Fiyatdatasource = rateler;
            }

            // Raises a change notification for Voucher so anything bound to it refreshes after the
            // model is set up.
            RezView.rez.OnPropertyChanged("Voucher");

            // The member-update button's item is usable only for a saved reservation (Id > 0), as
            // the update list filters on this reservation's Id.
            if (AnaModel != null && AnaModel.Id > 0)
                layoutControlItem16.Enabled = true;
            else
                layoutControlItem16.Enabled = false;
        }

        public void UpdateBagla()
        {
            // Registers this form with RenvivelData for Rez, Oda and OnbParam; UpdateCikar removes
            // the same three registrations and should be paired with this call.
            GenelStaticler.RenvivelData.SetAction<Rez>(this);
            GenelStaticler.RenvivelData.SetAction<Oda>(this);
            GenelStaticler.RenvivelData.SetAction<OnbParam>(this);
        }

        public void UpdateCikar()
        {
            GenelStaticler.RenvivelData.UnSetAction<OnbParam>(this);
            GenelStaticler.RenvivelData.UnSetAction<Rez>(this);
            GenelStaticler.RenvivelData.UnSetAction<Oda>(this);
        }

        public void RamTopluUpdateEt()
        {

        }

        public override void OnKaydet(object sender, EventArgs e)
        {
            // The distribution check runs first, so a mismatch stops the save before any other
            // check or change to the model.
            if (!GrupDagilimDenetim())
            {
                GenelStaticler.UserMessages.MesajVer("Pax ve Dağılım uyuşmazlığı .!!!");
                return;
            }

            DataTable dtSource = rezTopluListeVelrevexGridControl.DataSource as DataTable;
            if (dtSource != null && dtSource.Rows.Count > 0)
            {
                int deger = 0;
                // Column 1 of the last grid row is read as an integer; a value like "3" gives 3
                // and blocks the save, while an empty or non-numeric cell gives 0 and passes.
                int.TryParse(dtSource.Rows[dtSource.Rows.Count - 1][1].ToString(), out deger);
                if (deger > 0)
                {
                    GenelStaticler.UserMessages.MesajVer("Checkout gününe geceleme girilemez.!!!");
                    return;
                }
            }


            // A reservation with no rate takes the id recorded by the rate control.
            if (((Rez)AnaModel).RateId is null)
            {
                ((Rez)AnaModel).RateId = RateControl.kayitrateid;
            }

            // The payment and market ids on the default night stay's detail extra are copied to
            // every night stay of every billboard, creating the extra where it is missing.
            foreach (var Bilbord in ((Rez)AnaModel).TumBilbord.Bilbordlar)
            {
                foreach (var gec in Bilbord.Gecelemeler)
                {
                    var gecornk = ((Rez)AnaModel).DefGeceleme().GecelemeDetayEk;
                    if (gecornk != null)
                    {
                        if (gec.GecelemeDetayEk == null)
                            gec.GecelemeDetayEk = new GecelemeDetayEk();

                        gec.GecelemeDetayEk.OdemeId = gecornk.OdemeId;
                        gec.GecelemeDetayEk.PazarId = gecornk.PazarId;
                    }
                }
            }
            base.OnKaydet(sender, e);
            // The flag is set only after the base save returns; the early returns above leave it
            // unchanged.
            kaydetclose = true;


        }

        /// <summary>
        /// Eklenen ve Silinen Dağılım sayısının rezervasyon sayısı ile uyuşup uyuşmadığını denetler.
        /// </summary>
        /// <returns></returns>
        public bool GrupDagilimDenetim()
        {
            try
            {
                // No active distributions for this reservation means nothing to compare, and the
                // method returns true.
                var grupdagilimlari = Interface.Data.ReadWrite<GrupDagilim>(x => x.RezId == ((Rez)AnaModel).Id && x.Silinmis == false).DataList;

                if (grupdagilimlari != null
                    && grupdagilimlari.Count > 0)
                {
                    DataTable dt = rezTopluListeVelrevexGridControl.DataSource as DataTable;
                    // Works on a copy so removing columns does not change the grid's own table.
                    DataTable dt2 = dt.Copy();
                    List<int> paxlar = new List<int>();
                    List<int> bilbord = new List<int>();

                    // Walks columns backwards so removing one does not shift those not yet
                    // visited. It keeps Tarih, Bpax and Bilb columns and collects the number after
                    // each prefix, e.g. "Bpax3" adds 3 to paxlar. Both lists fill in reverse
                    // column order and are paired by index.
                    for (int i = dt2.Columns.Count - 1; i >= 0; i--)
                    {
                        if (!dt2.Columns[i].ColumnName.Contains("Bpax")
                            && !dt2.Columns[i].ColumnName.Contains("Tarih")
                            && !dt2.Columns[i].ColumnName.Contains("Bilb"))
                            dt2.Columns.Remove(dt2.Columns[i].ColumnName);
                        else
                        {
                            if (!dt2.Columns[i].ColumnName.Contains("Tarih")
                                && dt2.Columns[i].ColumnName.Contains("Bpax"))
                                paxlar.Add(Convert.ToInt32(dt2.Columns[i].ColumnName.Replace("Bpax", "")));
                            else if (!dt2.Columns[i].ColumnName.Contains("Tarih")
                                && dt2.Columns[i].ColumnName.Contains("Bilb"))
                                bilbord.Add(Convert.ToInt32(dt2.Columns[i].ColumnName.Replace("Bilb", "")));
                        }
                    }

                    foreach (DataRow Row in dt2.Rows)
                    {
                        for (int i = 0; i < paxlar.Count; i++)
                        {
                            DateTime dt1 = DateTime.Now;
                            // On a failed parse TryParse sets dt1 to DateTime.MinValue, not the
                            // Now it started with.
                            DateTime.TryParse(Row["Tarih"].ToString(), out dt1);

                            // The checkout date row is skipped; the match below needs the exact
                            // Tarih, time part included.
                            if (((Rez)AnaModel).CoutTarih != dt1)
                            {
                                GrupDagilim grdag = grupdagilimlari.Where(x => x.Tarih == dt1 && x.OdaKonumId == paxlar[i]).FirstOrDefault();
                                if (grdag != null)
                                {
                                    int Single = 0;
                                    int Double = 0;
                                    int Triple = 0;
                                    int Quarter = 0;
                                    int.TryParse(grdag.Single.ToString(), out Single);
                                    int.TryParse(grdag.Double.ToString(), out Double);
                                    int.TryParse(grdag.Triple.ToString(), out Triple);
                                    int.TryParse(grdag.Quarter.ToString(), out Quarter);
                                    // Total guests across the four occupancy counts; the Bpax cell
                                    // for this location must equal it.
                                    var tekiki = Single + Double + Triple + Quarter;



                                    int dpt = 0;
                                    int.TryParse(Row["Bpax" + paxlar[i].ToString()].ToString(), out dpt);

                                    int bld = 0;
                                    int.TryParse(Row["Bilb" + bilbord[i].ToString()].ToString(), out bld);
                                    int bldve = 0;

                                    // Rooms are derived by integer division. Single 2, Double 4,
                                    // Triple 3, Quarter 0 gives 2 + 2 + 1 = 5 rooms and 9 guests,
                                    // so the cells must read Bilb 5 and Bpax 9.
                                    if (Single != 0) bldve = bldve + Single;
                                    if (Double != 0) bldve = bldve + (Double / 2);
                                    if (Triple != 0) bldve = bldve + (Triple / 3);
                                    if (Quarter != 0) bldve = bldve + (Quarter / 4);

                                    if (dpt != tekiki) return false;
                                    if (bld != bldve) return false;


                                }

                            }
                        }

                    }
                }


                return true;
            }
            catch (Exception)
            {

                // Any exception, such as a non-numeric column suffix or more Bpax than Bilb
                // columns, counts as a mismatch and blocks the save.
                return false;
            }
        }

        private TumBilbord BilbordTanimla(IBaseRepository Repos)
        {
            string strBilbordId = OnbParam.GetParam(OnbParamTip.DEF_BILBORD);
            // A positive default billboard id from parameters loads that set with its billboards
            // and their price locations through the given repository's context, and returns a copy
            // from KopyaOlustur.
            if (strBilbordId != null && strBilbordId != "" && Convert.ToInt32(strBilbordId) > 0)
            {
                TumBilbord TumBilbord = Interface.Data.ReadSrv<TumBilbord>(Convert.ToInt32(strBilbordId), new string[] { "Bilbordlar", "Bilbordlar.BilbordFiyatKonumlar" }, Repos._dbContext);
                return TumBilbord.KopyaOlustur();
            }
            else
            {
                TumBilbordTanim bF = new TumBilbordTanim((ITumBilbordlu)Rez, false);

                // The dialog's set is returned whatever the result; BasedenView checks for null or
                // an empty set.
                if (bF.ShowDialog() == DialogResult.OK)
                    return bF.TumBilbord;
                else
                    return bF.TumBilbord;
            }
        }

        private async void tabbedControlGroup1_SelectedPageChanging(object sender, DevExpress.XtraLayout.LayoutTabPageChangingEventArgs e)
        {


        }

        private async Task RezUpdateFormAyarla()
        {
            var rezid = ((Rez)AnaModel).Id;
            // The query starts before the form is built and is awaited only after setup, so both
            // proceed together.
            var Taskupdate = RezViewPredicate.GetUpdateEdilebilirViewModelStatic<Rez>(s => s.GrupRezId == rezid && !s.Silinmis);
            UpdateFormu = new BaseListeForm(true);
            UpdateFormu.gcListe.GrupRezId = rezid;
            UpdateFormu.ShowInTaskbar = false;
            var liste = await Taskupdate;
            UpdateFormu.updatebagla(liste);
            UpdateFormu.ShowDialog();

        }




        private async void simpleButton1_Click(object sender, EventArgs e)
        {
            // The button's item stays disabled until the modal update list closes, blocking a
            // second click from opening another.
            layoutControlItem16.Enabled = false;
            await RezUpdateFormAyarla();
            layoutControlItem16.Enabled = true;
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds the designer-created components and is released only on an explicit
            // dispose, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


    }


}
