/*
 * Builds a DevExpress popup-container editor for picking a PersonelSirket record through an
 * embedded AcentaAramaUC search control. The repository item registers the editor under
 * CustomEditName, and both static constructors call that registration so it happens before first
 * use. At runtime the edit's constructor sets itself as AnaControl and calls Properties.Yukle,
 * which builds the popup around the search control and hooks the events that close it and produce
 * its result. A chosen id goes through EditValueTekSecim, which chains in-memory lookups to build
 * the shown text. Setting DataSource stores the list and its element type in tip, which
 * UpdateBagla and UpdateCikar pass by reflection to the generic SetAction and UnSetAction of
 * VelrevexDbManager.
 */
using Velrevex.Base.Components.UserContol;
using Velrevex.Data.Context;
using Velrevex.Data.Model;
using Velrevex.Data.Model.Personel;
using Velrevex.Interface;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Popup;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Velrevex.Base.Components
{
    /// <summary>
    /// Aratılabilir olsun , Popup Container kullanılsın
    /// Acenta'yı bulunduğu , ekranda aratılabilir olsun
    /// </summary>
    [UserRepositoryItem("RegisterPopupContainerAcentaSecim")]
    public class RepositoryItemPopupContainerAcentaSecim : RepositoryItemPopupContainerEdit
    {
        /// <summary>
        /// The shared name that ties the repository item, the edit and the registration entry
        /// together; both EditorTypeName overrides return it.
        /// </summary>
        public const string CustomEditName = "PopupContainerAcentaSecim";

        static RepositoryItemPopupContainerAcentaSecim()
        {
            RegisterPopupContainerAcentaSecim();
        }

        public RepositoryItemPopupContainerAcentaSecim() 
        {
        }

        public override string EditorTypeName
        {
            get { return CustomEditName; }
        }


        public static void RegisterPopupContainerAcentaSecim()
        {
           
            Image img = null;
            // The entry links the edit type, the repository type, the view-info type and the
            // painter under one name, and the edit resolves its settings through that name.
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo(
                CustomEditName, 
                typeof(PopupContainerAcentaSecim),
                typeof(RepositoryItemPopupContainerAcentaSecim), 
                typeof(PopupContainerAcentaSecimViewInfo),
                new PopupContainerAcentaSecimPainter(), 
                true,
                img));
        }

        /// <summary>
        /// BeginUpdate and EndUpdate sit in try/finally so the update count is restored even if
        /// base.Assign throws. Only base settings are copied, and the method returns early when the
        /// source is of another type.
        /// </summary>
        public override void Assign(RepositoryItem item)
        {
            BeginUpdate();
            try
            {
                base.Assign(item);
                RepositoryItemPopupContainerAcentaSecim source = item as RepositoryItemPopupContainerAcentaSecim;
                if (source == null) return;
            }
            finally
            {
                EndUpdate();
            }
        }

        #region dış controler
        /// <summary>
        /// Set by the edit's Yukle; the double-click handler built in Yukle dereferences it, so it
        /// must be set before a selection is made.
        /// </summary>
        public RepositoryItemPopupContainerAcentaSecim.PopupContainerAcentaSecim AnaControl;
        /// <summary>
        /// Taken from the DataSource's first generic argument; UpdateBagla and UpdateCikar need it,
        /// since MakeGenericMethod cannot close over a null type.
        /// </summary>
        public Type tip;
        #endregion

        #region Binding
        /// <summary>
        /// FormBind edilirken çağrılır
        /// Acentayı listeleyecek verileri sağlamak için
        /// Repbotory kendi içinde ram bindi kurar.
        /// </summary>
        public System.Windows.Forms.Binding Bind;

        public string BindField;

        /// <summary>
        /// Grid Listesi / Repository Source / Editin Datasource'u datasource'ın aynısı olacak
        /// </summary>
        public object RepDataSource;

        /// <summary>
        /// Stores the binding and its field name. BindField must have at least two characters, or
        /// Substring gets a negative start and throws.
        /// </summary>
        public void BindData(string BindField,Binding BindingObject)
        {
            Bind = BindingObject;
            this.BindField = BindField;
            string modelName = "";

            // A field ending in "Id" gives the model name by dropping those two characters, for
            // example "PersonelSirketId" gives "PersonelSirket".
            if (BindField.Substring(BindField.Length - 2) == "Id")
            {
                modelName = BindField.Substring(0, BindField.Length - 2);
            }

        }
        #endregion

        public void BindBagla() 
        {
        }

        /// <summary>
        /// Binding Bağlasını sağlayacak
        /// </summary>
        public void UpdateBagla() 
        {
            // The generic SetAction is found by name, closed over tip, and invoked on the shared
            // instance with this repository item as its only argument.
            var SetMethodInfo = typeof(VelrevexDbManager).GetMethod("SetAction");
            var SetGenericMethodInfo = SetMethodInfo.MakeGenericMethod(tip);
            SetGenericMethodInfo.Invoke(VelrevexDbManager.Instance, new object[] { this });
        }

        /// <summary>
        /// Binding Bağlasını kaldıracak
        /// </summary>
        public void UpdateCikar()
        {
            var SetMethodInfo = typeof(VelrevexDbManager).GetMethod("UnSetAction");
            var SetGenericMethodInfo = SetMethodInfo.MakeGenericMethod(tip);
            SetGenericMethodInfo.Invoke(VelrevexDbManager.Instance, new object[] { this });
        }

        bool _CokluSecim;

        /// <summary>
        /// Çoklu seçim özelliği - Combobox'a benzeyen bir davranışı vardır.
        /// </summary>
        public bool CokluSecim
        {
            get 
            {
                return _CokluSecim;
            }
            set 
            {
                if (_CokluSecim != value)
                {
                    _CokluSecim = value;
                }

                // Only a true value is forwarded, and only once AcentaArama exists; Yukle does not
                // reapply it later.
                if (_CokluSecim)
                {
                    if (AcentaArama != null)
                    {
                        AcentaArama.CokluSecim = _CokluSecim;
                    }
                }
            }
        }

        public AcentaAramaUC AcentaArama;

        public void Yukle()
        {
            // Each call creates a fresh search control and popup panel, and the panel is sized to
            // match the control.
            AcentaArama = new AcentaAramaUC();

            PopupContainerControl pcc = new PopupContainerControl();
            pcc.Controls.Add(AcentaArama);
            this.PopupControl = pcc;
            pcc.Height = AcentaArama.Height;
            pcc.Width = AcentaArama.Width;

            // With the close button hidden, the popup is closed by the grid double-click below.
            this.ShowPopupCloseButton = false;

            // On double-click the chosen record goes into the owner edit's Tag, the popup closes,
            // and its id is passed to EditValueTekSecim, which rebuilds the shown text.
            AcentaArama.GridDoubleClick = (EventArgs e, PersonelSirket secPersonelSirket) =>
            {
                pcc.OwnerEdit.Tag = secPersonelSirket;
                pcc.OwnerEdit.ClosePopup();
                AnaControl.EditValueTekSecim = secPersonelSirket.Id;
            };

            this.QueryPopUp += RepositoryItemPopupContainerAcentaSecim_QueryPopUp;
            this.QueryResultValue += PopupContainerEditRenvivel_QueryResultValue;
            this.QueryDisplayText += RepositoryItemPopupContainerAcentaSecim_QueryDisplayText;
        }

        private void RepositoryItemPopupContainerAcentaSecim_QueryDisplayText(object sender, QueryDisplayTextEventArgs e)
        {
        }

        private void RepositoryItemPopupContainerAcentaSecim_QueryPopUp(object sender, CancelEventArgs e)
        {
            if (AnaControl == null) return;
            if (AnaControl.DataBindings.Count > 0)
            {
            }
        }

        private void PopupContainerEditRenvivel_QueryResultValue(object sender, QueryResultValueEventArgs e)
        {
            // The popup's result is whatever the search control reports as its current selection.
            e.Value = AcentaArama.getSeciliStringBuilder();
        }

        /// <summary>
        /// Does nothing until a data source and a search control exist. RepDataSource must really
        /// be a List&lt;T&gt;, or the cast throws; each item in it then gets Silinmis set to true.
        /// </summary>
        public void DataBindle<T>() where T : BaseModel, new()
        {
            if (RepDataSource == null)
                return;
            if (AcentaArama == null)
                return;

            List<T> list = (List<T>)this.RepDataSource;

            foreach (T x in list)
            {
                x.Silinmis = true;
            }
        }

        [ToolboxItem(true)]
        public class PopupContainerAcentaSecim : DevExpress.XtraEditors.PopupContainerEdit
        {
            /// <summary>
            /// Static, so every instance of the edit shares this one value.
            /// </summary>
            public static string ekranValue = "";

            object _dataSource;

            /// <summary>
            /// Null and the same reference are ignored. The value must be a generic type, for
            /// example List&lt;Personel&gt; sets tip to Personel; a non-generic value makes
            /// GenericTypeArguments[0] throw.
            /// </summary>
            public object DataSource { get { return _dataSource; } set { if (value != null && _dataSource != value) { _dataSource = value; this.Properties.RepDataSource = _dataSource; Properties.tip = _dataSource.GetType().GenericTypeArguments[0]; this.Properties.BindBagla(); } } }
            object _EditValue;

            /// <summary>
            /// The check compares references, so two separately boxed equal ids count as a change
            /// and rebuild the text. The value must be a boxed int unless it is DBNull, which is
            /// stored without a lookup.
            /// </summary>
            public object EditValueTekSecim { get { return _EditValue; } set { if (value != null && _EditValue != value) { _EditValue = value; if (_EditValue != DBNull.Value) { editValueGuncelle((int)_EditValue); } } } }
            /// <summary>
            /// Expects a List&lt;int&gt; and shows only the first id; an empty list yields 0 from
            /// FirstOrDefault, so id 0 is looked up.
            /// </summary>
            public object EditValueCokluSecim { get { return _EditValue; } set { if (value != null && _EditValue != value) { _EditValue = value; if (_EditValue != DBNull.Value) { var ints = (value as List<int>); editValueGuncelle(ints.FirstOrDefault()); } } } }
            /// <summary>
            /// The text is cleared first, so any failed lookup leaves it empty. For a given id the
            /// chain runs PersonelSirket, then Sirket, which only has to exist, then Personel, then
            /// Musteri, and it ends as the TcKimlikNo, " - ", then Adsoyad.
            /// </summary>
            public void editValueGuncelle(int _editValueId)
            {
                this.EditValue = "";
                var personelSirket = Interface.Data.ReadRam<PersonelSirket>(_editValueId);
                if (personelSirket == null) return;
                
                var sirket = Interface.Data.ReadRam<Data.Model.Ortak.Sirket>(personelSirket.PSirketId);
                if (sirket == null) return;
                
                var personel = Interface.Data.ReadRam<Personel>(personelSirket.PersonelId);
                if (personel == null) return;
                
                var musteri = Interface.Data.ReadRam<Data.Model.Ortak.Musteri>(personel.MusteriId);
                if (musteri == null) return;
                
                this.EditValue = personel.TcKimlikNo + " - " + musteri.Adsoyad;
            }

            /// <summary>
            /// Returns the name of the first generic argument, for example "Personel" for
            /// List&lt;Personel&gt;; a non-generic argument throws.
            /// </summary>
            public string modelName(object _getObject)
            {
                Type _type = _getObject.GetType();

                return _type.GenericTypeArguments[0].Name;
            }

            static PopupContainerAcentaSecim()
            {
                RepositoryItemPopupContainerAcentaSecim.RegisterPopupContainerAcentaSecim();
            }

            public PopupContainerAcentaSecim()
            {
                // Events and the popup are wired only at runtime, so in the designer the edit has
                // no popup control.
                if (!this.IsDesignMode)
                {
                    Yukle();
                }
            }
            /// <summary>
            /// Keeps BindData to a single call, made when the first binding context change that
            /// finds a data binding arrives.
            /// </summary>
            public bool bindli = false;
            int rowHandle = 0;

            /// <summary>
            /// Routes the id through EditValueTekSecim so the shown text is rebuilt from the
            /// lookups.
            /// </summary>
            public void VeriGeldi(int id, string adi)
            {
                EditValueTekSecim = id;
            }
            private void Yukle()
            {
                this.BindingContextChanged += PopupContainerAcentaSecim_BindingContextChanged;
                this.MouseClick += PopupContainerAcentaSecim_MouseClick;
                this.EditValueChanged += PopupContainerAcentaSecim_EditValueChanged;
                this.QueryResultValue += PopupContainerAcentaSecim_QueryResultValue;
                this.QueryCloseUp += PopupContainerAcentaSecim_QueryCloseUp;
                // AnaControl is set before Properties.Yukle because the double-click handler built
                // there writes to it.
                Properties.AnaControl = this;
                Properties.Yukle();
                // "Hepsi" is the text shown until a record is chosen.
                Properties.AnaControl.EditValue = "Hepsi";
            }

            private void PopupContainerAcentaSecim_QueryCloseUp(object sender, CancelEventArgs e)
            {
            }

            private void PopupContainerAcentaSecim_QueryResultValue(object sender, QueryResultValueEventArgs e)
            {
            }

            private void PopupContainerAcentaSecim_MouseClick(object sender, MouseEventArgs e)
            {
            }

            private void PopupContainerAcentaSecim_EditValueChanged(object sender, EventArgs e)
            {
            }

            private void PopupContainerAcentaSecim_BindingContextChanged(object sender, EventArgs e)
            {
                // Only the first data binding is used, and only once.
                if (!bindli && this.DataBindings.Count > 0)
                {
                    Properties.BindData(this.DataBindings[0].BindingMemberInfo.BindingField, this.DataBindings[0]);
                    bindli = true;
                }
            }

            [System.ComponentModel.DesignerSerializationVisibility
                (System.ComponentModel.DesignerSerializationVisibility.Content)]
            public new RepositoryItemPopupContainerAcentaSecim Properties
            {
                // Hides the base Properties so callers get the custom repository item without a
                // cast.
                get { return base.Properties as RepositoryItemPopupContainerAcentaSecim; }
            }

            public override string EditorTypeName
            {
                get
                {
                    return RepositoryItemPopupContainerAcentaSecim.CustomEditName;
                }
            }

            protected override PopupBaseForm CreatePopupForm()
            {
                // Without a popup control, such as in design mode where Yukle is not run, no popup
                // form is created.
                if (Properties.PopupControl == null) return null;

                return new PopupContainerAcentaSecimPopupForm(this);
            }
        }

        public class PopupContainerAcentaSecimViewInfo : PopupContainerEditViewInfo
        {
            public PopupContainerAcentaSecimViewInfo(RepositoryItem item)
                : base(item)
            {
            }
        }

        public class PopupContainerAcentaSecimPainter : ButtonEditPainter
        {
            public PopupContainerAcentaSecimPainter()
            {
            }
        }

        /// <summary>
        /// The form that CreatePopupForm builds for the edit; like the view-info and painter
        /// classes above, it adds nothing to its base type.
        /// </summary>
        public class PopupContainerAcentaSecimPopupForm : PopupContainerForm
        {
            public PopupContainerAcentaSecimPopupForm(PopupContainerAcentaSecim ownerEdit)
                : base(ownerEdit)
            {
            }
        }
    }
}
