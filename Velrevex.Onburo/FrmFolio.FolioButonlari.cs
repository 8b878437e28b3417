/*
 * Sets which folio and Rez action buttons are enabled, what they say and which invoice menu items
 * show, and handles clicks on those buttons and menus. btnFolioDuzenle first sets a baseline from
 * the folio's Durumu. It then overwrites individual buttons with InterfaceIslem* results, each of
 * which needs BaseModel.IslemYetkiKontrol permission and, mostly, the object's own *Runable check.
 * The close button's Name acts as a mode flag: the refresh writes "FolioKapat" or "FolioCagir"
 * into it and the click handler reads it back. Menu handlers dispatch on item Caption, so captions
 * must match those strings exactly.
 */
using Velrevex.Base.Components;
using Velrevex.Base.Components.UserContol;
using Velrevex.Base.Forms;
using Velrevex.Data.Model;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraPrinting;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Velrevex.Onburo
{
    public partial class FrmFolio : BaseTanimBosForm, IDataUpdateAlici, IControlRenvivel
    {
        /// <summary>
        /// Later writes win. The status switch sets a baseline, the permission checks overwrite the
        /// close, open-account, account-close and routing buttons, and a positive FaturaId then
        /// disables transfer, movement entry and correction. For example, an Acik folio whose
        /// IFolioKapatRunable returns false ends with BtnFolioKapat disabled even though the switch
        /// enabled it.
        /// </summary>
        public void btnFolioDuzenle(Folio _getFolio)
        {
            // A Durumu value not listed here changes no control and leaves BtnFolioKapat.Name as
            // it was, so the Name switch below uses whichever mode an earlier refresh set.
            switch (_getFolio.Durumu)
            {
                case FolioDurumu.Acik:
                    BtnFolioKapat.Text = "Folio Kapat";
                    BtnFolioKapat.Name = "FolioKapat";
                    BtnFolioKapat.ImageOptions.Image = getImage("close2_16x16");
                    BtnFolioAcikHesap.Enabled = true;
                    DrpFolioHareketIsle.Enabled = true;
                    DrpFolioHesapKapat.Enabled = true;
                    BtnFolioKapat.Enabled = true;
                    BtnFolioTransfer.Enabled = true;
                    BtnFolioRouting.Enabled = true;
                    // BtnFolioDuzeltme is only switched on here, never off, so once FolioDuzeltme
                    // is true the button keeps whatever state it already had.
                    // Fbutton_BtnFolioDuzeltme_Click sets that flag after an approved request.
                    if (!_getFolio.FolioDuzeltme)
                        BtnFolioDuzeltme.Enabled = true;
                    break;
                // A closed folio turns the close button into the recall button, and the click
                // handler then runs IFolioCagirRun instead of IFolioKapatRun.
                case FolioDurumu.Kapali:
                    BtnFolioKapat.Text = "Folio Geri Çağır";
                    BtnFolioKapat.Name = "FolioCagir";
                    BtnFolioKapat.ImageOptions.Image = getImage("Open2_16x16");
                    BtnFolioAcikHesap.Enabled = false;
                    DrpFolioHareketIsle.Enabled = false;
                    DrpFolioHesapKapat.Enabled = false;
                    BtnFolioKapat.Enabled = true;
                    BtnFolioTransfer.Enabled = false;
                    BtnFolioRouting.Enabled = false;
                    BtnFolioDuzeltme.Enabled = false;
                    break;
                // Same baseline as Acik except that the open-account button starts disabled.
                case FolioDurumu.Iptal:
                    BtnFolioKapat.Text = "Folio Kapat";
                    BtnFolioKapat.Name = "FolioKapat";
                    BtnFolioKapat.ImageOptions.Image = getImage("close2_16x16");
                    BtnFolioAcikHesap.Enabled = false;
                    DrpFolioHareketIsle.Enabled = true;
                    DrpFolioHesapKapat.Enabled = true;
                    BtnFolioKapat.Enabled = true;
                    BtnFolioTransfer.Enabled = true;
                    BtnFolioRouting.Enabled = true;
                    if (!_getFolio.FolioDuzeltme)
                        BtnFolioDuzeltme.Enabled = true;
                    break;
            }

            // The Name chosen above decides which permission check governs the button, matching
            // the branch Fbutton_FolioKapat_Click takes for the same Name.
            switch (BtnFolioKapat.Name)
            {
                case "FolioKapat":
                    if (InterfaceIslemFolioKapat(_getFolio))
                        BtnFolioKapat.Enabled = true;
                    else
                        BtnFolioKapat.Enabled = false;
                    break;
                case "FolioCagir":
                    if (InterfaceIslemFolioCagir(_getFolio))
                        BtnFolioKapat.Enabled = true;
                    else
                        BtnFolioKapat.Enabled = false;
                    break;
            }
            // This replaces the open-account state from the status switch in every case. The
            // outcome therefore depends only on the OnbParam setting, the permission and
            // IFolioAcikHesapRunable.
            if (InterfaceIslemFolioAcikHesap(_getFolio))
                BtnFolioAcikHesap.Enabled = true;
            else
                BtnFolioAcikHesap.Enabled = false;
            if (InterfaceIslemFolioHesapKapat(_getFolio))
                DrpFolioHesapKapat.Enabled = true;
            else
                DrpFolioHesapKapat.Enabled = false;

            if (InterfaceIslemFolioRoutingYap(_getFolio))
                BtnFolioRouting.Enabled = true;
            else
                BtnFolioRouting.Enabled = false;

            //fatura işlem sadece menü istenen işlemler açılıyor...//
            var dtMenu = (DevExpress.Utils.Menu.DXPopupMenu)DrpFolioFaturaKes.DropDownControl;
            // The popup must hold at least six items in a fixed order. Items 0 to 2 and items 3 to
            // 5 are shown as two mutually exclusive groups depending on whether the folio has a
            // positive FaturaId.
            if (_getFolio.FaturaId > 0)
            {
                BtnFolioTransfer.Enabled = false;
                DrpFolioHareketIsle.Enabled = false;
                BtnFolioDuzeltme.Enabled = false;

                dtMenu.Items[0].Visible = false;
                dtMenu.Items[1].Visible = false;
                dtMenu.Items[2].Visible = false;
                dtMenu.Items[3].Visible = true;
                dtMenu.Items[4].Visible = true;
                dtMenu.Items[5].Visible = true;
            }
            else
            {
                dtMenu.Items[0].Visible = true;
                dtMenu.Items[1].Visible = true;
                dtMenu.Items[2].Visible = true;
                dtMenu.Items[3].Visible = false;
                dtMenu.Items[4].Visible = false;
                dtMenu.Items[5].Visible = false;
            }

            //Fatura işlem sadece menü istenen işlemler aktif hale geliyor...//

            var drMenu = (DevExpress.Utils.Menu.DXPopupMenu)DrpBtnOzelIslemler.DropDownControl;
            // Only the item at index 1 of the special-operations menu depends on the IDysOperasyon
            // check; the other items keep their current state.
            if (InterfaceIslemFolioDys(_getFolio))
            {
                drMenu.Items[1].Enabled = true;
            }
            else
            {
                drMenu.Items[1].Enabled = false;
            }
            DepozitTextGuncelle(_getFolio);

        }

        /// <summary>
        /// Only Ana_Cari folios change the caption; any other type leaves the existing text as it
        /// is. A positive FolioDepozitKontrolAdet result is shown in dark red with the count in
        /// bold through inline color and b tags, for example "(3)" for three.
        /// </summary>
        public void DepozitTextGuncelle(Folio _getFolio)
        {
            if (_getFolio.Tipi != FolioTipi.Ana_Cari)
                return;

            int miktar;
            miktar = _getFolio.FolioDepozitKontrolAdet();
            if (miktar > 0)
                BtnDepozitIsle.Text = "<color=150, 0, 0>Depozit İşlemleri <b>(" + miktar.ToString() + ")</b></color>";
            else
                BtnDepozitIsle.Text = "Depozit İşlemleri";
        }

        /// <summary>
        /// Works on RezFolioViewer.Rez rather than a folio. Checkout needs both permission and
        /// ICoutRunable, while the Rez form button needs only the IEdit permission on the Rez
        /// table.
        /// </summary>
        public void btnRezDuzenle()
        {
            if (InterfaceIslemICout(RezFolioViewer.Rez))
                BtnOdaCheckout.Enabled = true;
            else
                BtnOdaCheckout.Enabled = false;
            if (InterfaceIslemRezEdit(RezFolioViewer.Rez))
                BtnRezForm.Enabled = true;
            else
                BtnRezForm.Enabled = false;
        }

        /// <summary>
        /// The permission check runs first, so ICoutRunable is called only for permitted users.
        /// Each call gets a fresh BasitParams, and any values the Runable call places in it are
        /// discarded.
        /// </summary>
        public bool InterfaceIslemICout(Rez getRez)
        {
            if (BaseModel.IslemYetkiKontrol(BaseModel.TablId(typeof(Rez)), BaseModel.InterfaceId(typeof(ICout))))
            {
                IRenvivelParam prms = new BasitParams();
                if (getRez.ICoutRunable(ref prms))
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// The result comes from the IEdit permission on the Rez table alone.
        /// </summary>
        public bool InterfaceIslemRezEdit(Rez getRez)
        {
            if (BaseModel.IslemYetkiKontrol(BaseModel.TablId(typeof(Rez)), BaseModel.InterfaceId(typeof(IEdit))))
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// The result comes from the ISil permission on the Hrk table alone.
        /// </summary>
        public bool InterfaceIslemISil(Hrk getHrk)
        {
            if (BaseModel.IslemYetkiKontrol(BaseModel.TablId(typeof(Hrk)), BaseModel.InterfaceId(typeof(ISil))))
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Saving a movement is checked against the IEdit interface id for the Hrk table.
        /// </summary>
        public bool InterfaceIslemIKaydet(Hrk getHrk)
        {
            if (BaseModel.IslemYetkiKontrol(BaseModel.TablId(typeof(Hrk)), BaseModel.InterfaceId(typeof(IEdit))))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// The only folio check that sends "readData" = true into the Runable call.
        /// </summary>
        public bool InterfaceIslemFolioKapat(Folio getFolio)
        {
            if (BaseModel.IslemYetkiKontrol(BaseModel.TablId(typeof(Folio)), BaseModel.InterfaceId(typeof(IFolioKapat))))
            {
                IRenvivelParam prms = new BasitParams();
                prms.PutParam("readData", true);
                if (getFolio.IFolioKapatRunable(ref prms))
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Recall needs both IFolioCagir permission and IFolioCagirRunable.
        /// </summary>
        public bool InterfaceIslemFolioCagir(Folio getFolio)
        {
            if (BaseModel.IslemYetkiKontrol(BaseModel.TablId(typeof(Folio)), BaseModel.InterfaceId(typeof(IFolioCagir))))
            {
                IRenvivelParam prms = new BasitParams();
                if (getFolio.IFolioCagirRunable(ref prms))
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Account close needs both IFolioHesapKapat permission and IFolioHesapKapatRunable.
        /// </summary>
        public bool InterfaceIslemFolioHesapKapat(Folio getFolio)
        {
            if (BaseModel.IslemYetkiKontrol(BaseModel.TablId(typeof(Folio)), BaseModel.InterfaceId(typeof(IFolioHesapKapat))))
            {
                IRenvivelParam prms = new BasitParams();
                if (getFolio.IFolioHesapKapatRunable(ref prms))
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Routing is checked against IFolioRouteYap permission and IFolioRouteYapRunable.
        /// </summary>
        public bool InterfaceIslemFolioRoutingYap(Folio getFolio)
        {
            if (BaseModel.IslemYetkiKontrol(BaseModel.TablId(typeof(Folio)), BaseModel.InterfaceId(typeof(IFolioRouteYap))))
            {
                IRenvivelParam prms = new BasitParams();
                if (getFolio.IFolioRouteYapRunable(ref prms))
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Drives the enabled state of item 1 in the special-operations menu.
        /// </summary>
        public bool InterfaceIslemFolioDys(Folio getFolio)
        {
            if (BaseModel.IslemYetkiKontrol(BaseModel.TablId(typeof(Folio)), BaseModel.InterfaceId(typeof(IDysOperasyon))))
            {
                IRenvivelParam prms = new BasitParams();
                if (getFolio.IDysOperasyonRunable(ref prms))
                {
                    return true;
                }
            }
            return false;
        }
        public bool InterfaceIslemFolioAcikHesap(Folio getFolio)
        {
            // Reads the first non-deleted AcikHesap parameter from the in-memory store. If no such
            // parameter exists or its Deger converts to false, the method returns false without
            // checking permission or the folio.
            var acikP = Velrevex.Interface.Data.ReadRam<OnbParam>(x => !x.Silinmis && x.Parametre == OnbParamTip.AcikHesap).FirstOrDefault();
            if (acikP != null && Convert.ToBoolean(acikP.Deger))
            {
                if (BaseModel.IslemYetkiKontrol(BaseModel.TablId(typeof(Folio)), BaseModel.InterfaceId(typeof(IFolioAcikHesap))))
                {
                    IRenvivelParam prms = new BasitParams();
                    if (getFolio.IFolioAcikHesapRunable(ref prms))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Runs close or recall for the folio stored in the button's Tag. The folio is re-read for
        /// writing, with "Hareketler" requested, before the operation runs. A false result from the
        /// Run call, or a button Name other than the two modes, leads to the error message box.
        /// </summary>
        private void Fbutton_FolioKapat_Click(object sender, EventArgs e)
        {
            SimpleButton btn = sender as SimpleButton;
            if (btn != null)
            {
                Folio _getFolio = (Folio)btn.Tag;
                int secFolioID = _getFolio.Id;

                EkranKontGetir(_getFolio);
                // When panelKontrolleri refuses FolioCheckOut, the handler returns without showing
                // any message.
                if (!panelKontrolleri(OlayIslemleri.FolioCheckOut))
                    return;
                var pfolio = Velrevex.Interface.Data.ReadWrite<Folio>(_getFolio.Id, "Hareketler");
                Folio folio = pfolio.Data;
                IRenvivelParam prms = new BasitParams();
                // "InfoMsg" = true is passed to whichever Run method is chosen below.
                prms.PutParam("InfoMsg", true);
                string mesjMsg = "";
                string hataMsg = "";

                // The Name was set by btnFolioDuzenle from the folio's Durumu at the last refresh.
                if (btn.Name == "FolioKapat")
                {
                    if (folio.IFolioKapatRun(ref prms))
                        mesjMsg = "Folio Kapatıldı.";
                }

                if (btn.Name == "FolioCagir")
                {
                    if (folio.IFolioCagirRun(ref prms))
                        mesjMsg = "Folio Açıldı.";
                }



                if (mesjMsg != "")
                {
                    GenelStaticler.UserMessages.MesajVer(mesjMsg + " Lütfen Kontrol Ediniz", RenvivelMessageBoxButtons.OK, RenvivelMessageBoxIcon.Information);
                }
                else
                {
                    GenelStaticler.UserMessages.MesajVer(hataMsg + " Lütfen Kontrol Ediniz", RenvivelMessageBoxButtons.OK, RenvivelMessageBoxIcon.Error);
                }

            }
        }

        /// <summary>
        /// Moves the folio to open account after the AcikHesapCheckOut panel check. Focus() still
        /// runs when sender is not a SimpleButton, but not when the panel check returns early.
        /// </summary>
        private void Fbutton_FolioAcikHesap_Click(object sender, EventArgs e)
        {
            SimpleButton btn = sender as SimpleButton;
            if (btn != null)
            {
                Folio _getFolio = (Folio)btn.Tag;
                int secFolioID = _getFolio.Id;

                EkranKontGetir(_getFolio);

                if (!panelKontrolleri(OlayIslemleri.AcikHesapCheckOut))
                    return;



                // Unlike the close handler, this re-read passes no extra name argument.
                Folio folio = Velrevex.Interface.Data.ReadWrite<Folio>(_getFolio.Id).Data;
                IRenvivelParam prms = new BasitParams();

                // Success or failure is reported only through the message box; no button state is
                // refreshed here.
                if (folio.IFolioAcikHesapRun(ref prms))
                {
                    GenelStaticler.UserMessages.MesajVer("Folio Açık Hesaba Alındı. Lütfen Kontrol Ediniz", RenvivelMessageBoxButtons.OK, RenvivelMessageBoxIcon.Information);
                }
                else
                {
                    GenelStaticler.UserMessages.MesajVer("Folio Açık Hesaba Alınamadı. Lütfen Kontrol Ediniz", RenvivelMessageBoxButtons.OK, RenvivelMessageBoxIcon.Error);
                }
            }

            Focus();
        }

        /// <summary>
        /// The sender is cast directly, so a sender that is not a VelrevexSimpleButton throws.
        /// After the FolioDuzeltme panel check, a correction request dialog is shown modally.
        /// </summary>
        private void Fbutton_BtnFolioDuzeltme_Click(object sender, EventArgs e)
        {
            var folio = (Folio)((VelrevexSimpleButton)sender).Tag;
            int secFolioID = folio.Id;

            EkranKontGetir(folio);

            if (!panelKontrolleri(OlayIslemleri.FolioDuzeltme, null, folio))
                return;

            FrmDuzeltmeTalep frm = new FrmDuzeltmeTalep(folio);
            frm.ShowDialog();
            if (frm.DialogResult == DialogResult.OK)
            {
                // The flag is set on the matching folio in RezFolioViewer.Rez.Foliolar, found by
                // the saved id, not on the Tag instance. If that folio is not in the list, nothing
                // changes and no message appears.
                var fl = RezFolioViewer.Rez.Foliolar.Where(s => s.Id == secFolioID).FirstOrDefault();
                if (fl == null)
                    return;

                // With this flag set, later btnFolioDuzenle calls no longer re-enable the
                // correction button.
                fl.FolioDuzeltme = true;
                BtnFolioDuzeltme.Enabled = false;
                // Enables movement entry right away, without waiting for the next btnFolioDuzenle
                // refresh.
                DrpFolioHareketIsle.Enabled = true;
                GenelStaticler.UserMessages.MesajVer("Folio Düzeltme Onayı Verdildi.\nİşlemlerinize Başlayabilirsiniz.", RenvivelMessageBoxButtons.OK, RenvivelMessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Prints with IDokumanYazdirRun and runs no panelKontrolleri check first.
        /// </summary>
        private void Fbutton_FolioYazdir_Click(object sender, EventArgs e)
        {
            var folio = (Folio)((VelrevexSimpleButton)sender).Tag;
            int secFolioID = folio.Id;
            EkranKontGetir(folio);
            IRenvivelParam prms = new BasitParams();
            folio.IDokumanYazdirRun(ref prms);
        }
        /// <summary>
        /// The Tag folio is only used for its Id; the folio is re-read from the in-memory store. A
        /// null Tag or an id that is not found ends the handler, and a caption matching no case
        /// does nothing.
        /// </summary>
        private void DrpBtnOzelIslemler_Click(object sender, EventArgs e)
        {
            var menu = (DevExpress.Utils.Menu.DXMenuItem)sender;
            Folio _getFolio = (Folio)menu.Tag;
            if (_getFolio == null)
                return;
            _getFolio = Velrevex.Interface.Data.ReadRam<Folio>(_getFolio.Id);
            if (_getFolio == null)
                return;

            switch (menu.Caption)
            {
                case "Fatura Düzeltme":

                    EkranKontGetir(_getFolio);

                    // The Cekgir panel opens in Duzeltme mode only after the KrediDuzeltme panel
                    // check passes.
                    if (!panelKontrolleri(OlayIslemleri.KrediDuzeltme, null, _getFolio))
                        return;

                    CekgirPanel.Visible = true;
                    userFolioCekgir.HrkGetir(_getFolio, null, CekgirIslemTipi.Duzeltme);
                    break;
                case "Döküman Ekle/Görüntüle":

                    IRenvivelParam prmsf = new BasitParams();
                    // Runs the document operation for the folio without a separate Runable check
                    // here; item 1's enabled state from btnFolioDuzenle is the only gate in this
                    // file.
                    _getFolio.IDysOperasyonRun(ref prmsf);
                    break;
                case "Çapraz Kur Hesapla":
                    // Takes the currency id from the Rez. It then sums TutarDv over the
                    // non-deleted Cekgir source movements of the first Ana_Cari folio. For
                    // example, movements of 100, 50 and a deleted 30 give 150.
                    int dovizId = Convert.ToInt32(Hrk.getRateDovizId(RezFolioViewer.Rez));
                    var anaCari = RezFolioViewer.Rez.Foliolar.Where(s => s.Tipi == FolioTipi.Ana_Cari).FirstOrDefault();
                    var cekgir = anaCari?.KaynakHareketler.Where(s => !s.Silinmis && s.IslemKaynakTipi == IslemKaynakTipi.Cekgir).ToList();
                    // When the reservation has no main account folio, cekgir is null and the
                    // total is taken as zero.
                    var tutar = cekgir?.Sum(s => s.TutarDv) ?? 0;

                    FrmDovizCevrim frm = new FrmDovizCevrim(dovizId, tutar);
                    frm.ShowDialog();
                    break;
            }
        }
        /// <summary>
        /// The first three captions open an invoice, each passing a different invoice style name to
        /// IFaturaAcRun. The other three need a positive FaturaId. They load that invoice through
        /// ReadSrv and run the action only when its matching Runable check returns true.
        /// </summary>
        private void DrpFolioFaturaKes_Click(object sender, EventArgs e)
        {
            var menu = (DevExpress.Utils.Menu.DXMenuItem)sender;
            Folio _getFolio = (Folio)menu.Tag;
            if (_getFolio == null)
                return;
            _getFolio = Velrevex.Interface.Data.ReadRam<Folio>(_getFolio.Id);
            if (_getFolio == null)
                return;

            switch (menu.Caption)
            {
                case "Fatura Kes-Varsayılan":
                    IRenvivelParam prms = new BasitParams();
                    var fkes = _getFolio.IFaturaAcRun(ref prms, "Departman Detay Fatura");
                    break;
                case "Fatura Kes-Departman Tipi İcmal":
                    IRenvivelParam prms1 = new BasitParams();
                    var fkes1 = _getFolio.IFaturaAcRun(ref prms1, "Departman Tipi Fatura");
                    break;
                case "Fatura Kes-Özet Fatura":
                    IRenvivelParam prms2 = new BasitParams();
                    var fkes2 = _getFolio.IFaturaAcRun(ref prms2, "Özet Fatura");
                    break;
                case "Fatura Görüntüle":
                    if (_getFolio.FaturaId > 0)
                    {
                        // A missing invoice or a false Runable result ends the case silently, with
                        // no message.
                        var fatura = Velrevex.Interface.Data.ReadSrv<Velrevex.Data.Model.Ortak.Fatura>(Convert.ToInt32(_getFolio.FaturaId));
                        IRenvivelParam itemParams = new BasitParams();
                        if (fatura != null)
                        {
                            if (fatura.IFaturaGoruntuleRunable(ref itemParams))
                                fatura.IFaturaGoruntuleRun(ref itemParams);
                        }
                    }
                    break;
                case "Fatura İptal":
                    if (_getFolio.FaturaId > 0)
                    {
                        var fatura = Velrevex.Interface.Data.ReadSrv<Velrevex.Data.Model.Ortak.Fatura>(Convert.ToInt32(_getFolio.FaturaId));
                        IRenvivelParam itemParams = new BasitParams();
                        if (fatura != null)
                        {
                            if (fatura.IFaturaIptalRunable(ref itemParams))
                                fatura.IFaturaIptalRun(ref itemParams);
                        }
                    }
                    break;
                case "Fatura Kullanıma Aç":
                    if (_getFolio.FaturaId > 0)
                    {
                        var fatura = Velrevex.Interface.Data.ReadSrv<Velrevex.Data.Model.Ortak.Fatura>(Convert.ToInt32(_getFolio.FaturaId));
                        IRenvivelParam itemParams = new BasitParams();
                        if (fatura != null)
                        {
                            if (fatura.IFaturaKullanimAcRunable(ref itemParams))
                                fatura.IFaturaKullanimAcRun(ref itemParams);
                        }
                    }
                    break;
            }

        }
        /// <summary>
        /// Unlike the other handlers, this one runs FolioHrkIslemKontrol on a writable copy of the
        /// folio before EkranKontGetir and the TransferIslem panel check. If that check fails, the
        /// screen is left untouched.
        /// </summary>
        private void Fbutton_Transfer_Click(object sender, EventArgs e)
        {
            var folio = (Folio)((VelrevexSimpleButton)sender).Tag;
            int secFolioID = folio.Id;
            IRenvivelParam prms = new BasitParams();
            var getFolio = Velrevex.Interface.Data.ReadWrite<Folio>(folio.Id);
            Folio cFolio = getFolio.Data;
            if (!cFolio.FolioHrkIslemKontrol(ref prms))
                return;
            EkranKontGetir(cFolio);

            if (!panelKontrolleri(OlayIslemleri.TransferIslem))
                return;

            TransferPanel.Visible = true;
            FpanelUstTransfer.Visible = true;
            // Splits FpanelOrta's width in half across the grid, the transfer panel and both top
            // panels. Integer division gives 500 each for a width of 1001.
            FolioGrid.Width = FpanelOrta.Width / 2;
            TransferPanel.Width = FpanelOrta.Width / 2;
            FpanelUstFolio.Width = FpanelOrta.Width / 2;
            FpanelUstTransfer.Width = FpanelOrta.Width / 2;
            TransferlookupYukle(secFolioID);
        }
    }
}
