namespace Velrevex.Base.Components.UserContol
{
    partial class YasKodTanimIstisna
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.velrevexGridControl1 = new VelrevexGridControl();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexGridControl1)).BeginInit();
            this.SuspendLayout();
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
            this.velrevexGridControl1.Location = new System.Drawing.Point(0, 0);
            this.velrevexGridControl1.Name = "velrevexGridControl1";
            this.velrevexGridControl1.Ozet = null;
            this.velrevexGridControl1.RSource = null;
            this.velrevexGridControl1.Size = new System.Drawing.Size(365, 248);
            this.velrevexGridControl1.splitterItem1 = null;
            this.velrevexGridControl1.TabIndex = 1;
            // 
            // YasKodTanimIstisna
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.velrevexGridControl1);
            this.Name = "YasKodTanim";
            this.Size = new System.Drawing.Size(365, 248);
            ((System.ComponentModel.ISupportInitialize)(this.velrevexGridControl1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private VelrevexGridControl velrevexGridControl1;
    }
}
