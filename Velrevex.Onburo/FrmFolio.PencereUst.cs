/*
 * Builds the folio window's top toolbar at run time and handles its routing button.
 * FolioPencereUst creates a 40-pixel top panel holding two child panels: a filling panel of action
 * buttons and drop-down menus laid out left to right, and a right-docked transfer panel that
 * starts hidden and holds a target-folio popup and a close button. Every button, label and menu
 * item carries the folio in its Tag, which is how click handlers such as BtnFolioRouting_Click get
 * the folio back. Most controls are also registered through EkranKontrolEkle with a KontrolTipi
 * and the folio's Id. btnFolioDuzenle runs last, once every control exists.
 */
using Velrevex.Base.Forms;
using Velrevex.Data.Model.Onburo;
using Velrevex.Interface;
using DevExpress.XtraEditors;
using System;
using System.Drawing;
using System.Windows.Forms;
using Velrevex.Data.Model;
using DevExpress.Utils.Menu;
using System.Xml.XPath;
using Velrevex.Base.Components;
using Npgsql;
using NpgsqlTypes;

namespace Velrevex.Onburo {
    public partial class FrmFolio : BaseTanimBosForm, IDataUpdateAlici, IControlRenvivel {
        #region Folio Ekranı
        /// <summary>
        /// Assigns every new control to a form field, so a second call replaces those field
        /// references with new controls and adds another top panel to FpanelGenel.
        /// </summary>
        public void FolioPencereUst(Folio _getFolio)
        {
            FpanelUst = new Panel();
            FpanelUst.Height = 40;
            FpanelUst.Dock = DockStyle.Top;

            FpanelUstFolio = new Panel();
            FpanelUstFolio.Height = 40;
            FpanelUstFolio.Dock = DockStyle.Fill;
            
            // Xlocation is the running left edge: each control is placed at it, then it moves by
            // the control's width plus a 10-pixel gap. Traced: Hareket İşle at 10, Hesap Kapat at
            // 140, Transfer at 270, Routing at 380, Fatura at 490, Düzeltme at 620, Yazdır at 730,
            // Folio Kapat at 840, Açık Hesap at 970 and Özel İşlemler at 1100, all at y 8 inside
            // the 40-pixel panel.
            Xlocation = 10;

            //Hareket İşle          

            DrpFolioHareketIsle = new DropDownButton();
            DrpFolioHareketIsle.Text = "Hareket İşle";
            DrpFolioHareketIsle.Width = 120;
            DrpFolioHareketIsle.Tag = _getFolio;
            DrpFolioHareketIsle.Location = new Point(Xlocation, 8);
            DrpFolioHareketIsle.ImageOptions.Image = getImage("Insert_16x16");
            // Clicking the button face raises CekIsleButton_Click, while the arrow opens the
            // MiniBar popup built below.
            DrpFolioHareketIsle.Click += CekIsleButton_Click;
            Xlocation = Xlocation + DrpFolioHareketIsle.Width + 10;
            FpanelUstFolio.Controls.Add(DrpFolioHareketIsle);
            // Registers the control under its KontrolTipi and the folio's Id; the print button,
            // the transfer label and the transfer close button get no such call.
            EkranKontrolEkle(KontrolTipi.BtnFolioHareketIsle, DrpFolioHareketIsle, _getFolio.Id);

            newFolioMenuCekgir = new DXPopupMenu();
            newFolioMenuCekgir.Items.Add(new DXMenuItem("MiniBar İşle"));
            // Items are addressed by index right after each Add, so each index must match the
            // order of the Add calls.
            newFolioMenuCekgir.Items[0].Click += newFolioMenuCekgir_Click;
            newFolioMenuCekgir.Items[0].ImageOptions.Image = getImage("ChangeChartLegendAlignment_16x16");
            newFolioMenuCekgir.Items[0].Appearance.FontStyleDelta = FontStyle.Bold;
            newFolioMenuCekgir.Items[0].Tag = _getFolio;
            DrpFolioHareketIsle.DropDownControl = newFolioMenuCekgir;

            //Hesap Kapat

            DrpFolioHesapKapat = new DropDownButton();
            DrpFolioHesapKapat.Text = "Hesap Kapat";
            DrpFolioHesapKapat.Width = 120;
            DrpFolioHesapKapat.Tag = _getFolio;
            DrpFolioHesapKapat.Location = new Point(Xlocation, 8);
            DrpFolioHesapKapat.ImageOptions.Image = getImage("Accounting_16x16");
            // This button has no Click handler of its own; both of its menu items share
            // HesapKapatButton_Click, which receives the clicked item as sender.
            Xlocation = Xlocation + DrpFolioHesapKapat.Width + 10;
            FpanelUstFolio.Controls.Add(DrpFolioHesapKapat);
            EkranKontrolEkle(KontrolTipi.DrpFolioHesapKapat, DrpFolioHesapKapat, _getFolio.Id);

            newFolioMenu = new DXPopupMenu();
            newFolioMenu.Items.Add(new DXMenuItem("Hesap Kapat"));
            newFolioMenu.Items[0].Click += HesapKapatButton_Click;
            newFolioMenu.Items[0].ImageOptions.Image = getImage("Accounting_16x16");
            newFolioMenu.Items[0].Appearance.FontStyleDelta = FontStyle.Bold;
            newFolioMenu.Items[0].Tag = _getFolio;
            newFolioMenu.Items.Add(new DXMenuItem("Kredi Kapat"));
            newFolioMenu.Items[1].Click += HesapKapatButton_Click;
            newFolioMenu.Items[1].ImageOptions.Image = getImage("Engineering_16x16");
            newFolioMenu.Items[1].Appearance.FontStyleDelta = FontStyle.Bold;
            newFolioMenu.Items[1].Tag = _getFolio;
            DrpFolioHesapKapat.DropDownControl = newFolioMenu;


            //Folio Transfer Yap            
            BtnFolioTransfer = new VelrevexSimpleButton();
            BtnFolioTransfer.Text = "Transfer Yap";
            BtnFolioTransfer.Width = 100;
            BtnFolioTransfer.Tag = _getFolio;
            BtnFolioTransfer.Location = new Point(Xlocation, 8);
            BtnFolioTransfer.ImageOptions.Image = getImage("InsertRangeFilter_16x16");
            BtnFolioTransfer.Click += Fbutton_Transfer_Click;
            Xlocation = Xlocation + BtnFolioTransfer.Width + 10;
            FpanelUstFolio.Controls.Add(BtnFolioTransfer);
            EkranKontrolEkle(KontrolTipi.BtnFolioTransfer, BtnFolioTransfer, _getFolio.Id);

            //Routing
            BtnFolioRouting = new VelrevexSimpleButton();
            BtnFolioRouting.Text = "Routing Yap";
            BtnFolioRouting.Width = 100;
            BtnFolioRouting.Tag = _getFolio;
            BtnFolioRouting.Location = new Point(Xlocation, 8);
            BtnFolioRouting.ImageOptions.Image = getImage("ConvertToRange_16x16");
            BtnFolioRouting.Click += BtnFolioRouting_Click;
            Xlocation = Xlocation + BtnFolioTransfer.Width + 10;
            FpanelUstFolio.Controls.Add(BtnFolioRouting);
            EkranKontrolEkle(KontrolTipi.BtnFolioRouting, BtnFolioRouting, _getFolio.Id);

            //Fatura Kes      
            DrpFolioFaturaKes = new DropDownButton();
            DrpFolioFaturaKes.Text = "Fatura İşlem";
            DrpFolioFaturaKes.Width = 120;
            DrpFolioFaturaKes.Tag = _getFolio;
            DrpFolioFaturaKes.Location = new Point(Xlocation, 8);
            DrpFolioFaturaKes.ImageOptions.Image = getImage("PictureShapeOutlineColor_16x16");

            // As with Hesap Kapat, the button face has no handler; every action goes through the
            // six items of newFolioMenu2, and all of them share DrpFolioFaturaKes_Click.
            Xlocation = Xlocation + DrpFolioFaturaKes.Width + 10;
            FpanelUstFolio.Controls.Add(DrpFolioFaturaKes);
            EkranKontrolEkle(KontrolTipi.DrpFolioFaturaKes, DrpFolioFaturaKes, _getFolio.Id);

            newFolioMenu2 = new DXPopupMenu();
            newFolioMenu2.Items.Add(new DXMenuItem("Fatura Kes-Varsayılan"));
            newFolioMenu2.Items[0].Click += DrpFolioFaturaKes_Click;
            newFolioMenu2.Items[0].ImageOptions.Image = getImage("Accounting_16x16");
            newFolioMenu2.Items[0].Appearance.FontStyleDelta = FontStyle.Bold;
            newFolioMenu2.Items[0].Tag = _getFolio;

            newFolioMenu2.Items.Add(new DXMenuItem("Fatura Kes-Departman Tipi İcmal"));
            newFolioMenu2.Items[1].Click += DrpFolioFaturaKes_Click;
            newFolioMenu2.Items[1].ImageOptions.Image = getImage("Accounting_16x16");
            newFolioMenu2.Items[1].Appearance.FontStyleDelta = FontStyle.Bold;
            newFolioMenu2.Items[1].Tag = _getFolio;

            newFolioMenu2.Items.Add(new DXMenuItem("Fatura Kes-Özet Fatura"));
            newFolioMenu2.Items[2].Click += DrpFolioFaturaKes_Click;
            newFolioMenu2.Items[2].ImageOptions.Image = getImage("Accounting_16x16");
            newFolioMenu2.Items[2].Appearance.FontStyleDelta = FontStyle.Bold;
            newFolioMenu2.Items[2].Tag = _getFolio;

            newFolioMenu2.Items.Add(new DXMenuItem("Fatura Görüntüle"));
            newFolioMenu2.Items[3].Click += DrpFolioFaturaKes_Click;
            newFolioMenu2.Items[3].ImageOptions.Image = getImage("Accounting_16x16");
            newFolioMenu2.Items[3].Appearance.FontStyleDelta = FontStyle.Bold;
            // Items 3 to 5 (view, reopen and cancel invoice) start hidden, and nothing in this
            // method makes them visible.
            newFolioMenu2.Items[3].Visible = false;
            newFolioMenu2.Items[3].Tag = _getFolio;

            newFolioMenu2.Items.Add(new DXMenuItem("Fatura Kullanıma Aç"));
            newFolioMenu2.Items[4].Click += DrpFolioFaturaKes_Click;
            newFolioMenu2.Items[4].ImageOptions.Image = getImage("Engineering_16x16");
            newFolioMenu2.Items[4].Appearance.FontStyleDelta = FontStyle.Bold;
            newFolioMenu2.Items[4].Visible = false;
            newFolioMenu2.Items[4].Tag = _getFolio;

            newFolioMenu2.Items.Add(new DXMenuItem("Fatura İptal"));//IPTAL
            newFolioMenu2.Items[5].Click += DrpFolioFaturaKes_Click;
            newFolioMenu2.Items[5].ImageOptions.Image = getImage("Engineering_16x16");
            newFolioMenu2.Items[5].Appearance.FontStyleDelta = FontStyle.Bold;
            newFolioMenu2.Items[5].Visible = false;
            newFolioMenu2.Items[5].Tag = _getFolio;

            DrpFolioFaturaKes.DropDownControl = newFolioMenu2;

            //Folio Düzeltme            
            BtnFolioDuzeltme = new VelrevexSimpleButton();
            BtnFolioDuzeltme.Text = "Düzeltme Talep";
            BtnFolioDuzeltme.Width = 100;
            BtnFolioDuzeltme.Tag = _getFolio;
            BtnFolioDuzeltme.Location = new Point(Xlocation, 8);
            BtnFolioDuzeltme.ImageOptions.Image = getImage("Action_Edit");
            BtnFolioDuzeltme.Click += Fbutton_BtnFolioDuzeltme_Click;
            Xlocation = Xlocation + BtnFolioDuzeltme.Width + 10;
            FpanelUstFolio.Controls.Add(BtnFolioDuzeltme);
            EkranKontrolEkle(KontrolTipi.BtnFolioDuzeltme, BtnFolioDuzeltme, _getFolio.Id);


            //Folio Yazdır
            Fbutton = new VelrevexSimpleButton();
            Fbutton.Text = "Folio Yazdır";
            Fbutton.Width = 100;
            Fbutton.Tag = _getFolio;
            Fbutton.Location = new Point(Xlocation, 8);
            Fbutton.ImageOptions.Image = getImage("Print_16x16");
            Fbutton.Click += Fbutton_FolioYazdir_Click;
            Xlocation = Xlocation + Fbutton.Width + 10;
            FpanelUstFolio.Controls.Add(Fbutton);

            //Folio Kapat
            BtnFolioKapat = new VelrevexSimpleButton();
            BtnFolioKapat.Text = "Folio Kapat";
            BtnFolioKapat.Width = 120;
            BtnFolioKapat.Tag = _getFolio;
            BtnFolioKapat.Location = new Point(Xlocation, 8);
            BtnFolioKapat.ImageOptions.Image = getImage("close2_16x16");
            BtnFolioKapat.Click += Fbutton_FolioKapat_Click;
            Xlocation = Xlocation + BtnFolioKapat.Width + 10;
            FpanelUstFolio.Controls.Add(BtnFolioKapat);
            EkranKontrolEkle(KontrolTipi.BtnFolioKapat, BtnFolioKapat, _getFolio.Id);

            //Folio Açık Hesaba Al
            BtnFolioAcikHesap = new VelrevexSimpleButton();
            BtnFolioAcikHesap.Text = "Açık Hesaba Al";
            BtnFolioAcikHesap.Width = 120;
            BtnFolioAcikHesap.Tag = _getFolio;
            BtnFolioAcikHesap.Location = new Point(Xlocation, 8);
            BtnFolioAcikHesap.ImageOptions.Image = getImage("EditContact_16x16");
            BtnFolioAcikHesap.Click += Fbutton_FolioAcikHesap_Click;
            Xlocation = Xlocation + BtnFolioAcikHesap.Width + 10;
            FpanelUstFolio.Controls.Add(BtnFolioAcikHesap);
            EkranKontrolEkle(KontrolTipi.BtnFolioAcikHesap, BtnFolioAcikHesap, _getFolio.Id);

            //Özel İşlemler

            DrpBtnOzelIslemler = new DropDownButton();
            DrpBtnOzelIslemler.Text = "Özel İşlemler";
            DrpBtnOzelIslemler.Width = 120;
            DrpBtnOzelIslemler.Tag = _getFolio;
            DrpBtnOzelIslemler.Location = new Point(Xlocation, 8);
            DrpBtnOzelIslemler.ImageOptions.Image = getImage("star_16x16");
            Xlocation = Xlocation + DrpBtnOzelIslemler.Width +
                        10;
            FpanelUstFolio.Controls.Add(DrpBtnOzelIslemler);
            EkranKontrolEkle(KontrolTipi.DrpBtnOzelIslemler, DrpBtnOzelIslemler, _getFolio.Id);


            // Reassigning newFolioMenu leaves the field pointing at the special-operations menu;
            // the account-closing menu stays reachable only through
            // DrpFolioHesapKapat.DropDownControl.
            newFolioMenu = new DXPopupMenu();
            newFolioMenu.Items.Add(new DXMenuItem("Fatura Düzeltme"));
            newFolioMenu.Items[0].Click += DrpBtnOzelIslemler_Click;
            newFolioMenu.Items[0].ImageOptions.Image = getImage("Top_16x16");
            newFolioMenu.Items[0].Appearance.FontStyleDelta = FontStyle.Bold;
            newFolioMenu.Items[0].Tag = _getFolio;

            newFolioMenu.Items.Add(new DXMenuItem("Döküman Ekle/Görüntüle"));
            newFolioMenu.Items[1].Click += DrpBtnOzelIslemler_Click;
            newFolioMenu.Items[1].ImageOptions.Image = getImage("InsertTableCells_16x16");
            newFolioMenu.Items[1].Appearance.FontStyleDelta = FontStyle.Bold;
            newFolioMenu.Items[1].Tag = _getFolio;

            newFolioMenu.Items.Add(new DXMenuItem("Çapraz Kur Hesapla"));
            newFolioMenu.Items[2].Click += DrpBtnOzelIslemler_Click;
            newFolioMenu.Items[2].ImageOptions.Image = getImage("CalculateNow_16x16");
            newFolioMenu.Items[2].Appearance.FontStyleDelta = FontStyle.Bold;
            newFolioMenu.Items[2].Tag = _getFolio;

            DrpBtnOzelIslemler.DropDownControl = newFolioMenu;

            // The button panel is added to FpanelUst before the transfer panel, so both end up as
            // children of the same 40-pixel top panel.
            FpanelUst.Controls.Add(FpanelUstFolio);
            EkranKontrolEkle(KontrolTipi.PanelUstFolio, FpanelUstFolio, _getFolio.Id);
            #endregion Folio Ekranı

            #region Transfer Ekranı
            // Docked right with a fixed 400-pixel width and hidden at start, so the transfer
            // controls take no room until something sets Visible.
            FpanelUstTransfer = new Panel();
            FpanelUstTransfer.Height = 40;
            FpanelUstTransfer.Dock = DockStyle.Right;
            FpanelUstTransfer.Width = 400;
            FpanelUstTransfer.Visible = false;

            // Resets the running left edge so the transfer controls start from the transfer
            // panel's own left side: label at 10, popup at 90 and close button at 350.
            Xlocation = 10;

            //Transferlerim: PopupControl
            Flabel = new VelrevexLabel();
            Flabel.Text = "Hedef Folio";
            Flabel.Width = 70;
            Flabel.Tag = _getFolio;
            Flabel.Location = new Point(Xlocation, 12);

            Xlocation = Xlocation + Flabel.Width + 10;
            FpanelUstTransfer.Controls.Add(Flabel);

            // The edit gets an empty PopupContainerControl here; popWidth and popHeight are set to
            // 700 by 500, while the edit box itself is 250 wide.
            TransferPopupControl = new PopupContainerEditRenvivel();
            TransferPopupControl.Properties.PopupControl = new PopupContainerControl();
            TransferPopupControl.Width = 250;
            TransferPopupControl.Height = 150;
            TransferPopupControl.popHeight = 500;
            TransferPopupControl.popWidth = 700;
            TransferPopupControl.Tag = _getFolio;
            TransferPopupControl.Location = new Point(Xlocation, 8);
            TransferPopupControl.Properties.EditValueUpdateEtme = true;
            Xlocation = Xlocation + TransferPopupControl.Width + 10;
            FpanelUstTransfer.Controls.Add(TransferPopupControl);
            EkranKontrolEkle(KontrolTipi.TransferPopupControl, TransferPopupControl, _getFolio.Id);

            //Transfer Kapat            
            Fbutton = new VelrevexSimpleButton();
            Fbutton.Text = "Kapat";
            Fbutton.Width = 100;
            Fbutton.Tag = _getFolio;
            Fbutton.Location = new Point(Xlocation, 8);
            Fbutton.ImageOptions.Image = getImage("close2_16x16");
            Fbutton.Click += Fbutton_TransferClose_Click;
            Xlocation = Xlocation + Fbutton.Width + 10;
            FpanelUstTransfer.Controls.Add(Fbutton);

            FpanelUst.Controls.Add(FpanelUstTransfer);
            EkranKontrolEkle(KontrolTipi.PanelUstTransfer, FpanelUstTransfer, _getFolio.Id);
            #endregion Transfer Ekranı


            // Attaching to FpanelGenel is what puts the toolbar on screen; FpanelGenel must
            // already exist, or this line throws a NullReferenceException.
            FpanelGenel.Controls.Add(FpanelUst);

            // Runs only after every control exists and is attached, so it can use the fields set
            // above for this folio.
            btnFolioDuzenle(_getFolio);
        }

        /// <summary>
        /// Recovers the folio from the button's Tag and calls EkranKontGetir with it. It then
        /// checks panelKontrolleri with OlayIslemleri.CekGiris and returns early if that check is
        /// false; otherwise it passes a fresh BasitParams by reference to the folio's
        /// IFolioRouteYapRun.
        /// </summary>
        private void BtnFolioRouting_Click(object sender, EventArgs e)
        {
            // The cast assumes the sender is a VelrevexSimpleButton whose Tag is a Folio. Both hold
            // only for the routing button wired above.
            Folio folio = (Folio)((VelrevexSimpleButton)sender).Tag;
            int folio_id = folio.Id;
            EkranKontGetir(folio);
            if(!panelKontrolleri(OlayIslemleri.CekGiris,null, folio)) return;
            // Because the parameter goes by ref, IFolioRouteYapRun may replace it; nothing reads
            // param after the call.
            IRenvivelParam param = new BasitParams();
            folio.IFolioRouteYapRun(ref param);
        }
    }

}
