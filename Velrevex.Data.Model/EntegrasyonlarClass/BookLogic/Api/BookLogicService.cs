/*
 * Talks to the BookLogic channel over two routes. SendToService sends a GET to the web service
 * address stored in the front-office parameters through ApiCore. The other methods post hand-built
 * XML envelopes to the BookLogic endpoint through postXMLData and deserialize the reply.
 * GetRoomType stores each returned room type as a channel mapping for every active channel agency.
 * GetReservation creates any travel agency it does not know yet before it returns the bookings.
 * ServiceLogin supplies the stored BookLogic credentials these calls need.
 */
using Velrevex.Data;
using Velrevex.Data.Model;
using Velrevex.Data.Model.EntegrasyonlarClass.BaseProcess;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Security;
using System.Text;
using System.Xml.Serialization;

namespace Velrevex.Data.Model.EntegrasyonlarClass.BookLogic.Api
{
    public class BookLogicService
    {
        public string SendToService()
        {
            // Looks up the parameter whose Kodu is WEB_SERVIS_ADRES. Its Deger is the base
            // address, and "/api/RezIsle/BookLogicRez" is appended to it.
            var webServiceUrl = Velrevex.Interface.Data.ReadSrv<OnbParam>(x => x.Kodu == "WEB_SERVIS_ADRES").FirstOrDefault();
            if (webServiceUrl != null)
            {
                ApiCore apiCore = new ApiCore();
                string URL = $"{webServiceUrl.Deger}/api/RezIsle/BookLogicRez";
                var _response = apiCore.Get(URL);
                return _response.Content;
            }
            else return "HATA";
        }

        public Stream postXMLData(string destinationUrl, string requestXml)
        {
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(destinationUrl);
                // The XML is converted to bytes with ASCII, and ContentLength is set from that
                // byte count.
                byte[] bytes = System.Text.Encoding.ASCII.GetBytes(requestXml);
                request.ContentType = "text/xml; encoding='utf-8'";
                request.ContentLength = bytes.Length;
                request.Method = "POST";
                // 300000 ms is five minutes.
                request.Timeout = 300000;   //5 Dakika
                Stream requestStream = request.GetRequestStream();
                requestStream.Write(bytes, 0, bytes.Length);
                requestStream.Close();
                HttpWebResponse response;
                response = (HttpWebResponse)request.GetResponse();
                // Only a 200 status hands back the open response stream. Any other status, or any
                // exception on the way, returns null, so callers must be ready for a null stream.
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    Stream responseStream = response.GetResponseStream();
                    return responseStream;
                }

