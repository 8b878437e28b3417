/*
 * Sets up the group-reservation editing form around the Rez held in AnaModel. BasedenView builds
 * the RezViewer, fills defaults for an unsaved record, makes sure a TumBilbord with Bilbordlar is
 * present (closing the form if none can be set up), and ties the price list controls to this form.
 * OnKaydet copies payment and market ids from the default geceleme's extras into every geceleme
 * before the base save runs. UpdateBagla and UpdateCikar add and remove this form's RenvivelData
 * registrations for Rez, Oda and OnbParam. The update button opens a modal list of non-deleted
 * reservations whose GrupRezId is this record's Id.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Velrevex.Base.Components.UserContol.FiyatUserControl;
using Velrevex.Base.Forms;
using Velrevex.Data;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using DevExpress.XtraLayout;

namespace Velrevex.Onburo
{
    public partial class GrupRezForm : BaseTanimFormOzel, IDataUpdateAlici, IFiyatForm
    {
        public override void BasedenView()
        {
            RezView = new RezViewer();
            RezView.rez = (Data.Model.Onburo.Rez) AnaModel;
            RezView.geceleme = RezView.rez.DefGeceleme();
            // When OdaKonumId is 0, the first non-deleted OdaKonum returned by ReadRam becomes the
            // default room location.
            if (RezView.geceleme.OdaKonumId == 0)
                RezView.geceleme.OdaKonumId = Interface.Data.ReadRam<OdaKonum>(s => s.Silinmis == false)
                    .FirstOrDefault().Id;

            // An Id of 0 marks an unsaved record, so it gets a number from rezfisnoal and the
            // reservation type.
            if (RezView.rez.Id == 0)
            {
                RezView.rez.No = RezView.rez.rezfisnoal();
                RezView.rez.Tipi=TipRezTipi.RezervasyonRezisi;
            }
            // SetHataAlici points each sub-object at the rez; the null checks just before and
            // after create the detail objects so these calls have a target.
            RezView.geceleme.SetHataAlici(RezView.rez);
            if (RezView.rez.RezDetayEk == null) RezView.rez.RezDetayEk = new RezDetayEk();
            RezView.rez.RezDetayEk.SetHataAlici(RezView.rez);
            if (RezView.geceleme.GecelemeDetayEk == null) RezView.geceleme.GecelemeDetayEk = new GecelemeDetayEk();
            RezView.geceleme.GecelemeDetayEk.SetHataAlici(RezView.rez);


            ViewModel = RezView;
            if (!DesignMode)
            {
                Rez = (Data.Model.Onburo.Rez) AnaModel;
                if (Rez.TumBilbord != null)
                {
                    // An existing TumBilbord with no Bilbordlar has them loaded through the
                    // context, together with their Gecelemeler and ForecastKonum.
                    if (Rez.TumBilbord.Bilbordlar.Count() == 0)
                        Rez.aktifrep._dbContext.Entry(Rez.TumBilbord).Collection(s => s.Bilbordlar).Query()
                            .Include(s => s.Gecelemeler).Include(s => s.ForecastKonum).Load();
                }
                else
                {
                    //bilbordlar yokşa yapılacaklar
                    // bilbord tanımlatıyoruz
                    if (Rez.TumBilbord == null)
                        Rez.TumBilbord = BilbordTanimla((Rez.aktifrep));

                    // If BilbordTanimla returns null or an empty set, TumBilbord is cleared and
                    // the form is cancelled and closed.
                    if (Rez.TumBilbord == null || Rez.TumBilbord.Bilbordlar.Count() == 0)
                    {
                        Rez.TumBilbord = null;
                        MessageBox.Show("Bilbord Tanimlamadan Devam Edilemez");
                        DialogResult = DialogResult.Cancel;
                        Close();
                    }
                }
            }


            if (AnaModel != null)
            {
                // Each price control is stored in its IFiyatForm property and given this form as
                // FiyatForm.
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

                // rates stays empty unless RateId is set; Fiyatdatasource gets the list in both
                // cases.
                List<Data.Model.Onburo.Rate> rates = new List<Rate>();
                if (((Data.Model.Onburo.Rez) AnaModel).RateId != null)
                {
                    rates=Interface.Data.ReadWrite<Rate>(c => (!(c.Silinmis)&& c.Id==((Rez)AnaModel).RateId)).DataList;
                    rateListesi1.RateOku(rates.FirstOrDefault());
                }

                rateListesi1.Fiyatdatasource = rates;
            }

            ((Data.Model.Onburo.Rez) AnaModel).OnPropertyChanged("Voucher");
            // Enabled only once the record is saved (Id > 0).
            if (AnaModel != null && AnaModel.Id > 0)
                layoutControlItem16.Enabled = true;

            else
                layoutControlItem16.Enabled = false;
        }

        public void UpdateBagla()
        {
            // UpdateCikar unregisters these same three types, so the two calls go in pairs.
            GenelStaticler.RenvivelData.SetAction<Data.Model.Onburo.Rez>(this);
            GenelStaticler.RenvivelData.SetAction<Data.Model.Onburo.Oda>(this);
            GenelStaticler.RenvivelData.SetAction<OnbParam>(this);
        }

        public void UpdateCikar()
        {
            GenelStaticler.RenvivelData.UnSetAction<OnbParam>(this);
            GenelStaticler.RenvivelData.UnSetAction<Data.Model.Onburo.Rez>(this);
            GenelStaticler.RenvivelData.UnSetAction<Data.Model.Onburo.Oda>(this);
        }

        public void RamTopluUpdateEt()
        {
        }

        public override void OnKaydet(object sender, EventArgs e)
        {
            // A missing RateId is taken from RateControl.kayitrateid.
            if (((Data.Model.Onburo.Rez) AnaModel).RateId==null)
            {
                ((Data.Model.Onburo.Rez) AnaModel).RateId = RateControl.kayitrateid;
            }

            // Example: if the default geceleme's extras hold OdemeId 3 and PazarId 5, every
            // geceleme in every Bilbord gets 3 and 5, with GecelemeDetayEk created where missing.
            // Nothing is copied if the default has no extras.
            foreach (var bilb in ((Rez) AnaModel).TumBilbord.Bilbordlar)
            {
                foreach (Geceleme gescheleme in bilb.Gecelemeler)
                {
                    GecelemeDetayEk restgecelemedetayEk=((Rez) AnaModel).DefGeceleme().GecelemeDetayEk;
          
                    if (restgecelemedetayEk != null)
                    {
                        if (gescheleme.GecelemeDetayEk == null)
                            gescheleme.GecelemeDetayEk = new GecelemeDetayEk();
                        gescheleme.GecelemeDetayEk.OdemeId = restgecelemedetayEk.OdemeId;
                        gescheleme.GecelemeDetayEk.PazarId = restgecelemedetayEk.PazarId;
                    }
                }
            }



            // The base save runs after the copy, so the copied ids are part of what it receives.
            base.OnKaydet(sender, e);
            kaydetclose = true;
        }


        private TumBilbord BilbordTanimla(IBaseRepository Repos)
        {
            // A non-empty, positive DefaultBilbord parameter loads that TumBilbord with Bilbordlar
            // and their BilbordFiyatKonumlar, and returns the KopyaOlustur result.
            string DefBilbordId = OnbParam.GetParam(OnbParamTip.DefaultBilbord);
            if (DefBilbordId != null && DefBilbordId != "" && (Convert.ToInt32(DefBilbordId) > 0))
            {
                TumBilbord tum = Interface.Data.ReadSrv<TumBilbord>(Convert.ToInt32(DefBilbordId),
                    new[] {"Bilbordlar", "Bilbordlar.BilbordFiyatKonumlar"}, Repos._dbContext);
                return tum.KopyaOlustur();
            }

            {
              // Without a default, TumBilbordTanim is shown and its TumBilbord is returned
              // whatever the dialog result. BasedenView then checks it for null or empty.
              TumBilbordTanim tumbilbord=new TumBilbordTanim(Rez,false);
              if (tumbilbord.ShowDialog() == DialogResult.OK)
                  return tumbilbord.TumBilbord;
              else return tumbilbord.TumBilbord;
            }
        }

        private async void tabbedControlGroup1_SelectedPageChanging(object sender, LayoutTabPageChangingEventArgs e)
        {
        }


        private async Task RezUpdateFormAyarla()
        {
            int rezid = ((Data.Model.Onburo.Rez) AnaModel).Id;

            // The query task starts before the list form is built and is awaited just before
            // binding.
            var Taskupdate =  RezViewPredicate.GetUpdateEdilebilirViewModelStatic<Data.Model.Onburo.Rez>(s =>s.GrupRezId==rezid && !s.Silinmis);
            
            UpdateFormu = new BaseListeForm(true);
            UpdateFormu.gcListe.GrupRezId = rezid;
            UpdateFormu.ShowInTaskbar = false; 
            var liste = await Taskupdate;
            UpdateFormu.updatebagla(liste);
            UpdateFormu.ShowDialog();
        }

        private async void simpleButton1_Click(object sender, EventArgs e)
        {
            // The item is disabled while the modal list is open and enabled again once it closes.
            layoutControlItem16.Enabled = false;
            await RezUpdateFormAyarla();
            layoutControlItem16.Enabled = true;

        }

        protected override void Dispose(bool disposing)
        {
            // The components container is disposed before the base class disposes.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


    }
}
