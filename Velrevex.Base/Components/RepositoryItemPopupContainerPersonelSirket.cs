/*
 * Provides a DevExpress popup editor whose dropdown hosts a personnel search control and shows a
 * chosen PersonelSirket record as an identity number and customer name. The repository item builds
 * the popup, registers the editor types under one name and calls generic VelrevexDbManager actions
 * by reflection. The nested editor keeps the bound list and the selected value. When built at run
 * time, the editor sets itself as AnaControl before asking the item for the popup. A double-click
 * in the search grid closes the popup and feeds the row's Id back into the editor, which looks up
 * the linked records to form its text.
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
    /// Tells the DevExpress designer which static method registers this repository item.
    /// </summary>
    [UserRepositoryItem("RegisterPopupContainerPersonelSirket")]
    public class RepositoryItemPopupContainerPersonelSirket : RepositoryItemPopupContainerEdit
    {
        /// <summary>
        /// Shared by the EditorClassInfo entry and both EditorTypeName overrides; if these differ,
        /// the editor cannot find its item.
        /// </summary>
        public const string CustomEditName = "PopupContainerPersonelSirket";
        /// <summary>
        /// Assigned by the editor before the item's Yukle, because the double-click callback uses
        /// it.
        /// </summary>
        public RepositoryItemPopupContainerPersonelSirket.PopupContainerPersonelSirket AnaControl;
        /// <summary>
        /// Element type of the bound list, filled in by the editor's DataSource; required before
        /// UpdateBagla or UpdateCikar.
        /// </summary>
        public Type tip;
        public Binding Bind;
        public string BindField;
        public object RepDataSource;
        private bool _CokluSecim = false;

        /// <summary>
        /// Registers the editor before any item instance exists.
        /// </summary>
        static RepositoryItemPopupContainerPersonelSirket()
        {
            RepositoryItemPopupContainerPersonelSirket.RegisterPopupContainerPersonelSirket();
        }
        public RepositoryItemPopupContainerPersonelSirket()
        {
        }

        public override string EditorTypeName => CustomEditName;

        public static void RegisterPopupContainerPersonelSirket()
        {
            Image image = null;
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo("PopupContainerPersonelSirket", typeof(RepositoryItemPopupContainerPersonelSirket.PopupContainerPersonelSirket), typeof(RepositoryItemPopupContainerPersonelSirket), typeof(RepositoryItemPopupContainerPersonelSirket.PopupContainerPersonelSirketViewInfo), (DevExpress.XtraEditors.Drawing.BaseEditPainter)new RepositoryItemPopupContainerPersonelSirket.PopupContainerPersonelSirketPainter(), true, image));
        }

        /// <summary>
        /// The finally block ends the update on both the early return and an exception; only base
        /// settings are copied.
        /// </summary>
        public override void Assign(RepositoryItem item)
        {
            this.BeginUpdate();
            try
            {
                base.Assign(item);
                RepositoryItemPopupContainerPersonelSirket containerPersonelSirket = item as RepositoryItemPopupContainerPersonelSirket;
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
            // Closes SetAction over tip by reflection and calls it on VelrevexDbManager.Instance
            // with this item; a null tip makes MakeGenericMethod throw.
            typeof(VelrevexDbManager).GetMethod("SetAction").MakeGenericMethod(this.tip).Invoke(VelrevexDbManager.Instance, new object[1]
            {
        this
            });
        }
        public void UpdateCikar()
        {
            // Counterpart of UpdateBagla, calling UnSetAction for the same tip.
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
                // Passed to PersonelArama only when true and only after Yukle has created it;
                // setting it earlier, or to false, leaves the control as it was.
                if (this._CokluSecim && this.PersonelArama != null)
                {

                    this.PersonelArama.CokluSecim = this._CokluSecim;
                }


            }
        }

        public Velrevex.Base.Components.UserContol.PersonelUc.PersonelAramaUC PersonelArama;

        /// <summary>
        /// Needs AnaControl set first, since the grid callback writes to it.
        /// </summary>
        public void Yukle()
        {
            #region PersonelArama
            this.PersonelArama = new Velrevex.Base.Components.UserContol.PersonelUc.PersonelAramaUC();

            var DetayEkran = new PopupContainerControl();
            DetayEkran.Controls.Add(this.PersonelArama);
            this.PopupControl = DetayEkran;
            // The popup host takes the search control's size, so the dropdown fits it.
            DetayEkran.Height = this.PersonelArama.Height;
            DetayEkran.Width = this.PersonelArama.Width;
            this.ShowPopupCloseButton = false;

            // Puts the chosen row in the owner's Tag and closes the popup, then sends its Id to
            // EditValueTekSecim, which rewrites EditValue with the lookup text after ClosePopup.
            this.PersonelArama.GridDoubleClick = (e, secPersonelSirket) =>
            {
                DetayEkran.OwnerEdit.Tag = secPersonelSirket;
                DetayEkran.OwnerEdit.ClosePopup();
                AnaControl.EditValueTekSecim = secPersonelSirket.Id;

            };
            #endregion

            QueryPopUp += RepositoryItemPopupContainerPersonelSirket_QueryPopUp;
            // Hooked after PersonelArama exists, because the handler reads it.
            this.QueryResultValue += PopupContainerEditRenvivel_QueryResultValue;
            QueryDisplayText += RepositoryItemPopupContainerPersonelSirket_QueryDisplayText;
        }


        private void RepositoryItemPopupContainerPersonelSirket_QueryDisplayText(object sender, DevExpress.XtraEditors.Controls.QueryDisplayTextEventArgs e)
        {
        }

        private void RepositoryItemPopupContainerPersonelSirket_QueryPopUp(object sender, CancelEventArgs e)
        {
            if (AnaControl == null)
                return;
            if (AnaControl.DataBindings.Count > 0)
            {
            }
        }

        private void PopupContainerEditRenvivel_QueryResultValue(object sender, DevExpress.XtraEditors.Controls.QueryResultValueEventArgs e)
        {
            // The popup's result value is whatever getSeciliStringBuilder returns for the current
            // selection.
            e.Value = this.PersonelArama.getSeciliStringBuilder();
        }
        /// <summary>
        /// Returns early without a list or search control; a list whose element type is not T
        /// throws InvalidCastException at the cast.
        /// </summary>
        public void DataBindle<T>() where T : BaseModel, new()
        {
            if (RepDataSource == null || PersonelArama == null)
                return;

            List<T> objList = (List<T>)this.RepDataSource;
            foreach (T obj in objList)
                obj.Silinmis = true;
        }
        /// <summary>
        /// Owns the bound list and the selected value and turns a PersonelSirket Id into display
        /// text.
        /// </summary>
        [ToolboxItem(true)]
        public class PopupContainerPersonelSirket : PopupContainerEdit
        {
            public static string ekranValue;
            private object _dataSource;
            [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
            public new RepositoryItemPopupContainerPersonelSirket Properties
            {
                get
                {
                    return base.Properties as RepositoryItemPopupContainerPersonelSirket;
                }
            }

            #region ValueGruop
            /// <summary>
            /// Both EditValueTekSecim and EditValueCokluSecim read and write this one field.
            /// </summary>
            private object _EditValue;
            public object DataSource
            {
                set
                {
                    // Null and the current reference are ignored. tip is the first generic
                    // argument, so List<Sirket> gives Sirket; an object that is not generic makes
                    // the index throw IndexOutOfRangeException.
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
                    // Reference comparison: a new box holding the same int still passes. DBNull is
                    // kept without a lookup; other values must be boxed ints, or the cast throws.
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
                            // Only the first Id is displayed; an empty list yields 0 from
                            // FirstOrDefault, which is then looked up.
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
            /// Empties the text before the lookups, so a missing PersonelSirket, Sirket, Personel
            /// or Musteri leaves it blank. Sirket only has to exist. TcKimlikNo 22 with Adsoyad P Q
            /// becomes "22 - P Q".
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
            /// Returns the first generic argument's name, e.g. List&lt;Personel&gt; gives
            /// "Personel".
            /// </summary>
            public string modelName(object _getObject)
            {
                Type tip = _getObject.GetType();
                return tip.GenericTypeArguments[0].Name;
            }
            static PopupContainerPersonelSirket()
            {
                PopupContainerPersonelSirket.ekranValue = "";
                // Lets creating the editor alone trigger registration.
                RepositoryItemPopupContainerPersonelSirket.RegisterPopupContainerPersonelSirket();
            }

            /// <summary>
            /// Marks the first binding as handled, so BindData is not repeated on later context
            /// changes.
            /// </summary>
            public bool bindli = false;

            private int rowHandle = 0;

            public PopupContainerPersonelSirket()
            {

                // Skips popup setup and event hooks inside the designer.
                bool DesignMode = this.IsDesignMode;
                if (!DesignMode)
                {
                    this.Yukle();

                }
            }

            public void VeriGeldi(int id, string adi)
            {

                // Uses EditValueTekSecim so the usual lookup sets the text.
                this.EditValueTekSecim = id;
            }
            private void Yukle()
            {
                this.BindingContextChanged += PopupContainerPersonelSirket_BindingContextChanged;
                this.MouseClick += PopupContainerPersonelSirket_MouseClick;
                this.EditValueChanged += PopupContainerPersonelSirket_EditValueChanged;
                this.QueryResultValue += PopupContainerPersonelSirket_QueryResultValue;
                this.QueryCloseUp += PopupContainerPersonelSirket_QueryCloseUp;
                // Set before Properties.Yukle, whose grid callback writes through AnaControl.
                this.Properties.AnaControl = this;
                this.Properties.Yukle();
                this.Properties.AnaControl.EditValue = "Hepsi";
            }

            private void PopupContainerPersonelSirket_QueryCloseUp(object sender, CancelEventArgs e)
            {
            }

            private void PopupContainerPersonelSirket_QueryResultValue(object sender, QueryResultValueEventArgs e)
            {
            }


            private void PopupContainerPersonelSirket_MouseClick(object sender, MouseEventArgs e)
            {
            }

            private void PopupContainerPersonelSirket_EditValueChanged(object sender, EventArgs e)
            {
            }
            private void PopupContainerPersonelSirket_BindingContextChanged(object sender, EventArgs e)
            {
                // Acts only once a binding exists, passing the first binding's field to BindData.
                if (bindli || this.DataBindings.Count <= 0)
                    return;
                this.Properties.BindData(this.DataBindings[0].BindingMemberInfo.BindingField, this.DataBindings[0]);
                this.bindli = true;
            }


            public override string EditorTypeName => RepositoryItemPopupContainerPersonelSirket.CustomEditName;
            protected override PopupBaseForm CreatePopupForm()
            {
                // Returns null when there is no PopupControl, as in design mode where Yukle did
                // not run.
                return this.Properties.PopupControl == null ? (PopupBaseForm)null : (PopupBaseForm)new RepositoryItemPopupContainerPersonelSirket.PopupContainerPersonelSirketPopupForm(this);
            }
        }

        public class PopupContainerPersonelSirketViewInfo : PopupContainerEditViewInfo
        {
            public PopupContainerPersonelSirketViewInfo(RepositoryItem item)
              : base(item)
            {

            }
        }

        /// <summary>
        /// Registered painter; adds nothing to ButtonEditPainter.
        /// </summary>
        public class PopupContainerPersonelSirketPainter : ButtonEditPainter
        {
            public PopupContainerPersonelSirketPainter()
            {
            }
        }

        /// <summary>
        /// Built by CreatePopupForm to show the PopupControl under its owner editor.
        /// </summary>
        public class PopupContainerPersonelSirketPopupForm : PopupContainerForm
        {
            public PopupContainerPersonelSirketPopupForm(RepositoryItemPopupContainerPersonelSirket.PopupContainerPersonelSirket ownerEdit) :
              base((PopupContainerEdit)ownerEdit)
            {

            }
        }
    }
}
