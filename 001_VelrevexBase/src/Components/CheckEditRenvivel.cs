using System.ComponentModel;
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
    /// Check box of the definition forms: reports its bound field to the form (ControlService).
    /// </summary>
    [ToolboxItem(true)]
    public class CheckEditRenvivel : CheckEdit, IRenvivelControl
    {
        static CheckEditRenvivel()
        {
            RepositoryItemCheckEditRenvivel.RegisterCheckEditRenvivel();
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IControlService ControlSer { get; set; }

        public CheckEditRenvivel() : base()
        {
            ControlSer = new ControlService(this);
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemCheckEditRenvivel Properties => base.Properties as RepositoryItemCheckEditRenvivel;

        public override string EditorTypeName => RepositoryItemCheckEditRenvivel.CustomEditName;
    }

    [UserRepositoryItem("RegisterCheckEditRenvivel")]
    public class RepositoryItemCheckEditRenvivel : RepositoryItemCheckEdit
    {
        public const string CustomEditName = "CheckEditRenvivel";

        static RepositoryItemCheckEditRenvivel()
        {
            RegisterCheckEditRenvivel();
        }

        public override string EditorTypeName => CustomEditName;

        public static void RegisterCheckEditRenvivel()
        {
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo(CustomEditName, typeof(CheckEditRenvivel),
                typeof(RepositoryItemCheckEditRenvivel), typeof(BaseEditViewInfo), new BaseEditPainter(), true, null));
        }
    }
}
