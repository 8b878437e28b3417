/*
 * Wraps a channel-manager SOAP service and one call to the application's own web API.
 * KanalGirisOku picks a stored login. GetRooms, GetOrders, GetPartners and ConfirmOrders each take
 * such a login, build a SOAP body around its escaped user name, password and hotel id, POST it to
 * the same endpoint and read the whole reply. The three Get methods parse the reply with XDocument
 * and deserialize its root into their own Envelope type, while ConfirmOrders only inspects the
 * reply's Success flag. SendToService is separate: it reads the configured server address and
 * issues a GET to a fixed reservation path. The class keeps no fields, so each call builds its own
 * request, and the methods need no set order once a login is at hand.
 */
using System.Linq;
using System.Text;
using System.Net;
using System.Security;
using System.Xml;
using System.Xml.Linq;
using System.IO;
using System.Xml.Serialization;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using Velrevex.Data.Model.EntegrasyonlarClass.BaseProcess;
using RestSharp;

namespace Velrevex.Data.Model.EntegrasyonlarClass.HotelLinkage
{
	/// <summary>
	/// Talks to the channel manager through hand-built SOAP strings and to the own server to start
	/// the reservation import.
	/// </summary>
	public class HotellinkageService
	{

		/// <summary>
		/// Returns the server's reply body, or "HATA" when the WEB_SERVIS_ADRES parameter row is
		/// missing.
		/// </summary>
		public string SendToService()
		{

			// ReadSrv is filtered on the parameter code and FirstOrDefault takes the first
			// matching row, so any later row with the same code is ignored; with no match Wsurl is
			// null and the else branch answers.
			var Wsurl = Velrevex.Interface.Data.ReadSrv<OnbParam>(x => x.Kodu == "WEB_SERVIS_ADRES").FirstOrDefault();


			if (Wsurl != null)
			{
				ApiCore api = new ApiCore();
				// The stored address is joined directly with the path, so it must not end in a
				// slash or the URL gets a double slash.
				var url = Wsurl.Deger + "/api/RezIsle/Hotellinkage/Rezler";
				var response = api.Get(url);
				return response.Content;
			}

			else
				return "HATA";

		}

		/// <summary>
		/// Fetches the hotel's room list by wrapping the credentials in a GetRooms request, posting
		/// it and deserializing the reply's root into GetRooms.Envelope. A null kanalGiris throws
		/// NullReferenceException at the first property read, before anything is sent over the
		/// network.
		/// </summary>
		public GetRooms.Envelope GetRooms(KanalGiris kanalGiris)
		{
			HttpWebRequest request = (HttpWebRequest)WebRequest.Create("https://secure.yieldplanet.com/XmlServices/ChannelManager/v3.6.asmx");
			request.Method = "POST";
			// Credentials are escaped with SecurityElement.Escape so &, < and quotes in a password
			// cannot break the XML body.
			string postData = "<soap:Envelope xmlns:soap=\"http://www.w3.org/2003/05/soap-envelope\" xmlns:xs=\"XmlServices\">\r\n" +
				"                                   <soap:Header/>\r\n" +
				"                                   <soap:Body>\r\n" +
				"                                      <xs:GetRooms>" +
			   "                                         \r\n" +
				"                                         <xs:request>" +
			   "                                            \r\n" +
				"                                            <xs:Credentials>" +
			   "                                               \r\n" +
				"                                               <xs:UserName>" + SecurityElement.Escape(kanalGiris.Adi) + "</xs:UserName>" +
				"   <xs:Password>" + SecurityElement.Escape(kanalGiris.Sifre) + "</xs:Password>"+
				" <xs:HotelId>" + SecurityElement.Escape(kanalGiris.HotelKodu) + "</xs:HotelId></xs:Credentials></xs:request> </xs:GetRooms> </soap:Body> </soap:Envelope>";
			// ContentLength is set from the UTF-8 byte count, not the string length; non-ASCII
			// characters in credentials take more than one byte.
			var bytes = Encoding.UTF8.GetBytes(postData);


	   
			// The utf-8 charset declared here matches the encoding used to produce the bytes
			// above.
			request.ContentType = "text/xml; charset=utf-8";
			request.ContentLength = bytes.Length;
			// The body is written in full and the stream closed before GetResponse is called, so
			// the bytes sent equal the declared ContentLength.
			var requestStream = request.GetRequestStream();
			requestStream.Write(bytes, 0, bytes.Length);
			requestStream.Close();
			// GetResponse throws WebException on an HTTP error status such as a SOAP fault, so a
			// failed call never reaches the deserializer.
			var response = request.GetResponse();

			GetRooms.Envelope envelope = null;

			using (Stream stream = response.GetResponseStream())
			{
				// StreamReader defaults to UTF-8 and honours a byte-order mark; ReadToEnd loads
				// the whole reply into memory before parsing.
				StreamReader reader = new StreamReader(stream);
				string okunanCevap = reader.ReadToEnd();
				XmlSerializer xmlSerializer = new XmlSerializer(typeof(GetRooms.Envelope));
		

				// Parsing to XDocument first and reading from Root skips the XML declaration and
				// any leading whitespace before deserializing.
				XDocument xDocument = XDocument.Parse(okunanCevap);
				XmlReader xmlReader = xDocument.Root.CreateReader();
				// XDocument.Parse above throws XmlException on text that is not XML, and
				// Deserialize throws InvalidOperationException when the root element does not
				// match the name and namespace mapped on GetRooms.Envelope, for example an
				// unexpected non-envelope root.
				envelope = (GetRooms.Envelope)xmlSerializer.Deserialize(xmlReader);

			}
			// The using block has already disposed the response stream; closing the response
			// releases its connection.
			response.Close();
			return envelope;
		}


