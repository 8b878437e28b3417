/*
 * Time span editor tied to RepositoryItemTimeSpanEditRenvivel through the editor registry, and it
 * opens TimeSpanEditRenvivelPopupForm as its dropdown.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Popup;
using System.ComponentModel;

namespace Velrevex.Base.Components.UserContol
{
    [ToolboxItem(true)]
    public class TimeSpanEditRenvivel : TimeSpanEdit
    {
        static TimeSpanEditRenvivel()
        {
            RepositoryItemTimeSpanEditRenvivel.RegisterTimeSpanEditRenvivel();
        }

        public TimeSpanEditRenvivel() : base()
        {
        }

        /// <summary>
        /// The "as" cast returns null if the base settings object is not a
        /// RepositoryItemTimeSpanEditRenvivel. That holds only while the registered name matches
        /// EditorTypeName.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemTimeSpanEditRenvivel Properties => base.Properties as RepositoryItemTimeSpanEditRenvivel;

        /// <summary>
        /// Must equal RepositoryItemTimeSpanEditRenvivel.CustomEditName.
        /// </summary>
        public override string EditorTypeName => "TimeSpanEditRenvivel";

        protected override PopupBaseForm CreatePopupForm()
        {
            return new TimeSpanEditRenvivelPopupForm(this);
        }
    }
}
