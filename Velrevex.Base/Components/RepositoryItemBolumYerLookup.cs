/*
 * Registers a custom tree-list lookup editor named "BolumYerLookup". It follows the same pattern
 * as the other custom editors: a settings class registers the editor, view info and painter with
 * the DevExpress registry from its static constructor, and the editor's static constructor calls
 * the same method. The editor adds a popup form subclass and attaches a CustomDisplayText handler,
 * and its Properties returns the settings as the custom type.
 */
using DevExpress.XtraEditors.Popup;
using DevExpress.XtraEditors.Repository;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.ViewInfo;

namespace Velrevex.Base.Components
{
    /// <summary>
    /// The attribute tells the designer which static method to call to register this editor.
    /// </summary>
    [UserRepositoryItem("RegisterBolumYerLookup")]
    public class RepositoryItemBolumYerLookup:RepositoryItemTreeListLookUpEdit
    {


        /// <summary>
        /// The registration key, and the editor's EditorTypeName, which repeats this literal, must
        /// stay equal.
        /// </summary>
        public const string CustomEditName = "BolumYerLookup";

        static RepositoryItemBolumYerLookup()
        {
            RegisterBolumYerLookup();
        }
        public RepositoryItemBolumYerLookup()
        {
        }





        public override string EditorTypeName
        {
            get { return CustomEditName; }
        }
        public static void RegisterBolumYerLookup()
        {
            Image img = null;
            // This links the name to the editor, settings, view info and painter types; a single
            // painter instance is created for the registration.
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo(CustomEditName, typeof(BolumYerLookup), typeof(RepositoryItemBolumYerLookup),
                typeof(BolumYerLookupViewInfo), new BolumYerLookupPainter(), true, img));
        }

        /// <summary>
        /// The update bracket groups change notifications while base settings are copied, and the
        /// finally block closes it even when there is an early return or an exception.
        /// </summary>
        public override void Assign(RepositoryItem item)
        {
            BeginUpdate();
            try
            {
                base.Assign(item);
                RepositoryItemBolumYerLookup source = item as RepositoryItemBolumYerLookup;
                if (source == null) return;
            }
            finally
            {
                EndUpdate();
            }
        }



    }
    [ToolboxItem(true)]public class BolumYerLookup : TreeListLookUpEdit
    {
        static BolumYerLookup()
        {
            RepositoryItemBolumYerLookup.RegisterBolumYerLookup();
        }
        public BolumYerLookup()
        {
            // Unlike the checked combo editors, this handler is attached even in the designer,
            // because there is no design-mode check.
            this.CustomDisplayText += BolumYerLookup_CustomDisplayText;
        }

        private void BolumYerLookup_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemBolumYerLookup Properties
        {
            // The as-cast yields null when the base settings are of a different repository item
            // type.
            get { return base.Properties as RepositoryItemBolumYerLookup; }
        }

        public override string EditorTypeName
        {
            get { return "BolumYerLookup"; }
        }

        protected override PopupBaseForm CreatePopupForm()
        {
            // Here the default lookup popup form is replaced with the subclass defined below.
            return new BolumYerLookupPopupForm(this);
        }

    }

    /// <summary>
    /// The view info derives from the tree-list lookup base, to match the editor's
    /// TreeListLookUpEdit base class.
    /// </summary>
    public class BolumYerLookupViewInfo : TreeListLookUpEditBaseViewInfo
    {
        public BolumYerLookupViewInfo(RepositoryItem item) : base(item) { }
    }

    public class BolumYerLookupPainter : ButtonEditPainter
    {
    }

    public class BolumYerLookupPopupForm : TreeListLookUpEditPopupForm
    {
        public BolumYerLookupPopupForm(BolumYerLookup ownerEdit) : base(ownerEdit) { }
    }
}
