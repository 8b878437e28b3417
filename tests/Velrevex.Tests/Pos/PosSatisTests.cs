using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using Npgsql;
using Velrevex.Base.Components;
using Velrevex.Base.Components.UserContol;
using Velrevex.Base.Forms;
using Velrevex.Data.Model.Pos;
using Velrevex.Interface;
using Velrevex.Pos;
using Velrevex.Pos.OperationForms;
using Velrevex.Pos.Tanimlamalar;
using Velrevex.Tests.Data;
using Xunit;
using static Velrevex.Tests.Yardimci;

namespace Velrevex.Tests.Pos
{
    /// <summary>
    /// The POS's jobs played as a waiter plays them, through the screens the program opens from
    /// its menus (PosBaslangicTests.Calistir runs each scenario below in the started program, one
    /// step a tick); what they leave is read from the database afterwards. The tables, products,
    /// payment types and cash folio are db/32_pos_satis.sql's, room 101's in-house guest db/28's.
    /// </summary>
    [Collection("Veritabani")]
    public class PosSatisTests
    {
        /// <summary>
        /// POS setup: the products' list (menu row 2235) adds one (its add button opens
        /// FrmPosSatKod), named, in a group and with a price for the restaurant; it is saved with
        /// that price.
        /// </summary>
        [Fact]
        public void UrunTanimi_ListedenEklenenUrunDepartmanFiyatiylaKaydedilir()
        {
            string ad = "Mercimek " + DateTime.Now.Ticks % 100000000;
            var alan = PosBaslangicTests.Calistir("senaryo", nameof(UrunTanimla), "urun", ad);
            var mesajlar = (string[])alan.GetData("mesajlar");
            Kaldir(alan);
            Assert.True(mesajlar.Contains("Kayıt İşlemi Başarılı"), string.Join(" | ", mesajlar));
            Assert.Equal(75d, Sql("select f.birincifiyat from possatkod u join possatkodfiyat f on f.possatkodid = u.id where u.adi = @p0 and f.posdepid = 1", ad));
        }

        /// <summary>
        /// POS setup: the bulk price screen (menu row 2236, FrmPosTopluFiyat) opened by a user
        /// without the edit right on prices (an IslemYetki row for PosSatKodFiyat / IEdit that no
        /// user holds; its tablo row named as the migration names it) keeps only the sub-category
        /// column editable, after its "Listele / Yenile" as on load.
        /// </summary>
        [Fact]
        public void TopluFiyat_YetkisizKullaniciYenileyinceFiyatlarDuzenlenemez()
        {
            int tablo = (int)Sql("insert into tablo (ad, guncellemetarihi, silinmis) values ('PosSatKodFiyat', now(), false) returning id");
            Sql("insert into islemyetki (tabloid, islemid, guncellemetarihi, silinmis) values (@p0, @p1, now(), false)", tablo, Velrevex.Data.Model.BaseModel.InterfaceId(typeof(IEdit)));
            try
            {
                var alan = PosBaslangicTests.Calistir("senaryo", nameof(TopluFiyatYenile));
                var yuklenince = (string[])alan.GetData("yuklenince");
                var yenileyince = (string[])alan.GetData("yenileyince");
                Kaldir(alan);
                Assert.Equal(new[] { "posaltkategoriler_id" }, yuklenince);
                Assert.Equal(new[] { "posaltkategoriler_id" }, yenileyince);
            }
            finally
            {
                Sql("delete from tablo where id = @p0", tablo);
            }
        }

        /// <summary>
        /// POS setup: on the bulk price screen (menu row 2236) a product's "Tüm Dep. Fiyat" first
        /// price, set to 90, is saved for every department and shown in each one's cell: the product
        /// priced at the restaurant, with no price at a second department, and with prices left of
        /// a deleted department and of no department.
        /// </summary>
        [Fact]
        public void TopluFiyat_TumDepartmanFiyatiHerDepartmanaKaydedilirVeGorunur()
        {
            const string dep = "insert into posdep (kodu, adi, durum, posdeptipi, pasif, sirketid, silinmis, guncellemetarihi) values (@p0, @p0, 1, 1, false, 1, @p1, now()) returning id";
            int bar = (int)Sql(dep, "BAR", false), eski = (int)Sql(dep, "ESKI", true);
            int urun = (int)Sql("insert into possatkod (kodu, adi, posaltkategorilerid, repid, pasif, sirketid, silinmis, guncellemetarihi) values ('TOPLU', 'Toplu Fiyat', 32000, 0, false, 1, false, now()) returning id");
            Sql("insert into possatkodfiyat (possatkodid, posdepid, birincifiyat, ikincifiyat, ucuncufiyat, dorduncufiyat, poskdvtipiid, silinmis, guncellemetarihi) values (@p0, 1, 50, 0, 0, 0, 32000, false, now()), (@p0, @p1, 60, 0, 0, 0, 32000, false, now()), (@p0, null, 70, 0, 0, 0, 32000, false, now())", urun, eski);
            try
            {
                var alan = PosBaslangicTests.Calistir("senaryo", nameof(TopluFiyatTumDepartman), "urun", urun);
                var hucreler = (string[])alan.GetData("hucreler");
                Kaldir(alan);
                Assert.Equal(new[] { "1_RES_1=90", bar + "_BAR_1=90" }, hucreler);
                Assert.Equal(90d, Sql("select birincifiyat from possatkodfiyat where possatkodid = @p0 and posdepid = 1", urun));
                Assert.Equal(90d, Sql("select birincifiyat from possatkodfiyat where possatkodid = @p0 and posdepid = @p1", urun, bar));
            }
            finally
            {
                Sql("delete from possatkodfiyat where possatkodid = @p0", urun);
                Sql("delete from possatkod where id = @p0", urun);
                Sql("delete from posdep where id in (@p0, @p1)", bar, eski);
            }
        }

