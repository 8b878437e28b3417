using Velrevex.Interface;
using Velrevex.Data.Model.Crm;
using Velrevex.Data.Model.Ortak;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Text;
#if NETFRAMEWORK
using System.Windows.Forms;
#endif

namespace Velrevex.Data.Model.Onburo
{
    using OnburoParam = Velrevex.Interface.OnbParamTip;
    /// <summary>
    /// Room entity, kept in the in-memory cache; it serializes itself to a delimited text record
    /// and offers cleanliness changes, fault and request entry, and maintenance operations.
    /// </summary>
    [Serializable]
    [VelrevexTablo(TabloAdi = "oda", Ramde = true)]
    public partial class Oda : BaseModelTanim, ICachelenecek<Oda>, IslemYetkiKontrol, IOdaDurumuDeg, IYetkiliIslem, IListeIslem, IRenvivelIslem, ICokluSecenek, IFormIslem, ITopluIslem, IOdaArizaGir, IOperasyonTakipAriza, IEkle
    {
        /// <summary>
        /// Writes one record with 21 fields in a fixed order, each followed by the \x1 delimiter,
        /// then a \x2 record terminator. Desirilize reads fields by position, so adding, removing
        /// or reordering a field must be mirrored there.
        /// </summary>
        public void Serilize(ref StringBuilder sb)
        {
            var NoDelimiter = System.Globalization.CultureInfo.InvariantCulture;
            string proprdlm = new string(proprdelimiter);
            string rcrdlm = new string(recdeliminator);

            // A null nullable value concatenates as an empty string, so a missing id or date
            // becomes an empty field, which Desirilize skips. Booleans are written as
            // "True"/"False", which Convert.ToBoolean reads back.
            sb.Append(
             this.Id + proprdlm
+ this.Kapasite + proprdlm
+ this.OdaKonumId + proprdlm
+ this.KatId + proprdlm
+ this.MaidId + proprdlm
+ this.Hayali + proprdlm
+ (this.BaslangicTarihi.HasValue ? (this.BaslangicTarihi.Value.ToString("dd-MM-yyyy", NoDelimiter)) : null) + proprdlm
+ this.OdaTemizId + proprdlm
+ this.OdaOkId + proprdlm
+ this.OdaServisId + proprdlm
+ (this.BitisTarihi.HasValue ? (this.BitisTarihi.Value.ToString("dd-MM-yyyy", NoDelimiter)) : null) + proprdlm
+ this.Kodu.ToString() + proprdlm
+ (this.Adi == null ? "" : this.Adi.ToString()) + proprdlm
+ this.Pasif + proprdlm
+ this.SirketId + proprdlm
+ (base.GuncellemeTarihi.ToString("dd-MM-yyyy HH:mm:ss", NoDelimiter)) + proprdlm
+ (base.Silinmis) + proprdlm
+ (!this.OnbReferansId.HasValue ? "" : this.OnbReferansId.ToString()) + proprdlm
+ (this.Aciklama) + proprdlm
+ (this.Prefix) + proprdlm
+ this.DisKonaklama + proprdlm
+ rcrdlm);
        }

