/*
 * Edits one health record for a guest in a room, binding a CrmSaglik model to the editors through
 * crmSaglikBindingSource. Choosing a room loads the guests linked to it, and choosing a guest
 * loads that guest's details and earlier health records into the side panels. The constructor that
 * takes a LinkIViewModel creates or reuses the model, binds it in DataSourceAt, fills the room
 * list, then applies any room, reservation and guest passed by the caller. The parameters bag
 * decides how saving and deleting work: with a Context key the record only changes in the owning
 * guest's MusteriSagliklar collection, otherwise the base form stores or deletes it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Entity;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using Velrevex.Base.Forms;
using Velrevex.Interface;
using Velrevex.Base.Components;
using Velrevex.Base.Components.UserContol;
using Velrevex.Data.Model;
using Velrevex.Data.Model.Crm;
using Velrevex.Data.Model.Crm.Views;
using Velrevex.Data.Model.Ortak;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Services.CrmServices;
using Npgsql;

namespace Velrevex.Crm.Saglik
{
    /// <summary>
    /// The form works on a single CrmSaglik object held as AnaModel and ViewModel, and every
    /// handler reads and writes it through crmSaglikBindingSource.DataSource, which DataSourceAt
    /// points at that same instance.
    /// </summary>
    public class FrmCrmSaglik : BaseTanimFormOzel, IEditForm
    {
        /// <summary>
        /// Holds the caller's parameter bag and is assigned only in the constructor that takes an
        /// entity. The keys read from it (Context, Mod, Mus, Odaid, Rezid, Musid) choose how the
        /// form loads, saves and deletes.
        /// </summary>
        IRenvivelParam parameters;
        /// <summary>
        /// Builds only the controls and the close-up handlers; no model is created or bound here.
        /// </summary>
        public FrmCrmSaglik()
        {
            Init();
        }

        private bool IsInDesignMode 
        {
            // Returns true when any one of the three checks reports design time: the DesignMode
            // flag, the license manager's usage mode, or the host process name.
            get
            {
                // The check counts Visual Studio's own process as design time too, so designer
                // hosting is detected even when DesignMode is still false.
                if (base.DesignMode == false && LicenseManager.UsageMode != LicenseUsageMode.Designtime && System.Diagnostics.Process.GetCurrentProcess().ProcessName != "devenv")
                    return false;
                else
                    return true;
            }
        }
        public FrmCrmSaglik(LinkIViewModel entity)
        {
            // In the designer, all data loading is skipped and the form stays empty.
            if (!IsInDesignMode)
            {
                zamanla top = new zamanla("crmsaglicctor");
                Init();
                parameters = entity.parametreler;
                // With a Context key the form edits a record inside the caller's context: a Mod
                // instance passed in is reused and attached to that context, otherwise the model
                // is created from the first entry of entity.idler within that context.
                if ((parameters as BasitParams).CheckParamsIfExist("Context"))
                {
                    IRenvivelDBContext context = entity.parametreler.GetParam("Context") as IRenvivelDBContext;
                    CrmSaglik mod = entity.parametreler.GetParam("Mod") as CrmSaglik;
                    // Reusing the Mod instance means the form edits the caller's own object rather
                    // than a fresh load of it.
                    if (mod != null)
                    {
                        (entity.parametreler.GetParam("Mod") as CrmSaglik).SetContext(context as DbContext);
                        (entity.parametreler.GetParam("Mod") as CrmSaglik).UnSetHataAlici(this);
                        baseentity = entity.parametreler.GetParam("Mod") as CrmSaglik;
                    }
                    else
                        baseentity = (CrmSaglik)GenelStaticler.RenvivelData.CreateModel(typeof(CrmSaglik), entity.idler.FirstOrDefault().Value, context);

                    // The record belongs to a guest record that is open elsewhere, so this form
                    // never writes it itself. OnKaydet and OnSil only change the guest's
                    // MusteriSagliklar collection in this mode.
                    kaydetsiz = true;
                }
                else
                {
                    baseentity = (CrmSaglik)GenelStaticler.RenvivelData.CreateModel(entity.ViewType, entity);
                }



                // The steps below depend on their order: the model must exist before BasedenView
                // and DataSourceAt bind it, and OnBurodanGelenModel must come last so the room and
                // guest passed by a caller replace whatever DataSourceAt selected.
                AnaModel = baseentity;
                this.entity = entity;
                BasedenView();
                DataSourceAt();
                OdaNoDoldur();
                // Adi and Id match the anonymous objects built in OdaNoDoldur, so the room
                // editor's EditValue is a room Id. The guest lookup gets no ValueMember in this
                // form, so its EditValue is a whole row, which is why other handlers compare or
                // cast rows instead of ids.
                lkpEditOda.Properties.DisplayMember = "Adi";
                lkpEditOda.Properties.ValueMember = "Id";
                lkpEditMusteri.Properties.DisplayMember = "Adsoyad";
                // These two handlers copy the number of ticked items into secilenSemptomSayisi and
                // secilenTeshisSayisi on the bound model.
                CrmSaglikSemptomlarPopupContainerEditRenvivel.EditValueChanged += CrmSaglikSemptomlarPopupContainerEditRenvivel_EditValueChanged;
                CrmSaglikTeshislerPopupContainerEditRenvivel.EditValueChanged += CrmSaglikTeshislerPopupContainerEditRenvivel_EditValueChanged;

                // The search button opens a guest search dialog and refills the room and guest
                // editors from its result.
                btnAra.Click += BtnAra_Click;
                // This closes the wait form that Init shows once loading is finished.
                splashScreenManager1.CloseWaitForm();
                OnBurodanGelenModel();
                top.bitir("crmsaglicctor");
            }
        }

        /// <summary>
        /// ShowDialog blocks until the search form closes; a null FormResult leaves both editors
        /// untouched.
        /// </summary>
        private void BtnAra_Click(object sender, EventArgs e)
        {
            var frm = new MusteriAraCinCout();
            var Result = new MusteriAraView();
            frm.ShowDialog();
            Result = frm.FormResult;
            if(Result != null)
            {
                // Guests are reloaded only when the found guest has a room. The room editor is set
                // to the result's OdaId in either case.
                if(Result.OdaId != null)
                {
                    OdaLookUpDoldur((int)Result.OdaId);
                }

                // No handler in this form reacts to this assignment, so the guest list comes only
                // from the OdaLookUpDoldur call above.
                lkpEditOda.EditValue = Result.OdaId;
            }
        }

        private void CrmSaglikTeshislerPopupContainerEditRenvivel_EditValueChanged(object sender, EventArgs e)
        {
            // Only the size of the selection is kept. For example, three ticked diagnoses store
            // secilenTeshisSayisi = 3.
            var countSeciliTeshis = CrmSaglikTeshislerPopupContainerEditRenvivel.Properties.SeciliListeIdList().Count();
            // A count of zero does not overwrite the stored count, so clearing every selection
            // keeps the previous number.
            if (countSeciliTeshis != 0) (crmSaglikBindingSource.DataSource as CrmSaglik).secilenTeshisSayisi = countSeciliTeshis;
        }

        private void CrmSaglikSemptomlarPopupContainerEditRenvivel_EditValueChanged(object sender, EventArgs e)
        {
            var countSeciliSemptom = CrmSaglikSemptomlarPopupContainerEditRenvivel.Properties.SeciliListeIdList().Count();
            // A count of zero does not overwrite the stored count, so clearing every selection
            // keeps the previous number.
            if (countSeciliSemptom != 0) (crmSaglikBindingSource.DataSource as CrmSaglik).secilenSemptomSayisi = countSeciliSemptom;
        }

        /// <summary>
        /// Reads RezId and MusteriId from whatever object the guest editor holds by reflection, so
        /// the row type must expose properties with exactly those names; it then rebuilds the
        /// details and history panels the same way UCDoldur does.
        /// </summary>
        private void Properties_EditValueChanged_LkpMusteri(object sender, EventArgs e)
        {
            // An empty selection returns early, before the reflection lookups of RezId and
            // MusteriId.
            if (string.IsNullOrEmpty((sender as LookUpEditRenvivel).EditValue.ToString())) { return; }
            var editvalue = lkpEditMusteri.EditValue;
            (crmSaglikBindingSource.DataSource as CrmSaglik).RezId = Convert.ToInt32(editvalue.GetType().GetProperty("RezId").GetValue(editvalue));
            (crmSaglikBindingSource.DataSource as CrmSaglik).MusteriId = Convert.ToInt32(editvalue.GetType().GetProperty("MusteriId").GetValue(editvalue));
            musteriDetayUC1.DataSource = (crmSaglikBindingSource.DataSource as CrmSaglik).MusteriDetaylari(Convert.ToInt32(editvalue.GetType().GetProperty("MusteriId").GetValue(editvalue)));
            saglikPanel.Controls.Clear();
            var tumSaglikMusteriKayit = (crmSaglikBindingSource.DataSource as CrmSaglik).GecmisBilgileri(Convert.ToInt32(editvalue.GetType().GetProperty("MusteriId").GetValue(editvalue)));

            // One SaglikKayitlariUC card per earlier record is stacked in the flow panel, in the
            // order GecmisBilgileri returns them.
            foreach (CrmSaglik kayit in tumSaglikMusteriKayit)
            {
                SaglikKayitlariUC saglik = new SaglikKayitlariUC();
                saglik.DataSource = kayit;
                saglikPanel.Controls.Add(saglik);

            }
        }

        /// <summary>
        /// Init shows the wait form and hooks the close-up handlers. The constructor that takes an
        /// entity closes the wait form once loading is done.
        /// </summary>
        public new void Init()
        {
            // InitializeComponent has to run first because the wait form manager and both lookups
            // are created there.
            InitializeComponent();
            splashScreenManager1.ShowWaitForm();
            lkpEditOda.CloseUp += LkpEditOda_CloseUp;
            lkpEditMusteri.CloseUp += LkpEditMusteri_CloseUp;
        }

        private void LkpEditMusteri_CloseUp(object sender, DevExpress.XtraEditors.Controls.CloseUpEventArgs e)
        {
            // e.Value is the row picked in the popup; anything that is not a HistoryMusteriView,
            // including null, changes nothing.
            var entity = e.Value as HistoryMusteriView;
            if(entity != null)
            {
                (crmSaglikBindingSource.DataSource as CrmSaglik).RezId = entity.RezId;
                (crmSaglikBindingSource.DataSource as CrmSaglik).MusteriId = entity.MusteriId;
                // The guest's details and earlier health records are reloaded for the guest chosen
                // in the popup.
                UCDoldur((int)entity.MusteriId);
            }
        }

        /// <summary>
        /// Clearing the panel before adding cards keeps records of a previously chosen guest from
        /// staying on screen next to the new guest's records.
        /// </summary>
        void UCDoldur(int id)
        {
            musteriDetayUC1.DataSource = (crmSaglikBindingSource.DataSource as CrmSaglik).MusteriDetaylari(id);
            saglikPanel.Controls.Clear();

            var tumSaglikMusteriKayit = (crmSaglikBindingSource.DataSource as CrmSaglik).GecmisBilgileri(id);

            foreach (CrmSaglik kayit in tumSaglikMusteriKayit)
            {
                SaglikKayitlariUC saglik = new SaglikKayitlariUC();
                saglik.DataSource = kayit;
                saglikPanel.Controls.Add(saglik);

            }
        }

        private void LkpEditOda_CloseUp(object sender, DevExpress.XtraEditors.Controls.CloseUpEventArgs e)
        {            
            // e.Value is the chosen room's Id because ValueMember is Id; a cleared choice gives
            // null and skips the reload.
            if (e.Value != null) OdaLookUpDoldur((int) e.Value);
        }

        /// <summary>
        /// Loads the guests of room id through HistoryMusteriler and rebinds the guest lookup.
        /// musid and rezid are optional and are only used to preselect a row.
        /// </summary>
        void OdaLookUpDoldur(int id,int? musid = null,int? rezid = null) 
        {
            int selectedOdaId = id;
            var gelen = (crmSaglikBindingSource.DataSource as CrmSaglik).HistoryMusteriler(selectedOdaId);
            // If the room has no guests, the guest list and selection are cleared. OdaId on the
            // model is left as it was.
            if (gelen == null || gelen.Count() == 0)
            {
                lkpEditMusteri.Properties.DataSource = null;
                lkpEditMusteri.EditValue = "";
            }
            else
            {

                (crmSaglikBindingSource.DataSource as CrmSaglik).OdaId = selectedOdaId;
                // Clearing the data source first makes the lookup rebind even when the same list
                // object comes back. PopulateColumns then rebuilds the columns so the id columns
                // can be hidden.
                lkpEditMusteri.Properties.DataSource = null;
                lkpEditMusteri.Properties.DataSource = gelen;
                lkpEditMusteri.Properties.ForceInitialize();
                lkpEditMusteri.Properties.PopulateColumns();
                // The Columns indexer looks columns up by field name, so the items
                // HistoryMusteriler returns must have RezId and MusteriId properties.
                lkpEditMusteri.Properties.Columns["RezId"].Visible = false;
                lkpEditMusteri.Properties.Columns["MusteriId"].Visible = false;
                // The guest is preselected only when the caller supplies ids. The match needs both
                // the guest and the reservation, because a guest can appear under several
                // reservations.
                if (musid != null)
                    lkpEditMusteri.EditValue = gelen.FirstOrDefault(x => x.MusteriId == musid && x.RezId == rezid);
            }
        }

        /// <summary>
        /// Makes ViewModel the same object as AnaModel, so edits made through the binding change
        /// the model that OnKaydet and OnSil work on.
        /// </summary>
        public override void BasedenView()
        {
            ViewModel = AnaModel;
        }

        /// <summary>
        /// Formun doldurulacağı base modeli alır ve formun bulunduğu düzeze göre düzenlemeleri yapar.
        /// </summary>
        public void DataSourceAt()
        {
            zamanla top = new zamanla("datasourceat");
            // A new record gets No set to the whole seconds elapsed since 1970-01-01 UTC. For
            // example, 90 seconds after that moment would give No = 90.
            if (AnaModel.Id == 0)
            {
                (AnaModel as CrmSaglik).OdaId = null;
                (AnaModel as CrmSaglik).OdaId = 0;
                (AnaModel as CrmSaglik).No = (int)DateTime.UtcNow.Subtract(new DateTime(1970, 1, 1)).TotalSeconds; 
                (AnaModel as CrmSaglik).IcValidate("OdaId");
            }
            // Binding happens after the defaults for a new record are set, so the editors show
            // those defaults.
            crmSaglikBindingSource.DataSource = ViewModel;
            // The binding source does not bind lkpEditOda, so a room stored on the model is shown
            // only by assigning EditValue here.
            if ((crmSaglikBindingSource.DataSource as CrmSaglik).OdaId != null)
            {
                lkpEditOda.EditValue = (crmSaglikBindingSource.DataSource as CrmSaglik).OdaId;

            }
            // Only a saved record (Id above 0) restores its guest; a new record leaves the guest
            // editor for the user to fill.
            if (AnaModel.Id > 0)
            {
                List<HistoryMusteriView> lkpDataSource = new List<HistoryMusteriView>();
                // When called from the constructor, the guest lookup has no data source yet, so
                // lkpDataSource stays an empty list and the rebuild branch below runs.
                if ((List<HistoryMusteriView>)lkpEditMusteri.Properties.DataSource != null) lkpDataSource = (List<HistoryMusteriView>)lkpEditMusteri.Properties.DataSource;
                // The stored MusteriId and RezId come from a fresh read of the record by Id, not
                // from the values currently on AnaModel.
                CrmSaglik gelenData = Velrevex.Interface.Data.ReadSrv<CrmSaglik>(x => x.Id == AnaModel.Id).FirstOrDefault();
                if (gelenData != null)
                {
                    // The saved guest and reservation pair is not in the current guest list. The
                    // list is rebuilt from that reservation's stay records so the saved guest can
                    // be displayed. Room and search are locked so the selection cannot drift away
                    // from that reservation.
                    if (lkpDataSource == null || lkpDataSource.Where(x => x.MusteriId == gelenData.MusteriId && x.RezId == gelenData.RezId).Count() == 0)
                    {
                        lkpEditOda.ReadOnly = true;
                        btnAra.Enabled = false;
                        // GroupBy keeps each guest once, even when the guest appears on several
                        // nights of the same reservation.
                        var ids = Velrevex.Interface.Data.ReadSrv<GecelemeMusteri>(x => x.Silinmis == false && x.Geceleme.RezId == gelenData.RezId, new string[] { "Geceleme" }).ToList().GroupBy(x => x.MusteriId).Select(xc => xc.Key);
                        var Liste = new List<HistoryMusteriView>();
                        var rez = Velrevex.Interface.Data.ReadSrv<Rez>(x => x.Silinmis == false && x.Id == gelenData.RezId).FirstOrDefault();
                        // Each guest id costs one more ReadSrv call. If rez is null, nothing is
                        // added, so gelenMusteri below is null.
                        foreach (int msId in ids)
                        {
                            var mus = Velrevex.Interface.Data.ReadSrv<Musteri>(x => x.Id == msId).FirstOrDefault();
                            // Every entry takes its reservation id and check-in and check-out
                            // dates from the single reservation loaded above.
                            if (rez != null) Liste.Add(new HistoryMusteriView() { Adsoyad = mus.Adsoyad, RezId= rez.Id, CinTarih= rez.CinTarih,CoutTarih= rez.CoutTarih, MusteriId = msId });
                        }
                        // ForceInitialize makes the editor take the new list at once, so the
                        // EditValue set below applies to the freshly bound rows.
                        lkpEditMusteri.Properties.DataSource = Liste;
                        lkpEditMusteri.Properties.ForceInitialize();
                        (crmSaglikBindingSource.DataSource as CrmSaglik).MusteriId = gelenData.MusteriId;

                        var gelenMusteri = Liste.Where(x => x.MusteriId == gelenData.MusteriId && x.RezId == gelenData.RezId).FirstOrDefault();

                        lkpEditMusteri.EditValue = gelenMusteri;
                        (crmSaglikBindingSource.DataSource as CrmSaglik).RezId = gelenData.RezId;
                        // UCDoldur fills the details and history for the restored guest; with no
                        // matching row both panels keep their current contents.
                        if (gelenMusteri != null) UCDoldur((int)gelenMusteri.MusteriId);

                    }
                    else lkpEditMusteri.EditValue = (lkpEditMusteri.Properties.DataSource as List<HistoryMusteriView>).Where(x => x.MusteriId == gelenData.MusteriId && x.RezId == gelenData.RezId).FirstOrDefault();
                }

            }
            top.bitir("datasourceat");
        }

        /// <summary>
        /// Applies a room, reservation and guest passed by a caller under Odaid, Rezid and Musid.
        /// The block runs whenever a Rezid key exists, even if its value is null.
        /// </summary>
        void OnBurodanGelenModel()
        {
            if ((parameters as BasitParams).CheckParamsIfExist("Rezid"))
            {
                if (parameters.GetParam("Odaid") != null)
                {
                    (AnaModel as CrmSaglik).OdaId = (int)parameters.GetParam("Odaid");
                    lkpEditOda.EditValue = (AnaModel as CrmSaglik).OdaId;
                }
                

                // The cast requires OdaId to have a value. When Odaid is not passed, the OdaId set
                // earlier in DataSourceAt is used.
                OdaLookUpDoldur((int)(AnaModel as CrmSaglik).OdaId, (int?)parameters.GetParam("Musid"), (int?)parameters.GetParam("Rezid"));
                // RezId and MusteriId are copied to the model after OdaLookUpDoldur has already
                // selected the matching guest row in the editor.
                if (parameters.GetParam("Rezid") != null)
                {
                    (AnaModel as CrmSaglik).RezId = (int)parameters.GetParam("Rezid");
                }
                if(parameters.GetParam("Musid") != null)
                {
                    (AnaModel as CrmSaglik).MusteriId = (int)parameters.GetParam("Musid");
                    // Only the details control is filled on this path; the history panel is not
                    // loaded here.
                    musteriDetayUC1.DataSource = (crmSaglikBindingSource.DataSource as CrmSaglik).MusteriDetaylari((int)(AnaModel as CrmSaglik).MusteriId);
                }

                // When the form is opened with a reservation, room and guest are fixed by the
                // caller and cannot be changed.
                layoutControlItem1.Enabled = false; //MusteriAlanı
                layoutControlItem2.Enabled = false; //OdaAlanı
            }
        }

        private void OdaNoDoldur()
        {

            // Every room returned by OrtakMethod.TumOdalar is offered, with no filtering.
            List<Oda> odaList = OrtakMethod.TumOdalar();

            // The projection carries Adi and Id, which match the DisplayMember and ValueMember set
            // in the constructor. Rooms are listed by name.
            lkpEditOda.Properties.DataSource = odaList.OrderBy(x => x.Adi).Select(
                           x => new
                           {
                               x.Adi,
                               x.Id
                           });
        }

        /// <summary>
        /// Formda saklı kaydet fonksiyonunu ezerek burdaki işlemleri gerçekleştirir.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void OnKaydet(object sender, System.EventArgs e)
        {
            // This is embedded mode. A new record goes into the guest's collection and is
            // persisted with the guest record, not here. Removing it first keeps a second save
            // from adding the same instance twice.
            if ((parameters as BasitParams).CheckParamsIfExist("Context"))
            {
                // mu is the guest taken from the Mus parameter, whose MusteriSagliklar collection
                // holds the record in this mode.
                Musteri mu = (parameters as BasitParams).GetParam("Mus") as Musteri;
                // An existing record is not re-added; only DialogResult is set for it.
                if (AnaModel.Id == 0)
                {
                    mu.MusteriSagliklar.Remove(AnaModel as CrmSaglik);
                    mu.MusteriSagliklar.Add(AnaModel as CrmSaglik);
                }
                // Setting DialogResult closes a form shown with ShowDialog and reports OK to its
                // caller.
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                // The Id is captured before saving because it changes only when a new record gets
                // its key. For example, 0 before and 57 after means the record is new, so the
                // notification mail is sent once. Re-saving an existing record leaves the Id
                // unchanged and sends no mail.
                int pid = AnaModel.Id;
                base.OnKaydet(sender, e);
                // The service object is built on the context returned by the model's
                // GetRep(false).
                CrmCommonWorks crmCommon = new CrmCommonWorks(AnaModel.GetRep(false) as DbContext);
                if (pid != AnaModel.Id) crmCommon.CrmSaglikService.SaglikMailGonder(AnaModel as CrmSaglik);
                // A fresh entry form opens after every save made outside embedded mode.
                CrmSaglik.YeniFormAc();
            }

        }
        public override void OnSil(object sender, System.EventArgs e)
        {
            if ((parameters as BasitParams).CheckParamsIfExist("Context"))
            {
                Musteri mu = (parameters as BasitParams).GetParam("Mus") as Musteri;
                // In embedded mode, deleting only marks the matching record in the guest's
                // collection as Silinmis. Persisting that change is left to whoever owns the guest
                // record.
                var silinecek = mu.MusteriSagliklar.Where(x => AnaModel.Id == 0 ? ReferenceEquals(x, AnaModel) : x.Id == AnaModel.Id).FirstOrDefault();
                // For an unsaved record Id is 0, so the match is by reference; a saved record with
                // Id 57 matches the item whose Id is 57. With no match nothing is marked, but
                // DialogResult is still OK.
                if (silinecek != null) silinecek.Silinmis = true;
                this.DialogResult = DialogResult.OK;
            }
            else
            {

                // Outside embedded mode, deletion is left entirely to the base form.
                base.OnSil(sender, e);
            }

        }

        private LookUpEditRenvivel lkpEditMusteri;
        private PopupContainerEditRenvivel CrmSaglikSemptomlarPopupContainerEditRenvivel;
        /// <summary>
        /// DataSourceAt points this at the model. The designer binds the symptom and diagnosis
        /// popups, the institution lookup, the date editor and the note editor to its properties,
        /// while room and guest are set from code.
        /// </summary>
        private System.Windows.Forms.BindingSource crmSaglikBindingSource;
        private PopupContainerEditRenvivel CrmSaglikTeshislerPopupContainerEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private LookUpEditRenvivel lkpEditOda;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private Npgsql.NpgsqlCommand npgsqlCommand1;
        /// <summary>
        /// Shows the chosen guest's details from MusteriDetaylari; UCDoldur, the guest handler and
        /// OnBurodanGelenModel assign it.
        /// </summary>
        private MusteriDetayUC musteriDetayUC1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private LookUpEditRenvivel CrmKurumIdLookUpEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCrmSaglikSemptomlar;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCrmSaglikTeshisler;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCrmKurumId;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAciklama;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        /// <summary>
        /// Holds one SaglikKayitlariUC per earlier health record of the chosen guest and scrolls
        /// when they overflow.
        /// </summary>
        private System.Windows.Forms.FlowLayoutPanel saglikPanel;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DateEditRenvivel KayitTarihDateEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlItem ItemForKayitTarih;
        private MemoEditRenvivel AciklamaMemoEditRenvivel;
        private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1;
        private VelrevexSimpleButton btnAra;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            // The components container owns the binding source, so it is released here when
            // disposing is true, before the base form releases its own parts.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out room, guest and search button in the top-left group, guest details below them,
        /// health fields at the bottom left and earlier records on the right. The wait form manager
        /// is created here with WaitForm1 and a 500 ms closing delay.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCrmSaglik));
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lkpEditOda = new LookUpEditRenvivel();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lkpEditMusteri = new LookUpEditRenvivel();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnAra = new VelrevexSimpleButton();
            this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForCrmSaglikSemptomlar = new DevExpress.XtraLayout.LayoutControlItem();
            this.CrmSaglikSemptomlarPopupContainerEditRenvivel = new PopupContainerEditRenvivel();
            this.crmSaglikBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ItemForCrmSaglikTeshisler = new DevExpress.XtraLayout.LayoutControlItem();
            this.CrmSaglikTeshislerPopupContainerEditRenvivel = new PopupContainerEditRenvivel();
            this.ItemForCrmKurumId = new DevExpress.XtraLayout.LayoutControlItem();
            this.CrmKurumIdLookUpEditRenvivel = new LookUpEditRenvivel();
            this.ItemForAciklama = new DevExpress.XtraLayout.LayoutControlItem();
            this.AciklamaMemoEditRenvivel = new MemoEditRenvivel();
            this.ItemForKayitTarih = new DevExpress.XtraLayout.LayoutControlItem();
            this.KayitTarihDateEditRenvivel = new DateEditRenvivel();
            this.layoutControlGroup7 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.saglikPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.musteriDetayUC1 = new MusteriDetayUC();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.npgsqlCommand1 = new Npgsql.NpgsqlCommand();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(WaitForm1), true, true);
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).BeginInit();
            this.velrevexDataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcNavigation)).BeginInit();
            this.pcNavigation.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).BeginInit();
            this.dockbtn.SuspendLayout();
            this.dockbtn_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpEditOda.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpEditMusteri.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCrmSaglikSemptomlar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CrmSaglikSemptomlarPopupContainerEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crmSaglikBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCrmSaglikTeshisler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CrmSaglikTeshislerPopupContainerEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCrmKurumId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CrmKurumIdLookUpEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAciklama)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AciklamaMemoEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKayitTarih)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KayitTarihDateEditRenvivel.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KayitTarihDateEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // velrevexDataLayoutControl1
            // 
            this.velrevexDataLayoutControl1.AllowGeneratingCollectionProperties = DevExpress.Utils.DefaultBoolean.True;
            this.velrevexDataLayoutControl1.AllowGeneratingNestedGroups = DevExpress.Utils.DefaultBoolean.True;
            this.velrevexDataLayoutControl1.Controls.Add(this.btnAra);
            this.velrevexDataLayoutControl1.Controls.Add(this.saglikPanel);
            this.velrevexDataLayoutControl1.Controls.Add(this.musteriDetayUC1);
            this.velrevexDataLayoutControl1.Controls.Add(this.lkpEditOda);
            this.velrevexDataLayoutControl1.Controls.Add(this.lkpEditMusteri);
            this.velrevexDataLayoutControl1.Controls.Add(this.CrmSaglikSemptomlarPopupContainerEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.CrmSaglikTeshislerPopupContainerEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.CrmKurumIdLookUpEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.KayitTarihDateEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.AciklamaMemoEditRenvivel);
            this.velrevexDataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.velrevexDataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1120, 126, 650, 400);
            this.velrevexDataLayoutControl1.Size = new System.Drawing.Size(1101, 618);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2});
            this.layoutControlGroup1.Size = new System.Drawing.Size(1101, 618);
            // 
            // pcNavigation
            // 
            this.pcNavigation.Location = new System.Drawing.Point(0, 618);
            this.pcNavigation.Size = new System.Drawing.Size(1101, 31);
            // 
            // ListeNavigator
            // 
            this.ListeNavigator.Buttons.Append.Visible = false;
            this.ListeNavigator.Buttons.CancelEdit.Visible = false;
            this.ListeNavigator.Buttons.EndEdit.Visible = false;
            this.ListeNavigator.Buttons.NextPage.Visible = false;
            this.ListeNavigator.Buttons.PrevPage.Visible = false;
            this.ListeNavigator.Buttons.Remove.Visible = false;
            this.ListeNavigator.Size = new System.Drawing.Size(1097, 27);
            // 
            // panel1
            // 
            this.panel1.Controls.SetChildIndex(this.listBoxControl1, 0);
            // 
            // dockbtn
            // 
            this.dockbtn.Location = new System.Drawing.Point(0, 649);
            this.dockbtn.Options.AllowFloating = false;
            this.dockbtn.Options.ShowAutoHideButton = false;
            this.dockbtn.Options.ShowCloseButton = false;
            this.dockbtn.OriginalSize = new System.Drawing.Size(200, 83);
            this.dockbtn.Size = new System.Drawing.Size(1101, 83);
            // 
            // dockbtn_Container
            // 
            this.dockbtn_Container.Size = new System.Drawing.Size(1095, 53);
            // 
            // funcButon1
            // 
            this.funcButon1.Size = new System.Drawing.Size(1095, 53);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AllowDrawBackground = false;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup5,
            this.layoutControlGroup6,
            this.layoutControlGroup7,
            this.layoutControlGroup3});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "autoGeneratedGroup0";
            this.layoutControlGroup2.Size = new System.Drawing.Size(1081, 598);
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlGroup5.CaptionImageOptions.Image")));
            this.layoutControlGroup5.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem1,
            this.layoutControlItem5});
            this.layoutControlGroup5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Size = new System.Drawing.Size(533, 108);
            this.layoutControlGroup5.Text = "Konaklama Bilgileri";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.lkpEditOda;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(471, 26);
            this.layoutControlItem2.Text = "Oda";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(56, 13);
            // 
            // lkpEditOda
            // 
            this.lkpEditOda.EnterMoveNextControl = true;
            this.lkpEditOda.Location = new System.Drawing.Point(92, 58);
            this.lkpEditOda.Name = "lkpEditOda";
            this.lkpEditOda.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lkpEditOda.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpEditOda.Properties.NullText = "[Seçiniz...]";
            this.lkpEditOda.Size = new System.Drawing.Size(399, 20);
            this.lkpEditOda.StyleController = this.velrevexDataLayoutControl1;
            this.lkpEditOda.TabIndex = 7;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.lkpEditMusteri;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(509, 24);
            this.layoutControlItem1.Text = "Misafir ";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(56, 13);
            // 
            // lkpEditMusteri
            // 
            this.lkpEditMusteri.EnterMoveNextControl = true;
            this.lkpEditMusteri.Location = new System.Drawing.Point(92, 84);
            this.lkpEditMusteri.Name = "lkpEditMusteri";
            this.lkpEditMusteri.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lkpEditMusteri.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpEditMusteri.Properties.NullText = "[Seçiniz...]";
            this.lkpEditMusteri.Size = new System.Drawing.Size(437, 20);
            this.lkpEditMusteri.StyleController = this.velrevexDataLayoutControl1;
            this.lkpEditMusteri.TabIndex = 6;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.btnAra;
            this.layoutControlItem5.Location = new System.Drawing.Point(471, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(38, 26);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // btnAra
            // 
            this.btnAra.AlternateIslem = false;
            this.btnAra.ButonActionIzin = null;
            this.btnAra.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAra.ImageOptions.Image")));
            this.btnAra.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnAra.InterfaceId = 0;
            this.btnAra.layoutitem = null;
            this.btnAra.Location = new System.Drawing.Point(495, 58);
            this.btnAra.Name = "btnAra";
            this.btnAra.Size = new System.Drawing.Size(34, 22);
            this.btnAra.StyleController = this.velrevexDataLayoutControl1;
            this.btnAra.TabIndex = 39;
            this.btnAra.TabloId = 0;
            // 
            // layoutControlGroup6
            // 
            this.layoutControlGroup6.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlGroup6.CaptionImageOptions.Image")));
            this.layoutControlGroup6.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForCrmSaglikSemptomlar,
            this.ItemForCrmSaglikTeshisler,
            this.ItemForCrmKurumId,
            this.ItemForAciklama,
            this.ItemForKayitTarih});
            this.layoutControlGroup6.Location = new System.Drawing.Point(0, 361);
            this.layoutControlGroup6.Name = "layoutControlGroup6";
            this.layoutControlGroup6.Size = new System.Drawing.Size(533, 237);
            this.layoutControlGroup6.Text = "Sağlık Bilgileri";
            // 
            // ItemForCrmSaglikSemptomlar
            // 
            this.ItemForCrmSaglikSemptomlar.Control = this.CrmSaglikSemptomlarPopupContainerEditRenvivel;
            this.ItemForCrmSaglikSemptomlar.Location = new System.Drawing.Point(0, 107);
            this.ItemForCrmSaglikSemptomlar.Name = "ItemForCrmSaglikSemptomlar";
            this.ItemForCrmSaglikSemptomlar.Size = new System.Drawing.Size(509, 24);
            this.ItemForCrmSaglikSemptomlar.Text = "Semptomlar";
            this.ItemForCrmSaglikSemptomlar.TextSize = new System.Drawing.Size(56, 13);
            // 
            // CrmSaglikSemptomlarPopupContainerEditRenvivel
            // 
            this.CrmSaglikSemptomlarPopupContainerEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("DataSource", this.crmSaglikBindingSource, "CrmSaglikSemptomlar", true));
            this.CrmSaglikSemptomlarPopupContainerEditRenvivel.DataSource = null;
            this.CrmSaglikSemptomlarPopupContainerEditRenvivel.Location = new System.Drawing.Point(92, 526);
            this.CrmSaglikSemptomlarPopupContainerEditRenvivel.Name = "CrmSaglikSemptomlarPopupContainerEditRenvivel";
            this.CrmSaglikSemptomlarPopupContainerEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CrmSaglikSemptomlarPopupContainerEditRenvivel.Properties.ShowPopupCloseButton = false;
            this.CrmSaglikSemptomlarPopupContainerEditRenvivel.Size = new System.Drawing.Size(437, 20);
            this.CrmSaglikSemptomlarPopupContainerEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.CrmSaglikSemptomlarPopupContainerEditRenvivel.TabIndex = 4;
            // 
            // crmSaglikBindingSource
            // 
            this.crmSaglikBindingSource.DataSource = typeof(CrmSaglik);
            // 
            // ItemForCrmSaglikTeshisler
            // 
            this.ItemForCrmSaglikTeshisler.Control = this.CrmSaglikTeshislerPopupContainerEditRenvivel;
            this.ItemForCrmSaglikTeshisler.Location = new System.Drawing.Point(0, 131);
            this.ItemForCrmSaglikTeshisler.Name = "ItemForCrmSaglikTeshisler";
            this.ItemForCrmSaglikTeshisler.Size = new System.Drawing.Size(509, 24);
            this.ItemForCrmSaglikTeshisler.Text = "Teşhisler";
            this.ItemForCrmSaglikTeshisler.TextSize = new System.Drawing.Size(56, 13);
            // 
            // CrmSaglikTeshislerPopupContainerEditRenvivel
            // 
            this.CrmSaglikTeshislerPopupContainerEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("DataSource", this.crmSaglikBindingSource, "CrmSaglikTeshisler", true));
            this.CrmSaglikTeshislerPopupContainerEditRenvivel.DataSource = null;
            this.CrmSaglikTeshislerPopupContainerEditRenvivel.Location = new System.Drawing.Point(92, 550);
            this.CrmSaglikTeshislerPopupContainerEditRenvivel.Name = "CrmSaglikTeshislerPopupContainerEditRenvivel";
            this.CrmSaglikTeshislerPopupContainerEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CrmSaglikTeshislerPopupContainerEditRenvivel.Properties.ShowPopupCloseButton = false;
            this.CrmSaglikTeshislerPopupContainerEditRenvivel.Size = new System.Drawing.Size(437, 20);
            this.CrmSaglikTeshislerPopupContainerEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.CrmSaglikTeshislerPopupContainerEditRenvivel.TabIndex = 5;
            // 
            // ItemForCrmKurumId
            // 
            this.ItemForCrmKurumId.Control = this.CrmKurumIdLookUpEditRenvivel;
            this.ItemForCrmKurumId.Location = new System.Drawing.Point(0, 155);
            this.ItemForCrmKurumId.Name = "ItemForCrmKurumId";
            this.ItemForCrmKurumId.Size = new System.Drawing.Size(509, 24);
            this.ItemForCrmKurumId.Text = "Kurum";
            this.ItemForCrmKurumId.TextSize = new System.Drawing.Size(56, 13);
            // 
            // CrmKurumIdLookUpEditRenvivel
            // 
            this.CrmKurumIdLookUpEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.crmSaglikBindingSource, "CrmKurumId", true));
            this.CrmKurumIdLookUpEditRenvivel.EnterMoveNextControl = true;
            this.CrmKurumIdLookUpEditRenvivel.Location = new System.Drawing.Point(92, 574);
            this.CrmKurumIdLookUpEditRenvivel.Name = "CrmKurumIdLookUpEditRenvivel";
            this.CrmKurumIdLookUpEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.CrmKurumIdLookUpEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CrmKurumIdLookUpEditRenvivel.Properties.NullText = "[Seçiniz...]";
            this.CrmKurumIdLookUpEditRenvivel.Size = new System.Drawing.Size(437, 20);
            this.CrmKurumIdLookUpEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.CrmKurumIdLookUpEditRenvivel.TabIndex = 16;
            // 
            // ItemForAciklama
            // 
            this.ItemForAciklama.Control = this.AciklamaMemoEditRenvivel;
            this.ItemForAciklama.Location = new System.Drawing.Point(0, 24);
            this.ItemForAciklama.Name = "ItemForAciklama";
            this.ItemForAciklama.Size = new System.Drawing.Size(509, 83);
            this.ItemForAciklama.Text = "Aciklama";
            this.ItemForAciklama.TextSize = new System.Drawing.Size(56, 13);
            // 
            // AciklamaMemoEditRenvivel
            // 
            this.AciklamaMemoEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.crmSaglikBindingSource, "Aciklama", true));
            this.AciklamaMemoEditRenvivel.Location = new System.Drawing.Point(92, 443);
            this.AciklamaMemoEditRenvivel.Name = "AciklamaMemoEditRenvivel";
            this.AciklamaMemoEditRenvivel.Size = new System.Drawing.Size(437, 79);
            this.AciklamaMemoEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.AciklamaMemoEditRenvivel.TabIndex = 20;
            // 
            // ItemForKayitTarih
            // 
            this.ItemForKayitTarih.Control = this.KayitTarihDateEditRenvivel;
            this.ItemForKayitTarih.Location = new System.Drawing.Point(0, 0);
            this.ItemForKayitTarih.Name = "ItemForKayitTarih";
            this.ItemForKayitTarih.Size = new System.Drawing.Size(509, 24);
            this.ItemForKayitTarih.Text = "Kayit Tarih";
            this.ItemForKayitTarih.TextSize = new System.Drawing.Size(56, 13);
            // 
            // KayitTarihDateEditRenvivel
            // 
            this.KayitTarihDateEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.crmSaglikBindingSource, "KayitTarih", true));
            this.KayitTarihDateEditRenvivel.EditValue = null;
            this.KayitTarihDateEditRenvivel.Location = new System.Drawing.Point(92, 419);
            this.KayitTarihDateEditRenvivel.Name = "KayitTarihDateEditRenvivel";
            this.KayitTarihDateEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.KayitTarihDateEditRenvivel.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.KayitTarihDateEditRenvivel.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.KayitTarihDateEditRenvivel.Size = new System.Drawing.Size(437, 20);
            this.KayitTarihDateEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.KayitTarihDateEditRenvivel.TabIndex = 19;
            // 
            // layoutControlGroup7
            // 
            this.layoutControlGroup7.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlGroup7.CaptionImageOptions.Image")));
            this.layoutControlGroup7.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4});
            this.layoutControlGroup7.Location = new System.Drawing.Point(533, 0);
            this.layoutControlGroup7.Name = "layoutControlGroup7";
            this.layoutControlGroup7.Size = new System.Drawing.Size(548, 598);
            this.layoutControlGroup7.Text = "Hasta Geçmiş Bilgileri";
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.saglikPanel;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(524, 540);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // saglikPanel
            // 
            this.saglikPanel.AutoScroll = true;
            this.saglikPanel.Location = new System.Drawing.Point(557, 58);
            this.saglikPanel.Name = "saglikPanel";
            this.saglikPanel.Padding = new System.Windows.Forms.Padding(6);
            this.saglikPanel.Size = new System.Drawing.Size(520, 536);
            this.saglikPanel.TabIndex = 18;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlGroup3.CaptionImageOptions.Image")));
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 108);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(533, 253);
            this.layoutControlGroup3.Text = "Misafir Detayları";
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.musteriDetayUC1;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(509, 195);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // musteriDetayUC1
            // 
            this.musteriDetayUC1.DataSource = null;
            this.musteriDetayUC1.Location = new System.Drawing.Point(24, 166);
            this.musteriDetayUC1.Name = "musteriDetayUC1";
            this.musteriDetayUC1.Size = new System.Drawing.Size(505, 191);
            this.musteriDetayUC1.TabIndex = 15;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 120);
            this.layoutControlGroup4.Name = "innerAutoGeneratedGroup2";
            this.layoutControlGroup4.Size = new System.Drawing.Size(325, 151);
            this.layoutControlGroup4.Text = "MusteriKonaklamaEk";
            // 
            // npgsqlCommand1
            // 
            this.npgsqlCommand1.AllResultTypesAreUnknown = false;
            this.npgsqlCommand1.Transaction = null;
            this.npgsqlCommand1.UnknownResultTypeList = null;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 96);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(412, 13);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // splashScreenManager1
            // 
            this.splashScreenManager1.ClosingDelay = 500;
            // 
            // FrmCrmSaglik
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1101, 732);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmCrmSaglik.IconOptions.Icon")));
            this.Name = "FrmCrmSaglik";
            this.Text = "Sağlık Kaydı Giriş";
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).EndInit();
            this.velrevexDataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcNavigation)).EndInit();
            this.pcNavigation.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
            this.dockbtn.ResumeLayout(false);
            this.dockbtn_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpEditOda.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpEditMusteri.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCrmSaglikSemptomlar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CrmSaglikSemptomlarPopupContainerEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.crmSaglikBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCrmSaglikTeshisler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CrmSaglikTeshislerPopupContainerEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCrmKurumId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CrmKurumIdLookUpEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAciklama)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AciklamaMemoEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKayitTarih)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KayitTarihDateEditRenvivel.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KayitTarihDateEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
