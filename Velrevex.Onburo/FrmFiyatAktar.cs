/*
 * A WinForms dialog that copies one or more local rates, with their agency and package variants,
 * to another hotel's server over HTTP. The constructor chosen fixes the mode string nereden and
 * which input list is set. Load fills the hotel and agency pickers and, outside "Rate" mode,
 * RateYukle fetches the target hotel's rate list with a GET. The Aktar button checks the
 * selections and asks for confirmation, then calls ApiGonder once per rate id. ApiGonder loads the
 * full rate graph from the shared EF context, wraps it in a FiyatAktarView and POSTs it as JSON.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Drawing;
using System.Linq;
using System.Net;
using Velrevex.Base.Forms;
using Velrevex.Data.Model;
using Velrevex.Data.Model.EntegrasyonlarClass.Velrevex2Other;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using RestSharp;
using Velrevex.Data.Model.EntegrasyonlarClass.BaseProcess;
using Newtonsoft.Json;

namespace Velrevex.Onburo
{
    using Data = Velrevex.Interface.Data;
    /// <summary>
    /// Only the list that matches the constructor's mode is filled. Load and the click handler tell
    /// the modes apart by which list is non-null and by nereden.
    /// </summary>
    public class FrmFiyatAktar:BaseForm
    {
        /// <summary>
        /// Set only by the RateAcenta constructor. Load also reads it for the header text, and
        /// ApiGonder reads it for FiltreAcentaId.
        /// </summary>
        List<RateAcenta> _rateAcentas;
        List<Rate> _rates;
        List<RatePaket> _ratepaket; 
        List<RateAcentaPaket> _rateacentapaket;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private Velrevex.Base.Components.VelrevexSimpleButton btnaktar;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private Velrevex.Base.Components.LookUpEditRenvivel leacenta;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.LabelControl lbaslik;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private Velrevex.Base.Components.CheckEditRenvivel tumacenta;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private Velrevex.Base.Components.LookUpEditRenvivel rlist;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private Velrevex.Base.Components.TextEditRenvivel txturl;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.SearchLookUpEdit acentasearch;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        /// <summary>
        /// With the parameterless constructor this stays empty, so none of the "Rate" tests match
        /// and the form behaves like an agency-mode form with no input list.
        /// </summary>
        string nereden = "";
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Leaves every input list null and nereden empty.
        /// </summary>
        public FrmFiyatAktar()
        {
            Init();
        }

        /// <summary>
        /// ApiGonder applies each path to the Rate query. The list decides which child data travels
        /// in the posted JSON.
        /// </summary>
        public string[] IncludeYukle()
        {
            // EF also loads every navigation along a dotted path, so "A.B.C" also brings in A and
            // A.B.
            string[] includeler = new string[]
            {                
                "Sart",
                "YasKod",
                "Carpan",
                "Doviz",
                "Doviz.Banka",
                "OnbReferans",
                "Pansiyon",
                "YasKod",
                "Formul",
                "Carpan.CarpanHrklar",
                "RatePaketler",
                "RatePaketler.Paket",
                "RatePaketler.Paket.Depkod",
                "RatePaketler.Paket.PaketIndirimTipi",
                "RatePaketler.Paket.Paketistisnalar",
                "RatePaketler.Paket.PaketUlkeler",
                "RatePaketler.Paket.PaketUlkeler.Ulke",
                "RatePaketler.Paket.Sart",
                "RatePaketler.Paket.Sart.SartFiyatKonumlar",
                "RatePaketler.Paket.Sart.SartFiyatKonumlar.FiyatKonum",
                "RatePeriyotlar",
                "RatePeriyotlar.Periyot",
                "RatePaketler",
                "RatePeriyotlar.RatePeriyotKonumHamFiyatlar",
                "RatePeriyotlar.RatePeriyotKonumHamFiyatlar.KonumHamFiyat",
                "RatePeriyotlar.RatePeriyotKonumHamFiyatlar.KonumHamFiyat.FiyatKonum",
                "RatePeriyotlar.RatePeriyotKonumHamFiyatlar.KonumHamFiyat.Kategori",
                "RateAcentalar",
                "RateAcentalar.Acenta",
                "RateAcentalar.YasKod",
                "RateAcentalar.RateAcentaPaketler",
                "RateAcentalar.RateAcentaPaketler.Paket",
                "RateAcentalar.RateAcentaPaketler.Paket.Depkod",
                "RateAcentalar.RateAcentaPaketler.Paket.PaketIndirimTipi",
                "RateAcentalar.RateAcentaPaketler.Paket.PaketUlkeler",
                "RateAcentalar.RateAcentaPaketler.Paket.PaketUlkeler.Ulke",
                "RateAcentalar.RateAcentaPaketler.Paket.Paketistisnalar",
                "RateAcentalar.RateAcentaPaketler.Paket.Sart.SartFiyatKonumlar",
                "RateAcentalar.RateAcentaPaketler.Paket.Sart.SartFiyatKonumlar.FiyatKonum"
           };
            return includeler;
        }
        /// <summary>
        /// Each constructor fixes the mode in nereden. The click and post logic branch on that
        /// string, so the values must stay exactly as written.
        /// </summary>
        public FrmFiyatAktar(List<RateAcenta> rateAcentas)
        {
            Init();
            nereden = "RateAcenta";
            _rateAcentas = rateAcentas;           
        }

        public FrmFiyatAktar(List<Rate> rates)
        {
            Init();
            _rates = rates;
            nereden = "Rate";
        }

        public FrmFiyatAktar(List<RatePaket> ratePakets)
        {
            Init();
            _ratepaket = ratePakets;
            nereden = "RatePaket";
        }

        public FrmFiyatAktar(List<RateAcentaPaket> rateAcentaPakets)
        {
            Init();
            _rateacentapaket = rateAcentaPakets;
            nereden = "RateAcentaPaket";
        }

        /// <summary>
        /// Every constructor calls this first, so the designer controls exist before any handler is
        /// attached or any mode field is set.
        /// </summary>
        void Init()
        {
            InitializeComponent();
            // Hides the docked button panel inherited from BaseForm, so this form's own Aktar
            // button is the only action.
            dockbtn.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            btnaktar.Click += Btnaktar_Click;
            Load += FrmFiyatAktar_Load;
          
            // Each change of hotel re-queries that hotel's server for its rates.
            leacenta.EditValueChanged += Leacenta_EditValueChanged;
        }

        /// <summary>
        /// Picking a target hotel reloads that hotel's rate list. This is skipped in "Rate" mode,
        /// where rlist is disabled.
        /// </summary>
        private void Leacenta_EditValueChanged(object sender, EventArgs e)
        {
            if (nereden != "Rate")
                RateYukle();
        }

        /// <summary>
        /// Runs once the form is shown, after the constructor has set nereden and the input lists.
        /// </summary>
        private void FrmFiyatAktar_Load(object sender, EventArgs e)
        {
            // Hotels marked Silinmis are left out. Id is the value member, so leacenta.EditValue
            // holds a hotel Id, and RateYukle and ApiGonder both resolve it with Data.ReadRam.
            var iaryeri = DataOku<IsYeri>();
            leacenta.Properties.DataSource = iaryeri;
            leacenta.Properties.DisplayMember = "Adi";
            leacenta.Properties.ValueMember = "Id";
            // PopulateColumns makes a column for every property. The loop below hides all but
            // UzakIp, Kodu and Adi.
            leacenta.Properties.PopulateColumns();


            // "Rate" mode copies the rate without any agency, so the agency and target-rate
            // pickers are turned off.
            if (nereden == "Rate")
            {
                acentasearch.Enabled = false;
                rlist.Enabled = false;
            }
            else
            {
                // The agency Id becomes acentasearch.EditValue. ApiGonder later turns it into the
                // agency's Kodu for AcentaId.
                acentasearch.Properties.DataSource = DataOku<Acenta>();
                acentasearch.Properties.DisplayMember = "Adi";
                acentasearch.Properties.ValueMember = "Id";
                acentasearch.Properties.PopulateViewColumns();
                // The popup grid starts with every property as a column. Only Kodu and Adi are
                // left visible.
                foreach (DevExpress.XtraGrid.Columns.GridColumn item in acentasearch.Properties.PopupView.Columns)
                {
                    item.Visible = false;
                    if(item.FieldName== "Kodu" || item.FieldName == "Adi")
                    {
                        item.Visible = true;
                    }
                }

            }

            foreach (DevExpress.XtraEditors.Controls.LookUpColumnInfo item in leacenta.Properties.Columns)
            {
                item.Visible = false;
                if (item.FieldName== "UzakIp" || item.FieldName == "Kodu" || item.FieldName == "Adi")
                {
                    item.Visible = true;
                }
            }

            // The header shows the agency as "code<->name" when agency rates were given, and
            // otherwise the first rate's name.
            lbaslik.Text = _rateAcentas != null ?_rateAcentas?.FirstOrDefault()?.Acenta?.Kodu + "<->" + _rateAcentas?.FirstOrDefault()?.Acenta?.Adi : _rates?.FirstOrDefault()?.Adi;

            // Package modes replace the header with the discount type. A positive Oran shows as "%
            // rate", and otherwise the fixed Tutar is shown. When both package lists are set, the
            // agency package wins because it is written last.
            if(_rateAcentas==null && _rates==null)
            {
                // Package modes send the agency taken from the package data, so the agency picker
                // is locked.
                acentasearch.Enabled = false;
                string fiyatonecikbilgi = "";
                if (_ratepaket?.FirstOrDefault() != null)
                {
                    // For example, Oran 10 gives "<type name> - % 10". With Oran 0 and Tutar 50 it
                    // gives "<type name> - 50".
                    if (_ratepaket.FirstOrDefault().Paket.Oran > 0)
                        fiyatonecikbilgi = _ratepaket.FirstOrDefault().Paket.PaketindirimTipi.Adi + " - % " + _ratepaket.FirstOrDefault().Paket.Oran;
                    else
                        fiyatonecikbilgi = _ratepaket.FirstOrDefault().Paket.PaketindirimTipi.Adi + " - " + _ratepaket.FirstOrDefault().Paket.Tutar;
                }

                if (_rateacentapaket?.FirstOrDefault() != null)
                {
                    if (_rateacentapaket.FirstOrDefault().Paket.Oran > 0)
                        fiyatonecikbilgi = _rateacentapaket.FirstOrDefault().Paket.PaketindirimTipi.Adi + " - % " + _rateacentapaket.FirstOrDefault().Paket.Oran;
                    else
                        fiyatonecikbilgi = _rateacentapaket.FirstOrDefault().Paket.PaketindirimTipi.Adi + " - " + _rateacentapaket.FirstOrDefault().Paket.Tutar;
                }
                lbaslik.Text = fiyatonecikbilgi;
            }

            // RateYukle itself returns at once while no hotel is chosen.
            if (nereden != "Rate")
                RateYukle();
        }

        /// <summary>
        /// Fetches the Rate models exposed by the chosen hotel's remote API and binds them to
        /// rlist, so the user can pick the target rate for an agency transfer.
        /// </summary>
        void RateYukle() 
        {
            // No hotel is chosen yet, so there is no address to query.
            if (leacenta.EditValue == null)
                return;
            // The hotel's UzakIp and UzakPort form the host part of the URL. ApiGonder uses the
            // same two fields for its POST.
            IsYeri iy = Data.ReadRam<IsYeri>(Convert.ToInt32(leacenta.EditValue));
            var apiResport = new ApiCore();
            string net = "http://" + iy.UzakIp + ":" + iy.UzakPort + "/api/Model/GetModelByName?ModelName=Rate";
            IRestResponse response = apiResport.Get(net);
            // The request URL is shown to the user, so the address in use can be checked when the
            // call fails.
            txturl.Text = net;
            txturl.Refresh();
            if (response.StatusCode == HttpStatusCode.OK)
            {
                // The same loop setting is used when reading the target hotel's rate list. The
                // list is bound through the lower-case "adi"/"id" members of Root, so those names
                // must match the JSON that comes back.
                var reografive = (List<Root>)JsonConvert.DeserializeObject(response.Content, typeof(List<Root>),
                    new JsonSerializerSettings
                    {
                        ReferenceLoopHandling = ReferenceLoopHandling.Ignore
                    });

                // rlist.EditValue then holds the remote rate's id, which ApiGonder sends as
                // SecilenRateId.
                rlist.Properties.DataSource = reografive;
                rlist.Properties.DisplayMember = "adi";
                rlist.Properties.ValueMember = "id";
                rlist.Properties.PopulateColumns();
                // Only the name and code columns stay visible.
                foreach (DevExpress.XtraEditors.Controls.LookUpColumnInfo item in rlist.Properties.Columns)
                {
                    item.Visible = false;
                    if (item.FieldName== "adi" || item.FieldName == "kodu")
                    {
                        item.Visible = true;
                    }
                }
            }
            else
            {
                // On any non-OK status the user gets the IP, hotel name, status code and error
                // text. rlist is not rebound in this case.
                GenelStaticler.UserMessages.MesajVer("Rate Bilgileri Okunamadı...\n\n Okunan İp Adresi : " + iy?.UzakIp + "\n\n Okunan Otel Adı : " + iy?.Adi + "\n\n Hata Kodu : " + response.StatusCode + " " + response.ErrorMessage);
            }

        }
        /// <summary>
        /// Returns every T whose Silinmis is false. It is used for the hotel and agency pickers.
        /// </summary>
        public List<T> DataOku<T>() where T : BaseModel
        {
            // This builds the lambda's single parameter. The same instance must be used in the
            // body and the parameter list, or the expression will not compile.
            var param = System.Linq.Expressions.Expression.Parameter(typeof(T), "x");
            // This builds x => !x.Silinmis as an expression tree through the getter declared on
            // EnBaseModel, so any T can be filtered to rows that are not deleted.
            return Data.ReadRam<T>(System.Linq.Expressions.Expression.Lambda<Func<T, bool>>(System.Linq.Expressions.Expression.Not(
                System.Linq.Expressions.Expression.Property(param, typeof(EnBaseModel).GetMethod("get_Silinmis", new Type[] { }))), param));
        }
        /// <summary>
        /// Validates the selections for the current mode, asks for confirmation and then starts one
        /// or more transfers.
        /// </summary>
        private void Btnaktar_Click(object sender, EventArgs e)
        {
            // The button is disabled while a transfer runs so it cannot be clicked twice. Every
            // exit path, including the validation returns and a cancel, re-enables it.
            btnaktar.Enabled = false;
            // Each mode needs a target hotel, because ApiGonder builds its URL from it.
            if (leacenta.EditValue == null)
            {
                GenelStaticler.UserMessages.MesajVer("Otel Seçimi Yapınız...");
                btnaktar.Enabled = true;
            }
            else
            {
                // Agency and target-rate selection are required only for "RateAcenta". The other
                // modes pass the hotel check alone.
                if (nereden == "RateAcenta")
                {
                    if (acentasearch.EditValue == null)
                    {
                        GenelStaticler.UserMessages.MesajVer("Acenta Seçimi Yapınız...");
                        btnaktar.Enabled = true;
                        return;
                    }
                    if (rlist.EditValue == null)
                    {
                        GenelStaticler.UserMessages.MesajVer("Seçilen Otele Bağlı Rate Seçimi Yapınız...");
                        btnaktar.Enabled = true;
                        return;
                    }
                }
                // SoruSor shows the message as a question, and the transfer goes ahead only when
                // it returns true.
                bool islemkaynak = GenelStaticler.UserMessages.SoruSor("Fiyat Aktarımı Başlayacaktır..");
                if (islemkaynak)
                {
                    // In "Rate" mode only the first rate is posted. Otherwise one POST is sent for
                    // each agency rate (in the package modes, for the rate of each package), and
                    // each POST shows its own result message.
                    if(nereden=="Rate")
                        ApiGonder(_rates.FirstOrDefault().Id);
                    else if (nereden == "RatePaket")
                        foreach (var item in _ratepaket)
                            ApiGonder(Convert.ToInt32(item.RateId));
                    else if (nereden == "RateAcentaPaket")
                        foreach (var item in _rateacentapaket)
                            ApiGonder(item.RateAcenta.RateId);
                    else
                    {
                        foreach (var item in _rateAcentas)
                        {
                            ApiGonder(item.RateId);
                        }
                    }
                }
                else
                {
                    GenelStaticler.UserMessages.MesajVer("Aktarım İşlemi İptal Edildi....");
                    btnaktar.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Posts one rate, identified by _rateid in the local database, to the chosen hotel. It
        /// re-enables the Aktar button whether the POST succeeds or fails.
        /// </summary>
        public void ApiGonder(int _rateid)
        {
            // The target hotel is read again here rather than carried over from RateYukle, so a
            // hotel changed after the list loaded is the one posted to.
            var iy = Data.ReadRam<IsYeri>(Convert.ToInt32(leacenta.EditValue));
            var apiResport = new ApiCore();

            var _dbContextyeni = datastatic._dbContextyeni;
            // This context is shared through datastatic, so turning change detection and lazy
            // loading off here also affects its other users. With lazy loading off, only the
            // Include paths are filled.
            _dbContextyeni.Configuration.AutoDetectChangesEnabled = false;
            _dbContextyeni.Configuration.LazyLoadingEnabled = false;
            // The paths come from IncludeYukle.
            string[] includeler = IncludeYukle();
            // The Include paths load the whole rate graph in one query (packages, periods, raw
            // prices and agency packages), so the posted Rate carries all of its child data.
            // Removing a path drops that data from the payload.
            var q = _dbContextyeni.Set<Rate>().AsNoTracking();
            // Include returns a new query and does not change q in place, so the result must be
            // reassigned for each path to add up.
            foreach (string i in includeler)
                q = q.Include(i);

            int id = _rateid;
            // One query loads the rate and every included child together.
            var rate = q.FirstOrDefault(x => x.Id == id);

            // This finds the local hotel by matching its remote IP against the current Postgres
            // server. That hotel's name becomes the prefix in "Rate" mode, and "DEFAULT" is used
            // when no row matches.
            var isyeri = Data.ReadRam<IsYeri>(x => !x.Silinmis && x.UzakIp == GenelStaticler.Postgres_Server).FirstOrDefault();
            // kodu feeds RateKodu and RateAdi only in "Rate" mode.
            string kodu = "";
            if (isyeri == null)
                kodu = "DEFAULT";
            else
                kodu = isyeri.Adi;
            
            // These navigations are cleared only to leave them out of the JSON posted below. The
            // query ran with AsNoTracking, so the context does not track this entity and the
            // cleared references are not written back to the local database.
            rate.Carpan = null;
            rate.OnbReferans = null;
            rate.Formul = null;
            rate.YasKod = null;
            foreach (var item in rate.RateAcentalar)
            {
                item.YasKod = null;
            }

            // A worked example in "Rate" mode: local hotel "Merkez" and a rate with Kodu "STD"
            // give RateKodu "Merkez-STD". The agency fields are then "" and 0 and SecilenRateId is
            // 0. In the other modes the rate's own Kodu and Adi are sent, and AcentaId is the
            // selected agency's Kodu. When tumacenta is checked, RateKodu and RateAdi become
            // "9999999" and the agency fields stay empty. Baslangic and Bitis carry the default
            // DateTime.
            var model = new FiyatAktarView()
            {
                Rate = rate,
                Baslangic = new DateTime(),
                Bitis = new DateTime(),
                Oran = "",
                RateIcindeKopyala = false,
                RateKodu = tumacenta.Checked ? "9999999":nereden=="Rate"?kodu +"-"+rate.Kodu:rate.Kodu,
                RateAdi = tumacenta.Checked ? "9999999" : nereden == "Rate" ? kodu+"-"+rate.Adi:rate.Adi,
                AcentaId = tumacenta.Checked ? "" : nereden=="Rate"?"":Data.ReadRam<Acenta>(Convert.ToInt32(acentasearch.EditValue))?.Kodu,
                FiltreAcentaId = tumacenta.Checked ? 0 : nereden == "Rate" ? 0 : Convert.ToInt32(_rateAcentas?.FirstOrDefault().AcentaId),
                Isyeri = null,
                Nereden = nereden,
                SecilenRateId = nereden == "RateAcenta" ? Convert.ToInt32(rlist.EditValue) : 0,
                
            };
            // Newtonsoft throws on self-referencing loops by default. Ignore drops the
            // back-references instead, so the entity graph can be serialized.
            string json = JsonConvert.SerializeObject(model, Newtonsoft.Json.Formatting.None,
            new JsonSerializerSettings()
            {
                ReferenceLoopHandling = ReferenceLoopHandling.Ignore
            });
            // This posts to the same host and port that RateYukle queried.
            IRestResponse response = apiResport.Post("http://" + iy.UzakIp + ":" + iy.UzakPort + "/api/FiyatAktar/FiyatAktarPost", json);
            // Each call shows its own result, so a transfer of several rates gives one message per
            // POST.
            if (response.StatusCode == HttpStatusCode.OK)
            {
                GenelStaticler.UserMessages.MesajVer("İşlem Tamamlandı...");
                btnaktar.Enabled = true;
            }
            else
            {
                // The message carries the hotel's IP and name plus the HTTP status and error text,
                // so a failed POST can be traced to its target.
                GenelStaticler.UserMessages.MesajVer("Aktarım Yapılamadı...\n\n Okunan İp Adresi : " + iy?.UzakIp + "\n\n Okunan Otel Adı : " + iy?.Adi + "\n\n Hata Kodu : " + response.StatusCode + " " + response.ErrorMessage);
                btnaktar.Enabled = true;
            }
        }

        /// <summary>
        /// Releases the designer's component container before the base form disposes its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls and places them in the layout. The hotel, agency and target-rate
        /// pickers sit in rows, with the button below, the URL box at the bottom and tumacenta
        /// starting disabled.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmFiyatAktar));
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.txturl = new Velrevex.Base.Components.TextEditRenvivel();
            this.rlist = new Velrevex.Base.Components.LookUpEditRenvivel();
            this.tumacenta = new Velrevex.Base.Components.CheckEditRenvivel();
            this.lbaslik = new DevExpress.XtraEditors.LabelControl();
            this.leacenta = new Velrevex.Base.Components.LookUpEditRenvivel();
            this.btnaktar = new Velrevex.Base.Components.VelrevexSimpleButton();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.acentasearch = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).BeginInit();
            this.dockbtn.SuspendLayout();
            this.dockbtn_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txturl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rlist.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tumacenta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leacenta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.acentasearch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.SetChildIndex(this.listBoxControl1, 0);
            // 
            // listBoxControl1
            // 
            this.listBoxControl1.Size = new System.Drawing.Size(3, 0);
            // 
            // dockbtn
            // 
            this.dockbtn.Location = new System.Drawing.Point(0, 362);
            this.dockbtn.Options.AllowFloating = false;
            this.dockbtn.Options.ShowAutoHideButton = false;
            this.dockbtn.Options.ShowCloseButton = false;
            this.dockbtn.Size = new System.Drawing.Size(449, 83);
            // 
            // dockbtn_Container
            // 
            this.dockbtn_Container.Location = new System.Drawing.Point(3, 27);
            this.dockbtn_Container.Size = new System.Drawing.Size(443, 53);
            // 
            // funcButon1
            // 
            this.funcButon1.Size = new System.Drawing.Size(443, 53);
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Controls.Add(this.acentasearch);
            this.dataLayoutControl1.Controls.Add(this.txturl);
            this.dataLayoutControl1.Controls.Add(this.rlist);
            this.dataLayoutControl1.Controls.Add(this.tumacenta);
            this.dataLayoutControl1.Controls.Add(this.lbaslik);
            this.dataLayoutControl1.Controls.Add(this.leacenta);
            this.dataLayoutControl1.Controls.Add(this.btnaktar);
            this.dataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataLayoutControl1.Location = new System.Drawing.Point(0, 0);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.Root = this.Root;
            this.dataLayoutControl1.Size = new System.Drawing.Size(449, 362);
            this.dataLayoutControl1.TabIndex = 1;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // txturl
            // 
            this.txturl.Location = new System.Drawing.Point(22, 340);
            this.txturl.Name = "txturl";
            this.txturl.Size = new System.Drawing.Size(425, 20);
            this.txturl.StyleController = this.dataLayoutControl1;
            this.txturl.TabIndex = 13;
            // 
            // rlist
            // 
            this.rlist.EnterMoveNextControl = true;
            this.rlist.Location = new System.Drawing.Point(114, 72);
            this.rlist.Name = "rlist";
            this.rlist.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.rlist.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rlist.Properties.NullText = "[Seçiniz...]";
            this.rlist.Size = new System.Drawing.Size(333, 20);
            this.rlist.StyleController = this.dataLayoutControl1;
            this.rlist.TabIndex = 12;
            // 
            // tumacenta
            // 
            this.tumacenta.Enabled = false;
            this.tumacenta.Location = new System.Drawing.Point(2, 96);
            this.tumacenta.Name = "tumacenta";
            this.tumacenta.Properties.Caption = "Tüm İhtimalleri Aktar";
            this.tumacenta.Size = new System.Drawing.Size(445, 20);
            this.tumacenta.StyleController = this.dataLayoutControl1;
            this.tumacenta.TabIndex = 11;
            // 
            // lbaslik
            // 
            this.lbaslik.Appearance.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbaslik.Appearance.Options.UseFont = true;
            this.lbaslik.Location = new System.Drawing.Point(2, 2);
            this.lbaslik.Name = "lbaslik";
            this.lbaslik.Size = new System.Drawing.Size(445, 18);
            this.lbaslik.StyleController = this.dataLayoutControl1;
            this.lbaslik.TabIndex = 10;
            // 
            // leacenta
            // 
            this.leacenta.EnterMoveNextControl = true;
            this.leacenta.Location = new System.Drawing.Point(114, 24);
            this.leacenta.Name = "leacenta";
            this.leacenta.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.leacenta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.leacenta.Properties.NullText = "[Seçiniz...]";
            this.leacenta.Size = new System.Drawing.Size(333, 20);
            this.leacenta.StyleController = this.dataLayoutControl1;
            this.leacenta.TabIndex = 6;
            // 
            // btnaktar
            // 
            this.btnaktar.AlternateIslem = false;
            this.btnaktar.ButonActionIzin = null;
            this.btnaktar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnaktar.ImageOptions.Image")));
            this.btnaktar.InterfaceId = 0;
            this.btnaktar.layoutitem = null;
            this.btnaktar.Location = new System.Drawing.Point(141, 120);
            this.btnaktar.Name = "btnaktar";
            this.btnaktar.Size = new System.Drawing.Size(121, 22);
            this.btnaktar.StyleController = this.dataLayoutControl1;
            this.btnaktar.TabIndex = 5;
            this.btnaktar.TabloId = 0;
            this.btnaktar.Text = "Aktar";
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem1,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.layoutControlItem4,
            this.emptySpaceItem1,
            this.emptySpaceItem2,
            this.emptySpaceItem3,
            this.layoutControlItem5,
            this.layoutControlItem9});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(449, 362);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.btnaktar;
            this.layoutControlItem2.Location = new System.Drawing.Point(139, 118);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(125, 26);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.leacenta;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 22);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(449, 24);
            this.layoutControlItem1.Text = "Otel Seçimi ";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(109, 13);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.lbaslik;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(449, 22);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.tumacenta;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 94);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(449, 24);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.rlist;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 70);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(449, 24);
            this.layoutControlItem4.Text = "Otele Bağlı Rate Listesi";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(109, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 118);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(139, 26);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(264, 118);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(185, 26);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 144);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(449, 194);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.txturl;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 338);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(449, 24);
            this.layoutControlItem5.Text = "Url";
            this.layoutControlItem5.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(15, 20);
            this.layoutControlItem5.TextToControlDistance = 5;
            // 
            // acentasearch
            // 
            this.acentasearch.EditValue = null;
            this.acentasearch.Properties.NullText = "[Seçiniz]";
            this.acentasearch.Location = new System.Drawing.Point(114, 48);
            this.acentasearch.Name = "acentasearch";
            this.acentasearch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.acentasearch.Properties.PopupView = this.searchLookUpEdit1View;
            this.acentasearch.Size = new System.Drawing.Size(333, 20);
            this.acentasearch.StyleController = this.dataLayoutControl1;
            this.acentasearch.TabIndex = 15;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.acentasearch;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 46);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(449, 24);
            this.layoutControlItem9.Text = "Acenta";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(109, 13);
            // 
            // searchLookUpEdit1View
            // 
            this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // FrmFiyatAktar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(449, 445);
            this.Controls.Add(this.dataLayoutControl1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmFiyatAktar.IconOptions.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmFiyatAktar";
            this.Text = "Fiyat Aktar";
            this.Controls.SetChildIndex(this.dockbtn, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.dataLayoutControl1, 0);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
            this.dockbtn.ResumeLayout(false);
            this.dockbtn_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txturl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rlist.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tumacenta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leacenta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.acentasearch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
