/*
 * Shows a form whose client area is filled by a tree-list editor over the BolumYer records whose
 * Silinmis is false. The constructor builds the designer layout and hooks Load. The Load handler
 * creates the editor, fetches the records, and sets how rows link to parents and to enum values.
 * Only after all of that does it call SetToMain.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Velrevex.Base.Components;
using Velrevex.Base.Forms;
using Velrevex.Data.Model.Crm;
using Velrevex.Interface;

namespace Velrevex.Crm
{
    public class BolumTanimlama : Base.Forms.BaseForm
    {
        private System.ComponentModel.IContainer components = null;

        public BolumTanimlama()
        {
            InitializeComponent();
            this.Load += new System.EventHandler(BolumTanimlama_Load);
        }

        private void BolumTanimlama_Load(object sender, System.EventArgs e)
        {
            VelrevexTreeListTanim<BolumYer> velrevexTreelistTanimForm = new VelrevexTreeListTanim<BolumYer>();
            
            //Form'a userControl atadık.
            this.Controls.Add(velrevexTreelistTanimForm);
            velrevexTreelistTanimForm.Dock = DockStyle.Fill;

            //içini dolduruyoruz userControl'ün
            List<BolumYer> bolumYerList = Interface.Data.ReadSrv<BolumYer>(x => x.Silinmis == false);
            
            //userControlProperty'leri ile ayarlamaları yapıyoruz
            velrevexTreelistTanimForm.ParentField = "UstBolumYerId";
            // Together with ParentField above, this nests each row under the row whose Id equals
            // its UstBolumYerId.
            velrevexTreelistTanimForm.KeyField = "Id";
            velrevexTreelistTanimForm.EnumType = typeof(BolumYerOda);
            // Three key pairs are registered, pairing each string key from 0 to 2 with the next
            // number up.
            velrevexTreelistTanimForm.EnumMappingAdd("0", "1");
            velrevexTreelistTanimForm.EnumMappingAdd("1", "2");
            velrevexTreelistTanimForm.EnumMappingAdd("2", "3");
            velrevexTreelistTanimForm.DataSourceExternal = bolumYerList;
            // SetToMain runs last, once the data source and every setting above are assigned.
            velrevexTreelistTanimForm.SetToMain();
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BolumTanimlama));
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).BeginInit();
            this.dockbtn.SuspendLayout();
            this.dockbtn_Container.SuspendLayout();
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
            this.dockbtn.Location = new System.Drawing.Point(0, 367);
            this.dockbtn.Options.AllowFloating = false;
            this.dockbtn.Options.ShowAutoHideButton = false;
            this.dockbtn.Options.ShowCloseButton = false;
            this.dockbtn.Size = new System.Drawing.Size(882, 83);
            // 
            // dockbtn_Container
            // 
            this.dockbtn_Container.Location = new System.Drawing.Point(3, 27);
            this.dockbtn_Container.Size = new System.Drawing.Size(876, 53);
            // 
            // funcButon1
            // 
            this.funcButon1.Size = new System.Drawing.Size(876, 53);
            // 
            // BolumTanimlama
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(882, 450);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("BolumTanimlama.IconOptions.Icon")));
            this.Name = "BolumTanimlama";
            this.Text = "Bölüm Tanımlama";
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
            this.dockbtn.ResumeLayout(false);
            this.dockbtn_Container.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
