/*
 * Edits the POS cards of one reservation. The second constructor reads the reservation and shows
 * its guest details read-only, binds a new PosKart model to the card editors, and fills the grid
 * with that reservation's non-deleted cards through PosKartService. The card type combo decides
 * whether the discount field or the lookup is shown, and for Ikram or Odenmez it reloads the
 * lookup's list. Double-clicking a grid row copies that card into the editors, and the Sil button
 * cancels a card and reloads. OnKaydet checks the typed card number against stored cards to
 * update, restore or reject it before the base save runs.
 */
using Velrevex.Base.Components.UserContol;
using Velrevex.Data.Model;
using Velrevex.Data.Model.Ortak;
using Velrevex.Data.Model.Ortak.Views;
using Velrevex.Data.Model.Pos;
using Velrevex.Data.Model.Pos.Views;
using Velrevex.Data.Model.Services.POSServices;
using Velrevex.Extensions;
using Velrevex.Interface;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Extension;
using DevExpress.XtraGrid.Views.Base;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout.HitInfo;
using DevExpress.XtraGrid.Views.Layout;
using System.Drawing;
using Velrevex.Data.Model.Onburo;

namespace Velrevex.Base.Forms
{
    public partial class FrmPosKartOn : BaseTanimFormOzel, IEditForm
    {        
        /// <summary>
        /// Created in the second constructor from the shared data context. The parameterless
        /// constructor leaves it null, but it also attaches none of the handlers that use it.
        /// </summary>
        public PosKartService _PosKartService;
        List<PosKartView> posBilgilerView;

        /// <summary>
        /// Typed view of AnaModel. It is null when AnaModel is not a PosKart.
        /// </summary>
        public Velrevex.Data.Model.Ortak.PosKart AnaModelAsFormType => this.AnaModel as Velrevex.Data.Model.Ortak.PosKart;
        /// <summary>
        /// Reservation id used by the grid filter and by OnKaydet. It stays 0 until near the end of
        /// the second constructor, so the DataSourceAt call made before that filters on 0. The Load
        /// handler reloads the grid with the real id.
        /// </summary>
        int rezIdGelen = 0;
        /// <summary>
        /// Only builds the controls. No service, model or event handlers are set up here.
        /// </summary>
        public FrmPosKartOn()
        {
            InitializeComponent();

           
        }

