using System.ComponentModel;
using System.Windows.Forms;

namespace Velrevex.Base.Components.UserContol.PersonelUc
{
    partial class PersonelAramaUC
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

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

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.radioBtnTum = new System.Windows.Forms.RadioButton();
            this.radioBtnCalisan = new System.Windows.Forms.RadioButton();
            this.gridPersonelSirket = new Velrevex.Base.Components.VelrevexGridControl();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridPersonelSirket)).BeginInit();
            this.SuspendLayout();
            this.panel1.Controls.Add(this.radioBtnTum);
            this.panel1.Controls.Add(this.radioBtnCalisan);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(628, 51);
            this.panel1.TabIndex = 0;
            this.radioBtnTum.AutoSize = true;
            this.radioBtnTum.Location = new System.Drawing.Point(95, 16);
            this.radioBtnTum.Name = "radioBtnTum";
            this.radioBtnTum.Size = new System.Drawing.Size(90, 17);
            this.radioBtnTum.TabIndex = 1;
            this.radioBtnTum.Text = "Tüm Personel";
            this.radioBtnTum.UseVisualStyleBackColor = true;
            this.radioBtnCalisan.AutoSize = true;
            this.radioBtnCalisan.Checked = true;
            this.radioBtnCalisan.Location = new System.Drawing.Point(19, 16);
            this.radioBtnCalisan.Name = "radioBtnCalisan";
            this.radioBtnCalisan.Size = new System.Drawing.Size(70, 17);
            this.radioBtnCalisan.TabIndex = 0;
            this.radioBtnCalisan.TabStop = true;
            this.radioBtnCalisan.Text = "Çalışanlar";
            this.radioBtnCalisan.UseVisualStyleBackColor = true;
            this.gridPersonelSirket.AnaGridLayoutControl = null;
            this.gridPersonelSirket.RenvivelListForm = null;
            this.gridPersonelSirket.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridPersonelSirket.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridPersonelSirket.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridPersonelSirket.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridPersonelSirket.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridPersonelSirket.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridPersonelSirket.Glink = null;
            this.gridPersonelSirket.GridTopluData = null;
            this.gridPersonelSirket.LinkIGraph = null;
            this.gridPersonelSirket.Location = new System.Drawing.Point(0, 51);
            this.gridPersonelSirket.Name = "gridPersonelSirket";
            this.gridPersonelSirket.Ozet = null;
            this.gridPersonelSirket.RSource = null;
            this.gridPersonelSirket.Size = new System.Drawing.Size(628, 388);
            this.gridPersonelSirket.splitterItem1 = null;
            this.gridPersonelSirket.TabIndex = 1;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridPersonelSirket);
            this.Controls.Add(this.panel1);
            this.Name = "PersonelAramaUC";
            this.Size = new System.Drawing.Size(628, 439);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridPersonelSirket)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private Panel panel1;
        private RadioButton radioBtnTum;
        private RadioButton radioBtnCalisan;
        private VelrevexGridControl gridPersonelSirket;
    }
}
