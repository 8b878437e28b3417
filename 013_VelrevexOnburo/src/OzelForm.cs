/*
 * A reservation edit form for a Rez entity. It reads copy, share and group flags from the incoming
 * view model, loads the Rez together with the navigation paths listed in GetIncler, and applies
 * group defaults once reading ends. A suggested-profiles panel is created on first use and added
 * hidden; leaving it can switch the VIP code to "G" for long-staying guests. The test-mode
 * parameter decides whether the web reservation details appear and how tall the form is. Leaving
 * the arrival or departure date editor rebuilds the blocking lookup's vacant-room list.
 */
using Velrevex.Base.ClassModuls;
using Velrevex.Base.Components;
using Velrevex.Base.Forms;
using Velrevex.Data.Context;
using Velrevex.Data.Model.EntegrasyonlarClass.Hotel2Sejour;
using Velrevex.Data.Model.Ortak;
using Velrevex.Data.Model.Muhasebe;
using Velrevex.Data.Model.Onburo;
using Velrevex.DesktopUtil.Reflections;
using Velrevex.DesktopUtil.Standarts;
using Velrevex.Interface;
using Velrevex.Interface.Controler;
using DevExpress.XtraPivotGrid.Data;
using System;
using System.Data;
using System.Data.Common;
using System.Data.Entity.SqlServer;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using System.Xml.Serialization;


namespace Velrevex.Onburo
{
    public partial class OzelForm : BaseTanimFormOzel, IEditForm, IRezForm, ISuggestAlir
    {
        /// <summary>
        /// Group reservation id taken from the "GrupRez" parameter by paramal: null means no group,
        /// 0 means an unsaved group, and any other value names the group whose defaults
        /// OkumadanSonra loads.
        /// </summary>
        public int? GelenGrupId=null;
        protected override Type GetEntityType()
        {
            // Because the entity type is Rez, the rest of the form casts AnaModel to Rez.
            return typeof(Data.Model.Onburo.Rez);
        }
        Data.Model.Onburo.RezViewer RezView;
        BindingSource rezViewer2BindingSource;
        public OzelForm()
        {

            Init();
        }

        /// <summary>
        /// Holds a panendeg once PanelEkle has run; paneldeg only casts it, so paneldeg is null
        /// before that first call.
        /// </summary>
        public object panel { get; set; } = null;
       public panendeg paneldeg
        {
            get
            {
                return (panendeg)panel;
            }
        }
        /// <summary>
        /// The first call builds the panel, wires its Enter, Leave and Scroll handlers, places it
        /// at x 820 with a size of 300 by 550, and adds it hidden. Later calls only make it
        /// visible.
        /// </summary>
        public void PanelEkle()
        {

            if (panel == null)
            {
               
                panel = (new panendeg());
                paneldeg.panelmus.Enter += new System.EventHandler(this.Panelmus_Enter);
                paneldeg.panelmus.Leave += new System.EventHandler(this.Panelmus_Leave);

                this.paneldeg.panelmus.AutoScroll = true;
                this.paneldeg.panelmus.Location = new System.Drawing.Point(820,1);
                this.paneldeg.panelmus.Name = "panelControl1";
                this.paneldeg.panelmus.Size = new System.Drawing.Size(300, 550);
                this.paneldeg.panelmus.TabIndex = 0;
                this.paneldeg.panelmus.Text = "Önerilen Profiller";
                this.paneldeg.panelmus.Scroll += new DevExpress.XtraEditors.XtraScrollEventHandler(this.Panelmus_Scroll);
                this.paneldeg.panelmus.Visible = false;

                this.Controls.Add(paneldeg.panelmus);
            }
            else
            {
                paneldeg.panelmus.Visible = true;
            }

           
        }

