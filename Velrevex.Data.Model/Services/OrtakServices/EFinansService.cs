/*
 * Fetches incoming e-invoice and e-waybill documents from a SOAP connector service: the UBL XML
 * for one ETTN, its PDF, and the list of ETTNs in a date range with their tax amounts. Each public
 * method reads the branch's credentials through LoginBilgileriVer and calls LoginOl to get a
 * session cookie. It then creates a ConnectorServiceClient and calls SetCookie before the service
 * call, so that the cookie goes out in the HTTP header. The cookie lives in the thread-static
 * sharedCookie, so LoginOl and SetCookie must run on the same thread, with login first. Validation
 * and login failures come back as OperationResult or ServiceOperationResult objects that carry a
 * status flag and a message list.
 */
using Velrevex.Data.Model.EfinansWebService1;
using Velrevex.Data.Model.Services.OrtakServices.EFaturaViews;
using Velrevex.Interface;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Xml;

namespace Velrevex.Data.Model.Services.OrtakServices
{
    /// <summary>
    /// Implements IEntegrasyonService and has no instance fields, so the only session state is the
    /// thread-static cookie at the bottom of the class.
    /// </summary>
    public class EFinansService : IEntegrasyonService
    {



        public EFinansService()
        {

        }


        /// <summary>
        /// Resolves credentials, validates the query, logs in and downloads one incoming document
        /// by ETTN in UBL form. sorguTipiEnum selects FATURA for Fatura and IRSALIYE for any other
        /// value. The service answers with a zip whose first entry is the XML, and
        /// EFaturaServiceHelper turns that XML into the returned view.
        /// </summary>
        public ServiceOperationResult<ViewEFaturaDonus> GetBillRecord(string ettn, int? subeId, EFinansSorguTipi sorguTipiEnum)
        {
            // Returns early with the credential messages when the branch has no user name,
            // password or VKN configured.
            var LoginInformation = LoginBilgileriVer(subeId);
            if (!LoginInformation.OperationResultStatus)
                return new ServiceOperationResult<ViewEFaturaDonus>(false, false, null, LoginInformation.OperationResultMessages);
           
            var login = LoginInformation.GetData<ViewEFaturaLogin>();

            var newViewSorgu = new ViewEFaturaSorgu()
            {
                EttnNo = ettn,
                Password = login.KSifre,
                UserName = login.KAdi,
                VKN = login.VKN
            };

            // The check gathers every empty-field message in one pass, so the caller sees all
            // missing values in a single result.
            OperationResult alanKontrol = AlanKontrolEFaturaSorgu(newViewSorgu);
            if (!alanKontrol.OperationResultStatus)
                return new ServiceOperationResult<ViewEFaturaDonus>(false, false, null, alanKontrol.OperationResultMessages);

            // This result only carries the empty-response message further down.
            var statusInformation = new OperationResult();

            var faturaTipi = "";
            if (sorguTipiEnum == EFinansSorguTipi.Fatura)
                faturaTipi = "FATURA";
            else
                faturaTipi = "IRSALIYE";

            // Login has to come before SetCookie, because login is what stores the session cookie
            // that SetCookie sends.
            var loginStatus = LoginOl(newViewSorgu.UserName, newViewSorgu.Password);
            if (!loginStatus.OperationResultStatus)
                return new ServiceOperationResult<ViewEFaturaDonus>(false, false, null, loginStatus.OperationResultMessages);


            var Service1 = new ConnectorServiceClient();
            // SetCookie makes this client's channel the current operation context, so the download
            // call below carries the cookie header.
            SetCookie(Service1);

            var parameters = new gelenBelgeParametreleri();

            parameters.belgeFormati = "UBL";
            parameters.belgeTuru = faturaTipi;
            // The service takes an array of ETTNs, but this query always asks for exactly one
            // document.
            string[] ettnList = new string[] { newViewSorgu.EttnNo };
            parameters.ettn = ettnList;
            parameters.vergiTcKimlikNo = newViewSorgu.VKN;
            parameters.donusTipiVersiyon = "2.0";
            parameters.erpKodu = "YOUR_ERP_CODE";

            // The response is a zip archive as bytes. An empty array means nothing came back for
            // this ETTN.
            byte[] bytes = Service1.gelenBelgeleriIndirExt(parameters);

           
            if (bytes.Length == 0)
            {
                statusInformation.OperationResultStatus = false;
                statusInformation.OperationResultMessages.Add("Sorgu Gönderimi Başarısız veya cevap Dönülmedi \n" +
                                                                $"Ettn No :{newViewSorgu.EttnNo}");
                return new ServiceOperationResult<ViewEFaturaDonus>(false, false, null, statusInformation.OperationResultMessages);
            }

            //Zip Entry okumadan önce zip archive entry stream nesnesinin bağlantı içinde olması gerekiyor. 
            //Kod akışı Delegate Invoke ile asile değiştiği için GetEntry Methodu Stream Nesnesi closed hatası veriyor

            var data = bytes;
            // The bytes are copied into a MemoryStream because ZipArchive in read mode needs a
            // seekable stream.
            MemoryStream ms = new MemoryStream();
            ms.Write(data, 0, data.Length);

            ZipArchive az = new ZipArchive(ms);
            // Only the first entry is used. Looking it up by its own FullName returns that same
            // entry.
            ZipArchiveEntry entry = az.GetEntry(az.Entries[0].FullName);

            Stream s = entry.Open();

            XmlDocument xdoc = new XmlDocument();
            // The entry is parsed as XML directly from the decompressing stream.
            xdoc.Load(s);

            // The helper builds ViewEFaturaDonus from the XML, using the query type and the ETTN.
            var model = EFaturaServiceHelper.CreateInvoiceView( sorguTipiEnum, newViewSorgu.EttnNo, xdoc);

            


            return new ServiceOperationResult<ViewEFaturaDonus>(true, false, model);

        }

