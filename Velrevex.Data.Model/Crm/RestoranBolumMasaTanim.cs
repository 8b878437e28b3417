/*
 * Defines a record type whose rows form a tree through UstKirilimId, with the row kind held in
 * RestoranBolumMasa. The computed properties MasaSayisi and MasaKapasitesi treat Bolum rows as
 * parents of Masa rows and Masa rows as parents of Kosegen rows. They read related rows through
 * Velrevex.Interface.Data.ReadRam on every access and count or total only rows that are neither
 * Pasif nor Silinmis. When the CRM parameter KosegenYazKisSaatKontrolu is on, Bolum totals leave
 * out rows under Masa children whose YazKisSaatUygulamasi does not fit the current time. Stored
 * properties raise OnPropertyChanged only when their value actually changes.
 */
using Velrevex.Data.Model.Crm;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Linq.Expressions;


namespace Velrevex.Data.Model.Crm
{
    [Serializable]
    public class RestoranBolumMasaTanim : BaseModelTanim
    {
        /// <summary>
        /// Both collections start empty so callers can add to them without a null check, and
        /// SirketId is taken from OnburoParams.Sid when the object is built.
        /// </summary>
        public RestoranBolumMasaTanim()
        {
            Rezervasyonlar = new List<Rezervasyon>();
            RestoranBolumMasaTanimCrmMenuTanimlar = new List<RestoranBolumMasaTanimCrmMenuTanim>();
            SirketId = OnburoParams.Sid;
        }

        /// <summary>
        /// Not mapped to a column; the value is recomputed from related rows on every read, and the
        /// text is empty for any kind other than Bolum or Masa.
        /// </summary>
        [NotMapped]
        public string MasaSayisi
        {
            get
            {
                string adet = "";

                if (this.RestoranBolumMasa == RestoranBolumMasaTipi.Bolum)
                {
                    // Ids of this Bolum's active Masa children, used to find the Kosegen rows
                    // beneath them.
                    int[] bolumIdleri = Velrevex.Interface.Data.ReadRam<RestoranBolumMasaTanim>(x => x.RestoranBolumMasa == RestoranBolumMasaTipi.Masa && x.UstKirilimId == this.Id && x.Pasif == false && x.Silinmis == false).Select(x => x.Id).ToArray();

                    int adetCount = (from bolum in Velrevex.Interface.Data.ReadRam<RestoranBolumMasaTanim>(x => x.RestoranBolumMasa == RestoranBolumMasaTipi.Kosegen && x.Pasif == false && x.Silinmis == false && bolumIdleri.Contains(x.UstKirilimId.Value)).ToList() select bolum).Count();

                    // The parameter value is turned into a bool, so this season check runs only
                    // when it is switched on.
                    bool kontrol = Convert.ToBoolean(CrmParam.GetParam(CrmParamTip.KosegenYazKisSaatKontrolu));
                    if (kontrol)
                    {
                        DateTime dateComparison = DateTime.Now;
                        YazKisSaatUygulamasi TarihYazMiKisMi = OrtakMethod.YazMiKisMi(dateComparison);

                        // A Masa whose YazKisSaatUygulamasi is null also passes both inequality
                        // tests, so its Kosegen rows are subtracted as well; only rows set to the
                        // current value or to X are kept.
                        int[] KontolbolumIdleri = Velrevex.Interface.Data.ReadRam<RestoranBolumMasaTanim>(x => x.RestoranBolumMasa == RestoranBolumMasaTipi.Masa && (x.YazKisSaatUygulamasi != TarihYazMiKisMi && x.YazKisSaatUygulamasi != Velrevex.Interface.YazKisSaatUygulamasi.X) && x.UstKirilimId == this.Id && x.Pasif == false && x.Silinmis == false).Select(x => x.Id).ToArray();

                        int count = Velrevex.Interface.Data.ReadRam<RestoranBolumMasaTanim>(x => x.Silinmis == false && x.Pasif == false && x.RestoranBolumMasa == RestoranBolumMasaTipi.Kosegen && KontolbolumIdleri.Contains(x.UstKirilimId.Value)).Count();

                        // Example: 3 active Kosegen rows under two Masa children, one of which is
                        // out of season with 1 Kosegen row, gives 3 - 1 = 2.
                        adetCount = adetCount - count;
                    }

                    adet = adetCount.ToString();
                }

                // Counts active children of any kind, and a count of zero leaves the result as the
                // empty string instead of "0".
                if (RestoranBolumMasa == RestoranBolumMasaTipi.Masa)
                {
                    int adetCount = 0;

                    adetCount += Velrevex.Interface.Data.ReadRam<RestoranBolumMasaTanim>(x => x.UstKirilimId == Id && x.Silinmis == false && x.Pasif == false).Count();

                    if (adetCount != 0)
                        adet = adetCount.ToString();
                }

                return adet;
            }

            // Assignments are discarded so the computed value cannot be overwritten.
            set { }
        }