		/// <summary>
		/// Fetches orders within fixed submitted, status-changed and arrival windows, regardless of
		/// confirmation state (OnlyNotConfirmed false) and with times in UTC, then deserializes the
		/// reply into GetOrders.Envelope the same way GetRooms does.
		/// </summary>
		public GetOrders.Envelope GetOrders(KanalGiris kanalGiris)
		{
			HttpWebRequest request = (HttpWebRequest)WebRequest.Create("https://secure.yieldplanet.com/XmlServices/ChannelManager/v3.6.asmx");
			request.Method = "POST";
			// Only the credentials vary between calls; the date filters are literals, so changing
			// the import window means editing these strings.
			string postData = "<soap:Envelope xmlns:soap=\"http://www.w3.org/2003/05/soap-envelope\" xmlns:xs=\"XmlServices\">\r\n" +
				"                                           <soap:Header/>\r\n" +
				"                                           <soap:Body>\r\n" +
				"                                              <xs:GetOrders>" +
			   "                                                 \r\n" +
				"                                                 <xs:request>" +
			   "                                                    \r\n" +
				"                                                    <xs:Credentials>" +
			   "                                                    \r\n" +
				"                                                       <xs:UserName>" + SecurityElement.Escape(kanalGiris.Adi) + "</xs:UserName>" +
				" <xs:Password>" + SecurityElement.Escape(kanalGiris.Sifre) + "</xs:Password>" +
			"<xs:HotelId>" + SecurityElement.Escape(kanalGiris.HotelKodu) + "</xs:HotelId></xs:Credentials>" +
			"<xs:SubmittedSince>2022-01-01</xs:SubmittedSince>" +
			"<xs:SubmittedTill>2050-12-31</xs:SubmittedTill>" +
			"<xs:StatusChangedSince>2022-01-01</xs:StatusChangedSince>" +
			"<xs:StatusChangedTill>2050-12-31</xs:StatusChangedTill>" +
			"<xs:ArrivalSince>2022-01-01</xs:ArrivalSince>" +
			"<xs:ArrivalTill>2050-12-31</xs:ArrivalTill>" +
			"<xs:OnlyNotConfirmed>false</xs:OnlyNotConfirmed>" +
			"<xs:AllTimesAsUtc>true</xs:AllTimesAsUtc>" +
			"</xs:request>" +
			"</xs:GetOrders>" +
			"</soap:Body>" +
			"</soap:Envelope>";
			var bytes = Encoding.UTF8.GetBytes(postData);



			request.ContentType = "text/xml; charset=utf-8";
			request.ContentLength = bytes.Length;
			var requestStream = request.GetRequestStream();
			requestStream.Write(bytes, 0, bytes.Length);
			requestStream.Close();
			var response = request.GetResponse();

			GetOrders.Envelope envelope = null;

			using (Stream stream = response.GetResponseStream())
			{
				StreamReader reader = new StreamReader(stream);
				string okunanCevap = reader.ReadToEnd();
				XmlSerializer xmlSerializer = new XmlSerializer(typeof(GetOrders.Envelope));


				XDocument xDocument = XDocument.Parse(okunanCevap);
				XmlReader xmlReader = xDocument.Root.CreateReader();
				// Same failure path as in GetRooms: XmlException on malformed text,
				// InvalidOperationException when the root does not map to GetOrders.Envelope.
				envelope = (GetOrders.Envelope)xmlSerializer.Deserialize(xmlReader);

			}
			response.Close();
			return envelope;
		}
	  

