/*
 * Maps a HotelLinkage GetOrders SOAP 1.2 reply onto plain classes that XmlSerializer fills through
 * their public setters. Data moves down one tree. Envelope holds Body, and Body holds
 * GetOrdersResponse, whose result carries one Status block and an Orders array. Each order holds a
 * Rooms array, each room holds per-date Prices and its own add-on array, and the order also holds
 * one order-level add-on wrapper. The classes hold no logic and share no state, and arrays keep
 * their elements in document order.
 */
using System;
using System.Xml.Serialization;

namespace Velrevex.Data.Model.EntegrasyonlarClass.HotelLinkage
{
/// <summary>
/// Container for the XML classes of a SOAP 1.2 GetOrders reply from HotelLinkage. Nesting and names
/// mirror the reply element by element, so renaming a class or property changes what XmlSerializer
/// expects.
/// </summary>
public class GetOrders
{

    /// <summary>
    /// Root element must be Envelope in the SOAP 1.2 envelope namespace, or deserialization fails
    /// at the root.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.w3.org/2003/05/soap-envelope")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.w3.org/2003/05/soap-envelope", IsNullable=false)]
    public class Envelope
    {
        /// <summary>
        /// Stays null until a Body element in the envelope namespace is read. The class has no
        /// Header property, so a SOAP Header element is passed over rather than mapped.
        /// </summary>
        private EnvelopeBody bodyField;

        /// <summary>
        /// The element name defaults to the property name, Body, and its namespace comes from the
        /// class's XmlType. A Body in any other namespace is treated as unknown and skipped.
        /// </summary>
        public EnvelopeBody Body
        {
            get
            {
                return this.bodyField;
            }
            set
            {
                this.bodyField = value;
            }
        }
    }

    /// <summary>
    /// Body lives in the envelope namespace while its child lives in XmlServices, so the two
    /// namespaces must both be kept.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.w3.org/2003/05/soap-envelope")]
    public class EnvelopeBody
    {
        /// <summary>
        /// Null when the body holds no GetOrdersResponse in XmlServices, for example a SOAP Fault,
        /// which has no property here and is skipped.
        /// </summary>
        private GetOrdersResponse getOrdersResponseField;

        /// <summary>
        /// If the reply puts GetOrdersResponse in another namespace, this property is simply left
        /// null rather than throwing.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="XmlServices")]
        public GetOrdersResponse GetOrdersResponse
        {
            get
            {
                return this.getOrdersResponseField;
            }
            set
            {
                this.getOrdersResponseField = value;
            }
        }
    }

    /// <summary>
    /// Also declared as a root so the response element can be deserialized on its own, without the
    /// envelope.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="XmlServices")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="XmlServices", IsNullable=false)]
    public class GetOrdersResponse
    {
        /// <summary>
        /// Null if GetOrdersResult is missing. The element name comes from the property, and the
        /// XmlServices namespace comes from the enclosing type.
        /// </summary>
        private GetOrdersResponseGetOrdersResult getOrdersResultField;

        public GetOrdersResponseGetOrdersResult GetOrdersResult
        {
            get
            {
                return this.getOrdersResultField;
            }
            set
            {
                this.getOrdersResultField = value;
            }
        }
    }

    /// <summary>
    /// Holds the status block and the list of orders for one call.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="XmlServices")]
    public class GetOrdersResponseGetOrdersResult
    {
        /// <summary>
        /// A missing Status element leaves this null, so callers that read Success must check it
        /// first.
        /// </summary>
        private GetOrdersResponseGetOrdersResultStatus statusField;
        private GetOrdersResponseGetOrdersResultOrder[] ordersField;

        public GetOrdersResponseGetOrdersResultStatus Status
        {
            get
            {
                return this.statusField;
            }
            set
            {
                this.statusField = value;
            }
        }

        /// <summary>
        /// Expects an Orders wrapper with Order children. A missing wrapper leaves this null; an
        /// empty wrapper gives an empty array.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("Order", IsNullable=false)]
        public GetOrdersResponseGetOrdersResultOrder[] Orders
        {
            get
            {
                return this.ordersField;
            }
            set
            {
                this.ordersField = value;
            }
        }
    }

    /// <summary>
    /// Success and ErrorId report the outcome of the call. TimeStamp is parsed as an xs:dateTime.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="XmlServices")]
    public class GetOrdersResponseGetOrdersResultStatus
    {
        /// <summary>
        /// Read as xs:boolean text, so true, false, 1 and 0 are accepted, while a capitalised True
        /// fails the whole deserialization. A missing element leaves false, which reads the same as
        /// a reported failure.
        /// </summary>
        private bool successField;
        /// <summary>
        /// byte means an ErrorId above 255 or below 0 makes the whole reply fail to deserialize.
        /// </summary>
        private byte errorIdField;
        /// <summary>
        /// Text ending in Z comes back with DateTimeKind.Utc, and text with no offset comes back as
        /// Unspecified. A missing element leaves DateTime.MinValue.
        /// </summary>
        private System.DateTime timeStampField;

