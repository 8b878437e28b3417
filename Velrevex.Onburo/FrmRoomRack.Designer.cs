using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Tile;

namespace Velrevex.Onburo
{
    partial class FrmRoomRack
    {
        /// <summary>
        /// The room rack's controls: the filter bar, the general bar (export buttons), the tile
        /// view over the rooms with the columns, tile elements and templates the code looks up by name, the
        /// reservation and fault panels on the right and the room-state counts below.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            FormAlanlari.Olustur(this);
            SuspendLayout();

            foreach (var (kolon, alan, baslik) in new (TileViewColumn, string, string)[] {
                (OdaKoduTVC, "Oda.Kodu", "Oda"), (MusteriAdiTVC, "Musteri.Ad", "Adı"), (MusteriSoyadiTVC, "Musteri.Soyadi", "Soyadı"),
                (RezStatusTVC, "Rez.Status", "Durum"), (OdaKonumTVC, "OdaKonum.Adi", "Oda Konum"), (OdaTemizTVC, "OdaTemiz.Temiz", "Temizlik"),
                (AcentaAdiTVC, "Acenta.Adi", "Acenta"), (KatAdiTVC, "Kat.Adi", "Kat"), (MaidAdiTVC, "Maid.Adi", "Maid"), (MaidIdTVC, "Maid.Id", "Maid No"),
                (OdaHayaliTVC, "Oda.Hayali", "Hayali"), (TumMusteriAdiTVC, "TumMisafirler", "Misafirler"), (OdaSiralamaTVC, "Oda.Id", "Sıra"),
                (OdaKonumOnbReferansTVC, "OdaKonum.OnbReferansId", "Referans"), (OdaKonumIdTVC, "OdaKonum.Id", "Oda Konum No"),
                (AnahtarTVC, "Anahtar", "Anahtar"), (tileViewColumn2, "RezDetayEk.RezRenk", "Renk") })
            {
                kolon.FieldName = alan;
                kolon.Caption = baslik;
                kolon.Visible = true;
                myTileView1.Columns.Add(kolon);
                // Each tile shows its room's fields, by their names (the rack's ItemCustomize colours e.Item["Oda.Kodu"]).
                myTileView1.TileTemplate.Add(new TileViewItemElement { Column = kolon, Name = alan });
            }
            foreach (var ad in new[] { "DetailsTemplate", "ShortTemplate", "CleanTemplate", "CleanTemplateSearch", "TechnicalTemplate", "HKRequest" })
                myTileView1.Templates.Add(new TileViewTemplate { Name = ad });
            velrevexGridControl1.MainView = myTileView1;
            // The tile view is the grid's first view: the row menu's items act on Views[0] when it is a TileView (VelrevexGridHandler).
            velrevexGridControl1.ViewCollection.Remove(myTileView1);
            velrevexGridControl1.ViewCollection.Insert(0, myTileView1);
            velrevexGridControl1.Dock = DockStyle.Fill;

            allRoomFilter.Text = "Tümü";
            cleanRoomFilter.Text = "Temiz";
            dirtyRoomFilter.Text = "Kirli";
            touchRoomFilter.Text = "Kontrol";
            refreshBtn.Text = "Yenile";
            clearGroupingBtn.Text = "Grubu Kaldır";
            labelControl1.Text = "Grupla";
            labelControl2.Text = "Oda Konum";
            labelControl3.Text = "Misafir";
            simpleButton1.Text = "Ara";
            cancelGuestSearchBtn.Text = "İptal";
            odaKonumlarıFiltreTemizle.Text = "Temizle";
            includePmRoomsCb.Text = "Hayali Odalar";
            comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            filtersPanel.Dock = DockStyle.Top;
            filtersPanel.Height = 32;
            foreach (Control c in new Control[] { allRoomFilter, cleanRoomFilter, dirtyRoomFilter, touchRoomFilter, refreshBtn, labelControl1, comboBox1, clearGroupingBtn,
                velrevexLabel1, popupContainerEditRenvivel1, labelControl2, checkedComboBoxEdit1, odaKonumlarıFiltreTemizle, labelControl3, searchGuestTextEdit, simpleButton1, cancelGuestSearchBtn })
            {
                c.Dock = DockStyle.Left;
                filtersPanel.Controls.Add(c);
                c.BringToFront();
            }
            generalPropertiesPanel.Dock = DockStyle.Top;
            generalPropertiesPanel.Height = 40;
            generalPropertiesInnerLeftPanel.Dock = DockStyle.Left;
            generalPropertiesInnerLeftPanel.Width = 150;
            ExportPanel.Dock = DockStyle.Fill;
            generalPropertiesPanel.Controls.Add(ExportPanel);
            generalPropertiesPanel.Controls.Add(generalPropertiesInnerLeftPanel);
            panel2.Dock = DockStyle.Right;
            panel2.Width = 280;
            rezDetayUserControl1.Dock = DockStyle.Fill;
            arizaUserControl1.Dock = DockStyle.Bottom;
            panel2.Controls.Add(rezDetayUserControl1);
            panel2.Controls.Add(arizaUserControl1);
            odaDurumPanel.Dock = DockStyle.Bottom;
            odaDurumPanel.Height = 60;
            odaDurumUserControl1.Dock = DockStyle.Fill;
            odaDurumPanel.Controls.Add(odaDurumUserControl1);
            Controls.Add(velrevexGridControl1);
            Controls.Add(panel2);
            Controls.Add(odaDurumPanel);
            Controls.Add(generalPropertiesPanel);
            Controls.Add(filtersPanel);

            refreshBtn.Click += refreshBtn_Click;
            clearGroupingBtn.Click += clearGroupingBtn_Click;
            allRoomFilter.Click += allRoomFilter_Click;
            cleanRoomFilter.Click += cleanRoomFilter_Click;
            dirtyRoomFilter.Click += dirtyRoomFilter_Click;
            touchRoomFilter.Click += touchRoomFilter_Click;

            ClientSize = new System.Drawing.Size(1200, 700);
            Name = "FrmRoomRack";
            Text = "Room Rack";
            ResumeLayout(false);
        }
    }
}
