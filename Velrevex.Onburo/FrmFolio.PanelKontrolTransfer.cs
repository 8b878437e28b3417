/*
 * Guards folio operations and moves movement records (Hrk) between folios by drag and drop between
 * two grids on the folio form. panelKontrolleri checks an operation in three stages: reservation
 * and panel state, then a password check, then a movement permission check. It shows a message and
 * returns false at the first failure. TransferlookupYukle builds a popup folio search; picking a
 * folio fills TransferFolioGrid and calls transferBehaviorAyarla, which attaches drag-drop
 * behaviors to both grids. A drop calls folioTransferBasla, which calls folioTransferYap for each
 * dragged row, and the close button undoes the panel setup.
 */
using Velrevex.Base;
using Velrevex.Base.Components;
using Velrevex.Base.Components.UserContol;
using Velrevex.Base.Forms;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using DevExpress.Utils;
using DevExpress.Utils.DragDrop;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.Utils.Behaviors;


namespace Velrevex.Onburo
{
    public partial class FrmFolio : BaseTanimBosForm, IDataUpdateAlici, IControlRenvivel
    {

        #region Controller

        /// <summary>
        /// Returns true only if all three switches pass, in order: state checks, then
        /// ProgSifreKontrol, then the permission check. CekGiris and KrediDuzeltme need _getFolio.
        /// CekGuncelleme and CekAciklamaGuncelle need _getHrk, and CekGuncelleme also needs
        /// _getFolio when the date check reads it. The defaults are null, so callers must pass
        /// these for those cases.
        /// </summary>
        public bool panelKontrolleri(OlayIslemleri Islem, Hrk _getHrk = null, Folio _getFolio = null)
        {
            switch (Islem)
            {
                case OlayIslemleri.CekGiris:
                case OlayIslemleri.KrediDuzeltme:
                    // A checked-out reservation blocks posting unless the folio account is already
                    // closed or folio correction is on. When Rez is null, the ?. yields null,
                    // which is not COut, so the check passes.
                    if (_getFolio.Rez?.Status == TipRezStatus.COut && _getFolio.Durumu != FolioDurumu.Hesap_Kapandi && !_getFolio.FolioDuzeltme)
                    {
                        GenelStaticler.UserMessages.MesajVer("C-Out Olmuş Rezervasyona Hareket İşlenemez...", RenvivelMessageBoxButtons.OK, RenvivelMessageBoxIcon.Error);
                        return false;
                    }
                    // An open transfer panel blocks posting. The TransferIslem case below blocks
                    // the reverse, so the transfer panel and the posting panel (CekgirPanel) are
                    // never in use together.
                    if (TransferPanel.Visible == true)
                    {
                        GenelStaticler.UserMessages.MesajVer("Transfer İşlemi Esnasında Hareket Girişi Yapılamaz. \nLütfen Transfler İşlemi Bittikten Sonra Tekrar Deneyiniz.", RenvivelMessageBoxButtons.OK, RenvivelMessageBoxIcon.Warning);
                        return false;
                    }
                    if (Islem == OlayIslemleri.KrediDuzeltme)
                    {
                        // Reloads the folio through ReadWrite with its Hareketler and their
                        // Depkod, so the department types below can be read. Kredi correction
                        // needs at least one non-deleted movement in a room department and one in
                        // a credit department. For example, a folio with only a credit movement is
                        // refused.
                        Folio _getFolioNewRam = Velrevex.Interface.Data.ReadWrite<Folio>(_getFolio.Id, "Hareketler", "Hareketler.Depkod").Data;
                        Hrk _getHrkOda = _getFolioNewRam.Hareketler.Where(s => s.Silinmis == false && s.Depkod.DepartmanTipi == DepartmanTipi.Oda).FirstOrDefault();
                        Hrk _getHrkKredi = _getFolioNewRam.Hareketler.Where(s => s.Silinmis == false && s.Depkod.DepartmanTipi == DepartmanTipi.Kredi).FirstOrDefault();
                        if (_getHrkOda == null || _getHrkKredi == null)
                        {
                            GenelStaticler.UserMessages.MesajVer("Kredi Düzeltme İçin Oda ve Kredi Hareketleri Olması Gerekmektedir. \nLütfen Tekrar Deneyiniz.", RenvivelMessageBoxButtons.OK, RenvivelMessageBoxIcon.Warning);
                            return false;
                        }

                    }
                    break;

                case OlayIslemleri.CekGuncelleme:
                case OlayIslemleri.CekAciklamaGuncelle:
                    // A movement dated before OnburoTarihi cannot be updated unless folio
                    // correction is on. CekAciklamaGuncelle skips this check and the C-Out check,
                    // but still hits the transfer-panel and FaturaDuzeltme checks.
                    if (Islem == OlayIslemleri.CekGuncelleme && _getHrk.Tarih < Velrevex.Interface.OnburoParams.OnburoTarihi && !_getFolio.FolioDuzeltme)
                    {
                        GenelStaticler.UserMessages.MesajVer("Geçmiş Tarihteki Kayıtta Değişiklik Yapılamaz. \nLütfen Kontrol Ediniz.", RenvivelMessageBoxButtons.OK, RenvivelMessageBoxIcon.Error);
                        return false;
                    }
                    if (Islem == OlayIslemleri.CekGuncelleme && _getFolio.Rez?.Status == TipRezStatus.COut && _getFolio.Durumu != FolioDurumu.Hesap_Kapandi && !_getFolio.FolioDuzeltme)
                    {
                        GenelStaticler.UserMessages.MesajVer("C-Out Olmuş Rezervasyonda Silme İşlemi Yapamazsınız.", RenvivelMessageBoxButtons.OK, RenvivelMessageBoxIcon.Error);
                        return false;
                    }
                    if (TransferPanel.Visible == true)
                    {
                        GenelStaticler.UserMessages.MesajVer("Transfer İşlemi Esnasında Hareket Girişi Yapılamaz. \nLütfen Transfler İşlemi Bittikten Sonra Tekrar Deneyiniz.", RenvivelMessageBoxButtons.OK, RenvivelMessageBoxIcon.Warning);
                        return false;
                    }
                    // Invoice-correction records are refused for both update kinds. They are
                    // edited through their own button.
                    if (_getHrk.IslemTipi == IslemTipi.FaturaDuzeltme)
                    {
                        GenelStaticler.UserMessages.MesajVer("Fatura Düzeltme Kaydına Güncelleme Yapılamaz. \nLütfen Fatura Düzeltme Butonunu Tıklayınız.", RenvivelMessageBoxButtons.OK, RenvivelMessageBoxIcon.Warning);
                        return false;
                    }
                    break;
                case OlayIslemleri.CekBolme:
                    if (TransferPanel.Visible == true)
                    {
                        GenelStaticler.UserMessages.MesajVer("Transfer İşlemi Esnasında Hareket Girişi Yapılamaz. \nLütfen Transfler İşlemi Bittikten Sonra Tekrar Deneyiniz.", RenvivelMessageBoxButtons.OK, RenvivelMessageBoxIcon.Warning);
                        return false;
                    }
                    break;

                case OlayIslemleri.TransferIslem:
                    if (CekgirPanel.Visible == true)
                    {
                        GenelStaticler.UserMessages.MesajVer("Hareket Giriş Esnasında Transfer İşlemi Yapılamaz. \nLütfen Hareket Giriş İşlemi Bittikten Sonra Tekrar Deneyiniz.", RenvivelMessageBoxButtons.OK, RenvivelMessageBoxIcon.Warning);
                        return false;
                    }
                    break;
                case OlayIslemleri.HesapKapatma:
                    if (CekgirPanel.Visible == true)
                    {
                        GenelStaticler.UserMessages.MesajVer("Hareket Giriş Esnasında Hesap Kapatma İşlemi Yapılamaz. \nLütfen Hareket Giriş İşlemi Bittikten Sonra Tekrar Deneyiniz.", RenvivelMessageBoxButtons.OK, RenvivelMessageBoxIcon.Warning);
                        return false;
                    }
                    break;
                case OlayIslemleri.FolioDuzeltme:
                    if (CekgirPanel.Visible == true)
                    {
                        GenelStaticler.UserMessages.MesajVer("Hareket Giriş Esnasında Fplio Duzeltme Talep İşlemi Yapılamaz. \nLütfen Hareket Giriş İşlemi Bittikten Sonra Tekrar Deneyiniz.", RenvivelMessageBoxButtons.OK, RenvivelMessageBoxIcon.Warning);
                        return false;
                    }
                    break;
            }

            // Maps each operation to the password type it needs. FolioCheckOut, AcikHesapCheckOut
            // and FolioGeriCagirma only pass through this stage. Any value not listed in any
            // switch returns true.
            switch (Islem)
            {
                #region Sifre
                case OlayIslemleri.CekGiris:
                case OlayIslemleri.CekGuncelleme:
                case OlayIslemleri.CekBolme:
                case OlayIslemleri.TransferIslem:
                case OlayIslemleri.CekAciklamaGuncelle:
                case OlayIslemleri.KrediDuzeltme:
                case OlayIslemleri.FolioDuzeltme:
                    if (!ProgSifreKontrol(SifreKontTip.HrkCekIsle))
                        return false;
                    break;
                case OlayIslemleri.HesapKapatma:
                    if (!ProgSifreKontrol(SifreKontTip.FolioHesapKapatma))
                        return false;
                    break;
                case OlayIslemleri.FolioCheckOut:
                    if (!ProgSifreKontrol(SifreKontTip.Foliokapatma))
                        return false;
                    break;
                case OlayIslemleri.AcikHesapCheckOut:
                    if (!ProgSifreKontrol(SifreKontTip.FolioAcikHesap))
                        return false;
                    break;
                case OlayIslemleri.FolioGeriCagirma:
                    if (!ProgSifreKontrol(SifreKontTip.FolioGeriCagir))
                        return false;
                    break;
                default:
                    break;
                #endregion
            }
            switch (Islem)
            {
                case OlayIslemleri.CekGiris:
                case OlayIslemleri.CekGuncelleme:
                case OlayIslemleri.CekBolme:
                case OlayIslemleri.TransferIslem:
                case OlayIslemleri.CekAciklamaGuncelle:
                case OlayIslemleri.KrediDuzeltme:
                case OlayIslemleri.HesapKapatma:
                case OlayIslemleri.FolioDuzeltme:
                    // A fresh, empty Hrk is passed. A false result is reported as missing movement
                    // permission, and this covers HesapKapatma and FolioDuzeltme too.
                    if (!InterfaceIslemIKaydet(new Hrk()))
                        {
                            GenelStaticler.UserMessages.MesajVer("Hareket İşlem Yetkiniz Bulunmamaktadır!", RenvivelMessageBoxButtons.OK, RenvivelMessageBoxIcon.Error);
                            return false;
                        }
                        break;
                default:
                    break;
            }

            return true;

        }

