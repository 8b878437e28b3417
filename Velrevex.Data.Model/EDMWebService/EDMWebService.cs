// Client of the EDM e-invoice and e-despatch web services (Login, GetInvoice, GetDespatch), the
// members EDMService calls. Requests are SOAP messages in XmlSerializer form: a value-type field
// is sent only when its ...Specified flag is set.
using System;
using System.ServiceModel;
using System.Xml.Serialization;

namespace Velrevex.Data.Model.EDMWebService
{
    /// <summary>
    /// Header sent inside each request; SESSION_ID has the same name as the only field
    /// LoginResponse returns.
    /// </summary>
    public class REQUEST_HEADERType
    {
        public string SESSION_ID { get; set; }
        public string CLIENT_TXN_ID { get; set; }
        public DateTime ACTION_DATE { get; set; }
        /// <summary>
        /// XmlIgnore keeps the flag itself out of the XML, and while it is false, ACTION_DATE is
        /// left out even though it holds DateTime.MinValue by default.
        /// </summary>
        [XmlIgnore] public bool ACTION_DATESpecified { get; set; }
        public string REASON { get; set; }
        public string APPLICATION_NAME { get; set; }
        public string HOSTNAME { get; set; }
        public string CHANNEL_NAME { get; set; }
        /// <summary>
        /// COMPRESSED is a string, not a bool, so whatever text is set goes out unchanged.
        /// </summary>
        public string COMPRESSED { get; set; }
    }

    public class LoginRequest
    {
        public REQUEST_HEADERType REQUEST_HEADER { get; set; }
        public string USER_NAME { get; set; }
        public string PASSWORD { get; set; }
    }

    public class LoginResponse
    {
        public string SESSION_ID { get; set; }
    }

    /// <summary>
    /// XmlSerializer writes enum members by name, so the text XML, PDF or HTML is sent; with no
    /// Specified flag the field is always sent, defaulting to XML.
    /// </summary>
    public enum INVOICE_CONTENT_TYPE { XML, PDF, HTML }

    public class GetInvoiceRequestINVOICE_SEARCH_KEY
    {
        public string UUID { get; set; }
        public string ID { get; set; }
        public string DIRECTION { get; set; }
        public DateTime START_DATE { get; set; }
        [XmlIgnore] public bool START_DATESpecified { get; set; }
        public DateTime END_DATE { get; set; }
        [XmlIgnore] public bool END_DATESpecified { get; set; }
        /// <summary>
        /// These bools have no Specified flag, so both are always serialized and go out as false
        /// unless set.
        /// </summary>
        public bool READ_INCLUDED { get; set; }
        public bool ISARCHIVED { get; set; }
    }

    public class GetInvoiceRequest
    {
        public REQUEST_HEADERType REQUEST_HEADER { get; set; }
        public GetInvoiceRequestINVOICE_SEARCH_KEY INVOICE_SEARCH_KEY { get; set; }
        public string HEADER_ONLY { get; set; }
        public INVOICE_CONTENT_TYPE INVOICE_CONTENT_TYPE { get; set; }
    }

    /// <summary>
    /// Serializes as an element whose text is the amount and whose currencyID is an attribute, for
    /// example an element with currencyID="EUR" and text 100.50; decimal keeps that value exact.
    /// </summary>
    public class AmountType
    {
        [XmlAttribute] public string currencyID { get; set; }
        [XmlText] public decimal Value { get; set; }
    }

    /// <summary>
    /// The element text is base64 and is decoded into Value, every 4 characters becoming 3 bytes,
    /// while contentType arrives as an attribute.
    /// </summary>
    public class base64Binary
    {
        [XmlAttribute] public string contentType { get; set; }
        [XmlText(DataType = "base64Binary")] public byte[] Value { get; set; }
    }

    public class INVOICEHEADER
    {
        public string SENDER { get; set; }
        public string RECEIVER { get; set; }
        public string FROM { get; set; }
        public string TO { get; set; }
        public string INVOICE_TYPE { get; set; }
        public string PROFILEID { get; set; }
        /// <summary>
        /// ISSUE_DATE stays a string, so callers parse it themselves.
        /// </summary>
        public string ISSUE_DATE { get; set; }
        public AmountType PAYABLE_AMOUNT { get; set; }
        public AmountType[] TAX_TOTAL { get; set; }
    }

    public class INVOICE
    {
        public string ID { get; set; }
        public string UUID { get; set; }
        public INVOICEHEADER HEADER { get; set; }
        public base64Binary CONTENT { get; set; }
    }