        /// <summary>
        /// POS setup: a row of the tables' list (menu row 2242) opens the table's editor (FrmPosMasa)
        /// with its name and outlet shown; a name changed there is saved.
        /// </summary>
        [Fact]
        public void MasaTanimi_ListedenAcilanMasaGorunurVeDegisikligiKaydedilir()
        {
            string eski = (string)Sql("select adi from posmasa where id = 2"), yeni = "Masa " + DateTime.Now.Ticks % 100000000;
            var alan = PosBaslangicTests.Calistir("senaryo", nameof(MasaDuzenle), "ad", yeni);
            var okunan = (string)alan.GetData("okunan");
            var mesajlar = (string[])alan.GetData("mesajlar");
            Kaldir(alan);
            Assert.Equal(eski + " / Restoran", okunan);
            Assert.True(mesajlar.Contains("İşlem Başarılı"), string.Join(" | ", mesajlar));
            Assert.Equal(yeni, Sql("select adi from posmasa where id = 2"));
        }

        /// <summary>
        /// POS setup: a row of the payment types' list (menu row 2245) opens its editor
        /// (FrmPosOdemeTipi), which shows the front-office department its payments go to (a model
        /// outside the POS's own).
        /// </summary>
        [Fact]
        public void OdemeTipiTanimi_ListedenAcilanOdemeTipiOnburoDepartmaniniGosterir()
        {
            var alan = PosBaslangicTests.Calistir("senaryo", nameof(OdemeTipiAc));
            var okunan = (string)alan.GetData("okunan");
            Kaldir(alan);
            Assert.Equal("Nakit / Nakit Tahsilat", okunan);
        }

        /// <summary>
        /// A table is opened (Masa Aç), two products ordered at the restaurant's prices, one's
        /// quantity raised and the other cancelled with a reason: the screen and the saved bill
        /// total the live line only.
        /// </summary>
        [Fact]
        public void Siparis_MiktarDegisenVeIptalEdilenSatirlaToplamlarDogru()
        {
            var alan = PosBaslangicTests.Calistir("senaryo", nameof(Siparis));
            Assert.Equal("Toplam : " + 500.ToString("n2") + "    Net : " + 500.ToString("n2") + "    Bakiye : " + 500.ToString("n2"), alan.GetData("toplam"));
            int hesap = (int)alan.GetData("hesap");
            Kaldir(alan);
            Assert.Equal(500d, Sql("select sipnetfiyat from possipana where id = @p0 and kisisayisi = 2", hesap));
            Assert.Equal(500d, Sql("select toplamfiyat from possipdetay where possipanaid = @p0 and possatkodid = 32000 and miktar = 2", hesap));
            Assert.Equal(32000, Sql("select posiptalsebepid from possipdetay where possipanaid = @p0 and possatkodid = 32001 and possiparisdurumu = @p1", hesap, (int)PosSiparisDurumu.Iptal));
        }

        /// <summary>
        /// A bill paid in cash (Hızlı Nakit Öde) and closed (Masa Kapat) goes to the restaurant's
        /// cash folio; the outlet summary (FrmDepOzet) of the restaurant then shows the day's food
        /// sales and cash.
        /// </summary>
        [Fact]
        public void NakitOdeme_KapananHesapCashFolioyaGiderVeGunOzetindeGorunur()
        {
            var alan = PosBaslangicTests.Calistir("senaryo", nameof(NakitOde));
            Assert.Contains("Masa Kapatıldı", (string[])alan.GetData("mesajlar"));
            int hesap = (int)alan.GetData("hesap");
            var ozet = ((string[])alan.GetData("ozet")).Select(x => x.Split('=')).ToDictionary(x => x[0], x => double.Parse(x[1]));
            Kaldir(alan);
            Assert.Equal((int)PosSipAnaDurum.Kapandı, Sql("select possipanamasadurum from possipana where id = @p0", hesap));
            Assert.Equal(2L, Sql("select count(*) from hrk h join posodemeler o on o.id = h.posodemelerid where o.possipanaid = @p0 and h.folioid = 32000 and h.tutar = 250", hesap));
            Assert.True(ozet["YIYECEK"] >= 250 && ozet["Nakit"] >= 250, string.Join(", ", ozet));
        }

        /// <summary>
        /// A bill charged to a room: the room-charge tile binds it to the chosen in-house guest of
        /// room 101 (FrmPosInhouseList), Masa Kapat posts the product to that stay's folio.
        /// </summary>
        [Fact]
        public void OdaHesabi_HesapOda101inFoliosunaAktarilir()
        {
            var alan = PosBaslangicTests.Calistir("senaryo", nameof(OdayaAktar));
            Assert.Contains("Masa Kapatıldı", (string[])alan.GetData("mesajlar"));
            int hesap = (int)alan.GetData("hesap");
            Kaldir(alan);
            Assert.Equal("101", Sql("select o.adi from possipana s join folio f on f.id = s.folioid join geceleme g on g.rezid = f.rezid and g.gun = '1900-01-01' join oda o on o.id = g.odaid where s.id = @p0", hesap));
            Assert.Equal(40d, Sql("select sum(h.tutar) from possipana s join hrk h on h.folioid = s.folioid join posodemeler o on o.id = h.posodemelerid and o.possipanaid = s.id where s.id = @p0", hesap));
        }

        /// <summary>
        /// Payment corrections: a line moved to payment goes back with its "Geri Al" cell, and a
        /// recorded cash payment is taken back with its "sil" cell; a payment split in three parts
        /// is taken back whole from its second part, and the line comes back to the table.
        /// </summary>
        [Fact]
        public void OdemeDuzeltme_SatirGeriAlinirOdemeSilinir()
        {
            var alan = PosBaslangicTests.Calistir("senaryo", nameof(OdemeDuzelt));
            int hesap = (int)alan.GetData("hesap");
            var odenen = alan.GetData("odenen");
            var geri = alan.GetData("geri");
            Kaldir(alan);
            Assert.Equal(250d, odenen);
            Assert.Equal(1d, geri);
            Assert.Equal(0L, Sql("select count(*) from posodemeler where possipanaid = @p0", hesap));
        }

