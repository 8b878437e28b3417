/*
 * Puts a single button on a form. On a saved FrmMusteri whose reservation has a room, the button
 * pushes the customer model's survey, comment, reservation, health and complaint collections into
 * the wrapper controls on that form's tabPage1 to tabPage5. Each wrapper is found by its tab
 * page's name and taken as that page's first child, so the form must keep those names and that
 * order. On any other form the click does nothing.
 */
using DevExpress.XtraEditors;

using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Velrevex.Base.Components.UserContol
{
    public class DigerOtellerGetirUC : UserControl
    {
        private TableLayoutPanel tableLayoutPanel1;
        private VelrevexSimpleButton velrevexSimpleButton1;
        private IContainer components = null;

        public DigerOtellerGetirUC()
        {
            InitializeComponent();
            this.velrevexSimpleButton1.Click += VelrevexSimpleButton1_Click;
        }

        private void VelrevexSimpleButton1_Click(object sender, EventArgs e)
        {
            var frm = FindForm();

            if(frm is FrmMusteri)
            {
                // Any exception from the lookups or assignments is caught and dropped, so a
                // failure can leave some tabs updated and others not, with no message.
                try
                {
                    var f = (FrmMusteri)frm;

                    // This is the same guard as the health wrapper's add button: a room on the
                    // default stay and a customer Id above zero. Otherwise only a message is
                    // shown.
                    if (f.GelenRez.DefGeceleme().OdaId.HasValue && f.AnaModel.Id > 0)
                    {
                        // Controls.Find searches nested children by name. A missing page makes
                        // FirstOrDefault return null, so the Controls access throws. A first child
                        // of another type makes the as cast yield null.
                        AnketWrapperUC anketUC = frm.Controls.Find("tabPage1", true).FirstOrDefault().Controls[0] as AnketWrapperUC;
                        MGBWrapperUc mgbUc = frm.Controls.Find("tabPage2", true).FirstOrDefault().Controls[0] as MGBWrapperUc;
                        AlacarteWrapperUc alaUc = frm.Controls.Find("tabPage3", true).FirstOrDefault().Controls[0] as AlacarteWrapperUc;
                        CrmSaglikWrapperUC saglikUc = frm.Controls.Find("tabPage4", true).FirstOrDefault().Controls[0] as CrmSaglikWrapperUC;
                        ReklamasyonWrapperUc reklamUc = frm.Controls.Find("tabPage5", true).FirstOrDefault().Controls[0] as ReklamasyonWrapperUc;

                        // Each wrapper receives its collection straight from the same Musteri
                        // model; for the health wrapper this assignment clears and rebuilds its
                        // cards.
                        anketUC.DataSource = ((Data.Model.Ortak.Musteri)f.AnaModel).MusteriAnketler;
                        mgbUc.DataSource = ((Data.Model.Ortak.Musteri)f.AnaModel).MusteriCrmYorumAnalar;
                        alaUc.DataSource = ((Data.Model.Ortak.Musteri)f.AnaModel).MusteriRezervasyonlar;
                        saglikUc.DataSource = ((Data.Model.Ortak.Musteri)f.AnaModel).MusteriSagliklar;
                        reklamUc.DataSource = ((Data.Model.Ortak.Musteri)f.AnaModel).MusteriReklamasyonlar;
                    }
                    else
                    {
                        Interface.GenelStaticler.UserMessages.MesajVer("Kaydedilmemis Profilde Diğer Otellerin CRM Datası Görüntülenemez...");
                    }
                }
                catch (Exception)
                {

                }

            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.velrevexSimpleButton1 = new VelrevexSimpleButton();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.velrevexSimpleButton1, 0, 0);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new Size(1040, 35);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // velrevexSimpleButton1
            // 
            this.velrevexSimpleButton1.AlternateIslem = false;
            this.velrevexSimpleButton1.ButonActionIzin = null;
            this.velrevexSimpleButton1.Dock = DockStyle.Fill;
            this.velrevexSimpleButton1.InterfaceId = 0;
            this.velrevexSimpleButton1.layoutitem = null;
            this.velrevexSimpleButton1.Location = new Point(3, 3);
            this.velrevexSimpleButton1.Name = "velrevexSimpleButton1";
            this.velrevexSimpleButton1.Size = new Size(1034, 29);
            this.velrevexSimpleButton1.TabIndex = 0;
            this.velrevexSimpleButton1.TabloId = 0;
            this.velrevexSimpleButton1.Text = "DİĞER OTELLERDEN CRM BİLGİSİ GETİR";
            // 
            // DigerOtellerGetirUC
            // 
            this.AutoScaleDimensions = new SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "DigerOtellerGetirUC";
            this.Size = new Size(1040, 35);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
