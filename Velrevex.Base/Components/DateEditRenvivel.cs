/*
 * A DevExpress date editor and its repository item, both tied to the editor registry under the
 * name in CustomEditName, which both EditorTypeName overrides return. Each instance gets a
 * ControlService built around itself, and its background turns pale yellow on Enter and white on
 * Leave.
 */
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using Velrevex.DesktopUtil;
using Velrevex.Interface;

namespace Velrevex.Base.Components
{
    /// <summary>
    /// Date editor of the definition forms: reports its bound field to the form (ControlService)
    /// and turns pale yellow while focused.
    /// </summary>
    [ToolboxItem(true)]
    public class DateEditRenvivel : DateEdit, IRenvivelControl
    {
        static DateEditRenvivel()
        {
            RepositoryItemDateEditRenvivel.RegisterDateEditRenvivel();
        }

        /// <summary>
        /// Hidden keeps the designer from writing the service into form code, because the
        /// constructor creates it for every instance.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IControlService ControlSer { get; set; }

        public DateEditRenvivel() : base()
        {
            ControlSer = new ControlService(this);
            Enter += (s, e) => BackColor = Color.FromArgb(255, 255, 192);
            // This sets plain white, not the color from before focus, so a BackColor set elsewhere
            // is lost after the first focus.
            Leave += (s, e) => BackColor = Color.White;
        }

        /// <summary>
        /// The as cast gives null when the base repository item is of another type.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemDateEditRenvivel Properties => base.Properties as RepositoryItemDateEditRenvivel;

        public override string EditorTypeName => RepositoryItemDateEditRenvivel.CustomEditName;
    }

    [UserRepositoryItem("RegisterDateEditRenvivel")]
    public class RepositoryItemDateEditRenvivel : RepositoryItemDateEdit
    {
        public const string CustomEditName = "DateEditRenvivel";

        static RepositoryItemDateEditRenvivel()
        {
            RegisterDateEditRenvivel();
        }

        public override string EditorTypeName => CustomEditName;

        public static void RegisterDateEditRenvivel()
        {
            // The name given here must equal what EditorTypeName returns, or lookups by editor
            // name fail.
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo(CustomEditName, typeof(DateEditRenvivel),
                typeof(RepositoryItemDateEditRenvivel), typeof(DateEditViewInfo), new DateEditPainter(), true, null));
        }
    }
}