        /// <summary>
        /// Follows the same login and download sequence as GetBillRecord, but asks
        /// gelenBelgeleriIndir for the PDF format. It returns the raw bytes of the zip's first
        /// entry in ViewPDFDonus.PdfByte.
        /// </summary>
        public ServiceOperationResult<ViewPDFDonus> GetBillRecordWithPDF(int? subeId, EFinansSorguTipi sorguTipiEnum, string ettn)
        {
           // ETTN GetBillRecord methoduyla alınan faturanın uuid değeridir.


            ServiceOperationResult<ViewPDFDonus> statusInformation = new ServiceOperationResult<ViewPDFDonus>(false, false, null, new List<string>());
            var faturaTipi = "";
            if (sorguTipiEnum == EFinansSorguTipi.Fatura)
                faturaTipi = "FATURA";
            else
                faturaTipi = "IRSALIYE";

            // From here on, each failure appends its messages to the pre-built result, whose
            // status was created as false.
            var LoginInformation = LoginBilgileriVer(subeId);
            if (!LoginInformation.OperationResultStatus)
            {
                statusInformation.OperationResultMessages.AddRange(LoginInformation.OperationResultMessages);
                return statusInformation;
            }
            
            var login = LoginInformation.GetData<ViewEFaturaLogin>();

            var loginStatus = LoginOl(login.KAdi, login.KSifre);
            if (!loginStatus.OperationResultStatus)
            {
                statusInformation.OperationResultMessages.AddRange(loginStatus.OperationResultMessages);
                return statusInformation;
            }


            var Service1 = new ConnectorServiceClient();
            SetCookie(Service1);
            string[] ettnNoList = new string[] { ettn };

            // The positional arguments are the tax number, the ETTN list, the document type and
            // the format name.
            byte[] pdfBytes = Service1.gelenBelgeleriIndir(login.VKN, ettnNoList, faturaTipi, "PDF");


            if (pdfBytes.Length == 0)
            {
                statusInformation.OperationResultStatus = false;
                statusInformation.OperationResultMessages.Add("İndirilecek Belgeye Ulaşılamadı");
                return statusInformation;
            }

            //Zip Entry okumadan önce zip archive entry stream nesnesinin bağlantı içinde olması gerekiyor. 
            //Kod akışı Delegate Invoke ile asile değiştiği için GetEntry Methodu Stream Nesnesi closed hatası veriyor

            var data = pdfBytes;
            MemoryStream ms = new MemoryStream();
            ms.Write(data, 0, data.Length);
            
            ZipArchive az = new ZipArchive(ms);
            ZipArchiveEntry entry = az.GetEntry(az.Entries[0].FullName);

            Stream s = entry.Open();

            // ReadByte reads the whole entry stream before the streams are closed below.
            var buffer = ReadByte(s);
            s.Flush();
            s.Close();
            ms.Close();
            ms.Flush(); //Stream nesnesi kapatılmalıdır sorun yaşanmaması için. 

            // An entry that decompresses to zero bytes is reported as a failed download.
            if (buffer.Length == 0)
            {
                statusInformation.OperationResultMessages.Add("Pdf byte dizisi okunamadı");
                statusInformation.OperationResultStatus = false;
                return statusInformation;
            }

            ViewPDFDonus pdfView = new ViewPDFDonus();
            pdfView.PdfByte = buffer;

            return new ServiceOperationResult<ViewPDFDonus>(true, false, pdfView);

        }