		/// <summary>
		/// Confirms a single order for the given partner and returns null. A reply whose Status is a
		/// refusal (Success false: the order left unconfirmed) is thrown as a WebException, as an HTTP error is.
		/// </summary>
		public GetOrders.Envelope ConfirmOrders(KanalGiris kanalGiris,int partnerid,string rezcode)
		{
			// The same partnerid fills both PartnerCredentials and the single OrderToConfirm
			// entry. Being an int, it is concatenated without escaping, while rezcode goes through
			// SecurityElement.Escape like the credentials. The partner user name, password and
			// hotel code are sent as empty elements.
			HttpWebRequest request = (HttpWebRequest)WebRequest.Create("https://secure.yieldplanet.com/XmlServices/ChannelManager/v3.6.asmx");
			request.Method = "POST";

			// This request uses the SOAP 1.1 envelope namespace, unlike the other calls which use
			// SOAP 1.2.
			string postData = " <soapenv:Envelope xmlns:soapenv=\"http://schemas.xmlsoap.org/soap/envelope/\" xmlns:xs=\"XmlServices\">\r\n" +
				"                                       <soapenv:Header/>\r\n" +
				"                                       <soapenv:Body>\r\n" +
				"                                          <xs:ConfirmOrders>" +
			   "                                             \r\n" +
				"                                             <xs:request>" +
			   "                                                \r\n" +
				"                                                <xs:Credentials>" +
			   "                                                   \r\n" +
				"                                                   <xs:UserName>" + SecurityElement.Escape(kanalGiris.Adi) + "</xs:UserName>" +
				" <xs:Password>" + SecurityElement.Escape(kanalGiris.Sifre) + "</xs:Password>" +
			"<xs:HotelId>" + SecurityElement.Escape(kanalGiris.HotelKodu) + "</xs:HotelId></xs:Credentials>" +
			" <xs:PartnerCredentials> " +
			"<xs:UserName></xs:UserName> "+
			" <xs:Password></xs:Password>"+
			"<xs:PartnerId>" + partnerid+ "</xs:PartnerId>" +
			" <xs:HotelCode></xs:HotelCode></xs:PartnerCredentials>" +
			"     <xs:OrdersToConfirm>" +
			"    <xs:OrderToConfirm>"+
			"<xs:PartnerId>" + partnerid + "</xs:PartnerId>"+
			"    <xs:Code>" + SecurityElement.Escape(rezcode)+"</xs:Code>"+
			"</xs:OrderToConfirm>"+
			"</xs:OrdersToConfirm>"+
			"</xs:request>"+
			"</xs:ConfirmOrders>"+
			"</soapenv:Body>"+
			"</soapenv:Envelope>";
			var bytes = Encoding.UTF8.GetBytes(postData);



			request.ContentType = "text/xml; charset=utf-8";
			request.ContentLength = bytes.Length;
			var requestStream = request.GetRequestStream();
			requestStream.Write(bytes, 0, bytes.Length);
			requestStream.Close();
			var response = request.GetResponse();
		 
			GetOrders.Envelope envelope = null;

			using (Stream stream = response.GetResponseStream())
			{
				StreamReader reader = new StreamReader(stream);
				string okunanCevap = reader.ReadToEnd();
				// The reply is parsed but not deserialized, since only the Success flag is read
				// from it.
				XDocument xDocument = XDocument.Parse(okunanCevap);
				// Casting the first Success element in the XmlServices namespace to bool? gives
				// null when no such element exists, and null == false is false, so a reply without
				// Success passes silently. For <Success>false</Success> the cast gives false and
				// the exception carries the full reply text. A value XmlConvert does not read as a
				// boolean (it accepts true, false, 1 and 0) makes the cast throw FormatException
				// instead.
				if ((bool?)xDocument.Descendants(XName.Get("Success", "XmlServices")).FirstOrDefault() == false)
					throw new WebException("HotelLinkage rezervasyon onayı başarısız: " + okunanCevap);
			}
			response.Close();
			return envelope;
		}


