/*
 * Text editor that implements IRenvivelControl and, at run time only, attaches a ControlService
 * built around itself. Its typed Properties and its EditorTypeName tie it to
 * RepositoryItemTextRenvivel through the editor registry.
 */
using Velrevex.DesktopUtil;
using Velrevex.Interface;
using DevExpress.Accessibility;
using DevExpress.XtraEditors;
using System.ComponentModel;

namespace Velrevex.Base.Components.UserContol
{
    [ToolboxItem(true)]
    public class TextRenvivel:TextEdit,IRenvivelControl
    {
        private IControlService _controlSer;
        /// <summary>
        /// Hidden from designer serialization, so the service is not written into form code and is
        /// created by the constructor instead.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IControlService ControlSer
        {
            get { return _controlSer; }
            set
            {
                _controlSer = value;
            }
        }

        static TextRenvivel()
        {
            RepositoryItemTextRenvivel.RegisterTextRenvivel();
        }
        public TextRenvivel() : base()
        {
            // In design mode no service is created and ControlSer stays null.
            if (!IsDesignMode)
            {
                ControlSer = new ControlService(this);
            }
        }

        /// <summary>
        /// Returns null if the base settings object is not a RepositoryItemTextRenvivel.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemTextRenvivel Properties => base.Properties as RepositoryItemTextRenvivel;

        /// <summary>
        /// Must equal RepositoryItemTextRenvivel.CustomEditName.
        /// </summary>
        public override string EditorTypeName => "TextRenvivel";

    }
}
