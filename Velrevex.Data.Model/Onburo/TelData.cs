/*
 * Holds call records taken from a phone exchange and the extension codes they are charged to. It
 * turns one raw exchange packet into a saved Teldata row and, for a guest room, into a folio
 * charge. TelDataCekIsle runs the whole path: for PCTEL over TCP it first records the packet's
 * transaction number in teldatakont so repeats are skipped. It then cuts fixed-position fields out
 * of the padded packet, prices the call in one of three modes, finds the checked-in reservation
 * and an open folio for the room behind the Telkod, saves the Teldata and posts an Hrk movement
 * whose CekNo is the new Teldata id.
 */
using Velrevex.Data.Model.EntegrasyonlarClass.Velrevex2Other;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using ExpressMapper;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;
using System.Data.Entity.Infrastructure;

namespace Velrevex.Data.Model.Onburo
{
    using RenvivelParam = Velrevex.Interface.OnbParamTip;
    /// <summary>
    /// One priced call. It records the extension code it came from, the dialled number, the raw
    /// time and duration text from the exchange, the unit count, the price and cost, and, when the
    /// room was occupied, the folio it was charged to.
    /// </summary>
    [Serializable]
    public class Teldata : BaseModelData
    {
        /// <summary>
        /// Backing fields for the properties below. Each setter assigns and calls OnPropertyChanged
        /// only when the new value differs from the stored one.
        /// </summary>
        private DateTime _tarih;
        private int _TelkodId;
        private string _numara;
        private int _kontor;
        private double _fiyat;
        private double _maliyet;
        private int? _FolioId;
        private string _santralzaman;
        private string _sure;
        private string _santraltarih;

        public Teldata()
        {
        }




        /// <summary>
        /// Part of a unique index named SirketKod, as its second column, so No must be unique
        /// together with the index's other column.
        /// </summary>
        [Index("SirketKod", IsUnique = true, Order = 2)]
        public int No { get; set; }
        /// <summary>
        /// Mapped to a SQL date column, so only the day part is stored. TelDataCekIsle fills it
        /// with the front-office date, not the call's own date.
        /// </summary>
        [Column(TypeName = "date"), DataType(DataType.Date)]
        public System.DateTime tarih
        {
            get
            {
                return _tarih;
            }
            set
            {
                if (_tarih != value)
                {
                    _tarih = value;
                    OnPropertyChanged("tarih");
                }
            }
        }
        /// <summary>
        /// Required link to the Telkod whose Kodu matched the extension field of the packet.
        /// </summary>
        public int TelkodId
        {
            get
            {
                return _TelkodId;
            }
            set
            {
                if (!(_TelkodId == value))
                {
                    _TelkodId = value;
                    OnPropertyChanged("TelkodId");
                }
            }
        }
        public virtual Telkod Telkod { get; set; }
        public string numara
        {
            get
            {
                return _numara;
            }
            set
            {
                if (_numara != value)
                {
                    _numara = value;
                    OnPropertyChanged("numara");
                }
            }
        }
        public int kontor
        {
            get
            {
                return _kontor;
            }
            set
            {
                if (!(_kontor == value))
                {
                    _kontor = value;
                    OnPropertyChanged("kontor");
                }
            }
        }
        public double fiyat
        {
            get
            {
                return _fiyat;
            }
            set
            {
                if (!(_fiyat == value))
                {
                    _fiyat = value;
                    OnPropertyChanged("fiyat");
                }
            }
        }
        public double maliyet
        {
            get
            {
                return _maliyet;
            }
            set
            {
                if (!(_maliyet == value))
                {
                    _maliyet = value;
                    OnPropertyChanged("maliyet");
                }
            }
        }
        /// <summary>
        /// Stays null when no checked-in reservation or folio was found for the extension's room.
        /// </summary>
        public int? FolioId
        {
            get
            {
                return _FolioId;
            }
            set
            {
                var temp1 = _FolioId;
                var temp2 = value;
                if (!(temp1.GetValueOrDefault() == temp2.GetValueOrDefault() & temp1.HasValue == temp2.HasValue))
                {
                    _FolioId = value;
                    OnPropertyChanged("FolioId");
                }
            }
        }
        public virtual Folio Folio { get; set; }
        /// <summary>
        /// Raw text cut from the packet at ZamanBas/ZamanBit. In the Time pricing mode it is parsed
        /// as the call's end time.
        /// </summary>
        public string Santralzaman
        {
            get
            {
                return _santralzaman;
            }
            set
            {
                if (_santralzaman != value)
                {
                    _santralzaman = value;
                    OnPropertyChanged("santralzaman");
                }
            }
        }
        /// <summary>
        /// Raw duration text from the packet. SureHesabı reads two-digit numbers at offsets 3 and 6
        /// from it, and Time parses it as the start time.
        /// </summary>
        public string sure
        {
            get
            {
                return _sure;
            }
            set
            {
                if (_sure != value)
                {
                    _sure = value;
                    OnPropertyChanged("sure");
                }
            }
        }
        /// <summary>
        /// Filled with OnbTarih.ToString(), so it holds the front-office date as text rather than a
        /// value from the exchange.
        /// </summary>
        public string santraltarih
        {
            get
            {
                return _santraltarih;
            }
            set
            {
                if (_santraltarih != value)
                {
                    _santraltarih = value;
                    OnPropertyChanged("santraltarih");
                }
            }
        }

