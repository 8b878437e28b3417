/*
 * Maps one reservation XML document onto classes that XmlSerializer can read and write. The root
 * class asyareservation holds each of its scalar values as a string. It hands nested blocks to
 * child classes for a profile list, an extras list and a message block, each reached through a
 * property whose attribute fixes the element name. Reading fills the backing fields through the
 * setters in one pass, and elements absent from the input leave their fields null. No code here
 * parses, checks or converts a value, so callers must turn the text into typed data themselves and
 * must cope with null.
 */
namespace Velrevex.Data.Model.EntegrasyonlarClass.OnlineRezervasyon
{
    using System.Xml.Serialization;

    /// <summary>
    /// Only the root element sits in the namespace named in XmlRoot. Every child element of this
    /// class sets Namespace to empty, so children must appear in no namespace. If a document puts
    /// them under the root's default namespace instead, they do not match and their properties stay
    /// null. IsNullable = false on the root means a null instance is not written as an xsi:nil
    /// element. AnonymousType keeps the class from becoming a named type when a schema is exported.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://tempuri.org/renvivel/rentatia")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://tempuri.org/renvivel/rentatia", IsNullable = false)]
    public class asyareservation
    {

        /// <summary>
        /// Each backing field is read and written only by its matching property, so a field and its
        /// property must be renamed or retyped together.
        /// </summary>
        private string asyareservationhotelcodeField;

        private string asyareservationentegratoradiField;

        private string asyareservationdovizField;

        private string asyareservationkonumkoduField;

        private string asyareservationratekoduField;

        private string asyareservationratecarpanField;

        private string asyareservationpaxField;

        private string asyareservationchiField;

        private string asyareservationfreeField;

        private string asasiaCallCenterField;

        private string asyareservationbebekField;

        private string asyareservationpansiyonField;

        private string asyareservationgiristarihiField;

        private string asyareservationsatistarihiField;

        private string asyareservationcikistarihiField;

        private string asyareservationipField;

        private string asyareservationulkeField;

        private string asyareservationrezulkeField;

        private string asyareservationinternalvoucherField;

        private string asyareservationvoucherField;

        /// <summary>
        /// Holds the nested profile block. It stays null until an element with the matching name is
        /// read, so code walking the profile list must check it before reaching inside.
        /// </summary>
        private asyareservationprofiller asyareservationprofillerField;

        private string asyareservationtltutarField;

        private string asyareservationdvtutarField;

        private string asyareservationodemetipiField;

        private string asyareservationkomisyontltutarField;

        private string asyareservationkomisyondvtutarField;

        /// <summary>
        /// The serializer fills this array only when the wrapper element is present in the input;
        /// otherwise it keeps its default of null.
        /// </summary>
        private asyareservationextralarAsyareservationextralarItems[] asyareservationextralarField;

        private asyareservationmesaj asyareservationmesajField;

        private string asyareservationkkartibilgisiField;

        private string asyareservationcekilentutField;

        private string asyareservationacentaField;

        private string asyareservationreznoField;

