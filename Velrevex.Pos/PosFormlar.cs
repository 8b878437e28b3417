/*
 * Holds the POS working screens: the end of the day, closing a department, changing a bill's
 * waiter, the closed bills, the in-house guest picker, the order screen and the cancel-reason
 * prompt. The list screens derive from PosListeForm and bind anonymous projections of service
 * results to its grid. FrmPosSipAna is the centre of the flow: it uses FrmIptalSebep for cancels
 * and opens FrmOdeme on payment. Most forms create their own PosCommonWorks over a new
 * VelrevexContext and commit with Complete, while FrmGarsonDegistir works in the caller's.
 * Messages go through AnaForm.ShowMessageBox, and the POS day comes from OnburoParams.PosTarihi.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Velrevex.Data.Model.Pos;
using Velrevex.Data.Model.Pos.Views;
using Velrevex.Data.Model.Services.POSServices;
using Velrevex.Interface;
using Velrevex.Pos.OperationForms;

namespace Velrevex.Pos
{
    /// <summary>
    /// End of the POS day: when every department's tables are closed the POS working date moves
    /// one day on (PosGunsonuService); an end of day just made can be taken back. Opened with
    /// otomatik (the POS date is ahead of the front office date) it runs at once.
    /// </summary>
    public class FrmGunSonu : XtraForm
    {
        /// <summary>
        /// One service per form; the cancel button's enabled state and both actions all use it.
        /// </summary>
        private readonly PosGunsonuService _PosGunsonuService = new PosGunsonuService();

        public FrmGunSonu(bool otomatik)
        {
            Text = "Gün Sonu";
            Size = new Size(420, 220);
            StartPosition = FormStartPosition.CenterScreen;
            // The date is read once here and is not refreshed after an end of day.
            var tarih = new LabelControl { Dock = DockStyle.Top, Height = 40, Text = "POS Tarihi : " + OnburoParams.PosTarihi.ToShortDateString() };
            var btnYap = new SimpleButton { Dock = DockStyle.Top, Height = 45, Text = "Gün Sonu Yap" };
            // Whether a cancel is possible is decided once, when the form is built.
            var btnIptal = new SimpleButton { Dock = DockStyle.Top, Height = 45, Text = "Gün Sonu İptal", Enabled = _PosGunsonuService.CanBeCancelEndOfDay() };
            // All three dock to the top, and the last one added is placed highest, so the form
            // reads date, then "Gün Sonu Yap", then "Gün Sonu İptal".
            Controls.Add(btnIptal);
            Controls.Add(btnYap);
            Controls.Add(tarih);
            btnYap.Click += (s, e) => GunSonuYap();
            btnIptal.Click += (s, e) =>
            {
                // The form closes whether or not the cancel worked; a failed cancel shows no
                // message.
                if (_PosGunsonuService.CancelEndOfDay()) AnaForm.ShowMessageBox("Gün Sonu İptal Edildi");
                Close();
            };
            // Runs on Shown, once the window is visible, so its messages appear over it; AnaForm
            // opens it this way when the POS date is ahead.
            if (otomatik) Shown += (s, e) => GunSonuYap();
        }

        private void GunSonuYap()
        {
            // A failed check shows its messages and leaves the form open; otherwise
            // ConfirmEndOfDay's result picks the message and the form closes.
            var kontrol = _PosGunsonuService.CanBeEndOfDay();
            if (!kontrol.OperationResultStatus)
            {
                AnaForm.ShowMessageBox(string.Join(Environment.NewLine, kontrol.OperationResultMessages));
                return;
            }
            AnaForm.ShowMessageBox(_PosGunsonuService.ConfirmEndOfDay() ? "Gün Sonu İşlemi Tamamlandı" : "Gün Sonu İşlemi Yapılamadı");
            Close();
        }
    }

    /// <summary>
    /// Closes (registers) a department for the POS day: the departments with orders on the day,
    /// whether each can be closed (no open tables), and "Kapat" for the chosen one.
    /// </summary>
    public class FrmDepartmanKapat : PosListeForm
    {
        /// <summary>
        /// Replaced on every Yukle, so Kapat uses the service of the context the list was just read
        /// with.
        /// </summary>
        private PosCommonWorks _PosCommonWorks;
        /// <summary>
        /// A position in this list equals the grid's No column, which is how a grid row maps back
        /// to its record.
        /// </summary>
        private List<PosDepRegisterView> liste;

        public FrmDepartmanKapat() : base("Departman Kapat")
        {
            var btnKapat = new SimpleButton { Dock = DockStyle.Bottom, Height = 45, Text = "Seçili Departmanı Kapat" };
            Controls.Add(btnKapat);
            Yukle();
            btnKapat.Click += (s, e) =>
            {
                if (view.FocusedRowHandle < 0) return;
                // The department Id is taken through No before the reload, because positions in
                // the new list may differ.
                int depId = liste[Convert.ToInt32(view.GetFocusedRowCellValue("No"))].PosDep.Id;
                // Decided on the bills as they are now, not as they were when the list was shown.
                Yukle();
                // Single needs the department to appear exactly once in the reloaded list.
                var kayit = liste.Single(x => x.PosDep.Id == depId);
                AnaForm.ShowMessageBox(_PosCommonWorks.PosDepService.RegisterTheDepartment(liste, kayit, false)
                    ? kayit.PosDep.Adi + " Departmanı Kapatıldı" : kayit.PosDep.Adi + " Departmanı Kapatılamadı");
                // Reloads so the grid shows the department's new state.
                Yukle();
            };
        }

        private void Yukle()
        {
            // A context of its own each time: the bills closed since are not read from the last one's tracked rows.
            _PosCommonWorks = new PosCommonWorks(new Data.Context.VelrevexContext());
            // The same date is given as both ends, so only the current POS day is listed.
            liste = _PosCommonWorks.PosDepService.GetPosDepViewForRegister(OnburoParams.PosTarihi, OnburoParams.PosTarihi, null);
            // No is the row's position in liste; Hesap is the number of bills in the department.
            grid.DataSource = liste.Select((x, i) => new { No = i, x.PosDep.Adi, Durum = x.PosDep.Durum.ToString(), Kapatilabilir = x.CanBeRegister, Hesap = x.posSipAnaList.Count }).ToList();
        }
    }

    /// <summary>Gives the open bill of a table to another waiter.</summary>
    public class FrmGarsonDegistir : XtraForm
    {
        /// <summary>
        /// Works in the caller's PosCommonWorks, so the change is written through its context.
        /// </summary>
        public FrmGarsonDegistir(PosCommonWorks posCommonWorks, PosSipAna posSipAna)
        {
            Text = "Garson Değiştir";
            Size = new Size(380, 150);
            StartPosition = FormStartPosition.CenterScreen;
            var lkp = new LookUpEdit { Dock = DockStyle.Top };
            // Non-deleted waiters from the RAM cache; the editor stores the Id and shows the name.
            lkp.Properties.DataSource = Interface.Data.ReadRam<PosGarson>(x => x.Silinmis == false);
            lkp.Properties.DisplayMember = "Adi";
            lkp.Properties.ValueMember = "Id";
            // Preselects the bill's current waiter.
            lkp.EditValue = posSipAna.PosGarsonId;
            var btn = new SimpleButton { Dock = DockStyle.Bottom, Height = 40, Text = "Kaydet" };
            Controls.Add(lkp);
            Controls.Add(btn);
            btn.Click += (s, e) =>
            {
                // With no waiter chosen, the click does nothing.
                if (lkp.EditValue == null) return;
                // Find returns the bill tracked by this context and the waiter is set on that
                // instance, not on the posSipAna argument.
                posCommonWorks.GetContext.Set<PosSipAna>().Find(posSipAna.Id).PosGarsonId = Convert.ToInt32(lkp.EditValue);
                posCommonWorks.Complete();
                DialogResult = DialogResult.OK;
            };
        }
    }

    /// <summary>The bills of the POS day that are closed in a department.</summary>
    public class FrmKapaliHesaplar : PosListeForm
    {
        public FrmKapaliHesaplar(int? departmanId) : base("Kapalı Hesaplar")
        {
            var pcw = new PosCommonWorks(new Data.Context.VelrevexContext());
            // The department Id goes to GetAllClosed as given, null included; only display columns
            // are projected.
            grid.DataSource = pcw.PosOperationServices.GetAllClosed(departmanId)
                .Select(x => new { x.FisNo, Masa = x.PosMasa?.Adi, x.Tarih, x.Saat, x.KisiSayisi, x.SipNetfiyat, x.Aciklama }).ToList();
        }
    }

    /// <summary>
    /// The in-house guests (checked-in stays) a bill can be charged to; "Seç" (or a double click)
    /// closes it with the chosen stay's reservation (SecilenRezId).
    /// </summary>
    public class FrmPosInhouseList : PosListeForm
    {
        /// <summary>
        /// Runs parallel to the grid rows: entry i is the RezId of row i.
        /// </summary>
        private readonly List<int?> rezler;
        public readonly SimpleButton btnSec = new SimpleButton { Dock = DockStyle.Bottom, Height = 45, Text = "Seç" };

        public int? SecilenRezId { get; private set; }

        public FrmPosInhouseList() : base("Konaklayan Misafirler")
        {
            var pcw = new PosCommonWorks(new Data.Context.VelrevexContext());
            // Materialised once, so rezler and the grid come from the same sequence in the same
            // order.
            var konaklayanlar = pcw.PosOperationServices.GetRezForFolioBind().ToList();
            rezler = konaklayanlar.Select(x => x.RezId).ToList();
            grid.DataSource = konaklayanlar
                .Select(x => new { Oda = x.Oda?.Adi, x.RezId, Misafir = string.Join(", ", x.GecelemeMusteriler.Select(m => m.Musteri?.Adsoyad)), Pansiyon = x.Pansiyon?.Adi }).ToList();
            Controls.Add(btnSec);
            btnSec.Click += (s, e) => Sec();
            view.DoubleClick += (s, e) => Sec();
        }

        private void Sec()
        {
            // The focused row handle is used as an index into rezler, so it is checked against its
            // range first.
            if (view.FocusedRowHandle < 0 || view.FocusedRowHandle >= rezler.Count) return;
            SecilenRezId = rezler[view.FocusedRowHandle];
            DialogResult = DialogResult.OK;
        }
    }

    /// <summary>
    /// The order of a table (PosSipAna from the link's back-reference): its lines, the products of
    /// a group priced for the table's department, the line operations (add, quantity up and down,
    /// cancel with a reason) and the bill totals. "Kaydet" writes the lines (new ones become
    /// ordered); "Ödeme" saves and goes on to the bill's payment.
    /// </summary>
    public class FrmPosSipAna : Base.Forms.BaseForm
    {
        /// <summary>
        /// The bill, its lines and every commit on this screen go through this one context.
        /// </summary>
        private readonly PosCommonWorks _PosCommonWorks = new PosCommonWorks(new Data.Context.VelrevexContext());
        private readonly PosSipAna _PosSipAna;
        /// <summary>
        /// The lines shown, in grid order; SeciliSatir maps a row handle back through it.
        /// </summary>
        private List<PosSipDetay> gorunenSatirlar = new List<PosSipDetay>();
        public readonly GridControl satirlar = new GridControl { Dock = DockStyle.Fill };
        public readonly GridView satirView = new GridView();
        public readonly ListBox gruplar = new ListBox { Dock = DockStyle.Top, Height = 150, DisplayMember = "Adi" };
        public readonly ListBox urunler = new ListBox { Dock = DockStyle.Fill, FormattingEnabled = true };
        public readonly LabelControl toplam = new LabelControl { Dock = DockStyle.Bottom, Height = 30, AutoSizeMode = LabelAutoSizeMode.None };
        public readonly SimpleButton btnEkle = Tus("Ürün Ekle"), btnArttir = Tus("Miktar +"), btnAzalt = Tus("Miktar -"),
            btnIptal = Tus("Ürün İptal"), btnKaydet = Tus("Kaydet"), btnOdeme = Tus("Ödeme");

        public FrmPosSipAna(LinkIViewModel entity)
        {
            Size = new Size(1000, 650);
            StartPosition = FormStartPosition.CenterScreen;
            dockbtn.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            // The bill Id comes from the link's idler under the PosSipAna type.
            _PosSipAna = _PosCommonWorks.PosOperationServices.GetById(entity.idler[typeof(PosSipAna)]);
            // Totals are recalculated before the title and the total line use the bill.
            _PosSipAna.ReCalculate();
            Text = "Sipariş - " + _PosSipAna.PosMasa?.Adi + " / Fiş " + _PosSipAna.FisNo;

            satirlar.MainView = satirView;
            satirView.GridControl = satirlar;
            satirView.OptionsBehavior.Editable = false;
            var sag = new Panel { Dock = DockStyle.Right, Width = 320 };
            sag.Controls.Add(urunler);
            // The product list fills what the top-docked group list leaves.
            sag.Controls.Add(gruplar);
            var tuslar = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 55 };
            tuslar.Controls.AddRange(new Control[] { btnEkle, btnArttir, btnAzalt, btnIptal, btnKaydet, btnOdeme });
            // The grid is added first, so the right panel, total line and buttons dock before it
            // fills the rest.
            Controls.Add(satirlar);
            Controls.Add(sag);
            Controls.Add(toplam);
            Controls.Add(tuslar);

            // A product shows as its name, three spaces and its price with two decimals, for
            // example "Tea   12.50".
            urunler.Format += (s, e) => { if (e.ListItem is PosSatKod u) e.Value = u.Adi + "   " + u.GecerliFiyat.ToString("n2"); };
            gruplar.DataSource = Interface.Data.ReadRam<PosAltKategoriler>(x => x.Silinmis == false).OrderBy(x => x.Adi).ToList();
            gruplar.SelectedIndexChanged += (s, e) => UrunleriGetir();
            // Called once by hand, because the handler was attached after the DataSource had
            // already picked a first group.
            UrunleriGetir();
            Yenile();

            btnEkle.Click += (s, e) => UrunEkle();
            btnArttir.Click += (s, e) => SatirIslem(PosSipDetayService.IMiktarRunOperation);
            btnAzalt.Click += (s, e) => SatirIslem(PosSipDetayService.IMiktarAzaltRunOperation);
            btnIptal.Click += (s, e) => UrunIptal();
            btnKaydet.Click += (s, e) => { Kaydet(); Yenile(); };
            btnOdeme.Click += (s, e) =>
            {
                // Setting DialogResult closes this form only after the handler returns, so the
                // payment screen opens modally over it first.
                Kaydet();
                DialogResult = DialogResult.OK;
                new FrmOdeme(_PosSipAna.Id).ShowDialog();
            };
        }

        static SimpleButton Tus(string yazi)
        {
            return new SimpleButton { Text = yazi, Size = new Size(130, 45) };
        }

        /// <summary>The chosen group's products that have a price in the table's department.</summary>
        private void UrunleriGetir()
        {
            // With no group selected the product list is emptied.
            var grup = gruplar.SelectedItem as PosAltKategoriler;
            urunler.DataSource = grup == null ? new List<PosSatKod>()
                : _PosCommonWorks.PosSatKodOperationService.GetListByCategory(grup.Id, _PosSipAna.PosMasa?.PosDepId, _PosSipAna);
        }

        /// <summary>The line focused in the grid (null when none).</summary>
        public PosSipDetay SeciliSatir()
        {
            int i = satirView.FocusedRowHandle;
            // Null when the focus is outside the shown lines.
            return i >= 0 && i < gorunenSatirlar.Count ? gorunenSatirlar[i] : null;
        }

        private void UrunEkle()
        {
            // Does nothing unless a product is selected.
            if (!(urunler.SelectedItem is PosSatKod satKod)) return;
            var servis = _PosCommonWorks.PosOperationServices;
            // Validate, create a line of quantity 1 for the current waiter, then commit; each step
            // runs only if the one before succeeded, and the last result reaches Sonuc.
            var sonuc = servis.CreateNewSaleIntoReceiptValidation(_PosSipAna, null, satKod, false);
            if (sonuc.OperationResultStatus)
            {
                sonuc = servis.CreateNewSaleIntoRecipe(_PosSipAna, satKod, 1, OnburoParams.GarsonId);
                if (sonuc.OperationResultStatus) sonuc = servis.CreateNewSaleIntoReceiptCommit(_PosSipAna, sonuc.GetData());
            }
            Sonuc(sonuc);
        }

        private void SatirIslem(Func<PosSipDetay, IRenvivelParam, OperationResult> islem)
        {
            var satir = SeciliSatir();
            if (satir == null) return;
            // The operation gets the focused line and empty parameters; "Miktar +" passes
            // IMiktarRunOperation, "Miktar -" IMiktarAzaltRunOperation.
            Sonuc(islem(satir, new BasitParams()));
        }

        /// <summary>Cancels the focused line, all of it, with the reason chosen.</summary>
        private void UrunIptal()
        {
            var satir = SeciliSatir();
            if (satir == null) return;
            // The line is checked before any reason is asked; closing the reason dialog without OK
            // leaves the line as it was.
            var kontrol = PosSipDetayService.IUrunIptalRunable(satir, new BasitParams());
            if (!kontrol.OperationResultStatus)
            {
                Sonuc(kontrol);
                return;
            }
            var sebep = new FrmIptalSebep();
            if (sebep.ShowDialog() != DialogResult.OK) return;
            // The whole quantity, satir.Miktar, is cancelled.
            Sonuc(_PosCommonWorks.PosSipDetayService.IUrunIptalRun(_PosSipAna, satir, sebep.PosIptalSebepId, satir.Miktar, new BasitParams()));
        }

        private void Sonuc(OperationResult sonuc)
        {
            // Recalculates and refreshes on every result, failures included; messages are shown
            // only on failure and only when there are some.
            _PosSipAna.ReCalculate();
            Yenile();
            if (!sonuc.OperationResultStatus && sonuc.OperationResultMessages != null)
                AnaForm.ShowMessageBox(string.Join(Environment.NewLine, sonuc.OperationResultMessages));
        }

        /// <summary>Writes the order; its new lines are ordered from now on.</summary>
        public void Kaydet()
        {
            // Lines in YeniSiparis become Siparis before the totals are recalculated and
            // committed.
            foreach (var satir in _PosSipAna.PosSipDetaylar.Where(x => x.PosMutfakDurum == PosMutfakDurum.YeniSiparis))
                satir.PosMutfakDurum = PosMutfakDurum.Siparis;
            _PosSipAna.ReCalculate();
            _PosCommonWorks.Complete();
        }

        private void Yenile()
        {
            // The focused row index is kept and restored if it is still in range, so a refresh
            // does not jump to the first line.
            int odak = satirView.FocusedRowHandle;
            // Deleted lines are hidden; cancelled ones stay and show "İptal".
            gorunenSatirlar = _PosSipAna.PosSipDetaylar.Where(x => !x.Silinmis).ToList();
            satirlar.DataSource = gorunenSatirlar.Select(x => new
            {
                Urun = x.PosSatKod?.Adi,
                x.Miktar,
                x.BirimFiyat,
                Tutar = x.ToplamFiyat,
                Net = x.NetFiyat,
                Durum = x.PosSiparisDurumu == PosSiparisDurumu.Iptal ? "İptal" : ""
            }).ToList();
            if (odak >= 0 && odak < gorunenSatirlar.Count) satirView.FocusedRowHandle = odak;
            toplam.Text = "Toplam : " + _PosSipAna.Toplam.ToString("n2") + "    Net : " + _PosSipAna.SipNetfiyat.ToString("n2") + "    Bakiye : " + _PosSipAna.Bakiye.ToString("n2");
        }
    }

    /// <summary>Asks the reason a line is cancelled with (PosIptalSebep).</summary>
    public class FrmIptalSebep : XtraForm
    {
        public readonly LookUpEdit sebep = new LookUpEdit { Dock = DockStyle.Top };
        public readonly SimpleButton btnTamam = new SimpleButton { Dock = DockStyle.Bottom, Height = 40, Text = "Tamam" };

        /// <summary>
        /// Null while no reason is chosen.
        /// </summary>
        public int? PosIptalSebepId => sebep.EditValue == null ? (int?)null : Convert.ToInt32(sebep.EditValue);

        public FrmIptalSebep()
        {
            Text = "İptal Sebebi";
            Size = new Size(380, 150);
            StartPosition = FormStartPosition.CenterScreen;
            sebep.Properties.DataSource = Interface.Data.ReadRam<PosIptalSebep>(x => x.Silinmis == false);
            sebep.Properties.DisplayMember = "Adi";
            sebep.Properties.ValueMember = "Id";
            Controls.Add(sebep);
            Controls.Add(btnTamam);
            btnTamam.Click += (s, e) =>
            {
                // OK is only allowed once a reason is chosen.
                if (PosIptalSebepId == null) return;
                DialogResult = DialogResult.OK;
            };
        }
    }
}
