/*
 * Defines a tree-list lookup editor that plugs its own repository item and popup form into the
 * DevExpress editor framework. The static constructor registers the editor before any instance
 * exists. The view info, painter and popup form classes add nothing and pass their arguments
 * straight to their DevExpress base classes.
 */
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Popup;
using DevExpress.XtraEditors.ViewInfo;

namespace Velrevex.Base.Components.UserContol
{
        [ToolboxItem(true)]
        public class IsTipiLookup : TreeListLookUpEdit
        {
            /// <summary>
            /// Runs once before the first instance is created, so the registration is in place when
            /// the editor is first used.
            /// </summary>
            static IsTipiLookup()
            {
                RepositoryItemIsTipiLookup.RegisterIsTipiLookup();
            }
            public IsTipiLookup()
            {
            this.EditValueChanged += IsTipiLookup_EditValueChanged;
            }

            private void IsTipiLookup_EditValueChanged(object sender, EventArgs e)
            { 
               
            }

            [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
            public new RepositoryItemIsTipiLookup Properties
            {
                get { return base.Properties as RepositoryItemIsTipiLookup; }
            }
            /// <summary>
            /// Must equal RepositoryItemIsTipiLookup.CustomEditName so that this editor matches its
            /// registered entry.
            /// </summary>
            public override string EditorTypeName
            {
                get{ return "IsTipiLookup"; }
            }
            protected override DevExpress.XtraEditors.Popup.PopupBaseForm CreatePopupForm() {
                return new IsTipiLookupPopupForm(this);
            }          
        }
        public class IsTipiLookupViewInfo : TreeListLookUpEditBaseViewInfo
        {
            public IsTipiLookupViewInfo(DevExpress.XtraEditors.Repository.RepositoryItem item) : base(item) { }
            
        }            
        public class IsTipiLookupPainter : DevExpress.XtraEditors.Drawing.ButtonEditPainter
        {
            public IsTipiLookupPainter() : base() { }          
        }      
        public class IsTipiLookupPopupForm : TreeListLookUpEditPopupForm
        {
            public IsTipiLookupPopupForm(IsTipiLookup ownerEdit) : base(ownerEdit) { }      
        }
   
}