        /// <summary>
        /// The outlet close (Satış > FrmDepartmanKapat) refuses to close the
        /// restaurant while a bill of its is open and, left open meanwhile, closes it (posdep.durum)
        /// once that bill is paid and closed.
        /// </summary>
        [Fact]
        public void DepartmanKapat_AcikHesapVarkenReddedilirHesapKapanincaKapatilir()
        {
            // The bills other tests left open are closed first: the one opened here is the restaurant's only open bill.
            Sql("update possipana set possipanamasadurum = @p0 where possipanamasadurum = @p1", (int)PosSipAnaDurum.Kapali, (int)PosSipAnaDurum.Acik);
            var alan = PosBaslangicTests.Calistir("senaryo", nameof(DepartmanKapat));
            var sonuclar = (string[])alan.GetData("sonuclar");
            Kaldir(alan);
            Assert.Equal(new[] { "Restoran Departmanı Kapatılamadı / False", "Restoran Departmanı Kapatıldı / True" }, sonuclar);
            Assert.Equal((int)PosDepDurum.Kapali, Sql("select durum from posdep where id = 1"));
        }

        /// <summary>
        /// POS end of day (Satış > FrmPosSatis, "Gün Sonu İşlemleri", "Gün Sonu Yap") with no bill
        /// open moves the POS working date (onbparam 237) a day past the front office's, and the
        /// screen shows it; a second one is refused while the POS date is a day ahead. Once the
        /// front office's date has followed (its end of day, stood for here by the row's update),
        /// a bill opened carries the new date.
        /// </summary>
        [Fact]
        public void GunSonu_PosTarihiniIlerletirIkincisiReddedilir()
        {
            GunSonundan(nameof(GunSonu), (alan, yarin) =>
            {
                var sonuclar = (string[])alan.GetData("sonuclar");
                var etiket = (string)alan.GetData("etiket");
                int hesap = (int)alan.GetData("hesap");
                Kaldir(alan);
                Assert.Equal(new[] { "Gün Sonu İşlemi Tamamlandı", "Günsonu İşlemi Yapılamaz. Tarihler Uyumsuz" }, sonuclar);
                Assert.Equal(yarin.ToString(), etiket);
                Assert.Equal(yarin, Sql("select tarih from possipana where id = @p0", hesap));
            });
        }

        /// <summary>
        /// After the POS end of day and the front office's (stood for by the row's update), a cash
        /// bill of the new day closes on that day's new cash folio (room 9901's stay of the new
        /// date), and a second one goes to the same folio.
        /// </summary>
        [Fact]
        public void NakitOdeme_GunSonundanSonraYeniGununCashFoliosunaGider()
        {
            GunSonundan(nameof(GunSonuNakit), (alan, yarin) =>
            {
                var hesaplar = (int[])alan.GetData("hesaplar");
                Kaldir(alan);
                var folio = "select distinct h.folioid from hrk h join posodemeler o on o.id = h.posodemelerid where o.possipanaid = @p0";
                Assert.Equal(Sql(folio, hesaplar[0]), Sql(folio, hesaplar[1]));
                Assert.Equal(yarin, Sql("select r.cintarih from folio f join rez r on r.id = f.rezid join geceleme g on g.rezid = r.id and g.gun = '1900-01-01' join oda o on o.id = g.odaid and o.adi = '9901' where f.id = @p0 and r.couttarih = r.cintarih", Sql(folio, hesaplar[0])));
                Assert.Equal(4L, Sql("select count(*) from hrk h join posodemeler o on o.id = h.posodemelerid where o.possipanaid in (@p0, @p1) and h.tutar = 250", hesaplar[0], hesaplar[1]));
            });
        }

        /// <summary>
        /// "Widget Kaydet" on the main window's status bar saves the waiter's dashboard (no widget of
        /// the POS shown): the waiter's own row of the POS's module goes, another user's general widget (modulid 0) stays.
        /// </summary>
        [Fact]
        public void WidgetKaydet_BaskaKullanicininWidgetiniSilmez()
        {
            const string widget = "insert into widget (widgetid, kulid, modulid, columnindex, columnspan, rowindex, rowspan, sirketid, guncellemetarihi, silinmis) values (1, @p0, @p1, 0, 1, 0, 1, 1, now(), false) returning id";
            int garsonun = (int)Sql(widget, 2, (int)MenuModul.Rzvrsyn), baskasinin = (int)Sql(widget, 1, 0);
            try
            {
                Kaldir(PosBaslangicTests.Calistir("senaryo", nameof(WidgetKaydet)));
                Assert.Equal(true, Sql("select silinmis from widget where id = @p0", garsonun));
                Assert.Equal(false, Sql("select silinmis from widget where id = @p0", baskasinin));
            }
            finally { Sql("delete from widget where id >= @p0", garsonun); }
        }

        /// <summary>
        /// Runs an end-of-day scenario in the POS, from the POS date equal to the front office's and no
        /// bill open, with "yarin" the day after; kontrol gets the POS's domain and that day. Then the
        /// dates are put back and the bills left open closed.
        /// </summary>
        static void GunSonundan(string senaryo, Action<AppDomain, DateTime> kontrol)
        {
            string onburo = (string)Sql("select deger from onbparam where parametre = 1");
            Action esitle = () =>
            {
                Sql("update onbparam set deger = @p0 where parametre in (1, 237)", onburo);
                Sql("update possipana set possipanamasadurum = @p0 where possipanamasadurum = @p1", (int)PosSipAnaDurum.Kapali, (int)PosSipAnaDurum.Acik);
            };
            esitle();
            var yarin = DateTime.Parse(onburo).AddDays(1);
            try { kontrol(PosBaslangicTests.Calistir("senaryo", senaryo, "yarin", yarin.ToString("yyyy-MM-dd")), yarin); }
            finally { esitle(); }
        }