        /// <summary>
        /// Backing value returned only for rows that are neither Bolum nor Masa.
        /// </summary>
        private int? _MasaKapasitesi;
        public int? MasaKapasitesi
        {

            get 
            {

                if (this.RestoranBolumMasa == RestoranBolumMasaTipi.Bolum)
                {
                    int toplamMasaAdedi = 0;

                    List<RestoranBolumMasaTanim> kosegenModelList = Velrevex.Interface.Data.ReadRam<RestoranBolumMasaTanim>(x => x.RestoranBolumMasa == RestoranBolumMasaTipi.Masa && x.UstKirilimId == this.Id && x.Silinmis == false && x.Pasif == false).ToList();

                    // Each Masa child's MasaKapasitesi is itself computed by the Masa branch
                    // below, so this sums Kosegen capacities two levels down; null capacities add
                    // nothing and no children give 0.
                    toplamMasaAdedi = Convert.ToInt32(kosegenModelList.Where(x => !x.Pasif && !x.Silinmis).Sum(x => x.MasaKapasitesi));

                    bool kontrol = Convert.ToBoolean(CrmParam.GetParam(CrmParamTip.KosegenYazKisSaatKontrolu));
                    if (kontrol)
                    {
                        DateTime dateComparison = DateTime.Now;
                        YazKisSaatUygulamasi TarihYazMiKisMi = OrtakMethod.YazMiKisMi(dateComparison);

                        int[] KontolbolumIdleri = Velrevex.Interface.Data.ReadRam<RestoranBolumMasaTanim>(x => x.RestoranBolumMasa == RestoranBolumMasaTipi.Masa && (x.YazKisSaatUygulamasi != TarihYazMiKisMi && x.YazKisSaatUygulamasi != Velrevex.Interface.YazKisSaatUygulamasi.X) && x.UstKirilimId == this.Id && x.Pasif == false && x.Silinmis == false).Select(x => x.Id).ToArray();

                        // Example: Masa children with Kosegen capacities 4+2 and 6 give 12; if the
                        // second Masa is out of season, 6 is removed here and 6 is returned.
                        var sum = Velrevex.Interface.Data.ReadRam<RestoranBolumMasaTanim>(x => x.Silinmis == false && x.Pasif == false && x.RestoranBolumMasa == RestoranBolumMasaTipi.Kosegen && KontolbolumIdleri.Contains(x.UstKirilimId.Value)).Sum(xc => xc.MasaKapasitesi);

                        toplamMasaAdedi = toplamMasaAdedi - Convert.ToInt32(sum);
                    }
                    return toplamMasaAdedi;
                }
                else if (this.RestoranBolumMasa == RestoranBolumMasaTipi.Masa)
                {
                    int toplamMasaAdedi = 0;

                    // ReadRam already returns a List here, and the Where below repeats the same
                    // Pasif and Silinmis filter.
                    List<RestoranBolumMasaTanim> kosegenModelList = Velrevex.Interface.Data.ReadRam<RestoranBolumMasaTanim>(x => x.UstKirilimId == this.Id && x.Silinmis == false && x.Pasif == false);

                    toplamMasaAdedi = Convert.ToInt32(kosegenModelList.Where(x => !x.Pasif && !x.Silinmis).Sum(x => x.MasaKapasitesi));

                    return toplamMasaAdedi;
                }
                else
                    return _MasaKapasitesi; 

            }
            // The value is stored for every kind, but the getter returns it only for rows that are
            // neither Bolum nor Masa.
            set
            {
                if (_MasaKapasitesi != value)
                {
                    _MasaKapasitesi = value;
                    OnPropertyChanged("MasaKapasitesi");

                }
            }

        }

		