        /// <summary>
        /// Builds the form for reservation rezId. It creates the card model from entity, shows the
        /// reservation's guest data read-only, binds model and grid, and shows the limit fields
        /// according to the PoseLimitKontrol parameter.
        /// </summary>
        public FrmPosKartOn(LinkIViewModel entity ,int rezId)
        {
            this.AnaModel = base.baseentity;
            InitializeComponent();
            this.PosKartTipComboBoxEditRenvivel.EditValueChanged += PosKartTipComboBoxEditRenvivel_EditValueChanged;
            this.Load += FrmPosKartOn_Load;
            this.repositoryItemButtonEdit1.Click += RepositoryItemButtonEdit1_Click;
            BasedenView();
            var _db = datastatic._dbContextyeni as IRenvivelDBContext;
            _PosKartService = new PosKartService(_db);

            posBilgilerView = new List<PosKartView>();

            var id = entity.idler.FirstOrDefault().Value;

            // The new PosKart is stored in both baseentity and AnaModel, so the bindings and
            // AnaModelAsFormType point at the same object.
            base.baseentity = (Data.Model.Ortak.PosKart)GenelStaticler.RenvivelData.CreateModel(entity.ViewType, entity);
            this.AnaModel = base.baseentity;

            // Reads the non-deleted reservation with this id. FirstOrDefault yields null if there
            // is none.
            Rez rez = Velrevex.Interface.Data.ReadSrv<Rez>(x => x.Silinmis == false && x.Id == rezId).FirstOrDefault();

            // The service's view of this reservation and card supplies the read-only header fields
            // set below.
            PosKartView pos = _PosKartService.rezdenViewOlustur(rez, AnaModelAsFormType).GetData();

            // Ties the new card to this reservation, so the bound model carries the reservation
            // id.
            AnaModelAsFormType.RezId = rezId;

            velrevexEditableGridviewInheritance1.ShowHideNewItemRow.Add(velrevexEditableGridviewInheritance1.GetView(), true);

            this.textEditAdSoyad.Text = pos.MusteriAdSoyad;
            this.textEditAcenta.Text = pos.AcentaAdi;
            // Both dates share one box, each in the current culture's short date format, joined by
            // " - ".
            this.textEditCinCout.Text = pos.MusteriCinTar.ToShortDateString() + " - " + pos.MusteriCoutTar.ToShortDateString();
            this.textEditOdaNo.Text = pos.Oda.Adi;
            this.textEditRezNo.Text = pos.Rez.No.ToString();
            this.textEditAdSoyad.ReadOnly = true;
            this.textEditAcenta.ReadOnly = true;
            this.textEditCinCout.ReadOnly = true;
            this.textEditOdaNo.ReadOnly = true;
            this.textEditRezNo.ReadOnly = true;

            // The layout items are disabled as well as the editors being ReadOnly.
            this.layoutControlItem1.Enabled = false;
            this.layoutControlItem2.Enabled = false;
            this.layoutControlItem3.Enabled = false;
            this.layoutControlItem4.Enabled = false;
            this.layoutControlItem5.Enabled = false;

            // Copies the replaced AnaModel into ViewModel before DataSourceAt binds ViewModel. The
            // earlier BasedenView call ran before AnaModel was replaced.
            BasedenView();
            DataSourceAt();

            rezIdGelen = rezId;

            // The limit fields are shown only when the parameter exists and its Deger is not
            // exactly "False". For example, "false" in lower case shows them, and a missing
            // parameter hides them.
            var param = Velrevex.Interface.Data.ReadSrv<OnbParam>(s => s.Parametre == OnbParamTip.PoseLimitKontrol).FirstOrDefault();

            if(param != null)
            {
                if(param.Deger == "False")
                {
                    this.ItemForLimitKontrolu.Visibility = LayoutVisibility.Never;
                    this.ItemForLimitTutar.Visibility = LayoutVisibility.Never;
                }
                else
                {
                    this.ItemForLimitKontrolu.Visibility = LayoutVisibility.Always;
                    this.ItemForLimitTutar.Visibility = LayoutVisibility.Always;
                }
            }
            else
            {
                this.ItemForLimitKontrolu.Visibility = LayoutVisibility.Never;
                this.ItemForLimitTutar.Visibility = LayoutVisibility.Never;
            }
            this.IndirimOraniTextEditRenvivel.KeyPress += IndirimOraniTextEditRenvivel_KeyPress;
            this.gridView1.DoubleClick += GridView1_DoubleClick;
        }

        /// <summary>
        /// Copies the focused card into the editors and into the model's KartNo, so a save
        /// afterwards checks that existing number in OnKaydet. A row that is not a PosKart casts to
        /// null and is ignored.
        /// </summary>
        private void GridView1_DoubleClick(object sender, EventArgs e)
        {
            var pos = gridView1.GetRow(gridView1.FocusedRowHandle) as PosKart;

            if(pos != null)
            {
                this.KartNoTextEditRenvivel.Text = pos.KartNo;
                this.KartNoTextEditRenvivel.EditValue = pos.KartNo;
                AnaModelAsFormType.KartNo = pos.KartNo;
                this.PosKartTipComboBoxEditRenvivel.EditValue = pos.PosKartTip;
                this.PosOdenmezIkramIdLookUpEditRenvivel.EditValue = pos.PosOdenmezIkramId;
                this.IndirimOraniTextEditRenvivel.EditValue = pos.IndirimOrani;
                this.LimitKontroluComboBoxEditRenvivel.EditValue = pos.LimitKontrolu;
                this.LimitTutarComboBoxEditRenvivel.EditValue = pos.LimitTutar;
            }
        }

        /// <summary>
        /// Accepts only digits and control keys such as Backspace. With the designer's MaxLength of
        /// 2, typing 7 then 5 gives 75, and a third digit is refused.
        /// </summary>
        private void IndirimOraniTextEditRenvivel_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);

