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
using static Velrevex.Tests.Yardimci;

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

        /// <summary>
        /// The price-type checked combo (CheckedComboBoxEditFiyatKonum), with no popup control
        /// assigned as a checked combo has none: its drop-down lists its items to check.
        /// </summary>
        [Fact]
        public void FiyatKonumSecimi_AcilanListeOgeleriGosterir()
        {
            using (var form = new XtraForm())
            {
                var secim = new CheckedComboBoxEditFiyatKonum();
                secim.Properties.Items.Add(new DevExpress.XtraEditors.Controls.CheckedListBoxItem(1, "DBL"));
                secim.Properties.Items.Add(new DevExpress.XtraEditors.Controls.CheckedListBoxItem(2, "SGL"));
                form.Controls.Add(secim);
                form.Show();
                secim.ShowPopup();
                Assert.NotNull(secim.PopupForm);
                var liste = secim.PopupForm.Controls.OfType<CheckedListBox>().Single();
                Assert.Equal(new[] { "DBL", "SGL" }, liste.Items.Cast<object>().Select(x => x.ToString()));
                secim.ClosePopup();
            }
        }

        /// <summary>
        /// A stay's guests (MCokluMusteri) given an empty value (DBNull, as a binding gives when
        /// there is no stay) and then two guests: both rows are laid out, one under the other.
        /// </summary>
        [Fact]
        public void CokluMusteri_BosDegerdenSonraMisafirSatirlariDizilir()
        {
            Ortamda(mesajlar =>
            {
                using (var form = new XtraForm { Size = new Size(700, 300) })
                {
                    var coklu = new MCokluMusteri { Dock = DockStyle.Fill, TabIndex = 1 };
                    form.Controls.Add(coklu);
                    form.Controls.Add(new TextBox { TabIndex = 0 });   // takes the focus (the guests' Enter wants the reservation form's suggestion panel)
                    form.Show();
                    coklu.AAltModel = System.DBNull.Value;
                    coklu.AAltModel = new List<GecelemeMusteri>
                    {
                        new GecelemeMusteri { ColumnOrder = 1, Musteri = new Musteri { Ad = "AYSE", Soyadi = "KAYA" } },
                        new GecelemeMusteri { ColumnOrder = 2, Musteri = new Musteri { Ad = "ALI", Soyadi = "KAYA" } }
                    };
                    Application.DoEvents();
                    var satirlar = coklu.TekController.Where(t => !t.bos).OrderBy(t => t.Sira).Select(t => t.Control).ToList();
                    Assert.Equal(2, satirlar.Count);
                    Assert.True(satirlar[1].Top >= satirlar[0].Bottom, satirlar[0].Bounds + " / " + satirlar[1].Bounds);
                }
            });
        }

        /// <summary>
        /// The price breakdown grid (HesayrUC, the quick quote's "Fiyat Detay") given a stay while
        /// the board contribution department (onbparam 512, Pansiyon_Depart_Katki) is not set: the
        /// error that stops its calculation is shown.
        /// </summary>
        [Fact]
        public void FiyatDetayGridi_HesaplanamayanKonaklamaHatasiniGosterir()
        {
            Deger("update onbparam set parametre = -512 where parametre = 512");
            try
            {
                Ortamda(mesajlar =>
                {
                    using (var detay = new HesayrUC())
                    {
                        detay.Rez = new Rez();
                        Assert.Contains(mesajlar.Mesajlar, m => m.StartsWith("Fiyat Detay Hatası!"));
                    }
                });
            }
            finally { Deger("update onbparam set parametre = 512 where parametre = -512"); }
        }

        /// <summary>
        /// CRM → FrmCrmHrk: a click on the "Sağlık" tab of its strip, the dates of db/27's health record
        /// and Ara list that record (guest, room) on the page a user sees, with the tab's print button.
        /// </summary>
        [Fact]
        public void CrmHareketleri_SaglikSekmesiKayitlariListeler()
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
                ((BaseEdit)form.Controls.Find("dtIlkTarih", true).Single()).EditValue = new System.DateTime(2025, 1, 1);
                ((BaseEdit)form.Controls.Find("dtSonTarih", true).Single()).EditValue = new System.DateTime(2025, 1, 31);
                ((Button)form.Controls.Find("btnAra", true).Single()).PerformClick();
                Application.DoEvents();

                var tablo = form.Controls.Find("grdSaglik", true).Single().Controls.OfType<DataGridView>().Single();
                int satir = Enumerable.Range(0, tablo.RowCount).Single(r => Equals(tablo[tablo.Columns["misafiradi"].Index, r].FormattedValue, "Ayşe"));
                Assert.Equal("101", tablo[tablo.Columns["odaadi"].Index, satir].FormattedValue);
                var hucre = tablo.GetCellDisplayRectangle(tablo.Columns["misafiradi"].Index, satir, false);
                Assert.Same(tablo, ListeTests.Gorunen(form, tablo, new Point(hucre.X + 5, hucre.Y + 5)));
                var yazdir = form.Controls.Find("btnSaglikYazdir", true).Single();
                var gorunen = ListeTests.Gorunen(form, yazdir, new Point(yazdir.Width / 2, yazdir.Height / 2));
                Assert.True(gorunen == yazdir || yazdir.Contains(gorunen));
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

        /// <summary>
        /// CRM → health records (FrmCrmSaglik, from its list's Ekle): the room a user picks in the room
        /// lookup's list (db/28's room 101) fills the guest lookup with the room's guests, the guest
        /// in house there (rez 3401, "Konaklayan Misafir") among them.
        /// </summary>
        [Fact]
        public void SaglikKaydi_SecilenOdaninMisafirleriListelenir()
        {
            Ortamda(mesajlar =>
            {
                    using (var liste = new Velrevex.Base.Forms.BaseListeForm("CrmSaglik"))
                    {
                        liste.Show();
                        Kontroller(liste).OfType<VelrevexSimpleButton>().Single(b => b.Text.Trim() == "Ekle").PerformClick();
                        using (var editor = Application.OpenForms.OfType<Velrevex.Crm.Saglik.FrmCrmSaglik>().Single())
                        {
                            Pump(() => editor.AnaModel != null);
                            var oda = (LookUpEditRenvivel)editor.Controls.Find("lkpEditOda", true).Single();
                            oda.ShowPopup();
                            var odalar = oda.PopupForm.Controls.OfType<ListBox>().Single();
                            int sira = Enumerable.Range(0, odalar.Items.Count).Single(i => odalar.GetItemText(odalar.Items[i]) == "101");
                            odalar.SelectedIndex = sira;
                            var yer = odalar.GetItemRectangle(sira);
                            typeof(Control).GetMethod("OnMouseClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                                .Invoke(odalar, new object[] { new MouseEventArgs(MouseButtons.Left, 1, yer.X + 5, yer.Y + 2, 0) });
                            Assert.Equal(3000, oda.EditValue);

                            var musteri = (LookUpEditRenvivel)editor.Controls.Find("lkpEditMusteri", true).Single();
                            musteri.ShowPopup();
                            var misafirler = musteri.PopupForm.Controls.OfType<ListBox>().Single();
                            Assert.Contains("Konaklayan Misafir", misafirler.Items.Cast<object>().Select(misafirler.GetItemText));
                            musteri.ClosePopup();
                        }
                        liste.Close();
                    }
            });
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
    }
}
