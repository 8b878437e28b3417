/*
 * Adds a combo for enum-bound fields that fills its own item list when it is bound or opened, and
 * turns light yellow while it has focus. The fill reads the type of the first binding's field from
 * the binding manager and unwraps Nullable. It then adds each distinct enum value, and a list that
 * already has items is never refilled. The repository item registers the editor in the DevExpress
 * registry under ComboBoxEditRenvivel.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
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
    /// Combo of the definition forms, bound to enum fields (RenvivelControlsManager picks it for
    /// enums): when the list is empty it is filled with the values of the bound enum.
    /// </summary>
    [ToolboxItem(true)]
    public class ComboBoxEditRenvivel : ComboBoxEdit, IRenvivelControl
    {
        static ComboBoxEditRenvivel()
        {
            RepositoryItemComboBoxEditRenvivel.RegisterComboBoxEditRenvivel();
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IControlService ControlSer { get; set; }

        public ComboBoxEditRenvivel() : base()
        {
            ControlSer = new ControlService(this);
            // The fill runs on a binding context change and again before each drop-down, so a
            // combo whose first attempt found no type fills when it is opened. Once items exist,
            // the Items.Count check makes both calls return at once.
            BindingContextChanged += ComboBoxEditRenvivel_BindingContextChanged;
            Properties.QueryPopUp += (s, e) => ComboBoxEditRenvivel_BindingContextChanged(this, e);
            // Light yellow (255, 255, 192) on focus; on leaving, the color is set to white
            // whatever it was before.
            Enter += (s, e) => BackColor = Color.FromArgb(255, 255, 192);
            Leave += (s, e) => BackColor = Color.White;
        }

        private void ComboBoxEditRenvivel_BindingContextChanged(object sender, EventArgs e)
        {
            // Only the first binding is looked at. A combo that already has items, from the
            // designer or an earlier call, is left as it is.
            if (Properties.Items.Count > 0 || DataBindings.Count == 0) return;
            Binding bind = DataBindings[0];
            // The field's type comes from the binding manager's property descriptors, matched
            // ignoring case. Without a manager or a matching property, tip is null and nothing is
            // added.
            Type tip = bind.BindingManagerBase?.GetItemProperties()
                .Find(bind.BindingMemberInfo.BindingField, true)?.PropertyType;
            if (tip == null) return;
            // An enum? field gives its enum, so nullable enum fields also fill; a non-enum type
            // stops at the next check.
            tip = Nullable.GetUnderlyingType(tip) ?? tip;
            if (!tip.IsEnum) return;
            // BeginUpdate and EndUpdate keep the list from refreshing after each Add. The items
            // added are the boxed enum values themselves, not strings or numbers.
            Properties.Items.BeginUpdate();
            // A value with several names (BorcAlacak.Alacakli, TipRezTipi.RezervasyonRezisi) is listed once.
            foreach (var deger in Enum.GetValues(tip).Cast<object>().Distinct())
                Properties.Items.Add(deger);
            Properties.Items.EndUpdate();
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemComboBoxEditRenvivel Properties => base.Properties as RepositoryItemComboBoxEditRenvivel;

        public override string EditorTypeName => RepositoryItemComboBoxEditRenvivel.CustomEditName;
    }

    [UserRepositoryItem("RegisterComboBoxEditRenvivel")]
    public class RepositoryItemComboBoxEditRenvivel : RepositoryItemComboBox
    {
        public const string CustomEditName = "ComboBoxEditRenvivel";

        static RepositoryItemComboBoxEditRenvivel()
        {
            RegisterComboBoxEditRenvivel();
        }

        public override string EditorTypeName => CustomEditName;

        public static void RegisterComboBoxEditRenvivel()
        {
            // Registered with the standard combo view info and button-edit painter, so it draws
            // like a plain ComboBoxEdit.
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo(CustomEditName, typeof(ComboBoxEditRenvivel),
                typeof(RepositoryItemComboBoxEditRenvivel), typeof(ComboBoxViewInfo), new ButtonEditPainter(), true, null));
        }
    }
}