        /// <summary>
        /// İlgili tarih aralığındaki ETTN No Sorgular. 
        /// </summary>
        public ServiceOperationResult<List<ViewETTNNoDonus>> GetETTNNumbers(int? loginId, EFinansSorguTipi sorguTipiEnum, DateTime ilkTarih, DateTime sonTarih)
        {
            // Lists incoming documents of the chosen type whose dates fall in the range, paging
            // through the service by sequence number, and then attaches tax totals for invoices.
            // Both dates are cut to midnight, so the filter below covers whole days at both ends.
            var statusInformation = new ServiceOperationResult<List<ViewETTNNoDonus>>(false, false, null, new List<string>());

            var LoginInformation = LoginBilgileriVer(loginId);
            if (!LoginInformation.OperationResultStatus)
                return new ServiceOperationResult<List<ViewETTNNoDonus>>(false, false, null, LoginInformation.OperationResultMessages);

            var login= LoginInformation.GetData<ViewEFaturaLogin>();

            // SonAlinanBelgeNo is set to "0" so the required-field check in AlanKontrolETTNSorgu
            // passes. Paging itself uses the separate counter seriNoSayac.
            ViewETTNNoSorgu ettnNoSorgu = new ViewETTNNoSorgu()
            {
                IlkTarih = ilkTarih.Date,
                SonTarih = sonTarih.Date,
                Password = login.KSifre,
                UserName = login.KAdi,
                VKN = login.VKN,
                SonAlinanBelgeNo = "0"
            };

            OperationResult alanKontrol = AlanKontrolETTNSorgu(ettnNoSorgu);
            if (!alanKontrol.OperationResultStatus)
            {
                statusInformation.OperationResultMessages.AddRange(alanKontrol.OperationResultMessages);
                return statusInformation;
            }

            var statusMessage = new OperationResult();

            var faturaTipi = "";
            if (sorguTipiEnum == EFinansSorguTipi.Fatura)
                faturaTipi = "FATURA";
            else
                faturaTipi = "IRSALIYE";

            List<ViewETTNNoDonus> sonuc = new List<ViewETTNNoDonus>();

            // GetFirstBillNumber returns, as a string in Data, the sequence number of the first
            // document listed for the date range. If there are no documents, the query ends here
            // with its message.
            OperationResult seriNoSorgulama = GetFirstBillNumber(ettnNoSorgu, faturaTipi);
            if (!seriNoSorgulama.OperationResultStatus)
            {
                statusInformation.OperationResultMessages.AddRange(seriNoSorgulama.OperationResultMessages);
                return statusInformation;
            }


            bool exit = false;

            //Sıralı şekilde geldiği için GetFirstBillNumber metodu'ndan ilk faturayı alıp -1 ilk payını alıyorum 
            

            int seriNoSayac = Convert.ToInt32(seriNoSorgulama.GetData<string>()) != 0 ?
                                        Convert.ToInt32(seriNoSorgulama.GetData<string>()) - 1 : 0;

            // Each pass asks for documents after seriNoSayac. For example, a first sequence number
            // of 57 sets the counter to 56, so the first page starts at document 57, while a value
            // of 0 leaves the counter at 0. Every pass logs in again and uses a new client.
            while (!exit)
            {

                // This request filters only by sequence number, type and tax number, not by date,
                // so a page can contain documents from outside the range.
                gelenBelgeParametreleri parameter = new gelenBelgeParametreleri
                {
                    sonAlinanBelgeSiraNumarasi = seriNoSayac.ToString(),
                    belgeTuru = faturaTipi,
                    vergiTcKimlikNo = ettnNoSorgu.VKN,
                    erpKodu = "YOUR_ERP_CODE"
                };

                ConnectorServiceClient Service1 = new ConnectorServiceClient();

                // Logging in on each page refreshes this thread's cookie before SetCookie attaches
                // it to the new client.
                OperationResult newLoginStatus = LoginOl(ettnNoSorgu.UserName, ettnNoSorgu.Password);
                if (!newLoginStatus.OperationResultStatus)
                {
                    statusInformation.OperationResultMessages.AddRange(newLoginStatus.OperationResultMessages);
                    return statusInformation;
                }
                SetCookie(Service1);

                serviceReturnType[] response = null;
                // An ArgumentNullException from the call turns into a failure result. Other
                // exceptions are not caught here.
                try
                {
                    response = Service1.gelenBelgeleriAlExt(parameter);
                    statusMessage.OperationResultStatus = true;
                }
                catch (ArgumentNullException exp)
                {
                    statusMessage.OperationResultStatus = false;
                    statusMessage.OperationResultMessages.Add(exp.Message);
                }

                if (!statusMessage.OperationResultStatus)
                {
                    statusInformation.OperationResultMessages.AddRange(statusMessage.OperationResultMessages);
                    return statusInformation;
                }


                // An empty later page ends paging with the documents already collected. An empty
                // first page ends the query with a failure message.
                if (response.Length == 0 && sonuc.Count > 0)
                    break;
                if (response.Length == 0)
                {
                    statusMessage.OperationResultMessages.Add("Verilen Tarih Aralığında " + faturaTipi + " Bulunamadı");
                    statusInformation.OperationResultMessages.AddRange(statusMessage.OperationResultMessages);
                    return statusInformation;
                }


                var newList = new List<ViewETTNNoDonus>();
                // Each non-null item carries its document as an XML string. The root fatura
                // element supplies faturaTipi, which FaturaTipiVer maps to BelgeTipi.
                foreach (belge item in response)
                {
                    //Servisten Dönen Veri İçinde Null Geliyor. Kontrol Gerekli
                    if (item != null)
                    {
                        XmlDocument myxmlDoc = new XmlDocument();
                        myxmlDoc.LoadXml(item.belgeVerisi);
                        var invoiceNode = myxmlDoc.SelectSingleNode("fatura");
                        ViewETTNNoDonus ETTNValue = new ViewETTNNoDonus
                        {
                            BelgeNo = item.belgeNo,
                            BelgeSiraNo = item.belgeSiraNo,
                            BelgeTarihi = EFaturaServiceHelper.TarihVer(item.belgeTarihi),
                            BelgeTuru = item.belgeTuru,
                            ETTN = item.ettn,
                            GonderenEtiket = item.gonderenEtiket,
                            GonderenVKN = item.gonderenVknTckn,
                            BelgeTipi = EFaturaServiceHelper.FaturaTipiVer(invoiceNode.SelectSingleNode("faturaTipi").InnerText)
                        };

                        newList.Add(ETTNValue);
                    }
                }
                sonuc.AddRange(newList);

                // A page of 100 or more documents counts as full, so the next request starts after
                // the last item's sequence number. For example, a page ending at 156 makes the
                // next request ask for documents after 156. A shorter page ends the loop.
                if (newList.Count() >= 100)
                {
                    seriNoSayac = Convert.ToInt32(newList.LastOrDefault().BelgeSiraNo);
                }
                else
                {
                    exit = true;
                    break;
                }

            }

            // Because the pages can include documents dated outside the range, the combined list
            // is filtered here by BelgeTarihi, with both ends inclusive.
            List<ViewETTNNoDonus> result = new List<ViewETTNNoDonus>();
            result.AddRange(sonuc.Where(x => x.BelgeTarihi >= ettnNoSorgu.IlkTarih.Date
                                                        && x.BelgeTarihi <= ettnNoSorgu.SonTarih.Date));

            // Tax details are only looked up for invoices. If GetBillTax fails, the documents are
            // still returned, just without them.
            if (sorguTipiEnum == EFinansSorguTipi.Fatura)
            {
               var taxInfo = GetBillTax(ettnNoSorgu);
                if (taxInfo.OperationResultStatus)
                {
                    List<ViewETTNNoVergiDonus> donenVergiListesi = taxInfo.GetData<List<ViewETTNNoVergiDonus>>();
                    foreach (var filtreliEttn in result)
                    {
                        // Each filtered document receives the first tax record that has the same
                        // ETTN.
                        filtreliEttn.VergiDetay.Add(donenVergiListesi.FirstOrDefault(x => x.ETTN == filtreliEttn.ETTN));
                    }
                }
            }
          

            return new ServiceOperationResult<List<ViewETTNNoDonus>>(true, false, result);


        }