        #region TransferControlling
        /// <summary>
        /// EkranKontGetir runs with the folio before the new search control is registered under the
        /// folio's Id. The search control is placed in a new PopupContainerControl that becomes
        /// TransferPopupControl's popup, and the editor text and Tag are reset so no folio is
        /// selected yet.
        /// </summary>
        public void TransferlookupYukle(int FolioId)
        {
            Folio _getFolio = Velrevex.Interface.Data.ReadRam<Folio>(FolioId);

            EkranKontGetir(_getFolio);
            TransferFolioArama = new FolioArama(_getFolio);

            TransferFolioArama.Dock = DockStyle.Fill;
            EkranKontrolEkle(KontrolTipi.TransferFolioArama, TransferFolioArama, _getFolio.Id);

            popupControl = new DevExpress.XtraEditors.PopupContainerControl();
            popupControl.Text = "TransferPopControl";
            popupControl.Controls.Add(TransferFolioArama);


            TransferPopupControl.Properties.PopupControl = popupControl;
            TransferPopupControl.EditValue = "Lütfen Folio Seçiniz";
            TransferPopupControl.Tag = null;
            TransferPopupControl.Width = 250;
            TransferPopupControl.Height = 150;
            // popHeight and popWidth size the dropdown (700 by 500), separate from the 250 by 150
            // editor.
            TransferPopupControl.popHeight = 500;
            TransferPopupControl.popWidth = 700;

            // On double-click in the search grid, the popup closes and the chosen folio is stored
            // in Tag, even when it is null. A null choice stops with a warning before the grid is
            // filled. Otherwise the selected folio's non-deleted movements are read from RAM into
            // TransferFolioGrid, and drag-drop is attached again.
            TransferFolioArama.GridDoubleClick = new Action<EventArgs, Folio, string>((EventArgs e, Folio secFolio, string FolioBilgi) =>
            {
                TransferPopupControl.ClosePopup();

                TransferPopupControl.EditValue = FolioBilgi;
                TransferPopupControl.Tag = secFolio;

                if (secFolio == null)
                {
                    GenelStaticler.UserMessages.MesajVer("Lütfen Bir Folio Seçiniz.", RenvivelMessageBoxButtons.OK, RenvivelMessageBoxIcon.Warning);
                    return;
                }

                List<Hrk> _GetFolioHrks = Velrevex.Interface.Data.ReadRam<Hrk>(s => s.Silinmis == false && s.FolioId == secFolio.Id);

                // Setting TransferFolio makes folioTransferBasla treat drops onto this grid as
                // transfers to the selected folio rather than to the view's Tag.
                TransferFolioGrid.TransferFolio = secFolio;
                FolioGridDoldurGetir(TransferFolioGrid, _GetFolioHrks);

                // FolioGrid's view Tag must hold a Folio, because transferBehaviorAyarla casts it
                // to read the Id.
                transferBehaviorAyarla(FolioGrid, TransferFolioGrid);


            });

        }

