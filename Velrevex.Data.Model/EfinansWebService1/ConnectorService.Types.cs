// The data types of ConnectorService that its messages carry.
namespace Velrevex.Data.Model.EfinansWebService1 {
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://service.connector.uut.cs.com.tr/")]
    public partial class belgeGonderResp {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://service.connector.uut.cs.com.tr/")]
    public partial class eFaturaKullanici {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://service.connector.uut.cs.com.tr/")]
    public partial class eIrsaliyeKullanici {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://service.connector.uut.cs.com.tr/")]
    public partial class gelenBelgeParametreleri {
        /// <summary>
        /// Every Ext call on incoming documents in the client takes this type as its only argument:
        /// status, list, fetch, XML and download. Properties left unset stay null.
        /// </summary>
        public string belgeFormati { get; set; }
        public string belgeTuru { get; set; }
        /// <summary>
        /// An array, so one request can name several documents. The other properties each hold a
        /// single value.
        /// </summary>
        public string[] ettn { get; set; }
        public string vergiTcKimlikNo { get; set; }
        public string donusTipiVersiyon { get; set; }
        public string erpKodu { get; set; }
        /// <summary>
        /// Kept as a string, not a number. The client passes it on unchanged, just as
        /// gelenBelgeleriAl and gelenBelgeleriListele pass their parameter of the same name.
        /// </summary>
        public string sonAlinanBelgeSiraNumarasi { get; set; }
        /// <summary>
        /// Dates travel as plain strings, so the client checks neither their format nor that the
        /// start comes before the end.
        /// </summary>
        public string faturaTarihiBaslangic { get; set; }
        public string faturaTarihiBitis { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://service.connector.uut.cs.com.tr/")]
    public partial class gelenBelgeleriAlExt2Entry {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://service.connector.uut.cs.com.tr/")]
    public partial class gidenBelgeDurum {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://service.connector.uut.cs.com.tr/")]
    public partial class gidenBelgeDurumParametreleri {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://service.connector.uut.cs.com.tr/")]
    public partial class gidenBelgeParametreleri {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://service.connector.uut.cs.com.tr/")]
    public partial class gidenBelgelerDurumSorgulaPortalParametreleri {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://service.connector.uut.cs.com.tr/")]
    public partial class gidenBelgeleriIndirPortalParametreleri {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://service.connector.uut.cs.com.tr/")]
    public partial class gidenBelgeleriListeleParametreleri {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://service.connector.uut.cs.com.tr/")]
    public partial class gidenBelgeleriListelePortalParametreleri {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://service.connector.uut.cs.com.tr/")]
    public partial class kalanKontorBilgisi {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://service.connector.uut.cs.com.tr/")]
    public partial class mukellefEFaturaKayit {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(belge))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(gelenBelgeTutarBilgileri))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://service.connector.uut.cs.com.tr/")]
    public partial class serviceReturnType {
    }

    /// <summary>One document of a list answer (the e-invoice XML in belgeVerisi).</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://service.connector.uut.cs.com.tr/")]
    public partial class belge : serviceReturnType {
        /// <summary>
        /// belge derives from serviceReturnType, and the base class's XmlInclude lets the
        /// serializer produce it inside the serviceReturnType[] that list calls return. Callers
        /// must test each element's type before reading these properties.
        /// </summary>
        public string belgeNo { get; set; }
        public string belgeSiraNo { get; set; }
        public string belgeTarihi { get; set; }
        public string belgeTuru { get; set; }
        /// <summary>
        /// Holds the document body as a string, unlike the byte[] results of the download and Indir
        /// calls.
        /// </summary>
        public string belgeVerisi { get; set; }
        /// <summary>
        /// One ETTN per item here. Gathered from several belge items, these values can fill the
        /// string[] that belgelerAlindi or gelenBelgeXmlleriniAl take.
        /// </summary>
        public string ettn { get; set; }
        public string gonderenEtiket { get; set; }
        public string gonderenVknTckn { get; set; }
    }

    /// <summary>The tax totals of one incoming document.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://service.connector.uut.cs.com.tr/")]
    public partial class gelenBelgeTutarBilgileri : serviceReturnType {
        /// <summary>
        /// Also a serviceReturnType subclass, so it can arrive in a serviceReturnType[] result such
        /// as the one gelenBelgeTutarBilgileriSorgula returns. The same type test applies.
        /// </summary>
        public string belgeNo { get; set; }
        public string belgeTarihi { get; set; }
        public string ettn { get; set; }
        public string gondericiVkn { get; set; }
        /// <summary>
        /// Every amount is a string, so totals must be parsed before any arithmetic. The parse must
        /// also handle null or empty values, because the serializer leaves absent elements null.
        /// </summary>
        public string kdv18Tutar { get; set; }
        public string kdv8Tutar { get; set; }
        public string kdv1Tutar { get; set; }
        public string kdvTevkifatTutari { get; set; }
        public string kdvToplamTutari { get; set; }
        public string malHizmetToplamTutari { get; set; }
        public string odenecekTutar { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://service.connector.uut.cs.com.tr/")]
    public partial class wsKullaniciBilgileri {
    }

}
