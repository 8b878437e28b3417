/*
 * Provides a DevExpress popup editor that shows a package list in its drop-down and displays the
 * chosen packages as one comma-joined line. The repository item registers the editor in a static
 * constructor and builds the popup in Yukle: a fill-docked PaketListesi plus a "Kapat" button. It
 * derives the shown value in QueryResultValue from RepDataSource. The editor's constructor,
 * outside design mode, links itself to its Properties and calls Yukle; its DataSource setter then
 * feeds the same list to both the item and the package list. BindData turns a bound field name
 * into a model type and registers the item with VelrevexDbManager through reflection, hooking the
 * owning BaseForm's update events.
 */
using Velrevex.Base.Components.UserContol.FiyatUserControl;
using Velrevex.Data.Context;
using Velrevex.Data.Model.Onburo;

using Velrevex.DesktopUtil;
using Velrevex.Interface;
using DevExpress.Utils.Behaviors;
using DevExpress.Utils.Behaviors.Common;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Popup;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraMap;
using Velrevex.Base.Properties;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Velrevex.Base.Forms;
using System.Reflection;
using Velrevex.Data.Model.Ortak;

namespace Velrevex.Base.Components
{
    /// <summary>
    /// Repository item holding the popup setup and binding state; the attribute names the static
    /// method DevExpress calls to register it.
    /// </summary>
    [UserRepositoryItem("RegisterPopupContainerPaket")]
    public class RepositoryItemPopupContainerPaket : RepositoryItemPopupContainerEdit, IRenvivelReprository, IDataUpdateAlici
    {
        /// <summary>
        /// Key used in the editor registry; the editor class returns the same string from its
        /// EditorTypeName so both resolve to one registration.
        /// </summary>
        public const string CustomEditName = "PopupContainerPaket";
        /// <summary>
        /// Set by PopupContainerPaket.Yukle just before the popup is built.
        /// </summary>
        public PopupContainerPaket AnaControl = null;
        static RepositoryItemPopupContainerPaket()
        {
            RegisterPopupContainerPaket();
        }
        /// <summary>
        /// Reset to false at the start of each BindData call.
        /// </summary>
        public bool tikatildi = false;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool bindli { get; set; } = false;
        /// <summary>
        /// Filled by the TryGetValue lookup in BindData and used as the generic argument for
        /// SetAction and UnSetAction.
        /// </summary>
        public Type tip = null;
        public Binding Bind = null;
        public string BindField = null;

        /// <summary>
        /// Written by the editor's DataSource setter; null shows "Seçim Yapınız", otherwise it must
        /// be a BindingList&lt;GecelemeFiyatpaket&gt; because QueryResultValue casts it.
        /// </summary>
        public object RepDataSource = null;

        public RepositoryItemPopupContainerPaket()
        {
            BeforeShowMenu += RepositoryItemPopupContainerPaket_BeforeShowMenu;
        }

        private void RepositoryItemPopupContainerPaket_BeforeShowMenu(object sender, BeforeShowMenuEventArgs e)
        {

        }