            if(e.KeyChar == '-' || e.KeyChar == '*' || e.KeyChar == '/' || e.KeyChar == '+' || e.KeyChar == '?' || e.KeyChar == '_' || e.KeyChar == ',' || e.KeyChar == '.')
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Asks for confirmation using the focused card's number. If confirmed, the service cancels
        /// that card and DataSourceAt reloads the binding and the grid.
        /// </summary>
        private void RepositoryItemButtonEdit1_Click(object sender, EventArgs e)
        {
            var pos = gridView1.GetRow(gridView1.FocusedRowHandle) as PosKart;
            if(pos == null)
                return;
            string kart = pos.KartNo.ToString();

            if(GenelStaticler.UserMessages.SoruSor(kart + " Numaralı kart silinecektir emin misiniz ?"))
            {
                if(pos != null)
                {
                    _PosKartService.PosKartIptal(pos);
                    DataSourceAt();
                }
            }
        }

        /// <summary>
        /// Compares the combo's displayed text, not its EditValue, with "Musteri", "Ikram" and
        /// "Odenmez". Any other text leaves both fields' visibility unchanged.
        /// </summary>
        private void PosKartTipComboBoxEditRenvivel_EditValueChanged(object sender, EventArgs e)
        {
            if(PosKartTipComboBoxEditRenvivel.Text == "Musteri")
            {
                ItemForPosOdenmezIkramId.Visibility = LayoutVisibility.Never;
                ItemForIndirimOrani.Visibility = LayoutVisibility.Always;
            }

            if(PosKartTipComboBoxEditRenvivel.Text == "Ikram")
            {
                // The old source is cleared first, so the previous type's rows are dropped before
                // the new query.
                this.PosOdenmezIkramIdLookUpEditRenvivel.Properties.DataSource = null;
                ItemForPosOdenmezIkramId.Visibility = LayoutVisibility.Always;
                ItemForIndirimOrani.Visibility = LayoutVisibility.Never;

                // Fetches the choices for this card type. The lookup displays Adi and stores Id in
                // PosOdenmezIkramId.
                var a = _PosKartService.OdenmezIkramSorgula(PosKartTip.Ikram);
                this.PosOdenmezIkramIdLookUpEditRenvivel.Properties.DataSource = a;
                this.PosOdenmezIkramIdLookUpEditRenvivel.Properties.DisplayMember = "Adi";
                this.PosOdenmezIkramIdLookUpEditRenvivel.Properties.ValueMember = "Id";


                LookUpKolonGizle(this.PosOdenmezIkramIdLookUpEditRenvivel, new string[] { "Kodu", "Adi" });
            }

            if(PosKartTipComboBoxEditRenvivel.Text == "Odenmez")
            {
                this.PosOdenmezIkramIdLookUpEditRenvivel.Properties.DataSource = null;
                ItemForIndirimOrani.Visibility = LayoutVisibility.Never;
                ItemForPosOdenmezIkramId.Visibility = LayoutVisibility.Always;

                var a = _PosKartService.OdenmezIkramSorgula(PosKartTip.Odenmez);
                this.PosOdenmezIkramIdLookUpEditRenvivel.Properties.DataSource = a;
                this.PosOdenmezIkramIdLookUpEditRenvivel.Properties.DisplayMember = "Adi";
                this.PosOdenmezIkramIdLookUpEditRenvivel.Properties.ValueMember = "Id";

                LookUpKolonGizle(this.PosOdenmezIkramIdLookUpEditRenvivel, new string[] { "Kodu", "Adi" });
            }
        }

