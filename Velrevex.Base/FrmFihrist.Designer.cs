namespace Velrevex.Base
{
    partial class FrmFihrist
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmFihrist));
            this.panel2 = new System.Windows.Forms.Panel();
            this.velrevexGridControl1 = new Velrevex.Base.Components.VelrevexGridControl();
            this.panel3 = new System.Windows.Forms.Panel();
            this.listBtn = new Velrevex.Base.Components.VelrevexSimpleButton();
            this.keyTxt = new Velrevex.Base.Components.VelrevexTextEdit();
            this.velrevexLabel1 = new Velrevex.Base.Components.VelrevexLabel();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).BeginInit();
            this.dockbtn.SuspendLayout();
            this.dockbtn_Container.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexGridControl1)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.keyTxt.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // dockbtn
            // 
            this.dockbtn.Location = new System.Drawing.Point(0, 267);
            this.dockbtn.Options.AllowFloating = false;
            this.dockbtn.Options.ShowAutoHideButton = false;
            this.dockbtn.Options.ShowCloseButton = false;
            this.dockbtn.Size = new System.Drawing.Size(907, 83);
            // 
            // dockbtn_Container
            // 
            this.dockbtn_Container.Location = new System.Drawing.Point(3, 27);
            this.dockbtn_Container.Size = new System.Drawing.Size(901, 53);
            // 
            // funcButon1
            // 
            this.funcButon1.Size = new System.Drawing.Size(901, 53);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.velrevexGridControl1);
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(907, 267);
            this.panel2.TabIndex = 1;
            // 
            // velrevexGridControl1
            // 
            this.velrevexGridControl1.AnaGridLayoutControl = null;
            this.velrevexGridControl1.RenvivelListForm = null;
            this.velrevexGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.velrevexGridControl1.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.velrevexGridControl1.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.velrevexGridControl1.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.velrevexGridControl1.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.velrevexGridControl1.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.velrevexGridControl1.Glink = null;
            this.velrevexGridControl1.GridTopluData = null;
            this.velrevexGridControl1.LinkIGraph = null;
            this.velrevexGridControl1.Location = new System.Drawing.Point(0, 32);
            this.velrevexGridControl1.Name = "velrevexGridControl1";
            this.velrevexGridControl1.Ozet = null;
            this.velrevexGridControl1.RSource = null;
            this.velrevexGridControl1.Size = new System.Drawing.Size(907, 235);
            this.velrevexGridControl1.splitterItem1 = null;
            this.velrevexGridControl1.TabIndex = 1;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.listBtn);
            this.panel3.Controls.Add(this.keyTxt);
            this.panel3.Controls.Add(this.velrevexLabel1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(907, 32);
            this.panel3.TabIndex = 2;
            // 
            // listBtn
            // 
            this.listBtn.AlternateIslem = false;
            this.listBtn.InterfaceId = 0;
            this.listBtn.Location = new System.Drawing.Point(527, 4);
            this.listBtn.Name = "listBtn";
            this.listBtn.Size = new System.Drawing.Size(96, 23);
            this.listBtn.TabIndex = 2;
            this.listBtn.TabloId = 0;
            this.listBtn.Text = "Listele";
            this.listBtn.Click += new System.EventHandler(this.listBtn_Click);
            // 
            // keyTxt
            // 
            this.keyTxt.Location = new System.Drawing.Point(182, 6);
            this.keyTxt.Name = "keyTxt";
            this.keyTxt.Size = new System.Drawing.Size(339, 20);
            this.keyTxt.TabIndex = 1;
            // 
            // velrevexLabel1
            // 
            this.velrevexLabel1.AutoSize = true;
            this.velrevexLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.velrevexLabel1.Location = new System.Drawing.Point(12, 9);
            this.velrevexLabel1.Name = "velrevexLabel1";
            this.velrevexLabel1.Size = new System.Drawing.Size(170, 13);
            this.velrevexLabel1.TabIndex = 0;
            this.velrevexLabel1.Text = "Ara (Unvan,Vergi No,Adres) : ";
            // 
            // FrmFihrist
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(907, 350);
            this.Controls.Add(this.panel2);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmFihrist.IconOptions.Icon")));
            this.Name = "FrmFihrist";
            this.Text = "Fihrist";
            this.Controls.SetChildIndex(this.dockbtn, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.panel2, 0);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
            this.dockbtn.ResumeLayout(false);
            this.dockbtn_Container.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.velrevexGridControl1)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.keyTxt.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel2;
        public Velrevex.Base.Components.VelrevexGridControl velrevexGridControl1;
        private System.Windows.Forms.Panel panel3;
        private Velrevex.Base.Components.VelrevexSimpleButton listBtn;
        private Velrevex.Base.Components.VelrevexTextEdit keyTxt;
        private Velrevex.Base.Components.VelrevexLabel velrevexLabel1;
    }
}