        static object Sql(string sql, params object[] degerler)
        {
            using (var bag = new NpgsqlConnection(Veritabani.TestDb))
            using (var komut = new NpgsqlCommand(sql, bag))
            {
                bag.Open();
                for (int i = 0; i < degerler.Length; i++) komut.Parameters.AddWithValue("p" + i, degerler[i]);
                return komut.ExecuteScalar();
            }
        }

        #region Scenarios (run in the POS's domain)

        static IEnumerator UrunTanimla(BaseAnaForm ana)
        {
            foreach (var x in MenudenAc<BaseListeForm>(ana, 2235)) yield return x;
            var liste = ana.MdiChildren.OfType<BaseListeForm>().Last();
            Kontroller(liste).OfType<VelrevexSimpleButton>().Single(b => b.Text.Trim() == "Ekle").PerformClick();
            foreach (var x in Bekle(() => Acik<FrmPosSatKod>() != null, "FrmPosSatKod")) yield return x;
            var urun = Acik<FrmPosSatKod>();
            Yaz(urun, "AdiTextEditRenvivel", AppDomain.CurrentDomain.GetData("urun"));
            Yaz(urun, "PosAltKategorilerIdLookUpEditRenvivel", 32000);
            var fiyatlar = Alan<VelrevexEditableGridviewInheritance>(urun, "PosSatKodFiyatlarVelrevexEditableGridviewInheritance");
            Gorunur(fiyatlar);
            var view = fiyatlar.GetView();
            view.AddNewRow();
            var ekran = Kontroller(fiyatlar).OfType<DataGridView>().First();
            foreach (var secim in new[] { "PosDepId=Restoran", "PosKdvTipiId=KDV %10" }.Select(x => x.Split('=')))
            {   // the outlet and VAT are picked from their cells' lists, as the user picks them
                var kolon = (DataGridViewComboBoxColumn)ekran.Columns[secim[0]];
                Assert.Contains(secim[1], kolon.Items.Cast<string>());
                ekran.Rows[ekran.CurrentCell.RowIndex].Cells[kolon.Index].Value = secim[1];
            }
            view.SetRowCellValue(view.FocusedRowHandle, "BirinciFiyat", 75d);
            view.UpdateCurrentRow();
            Assert.Equal(75d, ((PosSatKod)urun.baseentity).PosSatKodFiyatlar.Single(x => x.PosDepId == 1).BirinciFiyat);
            urun.OnKaydet(null, EventArgs.Empty);
            foreach (var x in Bekle(() => urun.IsDisposed, "FrmPosSatKod closed")) yield return x;
        }

        static IEnumerator TopluFiyatYenile(BaseAnaForm ana)
        {
            foreach (var x in MenudenAc<FrmPosTopluFiyat>(ana, 2236)) yield return x;
            var fiyat = ana.MdiChildren.OfType<FrmPosTopluFiyat>().Last();
            // The columns the grid lets a user edit (DevExpress opens no editor in a column whose AllowEdit is off).
            var view = Alan<DevExpress.XtraGrid.Views.Grid.GridView>(fiyat, "gridView1");
            Func<string[]> duzenlenebilir = () => view.Columns.Cast<DevExpress.XtraGrid.Columns.GridColumn>().Where(c => c.OptionsColumn.AllowEdit).Select(c => c.FieldName).ToArray();
            AppDomain.CurrentDomain.SetData("yuklenince", duzenlenebilir());
            Alan<SimpleButton>(fiyat, "simpleButton1").PerformClick();
            AppDomain.CurrentDomain.SetData("yenileyince", duzenlenebilir());
        }

        static IEnumerator TopluFiyatTumDepartman(BaseAnaForm ana)
        {
            foreach (var x in MenudenAc<FrmPosTopluFiyat>(ana, 2236)) yield return x;
            var view = Alan<DevExpress.XtraGrid.Views.Grid.GridView>(ana.MdiChildren.OfType<FrmPosTopluFiyat>().Last(), "gridView1");
            int satir = Satir(view, x => (int)((System.Data.DataRowView)x)["possatkod_id"] == (int)AppDomain.CurrentDomain.GetData("urun"));
            view.SetRowCellValue(satir, "tumdepfiyat_1", 90d);
            AppDomain.CurrentDomain.SetData("hucreler", view.Columns.Cast<DevExpress.XtraGrid.Columns.GridColumn>().Where(c => c.FieldName.EndsWith("_1") && !c.FieldName.StartsWith("tumdep"))
                .Select(c => c.FieldName + "=" + view.GetRowCellValue(satir, c)).ToArray());
        }

        static IEnumerator MasaDuzenle(BaseAnaForm ana)
        {
            foreach (var x in TanimAc<FrmPosMasa>(ana, 2242, "PosMasa", 2)) yield return x;
            var masa = Acik<FrmPosMasa>();
            AppDomain.CurrentDomain.SetData("okunan", masa.Controls.Find("AdiEdit", true).Single().Text + " / " + masa.Controls.Find("PosDepIdEdit", true).Single().Text);
            Yaz(masa, "AdiEdit", AppDomain.CurrentDomain.GetData("ad"));
            masa.OnKaydet(null, EventArgs.Empty);
        }

        static IEnumerator OdemeTipiAc(BaseAnaForm ana)
        {
            foreach (var x in TanimAc<FrmPosOdemeTipi>(ana, 2245, "PosOdemeTipi", 32000)) yield return x;
            var tip = Acik<FrmPosOdemeTipi>();
            var depkod = tip.Controls.Find("DepkodIdEdit", true).Single();
            Gorunur(depkod);
            AppDomain.CurrentDomain.SetData("okunan", tip.Controls.Find("AdiEdit", true).Single().Text + " / " + depkod.Text);
        }

