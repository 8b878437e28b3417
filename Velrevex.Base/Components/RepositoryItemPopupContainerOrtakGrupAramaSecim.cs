/*
 * Provides a DevExpress popup editor whose dropdown hosts a group search control and shows a
 * chosen record as an identity number and customer name. The repository item builds the popup and
 * registers the editor, view info, painter and popup form under one name. The nested editor holds
 * the data source and the selected value. Outside design mode the editor first sets itself as the
 * item's AnaControl and then has the item build the popup. A grid double-click stores the chosen
 * row, closes the popup and sends its Id back to the editor, which builds the display text through
 * ReadRam lookups.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using Velrevex.Data.Context;
using Velrevex.Interface;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Popup;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using System.Windows.Forms;
using Velrevex.Base.Components.UserContol.PersonelUc;
using Velrevex.Data.Model;
using Velrevex.Data.Model.Ortak;
using Velrevex.Data.Model.Personel;

namespace Velrevex.Base.Components
{
    /// <summary>
    /// Names the static method the DevExpress designer calls to register this repository item.
    /// </summary>
    [UserRepositoryItem("RegisterPopupContainerOrtakGrupAramaSecim")]
    public class RepositoryItemPopupContainerOrtakGrupAramaSecim : RepositoryItemPopupContainerEdit
    {
        /// <summary>
        /// Must equal the name given to EditorClassInfo and returned by both EditorTypeName
        /// overrides, or the editor and this item are not paired.
        /// </summary>
        public const string CustomEditName = "PopupContainerOrtakGrupAramaSecim";
        /// <summary>
        /// Set by the editor's Yukle before this item's Yukle runs, because the double-click
        /// callback writes to it.
        /// </summary>
        public RepositoryItemPopupContainerOrtakGrupAramaSecim.PopupContainerOrtakGrupAramaSecim AnaControl;
        /// <summary>
        /// Element type of the bound list, set by the editor's DataSource; UpdateBagla and
        /// UpdateCikar need it set first.
        /// </summary>
        public Type tip;
        public Binding Bind;
        public string BindField;
        public object RepDataSource;
        private bool _CokluSecim = false;

        /// <summary>
        /// Makes sure the editor is registered before the first item is created.
        /// </summary>
        static RepositoryItemPopupContainerOrtakGrupAramaSecim()
        {
            RepositoryItemPopupContainerOrtakGrupAramaSecim.RegisterPopupContainerOrtakGrupAramaSecim();
        }
        public RepositoryItemPopupContainerOrtakGrupAramaSecim()
        {
        }

        public override string EditorTypeName => CustomEditName;

        public static void RegisterPopupContainerOrtakGrupAramaSecim()
        {
            Image image = null;
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo("PopupContainerOrtakGrupAramaSecim", typeof(RepositoryItemPopupContainerOrtakGrupAramaSecim.PopupContainerOrtakGrupAramaSecim), typeof(RepositoryItemPopupContainerOrtakGrupAramaSecim), typeof(RepositoryItemPopupContainerOrtakGrupAramaSecim.PopupContainerOrtakGrupAramaSecimViewInfo), (DevExpress.XtraEditors.Drawing.BaseEditPainter)new RepositoryItemPopupContainerOrtakGrupAramaSecim.PopupContainerOrtakGrupAramaSecimPainter(), true, image));
        }

        /// <summary>
        /// EndUpdate sits in finally, so it runs on the early return and on an exception; only base
        /// settings are copied, and the fields declared here stay as they are.
        /// </summary>
        public override void Assign(RepositoryItem item)
        {
            this.BeginUpdate();
            try
            {
                base.Assign(item);
                RepositoryItemPopupContainerOrtakGrupAramaSecim containerPersonelSirket = item as RepositoryItemPopupContainerOrtakGrupAramaSecim;
                if (containerPersonelSirket == null)
                    return;
            }
            finally
            {
                this.EndUpdate();
            }
        }
        /// <summary>
        /// A field name shorter than two characters makes Substring throw
        /// ArgumentOutOfRangeException.
        /// </summary>
        public void BindData(string BindField, Binding BindingObject)
        {
            this.Bind = BindingObject;
            this.BindField = BindField;
            string str = "";
            if (BindField.Substring(BindField.Length - 2) == "Id")
            {
                str = BindField.Substring(0, BindField.Length - 2);
            }
        }
        public void BindBagla()
        {
        }
        public void UpdateBagla()
        {
            // Builds SetAction<tip> by reflection and calls it on the shared VelrevexDbManager
            // instance, passing this item; if tip is still null, MakeGenericMethod throws.
            typeof(VelrevexDbManager).GetMethod("SetAction").MakeGenericMethod(this.tip).Invoke(VelrevexDbManager.Instance, new object[1]
            {
        this
            });
        }
        public void UpdateCikar()
        {
            // Same reflective call as UpdateBagla, but for UnSetAction on the same tip.
            typeof(VelrevexDbManager).GetMethod("UnSetAction").MakeGenericMethod(this.tip).Invoke(VelrevexDbManager.Instance, new object[1]
            {
        this
            });
        }


        public bool CokluSecim
        {
            get
            {
                return this._CokluSecim;
            }
            set
            {
                if (this._CokluSecim != value)
                {
                    this._CokluSecim = value;
                }
                // The value goes to the search control only when true and only once that control
                // exists, so setting it before Yukle, or back to false, does not reach the
                // control.
                if (this._CokluSecim && this.OrtakGrupArama != null)
                {

                    this.OrtakGrupArama.CokluSecim = this._CokluSecim;
                }


            }
        }

        public Velrevex.Base.Components.UserContol.OrtakGrupAramaUC OrtakGrupArama;

        /// <summary>
        /// Must run after AnaControl is set, since the double-click callback writes through it.
        /// </summary>
        public void Yukle()
        {
            #region OrtakGrupArama
            this.OrtakGrupArama = new Velrevex.Base.Components.UserContol.OrtakGrupAramaUC();

            var DetayEkran = new PopupContainerControl();
            DetayEkran.Controls.Add(this.OrtakGrupArama);
            this.PopupControl = DetayEkran;
            // Sizes the popup host to the search control so the dropdown fits it.
            DetayEkran.Height = this.OrtakGrupArama.Height;
            DetayEkran.Width = this.OrtakGrupArama.Width;
            this.ShowPopupCloseButton = false;

            // The chosen record goes into the owner's Tag and the popup closes; then the Id is
            // pushed to EditValueTekSecim, whose lookup writes EditValue again after ClosePopup.
            this.OrtakGrupArama.GridDoubleClick = (e, secPersonelSirket) =>
            {
                DetayEkran.OwnerEdit.Tag = secPersonelSirket;
                DetayEkran.OwnerEdit.ClosePopup();
                AnaControl.EditValueTekSecim = secPersonelSirket.Id;

            };
            #endregion

            QueryPopUp += RepositoryItemPopupContainerOrtakGrupAramaSecim_QueryPopUp;
            // Hooked here, after OrtakGrupArama is created, because the handler reads it.
            this.QueryResultValue += PopupContainerEditRenvivel_QueryResultValue;
            QueryDisplayText += RepositoryItemPopupContainerOrtakGrupAramaSecim_QueryDisplayText;
        }


        private void RepositoryItemPopupContainerOrtakGrupAramaSecim_QueryDisplayText(object sender, DevExpress.XtraEditors.Controls.QueryDisplayTextEventArgs e)
        {
        }

        private void RepositoryItemPopupContainerOrtakGrupAramaSecim_QueryPopUp(object sender, CancelEventArgs e)
        {
            if (AnaControl == null)
                return;
            if (AnaControl.DataBindings.Count > 0)
            {
            }
        }

        private void PopupContainerEditRenvivel_QueryResultValue(object sender, DevExpress.XtraEditors.Controls.QueryResultValueEventArgs e)
        {
            // The value that the popup's result hands to the editor is whatever
            // getSeciliStringBuilder returns.
            e.Value = this.OrtakGrupArama.getSeciliStringBuilder();
        }
        /// <summary>
        /// Does nothing until both the list and the search control exist; if the list's element
        /// type is not T, the cast throws InvalidCastException.
        /// </summary>
        public void DataBindle<T>() where T : BaseModel, new()
        {
            if (RepDataSource == null || OrtakGrupArama == null)
                return;

            List<T> objList = (List<T>)this.RepDataSource;
            foreach (T obj in objList)
                obj.Silinmis = true;
        }
        /// <summary>
        /// Keeps the data source and selected value, and turns a PersonelSirket Id into display
        /// text.
        /// </summary>
        [ToolboxItem(true)]
        public class PopupContainerOrtakGrupAramaSecim : PopupContainerEdit
        {
            public static string ekranValue;
            private object _dataSource;
            [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
            public new RepositoryItemPopupContainerOrtakGrupAramaSecim Properties
            {
                get
                {
                    return base.Properties as RepositoryItemPopupContainerOrtakGrupAramaSecim;
                }
            }

            #region ValueGruop
            /// <summary>
            /// One backing field for both EditValueTekSecim and EditValueCokluSecim.
            /// </summary>
            private object _EditValue;
            public object DataSource
            {
                set
                {
                    // Null and the same list reference are ignored. tip comes from the first
                    // generic argument, so List<Personel> gives Personel; an object that is not
                    // generic gives an empty array and the index throws IndexOutOfRangeException.
                    if (value != null && _dataSource != value)
                    {
                        this._dataSource = value;
                        this.Properties.RepDataSource = this._dataSource;

                        this.Properties.tip = this._dataSource.GetType().GenericTypeArguments[0];
                        this.Properties.BindBagla();

                    }
                }
                get
                {
                    return this._dataSource;
                }
            }
            public object EditValueTekSecim
            {
                set
                {
                    // The comparison is by reference, so a newly boxed int equal to the stored one
                    // still counts as new. DBNull is stored without a lookup; any other value must
                    // be a boxed int, or the cast throws.
                    if (value != null && _EditValue != value)
                    {
                        this._EditValue = value;
                        if (_EditValue != DBNull.Value)
                        {

                            editValueGuncelle((int)_EditValue);
                        }

                    }
                }
                get
                {
                    return this._EditValue;
                }
            }
            public object EditValueCokluSecim
            {
                set
                {
                    if (value != null && _EditValue != value)
                    {
                        this._EditValue = value;
                        if (_EditValue != DBNull.Value)
                        {
                            // Only the first Id is shown; an empty list gives FirstOrDefault's 0,
                            // which is looked up like any other Id.
                            List<int> cokluIdList = value as List<int>;

                            editValueGuncelle(cokluIdList.FirstOrDefault());
                        }

                    }
                }
                get
                {
                    return this._EditValue;
                }
            }
            #endregion
            /// <summary>
            /// Clears the text first, so any failed lookup leaves it empty. It follows
            /// PersonelSirket to Sirket, Personel and Musteri; Sirket is only checked for
            /// existence. TcKimlikNo 11 with Adsoyad X Y gives "11 - X Y".
            /// </summary>
            public void editValueGuncelle(int _editValueId)
            {
                this.EditValue = "";
                PersonelSirket personelSirket = _editValueId.ReadRam<PersonelSirket>();
                if (personelSirket == null)
                    return;

                Sirket sirket = personelSirket.PSirketId.ReadRam<Sirket>();
                if (sirket == null)
                    return;

                Personel personel = personelSirket.PersonelId.ReadRam<Personel>();
                if (personel == null)
                    return;

                Musteri musteri = personel.MusteriId.ReadRam<Musteri>();

                if (musteri == null)
                    return;
                this.EditValue = personel.TcKimlikNo + " - " + musteri.Adsoyad;
            }
            /// <summary>
            /// Returns the name of the first generic argument, e.g. List&lt;Sirket&gt; gives
            /// "Sirket".
            /// </summary>
            public string modelName(object _getObject)
            {
                Type tip = _getObject.GetType();
                return tip.GenericTypeArguments[0].Name;
            }
            static PopupContainerOrtakGrupAramaSecim()
            {
                PopupContainerOrtakGrupAramaSecim.ekranValue = "";
                // Registering here too means that creating the editor alone is enough.
                RepositoryItemPopupContainerOrtakGrupAramaSecim.RegisterPopupContainerOrtakGrupAramaSecim();
            }

            /// <summary>
            /// Set once the first binding is handled, so BindData runs once per editor.
            /// </summary>
            public bool bindli = false;

            private int rowHandle = 0;

            public PopupContainerOrtakGrupAramaSecim()
            {

                bool DesignMode = this.IsDesignMode;
                // Popup content and event hooks are built only at run time, not in the designer.
                if (!DesignMode)
                {
                    this.Yukle();

                }
            }

            public void VeriGeldi(int id, string adi)
            {

                // Goes through EditValueTekSecim so that the same lookup fills the text.
                this.EditValueTekSecim = id;
            }
            private void Yukle()
            {
                this.BindingContextChanged += PopupContainerOrtakGrupAramaSecim_BindingContextChanged;
                this.MouseClick += PopupContainerOrtakGrupAramaSecim_MouseClick;
                this.EditValueChanged += PopupContainerOrtakGrupAramaSecim_EditValueChanged;
                this.QueryResultValue += PopupContainerOrtakGrupAramaSecim_QueryResultValue;
                this.QueryCloseUp += PopupContainerOrtakGrupAramaSecim_QueryCloseUp;
                // Must come before Properties.Yukle, whose double-click callback writes through
                // AnaControl.
                this.Properties.AnaControl = this;
                this.Properties.Yukle();
                this.Properties.AnaControl.EditValue = "Hepsi";
            }

            private void PopupContainerOrtakGrupAramaSecim_QueryCloseUp(object sender, CancelEventArgs e)
            {
            }

            private void PopupContainerOrtakGrupAramaSecim_QueryResultValue(object sender, QueryResultValueEventArgs e)
            {
            }


            private void PopupContainerOrtakGrupAramaSecim_MouseClick(object sender, MouseEventArgs e)
            {
            }

            private void PopupContainerOrtakGrupAramaSecim_EditValueChanged(object sender, EventArgs e)
            {
            }
            private void PopupContainerOrtakGrupAramaSecim_BindingContextChanged(object sender, EventArgs e)
            {
                // Waits until at least one binding exists, then passes the first binding's field
                // to BindData.
                if (bindli || this.DataBindings.Count <= 0)
                    return;
                this.Properties.BindData(this.DataBindings[0].BindingMemberInfo.BindingField, this.DataBindings[0]);
                this.bindli = true;
            }


            public override string EditorTypeName => RepositoryItemPopupContainerOrtakGrupAramaSecim.CustomEditName;
            protected override PopupBaseForm CreatePopupForm()
            {
                // No popup form is made without a PopupControl, which is the case when Yukle was
                // skipped in design mode.
                return this.Properties.PopupControl == null ? (PopupBaseForm)null : (PopupBaseForm)new RepositoryItemPopupContainerOrtakGrupAramaSecim.PopupContainerOrtakGrupAramaSecimPopupForm(this);
            }
        }

        /// <summary>
        /// Registered with the editor; adds nothing to the base view info.
        /// </summary>
        public class PopupContainerOrtakGrupAramaSecimViewInfo : PopupContainerEditViewInfo
        {
            public PopupContainerOrtakGrupAramaSecimViewInfo(RepositoryItem item)
              : base(item)
            {

            }
        }

        public class PopupContainerOrtakGrupAramaSecimPainter : ButtonEditPainter
        {
            public PopupContainerOrtakGrupAramaSecimPainter()
            {
            }
        }

        /// <summary>
        /// Created by CreatePopupForm to host the PopupControl for its owner editor.
        /// </summary>
        public class PopupContainerOrtakGrupAramaSecimPopupForm : PopupContainerForm
        {
            public PopupContainerOrtakGrupAramaSecimPopupForm(RepositoryItemPopupContainerOrtakGrupAramaSecim.PopupContainerOrtakGrupAramaSecim ownerEdit) :
              base((PopupContainerEdit)ownerEdit)
            {

            }
        }
    }
}
