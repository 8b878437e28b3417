/*
 * Builds a DevExpress screen for editing CRM parameters. The constructor creates a dock manager
 * and tabbed view, then adds one tab holding an editable grid of CrmParam rows with a strip of
 * four buttons. While the grid is shown, GvListe_CustomRowCellEdit picks the Deger editor from
 * each row's CrmParamTip, and gridView1_ShowingEditor can block one parameter based on the row
 * above it. Saving writes the rows through contextCrmParam, runs ParametreDagit to insert
 * parameters missing from the database, and reloads the grid. Other buttons seed GoogleDil rows
 * from a fixed country table and rebuild GoogleOzelGun records, and separate methods sync Tablo
 * and Kolon catalog rows from entity types by reflection.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using Velrevex.Base.Properties;
using Velrevex.Data.Context;
using Velrevex.Data.Model.Crm;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Velrevex.Data.Model.Util;
using Velrevex.Interface;
using System.Reflection;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraBars.Docking2010.Views.Tabbed;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Ribbon.Gallery;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Npgsql;
using FormStartPosition = System.Windows.Forms.FormStartPosition;
using Padding = DevExpress.XtraLayout.Utils.Padding;
using Panel = System.Windows.Forms.Panel;
using Point = System.Drawing.Point;
using Size = System.Drawing.Size;
using Velrevex.Base.DevTools;
using Velrevex.Base.Components;

namespace Velrevex.Base.Forms
{
    /// <summary>
    /// Derives from BaseForm, which supplies panel1, listBoxControl1, dockbtn and funcButon1 used
    /// in InitializeComponent. The fields below are shared state: the setup methods write them and
    /// the button and grid handlers read them.
    /// </summary>
    public class FrmCrmParametre : BaseForm, IRenvivelListForm
    {
        #region DockingLayout

        /// <summary>
        /// Created in InitDockManager. TabGridEkle calls AddPanel on it, so InitDockManager has to
        /// run before any tab is added.
        /// </summary>
        DockManager ListeDockManager;
        /// <summary>
        /// Holds the panel most recently added by TabGridEkle. ListeYukle copies it into FirstPanel
        /// right after the parameter tab is built.
        /// </summary>
        DockPanel ListeDockPanel;
        DockPanel FirstPanel;
        ControlContainer DockPanel_Container;
        DocumentManager documentManager1;
        TabbedView tabbedView1;
        DocumentGroup documentGroup1;
        Document document1;
        VelrevexGridControl GdParamList;
        VelrevexGridControl GdKolonList;
        /// <summary>
        /// Reassigned by KayitSil and KayitGirisiYap. Btn3_Click declares a local with the same
        /// name, which hides this field inside that method.
        /// </summary>
        IRepository<GoogleOzelGun> repository;
        /// <summary>
        /// Filled by KayitGirisiYap from OrtakMethod.OzelGunDoldur, and each item is added to the
        /// repository before one Save.
        /// </summary>
        List<GoogleOzelGun> _ozelGunler;

        /// <summary>
        /// Adds one tab to the form, made of a dock panel that holds a layout control wrapping
        /// _Grid plus a 30-pixel button strip. Only Tip 1 loads data into the grid and gives the
        /// four buttons their text and click handlers. Any other Tip value still builds the layout,
        /// but the buttons get no text or handlers.
        /// </summary>
        public void TabGridEkle(VelrevexGridControl _Grid, string _Baslik, int Tip)
        {
            ListeDockPanel = new DockPanel();
            DockPanel_Container = new ControlContainer();
            ListeDockPanel.Controls.Add(DockPanel_Container);
            ListeDockPanel.Dock = DockingStyle.Fill;
            ListeDockPanel.DockedAsTabbedDocument = true;

            // AddPanel returns the panel owned by ListeDockManager. This is the panel that is
            // named, docked into the tabbed view and filled with the layout and buttons below.
            ListeDockPanel = ListeDockManager.AddPanel(new Point(0, 0));
            ListeDockPanel.Name = _Baslik;
            ListeDockPanel.Text = _Baslik;
            ListeDockPanel.Options.ShowCloseButton = false;
            ListeDockPanel.Options.ShowAutoHideButton = false;
            // Docking through tabbedView1 makes the panel a tabbed document. The GetDocument
            // lookup two statements down depends on that document existing, so this step must come
            // first.
            tabbedView1.Controller.Dock(ListeDockPanel);
            ListeDockPanel.ImageOptions.Image = (Image)Resources.ResourceManager.GetObject("WithTextWrapping_TopCenter_16x16");
            documentManager1.GetDocument(ListeDockPanel).Image = (Image)Resources.ResourceManager.GetObject("WithTextWrapping_TopCenter_16x16");
            // The view has to be editable for the Deger editors chosen in
            // GvListe_CustomRowCellEdit to open at all. Column-level AllowEdit flags set later
            // narrow this down.
            _Grid.gvListe.OptionsBehavior.Editable = true;

            // The handler is attached once for each grid passed in. The grid then calls it for
            // every cell it needs an editor for.
            _Grid.gvListe.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(GvListe_CustomRowCellEdit);

            _Grid.gvListe.OptionsFind.AlwaysVisible = true;
            _Grid.gvListe.OptionsFind.ShowFindButton = true;
            _Grid.gvListe.OptionsFind.ShowCloseButton = true;


            // A borderless LayoutControl fills the panel and hosts the grid as its only item, so
            // the grid resizes together with the tab.
            DevExpress.XtraLayout.LayoutControl windowsUIButtonPanel1 = new DevExpress.XtraLayout.LayoutControl();
            DevExpress.XtraLayout.LayoutControlGroup lcgMain = new DevExpress.XtraLayout.LayoutControlGroup();
            // lcgMain
            lcgMain.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            lcgMain.GroupBordersVisible = false;
            lcgMain.Name = "Root";
            lcgMain.Size = new System.Drawing.Size(735, 63);
            lcgMain.TextVisible = false;
            // WindowsUIButtonPanel
            windowsUIButtonPanel1.Location = new System.Drawing.Point(0, 0);
            windowsUIButtonPanel1.Name = "layoutControl1";
            windowsUIButtonPanel1.Root = lcgMain;
            windowsUIButtonPanel1.Size = new System.Drawing.Size(735, 63);
            windowsUIButtonPanel1.TabIndex = 2;
            windowsUIButtonPanel1.Text = "layoutControl1";

            ListeDockPanel.Controls.Add(windowsUIButtonPanel1);
            windowsUIButtonPanel1.Dock = DockStyle.Fill;


            windowsUIButtonPanel1.BestFit();
            // The grid's layout item uses custom size constraints: a minimum of 10x10 and a
            // maximum of 2500x2500. This lets the item stretch with the panel instead of staying
            // at the 150x100 starting size.
            var c1 = windowsUIButtonPanel1.Root.AddItem();
            c1.Control = _Grid;
            c1.TextVisible = false;
            c1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            c1.MinSize = new System.Drawing.Size(10, 10);
            c1.Padding = new Padding(0, 0, 0, 0);
            c1.Width = 150;
            c1.Height = 100;
            _Grid.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            c1.MaxSize = new Size(2500, 2500);

            gridOzellikler(_Grid);

            // The button strip is 30 pixels tall and docked to the top. The buttons are 140 pixels
            // wide and start at x 10, 160 and 310, so each one begins 10 pixels after the previous
            // one ends (10 + 140 = 150, next at 160). The fourth button is wider, at 200 pixels.
            Panel buttons1 = new Panel();
            buttons1.Dock = DockStyle.Top;
            buttons1.Height = 30;
            VelrevexSimpleButton Btn1 = new VelrevexSimpleButton();
            Btn1.Width = 140;
            Btn1.Location = new Point(10, 7);
            Btn1.ImageOptions.Image = getImage("Refresh_16x16");
            buttons1.Controls.Add(Btn1);

            VelrevexSimpleButton Btn2 = new VelrevexSimpleButton();
            Btn2.Width = 140;
            Btn2.Location = new Point(160, 7);
            Btn2.ImageOptions.Image = getImage("Apply_16x16");
            buttons1.Controls.Add(Btn2);

            VelrevexSimpleButton Btn3 = new VelrevexSimpleButton();
            Btn3.Width = 140;
            Btn3.Location = new Point(310, 7);
            Btn3.ImageOptions.Image = getImage("GeoPoint_16x16");
            buttons1.Controls.Add(Btn3);

            VelrevexSimpleButton Btn4 = new VelrevexSimpleButton();
            Btn4.Width = 200;
            Btn4.Location = new Point(460, 7);
            Btn4.ImageOptions.Image = getImage("Map_16x16");
            buttons1.Controls.Add(Btn4);

            // The strip is added after the layout control. WinForms docks the controls later in
            // the collection first, so the Top strip takes its 30 pixels and the Fill layout gets
            // the rest.
            ListeDockPanel.Controls.Add(buttons1);



            if (Tip == 1)
            {
                // Loads the rows and also replaces contextCrmParam. The save button later saves
                // through that repository, so the grid's rows and the repository must come from
                // the same call.
                ParametreGridGuncelle(_Grid);
                Btn2.Click += BtnParametreKaydet_Click;
                Btn1.Click += BtnParametreDagit_Click;
                Btn3.Click += Btn3_Click;
                Btn4.Click += Btn4_Click;
                Btn2.Text = "Parametreleri Kaydet";
                Btn1.Text = "Parametreleri Dağıt";
                Btn3.Text = "Google Ülke Kodları Ekle";
                Btn4.Text = OnburoParams.OnburoTarihi.Date.Year + " Yılı Google Özel Günleri";
            }
        }

        /// <summary>
        /// If any GoogleOzelGun row exists, asks whether to replace it; on yes it deletes
        /// everything with KayitSil and then rebuilds with KayitGirisiYap. With no rows it goes
        /// straight to KayitGirisiYap. KayitGirisiYap asks its own confirmation question in both
        /// paths.
        /// </summary>
        private void Btn4_Click(object sender, EventArgs e)
        {
          
                // Only the first record is used, both to tell whether records exist and to take
                // the year shown in the question from its Baslangic.
                var kontrol = Velrevex.Interface.Data.ReadSrv<GoogleOzelGun>(x => x.Id > 0, null).FirstOrDefault();
                if (kontrol != null)
                {
                    DialogResultRenvivel result = GenelStaticler.UserMessages.MesajVer(kontrol.Baslangic.Date.Year.ToString()+" Yılı Özel Günleri İçin Kayıt Oluşturulmuş. Kayıtlar Güncellensin Mi?", RenvivelMessageBoxButtons.YesNo, RenvivelMessageBoxIcon.Question);

                    if (result == DialogResultRenvivel.YES)
                    {
                        // KayitSil saves its deletion before KayitGirisiYap asks its question, so
                        // answering no at that second prompt leaves the table empty.
                        KayitSil();
                        KayitGirisiYap();
                    
                    }
                    else
                    {
                        GenelStaticler.UserMessages.MesajVer("İşlem İptal Edildi");
                    }
                }
                else
                {
                    KayitGirisiYap();
                }

        }

        /// <summary>
        /// Fills GoogleDil from ulkeKodlari after a confirmation. A code not yet stored is added,
        /// and a stored code has its Silinmis flag cleared. The message at the end is shown without
        /// checking what Save returned.
        /// </summary>
        private void Btn3_Click(object sender, EventArgs e)
        {
            var result = GenelStaticler.UserMessages.MesajVer("Google Özel Gün Ülke Kodları Otomatik Olarak Oluşturulacak...\nOluşturmak İstediğinize Emin Misiniz?",
                RenvivelMessageBoxButtons.YesNo, RenvivelMessageBoxIcon.Question);
            if (result == DialogResultRenvivel.YES)
            {
                // The repository is built on datastatic._dbContextyeni, unlike the parameter code,
                // which creates a fresh context through VelrevexDbManager.
                IRepository<GoogleDil> repository =
                        new Repository<GoogleDil>(datastatic._dbContextyeni);
                // This snapshot is taken once, before the loop. Matching runs against it, so a
                // Kodu repeated inside ulkeKodlari would be added twice.
                List<GoogleDil> eskilerList = repository.GetAll().ToList();
                foreach (var ulkeKodu in ulkeKodlari)
                {
                    // Each entry must split into at least three parts, or the indexing below
                    // throws IndexOutOfRangeException. For example, "Avusturya|at|austrian" gives
                    // UlkeAdi "Avusturya", Adi "at" and Kodu "austrian".
                    var ulke = ulkeKodu.Split('|');

                    GoogleDil eklenecekDil = new GoogleDil()
                    {
                        Adi = ulke[1].Trim(),
                        Kodu = ulke[2].Trim(),
                        UlkeAdi = ulke[0].Trim(),
                        SirketId = OnburoParams.Sid
                    };
                    // Existing rows are matched by Kodu alone. For a match, only Silinmis is
                    // reset; Adi, UlkeAdi and SirketId keep their stored values.
                    if (eskilerList.Where(x => x.Kodu == eklenecekDil.Kodu).Count() == 0)
                    {
                        repository.Add(eklenecekDil);
                    }
                    else
                    {
                        repository.Get(x => x.Kodu == eklenecekDil.Kodu).Silinmis = false;
                    }
                }

                repository.Save();
                var sonuc = repository.Save();

                GenelStaticler.UserMessages.MesajVer("Kayıtlar Girildi", RenvivelMessageBoxButtons.OK, RenvivelMessageBoxIcon.Information);
            }
            else
            {
                GenelStaticler.UserMessages.MesajVer("İşlem İptal Edildi", RenvivelMessageBoxButtons.OK, RenvivelMessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Deletes every GoogleOzelGun with Id &gt; 0 in one SaveChanges. It is called only from
        /// Btn4_Click after ReadSrv found a record, so the list is expected to hold at least one
        /// item. On an empty list, FirstOrDefault gives null and the context lookup would throw
        /// NullReferenceException.
        /// </summary>
        private void KayitSil()
        {
            repository = new Repository<GoogleOzelGun>();


            #region Gücellenecek Kayıtların Silinmesi
            List<GoogleOzelGun> _ozelGunlerSilinecek = Velrevex.Interface.Data.ReadWrite<GoogleOzelGun>(x => x.Id > 0).DataList;
            // The DbContext is taken from the loaded entities through GetRep(false), so
            // RemoveRange runs on the context that already tracks them.
            System.Data.Entity.DbContext dbContext =
                            _ozelGunlerSilinecek.FirstOrDefault().GetRep(false)._dbContext;
            ((dbContext as VelrevexContext)).GoogleOzelGun.RemoveRange(_ozelGunlerSilinecek);
            var sonuc = dbContext.SaveChanges();
            #endregion
        }

        /// <summary>
        /// Asks for confirmation, builds the current year's special days with
        /// OrtakMethod.OzelGunDoldur, adds each one and saves once. Answering no only shows the
        /// cancel message.
        /// </summary>
        private void KayitGirisiYap()
        {

            DialogResultRenvivel result = GenelStaticler.UserMessages.MesajVer(OnburoParams.OnburoTarihi.Date.Year + " Yılı Özel Günlerini Oluşturulacak Emin Misiniz?",
                    RenvivelMessageBoxButtons.YesNo, RenvivelMessageBoxIcon.Question);
            if (result == DialogResultRenvivel.YES)
            {
                #region Kayıt Girişi
                repository = new Repository<GoogleOzelGun>();
                _ozelGunler = new List<GoogleOzelGun>();

                _ozelGunler = OrtakMethod.OzelGunDoldur();

                // With an empty list, nothing is saved and no success or failure message appears.
                if (_ozelGunler.Count() != 0)
                {
                    foreach (var item in _ozelGunler)
                    {
                        repository.Add(item);
                    }
                    var sonuc = repository.Save();
                    // Here a Save result of 0 counts as failure. The parameter save button, by
                    // contrast, treats 0 as success.
                    if (sonuc > 0)
                    {
                        GenelStaticler.UserMessages.MesajVer("Kayıt Başarılı", RenvivelMessageBoxButtons.OK, RenvivelMessageBoxIcon.Information);
                    }
                    else
                        GenelStaticler.UserMessages.MesajVer("Kayıt Başarısız", RenvivelMessageBoxButtons.OK, RenvivelMessageBoxIcon.Error);
                }
                #endregion

            }
            else
            {
                GenelStaticler.UserMessages.MesajVer("İşlem İptal Edildi", RenvivelMessageBoxButtons.OK, RenvivelMessageBoxIcon.Information);
            }

        }

        #endregion

        /// <summary>
        /// Each entry is "name|field1|field2". Btn3_Click stores the name as UlkeAdi, field1 as Adi
        /// and field2 as Kodu, and Kodu is the key used to match existing GoogleDil rows.
        /// </summary>
        string[] ulkeKodlari = new string[]
            {
                "BirleşikArapEmirlikleri|ae|ae",
                "Afganistan|af|af",
                "AntiguaveBarbuda|ag|ag",
                "Anguilla|ai|ai",
                "Arnavutluk|al|al",
                "Ermenistan|am|am",
                "Angola|ao|ao",
                "Arjantin|ar|ar",
                "AmerikanSamoası|as|as",
                "Avusturya|at|austrian",
                "Avustralya|au|australian",
                "Aruba|aw|aw",
                "Azerbeycan|az|az",
                "BosnaHersek|ba|ba",
                "Barbados|bb|bb",
                "Bangladeş|bd|bd",
                "Belçika|be|be",
                "BurkinaFaso|bf|bf",
                "Bulgaristan|bg|bulgarian",
                "Bahreyn|bh|bh",
                "Burundi|bi|bi",
                "Benin|bj|bj",
                "SaintBarthelemy|bl|bl",
                "Bermuda|bm|bm",
                "BruneiSultanlığı|bn|bn",
                "Bolivya|bo|bo",
                "Brezilya|br|brazilian",
                "Bahamalar|bs|bs",
                "Butan|bt|bt",
                "Botsvana|bw|bw",
                "Belarus|by|by",
                "Belize|bz|bz",
                "Kanada|ca|canadian",
                "Kongo,DemokratikCumhuriyeti|cd|cd",
                "OrtaAfrikaCumhuriyeti|cf|cf",
                "Kongo|cg|cg",
                "İsviçre|ch|ch",
                "FildişiSahili|ci|ci",
                "CookAdaları|ck|ck",
                "Şili|cl|cl",
                "Kamerun|cm|cm",
                "Çin|cn|china",
                "Kolombiya|co|co",
                "KostaRika|cr|cr",
                "Küba|cu|cu",
                "CapeVerde|cv|cv",
                "ChristmasAdası|cw|cw",
                "Kıbrıs|cy|cy",
                "Çekya|cz|czech",
                "Almanya|de|german",
                "Cibuti|dj|dj",
                "Danimarka|dk|danish",
                "Dominika|dm|dm",
                "DominikCumhuriyeti|do|do",
                "Cezayir|dz|dz",
                "Ekvador|ec|ec",
                "Estonya|ee|ee",
                "Mısır|eg|eg",
                "Eritre|er|er",
                "İspanya|es|spain",
                "Etiyopya|et|et",
                "Finlandiya|fi|finnish",
                "Fiji|fj|fj",
                "FalklandAdaları|fk|fk",
                "MikronezyaFederalDevletleri|fm|fm",
                "FaroeAdaları|fo|fo",
                "Fransa|fr|french",
                "Gabon|ga|ga",
                "BirleşikKrallık|gb|uk",
                "Grenada|gd|gd",
                "Gürcistan|ge|ge",
                "FransızGuyanası|gf|gf",
                "Guemsey|gg|gg",
                "Gana|gh|gh",
                "Cebelitarık|gi|gi",
                "Grönland|gl|gl",
                "Gambiya|gm|gm",
                "Gine|gn|gn",
                "Guadeloupe|gp|gp",
                "EkvatorGinesi|gq|gq",
                "Yunanistan|gr|greek",
                "Guatemala|gt|gt",
                "Guam|gu|gu",
                "Gine-Bissau|gw|gw",
                "Guyana|gy|gy",
                "HongKong,ÖzelYönetimBölgesi|hk|hong_kong",
                "Honduras|hn|hn",
                "Hırvatistan|hr|croatian",
                "Haiti|ht|ht",
                "Macaristan|hu|hungarian",
                "Endonezya|id|indonesian",
                "İrlanda|ie|irish",
                "İsrail|il|jewish",
                "ManAdası|im|im",
                "Hindistan|in|indian",
                "Irak|iq|iq",
                "İran|ir|ir",
                "İzlanda|is|is",
                "İtalya|it|italian",
                "Jersey|je|je",
                "Jamaika|jm|jm",
                "Ürdün|jo|jo",
                "Japonya|jp|japanese",
                "Kenya|ke|ke",
                "Kırgızistan|kg|kg",
                "Kamboçya|kh|kh",
                "Kiribati|ki|ki",
                "Komorlar|km|km",
                "SaintKittsveNevis|kn|kn",
                "KuzeyKore|kp|kp",
                "GüneyKore|kr|south_korea",
                "Kuveyt|kw|kw",
                "CaymanAdaları|ky|ky",
                "Kazakistan|kz|kz",
                "Laos|la|la",
                "Lübnan|lb|lb",
                "SaintLucia|lc|lc",
                "Lihtenştayn|li|li",
                "SriLanka|lk|lk",
                "Liberya|lr|lr",
                "Lesotho|ls|ls",
                "Litvanya|lt|lithuanian",
                "Lüksemburg|lu|lu",
                "Letonya|lv|latvian",
                "Libya|ly|ly",
                "Fas|ma|ma",
                "Monako|mc|mc",
                "Moldova|md|md",
                "Karadağ|me|me",
                "Saint-Martin(Fransızkısmı)|mf|mf",
                "Madagaskar|mg|mg",
                "MarşalAdaları|mh|mh",
                "KuzeyMakedonya|mk|mk",
                "Mali|ml|ml",
                "Myanmar|mm|mm",
                "Moğolistan|mn|mn",
                "Makao,ÖzelİdariBölgesi|mo|mo",
                "KuzeyMarianaAdaları|mp|mp",
                "Martinik|mq|mq",
                "Moritanya|mr|mr",
                "Montserrat|ms|ms",
                "Malta|mt|mt",
                "Mauritius|mu|mu",
                "Maldivler|mv|mv",
                "Malawi|mw|mw",
                "Meksika|mx|mexican",
                "Malezya|my|malaysia",
                "Mozambik|mz|mz",
                "Namibya|na|na",
                "YeniKaledonya|nc|nc",
                "Nijer|ne|ne",
                "Nijerya|ng|ng",
                "Nikaragua|ni|ni",
                "Hollanda|nl|dutch",
                "Norveç|no|norwegian",
                "Nepal|np|np",
                "Nauru|nr|nr",
                "YeniZelanda|nz|new_zealand",
                "Umman|om|om",
                "Panama|pa|pa",
                "Peru|pe|pe",
                "FransızPolinezyası|pf|pf",
                "PapuaYeniGine|pg|pg",
                "Filipinler|ph|philippines",
                "Pakistan|pk|pk",
                "Polonya|pl|polish",
                "AzizPierreveMiquelon|pm|pm",
                "PortoRiko|pr|pr",
                "Portekiz|pt|portuguese",
                "Palau|pw|pw",
                "Paraguay|py|py",
                "Katar|qa|qa",
                "Reunion|re|re",
                "Romanya|ro|romanian",
                "Sırbistan|rs|rs",
                "RusyaFederasyonu|ru|russian",
                "Ruanda|rw|rw",
                "SuudiArabistan|sa|saudiarabian",
                "SolomonAdaları|sb|sb",
                "Seyşeller|sc|sc",
                "Sudan|sd|sd",
                "İsveç|se|swedish",
                "Singapur|sg|singapore",
                "SaintHelena|sh|sh",
                "Slovenya|si|slovenian",
                "Slovakya|sk|slovak",
                "SierraLeone|sl|sl",
                "SanMarino|sm|sm",
                "Senegal|sn|sn",
                "Somali|so|so",
                "Surinam|sr|sr",
                "GüneySudan|ss|ss",
                "SaoTomevePrincipe|st|st",
                "ElSalvador|sv|sv",
                "Suriye|sy|sy",
                "Svaziland|sz|sz",
                "TurksveCaicosAdaları|tc|tc",
                "Çad|td|td",
                "Togo|tg|tg",
                "Tayland|th|th",
                "Tacikistan|tj|tj",
                "DoğuTimor|tl|tl",
                "Türkmenistan|tm|tm",
                "Tunus|tn|tn",
                "Tonga|to|to",
                "Türkiye|tr|turkish",
                "TrinidadveTobago|tt|tt",
                "Tuvalu|tv|tv",
                "Tayvan|tw|taiwan",
                "Tanzanya|tz|tz",
                "Ukrayna|ua|ukrainian",
                "Uganda|ug|ug",
                "AmerikaBirleşikDevletleri|us|usa",
                "Uruguay|uy|uy",
                "Özbekistan|uz|uz",
                "Vatikan|va|va",
                "SaintVincentveGrenadinler|vc|vc",
                "Venezuela|ve|ve",
                "İngilizVirginAdaları|vg|vg",
                "VirginAdaları,ABD|vi|vi",
                "Vietnam|vn|vietnamese",
                "Vanuatu|vu|vu",
                "WallisveFutunaAdaları|wf|wf",
                "Samoa|ws|ws",
                "Kosova|xk|xk",
                "Yemen|ye|ye",
                "Mayotte|yt|yt",
                "GüneyAfrika|za|sa",
                "Zambiya|zm|zm",
                "Zimbabve|zw|zw"
            };

        /// <summary>
        /// The rows loaded by ParametreGridGuncelle. The grid is bound to a new list sorted by Grup
        /// that holds these same objects, so edits made in the grid change these instances.
        /// </summary>
        List<CrmParam> listCrmParam;
        /// <summary>
        /// Replaced on every ParametreGridGuncelle call. BtnParametreKaydet_Click saves through it,
        /// so it has to be the repository the grid's current rows came from.
        /// </summary>
        private IRepository<CrmParam> contextCrmParam;
        #region ımageselector
        /// <summary>
        /// The editor built for the row in eRowHandle. It is kept between CustomRowCellEdit calls
        /// so the Deger cell of that row can pick it up.
        /// </summary>
        RepositoryItem repItem;
        /// <summary>
        /// Built by RepoImageGaleryLoad, which only TabloKolonGuncelle calls. It is null until
        /// then, and it is assigned to any column named Icon.
        /// </summary>
        VelrevexRepositoryItemPopupGalleryEdit repGalery;
        #endregion

        /// <summary>
        /// The Kolon rows loaded by TabloKolonGuncelle. They are saved through contextTablo by
        /// BtnTabloKaydet_Click.
        /// </summary>
        List<Kolon> kolonListesi;
        private IRepository<Kolon> contextTablo;

        /// <summary>
        /// Null means no row has been handled yet. Because of that, the first cell with a parameter
        /// value always triggers an editor build.
        /// </summary>
        int? eRowHandle = null;
        /// <summary>
        /// 1 means repItem holds a custom editor for the row in eRowHandle. 0 means the Deger cell
        /// keeps the grid's default editor.
        /// </summary>
        int repVar = 0;


        /// <summary>
        /// Read once, when the form is created. RamUpdateEt compares incoming Hrk dates against
        /// this value.
        /// </summary>
        DateTime sistemTarihi = EnumValues.GetParam<DateTime>(OnbParamTip.SistemTarihi);
        bool updateVar = false;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent sets up the controls inherited from BaseForm. InitDockManager must
        /// run before ListeYukle, because TabGridEkle uses ListeDockManager, tabbedView1 and
        /// documentManager1.
        /// </summary>
        public FrmCrmParametre()
        {
            InitializeComponent();
            dockbtn.Visibility = DockVisibility.Hidden;

            InitDockManager();
            ListeYukle();
        }

        /// <summary>
        /// Hooks ShowingEditor before the tab is built, then keeps the new panel in FirstPanel and
        /// gives it focus.
        /// </summary>
        void ListeYukle()
        {
            GdParamList = new VelrevexGridControl();
            GdParamList.gvListe.ShowingEditor += gridView1_ShowingEditor;
            TabGridEkle(GdParamList, "Crm Genel Parametreleri", 1);
            FirstPanel = ListeDockPanel;
            FirstPanel.Select();
            FirstPanel.Focus();
        }



        /// <summary>
        /// Compares the focused row with the row just above it. It blocks editing CRM_KYPFORMNOSERI
        /// when the row above is CRM_KYPFORMNOAUTO set to "True" and the current value is not "0".
        /// For example, a current value of "15" is blocked, while "0" can be edited. If any of the
        /// four values is null, e.Cancel is left as it is. The check only works when the grid's
        /// order puts these two rows next to each other.
        /// </summary>
        private void gridView1_ShowingEditor(object sender, CancelEventArgs e)
        {
            GridView Gv = sender as GridView;
            object previousValue = Gv.GetRowCellValue(Gv.FocusedRowHandle - 1, "Deger");
            object previousParametre = Gv.GetRowCellValue(Gv.FocusedRowHandle - 1, "Parametre");
            object currentValue = Gv.GetRowCellValue(Gv.FocusedRowHandle, "Deger");
            object currentParametre = Gv.GetRowCellValue(Gv.FocusedRowHandle, "Parametre");

            if (currentParametre != null && currentValue != null && previousParametre != null &&
                previousValue != null)
            {
                // Parametre holds a CrmParamTip value, so ToString gives the enum member name that
                // is compared here.
                if (currentParametre.ToString() == "CRM_KYPFORMNOSERI" &&
                    previousParametre.ToString() == "CRM_KYPFORMNOAUTO" && previousValue.ToString() == "True" &&
                    currentValue.ToString() != "0")
                {
                    e.Cancel = true;
                }
                else
                {
                    e.Cancel = false;
                }
            }
        }

        /// <summary>
        /// Runs for every cell. A row's Parametre or Deger cell builds the editor into repItem from
        /// that row's Parametre, and the same row's Deger cell then picks it up. eRowHandle keeps
        /// the editor from being rebuilt for the other cells of that row.
        /// </summary>
        private void GvListe_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            // For the Parametre column, paramDeger is the cell's own value. For Deger, it is the
            // same row's Parametre. For any other column it is null, so no editor is built and
            // eRowHandle stays the same.
            object paramDeger = e.Column.FieldName == "Parametre" ? e.CellValue
                : (e.Column.FieldName == "Deger" ? ((GridView)sender).GetRowCellValue(e.RowHandle, "Parametre") : null);
            if (e.RowHandle != eRowHandle && paramDeger != null)
            {
                repVar = 1;
                #region lookup gerektirmeyenler
                // All five editors are created on each rebuild. The switches below replace and use
                // only the one that matches the parameter.
                RepositoryItemComboBox box = new RepositoryItemComboBox();
                RepositoryItemDateEdit date = new RepositoryItemDateEdit();
                RepositoryItemSpinEdit spin = new RepositoryItemSpinEdit();
                RepositoryItemLookUpEdit look = new RepositoryItemLookUpEdit();
                RepositoryItemButtonEdit btnPick = new RepositoryItemButtonEdit();
                box.Items.Clear();
                // paramDeger must be a boxed CrmParamTip, or this cast throws
                // InvalidCastException. The returned type name picks the base editor.
                string tip = EnumValues.GetDefaultValueDataType((CrmParamTip)paramDeger);
                switch (tip)
                {
                    // The strings "True" and "False" match the text that gridView1_ShowingEditor
                    // compares Deger against.
                    case "System.Boolean":
                        box = new RepositoryItemComboBox();
                        box.Items.AddRange(new object[] { "True", "False" });
                        box.TextEditStyle = TextEditStyles.DisableTextEditor;
                        box.NullText = "Seçiniz";
                        repItem = box;
                        break;
                    case "System.DateTime":
                        date = new RepositoryItemDateEdit();
                        date.NullText = "Seçiniz";
                        repItem = date;
                        break;
                    // Integer parameters are limited to the range 0 to 9999 in the spin editor.
                    case "System.Int32":
                        spin = new RepositoryItemSpinEdit();
                        spin.MinValue = 0;
                        spin.MaxValue = 9999;
                        spin.NullText = "Seçiniz";
                        repItem = spin;
                        break;
                    // No base editor fits this type, so the Deger cell keeps the default text
                    // editor unless the lookup switch below supplies one.
                    default:
                        repVar = 0;
                        break;
                }
                #endregion

                #region  lookup gerektirenler
                // This second switch runs after the type switch. A lookup case sets repItem and
                // repVar again through RepLookSet or RepLookSetEnum, so it overrides any editor
                // the first switch chose.
                look = new RepositoryItemLookUpEdit();

                switch ((CrmParamTip)paramDeger)
                {
                    #region default lookup kayıtları
                    // Languages use Kodu as the value member instead of Id, so Deger stores the
                    // language code and shows Adi.
                    case CrmParamTip.CRM_ALACARTE_DEFAULT_DIL:
                        look.DataSource = Velrevex.Interface.Data.ReadRam<Dil>(x => x.Silinmis == false).ToList();
                        RepLookSet(look, "Adi", "Kodu");
                        break;
                    // The enum lookups show the member name and store its integer EnumVal in
                    // Deger.
                    case CrmParamTip.CRM_ALACARTE_CIKISGUNU_REZERVASYON:
                        look.DataSource = EnumDegerAl<CrmAlacarteCikisGunuRezervasyon>().ToList();
                        RepLookSetEnum(look, "EnumName", "EnumVal");
                        break;
                    case CrmParamTip.CRM_ALACARTE_AYNIGUN_BIR_REZ:
                        look.DataSource = EnumDegerAl<CrmAlacarteAyniGunBirRez>().ToList();
                        RepLookSetEnum(look, "EnumName", "EnumVal");
                        break;
                    case CrmParamTip.CRM_ALACARTE_MASA_KAPASITE_ASILAMAZ:
                        look.DataSource = EnumDegerAl<CrmAlacarteMasaKapasitesiAsilamaz>().ToList();
                        RepLookSetEnum(look, "EnumName", "EnumVal");
                        break;
                    case CrmParamTip.CRM_ALACARTE_REZ_IPTAL_NEDEN_SORSUN:
                        look.DataSource = EnumDegerAl<CrmAlacarteRezIptalNedenSorsun>().ToList();
                        RepLookSetEnum(look, "EnumName", "EnumVal");
                        break;
                    case CrmParamTip.CRM_ALACARTE_SIRAYLA_TAM_DOLU_OLMAYAN_MASAYA_GIR:
                        look.DataSource = EnumDegerAl<CrmAlacarteTamDoluOlmayanMasayaBaskaRez>().ToList();
                        RepLookSetEnum(look, "EnumName", "EnumVal");
                        break;
                    case CrmParamTip.CRM_ALACARTE_REZ_UCRETLI_EKSTRA_CIKIS_ZAMANI:
                        look.DataSource = EnumDegerAl<CrmAlacarteUcretliRez>().ToList();
                        RepLookSetEnum(look, "EnumName", "EnumVal");
                        break;
                    case CrmParamTip.CRM_ALACARTE_RESTORAN_INFO_GOSTER:
                        look.DataSource = EnumDegerAl<CrmAlacarteRestoranInfoGoster>().ToList();
                        RepLookSetEnum(look, "EnumName", "EnumVal");
                        break;
                    case CrmParamTip.CRM_ALACARTE_RESTORAN_KAPASITESI_GUNLUK_DEGISEBILIR:
                        look.DataSource = EnumDegerAl<CrmAlacarteRestoranKapasitesiGunlukDegisebilir>().ToList();
                        RepLookSetEnum(look, "EnumName", "EnumVal");
                        break;
                    case CrmParamTip.CRM_ALACARTE_KIOSKTAN_ALACARTE_REZ_GIRILEBILIR:
                        look.DataSource = EnumDegerAl<CrmKiosktanAlacarteRezGirilebilir>().ToList();
                        RepLookSetEnum(look, "EnumName", "EnumVal");
                        break;
                    case CrmParamTip.CRM_ALACARTE_COCUK_YAS_SINIRINI_KONTROL_ET:
                        look.DataSource = EnumDegerAl<CrmAlacarteCocukYasSiniriniKontrolEt>().ToList();
                        RepLookSetEnum(look, "EnumName", "EnumVal");
                        break;
                    case CrmParamTip.CRM_ANKET_GECMIS_TARIHE_ANKET_GIRISI:
                        look.DataSource = EnumDegerAl<CrmAnketGecmisTariheAnketGirisi>().ToList();
                        RepLookSetEnum(look, "EnumName", "EnumVal");
                        break;
                    case CrmParamTip.CRM_ANKET_KIOSKTAN_ANKET_GIRILEBILIR:
                        look.DataSource = EnumDegerAl<CrmAnketKiosktanAnketGirilebilir>().ToList();
                        RepLookSetEnum(look, "EnumName", "EnumVal");
                        break;
                    case CrmParamTip.CRM_ALACARTE_HAK_TANIM_SEKLI:
                        look.DataSource = EnumDegerAl<CrmAlacarteHakTanimSekli>().ToList();
                        RepLookSetEnum(look, "EnumName", "EnumVal");
                        break;
                    case CrmParamTip.CRM_ANKET_ILERI_TARIHLI_KAYIT_GIRISI:
                        look.DataSource = EnumDegerAl<CrmAnketIleriTarihliKayitGirisi>().ToList();
                        RepLookSetEnum(look, "EnumName", "EnumVal");
                        break;
                    case CrmParamTip.CRM_ALACARTE_REZ_TIPINDE_UYARI_VER:
                        look.DataSource = EnumDegerAl<CrmAlacarteRezTipindeUyariVer>().ToList();
                        RepLookSetEnum(look, "EnumName", "EnumVal");
                        break;
                    case CrmParamTip.RZRV_SAAT_IDX:
                        look.DataSource = EnumDegerAl<RezervasyondaMasaKapasitesiFazlaligiKontrolEdilsin>().ToList();
                        RepLookSetEnum(look, "EnumName", "EnumVal");
                        break;
                    #endregion
                    #region lookupgerektirenler-gridde tablosal kayıtlar
                    // Both survey-related parameters use the non-deleted AnketTemalar list with
                    // RepLookSet's defaults: Adi is shown and Id is stored.
                    case CrmParamTip.CRM_KYP_ANKET_DEFAULT_SORU:
                        look.DataSource = (OrtakMethod.AnketTemalar().Where(x => !x.Silinmis)).ToList();
                        RepLookSet(look);
                        break;
                    case CrmParamTip.CRM_ALACARTE_REZ_DEFAULT_ICERIK:
                        look.DataSource = (OrtakMethod.AnketTemalar().Where(x => !x.Silinmis)).ToList();
                        RepLookSet(look);
                        break;
                    #endregion
                    #region kypateş
                    // Only IstipiTum rows whose Istipi converts to 2 or 3 are offered.
                    case CrmParamTip.CRM_KYP_ATESTE_HANGI_ISTIPI_GIDSIN:
                        look.DataSource = Velrevex.Interface.Data.ReadRam<IstipiTum>(x => x.Silinmis == false
                        && ((int)x.Istipi == 2 || (int)x.Istipi == 3)).ToList();
                        RepLookSet(look);
                        break;
                    case CrmParamTip.CRM_KYP_ATESTE_HANGI_BOLUM_GIDSIN:
                        // Only BolumYer rows marked Oda or Yer are offered.
                        look.DataSource = Velrevex.Interface.Data.ReadRam<BolumYer>(x => x.Silinmis == false
                        && (x.BolumYerOda == BolumYerOda.Oda || x.BolumYerOda == BolumYerOda.Yer)).ToList();
                        RepLookSet(look);
                        break;
                    case CrmParamTip.CRM_KYP_CEVAP_DEFAULT_SORU:
                        // Answer contents with a blank name after Trim are left out of the list.
                        look.DataSource = Velrevex.Interface.Data.ReadRam<CevapIcerik>(x => x.Silinmis == false && x.Adi.Trim() != "").ToList();
                        RepLookSet(look);
                        break;
                        #endregion
                }
                #endregion
            }

            // repItem and repVar are form fields, built above for the row in eRowHandle.
            if (e.Column.FieldName == "Deger" && repVar == 1)
            {
                e.RepositoryItem = repItem;
            }

            #region resimler
            // Any column named Icon gets repGalery, which stays null until RepoImageGaleryLoad has
            // run.
            if (e.Column.FieldName == "Icon")
            {
                e.RepositoryItem = repGalery;
            }
            if (e.Column.FieldName == "Simge")
            {
                // A new PopUpContainerIconSet is created on every call for a Simge cell. This
                // editor is not cached the way repItem is.
                e.RepositoryItem = new Base.Components.PopUpContainerIconSet();
            }
            #endregion
            // Updated only after an editor is built, so later calls for the same row skip
            // rebuilding and reuse repItem/repVar.
            if (paramDeger != null)
                eRowHandle = e.RowHandle;
        }

        /// <summary>
        /// The DataSource must be set before this is called, because PopulateColumns builds the
        /// popup columns from it. All columns except displayName are hidden. As a side effect, it
        /// stores the editor in repItem and sets repVar to 1, which overrides the type switch.
        /// </summary>
        private void RepLookSet(RepositoryItemLookUpEdit repLook, string displayName = "Adi", string valueMember = "Id")
        {
            repLook.PopulateColumns();
            foreach (LookUpColumnInfo info in repLook.Columns)
            {
                info.Visible = false;
                if (info.FieldName == displayName) info.Visible = true;
            }
            repLook.DisplayMember = displayName;
            repLook.ValueMember = valueMember;
            repLook.AllowNullInput = DefaultBoolean.True;
            repLook.NullText = "Seçiniz";
            repItem = repLook;
            repVar = 1;
        }
        /// <summary>
        /// Works the same way as RepLookSet, but its defaults match the EnumName and EnumVal
        /// properties produced by EnumDegerAl.
        /// </summary>
        private void RepLookSetEnum(RepositoryItemLookUpEdit repLook, string displayName = "EnumName", string valueMember = "EnumVal")
        {
            repLook.PopulateColumns();
            foreach (LookUpColumnInfo info in repLook.Columns)
            {
                info.Visible = false;
                if (info.FieldName == displayName) info.Visible = true;
            }
            repLook.DisplayMember = displayName;
            repLook.ValueMember = valueMember;
            repLook.AllowNullInput = DefaultBoolean.True;
            repLook.NullText = "Seçiniz";
            repItem = repLook;
            repVar = 1;
        }
        #region Repository Image
        /// <summary>
        /// Builds the picture picker from every Bitmap in the project's resources. The gallery is
        /// 32x32 images in 10 columns with item text shown and several items checkable.
        /// </summary>
        public void RepoImageGaleryLoad()
        {
            repGalery = new VelrevexRepositoryItemPopupGalleryEdit();
            repGalery.TextEditStyle = TextEditStyles.DisableTextEditor;
            PopupGalleryEditGallery gallery1 = new PopupGalleryEditGallery();
            gallery1.ImageSize = new Size(32, 32);
            gallery1.ColumnCount = 10;
            repGalery.Gallery.ShowItemText = true;
            repGalery.Gallery.ItemCheckMode = ItemCheckMode.Multiple;
            repGalery.ShowButtons = true;

            // The resource set is loaded for the current culture, with creation and parent-culture
            // fallback enabled. The filter keeps only values whose exact type is Bitmap.
            var resources = Resources.ResourceManager.GetResourceSet(System.Globalization.CultureInfo.CurrentCulture, true, true)
                .Cast<System.Collections.DictionaryEntry>()
                .Where(x => x.Value.GetType() == typeof(Bitmap))
                .Select(x => new { Name = x.Key.ToString(), Image = (Bitmap)x.Value }).ToList();


            GalleryItemGroup group1 = new GalleryItemGroup();
            // The caption counts every Bitmap found, before the height check below.
            group1.Caption = "Resource içinde mevcut resimler (" + resources.Count + " adet)";
            gallery1.Groups.Add(group1);

            foreach (var item in resources)
            {
                if (item.Image.Size.Height > 0)
                {
                    group1.Items.Add(new GalleryItem(item.Image, item.Name, item.Name) { Value = item.Name, Hint = item.Name });
                }
            }

            // gallery1 is set up separately, and its image size, columns and group are applied to
            // repGalery's gallery through Assign.
            repGalery.Gallery.Assign(gallery1);
        }
        #endregion

        /// <summary>
        /// Writes the grid's rows back to the database. Before saving it normalizes DateTime values
        /// and guards the form number series. After saving it runs ParametreDagit and reloads the
        /// grid.
        /// </summary>
        private void BtnParametreKaydet_Click(object sender, EventArgs e)
        {
            // Walks the grid's row handles from 0 to RowCount - 1. A handle that gives no CrmParam
            // row is skipped.
            for (int i = 0; i < GdParamList.gvListe.RowCount; i++)
            {
                CrmParam gridRow = (CrmParam)GdParamList.gvListe.GetRow(i);
                if (gridRow != null)
                {
                    var tip = EnumValues.GetDefaultValueDataType(gridRow.Parametre);
                    if (tip != null)
                        switch (tip)
                        {

                            case "System.DateTime":
                                DateTime fieldValue;
                                // Parsing uses the current culture, and a value that does not
                                // parse is left unchanged. A parsed value is rewritten as
                                // year-month-day with the month and day padded to two digits:
                                // month 3, day 5 becomes "-03-05" after the year.
                                if (DateTime.TryParse(gridRow.Deger, out fieldValue))
                                {
                                    gridRow.Deger = fieldValue.Year + "-" + fieldValue.Month.ToString().PadLeft(2, '0') + "-" + fieldValue.Day.ToString().PadLeft(2, '0');
                                }
                                break;
                        }
                    // For the form number series, the stored value is read directly from the
                    // crmparam table with SQL, not from the tracked entity.
                    if (gridRow.Kodu == "CRM_KYPFORMNOSERI")
                    {
                        DataSet dsFormNo = datastatic.staticbag.DataSetAl("select * from crmparam c where c.kodu='CRM_KYPFORMNOSERI' ");
                        if (dsFormNo.Tables[0].Rows.Count > 0)
                        {
                            string formNo = dsFormNo.Tables[0].Rows[0].Field<string>("deger");
                            // Deger has to be numeric text here; otherwise Convert.ToInt32 throws
                            // FormatException.
                            int fonNo = gridRow.Deger != null ? Convert.ToInt32(gridRow.Deger) : 0;
                            // The grid value is put back to the stored one when both are above 0
                            // and they differ. For example, stored "120" and typed "50" saves
                            // "120". A value of "0" on either side keeps the typed value.
                            if (!String.IsNullOrEmpty(formNo) && fonNo > 0 && Convert.ToInt32(formNo) > 0 && formNo != gridRow.Deger)
                            {
                                gridRow.Deger = formNo;
                            }
                        }
                    }
                }


            }
            
            // Saves the changes tracked by contextCrmParam. A result of 0 or more counts as
            // success here.
            var sonuc = contextCrmParam.Save();

            if (sonuc >= 0)
                GenelStaticler.UserMessages.MesajVer("Kayıt Başarılı", RenvivelMessageBoxButtons.OK, RenvivelMessageBoxIcon.Information);
            else
                GenelStaticler.UserMessages.MesajVer("Kayıt Başarısız", RenvivelMessageBoxButtons.OK, RenvivelMessageBoxIcon.Error);
            // Missing parameters are inserted first. Then the grid reload creates a new
            // contextCrmParam and rebinds the rows.
            ParametreDagit();
            ParametreGridGuncelle(GdParamList);
        }

        /// <summary>
        /// contextTablo is set only by TabloKolonGuncelle and is null before that runs.
        /// </summary>
        private void BtnTabloKaydet_Click(object sender, EventArgs e)
        {
            contextTablo.Save();
        }

        private void BtnParametreDagit_Click(object sender, EventArgs e)
        {
            ParametreDagit();
            ParametreGridGuncelle(GdParamList);
            GenelStaticler.UserMessages.MesajVer("Parametreler Dağıtıldı", RenvivelMessageBoxButtons.OK, RenvivelMessageBoxIcon.Information);
        }

        /// <summary>
        /// Syncs the Tablo and Kolon catalog, then reloads the column grid so it shows the new
        /// rows.
        /// </summary>
        private void BtnTabloDagit_Click(object sender, EventArgs e)
        {
            TabloDagit();
            TabloKolonGuncelle(GdKolonList);
        }

        /// <summary>
        /// ResourceManager.GetObject returns null for a name that is not in the resources, so the
        /// button simply gets no image.
        /// </summary>
        public Image getImage(string _imageName)
        {
            return (Image)Resources.ResourceManager.GetObject(_imageName);
        }

        /// <summary>
        /// Creates the dock manager and tabbed document manager and attaches both to this form. The
        /// BeginInit and EndInit pairs, along with SuspendLayout and ResumeLayout, bracket the
        /// property changes.
        /// </summary>
        public void InitDockManager()
        {
            StartPosition = FormStartPosition.CenterScreen;

            ListeDockManager = new DockManager();
            ListeDockPanel = new DockPanel();
            DockPanel_Container = new ControlContainer();
            documentManager1 = new DocumentManager();
            tabbedView1 = new TabbedView();
            documentGroup1 = new DocumentGroup();
            document1 = new Document();
            ((ISupportInitialize)(ListeDockManager)).BeginInit();
            ((ISupportInitialize)(documentManager1)).BeginInit();
            ((ISupportInitialize)(tabbedView1)).BeginInit();
            ListeDockPanel.SuspendLayout();
            ((ISupportInitialize)(document1)).BeginInit();
            ((ISupportInitialize)(documentGroup1)).BeginInit();
            SuspendLayout();
            //
            // ListeDockManager
            //
            ListeDockManager.Form = this;
            ListeDockManager.DockingOptions.ShowCaptionImage = true;
            //
            // documentManager1
            //
            documentManager1.ContainerControl = this;
            documentManager1.View = tabbedView1;
            documentManager1.ViewCollection.AddRange(new BaseView[] { tabbedView1 });

            ((ISupportInitialize)(ListeDockManager)).EndInit();
            ((ISupportInitialize)(documentManager1)).EndInit();
            ((ISupportInitialize)(tabbedView1)).EndInit();
            ListeDockPanel.ResumeLayout(false);
            ((ISupportInitialize)(document1)).EndInit();
            ((ISupportInitialize)(documentGroup1)).EndInit();
            ResumeLayout(false);
        }

        /// <summary>
        /// Reloads the non-deleted parameters through a new context and binds them sorted by group.
        /// It hides technical columns, makes Parametre read-only, and groups the view by Grup with
        /// all groups expanded.
        /// </summary>
        public void ParametreGridGuncelle(VelrevexGridControl _Grid)
        {
            contextCrmParam = new Repository<CrmParam>(VelrevexDbManager.Instance.CreateNewContext());
            var crmParams = contextCrmParam
                .GetAllAttachli(s => s.Silinmis == false).Includela().OrderBy(s => s.Id);
            listCrmParam = crmParams.ToList();
            foreach (var row in listCrmParam)
            {
                // Grup is computed in memory from the enum, not read from the database, so the
                // sort and grouping below depend on EnumValues.GetGroupName.
                row.Grup = EnumValues.GetGroupName(row.Parametre);
            }
            _Grid.DataSource = listCrmParam.OrderBy(x => x.Grup).ToList();
            // PopulateColumns recreates the columns from the bound type each time. That is why
            // hiding and read-only flags are applied again after every reload.
            _Grid.gvListe.PopulateColumns();
            _Grid.gvListe.OptionsView.ColumnAutoWidth = true;

            var gizlenecekKolonlar = new System.Collections.Generic.List<String>();
            gizlenecekKolonlar.Add("_secili");
            gizlenecekKolonlar.Add("Silinmis");
            gizlenecekKolonlar.Add("GuncellemeTarihi");
            gizlenecekKolonlar.Add("Id");
            gizlenecekKolonlar.Add("Kodu");
            gizlenecekKolonlar.Add("xmin");
            gizlenecekKolonlar.Add("orj_xmin");
            gizlenecekKolonlar.Add("aktifrep");
            gizlenecekKolonlar.Add("IzciId");
            foreach (GridColumn column in _Grid.gvListe.Columns)
            {
                // Column names are matched exactly, including case, against the list.
                if (gizlenecekKolonlar.IndexOf(column.FieldName) != -1)
                    column.Visible = false;
            }

            var duzenlenemezKolonlar = new System.Collections.Generic.List<String>();
            duzenlenemezKolonlar.Add("Parametre");
            foreach (GridColumn column in _Grid.gvListe.Columns)
            {
                if (duzenlenemezKolonlar.IndexOf(column.FieldName) != -1)
                    column.OptionsColumn.AllowEdit = false;
            }

            IRepository<Tablo> _tabloRepo = new Repository<Tablo>(VelrevexDbManager.Instance.CreateNewContext());
            IQueryable<Tablo> tablolar = _tabloRepo.GetAllAttachli(s => s.Silinmis == false).Includela();
            List<Tablo> _tablolar = tablolar.ToList();

            List<Tablo> _detaylar = _tablolar.ToList();
            // After the refresh, the view is grouped by Grup with the group panel hidden, so users
            // cannot change the grouping. GroupFormat leaves out {0}, the column caption, so group
            // rows show the image, the value and the summary.
            _Grid.Refresh();
            ((GridView)_Grid.DefaultView).GroupFormat = "[#image]{1} {2}";
            ((GridView)_Grid.DefaultView).OptionsView.ShowGroupPanel = false;
            ((GridView)_Grid.DefaultView).Columns["Grup"].Group();
            ((GridView)_Grid.DefaultView).ExpandAllGroups();
        }

        /// <summary>
        /// For each CrmParamTip value that has no CrmParam row, inserts one with the enum's default
        /// value and Kodu set to the member name. The lookup does not filter on Silinmis, so a
        /// soft-deleted row still counts as present and is not recreated.
        /// </summary>
        public void ParametreDagit()
        {
            IBaseRepository _paramRepo = new Repository<CrmParam>(VelrevexDbManager.Instance.CreateNewContext());
            // This query is evaluated again for each enum value, so every member costs one
            // database lookup.
            IQueryable<CrmParam> tanimli = VelrevexDbManager.Instance.GetTable<CrmParam>();
            foreach (var enumValue in Enum.GetValues(typeof(CrmParamTip)))
            {
                var tanim = tanimli.Where(s => s.Parametre == (CrmParamTip)enumValue).FirstOrDefault();
                if (tanim == null)
                {
                    CrmParam yeniParam = new CrmParam();
                    yeniParam.Parametre = (CrmParamTip)enumValue;
                    yeniParam.Deger = EnumValues.GetDefaultValue((CrmParamTip)enumValue);
                    // For example, CRM_KYPFORMNOSERI gets Kodu "CRM_KYPFORMNOSERI", which is the
                    // value the save button checks for.
                    yeniParam.Kodu = enumValue.ToString();
                    _paramRepo.Add(yeniParam);
                }
            }

            _paramRepo.Save();
        }

        #region Kolon Metotları
        /// <summary>
        /// Loads the picture gallery first and then binds the non-deleted Kolon rows, newest first,
        /// to the grid. The rows are grouped by their table name and the Tablo and Ad columns are
        /// read-only.
        /// </summary>
        public void TabloKolonGuncelle(VelrevexGridControl _Grid)
        {
            RepoImageGaleryLoad();
            contextTablo = new Repository<Kolon>(VelrevexDbManager.Instance.CreateNewContext());
            var kolonlar = contextTablo
                .GetAllAttachli(s => s.Silinmis == false).Includela("Tablo").OrderByDescending(s => s.Id);
            kolonListesi = kolonlar.ToList();
            _Grid.DataSource = kolonListesi;
            _Grid.gvListe.PopulateColumns();

            _Grid.gvListe.OptionsView.ColumnAutoWidth = true;
            _Grid.gvListe.OptionsView.ShowGroupPanel = true;

            // This column binds to the nested path Tablo.Ad, which has data because
            // Includela("Tablo") loaded the navigation.
            _Grid.gvListe.Columns.AddVisible("Tablo.Ad");

            // Some names are added twice, which does no harm, because the list is only used to
            // check membership.
            var gizlenecekKolonlar = new System.Collections.Generic.List<String>();
            gizlenecekKolonlar.Add("_secili");
            gizlenecekKolonlar.Add("Tipi");
            gizlenecekKolonlar.Add("Silinmis");
            gizlenecekKolonlar.Add("GuncellemeTarihi");
            gizlenecekKolonlar.Add("Id");
            gizlenecekKolonlar.Add("TabloId");
            gizlenecekKolonlar.Add("SqlKodu");
            gizlenecekKolonlar.Add("Tablo");
            gizlenecekKolonlar.Add("_secili");
            gizlenecekKolonlar.Add("Silinmis");
            gizlenecekKolonlar.Add("GuncellemeTarihi");
            gizlenecekKolonlar.Add("Id");
            gizlenecekKolonlar.Add("Kodu");
            gizlenecekKolonlar.Add("xmin");
            gizlenecekKolonlar.Add("orj_xmin");
            gizlenecekKolonlar.Add("aktifrep");
            gizlenecekKolonlar.Add("IzciId");
            foreach (GridColumn column in _Grid.gvListe.Columns)
            {
                if (gizlenecekKolonlar.IndexOf(column.FieldName) != -1)
                    column.Visible = false;
            }

            var duzenlenemezKolonlar = new System.Collections.Generic.List<String>();
            duzenlenemezKolonlar.Add("Tablo");
            duzenlenemezKolonlar.Add("Ad");
            foreach (GridColumn column in _Grid.gvListe.Columns)
            {
                if (duzenlenemezKolonlar.IndexOf(column.FieldName) != -1)
                    column.OptionsColumn.AllowEdit = false;
            }
            ((GridView)_Grid.gvListe).Columns["Ad"].Caption = "Kolon";
            ((GridView)_Grid.gvListe).Columns["Tablo.Ad"].Caption = "Tablo";
            ((GridView)_Grid.gvListe).Columns["Tablo.Ad"].VisibleIndex = 0;
            ((GridView)_Grid.gvListe).Columns["Tablo.Ad"].GroupIndex = 1;
            // The GroupIndex set on Tablo.Ad groups the rows by table. The group panel stays
            // visible, so users can regroup.
            _Grid.gvListe.ExpandAllGroups();
            _Grid.Refresh();
        }

        /// <summary>
        /// Syncs the catalog in two passes. The first adds or updates one Tablo row per name in
        /// staticContext.Modeller, skipping RezTumList, and saves. The second reads the tables
        /// again and adds or updates one Kolon row per property of each model type.
        /// </summary>
        public void TabloDagit()
        {
            IBaseRepository _tabloRepo = new Repository<Tablo>(VelrevexDbManager.Instance.CreateNewContext());
            IBaseRepository _kolonRepo = new Repository<Kolon>(VelrevexDbManager.Instance.CreateNewContext());
            IQueryable<Tablo> tanimli = VelrevexDbManager.Instance.GetTable<Tablo>();
            ((VelrevexContext)_tabloRepo._dbContext).NoLog = "TRUE";
            TextInfo TI = new CultureInfo("en-US", false).TextInfo;
            var entityAdlari = staticContext.Modeller.Keys.ToList();
            foreach (string ename in entityAdlari)
            {
                if (ename == "RezTumList") continue;
                var kucukAd = TI.ToLower(ename);

                // Existing tables are matched by their lowercase SqlAd. A match gets Ad rewritten
                // with the model's own casing and its timestamp updated.
                var sqlTablo = tanimli.Where(s => s.SqlAd == kucukAd).FirstOrDefault();
                if (sqlTablo != null)
                {
                    sqlTablo.Ad = ename;
                    sqlTablo.GuncellemeTarihi = DateTime.Now;
                    _tabloRepo.Update(sqlTablo);
                }
                else
                {
                    Tablo yenitablo = new Tablo();
                    yenitablo.Ad = ename;
                    yenitablo.SqlAd = kucukAd;
                    yenitablo.GuncellemeTarihi = DateTime.Now;
                    _tabloRepo.Add(yenitablo);
                }
            }

            // Saving before the second pass gives new tables their Ids, which the new Kolon rows
            // need for TabloId.
            _tabloRepo.Save();

            // The tables are queried again so that tables added in the first pass are found by Ad.
            tanimli = VelrevexDbManager.Instance.GetTable<Tablo>();
            var coll = staticContext.Modeller;

            foreach (KeyValuePair<string, Type> entityIn in coll)
            {
                var modelAdi = entityIn.Key;
                if (modelAdi == "RezTumList") continue;
                var type = entityIn.Value;

                // Public and non-public instance properties are collected. Each one becomes a
                // candidate column.
                var allProps = type.GetProperties(BindingFlags.Public
                    | BindingFlags.Instance
                    | BindingFlags.NonPublic
                    | BindingFlags.FlattenHierarchy);

                // A model with no Tablo row is skipped, so none of its columns are synced.
                var getTabloId = tanimli.Where(s => s.Ad == modelAdi).FirstOrDefault();
                if (getTabloId == null)
                {
                    continue;
                }
                int idx = 0;
                var getkolonlar = VelrevexDbManager.Instance.GetTable<Kolon>().Where(s => s.TabloId == getTabloId.Id);
                foreach (var prop in allProps)
                {
                    // Properties whose getter returns a type with "ICollection" in its name are
                    // skipped, such as ICollection`1 navigation sets. A List`1 does not match and
                    // is kept. A property without a getter makes the expression null, and null !=
                    // -1 is true, so it is skipped too.
                    if (prop.GetMethod?.ReturnType.Name.IndexOf("ICollection") != -1) continue;
                    if (idx == 0)
                    {
                        var idKolon = getkolonlar.Where(s => s.Ad == "Id").FirstOrDefault();
                    }
                    var propName = prop.Name;
                    var kucukAd = TI.ToLower(propName);
                    // getkolonlar is a query, so this match runs against the database once for
                    // each property.
                    Kolon sqlKolon = getkolonlar.Where(s => s.SqlAd == kucukAd).FirstOrDefault();
                    if (sqlKolon != null)
                    {
                        sqlKolon.Ad = prop.Name;
                        sqlKolon.KisaAd = prop.Name;
                        // Generic names get the model name in front so short names stay distinct
                        // across tables. For example, model "Tablo" with property "Ad" gets KisaAd
                        // "Tablo Ad".
                        if ((prop.Name == "Adi") | (prop.Name == "Ad") | (prop.Name == "Kodu") | (prop.Name == "Id")) sqlKolon.KisaAd = modelAdi + " " + prop.Name;
                        // Tipi is the CLR type name, so an int property gives "Int32" and a
                        // nullable one gives "Nullable`1".
                        sqlKolon.Tipi = prop.PropertyType.Name;
                        sqlKolon.GuncellemeTarihi = DateTime.Now;
                        _kolonRepo.Update(sqlKolon);
                    }
                    else
                    {
                        Kolon yenikolon = new Kolon();
                        yenikolon.TabloId = getTabloId.Id;
                        yenikolon.Ad = prop.Name;
                        yenikolon.SqlAd = TI.ToLower(prop.Name);
                        yenikolon.KisaAd = prop.Name;
                        if ((prop.Name == "Adi") | (prop.Name == "Ad") | (prop.Name == "Kodu") | (prop.Name == "Id")) yenikolon.KisaAd = modelAdi + " " + prop.Name;
                        yenikolon.Tipi = prop.PropertyType.Name;
                        // Only new columns get SqlSummaryType.Max. Existing columns keep their
                        // stored summary type.
                        yenikolon.SqlSummaryType = SqlSummaryType.Max;
                        yenikolon.GuncellemeTarihi = DateTime.Now;
                        _kolonRepo.Add(yenikolon);
                    }
                }
            }

            // A single save commits every column insert and update for all models.
            _kolonRepo.Save();
        }
        #endregion

        /// <summary>
        /// Hides the group panel on any grid added through TabGridEkle, before its data is loaded.
        /// </summary>
        public void gridOzellikler(VelrevexGridControl _Grid)
        {
            _Grid.gvListe.OptionsView.ShowGroupPanel = false;
        }

        #region IFormUnit
        public string Gelentip { get; set; }
        public string Gelenparam { get; set; }
        #endregion

        #region IRenvivelForm
        /// <summary>
        /// Only reacts when the type's name is "Hrk". It sets updateVar when the changed record's
        /// Tarih equals sistemTarihi exactly, time part included.
        /// </summary>
        public void RamUpdateEt<T>(RamTekUpdate<T> tek) where T : EnBaseModel
        {
            switch (typeof(T).Name)
            {
                case "Hrk":
                    Hrk degisen = tek.Yeniobj as Hrk;
                    if (degisen.Tarih == sistemTarihi)
                        updateVar = true;
                    break;
            }
        }

        /// <summary>
        /// Turns an enum into name and value pairs for the lookup editors. For example, members A =
        /// 0 and B = 1 give {A, 0} and {B, 1}. The (int) unboxing works only for enums backed by
        /// int; any other underlying type throws InvalidCastException.
        /// </summary>
        public List<EnumValue> EnumDegerAl<T>() where T : System.Enum
        {
            List<EnumValue> enumValues = new List<EnumValue>();
            foreach (var enumValue in Enum.GetValues(typeof(T)))
            {
                enumValues.Add(new EnumValue
                {
                    EnumName = Enum.GetName(typeof(T), enumValue),
                    EnumVal = (int)enumValue
                });
            }

            return enumValues;
        }

        /// <summary>
        /// Bulk RAM updates are accepted and ignored on this form.
        /// </summary>
        public void RamTopluUpdateEt() { }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Adjusts the sizes and positions of the controls inherited from BaseForm, sets the form
        /// to 800x450 and loads its icon from the form's resources.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCrmParametre));
            this.panel1.SuspendLayout();
            ((ISupportInitialize)(this.listBoxControl1)).BeginInit();
            this.dockbtn.SuspendLayout();
            this.dockbtn_Container.SuspendLayout();
            this.SuspendLayout();
            //
            // panel1
            //
            this.panel1.Controls.SetChildIndex(this.listBoxControl1, 0);
            //
            // listBoxControl1
            //
            this.listBoxControl1.Size = new Size(3, 0);
            //
            // dockbtn
            //
            this.dockbtn.Location = new Point(0, 367);
            this.dockbtn.Options.AllowFloating = false;
            this.dockbtn.Options.ShowAutoHideButton = false;
            this.dockbtn.Options.ShowCloseButton = false;
            this.dockbtn.Size = new Size(800, 83);
            //
            // dockbtn_Container
            //
            this.dockbtn_Container.Location = new Point(3, 27);
            this.dockbtn_Container.Size = new Size(794, 53);
            //
            // funcButon1
            //
            this.funcButon1.Size = new Size(794, 53);
            //
            // FrmCrmParametre
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(800, 450);
            this.IconOptions.Icon = ((Icon)(resources.GetObject("FrmCrmParametre.IconOptions.Icon")));
            this.Name = "FrmCrmParametre";
            this.Text = "FrmCrmParametre";
            this.panel1.ResumeLayout(false);
            ((ISupportInitialize)(this.listBoxControl1)).EndInit();
            this.dockbtn.ResumeLayout(false);
            this.dockbtn_Container.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
