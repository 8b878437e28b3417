/*
 * Declares the settings class for a checked combo-box editor registered as
 * "CheckedComboBoxEditRenvivel". Its static constructor registers that name with the DevExpress
 * editor registry, together with the editor, view info and painter types, and Assign copies
 * settings from another repository item inside an update bracket.
 */
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using System.ComponentModel.Design;
using System.Drawing;

namespace Velrevex.Base.Components
{
    /// <summary>
    /// The designer calls the named static method to register the editor.
    /// </summary>
    [UserRepositoryItem("RegisterCheckedComboBoxEditRenvivel")]
    public class RepositoryItemCheckedComboBoxEditRenvivel : RepositoryItemCheckedComboBoxEdit
    {
        /// <summary>
        /// The registration refers to CheckedComboBoxEditRenvivel and its view info and painter types
        /// by name, so these must exist under those names.
        /// </summary>
        public const string CustomEditName = "CheckedComboBoxEditRenvivel";


        /// <summary>
        /// Because the static constructor registers the editor, the first use of this class makes
        /// the name available before any instance is created.
        /// </summary>
        static RepositoryItemCheckedComboBoxEditRenvivel()
        {
            RegisterCheckedComboBoxEditRenvivel();
        }


        public RepositoryItemCheckedComboBoxEditRenvivel()
        {
        }

        public override string EditorTypeName
        {
            get { return CustomEditName; }
        }
        public static void RegisterCheckedComboBoxEditRenvivel()
        {
            Image img = null;
            // Registration creates one painter instance, passes no image, and refers to the editor
            // and view info types by type.
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo(CustomEditName, typeof(CheckedComboBoxEditRenvivel), typeof(RepositoryItemCheckedComboBoxEditRenvivel),
                typeof(CheckedComboBoxEditRenvivelViewInfo), new CheckedComboBoxEditRenvivelPainter(), true, img));
        }

        /// <summary>
        /// Begin and end update keep copying from another item as a single change, and the finally
        /// block runs EndUpdate even on an early return.
        /// </summary>
        public override void Assign(RepositoryItem item)
        {
            BeginUpdate();
            try
            {
                base.Assign(item);
                RepositoryItemCheckedComboBoxEditRenvivel source = item as RepositoryItemCheckedComboBoxEditRenvivel;
                if (source == null) return;
            }
            finally
            {
                EndUpdate();
            }
        }
    }
}