        #region Helpers
        /// <summary>
        /// Reads the branch's e-invoice account through EFaturaServiceHelper and checks that the
        /// user name, password and VKN are all set. Each missing field adds its own message. Status
        /// becomes true, and Data holds the ViewEFaturaLogin, only when nothing is missing.
        /// </summary>
        private OperationResult LoginBilgileriVer(int? subeId)
        {
            var statusInformation = new OperationResult();
          
            var loginInformation = EFaturaServiceHelper.GetEFaturaUserAccount(subeId);
            if (!loginInformation.OperationResultStatus)
            {
                // If the helper fails, its messages are returned as they are and the fields are
                // not checked.
                statusInformation.OperationResultMessages.AddRange(loginInformation.OperationResultMessages);
                return statusInformation;
            }
            var dataInput = loginInformation.GetData<ViewEFaturaLogin>();
           
            if (String.IsNullOrEmpty(dataInput.KAdi))
                statusInformation.OperationResultMessages.Add("Kullanıcı Adı Parametrelerde Tanımlı Değil");
            if (String.IsNullOrEmpty(dataInput.KSifre))
                statusInformation.OperationResultMessages.Add("Kullanıcı Şifresi Parametrelerde Tanımlı Değil");
            if (String.IsNullOrEmpty(dataInput.VKN))
                statusInformation.OperationResultMessages.Add("Kullanıcı VKN Parametrelerde Tanımlı Değil");


            if (statusInformation.OperationResultMessages.Count() != 0)
                statusInformation.OperationResultStatus = false;
            else
            {
                statusInformation.OperationResultStatus = true;
                statusInformation.Data= loginInformation.GetData<ViewEFaturaLogin>();
            }


            return statusInformation;
        }