        /// <summary>Opens a definition list from its menu row and, with a double click on the record's row, its editor (left open once it has read the record).</summary>
        static IEnumerable TanimAc<T>(BaseAnaForm ana, int menu, string model, int id) where T : Form
        {
            foreach (var x in MenudenAc<BaseListeForm>(ana, menu)) yield return x;
            var liste = ana.MdiChildren.OfType<BaseListeForm>().Last();
            Gorunur(liste.gcListe);
            int satir = Satir(liste.gcListe.gvListe, x => ((EnBaseModel)x.GetType().GetProperty(model).GetValue(x)).Id == id);
            Tikla(liste.gcListe, () => SatiraTikla(liste.gcListe, satir, true));
            foreach (var x in Bekle(() => Acik<T>() != null, typeof(T).Name)) yield return x;
            var adi = (BaseEdit)Acik<T>().Controls.Find("AdiEdit", true).Single();
            foreach (var x in Bekle(() => adi.EditValue != null, "the record read")) yield return x;
            Gorunur(adi);
        }

        static IEnumerator Siparis(BaseAnaForm ana)
        {
            foreach (var x in MasaAc(ana, "Masa 3")) yield return x;
            var siparis = Acik<FrmPosSipAna>();
            UrunEkle(siparis, "İçecekler", "Ayran");
            UrunEkle(siparis, "Yiyecekler", "Köfte");
            siparis.btnKaydet.PerformClick();
            SatirSec(siparis, "Köfte");
            siparis.btnArttir.PerformClick();
            SatirSec(siparis, "Ayran");
            Tikla(siparis.btnIptal);
            foreach (var x in Bekle(() => Acik<FrmIptalSebep>() != null, "FrmIptalSebep")) yield return x;
            var sebep = Acik<FrmIptalSebep>();
            sebep.sebep.EditValue = 32000;
            sebep.btnTamam.PerformClick();
            foreach (var x in Bekle(() => siparis.SeciliSatir().PosSiparisDurumu == PosSiparisDurumu.Iptal, "line cancelled")) yield return x;
            siparis.btnKaydet.PerformClick();
            AppDomain.CurrentDomain.SetData("toplam", siparis.toplam.Text);
            AppDomain.CurrentDomain.SetData("hesap", Alan<PosSipAna>(siparis, "_PosSipAna").Id);
            var ac = Application.OpenForms.OfType<FrmMasaAc>().Single();
            siparis.Close();
            foreach (var x in Bekle(() => ac.IsDisposed, "FrmMasaAc closed")) yield return x;
        }

        static IEnumerator NakitOde(BaseAnaForm ana)
        {
            foreach (var x in Odeme(ana, "Masa 4", "Yiyecekler", "Köfte")) yield return x;
            var odeme = Acik<FrmOdeme>();
            Alan<SimpleButton>(odeme, "fastCashPaymentBtn").PerformClick();
            foreach (var x in Kapat(odeme)) yield return x;

            foreach (var x in MenudenAc<FrmDepOzet>(ana, 2231)) yield return x;
            var ozet = ana.MdiChildren.OfType<FrmDepOzet>().Last();
            var departman = Alan<GridLookUpEdit>(ozet, "gridLookUpEdit1");
            departman.ShowPopup();
            var secim = departman.PopupForm.Controls.OfType<CheckedListBox>().Single();
            secim.SetItemChecked(secim.Items.IndexOf("Restoran"), true);
            departman.ClosePopup();
            Assert.Equal("Restoran,", departman.Text);
            Alan<SimpleButton>(ozet, "simpleButton1").PerformClick();
            var satirlar = Alan<VelrevexEditableGridviewInheritance>(ozet, "gridControl2");
            Gorunur(satirlar);
            AppDomain.CurrentDomain.SetData("ozet", ((IEnumerable<PosDepOzet>)satirlar.DataSource).Select(x => x.Adi + "=" + x.Tutar).ToArray());
        }

        static IEnumerator OdayaAktar(BaseAnaForm ana)
        {
            foreach (var x in Odeme(ana, "Masa 5", "İçecekler", "Ayran")) yield return x;
            var odeme = Acik<FrmOdeme>();
            Alan<SimpleButton>(odeme, "payByTotalAmountBtn").PerformClick();
            var tipler = Alan<GridControl>(odeme, "paymentTypesGridControl");
            int oda = Satir(Alan<ColumnView>(odeme, "paymentTypesTileView"), x => ((PosOdemeTipi)x).PosOdemeTipiEnum == PosOdemeTipiEnum.OdaHesabi);
            Tikla(tipler, () => SatiraTikla(tipler, oda));
            foreach (var x in Bekle(() => Acik<FrmPosInhouseList>() != null, "FrmPosInhouseList")) yield return x;
            var konaklayanlar = Acik<FrmPosInhouseList>();
            var grid = Alan<GridControl>(konaklayanlar, "grid");
            Gorunur(grid);
            var view = Alan<ColumnView>(konaklayanlar, "view");
            int satir = Enumerable.Range(0, view.RowCount).First(i => (string)view.GetRowCellValue(i, "Oda") == "101");
            SatiraTikla(grid, satir);
            konaklayanlar.btnSec.PerformClick();
            foreach (var x in Bekle(() => Mesajlar().Contains("Ödeme İşlemi Tamamlandı."), "room charge paid")) yield return x;
            Assert.Equal("101", Alan<LabelControl>(odeme, "roomNumberLbl").Text);
            foreach (var x in Kapat(odeme)) yield return x;
        }

