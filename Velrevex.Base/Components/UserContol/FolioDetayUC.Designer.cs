using Velrevex.Interface;
using DevExpress.XtraGrid.Columns;

namespace Velrevex.Base.Components.UserContol {
  partial class FolioDetayUC {
    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;


    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() {
      this.grd = new Velrevex.Base.Components.VelrevexGridControl();
      this.panel1 = new System.Windows.Forms.Panel();
      ((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
      this.panel1.SuspendLayout();
      this.SuspendLayout();
      // 
      // grd
      // 
      this.grd.AnaGridLayoutControl = null;
      this.grd.RenvivelListForm = null;
      this.grd.Dock = System.Windows.Forms.DockStyle.Fill;
      this.grd.EmbeddedNavigator.Buttons.Append.Visible = false;
      this.grd.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
      this.grd.EmbeddedNavigator.Buttons.Edit.Visible = false;
      this.grd.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
      this.grd.EmbeddedNavigator.Buttons.Remove.Visible = false;
      this.grd.Glink = null;
      this.grd.GridTopluData = null;
      this.grd.LinkIGraph = null;
      this.grd.Location = new System.Drawing.Point(0, 0);
      this.grd.Name = "grd";
      this.grd.Ozet = null;
      this.grd.RSource = null;
      this.grd.Size = new System.Drawing.Size(277, 202);
      this.grd.splitterItem1 = null;
      this.grd.TabIndex = 1;
      // 
      // panel1
      // 
      this.panel1.Controls.Add(this.grd);
      this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.panel1.Location = new System.Drawing.Point(0, 0);
      this.panel1.Name = "panel1";
      this.panel1.Size = new System.Drawing.Size(277, 202);
      this.panel1.TabIndex = 1;
      // 
      // FolioDetayUC
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.panel1);
      this.Name = "FolioDetayUC";
      this.Size = new System.Drawing.Size(277, 202);
      ((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
      this.panel1.ResumeLayout(false);
      this.ResumeLayout(false);

    }

    #endregion
    private Components.VelrevexGridControl grd;
    private System.Windows.Forms.Panel panel1;
  }
}