        /// <summary>
        /// Logs in and lists incoming documents between IlkTarih and SonTarih, both formatted as
        /// yyyyMMdd. It returns the first listed document's belgeSiraNo as Data. A null or empty
        /// listing fails with a not-found message that names the type.
        /// </summary>
        private OperationResult GetFirstBillNumber(ViewETTNNoSorgu data, string sorguTipi)
        {
            OperationResult statusInformation = new OperationResult();

            OperationResult loginStatus = LoginOl(data.UserName, data.Password);
            if (!loginStatus.OperationResultStatus)
                return loginStatus;


            ConnectorServiceClient Service1 = new ConnectorServiceClient();
            SetCookie(Service1);

            gelenBelgeParametreleri parametre = new gelenBelgeParametreleri
            {
                faturaTarihiBaslangic = TarihVerString(data.IlkTarih),
                faturaTarihiBitis = TarihVerString(data.SonTarih),
                vergiTcKimlikNo = data.VKN,
                belgeTuru = sorguTipi,
                erpKodu = "YOUR_ERP_CODE"
            };

            var gelenBelgeler = Service1.gelenBelgeleriListeleExt(parametre);
            if (gelenBelgeler == null || gelenBelgeler.Length == 0)
            {
                statusInformation.OperationResultStatus = false;
                statusInformation.OperationResultMessages.Add("Seçilen Tarih Aralığında  " + sorguTipi + " Bulunamadı");
                return statusInformation;
            }
            // Only the first element is read, and its sequence number seeds the paging counter in
            // GetETTNNumbers.
            var faturaInformation = gelenBelgeler.FirstOrDefault() as belge;

            var lastParameterNumber = faturaInformation.belgeSiraNo;
            


            return new OperationResult(true, false, lastParameterNumber);

        }