        /// <summary>
        /// Regenerates the lookup's columns from its current DataSource, then hides every column
        /// whose FieldName is not in kolonAdlari. For example, with fields Id, Kodu and Adi and
        /// kolonAdlari {Kodu, Adi}, only Id is hidden. Call it after DataSource is set, because
        /// PopulateColumns builds the columns from it.
        /// </summary>
        public void LookUpKolonGizle(Velrevex.Base.Components.LookUpEditRenvivel lookUpEdit, string[] kolonAdlari)
        {
            lookUpEdit.Properties.ForceInitialize();
            lookUpEdit.Properties.PopulateColumns();
            foreach(LookUpColumnInfo column in lookUpEdit.Properties.Columns)
            {
                if(!kolonAdlari.Contains(column.FieldName))
                {
                    lookUpEdit.Properties.Columns[column.FieldName].Visible = false;
                }
            }
            lookUpEdit.Refresh();
        }

        /// <summary>
        /// Reloads binding and grid now that rezIdGelen holds the reservation id. It then sets the
        /// defaults Misafir, Hayir and 0 on both the editors and the model. Setting the type combo
        /// raises EditValueChanged.
        /// </summary>
        private void FrmPosKartOn_Load(object sender, EventArgs e)
        {
            DataSourceAt();
            this.PosKartTipComboBoxEditRenvivel.EditValue = PosKartTip.Misafir;
            this.LimitKontroluComboBoxEditRenvivel.EditValue = EnumEH.Hayir;
            this.LimitTutarComboBoxEditRenvivel.EditValue = 0;
            AnaModelAsFormType.PosKartTip = PosKartTip.Misafir;
            AnaModelAsFormType.LimitKontrolu = EnumEH.Hayir;
            AnaModelAsFormType.LimitTutar = 0;
            
            
        }

        /// <summary>
        /// Runs three checks before the base save: active cards with this number on reservations in
        /// CikisYapanlar or OdemeYapanlar status, deleted cards with this number on this
        /// reservation, and, for Ikram or Odenmez, whether a lookup entry is chosen.
        /// </summary>
        public override void OnKaydet(object sender, EventArgs e)
        {
            // The x.Rez condition spans all reservations, not only rezIdGelen.
            var id = Velrevex.Interface.Data.ReadSrv<PosKart>(x => x.Silinmis == false && x.KartNo == AnaModelAsFormType.KartNo
                     && (x.Rez.Status == TipRezStatus.CikisYapanlar || x.Rez.Status == TipRezStatus.OdemeYapanlar)).ToList();

            // Deleted cards with the same number on this form's reservation. A match lets the card
            // be restored rather than inserted.
            var ali = Velrevex.Interface.Data.ReadSrv<PosKart>(x => x.Silinmis == true && x.KartNo == AnaModelAsFormType.KartNo && x.RezId == AnaModelAsFormType.RezId).ToList();

            if(id.Count > 0) // Eğer kart rezervasyona bağlı başka bir odadaysa kayıt ettirme
            {
                foreach(var item in id)
                {
                    // The reservation is read only to name its number in the message below.
                    var rezno = Velrevex.Interface.Data.ReadSrv<Rez>(x => x.Silinmis == false && x.Id == item.RezId).ToList();
                    
                    // Only an active card on this reservation takes the update path. If the user
                    // declines, nothing is saved.
                    if(item.RezId == rezIdGelen && item.KartNo == AnaModelAsFormType.KartNo && !item.Silinmis)
                    {
                        if(GenelStaticler.UserMessages.SoruSor("Güncellenecektir. Emin misiniz ?"))
                        {
                            _PosKartService.PosKartGuncelle(AnaModelAsFormType);

                            // Reloads the grid straight from the service, leaving the binding
                            // source as it is.
                            velrevexEditableGridviewInheritance1.DataSource = _PosKartService.CreateModel(x => x.Silinmis == false && x.RezId == rezIdGelen);
                            velrevexEditableGridviewInheritance1.RefreshDataSource();

                            GenelStaticler.UserMessages.MesajVer("Kayıt güncellendi.");
                        }
                        return;
                    }
                    else
                    {
                        // Reports the first reservation found and stops. If that reservation
                        // cannot be read, the loop moves to the next matching card. If no card
                        // reports, saving continues to the checks below.
                        foreach(var item1 in rezno)
                        {
                            GenelStaticler.UserMessages.MesajVer(this.AnaModelAsFormType.KartNo + " Numaralı kart " + item1.No + " numaralı rezervasyona tanımlı.");
                            return;
                        }
                    }
                }
            }

            // Restores the deleted card when confirmed. If the user declines, execution falls
            // through to the lookup check and the base save.
            if(ali.Count > 0)
            {
                if(GenelStaticler.UserMessages.SoruSor("Kaydedilecektir. Emin misiniz ?"))
                {
                    _PosKartService.PosKartGeriAl(AnaModelAsFormType);
                    velrevexEditableGridviewInheritance1.DataSource = _PosKartService.CreateModel(x => x.Silinmis == false && x.RezId == rezIdGelen);
                    velrevexEditableGridviewInheritance1.RefreshDataSource();
                    return;
                }
            }

            if(PosKartTipComboBoxEditRenvivel.Text == "Ikram" || PosKartTipComboBoxEditRenvivel.Text == "Odenmez")
            {
                // An unselected lookup shows its NullText "[Seçiniz...]", so this comparison
                // detects a missing choice.
                if(PosOdenmezIkramIdLookUpEditRenvivel.Text == "[Seçiniz...]")
                {
                    GenelStaticler.UserMessages.MesajVer("Lütfen " + AnaModelAsFormType.PosKartTip.ToString() + " adı seçiniz");
                    return;
                }
            }

            // Only reached when no earlier branch returned.
            base.OnKaydet(sender, e);

        }