        public override string EditorTypeName
        {
            get { return CustomEditName; }
        }
        /// <summary>
        /// Adds one EditorClassInfo that ties the editor name to the editor, repository item, view
        /// info and painter types; both static constructors call it.
        /// </summary>
        public static void RegisterPopupContainerPaket()
        {
            Image img = null;
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo(CustomEditName, typeof(PopupContainerPaket), typeof(RepositoryItemPopupContainerPaket),
                typeof(PopupContainerPaketViewInfo), new PopupContainerPaketPainter(), true, img));
        }
        /// <summary>
        /// BeginUpdate/EndUpdate wrap the copy so the finally block still closes the update if the
        /// early return is taken; only base settings are copied.
        /// </summary>
        public override void Assign(RepositoryItem item)
        {
            BeginUpdate();
            try
            {
                base.Assign(item);
                RepositoryItemPopupContainerPaket src = item as RepositoryItemPopupContainerPaket;
                if (src == null) return;
            }
            finally
            {
                EndUpdate();
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Control OwnerRenvivel { get; set; }

        /// <summary>
        /// Binding needs an owner control: OwnerRenvivel, or OwnerEdit as fallback; with neither
        /// the call returns without storing anything.
        /// </summary>
        public void BindData(string BindField, Binding BindingObject)
        {
            tikatildi = false;
            zamanla t = new zamanla("BindData");
            if (OwnerRenvivel == null && OwnerEdit == null)
                return;

            if (OwnerRenvivel == null)
                OwnerRenvivel = OwnerEdit;

            Bind = BindingObject;
            this.BindField = BindField;
            
            string modelstring = "";

            // Field names ending in "Id" drop two characters, so "OdaTipiId" gives model
            // "OdaTipi"; names shorter than two characters make Substring throw.
            if (BindField.Substring(BindField.Length - 2) == "Id")
            {
                modelstring = BindField.Substring(0, BindField.Length - 2);
            }
            else if ((BindField.Substring(BindField.Length - 3) == "ler") | (BindField.Substring(BindField.Length - 3) == "lar"))
            {
                modelstring = BindField.Substring(0, BindField.Length - 3);
            }
            else
            {
                // Any other suffix leaves the item unbound and skips t.bitir.
                return;
            }

            // If the model name is not a key in staticContext.Modeller, tip is left as TryGetValue
            // sets it and no registration or form hook is made.
            if (staticContext.Modeller.TryGetValue(modelstring, out tip))
            {
                BindBagla();
                UpdateBagla();



                // The owner must already sit on a BaseForm: the cast throws for another form type,
                // and a null form fails on the event subscription.
                BaseForm form = (BaseForm)OwnerRenvivel.FindForm();
                form.UpdateEklemeler += UpdateBagla;


                BaseForm form2 = (BaseForm)OwnerRenvivel.FindForm();
                form2.UpdateCıkarmalar += UpdateCikar;

            }

            t.bitir();

        }
        public void BindBagla()
        {

        }
        /// <summary>
        /// Looks up the generic SetAction on VelrevexDbManager, closes it over tip and invokes it
        /// on the singleton with this item; tip must be set first or MakeGenericMethod throws.
        /// </summary>
        public void UpdateBagla()
        {
            MethodInfo method = typeof(VelrevexDbManager).GetMethod("SetAction");
            MethodInfo generic = method.MakeGenericMethod(tip);
            generic.Invoke(VelrevexDbManager.Instance, new object[] { this });
        }
        /// <summary>
        /// Same reflection path as UpdateBagla, calling UnSetAction; BindData hooks it to the
        /// form's UpdateCıkarmalar so removal follows the form.
        /// </summary>
        public void UpdateCikar()
        {
            MethodInfo method = typeof(VelrevexDbManager).GetMethod("UnSetAction");
            MethodInfo generic = method.MakeGenericMethod(tip);
            generic.Invoke(VelrevexDbManager.Instance, new object[] { this });
        }

        /// <summary>
        /// Created in Yukle; the editor's DataSource setter writes to it, so Yukle must have run
        /// first.
        /// </summary>
        public Components.UserContol.FiyatUserControl.PaketListesi paketListesi;

        /// <summary>
        /// Builds a 500x300 container holding the package list and a bottom-docked close button,
        /// then makes it the popup.
        /// </summary>
        public void Yukle()
        {
            Components.VelrevexSimpleButton Kapat = new Components.VelrevexSimpleButton { };
            Kapat.ImageOptions.Image = Resources.Close_16x16;
            Kapat.Name = "Kapat";
            Kapat.Text = "Kapat";
            Kapat.Dock = DockStyle.Bottom;
            Kapat.Size = new System.Drawing.Size(90, 23);
            Kapat.Click += Btn_Click;

            paketListesi = new UserContol.FiyatUserControl.PaketListesi();

            PopupContainerControl container = new PopupContainerControl();
            paketListesi.Dock = DockStyle.Fill;
            container.Controls.Add(paketListesi);

            container.Controls.Add(Kapat);
            PopupControl = container;
            container.Height = 300;
            container.Width = 500;
            // With the built-in close button hidden, the Kapat button is the popup's own way to
            // close it.
            ShowPopupCloseButton = false;
            QueryPopUp += new System.ComponentModel.CancelEventHandler(popupContainerEdit1_QueryPopUp);
            QueryResultValue += new DevExpress.XtraEditors.Controls.QueryResultValueEventHandler(PopupContainerPaket_QueryResultValue);
        }

        /// <summary>
        /// Goes through the container's current OwnerEdit, so the shared popup closes on whichever
        /// editor opened it.
        /// </summary>
        private void Btn_Click(object sender, EventArgs e)
        {
            PopupContainerControl p = PopupControl;
            p.OwnerEdit.ClosePopup();
        }

        private void popupContainerEdit1_QueryPopUp(object sender, CancelEventArgs e)
        {

        }


        /// <summary>
        /// Skips packages marked Silinmis and joins the rest as "type name=&gt; %rate"; two live
        /// packages with types A at 10 and B at 5 give "A=&gt; %10, B=&gt; %5". The separator is
        /// added only once text exists, so there is no leading comma.
        /// </summary>
        private void PopupContainerPaket_QueryResultValue(object sender, DevExpress.XtraEditors.Controls.QueryResultValueEventArgs e)
        {
            if (RepDataSource == null)
            {
                e.Value = "Seçim Yapınız";
            }
            else
            {
                BindingList<GecelemeFiyatpaket> tsGrup = (BindingList<GecelemeFiyatpaket>)this.RepDataSource;

                StringBuilder str = new StringBuilder();
                foreach (GecelemeFiyatpaket paket in tsGrup)
                {

                    if (paket.Silinmis == true)
                    {
                        continue;
                    }

                    PaketindirimTipi paketindirimTipi = Velrevex.Interface.Data.ReadRam<PaketindirimTipi>(paket.Paket?.PaketindirimTipiId);
                    string tekl = paketindirimTipi.Adi + "=> %" + paket.Paket?.Oran;
                    if (str.ToString().Length > 0)
                    {
                        str.Append(", ");
                    }
                    str.Append(tekl);
                }
                // The StringBuilder itself, not a string, is handed back as the result value.
                e.Value = str;
            }
        }
        #region DataBinding
        public void DataBindle<T>() where T : ICokluSecilebilir, new()
        {
        }


        #endregion

        #region RamUpdate
        public void RamUpdateEt<T>(RamTekUpdate<T> tek) where T : EnBaseModel
        {
        }

        public void RamTopluUpdateEt()
        {

        }


        #endregion
    }


    /// <summary>
    /// Editor placed on forms; its typed Properties give access to the repository item above.
    /// </summary>
    [ToolboxItem(true)]
    public class PopupContainerPaket : PopupContainerEdit
    {

        object _dataSource;
        /// <summary>
        /// Ignores null, DBNull and a reassignment of the same reference; a new list goes to
        /// RepDataSource and the package list, then the edit value is refreshed.
        /// </summary>
        public object DataSource
        {
            get
            {
                return _dataSource;
            }
            set
            {
                if (value != null && _dataSource != value && System.DBNull.Value != value)
                {
                    _dataSource = value;
                    this.Properties.RepDataSource = _dataSource;
                    // Any source other than a BindingList<GecelemeFiyatpaket> throws
                    // InvalidCastException here.
                    this.Properties.paketListesi.Fiyatdatasource = (BindingList<GecelemeFiyatpaket>)_dataSource;
                    Ackapa();
                }
            }
        }

        private void Ackapa()
        {
            RefreshEditValue();
        }

        /// <summary>
        /// Registers the editor type when the editor class is first used, in case the repository
        /// item's static constructor has not run yet.
        /// </summary>
        static PopupContainerPaket()
        {
            RepositoryItemPopupContainerPaket.RegisterPopupContainerPaket();
        }
        public bool bindli = false;
        /// <summary>
        /// In design mode the popup is not built, so Properties.PopupControl stays null and
        /// CreatePopupForm returns null.
        /// </summary>
        public PopupContainerPaket()
        {
            if (!IsDesignMode)
            {
                Yukle();
            }
        }

        public void VeriGeldi(int id, string adi)
        {
            EditValue = adi;
        }

        /// <summary>
        /// Write-only; the value is dropped when no popup control exists yet.
        /// </summary>
        public int popWidth
        {
            set
            {
                if (Properties.PopupControl != null)
                {
                    Properties.PopupControl.Width = value;
                }
            }
        }

        public int popHeight
        {
            set
            {
                if (Properties.PopupControl != null)
                {
                    Properties.PopupControl.Height = value;
                }
            }
        }



        /// <summary>
        /// AnaControl must be set before Properties.Yukle so the item knows its editor.
        /// </summary>
        void Yukle()
        {

            Properties.AnaControl = this;
            Properties.Yukle();

        }

        /// <summary>
        /// Hides the base Properties to return the typed item; yields null if the base item is
        /// another type.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemPopupContainerPaket Properties { get { return base.Properties as RepositoryItemPopupContainerPaket; } }
        public override string EditorTypeName { get { return "PopupContainerPaket"; } }
        /// <summary>
        /// Without a popup control, as in design mode, no popup form is created.
        /// </summary>
        protected override PopupBaseForm CreatePopupForm()
        {
            if (Properties.PopupControl == null) return null;
            return new PopupContainerPaketPopupForm(this);
        }


    }
    /// <summary>
    /// View info type passed to the editor registration; it adds nothing to the base class.
    /// </summary>
    public class PopupContainerPaketViewInfo : PopupContainerEditViewInfo
    {
        public PopupContainerPaketViewInfo(RepositoryItem item)
            : base(item)
        {

        }
    }
    public class PopupContainerPaketPainter : ButtonEditPainter
    {
        public PopupContainerPaketPainter()
        {

        }
    }
    /// <summary>
    /// Popup form created by CreatePopupForm; it only forwards the editor to the base form.
    /// </summary>
    public class PopupContainerPaketPopupForm : PopupContainerForm
    {
        public PopupContainerPaketPopupForm(PopupContainerPaket ownerEdit)
            : base(ownerEdit)
        {

        }
    }

}