		private int? _UstKirilimId;

		/// <summary>
		/// Nullable parent key; ForeignKey ties it to the UstKirilim navigation property.
		/// </summary>
		[ForeignKey("UstKirilim")]
		public int? UstKirilimId
		{

		    get { return _UstKirilimId; }
			// Every stored property below follows this pattern: the backing field changes and
			// OnPropertyChanged is raised with the property name only when the new value differs.
			set
			{
				if (_UstKirilimId != value)
				{
				    _UstKirilimId = value;
				    OnPropertyChanged("UstKirilimId");

				}
			}

		}
		public virtual RestoranBolumMasaTanim UstKirilim { get; set; }

		

		private TimeSpan? _RezBasSaatBugun;
		public TimeSpan? RezBasSaatBugun
		{

		    get { return _RezBasSaatBugun; }
			set
			{
				if (_RezBasSaatBugun != value)
				{
				    _RezBasSaatBugun = value;
				    OnPropertyChanged("RezBasSaatBugun");

				}
			}

		}

		

		private TimeSpan? _RezBitSaatBugun;
		public TimeSpan? RezBitSaatBugun
		{

		    get { return _RezBitSaatBugun; }
			set
			{
				if (_RezBitSaatBugun != value)
				{
				    _RezBitSaatBugun = value;
				    OnPropertyChanged("RezBitSaatBugun");

				}
			}

		}

		

		private TimeSpan? _RezBasSaatDigerGunler;
		public TimeSpan? RezBasSaatDigerGunler
		{

		    get { return _RezBasSaatDigerGunler; }
			set
			{
				if (_RezBasSaatDigerGunler != value)
				{
				    _RezBasSaatDigerGunler = value;
				    OnPropertyChanged("RezBasSaatDigerGunler");

				}
			}

		}

		

		private TimeSpan? _RezBitSaatDigerGunler;
		public TimeSpan? RezBitSaatDigerGunler
		{

		    get { return _RezBitSaatDigerGunler; }
			set
			{
				if (_RezBitSaatDigerGunler != value)
				{
				    _RezBitSaatDigerGunler = value;
				    OnPropertyChanged("RezBitSaatDigerGunler");

				}
			}

		}

		

		private YazKisSaatUygulamasi? _YazKisSaatUygulamasi;
		/// <summary>
		/// Read by the parent Bolum's MasaSayisi and MasaKapasitesi when they decide which Masa
		/// children to leave out.
		/// </summary>
		public YazKisSaatUygulamasi? YazKisSaatUygulamasi
		{

		    get { return _YazKisSaatUygulamasi; }
			set
			{
				if (_YazKisSaatUygulamasi != value)
				{
				    _YazKisSaatUygulamasi = value;
				    OnPropertyChanged("YazKisSaatUygulamasi");

				}
			}

		}

		

		private MasaKonumTipi _MasaKonum;
		public MasaKonumTipi MasaKonum
		{
            
		    get { return _MasaKonum; }
			set
			{
				if (_MasaKonum != value)
				{
				    _MasaKonum = value;
				    OnPropertyChanged("MasaKonum");

				}
			}
		}

		