        private void Fbutton_TransferClose_Click(object sender, EventArgs e)
        {
            // The button's Tag must hold the current Folio. The cast throws otherwise.
            Folio _getFolio = (Folio)(((VelrevexSimpleButton)sender).Tag);
            int _Id = _getFolio.Id;
            EkranKontGetir(_getFolio);

            // Hides both transfer panels and gives the main folio grid and its top panel the full
            // form width again.
            TransferPanel.Visible = false;
            FpanelUstTransfer.Visible = false;
            FolioGrid.Width = this.Width;
            FpanelUstFolio.Width = this.Width;

            TransferPopupControl.EditValue = "Lütfen Folio Seçiniz";
            TransferPopupControl.Tag = null;
            List<Hrk> _GetFolioHrks = new List<Hrk>();
            // Binds an empty list so TransferFolioGrid shows no rows from the folio chosen
            // earlier.
            FolioGridDoldurGetir(TransferFolioGrid, _GetFolioHrks);

            behaviorDispose(FolioGrid, TransferFolioGrid);
        }


        /// <summary>
        /// Only detaches the drag-drop behaviors from both views and does nothing when no manager
        /// exists yet. The manager itself is disposed in transferBehaviorAyarla.
        /// </summary>
        public void behaviorDispose(VelrevexGridControl _grid1, VelrevexGridControl _grid2)
        {
            if (BehaviorManager == null)
            {
                return;
            }
            BehaviorManager.Detach<DragDropBehavior>(_grid1.gvListe);
            BehaviorManager.Detach<DragDropBehavior>(_grid2.gvListe);
        }