        /// <summary>
        /// Clears the card number and discount, then resets type, limit check and amount to the
        /// Load defaults on both editors and model. The amount's Text is set to "0" as well as its
        /// EditValue.
        /// </summary>
        public void RefreshScreen()
        {
            this.KartNoTextEditRenvivel.Text = "";
            this.IndirimOraniTextEditRenvivel.Text = "";
            this.PosKartTipComboBoxEditRenvivel.EditValue = PosKartTip.Misafir;
            this.LimitKontroluComboBoxEditRenvivel.EditValue = EnumEH.Hayir;
            this.LimitTutarComboBoxEditRenvivel.EditValue = 0;
            AnaModelAsFormType.PosKartTip = PosKartTip.Misafir;
            AnaModelAsFormType.LimitKontrolu = EnumEH.Hayir;
            AnaModelAsFormType.LimitTutar = 0;
            this.LimitTutarComboBoxEditRenvivel.Text = "0";
        }

        /// <summary>
        /// Binds the single-record editors to ViewModel and refills the grid with the non-deleted
        /// cards of rezIdGelen. It is called from the constructor, from Load and after a delete.
        /// </summary>
        public override void DataSourceAt()
        {
            posKartBindingSource.DataSource = this.ViewModel;
            velrevexEditableGridviewInheritance1.DataSource = _PosKartService.CreateModel(x => x.Silinmis == false && x.RezId == rezIdGelen);
            velrevexEditableGridviewInheritance1.RefreshDataSource();
        }

        public override void baseentityoku(LinkIViewModel entity)
        {
            // Delegates to the generic reader with PosKart as the model type.
            this.baseentityoku2<Velrevex.Data.Model.Ortak.PosKart>(entity);
        }
        // Burası viewmodeli load etme method
        public override void BasedenView()
        {
            // ViewModel becomes the same object as AnaModel, so edits made through the bindings
            // land on AnaModelAsFormType.
            this.ViewModel = this.AnaModel;
        }

        #region Interface uygulama
        /// <summary>
        /// The explicit IBaseForm members forward to the Form's own members, so callers holding the
        /// interface act on this window.
        /// </summary>
        void IBaseForm.Show()
        {
            base.Show();
        }

        Point IBaseForm.Location
        {
            get => base.Location;
            set => base.Location = value;
        }
        object IBaseForm.Tag
        {
            get => base.Tag;
            set => base.Tag = value;
        }
        bool IBaseForm.ShowInTaskbar
        {
            get => base.ShowInTaskbar;
            set => base.ShowInTaskbar = value;
        }
        bool IBaseForm.Visible
        {
            get => base.Visible;
            set => base.Visible = value;
        }
        void IBaseForm.BringToFront()
        {
            base.BringToFront();
        }
        #endregion
    }
}