        public bool Success
        {
            get
            {
                return this.successField;
            }
            set
            {
                this.successField = value;
            }
        }

        /// <summary>
        /// A missing ErrorId reads as 0, so absent and zero cannot be told apart here.
        /// </summary>
        public byte ErrorId
        {
            get
            {
                return this.errorIdField;
            }
            set
            {
                this.errorIdField = value;
            }
        }

        public System.DateTime TimeStamp
        {
            get
            {
                return this.timeStampField;
            }
            set
            {
                this.timeStampField = value;
            }
        }
    }

    /// <summary>
    /// One booking. Numeric and date fields have no nullable form here, so an empty element for
    /// them fails deserialization.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="XmlServices")]
    public class GetOrdersResponseGetOrdersResultOrder
    {
        /// <summary>
        /// uint rejects negative ids.
        /// </summary>
        private uint idField;
        /// <summary>
        /// Unsigned 32-bit like Id, so 4294967296 or a negative hotel id fails the read.
        /// </summary>
        private uint hotelIdField;
        /// <summary>
        /// ushort limits PartnerId to 0–65535.
        /// </summary>
        private ushort partnerIdField;
        /// <summary>
        /// Strings in this class follow one rule. A missing element leaves null, an empty element
        /// gives an empty string, and nothing checks the content.
        /// </summary>
        private string partnerNameField;
        /// <summary>
        /// Free text with no format check, kept apart from the numeric Id above.
        /// </summary>
        private string codeField;
        /// <summary>
        /// Order, arrival and departure dates follow xs:dateTime text. A missing element leaves
        /// DateTime.MinValue.
        /// </summary>
        private System.DateTime orderDateField;
        /// <summary>
        /// Nothing here checks that Arrival comes before Departure, so a reply with the two swapped
        /// still deserializes.
        /// </summary>
        private System.DateTime arrivalField;
        private System.DateTime departureField;
        private string customerFirstNameField;
        private string customerNameField;
        /// <summary>
        /// Any text is accepted, and neither length nor letter case is checked.
        /// </summary>
        private string customerCountryCodeField;
        private string customerAddressField;
        private string customerCityField;
        private string customerZipField;
        private string customerEmailField;
        private string customerPhoneField;
        private string customerCommentsField;
        private string extraInfoField;
        /// <summary>
        /// Kept as one string, and any structure inside it is left to the caller.
        /// </summary>
        private string commissionInfoField;
        /// <summary>
        /// Typed as object, so any content arrives as XmlSerializer's untyped node form instead of
        /// a string.
        /// </summary>
        private object cancellationPolicyField;
        /// <summary>
        /// Untyped in the same way as cancellationPolicyField, and its content is never parsed into
        /// a date here.
        /// </summary>
        private object ccExpireDateField;
        /// <summary>
        /// decimal is read in XML invariant form, so a comma as the decimal separator is rejected.
        /// </summary>
        private decimal totalPriceField;
        /// <summary>
        /// No check ties this to TotalPrice, so an empty Currency still deserializes with the price
        /// intact.
        /// </summary>
        private string currencyField;
        private string paymentTypeField;
        /// <summary>
        /// Order status as free text, unrelated to the call-level Status class. No set of allowed
        /// values is enforced.
        /// </summary>
        private string statusField;
        private System.DateTime lastStatusChangedField;
        /// <summary>
        /// Null when the order has no Rooms wrapper, so loops over rooms must check it first.
        /// </summary>
        private GetOrdersResponseGetOrdersResultOrderOrderRoom[] roomsField;
        private GetOrdersResponseGetOrdersResultOrderAddOns addOnsField;
        /// <summary>
        /// Typed as object rather than a number, so the caller must check the type of an adult
        /// count and convert it.
        /// </summary>
        private object numAdultsField;

        /// <summary>
        /// For example, 4294967295 is the largest id that reads, and one more fails.
        /// </summary>
        public uint Id
        {
            get
            {
                return this.idField;
            }
            set
            {
                this.idField = value;
            }
        }

        public uint HotelId
        {
            get
            {
                return this.hotelIdField;
            }
            set
            {
                this.hotelIdField = value;
            }
        }

