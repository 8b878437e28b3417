/*
 * Builds a custom DevExpress search lookup editor out of a SearchLookUpEdit subclass and its own
 * view info, painter and popup form classes. The editor keeps no state of its own: its Properties
 * are a RepositoryItemBlokajSearchLookupEdit, and that item holds the data and behaviour.
 * EditorTypeName returns the same CustomEditName that the repository item registers, so the
 * editor, item, view info and painter are tied to one registered name.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Popup;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Drawing;

namespace Velrevex.Onburo {
  [ToolboxItem(true)]
  public class BlokajSearchLookupEdit : DevExpress.XtraEditors.SearchLookUpEdit {
    /// <summary>
    /// Registers the editor before the first instance is built, so that CustomEditName can be
    /// resolved when Properties are created.
    /// </summary>
    static BlokajSearchLookupEdit() {
      RepositoryItemBlokajSearchLookupEdit.RegisterBlokajSearchLookupEdit();
    }

    public BlokajSearchLookupEdit() {
    }

    private void BlokajSearchLookupEdit_EditValueChanged(object sender, EventArgs e) {
    }

    private void BlokajSearchLookupEdit_EditValueChanging(object sender, ChangingEventArgs e) {
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
    public new RepositoryItemBlokajSearchLookupEdit Properties
    {
      // Returns null if the base item is of some other RepositoryItem type, because of the `as`
      // cast.
      get { return base.Properties as RepositoryItemBlokajSearchLookupEdit; }
    }

    public override string EditorTypeName
    {
      get { return RepositoryItemBlokajSearchLookupEdit.CustomEditName; }
    }

    /// <summary>
    /// Makes the dropdown use the custom popup form, which is built for this owner editor.
    /// </summary>
    protected override PopupBaseForm CreatePopupForm() {
      return new BlokajSearchLookupEditPopupForm(this);
    }

  }


  public class BlokajSearchLookupEditViewInfo : DevExpress.XtraEditors.ViewInfo.SearchLookUpEditBaseViewInfo {
    public BlokajSearchLookupEditViewInfo(RepositoryItem item)
        : base(item) {
    }
  }

  public class BlokajSearchLookupEditPainter : ButtonEditPainter {

    public BlokajSearchLookupEditPainter() {
    }
  }

  public class BlokajSearchLookupEditPopupForm : DevExpress.XtraEditors.Popup.PopupSearchLookUpEditForm {
    public BlokajSearchLookupEditPopupForm(BlokajSearchLookupEdit ownerEdit)
        : base(ownerEdit) {
    }
  }
}
