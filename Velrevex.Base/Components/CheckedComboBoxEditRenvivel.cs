/*
 * Adds a checked combo that carries a ControlService and turns its checked items into a
 * comma-separated filter string, with Hepsi standing for no selection. SeciliListeManuel pairs the
 * items with a caller's id list by position. SeciliListeEnum converts each checked value to its
 * enum number. The view info and painter classes add nothing to their DevExpress bases.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using Velrevex.DesktopUtil;
using Velrevex.Interface;

namespace Velrevex.Base.Components
{
    [ToolboxItem(true)]
    public class CheckedComboBoxEditRenvivel : CheckedComboBoxEdit, IRenvivelControl
    {
        static CheckedComboBoxEditRenvivel()
        {
            RepositoryItemCheckedComboBoxEditRenvivel.RegisterCheckedComboBoxEditRenvivel();
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IControlService ControlSer { get; set; }

        public CheckedComboBoxEditRenvivel()
        {
            ControlSer = new ControlService(this);
        }

        /// <summary>The ids (given in item order) of the checked items, comma-separated; "Hepsi" when none is checked.</summary>
        public object SeciliListeManuel(List<object> idler)
        {
            // Items and ids are matched by index, and the loop stops at the shorter list. With
            // three items and two ids, a checked third item is ignored. Checking items 0 and 2
            // with ids {7, 9, 11} gives "7,11".
            var secili = new List<string>();
            for (int i = 0; i < Properties.Items.Count && i < idler.Count; i++)
                if (Properties.Items[i].CheckState == CheckState.Checked) secili.Add(Convert.ToString(idler[i]));
            // Hepsi is returned both when nothing is checked and when no checked item falls within
            // the id list.
            return secili.Count > 0 ? string.Join(",", secili) : "Hepsi";
        }

        /// <summary>The numbers of the checked enum names, comma-separated; "Hepsi" when none is checked.</summary>
        public object SeciliListeEnum(Type tip)
        {
            // For an enum type, each value's text is parsed and written as its number, so checked
            // names A and C numbered 1 and 3 give "1,3". Without an enum type, the value's own
            // text is used. Enum.Parse throws when a value's text is neither a name nor a number
            // of the enum.
            var secili = Properties.Items.Cast<CheckedListBoxItem>().Where(s => s.CheckState == CheckState.Checked)
                .Select(s => tip != null && tip.IsEnum ? Convert.ToInt32(Enum.Parse(tip, s.Value.ToString())).ToString() : Convert.ToString(s.Value)).ToList();
            return secili.Count > 0 ? string.Join(",", secili) : "Hepsi";
        }

        /// <summary>
        /// Both methods above read Items through this cast property.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemCheckedComboBoxEditRenvivel Properties => base.Properties as RepositoryItemCheckedComboBoxEditRenvivel;

        public override string EditorTypeName => RepositoryItemCheckedComboBoxEditRenvivel.CustomEditName;
    }

    public class CheckedComboBoxEditRenvivelViewInfo : CheckedComboBoxEditViewInfo
    {
        /// <summary>
        /// Passes the item straight to the base and changes nothing about drawing.
        /// </summary>
        public CheckedComboBoxEditRenvivelViewInfo(RepositoryItem item) : base(item) { }
    }

    public class CheckedComboBoxEditRenvivelPainter : ButtonEditPainter
    {
    }
}
