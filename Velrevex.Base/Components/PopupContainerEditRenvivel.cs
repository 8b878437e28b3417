using System;
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Popup;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using Velrevex.DesktopUtil;
using Velrevex.Interface;

namespace Velrevex.Base.Components
{
    /// <summary>
    /// Multi-select popup of the definition forms. The designer binds its DataSource to a list of
    /// link rows (e.g. "OnbGrupAcentalar"); the repository item shows the candidates in a grid with
    /// check boxes and writes the ticked rows back to that list (DataBindle).
    /// </summary>
    [ToolboxItem(true)]
    public class PopupContainerEditRenvivel : PopupContainerEdit, IRenvivelControl
    {
        static PopupContainerEditRenvivel()
        {
            RepositoryItemPopupContainerEditRenvivel.RegisterPopupContainerEditRenvivel();
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IControlService ControlSer { get; set; }

        private bool bindli = false;

        public PopupContainerEditRenvivel() : base()
        {
            ControlSer = new ControlService(this);
            Properties.AnaControl = this;
            // The popup grid is built at once, so the lists can be loaded (dsyukle, Lsyukle)
            // before any binding.
            if (!DesignMode)
                Properties.Yukle();
            BindingContextChanged += PopupContainerEditRenvivel_BindingContextChanged;
        }

        /// <summary>Width of the popup; write-only.</summary>
        public int popWidth
        {
            set { if (Properties.PopupControl != null) Properties.PopupControl.Width = value; }
        }

        /// <summary>Height of the popup; write-only.</summary>
        public int popHeight
        {
            set { if (Properties.PopupControl != null) Properties.PopupControl.Height = value; }
        }

        /// <summary>
        /// The bound list; a null value is ignored so the designer's "DataSource = null" keeps the
        /// list the binding brought.
        /// </summary>
        [Bindable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object DataSource
        {
            get { return Properties.RepDataSource; }
            set
            {
                if (value != null && Properties.RepDataSource != value)
                {
                    Properties.RepDataSource = value;
                    Properties.tikatildi = false;
                }
            }
        }

        private void PopupContainerEditRenvivel_BindingContextChanged(object sender, EventArgs e)
        {
            // BindData hooks the editor to its BaseForm: a user control still being built waits for it.
            if (!bindli && DataBindings.Count > 0 && FindForm() is Velrevex.Base.Forms.BaseForm)
            {
                bindli = true;
                Properties.BindData(DataBindings[0].BindingMemberInfo.BindingField, DataBindings[0]);
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemPopupContainerEditRenvivel Properties => base.Properties as RepositoryItemPopupContainerEditRenvivel;

        public override string EditorTypeName => RepositoryItemPopupContainerEditRenvivel.CustomEditName;

        protected override PopupBaseForm CreatePopupForm()
        {
            if (Properties.PopupControl == null) return null;
            return new PopupContainerEditRenvivelPopupForm(this);
        }
    }

    /// <summary>The popup window of PopupContainerEditRenvivel; its panels find their editor through it.</summary>
    public class PopupContainerEditRenvivelPopupForm : PopupContainerForm
    {
        public PopupContainerEditRenvivelPopupForm(PopupContainerEditRenvivel ownerEdit) : base(ownerEdit) { }
    }

    public class PopupContainerEditRenvivelViewInfo : PopupContainerEditViewInfo
    {
        public PopupContainerEditRenvivelViewInfo(RepositoryItem item) : base(item) { }
    }

    public class PopupContainerEditRenvivelPainter : ButtonEditPainter
    {
        public PopupContainerEditRenvivelPainter() { }
    }
}
