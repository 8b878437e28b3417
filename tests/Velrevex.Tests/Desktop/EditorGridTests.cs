using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Velrevex.Base.Components;
using Velrevex.Base.Components.UserContol;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using Xunit;

namespace Velrevex.Tests.Desktop
{
    /// <summary>The desktop's editors and list grid over the DevExpress stand-in (run under Xvfb).</summary>
    [Collection("Veritabani")]
    public class EditorGridTests
    {
        [Fact]
        public void IskontoSatiri_ModeliGosterirGeriYazarVeTutarGirilinceOraniSifirlar()
        {
            var iskonto = new Iskonto { Oran = 10 };
            using (var form = new Form())
            {
                var satir = new TekIskonto("1", iskonto);
                form.Controls.Add(satir);
                form.Show();
                var oran = (TextEdit)satir.Controls.Find("oran", true).Single();
                var tutar = (TextEdit)satir.Controls.Find("tutar", true).Single();
                Assert.Equal(10f, oran.EditValue);

                tutar.Focus();
                tutar.EditValue = 50d;
                Assert.Equal(50d, iskonto.Tutar);

                oran.Focus();
                Assert.Equal(0f, iskonto.Oran);
            }
        }

        [Fact]
        public void ListeGridi_OdakSatiriniVeHucreleriniVerirOlaylariniAcar()
        {
            var kartlar = new List<LoyalityCard> { new LoyalityCard { Adi = "Altın" }, new LoyalityCard { Adi = "Gümüş" } };
            using (var form = new XtraForm())
            {
                var grid = new VelrevexGridControl { Dock = DockStyle.Fill };
                form.Controls.Add(grid);
                form.Show();
                grid.Glink = new LinkIlist { DataSource = kartlar };
                var gv = grid.gvListe;
                int odak = 0, hucre = 0;
                gv.FocusedRowChanged += (s, e) => odak++;
                gv.CellValueChanged += (s, e) => hucre++;

                gv.FocusedRowHandle = 1;
                Assert.Same(kartlar[1], gv.GetFocusedRow());
                Assert.Equal("Gümüş", gv.GetRowCellValue(gv.FocusedRowHandle, "Adi"));

                gv.SetRowCellValue(0, gv.Columns["Adi"], "Bronz");
                Assert.Equal("Bronz", kartlar[0].Adi);
                Assert.Equal(1, odak);
                Assert.Equal(1, hucre);
            }
        }

