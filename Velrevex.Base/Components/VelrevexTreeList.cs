/*
 * Tree list that highlights itself while focused: entering sets the background to pale yellow (RGB
 * 255, 255, 192) and leaving resets it to white, the same focus styling as the date editor.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;
using DevExpress.XtraTreeList;

namespace Velrevex.Base.Components
{
    public class VelrevexTreeList : TreeList
	{
		private TreeList treeList1;

		public VelrevexTreeList()
		{
			Enter += OnEnter;
			Leave += OnLeave;
		}

		private void OnLeave(object sender, EventArgs e)
		{
			BackColor = Color.White;
		}

		private void OnEnter(object sender, EventArgs e)
		{
			BackColor = Color.FromArgb(255, 255, 192);
		}

		private void InitializeComponent()
		{
			treeList1 = new TreeList();
			((ISupportInitialize)treeList1).BeginInit();
			((ISupportInitialize)this).BeginInit();
			SuspendLayout();
			// 
			// treeList1
			// 
			treeList1.Location = new Point(0, 0);
			treeList1.Name = "treeList1";
			treeList1.Size = new Size(400, 200);
			treeList1.TabIndex = 0;
			((ISupportInitialize)treeList1).EndInit();
			((ISupportInitialize)this).EndInit();
			ResumeLayout(false);
		}
	}
}