        static IEnumerator OdemeDuzelt(BaseAnaForm ana)
        {
            foreach (var x in Odeme(ana, "Masa 1", "Yiyecekler", "Köfte")) yield return x;
            var odeme = Acik<FrmOdeme>();
            Alan<SimpleButton>(odeme, "payByTotalAmountBtn").PerformClick();
            var hazir = Alan<GridControl>(odeme, "readyForPaymenGridControl");
            SatiraTikla(hazir, 0, kolon: "Geri Al");
            foreach (var x in Bekle(() => hazir.MainView.RowCount == 0, "line taken back")) yield return x;
            Alan<SimpleButton>(odeme, "fastCashPaymentBtn").PerformClick();
            AppDomain.CurrentDomain.SetData("odenen", Sql("select sum(tutar) from posodemeler where possipanaid = @p0", AppDomain.CurrentDomain.GetData("hesap")));
            var odenen = Alan<GridControl>(odeme, "paidListGridControl");
            SatiraTikla(odenen, 0, kolon: "sil");
            foreach (var x in Bekle(() => odenen.MainView.RowCount == 0, "payment deleted")) yield return x;
            // Paid again in three cash parts; deleting the second (a child of the first) takes the whole group and gives the line back.
            Alan<SimpleButton>(odeme, "payByTotalAmountBtn").PerformClick();
            var tipler = Alan<GridControl>(odeme, "paymentTypesGridControl");
            int nakit = Satir(Alan<ColumnView>(odeme, "paymentTypesTileView"), x => ((PosOdemeTipi)x).PosOdemeTipiEnum == PosOdemeTipiEnum.Nakit);
            foreach (var tutar in new[] { "100", "100", "50" })
            {
                Alan<TextEdit>(odeme, "receivedAmountTxt").Text = tutar;
                SatiraTikla(tipler, nakit);
            }
            foreach (var x in Bekle(() => odenen.MainView.RowCount == 3, "paid in three parts")) yield return x;
            SatiraTikla(odenen, Satir(Alan<ColumnView>(odeme, "paidListGridView"), x => ((PosOdemeler)x).UstOdemeID != null), kolon: "sil");
            foreach (var x in Bekle(() => odenen.MainView.RowCount == 0, "split payment deleted")) yield return x;
            AppDomain.CurrentDomain.SetData("geri", Alan<Velrevex.Data.Model.Pos.Views.PosOdemelerOperationView>(odeme, "_PosOdemelerOperationView").PosSipDetayView.Sum(x => x.PosSipDetay.Miktar));
        }

        static IEnumerator DepartmanKapat(BaseAnaForm ana)
        {
            foreach (var x in MasaAc(ana, "Masa 1")) yield return x;
            var siparis = Acik<FrmPosSipAna>();
            UrunEkle(siparis, "Yiyecekler", "Köfte");
            siparis.btnKaydet.PerformClick();
            var ac = Application.OpenForms.OfType<FrmMasaAc>().Single();
            siparis.Close();
            foreach (var x in Bekle(() => ac.IsDisposed, "FrmMasaAc closed")) yield return x;
            var satis = ana.MdiChildren.OfType<FrmPosSatis>().Last();
            var sonuclar = new List<string>();
            foreach (var x in DepartmaniKapat(ana, sonuclar)) yield return x;

            // The bill paid in cash and closed (Ödeme on its table, Hızlı Nakit Öde, Masa Kapat).
            SatiraTikla(Alan<GridControl>(satis, "tablesGridControl"), Satir(Alan<ColumnView>(satis, "tablesTileView"), x => ((PosMasa)x).Adi == "Masa 1"));
            Tikla(Alan<SimpleButton>(satis, "paymentBtn"));
            foreach (var x in Bekle(() => Acik<FrmOdeme>() != null, "FrmOdeme")) yield return x;
            var odeme = Acik<FrmOdeme>();
            Alan<SimpleButton>(odeme, "fastCashPaymentBtn").PerformClick();
            Alan<SimpleButton>(odeme, "processAccountBtn").PerformClick();
            foreach (var x in Bekle(() => !odeme.Visible, "FrmOdeme closed")) yield return x;
            foreach (var x in DepartmaniKapat(ana, sonuclar)) yield return x;
            AppDomain.CurrentDomain.SetData("sonuclar", sonuclar.ToArray());
        }

        static IEnumerator GunSonu(BaseAnaForm ana)
        {
            ana.Size = new Size(1600, 1000);   // as the user enlarges it (README): its designed size hides the screen's lower buttons
            foreach (var x in MenudenAc<FrmPosSatis>(ana, 2230)) yield return x;
            var satis = ana.MdiChildren.OfType<FrmPosSatis>().Last();
            var sonuclar = new List<string>();
            foreach (var x in GunSonuYap(satis, sonuclar)) yield return x;
            foreach (var x in PosYarina()) yield return x;
            var etiket = Alan<Control>(satis, "posDateLbl");
            Gorunur(etiket);
            AppDomain.CurrentDomain.SetData("etiket", etiket.Text);
            foreach (var x in GunSonuYap(satis, sonuclar)) yield return x;
            AppDomain.CurrentDomain.SetData("sonuclar", sonuclar.ToArray());

            foreach (var x in OnburoYarina()) yield return x;
            foreach (var x in MasaAc(ana, "Masa 3")) yield return x;
            var siparis = Acik<FrmPosSipAna>();
            AppDomain.CurrentDomain.SetData("hesap", Alan<PosSipAna>(siparis, "_PosSipAna").Id);
            var ac = Application.OpenForms.OfType<FrmMasaAc>().Single();
            siparis.Close();
            foreach (var x in Bekle(() => ac.IsDisposed, "FrmMasaAc closed")) yield return x;
        }

        static IEnumerator GunSonuNakit(BaseAnaForm ana)
        {
            ana.Size = new Size(1600, 1000);
            foreach (var x in MenudenAc<FrmPosSatis>(ana, 2230)) yield return x;
            foreach (var x in GunSonuYap(ana.MdiChildren.OfType<FrmPosSatis>().Last(), new List<string>())) yield return x;
            foreach (var x in PosYarina()) yield return x;
            foreach (var x in OnburoYarina()) yield return x;
            var hesaplar = new List<int>();
            foreach (var masa in new[] { "Masa 4", "Masa 1" })
            {
                foreach (var x in Odeme(ana, masa, "Yiyecekler", "Köfte")) yield return x;
                var odeme = Acik<FrmOdeme>();
                Alan<SimpleButton>(odeme, "fastCashPaymentBtn").PerformClick();
                foreach (var x in Kapat(odeme)) yield return x;
                hesaplar.Add((int)AppDomain.CurrentDomain.GetData("hesap"));
            }
            Assert.Equal(2, Mesajlar().Count(m => m == "Masa Kapatıldı"));
            AppDomain.CurrentDomain.SetData("hesaplar", hesaplar.ToArray());
        }