        /// <summary>
        /// Each call starts clean. It detaches the old behaviors, makes both views read-only so a
        /// click starts a drag rather than an edit, then disposes the manager and creates a new
        /// one. The new manager is registered as a screen control under _grid1's folio Id. Both
        /// views get a drop-enabled DragDropBehavior with an insert indicator and a preview.
        /// </summary>
        public void transferBehaviorAyarla(VelrevexGridControl _grid1, VelrevexGridControl _grid2)
        {
            int _folioId = ((Folio)_grid1.gvListe.Tag).Id;
            behaviorDispose(_grid1, _grid2);


            _grid1.gvListe.OptionsBehavior.Editable = false;
            _grid1.gvListe.OptionsBehavior.EditorShowMode = EditorShowMode.Click;

            _grid2.gvListe.OptionsBehavior.Editable = false;
            _grid2.gvListe.OptionsBehavior.EditorShowMode = EditorShowMode.Click;

            if (BehaviorManager != null)
            {
                BehaviorManager.Dispose();
                BehaviorManager = null;
            }

            // The block above leaves BehaviorManager null, so this branch always runs.
            if (BehaviorManager == null)
            {
                BehaviorManager = new BehaviorManager();
                EkranKontrolEkle(KontrolTipi.Behavior, BehaviorManager, _folioId);
            }
            BehaviorManager.Attach<DragDropBehavior>(_grid1.gvListe, behavior =>
            {
                behavior.Properties.AllowDrop = true;
                behavior.Properties.InsertIndicatorVisible = true;
                behavior.Properties.PreviewVisible = true;
                // Both drop handlers call folioTransferBasla, which takes the direction from the
                // event's source and target views.
                behavior.DragDrop += Behavior_DragDropToGrid1;
            });

            BehaviorManager.Attach<DragDropBehavior>(_grid2.gvListe, behavior =>
            {
                behavior.Properties.AllowDrop = true;
                behavior.Properties.InsertIndicatorVisible = true;
                behavior.Properties.PreviewVisible = true;
                behavior.DragDrop += Behavior_DragDropToGrid2;
            });


        }

