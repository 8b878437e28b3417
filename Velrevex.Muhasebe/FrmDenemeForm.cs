/*
 * A data-entry form builds its docked layout, then, on creation, loads the first product group,
 * that group's first subgroup and its inventory through one shared accounting unit of work.
 * Loading stops at the first level that returns no rows.
 */
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Velrevex.Base.Forms;
using Velrevex.Data.Model.Muhasebe;
using Velrevex.Data.Model.Services.MuhasebeServices;
using Velrevex.Data.Model;
using Velrevex.Data.Model.Stok;
using Velrevex.Interface;
using System.Data.Entity;
using DevExpress.XtraBars.Docking;
namespace Velrevex.Muhasebe
{
    public class FrmDenemeForm : BaseTanimFormOzel, IEditForm
    {
        /// <summary>
        /// Built in the constructor over the shared static context; every service call in this form
        /// goes through it.
        /// </summary>
        MuhasebeUOW _MuhasebeUOW;
        private System.ComponentModel.IContainer components = null;


        public FrmDenemeForm()
        {
            InitializeComponent();
            _MuhasebeUOW = new MuhasebeUOW(datastatic._dbContextyeni);

            // Each call takes the Id of the first row returned by the call before it, so groups,
            // subgroups and inventory must load in this order.
            var gruplar = _MuhasebeUOW.FaturaUrunEslestirmeService.GetUrunGrup();
            // With no groups, the constructor returns early, so the form still opens with its
            // layout but loads nothing further.
            if (gruplar.FirstOrDefault() == null) return;
            var altGruplar = _MuhasebeUOW.FaturaUrunEslestirmeService.GetUrunAltGrup(gruplar.FirstOrDefault().Id);
            if (altGruplar.FirstOrDefault() == null) return;
            _MuhasebeUOW.FaturaUrunEslestirmeService.GetUrunEnvanter(altGruplar.FirstOrDefault().Id);
        }

      
 
        /// <summary>
        /// The panels stack to fill the 450-pixel client height: the navigator at 330 plus 31 ends
        /// at 361, where the 89-pixel button dock starts.
        /// </summary>
        private void InitializeComponent()
        {
   
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDenemeForm));
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcNavigation)).BeginInit();
            this.pcNavigation.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).BeginInit();
            this.dockbtn.SuspendLayout();
            this.dockbtn_Container.SuspendLayout();
            this.SuspendLayout();
            // 
            // velrevexDataLayoutControl1
            // 
            this.velrevexDataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1120, 126, 650, 400);
            // 
            // pcNavigation
            // 
            this.pcNavigation.Location = new System.Drawing.Point(0, 330);
            this.pcNavigation.Size = new System.Drawing.Size(800, 31);
            // 
            // ListeNavigator
            // 
            this.ListeNavigator.Buttons.Append.Visible = false;
            this.ListeNavigator.Buttons.CancelEdit.Visible = false;
            this.ListeNavigator.Buttons.EndEdit.Visible = false;
            this.ListeNavigator.Buttons.NextPage.Visible = false;
            this.ListeNavigator.Buttons.PrevPage.Visible = false;
            this.ListeNavigator.Buttons.Remove.Visible = false;
            this.ListeNavigator.Size = new System.Drawing.Size(796, 27);
            // 
            // panel1
            // 
            this.panel1.Controls.SetChildIndex(this.listBoxControl1, 0);
            // 
            // dockbtn
            // 
            this.dockbtn.Location = new System.Drawing.Point(0, 361);
            this.dockbtn.Options.AllowFloating = false;
            this.dockbtn.Options.ShowAutoHideButton = false;
            this.dockbtn.Options.ShowCloseButton = false;
            this.dockbtn.Size = new System.Drawing.Size(800, 89);
            // 
            // dockbtn_Container
            // 
            this.dockbtn_Container.Size = new System.Drawing.Size(794, 59);
            // 
            // funcButon1
            // 
            this.funcButon1.Size = new System.Drawing.Size(794, 59);
            // 
            // FrmDenemeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmDenemeForm.IconOptions.Icon")));
            this.Name = "FrmDenemeForm";
            this.Text = "FrmDenemeForm";
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcNavigation)).EndInit();
            this.pcNavigation.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
            this.dockbtn.ResumeLayout(false);
            this.dockbtn_Container.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        protected override void Dispose(bool disposing)
        {
            // The null check skips the container when none was created; base disposal runs in both
            // cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