    /// <summary>
    /// ConfigurationName is the endpoint name that the parameterless client constructor looks up in
    /// configuration.
    /// </summary>
    [ServiceContract(Name = "EFaturaEDMPort", ConfigurationName = "EDMWebService.EFaturaEDMPort")]
    public interface EFaturaEDMPort
    {
        /// <summary>
        /// ReplyAction "*" accepts a reply with any action, and SupportFaults lets SOAP faults come
        /// back as exceptions instead of failing deserialization.
        /// </summary>
        [OperationContract(Action = "Login", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        LoginResponse Login(LoginRequest request);

        [OperationContract(Action = "GetInvoice", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        INVOICE[] GetInvoice(GetInvoiceRequest request);
    }

    /// <summary>
    /// Each method forwards to Channel, which ClientBase opens on first use; either take the
    /// endpoint from configuration or pass a binding and address in code.
    /// </summary>
    public class EFaturaEDMPortClient : ClientBase<EFaturaEDMPort>, EFaturaEDMPort
    {
        public EFaturaEDMPortClient() { }
        public EFaturaEDMPortClient(System.ServiceModel.Channels.Binding binding, EndpointAddress remoteAddress) : base(binding, remoteAddress) { }
        public LoginResponse Login(LoginRequest request) => Channel.Login(request);
        public INVOICE[] GetInvoice(GetInvoiceRequest request) => Channel.GetInvoice(request);
    }
}

namespace Velrevex.Data.Model.EDMWebServiceIrsaliye11
{
    /// <summary>
    /// Separate type from the header in EDMWebService, so a header built for the invoice client
    /// cannot be passed to the despatch client.
    /// </summary>
    public class REQUEST_HEADERType
    {
        public string SESSION_ID { get; set; }
        public string CLIENT_TXN_ID { get; set; }
        public DateTime ACTION_DATE { get; set; }
        [XmlIgnore] public bool ACTION_DATESpecified { get; set; }
        public string REASON { get; set; }
        public string APPLICATION_NAME { get; set; }
        public string HOSTNAME { get; set; }
        public string CHANNEL_NAME { get; set; }
        public string COMPRESSED { get; set; }
    }

    public enum DESPATCH_CONTENT_TYPE { XML, PDF, HTML }

    public class GetDespatchRequestDESPATCH_SEARCH_KEY
    {
        public string UUID { get; set; }
        public string ID { get; set; }
        public string DIRECTION { get; set; }
        public DateTime START_DATE { get; set; }
        [XmlIgnore] public bool START_DATESpecified { get; set; }
        public DateTime END_DATE { get; set; }
        [XmlIgnore] public bool END_DATESpecified { get; set; }
        public bool READ_INCLUDED { get; set; }
        public bool ISARCHIVED { get; set; }
    }

    public class GetDespatchRequest
    {
        public REQUEST_HEADERType REQUEST_HEADER { get; set; }
        public GetDespatchRequestDESPATCH_SEARCH_KEY DESPATCH_SEARCH_KEY { get; set; }
        public string HEADER_ONLY { get; set; }
        public DESPATCH_CONTENT_TYPE DESPATCH_CONTENT_TYPE { get; set; }
    }

    public class base64Binary
    {
        [XmlAttribute] public string contentType { get; set; }
        [XmlText(DataType = "base64Binary")] public byte[] Value { get; set; }
    }

    public class DESPATCHHEADER
    {
        public string SENDER { get; set; }
        public string RECEIVER { get; set; }
        public string FROM { get; set; }
        public string TO { get; set; }
        public string DESPATCH_TYPE { get; set; }
        public string PROFILEID { get; set; }
        public string ISSUE_DATE { get; set; }
    }

    public class DESPATCHADVICE
    {
        public string ID { get; set; }
        public string UUID { get; set; }
        public DESPATCHHEADER HEADER { get; set; }
        public base64Binary CONTENT { get; set; }
    }

    /// <summary>
    /// This contract has only GetDespatch; it has no Login operation of its own.
    /// </summary>
    [ServiceContract(Name = "EIrsaliyeEDMPort", ConfigurationName = "EDMWebServiceIrsaliye11.EIrsaliyeEDMPort")]
    public interface EIrsaliyeEDMPort
    {
        [OperationContract(Action = "GetDespatch", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        DESPATCHADVICE[] GetDespatch(GetDespatchRequest request);
    }

    public class EIrsaliyeEDMPortClient : ClientBase<EIrsaliyeEDMPort>, EIrsaliyeEDMPort
    {
        public EIrsaliyeEDMPortClient() { }
        public EIrsaliyeEDMPortClient(System.ServiceModel.Channels.Binding binding, EndpointAddress remoteAddress) : base(binding, remoteAddress) { }
        public DESPATCHADVICE[] GetDespatch(GetDespatchRequest request) => Channel.GetDespatch(request);
    }
}