        private void Behavior_DragDropToGrid1(Object sender, DragDropEventArgs e)
        {
            folioTransferBasla(e);
        }
        private void Behavior_DragDropToGrid2(Object sender, DragDropEventArgs e)
        {
            folioTransferBasla(e);
        }

        public void folioTransferBasla(DragDropEventArgs e)
        {
            // Target is the view dropped onto and source is the view dragged from. A drop is
            // allowed only when both views hold the same Tag object, compared by reference.
            if (e.Source == null || e.Target == null) return;
            GridView gw1 = (GridView)e.Target;
            GridView gw2 = (GridView)e.Source;
            if (gw1.Tag != gw2.Tag)
            {
                GenelStaticler.UserMessages.MesajVer("Uygun olmayan transfer işlemi!" + "\nFolio ekranı içindeki listeler arası kısmından transfer yapabilirsiniz.");
            }
            else
            {
                var ac = ((VelrevexGridControl)gw1.GridControl);
                Folio _hedefFolio;
                // The target folio is the grid's TransferFolio when one is set, which is the case
                // for TransferFolioGrid after a selection. Otherwise it is the folio in the view
                // Tag. For example, dragging a row from TransferFolioGrid into FolioGrid targets
                // FolioGrid's Tag folio.
                if (ac.TransferFolio == null)
                    _hedefFolio = (Folio)gw1.Tag;
                else _hedefFolio = (Folio)ac.TransferFolio;

                Hrk _kaynakHrk;

                DragDropGridEventArgs dra = DragDropGridEventArgs.GetDragDropGridEventArgs(e);
                var ds = dra.DataRows;
                // Once hataGec is set, later rows are not transferred. Rows already transferred
                // stay moved, and the HayaliPosting check still shows its message for each later
                // such row. For example, with rows A normal, B HayaliPosting and C normal, A is
                // moved, B is refused and C is skipped.
                bool hataGec = false;
                // Cleared once per drop, so folioTransferYap asks for a reason at the first row
                // and reuses it for the rest of this drop.
                TransferAciklama = "";
                foreach (FolioList item in dra.DataRows)
                {
                    _kaynakHrk = Velrevex.Interface.Data.ReadRam<Hrk>(item.HrkId);
                    if (_kaynakHrk.IslemTipi == IslemTipi.HayaliPosting)
                    {
                        GenelStaticler.UserMessages.MesajVer("Hayali Posting Kayıtları Transfer Edilemez!" + "\nLütfen Tekrar Deneyiniz.");
                        hataGec = true;
                    }

                    if (!hataGec && !folioTransferYap(_kaynakHrk, _hedefFolio))
                    {
                        GenelStaticler.UserMessages.MesajVer("Transfer İşleminde Hata Oluştu!" + "\nLütfen Tekrar Deneyiniz.");
                        hataGec = true;
                    }
                }
                // Set after the loop whether or not any row failed.
                e.Action = DragDropActions.Copy | DragDropActions.Link;
            }
        }


