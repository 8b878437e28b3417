using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;

namespace Velrevex.Onburo
{
    partial class FrmBlokajRack
    {
        /// <summary>
        /// The block rack's controls: the room tree beside the scheduler (one row per room, the
        /// stays as appointments), the filter bar, the search panel on the left, the reservation
        /// detail and the room tiles on the right.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            FormAlanlari.Olustur(this);
            bar1 = new Bar(barManager1);
            SuspendLayout();

            schedulerControl1.DataStorage = schedulerDataStorage1;
            schedulerControl1.Dock = DockStyle.Fill;
            resourcesTree1.SchedulerControl = schedulerControl1;
            resourcesTree1.Dock = DockStyle.Fill;
            splitContainerControl2.Dock = DockStyle.Fill;
            splitContainerControl2.Panel1.Controls.Add(resourcesTree1);
            splitContainerControl2.Panel2.Controls.Add(schedulerControl1);

            foreach (var (oge, baslik, tiklama) in new (BarItem, string, ItemClickEventHandler)[] {
                (tumuFilterBtn, "Tümü", tumuFilterBtn_ItemClick), (doluOdaFiltreBtn, "Dolu Odalar", doluOdaFiltreBtn_ItemClick),
                (bosOdaFiltreBtn, "Boş Odalar", bosOdaFiltreBtn_ItemClick), (buguneGitBarBtn, "Bugüne Git", buguneGitBarBtn_ItemClick),
                (gelmesiBeklenenBarBtn, "Gelmesi Beklenen", gelmesiBeklenenBarBtn_ItemClick), (gitmesiBeklenenBarBtn, "Gitmesi Beklenen", gitmesiBeklenenBarBtn_ItemClick) })
            {
                oge.Caption = baslik;
                oge.ItemClick += tiklama;
                barManager1.Items.Add(oge);
                bar1.AddItem(oge);
            }
            bar1.Manager = barManager1;
            bar1.DockStyle = BarDockStyle.Top;
            barManager1.Bars.Add(bar1);
            barManager1.Form = this;

            labelControl3.Text = "Oda No";
            labelControl4.Text = "Rez No";
            labelControl5.Text = "Misafir";
            labelControl7.Text = "Tarihe Git";
            araBtn.Text = "Ara";
            includePmRoomsCb.Text = "Hayali Odalar";
            var aramaPaneli = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown };
            aramaPaneli.Controls.AddRange(new Control[] { labelControl3, odaNoAraTxt, labelControl4, rezNoAraTxt, labelControl5, misafirAdiAraTextEdit,
                labelControl7, goToDateDateEdit, araBtn, includePmRoomsCb });
            araBtn.Click += araBtn_Click;
            includePmRoomsCb.CheckedChanged += includePmRoomsCb_CheckedChanged;

            gridControl1.MainView = tileView1;
            gridControl1.Dock = DockStyle.Fill;
            rezDetayUserControl1.Dock = DockStyle.Fill;
            dockManager1.Form = this;
            foreach (var (panel, kap, yer, baslik, icerik) in new (DockPanel, ControlContainer, DockingStyle, string, Control)[] {
                (dockPanel1, dockPanel1_Container, DockingStyle.Left, "Arama", aramaPaneli),
                (dockPanel2, dockPanel2_Container, DockingStyle.Right, "Rezervasyon", rezDetayUserControl1),
                (dockPanel3, dockPanel3_Container, DockingStyle.Right, "Odalar", gridControl1) })
            {
                panel.Text = baslik;
                panel.Dock = yer;
                panel.Width = 260;
                kap.Controls.Add(icerik);
                panel.Controls.Add(kap);
                Controls.Add(panel);
            }
            Controls.Add(splitContainerControl2);
            splitContainerControl2.BringToFront();

            ClientSize = new System.Drawing.Size(1200, 700);
            Name = "FrmBlokajRack";
            Text = "Blokaj Rack";
            ResumeLayout(false);
        }
    }
}