        /// <summary>
        /// Fetches amount summaries of incoming invoices for the query's tax number and converts
        /// each one into ViewETTNNoVergiDonus. The date window is widened to one day before
        /// IlkTarih and two days after SonTarih. GetETTNNumbers then matches these records to its
        /// own list by ETTN.
        /// </summary>
        private static OperationResult GetBillTax(ViewETTNNoSorgu data)
        {
            OperationResult statusInformation = new OperationResult();


            OperationResult LoginStatus = LoginOl(data.UserName, data.Password);
            if (!LoginStatus.OperationResultStatus)
                return LoginStatus;




            ConnectorServiceClient Service1 = new ConnectorServiceClient();
            SetCookie(Service1);

            serviceReturnType[] response = null;
            try
            {
                // An ArgumentException turns into a failure result. A null or empty response also
                // fails, and in both cases the caller skips the tax details.
                response = Service1.gelenBelgeTutarBilgileriSorgula(data.VKN, "FATURA",
                                                                    TarihVerString(data.IlkTarih.AddDays(-1)),
                                                                    TarihVerString(data.SonTarih.AddDays(2)));
                statusInformation.OperationResultStatus = true;
            }
            catch (ArgumentException exception)
            {
                statusInformation.OperationResultStatus = false;
                statusInformation.OperationResultMessages.Add(exception.Message);
                return statusInformation;
            }

            if (response == null || response.Length == 0)
            {
                statusInformation.OperationResultStatus = false;
                statusInformation.OperationResultMessages.Add("Vergi Bilgileri Bulunamadı");
                return statusInformation;
            }

            var newList = new List<ViewETTNNoVergiDonus>();
            // Each amount arrives as a string. An empty string counts as zero. Dots are replaced
            // with commas before parsing with tr-TR, where the comma is the decimal separator, so
            // "12.50" becomes "12,50" and parses to 12.50. Null items are skipped.
            foreach (gelenBelgeTutarBilgileri item in response)
            {
                if (item != null)
                {
                    //Decimal Parse İşleminde "TR-tr" culture info hata fırlatıyormuş
                    ViewETTNNoVergiDonus response_response = new ViewETTNNoVergiDonus
                    {
                        BelgeNo = item.belgeNo,
                        BelgeTarihi = EFaturaServiceHelper.TarihVer(item.belgeTarihi),
                        ETTN = item.ettn,
                        GondericiVKN = item.gondericiVkn,
                        KDV18 = Convert.ToDecimal(item.kdv18Tutar == "" ? "0" : item.kdv18Tutar.Replace(".", ","), CultureInfo.GetCultureInfo("tr-TR")),
                        KDV8 = Convert.ToDecimal(item.kdv8Tutar == "" ? "0" : item.kdv8Tutar.Replace(".", ","), CultureInfo.GetCultureInfo("tr-TR")),
                        KDV1 = Convert.ToDecimal(item.kdv1Tutar == "" ? "0" : item.kdv1Tutar.Replace(".", ","), CultureInfo.GetCultureInfo("tr-TR")),
                        KDVTevkifat = Convert.ToDecimal(item.kdvTevkifatTutari == "" ? "0" : item.kdvTevkifatTutari.Replace(".", ","), CultureInfo.GetCultureInfo("tr-TR")),
                        ToplamKDV = Convert.ToDecimal(item.kdvToplamTutari == "" ? "0" : item.kdvToplamTutari.Replace(".", ","), CultureInfo.GetCultureInfo("tr-TR")),
                        Matrah = Convert.ToDecimal(item.malHizmetToplamTutari == "" ? "0" : item.malHizmetToplamTutari.Replace(".", ","), CultureInfo.GetCultureInfo("tr-TR")),
                        Toplam = Convert.ToDecimal(item.odenecekTutar == "" ? "0" : item.odenecekTutar.Replace(".", ","), CultureInfo.GetCultureInfo("tr-TR")),
                    };
                    newList.Add(response_response);
                }
            }
          

            return new OperationResult(true, false, newList);


        }


