/*
 * Registers a custom checked combo-box editor with the DevExpress editor registry and ties
 * together its settings class, editor control, view info, painter and popup form. The static
 * constructors of both the settings class and the editor call the registration method, so
 * whichever type is touched first registers it. Outside the designer, the settings class makes
 * edit values a list of checked items and records when the popup closes with OK, while the editor
 * lets Enter move focus onward. The editor's Properties re-exposes the base settings as the custom
 * settings type.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Popup;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Diagnostics;
using System.Drawing;

namespace Velrevex.Base.Components
{
    /// <summary>
    /// The attribute names the static method that registers this editor, so the designer can call
    /// it to make the editor known.
    /// </summary>
    [UserRepositoryItem("RegisterCheckedComboBoxEditFiyatKonum")]
    public class RepositoryItemCheckedComboBoxEditFiyatKonum:RepositoryItemCheckedComboBoxEdit
    {


        /// <summary>
        /// This is the key the editor is registered under and what EditorTypeName returns; the
        /// editor class returns the same literal from its own EditorTypeName, so the two strings
        /// have to stay identical.
        /// </summary>
        public const string CustomEditName = "CheckedComboBoxEditFiyatKonum";
        

        static RepositoryItemCheckedComboBoxEditFiyatKonum()
        {
            RegisterCheckedComboBoxEditFiyatKonum();
        }
        /// <summary>
        /// This flag is set to true in the CloseUp handler when the popup is closed with the OK
        /// button.
        /// </summary>
        bool okkapandi = false;
        public RepositoryItemCheckedComboBoxEditFiyatKonum()
        {
            // Setup is skipped at design time, so in the designer the list value type and both
            // event handlers are left out.
            if (!IsInDesignMode)
            {
                // With the List type, EditValue holds the checked values as a list instead of one
                // delimited string.
                EditValueType = DevExpress.XtraEditors.Repository.EditValueTypeCollection.List;
                this.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(RepositoryItemCheckedComboBoxEditFiyatKonum_CloseUp);
                this.ParseEditValue += RepositoryItemCheckedComboBoxEditFiyatKonum_ParseEditValue;
            }
           
        }

        private bool IsInDesignMode
        {
            get
            {
                // DesignMode is only true once the component is sited, so the license manager
                // check and the "devenv" process-name check also cover calls made from the
                // constructor; any one of the three being true counts as design mode.
                return this.DesignMode || LicenseManager.UsageMode == LicenseUsageMode.Designtime || System.Diagnostics.Process.GetCurrentProcess().ProcessName == "devenv";
            }
        }
        private void RepositoryItemCheckedComboBoxEditFiyatKonum_ParseEditValue(object sender, DevExpress.XtraEditors.Controls.ConvertEditValueEventArgs e)
        {
        }

        /// <summary>
        /// ok ile kapanırsa işaretlenmiş itemlri substring olarak geri döndürüyor
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RepositoryItemCheckedComboBoxEditFiyatKonum_CloseUp(object sender, DevExpress.XtraEditors.Controls.CloseUpEventArgs e)
        {
            // Only the OK button sets the flag; closing by Cancel or by any other means leaves it
            // as it was.
            if (e.PressedButton == BlobSimpleButtonType.Ok)
                okkapandi = true;
        }

        public override string EditorTypeName
        {
            get { return CustomEditName; }
        }
        public static void RegisterCheckedComboBoxEditFiyatKonum()
        {
            Image img = null;
            // Each registration pairs the name with the editor type, the settings type, the view
            // info type and one shared painter instance; img is null, so no image is supplied.
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo(CustomEditName, typeof(CheckedComboBoxEditFiyatKonum), typeof(RepositoryItemCheckedComboBoxEditFiyatKonum),
                typeof(CheckedComboBoxEditFiyatKonumViewInfo), new CheckedComboBoxEditFiyatKonumPainter(), true, img));
        }

        /// <summary>
        /// BeginUpdate and EndUpdate wrap the copy so that change notifications are grouped, and
        /// the finally block still calls EndUpdate if base.Assign throws or the method returns
        /// early.
        /// </summary>
        public override void Assign(RepositoryItem item)
        {
            BeginUpdate();
            try
            {
                base.Assign(item);
                RepositoryItemCheckedComboBoxEditFiyatKonum source = item as RepositoryItemCheckedComboBoxEditFiyatKonum;
                if (source == null) return;
            }
            finally
            {
                EndUpdate();
            }
        }
    }
    [ToolboxItem(true)]public class CheckedComboBoxEditFiyatKonum : CheckedComboBoxEdit
    {
        static CheckedComboBoxEditFiyatKonum()
        {
            RepositoryItemCheckedComboBoxEditFiyatKonum.RegisterCheckedComboBoxEditFiyatKonum();
        }
        public CheckedComboBoxEditFiyatKonum()
        {
            if (!IsInDesignMode)
            {
                CustomDisplayText += CheckedComboBoxEditFiyatKonum_CustomDisplayText;
                // With EnterMoveNextControl set, pressing Enter moves focus to the next control in
                // tab order.
                EnterMoveNextControl = true;
            }
        }
        int sayac = 0;
        private void CheckedComboBoxEditFiyatKonum_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
        }
        private bool IsInDesignMode
        {
            get
            {
                return this.DesignMode || LicenseManager.UsageMode == LicenseUsageMode.Designtime || System.Diagnostics.Process.GetCurrentProcess().ProcessName == "devenv";
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemCheckedComboBoxEditFiyatKonum Properties
        {
            // The as-cast returns null if the underlying settings object is not the custom
            // repository item type.
            get { return base.Properties as RepositoryItemCheckedComboBoxEditFiyatKonum; }
        }

        public override string EditorTypeName
        {
            get { return "CheckedComboBoxEditFiyatKonum"; }
        }

        protected override PopupBaseForm CreatePopupForm()
        {
            // The checked list needs no popup control: the form builds its own list of items.
            return new CheckedComboBoxEditFiyatKonumPopupForm(this);
        }

    }

    /// <summary>
    /// This view info type and the painter below are the ones passed to the registration in
    /// RegisterCheckedComboBoxEditFiyatKonum.
    /// </summary>
    public class CheckedComboBoxEditFiyatKonumViewInfo : PopupContainerEditViewInfo
    {
        public CheckedComboBoxEditFiyatKonumViewInfo(RepositoryItem item) : base(item) { }
    }

    public class CheckedComboBoxEditFiyatKonumPainter : ButtonEditPainter
    {
    }

    public class CheckedComboBoxEditFiyatKonumPopupForm : CheckedPopupContainerForm
    {
        public CheckedComboBoxEditFiyatKonumPopupForm(CheckedComboBoxEditFiyatKonum ownerEdit) : base(ownerEdit) { }
    }
}