        /// <summary>Waits until the POS has taken the new date its end of day gave it.</summary>
        static IEnumerable PosYarina()
        {
            foreach (var x in Bekle(() => Mesajlar().Any(m => m.StartsWith("POS Çalışma Tarih Değişti")), "the new POS date")) yield return x;
        }

        /// <summary>The front office's end of day, stood for by its date's update to "yarin": waits until the POS has taken it.</summary>
        static IEnumerable OnburoYarina()
        {
            Sql("update onbparam set deger = @p0 where parametre = 1", AppDomain.CurrentDomain.GetData("yarin"));
            foreach (var x in Bekle(() => Mesajlar().Any(m => m.StartsWith("Önbüro Çalışma Tarih Değişti")), "the front office's new date")) yield return x;
        }

        /// <summary>The sales screen's "Gün Sonu İşlemleri" and, on FrmGunSonu, "Gün Sonu Yap": notes the message given; the form is closed (left open when refused).</summary>
        static IEnumerable GunSonuYap(FrmPosSatis satis, List<string> sonuclar)
        {
            var dugme = Alan<SimpleButton>(satis, "endOfDayBtn");
            Gorunur(dugme);
            Tikla(dugme);
            foreach (var x in Bekle(() => Acik<FrmGunSonu>() != null, "FrmGunSonu")) yield return x;
            var gunSonu = Acik<FrmGunSonu>();
            Tikla(Kontroller(gunSonu).OfType<SimpleButton>().Single(b => b.Text == "Gün Sonu Yap"));
            foreach (var x in MesajiKapat(sonuclar)) yield return x;
            if (!gunSonu.IsDisposed) gunSonu.Close();
            foreach (var x in Bekle(() => !gunSonu.Visible, "FrmGunSonu closed")) yield return x;
        }

        /// <summary>The message the POS shows (AnaForm.ShowMessageBox): its text noted, closed with its Tamam.</summary>
        static IEnumerable MesajiKapat(List<string> yazilar)
        {
            foreach (var x in Bekle(() => Acik<Form>().Controls.OfType<PosDisplayMessageUC>().Any(), "the message")) yield return x;
            var mesaj = Acik<Form>();
            yazilar.Add(Kontroller(mesaj).OfType<LabelControl>().Single().Text);
            Kontroller(mesaj).OfType<SimpleButton>().Single(b => b.Text == "Tamam").PerformClick();
            foreach (var x in Bekle(() => mesaj.IsDisposed, "the message closed")) yield return x;
        }

        /// <summary>
        /// FrmDepartmanKapat from its menu row (2232; opened, or brought back as it was left):
        /// a click on the restaurant's row and "Seçili Departmanı Kapat"; notes the message given
        /// (closed with its Tamam) and whether the row then shows the restaurant can be closed.
        /// </summary>
        static IEnumerable DepartmaniKapat(BaseAnaForm ana, List<string> sonuclar)
        {
            foreach (var x in MenudenAc<FrmDepartmanKapat>(ana, 2232)) yield return x;
            var kapat = Acik<FrmDepartmanKapat>();
            var grid = Alan<GridControl>(kapat, "grid");
            Gorunur(grid);
            var view = Alan<ColumnView>(kapat, "view");
            Func<int> satir = () => Enumerable.Range(0, view.RowCount).First(i => (string)view.GetRowCellValue(i, "Adi") == "Restoran");
            SatiraTikla(grid, satir());
            Tikla(Kontroller(kapat).OfType<SimpleButton>().Single(b => b.Text == "Seçili Departmanı Kapat"));
            var yazi = new List<string>();
            foreach (var x in MesajiKapat(yazi)) yield return x;
            sonuclar.Add(yazi.Single() + " / " + view.GetRowCellValue(satir(), "Kapatilabilir"));
        }

        /// <summary>Opens the sales screen, picks the table and opens it (Masa Aç, two guests): the order screen is left open.</summary>
        static IEnumerable MasaAc(BaseAnaForm ana, string masa)
        {
            foreach (var x in MenudenAc<FrmPosSatis>(ana, 2230)) yield return x;
            var satis = ana.MdiChildren.OfType<FrmPosSatis>().Last();
            var masalar = Alan<GridControl>(satis, "tablesGridControl");
            Gorunur(masalar);
            var view = Alan<ColumnView>(satis, "tablesTileView");
            int satir = Satir(view, x => ((PosMasa)x).Adi == masa);
            SatiraTikla(masalar, satir);
            Tikla(Alan<SimpleButton>(satis, "openNewAccountBtn"));   // a table with a bill open shows its order screen modally
            foreach (var x in Bekle(() => Acik<FrmMasaAc>() != null, "FrmMasaAc")) yield return x;
            var ac = Acik<FrmMasaAc>();
            ac.kisiSayisi.Value = 2;
            Tikla(ac.btnAc);
            foreach (var x in Bekle(() => Acik<FrmPosSipAna>() != null, "FrmPosSipAna")) yield return x;
            Gorunur(Acik<FrmPosSipAna>().satirlar);
            Gorunur(Acik<FrmPosSipAna>().urunler);
        }

        /// <summary>Opens the table with one product ordered and goes on to its payment (FrmOdeme left open).</summary>
        static IEnumerable Odeme(BaseAnaForm ana, string masa, string grup, string urun)
        {
            foreach (var x in MasaAc(ana, masa)) yield return x;
            var siparis = Acik<FrmPosSipAna>();
            UrunEkle(siparis, grup, urun);
            Tikla(siparis.btnOdeme);
            foreach (var x in Bekle(() => Acik<FrmOdeme>() != null, "FrmOdeme")) yield return x;
            Gorunur(Alan<GridControl>(Acik<FrmOdeme>(), "salesDetailsGridControl"));
            AppDomain.CurrentDomain.SetData("hesap", Alan<PosSipAna>(siparis, "_PosSipAna").Id);
        }

