/*
 * Provides a DevExpress popup editor for picking one room. The repository item builds a
 * BlokajListesi room grid as its popup, and the editor stores the chosen room Id as its EditValue
 * while showing the room's Kodu as its text. Typing filters the grid through its auto-filter row,
 * and a double-click in the grid commits a row. The repository item and the editor share the list
 * and the ITopluBlokaj form through mirrored fields, with AnaControl linking them. Validating
 * stores the reservation, night and room on the editor; Validated then saves them through
 * kaydetmami and either moves to the next row or restores the night's OdaIdMirror.
 */
using Velrevex.Data;
using Velrevex.Data.Context;
using Velrevex.Data.Model;
using Velrevex.Data.Model.Onburo;
using static Velrevex.Data.Model.Onburo.Rez;
using Velrevex.Interface;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Popup;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Velrevex.Base.Components.UserContol;
using Velrevex.Base.Forms;
using Velrevex.DesktopUtil;
using Velrevex.Extensions;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Velrevex.Base.Components
{

    [UserRepositoryItem("RegisterPopupContainerEditRenvivelTekSecim")]
    public partial class RepositoryItemPopupContainerEditRenvivelTekSecim : RepositoryItemPopupContainerEdit
    {
        public const string CustomEditName = "PopupContainerEditRenvivelTekSecim";
        /// <summary>
        /// Outside the designer the constructor builds the popup list at once, so _blokajListesi
        /// exists before any editor is attached; the AnaControl setter later copies it onto the
        /// editor.
        /// </summary>
        public RepositoryItemPopupContainerEditRenvivelTekSecim()
        {
            this.TextEditStyle = TextEditStyles.Standard;
            if(!(IsInDesignMode))
            {
                Yukle();
            }
        }
        /// <summary>
        /// This static constructor and the editor's own static constructor both register the
        /// editor, so first use of either type makes the name known to EditorRegistrationInfo.
        /// </summary>
        static RepositoryItemPopupContainerEditRenvivelTekSecim()
        {
            RegisterPopupContainerEditRenvivelTekSecim();
        }
        /// <summary>
        /// True when the component reports DesignMode, when LicenseManager is in design-time mode,
        /// or when the host process is named devenv; the constructor uses it to skip building the
        /// runtime popup.
        /// </summary>
        private bool IsInDesignMode
        {
            get
            {
                return this.DesignMode ||
                    (LicenseManager.UsageMode == LicenseUsageMode.Designtime) ||
                    (Process.GetCurrentProcess().ProcessName == "devenv");
            }
        }
        private PopupContainerEditRenvivelTekSecim _anaControl;
        /// <summary>
        /// Links this item to its editor. Null and the current editor are ignored. A new editor
        /// receives the list and, when one is set, the blokaj form, and then its Yukle runs; Yukle
        /// wires the editor's handlers only the first time.
        /// </summary>
        public PopupContainerEditRenvivelTekSecim AnaControl
        {
            get
            {
                return this._anaControl;
            }
            set
            {
                if(value != null && !(value == this._anaControl))
                {
                    this._anaControl = value;
                    if(this._FrmBlokaj != null) this._anaControl._FrmBlokaj = this._FrmBlokaj;
                    this._anaControl._blokajListesi = this._blokajListesi;
                    this._anaControl.Yukle();
                }
            }
        }
        /// <summary>
        /// Set on the first KeyDown, so the EditValueChanged handler is attached only once per
        /// item.
        /// </summary>
        public bool EditValueCahngeBaglandi = false;
        private BlokajListesi _blokajListesi = null;
        private ITopluBlokaj _FrmBlokaj = null;
        public Type tip;
        public Binding Bind;
        public string BindField;
        private object _repDataSource;
        /// <summary>
        /// Last text produced by the QueryDisplayText handler; Validating and KeyUp compare it with
        /// room codes.
        /// </summary>
        private string DisplayText = null;
        public void RepositoryItemPopupContainerEditRenvivelTekSecim_KeyDown(object sender, KeyEventArgs e)
        {
            if(EditValueCahngeBaglandi == false)
            {
                EditValueCahngeBaglandi = true;
                EditValueChanged += RepositoryItemPopupContainerEditRenvivelTekSecim_EditValueChanged;
            }
        }
        /// <summary>
        /// Runs after the editor's OnValidated and does nothing unless both an editor and a blokaj
        /// form are present. The save uses the values stored by Validating rather than the current
        /// EditValue, so what is saved matches what passed validation. A successful save advances
        /// the form to the next row. A rejected save copies OdaId back into OdaIdMirror on the
        /// night that Validating stored.
        /// </summary>
        public async void PopupContainerEditRenvivelTekSecim_Validated(object sender,EventArgs e)
        {
            if(AnaControl != null)
            {
                if(FrmBlokaj != null)
                {
                    int? deger = AnaControl.EditValue != DBNull.Value && AnaControl.EditValue != null && AnaControl.EditValue != "" ? (int?)Convert.ToInt32(AnaControl.EditValue) : null;
                    var t1 = new zamanla("Kaydetme Validateddan cıktı");

                    // The await resumes on the UI thread, so the save and SonrakiSatir run there;
                    // the mirror reset below also goes through RForm.Invoke.
                    await Task.Delay(1);
                    var valgeceleme = AnaControl.validatedgeceleme;
                    bool sonuc = await FrmBlokaj.kaydetmami(AnaControl.validatedid, AnaControl.validateddeger, (object)AnaControl.validatedSonSecilenOda);
                    if(sonuc)
                    {
                        FrmBlokaj.SonrakiSatir();
                    }else
                    {
                        GenelStaticler.RForm.Invoke((MethodInvoker)(() =>
                        {
                            AnaControl.validatedgeceleme.OdaIdMirror = AnaControl.validatedgeceleme.OdaId;
                        }));
                    }
                    t1.bitir();
                }
            }
        }
        /// <summary>
        /// Accepts the value when it is empty and the display text is empty, or when it is set and
        /// the display text equals the Kodu of the room read from memory by that Id. For example,
        /// EditValue 12 whose room has Kodu "101" passes only while DisplayText is "101". Anything
        /// else cancels, which keeps focus in the editor.
        /// </summary>
        public void PopupContainerEditRenvivelTekSecim_Validating(object sender, CancelEventArgs e)
        {
            if(AnaControl != null)
            {
                int? deger = AnaControl.EditValue != DBNull.Value && AnaControl.EditValue != null && AnaControl.EditValue != ""? (int?)Convert.ToInt32(AnaControl.EditValue) : null;
                if((deger == null && DisplayText == "") || (deger != null && DisplayText == Interface.Data.ReadRam<Oda>(deger)?.Kodu))
                {
                    // When a blokaj form is present, the current reservation Id, room Id, last
                    // picked room and night are copied onto the editor for the Validated step to
                    // save.
                    if(FrmBlokaj != null)
                    {
                        AnaControl.validatedid = blokajListesi.secRez.Id;
                        AnaControl.validateddeger = deger;
                        AnaControl.validatedSonSecilenOda = blokajListesi.secRez.SonSecilenOda;
                        AnaControl.validatedgeceleme = blokajListesi.secGece;
                    }else
                    {
                        e.Cancel = false;
                    }
                }else
                {
                    e.Cancel = true;
                }
            }
        }
        /// <summary>
        /// Drives type-to-filter. The sender becomes the editor if none is linked. On the first key
        /// the popup opens, the chckSabit, chkBlokajBoz and chckHayaliDahil boxes are checked and
        /// the filter lookups are reloaded. After that, the current display text is written into
        /// the Oda.Kodu cell of the grid's auto-filter row.
        /// </summary>
        public void RepositoryItemPopupContainerEditRenvivelTekSecim_KeyUp(object sender, KeyEventArgs e)
        {
            if(AnaControl == null && (PopupContainerEditRenvivelTekSecim)sender != null) AnaControl = (PopupContainerEditRenvivelTekSecim)sender;
            int rowHandle = GridControl.AutoFilterRowHandle;
            if(!(AnaControl.IsPopupOpen))
            {
                AnaControl.ShowPopup();
                blokajListesi.blokajFiltre.chckSabit.Checked = true;
                blokajListesi.blokajFiltre.chkBlokajBoz.Checked = true;
                blokajListesi.blokajFiltre.chckHayaliDahil.Checked = true;
                blokajListesi.blokajFiltre.initLookupYukle();
                blokajListesi.blokajFiltre.secFiltrele(true);
                blokajListesi.popConFiltre.EditValue = blokajListesi.popConFiltreEditValueYukle();
            }
            blokajListesi.GridOdaList.gvListe.SetRowCellValue(rowHandle, blokajListesi.GridOdaList.gvListe.Columns["Oda.Kodu"], (object)DisplayText);
            if (AnaControl == null) return;
            if (!AnaControl.IsPopupOpen) return;
            // An empty or null value clears EditValue to null and closes the popup instead of
            // searching.
            if (AnaControl.EditValue?.ToString() == "" || AnaControl.EditValue==null)
            {
                AnaControl.EditValue = null;
                AnaControl.ClosePopup();
            }
            else
            {

                GridViewInfo vi = blokajListesi.GridOdaList.gvListe.GetViewInfo() as GridViewInfo;
                int mgr = vi.RowsInfo.Count;
                // Only when the view info holds exactly two rows does it try to auto-pick. Row
                // handle 0 is focused and its VacantRooms is recorded as the reservation's last
                // picked room before any code check. The editor takes the row's Id only if its
                // Oda.Kodu equals the display text, for example text "101" against code "101".
                if (mgr == 2)
                {
                    blokajListesi.GridOdaList.gvListe.FocusedRowHandle = 0;
                    VacantRooms rez = blokajListesi.GridOdaList.gvListe.GetRow(blokajListesi.GridOdaList.gvListe.FocusedRowHandle) as VacantRooms;
                    blokajListesi.secRez.SonSecilenOda = rez;
                    int Id = (int)blokajListesi.GridOdaList.gvListe.GetFocusedRowCellValue("Id");
                    var kodu = (string)blokajListesi.GridOdaList.gvListe.GetFocusedRowCellValue("Oda.Kodu");
                    if (DisplayText == kodu)
                    {
                        AnaControl.VeriGeldi(Id, Id.ToString());
                        AnaControl.ClosePopup();
                    }
                }
            }
            e.Handled = false;
        }
        public void RepositoryItemPopupContainerEditRenvivelTekSecim_EditValueChanged(object sender, EventArgs e)
        {
            Querytamam = false;

            e = null;
        }
        bool Querytamam = false;
        public override string EditorTypeName { get => CustomEditName; }
        /// <summary>
        /// Registers the editor name together with its editor, repository item, view info and
        /// painter types, with no image.
        /// </summary>
        public static void RegisterPopupContainerEditRenvivelTekSecim()
        {
            Image img = null;
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo(CustomEditName,
                typeof(PopupContainerEditRenvivelTekSecim), typeof(RepositoryItemPopupContainerEditRenvivelTekSecim),
                typeof(PopupContainerEditRenvivelTekSecimViewInfo),
                new PopupContainerEditRenvivelTekSecimPainter(), true, img));
        }
        /// <summary>
        /// Only the base settings are copied and no fields of this type are taken from the source;
        /// BeginUpdate and EndUpdate wrap the copy so the changes apply as one update.
        /// </summary>
        public override void Assign(RepositoryItem item)
        {
            var a = new zamanla("Assign");
            BeginUpdate();
            try
            {
                base.Assign(item);
                RepositoryItemPopupContainerEditRenvivelTekSecim source = item as RepositoryItemPopupContainerEditRenvivelTekSecim;
                if (source == null) return;
                
            }
            finally
            {
                EndUpdate();
            }
            a.bitir();
        }
        /// <summary>
        /// Stores the binding and its field name. BindField must be at least two characters long,
        /// because its last two characters are read to check for an Id suffix.
        /// </summary>
        public void BindData(string BindField, Binding BindingObject)
        {
            Bind = BindingObject;
            this.BindField = BindField;
            string d = "";
            if (BindField.Substring(BindField.Length - 2) == "Id")
            {
                d = BindField.Substring(0, BindField.Length - 2);
            }
            else
            {
            }
        }
        /// <summary>
        /// Setting a new non-null source records its first generic type argument in tip, so a
        /// List&lt;Oda&gt; gives Oda; the source must therefore be a constructed generic type. Null
        /// and the same reference are ignored.
        /// </summary>
        public object RepDataSource
        {
            get
            {
                return _repDataSource;
            }
            set
            {
                if (value != null && _repDataSource != value)
                {
                    _repDataSource = value;
                    tip = _repDataSource.GetType().GenericTypeArguments[0];
                    BindBagla();
                }
            }
        }
        public void BindBagla()
        {
        }
        /// <summary>
        /// Calls VelrevexDbManager.SetAction&lt;tip&gt; on the shared instance by reflection,
        /// passing this item, so tip must already be set through RepDataSource. UpdateCikar
        /// reverses it through UnSetAction&lt;tip&gt; in the same way.
        /// </summary>
        public void UpdateBagla()
        {
            var a = new zamanla("UpdateBaglaOda");

            MethodInfo methodInfo = typeof(VelrevexDbManager).GetMethod("SetAction");
            MethodInfo genericMethod = methodInfo.MakeGenericMethod(tip);
            genericMethod.Invoke(VelrevexDbManager.Instance, new object[] { this });


            a.bitir();
        }
        public void UpdateCikar()
        {
            MethodInfo methodInfo = typeof(VelrevexDbManager).GetMethod("UnSetAction");
            MethodInfo genericMethod = methodInfo.MakeGenericMethod(tip);
            genericMethod.Invoke(VelrevexDbManager.Instance, new object[] { this });
        }
        /// <summary>
        /// Reads fall back to the editor's field when this item has none. Non-null writes are
        /// stored here and also pushed to a linked editor, so both sides see the same list.
        /// </summary>
        public BlokajListesi blokajListesi
        {
            get
            {
                return _blokajListesi ?? AnaControl?._blokajListesi;
            }

            set
            {
                if (value != null)
                {
                    _blokajListesi = value;
                    if(AnaControl != null) AnaControl._blokajListesi = value;

                }
            }
        }
        /// <summary>
        /// Follows the same sharing rule as blokajListesi, applied to the blokaj form.
        /// </summary>
        public ITopluBlokaj FrmBlokaj
        {
            get
            {
                return _FrmBlokaj ?? AnaControl?._FrmBlokaj;
            }

            set
            {
                if (value != null)
                {
                    _FrmBlokaj = value;
                    if(AnaControl != null) AnaControl._FrmBlokaj = value;

                }
            }
        }
        /// <summary>
        /// Builds a fresh BlokajListesi, points it back at this item and hooks its grid callbacks.
        /// It then hosts the list in a 350 by 400 popup without a close button and subscribes to
        /// the popup, result and display-text events.
        /// </summary>
        public void Yukle()
        {
            var a = new zamanla("Yukle");

            blokajListesi = new BlokajListesi();
            blokajListesi.Dock = DockStyle.Fill;
            blokajListesi.PopupRenvivel = this;
            // A null event argument skips the hit test and takes the focused row as it is. Both
            // paths set the reservation's last picked room, put the row's Id into the editor,
            // start kaydetmami without awaiting it and close the popup.
            blokajListesi.GridDoubleClick = (e,secRez,GridOdaList, Pop) =>
            {
                if(e == null)
                {
                    VacantRooms rez = GridOdaList.gvListe.GetRow(GridOdaList.gvListe.FocusedRowHandle) as VacantRooms;
                    secRez.SonSecilenOda = rez;
                    int Id = (int)GridOdaList.gvListe.GetFocusedRowCellValue("Id");
                    
                    Pop.AnaControl.VeriGeldi(Id, Id.ToString());

                    FrmBlokaj?.kaydetmami(secRez.Id, Id, rez);
                    AnaControl.ClosePopup();
                    return true;
                }
                // With a mouse event, the double-click selects only when it did not land on a
                // group row, a reservation is selected and the focused row has an Id.
                var gridHit = GridOdaList.gvListe.CalcHitInfo((e as MouseEventArgs).Location);
                
                if ((!gridHit.InGroupRow) & (secRez != null) && GridOdaList.gvListe.GetFocusedRowCellValue("Id") != null)
                {

                    VacantRooms rez = GridOdaList.gvListe.GetRow(GridOdaList.gvListe.FocusedRowHandle) as VacantRooms;
                    secRez.SonSecilenOda = rez;
                    int Id = (int)GridOdaList.gvListe.GetFocusedRowCellValue("Id");
                    
                    Pop.AnaControl.VeriGeldi(Id, Id.ToString());
                    FrmBlokaj?.kaydetmami(secRez.Id, Id, rez);

                    AnaControl.ClosePopup();
                }
                return true;

            };
            // The argument must be a MouseEventArgs. Clicking a non-group row while a reservation
            // is selected clears the editor's value and closes the popup.
            blokajListesi.BlokajSil = (e, secRez, GridOdaList, Pop) =>
            {
                var gridHit = GridOdaList.gvListe.CalcHitInfo((e as MouseEventArgs).Location);
                if ((!gridHit.InGroupRow) & (secRez != null))
                {
                    Pop.AnaControl.VeriGeldi(null, null);
                    OwnerEdit.ClosePopup();
                }
                return;
            };

            var PopContainerControl = new PopupContainerControl();
            PopContainerControl.Controls.Add(blokajListesi);
            PopupControl = PopContainerControl;
            PopContainerControl.Height=400;
            PopContainerControl.Width = 350;
            ShowPopupCloseButton = false;
            this.QueryPopUp += RepositoryItemPopupContainerEditRenvivelTekSecim_QueryPopUp;
            QueryResultValue += PopupContainerEditRenvivel_QueryResultValue;
            this.QueryDisplayText += RepositoryItemPopupContainerEditRenvivelTekSecim_QueryDisplayText;


            a.bitir();
        }

        /// <summary>
        /// An empty value shows empty text. An integer value shows the cached room's Kodu, or the
        /// number itself when no room has that Id, so 12 gives "101" and 99 gives "99". A
        /// non-integer value keeps the text it came with. Whatever results is kept in DisplayText.
        /// </summary>
        private void RepositoryItemPopupContainerEditRenvivelTekSecim_QueryDisplayText(object sender, QueryDisplayTextEventArgs e) {
            if (e.EditValue == DBNull.Value || e.EditValue == null || e.EditValue == "") e.DisplayText = "";
            else
            {
                int Id;
                if (int.TryParse(e.EditValue.ToString(), out Id))
                {
                    Oda oda = Interface.Data.ReadRam<Oda>(Id);
                    
                    if (oda == null)
                    {
                        e.DisplayText = e.EditValue.ToString();
                    }
                    else
                    {
                        e.DisplayText = oda.Kodu;

                    }

                }
            }
            DisplayText = e.DisplayText;
        }

        /// <summary>
        /// Before the popup opens, the sender becomes the editor and the list learns which
        /// reservation it works for. Inside a VelrevexGridControl, matched by exact type, the
        /// focused row must be a RezViewPredicate; its reservation and night become the selection,
        /// and the night is added to the reservation's Gecelemeler if it is missing. A bound editor
        /// outside a grid instead takes the reservation from its first binding's BindingSource,
        /// whose DataSource must be a RezViewer.
        /// </summary>
        private void RepositoryItemPopupContainerEditRenvivelTekSecim_QueryPopUp(object sender, CancelEventArgs e)
        {
            if (((PopupContainerEditRenvivelTekSecim)sender) != null) AnaControl = (PopupContainerEditRenvivelTekSecim)sender;
            if (((PopupContainerEditRenvivelTekSecim)sender).Parent.GetType() == typeof(VelrevexGridControl))
            {
                RezViewPredicate rvp = (RezViewPredicate)(((VelrevexGridControl)((PopupContainerEditRenvivelTekSecim)sender).Parent).gvListe.GetFocusedRow());
                if (rvp != null)
                {
                    blokajListesi.secRez = rvp.Rez;
                    Geceleme gece = rvp.Geceleme;
                    if (blokajListesi.secRez.Gecelemeler.Contains(gece) == false) blokajListesi.secRez.Gecelemeler.Add(gece);
                    blokajListesi.secGece = gece;
                }
            }
            else if (AnaControl?.DataBindings.Count>0)
            {
                blokajListesi.BlokajListesi_ParentChanged((BaseForm)AnaControl.FindForm());
                blokajListesi.secRez = (((RezViewer)(AnaControl.DataBindings[0].DataSource as BindingSource).DataSource).rez);
            }
            else
            {
            }
        }
        
        /// <summary>
        /// Marks every item of RepDataSource as Silinmis; the source must be a List&lt;T&gt;. It
        /// does nothing while the source or the list is missing.
        /// </summary>
        public void DataBindle<T>() where T : BaseModel, new()
        {
            var a = new zamanla("DataBindle<T>");

            if (RepDataSource == null || blokajListesi == null) return;
            List<T> EslestırmeTable = (List<T>)RepDataSource;
            foreach (var item in EslestırmeTable)
            {
                item.Silinmis = true;
            }

            a.bitir();
        }

    }
    /// <summary>
    /// The editor control. Its Properties are this file's repository item, and it holds the values
    /// that pass from Validating to Validated.
    /// </summary>
    [ToolboxItem(true)]
    public class PopupContainerEditRenvivelTekSecim : PopupContainerEdit, IRenvivelControl
    {
        static PopupContainerEditRenvivelTekSecim()
        {
            RepositoryItemPopupContainerEditRenvivelTekSecim.RegisterPopupContainerEditRenvivelTekSecim();
        }

        private IControlService _controlSer;
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IControlService ControlSer
        {
            get
            {
                return _controlSer;
            }

            set
            {
                _controlSer = value;
            }
        }

        private object _dataSource;
        /// <summary>
        /// The value is held by Properties.RepDataSource. Only non-null values are forwarded, and
        /// the repository item ignores a repeated reference.
        /// </summary>
        public object DataSource
        {
            get
            {
                return Properties.RepDataSource;
            }

            set
            {
                if (value != null && _dataSource != value)
                {
                    Properties.RepDataSource = value;

                }
            }
        }
        /// <summary>
        /// Written in Validating and read by the repository item's Validated handler.
        /// </summary>
        public int validatedid = 0;
        public int? validateddeger = null;
        public VacantRooms validatedSonSecilenOda = null;
        public Geceleme validatedgeceleme = null;
        public BlokajListesi _blokajListesi = null;
        public ITopluBlokaj _FrmBlokaj = null;
        public bool bindli = false;
        private int rowHandle = 0;
        private bool yuklendi = false;
        public PopupContainerEditRenvivelTekSecim()
        {
            if (!(IsInDesignMode)) {
                Yukle();
            }
        }
        /// <summary>
        /// Sets EditValue to id unless both are null or they format to the same string, so an int
        /// 12 and a string "12" count as equal and raise no change. A null id also matches an
        /// EditValue of "", since a null int? formats as an empty string.
        /// </summary>
        public void VeriGeldi(int? id, string adi)
        {
            if ((EditValue == null && id == null) || (EditValue?.ToString() == id.ToString())){ return; }
            EditValue = id;

        }
        /// <summary>
        /// Uses the same three design-time checks as the repository item's version.
        /// </summary>
        private bool IsInDesignMode
        {
            get
            {
                return this.DesignMode ||
                    (LicenseManager.UsageMode == LicenseUsageMode.Designtime) ||
                    (Process.GetCurrentProcess().ProcessName == "devenv");
            }
        }
        /// <summary>
        /// yuklendi is set before Properties.AnaControl is assigned because that setter calls back
        /// into Yukle. The flag stops the nested call from creating a second ControlService or
        /// wiring the key and validation handlers twice.
        /// </summary>
        public void Yukle()
        {
            if (!(yuklendi))
            {
                yuklendi = true;
                ControlSer = new DesktopUtil.ControlService(this);
                Properties.AnaControl = this;

                this.KeyUp += this.Properties.RepositoryItemPopupContainerEditRenvivelTekSecim_KeyUp;
                this.KeyDown += this.Properties.RepositoryItemPopupContainerEditRenvivelTekSecim_KeyDown;
                this.Validating += this.Properties.PopupContainerEditRenvivelTekSecim_Validating;
            }
            if(!(IsInDesignMode))
            {
                this.BindingContextChanged += PopupContainerEditRenvivelTekSecim_BindingContextChanged;
            }
        }
        /// <summary>
        /// The repository item's Validated handler runs after the base raises Validated; it is
        /// passed null arguments, which it ignores.
        /// </summary>
        protected override void OnValidated(EventArgs e)
        {
            base.OnValidated(e);
            this.Properties.PopupContainerEditRenvivelTekSecim_Validated(null,null);
        }
        /// <summary>
        /// The first time bindings exist, the first binding's field is passed to BindData; bindli
        /// keeps later context changes from repeating this.
        /// </summary>
        private void PopupContainerEditRenvivelTekSecim_BindingContextChanged(object sender, EventArgs e)
        {
            if(!bindli && DataBindings.Count > 0)
            {
                Properties.BindData(DataBindings[0].BindingMemberInfo.BindingField, DataBindings[0]);
                bindli = true;
            }
        }
        /// <summary>
        /// Returns the base Properties cast to this file's repository item, or null if the editor
        /// holds a different repository item.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemPopupContainerEditRenvivelTekSecim Properties 
        {
            get => base.Properties as RepositoryItemPopupContainerEditRenvivelTekSecim; 
        }
        public override string EditorTypeName
        {
            get => "PopupContainerEditRenvivelTekSecim";
        }
        /// <summary>
        /// No popup form is created without a PopupControl; otherwise the focus-locking form below
        /// is used.
        /// </summary>
        protected override PopupBaseForm CreatePopupForm() {
            if (Properties.PopupControl == null) return null;
            else return new PopupContainerEditRenvivelTekSecimPopupForm(this);
        }
    }
    /// <summary>
    /// The view info and painter add nothing to their base classes and are the types named in the
    /// registration.
    /// </summary>
    public class PopupContainerEditRenvivelTekSecimViewInfo : PopupContainerEditViewInfo
    {
        public PopupContainerEditRenvivelTekSecimViewInfo(RepositoryItem item) : base(item) { }
    }
    public class PopupContainerEditRenvivelTekSecimPainter : ButtonEditPainter
    {
        public PopupContainerEditRenvivelTekSecimPainter() { }
    }
    /// <summary>
    /// While the base shows the popup, lockFocus makes FocusFormControl do nothing. Opening the
    /// popup therefore does not move focus into its controls, and keystrokes keep reaching the
    /// editor's KeyUp filter.
    /// </summary>
    public class PopupContainerEditRenvivelTekSecimPopupForm : PopupContainerForm
    {
        public PopupContainerEditRenvivelTekSecimPopupForm(PopupContainerEditRenvivelTekSecim ownerEdit) : base(ownerEdit) { }
        bool lockFocus = false;
        public override void ShowPopupForm()
        {
            lockFocus = true;
            base.ShowPopupForm();
            lockFocus = false;
        }
        protected override void FocusFormControl(Control control)
        {
            if (!lockFocus) base.FocusFormControl(control);
        }
    }
}