        /// <summary>
        /// Opens an OperationContextScope on the client's channel, which makes that channel the
        /// thread's current context, and sets an outgoing Cookie header from sharedCookie. The
        /// scope stays current after this method returns, which is what lets the caller's next call
        /// on this client carry the header. The same client is returned.
        /// </summary>
        public static ConnectorServiceClient SetCookie(ConnectorServiceClient connectorServiceClient)
        {
           
                OperationContextScope scope = new OperationContextScope(connectorServiceClient.InnerChannel);
                HttpRequestMessageProperty request = new HttpRequestMessageProperty();
                request.Headers[System.Net.HttpRequestHeader.Cookie] = sharedCookie;//cookie property

                // The property is registered under HttpRequestMessageProperty.Name, the key the
                // HTTP transport reads for extra request headers.
                OperationContext.Current.OutgoingMessageProperties[HttpRequestMessageProperty.Name] = request;

                return connectorServiceClient;
            
        }

        /// <summary>
        /// Calls wsLogin and keeps the Set-Cookie response header in the static sharedCookie. That
        /// field is kept per thread, so the latest login on a thread decides which session later
        /// SetCookie calls on that thread send.
        /// </summary>
        private static OperationResult LoginOl(string UserName, string Password)
        {
            //WCF Bağlı Çağrılarga veri modeli ayrı IIS Sunucuda Yayında ya da Windows Servis ile Local olarak Çalıştırılmalı. Yoksa Cookie alınmıyor
            try
            {
                // wsLogin is called inside a scope on the login client's channel, so that
                // OperationContext.Current exposes this call's incoming HTTP response properties.
                UserServiceClient LogınService = new UserServiceClient();
                using (var scope = new OperationContextScope(LogınService.InnerChannel))
                {
                    // The string result of wsLogin is not examined. Success here only means that
                    // no ArgumentException was thrown.
                    string LoginResult = LogınService.wsLogin(UserName, Password, "en");

                    var httpResponse = (HttpResponseMessageProperty)OperationContext.Current.IncomingMessageProperties[HttpResponseMessageProperty.Name];

                    // Replaces this thread's cookie with the Set-Cookie value from this login.
                    sharedCookie = httpResponse.Headers["Set-Cookie"];

                }

                return new OperationResult(true, false, null);

            }
            catch (ArgumentException exp)
            {
                return new OperationResult(false, false, null, new List<string> { exp.Message });

            }

            
        }