        /// <summary>
        /// Returns false, unlike Telkod and Malzeme. TelDataCekIsle creates and saves Teldata rows
        /// but never reads them back through ReadRam.
        /// </summary>
        public override bool GetRamde()
        {
            return false;
        }

      

      



        
        /// <summary>
        /// Processes one exchange packet end to end. It returns Hata for a short packet, a zero
        /// transaction number, a missing room or number field, an unknown extension code or a
        /// failed save. It returns null for a PCTEL/TCP packet whose number is already recorded.
        /// When a folio charge is posted it returns the CekIsleHrk result, and otherwise it returns
        /// Ok.
        /// </summary>
        public static EntegrasyonlarClass.Velrevex2Other.ReturnService TelDataCekIsle(SantralTelIslem getSantral)
        {
            // The repeat check runs only for PCTEL over TCP. Packets from any other brand or
            // connection skip it and are priced every time they arrive.
            if (getSantral.SantralMarka == SantralMarka.PCTEL && getSantral.SantralBaglanti == SantralBaglanti.TCP)
            {
                if (getSantral.Packet.Length < 10)
                {
                    return new EntegrasyonlarClass.Velrevex2Other.ReturnService(ReturnServiceKodu.Hata, "Paket Sayısı = " + getSantral.Packet);
                }
                var islemNo = 0;
                // The first ten characters are taken as the transaction number. Non-numeric text
                // leaves islemNo at 0, which the next check rejects.
                int.TryParse( getSantral.Packet.Substring( 0, 10 ), out islemNo );
                if (islemNo == 0)
                {
                    return new EntegrasyonlarClass.Velrevex2Other.ReturnService(ReturnServiceKodu.Hata, "Gelen İşlem No Sıfır");
                }
                // Looks up this transaction number in teldatakont. If no row is found, the packet
                // is inserted. If a row is found and its islemno is nonzero, the method returns
                // null and nothing is priced or saved.
                var telData = Interface.datastatic.staticbag.DataSetAl( @"select islemno from teldatakont where islemno = "+ islemNo );
                if (telData.Tables[0].Rows.Count > 0)
                {
                    var telokunmustime =Convert.ToInt32( telData.Tables[0].Rows[0].Field<int>("islemno"));
                    if (telokunmustime == 0)
                    {
                        var exec = Interface.datastatic.staticbag.Exec(@"insert into teldatakont(islemno,paket,guncellemetarihi,silinmis) values(" + islemNo + ",'" + getSantral.Packet.Replace("'", "''") + @"',now(),'false')") ;
                        // An insert returning -1 is only logged. Processing goes on, so the call
                        // is still priced and saved.
                        if(exec == -1)
                        {
                            TextLog.WriteToIslemLogNoAsyc( "TelData-Telesis", "Yazma Hatası = " +  getSantral.Packet );
                        }
                    }
                    else
                    {
                        return null;
                    }
                }
                else
                {
                    var exec = Interface.datastatic.staticbag.Exec(@"insert into teldatakont(islemno,paket,guncellemetarihi,silinmis) values(" + islemNo + ",'" + getSantral.Packet.Replace("'", "''") + @"',now(),'false')");
                    if (exec == -1)
                    {
                        TextLog.WriteToIslemLogNoAsyc("TelData-Telesis", "Yazma Hatası = " + getSantral.Packet);
                    }
                }
            }
            // Appending five spaces lets a field that ends up to five characters past the real
            // packet end still pass the bounds checks below, padded with blanks.
            var Satir = getSantral.Packet;
            for (int i = 0; i < 5; i++)
            {
                Satir = Satir + " ";
            }
            int SatirUzunluk = Satir.Length;
            string Oda = "";
            string Numara = "";
            string Zaman = "";
            string Sure = "";
            int Kontor = 0;
            // Each field uses a 1-based start (…Bas) and a length (…Bit). For example, OdaBas=1
            // and OdaBit=4 take characters 0–3. A field that does not fit stays empty, or 0 for
            // Kontor.
            if (getSantral.OdaBas - 1 + getSantral.OdaBit <= SatirUzunluk)
            {
                Oda = Satir.Substring(getSantral.OdaBas - 1, getSantral.OdaBit);
            }
            if (getSantral.TelBas - 1 + getSantral.TelBit <= SatirUzunluk)
            {
                Numara = Satir.Substring(getSantral.TelBas - 1, getSantral.TelBit);
            }
            // The blocked-number lookup uses the untrimmed Numara slice, so the stored Adi must
            // match it including any padding spaces.
            var engellenenNum= Interface.Data.ReadSrv<EngellenenNumaralar>(s => s.Adi == Numara ).FirstOrDefault();
            if (getSantral.ZamanBas - 1 + getSantral.ZamanBit <= SatirUzunluk)
            {
                Zaman = Satir.Substring(getSantral.ZamanBas - 1, getSantral.ZamanBit);
            }
            if (getSantral.SureBas - 1 + getSantral.SureBit <= SatirUzunluk)
            {
                Sure = Satir.Substring(getSantral.SureBas - 1, getSantral.SureBit);
            }

            if (getSantral.KontorBas - 1 + getSantral.KontorBit <= SatirUzunluk)
            {
                int.TryParse(Satir.Substring(getSantral.KontorBas - 1, getSantral.KontorBit), out Kontor);
            }
            // The unit count is zeroed before pricing. The KontorHesabı mode then prices a blocked
            // number at 0, while the SureHesabı and Time modes assign Kontor again from their own
            // calculation.
            if (engellenenNum != null)
            {
                Kontor = 0;
                TextLog.WriteToIslemLog("SANTRAL", "Engellenen Numaradan Kaynaklı Kontor 0 NO:" + Numara);
            }
            // A room or number made only of spaces counts as missing, which also covers fields
            // that fell outside the packet.
            if (Oda.Trim() == "" || Numara.Trim() == "")
            {
                return new EntegrasyonlarClass.Velrevex2Other.ReturnService(ReturnServiceKodu.Hata, "Oda Veya Numara Aktarımla Gelmedi!");
            }
            Teldata _t = new Teldata();

            var hrk = new Hrk.CekIsle();
            double tutarDV = 0;
            DateTime OnbTarih = Convert.ToDateTime(Interface.Data.ReadRam<OnbParam>(s=> s.Parametre == RenvivelParam.OnbTarih).FirstOrDefault().Deger);
            // The extension is matched on the trimmed room field against non-deleted Telkod codes
            // in the RAM cache.
            Telkod getTelkod = Interface.Data.ReadRam<Telkod>( s => s.Silinmis == false && s.Kodu == Oda.Trim()).FirstOrDefault();
            if (getTelkod == null)
            {
                return new EntegrasyonlarClass.Velrevex2Other.ReturnService(ReturnServiceKodu.Hata, "Telefon Kodu Tanımsız!");
            }
            // Pricing happens only when Satis is set and positive. Otherwise tutarDV stays 0 and
            // Kontor keeps the value parsed from the packet.
            if (getSantral.Satis != null && getSantral.Satis > 0)
            {
                if (getSantral.IslemeTipi == SantralIslemeTipi.SureHesabı)
                {
                    var kontorHsp = 0;
                    var getSure = Convert.ToDouble(getSantral.Satis);
                    // Needs Sure to be at least 8 characters, or Substring throws. For example,
                    // Sure "xx:02:15" gives Saat=2 and Dakika=2*60+15=135.
                    var Saat = Convert.ToInt32(Sure.Substring(3, 2));
                    var Dakika = Convert.ToInt32(Sure.Substring(6, 2));
                    Dakika = (Saat * 60) + Dakika;
                    // Integer division truncates, and a KontorSaniye of 0 throws
                    // DivideByZeroException. With 135 and KontorSaniye 60 the result is 2 units,
                    // and with Satis 0.5 that gives tutarDV 1.00.
                    kontorHsp = Dakika / Convert.ToInt32(getSantral.KontorSaniye);
                    var tutarDVHsp = kontorHsp * getSure;
                    tutarDV = Math.Round(tutarDVHsp, 2, MidpointRounding.AwayFromZero);
                    Kontor = kontorHsp;
                }
                else if (getSantral.IslemeTipi == SantralIslemeTipi.KontorHesabı)
                {
                    // Uses the unit count sent by the exchange: Kontor 4 at Satis 0.25 gives 1.00.
                    // A zero or negative count prices the call at 0.
                    if (Kontor > 0 && getSantral.Satis > 0)
                    {
                        tutarDV = Math.Round(Kontor * Convert.ToDouble(getSantral.Satis), 2, MidpointRounding.AwayFromZero);
                    }
                    else
                    {
                        tutarDV = 0;
                    }
                }
                else if (getSantral.IslemeTipi == SantralIslemeTipi.Time)
                {
                    var kontorHsp = 0;
                    var timebas = Sure;
                    var timebit = Zaman;
                    // Sure is parsed as the start and Zaman as the end. Only the time of day is
                    // kept, so the dates in the text do not matter.
                    var timeBitSpan = Convert.ToDateTime(timebit).TimeOfDay;
                    var timeBasSpan = Convert.ToDateTime(timebas).TimeOfDay;
                    var getSure = Convert.ToDouble(getSantral.Satis);
                    // Sure "10:00:00" and Zaman "10:03:00" give 180 seconds. With KontorSaniye 60
                    // that is 3 units, and at Satis 2 that is 6.00. An end earlier than the start
                    // gives a negative difference.
                    var sureFarkı = Convert.ToInt32((timeBitSpan - timeBasSpan).TotalSeconds);
                    kontorHsp = sureFarkı / Convert.ToInt32(getSantral.KontorSaniye);
                    var tutarDVHsp = kontorHsp * getSure;
                    tutarDV = Math.Round(tutarDVHsp, 2, MidpointRounding.AwayFromZero);
                    Kontor = kontorHsp;



                    // A dialled number that is itself a Telkod code is charged nothing, in both
                    // units and price.
                    if (Interface.Data.ReadSrv<Telkod>(s => s.Kodu == Numara.Trim())?.Count > 0)
                    {
                        Kontor = 0;
                        tutarDV = 0;
                    }
                }
            }
            // First means "a checked-in reservation was found". It is then reset and means "an Hrk
            // movement is ready to post".
            var bulundu = false;
            
            // Only extensions of type Telefon are charged to a folio. Other types still get a
            // Teldata row.
            if(getTelkod.DahiliTelTipi== DahiliTelTipi.Telefon)
            {
                var rezBilgi = new RezBilgi();
                // Looks at the room's stays for the front-office date. The first stay whose
                // reservation exists, is not deleted and has status Cin is used, and the loop
                // stops there.
                var geceleme = Interface.Data.ReadRam<Geceleme>(s => s.Silinmis == false && s.OdaId == getTelkod.OdaId && s.Gun == OnbTarih );
                rezBilgi.getRez = new Rez();
                foreach (var item in geceleme)
                {
                    rezBilgi.getRez = Interface.Data.ReadRam<Rez>(Convert.ToInt32(item.RezId));
                    if (rezBilgi.getRez != null && rezBilgi.getRez.Silinmis == false && rezBilgi.getRez.Status != TipRezStatus.Iptal && rezBilgi.getRez.Status == TipRezStatus.Cin)
                    {
                        bulundu = true;
                        break;
                    }
                }
                if (bulundu)
                {
                    bulundu = false;
                    // Folio choice, in order: an open Proforma folio of the reservation, then any
                    // other open folio. If neither exists, a new Cari folio is created.
                    var getFolio = Interface.Data.ReadRam<Folio>(s => s.Silinmis == false && s.RezId == rezBilgi.getRez.Id && s.Tipi == FolioTipi.Proforma && s.Durumu != FolioDurumu.Kapali).FirstOrDefault();
                    if (getFolio == null)
                    {
                        getFolio = Interface.Data.ReadRam<Folio>(s => s.Silinmis == false && s.RezId == rezBilgi.getRez.Id && s.Tipi != FolioTipi.Proforma && s.Durumu != FolioDurumu.Kapali).FirstOrDefault();
                    }
                    if (getFolio == null)
                    {
                        getFolio = new Folio();
                        getFolio.RezId = rezBilgi.getRez.Id;
                        getFolio.Tipi = FolioTipi.Cari;
                        getFolio.Durumu = FolioDurumu.Acik;
                        getFolio.Silinmis = false;
                        getFolio.SirketId = OnburoParams.Sid;
                        IRenvivelParam PUB = new BasitParams();
                        // If the new folio cannot be saved, no folio is linked and no charge is
                        // posted.
                        if (!getFolio.IKaydetRun(ref PUB))
                        {
                            getFolio = null;
                        }
                    }
                    // FolioId is set as soon as a folio exists. The Hrk movement is prepared only
                    // if the configured Depkod and Doviz can both be read from the RAM cache.
                    if (getFolio != null)
                    {
                        _t.FolioId = getFolio.Id;
                        var depGet = Interface.Data.ReadRam<Depkod>(Convert.ToInt32(getSantral.DepkodId));
                        if(depGet != null)
                        {
                            var getDoviz = Interface.Data.ReadRam<Doviz>(Convert.ToInt32(getSantral.DovizId));
                            if(getDoviz != null)
                            {
                                hrk.FolioId = getFolio.Id;
                                hrk.DovizId = getDoviz.Id;
                                hrk.DepID = depGet.Id;
                                hrk.IslemTipi = IslemTipi.Telefon;
                                hrk.Aciklama = "Santral Ücretlendirme Numara: " + Numara + " Kontör: " + Kontor + " Sure: " + Sure;
                                hrk.TutarDv = tutarDV;
                                bulundu = true;
                            }
                        }
                    }
                }
            }
            // The Teldata row is saved whether or not a folio charge was prepared. This keeps
            // every accepted call on record.
            _t.tarih = OnbTarih;
            _t.kontor = Kontor;
            _t.numara = Numara;
            _t.santraltarih = OnbTarih.ToString();
            _t.Santralzaman = Zaman;
            _t.sure = Sure;
            _t.TelkodId = getTelkod.Id;
            _t.SirketId = 1;
            // Convert.ToInt32 rounds the cost to a whole number, halves going to even. For
            // example, Maliyet 0.75 with 3 units gives 2.25, which becomes 2.
            _t.maliyet = Convert.ToInt32(getSantral.Maliyet * Kontor);
            _t.fiyat = tutarDV;
            IRenvivelParam pub = new BasitParams();
            if (_t.IKaydetRun(ref pub))
            {
                if (getTelkod.DahiliTelTipi == DahiliTelTipi.Telefon)
                {
                    if (bulundu)
                    {
                        // The movement's CekNo carries the Id just given to the Teldata row. This
                        // is why the save must come before the posting.
                        hrk.CekNo = _t.Id.ToString();
                        // Posts the charge as a Proforma movement. On Ok its message is replaced
                        // with a summary of room, folio and amount, and the result is returned
                        // either way.
                        var flr = Hrk.CekIsleHrk(hrk, CekIsleHrkTip.ProformaHrk);
                        if (flr.Kodu == ReturnServiceKodu.Ok)
                        {
                            flr.Mesaj = ("TelDataya ve Folioya Kayıt İşlendi. Oda: " + Oda + " Folio: " + _t.FolioId + " TutarDv: " + _t.fiyat);
                        }
                        return flr;
                    }
                }
            }
            else
            {
                return new EntegrasyonlarClass.Velrevex2Other.ReturnService(ReturnServiceKodu.Hata, "TelData Yazılamadı!");
            }


            // Reached when the call was saved but no folio charge was posted: a non-Telefon
            // extension, no checked-in reservation, or no folio, Depkod or Doviz.
            return new EntegrasyonlarClass.Velrevex2Other.ReturnService(ReturnServiceKodu.Ok, "TelDataya İşlendi.");
        }