        /// <summary>
        /// Runs FolioHrkIslemKontrol on the target folio, then on the source folio, sharing one
        /// classParam by ref. Either failure returns false before anything is saved. The movement
        /// and the source folio are loaded through ReadWrite, and only the loaded movement's
        /// FolioId is changed.
        /// </summary>
        public bool folioTransferYap(Hrk _kaynakHareket, Folio _hedefFolio)
        {
            IRenvivelParam classParam = new BasitParams();

            if (!_hedefFolio.FolioHrkIslemKontrol(ref classParam)) return false;

            Hrk _hrkDuzenlenecek = Velrevex.Interface.Data.ReadWrite<Hrk>(_kaynakHareket.Id).Data;
            Folio _kaynakFolio = Velrevex.Interface.Data.ReadWrite<Folio>(Convert.ToInt32(_kaynakHareket.FolioId)).Data;
            if (!_kaynakFolio.FolioHrkIslemKontrol(ref classParam)) return false;

            _hrkDuzenlenecek.FolioId = _hedefFolio.Id;

            // The input box has only an OK button, so an empty or whitespace answer shows an error
            // and asks again. No transfer is saved without a reason.
            while (TransferAciklama.Trim() == "")
            {
                TransferAciklama = DevExpress.XtraEditors.XtraInputBox.Show("Transfer Nedeni Giriniz...", "Transfer Nedeni", "",MessageBoxButtons.OK);
                if (TransferAciklama.Trim() == "")
                {
                    GenelStaticler.UserMessages.MesajVer("Transfer Nedeni Boş Geçilemez!", RenvivelMessageBoxButtons.OK, RenvivelMessageBoxIcon.Error);
                }
            }

            IRenvivelParam renvivelParamTr = new BasitParams();
            // The transferIslem flag is passed into the movement's save. A failed save returns
            // false, and then no HrkTransfer log is written.
            renvivelParamTr.PutParam("transferIslem", true);
            bool val = _hrkDuzenlenecek.IKaydetRun(ref renvivelParamTr);
            if (!val) return false;

            // The log date is the front-office date parameter rather than the system date. The
            // time comes from the clock, cut to whole seconds.
            DateTime opdate = Velrevex.Base.DevTools.EnumValues.GetParam<DateTime>(OnbParamTip.OnburoTarihi);
            HrkTransfer _hrkTransfer = new HrkTransfer();
            _hrkTransfer.HrkId = _hrkDuzenlenecek.Id;
            // The old folio Id is read from the movement that was passed in, not from
            // _hrkDuzenlenecek, whose FolioId now holds the target.
            _hrkTransfer.EskiFolioId = _kaynakHareket.FolioId;
            _hrkTransfer.YeniFolioId = _hedefFolio.Id;
            _hrkTransfer.SirketId = OnburoParams.Sid;
            _hrkTransfer.IslemTarihi = opdate;
            _hrkTransfer.IslemSaati = new TimeSpan(DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
            _hrkTransfer.Aciklama = TransferAciklama;

            renvivelParamTr = new BasitParams();
            renvivelParamTr.PutParam("transferIslem", true);
            // The log record's save result is not checked, so the method returns true once the
            // movement itself has saved.
            _hrkTransfer.IKaydetRun(ref renvivelParamTr);

            return true;
        }

        #endregion


        /// <summary>
        /// Creates a hidden 40-pixel panel docked to the bottom of FpanelGenel and keeps it in
        /// FpanelAlt. The _getFolio argument is not read here.
        /// </summary>
        public void FolioPencereAlt(Folio _getFolio)
        {

            FpanelAlt = new Panel();
            FpanelAlt.Height = 40;
            FpanelAlt.Dock = DockStyle.Bottom;
            FpanelAlt.Visible = false;
            FpanelGenel.Controls.Add(FpanelAlt);
        }

        #endregion


    }
}