        /// <summary>
        /// Checks the fields a single-document query needs and adds one message for each empty
        /// field. Status is true only when no message was added.
        /// </summary>
        private static OperationResult AlanKontrolEFaturaSorgu(ViewEFaturaSorgu data)
        {
            OperationResult statusInformation = new OperationResult();

            if (String.IsNullOrEmpty(data.EttnNo))
                statusInformation.OperationResultMessages.Add("ETTNo Alanı Boş Olamaz");

            if (String.IsNullOrEmpty(data.VKN))
                statusInformation.OperationResultMessages.Add("VKN Alanı Boş Olamaz");

            if (String.IsNullOrEmpty(data.UserName))
                statusInformation.OperationResultMessages.Add("UserName Alanı Boş Olamaz");

            if (String.IsNullOrEmpty(data.Password))
                statusInformation.OperationResultMessages.Add("Password Alanı Boş Olamaz");


            if (statusInformation.OperationResultMessages.Count() > 0)
                statusInformation.OperationResultStatus = false;
            else
                statusInformation.OperationResultStatus = true;

            return statusInformation;

        }

        /// <summary>
        /// Follows the same pattern as AlanKontrolEFaturaSorgu, applied to the fields of the
        /// date-range query.
        /// </summary>
        private static OperationResult AlanKontrolETTNSorgu(ViewETTNNoSorgu data)
        {
            //  SonAlinanBelgeNo - VKN - UserName - Password
            OperationResult statusInformation = new OperationResult();

            if (String.IsNullOrEmpty(data.SonAlinanBelgeNo))
                statusInformation.OperationResultMessages.Add("Son Alınan Belge No Alanı Boş Olamaz");

            if (String.IsNullOrEmpty(data.VKN))
                statusInformation.OperationResultMessages.Add("VKN Alanı Boş Olamaz");

            if (String.IsNullOrEmpty(data.UserName))
                statusInformation.OperationResultMessages.Add("UserName Alanı Boş Olamaz");

            if (String.IsNullOrEmpty(data.Password))
                statusInformation.OperationResultMessages.Add("Password Alanı Boş Olamaz");


            if (statusInformation.OperationResultMessages.Count() > 0)
                statusInformation.OperationResultStatus = false;
            else
                statusInformation.OperationResultStatus = true;

            return statusInformation;
        }



        /// <summary>
        /// Formats the date as yyyyMMdd, padding month and day to two digits, so month 3 becomes
        /// 03. The year is not padded.
        /// </summary>
        private static string TarihVerString(DateTime Tarih)
        {
            return    Tarih.Date.Year.ToString()
                    + Tarih.Date.Month.ToString().PadLeft(2, '0')
                    + Tarih.Day.ToString().PadLeft(2, '0');
        }

        /// <summary>
        /// Copies a stream into a byte array in 16 KB chunks until Read returns 0, so the stream's
        /// Length is never needed.
        /// </summary>
        private static byte[] ReadByte(Stream input)
        {
            var buffer = new byte[16 * 1024];
            using (var ms = new MemoryStream())
            {
                int read;
                while ((read = input.Read(buffer, 0, buffer.Length)) > 0)
                {
                    ms.Write(buffer, 0, read);
                }
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Holds the session cookie from the most recent LoginOl call on the current thread.
        /// SetCookie sends it unchanged.
        /// </summary>
        [ThreadStatic]
        private static string sharedCookie = "";


        #endregion

    }
}
