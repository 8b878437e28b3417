/*
 * Adds a check box that carries a ControlService, together with a matching repository item. The
 * pair is registered in the DevExpress editor registry under the name CheckEditRenvivel. The
 * registration is started from the static constructor of either class, so the name is known
 * whichever class is used first.
 */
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
            // Each instance gets its own ControlService built over itself. Because ControlSer is
            // hidden from designer serialization, the designer never writes it into form code.
            ControlSer = new ControlService(this);
        }

        /// <summary>
        /// This hides the base Properties with the derived repository type. The as-cast gives null
        /// when the editor's item is of any other type.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemCheckEditRenvivel Properties => base.Properties as RepositoryItemCheckEditRenvivel;

        /// <summary>
        /// This name must equal CustomEditName so that the registry pairs this editor with its
        /// repository item.
        /// </summary>
        public override string EditorTypeName => RepositoryItemCheckEditRenvivel.CustomEditName;
    }

    [UserRepositoryItem("RegisterCheckEditRenvivel")]
    public class RepositoryItemCheckEditRenvivel : RepositoryItemCheckEdit, IRenvivelReprository
    {
        public const string CustomEditName = "CheckEditRenvivel";

        /// <summary>A grid column's check box (VelrevexGridHandler): it has no list of its own to read.</summary>
        public System.Windows.Forms.Control OwnerRenvivel { get; set; }
        public bool bindli { get; set; }
        /// <summary>
        /// BindData has an empty body, so calling it leaves the item unchanged; bindli is only
        /// stored.
        /// </summary>
        public void BindData(string BindField, System.Windows.Forms.Binding BindingObject) { }

        static RepositoryItemCheckEditRenvivel()
        {
            RegisterCheckEditRenvivel();
        }

        public override string EditorTypeName => CustomEditName;

        public static void RegisterCheckEditRenvivel()
        {
            // Registered with the generic BaseEditViewInfo and BaseEditPainter, and marked visible
            // at design time with no toolbox image.
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo(CustomEditName, typeof(CheckEditRenvivel),
                typeof(RepositoryItemCheckEditRenvivel), typeof(BaseEditViewInfo), new BaseEditPainter(), true, null));
        }
    }
}
