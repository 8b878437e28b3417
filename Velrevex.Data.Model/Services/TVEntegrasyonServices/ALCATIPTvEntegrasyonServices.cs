/*
 * Sends hotel guest events to a TV system as small XML messages over raw TCP. The constructor
 * takes host and port from the configured TV URL; CinSend, CoutSend and GuestChange build a
 * message element and pass it to SendXML, which opens a new connection per message, writes it as
 * UTF-8 and counts it delivered only when the reply's command element reads "ok". A room change
 * goes out as a checkout for the old room followed, only on success, by a checkin for the new one.
 * Failures in these three methods, including a bad cast of the register object, come back as false
 * rather than an exception.
 */
using System;
using System.Net.Sockets;
using System.Text;
using System.Xml.Linq;

namespace Velrevex.Data.Model.Services.TVEntegrasyonServices
{
    public class ALCATIPTvEntegrasyonServices : TvEntegrasyonBase, Interface.ITvEntegrasyon
    {
        private string _cleanURL;
        private int _port = 0;
        
        public ALCATIPTvEntegrasyonServices()
        {
            string URL = TvEntegrasyonBase.TvEntegrasyonURL().Replace("http://", "").Replace("https://", "").Replace("/", "");
            if (URL.IndexOf(":") > -1)
            {
                _cleanURL = URL.Split(':')[0];
                _port = Convert.ToInt32(URL.Split(':')[1]);
            }
            else { _cleanURL = URL; }
        }

        public async System.Threading.Tasks.Task<bool> CinSend(object cinRegister)
        {
            try
            {
                XElement xmlMessage = RegisterCheckInXML((HelperClasses.CinRegister)cinRegister);

                return SendXML(xmlMessage);
            }
            catch (Exception)
            {
                return false;
            }
        }

        public async System.Threading.Tasks.Task<bool> CoutSend(object coutRegister)
        {
            try
            {
                XElement xmlMessage = RegisterCheckOutXML((HelperClasses.CoutRegister)coutRegister);
                return SendXML(xmlMessage);
            }
            catch (Exception)
            {
                return false;
            }
        }

        public async System.Threading.Tasks.Task<bool> GuestChange(object guestChangeRegister)
        {
            try
            {
                // The checkout on OldRoom must report ok before the checkin on NewRoom is built
                // and sent; a failed checkin after a good checkout still returns false.
                XElement xmlMessage = GuestChangeCoutXML((HelperClasses.GuestChangeRegister)guestChangeRegister);
                var coutStatus = SendXML(xmlMessage);
                if (coutStatus)
                {
                    XElement xmlMessageCin = GuestChangeCinXML((HelperClasses.GuestChangeRegister)guestChangeRegister);
                    bool cinStatus = SendXML(xmlMessageCin);

                    return cinStatus;
                }

                return false;
            }
            catch (Exception) { return false; }
        }

        public async System.Threading.Tasks.Task<bool> MessageDelete(object messageDelete)
        {
            return false;
        }

        public async System.Threading.Tasks.Task<bool> MessageSend(object messageRegister)
        {
            return false;
        }


        #region XML Hazırlanması
        private XElement RegisterCheckInXML(HelperClasses.CinRegister cinRegister)
        {
            // The room here comes from the reservation, while the room-change messages write the
            // room given in the register.
            var myGuest = new TVEntegrasyonMusteri(cinRegister.Rez, "");
            var xmlConverter = new XElement("message",
                                new XElement("command", "checkin"),
                                new XElement("name", myGuest.Name),
                                new XElement("room", myGuest.RoomNumber),
                                new XElement("pms_id", myGuest.RezId),
                                new XElement("language", myGuest.Language.ToLower()));
            return xmlConverter;
        }

        private XElement RegisterCheckOutXML(HelperClasses.CoutRegister coutRegister)
        {
            var myGuest = new TVEntegrasyonMusteri(coutRegister.Rez, "");
            var xmlConverter = new XElement("message",
                                new XElement("command", "checkout"),
                                new XElement("room", myGuest.RoomNumber),
                                new XElement("pms_id", myGuest.RezId));
            return xmlConverter;
        }

        private XElement GuestChangeCinXML(HelperClasses.GuestChangeRegister guestChangeRegister)
        {
            var myGuest = new TVEntegrasyonMusteri(guestChangeRegister.Rez, guestChangeRegister.NewRoom);
            var xmlConverter = new XElement("message",
                                   new XElement("command", "checkin"),
                                   new XElement("name", myGuest.Name),
                                   new XElement("room", guestChangeRegister.NewRoom),
                                   new XElement("pms_id", myGuest.RezId),
                                   new XElement("language", myGuest.Language.ToLower()));
            return xmlConverter;
        }

        private XElement GuestChangeCoutXML(HelperClasses.GuestChangeRegister guestChangeRegister)
        {
            var myGuest = new TVEntegrasyonMusteri(guestChangeRegister.Rez, guestChangeRegister.OldRoom);
            var xmlConverter = new XElement("message",
                                   new XElement("command", "checkout"),
                                   new XElement("room", guestChangeRegister.OldRoom),
                                   new XElement("pms_id", myGuest.RezId));
            return xmlConverter;
        }

        private bool SendXML(XElement xmlMessage)
        {
            try
            {
                // A new TcpClient per message; the using blocks close the stream and connection
                // before the result is returned.
                using (TcpClient client = new TcpClient(_cleanURL, _port))
                {
                var message = xmlMessage.ToString();
                byte[] data = Encoding.UTF8.GetBytes(message);
                using (NetworkStream stream = client.GetStream())
                {
                stream.Write(data, 0, data.Length);
                // Only one Read is made, so the reply must arrive within it and fit in 1024 bytes;
                // a truncated or empty reply fails XElement.Parse and the method returns false.
                byte[] response = new byte[1024];
                int responseLength = stream.Read(response, 0, response.Length);
                var responseMessage = Encoding.UTF8.GetString(response, 0, responseLength);
                XElement xmlResponse = XElement.Parse(responseMessage);
                // A missing command element gives null and counts as failure, like any text other
                // than "ok".
                var command = xmlResponse.Element("command")?.Value;
                if (command == "ok") return true;

                return false;
                }
                }
            }
            catch (Exception)
            {
                return false;
            }
        }
        #endregion

    }
}
