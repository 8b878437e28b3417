/*
 * Registers a DevExpress time editor under the name "TimeEditRenvivel" and pairs its repository
 * item, view info, painter and touch-style popup form. Both static constructors call the
 * registration, so it happens when either type is first used. The editor and its item report the
 * same type name, which the registry uses to match them.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Registrator;
using DevExpress.Utils.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Design;
using System.ComponentModel;
using DevExpress.XtraEditors.Popup;
using DevExpress.Utils.Drawing.Helpers;
using DevExpress.XtraEditors.Mask;

namespace Velrevex.Base.Components
{
    [DevExpress.XtraEditors.Registrator.UserRepositoryItem("RegisterTimeEditRenvivel")]
    public class RepositoryItemTimeEditRenvivel : RepositoryItemTimeEdit
    {
        public const string CustomEditName = "TimeEditRenvivel";

        static RepositoryItemTimeEditRenvivel()
        {
            RegisterTimeEditRenvivel();
        }

        public RepositoryItemTimeEditRenvivel() { }

        public override string EditorTypeName { get { return CustomEditName; } }

        public static void RegisterTimeEditRenvivel()
        {
            System.Drawing.Image img = null;
            // Links the editor name to the editor, repository item, view info and painter types.
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo(CustomEditName, typeof(TimeEditRenvivel),
                typeof(RepositoryItemTimeEditRenvivel), typeof(TimeEditRenvivelViewInfo),
                new TimeEditRenvivelPainter(), true, img));
        }
        /// <summary>
        /// Copies the base settings between BeginUpdate and EndUpdate so listeners see a single
        /// change. This class has no fields of its own to copy.
        /// </summary>
        public override void Assign(RepositoryItem item)
        {
            BeginUpdate();
            try
            {
                base.Assign(item);
                RepositoryItemTimeEditRenvivel source = item as RepositoryItemTimeEditRenvivel;
                if (source == null) return;
            }
            finally { EndUpdate(); }
        }
    }

    [System.ComponentModel.ToolboxItem(true)]
    public class TimeEditRenvivel : TimeEdit
    {
        static TimeEditRenvivel()
        {
            RepositoryItemTimeEditRenvivel.RegisterTimeEditRenvivel();
        }
        public TimeEditRenvivel()
        {
            var s = Text;
            // Pressing Enter moves focus to the next control.
            this.EnterMoveNextControl = true;
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemTimeEditRenvivel Properties { get { return base.Properties as RepositoryItemTimeEditRenvivel; } }

        public override string EditorTypeName { get { return RepositoryItemTimeEditRenvivel.CustomEditName; } }
        /// <summary>
        /// Replaces the standard dropdown with the touch popup form.
        /// </summary>
        protected override PopupBaseForm CreatePopupForm()
        {
            return new TimeEditRenvivelPopupForm(this);
        }
    }

    public class TimeEditRenvivelViewInfo : TimeEditViewInfo
    {
        public TimeEditRenvivelViewInfo(RepositoryItem item) : base(item) { }
    }

    public class TimeEditRenvivelPainter : ButtonEditPainter
    {
        public TimeEditRenvivelPainter() : base() { }
    }

    public class TimeEditRenvivelPopupForm : TouchPopupTimeEditForm
    {
        public TimeEditRenvivelPopupForm(TimeEditRenvivel ownerEdit) : base(ownerEdit) { }
    }
}
