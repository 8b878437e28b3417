/*
 * Supplies two independent event handlers for a tree-list lookup editor. One rewrites the shown
 * text of the selected value as a path of ancestor names. The other stops root-level or null nodes
 * from taking focus.
 */
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;

namespace Velrevex.Crm
{
    public class GeciciEvent
    {
        public void NodeDisplay(object sender, CustomDisplayTextEventArgs e)
        {
            // This stays empty when the edit value matches no node, so the editor then shows blank
            // text.
            string deger = "";
            DevExpress.XtraEditors.TreeListLookUpEdit duzenleme =
                (DevExpress.XtraEditors.TreeListLookUpEdit)sender;
            object valueEditValue = duzenleme.EditValue;
            if (duzenleme.Properties.TreeList.FindNodeByKeyID(valueEditValue) != null)
            {
                TreeListNode tln = duzenleme.Properties.TreeList.FindNodeByKeyID(valueEditValue);
                // A level-0 node has no parent, so it shows only its own text.
                if (tln.ParentNode == null)
                {
                    deger = e.DisplayText;
                }
                else if (tln.ParentNode.ParentNode != null)
                {
                    // At most two ancestors are shown. A node with grandparent A, parent B and own
                    // text C reads "A -> B -> C", and deeper nodes still show only their two
                    // nearest ancestors.
                    deger = tln.ParentNode.ParentNode.GetValue("Adi")?.ToString() + " -> " + tln.ParentNode.GetValue("Adi")?.ToString() + " -> " + e.DisplayText;
                }
                else
                {
                    deger = tln.ParentNode.GetValue("Adi")?.ToString() + " -> " + e.DisplayText;
                }
            }
            e.DisplayText = deger;
        }

        public void NodeControl(object sender, BeforeFocusNodeEventArgs e)
        {
            if (e.Node != null)
            {
                e.CanFocus = e.Node.Level != 0;
            }
            else
            {
                e.CanFocus = false;
            }
        }
    }
}