        /// <summary>
        /// Holds the reservation found by the loop so the folio lookups can read it afterwards.
        /// </summary>
        private sealed class RezBilgi
        {
            public Rez getRez;

            public RezBilgi()
            {
            }
        }
    }
}

namespace Velrevex.Data.Model.Onburo
{
    /// <summary>
    /// Extension code from the exchange. Its Kodu is matched against the room field of a packet,
    /// and OdaId ties it to a room for the reservation lookup.
    /// </summary>
    [Serializable]
    public class Telkod : BaseModelTanim, IEkle
    {
        private double _indirim;
        /// <summary>
        /// Read by TelDataCekIsle to find the room's stays. A null OdaId matches only stays whose
        /// OdaId is also null.
        /// </summary>
        private int? _OdaId;
        private DahiliTelTipi _DahiliTelTipi;

        public Telkod()
        {
            Teldatalar = new List<Teldata>();
        }




        public double indirim
        {
            get
            {
                return _indirim;
            }
            set
            {
                if (!(_indirim == value))
                {
                    _indirim = value;
                    OnPropertyChanged("indirim");
                }
            }
        }
        public int? OdaId
        {
            get
            {
                return _OdaId;
            }
            set
            {
                var temp1 = _OdaId;
                var temp2 = value;
                if (!(temp1.GetValueOrDefault() == temp2.GetValueOrDefault() & temp1.HasValue == temp2.HasValue))
                {
                    _OdaId = value;
                    OnPropertyChanged("OdaId");
                }
            }
        }
        public virtual Oda _Oda { get; set; }
        /// <summary>
        /// Decides whether calls from this extension are charged to a guest folio. Only Telefon is
        /// charged.
        /// </summary>
        [Required, Velrevex(LongName = "Dahili Tel Tipi", IsVisibleAtGrid = true, FieldType = FieldType.Lookup, ColumnOrder = 1)]
        public DahiliTelTipi DahiliTelTipi
        {
            get
            {
                return _DahiliTelTipi;
            }
            set
            {
                if (!(_DahiliTelTipi == value))
                {
                    _DahiliTelTipi = value;
                    OnPropertyChanged("DahiliTelTipi");
                }
            }
        }
        public ICollection<Teldata> Teldatalar { get; set; }

        /// <summary>
        /// Returns true. TelDataCekIsle finds extension codes through ReadRam.
        /// </summary>
        public override bool GetRamde()
        {
            return true;
        }

        public override List<string> IEditGetSecenekler()
        {
            var l = new List<string>();
            l.Add("TelkodTanim");
            return l;
        }

        /// <summary>
        /// Like Malzeme, it builds the form through formac under the "Form" key and always reports
        /// success.
        /// </summary>
        public override bool IEditRun(ref IRenvivelParam parametreler, string Editor)
        {
            parametreler.PutParam("Form", formac(Editor, ref parametreler, false));
            return true;
        }

        public override string DefEditor()
        {
            return "TelkodTanim";
        }

        public override bool IEditRunable(ref IRenvivelParam parametreler, string Editor)
        {
            return true;
        }

        public override string modellisteadi()
        {
            // This list name is returned as written and differs from the editor name given by
            // DefEditor.
            return "Tepkod";
        }
    }
} 