        /// <summary>
        /// Rebuilds a room from one record written by Serilize. Returns null for an empty string.
        /// Any other input must hold at least 21 fields, or the indexing throws.
        /// </summary>
        public Oda Desirilize(string s)
        {
            var NoDelimiter = System.Globalization.CultureInfo.InvariantCulture;
            if (s == "")
                return null;
            else
            {
                // Fields missing from the record keep the constructor defaults, such as the
                // 1900-01-01 start date and the 2050-12-31 end date.
                Oda t = new Oda();

                // The trailing \x2 is not removed here. If the caller leaves it in, it stays glued
                // to the DisKonaklama text after the last \x1.
                var parts = s.Split(proprdelimiter);
                // A field is assigned only when its text is non-empty, so a null written by
                // Serilize stays at its default. Aciklama and Prefix are the exceptions: they are
                // always assigned, so null comes back as an empty string. Dates are parsed with
                // the exact invariant formats Serilize writes; any other format throws
                // FormatException.
                t.Id = System.Convert.ToInt32(parts[0]); if (parts[1].Length > 0) t.Kapasite = System.Convert.ToInt32(parts[1]); if (parts[2].Length > 0) t.OdaKonumId = System.Convert.ToInt32(parts[2]); if (parts[3].Length > 0) t.KatId = System.Convert.ToInt32(parts[3]); if (parts[4].Length > 0) t.MaidId = System.Convert.ToInt32(parts[4]); if (parts[5].Length > 0) t.Hayali = System.Convert.ToBoolean(parts[5]); if (parts[6].Length > 0) t.BaslangicTarihi = DateTime.ParseExact(parts[6], "dd-MM-yyyy", NoDelimiter); if (parts[7].Length > 0) t.OdaTemizId = System.Convert.ToInt32(parts[7]); if (parts[8].Length > 0) t.OdaOkId = System.Convert.ToInt32(parts[8]); if (parts[9].Length > 0) t.OdaServisId = System.Convert.ToInt32(parts[9]); if (parts[10].Length > 0) t.BitisTarihi = DateTime.ParseExact(parts[10], "dd-MM-yyyy", NoDelimiter); if (parts[11].Length > 0) t.Kodu = System.Convert.ToString(parts[11]); if (parts[12].Length > 0) t.Adi = System.Convert.ToString(parts[12]); if (parts[13].Length > 0) t.Pasif = System.Convert.ToBoolean(parts[13]); if (parts[14].Length > 0) t.SirketId = System.Convert.ToInt32(parts[14]); if (parts[15].Length > 0) t.GuncellemeTarihi = DateTime.ParseExact(parts[15], "dd-MM-yyyy HH:mm:ss", NoDelimiter); if (parts[16].Length > 0) t.Silinmis = System.Convert.ToBoolean(parts[16]); if (parts[17].Length > 0) t.OnbReferansId = System.Convert.ToInt32(parts[17]); t.Aciklama = parts[18]; t.Prefix = parts[19]; if (parts[20].Length > 0) t.DisKonaklama = System.Convert.ToBoolean(parts[20]);

                return t;
            }
        }

        char[] proprdelimiter = "\x1".ToCharArray();
        char[] recdeliminator = "\x2".ToCharArray();

        public Oda()
        {
            this.OdaOzellik = new List<OdaOzellik>();
            Telkodlar = new List<Telkod>();
            OdaKapiBaglantilar = new List<Velrevex.Data.Model.Ortak.OdaKapiBaglanti>();
            Gecelemeler = new List<Geceleme>();
            HkKontroller = new List<HkKontrol>();
            OdaDegisimler = new List<OdaDegisim>();
            CrmYorumAnalar = new List<CrmYorumAna>();
            Rezervasyonlar = new List<Rezervasyon>();
            Anketler = new List<Anket>();
            // The default validity range, 1900-01-01 to 2050-12-31, makes a new room valid on any
            // date unless the range is narrowed.
            BaslangicTarihi = new DateTime(1900, 01, 01);
            BitisTarihi = new DateTime(2050, 12, 31);
            Teknik = new List<Velrevex.Data.Model.Onburo.Teknik>();
            Hayali = false;
        }

        private int _kapasite;

        [VelrevexAttribute(LongName = "Kapasite", IsVisibleAtGrid = true, FieldType = FieldType.Numeric, DataModel = "")]
        public int Kapasite
        {
            get { return _kapasite; }
            // Each setter raises a change notification only when the value really changes, so
            // setting the same value again stays silent.
            set { if (_kapasite != value) { _kapasite = value; OnPropertyChanged("Kapasite"); } }
        }

        private int? _OdaKonumId;

        [VelrevexAttribute(LongName = "Oda Konumu", IsVisibleAtGrid = true, FieldType = FieldType.ManyOne, DataModel = "OdaKonum")]
        public int? OdaKonumId
        {
            get { return _OdaKonumId; }
            set { if (_OdaKonumId != value) { _OdaKonumId = value; OnPropertyChanged("OdaKonumId"); } }
        }
        public virtual OdaKonum OdaKonum { get; set; }

        private int? _KatId;

        [VelrevexAttribute(LongName = "Kat", IsVisibleAtGrid = true, FieldType = FieldType.ManyOne, DataModel = "Kat")]
        public int? KatId
        {
            get { return _KatId; }
            set { if (_KatId != value) { _KatId = value; OnPropertyChanged("KatId"); } }
        }
        public virtual Kat Kat { get; set; }

        private int? _MaidId;

        [VelrevexAttribute(LongName = "Maid", IsVisibleAtGrid = true, FieldType = FieldType.ManyOne, DataModel = "Maid")]
        public int? MaidId
        {
            get { return _MaidId; }
            set { if (_MaidId != value) { _MaidId = value; OnPropertyChanged("MaidId"); } }
        }
        public virtual Maid Maid { get; set; }

