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

namespace Velrevex.Pos
{
    /// <summary>
    /// End of the POS day: when every department's tables are closed the POS working date moves
    /// one day on (PosGunsonuService); an end of day just made can be taken back. Opened with
    /// otomatik (the POS date is behind the front office date) it runs at once.
    /// </summary>
    public class FrmGunSonu : XtraForm
    {
        private readonly PosGunsonuService _PosGunsonuService = new PosGunsonuService();

        public FrmGunSonu(bool otomatik)
        {
            Text = "Gün Sonu";
            Size = new Size(420, 220);
            StartPosition = FormStartPosition.CenterScreen;
            var tarih = new LabelControl { Dock = DockStyle.Top, Height = 40, Text = "POS Tarihi : " + OnburoParams.PosTarihi.ToShortDateString() };
            var btnYap = new SimpleButton { Dock = DockStyle.Top, Height = 45, Text = "Gün Sonu Yap" };
            var btnIptal = new SimpleButton { Dock = DockStyle.Top, Height = 45, Text = "Gün Sonu İptal", Enabled = _PosGunsonuService.CanBeCancelEndOfDay() };
            Controls.Add(btnIptal);
            Controls.Add(btnYap);
            Controls.Add(tarih);
            btnYap.Click += (s, e) => GunSonuYap();
            btnIptal.Click += (s, e) =>
            {
                if (_PosGunsonuService.CancelEndOfDay()) AnaForm.ShowMessageBox("Gün Sonu İptal Edildi");
                Close();
            };
            if (otomatik) Shown += (s, e) => GunSonuYap();
        }

        private void GunSonuYap()
        {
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
        private readonly PosCommonWorks _PosCommonWorks = new PosCommonWorks(new Data.Context.VelrevexContext());
        private List<PosDepRegisterView> liste;

        public FrmDepartmanKapat() : base("Departman Kapat")
        {
            var btnKapat = new SimpleButton { Dock = DockStyle.Bottom, Height = 45, Text = "Seçili Departmanı Kapat" };
            Controls.Add(btnKapat);
            Yukle();
            btnKapat.Click += (s, e) =>
            {
                if (view.FocusedRowHandle < 0) return;
                var kayit = liste[Convert.ToInt32(view.GetFocusedRowCellValue("No"))];
                AnaForm.ShowMessageBox(_PosCommonWorks.PosDepService.RegisterTheDepartment(liste, kayit, false)
                    ? kayit.PosDep.Adi + " Departmanı Kapatıldı" : kayit.PosDep.Adi + " Departmanı Kapatılamadı");
                Yukle();
            };
        }

        private void Yukle()
        {
            liste = _PosCommonWorks.PosDepService.GetPosDepViewForRegister(OnburoParams.PosTarihi, OnburoParams.PosTarihi, null);
            grid.DataSource = liste.Select((x, i) => new { No = i, x.PosDep.Adi, Durum = x.PosDep.Durum.ToString(), Kapatilabilir = x.CanBeRegister, Hesap = x.posSipAnaList.Count }).ToList();
        }
    }

    /// <summary>Gives the open bill of a table to another waiter.</summary>
    public class FrmGarsonDegistir : XtraForm
    {
        public FrmGarsonDegistir(PosCommonWorks posCommonWorks, PosSipAna posSipAna)
        {
            Text = "Garson Değiştir";
            Size = new Size(380, 150);
            StartPosition = FormStartPosition.CenterScreen;
            var lkp = new LookUpEdit { Dock = DockStyle.Top };
            lkp.Properties.DataSource = Interface.Data.ReadRam<PosGarson>(x => x.Silinmis == false);
            lkp.Properties.DisplayMember = "Adi";
            lkp.Properties.ValueMember = "Id";
            lkp.EditValue = posSipAna.PosGarsonId;
            var btn = new SimpleButton { Dock = DockStyle.Bottom, Height = 40, Text = "Kaydet" };
            Controls.Add(lkp);
            Controls.Add(btn);
            btn.Click += (s, e) =>
            {
                if (lkp.EditValue == null) return;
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
            grid.DataSource = pcw.PosOperationServices.GetAllClosed(departmanId)
                .Select(x => new { x.FisNo, Masa = x.PosMasa?.Adi, x.Tarih, x.Saat, x.KisiSayisi, x.SipNetfiyat, x.Aciklama }).ToList();
        }
    }

