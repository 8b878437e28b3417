/*
 * Holds the settings for the TextRenvivel editor. It registers the editor, this settings type, the
 * view info and the painter under one name in the default editor registry, so the editor's
 * Properties are created as this type. The static constructor here and the one in TextRenvivel
 * both call the registration, so the first use of either type adds the entry.
 */
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using System.Drawing;

namespace Velrevex.Base.Components.UserContol

{
    [UserRepositoryItem("RegisterTextRenvivel")]
    public class RepositoryItemTextRenvivel : RepositoryItemTextEdit
    {
        static RepositoryItemTextRenvivel()
        {
            RegisterTextRenvivel();
        }
        /// <summary>
        /// This name must match EditorTypeName here and in TextRenvivel, or the registry lookup
        /// will not pair the control with this item.
        /// </summary>
        public const string CustomEditName = "TextRenvivel";
        public RepositoryItemTextRenvivel() : base()
        {
        }

        public override string EditorTypeName => CustomEditName;

        public static void RegisterTextRenvivel()
        {
            Image img = null;
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo(CustomEditName, typeof(TextRenvivel), typeof(RepositoryItemTextRenvivel),
                typeof(TextRenvivelViewInfo), new TextRenvivelPainter(), true, img));
        }

        public override void Assign(RepositoryItem item)
        {
            // EndUpdate sits in finally, so it runs even when base.Assign throws or the early
            // return is taken, and each BeginUpdate stays paired with an EndUpdate.
            BeginUpdate();
            try
            {
                base.Assign(item);
                RepositoryItemTextRenvivel source = item as RepositoryItemTextRenvivel;
                if (source == null) return;
            }
            finally
            {
                EndUpdate();
            }
        }
    }
}