        /// <summary>
        /// Element names come from these attribute strings, not from the property names. Renaming a
        /// property leaves the XML unchanged, while editing a string breaks matching with documents
        /// already in that shape.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("asyareservation-hotelcode", Namespace = "")]
        public string asyareservationhotelcode
        {
            // Plain pass-through accessors with no trimming or checks, so the serializer and
            // callers see exactly the stored text.
            get
            {
                return this.asyareservationhotelcodeField;
            }
            set
            {
                this.asyareservationhotelcodeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("asyareservation-entegratoradi", Namespace = "")]
        public string asyareservationentegratoradi
        {
            get
            {
                return this.asyareservationentegratoradiField;
            }
            set
            {
                this.asyareservationentegratoradiField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("asyareservation-doviz", Namespace = "")]
        public string asyareservationdoviz
        {
            get
            {
                return this.asyareservationdovizField;
            }
            set
            {
                this.asyareservationdovizField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("asyareservation-konum-kodu", Namespace = "")]
        public string asyareservationkonumkodu
        {
            get
            {
                return this.asyareservationkonumkoduField;
            }
            set
            {
                this.asyareservationkonumkoduField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("asyareservation-rate-kodu", Namespace = "")]
        public string asyareservationratekodu
        {
            get
            {
                return this.asyareservationratekoduField;
            }
            set
            {
                this.asyareservationratekoduField = value;
            }
        }

        /// <summary>
        /// Kept as text with no number format or culture applied, so whoever converts it decides
        /// how decimal and group separators are read.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("asyareservation-rate-carpan", Namespace = "")]
        public string asyareservationratecarpan
        {
            get
            {
                return this.asyareservationratecarpanField;
            }
            set
            {
                this.asyareservationratecarpanField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("asyareservation-pax", Namespace = "")]
        public string asyareservationpax
        {
            get
            {
                return this.asyareservationpaxField;
            }
            set
            {
                this.asyareservationpaxField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("asyareservation-chi", Namespace = "")]
        public string asyareservationchi
        {
            get
            {
                return this.asyareservationchiField;
            }
            set
            {
                this.asyareservationchiField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("asyareservation-free", Namespace = "")]
        public string asyareservationfree
        {
            get
            {
                return this.asyareservationfreeField;
            }
            set
            {
                this.asyareservationfreeField = value;
            }
        }

        /// <summary>
        /// This element name does not follow the prefixed, hyphenated pattern of its neighbours and
        /// differs from the property name. Search the XML by the attribute string, not by the
        /// property name.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("asisiaCallCenter", Namespace = "")]
        public string asasiaCallCenter
        {
            get
            {
                return this.asasiaCallCenterField;
            }
            set
            {
                this.asasiaCallCenterField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("asyareservation-bebek", Namespace = "")]
        public string asyareservationbebek
        {
            get
            {
                return this.asyareservationbebekField;
            }
            set
            {
                this.asyareservationbebekField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("asyareservation-pansiyon", Namespace = "")]
        public string asyareservationpansiyon
        {
            get
            {
                return this.asyareservationpansiyonField;
            }
            set
            {
                this.asyareservationpansiyonField = value;
            }
        }

        /// <summary>
        /// Held as raw text with no fixed format. Two values of this kind can only be compared
        /// reliably after a caller parses both the same way.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("asyareservation-giris-tarihi", Namespace = "")]
        public string asyareservationgiristarihi
        {
            get
            {
                return this.asyareservationgiristarihiField;
            }
            set
            {
                this.asyareservationgiristarihiField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("asyareservation-satis-tarihi", Namespace = "")]
        public string asyareservationsatistarihi
        {
            get
            {
                return this.asyareservationsatistarihiField;
            }
            set
            {
                this.asyareservationsatistarihiField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("asyareservation-cikis-tarihi", Namespace = "")]
        public string asyareservationcikistarihi
        {
            get
            {
                return this.asyareservationcikistarihiField;
            }
            set
            {
                this.asyareservationcikistarihiField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("asyareservation-ip", Namespace = "")]
        public string asyareservationip
        {
            get
            {
                return this.asyareservationipField;
            }
            set
            {
                this.asyareservationipField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("asyareservation-ulke", Namespace = "")]
        public string asyareservationulke
        {
            get
            {
                return this.asyareservationulkeField;
            }
            set
            {
                this.asyareservationulkeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("asyareservation-rezulke", Namespace = "")]
        public string asyareservationrezulke
        {
            get
            {
                return this.asyareservationrezulkeField;
            }
            set
            {
                this.asyareservationrezulkeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("asyareservation-internal-voucher", Namespace = "")]
        public string asyareservationinternalvoucher
        {
            get
            {
                return this.asyareservationinternalvoucherField;
            }
            set
            {
                this.asyareservationinternalvoucherField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("asyareservation-voucher", Namespace = "")]
        public string asyareservationvoucher
        {
            get
            {
                return this.asyareservationvoucherField;
            }
            set
            {
                this.asyareservationvoucherField = value;
            }
        }

        /// <summary>
        /// The property shares its type's name, which C# allows. When the block is nested, the
        /// element name comes from this attribute, and the XmlRoot on the asyareservationprofiller
        /// class is ignored.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("asyareservation-profiller", Namespace = "")]
        public asyareservationprofiller asyareservationprofiller
        {
            get
            {
                return this.asyareservationprofillerField;
            }
            set
            {
                this.asyareservationprofillerField = value;
            }
        }

        /// <summary>
        /// Like every scalar here this is a string. An empty element reads as an empty string and a
        /// missing one as null, so a parse step must handle both before any arithmetic.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("asyareservation-tl-tutar", Namespace = "")]
        public string asyareservationtltutar
        {
            get
            {
                return this.asyareservationtltutarField;
            }
            set
            {
                this.asyareservationtltutarField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("asyareservation-dv-tutar", Namespace = "")]
        public string asyareservationdvtutar
        {
            get
            {
                return this.asyareservationdvtutarField;
            }
            set
            {
                this.asyareservationdvtutarField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("asyareservation-odeme-tipi", Namespace = "")]
        public string asyareservationodemetipi
        {
            get
            {
                return this.asyareservationodemetipiField;
            }
            set
            {
                this.asyareservationodemetipiField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("asyareservation-komisyon-tl-tutar", Namespace = "")]
        public string asyareservationkomisyontltutar
        {
            get
            {
                return this.asyareservationkomisyontltutarField;
            }
            set
            {
                this.asyareservationkomisyontltutarField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("asyareservation-komisyon-dv-tutar", Namespace = "")]
        public string asyareservationkomisyondvtutar
        {
            get
            {
                return this.asyareservationkomisyondvtutarField;
            }
            set
            {
                this.asyareservationkomisyondvtutarField = value;
            }
        }

        /// <summary>
        /// XmlArray writes a wrapper element with this name, and XmlArrayItem names each child
        /// inside it, giving asyareservation-extralar containing asyareservation-extralarItems
        /// entries. With IsNullable = false on the items, a null entry in the array is left out on
        /// write rather than emitted as an xsi:nil element.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute("asyareservation-extralar", Namespace = "")]
        [System.Xml.Serialization.XmlArrayItemAttribute("asyareservation-extralarItems", IsNullable = false)]
        public asyareservationextralarAsyareservationextralarItems[] asyareservationextralar
        {
            get
            {
                return this.asyareservationextralarField;
            }
            set
            {
                this.asyareservationextralarField = value;
            }
        }

        /// <summary>
        /// As with the profile block, the element name used here overrides the XmlRoot name on the
        /// asyareservationmesaj class whenever the block is nested under this root.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("asyareservation-mesaj", Namespace = "")]
        public asyareservationmesaj asyareservationmesaj
        {
            get
            {
                return this.asyareservationmesajField;
            }
            set
            {
                this.asyareservationmesajField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("asyareservation-kkarti-bilgisi", Namespace = "")]
        public string asyareservationkkartibilgisi
        {
            get
            {
                return this.asyareservationkkartibilgisiField;
            }
            set
            {
                this.asyareservationkkartibilgisiField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("asyareservation-cekilen-tut", Namespace = "")]
        public string asyareservationcekilentut
        {
            get
            {
                return this.asyareservationcekilentutField;
            }
            set
            {
                this.asyareservationcekilentutField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("asyareservation-acenta", Namespace = "")]
        public string asyareservationacenta
        {
            get
            {
                return this.asyareservationacentaField;
            }
            set
            {
                this.asyareservationacentaField = value;
            }
        }

        /// <summary>
        /// The value stays a string even where it looks numeric. Copying it into an Int32 member
        /// such as RezNo on RezCinModel needs an explicit parse, which fails on non-digit or empty
        /// text.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("asyareservation-rez-no", Namespace = "")]
        public string asyareservationrezno
        {
            get
            {
                return this.asyareservationreznoField;
            }
            set
            {
                this.asyareservationreznoField = value;
            }
        }
    }

    /// <summary>
    /// The XmlRoot here applies only when this class is serialized on its own. Its single array
    /// uses a wrapper, so profile entries sit two levels down: first asyareservation-profil, then
    /// one asyareservation-profilItems element per entry.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute("asyareservation-profiller", Namespace = "", IsNullable = false)]
    public class asyareservationprofiller
    {

        private asyareservationprofillerAsyareservationprofilItems[] asyareservationprofilField;

        /// <summary>
        /// Unlike the outer class, no Namespace is set on these attributes. The namespace of these
        /// elements therefore follows the serializer's defaults instead of being pinned to none.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute("asyareservation-profil")]
        [System.Xml.Serialization.XmlArrayItemAttribute("asyareservation-profilItems", IsNullable = false)]
        public asyareservationprofillerAsyareservationprofilItems[] asyareservationprofil
        {
            get
            {
                return this.asyareservationprofilField;
            }
            set
            {
                this.asyareservationprofilField = value;
            }
        }
    }

    /// <summary>
    /// One entry of the profile array; three members are strings and one is object, and the
    /// serializer handles the two kinds differently. SerializableAttribute lets formatter-based
    /// serialization copy the private fields, which is separate from XmlSerializer, which works
    /// through the public properties.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class asyareservationprofillerAsyareservationprofilItems
    {

        private string asyareservationtitleField;

        private string asyareservationadiField;

        private string asyareservationsoyadiField;

        /// <summary>
        /// Typed as object, so reading the element gives XmlSerializer's node form, an array of XML
        /// nodes holding the content, rather than a string. Callers must pull the text out
        /// themselves.
        /// </summary>
        private object asyareservationdtarField;

        [System.Xml.Serialization.XmlElementAttribute("asyareservation-title")]
        public string asyareservationtitle
        {
            get
            {
                return this.asyareservationtitleField;
            }
            set
            {
                this.asyareservationtitleField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("asyareservation-adi")]
        public string asyareservationadi
        {
            get
            {
                return this.asyareservationadiField;
            }
            set
            {
                this.asyareservationadiField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("asyareservation-soyadi")]
        public string asyareservationsoyadi
        {
            get
            {
                return this.asyareservationsoyadiField;
            }
            set
            {
                this.asyareservationsoyadiField = value;
            }
        }

        /// <summary>
        /// Nothing checks what a caller stores here. On write the serializer tags the element with
        /// xsi:type for the runtime type, and a type it was not told about causes serialization to
        /// throw.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("asyareservation-d-tar")]
        public object asyareservationdtar
        {
            get
            {
                return this.asyareservationdtarField;
            }
            set
            {
                this.asyareservationdtarField = value;
            }
        }
    }

    /// <summary>
    /// Every member of an extras entry is object, so each follows the same rules as the object
    /// member of the profile entries: node arrays on read, xsi:type-tagged values on write.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class asyareservationextralarAsyareservationextralarItems
    {

        private object asyareservationextraadiField;

        private object asyareservationextraaciklamaField;

        private object asyareservationextratltutarField;

        private object asyareservationextradvtutarField;

        /// <summary>
        /// A missing child element leaves its field null, so an entry can exist with some or all of
        /// its four members unset.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("asyareservation-extra-adi")]
        public object asyareservationextraadi
        {
            get
            {
                return this.asyareservationextraadiField;
            }
            set
            {
                this.asyareservationextraadiField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("asyareservation-extra-aciklama")]
        public object asyareservationextraaciklama
        {
            get
            {
                return this.asyareservationextraaciklamaField;
            }
            set
            {
                this.asyareservationextraaciklamaField = value;
            }
        }

        /// <summary>
        /// Both amount-like members are object too. Getting a number needs the text taken from the
        /// node array and then parsed, and a boxed numeric value written here is emitted with its
        /// xsi:type.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("asyareservation-extra-tl-tutar")]
        public object asyareservationextratltutar
        {
            get
            {
                return this.asyareservationextratltutarField;
            }
            set
            {
                this.asyareservationextratltutarField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("asyareservation-extra-dv-tutar")]
        public object asyareservationextradvtutar
        {
            get
            {
                return this.asyareservationextradvtutarField;
            }
            set
            {
                this.asyareservationextradvtutarField = value;
            }
        }
    }

    /// <summary>
    /// As with the profile class, this XmlRoot matters only when the class is the document root.
    /// Its thirteen members are plain strings mapped one to one onto child elements, with no
    /// Namespace set on any of them.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute("asyareservation-mesaj", Namespace = "", IsNullable = false)]
    public class asyareservationmesaj
    {

        private string asyareservationcallcenterField;

        private string asyareservationeyaletField;

        private string asyareservationpkoduField;

        private string asyareservationadresField;

        private string asyareservationsehirField;

        private string asyareservationulkemField;

        private string asyareservationnotField;

        private string asyareservationtelField;

        private string asyareservationemailField;

        private string asyareservationyatakField;

        private string asyareservationsigaraField;

        private string asyareservationerkengirisField;

        private string asyareservationgeccikisField;

        /// <summary>
        /// This element lives inside the message block, while the element named asisiaCallCenter
        /// sits directly under the root. The two are separate values, and reading one never fills
        /// the other.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("asyareservation-call-center")]
        public string asyareservationcallcenter
        {
            get
            {
                return this.asyareservationcallcenterField;
            }
            set
            {
                this.asyareservationcallcenterField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("asyareservation-eyalet")]
        public string asyareservationeyalet
        {
            get
            {
                return this.asyareservationeyaletField;
            }
            set
            {
                this.asyareservationeyaletField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("asyareservation-pkodu")]
        public string asyareservationpkodu
        {
            get
            {
                return this.asyareservationpkoduField;
            }
            set
            {
                this.asyareservationpkoduField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("asyareservation-adres")]
        public string asyareservationadres
        {
            get
            {
                return this.asyareservationadresField;
            }
            set
            {
                this.asyareservationadresField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("asyareservation-sehir")]
        public string asyareservationsehir
        {
            get
            {
                return this.asyareservationsehirField;
            }
            set
            {
                this.asyareservationsehirField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("asyareservation-ulkem")]
        public string asyareservationulkem
        {
            get
            {
                return this.asyareservationulkemField;
            }
            set
            {
                this.asyareservationulkemField = value;
            }
        }

        /// <summary>
        /// Free text kept as given. The serializer escapes markup characters on write and restores
        /// them on read, so no manual encoding is needed.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("asyareservation-not")]
        public string asyareservationnot
        {
            get
            {
                return this.asyareservationnotField;
            }
            set
            {
                this.asyareservationnotField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("asyareservation-tel")]
        public string asyareservationtel
        {
            get
            {
                return this.asyareservationtelField;
            }
            set
            {
                this.asyareservationtelField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("asyareservation-email")]
        public string asyareservationemail
        {
            get
            {
                return this.asyareservationemailField;
            }
            set
            {
                this.asyareservationemailField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("asyareservation-yatak")]
        public string asyareservationyatak
        {
            get
            {
                return this.asyareservationyatakField;
            }
            set
            {
                this.asyareservationyatakField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("asyareservation-sigara")]
        public string asyareservationsigara
        {
            get
            {
                return this.asyareservationsigaraField;
            }
            set
            {
                this.asyareservationsigaraField = value;
            }
        }

        /// <summary>
        /// A plain string, so no flag or time format is enforced. An empty element reads as an
        /// empty string, while a missing one reads as null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("asyareservation-erken-giris")]
        public string asyareservationerkengiris
        {
            get
            {
                return this.asyareservationerkengirisField;
            }
            set
            {
                this.asyareservationerkengirisField = value;
            }
        }

        /// <summary>
        /// Same handling as the member above. It is the last element this block writes, because
        /// XmlSerializer emits members in declaration order.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("asyareservation-gec-cikis")]
        public string asyareservationgeccikis
        {
            get
            {
                return this.asyareservationgeccikisField;
            }
            set
            {
                this.asyareservationgeccikisField = value;
            }
        }
    }

    /// <summary>
    /// A standalone root form of the extras list. Its XmlElement, rather than XmlArray, makes each
    /// entry a direct child of asyareservation-extralar, the same shape the main class builds with
    /// its wrapper and item attributes. The main class does not reference this type; its property
    /// uses the entry array directly. A change to the entry element name must therefore be made in
    /// both places to keep the two shapes equal.
    /// </summary>
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute("asyareservation-extralar", Namespace = "", IsNullable = false)]
    public class asyareservationextralar
    {

        private asyareservationextralarAsyareservationextralarItems[] asyareservationextralarItemsField;

        /// <summary>
        /// With no wrapper attribute, repeated entry elements directly under the root are gathered
        /// into this array in the order they appear in the document.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("asyareservation-extralarItems")]
        public asyareservationextralarAsyareservationextralarItems[] asyareservationextralarItems
        {
            get
            {
                return this.asyareservationextralarItemsField;
            }
            set
            {
                this.asyareservationextralarItemsField = value;
            }
        }
    }
}
