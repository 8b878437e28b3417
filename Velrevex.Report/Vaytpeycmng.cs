/*
 * Lets the user pick a report group (a WhitePage record) and one of its designs (WhitePageDizayn
 * records) for the data in a VaytpeycmngSettings, then passes those settings to Vaytpeyc to
 * preview, print, save as PDF, edit or create designs. The settings constructor first stamps each
 * BaseModel item of the data source with Kaydeden and Yazdiran. It then branches on ayar.Tipi:
 * DesignClik finds or creates a design without showing any controls and closes, DesignOld keys the
 * group by a Rapor code and either builds the form or exports, and any other type builds the full
 * form. The shared ayar object carries RaporId and DizaynId; the two combos write them and every
 * Vaytpeyc call reads them, so InitializeComponent and InitForm must run before the combo loaders.
 * Most IEditForm members at the end are empty handlers or checks that return false.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Velrevex.Base.Forms;
using DevExpress.XtraEditors;
using DevExpress.Utils.Menu;
using Velrevex.Interface;
using Velrevex.Data.Model;
using Velrevex.Data.Context;
using DevExpress.XtraGrid.Views.BandedGrid.ViewInfo;
using Velrevex.Base.DevTools;
using Velrevex.Data.Model.Ortak;
using Velrevex.Report;
using DevExpress.XtraExport;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;
using DevExpress.XtraReports.UI;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Muhasebe;
using System.Reflection.Emit;

namespace Velrevex.Report
{
    using Data = Velrevex.Interface.Data;

    public partial class Vaytpeycmng : BaseForm, IEditForm
    {
        /// <summary>
        /// Group record found or created by Modeller key in the DesignClik and DesignOld branches
        /// of the constructor; its Id becomes ayar.RaporId.
        /// </summary>
        private WhitePage defWhitePage;
        /// <summary>
        /// Set only in the DesignClik branch; if it stays null, a new design is created instead of
        /// opening an existing one.
        /// </summary>
        private WhitePageDizayn defWhitePageDizayn;

        /// <summary>
        /// Shared settings that every handler reads and writes. The settings constructor replaces
        /// this default instance with the caller's settings.
        /// </summary>
        public VaytpeycmngSettings ayar = new VaytpeycmngSettings();

        /// <summary>
        /// Builds only the designer controls. InitForm and the combo loaders are not called, so the
        /// drop-down buttons get no menus and the combos stay empty.
        /// </summary>
        public Vaytpeycmng()
        {
            InitializeComponent();
        }

        /// <summary>
        /// InitializeComponent is called only in the DesignOld non-export branch and in the default
        /// branch (through LoadVaytpeycMng). In the DesignClik and export paths no controls exist,
        /// so code added there must not touch designer fields.
        /// </summary>
        public Vaytpeycmng(VaytpeycmngSettings _gelen)
        {
            // If creating the connection below throws, ayar stays this fresh instance and the
            // switch runs on its default Tipi.
            ayar = new VaytpeycmngSettings();

            try
            {
                // One connection is reused for every per-item query in the loop below.
                baglanti vbaglan = new baglanti(false);
                ayar = _gelen;
                // Casting to the non-generic IEnumerable lets any collection type be walked. Every
                // element must be a BaseModel, or the cast throws into the empty catch and the
                // remaining items are left unstamped. A DataTable does not implement IEnumerable,
                // so a DataTable source skips stamping altogether.
                foreach (BaseModel dd in (System.Collections.IEnumerable)ayar.DataSource)
                {
                    // Default value that stays when the item has no IzciId or the query returns no
                    // row.
                    dd.Kaydeden = "SISTEM";
                    if (dd.IzciId != null)
                    {
                        // Reads the most recent izcihrk row of tipi 'I' for this IzciId, ordered
                        // by guncellemetarihi descending and limited to one. It follows kullanici
                        // to musteri to get ad and soyadi.
                        string sorgu = "select m.ad ,m.soyadi from izcihrk i\r\n" +
                                              "                            left join kullanici k on k.id = i.kullaniciid\r\n" +
                                              "                            left join musteri m on m.id = k.musteriid\r\n" +
                                              "                            where i.izciid = " + dd.IzciId.ToString() + " and i.tipi = 'I' order by i.guncellemetarihi  desc limit 1";
                        var ddd = vbaglan.DataSetAl(sorgu);
                        if (ddd.Tables[0].Rows.Count > 0)
                        {

                            // Joins the row's values with spaces: ad "X" and soyadi "Y" give "X
                            // Y". A DBNull column turns into an empty string, so a missing soyadi
                            // gives "X " with a trailing space.
                            dd.Kaydeden = string.Join(" ", ddd.Tables[0].Rows[0].ItemArray);
                        }
                    }
                    // Every item gets the name of the Kullanici whose id is
                    // OnburoParams.KullaniciId, read through Data.ReadRam.
                    dd.Yazdiran = Data.ReadRam<Kullanici>(OnburoParams.KullaniciId).AdSoyad;
                }
            }
            catch
            {

            }

            // Tipi decides whether this form is ever shown. DesignClik and DesignOld with Export
            // work without building the UI.
            switch (ayar.Tipi)
            {
                // Headless path: all such designs live under one shared group keyed
                // "DataTableRaporSql". The matching design is found through
                // RaporSqlDizayn.WhitePageDizaynId or created, then edited or previewed, and the
                // form is closed.
                case WhitePageTip.DesignClik:
                    // Keeps the form from showing, since no controls are built in this branch.
                    this.Opacity = 0;
                    this.Visible = false;
                    // Takes the first group whose Modeller is "DataTableRaporSql"; the block below
                    // creates and saves one when none exists.
                    defWhitePage = Data.ReadSrv<WhitePage>(x => x.Modeller == "DataTableRaporSql").FirstOrDefault();
                    if (defWhitePage == null)
                    {
                        defWhitePage = new WhitePage();
                        defWhitePage.Modeller = "DataTableRaporSql";
                        defWhitePage.Kodu = "DataTableRaporSql";
                        defWhitePage.Adi = "RaporSql Raporlar";
                        defWhitePage.SirketId = OnburoParams.Sid;

                        IRenvivelParam p = new BasitParams();
                        // After saving, defWhitePage.Id is read right away to become ayar.RaporId.
                        defWhitePage.IKaydetRun(ref p);
                    }

                    ayar.RaporId = defWhitePage.Id;
                    // The design is looked up only when RaporSqlDizayn carries a
                    // WhitePageDizaynId. The cast turns that value into the int compared inside
                    // the ReadSrv predicate.
                    if (ayar.RaporSqlDizayn != null && ayar.RaporSqlDizayn.WhitePageDizaynId != null)
                        defWhitePageDizayn = Data.ReadSrv<WhitePageDizayn>(s => s.Id == (int)ayar.RaporSqlDizayn.WhitePageDizaynId).FirstOrDefault();
                    // No stored design: a new one is created under the shared group and named
                    // "DataTableRaporSql-" plus RaporSqlDizayn.Id, so Id 12 gives
                    // "DataTableRaporSql-12". The returned id is written back into
                    // WhitePageDizaynId so the next call takes the else branch. No edit or preview
                    // runs on this creation pass.
                    if (defWhitePageDizayn == null)
                    {
                        Vaytpeyc dz = new Vaytpeyc();
                        ayar.DizaynId = dz.Yeni(
                            new VaytpeycmngSettings
                            {
                                DataSource = ayar.DataSource,
                                RaporId = ayar.RaporId
                            }
                        , "DataTableRaporSql-" + ayar.RaporSqlDizayn.Id.ToString());

                        ayar.RaporSqlDizayn.WhitePageDizaynId = ayar.DizaynId;
                    }
                    else
                    {
                        // Existing design: only the Edit and Preview values of ayar.Islem start a
                        // Vaytpeyc run. Any other Islem does nothing here before the form closes.
                        ayar.DizaynId = defWhitePageDizayn.Id;

                        if (ayar.Islem == WhitePageIslem.Edit)
                        {
                            //Dizaynım Var olan dizayn üzerinde işlem yap
                            Vaytpeyc dz = new Vaytpeyc();
                            dz.Raporla(ayar, Vaytpeyc.Islem.Edit);
                        }
                        if (ayar.Islem == WhitePageIslem.Preview)
                        {
                            //Dizaynım Var olan dizayn üzerinde işlem yap
                            Vaytpeyc dz = new Vaytpeyc();
                            dz.Raporla(ayar, Vaytpeyc.Islem.Onizle);
                        }
                    }

                    this.Close();
                    break;
                // Group key is "RaporDizayn-" plus the code of the Rapor found by RaporId, so code
                // "K1" gives "RaporDizayn-K1". When no Rapor is found, the key falls back to
                // "GenelDizaynlar".
                case WhitePageTip.DesignOld:
                    Rapor r = Data.ReadRam<Rapor>(ayar.RaporId);
                    // The null-conditional lets this line run before the null check below. A null
                    // Rapor yields "RaporDizayn-" here, which is then replaced.
                    string raporAnah = "RaporDizayn-" + r?.Kodu;
                    if (r == null)
                        raporAnah = "GenelDizaynlar";
                    defWhitePage = Data.ReadSrv<WhitePage>(s => s.Modeller == raporAnah).FirstOrDefault();
                    if (defWhitePage == null)
                    {
                        defWhitePage = new WhitePage();
                        defWhitePage.Modeller = raporAnah;
                        defWhitePage.Kodu = raporAnah;
                        // A missing Rapor names the group after its key. Otherwise it is the Rapor
                        // code plus " Dizaynlar".
                        defWhitePage.Adi = r == null ? raporAnah : r.Kodu + " Dizaynlar";
                        defWhitePage.SirketId = OnburoParams.Sid;

                        IRenvivelParam p = new BasitParams();
                        defWhitePage.IKaydetRun(ref p);
                    }

                    ayar.RaporId = defWhitePage.Id;
                    // Export is read from the caller's settings. Without it the form is built and
                    // both combos are limited to this group's key; with it, the first design of
                    // the group is exported and no controls are created.
                    if (!_gelen.Export)
                    {
                        InitializeComponent();
                        InitForm();
                        // Passing raporAnah overrides the model-derived key that GetModel would
                        // give, so only this group (or the one matching RaporId) is listed.
                        LoadRaporCombo(raporAnah);
                        LoadDizaynCombo();
                    }
                    else
                    {
                        Vaytpeyc o = new Vaytpeyc();
                        // FirstOrDefault()?.Id leaves DizaynId null when the group has no design
                        // yet.
                        ayar.DizaynId = Data.ReadSrv<WhitePageDizayn>(s => s.WhitePageId == ayar.RaporId).FirstOrDefault()?.Id;
                        o.XtraReportExport(ayar);
                    }

                    break;
                // Interactive path, with groups chosen by the data source's model type.
                default:
                    LoadVaytpeycMng();

                    break;
            }
        }

        /// <summary>
        /// Builds the controls and wires the buttons, then loads the groups for the data source's
        /// model. If no group matches, it asks for a new group name first; the design combo is
        /// loaded last, so it reads the RaporId that either step settled on.
        /// </summary>
        public void LoadVaytpeycMng()
        {

            InitializeComponent();
            InitForm();
            int adet = LoadRaporCombo(null);
            if (adet == 0)
            {
                YeniRaporEkle();
            }
            LoadDizaynCombo();
        }

        /// <summary>
        /// SetDuzenleButton fills the print button (dropDownButton1) and SetYazdirButton fills the
        /// edit button (dropDownButton2). SetKaydetButton fills the save button (dropDownButton3).
        /// </summary>
        public void InitForm()
        {
            SetDuzenleButton();
            SetYazdirButton();
            SetKaydetButton();
            simpleButton1.Click += SimpleButton1_Click;

            // In the designer, button 0 is Combo, 1 is Plus and 2 is Minus. Plus and Minus stay
            // disabled until the "Grup Ekle" choice in Duzenle toggles them.
            raporedit.Properties.Buttons[1].Enabled = false;
            raporedit.Properties.Buttons[2].Enabled = false;
        }

        /// <summary>
        /// Each row of items holds a caption, a format tag passed to Vaytpeyc.Kaydet, and an image
        /// key. The key must be one of the names registered in ımageCollection1 by the designer,
        /// such as "exporttopdf_32x32.png".
        /// </summary>
        private void SetKaydetButton()
        {
            string[,] items = { { "Kaydet (Pdf)", "pdf", "exporttopdf_32x32.png" } };

            DXPopupMenu dxPopupMenu = new DXPopupMenu();
            // GetLength(0) is the row count, so with the single pdf row this loop adds one menu
            // item.
            for (int i = 0; i < items.GetLength(0); i++)
            {
                DXEditMenuItem dxMenuItem = new DXEditMenuItem();
                dxMenuItem.Caption = items.GetValue(i, 0).ToString();
                dxMenuItem.Tag = items.GetValue(i, 1).ToString();
                Image tagiImage = ımageCollection1.Images[items.GetValue(i, 2).ToString()];
                // The tag is set on the Image object taken from the collection, which the menu
                // item then shows.
                tagiImage.Tag = items.GetValue(i, 2).ToString();
                dxMenuItem.ImageOptions.Image = tagiImage;
                dxPopupMenu.Items.Add(dxMenuItem);
            }
            dropDownButton3.DropDownControl = dxPopupMenu;
            // Every menu item shares one handler, which tells the choices apart by item.Tag.
            foreach (DXMenuItem item in dxPopupMenu.Items)
                item.Click += İtem4_Click;

            // The button starts out showing the first item. Its Tag "pdf" matches that row, so
            // clicking the main part saves in the first format.
            dropDownButton3.Text = dxPopupMenu.Items[0].Caption;
            dropDownButton3.Click += DropDownButton3_Click;
            dropDownButton3.Tag = "pdf";
        }

        /// <summary>
        /// Clicking the main part of the button reuses the format last chosen from its menu, which
        /// is stored in Tag.
        /// </summary>
        private void DropDownButton3_Click(object sender, EventArgs e)
        {
            DropDownButton item = (DropDownButton)sender;
            Kaydet(item.Tag.ToString());
        }

        /// <summary>
        /// Picking a menu item makes it the button's remembered choice (tag, image and caption) and
        /// saves right away.
        /// </summary>
        private void İtem4_Click(object sender, EventArgs e)
        {
            DXMenuItem item = (DXMenuItem)sender;

            dropDownButton3.Tag = item.Tag;
            dropDownButton3.ImageOptions.Image = item.ImageOptions.Image;
            dropDownButton3.Text = item.Caption;
            Kaydet(dropDownButton3.Tag.ToString());
        }

        /// <summary>
        /// Saving takes the current ayar, including the selected RaporId and DizaynId, plus the
        /// format tag such as "pdf".
        /// </summary>
        private void Kaydet(string _tag)
        {
            Vaytpeyc v_ekle = new Vaytpeyc();
            v_ekle.Kaydet(ayar, _tag);
        }

        /// <summary>
        /// The tags "Eski", "Yeni" and "Ekle" are the cases Duzenle switches on. "Eski" is the
        /// starting default.
        /// </summary>
        private void SetYazdirButton()
        {
            DXPopupMenu dxPopupMenu = new DXPopupMenu();
            dxPopupMenu.Items.Add(new DXMenuItem() { Caption = "Düzenle", Tag = "Eski" });
            dxPopupMenu.Items.Add(new DXMenuItem() { Caption = "Yeni ...", Tag = "Yeni" });
            dxPopupMenu.Items.Add(new DXMenuItem() { Caption = "Grup Ekle ...", Tag = "Ekle" });
            dropDownButton2.DropDownControl = dxPopupMenu;
            foreach (DXMenuItem item in dxPopupMenu.Items)
                item.Click += İtem1_Click;

            dropDownButton2.Text = dxPopupMenu.Items[0].Caption;
            dropDownButton2.Click += DropDownButton2_Click;
            dropDownButton2.Tag = "Eski";
        }

        /// <summary>
        /// The tags "Default" and "Sec" are the cases Yazdir switches on. "Default" is the starting
        /// default.
        /// </summary>
        private void SetDuzenleButton()
        {
            DXPopupMenu dxPopupMenu = new DXPopupMenu();

            dxPopupMenu.Items.Add(new DXMenuItem() { Caption = "Yazdır (Varsayılan)", Tag = "Default" });
            dxPopupMenu.Items.Add(new DXMenuItem() { Caption = "Yazdır (Yazıcı Seç)", Tag = "Sec" });
            dropDownButton1.DropDownControl = dxPopupMenu;
            foreach (DXMenuItem item in dxPopupMenu.Items)
                item.Click += İtem_Click;

            dropDownButton1.Text = dxPopupMenu.Items[0].Caption;
            dropDownButton1.Click += DropDownButton1_Click;
            dropDownButton1.Tag = "Default";
        }

        /// <summary>
        /// A menu choice takes effect only after YoneticiGirisKontrol.YoneticiGirisSor returns
        /// true. When it returns false, the button keeps its previous tag and caption.
        /// </summary>
        private void İtem1_Click(object sender, EventArgs e)
        {
            YoneticiGirisKontrol ygc = new YoneticiGirisKontrol();
            if (!ygc.YoneticiGirisSor())
                return;

            DXMenuItem item = (DXMenuItem)sender;
            dropDownButton2.Tag = item.Tag;
            dropDownButton2.ImageOptions.Image = item.ImageOptions.Image;
            dropDownButton2.Text = item.Caption;
            Duzenle(dropDownButton2.Tag.ToString());
        }

        private void SimpleButton1_Click(object sender, EventArgs e)
        {
            PreviewofTheWorld();
        }

        /// <summary>
        /// Previews the selected design with the current ayar. Vaytpeycmng_Load also calls this for
        /// the Preview operation.
        /// </summary>
        private void PreviewofTheWorld()
        {
            Vaytpeyc v_ekle = new Vaytpeyc();
            v_ekle.Raporla(ayar, Vaytpeyc.Islem.Onizle);
        }

        /// <summary>
        /// The switch reads dropDownButton2.Tag instead of the tag argument. Both callers pass that
        /// same Tag, so the two are equal. "Ekle" flips the Plus and Minus buttons of raporedit, so
        /// the first pick enables them and a second pick disables them again. An empty tag is
        /// handled like "Yeni".
        /// </summary>
        private void Duzenle(string tag)
        {
            Vaytpeyc v_ekle = new Vaytpeyc();
            switch (dropDownButton2.Tag)
            {
                case "Eski":
                    v_ekle.Raporla(ayar, Vaytpeyc.Islem.Edit);
                    break;
                case "Ekle":
                    raporedit.Properties.Buttons[1].Enabled = !raporedit.Properties.Buttons[1].Enabled;
                    raporedit.Properties.Buttons[2].Enabled = !raporedit.Properties.Buttons[2].Enabled;
                    break;
                case "Yeni":
                case "":
                    YeniDizaynEkle(v_ekle);
                    break;

            }
        }

        /// <summary>
        /// A blank or whitespace-only name is refused with a message. Otherwise Yeni creates the
        /// design under the current RaporId with the same DataSource, and its returned id becomes
        /// DizaynId. Reloading the combo then selects the new design, as long as that id is at
        /// least 1.
        /// </summary>
        private void YeniDizaynEkle(Vaytpeyc _temp)
        {
            string dizaynIsmi = "";
            dizaynIsmi = DevExpress.XtraEditors.XtraInputBox.Show("Yeni Dizayn ismi giriniz :", "Yeni Dizayn", "");
            if (dizaynIsmi.Trim().Length == 0)
            {
                MessageBox.Show("Lutfen Dizayn için açıklama giriniz ...");
                return;
            }
            else
            {
                ayar.DizaynId = _temp.Yeni(
                    new VaytpeycmngSettings
                    {
                        DataSource = ayar.DataSource,
                        RaporId = ayar.RaporId
                    }
                    , dizaynIsmi
                    );

                LoadDizaynCombo();
            }
        }

        /// <summary>
        /// Prints with the remembered choice, then closes the form when the caller set IslemYapCik.
        /// </summary>
        private void DropDownButton1_Click(object sender, EventArgs e)
        {
            DropDownButton item = (DropDownButton)sender;
            Yazdir(item.Tag.ToString());
            if (ayar.IslemYapCik)
                this.Close();
        }

        /// <summary>
        /// The same manager check as the menu handler guards the main part of the edit button
        /// before it repeats the remembered choice.
        /// </summary>
        private void DropDownButton2_Click(object sender, EventArgs e)
        {
            YoneticiGirisKontrol ygc = new YoneticiGirisKontrol();
            if (!ygc.YoneticiGirisSor())
                return;

            DropDownButton item = (DropDownButton)sender;
            Duzenle(item.Tag.ToString());
        }

        /// <summary>
        /// Lists groups whose Id equals RaporId or whose Modeller equals the key. For example,
        /// RaporId 5 and key "hrk" give group 5 plus every "hrk" group. Only Adi and Kodu stay
        /// visible, so WhitePage must expose those two columns. The first listed group then becomes
        /// RaporId, even if group 5 comes later. An empty list gives Convert.ToInt32(null), which
        /// is 0. Returns the count so LoadVaytpeycMng can offer to create a group.
        /// </summary>
        private int LoadRaporCombo(string Ozeltip)
        {
            string tip = GetModel(ayar);
            if (Ozeltip != null) tip = Ozeltip;

            var raporlar = Data.ReadSrv<WhitePage>(s => s.Id == ayar.RaporId || s.Modeller == tip).ToList();
            raporedit.Properties.ValueMember = "Id";
            raporedit.Properties.DisplayMember = "Adi";
            raporedit.Properties.DataSource = raporlar;
            raporedit.Properties.ForceInitialize();
            raporedit.Properties.PopulateColumns();
            for (int i = 0; i < raporedit.Properties.Columns.Count; i++)
            {
                raporedit.Properties.Columns[i].Visible = false;
            }
            raporedit.Properties.Columns["Adi"].Visible = true;
            raporedit.Properties.Columns["Kodu"].Visible = true;

            // FirstOrDefault()?.Id is null on an empty list, and Convert.ToInt32 maps that null to
            // 0.
            ayar.RaporId = Convert.ToInt32(raporlar.FirstOrDefault()?.Id);
            // On the first call the change handler is attached only after this assignment, so
            // setting the initial value does not clear DizaynId.
            raporedit.EditValue = ayar.RaporId;

            raporedit.EditValueChanged += Raporedit_EditValueChanged;
            return raporlar.Count;
        }

        /// <summary>
        /// Switching group clears DizaynId, so LoadDizaynCombo falls back to the first design of
        /// the new group. The cast expects EditValue to hold a boxed int Id.
        /// </summary>
        private void Raporedit_EditValueChanged(object sender, EventArgs e)
        {
            ayar.RaporId = (int)raporedit.EditValue;
            ayar.DizaynId = null;
            LoadDizaynCombo();
        }

        public UpdateForm UpdateDelegate { get; set; }
        public INavigator ListeNavigator { get; set; }
        public IListeGrid Gelengrid { get; set; }
        public ListeGit ListeGit { get; set; }
        public IRenvivelDBContext FormContext { get; set; }

        /// <summary>
        /// Binds the designs of the current RaporId and shows only their Adi column. A null or
        /// non-positive DizaynId becomes the first design's id, or 0 when the group has none. For
        /// example, designs 7 and 9 with DizaynId null select 7. After that step DizaynId is never
        /// null, which the int cast below relies on.
        /// </summary>
        private void LoadDizaynCombo()
        {
            // The query result is enumerated more than once below: for Count, for FirstOrDefault
            // and as the grid's DataSource.
            var dizaynlar = Data.ReadSrv<WhitePageDizayn>(s => s.WhitePageId == ayar.RaporId);
            LookUpDizayn.Properties.ValueMember = "Id";
            LookUpDizayn.Properties.DisplayMember = "Adi";
            LookUpDizayn.Properties.DataSource = dizaynlar;
            LookUpDizayn.ForceInitialize();
            LookUpDizayn.Properties.PopulateViewColumns();
            foreach (DevExpress.XtraGrid.Columns.GridColumn item in LookUpDizayn.Properties.View.Columns)
            {
                item.Visible = false;
            }
            LookUpDizayn.Properties.View.Columns["Adi"].Visible = true;
            LookUpDizayn.EditValueChanged += LookUpDizayn_EditValueChanged;
            if (ayar.DizaynId == null || ayar.DizaynId < 1)
                ayar.DizaynId = dizaynlar.Count() > 0 ? dizaynlar.FirstOrDefault().Id : 0;
            LookUpDizayn.EditValue = (int)ayar.DizaynId;
        }

        /// <summary>
        /// Copies the chosen design into ayar, so later previews, prints and saves use it.
        /// </summary>
        private void LookUpDizayn_EditValueChanged(object sender, EventArgs e)
        {
            ayar.DizaynId = (int)LookUpDizayn.EditValue;
        }

        /// <summary>
        /// A print menu choice becomes the remembered default for the button, prints at once, and
        /// closes the form when IslemYapCik is set.
        /// </summary>
        private void İtem_Click(object sender, EventArgs e)
        {
            DXMenuItem item = (DXMenuItem)sender;

            dropDownButton1.Tag = item.Tag;
            dropDownButton1.ImageOptions.Image = item.ImageOptions.Image;
            dropDownButton1.Text = item.Caption;
            Yazdir(dropDownButton1.Tag.ToString());
            if (ayar.IslemYapCik)
                this.Close();
        }

        /// <summary>
        /// "Sec" prints through a printer selection and "Default" or an empty tag prints to the
        /// default printer. Any other tag does nothing.
        /// </summary>
        private void Yazdir(string tag)
        {
            Vaytpeyc v_ekle = new Vaytpeyc();
            switch (tag)
            {
                case "Sec":
                    v_ekle.Raporla(ayar, Vaytpeyc.Islem.Print2SelectedPrinter);
                    break;
                case "Default":
                case "":
                    v_ekle.Raporla(ayar, Vaytpeyc.Islem.Print2DefaultPrinter);
                    break;
            }
        }

        /// <summary>
        /// Public entry that prints the current selection to the default printer. Unlike the button
        /// handlers, it never closes the form.
        /// </summary>
        public void Yazdir()
        {
            Yazdir("Default");
        }

        /// <summary>
        /// Index 1 is the Plus button and index 2 the Minus button from the designer. Index 0, the
        /// Combo button, is left to the editor.
        /// </summary>
        private void raporedit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Index == 1)
                RaporEkle();
            if (e.Button.Index == 2)
                RaporSil();
        }

        /// <summary>
        /// Builds the key compared with WhitePage.Modeller. A DataTable gives "DataTable", and a
        /// non-generic type gives its lower-case type name. A generic type gives the lower-case
        /// name of its first type argument, so List&lt;Hrk&gt; gives "hrk", except that an Hrk list
        /// may give "LateCout" instead.
        /// </summary>
        private string GetModel(VaytpeycmngSettings _ayar)
        {
            string modelTipi = "";
            if (_ayar.DataSource.GetType() == typeof(DataTable))
                modelTipi = "DataTable";
            else if (_ayar.DataSource.GetType().GenericTypeArguments.Count() == 0)
            {
                // This branch reads the field ayar instead of the parameter. Every caller in this
                // class passes ayar, so the two are the same object here.
                modelTipi = ayar.DataSource.GetType().Name.ToLower();
            }
            else if (_ayar.DataSource.GetType().GenericTypeArguments[0].Name.ToLower() == "hrk")
            {
                List<Hrk> faturaDetay = _ayar.DataSource as List<Hrk>;
                // Reads the first non-deleted OnbParam whose Parametre is 139, and takes its Deger
                // as an int.
                var depoKodunu = Data.ReadRam<OnbParam>(x => !x.Silinmis && (int)x.Parametre == 139).FirstOrDefault();
                int depokodu = 0;
                if (depoKodunu != null)
                {
                    // If the parameter is missing or Deger does not parse, depokodu stays 0.
                    // Because the check below also requires a non-zero DepkodId, the list then
                    // falls through to "hrk".
                    var sonuc = int.TryParse(depoKodunu?.Deger, out depokodu);
                }

                // Only the first Hrk item decides. For example, DepkodId 4 with Deger "4" gives
                // "LateCout", while DepkodId 4 with Deger "3" gives "hrk".
                if (faturaDetay.FirstOrDefault().DepkodId != 0 && faturaDetay.FirstOrDefault().DepkodId == depokodu)
                {
                    modelTipi = "LateCout";
                }
                else
                {
                    modelTipi = _ayar.DataSource.GetType().GenericTypeArguments[0].Name.ToLower();
                }

            }
            else
            {
                modelTipi = _ayar.DataSource.GetType().GenericTypeArguments[0].Name.ToLower();
            }


            return modelTipi;
        }

        /// <summary>
        /// Asks for a group name and returns false on a blank entry. Modeller comes from GetModel,
        /// so the new group matches the key that LoadRaporCombo filters on.
        /// </summary>
        private bool YeniRaporEkle()
        {
            string raporAdi = "";
            raporAdi = DevExpress.XtraEditors.XtraInputBox.Show("Yeni Rapor Grubu için isim giriniz :", "Rapor Adı", "");
            if (raporAdi.Trim().Length == 0)
            {
                MessageBox.Show("Lutfen boş geçmeyiniz ...");
                return false;
            }
            if (raporAdi.Trim().Length == 0)
                return false;

            WhitePage _raporEkle = new WhitePage()
            {
                Adi = raporAdi,
                Kodu = raporAdi,
                Modeller = GetModel(ayar)
            };
            IRenvivelParam _iap = new BasitParams();
            _raporEkle.IKaydetRun(ref _iap);

            ayar.RaporId = _raporEkle.Id;
            // 0 makes LoadDizaynCombo pick the first design of the new group, or 0 while it has
            // none.
            ayar.DizaynId = 0;
            // The reload selects the first listed group, which may not be the new one. The next
            // line therefore restores the new group's Id.
            LoadRaporCombo(null);
            ayar.RaporId = _raporEkle.Id;
            // When the value changes, this raises the EditValueChanged handler attached by
            // LoadRaporCombo, which also clears DizaynId and reloads designs.
            raporedit.EditValue = ayar.RaporId;
            LoadDizaynCombo();
            return true;
        }

        /// <summary>
        /// Creates a group and then asks for its first design. If group creation is cancelled or
        /// left blank, no design prompt appears.
        /// </summary>
        private void RaporEkle()
        {
            if (YeniRaporEkle())
            {
                Vaytpeyc v_ekle = new Vaytpeyc();
                YeniDizaynEkle(v_ekle);
            }
        }

        /// <summary>
        /// Deleting a group is refused with a message, and nothing is removed.
        /// </summary>
        private void RaporSil()
        {
            MessageBox.Show("Rapor Silme yetkiniz yok");
        }

        /// <summary>
        /// Plus (index 1) starts the new-design prompt and Minus (index 2) goes to DizaynSil. The
        /// Combo button only opens the list.
        /// </summary>
        private void LookUpDizayn_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            Vaytpeyc v_ekle = new Vaytpeyc();
            if (e.Button.Index == 1)
                YeniDizaynEkle(v_ekle);
            if (e.Button.Index == 2)
                DizaynSil();
        }

        /// <summary>
        /// Deleting a design is refused with a message, and nothing is removed.
        /// </summary>
        private void DizaynSil()
        {
            MessageBox.Show("Dizayn Silme yetkiniz yok");
        }

        /// <summary>
        /// When Islem is Preview, the form previews and closes as soon as it loads, without waiting
        /// for input. Edit and any other value leave it open for the user.
        /// </summary>
        private void Vaytpeycmng_Load(object sender, EventArgs e)
        {
            switch (ayar.Islem)
            {
                case WhitePageIslem.Edit:
                    break;
                case WhitePageIslem.Preview:
                    PreviewofTheWorld();
                    this.Close();
                    break;
            }
        }

        #region Interfaces
        /// <summary>
        /// The rest of the IEditForm members give this form no behaviour: every handler is empty.
        /// Every check returns false except the few marked below that return true.
        /// </summary>
        public void ListeCoz()
        {
        }

        public void ListeBagla(IListeGrid liste)
        {
        }

        /// <summary>
        /// Reports false for any entity and position, and changes nothing.
        /// </summary>
        public bool UpdateForm(LinkIViewModel entity, int pos)
        {
            return false;
        }

        public void OnKaydet(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Answers false here, and OnKaydet above does nothing.
        /// </summary>
        public bool KayitYapilabilrmi()
        {
            return false;
        }

        public bool CinYapabilirmi()
        {
            return false;
        }

        public void OnCin(object sender, EventArgs e)
        {
        }

        public bool IptalYapabilirmi()
        {
            return false;
        }

        public void OnIptal(object sender, EventArgs e)
        {
        }

        public bool CoutYapabilirmi()
        {
            return false;
        }

        public void OnCout(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Answers false here, and the matching OnKapat handler is empty.
        /// </summary>
        public bool Kapatabilirmiyim()
        {
            return false;
        }

        public bool LogGorebilirmiyim()
        {
            return false;
        }

        public void OnKapat(object sender, EventArgs e)
        {
        }

        public void OnLogGor(object sender, EventArgs e)
        {
        }

        public void OnHesayr(object sender, EventArgs e)
        {
        }

        public void OnGeceleme(object sender, EventArgs e)
        {
        }

        public void OnFiyatHesapla(object sender, EventArgs e)
        {
        }

        public void OnFolioAc(object sender, EventArgs e)
        {
        }

        public bool OnFolioAcIzin()
        {
            return false;
        }

        public void OnBilbordAc(object sender, EventArgs e)
        {
        }

        public void OnKontenjanAc(object sender, EventArgs e)
        {
        }

        public bool OnBilbordAcIzin()
        {
            return false;
        }

        public bool OnKontenjanAcIzin()
        {
            return false;
        }

        public void OnUzatmaYap(object sender, EventArgs e)
        {
        }

        public bool OnUzatmaYapabilirmi()
        {
            return false;
        }

        public void OnDegisimYap(object sender, EventArgs e)
        {
        }

        public bool OnDegisimYapabilirmi()
        {
            return false;
        }

        public void OnExtraFolioAc(object sender, EventArgs e)
        {
        }

        public bool OnExtraFolioAcYapabilirmi()
        {
            return false;
        }

        public bool YeniKayitAcabilirmi()
        {
            return false;
        }

        public bool CinIptalYapabilirmi()
        {
            return false;
        }

        public void OnCinIptal(object sender, EventArgs e)
        {
        }

        public bool CoutIptalYapabilirmi()
        {
            return false;
        }

        public void OnCoutIptal(object sender, EventArgs e)
        {
        }

        public bool FaturaKesebilirmi()
        {
            return false;
        }

        public void FaturaKes(object sender, EventArgs e)
        {
        }

        public void OnSil(object sender, EventArgs e)
        {
        }

        public bool SilYapabilirmi()
        {
            return false;
        }

        public void OnBlokajIptalAc(object sender, EventArgs e)
        {
        }

        public bool OnBlokajIptalAcIzin()
        {
            return false;
        }

        public void OnDokumanYazdirAc(object sender, EventArgs e)
        {
        }

        public bool OnDokumanYazdirAcIzin()
        {
            return false;
        }

        public void OnBakimOlusturAc(object sender, EventArgs e)
        {
        }

        public bool OnBakimOlusturAcIzin()
        {
            return false;
        }

        public void OnVarsayilanAc(object sender, EventArgs e)
        {
        }

        public bool OnVarsayilanAcIzin()
        {
            return false;
        }

        public void OnKopyala(object sender, EventArgs e)
        {
        }

        public bool OnKopyalaIzin()
        {
            return false;
        }

        public void OnCogalt(object sender, EventArgs e)
        {
        }

        public bool OnCogaltIzin()
        {
            return false;
        }

        public void OnFiyatPlanlama(object sender, EventArgs e)
        {
        }

        public bool OnFiyatPlanlamaIzin()
        {
            return false;
        }

        public void OnFolioKapat(object sender, EventArgs e)
        {
        }

        public bool OnFolioKapatIzin()
        {
            return false;
        }

        public void OnFolioAcikHesap(object sender, EventArgs e)
        {
        }

        public bool OnFolioAcikHesapIzin()
        {
            return false;
        }

        public void OnFolioCagir(object sender, EventArgs e)
        {
        }

        public bool OnFolioCagirIzin()
        {
            return false;
        }

        public void OnFolioHesapKapat(object sender, EventArgs e)
        {
        }

        public bool OnFolioHesapKapatIzin()
        {
            return false;
        }

        public void OnFolioRouteYap(object sender, EventArgs e)
        {
        }

        public bool OnFolioRouteYapIzin()
        {
            return false;
        }

        public void OnFaturaKullanimAc(object sender, EventArgs e)
        {
        }

        public bool OnFaturaKullanimAcIzin()
        {
            return false;
        }

        public void OnFaturaIptal(object sender, EventArgs e)
        {
        }

        public bool OnFaturaIptalIzin()
        {
            return false;
        }

        public void OnFaturaGoruntule(object sender, EventArgs e)
        {
        }

        public bool OnFaturaGoruntuleIzin()
        {
            return false;
        }

        public void OnSilRezGeriAl(object sender, EventArgs e)
        {
        }

        public bool SilRezGeriAlYapabilirmi()
        {
            return false;
        }

        public void OnNotluModel(object sender, EventArgs e)
        {
        }

        public void OnFormulAc(object sender, EventArgs e)
        {
        }

        public bool OnFormulAcYapabilirmi()
        {
            return false;
        }

        public void OnBlokajKilit(object sender, EventArgs e)
        {
        }

        public bool OnBlokajKilitIzin()
        {
            return false;
        }

        public void OnErkenCout(object sender, EventArgs e)
        {
        }

        public bool OnErkenCoutIzin()
        {
            return false;
        }

        public void OnKonumUpgrade(object sender, EventArgs e)
        {
        }

        public bool OnKonumUpgradeIzin()
        {
            return false;
        }

        public void OnExtraHrk(object sender, EventArgs e)
        {
        }

        public bool OnExtraHrkIzin()
        {
            return false;
        }

        public void OnPreCin(object sender, EventArgs e)
        {
        }

        public bool OnPreCinIzin()
        {
            return false;
        }

        public void OnPuanHesap(object sender, EventArgs e)
        {
        }

        public bool OnPuanHesapIzin()
        {
            return false;
        }

        public void OnPuanAc(object sender, EventArgs e)
        {
        }

        public bool OnPuanAcIzin()
        {
            return false;
        }

        public void OnTekrarIseGir(object sender, EventArgs e)
        {
        }

        public bool OnTekrarIseGirIzin()
        {
            return false;
        }

        public void OnKidemTaz(object sender, EventArgs e)
        {
        }

        public bool OnKidemTazIzin()
        {
            return false;
        }

        public void OnIhbarTaz(object sender, EventArgs e)
        {
        }

        public bool OnIhbarTazIzin()
        {
            return false;
        }

        public void OnOnlineRezBilgi(object sender, EventArgs e)
        {
        }

        public bool OnOnlineRezBilgiIzin()
        {
            return false;
        }

        public void OnPersonelAc(object sender, EventArgs e)
        {
        }

        public bool OnPersonelAcIzin()
        {
            return false;
        }

        public void OnOtelDefaultOlarakAta(object sender, EventArgs e)
        {
        }

        public void OnPersonelCikis(object sender, EventArgs e)
        {
        }

        public bool OnPersonelCikisIzin()
        {
            return false;
        }

        public void OnPersonelGirDegis(object sender, EventArgs e)
        {
        }

        public bool OnPersonelGirDegisIzin()
        {
            return false;
        }

        public void OnPersonelDepDegis(object sender, EventArgs e)
        {
        }

        public bool OnPersonelDepDegisIzin()
        {
            return false;
        }

        public void OnPrintAc(object sender, EventArgs e)
        {
        }

        public bool OnPrintAcIzin()
        {
            return false;
        }

        public void OnPersOnlineIslemAc(object sender, EventArgs e)
        {
        }

        public bool OnPersOnlineIslemAcIzin()
        {
            return false;
        }

        public void OnShareEt(object sender, EventArgs e)
        {
        }

        public bool OnShareEtIzin()
        {
            return false;
        }

        public void OnShareEt2(object sender, EventArgs e)
        {
        }

        public void OnShareCoz(object sender, EventArgs e)
        {
        }

        public bool OnShareEt2Izin()
        {
            return false;
        }

        public bool OnShareCozIzin()
        {
            return false;
        }

        public void OnDepartmanCikis(object sender, EventArgs e)
        {
        }

        public bool OnDepartmanCikisIzin()
        {
            return false;
        }

        public void OnKaydetCikma(object sender, EventArgs e)
        {
        }

        public bool OnKaydetCikmaIzin()
        {
            return false;
        }

        public void OnReceteBaglanti(object sender, EventArgs e)
        {
        }

        public bool OnReceteBaglantiIzin()
        {
            return false;
        }

        public void OnIslemLogGor(object sender, EventArgs e)
        {
        }

        public void OnMiktarArttir(object sender, EventArgs e)
        {
        }

        public bool OnMiktarArttirIzin()
        {
            return false;
        }

        public void OnMiktarAzalt(object sender, EventArgs e)
        {
        }

        public bool OnMiktarAzaltIzin()
        {
            return false;
        }

        public void OnUrunSil(object sender, EventArgs e)
        {
        }

        public bool OnUrunSilIzin()
        {
            return false;
        }

        public void OnUrunIptal(object sender, EventArgs e)
        {
        }

        public bool OnUrunIptalIzin()
        {
            return false;
        }

        public void OnHesapBol(object sender, EventArgs e)
        {
        }

        public bool OnHesapBolIzin()
        {
            return false;
        }

        public void OnHareketAktar(object sender, EventArgs e)
        {
        }

        public bool OnHareketAktarIzin()
        {
            return false;
        }

        public void OnIndirim(object sender, EventArgs e)
        {
        }

        public bool OnIndirimIzin()
        {
            return false;
        }

        public void OnFisIptal(object sender, EventArgs e)
        {
        }

        public bool OnFisIptalIzin()
        {
            return false;
        }

        public void OnTutarDegis(object sender, EventArgs e)
        {
        }

        public bool OnTutarDegisIzin()
        {
            return false;
        }

        public void OnSatirAciklama(object sender, EventArgs e)
        {
        }

        public bool OnSatirAciklamaIzin()
        {
            return false;
        }

        public void OnSaticiEkle(object sender, EventArgs e)
        {
        }

        public bool SaticiEkleYapabilirmi()
        {
            return false;
        }

        public void OnFaturaOlustur(object sender, EventArgs e)
        {
        }

        public bool OnFaturaOlusturIzin()
        {
            return false;
        }

        public void OnUrunOzet(object sender, EventArgs e)
        {
        }

        public bool OnUrunOzetIzin()
        {
            return false;
        }

        public void StokFisDonustur(object sender, EventArgs e)
        {
        }

        public bool StokFisDonusturIzin()
        {
            return false;
        }

        public void OnRezDetayBilgi(object sender, EventArgs e)
        {
        }

        public bool OnRezDetayBilgiIzin()
        {
            return false;
        }

        public bool OnFiyatHesaplaIzin()
        {
            return false;
        }

        public void OnDuzenlemeTalep(object sender, EventArgs e)
        {
        }

        public bool OnDuzenlemeTalepIzin()
        {
            return false;
        }

        public void OnProfilMerge(object sender, EventArgs e)
        {
        }

        public bool OnProfilMergeIzin()
        {
            return false;
        }

        public void OnCekGirBilgi(object sender, EventArgs e)
        {
        }

        public bool OnCekGirBilgiIzin()
        {
            return false;
        }

        public void HesSorgula(object sender, EventArgs e)
        {
        }

        public bool HesSorgulaIzin()
        {
            // One of the few checks that answer true, although its HesSorgula handler above is
            // empty.
            return true;
        }

        public void OnYenidenFiyat(object sender, EventArgs e)
        {
        }

        public bool OnYenidenFiyatIzin()
        {
            return false;
        }

        public void OnKvkkSoru(object sender, EventArgs e)
        {
        }

        public bool OnKvkkSoruIzin()
        {
            return false;
        }

        public void PosHesapTransfer(object sender, EventArgs e)
        {
        }

        public bool PosHesapTransferIzin()
        {
            return false;
        }

        public void DysOperasyon(object sender, EventArgs e)
        {
        }

        public bool DysOperasyonIzin()
        {
            return false;
        }

        public void OnUzakKopyalaBilgi(object sender, EventArgs e)
        {
        }

        public bool OnUzakKopyalaBilgiIzin()
        {
            return false;
        }

        public bool OnAcentaRezVarsayilanAcIzin()
        {
            return false;
        }

        public void OnAcentaRezVarsayilanAc(object sender, EventArgs e)
        {
        }

        public void FisBilgileriDuzenle(object sender, EventArgs e)
        {
        }

        public bool FisBilgileriDuzenleIzin()
        {
            // Answers true, although FisBilgileriDuzenle above does nothing.
            return true;
        }

        public void UrunHareketleriDuzenle(object sender, EventArgs e)
        {
        }

        public bool UrunHareketleriDuzenleIzin()
        {
            return false;
        }

        public bool KaraListeAlYapabilirmi()
        {
            return false;
        }

        public void OnKaraListeAl(object sender, EventArgs e)
        {
        }

        public bool KaraListeCikarYapabilirmi()
        {
            return false;
        }

        public void OnKaraListeCikar(object sender, EventArgs e)
        {
        }

        public void ITalebiKapat(object sender, EventArgs e)
        {
        }
        public bool ITalebiKapatIzin()
        {
            return false;
        }



        public void ISaticiEkleFiyatlandirOnay(object sender, EventArgs e)
        {
        }
        public bool ISaticiEkleFiyatlandirOnayIzin()
        {
            return false;
        }



        public void ISaticiEkleFiyatlandirOnayIptal(object sender, EventArgs e)
        {
        }
        public bool ISaticiEkleFiyatlandirOnayIptalIzin()
        {
            return false;
        }

        public void IFisIceriginiBirlestir(object sender, EventArgs e)
        {
        }

        public bool IFisIceriginiBirlestirIzin()
        {
            return false;
        }

        public void IOperasyonTakipAriza(object sender, EventArgs e)
        {
        }

        public bool IOperasyonTakipArizaIzin()
        {
            return false;
        }

        public void IPosCharge(object sender, EventArgs e)
        {
        }

        public bool IPosChargeIzin()
        {
            // Answers true, although IPosCharge above does nothing.
            return true;
        }

        public void IMailGonder(object sender, EventArgs e)
        {
        }

        public bool MailGonderIzin()
        {
            // Answers true, although IMailGonder above does nothing.
            return true;
        }

        public void IHibe(object sender, EventArgs e)
        {
        }

        public bool HibeIzin()
        {
            // Answers true, although IHibe above does nothing.
            return true;
        }

        public void IOnayaGonder(object sender, EventArgs e)
        {
        }

        public bool IOnayaGonderIzin()
        {
            return false;
        }

        public void ITeklifGonder(object sender, EventArgs e)
        {
        }

        public bool ITeklifGonderIzin()
        {
            // Answers true, although ITeklifGonder above does nothing.
            return true;
        }

        public void IAmbarTalepTransferFisiOlustur(object sender, EventArgs e)
        {
        }

        public bool IAmbarTalepTransferFisiOlusturIzin()
        {
            // Answers true, although IAmbarTalepTransferFisiOlustur above does nothing.
            return true;
        }

        public void IAmbarTalepSiparisFisiOlustur(object sender, EventArgs e)
        {
        }

        public bool IAmbarTalepSiparisFisiOlusturIzin()
        {
            // Answers true, although IAmbarTalepSiparisFisiOlustur above does nothing; the two
            // checks after it go back to false.
            return true;
        }

        public void IAmbarTalepRet(object sender, EventArgs e)
        {
        }

        public bool IAmbarTalepRetIzin()
        {
            return false;
        }

        public void IAmbarTalepOncekiOnayaGonder(object sender, EventArgs e)
        {
        }

        public bool IAmbarTalepOncekiOnayaGonderIzin()
        {
            return false;
        }

        public void ISiparisFisBirlestir(object sender, EventArgs e)
        {
        }

        public bool ISiparisFisBirlestirIzin()
        {
            return false;
        }

        public void ISiparisFisCoz(object sender, EventArgs e)
        {
        }

        public bool ISiparisFisCozIzin()
        {
            return false;
        }

        public void ISiparisOncekiOnayaGonder(object sender, EventArgs e)
        {
        }

        public bool ISiparisOncekiOnayaGonderIzin()
        {
            return false;
        }

        public void ISipHrkDetayYeniFiseAktar(object sender, EventArgs e)
        {
        }

        public bool ISipHrkDetayYeniFiseAktarIzin()
        {
            return false;
        }

        public void ISipHrkDetayKesinOnay(object sender, EventArgs e)
        {
        }

        public bool ISipHrkDetayKesinOnayIzin()
        {
            return false;
        }

        public void ISipHrkDetayRet(object sender, EventArgs e)
        {
        }

        public bool ISipHrkDetayRetIzin()
        {
            return false;
        }

        public void ISipHrkDetaySiparisGonder(object sender, EventArgs e)
        {
        }

        public bool ISipHrkDetaySiparisGonderIzin()
        {
            return false;
        }

        public void ISipHrkDetaySatinalmaKontrolAsamasi(object sender, EventArgs e)
        {
        }

        public bool ISipHrkDetaySatinalmaKontrolAsamasiIzin()
        {
            return false;
        }

        public void IMuhasebeCariHesapEslestirme(object sender, EventArgs e)
        {
        }

        public bool IMuhasebeCariHesapEslestirmeIzin()
        {
            return false;
        }

        public void IMuhasebeUrunTagEslestirmeStokTekli(object sender, EventArgs e)
        {
        }

        public bool IMuhasebeUrunTagEslestirmeStokTekliIzin()
        {
            return false;
        }

        public void IMuhasebeUrunTagEslestirmeStokCoklu(object sender, EventArgs e)
        {
        }

        public bool IMuhasebeUrunTagEslestirmeStokCokluIzin()
        {
            return false;
        }

        public void IMuhasebeUrunTagEslestirmeMuhasebeTekli(object sender, EventArgs e)
        {
        }

        public bool IMuhasebeUrunTagEslestirmeMuhasebeTekliIzin()
        {
            return false;
        }

        public void IMuhasebeUrunTagEslestirmeMuhasebeCoklu(object sender, EventArgs e)
        {
        }

        public bool IMuhasebeUrunTagEslestirmeMuhasebeCokluIzin()
        {
            return false;
        }

        public void IReceteStokFisiOlustur(object sender, EventArgs e)
        {
        }

        public bool IReceteStokFisiOlusturIzin()
        {
            return false;
        }

        public void IRezExtraIndirim(object sender, EventArgs e)
        {
        }

        public bool RezExtraIndirimIzin()
        {
            return false;
        }

        public void ISayimListesiGuncelle(object sender, EventArgs e)
        {
        }

        public bool ISayimListesiGuncelleIzin()
        {
            return false;
        }

        public void IKaynakFolio(object sender, EventArgs e)
        {
        }

        public bool IKaynakFolioIzin()
        {
            return false;
        }

        public void IKalaniSayimaYaz(object sender, EventArgs e)
        {
        }

        public bool IKalaniSayimaYazIzin()
        {
            return false;
        }

        public void ISayimaUrunekle(object sender, EventArgs e)
        {
        }

        public bool ISayimaUrunekleIzin()
        {
            return false;
        }

        public void ISayimExcelOlustur(object sender, EventArgs e)
        {
        }

        public bool ISayimExcelOlusturIzin()
        {
            return false;
        }

        public void ISayimExcelListesiAktar(object sender, EventArgs e)
        {
        }

        public bool ISayimExcelListesiAktarIzin()
        {
            return false;
        }

        public void IYeniUrunKarti(object sender, EventArgs e)
        {
        }

        public bool IYeniUrunKartiIzin()
        {
            return false;
        }
        /// <summary>
        /// Like the other checks near the end, this answers false and its OnPosKartTanim handler is
        /// empty.
        /// </summary>
        public bool PosKartTanimlayabilirmi()
        {
            return false;
        }

        public void OnPosKartTanim(object sender, EventArgs e)
        {
        }

        public void KapiKilitYap(object sender, EventArgs e)
        {
        }

        public bool KapiKilitYapIzin()
        {
            return false;
        }

        /// <summary>
        /// The last check answers false, and OnLoyalityAl below is empty.
        /// </summary>
        public bool LoyalityAlYapabilirmi()
        {
            return false;
        }

        public void OnLoyalityAl(object sender, EventArgs e)
        {
        }
        #endregion

    }
}