        /// <summary>
        /// For example, a PartnerId of 70000 is above 65535 and stops the whole reply from
        /// deserializing, not just this order.
        /// </summary>
        public ushort PartnerId
        {
            get
            {
                return this.partnerIdField;
            }
            set
            {
                this.partnerIdField = value;
            }
        }

        public string PartnerName
        {
            get
            {
                return this.partnerNameField;
            }
            set
            {
                this.partnerNameField = value;
            }
        }

        public string Code
        {
            get
            {
                return this.codeField;
            }
            set
            {
                this.codeField = value;
            }
        }

        /// <summary>
        /// OrderDate, Arrival and Departure keep whatever time part the text carries, and nothing
        /// trims them to plain dates.
        /// </summary>
        public System.DateTime OrderDate
        {
            get
            {
                return this.orderDateField;
            }
            set
            {
                this.orderDateField = value;
            }
        }

        public System.DateTime Arrival
        {
            get
            {
                return this.arrivalField;
            }
            set
            {
                this.arrivalField = value;
            }
        }

        public System.DateTime Departure
        {
            get
            {
                return this.departureField;
            }
            set
            {
                this.departureField = value;
            }
        }

        public string CustomerFirstName
        {
            get
            {
                return this.customerFirstNameField;
            }
            set
            {
                this.customerFirstNameField = value;
            }
        }

        public string CustomerName
        {
            get
            {
                return this.customerNameField;
            }
            set
            {
                this.customerNameField = value;
            }
        }

        public string CustomerCountryCode
        {
            get
            {
                return this.customerCountryCodeField;
            }
            set
            {
                this.customerCountryCodeField = value;
            }
        }

        public string CustomerAddress
        {
            get
            {
                return this.customerAddressField;
            }
            set
            {
                this.customerAddressField = value;
            }
        }

        public string CustomerCity
        {
            get
            {
                return this.customerCityField;
            }
            set
            {
                this.customerCityField = value;
            }
        }

        public string CustomerZip
        {
            get
            {
                return this.customerZipField;
            }
            set
            {
                this.customerZipField = value;
            }
        }

        public string CustomerEmail
        {
            get
            {
                return this.customerEmailField;
            }
            set
            {
                this.customerEmailField = value;
            }
        }

        public string CustomerPhone
        {
            get
            {
                return this.customerPhoneField;
            }
            set
            {
                this.customerPhoneField = value;
            }
        }

        public string CustomerComments
        {
            get
            {
                return this.customerCommentsField;
            }
            set
            {
                this.customerCommentsField = value;
            }
        }

        public string ExtraInfo
        {
            get
            {
                return this.extraInfoField;
            }
            set
            {
                this.extraInfoField = value;
            }
        }

        public string CommissionInfo
        {
            get
            {
                return this.commissionInfoField;
            }
            set
            {
                this.commissionInfoField = value;
            }
        }

        /// <summary>
        /// Check for null before use. A missing element leaves it null, and nothing here turns the
        /// content into text.
        /// </summary>
        public object CancellationPolicy
        {
            get
            {
                return this.cancellationPolicyField;
            }
            set
            {
                this.cancellationPolicyField = value;
            }
        }

        /// <summary>
        /// An element marked xsi:nil comes through as null. The lower-case property name must match
        /// the element name exactly.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public object ccExpireDate
        {
            get
            {
                return this.ccExpireDateField;
            }
            set
            {
                this.ccExpireDateField = value;
            }
        }

        /// <summary>
        /// For example, 1250.50 reads as 1250.50m, while 1,250.50 fails because a thousands
        /// separator is not allowed either.
        /// </summary>
        public decimal TotalPrice
        {
            get
            {
                return this.totalPriceField;
            }
            set
            {
                this.totalPriceField = value;
            }
        }

        public string Currency
        {
            get
            {
                return this.currencyField;
            }
            set
            {
                this.currencyField = value;
            }
        }

        /// <summary>
        /// Free text, and no list of payment types is checked here.
        /// </summary>
        public string PaymentType
        {
            get
            {
                return this.paymentTypeField;
            }
            set
            {
                this.paymentTypeField = value;
            }
        }

        public string Status
        {
            get
            {
                return this.statusField;
            }
            set
            {
                this.statusField = value;
            }
        }

        public System.DateTime LastStatusChanged
        {
            get
            {
                return this.lastStatusChangedField;
            }
            set
            {
                this.lastStatusChangedField = value;
            }
        }

        /// <summary>
        /// Expects a Rooms wrapper with OrderRoom children.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("OrderRoom", IsNullable=false)]
        public GetOrdersResponseGetOrdersResultOrderOrderRoom[] Rooms
        {
            get
            {
                return this.roomsField;
            }
            set
            {
                this.roomsField = value;
            }
        }

