namespace Velrevex.Onburo
{
    partial class FrmHkMaidTanim
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.maidgrd = new Velrevex.Base.Components.VelrevexGridControl();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.mogrd = new Velrevex.Base.Components.VelrevexGridControl();
            this.dragDropEvents1 = new DevExpress.Utils.DragDrop.DragDropEvents(this.components);
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.mdgrid = new Velrevex.Base.Components.VelrevexGridControl();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.maidgrd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mogrd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mdgrid)).BeginInit();
            this.SuspendLayout();
            // 
            // listBoxControl1
            // 
            this.listBoxControl1.Size = new System.Drawing.Size(30, 24);
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.maidgrd);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupControl2.Location = new System.Drawing.Point(0, 0);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(220, 501);
            this.groupControl2.TabIndex = 3;
            this.groupControl2.Text = "Maid Listesi";
            // 
            // maidgrd
            // 
            this.maidgrd.AnaGridLayoutControl = null;
            this.maidgrd.RenvivelListForm = null;
            this.maidgrd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.maidgrd.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.maidgrd.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.maidgrd.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.maidgrd.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.maidgrd.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.maidgrd.GridTopluData = null;
            this.maidgrd.LinkIGraph = null;
            this.maidgrd.Location = new System.Drawing.Point(2, 20);
            this.maidgrd.Name = "maidgrd";
            this.maidgrd.Ozet = null;
            this.maidgrd.Size = new System.Drawing.Size(216, 479);
            this.maidgrd.splitterItem1 = null;
            this.maidgrd.TabIndex = 1;
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.mogrd);
            this.groupControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupControl3.Location = new System.Drawing.Point(220, 0);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(565, 501);
            this.groupControl3.TabIndex = 4;
            this.groupControl3.Text = "Bağlı Oda Listesi";
            // 
            // mogrd
            // 
            this.mogrd.AnaGridLayoutControl = null;
            this.mogrd.RenvivelListForm = null;
            this.mogrd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mogrd.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.mogrd.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.mogrd.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.mogrd.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.mogrd.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.mogrd.GridTopluData = null;
            this.mogrd.LinkIGraph = null;
            this.mogrd.Location = new System.Drawing.Point(2, 20);
            this.mogrd.Name = "mogrd";
            this.mogrd.Ozet = null;
            this.mogrd.Size = new System.Drawing.Size(561, 479);
            this.mogrd.splitterItem1 = null;
            this.mogrd.TabIndex = 1;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.mdgrid);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(785, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(250, 501);
            this.groupControl1.TabIndex = 5;
            this.groupControl1.Text = "Seçilebilir Uygun Oda Listesi";
            // 
            // mdgrid
            // 
            this.mdgrid.AnaGridLayoutControl = null;
            this.mdgrid.RenvivelListForm = null;
            this.mdgrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mdgrid.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.mdgrid.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.mdgrid.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.mdgrid.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.mdgrid.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.mdgrid.GridTopluData = null;
            this.mdgrid.LinkIGraph = null;
            this.mdgrid.Location = new System.Drawing.Point(2, 20);
            this.mdgrid.Name = "mdgrid";
            this.mdgrid.Ozet = null;
            this.mdgrid.Size = new System.Drawing.Size(246, 479);
            this.mdgrid.splitterItem1 = null;
            this.mdgrid.TabIndex = 3;
            // 
            // FrmHkMaidTanim
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1035, 501);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.groupControl3);
            this.Controls.Add(this.groupControl2);
            this.Name = "FrmHkMaidTanim";
            this.Text = "Maid Tanımlama";
            this.Load += new System.EventHandler(this.FrmHkMaidTanim_Load);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.groupControl2, 0);
            this.Controls.SetChildIndex(this.groupControl3, 0);
            this.Controls.SetChildIndex(this.groupControl1, 0);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.maidgrd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mogrd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mdgrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private Velrevex.Base.Components.VelrevexGridControl maidgrd;
        private DevExpress.Utils.DragDrop.DragDropEvents dragDropEvents1;
        public Velrevex.Base.Components.VelrevexGridControl mogrd;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        public Velrevex.Base.Components.VelrevexGridControl mdgrid;
    }
}
