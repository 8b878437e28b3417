/*
 * Drives a reservation edit form: it wraps the reservation in a RezViewer, sets which fields are
 * editable, binds the controls, saves, and then runs follow-up work. BasedenView builds the
 * viewer, sets field states from the status and parameters, and assigns it to ViewModel.
 * DataSourceAt then binds that viewer, fills the room and share lists, and records the first
 * guest's nationality and name. OnKaydet calls the base save and reads the result from the
 * sender's Tag. On success it may upload documents and send TV check-out/check-in messages when
 * guest data changed, and it then opens a new form or moves to the next record.
 */
namespace Velrevex.Onburo {
    using Velrevex.Base.Forms;
    using Velrevex.Base.Components;
    using System;
    using System.Linq.Expressions;
    using Velrevex.Data.Model.Onburo;
    using Velrevex.Interface;
    using DevExpress.XtraEditors;
    using Velrevex.Data.Context;
    using System.Linq;
    using Velrevex.Data.Model.Ortak;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Forms;
    using Velrevex.Data.Model;
    using System.Threading.Tasks;
    using Velrevex.Data.Model.Services.TVEntegrasyonServices.HelperClasses;
    using Velrevex.Data.Model.EntegrasyonlarClass.Velrevex2Other;

    public partial class OzelForm : BaseTanimFormOzel, IEditForm, IDataUpdateAlici, IRezForm, ISuggestAlir
    {
		/// <summary>
		/// Copies the reservation's current VipId into the VIP lookup when focus leaves the
		/// multi-customer editor, so the lookup shows whatever the model holds at that moment.
		/// </summary>
		void GecelemeGecelemeMusterilerMCokluMusteri_Leave(object sender, EventArgs e)
        {
            if (this.AnaModel != null)
            {
                this.rezRezDetayEkVipIdLookUpEditRenvivel.EditValue = (this.AnaModel as Velrevex.Data.Model.Onburo.Rez).RezDetayEk.VipId;
            }
        }

        /// <summary>
        /// The currency lookup is disabled first and re-enabled only while the fixed-price box is
        /// checked, so unchecking it always locks the currency again.
        /// </summary>
        void RezSabitFiyatCheckEditRenvivel_CheckedChanged(object sender, EventArgs e)
        {
            var checkedit = (CheckEditRenvivel)sender;
            rezDovizIdLookUpEditRenvivel.Enabled = false;
            if (checkedit.Checked)
            {
                rezDovizIdLookUpEditRenvivel.Enabled = true;
            }
        }