		private RestoranBolumMasaTipi _RestoranBolumMasa;
		/// <summary>
		/// Chooses which branch the computed properties take: Bolum, Masa, or any other kind such
		/// as Kosegen.
		/// </summary>
		public RestoranBolumMasaTipi RestoranBolumMasa
		{
            
		    get { return _RestoranBolumMasa; }
			set
			{
				if (_RestoranBolumMasa != value)
				{
				    _RestoranBolumMasa = value;
				    OnPropertyChanged("RestoranBolumMasa");

				}
			}
		}

		

		private int _YasSiniri;
		public int YasSiniri
		{

		    get { return _YasSiniri; }
			set
			{
				if (_YasSiniri != value)
				{
				    _YasSiniri = value;
				    OnPropertyChanged("YasSiniri");

				}
			}

		}

		

		private int? _BolumSaatId;

		public int? BolumSaatId
		{

		    get { return _BolumSaatId; }
			set
			{
				if (_BolumSaatId != value)
				{
				    _BolumSaatId = value;
				    OnPropertyChanged("BolumSaatId");

				}
			}

		}
		public virtual BolumSaat BolumSaat { get; set; }
		private bool? _HakSayisiHesaplanmaz;

		public bool? HakSayisiHesaplanmaz
		{

		    get { return _HakSayisiHesaplanmaz; }
			set
			{
				if (_HakSayisiHesaplanmaz != value)
				{
				    _HakSayisiHesaplanmaz = value;
				    OnPropertyChanged("HakSayisiHesaplanmaz");

				}
			}

		}

        private bool? _GunlukRezDahilDegil;

        public bool? GunlukRezDahilDegil
        {

            get { return _GunlukRezDahilDegil; }
            set
            {
                if (_GunlukRezDahilDegil != value)
                {
                    _GunlukRezDahilDegil = value;
                    OnPropertyChanged("GunlukRezDahilDegil");

                }
            }

        }


        private int? _OnbReferansId;

		public int? OnbReferansId
		{

		    get { return _OnbReferansId; }
			set
			{
				if (_OnbReferansId != value)
				{
				    _OnbReferansId = value;
				    OnPropertyChanged("OnbReferansId");

				}
			}

		}
		public virtual Onburo.OnbReferans  OnbReferans { get; set; }
		/// <summary>
		/// Auto-property, so unlike the ones above it raises no change notification.
		/// </summary>
		public bool? CocukGirebilir { get; set; }

        /// <summary>
        /// Filled only for Kosegen rows; a null capacity turns into an empty string, which yields
        /// "Cap. : " with no number.
        /// </summary>
        [NotMapped]
        public string MasaKapasitesiText
        {
            get
            {
                if (RestoranBolumMasa == RestoranBolumMasaTipi.Kosegen)
                {
                    return "Cap. : " + MasaKapasitesi.ToString();
                }
                else
                    return "";
            }
           
        }
        /// <summary>
        /// Returns true for this type, and the computed properties above read related rows through
        /// ReadRam.
        /// </summary>
        public override bool GetRamde() => true;
        
        public override List<string> IEditGetSecenekler()
        {
            List<string> list = new List<string>();
            list.Add("FrmRestoranBolumMasaTanim");
            return list;
        }

        /// <summary>
        /// Stores the result of formac for the given editor under the "Form" key and always reports
        /// success.
        /// </summary>
        public override bool IEditRun(ref IRenvivelParam parametreler, string Editor)
        {
            parametreler.PutParam("Form", formac(Editor, ref parametreler, false));
            return true;
        }
        public override string DefEditor()
        {
            return "FrmRestoranBolumMasaTanim";
        }

        /// <summary>
        /// Every editor name is accepted as runnable.
        /// </summary>
        public override bool IEditRunable(ref IRenvivelParam parametreler, string Editor)
        {
            return true;
        }
        public override string modellisteadi()
        {
            return "Restorant Masa";
        }
        /// <summary>
        /// Both collections are initialised empty by the constructor.
        /// </summary>
        public virtual ICollection<Rezervasyon> Rezervasyonlar { get; set; }
        public virtual ICollection<RestoranBolumMasaTanimCrmMenuTanim> RestoranBolumMasaTanimCrmMenuTanimlar { get; set; }
    }
}