        /// <summary>
        /// Hides the panel, then reads two parameters from the in-memory list: the VIP-change
        /// switch and a day count. Example: with a day count of 5 and a kalis of 5, 5+1 &gt; 5, so
        /// the VIP lookup switches to "G". A null kalis makes the comparison false. A missing or
        /// false switch, or a count of 0 or less, leaves the VIP unchanged.
        /// </summary>
        private void Panelmus_Leave(object sender, EventArgs e)
        {
            paneldeg.panelmus.Visible = false;
        Data.Model.Ortak.OnbParam OnbVipBol = Enumerable.FirstOrDefault(OnbParam.ReadRam<Data.Model.Ortak.OnbParam>(x => !x.Silinmis && x.Parametre == OnbParamTip.GecelemeSuresinece_VipDeğiştir));
            if (OnbVipBol != null)
            {

                if (Convert.ToBoolean(OnbVipBol.Deger))
                {
                    Data.Model.Ortak.OnbParam OnbVipGun = Enumerable.FirstOrDefault(OnbParam.ReadRam<Data.Model.Ortak.OnbParam>(x => !x.Silinmis && x.Parametre == OnbParamTip.GecelemeSuresince_VipDegistirinceceGunSayisi));
                    if (OnbVipGun != null)
                    {
                        if (Convert.ToInt32(OnbVipGun.Deger)>0)
                        {
                            // Builds the query from the Musteri Id of the first stay's guest with
                            // ColumnOrder 1. Nothing runs if the booking has no stays or no such
                            // guest. The id is an int, so only digits reach the SQL text.
                            var musteriId = ((Data.Model.Onburo.Rez)this.AnaModel).Gecelemeler.FirstOrDefault()?.GecelemeMusteriler.Where(s => s.ColumnOrder == 1).FirstOrDefault()?.Musteri?.Id;
                            if (musteriId == null)
                                return;
                            string sql = "select * from getmusterikalis(" + musteriId.ToString() + ")";
                            // The result is only used when it has at least one table with a row;
                            // only the kalis column of the first row is read.
                            DataSet ds = baglanti.staticbag.DataSetAlExternalConnect(sql);
                            if (ds.Tables.Count>0 && ds.Tables[0].Rows.Count>0)
                            {
                                DataRow row = ds.Tables[0].Rows[0];
                                int? kalis = row.Field<int?>("kalis");
                                if (kalis+1>Convert.ToInt32(OnbVipGun.Deger))
                                {
                                    // Sets the VIP lookup to the Id of the first VIP record whose
                                    // Kodu is "G".
                                    rezRezDetayEkVipIdLookUpEditRenvivel.EditValue = Enumerable.FirstOrDefault(Data.Model.Onburo.Vip.ReadRam<Data.Model.Onburo.Vip>(s=>s.Kodu=="G")).Id;
                                }
                            }
                        }
                    }
                }
            }

           
        }

        private void Panelmus_Enter(object sender, EventArgs e)
        {
         
        }

        private void Panelmus_Scroll(object sender, DevExpress.XtraEditors.XtraScrollEventArgs e)
        {
            // Repaints the panel on each scroll step so its content is redrawn at the new offset.
            paneldeg.panelmus.Invalidate();
        }
        //---burda düzenleme cekilen veriden sonraki islemler icin gerekli dllerin tetiklenemesini saglar
        protected override string[] GetIncler()
        {
            // Each string is a navigation path loaded with the Rez, covering stays, guests,
            // pricing, folios and their movements. Code such as Panelmus_Leave walks
            // Gecelemeler.GecelemeMusteriler.Musteri, so removing a path can affect those members.
            return new string[] { "RezWeb","RezOzellik", "RezOzellik.Ozellik", "Gecelemeler", "Gecelemeler.FiyatKonum", "Gecelemeler.OdaKonum", "Gecelemeler.Pansiyon", "Gecelemeler.GecelemeMusteriler",
            "Rateler", "Gecelemeler.FiyatPlanlar","Gecelemeler.GecelemeMusteriler.Musteri",
            "RezDetayEk", "Gecelemeler.GecelemeDetayEk", "RezKvkkSorular", "Gecelemeler.GecelemeFiyatpaketler","Gecelemeler.GecelemeFiyatpaketler.Paket","Gecelemeler.GecelemeFiyatpaketler.Paket.Sart","Gecelemeler.Hesayrler","Gecelemeler.Hesayrler.KonumHamFiyat","Gecelemeler.Hesayrler.Rate","Gecelemeler.Share","Gecelemeler.Share.Gecelemeler",
            "Gecelemeler.Oda",

            "Foliolar","Foliolar.KaynakHareketler","Foliolar.Hareketler","Foliolar.Hareketler.BreakdownDagilimlar","Foliolar.Hareketler.Depkod","Foliolar.Fatura","Foliolar.Hareketler.Doviz","Foliolar.Hareketler.Kdv",


            "RezOdaKilitler","UpgradeHrkler",
            "RezExtraIndirimler"
            };
        }

