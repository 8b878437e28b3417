/*
 * Defines a DevExpress popup-container editor and its repository item that show a GridCokluGir
 * control in a popup and use the first non-deleted entry of a bound MusteriAdres, MusteriTel,
 * MusteriEmail or MusteriPlaka collection as the editor's text. The outer repository item
 * registers the editor under CustomEditName, builds the popup grid, and passes the editor's
 * collection to the grid when the popup opens. The nested editor keeps that collection in
 * EditValueTekSecim and rebuilds its text when the value is set and when the popup closes. The
 * model type in tip comes from either the DataSource setter or BindData, and UpdateBagla and
 * UpdateCikar depend on it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Drawing.Design;
using System.Reflection;
using Velrevex.Data.Model.Ortak;
using Velrevex.Data.Model;
using Velrevex.Data.Context;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.Skins;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Drawing.Helpers;

namespace Velrevex.Base.Components
{
    [UserRepositoryItem("RegisterPopupContainerEditRenvivelCokluGiris")]
    public class RepositoryItemPopupContainerEditRenvivelCokluGiris : DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit
    {
        /// <summary>
        /// The key used both at registration and by both EditorTypeName overrides, so the editor
        /// and this repository item resolve to each other.
        /// </summary>
        public const string CustomEditName = "PopupContainerEditRenvivelCokluGiris";
        /// <summary>
        /// Back reference to the owning editor, set by the editor's Yukle. The QueryPopUp handler
        /// does nothing while this is null.
        /// </summary>
        public PopupContainerEditRenvivelCokluGiris AnaControl;
        public Type tip;
        public Binding Bind;
     
        public string BindField;
        public object RepDataSource;
        public UserContol.GridCokluGir GridCokluGir;
        
     
        /// <summary>
        /// Runs registration the first time this type is touched, before any item is used.
        /// </summary>
        static RepositoryItemPopupContainerEditRenvivelCokluGiris()
        {
            RegisterPopupContainerEditRenvivelCokluGiris();
        }

    
        public RepositoryItemPopupContainerEditRenvivelCokluGiris() { }

        /// <summary>
        /// Must return the same name that was registered, or DevExpress cannot match this item to
        /// its editor, view info and painter.
        /// </summary>
        public override string EditorTypeName { get { return CustomEditName; } }
        
        public static void RegisterPopupContainerEditRenvivelCokluGiris()
        {

            Image img = null;
           

            // Ties the name to the editor, repository item, view info and painter types; img is
            // null, so no toolbox image is supplied.
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo(
                 CustomEditName,
                 typeof(PopupContainerEditRenvivelCokluGiris),
                 typeof(RepositoryItemPopupContainerEditRenvivelCokluGiris),
                 typeof(PopupContainerEditRenvivelCokluGirisViewInfo),
                  new PopupContainerEditRenvivelCokluGirisPainter(),
                 true, img));
            
        }

        
        /// <summary>
        /// Copies only the base settings, inside BeginUpdate/EndUpdate so change notifications are
        /// batched; none of this class's fields are copied from the source.
        /// </summary>
        public override void Assign(DevExpress.XtraEditors.Repository.RepositoryItem item)
        {
            BeginUpdate();
            try
            {
                base.Assign(item);
                var source = item as RepositoryItemPopupContainerEditRenvivelCokluGiris;
                if (source == null)
                    return;
            }
            finally
            {
                EndUpdate();
            }
       
        }

        /// <summary>
        /// Stores the binding, then derives a model key by stripping a trailing "Id":
        /// "MusteriTelId" gives "MusteriTel". A field without that suffix returns before the
        /// lookup. A field shorter than two characters makes Substring throw.
        /// </summary>
        public void BindData(string BindField, Binding BindingObject)
        {
            Bind = BindingObject;
            this.BindField = BindField;
            string ModelKod = "";
            if (BindField.Substring(BindField.Length - 2) == "Id")
            {
                ModelKod = BindField.Substring(0, BindField.Length - 2);
            }
            else
            {
                return;
            }
        
           // Looks the key up in staticContext.Modeller, writing the result into tip.
           if(staticContext.Modeller.TryGetValue(ModelKod, out tip))
            {
               
            }
        }
        public void BindBagla()
        {
        }
        
        /// <summary>
        /// Calls VelrevexDbManager.SetAction&lt;tip&gt; by reflection, because tip is only known at
        /// run time. tip must be set before this is called.
        /// </summary>
        public void UpdateBagla()
        {
            MethodInfo methodInfo = typeof(VelrevexDbManager).GetMethod("SetAction");
            MethodInfo generic = methodInfo.MakeGenericMethod(tip);
            generic.Invoke(VelrevexDbManager.Instance, new object[] { this });
        }

        /// <summary>
        /// Same reflection path as UpdateBagla, but calls UnSetAction with this item. tip must be
        /// set, because MakeGenericMethod throws on a null type argument.
        /// </summary>
        public void UpdateCikar()
        {
            MethodInfo methodInfo = typeof(VelrevexDbManager).GetMethod("UnSetAction");
            MethodInfo generic = methodInfo.MakeGenericMethod(tip);
            generic.Invoke(VelrevexDbManager.Instance, new object[] { this });
        }
        
        /// <summary>
        /// Builds the popup: the grid sits inside a PopupContainerControl sized to the grid and
        /// becomes PopupControl. The editor's CreatePopupForm returns null until this has run. The
        /// three handlers are attached here, so calling this twice would attach them twice.
        /// </summary>
        public void Yukle()
        {
            GridCokluGir = new UserContol.GridCokluGir();
            DevExpress.XtraEditors.PopupContainerControl popupContainerControl = new DevExpress.XtraEditors.PopupContainerControl();
            popupContainerControl.Controls.Add(GridCokluGir);
            this.PopupControl = popupContainerControl;
            popupContainerControl.Height = this.GridCokluGir.Height;
            popupContainerControl.Width = this.GridCokluGir.Width;
            this.ShowPopupCloseButton = false;
            this.QueryPopUp += RepositoryItemPopupContainerEditRenvivelCokluGiris_QueryPopUp;
            this.QueryResultValue += PopupContainerEditRenvivel_QueryResultValue;
            this.QueryDisplayText += RepositoryItemPopupContainerEditRenvivelCokluGiris_QueryDisplayText;
            

        }

        private void RepositoryItemPopupContainerEditRenvivelCokluGiris_QueryDisplayText(object sender, DevExpress.XtraEditors.Controls.QueryDisplayTextEventArgs e)
        {
            
        }

        /// <summary>
        /// Before the popup shows, gives the grid the editor's current collection and copies the
        /// editor's Tag onto the grid. This only happens when the editor has a data binding. sender
        /// is cast to the nested editor type.
        /// </summary>
        private void RepositoryItemPopupContainerEditRenvivelCokluGiris_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            
            if (AnaControl == null) return;

                     
            if(AnaControl.DataBindings.Count>0)
            {
                GridCokluGir.DataSourceOzel = AnaControl.EditValueTekSecim;
                if (((PopupContainerEditRenvivelCokluGiris)sender).Tag != null)
                {
                    GridCokluGir.Tag = ((PopupContainerEditRenvivelCokluGiris)sender).Tag;
                }
             
            }
     
        }

        private void PopupContainerEditRenvivel_QueryResultValue(object sender, DevExpress.XtraEditors.Controls.QueryResultValueEventArgs e)
        {
   
        }

        /// <summary>
        /// Marks every item in RepDataSource as deleted rather than removing it. Returns early if
        /// there is no data or the popup grid has not been built. RepDataSource must be a
        /// List&lt;T&gt;, or the cast throws.
        /// </summary>
        public void DataBindle<T>() where T : BaseModel, new()
        {
            if (RepDataSource == null || GridCokluGir == null ) return; 
            var data = (List<T>)RepDataSource;
            foreach (var d in data)
            {
                
                d.Silinmis = true;
            }
        
        }



        [System.ComponentModel.ToolboxItem(true)]
        public class PopupContainerEditRenvivelCokluGiris : DevExpress.XtraEditors.PopupContainerEdit
        {
            /// <summary>
            /// Static, so it holds the text from whichever instance last ran editValueGuncelle,
            /// shared across all editors.
            /// </summary>
            public static string ekranValue = "";
            private object _dataSource = null;
            private object _EditValue;
            /// <summary>
            /// Setting null, or the same reference again, is ignored, so the source cannot be
            /// cleared through this setter. A List&lt;MusteriTel&gt; sets tip to MusteriTel. A
            /// non-generic value makes GenericTypeArguments[0] throw.
            /// </summary>
            public object DataSource
            {
                get { return _dataSource; }
                set
                {
                    if (value != null && _dataSource != value)
                    {
                        _dataSource = value;
                        Properties.RepDataSource = _dataSource;
                        Properties.tip = _dataSource.GetType().GenericTypeArguments[0];
                        Properties.BindBagla();

                    }

                }
            }
           

            /// <summary>
            /// Holds the bound collection. Null and same-reference assignments are ignored.
            /// DBNull.Value is stored, but the text is not refreshed for it.
            /// </summary>
            public object EditValueTekSecim
            {
                get
                {
                    return _EditValue;
                }
                set
                {
                    if (value != null && _EditValue != value)
                    {
                        _EditValue = value;
                        if(_EditValue!=DBNull.Value)
                        {
                            editValueGuncelle();
                        }
                        

                    }
                }
            }

            /// <summary>
            /// Clears the text and then picks a branch from the collection's element type name.
            /// Each branch shows one field of the first item whose Silinmis is false. With no such
            /// item, or an unlisted type, the text stays empty.
            /// </summary>
            public void editValueGuncelle()
            {
                EditValue = "";
                switch (modelName(EditValueTekSecim))
                {
                    case "MusteriAdres":
                        // For addresses, an item whose Adres is null also leaves the text empty.
                        if (((ICollection<MusteriAdres>)EditValueTekSecim).Where(s => s.Silinmis == false)?.FirstOrDefault()?.Adres != null) EditValue = ((ICollection<MusteriAdres>)EditValueTekSecim).Where(s => s.Silinmis == false).FirstOrDefault().Adres.AdresText;
                        break;
                    case "MusteriTel":
                        if (((ICollection<MusteriTel>)EditValueTekSecim).Where(s => s.Silinmis == false).FirstOrDefault() != null) EditValue = ((ICollection<MusteriTel>)EditValueTekSecim).Where(s => s.Silinmis == false).FirstOrDefault().Tel.Telno;
                        break;
                    case "MusteriEmail":
                        if (((ICollection<MusteriEmail>)EditValueTekSecim).Where(s => s.Silinmis == false).FirstOrDefault() != null) EditValue = ((ICollection<MusteriEmail>)EditValueTekSecim).Where(s => s.Silinmis == false).FirstOrDefault().Email.EmailText;
                        break;
                    case "MusteriPlaka":
                        if (((ICollection<MusteriPlaka>)EditValueTekSecim).Where(s => s.Silinmis == false).FirstOrDefault() != null) EditValue = ((ICollection<MusteriPlaka>)EditValueTekSecim).Where(s => s.Silinmis == false).FirstOrDefault().Plaka.Plakano;
                        break;


                    default:
                        break;

                }
                ekranValue = EditValue.ToString();
            }
            /// <summary>
            /// Returns the name of the first generic argument, so a List&lt;MusteriTel&gt; gives
            /// "MusteriTel". A null or non-generic value gives an empty name.
            /// </summary>
            public string modelName(object _getObject)
            {
                Type type = _getObject?.GetType();
                if (type == null || type.GenericTypeArguments.Length == 0) return "";
               
                return type.GenericTypeArguments[0].Name;
            }

            /// <summary>
            /// Touching the editor type runs the registration method on the repository item class.
            /// </summary>
            static PopupContainerEditRenvivelCokluGiris()
            {
                RepositoryItemPopupContainerEditRenvivelCokluGiris.RegisterPopupContainerEditRenvivelCokluGiris();
            }

            /// <summary>
            /// Set once BindData has been called, so later BindingContextChanged events do not
            /// rebind.
            /// </summary>
            public bool bindli = false;
            int rowHandle = 0;
         
            public PopupContainerEditRenvivelCokluGiris()
            {
                
                // The designer skips Yukle, so it gets no popup grid and no event handlers.
                if (!IsDesignMode)
                {


                    Yukle();
                }
             
            }

            public void VeriGeldi(int id, string adi)
            {
                // An int is not a generic collection, so the editValueGuncelle call made by this
                // setter finds no model name and leaves the text blank.
                this.EditValueTekSecim = id;
            }

            /// <summary>
            /// AnaControl is set before Properties.Yukle, so the QueryPopUp handler added there can
            /// reach this editor.
            /// </summary>
            void Yukle()
            {
                BindingContextChanged += PopupContainerEditRenvivelCokluGiris_BindingContextChanged;
                this.MouseClick += PopupContainerEditRenvivelCokluGiris_MouseClick;
                this.EditValueChanged += PopupContainerEditRenvivelCokluGiris_EditValueChanged;
                this.QueryResultValue += PopupContainerEditRenvivelCokluGiris_QueryResultValue;
                this.QueryCloseUp += PopupContainerEditRenvivelCokluGiris_QueryCloseUp;
                this.Properties.AnaControl = this;
                this.Properties.Yukle();
            }

            /// <summary>
            /// Rebuilds the text after the popup closes, so edits made in the grid appear in the
            /// editor.
            /// </summary>
            private void PopupContainerEditRenvivelCokluGiris_QueryCloseUp(object sender, System.ComponentModel.CancelEventArgs e)
            {
                editValueGuncelle();
            }

            private void PopupContainerEditRenvivelCokluGiris_QueryResultValue(object sender, DevExpress.XtraEditors.Controls.QueryResultValueEventArgs e)
            {
             
            }

            private void PopupContainerEditRenvivelCokluGiris_MouseClick(object sender, MouseEventArgs e)
            {
              
            }

            private void PopupContainerEditRenvivelCokluGiris_EditValueChanged(object sender, EventArgs e)
            {
              
            }

            /// <summary>
            /// Binds the first data binding only. The binding's member field is passed to BindData,
            /// so a field such as "MusteriTelId" resolves tip.
            /// </summary>
            private void PopupContainerEditRenvivelCokluGiris_BindingContextChanged(object sender, EventArgs e)
            {
                if(!bindli && this.DataBindings.Count>0)
                {
                    Properties.BindData(this.DataBindings[0].BindingMemberInfo.BindingField, this.DataBindings[0]);
                    bindli = true;
                }
             
            }

            /// <summary>
            /// Retypes the base Properties, so callers reach this repository item's fields without
            /// casting.
            /// </summary>
            [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
            public new RepositoryItemPopupContainerEditRenvivelCokluGiris Properties => base.Properties as RepositoryItemPopupContainerEditRenvivelCokluGiris;

            public override string EditorTypeName => RepositoryItemPopupContainerEditRenvivelCokluGiris.CustomEditName;

            /// <summary>
            /// Returns no form until the repository item's Yukle has assigned PopupControl.
            /// </summary>
            protected override DevExpress.XtraEditors.Popup.PopupBaseForm CreatePopupForm()
            {
                if (this.Properties.PopupControl == null) return null;
                return new PopupContainerEditRenvivelCokluGirisPopupForm(this);
            }
        }


        /// <summary>
        /// Thin view-info subclass that exists so it can be named in the registration entry.
        /// </summary>
        public class PopupContainerEditRenvivelCokluGirisViewInfo : DevExpress.XtraEditors.ViewInfo.PopupContainerEditViewInfo
        {
            public PopupContainerEditRenvivelCokluGirisViewInfo(DevExpress.XtraEditors.Repository.RepositoryItem item)
                : base(item)
            {
            }
            
          
        }

    
        /// <summary>
        /// Thin painter subclass; an instance of it is handed to the registration entry.
        /// </summary>
        public class PopupContainerEditRenvivelCokluGirisPainter : DevExpress.XtraEditors.Drawing.ButtonEditPainter
        {
            public PopupContainerEditRenvivelCokluGirisPainter()
                : base()
            {
            }
        
          
        }
        /// <summary>
        /// Popup form created by CreatePopupForm for the nested editor; it adds nothing to the base
        /// container form.
        /// </summary>
        public class PopupContainerEditRenvivelCokluGirisPopupForm : DevExpress.XtraEditors.Popup.PopupContainerForm
        {
            public PopupContainerEditRenvivelCokluGirisPopupForm(PopupContainerEditRenvivelCokluGiris ownerEdit)
                : base(ownerEdit)
            {
              
            }
         

        }

  

    }
}
