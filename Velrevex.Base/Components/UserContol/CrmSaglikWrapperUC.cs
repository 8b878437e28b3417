/*
 * Shows a customer's health records as CrmSaglikUC cards in a scrolling flow panel, below a button
 * that adds a new record. Setting DataSource rebuilds the cards from a List<CrmSaglik> and leaves
 * out deleted entries. The button opens an empty health form. When the control sits on a saved
 * FrmMusteri whose reservation has a room, the form is tied to that customer, and the list is
 * reloaded once it returns OK.
 */
using Velrevex.Data.Model.Crm;

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Velrevex.Base.Components.UserContol
{
    public class CrmSaglikWrapperUC : UserControl
    {
        private object _DataSource;

        private FlowLayoutPanel flowLayoutPanel1;
        private TableLayoutPanel tableLayoutPanel1;
        private VelrevexSimpleButton btnYeni;
        private IContainer components = null;

        public CrmSaglikWrapperUC()
        {
            this.InitializeComponent();
            this.Dock = DockStyle.Fill;
            this.flowLayoutPanel1.Dock = DockStyle.Fill;
            this.btnYeni.Click += BtnYeni_Click;
        }

        private void BtnYeni_Click(object sender, EventArgs e)
        {
            var frm = this.FindForm();
            if(frm is FrmMusteri)
            {
                var f = (FrmMusteri)frm;
                // The form is opened against this customer, reservation and room, so it needs a
                // room on the reservation's default stay and a customer Id above zero; otherwise a
                // message refuses the entry.
                if (f.GelenRez.DefGeceleme().OdaId.HasValue && f.AnaModel.Id > 0)
                {
                    var result = CrmSaglik.BosFormAc(f.AnaModel.Id, ((Interface.EnBaseModel)f.GelenRez).Id, f.GelenRez.DefGeceleme().OdaId.Value, f.AnaModel.GetRep(false)._dbContext as Interface.IRenvivelDBContext, f.AnaModel as Data.Model.Ortak.Musteri, null);
                    if(result == DialogResult.OK)
                    {
                        // Assigning the model's collection again goes through the setter, which
                        // clears and rebuilds the cards so the new record shows.
                        DataSource = ((Data.Model.Ortak.Musteri)f.AnaModel).MusteriSagliklar;
                    }
                }
                else
                {
                    Interface.GenelStaticler.UserMessages.MesajVer("Kaydedilmemis Profile Sağlık Kaydı Giremezsiniz");
                }
            }
            else
            {
                // On any other form the health form opens with no customer context, and the cards
                // are not refreshed.
                CrmSaglik.BosFormAc();
            }
        }


        public object DataSource
        {
            get => _DataSource;
            set
            {
                // Null is ignored and the previous source stays. DBNull.Value is stored, but the
                // cards already shown are left in place.
                if(value != null)
                {
                    _DataSource = value;

                    if (value != System.DBNull.Value)
                    {
                        this.flowLayoutPanel1.Controls.Clear();
                        DataDoldur(value);
                    }
                }
               
            }
        }

        private void DataDoldur(object value)
        {
            // The direct cast throws InvalidCastException for anything but a List<CrmSaglik>, such
            // as an array.
            var s = (List<CrmSaglik>)value;

            // Entries flagged Silinmis get no card, so a list of 3 with 1 flagged shows 2 cards.
            foreach (var item in s.Where(x => !x.Silinmis).ToList())
            {
                CrmSaglikUC uc = new CrmSaglikUC();
                uc.DataSource = item;
                this.flowLayoutPanel1.Controls.Add(uc);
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(CrmSaglikWrapperUC));
            this.flowLayoutPanel1 = new FlowLayoutPanel();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.btnYeni = new VelrevexSimpleButton();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Dock = DockStyle.Fill;
            this.flowLayoutPanel1.Location = new Point(3, 33);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new Size(774, 360);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.btnYeni, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel1, 0, 1);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new Size(780, 396);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // btnYeni
            // 
            this.btnYeni.AlternateIslem = false;
            this.btnYeni.ButonActionIzin = null;
            this.btnYeni.Dock = DockStyle.Fill;
            this.btnYeni.ImageOptions.Image = (Image)resources.GetObject("btnYeni.ImageOptions.Image");
            this.btnYeni.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnYeni.InterfaceId = 0;
            this.btnYeni.layoutitem = null;
            this.btnYeni.Location = new Point(3, 3);
            this.btnYeni.Name = "btnYeni";
            this.btnYeni.Size = new Size(774, 24);
            this.btnYeni.TabIndex = 1;
            this.btnYeni.TabloId = 0;
            this.btnYeni.Text = "YENİ SAĞLIK KAYDI EKLE";
            // 
            // CrmSaglikWrapperUC
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "CrmSaglikWrapperUC";
            this.Size = new Size(780, 396);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
