/*
 * These are the settings of the custom memo editor, and the class registers the editor, its view
 * info and its painter under one name in the DevExpress editor registry. Registration runs from
 * this class's static constructor and from the editor's.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Controls;

namespace Velrevex.Base.Components
{
    using System.Drawing;
    using System.Runtime.Remoting.Contexts;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Registrator;
    using DevExpress.XtraEditors.Repository;

    [UserRepositoryItem("RegisterMemoEditRenvivel")]
    public class RepositoryItemMemoEditRenvivel : RepositoryItemMemoEdit
    {
        /// <summary>
        /// This registry key is shared with EditorTypeName here and in the editor.
        /// </summary>
        public const string CustomEditName = "MemoEditRenvivel";

        static RepositoryItemMemoEditRenvivel()
        {
            RegisterMemoEditRenvivel();
        }

        public RepositoryItemMemoEditRenvivel()
        {
        }

        public override string EditorTypeName => CustomEditName;

        public static void RegisterMemoEditRenvivel()
        {
            Image img = null;
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo(CustomEditName, typeof(MemoEditRenvivel), typeof(RepositoryItemMemoEditRenvivel), typeof(MemoEditRenvivelViewInfo), new MemoEditRenvivelPainter(), true, img));
        }

        public override void Assign(RepositoryItem item)
        {
            // BeginUpdate is paired with EndUpdate in finally, so updates resume even if
            // base.Assign throws.
            BeginUpdate();
            try
            {
                base.Assign(item);
                RepositoryItemMemoEditRenvivel source = item as RepositoryItemMemoEditRenvivel;
                // Other item types get only the base settings copied, since this class has no
                // fields of its own to copy.
                if (source == null)
                    return;
            }
            finally
            {
                EndUpdate();
            }
        }
    }
}
