/*
 * A text edit that registers its repository item type on first use, wraps itself in a
 * ControlService, and shows a pale yellow background while it has focus.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraEditors;
using Velrevex.DesktopUtil;
using Velrevex.Interface;

namespace Velrevex.Base.Components
{
    /// <summary>
    /// Text editor of the definition forms: reports its bound field to the form (ControlService)
    /// and turns pale yellow while focused.
    /// </summary>
    [ToolboxItem(true)]
    public class TextEditRenvivel : TextEdit, IRenvivelControl
    {
        static TextEditRenvivel()
        {
            RepositoryItemTextEditRenvivel.RegisterTextEditRenvivel();
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IControlService ControlSer { get; set; }

        public TextEditRenvivel() : base()
        {
            ControlSer = new ControlService(this);
            Enter += (s, e) => BackColor = Color.FromArgb(255, 255, 192);
            // Leave always sets white, not the color held before focus, so any other background
            // set earlier is replaced after the first focus.
            Leave += (s, e) => BackColor = Color.White;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemTextEditRenvivel Properties => base.Properties as RepositoryItemTextEditRenvivel;

        public override string EditorTypeName => RepositoryItemTextEditRenvivel.CustomEditName;
    }
}
