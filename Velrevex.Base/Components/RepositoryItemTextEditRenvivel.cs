/*
 * Registers a text editor type with the editor registry under a fixed name, pairing its edit class
 * with this repository item and the stock text view info and painter.
 */
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using System.Drawing;

namespace Velrevex.Base.Components
{
    [UserRepositoryItem("RegisterTextEditRenvivel")]
    public class RepositoryItemTextEditRenvivel : RepositoryItemTextEdit
    {
        public const string CustomEditName = "TextEditRenvivel";

        static RepositoryItemTextEditRenvivel()
        {
            RegisterTextEditRenvivel();
        }

        public override string EditorTypeName => CustomEditName;

        public static void RegisterTextEditRenvivel()
        {
            Image img = null;
            // EditorTypeName returns this same constant, which is how an edit and its repository
            // item find this registration.
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo(CustomEditName, typeof(TextEditRenvivel),
                typeof(RepositoryItemTextEditRenvivel), typeof(TextEditViewInfo), new TextEditPainter(), true, img));
        }
    }
}
