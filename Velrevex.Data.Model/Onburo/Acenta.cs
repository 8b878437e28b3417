using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using System.Text.Json;
#if NETFRAMEWORK
using System.Windows.Forms;
#endif
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using System.Threading;
using System.Threading.Tasks;
namespace Velrevex.Data.Model.Onburo
{
    [Serializable]
	public partial class Acenta : BaseModelTanim,IEdit,IYetkiliIslem, IEkle
	,IListeIslem,IRenvivelIslem,ICokluSecenek,IBilbordAc,IFormIslem,INotluModel,ITumBilbordlu,IKontenjanAc,IBaseModel,IViewModel,IKaydet,IHataAlici,IKapat,ILogGor,IIslemLog,ICachelenecek<Acenta>,IslemYetkiKontrol
	{
        public bool BilbordOkundu = false;
        public bool KontenjanOkundu = false;

        [ForeignKey("KTumBilbord")]
		public  int? KTumBilbordId { set; get; }

		/// <summary>
        /// TumBilbord ile ilişkiyi kurmak için gerekli değişken
        /// </summary>
        public TumBilbord KTumBilbord { set; get; }

        [ForeignKey("TumBilbord")]
		public  int? TumBilbordId { set; get; }

		/// <summary>
        /// TumBilbord ile ilişkiyi kurmak için gerekli virtual değişken
        /// </summary>
        public virtual TumBilbord TumBilbord { set; get; }

        public bool? ToplamdanYuvarlama { set; get; } = true;


        //WCFT Serilizasyon
        char[] proprdelimiter = ((char)1).ToString().ToCharArray();
        char[] recdeliminator = ((char)2).ToString().ToCharArray();
        /// <summary>
        /// Writes the record as fields separated by (char)1 and ends it with a trailing (char)1
        /// plus one (char)2. The field order is the contract with Desirilize: index N here must be
        /// uqfields[N] there, so add new fields at the end of both. A null nullable value adds an
        /// empty string, which Desirilize then skips.
        /// </summary>
        public new void Serilize(ref StringBuilder sb)
        {
            // The update date is written with a fixed pattern under the invariant culture, so it
            // reads back through ParseExact no matter the machine culture.
            var dk = System.Globalization.CultureInfo.InvariantCulture;

            string uqprpdelimiter = new string(proprdelimiter);
            string uqrecdeliminator = new string(recdeliminator);
            
            // Numbers, doubles and booleans are joined through plain string concatenation, which
            // uses the current culture. Desirilize reads them with Convert under the current
            // culture too, so both sides need the same culture.
            sb.Append(Id + uqprpdelimiter //0
                + KTumBilbordId + uqprpdelimiter //1
				+ TumBilbordId + uqprpdelimiter //2
				+ MerkezAcentaId + uqprpdelimiter
				+ MusteriId + uqprpdelimiter
				+ FormulId + uqprpdelimiter
                + ToplamdanYuvarlama + uqprpdelimiter
                + Kodu + uqprpdelimiter
                + ( Adi == null ? "" : Adi.ToString() ) + uqprpdelimiter
				+ Pasif + uqprpdelimiter
                + GuncellemeTarihi.ToString("dd-MM-yyyy HH:mm:ss", dk) + uqprpdelimiter//10
                + Silinmis + uqprpdelimiter //11
				+ OnlineAcenta + uqprpdelimiter
				+ VoucherAdet + uqprpdelimiter
				+ OnbReferansId + uqprpdelimiter
				+ OdemeHatirlatma + uqprpdelimiter
				+ AvansOrani + uqprpdelimiter
				+ SchauinslandKodu + uqprpdelimiter
				+ SirketId + uqprpdelimiter
				+ Munferit + uqprpdelimiter
				+ EnDusukFiyat + uqprpdelimiter
				+ DisKomisyon + uqprpdelimiter
				+ ReznoVoucher + uqprpdelimiter
				+ ((int?)KonaklamaVergiTip) + uqprpdelimiter
				+ AfetAcenta + uqprpdelimiter
				+ OdemeDurumu + uqprpdelimiter
				+ uqrecdeliminator);
        }

        /// <summary>
        /// Builds a new Acenta from one record written by Serilize and does not touch this
        /// instance. An empty string gives null. Id has no length check, so an empty first field
        /// makes Convert.ToInt32 throw.
        /// </summary>
        public Acenta Desirilize(string s)
        {

            var dk= System.Globalization.CultureInfo.InvariantCulture;
            if (s == "")
                return null;
            Acenta _Me = new Acenta();

            // Only (char)1 splits here. The caller separates records on (char)2 before calling
            // this.
            string[] uqfields = s.Split(proprdelimiter);
            _Me.Id = Convert.ToInt32(uqfields[0]);
            if (uqfields[1].Length > 0) _Me.KTumBilbordId = Convert.ToInt32(uqfields[1]);
            if (uqfields[2].Length > 0) _Me.TumBilbordId = Convert.ToInt32(uqfields[2]);
            if (uqfields[3].Length > 0) _Me.MerkezAcentaId = Convert.ToInt32(uqfields[3]);
            if (uqfields[4].Length > 0) _Me.MusteriId = Convert.ToInt32(uqfields[4]);
            if (uqfields[5].Length > 0) _Me.FormulId = Convert.ToInt32(uqfields[5]);
            if (uqfields[6].Length > 0) _Me.ToplamdanYuvarlama = Convert.ToBoolean(uqfields[6]);
            if (uqfields[7].Length > 0) _Me.Kodu = Convert.ToString(uqfields[7]);
            if (uqfields[8].Length > 0) _Me.Adi = Convert.ToString(uqfields[8]);
            if (uqfields[9].Length > 0) _Me.Pasif = Convert.ToBoolean(uqfields[9]);
            // Must use the same pattern and culture as Serilize. For example "05-03-2021 14:07:09"
            // parses as 5 March.
            if (uqfields[10].Length > 0) _Me.GuncellemeTarihi = DateTime.ParseExact(uqfields[10], "dd-MM-yyyy HH:mm:ss", dk);
            if (uqfields[11].Length > 0) _Me.Silinmis = Convert.ToBoolean(uqfields[11]);
            if (uqfields[12].Length > 0) _Me.OnlineAcenta = Convert.ToBoolean(uqfields[12]);
            if (uqfields[13].Length > 0) _Me.VoucherAdet = Convert.ToInt32(uqfields[13]);
            if (uqfields[14].Length > 0) _Me.OnbReferansId = Convert.ToInt32(uqfields[14]);
            if (uqfields[15].Length > 0) _Me.OdemeHatirlatma = Convert.ToInt32(uqfields[15]);
            if (uqfields[16].Length > 0) _Me.AvansOrani = Convert.ToDouble(uqfields[16]);
            if (uqfields[17].Length > 0) _Me.SchauinslandKodu = Convert.ToString(uqfields[17]);
            if (uqfields[18].Length > 0) _Me.SirketId = Convert.ToInt32(uqfields[18]);
            if (uqfields[19].Length > 0) _Me.Munferit = Convert.ToBoolean(uqfields[19]);
            if (uqfields[20].Length > 0) _Me.EnDusukFiyat = Convert.ToBoolean(uqfields[20]);
            if (uqfields[21].Length > 0) _Me.DisKomisyon = Convert.ToDouble(uqfields[21]);
            if (uqfields[22].Length > 0) _Me.ReznoVoucher = Convert.ToBoolean(uqfields[22]);
            // Accepts the enum name or its number. For example "2" gives the member with value 2.
            if (uqfields[23].Length > 0) _Me.KonaklamaVergiTip = (KonaklamaVergiTip?)Enum.Parse(typeof(KonaklamaVergiTip),uqfields[23]);
            if (uqfields[24].Length > 0) _Me.AfetAcenta = Convert.ToBoolean(uqfields[24]);
            if (uqfields[25].Length > 0) _Me.OdemeDurumu = (OdemeDurumu?)Enum.Parse(typeof(OdemeDurumu),uqfields[25]);
            return _Me;
        }
        //WCFT Serilizasyon

        /// <summary>
        /// Acenta ile Gecelemeler ilişki tablosunda foreign key olarak ilişkilendirilmiştir.
        /// </summary>
        public ICollection<Geceleme>Gecelemeler { set; get; }
        
        /// <summary>
        /// Acenta ile RateAcentalar ilişki tablosunda foreign key olarak ilişkilendirilmiştir.
        /// </summary>
        public ICollection<RateAcenta>RateAcentalar { set; get; }
        
        /// <summary>
        /// Acenta ile StopSaleAcentalar ilişki tablosunda foreign key olarak ilişkilendirilmiştir.
        /// </summary>
        public ICollection<StopSaleAcenta>StopSaleAcentalar { set; get; }
        
        /// <summary>
        /// Acenta ile AcenteHeskodlar ilişki tablosunda foreign key olarak ilişkilendirilmiştir.
        /// </summary>
        public ICollection<AcenteHeskod>AcenteHeskodlar { set; get; }
        
        /// <summary>
        /// Acenta ile OnbGrupAcentalar ilişki tablosunda foreign key olarak ilişkilendirilmiştir.
        /// </summary>
        public virtual ICollection<OnbGrupAcenta>OnbGrupAcentalar { set; get; }
        
        /// <summary>
        /// Acenta ile BreakDownAcentalar ilişki tablosunda foreign key olarak ilişkilendirilmiştir.
        /// </summary>
        public ICollection<BreakDownAcenta>BreakDownAcentalar { set; get; }
        
        /// <summary>
        /// Acenta ile AcentaMailler ilişki tablosunda foreign key olarak ilişkilendirilmiştir.
        /// </summary>
        public ICollection<AcentaMail>AcentaMailler { set; get; }
        
        /// <summary>
        /// Acenta ile AcentaProformalar ilişki tablosunda foreign key olarak ilişkilendirilmiştir.
        /// </summary>
        public ICollection<AcentaProforma>AcentaProformalar { set; get; }

        /// <summary>
        /// Acenta ile AcentaTarihseller ilişki tablosunda foreign key olarak ilişkilendirilmiştir.
        /// </summary>
        public ICollection<AcentaTarihsel>AcentaTarihseller { set; get; }

        /// <summary>
        /// Every navigation collection starts empty, never null, so callers can add to it without a
        /// null check. AcentaTarihseller is a BindingList so bound grids see adds and removes.
        /// </summary>
        public Acenta()
        {
            OnbGrupAcentalar = new List<OnbGrupAcenta>();
            Gecelemeler = new List<Geceleme>();
            RateAcentalar = new List<RateAcenta>();
            StopSaleAcentalar = new List<StopSaleAcenta>();
            AcenteHeskodlar = new List<AcenteHeskod>();
            BreakDownAcentalar = new List<BreakDownAcenta>();
            AcentaMailler = new List<AcentaMail>();
            AcentaProformalar = new List<AcentaProforma>();
            AcentaTarihseller = new BindingList<AcentaTarihsel>();
        }

        [VelrevexAttribute(LongName = "AcenteBavelEk", IsVisibleAtGrid = false, FieldType = FieldType.None, DataModel = "")]
        public virtual AcenteBavelEk AcenteBavelEk { set; get; }

        public virtual MerkezAcenta MerkezAcenta { set; get; }

        public int? MerkezAcentaId { set; get; }

        /// <summary>
        /// This and the following backed properties raise OnPropertyChanged only when the value
        /// really changes. Setting the same value again fires no event.
        /// </summary>
        private OdemeDurumu? _OdemeDurumu;
        /// <summary>
        /// OdemeDurumu
        /// </summary>
        public OdemeDurumu? OdemeDurumu
        {
            set
            {
                if (_OdemeDurumu != value)
                {
                    _OdemeDurumu = value;
                    OnPropertyChanged("OdemeDurumu");
                }
            }

            get
            {
                return _OdemeDurumu;
            }

        }

		private Velrevex.Data.Model.Ortak.Musteri _Musteri;
        public virtual Velrevex.Data.Model.Ortak.Musteri Musteri
		{
			set {
				if (_Musteri != value)
                {
					_Musteri = value;
					OnPropertyChanged("Musteri");
				}
			}
            get {
				return _Musteri;
			}
        }
        
		/// <summary>
        /// Musteri ve Acenta arasında kurulacak FK bağlantısı için kullanılması gerekli alan
        /// </summary>
        [Index("SadeceMusteriId")]
        public int? MusteriId { get; set; }
        
        /// <summary>
        /// OnbReferansId
        /// </summary>
        public int? OnbReferansId { get; set; }

        public virtual OnbReferans OnbReferans { get; set; }

		/// <summary>
        /// Formul isimli referans türünden ForiegnKey çeker
        /// </summary>		
		public virtual Formul Formul { set; get; }

		private int? _FormulId ;
		/// <summary>
        /// Formul ile ilişkili alan kaydının Id'sidir
        /// Formul entity içerisindeki Id alanına karşılık gelir
        /// </summary>		
        public int? FormulId
        {
            set
            {
                if (_FormulId != value)
                {
                    _FormulId = value;
                    OnPropertyChanged("FormulId");
                }
            }

            get
            {
                return _FormulId;
            }

        }

		/// <summary>
        /// Çağrı merkezine satan acenta
        /// </summary>		
		public virtual Acenta CallCenterAcenta { set; get; }

		private int? _CallCenterAcentaId ;
        /// <summary>
        /// CallCenterAcentaId
        /// </summary>
        public int? CallCenterAcentaId
        {
            set
            {
                if (_CallCenterAcentaId != value)
                {
                    _CallCenterAcentaId = value;
                    OnPropertyChanged("CallCenterAcentaId");
                }
            }

            get
            {
                return _CallCenterAcentaId;
            }

        }

        
		private int? _OdemeHatirlatma ;
        /// <summary>
        /// OdemeHatirlatma
        /// </summary>
        public int? OdemeHatirlatma
        {
            set
            {
                if (_OdemeHatirlatma != value)
                {
                    _OdemeHatirlatma = value;
                    OnPropertyChanged("OdemeHatirlatma");
                }
            }

            get
            {
                return _OdemeHatirlatma;
            }

        }

		private double? _AvansOrani ;
        /// <summary>
        /// AvansOrani
        /// </summary>
        public double? AvansOrani
        {
            set
            {
                if (_AvansOrani != value)
                {
                    _AvansOrani = value;
                    OnPropertyChanged("AvansOrani");
                }
            }

            get
            {
                return _AvansOrani;
            }

        }

		private double? _DisKomisyon ;
        /// <summary>
        /// DisKomisyon
        /// </summary>
        public double? DisKomisyon
        {
            set
            {
                if (_DisKomisyon != value)
                {
                    _DisKomisyon = value;
                    OnPropertyChanged("DisKomisyon");
                }
            }

            get
            {
                return _DisKomisyon;
            }

        }

		private bool? _TumFaturaVirman ;
        /// <summary>
        /// TumFaturaVirman
        /// </summary>
        public bool? TumFaturaVirman
        {
            set
            {
                if (_TumFaturaVirman != value)
                {
                    _TumFaturaVirman = value;
                    OnPropertyChanged("TumFaturaVirman");
                }
            }

            get
            {
                return _TumFaturaVirman;
            }

        }

		
		private bool? _AfetAcenta ;
        /// <summary>
        /// AfetAcenta
        /// </summary>
        public bool? AfetAcenta
        {
            set
            {
                if (_AfetAcenta != value)
                {
                    _AfetAcenta = value;
                    OnPropertyChanged("AfetAcenta");
                }
            }

            get
            {
                return _AfetAcenta;
            }

        }

		private string _SchauinslandKodu ;
        /// <summary>
        /// SchauinslandKodu
        /// </summary>
        public string SchauinslandKodu {
            set
            {
                if (_SchauinslandKodu != value)
                {
                    _SchauinslandKodu = value;
                    OnPropertyChanged("SchauinslandKodu");
                }
            }
              get
            {
                return _SchauinslandKodu;
            }
        }

        private string _PerformansKodu ;
		/// <summary>
        /// Performans Kodu
        /// </summary>
        [MaxLength(4)]
        public string PerformansKodu {
            set
            {
                if (_PerformansKodu != value)
                {
                    _PerformansKodu = value;
                    OnPropertyChanged("PerformansKodu");
                }
            }
              get
            {
                return _PerformansKodu;
            }
        }

		private string _OnlineWebAdresi ;
        /// <summary>
        /// OnlineWebAdresi
        /// </summary>
        public string OnlineWebAdresi
        
        {
            set
            {
                if (_OnlineWebAdresi != value)
                {
                    _OnlineWebAdresi = value;
                    OnPropertyChanged("OnlineWebAdresi");
                }
            }

            get
            {
                return _OnlineWebAdresi;
            }

        }

        /// <summary>
        /// OnlineAcenta
        /// </summary>
        public bool? OnlineAcenta
        {
            get; set;
        }

        /// <summary>
        /// Munferit
        /// </summary>
        public bool? Munferit
        {
            get; set;
        }
        
        /// <summary>
        /// VoucherAdet
        /// </summary>
        public int? VoucherAdet
        {
            get; set;
        }

        /// <summary>
        /// MinGeceleme
        /// </summary>
        public int? MinGeceleme
        {
            get; set;
        }

        /// <summary>
        /// EnDusukFiyat
        /// </summary>
        public bool? EnDusukFiyat
        {
            get; set;
        }

        /// <summary>
        /// ReznoVoucher
        /// </summary>
        public bool? ReznoVoucher
        {
            get; set;
        }

		/// <summary>
        /// TL Fatura
        /// </summary>
        public bool? HerZamanTLFatura
        {
            get; set;
        }

		private KonaklamaVergiTip? _KonaklamaVergiTip ;
        /// <summary>
        /// KonaklamaVergiTip
        /// Konaklama Vergisi Tipini belirlemek için kullanılacaktır.
        /// </summary>
        public KonaklamaVergiTip? KonaklamaVergiTip
        {
            set
            {
                if (_KonaklamaVergiTip != value)
                {
                    _KonaklamaVergiTip = value;
                    OnPropertyChanged("KonaklamaVergiTip");
                }
            }

            get
            {
                return _KonaklamaVergiTip;
            }

        }


        //Görünüm title'larında cod behindlarda vs kayıt adıolarak gösterilir, listelerde görülür
        public override string modellisteadi()
        {
            return "Acenta";
        }
        
        /// <summary>
        /// Returns true, so this model is marked to be kept in memory.
        /// </summary>
        public override bool GetRamde()
        {
            return true;
        }

        /// <summary>
        /// Opens the same FrmBilbord form as IBilbordAcRun but sets no "Tip" parameter. The form
        /// can tell the quota view from the billboard view only by that.
        /// </summary>
        public virtual bool IKontenjanAcRun(ref IRenvivelParam parametreler)
        {
            parametreler.PutParam("Form", EnBaseModel.TopluEditFormAc("FrmBilbord", this, ref parametreler));
            return true;
        }

        public virtual bool IKontenjanAcRunable(ref IRenvivelParam parametreler)
        {
            return true;
        }

        /// <summary>
        /// "Tip" has to be in the parameters before the form is opened, because TopluEditFormAc
        /// receives the same parameter object.
        /// </summary>
        public virtual bool IBilbordAcRun(ref IRenvivelParam parametreler)
        {
            parametreler.PutParam("Tip", "Bilbord");
            parametreler.PutParam("Form", EnBaseModel.TopluEditFormAc("FrmBilbord", this, ref parametreler));
            return true;
        }

        public virtual bool IBilbordAcRunable(ref IRenvivelParam parametreler)
        {
            return true;
        }

        /// <summary>
        /// Lists where a note written on an agency may show: the edit, check-in and check-out forms
        /// of Rez, and this type's own edit form.
        /// </summary>
        public List<INotHedef> OlasiHedefleriBul()
        {
            List<INotHedef> hedefler = new List<INotHedef>();
            
            hedefler.Add(new NotHedef() { HedefTabloId = TablId(typeof(Rez)), HedefInterfaceId = InterfaceId( typeof(IEdit)) });
            hedefler.Add(new NotHedef() { HedefTabloId = TablId(typeof(Rez)), HedefInterfaceId = InterfaceId(typeof(ICin)) });
            hedefler.Add(new NotHedef() { HedefTabloId = TablId(typeof(Rez)), HedefInterfaceId = InterfaceId(typeof(ICout)) });

            hedefler.Add(new NotHedef() { HedefTabloId = TablId(GetType()), HedefInterfaceId = InterfaceId(typeof(IEdit)) });

            return hedefler;                   
        }

        /// <summary>
        /// Reads the notes whose source is this agency and that target the given form interface on
        /// the Acenta table. The result is also kept in OkunanNot.
        /// </summary>
        public async Task<object> NotlariBul(Type IFormIslem,CancellationToken ct)
        {
            int VarTabloacentaId = TablId(typeof(Acenta));
            int VarInterfaceId = InterfaceId(IFormIslem);
            return OkunanNot =await Velrevex.Interface.Data.ReadSrvAsync<Notlar>(s => s.NotHedefler.Where(c => (c.HedefTabloId == VarTabloacentaId && c.HedefInterfaceId == VarInterfaceId)).Count() > 0 && (s.KaynakId==this.Id && s.KaynakTabloId==VarTabloacentaId),new string[] { "NotHedefler" },ct);          
        }

        /// <summary>
        /// Only a saved agency (Id &gt; 0) has default booking values, because they are linked by
        /// AcentaId.
        /// </summary>
        public bool IAcentaRezVarsayilanAcRunable(ref IRenvivelParam parametreler)
        {
            if (Id > 0)
            {
                return true;
            }
            else
                return false ;
        }

        /// <summary>
        /// The agency's default booking values are stored as a Rez whose geceleme falls on
        /// GenelStaticler.sonsuzgiristarihi. An existing one is loaded for editing; otherwise a new
        /// one is built. The method returns true even when it is not runnable and nothing opens.
        /// </summary>
        public bool IAcentaRezVarsayilanAcRun(ref IRenvivelParam parametreler)
        {
            if(IAcentaRezVarsayilanAcRunable(ref parametreler))
            {
                parametreler.PutParam("Liste", true);
                

                int? seciliacenta = Id;
                
                // Only a non-deleted geceleme on that sentinel day counts as this agency's default
                // record.
                var gecelemem = Velrevex.Interface.Data.ReadSrv<Geceleme>(c=>c.Silinmis==false && c.AcentaId==seciliacenta && c.Gun==GenelStaticler.sonsuzgiristarihi).FirstOrDefault();

                Rez rezim;

                if (gecelemem != null)
                {
                    // Includes the gecelemeler and their detail records, because the default form
                    // edits them.
                    rezim = Velrevex.Interface.Data.ReadWrite<Rez>(r => r.Silinmis == false && r.Id == gecelemem.RezId, "Gecelemeler", "Gecelemeler.GecelemeDetayEk", "RezDetayEk").DataList.FirstOrDefault();
                }
                else
                {
                    // A new default record is a one-night confirmed booking on the sentinel day.
                    // The voucher text marks it as agency defaults rather than a real stay.
                    rezim = new Rez();
                    rezim.CinTarih = GenelStaticler.sonsuzgiristarihi;
                    rezim.CoutTarih = GenelStaticler.sonsuzgiristarihi.AddDays(1);
                    rezim.No = rezim.rezfisnoal();
                    rezim.Tipi = TipRezTipi.KamuyaDolu;
                    rezim.Turu = RezTuru.Normal;
                    rezim.Status = TipRezStatus.OnaylandiKesinlesti;
                    rezim.Voucher = "ACENTADEFAULTDEGERLER";
                    rezim.RezOzellik = new List<RezOzellik>();
                    rezim.SirketId = OnburoParams.Sid;
                    // The agency and a room count of zero go on the default geceleme, so the
                    // record adds no occupancy.
                    rezim.DefGeceleme2().AcentaId = Id;
                    rezim.DefGeceleme2().OdaSayisi = 0;
                    // RezId is copied from rezim.Id, which is read before the new Rez is saved.
                    rezim.DefGeceleme2().RezId = rezim.Id;
                    rezim.DefGeceleme2().SirketId = OnburoParams.Sid;
                    var gecelemeek = rezim.DefGeceleme2().GecelemeDetayEk;
                    // A default geceleme may come without a detail record, so one is created
                    // before PazarId and OdemeId are read from it below.
                    if (gecelemeek == null)
                    {
                        gecelemeek = new GecelemeDetayEk();
                    }
                    rezim.DefGeceleme2().GecelemeDetayEk = gecelemeek;
                    // A second geceleme on the same day carries the market and payment of the
                    // default one, again with zero rooms.
                    var geceleme = new Geceleme()
                    {
                        OdaSayisi = 0,
                        RezId = rezim.Id,
                        SirketId = OnburoParams.Sid,
                        Gun = GenelStaticler.sonsuzgiristarihi,
                        Silinmis = false,
                        GecelemeDetayEk = new GecelemeDetayEk()
                        {
                            PazarId = rezim.DefGeceleme2().GecelemeDetayEk.PazarId,
                            OdemeId = rezim.DefGeceleme2().GecelemeDetayEk.OdemeId
                        }
                    };
                    rezim.Gecelemeler.Add(geceleme);
                }

                // The form receives the Rez and the parameters together, in this order.
                var objs = new object[] { rezim, parametreler };
                EnBaseModel.IcFormAc("AcentaDefault", objs,ref parametreler) ;
            }
            return true;
           
        }
        /// <summary>
        /// Bilinmeyen bir field'dan tetiklenirken kullanılmak üzere,
        /// field'a karşılık editler bulunur
        /// </summary>
		/// <returns></returns>
        public override List<string> IEditGetSecenekler()
        {
            List<String> f=new List<string>();
            f.Add("AcentaTanim");
            return f;
        }

        /// <summary>
        /// Varsayilan Edit Formu
        /// </summary>
        /// <returns></returns>
        public override string DefEditor()
        {

            return "AcentaTanim";
        }

        public override IModelResultList ModelValidate(string s)
        {
            var res=base.ModelValidate(s);
            switch (s)
            {
                case "FormulId":
                    IcValidate("FormulId");
                    break;
            }
            return res;
        }

        /// <summary>
        /// Kaydetme uygunsa kaydı gerçekleştirir.
        /// </summary>
        public override bool IKaydetRun(ref IRenvivelParam parametreler)
        {
            if (IKaydetRunable(ref parametreler)) return base.IKaydetRun(ref parametreler);
            return false;
        }

        /// <summary>
        /// Runs every check (empty name) and shows the results. Only a failed FormValidate stops
        /// the save; other entries are shown but do not block it.
        /// </summary>
        public override bool IKaydetRunable(ref IRenvivelParam parametreler)
        {
            IcValidate("");
            if (ModelResultList != null)
            {
                HataGoster(ModelResultList, this);
                if (ModelResultList.Tumhatalar.FirstOrDefault(s => s is FormValidate && (s as FormValidate).sonuc == false) != null) return false;
            }
            return base.IKaydetRunable(ref parametreler);
        }

        /// <summary>
        /// An empty name checks all rules; "FormulId" checks only that one. A missing formula adds
        /// a blocking error, and setting one removes it, so the error clears once the field is
        /// filled.
        /// </summary>
        public void IcValidate(string s)
        {
            if (s == "" || s=="FormulId")
            {
                if (FormulId == null)
                {
                    HataEkle("Form", "FormulId", "FormulId", false,
                    "Formul Tanımsız ",
                     "Formul tanımlaması yapılmadan işleme devam edilemez"
                     ,null,null);
                }
                else
                {
                    HataCıkar("FormulId", "Form", null);
                }
            }
        
        }

        /// <summary>The notes read for the last action (NotlariBul).</summary>
        [NotMapped]
        public object OkunanNot { get; set; }

        public bool INotluModelRunable(ref IRenvivelParam parametreler)
        {
            return Id != 0;
        }

        /// <summary>Opens a new note on this record in the note editor.</summary>
        public bool INotluModelRun(ref IRenvivelParam parametreler)
        {
            var not = new Notlar { KaynakId = Id, KaynakTabloId = TablId() };
            return not.IEditRun(ref parametreler);
        }
    }
}