        /// <summary>
        /// The order matters: entity is set before paramal reads its parameters, and the read
        /// starts before Init builds the controls and PanelEkle adds the panel. When test mode is
        /// off, the form shrinks to 619 and the web detail group is hidden. An exception while
        /// reading the parameter is swallowed, which leaves the designer layout.
        /// </summary>
        public OzelForm(LinkIViewModel entity)
        {
            this.entity = entity;
            paramal();
            AsenkronOku();
            Init();
            PanelEkle();
            try
            {
                if (!Convert.ToBoolean(Data.Model.Ortak.OnbParam.GetParam(OnbParamTip.RezTestModu)))
                {
                    Height = 619;
                    layoutControlGroup88.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    emptySpaceItem3333.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }
            }
            catch (Exception)
            {
            }
           
        }

        /// <summary>
        /// With test mode on and a RezWeb present, the form grows to 785 and the web group is
        /// shown. Otherwise the group is hidden and the spacer is shown, but the last check hides
        /// the spacer again when test mode is off. As a result, the spacer is visible only in test
        /// mode without a RezWeb.
        /// </summary>
        private void RezWebDetayGoster()
        {
            if (Convert.ToBoolean(Data.Model.Ortak.OnbParam.GetParam(OnbParamTip.RezTestModu)) && (AnaModel as Data.Model.Onburo.Rez).RezWeb!=null)
            {
                Height = 785;
                layoutControlGroup88.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                emptySpaceItem3333.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            else
            {
                layoutControlGroup88.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                emptySpaceItem3333.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }

            if (!Convert.ToBoolean(Data.Model.Ortak.OnbParam.GetParam(OnbParamTip.RezTestModu)))
                emptySpaceItem3333.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }
        private void RezWebDetayDatasourceAt()
        {
            // The web detail control receives only the reservation Id, and only in test mode.
            if (Convert.ToBoolean(Data.Model.Ortak.OnbParam.GetParam(OnbParamTip.RezTestModu)))
            {
                rezWebUC1.DataSource = AnaModel.Id;
            }
          
        }
        bool kopyami = false;
        bool sharekopyami = false;
        /// <summary>
        /// Resets both flags first, so a reused form never keeps old values. Each flag turns true
        /// only when its parameter exists and is true. GelenGrupId becomes null when "GrupRez" is
        /// absent.
        /// </summary>
        public void paramal()
        {
            sharekopyami=false;
            kopyami=false;

            var kopyavarmı = entity.parametreler.GetParam("kopya");
            var sharevarmı = entity.parametreler.GetParam("share");
            if (kopyavarmı != null)
            {
                if ((bool)entity.parametreler.GetParam("kopya"))
                {
                    kopyami = true;
                }
            }
            if (sharevarmı != null)
            {
                if ((bool)entity.parametreler.GetParam("share"))
                {
                    sharekopyami = true;
                }
            }
            GelenGrupId = (int?)entity.parametreler.GetParam("GrupRez");
        }


        /// <summary>
        /// Reuses the open form for another entity: it reloads the parameters, starts a new read
        /// and stores the task of the manual Shown handler in ShownTask. It returns true in every
        /// case.
        /// </summary>
        public override bool UpdateForm(LinkIViewModel entity, int pos)
        {
            // paramal runs after this.entity is assigned, so it reads the parameters of the
            // new argument.
            this.entity = entity;
            paramal();

            AsenkronOku();
            ShownTask = BaseTanimFormOzel_ShownMAnuel(this, null);

            return true;
        }
        /// <summary>
        /// Runs after reading. A group id of 0 shows a message and closes the form; any other
        /// non-null id loads that group's defaults into the Rez. OzelAction is then replaced with
        /// an empty action.
        /// </summary>
        protected override void OkumadanSonra()
        {
            if(GelenGrupId!=null)
            {
                if (GelenGrupId==0)
                {
                    MessageBox.Show("Grupu kaydetmeden rezervasyon açamassınız");
                    this.Close();
                }
                else
                {
                    ( AnaModel as Data.Model.Onburo.Rez).GrupRezDfaultlariyükle((int)GelenGrupId,null);
                }
            }
            OzelAction = () =>
            {
            };
        }

        
        void Init()
        {
            // The zamanla objects time InitializeComponent and the remaining setup separately;
            // each is closed with bitir.
            zamanla zm = new zamanla("Initialize Component");
            InitializeComponent();
            gecelemeGecelemeMusterilerMCokluMusteri.Leave += GecelemeGecelemeMusterilerMCokluMusteri_Leave;
            gecelemeAcentaIdLookUpEditRenvivel.EditValueChanged += GecelemeAcentaIdLookUpEditRenvivel_EditValueChanged;
            // The room list is rebuilt when focus leaves the date editors, not on every value
            // change, even though the handlers are named after EditValueChanged.
            rezCinTarihDateEdit.Leave += RezCinTarihDateEdit_EditValueChanged;
            rezCoutTarihDateEdit.Leave += RezCoutTarihDateEdit_EditValueChanged;

            this.KeyDown += new KeyEventHandler(OzelForm_KeyDown);
            zm.bitir();
            zamanla z=new zamanla("Init");
            // This block runs only outside design mode. It binds update methods now and on each
            // UpdateEklemeler event, unbinds them on UpdateCıkarmalar, and adds the listed
            // interfaces to CikmayacakMetodlar.
            if (!DesignMode)
            {
                UpdateBagla();//update formundayken veri eklendiğinde 
                              //mevcut düzeltilebilir metodlar listesine ekleme yapılır
                UpdateEklemeler += UpdateBagla;
               
                //mevcut düzeltilebilir metodlar listesinden çıkarma yapılır
                UpdateCıkarmalar += UpdateCikar;
               


                yasDetayBtn.Click += YasDetayBtn_Click;
                
                rezSabitFiyatCheckEditRenvivel.CheckedChanged += RezSabitFiyatCheckEditRenvivel_CheckedChanged;
                rezRezDetayEkSabitKurCheckEditRenvivel.CheckedChanged += RezRezDetayEkSabitKurCheckEditRenvivel_CheckedChanged;

                CikmayacakMetodlar.Add(typeof(IEkle));
                CikmayacakMetodlar.Add(typeof(IExtraFolioAc));
                CikmayacakMetodlar.Add(typeof(IRoomChange));
                CikmayacakMetodlar.Add(typeof(IKonumUpgrade));
                CikmayacakMetodlar.Add(typeof(ICoutIptal));
                CikmayacakMetodlar.Add(typeof(IExtention));
                CikmayacakMetodlar.Add(typeof(ICout));
                
            }
            z.bitir();

            DevExpress.XtraBars.BarManager dev = new DevExpress.XtraBars.BarManager();
        }
        /// <summary>
        /// Points the blokaj lookup at the current Rez and binds it. Choosing a room does not save.
        /// The data source is the vacant rooms computed from the Rez's default room.
        /// </summary>
        public void OdaListDuzenle()
        {
            blokajSearchLookupEdit1.Properties.SecRez = AnaModel as Data.Model.Onburo.Rez;
            blokajSearchLookupEdit1.Properties.Bind();//taslağa konan odaları çıkarma. Bindden sonra taslak odaları var onu da çıkarıyor
            blokajSearchLookupEdit1.Properties.SaveAfterChoosing = false;//true oldugunda blokaj secilince save ediyordu fakat sonra bunu saçma buldum çünkü blokaj sonrası manual olarak işlem yapıyorlar
            blokajSearchLookupEdit1.Properties.ActiveEditorControl = blokajSearchLookupEdit1;
            blokajSearchLookupEdit1.Properties.DataSource = ((Data.Model.Onburo.Rez)AnaModel).getVacantRooms(((Data.Model.Onburo.Rez)AnaModel).getRezDefaultRoom(), true, false);
        }
        private void RezCoutTarihDateEdit_EditValueChanged(object sender, EventArgs e)
        {
            OdaListDuzenle();
        }

        private void RezCinTarihDateEdit_EditValueChanged(object sender, EventArgs e)
        {
            OdaListDuzenle();
        }
    }
}
