namespace Velrevex.Base.Components.UserContol.FiyatUserControl {
	partial class FiyatListesi {
		private System.ComponentModel.IContainer components = null;
		private DevExpress.XtraGrid.Menu.GridViewColumnMenu column;
		private double?[] degerler;
		private System.Data.DataTable dataTable;
		private System.Collections.Generic.List<Data.Model.Onburo.RatePeriyotKonumHamFiyat> rateperiyotkonumHamFiyat;
		private System.Collections.Generic.List<Data.Model.Onburo.FiyatKonum> Konumlar;
		private DevExpress.XtraEditors.GroupControl groupControl1;
		private VelrevexGridControl velrevexGridControl1;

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
			this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
			this.velrevexGridControl1 = new Velrevex.Base.Components.VelrevexGridControl();
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
			this.groupControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.velrevexGridControl1)).BeginInit();
			this.SuspendLayout();
			// 
			// groupControl1
			// 
			this.groupControl1.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.groupControl1.AppearanceCaption.Options.UseFont = true;
			this.groupControl1.Controls.Add(this.velrevexGridControl1);
			this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupControl1.GroupStyle = DevExpress.Utils.GroupStyle.Light;
			this.groupControl1.Location = new System.Drawing.Point(0, 0);
			this.groupControl1.Name = "groupControl1";
			this.groupControl1.Size = new System.Drawing.Size(632, 311);
			this.groupControl1.TabIndex = 0;
			this.groupControl1.Text = "Fiyat Listesi";
			// 
			// velrevexGridControl1
			// 
			this.velrevexGridControl1.AnaGridLayoutControl = null;
			this.velrevexGridControl1.RenvivelListForm = null;
			this.velrevexGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			// 
			// velrevexGridControl1.EmbeddedNavigator
			// 
			this.velrevexGridControl1.EmbeddedNavigator.Buttons.Append.Visible = false;
			this.velrevexGridControl1.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
			this.velrevexGridControl1.EmbeddedNavigator.Buttons.Edit.Visible = false;
			this.velrevexGridControl1.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
			this.velrevexGridControl1.EmbeddedNavigator.Buttons.Remove.Visible = false;
			this.velrevexGridControl1.Glink = null;
			this.velrevexGridControl1.GridTopluData = null;
			this.velrevexGridControl1.LinkIGraph = null;
			this.velrevexGridControl1.Location = new System.Drawing.Point(2, 23);
			this.velrevexGridControl1.Name = "velrevexGridControl1";
			this.velrevexGridControl1.Ozet = null;
			this.velrevexGridControl1.RSource = null;
			this.velrevexGridControl1.Size = new System.Drawing.Size(628, 286);
			this.velrevexGridControl1.splitterItem1 = null;
			this.velrevexGridControl1.TabIndex = 2;
			// 
			// FiyatListesi
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.groupControl1);
			this.Name = "FiyatListesi";
			this.Size = new System.Drawing.Size(632, 311);
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
			this.groupControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.velrevexGridControl1)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

		private class MenuColumnInfo {
			public DevExpress.XtraGrid.Columns.GridColumn Column;

			public MenuColumnInfo(DevExpress.XtraGrid.Columns.GridColumn column) {
				this.Column = column;
			}
		}
	}
}
