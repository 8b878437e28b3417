using System.ComponentModel;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraTab;

namespace Velrevex.Report
{
    partial class Raporlar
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Raporlar));
            this.panel2 = new System.Windows.Forms.Panel();
            this.secRapGuncelle = new System.Windows.Forms.Button();
            this.raporekle = new System.Windows.Forms.Button();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.rapGonder = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).BeginInit();
            this.dockbtn.SuspendLayout();
            this.dockbtn_Container.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.SetChildIndex(this.listBoxControl1, 0);
            // 
            // listBoxControl1
            // 
            this.listBoxControl1.Size = new System.Drawing.Size(3, 0);
            // 
            // dockbtn
            // 
            this.dockbtn.Location = new System.Drawing.Point(0, 798);
            this.dockbtn.Options.AllowFloating = false;
            this.dockbtn.Options.ShowAutoHideButton = false;
            this.dockbtn.Options.ShowCloseButton = false;
            this.dockbtn.Size = new System.Drawing.Size(1015, 83);
            // 
            // dockbtn_Container
            // 
            this.dockbtn_Container.Location = new System.Drawing.Point(3, 27);
            this.dockbtn_Container.Size = new System.Drawing.Size(1009, 53);
            // 
            // funcButon1
            // 
            this.funcButon1.Size = new System.Drawing.Size(1009, 53);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.rapGonder);
            this.panel2.Controls.Add(this.secRapGuncelle);
            this.panel2.Controls.Add(this.raporekle);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1015, 54);
            this.panel2.TabIndex = 2;
            // 
            // secRapGuncelle
            // 
            this.secRapGuncelle.Location = new System.Drawing.Point(127, 12);
            this.secRapGuncelle.Name = "secRapGuncelle";
            this.secRapGuncelle.Size = new System.Drawing.Size(123, 29);
            this.secRapGuncelle.TabIndex = 1;
            this.secRapGuncelle.Text = "Seçili Rapor Güncelle";
            this.secRapGuncelle.UseVisualStyleBackColor = true;
            // 
            // raporekle
            // 
            this.raporekle.Location = new System.Drawing.Point(12, 12);
            this.raporekle.Name = "raporekle";
            this.raporekle.Size = new System.Drawing.Size(109, 29);
            this.raporekle.TabIndex = 0;
            this.raporekle.Text = "Rapor Ekle";
            this.raporekle.UseVisualStyleBackColor = true;
            this.raporekle.Click += new System.EventHandler(this.raporekle_Click);
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 54);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(1015, 827);
            this.gridControl1.TabIndex = 3;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.gridView1_CustomRowCellEdit);
            // 
            // rapGonder
            // 
            this.rapGonder.Location = new System.Drawing.Point(256, 12);
            this.rapGonder.Name = "rapGonder";
            this.rapGonder.Size = new System.Drawing.Size(151, 29);
            this.rapGonder.TabIndex = 2;
            this.rapGonder.Text = "Seçili Raporları Base Gonder";
            this.rapGonder.UseVisualStyleBackColor = true;
            // 
            // Raporlar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1015, 881);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panel2);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("Raporlar.IconOptions.Icon")));
            this.Name = "Raporlar";
            this.Text = "Raporlar";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Raporlar_FormClosing);
            this.Controls.SetChildIndex(this.panel2, 0);
            this.Controls.SetChildIndex(this.gridControl1, 0);
            this.Controls.SetChildIndex(this.dockbtn, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
            this.dockbtn.ResumeLayout(false);
            this.dockbtn_Container.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

        }

       
        
        #endregion
    }
}