        /// <summary>Masa Kapat on the paid bill: the payment, order and table-opening windows close.</summary>
        static IEnumerable Kapat(FrmOdeme odeme)
        {
            var ac = Application.OpenForms.OfType<FrmMasaAc>().Single();
            Alan<SimpleButton>(odeme, "processAccountBtn").PerformClick();
            return Bekle(() => ac.IsDisposed, "payment, order and table-opening windows closed");
        }

        /// <summary>The status bar's "Widget Kaydet", seen where the user sees it, pressed (its question answered yes).</summary>
        static IEnumerator WidgetKaydet(BaseAnaForm ana)
        {
            var dugme = Alan<BarButtonItem>(ana, "btnwidgetkaydet");
            var serit = ana.rsbAnaSayfa.Controls.OfType<StatusStrip>().Single();
            var etiket = serit.Items.Cast<ToolStripItem>().Single(e => e.Tag == dugme);
            Assert.True(Velrevex.Tests.Onburo.RezYasamTests.Gorunur(serit, new Point(etiket.Bounds.X + 2, etiket.Bounds.Y + 2)), "Widget Kaydet is not visible");
            etiket.PerformClick();
            yield break;
        }

        static void UrunEkle(FrmPosSipAna siparis, string grup, string urun)
        {
            siparis.gruplar.SelectedIndex = siparis.gruplar.FindStringExact(grup);
            siparis.urunler.SelectedItem = siparis.urunler.Items.Cast<PosSatKod>().Single(x => x.Adi == urun);
            siparis.btnEkle.PerformClick();
        }

        static void SatirSec(FrmPosSipAna siparis, string urun)
        {
            SatiraTikla(siparis.satirlar, Satir(siparis.satirView, x => (string)x.GetType().GetProperty("Urun").GetValue(x) == urun));
            Assert.Equal(urun, siparis.SeciliSatir().PosSatKod.Adi);
        }

        static void Yaz(Form form, string kontrol, object deger)
        {
            var edit = (BaseEdit)form.Controls.Find(kontrol, true).Single();
            edit.EditValue = deger;
            edit.DataBindings[0].WriteValue();
        }

        #endregion

        #region Playing the user

        static T Alan<T>(object nesne, string ad)
        {
            for (var t = nesne.GetType(); t != null; t = t.BaseType)
            {
                var f = t.GetField(ad, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null) return (T)f.GetValue(nesne);
            }
            throw new MissingFieldException(nesne.GetType().Name, ad);
        }

        /// <summary>Ticks until the condition holds (a minute at most).</summary>
        static IEnumerable Bekle(Func<bool> kosul, string ne)
        {
            for (int i = 0; i < 200 && !kosul(); i++) yield return null;
            if (!kosul()) throw new TimeoutException(ne + " (open: " + string.Join(", ", Application.OpenForms.Cast<Form>().Select(f => f.GetType().Name)) + ")");
        }

        static T Acik<T>() where T : Form => Application.OpenForms.OfType<T>().LastOrDefault(f => f.Visible);

        static List<string> Mesajlar() => ((Velrevex.Tests.Desktop.TanimFormTests.KayitliMesajlar)GenelStaticler.UserMessages).Mesajlar;

        /// <summary>A click whose handler opens a modal window: made after this step ends, so the steps go on inside that window's loop.</summary>
        static void Tikla(Control dugme, Action tik = null)
        {
            dugme.BeginInvoke(new MethodInvoker(tik ?? (() => ((IButtonControl)dugme).PerformClick())));
        }

        /// <summary>A click (or a double-click) on a grid's row, in its first cell or the column of the caption given, as the grid's display reports it.</summary>
        internal static void SatiraTikla(GridControl grid, int satir, bool cift = false, string kolon = null)
        {
            var ekran = Kontroller(grid).OfType<DataGridView>().First();
            int k = kolon == null ? 0 : ekran.Columns.Cast<DataGridViewColumn>().First(c => c.HeaderText == kolon).Index;
            ekran.CurrentCell = ekran.Rows[satir].Cells[k];
            typeof(DataGridView).GetMethod(cift ? "OnCellMouseDoubleClick" : "OnCellMouseClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(ekran, new object[] { new DataGridViewCellMouseEventArgs(k, satir, 2, 2, new MouseEventArgs(MouseButtons.Left, cift ? 2 : 1, 2, 2, 0)) });
        }


        /// <summary>The control is what a user sees at its middle: the window's control there, down the tree, is it or inside it.</summary>
        static void Gorunur(Control kontrol)
        {
            var nokta = kontrol.PointToScreen(new Point(kontrol.Width / 2, Math.Min(kontrol.Height / 2, 40)));
            Control bulunan = kontrol.FindForm();
            for (var alt = bulunan; alt != null; alt = bulunan.GetChildAtPoint(bulunan.PointToClient(nokta), GetChildAtPointSkip.Invisible))
                bulunan = alt;
            Assert.True(bulunan == kontrol || kontrol.Contains(bulunan), kontrol.Name + " is not visible, " + bulunan.Name + " is at its place");
        }

        static int Satir(ColumnView view, Func<object, bool> kosul) => Enumerable.Range(0, view.RowCount).First(i => kosul(view.GetRow(i)));

        static IEnumerable MenudenAc<T>(BaseAnaForm ana, int menu) where T : Form
        {
            ((BarItem)ana.AcilanMenuItems[menu]).PerformClick();
            return Bekle(() => ana.MdiChildren.OfType<T>().Any(), typeof(T).Name);
        }

        #endregion
    }
}