        public override void DataSourceAt()
        {
            // ViewModel is the RezViewer assigned at the end of BasedenView, so that method must
            // have run for the binding to show this reservation.
            this.rezViewer2BindingSource.DataSource = this.ViewModel;
			// The share list and its layout item go together: the item is shown only when the list
			// has entries. ShareUpdate repeats this when shares change.
			this.listBoxRenvivel1.RenvivelDataSource = this.RezView?.geceleme.Share;
            blokajSearchLookupEdit1.Properties.SecRez = this.AnaModel as Rez;
            blokajSearchLookupEdit1.Properties.Bind();
            blokajSearchLookupEdit1.Properties.SaveAfterChoosing = false;
            blokajSearchLookupEdit1.Properties.ActiveEditorControl = this.blokajSearchLookupEdit1;
            // The room picker lists vacant rooms for the reservation's default room;
            // SaveAfterChoosing is false, so picking a room does not save by itself and waits for
            // the form's own save.
            blokajSearchLookupEdit1.Properties.DataSource = ((this.AnaModel as Rez).getVacantRooms((this.AnaModel as Rez).getRezDefaultRoom(), true, false));
            paneldeg.kapandi = false;

            if (listBoxRenvivel1.ItemCount > 0)
            {
                layoutControlItem1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            else
            {
                layoutControlItem1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }

            this.rezNoTextEditRenvivel.Focus();
            // Records the current share id and room id on the reservation before any editing, so
            // later code on the model can compare against the values the form opened with.
            RezView.rez.eskishareid = RezView.rez.defshareidal();
            RezView.rez.eskiodaid = RezView.rez.defodaidal();
            // The prepayment info item is hidden only when the text is exactly empty; a null value
            // compares unequal to "" and keeps the item visible.
            if (RezView?.rez?.OnOdemeBilgi !="")
            {
                ItemForrezOnOdemeBilgi.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            else
            {
                ItemForrezOnOdemeBilgi.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }

            RezView.rez.rezformu = true;

			try
			{
                // Takes the first live guest (ColumnOrder 1, not deleted) of the default stay. Its
                // nationality and name are stored here and compared in OnKaydet to decide whether
                // TV messages are sent. Any exception leaves both fields as they were.
                var gm = RezView?.rez?.DefGeceleme().GecelemeMusteriler?.Where(x => !x.Silinmis && x.ColumnOrder == 1).FirstOrDefault();
                if (gm != null)
                {
                    var dr = Velrevex.Interface.Data.ReadSrv<MusteriKonaklamaEk>(m => m.Silinmis == false && m.Id == gm.MusteriId)?.FirstOrDefault();
                    if (dr != null)
                    {
                        this.uyrukId = dr.UyrukId;
                        this.musteriAdSoyad = gm.Musteri.Adsoyad;
                    }
                }
            }
            catch (Exception)
			{

			}
        }

        /// <summary>
        /// Refreshes the share list from the current stay and shows or hides its layout item by
        /// item count, the same rule DataSourceAt applies on binding.
        /// </summary>
        public void ShareUpdate()
        {
            this.listBoxRenvivel1.RenvivelDataSource = this.RezView?.geceleme.Share;
            if (listBoxRenvivel1.ItemCount > 0)
            {
                layoutControlItem1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            else
            {
                layoutControlItem1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }

        }

        /// <summary>True once the form's save has gone through.</summary>
        public bool RezIslemTamamlandimi { get; private set; }

        public bool DoluOdayaSharemi()
        {
            bool geri = false;
            
            return geri;
        }

        /// <summary>
        /// Builds the view model for the form and sets the editable state of each field. Later
        /// steps override earlier ones, so the order of the ReadOnly/Enabled assignments below
        /// decides the final state.
        /// </summary>
        public override void BasedenView()
        {
            RezView = new RezViewer();
            // The reservation gets a back-reference to this form, so the model can reach the form
            // it is edited in.
            RezView.rez = (Rez)this.AnaModel;  // nesnemiz set edilmiş geliyor 
            RezView.rez.RezForm = this;
            // For a copy, the source reservation comes from the "kaynakrez" parameter and is kept
            // as EskiRez. A share copy also marks the new reservation as shared and records the
            // source as the one to share with.
            if (kopyami || sharekopyami)
            {
                var kopyanieski = (Velrevex.Data.Model.Onburo.Rez)entity.parametreler.GetParam("kaynakrez");
                if(sharekopyami)
                {
                    RezView.rez.rezshare = true;
                }
                else
                {
                    RezView.rez.rezshare = false;
                }
                if (kopyanieski != null) RezView.rez.EskiRez = kopyanieski;
                if (sharekopyami)
                {
                    RezView.rez.ShareEdilecekRez  = kopyanieski;

                }
            }

            RezView.geceleme = RezView.rez.DefGeceleme();
            // A value from the room rack arrives as four '#'-separated parts: check-in date,
            // check-out date, room id and room-location id. For example, parts[2] becomes OdaId
            // and parts[3] becomes OdaKonumId. Fewer than four parts make the indexing throw.
            var blokajParam = entity.parametreler.GetParam("blokajrackyenirez");
            if (blokajParam != null)
            {
                var splitmm = blokajParam.ToString().Split('#');
                RezView.rez.DefGeceleme().OdaId = Convert.ToInt32(splitmm[2]);
                RezView.rez.DefGeceleme().OdaKonumId = Convert.ToInt32(splitmm[3]);
                RezView.rez.CinTarih= Convert.ToDateTime(splitmm[0]);
                RezView.rez.CoutTarih= Convert.ToDateTime(splitmm[1]);
                RezView.rez.Nereden = "Blokaj";
            }


            // A new reservation (Id 0) may only be created as Opsiyon or Check_In, so the status
            // list is reduced to these two.
            if (RezView.rez.Id == 0)
            {
                rezStatusComboBoxEditRenvivel.Properties.Items.Clear();
                rezStatusComboBoxEditRenvivel.Properties.Items.AddRange(new TipRezStatus[] { TipRezStatus.Opsiyon, TipRezStatus.Check_In });
                RezView.rez.ModelValidate("Id");
            }

            // Late arrival can only be set on a saved reservation. An existing one in Opsiyon or
            // Check_In is limited to the same two statuses.
            if (RezView.rez.Id == 0)
            { 
                ItemForrezGecGiris.Enabled = false;
            }
            else
            {
                ItemForrezGecGiris.Enabled = true;
                //enum ekle
                if ((RezView.rez.Status == TipRezStatus.Opsiyon || RezView.rez.Status == TipRezStatus.Check_In))
                {
                    rezStatusComboBoxEditRenvivel.Properties.Items.Clear();
                    rezStatusComboBoxEditRenvivel.Properties.Items.AddRange(new TipRezStatus[] { TipRezStatus.Opsiyon, TipRezStatus.Check_In });
                }

            }  
            RezView.rez.ModelValidate("OdaKonumId");
            RezView.rez.ModelValidate("");
            
            rezTuruComboBoxEditRenvivel.ReadOnly = true;
            rezCinTarihDateEdit.ReadOnly = false;
            rezGecGirisCheckEditRenvivel.ReadOnly = false;
            rezCoutTarihDateEdit.ReadOnly = false;
            blokajSearchLookupEdit1.ReadOnly = false;
            gecelemeOdaKonumIdLookUpEditRenvivel.ReadOnly = false;
            rezKalisGunTextEditRenvivel.ReadOnly = false;
            rezStatusComboBoxEditRenvivel.Enabled = true;

            // Status can be changed only while the reservation is in Opsiyon or Check_In; every
            // other status disables the combo.
            if ((RezView.rez.Status != TipRezStatus.Opsiyon && RezView.rez.Status != TipRezStatus.Check_In))
            {
                rezStatusComboBoxEditRenvivel.Enabled = false;
            }
            // Once the guest is InHouse or CheckOut, dates, late arrival, room, stay length and
            // room-location become read-only.
            if (RezView.rez.Status ==TipRezStatus.InHouse || RezView.rez.Status == TipRezStatus.CheckOut)
            {
                rezCinTarihDateEdit.ReadOnly = true;
                rezCoutTarihDateEdit.ReadOnly = true;
                rezGecGirisCheckEditRenvivel.ReadOnly = true;
                blokajSearchLookupEdit1.ReadOnly = true;
                gecelemeOdaKonumIdLookUpEditRenvivel.ReadOnly = true;
                rezKalisGunTextEditRenvivel.ReadOnly = true;
            }

            gecelemeOdaKonumIdLookUpEditRenvivel.ReadOnly = false;
            // With a room already assigned, the room-location follows from that room, so its
            // lookup is locked.
            if(RezView.geceleme.OdaId.HasValue)
            {
                gecelemeOdaKonumIdLookUpEditRenvivel.ReadOnly = true;
            }

            rezRezDetayEkCinSaatTimeSpanEdit.ReadOnly = false;
            if (RezView.rez.Status == TipRezStatus.InHouse)
            {
                rezRezDetayEkCinSaatTimeSpanEdit.ReadOnly = true;
            }


            rezRezDetayEkCinSaatTimeSpanEdit.ReadOnly = false;
            rezRezDetayEkCoutSaatTimeSpanEdit.ReadOnly = false;
            rezSatisTarihDateEditRenvivel.ReadOnly = false;
            gecelemeFiyatKonumIdLookUpEditRenvivel.ReadOnly = false;
            rezRezDetayEkLateCoutZamanTimeSpanEdit.ReadOnly = false;
            // A checked-out reservation also locks the check-in/check-out times, sale date, price
            // location and late checkout time.
            if (RezView.rez.Status == TipRezStatus.CheckOut)
            {
                rezRezDetayEkCinSaatTimeSpanEdit.ReadOnly = true;
                rezRezDetayEkCoutSaatTimeSpanEdit.ReadOnly = true;
                rezSatisTarihDateEditRenvivel.ReadOnly = true;
                gecelemeFiyatKonumIdLookUpEditRenvivel.ReadOnly = true;
                rezRezDetayEkLateCoutZamanTimeSpanEdit.ReadOnly = true;
            }
            // A new reservation has no details yet (they are made below as well); the tax check reads them.
            if (RezView.rez.RezDetayEk == null) RezView.rez.RezDetayEk = new RezDetayEk();
            KonaklamaVergiKontrol();

            // The fixed-price parameter decides whether the permission check applies at all; a
            // missing parameter converts to false and leaves both price fields editable.
            var onbparamindirimgir = Convert.ToBoolean(Velrevex.Interface.Data.ReadRam<OnbParam>(s => s.Parametre == OnbParamTip.sabitfiyatgir)?.FirstOrDefault()?.Deger);

            rezSabitFiyatCheckEditRenvivel.ReadOnly = false;
            rezGunlukTutarTextEdit.ReadOnly = false;
            if (onbparamindirimgir)
            {
                // With the parameter on, the user needs the fixed-price permission; without it,
                // the fixed-price box and daily amount become read-only.
                bool sabitFiyatYetkisi = Velrevex.Data.Model.Ortak.KullaniciOzelYetki.YetkiKontrolEt(OzelYetkiTipi.SabitFiyatiSecebilirMi);
                if(sabitFiyatYetkisi)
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

            
            ItemForrezBlokajKilitli.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            ItemForrezBlokajKilitText.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // A locked blocking shows its two notice items and freezes the room and room-location
            // pickers, overriding the settings above.
            if (RezView.rez.BlokajKilitli == true)
            {
                this.ItemForrezBlokajKilitli.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.ItemForrezBlokajKilitText.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                gecelemeOdaKonumIdLookUpEditRenvivel.ReadOnly=true;
                blokajSearchLookupEdit1.ReadOnly = true;
            }

            // The stay, the reservation details and the stay details all report their errors to
            // the reservation. The detail objects are created first if missing, so SetHataAlici
            // always has a target.
            RezView.geceleme.SetHataAlici(RezView.rez);

            if (RezView.rez.RezDetayEk == null) RezView.rez.RezDetayEk = new RezDetayEk();
            RezView.rez.RezDetayEk.SetHataAlici(RezView.rez);
            if (RezView.geceleme.GecelemeDetayEk == null) RezView.geceleme.GecelemeDetayEk = new GecelemeDetayEk();
            RezView.geceleme.GecelemeDetayEk.SetHataAlici(RezView.rez);
            ViewModel = RezView;
        }

        /// <summary>
        /// Defaults the accommodation tax type to MasrafSerbest when none is set; it reads
        /// RezDetayEk, which must already exist.
        /// </summary>
        public void KonaklamaVergiKontrol()
        {
            if (RezView.rez.RezDetayEk.KonaklamaVergiTip == null)
            {
                RezView.rez.RezDetayEk.KonaklamaVergiTip = KonaklamaVergiTip.MasrafSerbest;
            }
        }
        /// <summary>
        /// Registers this form with VelrevexDbManager for five data types. UpdateCikar removes the
        /// same five, so the two lists must stay identical or a registration is left behind.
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


        public void RamUpdateEt<T>(RamTekUpdate<T> tek) where T : EnBaseModel
        {
    
        }

        public void RamTopluUpdateEt()
        {
            
        }

        void simpleButton1_Click(object sender, EventArgs e)
        {


        }
        /// <summary>
        /// Before the base close runs, the binding source is pointed at a blank viewer with empty
        /// child objects, so the bound controls no longer hold the edited reservation. The customer
        /// panel is then hidden and cleared.
        /// </summary>
        protected override void OnFormClosing(System.Windows.Forms.FormClosingEventArgs e)
        {
            var rv = new RezViewer();

            rv.rez = new Rez();
            rv.rez.RezDetayEk = new RezDetayEk();
            rv.geceleme = new Geceleme();
            rv.geceleme.GecelemeDetayEk = new GecelemeDetayEk();
            rv.gecelememusteriler = new List<GecelemeMusteri>();
            rezViewer2BindingSource.DataSource = rv;

            this.paneldeg.panelmus.Visible = false;
            base.OnFormClosing(e);
            this.gecelemeGecelemeMusterilerMCokluMusteri.gorunmezeal();
            // This flag is set back to false in DataSourceAt when the form is bound again.
            paneldeg.kapandi = true;
            this.paneldeg.panelmus.Controls.Clear();
            this.paneldeg.Liste.Clear();
        }

		public override void OnKaydet(object sender, EventArgs e)
		{
            // Captured before the base save, so the navigation at the end follows the state the
            // record had when saving began.
            var yenimi = (this.AnaModel.Id == 0);
            var gecilecek = false;

            (sender as Control).Tag = new BasitParams();
            base.OnKaydet(sender, e);
            RezIslemTamamlandimi = (sender as Control).Tag is BasitParams kayitSonuc && kayitSonuc.CheckParamsIfExist("SaveResult") && Convert.ToBoolean(kayitSonuc.GetParam("SaveResult"));

            try
            {
                var _params = (sender as Control).Tag as IRenvivelParam;
                if (_params != null)
                {
                    if ((_params as BasitParams).CheckParamsIfExist("SaveResult"))
                    {
                        var saveresult = Convert.ToBoolean(_params.GetParam("SaveResult"));
                        if (saveresult)
                        {
                            // Document upload runs only for an existing record and only when the
                            // document-upload parameter has a value. One message covers any failed
                            // upload, and each per-file result is written to the console.
                            if (!yenimi)
                            {
                                var param = Velrevex.Data.Model.Ortak.OnbParam.GetParam(OnbParamTip.dysdokumanyukleme);
                                if (!string.IsNullOrEmpty(param))
                                {
                                    var b = Convert.ToBoolean(saveresult);
                                    if (b)
                                    {
                                        var result = this.DysUploadResult();
                                        if (result.OperationResultStatus)
                                        {
                                            var oprs = result.GetData<List<OperationResult>>();
                                            if (oprs.Any(x => !x.OperationResultStatus))
                                            {
                                                var fails = oprs.Where(x => !x.OperationResultStatus);
                                                string text = "Dökümanlar Yüklenemedi...";
                                                GenelStaticler.UserMessages.MesajVer(text);
                                            }

                                            foreach (var opr in oprs)
                                            {
                                                var ddw = opr.GetData<DysDokumanView>();
                                                Console.WriteLine("---------------------------------");
                                                Console.WriteLine(ddw.FilePath);
                                                Console.WriteLine(opr.GetErrorMessagesRows());
                                                Console.WriteLine("---------------------------------");
                                            }
                                        }
                                        else
                                        {
                                            GenelStaticler.UserMessages.MesajVer("Dökümanlar Yüklenemedi");
                                            Console.WriteLine("---------------------------------");
                                            Console.WriteLine(result.GetErrorMessagesRows());
                                            Console.WriteLine("---------------------------------");
                                        }
                                    }
                                }

                            }
                           
                            // After a successful save, a new record opens a fresh form, while an
                            // edit moves on to the next record, once the TV check below has run.
                            gecilecek = true;
                        }
                    }
                }

            }
            catch
            {
            }
         
			// TV messages are sent only after a successful save of an InHouse reservation whose
			// first guest's nationality or name differs from the values stored in DataSourceAt.
			// They also need the integration manager to exist. Errors are written to the "Televes"
			// log with the user id.
			try
			{
                var _params = (sender as Control).Tag as IRenvivelParam;
                if (_params != null)
                {
                    if ((_params as BasitParams).CheckParamsIfExist("SaveResult"))
                    {
                        var saveresult = Convert.ToBoolean(_params.GetParam("SaveResult"));
                        if (saveresult)
                        {
                            var gm = RezView?.rez?.DefGeceleme().GecelemeMusteriler?.Where(x => !x.Silinmis && x.ColumnOrder == 1).FirstOrDefault();
                            if (gm != null && RezView.rez.Status == TipRezStatus.InHouse)
                            {
                                var dr = Velrevex.Interface.Data.ReadSrv<MusteriKonaklamaEk>(m => m.Silinmis == false && m.Id == gm.MusteriId)?.FirstOrDefault();
                                if (dr != null)
                                {
                                    if (dr.UyrukId != this.uyrukId || gm.Musteri.Adsoyad != this.musteriAdSoyad)
                                    {
                                        //Tv çıktılarının Oluşturulması
                                        if ((GenelStaticler.EntegrasyonManager != null))
                                        {
                                            // Televesler is started without awaiting, so the save
                                            // path continues while the messages are sent.
                                            Televesler();
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

            }
			catch(Exception exp)
			{
                TextLog.WriteToIslemLog("Televes", "Kid" + OnburoParams.KullaniciId.ToString() + "\n" + exp.Message);
            }

            // A new record moves on to a new blank form, and an edited one to the next record,
            // only when gecilecek was set after a successful save.
            try
            {
                if (gecilecek)
                {
                    if (yenimi) OpenNewForm();
                    else NextOrPreviousData(true);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Sends the reservation to the TV integration as a check-out followed by a check-in, so
        /// the changed guest data is registered again. The one-millisecond delay with
        /// ConfigureAwait(false) moves the rest of the method off the calling context.
        /// </summary>
        public async Task Televesler()
        {
            var rez = RezView.rez;
            await Task.Delay(1).ConfigureAwait(false);
            try
            {
                await TextLog.WriteToIslemLog("Televes", "Oda :" + OnburoParams.KullaniciId.ToString() + "\nM. Bilgisi Değişti işlemi televese gönderildi");

                // If the manager or its integration is null, the ?. chain yields a null task.
                // Awaiting it throws, the exception is caught, and it is logged like any other
                // failure.
                await GenelStaticler.EntegrasyonManager?._entegrasyon?.CoutSend(new CoutRegister() { Rez = rez });
                await GenelStaticler.EntegrasyonManager?._entegrasyon?.CinSend(new CinRegister() { Rez = rez });
            }
            catch(Exception exp)
            {
                TextLog.WriteToIslemLog("Televes", "Kid" + OnburoParams.KullaniciId.ToString() + "\n" + exp.Message);
            }
        }
    }
}
