/*
 * Holds the settings for the TimeSpanEditRenvivel editor. It registers that editor with this
 * settings type, its view info and its painter under one name in the default editor registry. The
 * static constructor here and the one in TimeSpanEditRenvivel both call the registration, so
 * whichever type is used first adds the entry.
 */
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using System.Drawing;

namespace Velrevex.Base.Components.UserContol

{
    [UserRepositoryItem("RegisterTimeSpanEditRenvivel")]
    public class RepositoryItemTimeSpanEditRenvivel : RepositoryItemTimeSpanEdit
    {
        static RepositoryItemTimeSpanEditRenvivel()
        {
            RegisterTimeSpanEditRenvivel();
        }
        /// <summary>
        /// This name must match EditorTypeName here and in TimeSpanEditRenvivel, or the registry
        /// cannot pair them.
        /// </summary>
        public const string CustomEditName = "TimeSpanEditRenvivel";
        public RepositoryItemTimeSpanEditRenvivel() : base()
        {
        }

        public override string EditorTypeName => CustomEditName;

        public static void RegisterTimeSpanEditRenvivel()
        {
            Image img = null;
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo(CustomEditName, typeof(TimeSpanEditRenvivel), typeof(RepositoryItemTimeSpanEditRenvivel),
                typeof(TimeSpanEditRenvivelViewInfo), new TimeSpanEditRenvivelPainter(), true, img));
        }

        public override void Assign(RepositoryItem item)
        {
            // Putting base.Assign between BeginUpdate and EndUpdate, with EndUpdate in finally,
            // keeps the update calls balanced if copying throws or the method returns early.
            BeginUpdate();
            try
            {
                base.Assign(item);
                RepositoryItemTimeSpanEditRenvivel source = item as RepositoryItemTimeSpanEditRenvivel;
                if (source == null) return;
            }
            finally
            {
                EndUpdate();
            }
        }
    }
}
