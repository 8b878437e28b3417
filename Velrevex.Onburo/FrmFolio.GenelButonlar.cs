/*
 * Builds the bottom dock panel of reservation action buttons on the folio form, and handles three
 * of its room-posting menu commands. GenelButtonsOlustur rebuilds the "Rezervasyon İşlemleri"
 * panel and lays its buttons out left to right using the shared Xlocation field. Every button and
 * menu item it creates carries the passed Rez in its Tag. The posting handlers read that Rez back
 * from the clicked menu item, reload it by Id and ask for confirmation. They then compare the room
 * folio's reservation debit movements with the posting date parameter before calling
 * Hrk.PostingYap, and report the outcome in a message box.
 */
using Velrevex.Base.Components;
using Velrevex.Base.DevTools;
using Velrevex.Data.Model.Onburo;
using Velrevex.Interface;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars.Docking;
using System;
using System.Linq;

namespace Velrevex.Onburo
{
    public partial class FrmFolio : Velrevex.Base.Forms.BaseTanimBosForm, IDataUpdateAlici, IControlRenvivel
    {
        /// <summary>
        /// Can be called again for another reservation: the named panel is looked up and removed
        /// first, so repeated calls do not stack extra bottom panels.
        /// </summary>
        public void GenelButtonsOlustur(Rez _getRez)
        {
            // The lookup uses the same name that is assigned to the new panel further down, which
            // lets the next call find this panel.
            FolioDockPanel = FolioDockManager.Panels.Where(s => s.Name.ToString() == "Rezervasyon İşlemleri").FirstOrDefault();
            FolioDockManager.RemovePanel(FolioDockPanel);

            FolioDockPanel = new DockPanel();
            DockPanel_Container = new ControlContainer();
            FolioDockPanel.Controls.Add(this.DockPanel_Container);
            FolioDockPanel.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            // All the buttons below are added to the panel returned here, which is docked at the
            // bottom with a fixed height of 90.
            FolioDockPanel = FolioDockManager.AddPanel(DevExpress.XtraBars.Docking.DockingStyle.Bottom);
            FolioDockPanel.Name = "Rezervasyon İşlemleri";
            FolioDockPanel.Text = "Rezervasyon İşlemleri";
            FolioDockPanel.Height = 90;
            FolioDockPanel.Options.ShowCloseButton = false;
            FolioDockPanel.Options.ShowAutoHideButton = false;

            // Xlocation is the running left edge, and each control moves it on by its width plus a
            // 10 pixel gap. For example, Yeni Folio sits at 10 with width 110, so Room Posting
            // starts at 130 and Depozit İşlemleri at 260. Rezervasyon Form then starts at 410 and
            // Oda CheckOut at 540, all at Y 8.
            Xlocation = 10;

            DrpBtnYeniFolio = new DevExpress.XtraEditors.DropDownButton();
            DrpBtnYeniFolio.Text = "Yeni Folio";
            DrpBtnYeniFolio.Width = 110;
            DrpBtnYeniFolio.Tag = _getRez;
            DrpBtnYeniFolio.Location = new System.Drawing.Point(Xlocation, 8);
            DrpBtnYeniFolio.ImageOptions.Image = this.getImage("Insert_16x16");
            Xlocation = Xlocation + DrpBtnYeniFolio.Width + 10;
            FolioDockPanel.Controls.Add(DrpBtnYeniFolio);

            // The four folio-type items share RbtnFolioAc_Click and are told apart only by their
            // text and icon. Each one is addressed by index right after it is added, so the
            // indexes must follow the order of the Add calls.
            DXPopupMenu _Menu = new DXPopupMenu();
            _Menu.Items.Add(new DXMenuItem("Extra"));
            _Menu.Items[0].Click += RbtnFolioAc_Click;
            _Menu.Items[0].ImageOptions.Image = FolioIconVer(FolioTipi.Extra);
            _Menu.Items[0].Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            // The Tag is set on every item because the click handler receives the menu item, not
            // the drop-down button, as its sender.
            _Menu.Items[0].Tag = _getRez;

            _Menu.Items.Add(new DXMenuItem("Pos"));
            _Menu.Items[1].Click += RbtnFolioAc_Click;
            _Menu.Items[1].ImageOptions.Image = FolioIconVer(FolioTipi.Pos);
            _Menu.Items[1].Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            _Menu.Items[1].Tag = _getRez;

            _Menu.Items.Add(new DXMenuItem("Telefon"));
            _Menu.Items[2].Click += RbtnFolioAc_Click;
            _Menu.Items[2].ImageOptions.Image = FolioIconVer(FolioTipi.Telefon);
            _Menu.Items[2].Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            _Menu.Items[2].Tag = _getRez;

            _Menu.Items.Add(new DXMenuItem("Özel"));
            _Menu.Items[3].Click += RbtnFolioAc_Click;
            _Menu.Items[3].ImageOptions.Image = FolioIconVer(FolioTipi.Ozel);
            _Menu.Items[3].Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            _Menu.Items[3].Tag = _getRez;

            DrpBtnYeniFolio.DropDownControl = _Menu;


            DrpBtnRoomPosting = new DevExpress.XtraEditors.DropDownButton();
            DrpBtnRoomPosting.Text = "Room Posting";
            DrpBtnRoomPosting.Width = 120;
            DrpBtnRoomPosting.Tag = _getRez;
            DrpBtnRoomPosting.Location = new System.Drawing.Point(Xlocation, 8);
            DrpBtnRoomPosting.ImageOptions.Image = this.getImage("BOSaleItem_16x16");
            Xlocation = Xlocation + DrpBtnRoomPosting.Width + 10;
            FolioDockPanel.Controls.Add(DrpBtnRoomPosting);

            // A new popup is assigned to the same variable, and the first menu stays attached to
            // DrpBtnYeniFolio.
            _Menu = new DXPopupMenu();
            _Menu.Items.Add(new DXMenuItem("Gün Posting"));
            // The posting handlers cast sender to DXMenuItem, so they only work when wired to menu
            // items like these, not to buttons.
            _Menu.Items[0].Click += BtnGunPosting_Click;
            _Menu.Items[0].ImageOptions.Image = this.getImage("Insert_16x16");
            _Menu.Items[0].Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            _Menu.Items[0].Tag = _getRez;

            _Menu.Items.Add(new DXMenuItem("Gün Posting İptal"));
            _Menu.Items[1].Click += BtnGunPostingIptal_Click;
            _Menu.Items[1].ImageOptions.Image = this.getImage("DeleteGroupFooter_16x16");
            _Menu.Items[1].Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            _Menu.Items[1].Tag = _getRez;

            _Menu.Items.Add(new DXMenuItem("Tüm Günler Posting"));
            _Menu.Items[2].Click += BtnTumGunPosting_Click;
            _Menu.Items[2].ImageOptions.Image = this.getImage("Insert_16x16");
            _Menu.Items[2].Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            _Menu.Items[2].Tag = _getRez;

            _Menu.Items.Add(new DXMenuItem("Tüm Günler Posting İptal"));
            _Menu.Items[3].Click += BtnTumGunPostingIptal_Click;
            _Menu.Items[3].ImageOptions.Image = this.getImage("DeleteGroupFooter_16x16");
            _Menu.Items[3].Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            _Menu.Items[3].Tag = _getRez;

            DrpBtnRoomPosting.DropDownControl = _Menu;


            BtnDepozitIsle = new VelrevexSimpleButton();
            BtnDepozitIsle.Text = "Depozit İşlemleri";
            BtnDepozitIsle.Width = 140;
            BtnDepozitIsle.Tag = _getRez;
            BtnDepozitIsle.Location = new System.Drawing.Point(Xlocation, 8);
            BtnDepozitIsle.ImageOptions.Image = this.getImage("Financial_16x16");
            // Lets the button text use DevExpress HTML-style formatting tags.
            BtnDepozitIsle.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            BtnDepozitIsle.Click += BtnDepozitIsle_Click;
            Xlocation = Xlocation + BtnDepozitIsle.Width + 10;
            FolioDockPanel.Controls.Add(BtnDepozitIsle);

            BtnRezForm = new VelrevexSimpleButton();
            BtnRezForm.Text = "Rezervasyon Form";
            BtnRezForm.Width = 120;
            BtnRezForm.Tag = _getRez;
            BtnRezForm.Location = new System.Drawing.Point(Xlocation, 8);
            BtnRezForm.ImageOptions.Image = this.getImage("Edit_16x16");
            BtnRezForm.Click += BtnRezForm_Click;
            Xlocation = Xlocation + BtnRezForm.Width + 10;
            FolioDockPanel.Controls.Add(BtnRezForm);

            BtnOdaCheckout = new VelrevexSimpleButton();
            BtnOdaCheckout.Text = "Oda CheckOut";
            BtnOdaCheckout.Width = 120;
            BtnOdaCheckout.Tag = _getRez;
            BtnOdaCheckout.Location = new System.Drawing.Point(Xlocation, 8);
            BtnOdaCheckout.ImageOptions.Image = this.getImage("logout_16x16");
            BtnOdaCheckout.Click += BtnOdaCheckout_Click;
            Xlocation = Xlocation + BtnOdaCheckout.Width + 10;
            FolioDockPanel.Controls.Add(BtnOdaCheckout);
        }