    /// <summary>The in-house guests (checked-in stays) a bill can be charged to.</summary>
    public class FrmPosInhouseList : PosListeForm
    {
        public FrmPosInhouseList() : base("Konaklayan Misafirler")
        {
            var pcw = new PosCommonWorks(new Data.Context.VelrevexContext());
            grid.DataSource = pcw.PosOperationServices.GetRezForFolioBind().ToList()
                .Select(x => new { Oda = x.Oda?.Adi, x.RezId, Misafir = string.Join(", ", x.GecelemeMusteriler.Select(m => m.Musteri?.Adsoyad)), Pansiyon = x.Pansiyon?.Adi }).ToList();
        }
    }

    /// <summary>
    /// The order of a table (PosSipAna from the link's back-reference): its lines, the products of
    /// the department to add, and the bill totals. "Kaydet" writes the lines.
    /// </summary>
    public class FrmPosSipAna : Base.Forms.BaseForm
    {
        private readonly PosCommonWorks _PosCommonWorks = new PosCommonWorks(new Data.Context.VelrevexContext());
        private readonly PosSipAna _PosSipAna;
        private readonly GridControl satirlar = new GridControl { Dock = DockStyle.Fill };
        private readonly LabelControl toplam = new LabelControl { Dock = DockStyle.Bottom, Height = 30 };

        public FrmPosSipAna(LinkIViewModel entity)
        {
            Text = "Sipariş";
            Size = new Size(1000, 650);
            StartPosition = FormStartPosition.CenterScreen;
            _PosSipAna = _PosCommonWorks.PosOperationServices.GetById(entity.idler[typeof(PosSipAna)]);
            Text = "Sipariş - " + _PosSipAna.PosMasa?.Adi + " / Fiş " + _PosSipAna.FisNo;

            satirlar.MainView = new GridView { GridControl = satirlar };
            ((GridView)satirlar.MainView).OptionsBehavior.Editable = false;
            var urunler = new ListBox { Dock = DockStyle.Right, Width = 320, DisplayMember = "Adi" };
            urunler.DataSource = _PosCommonWorks.PosSatKodOperationService.CreateModel(x => x.Silinmis == false);
            var btnEkle = new SimpleButton { Dock = DockStyle.Bottom, Height = 45, Text = "Ürün Ekle" };
            var btnKaydet = new SimpleButton { Dock = DockStyle.Bottom, Height = 45, Text = "Kaydet" };
            Controls.Add(satirlar);
            Controls.Add(urunler);
            Controls.Add(toplam);
            Controls.Add(btnEkle);
            Controls.Add(btnKaydet);
            Yenile();

            btnEkle.Click += (s, e) =>
            {
                if (!(urunler.SelectedItem is PosSatKod satKod)) return;
                var sonuc = _PosCommonWorks.PosOperationServices.CreateNewSaleIntoRecipe(_PosSipAna, satKod, 1, OnburoParams.GarsonId);
                if (!sonuc.OperationResultStatus)
                {
                    AnaForm.ShowMessageBox(string.Join(Environment.NewLine, sonuc.OperationResultMessages));
                    return;
                }
                Yenile();
            };
            btnKaydet.Click += (s, e) =>
            {
                _PosCommonWorks.Complete();
                DialogResult = DialogResult.OK;
            };
        }

        private void Yenile()
        {
            satirlar.DataSource = _PosSipAna.PosSipDetaylar.Where(x => !x.Silinmis)
                .Select(x => new { Urun = x.PosSatKod?.Adi, x.Miktar, x.BirimFiyat, Tutar = x.Miktar * x.BirimFiyat }).ToList();
            toplam.Text = "Toplam : " + _PosSipAna.PosSipDetaylar.Where(x => !x.Silinmis).Sum(x => x.Miktar * x.BirimFiyat).ToString("n2");
        }
    }
}