        /// <summary>
        /// Order-level add-ons use a different class from the per-room OrderAddOn below, and hold
        /// only one entry.
        /// </summary>
        public GetOrdersResponseGetOrdersResultOrderAddOns AddOns
        {
            get
            {
                return this.addOnsField;
            }
            set
            {
                this.addOnsField = value;
            }
        }

        /// <summary>
        /// Nullable object here, while the room-level NumAdults is a byte.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public object NumAdults
        {
            get
            {
                return this.numAdultsField;
            }
            set
            {
                this.numAdultsField = value;
            }
        }
    }

    /// <summary>
    /// One booked room line with its per-day prices and add-ons.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="XmlServices")]
    public class GetOrdersResponseGetOrdersResultOrderOrderRoom
    {
        private string roomIdField;
        private string ratePlanIdField;
        /// <summary>
        /// Room and rate plan codes are unsigned 32-bit, while RoomId and RatePlanId are free text
        /// that may be nil.
        /// </summary>
        private uint roomCodeField;
        private uint ratePlanCodeField;
        private string nameField;
        /// <summary>
        /// Room, adult and child counts are bytes, so each must be 0–255.
        /// </summary>
        private byte numRoomsField;
        private byte numAdultsField;
        private byte numChildrenField;
        private string mealTypeField;
        private string guestNamesField;
        private byte sequenceField;
        private GetOrdersResponseGetOrdersResultOrderOrderRoomOrderRoomPrice[] pricesField;
        private GetOrdersResponseGetOrdersResultOrderOrderRoomOrderAddOn[] addOnsField;

        /// <summary>
        /// IsNullable lets xsi:nil="true" come through as null, unlike an empty RoomId element,
        /// which reads as an empty string.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string RoomId
        {
            get
            {
                return this.roomIdField;
            }
            set
            {
                this.roomIdField = value;
            }
        }

        /// <summary>
        /// Same nil and empty handling as RoomId.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string RatePlanId
        {
            get
            {
                return this.ratePlanIdField;
            }
            set
            {
                this.ratePlanIdField = value;
            }
        }

        /// <summary>
        /// Numeric codes are parsed from text, so a non-numeric RoomCode fails the whole reply even
        /// though RoomId is free text.
        /// </summary>
        public uint RoomCode
        {
            get
            {
                return this.roomCodeField;
            }
            set
            {
                this.roomCodeField = value;
            }
        }

        public uint RatePlanCode
        {
            get
            {
                return this.ratePlanCodeField;
            }
            set
            {
                this.ratePlanCodeField = value;
            }
        }

        public string Name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }

        /// <summary>
        /// For example, a NumRooms of 256 exceeds the byte range and fails deserialization. 0 is
        /// accepted, and it is also what a missing element leaves.
        /// </summary>
        public byte NumRooms
        {
            get
            {
                return this.numRoomsField;
            }
            set
            {
                this.numRoomsField = value;
            }
        }

        public byte NumAdults
        {
            get
            {
                return this.numAdultsField;
            }
            set
            {
                this.numAdultsField = value;
            }
        }

        /// <summary>
        /// A missing element reads as 0 children, the same as an explicit 0.
        /// </summary>
        public byte NumChildren
        {
            get
            {
                return this.numChildrenField;
            }
            set
            {
                this.numChildrenField = value;
            }
        }

        public string MealType
        {
            get
            {
                return this.mealTypeField;
            }
            set
            {
                this.mealTypeField = value;
            }
        }

        /// <summary>
        /// One string for all guests, and nothing here splits it into separate names.
        /// </summary>
        public string GuestNames
        {
            get
            {
                return this.guestNamesField;
            }
            set
            {
                this.guestNamesField = value;
            }
        }

        /// <summary>
        /// Read as given. Nothing checks it against the room's place in the Rooms array, which
        /// follows document order.
        /// </summary>
        public byte Sequence
        {
            get
            {
                return this.sequenceField;
            }
            set
            {
                this.sequenceField = value;
            }
        }

        /// <summary>
        /// One OrderRoomPrice per date inside a Prices wrapper. Missing Prices leaves null.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("OrderRoomPrice", IsNullable=false)]
        public GetOrdersResponseGetOrdersResultOrderOrderRoomOrderRoomPrice[] Prices
        {
            get
            {
                return this.pricesField;
            }
            set
            {
                this.pricesField = value;
            }
        }

