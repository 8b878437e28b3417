/*
 * Loads a reservation into a RezViewer and sets which editors are read-only from the reservation's
 * status, room assignment, blokaj lock and a daily-price permission. It also subscribes the form
 * to data-change notifications for parameters and stop-sale models, and resets bindings and the
 * shared customer panel when the form closes. On save, the base save reports success through a
 * BasitParams placed in the sender's Tag. After a successful save of an existing record, customer
 * document images are uploaded through DysService when a parameter enables it, and the form then
 * moves to a new or the next record.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Velrevex.Base;
using Velrevex.Base.Components;
using Velrevex.Base.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Layout;
using Velrevex.Interface;
using Velrevex.Data.Model.Ortak;
using OnbTanimlari;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.OnMuhasebe;
using DevExpress.XtraGrid.Views.Grid;
using Velrevex.Data.Context;
using DevExpress.Utils;
using Velrevex.Base.Components.Grids;
using Velrevex.Data.Model.Services.OnburoServices;
using DevExpress.XtraScheduler.Drawing;
using DevExpress.XtraEditors.Repository;
using Velrevex.Data.Model.Services.OrtakServices;
using Npgsql;
using Velrevex.Data.Model.PersonelIzinBakiye;
using Velrevex.Data.Model.PersonelMesai;
using Velrevex.Data.Model.PersonelMesaiPlanla;
using DevExpress.XtraSplashScreen;

namespace Velrevex.Onburo
{
    public partial class OzelForm : BaseTanimFormOzel, IEditForm, IDataUpdateAlici, IRezForm, ISuggestAlir
    {
        #region veriyükleme



        /// <summary>
        /// Builds a fresh RezViewer around AnaModel, fills it from the entity's parameters and sets
        /// editor states. ViewModel is assigned only at the end, after every setting is in place.
        /// </summary>
        public override void BasedenView()
        {
            RezView = new RezViewer();
            RezView.rez = (Rez)AnaModel;
            RezView.rez.RezForm = this;
          
            System.Object a;
            // For a copy or share-copy, the source reservation comes from the "kaynakrez"
            // parameter. EskiRez is set only when that source exists, while ShareEdilecekRez is
            // set in the share case even when the source is null.
            if (kopyami || sharekopyami)
            {
                Rez kaynakrez = (Rez)entity.parametreler.GetParam("kaynakrez");
                if (sharekopyami)
                    RezView.rez.rezshare = true;
                else
                {
                    RezView.rez.rezshare = false;
                }
                if (kaynakrez != null) RezView.rez.EskiRez = kaynakrez;
                if (sharekopyami)
                {
                    RezView.rez.ShareEdilecekRez = kaynakrez;
                }

            }
            RezView.geceleme = RezView.rez.DefGeceleme();
             // The variable a is reused here to read the "blokajrackyenirez" parameter, which is
             // present when a reservation is started from a blokaj rack.
             a = entity.parametreler.GetParam("blokajrackyenirez");
            if (a != null )
            {
                // The value is split on '#': part 0 is the check-in date, 1 the check-out date, 2
                // the room id and 3 the room type id. It must have at least four parts, or the
                // indexing throws.
                string[] bilgi = a.ToString().Split('#');
                RezView.rez.DefGeceleme().OdaId = Convert.ToInt32(bilgi[2].ToString());
                RezView.rez.DefGeceleme().OdaKonumId = Convert.ToInt32(bilgi[3].ToString());
                RezView.rez.CinTarih = Convert.ToDateTime(bilgi[0].ToString());
                RezView.rez.CoutTarih = Convert.ToDateTime(bilgi[1].ToString());
                RezView.rez.Nereden = "Blokaj";
            }
            // ModelValidate("Id") runs only for a new reservation. Id is then tested again, so the
            // late check-in item is enabled only if Id is non-zero after validation.
            if (RezView.rez.Id == 0)
            {
                RezView.rez.ModelValidate("Id");
            }
            if (RezView.rez.Id == 0)
            {
                ItemForrezGecGiris.Enabled = false;
            }
            else
            {
                ItemForrezGecGiris.Enabled = true;
            }

            // Validates OdaKonumId on its own first, then calls ModelValidate with an empty name.
            RezView.rez.ModelValidate("OdaKonumId");
            RezView.rez.ModelValidate("");
            // The reservation type is always read-only. Dates, blokaj, room type and stay length
            // become read-only only for a checked-out or removed reservation.
            rezTuruComboBoxEditRenvivel.ReadOnly = true;
            rezCinTarihDateEdit.ReadOnly = false;
            rezCoutTarihDateEdit.ReadOnly = false;
            blokajSearchLookupEdit1.ReadOnly = false;
            gecelemeOdaKonumIdLookUpEditRenvivel.ReadOnly = false;
            rezKalisGunTextEditRenvivel.ReadOnly = false;
            if (RezView.rez.Status == TipRezStatus.CikisYapilmis || RezView.rez.Status == TipRezStatus.SistemdenCikarilmis)
            {
                rezCinTarihDateEdit.ReadOnly = true;
                rezCoutTarihDateEdit.ReadOnly = true;
                blokajSearchLookupEdit1.ReadOnly = true;
                gecelemeOdaKonumIdLookUpEditRenvivel.ReadOnly = true;
                rezKalisGunTextEditRenvivel.ReadOnly = true;
            }

            // The room type editor is made editable again here, so its final state depends only on
            // whether a room is assigned, and later on the blokaj lock.
            gecelemeOdaKonumIdLookUpEditRenvivel.ReadOnly = false;
            if (RezView.geceleme.OdaId != null)
            {
                gecelemeOdaKonumIdLookUpEditRenvivel.ReadOnly = true;
            }

            // Because the check-in time editor is reset to editable just below, it ends up
            // read-only only for SistemdenCikarilmis, not for CikisYapilmis.
            rezRezDetayEkCinSaatTimeSpanEdit.ReadOnly = false;
            if (RezView.rez.Status == TipRezStatus.CikisYapilmis)
            {
                rezRezDetayEkCinSaatTimeSpanEdit.ReadOnly = true;
            }

            rezRezDetayEkCinSaatTimeSpanEdit.ReadOnly = false;
            rezRezDetayEkCoutSaatTimeSpanEdit.ReadOnly = false;
            rezSatisTarihDateEditRenvivel.ReadOnly = false;
            gecelemeFiyatKonumIdLookUpEditRenvivel.ReadOnly = false;
            rezRezDetayEkLateCoutZamanTimeSpanEdit.ReadOnly = false;
            if (RezView.rez.Status == TipRezStatus.SistemdenCikarilmis)
            {
                rezRezDetayEkCinSaatTimeSpanEdit.ReadOnly = true;
                rezRezDetayEkCoutSaatTimeSpanEdit.ReadOnly = true;
                rezSatisTarihDateEditRenvivel.ReadOnly = true;
                gecelemeFiyatKonumIdLookUpEditRenvivel.ReadOnly = true;
                rezRezDetayEkLateCoutZamanTimeSpanEdit.ReadOnly = true;
            }

             // Reads the daily-price parameter from the in-memory cache. When the parameter is
             // missing, FirstOrDefault gives null and Convert.ToBoolean returns false.
             bool gunlukucretizinver = Convert.ToBoolean(Velrevex.Interface.Data.ReadRam<OnbParam>(s => s.Parametre == OnbParamTip.gunlukucretdegistirayari).FirstOrDefault()?.Deger);

            rezSabitFiyatCheckEditRenvivel.ReadOnly = false;
            rezGunlukTutarTextEdit.ReadOnly = false;
            // With the parameter on, the fixed-price checkbox and the daily amount stay editable
            // only for users with the rez_sabitfiyatiacma permission. With it off, both stay
            // editable.
            if (gunlukucretizinver == true)
            {
                bool yetkigunlukucret = KullaniciOzelYetki.YetkiKontrolEt(OzelYetkiTipi.rez_sabitfiyatiacma);
                if (yetkigunlukucret == true)
                {
                    rezSabitFiyatCheckEditRenvivel.ReadOnly = false;
                    rezGunlukTutarTextEdit.ReadOnly = false;
                }
                else
                {
                    rezSabitFiyatCheckEditRenvivel.ReadOnly = true;
                    rezGunlukTutarTextEdit.ReadOnly = true;
                }
                        
            }
                   

            // The blokaj lock items are hidden by default. A locked blokaj shows them and also
            // freezes the room type and blokaj editors.
            ItemForrezBlokajKilitli.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            ItemForrezBlokajKilitText.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            if (RezView.rez.BlokajKilitli == true)
            {
                ItemForrezBlokajKilitli.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                ItemForrezBlokajKilitText.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                gecelemeOdaKonumIdLookUpEditRenvivel.ReadOnly = true;
                blokajSearchLookupEdit1.ReadOnly = true;
            }


            // The detail objects report their validation errors to the reservation. Empty detail
            // objects are created when missing, so the bound editors always have a target.
            RezView.geceleme.SetHataAlici(RezView.rez);
            if (RezView.rez.RezDetayEk == null)
                RezView.rez.RezDetayEk = new RezDetayEk();
            RezView.rez.RezDetayEk.SetHataAlici(RezView.rez);

            if (RezView.geceleme.GecelemeDetayEk == null)
                RezView.geceleme.GecelemeDetayEk = new GecelemeDetayEk();
            RezView.geceleme.GecelemeDetayEk.SetHataAlici(RezView.rez);

            ViewModel = RezView;
        }


        #endregion

        #region dataupdate
        /// <summary>
        /// Registers this form to receive changes for OnbParam and the four stop-sale models.
        /// UpdateCikar must undo the same set of registrations.
        /// </summary>
        public void UpdateBagla()
        {
            VelrevexDbManager.Instance.SetAction<OnbParam>(this);
            VelrevexDbManager.Instance.SetAction<StopSale>(this);
            VelrevexDbManager.Instance.SetAction<StopSaleAcenta>(this);
            VelrevexDbManager.Instance.SetAction<StopSalePazar>(this);
            VelrevexDbManager.Instance.SetAction<StopSaleOdaKonumu>(this);
        }

        public void UpdateCikar()
        {
            VelrevexDbManager.Instance.UnSetAction<OnbParam>(this);
            VelrevexDbManager.Instance.UnSetAction<StopSale>(this);
            VelrevexDbManager.Instance.UnSetAction<StopSaleAcenta>(this);
            VelrevexDbManager.Instance.UnSetAction<StopSalePazar>(this);
            VelrevexDbManager.Instance.UnSetAction<StopSaleOdaKonumu>(this);
        }

        /// <summary>
        /// Both change handlers are empty, so the registrations do not change the form's state.
        /// </summary>
        public void RamUpdateEt<T>(RamTekUpdate<T> tek) where T : EnBaseModel
        {
        }

        public void RamTopluUpdateEt()
        {
        }

        #endregion

        #region Ekstra Elemanlar ve Tanımlar
        private void simpleButton1_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Points the binding source at an empty viewer whose nested objects are all non-null, so
        /// the bound editors let go of the real reservation before closing. The customer panel is
        /// hidden before the base close runs, and the shared paneldeg state is marked closed and
        /// emptied afterwards.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            RezViewer revv = new RezViewer();
            revv.rez = new Rez();
            revv.rez.RezDetayEk = new RezDetayEk();
            revv.geceleme = new Geceleme();
            revv.geceleme.GecelemeDetayEk = new GecelemeDetayEk();
            revv.gecelememusteriler = new List<GecelemeMusteri>();
            rezViewer2BindingSource.DataSource = revv;
            paneldeg.panelmus.Visible = false;
            base.OnFormClosing(e);
            gecelemeGecelemeMusterilerMCokluMusteri.gorunmezeal();
           
            
           paneldeg.kapandi = true;
            paneldeg.panelmus.Controls.Clear();
            paneldeg.Liste.Clear();
        }

        /// <summary>
        /// The new-record flag is captured before the base save, which may change Id. The sender
        /// must be a Control, because its Tag carries the BasitParams that the base save fills with
        /// SaveResult.
        /// </summary>
        public override void OnKaydet(object sender, EventArgs e)
        {
            bool yeniRekordmu = this.AnaModel.Id == 0;
            (sender as Control).Tag = new BasitParams();
            base.OnKaydet(sender, e);

            try
            {
                IRenvivelParam geriDondurulecekParams = (sender as Control).Tag as IRenvivelParam;

                if (geriDondurulecekParams != null)
                {
                    // Nothing further runs unless SaveResult is present and true.
                    if ((geriDondurulecekParams as BasitParams).CheckParamsIfExist("SaveResult"))
                    {
                        bool saveResult = Convert.ToBoolean(geriDondurulecekParams.GetParam("SaveResult"));
                        if (saveResult == true)
                        {

                            if (yeniRekordmu == false)
                            {
                                // Documents are uploaded only for an existing record, and only
                                // when the acentarezdokuman parameter is non-empty.
                                string rezUpload = Velrevex.Data.Model.Ortak.OnbParam.GetParam(OnbParamTip.acentarezdokuman);
                                if (string.IsNullOrEmpty(rezUpload) == false)
                                {
                                    // acentaRezUploadmu is derived from saveResult, which is
                                    // already true at this point, so the upload runs whenever the
                                    // parameter is set.
                                    bool acentaRezUploadmu = Convert.ToBoolean(saveResult);
                                    if (acentaRezUploadmu == true)
                                    {
                                        //rez dokümanları DyS e upload ediyoruz
                                        OperationResult operationResult = DysUploadResult();
                                        // A false outer result means DysUploadResult itself
                                        // failed. Otherwise the per-document results are checked:
                                        // any failure shows one message, and every item's file
                                        // path and messages are written to the console.
                                        if (operationResult.OperationResultStatus == false)
                                        {
                                            GenelStaticler.UserMessages.MesajVer("Dökümanlar Yüklenemedi");
                                            Console.WriteLine("---------------------------------");
                                            Console.WriteLine(operationResult.GetErrorMessagesRows());
                                            Console.WriteLine("---------------------------------");
                                        }
                                        else
                                        {
                                            List<OperationResult> operationResultList = operationResult.GetData<List<OperationResult>>();

                                            if (operationResultList.Any(x => x.OperationResultStatus == false))
                                            {
                                                IEnumerable<OperationResult> err = operationResultList.Where(x => x.OperationResultStatus == false);
                                                String Mesaj2 = "Dökümanlar Yüklenemedi...";
                                                GenelStaticler.UserMessages.MesajVer(Mesaj2);
                                            }

                                            foreach (var item in operationResultList)
                                            {
                                                DysDokumanView dysDokumanView = item.GetData<DysDokumanView>();

                                                Console.WriteLine("---------------------------------");
                                                Console.WriteLine(dysDokumanView.FilePath);
                                                Console.WriteLine(item.GetErrorMessagesRows());
                                                Console.WriteLine("---------------------------------");
                                            }

                                        }

                                    }
                                }

                            }

                            // The upload finishes before navigation. After a successful save, a
                            // new record opens a fresh form and an existing record moves to the
                            // next data.
                            if (yeniRekordmu == true)
                            {
                                OpenNewForm();
                            }
                            else
                            {
                                NextOrPreviousData(true);
                            }
                        }
                    }
                }
            }

            catch (Exception ex)
            {
            }
            
        }

        /// <summary>
        /// Shows a wait form and uploads each customer's front and back document files from the
        /// reservation's DefGeceleme2 stay. It returns a true result holding one OperationResult
        /// per document, and a false result only if an exception occurs. With no customers, the
        /// list is empty and the result is still true.
        /// </summary>
        public OperationResult DysUploadResult()
        {
            try
            {
                //wait
                SplashScreenManager.ShowForm(this, typeof(WaitForm1), true, true, false);
                SplashScreenManager.Default.SetWaitFormDescription("Dökümanlar Yükleniyor...");
                SplashScreenManager.Default.SetWaitFormCaption("Lütfen Bekleyiniz...");
                List<OperationResult> results = new List<OperationResult>();

                DysService ds = new DysService(new VelrevexContext());
                 IEnumerable<Musteri> musteriler = RezView.rez.DefGeceleme2().GecelemeMusteriler.Select(x => x.Musteri);
                 List<DysDokumanView> Sonuc = new List<DysDokumanView>();
                 // Holds the first message of the last upload response. It starts empty, so the
                 // first customer with valid documents always tries an upload.
                 string apiDurumKodu = "";
                 foreach (Musteri m in musteriler)
                 {

                    var musDocuments = new List<string>();

                    if (!string.IsNullOrEmpty(m.BelgeOnYuz))
                    {
                        musDocuments.Add(m.BelgeOnYuz);
                    }
                    if (!string.IsNullOrEmpty(m.BelgeArkaYuz))
                    {
                        musDocuments.Add(m.BelgeArkaYuz);
                    }



                    // dokListe is materialized, so the two filtered sequences below both evaluate
                    // over the same prepared views.
                    List<DysDokumanView> dokListe = ds.PrepareDysAddDocumentViewFromFileList(m, musDocuments).ToList();
                    IEnumerable<DysDokumanView> hataliListe = dokListe.Where(x => x.Durum == false);
                    IEnumerable<DysDokumanView> dokListe2 = dokListe.Where(x => x.Durum == true);


                    // Documents whose preparation failed each get a false result carrying their
                    // DurumMesaji, and these are never uploaded.
                    if (hataliListe.Count() > 0)
                    {
                        foreach (DysDokumanView dok in hataliListe)
                        {
                            results.Add(new OperationResult(false, false, dok, new List<string>() { dok.DurumMesaji }));
                        }
                    }

                    if (dokListe2.Count() > 0)
                    {
                        // If a previous upload returned "0" or "500", this customer's valid
                        // documents get a single connection-error result and the loop stops. For
                        // example, if customer one gets ["500"], customer two's documents produce
                        // that one result and any later customers are skipped. A customer with
                        // only failed documents never reaches this check, so the loop continues
                        // past them.
                        if (apiDurumKodu == "0" || apiDurumKodu == "500")
                        {
                            results.Add(new OperationResult(false, false, dokListe2, new List<string>() { "Sunucu Bağlantı Hatası" }));
                            break;
                        }
                        else
                        {
                            // All valid documents of one customer go up in a single call, so each
                            // of them is given the same status and messages from the response.
                            var res = ds.UploadAndSave(m, dokListe2.ToList());

                            if (res.OperationResultMessages.Count > 0)
                            {
                                apiDurumKodu = res.OperationResultMessages.FirstOrDefault();
                            }
                            //upload ettikten sonra sadece sonuçları dodu

                            foreach (DysDokumanView docItem in dokListe2)
                            {
                              
                                results.Add(new OperationResult(res.OperationResultStatus, false, docItem, res.OperationResultMessages));

                            }
                        }
                    }
                }

                return new OperationResult(true, false, results, null);
            }
            catch 
            {
                // The wait form is closed here and again in finally.
                SplashScreenManager.CloseForm(false);
                return new OperationResult(false, false, null, new List<string>() { "Dökümanlar Yüklenirken Hata Oluştu..." });
            }
            finally
            {
                SplashScreenManager.CloseForm(false);
            }
        }
        #endregion

        #region designer

       
        /// <summary>
        /// Disposes the designer's components container when disposing is true, then lets the base
        /// form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
        #endregion

    }
}