        private bool? _Hayali;

        [VelrevexAttribute(LongName = "Hayali", IsVisibleAtGrid = true, FieldType = FieldType.Numeric, DataModel = "")]
        public bool? Hayali
        {
            get { return _Hayali; }
            set { if (_Hayali != value) { _Hayali = value; OnPropertyChanged("Hayali"); } }
        }

        private bool? _DisKonaklama;

        public bool? DisKonaklama
        {
            get { return _DisKonaklama; }
            set { if (_DisKonaklama != value) { _DisKonaklama = value; OnPropertyChanged("DisKonaklama"); } }
        }


        private DateTime? _BaslangicTarihi;
        [VelrevexAttribute(LongName = "BaslangicTarihi", IsVisibleAtGrid = true, FieldType = FieldType.Combobox, DataModel = "")]
        public DateTime? BaslangicTarihi
        {
            get { return _BaslangicTarihi; }
            set { if (_BaslangicTarihi != value) { _BaslangicTarihi = value; OnPropertyChanged("BaslangicTarihi"); } }
        }
        private int? _OdaTemizId;

        public int? OdaTemizId
        {
            get { return _OdaTemizId; }
            set { if (_OdaTemizId != value) { _OdaTemizId = value; OnPropertyChanged("OdaTemizId"); } }
        }
        public virtual OdaTemiz OdaTemiz { get; set; }

        private int? _OdaOKId;

        public int? OdaOkId
        {
            get { return _OdaOKId; }
            set { if (_OdaOKId != value) { _OdaOKId = value; OnPropertyChanged("OdaOkId"); } }
        }
        public virtual OdaOK OdaOK { get; set; }

        private int? _OdaServisId;

        public int? OdaServisId
        {
            get { return _OdaServisId; }
            set { if (_OdaServisId != value) { _OdaServisId = value; OnPropertyChanged("OdaServisId"); } }
        }
        public virtual OdaServis OdaServis { get; set; }

        private DateTime? _BitisTarihi;
        [VelrevexAttribute(LongName = "BitisTarihi", IsVisibleAtGrid = true, FieldType = FieldType.Combobox, DataModel = "")]
        public DateTime? BitisTarihi
        {
            get { return _BitisTarihi; }
            set { if (_BitisTarihi != value) { _BitisTarihi = value; OnPropertyChanged("BitisTarihi"); } }
        }

        private int? _OnbReferansId;

        public int? OnbReferansId
        {
            get { return _OnbReferansId; }
            set { if (_OnbReferansId != value) { _OnbReferansId = value; OnPropertyChanged("OnbReferansId"); } }
        }
        public virtual OnbReferans OnbReferans { get; set; }

        private string _Aciklama;

        public string Aciklama
        {
            get { return _Aciklama; }
            set { if (_Aciklama != value) { _Aciklama = value; OnPropertyChanged("Aciklama"); } }
        }

        private string _Prefix;

        public string Prefix
        {
            get { return _Prefix; }
            set { if (_Prefix != value) { _Prefix = value; OnPropertyChanged("Prefix"); } }
        }

        public virtual ICollection<OdaOzellik> OdaOzellik { get; set; }


        public virtual ICollection<Telkod> Telkodlar { get; set; }

        public virtual ICollection<Velrevex.Data.Model.Ortak.OdaKapiBaglanti> OdaKapiBaglantilar { get; set; }

        public virtual ICollection<Geceleme> Gecelemeler { get; set; }

        public virtual ICollection<HkKontrol> HkKontroller { get; set; }

        public virtual ICollection<OdaDegisim> OdaDegisimler { get; set; }

        public virtual ICollection<Anket> Anketler { get; set; }

        public virtual ICollection<Teknik> Teknik { get; set; }

        public virtual ICollection<CrmYorumAna> CrmYorumAnalar { get; set; }

        public virtual ICollection<Rezervasyon> Rezervasyonlar { get; set; }





        public override bool GetRamde()
        {
            return true;

        }

        /// <summary>
        /// Shows the room's name in lists, as the room lookups do (a model list's Oda column, such
        /// as FrmOutOfOrder's); this gives null when Adi is unset.
        /// </summary>
        public override string ToString()
        {
            return Adi;
        }

        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public string SeciliOzellik
        {
            get
            {
                // Builds a text such as "A ; B ; " from the room's non-deleted features. A feature
                // that is missing from the cache adds only " ; ".
                var items = Velrevex.Interface.Data.ReadRam<OdaOzellik>(x => !x.Silinmis && x.OdaId == this.Id);
                string secilen = string.Empty;
                foreach (var item in items.Where(s => !s.Silinmis))
                {
                    var ozellik = Velrevex.Interface.Data.ReadRam<Ozellik>(item.OzellikId);
                    secilen += ozellik?.Adi + " ; ";
                }
                return secilen;
            }
        }