        /// <summary>
        /// Same null-versus-empty rule as Prices. No AddOns wrapper leaves null, and an empty one
        /// gives an empty array.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("OrderAddOn", IsNullable=false)]
        public GetOrdersResponseGetOrdersResultOrderOrderRoomOrderAddOn[] AddOns
        {
            get
            {
                return this.addOnsField;
            }
            set
            {
                this.addOnsField = value;
            }
        }
    }

    /// <summary>
    /// Price of the room line for a single date.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="XmlServices")]
    public class GetOrdersResponseGetOrdersResultOrderOrderRoomOrderRoomPrice
    {
        /// <summary>
        /// Nothing checks that the dates are distinct or that they fall between the order's Arrival
        /// and Departure.
        /// </summary>
        private System.DateTime dateField;
        /// <summary>
        /// Prices are neither summed nor compared here. For example, three OrderRoomPrice rows of
        /// 100.00 are kept as they are, whatever the order's TotalPrice says.
        /// </summary>
        private decimal priceField;

        public System.DateTime Date
        {
            get
            {
                return this.dateField;
            }
            set
            {
                this.dateField = value;
            }
        }

        public decimal Price
        {
            get
            {
                return this.priceField;
            }
            set
            {
                this.priceField = value;
            }
        }
    }

    /// <summary>
    /// Per-room add-on. NumNights is text here but object in the order-level add-on.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="XmlServices")]
    public class GetOrdersResponseGetOrdersResultOrderOrderRoomOrderAddOn
    {
        private string nameField;
        private string codeField;
        /// <summary>
        /// byte, so the add-on count must be 0–255.
        /// </summary>
        private byte numAddOnsField;
        /// <summary>
        /// Read as given, and nothing multiplies or divides it by NumAddOns. For example, a count
        /// of 2 with 40.00 stays 40.00.
        /// </summary>
        private decimal totalPriceField;
        /// <summary>
        /// Text such as 3 stays the string "3", so a caller must parse it to count nights.
        /// </summary>
        private string numNightsField;

        public string Name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }

        public string Code
        {
            get
            {
                return this.codeField;
            }
            set
            {
                this.codeField = value;
            }
        }

        public byte NumAddOns
        {
            get
            {
                return this.numAddOnsField;
            }
            set
            {
                this.numAddOnsField = value;
            }
        }

        public decimal TotalPrice
        {
            get
            {
                return this.totalPriceField;
            }
            set
            {
                this.totalPriceField = value;
            }
        }

        /// <summary>
        /// Nil gives null; any other text is kept as is, not parsed to a number.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string NumNights
        {
            get
            {
                return this.numNightsField;
            }
            set
            {
                this.numNightsField = value;
            }
        }
    }

    /// <summary>
    /// Wraps the order's AddOns element with a single OrderAddOn property. If the wrapper holds
    /// several OrderAddOn elements, only the first is mapped and the rest are skipped as unknown.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="XmlServices")]
    public class GetOrdersResponseGetOrdersResultOrderAddOns
    {
        /// <summary>
        /// Null when the AddOns wrapper is present but empty.
        /// </summary>
        private GetOrdersResponseGetOrdersResultOrderAddOnsOrderAddOn orderAddOnField;

        public GetOrdersResponseGetOrdersResultOrderAddOnsOrderAddOn OrderAddOn
        {
            get
            {
                return this.orderAddOnField;
            }
            set
            {
                this.orderAddOnField = value;
            }
        }
    }

    /// <summary>
    /// Order-level add-on. Same fields as the room-level one, but NumNights is untyped.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="XmlServices")]
    public class GetOrdersResponseGetOrdersResultOrderAddOnsOrderAddOn
    {
        private string nameField;
        private string codeField;
        /// <summary>
        /// Also a byte, so the order-level add-on count is limited to 0–255 as well.
        /// </summary>
        private byte numAddOnsField;
        /// <summary>
        /// Parsed with the same invariant decimal rules as the order's TotalPrice.
        /// </summary>
        private decimal totalPriceField;
        private object numNightsField;

        public string Name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }

        public string Code
        {
            get
            {
                return this.codeField;
            }
            set
            {
                this.codeField = value;
            }
        }

        public byte NumAddOns
        {
            get
            {
                return this.numAddOnsField;
            }
            set
            {
                this.numAddOnsField = value;
            }
        }

        public decimal TotalPrice
        {
            get
            {
                return this.totalPriceField;
            }
            set
            {
                this.totalPriceField = value;
            }
        }

        /// <summary>
        /// xsi:nil gives null. Any other content arrives untyped, so a caller must test its runtime
        /// type before reading a night count.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public object NumNights
        {
            get
            {
                return this.numNightsField;
            }
            set
            {
                this.numNightsField = value;
            }
        }
    }
}
}
