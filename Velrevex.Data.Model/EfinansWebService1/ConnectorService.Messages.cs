// The request and response messages of ConnectorService, one pair per operation: the wrapper
// element is the operation's name and each body member the argument the client fills in.
namespace Velrevex.Data.Model.EfinansWebService1 {
    [System.ServiceModel.MessageContractAttribute(WrapperName="faturaTarihcesiSorgula", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public partial class faturaTarihcesiSorgulaRequest {
        /// <summary>
        /// The three strings are written inside the faturaTarihcesiSorgula wrapper in the order
        /// ettn, faturaYonu, vknTckn. The Order values fix that sequence, not the order the fields
        /// are declared in, so renumbering them changes the layout on the wire.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ettn;
        /// <summary>
        /// A null string is left out of the body rather than sent as an empty element.
        /// XmlSerializer, which these XmlElement attributes target, omits null references unless
        /// IsNullable is set.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string faturaYonu;
        /// <summary>
        /// Namespace="" and the Unqualified form keep this child in no namespace, even though the
        /// wrapper sits in the service namespace. The body therefore carries a bare &lt;vknTckn&gt;
        /// element with no prefix.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string vknTckn;
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName="faturaTarihcesiSorgulaResponse", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public partial class faturaTarihcesiSorgulaResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public serviceReturnType[] @return;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="irsaliyeTarihcesiSorgula", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public partial class irsaliyeTarihcesiSorgulaRequest {
        /// <summary>
        /// This request has the same three-string shape as faturaTarihcesiSorgulaRequest. Only the
        /// wrapper name and the middle element's name, irasliyeYonu as spelled, tell the two apart
        /// on the wire.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ettn;
        /// <summary>
        /// The element name comes from the field name exactly as spelled. Renaming this field
        /// therefore renames the element that goes out in the request.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string irasliyeYonu;
        /// <summary>
        /// Order 2 puts vknTckn last, after irasliyeYonu. If it is null, only this element is
        /// dropped from the body.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string vknTckn;
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName="irsaliyeTarihcesiSorgulaResponse", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public partial class irsaliyeTarihcesiSorgulaResponse {
        /// <summary>
        /// Repeated &lt;return&gt; elements are read back into this array. serviceReturnType is
        /// also the result type of several other responses in this namespace, so a change to that
        /// type reaches all of them.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public serviceReturnType[] @return;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="kayitliKullaniciListeleExtendedVknTckn", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public partial class kayitliKullaniciListeleExtendedVknTcknRequest {
        /// <summary>
        /// The request carries two strings, vknTckn first and urun second. A null value for either
        /// one produces no element at all.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string vknTckn;
        /// <summary>
        /// urun also appears in kayitliKullaniciListeleExtendedRequest at Order 0 and in
        /// kayitliKullaniciListeleExtendedTimeRequest at Order 1. Each contract numbers its own
        /// members independently.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string urun;
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName="kayitliKullaniciListeleExtendedVknTcknResponse", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public partial class kayitliKullaniciListeleExtendedVknTcknResponse {
        /// <summary>
        /// The result is raw bytes, which XmlSerializer carries as base64 text inside one
        /// &lt;return&gt; element. For example, the bytes 01 02 03 travel as AQID and are decoded
        /// back to a three-byte array on receipt.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte[] @return;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="gidenBelgeEkleriAl", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public partial class gidenBelgeEkleriAlRequest {
        /// <summary>
        /// gidenBelgeEkleriAlRequest and gelenBelgeEkleriAlRequest declare the same three strings
        /// in the same order: uuid, vknTckn, belgeTuru. Only the wrapper name differs between them.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string uuid;
        /// <summary>
        /// Order=1 places vknTckn between uuid and belgeTuru, whatever its declaration position.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string vknTckn;
        /// <summary>
        /// A null belgeTuru is omitted from the request body rather than written as an empty
        /// element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string belgeTuru;
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName="gidenBelgeEkleriAlResponse", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public partial class gidenBelgeEkleriAlResponse {
        /// <summary>
        /// The result is a single byte array sent as base64 text. If the response has no
        /// &lt;return&gt; element, this field stays null, so check it before reading Length.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte[] @return;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="gidenBelgeleriListele", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public partial class gidenBelgeleriListeleRequest {
        /// <summary>
        /// The whole request body is one complex element, parametreler. Its children come from the
        /// fields of gidenBelgeleriListeleParametreleri, so that type's XML attributes decide the
        /// actual layout under &lt;parametreler&gt;.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public gidenBelgeleriListeleParametreleri parametreler;
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName="kayitliKullaniciListeleExtended", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public partial class kayitliKullaniciListeleExtendedRequest {
        /// <summary>
        /// urun comes first in this request and gecmisEklensin second. Unlike the VknTckn variant,
        /// no vknTckn element is sent.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string urun;
        /// <summary>
        /// gecmisEklensin is an int, so it cannot be null and is always written. A request built
        /// without setting it sends &lt;gecmisEklensin&gt;0&lt;/gecmisEklensin&gt;.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int gecmisEklensin;
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName="kayitliKullaniciListeleExtendedResponse", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public partial class kayitliKullaniciListeleExtendedResponse {
        /// <summary>
        /// This result has the same byte[]-under-&lt;return&gt; shape as the VknTckn and Time
        /// variants of this operation family. All three deliver base64 text decoded into bytes.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte[] @return;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="kayitliKullaniciListeleExtendedTime", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public partial class kayitliKullaniciListeleExtendedTimeRequest {
        /// <summary>
        /// kayitZamani is typed string, not DateTime, so no date conversion or formatting happens
        /// here. The text the caller assigns is written as is, apart from XML escaping.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string kayitZamani;
        /// <summary>
        /// urun sits between kayitZamani and gecmisEklensin in this contract. The same element name
        /// has Order 0 in kayitliKullaniciListeleExtendedRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string urun;
        /// <summary>
        /// As in kayitliKullaniciListeleExtendedRequest, this int is always present on the wire.
        /// The default 0 is sent when the caller never sets it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int gecmisEklensin;
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName="kayitliKullaniciListeleExtendedTimeResponse", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public partial class kayitliKullaniciListeleExtendedTimeResponse {
        /// <summary>
        /// The base64 result arrives in one &lt;return&gt; element and is decoded into this array.
        /// The field stays null if the response carries no such element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte[] @return;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="checkDateValidControl", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public partial class checkDateValidControlRequest {
        /// <summary>
        /// The element names are the positional arg0 and arg1, and these are exactly what the
        /// service receives. Renaming either field renames its element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string arg0;
        /// <summary>
        /// arg1 is the second and last child. The paired response class declares no body members,
        /// so the call yields no data through the response object.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string arg1;
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName="checkDateValidControlResponse", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public partial class checkDateValidControlResponse {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="gelenBelgeEkleriAl", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public partial class gelenBelgeEkleriAlRequest {
        /// <summary>
        /// This class has the same member list and order as gidenBelgeEkleriAlRequest. The two are
        /// still separate types, so an instance of one cannot be passed where the other is
        /// expected.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string uuid;
        /// <summary>
        /// The element is named vknTckn here, while many other requests name the same slot
        /// vergiTcKimlikNo. A value must go into the field name each contract uses.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string vknTckn;
        /// <summary>
        /// belgeTuru is last in order and is a free string. Nothing in this class restricts which
        /// values it may hold.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string belgeTuru;
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName="gelenBelgeEkleriAlResponse", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public partial class gelenBelgeEkleriAlResponse {
        /// <summary>
        /// The base64 result is decoded into bytes. An absent &lt;return&gt; element leaves the
        /// field null.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte[] @return;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="gidenBelgeleriListelePortal", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public partial class gidenBelgeleriListelePortalRequest {
        /// <summary>
        /// The only body member is a gidenBelgeleriListelePortalParametreleri object. Its nested
        /// fields decide the XML under &lt;parametreler&gt;.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public gidenBelgeleriListelePortalParametreleri parametreler;
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName="faturaNoUret", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public partial class faturaNoUretRequest {
        /// <summary>
        /// vknTckn is sent first and faturaKodu second. Both are plain strings with no checks in
        /// this class.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string vknTckn;
        /// <summary>
        /// A null faturaKodu is omitted from the body. Nothing here substitutes a default.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string faturaKodu;
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName="faturaNoUretResponse", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public partial class faturaNoUretResponse {
        /// <summary>
        /// This is the only response in this namespace whose result is a single string. The
        /// &lt;return&gt; text is read as is, and a missing element leaves the field null rather
        /// than empty.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string @return;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="gidenBelgeDurumSorgula", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public partial class gidenBelgeDurumSorgulaRequest {
        /// <summary>
        /// This request identifies the document by belgeOid. The Ettn, BelgeNo and YerelBelgeNo
        /// variants send other identifiers, but each of them also puts vergiTcKimlikNo at Order 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string vergiTcKimlikNo;
        /// <summary>
        /// belgeOid is a single string here. belgeleriTekrarGonderBelgeOidRequest declares belgeOid
        /// as an array, so the same element name carries one value in this contract and several
        /// there.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string belgeOid;
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName="gidenBelgeDurumSorgulaResponse", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public partial class gidenBelgeDurumSorgulaResponse {
        /// <summary>
        /// The result is a single gidenBelgeDurum rather than a serviceReturnType. The Ettn,
        /// BelgeNo and YerelBelgeNo status responses use the same result type.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public gidenBelgeDurum @return;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="gelenBelgeDurumSorgula", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public partial class gelenBelgeDurumSorgulaRequest {
        /// <summary>
        /// The three strings go out in the order vergiTcKimlikNo, ettn, belgeTuru.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string vergiTcKimlikNo;
        /// <summary>
        /// ettn is a single string here. belgelerAlindiRequest and belgeleriTekrarGonderRequest
        /// declare ettn as string[], which serializes as repeated elements instead.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ettn;
        /// <summary>
        /// belgeTuru is the last child. If it is null, only this element is missing from the body.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string belgeTuru;
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName="gelenBelgeDurumSorgulaResponse", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public partial class gelenBelgeDurumSorgulaResponse {
        /// <summary>
        /// The result is one serviceReturnType object. The list-style operations use
        /// serviceReturnType[] under the same &lt;return&gt; element name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public serviceReturnType @return;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="gelenBelgeleriListele", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public partial class gelenBelgeleriListeleRequest {
        /// <summary>
        /// This request has the same member list and order as gelenBelgeleriAlRequest:
        /// vergiTcKimlikNo, sonAlinanBelgeSiraNumarasi, belgeTuru. Only the wrapper name differs.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string vergiTcKimlikNo;
        /// <summary>
        /// sonAlinanBelgeSiraNumarasi is typed string, so a number must be turned into text before
        /// it is assigned. An int 42 assigned as "42" is sent as
        /// &lt;sonAlinanBelgeSiraNumarasi&gt;42&lt;/sonAlinanBelgeSiraNumarasi&gt;.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonAlinanBelgeSiraNumarasi;
        /// <summary>
        /// belgeTuru is the third child. Left null, it is dropped and the body holds only the first
        /// two elements.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string belgeTuru;
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName="yereleAktarilacakBelgeleriAl", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public partial class yereleAktarilacakBelgeleriAlRequest {
        /// <summary>
        /// The request sends vergiTcKimlikNo, entegrasyonHedefi and belgeTuru. The Ext variant of
        /// this operation replaces all three with a single gelenBelgeParametreleri object.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string vergiTcKimlikNo;
        /// <summary>
        /// entegrasyonHedefi also appears in belgelerAlindiEntegrasyonSiparisNoGuncelleRequest, at
        /// Order 3 there instead of 1 here.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string entegrasyonHedefi;
        /// <summary>
        /// belgeTuru is the last child. A null value is omitted.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string belgeTuru;
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName="belgeGonder", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public partial class belgeGonderRequest {
        /// <summary>
        /// This request carries seven members in the order set by the Order values below.
        /// belgeGonderWithValidateRequest declares the same seven in the same order.
        /// temelKontrollerIleBelgeGonderRequest has the same members minus belgeTuru, so each later
        /// Order there is one lower.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string vergiTcKimlikNo;
        /// <summary>
        /// belgeTuru sits second, between vergiTcKimlikNo and belgeNo.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string belgeTuru;
        /// <summary>
        /// belgeNo is a free-form string. Nothing in this class checks its format or length.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string belgeNo;
        /// <summary>
        /// veri is raw bytes written as base64 text, so the XML is about a third larger than the
        /// data. For example, 300 bytes become 400 characters.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte[] veri;
        /// <summary>
        /// belgeHash is a plain string sent next to veri. This class neither computes it nor
        /// compares it with the bytes, so whatever the caller assigns is sent.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string belgeHash;
        /// <summary>
        /// mimeType is passed through as text. Nothing here checks it against the content of veri.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string mimeType;
        /// <summary>
        /// belgeVersiyon is the last of the seven members. A null value drops only this element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=6)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string belgeVersiyon;
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName="belgeGonderResponse", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public partial class belgeGonderResponse {
        public string belgeOid { get; set; }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="gelenBelgeleriAl", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public partial class gelenBelgeleriAlRequest {
        /// <summary>
        /// This request takes the same three strings as gelenBelgeleriListeleRequest. The Ext and
        /// Ext2 variants take structured parameters instead.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string vergiTcKimlikNo;
        /// <summary>
        /// Order 1 keeps sonAlinanBelgeSiraNumarasi between vergiTcKimlikNo and belgeTuru. Its
        /// string type means any counter value must be formatted by the caller.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sonAlinanBelgeSiraNumarasi;
        /// <summary>
        /// belgeTuru is written last. If it is null, it is omitted.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string belgeTuru;
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName="gelenBelgeXmlleriniAl", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public partial class gelenBelgeXmlleriniAlRequest {
        /// <summary>
        /// The request sends vergiTcKimlikNo, then the ettnler list, then belgeTuru.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string vergiTcKimlikNo;
        /// <summary>
        /// XmlElement on a string[] turns each entry into its own &lt;ettnler&gt; element, with no
        /// wrapping list element. For example, {"a","b"} is sent as
        /// &lt;ettnler&gt;a&lt;/ettnler&gt;&lt;ettnler&gt;b&lt;/ettnler&gt;.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] ettnler;
        /// <summary>
        /// Order 2 places belgeTuru after the whole run of ettnler elements, not between them.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string belgeTuru;
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName="gelenBelgeXmlleriniAlResponse", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public partial class gelenBelgeXmlleriniAlResponse {
        /// <summary>
        /// The string[] result is read from repeated &lt;return&gt; elements, one array entry per
        /// element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] @return;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="efaturaKullanicisi", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public partial class efaturaKullanicisiRequest {
        /// <summary>
        /// The single string child is the whole request body.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string vergiTcKimlikNo;
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName="efaturaKullanicisiResponse", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public partial class efaturaKullanicisiResponse {
        /// <summary>
        /// The result is a bool. Under XmlSerializer a missing &lt;return&gt; leaves it false, so
        /// false alone does not prove the element was present.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool @return;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="eFaturaKayitliKullaniciListele", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public partial class eFaturaKayitliKullaniciListeleRequest {
        /// <summary>
        /// kayitZamani is a string, as in kayitliKullaniciListeleExtendedTimeRequest and
        /// eIrsaliyeKayitliKullaniciListeleRequest. No date type or format is enforced.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string kayitZamani;
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName="eFaturaKayitliKullaniciListeleResponse", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public partial class eFaturaKayitliKullaniciListeleResponse {
        /// <summary>
        /// The result is an array of eFaturaKullanici, the same element type
        /// efaturaKullaniciBilgisiResponse returns. Repeated &lt;return&gt; elements fill it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public eFaturaKullanici[] @return;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="gelenBelgeleriIndir", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public partial class gelenBelgeleriIndirRequest {
        /// <summary>
        /// The request has four members in this order: vergiTcKimlikNo, ettnler, belgeTuru,
        /// belgeFormati.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string vergiTcKimlikNo;
        /// <summary>
        /// ettnler serializes flat as repeated elements. A null array and an empty array both put
        /// no ettnler element into the body.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] ettnler;
        /// <summary>
        /// belgeTuru comes after the last ettnler element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string belgeTuru;
        /// <summary>
        /// belgeFormati is written last, as given.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string belgeFormati;
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName="gelenBelgeleriIndirResponse", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public partial class gelenBelgeleriIndirResponse {
        /// <summary>
        /// The base64 result is decoded into this byte array. The field stays null when no
        /// &lt;return&gt; arrives.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte[] @return;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="gidenBelgeleriIndir", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public partial class gidenBelgeleriIndirRequest {
        /// <summary>
        /// The layout matches gelenBelgeleriIndirRequest except that the list member is
        /// belgeOidListesi. gidenBelgeleriIndirEttnRequest puts belgeEttnListesi in the same slot.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string vergiTcKimlikNo;
        /// <summary>
        /// Each entry of belgeOidListesi becomes a separate &lt;belgeOidListesi&gt; element, in
        /// array order.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] belgeOidListesi;
        /// <summary>
        /// Order 2 places belgeTuru after every list element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string belgeTuru;
        /// <summary>
        /// belgeFormati is the final child.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string belgeFormati;
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName="gidenBelgeleriIndirResponse", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public partial class gidenBelgeleriIndirResponse {
        /// <summary>
        /// The base64 result is decoded into this byte array. The field stays null if absent.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte[] @return;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="efaturaKullaniciBilgisi", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public partial class efaturaKullaniciBilgisiRequest {
        /// <summary>
        /// The single string child is the whole request body.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string vergiTcKimlikNo;
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName="efaturaKullaniciBilgisiResponse", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public partial class efaturaKullaniciBilgisiResponse {
        /// <summary>
        /// The result is eFaturaKullanici[], the same type eFaturaKayitliKullaniciListeleResponse
        /// returns.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public eFaturaKullanici[] @return;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="cokluGidenBelgeDurumSorgula", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public partial class cokluGidenBelgeDurumSorgulaRequest {
        /// <summary>
        /// This request and gidenBelgeDurumSorgulaExtRequest declare the same two members, a string
        /// and a gidenBelgeDurumParametreleri, in the same order.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string vergiTcKimlikNo;
        /// <summary>
        /// parametreler is a nested object. Its own members are serialized as children of
        /// &lt;parametreler&gt;.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public gidenBelgeDurumParametreleri parametreler;
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName="cokluGidenBelgeDurumSorgulaResponse", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public partial class cokluGidenBelgeDurumSorgulaResponse {
        /// <summary>
        /// The result is an array. gidenBelgeDurumSorgulaExtResponse, whose request has the same
        /// shape, returns a single serviceReturnType instead.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public serviceReturnType[] @return;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="gidenBelgeDurumSorgulaPortal", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public partial class gidenBelgeDurumSorgulaPortalRequest {
        /// <summary>
        /// The sole body member is a gidenBelgelerDurumSorgulaPortalParametreleri object. Unlike
        /// the other outgoing status queries here, no vergiTcKimlikNo is sent beside it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public gidenBelgelerDurumSorgulaPortalParametreleri parametreler;
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName="gidenBelgeDurumSorgulaPortalResponse", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public partial class gidenBelgeDurumSorgulaPortalResponse {
        /// <summary>
        /// serviceReturnType entries are filled from repeated &lt;return&gt; elements.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public serviceReturnType[] @return;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="gidenBelgeDurumSorgulaEttn", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public partial class gidenBelgeDurumSorgulaEttnRequest {
        /// <summary>
        /// vergiTcKimlikNo is at Order 0, as in every other outgoing status query that sends it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string vergiTcKimlikNo;
        /// <summary>
        /// ettn is a single string. One document is queried per call.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ettn;
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName="gidenBelgeDurumSorgulaEttnResponse", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public partial class gidenBelgeDurumSorgulaEttnResponse {
        /// <summary>
        /// The result is a single gidenBelgeDurum, the same result type as
        /// gidenBelgeDurumSorgulaResponse.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public gidenBelgeDurum @return;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="gidenBelgeDurumSorgulaBelgeNo", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public partial class gidenBelgeDurumSorgulaBelgeNoRequest {
        /// <summary>
        /// The request sends three strings: vergiTcKimlikNo, belgeNo, urun.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string vergiTcKimlikNo;
        /// <summary>
        /// belgeNo is a single string. This request sends it where the base status query sends
        /// belgeOid.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string belgeNo;
        /// <summary>
        /// urun is the third child. It is omitted when null.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string urun;
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName="gidenBelgeDurumSorgulaBelgeNoResponse", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public partial class gidenBelgeDurumSorgulaBelgeNoResponse {
        /// <summary>
        /// The result is a single gidenBelgeDurum, shared with the other non-Ext outgoing status
        /// responses.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public gidenBelgeDurum @return;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="gelenBelgeDurumSorgulaExt", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public partial class gelenBelgeDurumSorgulaExtRequest {
        /// <summary>
        /// gelenBelgeParametreleri is the sole body member of six requests here: DurumSorgulaExt,
        /// ListeleExt, yereleAktarilacakBelgeleriAlExt, gelenBelgeleriAlExt, XmlleriniAlExt and
        /// IndirExt. A change to that type alters all six bodies.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public gelenBelgeParametreleri parametreler;
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName="gelenBelgeDurumSorgulaExtResponse", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public partial class gelenBelgeDurumSorgulaExtResponse {
        /// <summary>
        /// The result is one serviceReturnType, not an array. This differs from
        /// gelenBelgeleriListeleExtResponse, which takes the same parameter type.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public serviceReturnType @return;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="gelenBelgeleriListeleExt", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public partial class gelenBelgeleriListeleExtRequest {
        /// <summary>
        /// The same gelenBelgeParametreleri member as the other Ext requests goes under a different
        /// wrapper name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public gelenBelgeParametreleri parametreler;
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName="gelenBelgeleriListeleExtResponse", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public partial class gelenBelgeleriListeleExtResponse {
        /// <summary>
        /// The result array is built from repeated &lt;return&gt; elements.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public serviceReturnType[] @return;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="yereleAktarilacakBelgeleriAlExt", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public partial class yereleAktarilacakBelgeleriAlExtRequest {
        /// <summary>
        /// This request takes one gelenBelgeParametreleri object in place of the three strings of
        /// yereleAktarilacakBelgeleriAlRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public gelenBelgeParametreleri parametreler;
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName="yereleAktarilacakBelgeleriAlExtResponse", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public partial class yereleAktarilacakBelgeleriAlExtResponse {
        /// <summary>
        /// serviceReturnType entries arrive as sibling &lt;return&gt; elements.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public serviceReturnType[] @return;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="belgeGonderExt", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public partial class belgeGonderExtRequest {
        /// <summary>
        /// gidenBelgeParametreleri is the only body member here and in
        /// belgeGonderExtWithValidateRequest. The two request bodies differ only in wrapper name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public gidenBelgeParametreleri parametreler;
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName="belgeGonderExtResponse", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public partial class belgeGonderExtResponse {
        public string belgeOid { get; set; }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="gidenBelgeDurumSorgulaExt", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public partial class gidenBelgeDurumSorgulaExtRequest {
        /// <summary>
        /// vergiTcKimlikNo is sent beside the parameter object, as in
        /// cokluGidenBelgeDurumSorgulaRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string vergiTcKimlikNo;
        /// <summary>
        /// The nested gidenBelgeDurumParametreleri fields become children of &lt;parametreler&gt;.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public gidenBelgeDurumParametreleri parametreler;
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName="gidenBelgeDurumSorgulaExtResponse", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public partial class gidenBelgeDurumSorgulaExtResponse {
        /// <summary>
        /// The result is a single serviceReturnType, even though the request shape matches the
        /// multi-result cokluGidenBelgeDurumSorgula.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public serviceReturnType @return;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="gidenBelgeDurumSorgulaYerelBelgeNo", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public partial class gidenBelgeDurumSorgulaYerelBelgeNoRequest {
        /// <summary>
        /// The request sends two strings, vergiTcKimlikNo then yerelBelgeNo.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string vergiTcKimlikNo;
        /// <summary>
        /// yerelBelgeNo is a single string here. belgeleriTekrarGonderYerelBelgeNoRequest declares
        /// yerelBelgeNo as an array.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string yerelBelgeNo;
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName="gidenBelgeDurumSorgulaYerelBelgeNoResponse", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public partial class gidenBelgeDurumSorgulaYerelBelgeNoResponse {
        /// <summary>
        /// The result is gidenBelgeDurum, matching the other non-Ext outgoing status queries.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public gidenBelgeDurum @return;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="gelenBelgeleriAlExt", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public partial class gelenBelgeleriAlExtRequest {
        /// <summary>
        /// The sole member is gelenBelgeParametreleri, shared with the other incoming Ext requests.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public gelenBelgeParametreleri parametreler;
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName="gelenBelgeleriAlExtResponse", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public partial class gelenBelgeleriAlExtResponse {
        /// <summary>
        /// The result array is filled from repeated &lt;return&gt; elements.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public serviceReturnType[] @return;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="gelenBelgeleriAlExt2", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public partial class gelenBelgeleriAlExt2Request {
        /// <summary>
        /// This variant mixes two plain strings with an array of gelenBelgeleriAlExt2Entry objects.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string vergiTcKimlikNo;
        /// <summary>
        /// belgeTuru at Order 1 comes before the parameter array, not after it as in
        /// gelenBelgeleriAlRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string belgeTuru;
        /// <summary>
        /// Each gelenBelgeleriAlExt2Entry becomes its own &lt;parametreler&gt; element with its
        /// fields as children. Three entries therefore yield three sibling &lt;parametreler&gt;
        /// elements.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public gelenBelgeleriAlExt2Entry[] parametreler;
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName="gelenBelgeleriAlExt2Response", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public partial class gelenBelgeleriAlExt2Response {
        /// <summary>
        /// The result is serviceReturnType[] read from repeated &lt;return&gt; elements.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public serviceReturnType[] @return;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="belgeGonderWithValidate", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public partial class belgeGonderWithValidateRequest {
        /// <summary>
        /// The seven members match belgeGonderRequest exactly in names and order. Only the wrapper
        /// name and the response type differ.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string vergiTcKimlikNo;
        /// <summary>
        /// belgeTuru is at Order 1, as in belgeGonderRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string belgeTuru;
        /// <summary>
        /// belgeNo is a free string with no format check here.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string belgeNo;
        /// <summary>
        /// veri travels as base64. For example, a 3-byte payload becomes 4 characters.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte[] veri;
        /// <summary>
        /// belgeHash is sent as assigned. It is not derived from veri in this class.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string belgeHash;
        /// <summary>
        /// mimeType is passed through as text.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string mimeType;
        /// <summary>
        /// belgeVersiyon is the last of the seven members.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=6)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string belgeVersiyon;
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName="belgeGonderWithValidateResponse", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public partial class belgeGonderWithValidateResponse {
        /// <summary>
        /// The result is a belgeGonderResp object read from &lt;return&gt;.
        /// belgeGonderExtWithValidateResponse uses the same type.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public belgeGonderResp @return;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="belgeGonderExtWithValidate", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public partial class belgeGonderExtWithValidateRequest {
        /// <summary>
        /// The same gidenBelgeParametreleri body as belgeGonderExtRequest is sent under the
        /// WithValidate wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public gidenBelgeParametreleri parametreler;
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName="belgeGonderExtWithValidateResponse", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public partial class belgeGonderExtWithValidateResponse {
        /// <summary>
        /// The result is belgeGonderResp, shared with belgeGonderWithValidateResponse.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public belgeGonderResp @return;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="eIrsaliyeKullanicisi", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public partial class eIrsaliyeKullanicisiRequest {
        /// <summary>
        /// The single string child is the whole request body.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string vergiTcKimlikNo;
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName="eIrsaliyeKullanicisiResponse", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public partial class eIrsaliyeKullanicisiResponse {
        /// <summary>
        /// The result is a bool that defaults to false when &lt;return&gt; is absent.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool @return;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="eIrsaliyeKayitliKullaniciListele", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public partial class eIrsaliyeKayitliKullaniciListeleRequest {
        /// <summary>
        /// kayitZamani is a string, with no date type enforced.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string kayitZamani;
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName="eIrsaliyeKayitliKullaniciListeleResponse", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public partial class eIrsaliyeKayitliKullaniciListeleResponse {
        /// <summary>
        /// The result is eIrsaliyeKullanici[], filled from repeated &lt;return&gt; elements.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public eIrsaliyeKullanici[] @return;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="gelenBelgeXmlleriniAlExt", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public partial class gelenBelgeXmlleriniAlExtRequest {
        /// <summary>
        /// The sole member is gelenBelgeParametreleri, as in the other incoming Ext requests.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public gelenBelgeParametreleri parametreler;
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName="gelenBelgeXmlleriniAlExtResponse", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public partial class gelenBelgeXmlleriniAlExtResponse {
        /// <summary>
        /// The result here is byte[], while gelenBelgeXmlleriniAlResponse returns string[]. The two
        /// variants hand back data in different shapes.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte[] @return;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="gelenBelgeleriIndirExt", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public partial class gelenBelgeleriIndirExtRequest {
        /// <summary>
        /// The same gelenBelgeParametreleri body is sent under the IndirExt wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public gelenBelgeParametreleri parametreler;
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName="gelenBelgeleriIndirExtResponse", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public partial class gelenBelgeleriIndirExtResponse {
        /// <summary>
        /// The base64 result is decoded to bytes. The field is null if absent.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte[] @return;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="gidenBelgeleriIndirPortal", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public partial class gidenBelgeleriIndirPortalRequest {
        /// <summary>
        /// The only member is a gidenBelgeleriIndirPortalParametreleri object.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public gidenBelgeleriIndirPortalParametreleri parametreler;
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName="gidenBelgeleriIndirPortalResponse", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public partial class gidenBelgeleriIndirPortalResponse {
        /// <summary>
        /// The base64 result is decoded into this array.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte[] @return;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="efaturaKullaniciListesi", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public partial class efaturaKullaniciListesiRequest {
        /// <summary>
        /// The body is a single list. Each entry becomes a separate &lt;vergiTcKimlikNoListesi&gt;
        /// element, and a null or empty array sends none.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] vergiTcKimlikNoListesi;
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName="efaturaKullaniciListesiResponse", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public partial class efaturaKullaniciListesiResponse {
        /// <summary>
        /// The result is mukellefEFaturaKayit[], built from repeated &lt;return&gt; elements.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public mukellefEFaturaKayit[] @return;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="belgelerAlindi", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public partial class belgelerAlindiRequest {
        /// <summary>
        /// The request sends vergiTcKimlikNo, then the ettn list, then belgeTuru. The paired
        /// response declares no body members.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string vergiTcKimlikNo;
        /// <summary>
        /// ettn is an array here. {"x","y"} is sent as two consecutive &lt;ettn&gt; elements.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] ettn;
        /// <summary>
        /// belgeTuru follows the last ettn element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string belgeTuru;
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName="belgelerAlindiResponse", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public partial class belgelerAlindiResponse {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="belgeleriTekrarGonder", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public partial class belgeleriTekrarGonderRequest {
        /// <summary>
        /// The five members go out in this order: vergiTcKimlikNo, ettn[], belgeTuru, alanEtiket,
        /// gonderenEtiket. The BelgeOid and YerelBelgeNo variants differ only in the array member.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string vergiTcKimlikNo;
        /// <summary>
        /// Each ettn entry becomes a separate element, in array order.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] ettn;
        /// <summary>
        /// belgeTuru comes after the whole ettn run.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string belgeTuru;
        /// <summary>
        /// alanEtiket is a free string at Order 3. It is omitted when null.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string alanEtiket;
        /// <summary>
        /// gonderenEtiket is the final child.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string gonderenEtiket;
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName="belgeleriTekrarGonderResponse", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public partial class belgeleriTekrarGonderResponse {
        /// <summary>
        /// The result is a bool. It stays false when &lt;return&gt; is missing.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool @return;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="belgeleriTekrarGonderBelgeOid", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public partial class belgeleriTekrarGonderBelgeOidRequest {
        /// <summary>
        /// The layout is identical to belgeleriTekrarGonderRequest, with belgeOid[] in place of
        /// ettn[].
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string vergiTcKimlikNo;
        /// <summary>
        /// belgeOid is an array here, unlike the single belgeOid in gidenBelgeDurumSorgulaRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] belgeOid;
        /// <summary>
        /// belgeTuru at Order 2 follows every belgeOid element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string belgeTuru;
        /// <summary>
        /// alanEtiket comes fourth.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string alanEtiket;
        /// <summary>
        /// gonderenEtiket comes last.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string gonderenEtiket;
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName="belgeleriTekrarGonderBelgeOidResponse", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public partial class belgeleriTekrarGonderBelgeOidResponse {
        /// <summary>
        /// The result is a bool that defaults to false when absent.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool @return;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="belgeleriTekrarGonderYerelBelgeNo", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public partial class belgeleriTekrarGonderYerelBelgeNoRequest {
        /// <summary>
        /// The layout is identical to the other belgeleriTekrarGonder requests, with yerelBelgeNo[]
        /// in the second slot.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string vergiTcKimlikNo;
        /// <summary>
        /// yerelBelgeNo is an array here. Each entry is written as its own element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] yerelBelgeNo;
        /// <summary>
        /// belgeTuru follows the list.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string belgeTuru;
        /// <summary>
        /// alanEtiket comes fourth.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string alanEtiket;
        /// <summary>
        /// gonderenEtiket comes last.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string gonderenEtiket;
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName="belgeleriTekrarGonderYerelBelgeNoResponse", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public partial class belgeleriTekrarGonderYerelBelgeNoResponse {
        /// <summary>
        /// The result is a bool that defaults to false when absent.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool @return;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="gidenBelgeleriIndirEttn", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public partial class gidenBelgeleriIndirEttnRequest {
        /// <summary>
        /// The layout matches gidenBelgeleriIndirRequest, with belgeEttnListesi in the list slot.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string vergiTcKimlikNo;
        /// <summary>
        /// Each belgeEttnListesi entry becomes a separate element. An empty array sends none.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] belgeEttnListesi;
        /// <summary>
        /// belgeTuru follows the list.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string belgeTuru;
        /// <summary>
        /// belgeFormati is the last child.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string belgeFormati;
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName="gidenBelgeleriIndirEttnResponse", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public partial class gidenBelgeleriIndirEttnResponse {
        /// <summary>
        /// The base64 result is decoded to bytes.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte[] @return;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="gelenFaturalariArsiveKaldir", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public partial class gelenFaturalariArsiveKaldirRequest {
        /// <summary>
        /// The request has two members, a string then a list. gidenFaturalariArsiveKaldirRequest
        /// has the identical shape.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string vergiTcKimlikNo;
        /// <summary>
        /// invoiceEttnListesi is written as repeated elements. The paired response declares no body
        /// members.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] invoiceEttnListesi;
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName="gelenFaturalariArsiveKaldirResponse", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public partial class gelenFaturalariArsiveKaldirResponse {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="gidenFaturalariArsiveKaldir", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public partial class gidenFaturalariArsiveKaldirRequest {
        /// <summary>
        /// The shape is identical to gelenFaturalariArsiveKaldirRequest, under a different wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string vergiTcKimlikNo;
        /// <summary>
        /// Each entry of invoiceEttnListesi becomes its own element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] invoiceEttnListesi;
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName="gidenFaturalariArsiveKaldirResponse", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public partial class gidenFaturalariArsiveKaldirResponse {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="kontorBilgisiGetir", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public partial class kontorBilgisiGetirRequest {
        /// <summary>
        /// The request sends three strings: vknTckn, kontorTipi, kontorBirimi. It uses vknTckn
        /// rather than vergiTcKimlikNo.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string vknTckn;
        /// <summary>
        /// kontorTipi is sent as plain text with no check on its value.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string kontorTipi;
        /// <summary>
        /// kontorBirimi is the last child.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string kontorBirimi;
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName="kontorBilgisiGetirResponse", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public partial class kontorBilgisiGetirResponse {
        /// <summary>
        /// The result is a single kalanKontorBilgisi object read from &lt;return&gt;.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public kalanKontorBilgisi @return;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="temelKontrollerIleBelgeGonder", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public partial class temelKontrollerIleBelgeGonderRequest {
        /// <summary>
        /// This request is belgeGonderRequest without belgeTuru, so belgeNo moves to Order 1 and
        /// each later member shifts down by one.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string vergiTcKimlikNo;
        /// <summary>
        /// belgeNo is at Order 1 here, against Order 2 in belgeGonderRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string belgeNo;
        /// <summary>
        /// veri is written as base64 text.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte[] veri;
        /// <summary>
        /// belgeHash is sent as assigned.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string belgeHash;
        /// <summary>
        /// mimeType is passed through as text.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string mimeType;
        /// <summary>
        /// belgeVersiyon is the last of the six members.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string belgeVersiyon;
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName="temelKontrollerIleBelgeGonderResponse", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public partial class temelKontrollerIleBelgeGonderResponse {
        public string belgeOid { get; set; }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="csXmlOnizleme", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public partial class csXmlOnizlemeRequest {
        /// <summary>
        /// The request has six members. csXmlToUblRequest drops belgeFormati, and
        /// ublOnizlemeRequest drops belgeVersiyon and xsltAdi as well.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string vergiTcKimlikNo;
        /// <summary>
        /// belgeVersiyon is at Order 1, right after vergiTcKimlikNo.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string belgeVersiyon;
        /// <summary>
        /// veri is written as base64. 6 bytes become 8 characters.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte[] veri;
        /// <summary>
        /// belgeFormati is at Order 3 here. It is absent from csXmlToUblRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string belgeFormati;
        /// <summary>
        /// xsltAdi is sent as a plain string name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string xsltAdi;
        /// <summary>
        /// belgeTuru is the last child.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string belgeTuru;
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName="csXmlOnizlemeResponse", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public partial class csXmlOnizlemeResponse {
        /// <summary>
        /// The base64 result is decoded into bytes.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte[] @return;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="csXmlToUbl", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public partial class csXmlToUblRequest {
        /// <summary>
        /// The layout is csXmlOnizlemeRequest without belgeFormati, so xsltAdi and belgeTuru each
        /// sit one Order lower.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string vergiTcKimlikNo;
        /// <summary>
        /// belgeVersiyon is at Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string belgeVersiyon;
        /// <summary>
        /// veri is sent as base64.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte[] veri;
        /// <summary>
        /// xsltAdi is at Order 3 here, against Order 4 in csXmlOnizlemeRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string xsltAdi;
        /// <summary>
        /// belgeTuru is at Order 4 and is the last child.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string belgeTuru;
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName="csXmlToUblResponse", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public partial class csXmlToUblResponse {
        /// <summary>
        /// The base64 result is decoded into bytes.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte[] @return;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ublOnizleme", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public partial class ublOnizlemeRequest {
        /// <summary>
        /// The request has four members: vergiTcKimlikNo, veri, belgeFormati, belgeTuru.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string vergiTcKimlikNo;
        /// <summary>
        /// veri is at Order 1 here, directly after vergiTcKimlikNo, because there is no
        /// belgeVersiyon.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte[] veri;
        /// <summary>
        /// belgeFormati is the third child.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string belgeFormati;
        /// <summary>
        /// belgeTuru is the final child.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string belgeTuru;
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName="ublOnizlemeResponse", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public partial class ublOnizlemeResponse {
        /// <summary>
        /// The base64 result is decoded into bytes.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte[] @return;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="erpBilgileriBelirle", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public partial class erpBilgileriBelirleRequest {
        /// <summary>
        /// The request sends a string and an erpBilgileri object. The paired response has no body
        /// members.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string vergiTcKimlikNo;
        /// <summary>
        /// The field shares its name with its type, so the element is &lt;erpBilgileri&gt;. The
        /// object's own fields become its children.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public erpBilgileri erpBilgileri;
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName="erpBilgileriBelirleResponse", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public partial class erpBilgileriBelirleResponse {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="gelenTasinanBelgeleriIndir", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public partial class gelenTasinanBelgeleriIndirRequest {
        /// <summary>
        /// The request has three members and, unlike gelenBelgeleriIndirRequest, no belgeTuru.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string vergiTcKimlikNo;
        /// <summary>
        /// ettnler is sent as repeated elements.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] ettnler;
        /// <summary>
        /// belgeFormati is at Order 2 and is the last child.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string belgeFormati;
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName="gelenTasinanBelgeleriIndirResponse", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public partial class gelenTasinanBelgeleriIndirResponse {
        /// <summary>
        /// The base64 result is decoded to bytes.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte[] @return;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="gidenTasinanBelgeleriIndir", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public partial class gidenTasinanBelgeleriIndirRequest {
        /// <summary>
        /// The shape is identical to gelenTasinanBelgeleriIndirRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string vergiTcKimlikNo;
        /// <summary>
        /// Each ettnler entry becomes its own element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] ettnler;
        /// <summary>
        /// belgeFormati is the last child.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string belgeFormati;
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName="gidenTasinanBelgeleriIndirResponse", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public partial class gidenTasinanBelgeleriIndirResponse {
        /// <summary>
        /// The base64 result is decoded to bytes.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte[] @return;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="gelenIrsaliyeleriArsiveKaldir", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public partial class gelenIrsaliyeleriArsiveKaldirRequest {
        /// <summary>
        /// The request sends a string then a list. gidenIrsaliyeleriArsiveKaldirRequest matches it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string vergiTcKimlikNo;
        /// <summary>
        /// despatchEttnListesi is written as repeated elements. The response has no members.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] despatchEttnListesi;
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName="gelenIrsaliyeleriArsiveKaldirResponse", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public partial class gelenIrsaliyeleriArsiveKaldirResponse {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="gidenIrsaliyeleriArsiveKaldir", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public partial class gidenIrsaliyeleriArsiveKaldirRequest {
        /// <summary>
        /// The shape is identical to gelenIrsaliyeleriArsiveKaldirRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string vergiTcKimlikNo;
        /// <summary>
        /// Each despatchEttnListesi entry is its own element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] despatchEttnListesi;
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName="gidenIrsaliyeleriArsiveKaldirResponse", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public partial class gidenIrsaliyeleriArsiveKaldirResponse {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="gidenBelgeTutarBilgileriSorgula", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public partial class gidenBelgeTutarBilgileriSorgulaRequest {
        /// <summary>
        /// The request has four strings. The two date bounds are plain text, so their format is
        /// whatever the caller supplies.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string vergiTcKimlikNo;
        /// <summary>
        /// belgeTuru comes second.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string belgeTuru;
        /// <summary>
        /// baslangicGonderimTarihi is a string, so no DateTime formatting is applied here.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string baslangicGonderimTarihi;
        /// <summary>
        /// bitisGonderimTarihi is the last child. Nothing here checks it against the start value.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string bitisGonderimTarihi;
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName="gidenBelgeTutarBilgileriSorgulaResponse", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public partial class gidenBelgeTutarBilgileriSorgulaResponse {
        /// <summary>
        /// The result array is filled from repeated &lt;return&gt; elements.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public serviceReturnType[] @return;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="gelenBelgeTutarBilgileriSorgula", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public partial class gelenBelgeTutarBilgileriSorgulaRequest {
        /// <summary>
        /// The request has the same four-member layout as gidenBelgeTutarBilgileriSorgulaRequest,
        /// with differently named date elements.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string vergiTcKimlikNo;
        /// <summary>
        /// belgeTuru comes second.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string belgeTuru;
        /// <summary>
        /// baslangicGelisTarihi is a plain string.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string baslangicGelisTarihi;
        /// <summary>
        /// bitisGelisTarihi is written last.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string bitisGelisTarihi;
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName="gelenBelgeTutarBilgileriSorgulaResponse", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public partial class gelenBelgeTutarBilgileriSorgulaResponse {
        /// <summary>
        /// The result array is filled from repeated &lt;return&gt; elements.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public serviceReturnType[] @return;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="faturaMailGonder", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public partial class faturaMailGonderRequest {
        /// <summary>
        /// The request has six strings. irsaliyeMailGonderRequest matches it except that irsaliyeNo
        /// replaces faturaNo at Order 3.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string vknTckn;
        /// <summary>
        /// inOut is a free string. This class restricts none of its values.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string inOut;
        /// <summary>
        /// The element is named UUID in upper case. XML names are case-sensitive, so this differs
        /// from the lower-case uuid element of other requests.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string UUID;
        /// <summary>
        /// faturaNo is at Order 3.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string faturaNo;
        /// <summary>
        /// alicilar is a single string, not an array. Any multiple values must be packed by the
        /// caller.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string alicilar;
        /// <summary>
        /// belgeFormati is the last child. The paired response has no members.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string belgeFormati;
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName="faturaMailGonderResponse", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public partial class faturaMailGonderResponse {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="irsaliyeMailGonder", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public partial class irsaliyeMailGonderRequest {
        /// <summary>
        /// This request mirrors faturaMailGonderRequest field for field, apart from irsaliyeNo.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string vknTckn;
        /// <summary>
        /// inOut is plain text.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string inOut;
        /// <summary>
        /// UUID is upper case here too.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string UUID;
        /// <summary>
        /// irsaliyeNo takes the Order 3 slot that faturaNo fills in faturaMailGonderRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string irsaliyeNo;
        /// <summary>
        /// alicilar is a single string.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string alicilar;
        /// <summary>
        /// belgeFormati is the last child.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string belgeFormati;
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName="irsaliyeMailGonderResponse", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public partial class irsaliyeMailGonderResponse {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="yolcuBeraberFaturaIptalEt", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public partial class yolcuBeraberFaturaIptalEtRequest {
        /// <summary>
        /// The request has five strings, from vergiTcKimlikNo to belgeOid. The response declares no
        /// members.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string vergiTcKimlikNo;
        /// <summary>
        /// ettn is a single string.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ettn;
        /// <summary>
        /// seriSiraNo is passed as text.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string seriSiraNo;
        /// <summary>
        /// pusulaTarihi is a string, with no date type enforced.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string pusulaTarihi;
        /// <summary>
        /// belgeOid is at Order 4 and is the last child.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string belgeOid;
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName="yolcuBeraberFaturaIptalEtResponse", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public partial class yolcuBeraberFaturaIptalEtResponse {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="belgelerAlindiEntegrasyonSiparisNoGuncelle", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public partial class belgelerAlindiEntegrasyonSiparisNoGuncelleRequest {
        /// <summary>
        /// The first three members match belgelerAlindiRequest, and two more strings follow.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string vergiTcKimlikNo;
        /// <summary>
        /// ettn is an array, written as repeated elements.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] ettn;
        /// <summary>
        /// belgeTuru follows the ettn run.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string belgeTuru;
        /// <summary>
        /// entegrasyonHedefi is at Order 3.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string entegrasyonHedefi;
        /// <summary>
        /// guncellenmisSiparisNumarasi is the last child.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string guncellenmisSiparisNumarasi;
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName="belgelerAlindiEntegrasyonSiparisNoGuncelleResponse", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public partial class belgelerAlindiEntegrasyonSiparisNoGuncelleResponse {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="gelenStandartRapolariAl", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public partial class gelenStandartRapolariAlRequest {
        /// <summary>
        /// The request has six strings, all sent as text. The four date fields get no date
        /// formatting.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string gonderenVknTckn;
        /// <summary>
        /// aliciVknTckn comes second.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string aliciVknTckn;
        /// <summary>
        /// baslangicTarihi is a plain string.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string baslangicTarihi;
        /// <summary>
        /// bitisTarihi is a plain string.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string bitisTarihi;
        /// <summary>
        /// gonderimBaslangicTarihi is at Order 4.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string gonderimBaslangicTarihi;
        /// <summary>
        /// gonderimBitisTarihi is the last child.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string gonderimBitisTarihi;
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName="gelenStandartRapolariAlResponse", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public partial class gelenStandartRapolariAlResponse {
        /// <summary>
        /// The base64 result is decoded to bytes.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte[] @return;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="gelenTamamlananRapolariAl", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public partial class gelenTamamlananRapolariAlRequest {
        /// <summary>
        /// The request has four strings. It shares its first two element names with
        /// gelenStandartRapolariAlRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string gonderenVknTckn;
        /// <summary>
        /// aliciVknTckn comes second.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string aliciVknTckn;
        /// <summary>
        /// gelisBasTarihi is a plain string.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string gelisBasTarihi;
        /// <summary>
        /// gelisBitTarihi is the last child.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string gelisBitTarihi;
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName="gelenTamamlananRapolariAlResponse", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public partial class gelenTamamlananRapolariAlResponse {
        /// <summary>
        /// The base64 result is decoded to bytes.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte[] @return;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="wsKullanicisiKaydet", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public partial class wsKullanicisiKaydetRequest {
        /// <summary>
        /// The request sends a string, a string list, then erpKodu.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string vergiTcKimlikNo;
        /// <summary>
        /// Each urunList entry becomes a separate &lt;urunList&gt; element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] urunList;
        /// <summary>
        /// erpKodu follows the whole list.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string erpKodu;
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName="wsKullanicisiKaydetResponse", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public partial class wsKullanicisiKaydetResponse {
        /// <summary>
        /// The result is a single wsKullaniciBilgileri object.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public wsKullaniciBilgileri @return;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="urunSablonlariniAl", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public partial class urunSablonlariniAlRequest {
        /// <summary>
        /// The request sends two strings, vergiTcKimlikNo then urun.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string vergiTcKimlikNo;
        /// <summary>
        /// urun is at Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string urun;
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName="urunSablonlariniAlResponse", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public partial class urunSablonlariniAlResponse {
        /// <summary>
        /// The base64 result is decoded to bytes.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte[] @return;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="faturaKepIleIadeEdildi", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public partial class faturaKepIleIadeEdildiRequest {
        /// <summary>
        /// The request sends two strings. faturaKepIleIadeEdildiIptalRequest uses the identical
        /// layout.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string uuid;
        /// <summary>
        /// gelenGiden is a free string with no check in this class.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string gelenGiden;
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName="faturaKepIleIadeEdildiResponse", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public partial class faturaKepIleIadeEdildiResponse {
        /// <summary>
        /// The result is a bool. It is false when &lt;return&gt; is absent.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool @return;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="faturaKepIleIadeEdildiIptal", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public partial class faturaKepIleIadeEdildiIptalRequest {
        /// <summary>
        /// The shape is identical to faturaKepIleIadeEdildiRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string uuid;
        /// <summary>
        /// gelenGiden is the second child.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string gelenGiden;
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName="faturaKepIleIadeEdildiIptalResponse", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public partial class faturaKepIleIadeEdildiIptalResponse {
        /// <summary>
        /// The result is a bool that defaults to false when absent.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool @return;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="faturayaItirazEdildi", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public partial class faturayaItirazEdildiRequest {
        /// <summary>
        /// ettnList is written as repeated elements. faturayaItirazEdildiIptalRequest has the
        /// identical layout.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] ettnList;
        /// <summary>
        /// gelenGiden follows the list.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string gelenGiden;
        /// <summary>
        /// iptalSenaryosu is the last child.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string iptalSenaryosu;
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName="faturayaItirazEdildiResponse", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public partial class faturayaItirazEdildiResponse {
        /// <summary>
        /// The result is a bool that defaults to false when absent.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool @return;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="faturayaItirazEdildiIptal", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public partial class faturayaItirazEdildiIptalRequest {
        /// <summary>
        /// The shape is identical to faturayaItirazEdildiRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] ettnList;
        /// <summary>
        /// gelenGiden comes second.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string gelenGiden;
        /// <summary>
        /// iptalSenaryosu is the last child.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string iptalSenaryosu;
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName="faturayaItirazEdildiIptalResponse", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public partial class faturayaItirazEdildiIptalResponse {
        /// <summary>
        /// The result is a bool that defaults to false when absent.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool @return;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="toplamBelgeSayisiGetir", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public partial class toplamBelgeSayisiGetirRequest {
        /// <summary>
        /// The request has seven strings. Dates and times are passed as text with no parsing here.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string vergiTcKimlikNo;
        /// <summary>
        /// belgeTuru comes second.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string belgeTuru;
        /// <summary>
        /// belgeYonu is free text.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string belgeYonu;
        /// <summary>
        /// belgeBaslangicTarihi is a string.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string belgeBaslangicTarihi;
        /// <summary>
        /// belgeBitisTarihi is a string.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string belgeBitisTarihi;
        /// <summary>
        /// belgeBaslangicZamani is at Order 5.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string belgeBaslangicZamani;
        /// <summary>
        /// belgeBitisZamani is the last child.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=6)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string belgeBitisZamani;
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName="toplamBelgeSayisiGetirResponse", WrapperNamespace="http://service.connector.uut.cs.com.tr/", IsWrapped=true)]
    public partial class toplamBelgeSayisiGetirResponse {
        /// <summary>
        /// The result is an int, so a missing &lt;return&gt; leaves 0. A zero result alone does not
        /// show that a value was sent.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int @return;
    }
}