        /// <summary>
        /// The choices are the Kodu of every non-deleted cleanliness state. IOdaDurumuDegRun later
        /// looks up the chosen Editor by that same Kodu.
        /// </summary>
        public List<string> IOdaDurumuDegGetSecenekler()


        {

            List<string> li = new List<string>();
            var OdaTemizOrg = Velrevex.Interface.Data.ReadRam<OdaTemiz>(c => c.Silinmis == false);
            foreach (var item in OdaTemizOrg)
            {
                li.Add(item.Kodu);
            }
            return li;
        }

        /// <summary>
        /// Sets the cleanliness state named by Editor on one room, or on every id in
        /// "CollectiveData". It skips rooms that are expected to check out, or that hold a
        /// cancelled stay for today. Always returns true.
        /// </summary>
        public bool IOdaDurumuDegRun(ref IRenvivelParam parametreler, string Editor)
        {

            List<Oda> items = new List<Oda>();
            if ((parametreler as BasitParams).CheckParamsIfExist("CollectiveData"))
            {
                var collectiveOdalar = (parametreler as BasitParams).GetParam("CollectiveData") as List<int?>;
                foreach (var item in collectiveOdalar)
                {
                    // A null id in the collective list throws on this cast.
                    int orgitem = (int)item;
                    IRenvivelParam pr = new BasitParams();
                    var def = Velrevex.Interface.Data.ReadWrite<Oda>((int)orgitem).Data;
                    if (def.IOdaDurumuDegRunable(ref pr, Editor))
                        items.Add(def);
                }
            }
            else
            {
                IRenvivelParam pr = new BasitParams();
                // With no aktifrep, a writable copy is loaded by Id; otherwise this instance
                // itself is changed.
                if (aktifrep == null)
                {
                    var odaitmheap = Velrevex.Interface.Data.ReadWrite<Oda>(this.Id).Data;
                    if (odaitmheap.IOdaDurumuDegRunable(ref pr, Editor))
                        items.Add(odaitmheap);
                }
                else
                {
                    if (this.IOdaDurumuDegRunable(ref pr, Editor))
                        items.Add(this);
                }


            }
            List<Rez> rezliste = null;
            // SeciliOda is null when no state has the Editor code. Several checks below read
            // SeciliOda.Temiz without a null check and would throw.
            var SeciliOda = Velrevex.Interface.Data.ReadRam<OdaTemiz>(c => c.Kodu == Editor).FirstOrDefault();
            var perttemizdolubosrezklntlm = Velrevex.Interface.Data.ReadRam<OnbParam>(s => s.Parametre == OnburoParam.PertemizDolu_BosRezKalintilari_KontrolEtme).FirstOrDefault();
            var perttemizdolubosout = Velrevex.Interface.Data.ReadRam<OnbParam>(s => s.Parametre == OnburoParam.PertemizDolu_BosRezC_Out_KontrolEtme).FirstOrDefault();
            List<string> odaNberiri = null, doluodaizin = null;

            if (perttemizdolubosrezklntlm != null)
            {
                if (Convert.ToBoolean(perttemizdolubosrezklntlm.Deger))
                {
                    if (SeciliOda.Temiz == TipOdaTemiz.Temiz)
                    {
                        // The stays checked for a pending check-out are cancelled reservations
                        // whose check-out date is the front-office date. These lists are created
                        // only when the chosen state counts as clean.
                        rezliste = Velrevex.Interface.Data.ReadRam<Rez>(x => x.Status == TipRezStatus.Iptal && x.CoutTarih == OnburoParams.OnburoTarihi && x.Silinmis == false);
                        odaNberiri = new List<string>();
                    }

                }
            }
            if (perttemizdolubosout != null)
            {
                if (SeciliOda.Temiz == TipOdaTemiz.Temiz)
                {
                    // The second rule always collects its list when clean is chosen. The setting's
                    // value is compared as a cleanliness-state id further down.
                    doluodaizin = new List<string>();
                }
            }
            foreach (var item in items)
            {

                IRenvivelParam resultParams = new BasitParams();
                bool kararVer = false;
                if (item.IOdaDurumuDegRunable(ref resultParams, Editor))
                {
                    if (perttemizdolubosrezklntlm != null)
                    {
                        if (Convert.ToBoolean(perttemizdolubosrezklntlm.Deger))
                        {
                            if (SeciliOda != null)
                            {
                                if (SeciliOda.Temiz == TipOdaTemiz.Temiz)
                                {


                                    foreach (var wrkitem in rezliste)
                                    {
                                        // A room counts as awaiting check-out when one of those
                                        // reservations has its default night in this room. The
                                        // room keeps its state and its code is collected for the
                                        // warning.
                                        var sgns = wrkitem.RamdenDefGeceleme().OdaId;
                                        var rhnetr = item.Id;
                                        if (sgns == rhnetr)
                                        {
                                            kararVer = true;
                                            odaNberiri.Add(item.Kodu);
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    bool donemiyor = false;
                    if (!kararVer)
                    {
                        if (perttemizdolubosout != null)
                        {
                            // A value of 0 or less turns this check off. Otherwise it applies only
                            // to rooms whose current state id equals that value.
                            if (System.Convert.ToInt32(perttemizdolubosout.Deger) > 0)
                            {
                                if (item.OdaTemizId == System.Convert.ToInt32(perttemizdolubosout.Deger))
                                {
                                    if (SeciliOda.Temiz == TipOdaTemiz.Temiz)
                                    {
                                        // Today's nights for the room are read from the server
                                        // together with their Rez. Any night whose reservation is
                                        // cancelled blocks the change.
                                        var gecelemeime = Velrevex.Interface.Data.ReadSrv<Geceleme>(s => s.OdaId == item.Id && s.Gun == OnburoParams.OnburoTarihi, new string[] { "Rez" }).ToList();
                                        if (gecelemeime != null)
                                        {
                                            foreach (var gcckys in gecelemeime)
                                            {
                                                if (gcckys.Rez.Status == TipRezStatus.Iptal)
                                                {
                                                    doluodaizin.Add(item.Kodu);
                                                    donemiyor = true;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // Saves only rooms that neither rule blocked. Each room is saved on its own,
                    // so earlier saves stay even if a later room throws.
                    if (!kararVer && !donemiyor)
                    {
                        item.OdaTemizId = SeciliOda.Id;
                        item.IKaydetRun(ref resultParams);
                    }

                }
            }
            // All blocked rooms are reported together in one warning per rule, after the loop.
            if (odaNberiri?.Count > 0)
            {
                if (Convert.ToBoolean(perttemizdolubosrezklntlm.Deger)) { if (SeciliOda.Temiz == TipOdaTemiz.Temiz) { GenelStaticler.UserMessages.MesajVer(" Oda Numarası : <b>" + String.Join(",", odaNberiri) + "</b> \n\n Gitmesi Beklenen Oda Temize Alınamaz...\n\n C-Out İşleminin Tamamlanmasını Bekleyiniz...", "Uyarı", RenvivelMessageBoxButtons.OK, RenvivelMessageBoxIcon.Warning); } }
            }
            if (doluodaizin?.Count > 0)
            {
                if (perttemizdolubosout != null)
                {
                    if (SeciliOda.Temiz == TipOdaTemiz.Temiz) { GenelStaticler.UserMessages.MesajVer(" Oda Numarası : <b>" + String.Join(",", doluodaizin) + "</b> \n\n Dolu Oda Temize Alınamaz...", "Uyarı", RenvivelMessageBoxButtons.OK, RenvivelMessageBoxIcon.Warning); }

                }
            }
            return true;

        }

        public bool IOdaDurumuDegRunable(ref IRenvivelParam parametreler, string Editor)
        {
            return true;
        }

        public override List<string> IEditGetSecenekler()
        {

            List<string> li = new List<string>();
            li.Add("OdaTanim");
            return li;
        }

        public override string DefEditor()
        {
            return "OdaTanim";

        }

        public override RenvivelShortcut Kisayol()
        {
            return RenvivelShortcut.CtrlO;
        }


        /// <summary>
        /// Adds or clears form errors for the field named by s; fields not listed here get only the
        /// base validation.
        /// </summary>
        public override IModelResultList ModelValidate(string s)
        {
            IModelResultList li = base.ModelValidate(s);
            switch (s)
            {
                case "OdaKonumId":

                    if (OdaKonumId == null)
                        HataEkle("Form", s, "OdaKonumId", true, "Tanımsız", "Oda Konumu Tanımsız...", null, null);
                    else
                        HataCıkar(s, "Form");
                    break;
                case ("Hayali"):
                case ("DisKonaklama"):
                    {
                        // Hayali and DisKonaklama may not both be true. A null counts as false.
                        // Either field flags or clears both, so the errors stay in step.
                        var sdec = Convert.ToBoolean(Hayali) ? Convert.ToBoolean(DisKonaklama) : false;
                        if (sdec)
                        {
                            HataEkle("Form", "Hayali", "Hayali", false, "Hayali ile Dış Konaklama aynı anda işaretlenemez... ", "Lütfen Tekrar Deneyiniz!", null, null);
                            HataEkle("Form", "DisKonaklama", "DisKonaklama", false, "Hayali ile Dış Konaklama aynı anda işaretlenemez... ", "Lütfen Tekrar Deneyiniz!", null, null);
                        }
                        else
                        {
                            HataCıkar("Hayali", "Form");
                            HataCıkar("DisKonaklama", "Form");
                        }
                    }
                    break;

                default:
                    break;
            }
            return li;

        }

        public List<string> IOdaArizaGirGetSecenekler()


        {

            List<string> li = new List<string>();
            li.Add("Oda'ya Ariza Gir / Güncelle");
            li.Add("Oda'ya Istek Gir / Güncelle");
            return li;

        }

        public bool IOdaArizaGirRunable(ref IRenvivelParam parametreler, string Secenek)
        {
            return true;

        }

        /// <summary>
        /// Opens the fault or request form for a fully loaded copy of this room and puts the form
        /// in "Form". It returns false whether or not the dialog ends with OK.
        /// </summary>
        public bool IOdaArizaGirRun(ref IRenvivelParam parametreler, string Secenek)
        {

            IRenvivelParam parms = new BasitParams();
            var moduleParam = new BasitParams();
            moduleParam.PutParam("Secenek", Secenek);
            moduleParam.PutParam("BasitParams", parms);
            parms.PutParam("Params", moduleParam);
            var model = ((IRenvivelDBContext)datastatic._dbContextyeni).TamOku(typeof(Oda), Id) as Oda;
            var frm = EnBaseModel.IcFormAc("ArizaTanim", model, ref parms);
            parametreler.PutParam("Form", frm);
            if (FormOnay.Tamam(frm))
            {
                parms.PutParam("Liste", true);
                return false;

            }
            else
                return false;
        }
        /// <summary>
        /// Runnable only when the cached room has a non-deleted BolumYer of room type whose Adi
        /// equals the room's Adi.
        /// </summary>
        public bool IOperasyonTakipArizaRunable(ref IRenvivelParam parametreler)
        {
            var odaItem = Velrevex.Interface.Data.ReadRam<Oda>(this.Id);
            if (odaItem != null)
            {
                var relatedBolumYer = FindBolumYerRelation(odaItem.Adi);
                if (relatedBolumYer != null)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Returns null when nothing matches; if more than one matches, the first is used.
        /// </summary>
        public Velrevex.Data.Model.Crm.BolumYer FindBolumYerRelation(string RoomName)
        {

            var query =
                     Velrevex.Interface.Data.ReadRam<Velrevex.Data.Model.Crm.BolumYer>(
                         x => x.Adi == RoomName && x.BolumYerOda == BolumYerOda.Oda && x.Silinmis == false
                     ).FirstOrDefault();



            return query;
        }
        /// <summary>
        /// Puts the cached room and the matching BolumYer into the parameters, overwriting any
        /// earlier values, then opens the operation form in add mode.
        /// </summary>
        public bool IOperasyonTakipArizaRun(ref IRenvivelParam parametreler)
        {
            var isitems = IOperasyonTakipArizaRunable(ref parametreler);
            if (isitems)
            {
                var odaItem = Velrevex.Interface.Data.ReadRam<Oda>(this.Id);
                var relatedBolumYer = FindBolumYerRelation(odaItem.Adi);
                parametreler.PutParamOverWrite("Oda", odaItem);
                parametreler.PutParamOverWrite("BolumYer", relatedBolumYer);
                EnBaseModel.formacstatic("OperasyonEkleForm", ref parametreler, TabloAcMod.Ekleme, typeof(Velrevex.Data.Model.Crm.Operasyon), true)
                    ;
                return true;
            }
            else
            {
                return false;
            }

        }

        public OperationResult IOperasyonTakipArizaOperation(ref IRenvivelParam parametreler)
        {
            return null;
        }

    }
}