		/// <summary>
		/// Supplies the login that the SOAP methods take as their kanalGiris argument.
		/// </summary>
		public KanalGiris KanalGirisOku()
		{
			// Takes the first non-deleted login whose channel integration value is 5; returns null
			// when none exists, and the SOAP methods would then throw on the null argument.
			var items = Velrevex.Interface.Data.ReadSrv<KanalGiris>(c => c.Silinmis == false && (int)c.KanalEntegrasyonFirmasi == 5).ToList();

			// ToList materializes every match and no sort is applied, so with several matching
			// logins the one returned depends on the order ReadSrv yields rows in.
			KanalGiris kanal = items.FirstOrDefault();
			return kanal;
		}


		/// <summary>
		/// Fetches the hotel's partner list with the same credentials-only body as GetRooms,
		/// differing only in the operation element name, and deserializes the reply into
		/// GetPartners.Envelope.
		/// </summary>
		public GetPartners.Envelope GetPartners(KanalGiris kanalGiris)
		{
			HttpWebRequest request = (HttpWebRequest)WebRequest.Create("https://secure.yieldplanet.com/XmlServices/ChannelManager/v3.6.asmx");
			request.Method = "POST";
			string postData = "<soap:Envelope xmlns:soap=\"http://www.w3.org/2003/05/soap-envelope\" xmlns:xs=\"XmlServices\">\r\n" +
				"                                   <soap:Header/>\r\n" +
				"                                   <soap:Body>\r\n" +
				"                                      <xs:GetPartners>" +
			   "                                         \r\n" +
				"                                         <xs:request>" +
			   "                                            \r\n" +
				"                                            <xs:Credentials>" +
			   "                                               \r\n" +
				"                                               <xs:UserName>" + SecurityElement.Escape(kanalGiris.Adi) + "</xs:UserName>" +
				" <xs:Password>" + SecurityElement.Escape(kanalGiris.Sifre) + "</xs:Password>" +
				" <xs:HotelId>" + SecurityElement.Escape(kanalGiris.HotelKodu) + "</xs:HotelId></xs:Credentials></xs:request></xs:GetPartners></soap:Body></soap:Envelope>";
			var bytes = Encoding.UTF8.GetBytes(postData);



			request.ContentType = "text/xml; charset=utf-8";
			request.ContentLength = bytes.Length;
			var requestStream = request.GetRequestStream();
			requestStream.Write(bytes, 0, bytes.Length);
			requestStream.Close();
			var response = request.GetResponse();

			GetPartners.Envelope envelope = null;

			using (Stream stream = response.GetResponseStream())
			{
				StreamReader reader = new StreamReader(stream);
				string okunanCevap = reader.ReadToEnd();
				XmlSerializer xmlSerializer = new XmlSerializer(typeof(GetPartners.Envelope));


				XDocument xDocument = XDocument.Parse(okunanCevap);
				XmlReader xmlReader = xDocument.Root.CreateReader();
				// As in the other Get methods, a reply that is not XML or not mapped by
				// GetPartners.Envelope throws here rather than yielding null; the null assigned
				// earlier is replaced whenever the using block completes.
				envelope = (GetPartners.Envelope)xmlSerializer.Deserialize(xmlReader);

			}
			response.Close();
			return envelope;
		}

	}

   
}