                return null;
            }
            catch (Exception)
            {

                return null;
            }
        }

        public void GetRoomType(String _username, String _userpass,
            String _hotelcode)
        {
            // Trailing whitespace is trimmed from each credential, and each value is XML-escaped
            // before it is concatenated into the envelope.
            string envelope = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><RoomsInventoryRQ><RequestorID><UserName>" + SecurityElement.Escape(_username.TrimEnd()) + "</UserName><Password>" + SecurityElement.Escape(_userpass.TrimEnd()) + "</Password></RequestorID><hotelCode>" + SecurityElement.Escape(_hotelcode.TrimEnd()) + "</hotelCode></RoomsInventoryRQ>";
            string destinationUrl = "http://crs.booklogic.net/api/htl/service.cfm";
            try
            {
                XmlSerializer xmlSerializer = new XmlSerializer(typeof(RoomsInventoryRS));
                RoomsInventoryRS ReservationRequestResponse;
                // The using disposes the response stream once deserialization has read it.
                using (Stream responseStream = postXMLData(destinationUrl, envelope))
                    ReservationRequestResponse = (RoomsInventoryRS)xmlSerializer.Deserialize(responseStream);
                if (ReservationRequestResponse != null)
                {
                    var kanallar = Velrevex.Interface.Data.ReadRam<KanalAcente>(x => !x.Silinmis);
                    // This is a nested loop, so every room type is checked against every
                    // non-deleted channel agency. Two agencies and five room types give ten
                    // lookups.
                    foreach (var item in kanallar)
                    {

                        foreach (var data in ReservationRequestResponse.Hotel.RoomTypes)
                        {
                            // Single quotes in the room code are doubled to keep the SQL literal
                            // intact, so O'X becomes 'O''X'.
                            var esitle = SQL2Model.readQueryToModel<KanalEsitleme>("select * from kanalesitleme where silinmis = false and kanalesitlemetipi = 6 and kodu = '" + data.Code?.Replace("'", "''") + "' and kanalacenteid = " + item.Id + " limit 1").FirstOrDefault();
                            if (esitle != null)
                            {
                                // An existing mapping with a positive Id means this code is
                                // already linked to this agency, so the room type is skipped and
                                // no duplicate is saved.
                                if (esitle.Id > 0)
                                {
                                    continue;
                                }
                            }
                            // A new mapping for the room type is saved as active and not deleted.
                            KanalEsitleme esitleme = new KanalEsitleme { Kodu = data.Code, Adi = data.Name, KanalAcenteId = item.Id, KanalEsitlemeTipi = KanalEsitlemeTipi.RoomType, Pasif = false, Silinmis = false };
                            IRenvivelParam param = new BasitParams();
                            esitleme.IKaydetRun(ref param);
                        }

                    }
                }
            }
            catch (Exception ex)
            {


            }
        }
        public syncBookingRS GetReservation(String _username, String _userpass,
               String _hotelcode)
        {
            string envelope = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><syncBookingRQ><RequestorID><UserName>" + SecurityElement.Escape(_username.TrimEnd()) + "</UserName><Password>" + SecurityElement.Escape(_userpass.TrimEnd()) + "</Password></RequestorID><hotelCode>" + SecurityElement.Escape(_hotelcode.TrimEnd()) + "</hotelCode></syncBookingRQ>";
            string destinationUrl = "http://crs.booklogic.net/api/htl/service.cfm";
            try
            {
                XmlSerializer xmlSerializer = new XmlSerializer(typeof(syncBookingRS));
                syncBookingRS ReservationRequestResponse;
                using (Stream responseStream = postXMLData(destinationUrl, envelope))
                    ReservationRequestResponse = (syncBookingRS)xmlSerializer.Deserialize(responseStream);

                if (ReservationRequestResponse != null)
                {
                    foreach (var rez in ReservationRequestResponse.Hotel.Bookings)
                    {
                        // Bookings with an empty agency name are skipped.
                        if (rez.TravelagentName != "")
                        {
                            // The agency is matched by code on the agency name. When no match
                            // exists, a new agency is created for the current company with the
                            // name used as both code and display name.
                            var acente = Velrevex.Interface.Data.ReadSrv<KanalAcente>(x => x.Kodu == rez.TravelagentName).FirstOrDefault();
                            if (acente == null)
                            {
                                KanalAcente esitleme = new KanalAcente { SirketId = OnburoParams.Sid, Kodu = rez.TravelagentName, Adi = rez.TravelagentName, Silinmis = false, Pasif = false };
                                IRenvivelParam renvivelParam = new BasitParams();
                                esitleme.IKaydetRun(ref renvivelParam);
                            }

                        }

                    }

                }
                // The deserialized response is returned even after agencies have been created.
                // Null is returned on any exception.
                return ReservationRequestResponse;
            }
            catch (Exception ex)
            {
                return null;

            }

        }
        public KanalGiris ServiceLogin()
        {
            // Returns the first non-deleted login record marked for BookLogic, or null when none
            // exists.
            var kanalBilgi = Velrevex.Interface.Data.ReadRam<KanalGiris>(c => c.Silinmis == false
                          && c.KanalEntegrasyonFirmasi == KanalEntegrasyonFirmasi.BookLogic).FirstOrDefault();
            if (kanalBilgi != null)
                return kanalBilgi;
            return null;
        }
    }
}