        /// <summary>
        /// Posts a single room night for the current posting date, and refuses if that date already
        /// has a reservation debit on the room folio.
        /// </summary>
        private void BtnGunPosting_Click(object sender, EventArgs e)
        {
            DevExpress.Utils.Menu.DXMenuItem _Item = (DevExpress.Utils.Menu.DXMenuItem)sender;

            // Reloads the reservation by the Id held in the Tag, using Incler for related data.
            // The checks then run on freshly read data rather than on the object captured when the
            // panel was built.
            IDataRw<Rez> _readResult = Velrevex.Interface.Data.ReadWrite<Rez>(Convert.ToInt32(((Rez)_Item.Tag).Id), Incler);
            Rez _rowRez = _readResult.Data;

            // If the read returns no reservation, the click does nothing and shows no message.
            if (_rowRez != null)
            {
                // Button2 is the default, so pressing Enter answers No.
                DialogResultRenvivel _mesajResult = GenelStaticler.UserMessages.MesajVer("Gün Posting Yapılacaktır.\nDevam Etmek İstiyor musunuz?", RenvivelMessageBoxButtons.YesNo, RenvivelMessageBoxIcon.Information, RenvivelMessageBoxDefaultButton.Button2);
                if (_mesajResult == DialogResultRenvivel.No)
                {
                    return;
                }

                DateTime PostingDate = EnumValues.GetParam<DateTime>(OnbParamTip.OnbPostingDate);
                // A posting counts as present when the room folio has a movement that is sourced
                // from the reservation, is a debit, and is dated exactly the posting date.
                Hrk _hrkPostingVarMi = _rowRez.Foliolar.Where(s => s.Tipi == FolioTipi.Oda).FirstOrDefault().KaynakHareketler.Where(s => s.Tarih == PostingDate && s.IslemKaynakTipi == IslemKaynakTipi.Rezervasyon && s.IslemTipi == IslemTipi.Borc).FirstOrDefault();
                if (_hrkPostingVarMi != null)//*POSTING VAR*//
                {
                    GenelStaticler.UserMessages.MesajVer("Gün Posting Zaten Var. Lütfen Kontrol Ediniz.", RenvivelMessageBoxButtons.Ok, RenvivelMessageBoxIcon.Information);
                }
                else
                {
                    // No date is passed here, unlike the all-days handler, which passes each
                    // night's date explicitly.
                    if (Hrk.PostingYap(_rowRez, PostingTuru.RoomNight, default(DateTime?)))
                    {
                        GenelStaticler.UserMessages.MesajVer("Gün Posting Tamamlanmıştır. Lütfen Kontrol Ediniz.", RenvivelMessageBoxButtons.Ok, RenvivelMessageBoxIcon.Information);
                    }
                    else
                    {
                        GenelStaticler.UserMessages.MesajVer("Gün Posting Hata Oluştu. Lütfen Kontrol Ediniz.", RenvivelMessageBoxButtons.Ok, RenvivelMessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Posts every remaining night up to checkout, starting at the posting date or at the day
        /// after the last night already posted, whichever is later.
        /// </summary>
        private void BtnTumGunPosting_Click(object sender, EventArgs e)
        {
            // Collects failures so that the loop keeps posting the later nights and reports once
            // at the end.
            bool PostHata = false;

            DevExpress.Utils.Menu.DXMenuItem _Item = (DevExpress.Utils.Menu.DXMenuItem)sender;

            IDataRw<Rez> _readResult = Velrevex.Interface.Data.ReadWrite<Rez>(Convert.ToInt32(((Rez)_Item.Tag).Id), Incler);
            Rez _rowRez = _readResult.Data;
                        
            if (_rowRez != null)
            {
                DialogResultRenvivel _mesajResult = GenelStaticler.UserMessages.MesajVer("Tüm Günler Posting Yapılacaktır.\nDevam Etmek İstiyor musunuz?", RenvivelMessageBoxButtons.YesNo, RenvivelMessageBoxIcon.Information, RenvivelMessageBoxDefaultButton.Button2);
                if (_mesajResult == DialogResultRenvivel.No)
                {
                    return;
                }

                DateTime PostingDate = EnumValues.GetParam<DateTime>(OnbParamTip.OnbPostingDate);
                // Takes the latest reservation-sourced debit on the room folio, regardless of
                // date.
                Hrk _hrkPostingYapilmisMi = _rowRez.Foliolar.Where(s => s.Tipi == FolioTipi.Oda).FirstOrDefault().KaynakHareketler.Where(s => s.IslemKaynakTipi == IslemKaynakTipi.Rezervasyon && s.IslemTipi == IslemTipi.Borc).OrderByDescending(s=>s.Tarih).FirstOrDefault();
                // Example: with a posting date of the 10th and a latest debit on the 12th, 13th >
                // 10th, so posting starts on the 13th. With a latest debit on the 8th, the 9th is
                // not after the 10th, so the start stays on the 10th.
                if (_hrkPostingYapilmisMi != null && _hrkPostingYapilmisMi.Tarih.AddDays(1) > PostingDate)
                {
                    PostingDate = _hrkPostingYapilmisMi.Tarih.AddDays(1);
                }

                // The checkout day itself is never posted. With checkout on the 15th and a start
                // on the 13th, the 13th and 14th are posted. If the start is already on or after
                // checkout, nothing is posted and the success message still appears.
                while (_rowRez.CoutTarih.CompareTo(PostingDate) > 0)
                {
                    // A failed night only sets the flag, and the date still moves on.
                    if (!Hrk.PostingYap(_rowRez, PostingTuru.RoomNight, PostingDate))
                        PostHata = true;
                    
                    PostingDate = PostingDate.AddDays(1);
                }

                // Only one summary message is shown, whichever night failed.
                if(!PostHata)
                GenelStaticler.UserMessages.MesajVer("Tüm Günler Posting Tamamlanmıştır. Lütfen Kontrol Ediniz.", RenvivelMessageBoxButtons.Ok, RenvivelMessageBoxIcon.Information);
                else
                GenelStaticler.UserMessages.MesajVer("Tüm Günler Posting Hata Oluştu. Lütfen Kontrol Ediniz.", RenvivelMessageBoxButtons.Ok, RenvivelMessageBoxIcon.Error);

            }
        }

        /// <summary>
        /// Cancels the posting for the current posting date, and requires the same reservation
        /// debit that BtnGunPosting_Click refuses to duplicate.
        /// </summary>
        private void BtnGunPostingIptal_Click(object sender, EventArgs e)
        {
            DevExpress.Utils.Menu.DXMenuItem _Item = (DevExpress.Utils.Menu.DXMenuItem)sender;

            IDataRw<Rez> _readResult = Velrevex.Interface.Data.ReadWrite<Rez>(Convert.ToInt32(((Rez)_Item.Tag).Id), Incler);
            Rez _rowRez = _readResult.Data;

            if (_rowRez != null)
            {
                DialogResultRenvivel _mesajResult = GenelStaticler.UserMessages.MesajVer("Gün Posting İptal Edilecektir.\nDevam Etmek İstiyor musunuz?", RenvivelMessageBoxButtons.YesNo, RenvivelMessageBoxIcon.Information, RenvivelMessageBoxDefaultButton.Button2);
                if (_mesajResult == DialogResultRenvivel.No)
                {
                    return;
                }

                DateTime PostingDate = EnumValues.GetParam<DateTime>(OnbParamTip.OnbPostingDate);
                Hrk _hrkPostingVarMi = _rowRez.Foliolar.Where(s => s.Tipi == FolioTipi.Oda).FirstOrDefault().KaynakHareketler.Where(s => s.Tarih == PostingDate && s.IslemKaynakTipi == IslemKaynakTipi.Rezervasyon && s.IslemTipi == IslemTipi.Borc).FirstOrDefault();
                // The existence test matches the one in BtnGunPosting_Click, so cancelling is
                // offered only when a posting for that exact date exists.
                if (_hrkPostingVarMi == null)//*POSTING YOK*//
                {
                    GenelStaticler.UserMessages.MesajVer("Gün Posting Yok. Lütfen Kontrol Ediniz.", RenvivelMessageBoxButtons.Ok, RenvivelMessageBoxIcon.Information);
                }
                else
                {
                    // PostingTuru.Iptal selects cancellation, and as with the single-day posting
                    // no explicit date is passed.
                    if (Hrk.PostingYap(_rowRez, PostingTuru.Iptal, default(DateTime?)))
                    {
                        GenelStaticler.UserMessages.MesajVer("Gün Posting İptal Edilmiştir. Lütfen Kontrol Ediniz.", RenvivelMessageBoxButtons.Ok, RenvivelMessageBoxIcon.Information);
                    }
                    else
                    {
                        GenelStaticler.UserMessages.MesajVer("Gün Posting İptal Hata Oluştu. Lütfen Kontrol Ediniz.", RenvivelMessageBoxButtons.Ok, RenvivelMessageBoxIcon.Error);
                    }
                }
            }
        }
    }
}
