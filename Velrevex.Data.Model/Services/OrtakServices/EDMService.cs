using Velrevex.Data.Model.Services.OrtakServices.EFaturaViews;
using Velrevex.Interface;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.IO;
using System.ServiceModel;
using System.Text;
using System.Xml;
using Velrevex.Data.Model.EDMWebService;
using Velrevex.Data.Model.EDMWebServiceIrsaliye11;

namespace Velrevex.Data.Model.Services.OrtakServices
{
    public class EDMService : IEntegrasyonService
    {
        private Velrevex.Data.Model.EDMWebService.EFaturaEDMPortClient _edmService;
        private Velrevex.Data.Model.EDMWebServiceIrsaliye11.EIrsaliyeEDMPortClient _edmIrsaliyeService;
        public EDMService()
        {
            var myBinding = GetEDMBinding();
            // The parameterless generated clients take their endpoint and binding from the
            // application configuration. Both clients live for the lifetime of this object.
            _edmService = new Velrevex.Data.Model.EDMWebService.EFaturaEDMPortClient();
            _edmIrsaliyeService = new Velrevex.Data.Model.EDMWebServiceIrsaliye11.EIrsaliyeEDMPortClient();
        }
        private EndpointAddress GetURL(string url)
        {
            return new EndpointAddress(new Uri(url));
        }
        /// <summary>
        /// All four timeouts are one minute. The message and buffer limits are raised to
        /// int.MaxValue so large PDFs fit in a buffered response. Transport security requires an
        /// https address.
        /// </summary>
        private BasicHttpBinding GetEDMBinding()
        {
            var binding = new BasicHttpBinding();
            binding.Name = "IntegrationServiceSoap";
            binding.CloseTimeout = TimeSpan.Parse("00:01:00");
            binding.OpenTimeout = TimeSpan.Parse("00:01:00");
            binding.ReceiveTimeout = TimeSpan.Parse("00:01:00");
            binding.SendTimeout = TimeSpan.Parse("00:01:00");
            binding.AllowCookies = false;
            binding.BypassProxyOnLocal = false;
#if NETFRAMEWORK
            binding.HostNameComparisonMode = HostNameComparisonMode.StrongWildcard;
#endif
            binding.MaxBufferSize = int.MaxValue;
            binding.MaxBufferPoolSize = int.MaxValue;
            binding.MaxReceivedMessageSize = int.MaxValue;
            binding.MessageEncoding = WSMessageEncoding.Text;
            binding.TextEncoding = Encoding.UTF8;
            binding.TransferMode = TransferMode.Buffered;
            binding.UseDefaultWebProxy = true;
            binding.ReaderQuotas.MaxArrayLength = int.MaxValue;
            binding.ReaderQuotas.MaxBytesPerRead = 4096;
            binding.ReaderQuotas.MaxNameTableCharCount = int.MaxValue;
            binding.Security.Mode = BasicHttpSecurityMode.Transport;
            binding.Security.Transport.ClientCredentialType = HttpClientCredentialType.Windows;
            binding.Security.Transport.ProxyCredentialType = HttpProxyCredentialType.None;
#if NETFRAMEWORK
            binding.Security.Transport.Realm = "";
#endif
            binding.Security.Message.ClientCredentialType = BasicHttpMessageCredentialType.Certificate;
            binding.Security.Message.AlgorithmSuite = System.ServiceModel.Security.SecurityAlgorithmSuite.Default;

            return binding;
        }
        /// <summary>
        /// Every public operation logs in again through this method, so each call opens a fresh
        /// session. Nothing caches or reuses a session id.
        /// </summary>
        private ServiceOperationResult<ViewEFaturaLogin> SessionIdVer(int? subeId)
        {
            // Credentials are loaded per branch. If they cannot be read, the call stops before any
            // network request is made.
            var bilgiler = EFaturaServiceHelper.GetEFaturaUserAccount(subeId);
            if (bilgiler.OperationResultStatus == false)
            {
                return new ServiceOperationResult<ViewEFaturaLogin>(false, false, null, new List<string> { "Kullanıcı Adı ve Şifre Bilgilerine Ulaşılamadı" });
            }
            var model = bilgiler.GetData<ViewEFaturaLogin>();
            var loginRequest = new LoginRequest();
            loginRequest.PASSWORD = model.KSifre;
            loginRequest.USER_NAME = model.KAdi;
            loginRequest.REQUEST_HEADER = new EDMWebService.REQUEST_HEADERType();
            loginRequest.REQUEST_HEADER.COMPRESSED = "N";
            loginRequest.REQUEST_HEADER.CHANNEL_NAME = "VELREVEX YAZILIM";
            loginRequest.REQUEST_HEADER.HOSTNAME = "VELREVEX YAZILIM";
            loginRequest.REQUEST_HEADER.APPLICATION_NAME = "VELREVEX YAZILIM";
            loginRequest.REQUEST_HEADER.REASON = "E-Fatura Kullanicilarini Almak Icin";
            // Value-type fields generated for XML serialization are sent only when their matching
            // Specified flag is true. Without this flag the action date would be left out of the
            // request.
            loginRequest.REQUEST_HEADER.ACTION_DATESpecified = true;
            loginRequest.REQUEST_HEADER.ACTION_DATE = DateTime.Now;
            // No session exists before login, so a placeholder session id is sent. The real one
            // comes back in the response.
            loginRequest.REQUEST_HEADER.SESSION_ID = "0";
            LoginResponse response;
            try
            {
                // A login exception is turned into a failed result carrying only the message text.
                // Callers see the failure as a result, not as an exception.
                response = _edmService.Login(loginRequest);
            }
            catch (Exception ex)
            {
                return new ServiceOperationResult<ViewEFaturaLogin>(false, false, null, new List<string> { ex.Message.ToString() });
            }
            // The session id is stored on the same model that carries the credentials, and later
            // requests read it from there.
            model.EDMSessionID = response.SESSION_ID;
            return new ServiceOperationResult<ViewEFaturaLogin>(true, false, model);
        }
        /// <summary>
        /// Any query type other than Fatura is treated as a despatch note and goes to the despatch
        /// client.
        /// </summary>
        public ServiceOperationResult<ViewEFaturaDonus> GetBillRecord(string ettn, int? subeId, EFinansSorguTipi sorguTipiEnum)
        {
            if (sorguTipiEnum == EFinansSorguTipi.Fatura)
                return GetBillRecordInvoice(ettn, subeId, sorguTipiEnum);
            return GetBillRecordDespatch(ettn, subeId, sorguTipiEnum);
        }
        private ServiceOperationResult<ViewEFaturaDonus> GetBillRecordInvoice(string ettn, int? subeId, EFinansSorguTipi sorguTipiEnum)
        {
            //databse dan bilgileri alanacak hesap bilgilerinden
            var kaydedilenSessionIdVer = SessionIdVer(subeId);
            if (kaydedilenSessionIdVer.OperationResultStatus == false)
            {
                // The login failure messages are copied into the new result so the caller sees why
                // the session could not be opened.
                return new ServiceOperationResult<ViewEFaturaDonus>(false, false, null, new List<string>(kaydedilenSessionIdVer.OperationResultMessages));
            }
            var model = kaydedilenSessionIdVer.GetData<ViewEFaturaLogin>();
            var getInvoiceRequest = new GetInvoiceRequest();
            getInvoiceRequest.REQUEST_HEADER = new EDMWebService.REQUEST_HEADERType();
            getInvoiceRequest.REQUEST_HEADER.SESSION_ID = model.EDMSessionID;
            getInvoiceRequest.REQUEST_HEADER.ACTION_DATE = DateTime.Now;
            getInvoiceRequest.REQUEST_HEADER.ACTION_DATESpecified = true;
            getInvoiceRequest.REQUEST_HEADER.ACTION_DATE = DateTime.Now;
            getInvoiceRequest.REQUEST_HEADER.REASON = "E-Fatura ALMA";
            getInvoiceRequest.REQUEST_HEADER.APPLICATION_NAME = "VELREVEX YAZILIM";
            getInvoiceRequest.REQUEST_HEADER.HOSTNAME = "VELREVEX YAZILIM";
            getInvoiceRequest.REQUEST_HEADER.CHANNEL_NAME = "VELREVEX YAZILIM";
            // Content is requested uncompressed, so the returned bytes can be parsed or saved
            // directly.
            getInvoiceRequest.REQUEST_HEADER.COMPRESSED = "N";
            getInvoiceRequest.HEADER_ONLY = "N";
            getInvoiceRequest.INVOICE_SEARCH_KEY = new GetInvoiceRequestINVOICE_SEARCH_KEY();
            // With the full body and the XML content type, CONTENT holds the document XML that is
            // loaded below.
            getInvoiceRequest.INVOICE_CONTENT_TYPE = INVOICE_CONTENT_TYPE.XML;
            getInvoiceRequest.INVOICE_SEARCH_KEY.UUID = ettn;
            var getInvoiceResponse = _edmService.GetInvoice(getInvoiceRequest);
            // Only the first element of the response is used. An empty array means no document
            // matched the UUID, and this is reported as a failure, not as an empty success.
            if (getInvoiceResponse.Length == 0)
                return new ServiceOperationResult<ViewEFaturaDonus>(false, false, null, new List<string> { "Fatura / Irsaliye Bulunamadı..." });

            string xmlText = Encoding.UTF8.GetString(getInvoiceResponse[0].CONTENT.Value);
            // XmlDocument.Load on a stream picks the text encoding from the byte order mark or the
            // XML declaration, so the raw bytes are passed rather than a decoded string.
            System.IO.MemoryStream ms = new System.IO.MemoryStream(getInvoiceResponse[0].CONTENT.Value);
            XmlDocument xdoc = new XmlDocument();
            xdoc.Load(ms);

            var viewEFaturaDonus = EFaturaServiceHelper.CreateInvoiceView(sorguTipiEnum, ettn, xdoc);

            return new ServiceOperationResult<ViewEFaturaDonus>(true, false, viewEFaturaDonus);
        }
        private ServiceOperationResult<ViewEFaturaDonus> GetBillRecordDespatch(string ettn, int? subeId, EFinansSorguTipi sorguTipiEnum)
        {
            //databse dan bilgileri alanacak hesap bilgilerinden
            var kaydedilenSessionIdVer = SessionIdVer(subeId);
            if (kaydedilenSessionIdVer.OperationResultStatus == false)
            {
                return new ServiceOperationResult<ViewEFaturaDonus>(false, false, null, new List<string>(kaydedilenSessionIdVer.OperationResultMessages));
            }

            var model = kaydedilenSessionIdVer.GetData<ViewEFaturaLogin>();

            var getInvoiceRequest = new GetDespatchRequest();
            getInvoiceRequest.REQUEST_HEADER = new EDMWebServiceIrsaliye11.REQUEST_HEADERType();
            getInvoiceRequest.REQUEST_HEADER.SESSION_ID = model.EDMSessionID;
            getInvoiceRequest.REQUEST_HEADER.ACTION_DATE = DateTime.Now;
            getInvoiceRequest.REQUEST_HEADER.ACTION_DATESpecified = true;
            getInvoiceRequest.REQUEST_HEADER.ACTION_DATE = DateTime.Now;
            getInvoiceRequest.REQUEST_HEADER.REASON = "E-Fatura ALMA";
            getInvoiceRequest.REQUEST_HEADER.APPLICATION_NAME = "VELREVEX YAZILIM";
            getInvoiceRequest.REQUEST_HEADER.HOSTNAME = "VELREVEX YAZILIM";
            getInvoiceRequest.REQUEST_HEADER.CHANNEL_NAME = "VELREVEX YAZILIM";
            getInvoiceRequest.REQUEST_HEADER.COMPRESSED = "N";
            getInvoiceRequest.HEADER_ONLY = "N";
            getInvoiceRequest.DESPATCH_SEARCH_KEY = new GetDespatchRequestDESPATCH_SEARCH_KEY();
            // The despatch service uses its own header and search key types, not the invoice ones.
            getInvoiceRequest.DESPATCH_CONTENT_TYPE = DESPATCH_CONTENT_TYPE.XML;
            getInvoiceRequest.DESPATCH_SEARCH_KEY.UUID = ettn;
            var getInvoiceResponse = _edmIrsaliyeService.GetDespatch(getInvoiceRequest);
            if (getInvoiceResponse.Length == 0)
                return new ServiceOperationResult<ViewEFaturaDonus>(false, false, null, new List<string> { "Fatura / Irsaliye Bulunamadı..." });

            // This is the same parsing path as for invoices, but the view is built by the
            // despatch-specific helper.
            System.IO.MemoryStream ms = new System.IO.MemoryStream(getInvoiceResponse[0].CONTENT.Value);
            XmlDocument xdoc = new XmlDocument();
            xdoc.Load(ms);
            var viewEFaturaDonus = EFaturaServiceHelper.CreateDespatchView(sorguTipiEnum, ettn, xdoc);

            return new ServiceOperationResult<ViewEFaturaDonus>(true, false, viewEFaturaDonus);
        }
        /// <summary>
        /// As with the XML view, every type other than Fatura is routed to the despatch client.
        /// </summary>
        public ServiceOperationResult<ViewPDFDonus> GetBillRecordWithPDF(int? subeId, EFinansSorguTipi sorguTipiEnum, string ettn)
        {
            //databse dan bilgileri alanacak hesap bilgilerinden
            if (sorguTipiEnum == EFinansSorguTipi.Fatura)
                return GetBillRecordWithPDFInvoice(subeId, ettn);
            return GetBillRecordWithPDFDispatch(subeId, ettn);
        }
        private ServiceOperationResult<ViewPDFDonus> GetBillRecordWithPDFInvoice(int? subeId, string ettn)
        {
            var kaydedilenSessionIdVer = SessionIdVer(subeId);
            if (kaydedilenSessionIdVer.OperationResultStatus == false)
            {
                return new ServiceOperationResult<ViewPDFDonus>(false, false, null, new List<string>(kaydedilenSessionIdVer.OperationResultMessages));
            }

            var model = kaydedilenSessionIdVer.GetData<ViewEFaturaLogin>();

            var getInvoiceRequest = new GetInvoiceRequest();
            getInvoiceRequest.REQUEST_HEADER = new EDMWebService.REQUEST_HEADERType();
            getInvoiceRequest.REQUEST_HEADER.SESSION_ID = model.EDMSessionID;
            getInvoiceRequest.REQUEST_HEADER.ACTION_DATE = DateTime.Now;
            getInvoiceRequest.REQUEST_HEADER.ACTION_DATESpecified = true;
            getInvoiceRequest.REQUEST_HEADER.ACTION_DATE = DateTime.Now;
            getInvoiceRequest.REQUEST_HEADER.REASON = "E-Fatura PDF";
            getInvoiceRequest.REQUEST_HEADER.APPLICATION_NAME = "VELREVEX YAZILIM";
            getInvoiceRequest.REQUEST_HEADER.HOSTNAME = "VELREVEX YAZILIM";
            getInvoiceRequest.REQUEST_HEADER.CHANNEL_NAME = "VELREVEX YAZILIM";
            getInvoiceRequest.REQUEST_HEADER.COMPRESSED = "N";
            getInvoiceRequest.HEADER_ONLY = "N";
            getInvoiceRequest.INVOICE_SEARCH_KEY = new GetInvoiceRequestINVOICE_SEARCH_KEY();
            // The same request as the XML view, but with PDF content, so the returned bytes are
            // passed on unparsed.
            getInvoiceRequest.INVOICE_CONTENT_TYPE = INVOICE_CONTENT_TYPE.PDF;
            getInvoiceRequest.INVOICE_SEARCH_KEY.UUID = ettn;
            var getInvoiceResponse = _edmService.GetInvoice(getInvoiceRequest);

            if (getInvoiceResponse.Length == 0)
                return new ServiceOperationResult<ViewPDFDonus>(false, false, null, new List<string> { "Fatura / Irsaliye Bulunamadı..." });

            var viewEFaturaDonus = new ViewPDFDonus();
            // The content may be null, and the result is still marked successful. Callers must
            // check PdfByte before writing or displaying it.
            viewEFaturaDonus.PdfByte = getInvoiceResponse[0].CONTENT?.Value;

            return new ServiceOperationResult<ViewPDFDonus>(true, false, viewEFaturaDonus);
        }
        private ServiceOperationResult<ViewPDFDonus> GetBillRecordWithPDFDispatch(int? subeId, string ettn)
        {
            var kaydedilenSessionIdVer = SessionIdVer(subeId);
            if (kaydedilenSessionIdVer.OperationResultStatus == false)
            {
                return new ServiceOperationResult<ViewPDFDonus>(false, false, null, new List<string>(kaydedilenSessionIdVer.OperationResultMessages));
            }

            var model = kaydedilenSessionIdVer.GetData<ViewEFaturaLogin>();
            var getInvoiceRequest = new GetDespatchRequest();
            getInvoiceRequest.REQUEST_HEADER = new EDMWebServiceIrsaliye11.REQUEST_HEADERType();
            getInvoiceRequest.REQUEST_HEADER.SESSION_ID = model.EDMSessionID;
            getInvoiceRequest.REQUEST_HEADER.ACTION_DATE = DateTime.Now;
            getInvoiceRequest.REQUEST_HEADER.ACTION_DATESpecified = true;
            getInvoiceRequest.REQUEST_HEADER.ACTION_DATE = DateTime.Now;
            getInvoiceRequest.REQUEST_HEADER.REASON = "E-Fatura PDF";
            getInvoiceRequest.REQUEST_HEADER.APPLICATION_NAME = "VELREVEX YAZILIM";
            getInvoiceRequest.REQUEST_HEADER.HOSTNAME = "VELREVEX YAZILIM";
            getInvoiceRequest.REQUEST_HEADER.CHANNEL_NAME = "VELREVEX YAZILIM";
            getInvoiceRequest.REQUEST_HEADER.COMPRESSED = "N";
            getInvoiceRequest.HEADER_ONLY = "N";
            getInvoiceRequest.DESPATCH_SEARCH_KEY = new GetDespatchRequestDESPATCH_SEARCH_KEY();
            getInvoiceRequest.DESPATCH_CONTENT_TYPE = DESPATCH_CONTENT_TYPE.PDF;
            getInvoiceRequest.DESPATCH_SEARCH_KEY.UUID = ettn;
            var getInvoiceResponse = _edmIrsaliyeService.GetDespatch(getInvoiceRequest);

            if (getInvoiceResponse.Length == 0)
                return new ServiceOperationResult<ViewPDFDonus>(false, false, null, new List<string> { "Fatura / Irsaliye Bulunamadı..." });

            var viewEFaturaDonus = new ViewPDFDonus();
            viewEFaturaDonus.PdfByte = getInvoiceResponse[0].CONTENT?.Value;

            return new ServiceOperationResult<ViewPDFDonus>(true, false, viewEFaturaDonus);
        }
        /// <summary>
        /// The id passed in here is used as the branch id for credential lookup.
        /// </summary>
        public ServiceOperationResult<List<ViewETTNNoDonus>> GetETTNNumbers(int? loginId, EFinansSorguTipi sorguTipiEnum, DateTime ilkTarih, DateTime sonTarih)
        {
            if (sorguTipiEnum == EFinansSorguTipi.Fatura)
                return GetEttnNumbersInvoices(loginId, ilkTarih, sonTarih);
            return GetEttnNumbersDespatch(loginId, ilkTarih, sonTarih);
        }
        private ServiceOperationResult<List<ViewETTNNoDonus>> GetEttnNumbersInvoices(int? loginId, DateTime ilkTarih, DateTime sonTarih)
        {
            var kaydedilenSessionIdVer = SessionIdVer(loginId);
            if (kaydedilenSessionIdVer.OperationResultStatus == false)
            {
                return new ServiceOperationResult<List<ViewETTNNoDonus>>(false, false, null, new List<string>(kaydedilenSessionIdVer.OperationResultMessages));
            }

            var model = kaydedilenSessionIdVer.GetData<ViewEFaturaLogin>();
            var getInvoiceRequest = new GetInvoiceRequest();
            getInvoiceRequest.REQUEST_HEADER = new EDMWebService.REQUEST_HEADERType();
            getInvoiceRequest.REQUEST_HEADER.SESSION_ID = model.EDMSessionID;
            getInvoiceRequest.REQUEST_HEADER.ACTION_DATE = DateTime.Now;
            getInvoiceRequest.REQUEST_HEADER.REASON = "E-Fatura Kullanicilarini Almak Icin";
            getInvoiceRequest.REQUEST_HEADER.APPLICATION_NAME = "VELREVEX YAZILIM";
            getInvoiceRequest.REQUEST_HEADER.HOSTNAME = "VELREVEX YAZILIM";
            getInvoiceRequest.REQUEST_HEADER.CHANNEL_NAME = "VELREVEX YAZILIM";
            getInvoiceRequest.REQUEST_HEADER.COMPRESSED = "N";
            getInvoiceRequest.REQUEST_HEADER.ACTION_DATE = DateTime.Now;
            getInvoiceRequest.REQUEST_HEADER.ACTION_DATESpecified = true;
            getInvoiceRequest.INVOICE_SEARCH_KEY = new GetInvoiceRequestINVOICE_SEARCH_KEY();
            // Unread, non-archived incoming documents are requested. Already-read or archived ones
            // are excluded from the listing.
            getInvoiceRequest.INVOICE_SEARCH_KEY.READ_INCLUDED = false;
            getInvoiceRequest.INVOICE_SEARCH_KEY.DIRECTION = "IN";
            // Only the date parts are sent; any time of day is dropped, so 14:30 becomes 00:00.
            // Whether the end day is inclusive is decided by the service.
            getInvoiceRequest.INVOICE_SEARCH_KEY.START_DATE = ilkTarih.Date;
            getInvoiceRequest.INVOICE_SEARCH_KEY.END_DATE = sonTarih.Date;
            getInvoiceRequest.INVOICE_SEARCH_KEY.START_DATESpecified = true;
            getInvoiceRequest.INVOICE_SEARCH_KEY.END_DATESpecified = true;
            getInvoiceRequest.INVOICE_SEARCH_KEY.ISARCHIVED = false;
            // Only headers are requested, which keeps the listing small. No document content is
            // returned, so nothing here parses XML.
            getInvoiceRequest.HEADER_ONLY = "Y";
            getInvoiceRequest.INVOICE_CONTENT_TYPE = INVOICE_CONTENT_TYPE.XML;
            var response = _edmService.GetInvoice(getInvoiceRequest);
            var result = new List<ViewETTNNoDonus>();
            foreach (var item in response)
            {
                var viewEttnNoVergiDonus = new ViewETTNNoVergiDonus();
                if (item.HEADER?.TAX_TOTAL != null)
                {
                    // Toplam is filled only when the header has a tax total. Otherwise it keeps
                    // its default value. Convert.ToDecimal returns 0 for a null amount, so a
                    // missing header or amount gives a total of 0, not an exception.
                    viewEttnNoVergiDonus.Toplam = Convert.ToDecimal(item.HEADER?.PAYABLE_AMOUNT?.Value);
                }
                var ettnView = new ViewETTNNoDonus()
                {
                    ETTN = item.UUID,
                    BelgeNo = item.ID,
                    GonderenEtiket = item.HEADER?.FROM,
                    GonderenVKN = item.HEADER?.SENDER,
                    BelgeTarihi = Convert.ToDateTime(item.HEADER?.ISSUE_DATE),
                    BelgeTipi = EFaturaServiceHelper.FaturaTipiVer(item.HEADER?.INVOICE_TYPE),
                    BelgeTuru = item.HEADER?.PROFILEID,
                };
                // Every document gets exactly one tax detail entry, even when Toplam was left
                // unset.
                ettnView.VergiDetay.Add(viewEttnNoVergiDonus);
                result.Add(ettnView);
            }

            return new ServiceOperationResult<List<ViewETTNNoDonus>>(true, false, result);
        }
        private ServiceOperationResult<List<ViewETTNNoDonus>> GetEttnNumbersDespatch(int? loginId, DateTime ilkTarih, DateTime sonTarih)
        {
            var kaydedilenSessionIdVer = SessionIdVer(loginId);
            if (kaydedilenSessionIdVer.OperationResultStatus == false)
            {
                return new ServiceOperationResult<List<ViewETTNNoDonus>>(false, false, null, new List<string>(kaydedilenSessionIdVer.OperationResultMessages));
            }

            var model = kaydedilenSessionIdVer.GetData<ViewEFaturaLogin>();
            var getInvoiceRequest = new GetDespatchRequest();
            getInvoiceRequest.REQUEST_HEADER = new EDMWebServiceIrsaliye11.REQUEST_HEADERType();
            getInvoiceRequest.REQUEST_HEADER.SESSION_ID = model.EDMSessionID;
            getInvoiceRequest.REQUEST_HEADER.ACTION_DATE = DateTime.Now;
            getInvoiceRequest.REQUEST_HEADER.REASON = "E-Fatura Kullanicilarini Almak Icin";
            getInvoiceRequest.REQUEST_HEADER.APPLICATION_NAME = "VELREVEX YAZILIM";
            getInvoiceRequest.REQUEST_HEADER.HOSTNAME = "VELREVEX YAZILIM";
            getInvoiceRequest.REQUEST_HEADER.CHANNEL_NAME = "VELREVEX YAZILIM";
            getInvoiceRequest.REQUEST_HEADER.COMPRESSED = "N";
            getInvoiceRequest.REQUEST_HEADER.ACTION_DATE = DateTime.Now;
            getInvoiceRequest.REQUEST_HEADER.ACTION_DATESpecified = true;
            getInvoiceRequest.DESPATCH_SEARCH_KEY = new GetDespatchRequestDESPATCH_SEARCH_KEY();
            // Same filter as the invoice listing: incoming, unread and non-archived despatches
            // only.
            getInvoiceRequest.DESPATCH_SEARCH_KEY.READ_INCLUDED = false;
            getInvoiceRequest.DESPATCH_SEARCH_KEY.DIRECTION = "IN";
            // Only the date parts are sent, as in the invoice listing, so times on either bound
            // have no effect.
            getInvoiceRequest.DESPATCH_SEARCH_KEY.START_DATE = ilkTarih.Date;
            getInvoiceRequest.DESPATCH_SEARCH_KEY.END_DATE = sonTarih.Date;
            getInvoiceRequest.DESPATCH_SEARCH_KEY.START_DATESpecified = true;
            getInvoiceRequest.DESPATCH_SEARCH_KEY.END_DATESpecified = true;
            getInvoiceRequest.DESPATCH_SEARCH_KEY.ISARCHIVED = false;
            getInvoiceRequest.HEADER_ONLY = "Y";
            getInvoiceRequest.DESPATCH_CONTENT_TYPE = DESPATCH_CONTENT_TYPE.XML;
            var response = _edmIrsaliyeService.GetDespatch(getInvoiceRequest);
            var result = new List<ViewETTNNoDonus>();
            foreach (var item in response)
            {
                var viewEttnNoVergiDonus = new ViewETTNNoVergiDonus();
                var ettnView = new ViewETTNNoDonus()
                {
                    ETTN = item.UUID,
                    BelgeNo = item.ID,
                    GonderenEtiket = item.HEADER?.FROM,
                    GonderenVKN = item.HEADER?.SENDER,
                    BelgeTarihi = Convert.ToDateTime(item.HEADER?.ISSUE_DATE),
                    BelgeTipi = EFaturaServiceHelper.FaturaTipiVer(item.HEADER?.DESPATCH_TYPE),
                    BelgeTuru = item.HEADER?.PROFILEID,
                };
                // Despatch headers carry no payable amount here, so the single tax detail entry
                // stays empty. This keeps the list shape the same as for invoices.
                ettnView.VergiDetay.Add(viewEttnNoVergiDonus);
                result.Add(ettnView);
            }

            return new ServiceOperationResult<List<ViewETTNNoDonus>>(true, false, result);
        }
    }
}