        /// <summary>FrmCrmHrk: a click on the "Sağlık" tab of its strip shows that page where the pages are.</summary>
        [Fact]
        public void CrmHareketleri_SekmeTiklanincaSayfasiGorunur()
        {
            using (var form = new Velrevex.Crm.FrmCrmHrk { Size = new Size(1000, 600) })
            {
                form.Show();
                Application.DoEvents();
                var sekmeler = (DevExpress.XtraBars.Navigation.TabPane)form.Controls.Find("tabBtns", true).Single();
                var saglik = form.Controls.Find("tabSaglik", true).Single();
                var tikla = typeof(Control).GetMethod("OnMouseClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                for (int x = 2; x < sekmeler.Width && sekmeler.SelectedPage != saglik; x += 5)
                    tikla.Invoke(sekmeler, new object[] { new MouseEventArgs(MouseButtons.Left, 1, x, 12, 0) });
                Application.DoEvents();
                var gorunen = ListeTests.Gorunen(form, saglik, new Point(saglik.Width / 2, saglik.Height / 2));
                Assert.True(gorunen == saglik || saglik.Contains(gorunen));
                form.Close();
            }
        }

        /// <summary>The room rack's breakdown grid (ArizaUserControl): the room's open fault is drawn under HideColumn's columns and captions.</summary>
        [Fact]
        public void ArizaGridi_OdaninArizasiniKolonlariDuzenlenmisGosterir()
        {
            using (var form = new XtraForm { Size = new Size(700, 300) })
            {
                var uc = new ArizaUserControl { Dock = DockStyle.Fill };
                form.Controls.Add(uc);
                form.Show();
                uc.Teknikler = new List<Teknik> { new Teknik { HouseKeepingTip = HouseKeepingTip.Ariza, ArizaAciklama = "Klima" } };
                uc.BindToDgv(HouseKeepingTip.Teknik);
                Application.DoEvents();
                var tablo = uc.velrevexGridControl.Controls.OfType<DataGridView>().Single();
                Assert.Equal(new[] { "Durumu", "Teknik Tarih", "Tip", "Teknik Açıklama" }, tablo.Columns.Cast<DataGridViewColumn>().Take(4).Select(c => c.HeaderText));
                Assert.DoesNotContain(tablo.Columns.Cast<DataGridViewColumn>(), c => c.Name == "OperasyonId");
                var satir = tablo.GetCellDisplayRectangle(3, 0, false);
                Assert.Same(tablo, ListeTests.Gorunen(form, tablo, new Point(satir.X + 5, satir.Y + 5)));
                Assert.Equal("Klima", tablo[3, 0].FormattedValue);
            }
        }

        /// <summary>FrmCrmSaglik's room popup: LookUpEditRenvivel filters on [pasif] and [silinmis], which its {Adi, Id} rooms lack; they are listed.</summary>
        [Fact]
        public void LookupPopup_FiltreAlaniOlmayanSatirlariListeler()
        {
            using (var form = new Form())
            {
                var oda = new LookUpEditRenvivel { Name = "lkpEditOda" };
                form.Controls.Add(oda);
                form.Show();
                oda.Properties.DisplayMember = "Adi";
                oda.Properties.ValueMember = "Id";
                oda.Properties.DataSource = new[] { new { Adi = "101", Id = 3000 }, new { Adi = "102", Id = 31000 } };
                oda.ShowPopup();
                var liste = oda.PopupForm.Controls.OfType<ListBox>().Single();
                Assert.Equal(2, liste.Items.Count);
                oda.ClosePopup();
            }
        }

        /// <summary>Report management (Raporlar): the report's row shows the links its CustomRowCellEdit gives the action cells, where they are drawn.</summary>
        [Fact]
        public void RaporListesi_IslemHucreleriBaglantiYazisiniGosterir()
        {
            using (var form = new Velrevex.Report.Raporlar { Size = new Size(800, 400) })
            {
                form.Show();
                Application.DoEvents();
                var tablo = form.Controls.Find("gridControl1", true).Single().Controls.OfType<DataGridView>().Single();
                int satir = Enumerable.Range(0, tablo.RowCount).First(r => Equals(tablo[tablo.Columns["RaporAdi"].Index, r].FormattedValue, "Oda Listesi"));
                var hucre = tablo.GetCellDisplayRectangle(tablo.Columns["Çalıştır"].Index, satir, false);
                Assert.Same(tablo, ListeTests.Gorunen(form, tablo, new Point(hucre.X + 5, hucre.Y + 5)));
                var islemler = new[] { "Düzenle", "Çalıştır", "Raporu Sil" };
                Assert.Equal(islemler, islemler.Select(k => tablo[tablo.Columns[k].Index, satir].FormattedValue));
                form.Close();
            }
        }

        /// <summary>CRM departments (FrmCrmDepartman): the tree, empty or not, heads only the columns its SetColumns leaves visible, Adi first.</summary>
        [Fact]
        public void CrmDepartmanAgaci_YalnizGorunurKolonlariBaslikta()
        {
            using (var form = new Velrevex.Crm.Tanimlamalar.FrmCrmDepartman { Size = new Size(800, 400) })
            {
                form.Show();
                Application.DoEvents();
                var agac = form.Controls.OfType<DevExpress.XtraTreeList.TreeList>().Single();
                var baslik = agac.Controls.OfType<Label>().Single();
                Assert.Same(baslik, ListeTests.Gorunen(form, baslik, new Point(5, 5)));
                Assert.Equal(new[] { "Adi", "Secilemez", "OnbReferansId", "Kodu", "Pasif" }, baslik.Text.Split('|').Select(k => k.Trim()));
                form.Close();
            }
        }

        /// <summary>FrmPosSatKod's price grid: the new-item row shows its text at the top, and a click on it adds a row through InitNewRow.</summary>
        [Fact]
        public void YeniSatirSatiri_GorunurTiklanincaSatirEkler()
        {
            var kartlar = new System.ComponentModel.BindingList<LoyalityCard> { new LoyalityCard { Adi = "Altın" } };
            using (var form = new Form { Size = new Size(500, 300) })
            {
                var grid = new VelrevexEditableGridviewInheritance { Dock = DockStyle.Fill };
                form.Controls.Add(grid);
                form.Show();
                grid.DataSource = kartlar;
                grid.InitNewRow();
                grid.GetView().NewItemRowText = "Fiyat Eklemek İçin Tıklayınız";
                int yeni = 0;
                grid.GetView().InitNewRow += (s, e) => yeni++;
                Application.DoEvents();
                var tablo = grid.Controls.OfType<DataGridView>().Single();
                var satir = tablo.GetCellDisplayRectangle(0, 0, false);
                Assert.Same(tablo, ListeTests.Gorunen(form, tablo, new Point(satir.X + 5, satir.Y + 5)));
                Assert.Equal("Fiyat Eklemek İçin Tıklayınız", tablo[0, 0].FormattedValue);
                Assert.Equal("Altın", tablo[tablo.Columns["Adi"].Index, 1].FormattedValue);

                typeof(DataGridView).GetMethod("OnCellMouseClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(tablo, new object[] { new DataGridViewCellMouseEventArgs(0, 0, 5, 5, new MouseEventArgs(MouseButtons.Left, 1, satir.X + 5, satir.Y + 5, 0)) });
                Assert.Equal(1, yeni);
                Assert.Equal(2, kartlar.Count);
                Assert.Equal(3, tablo.RowCount);
            }
        }
    }
}
