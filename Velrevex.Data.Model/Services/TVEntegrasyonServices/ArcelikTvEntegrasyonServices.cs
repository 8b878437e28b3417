/*
 * Sends hotel guest events to a TV system through XML-RPC using the CookComputing proxy library.
 * Every public method follows the same steps: create a proxy for the nested Info interface, point
 * it at TvEntegrasyonURL(), format the XML payload string for the event, call the remote method
 * and treat a return of 1 as success. After the call it writes the return code and the payload as
 * two entries in the TVEntegrasyon log; an exception from the cast, the formatting or the call is
 * logged with its message, stack trace and source, and the method returns false. A room change is
 * one remote call carrying both rooms.
 */
using CookComputing.XmlRpc;
using System;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Services.TVEntegrasyonServices
{
    public class ArcelikTvEntegrasyonServices : TvEntegrasyonBase, Interface.ITvEntegrasyon
    {
        public async System.Threading.Tasks.Task<bool> CinSend(object cinRegister)
        {
            bool sonuc = false;
            try
            {
                // A fresh proxy is generated for each call and its Url is read from the parameter
                // table each time, so a changed URL takes effect on the next event.
                var proxy = XmlRpcProxyGen.Create<Info>();
                proxy.Url = TvEntegrasyonURL();
                var xml = RegisterCheckInXML((HelperClasses.CinRegister)cinRegister);
                int snc = proxy.MGuestin(xml);
                // Any code other than 1 is reported as false; sonuc is set before logging, so an
                // exception from the log calls still returns the remote result.
                sonuc = snc == 1 ? true : false;
                // Both log entries are written only after the remote call returns; if the call
                // throws, the payload is not logged, only the exception below.
                EntegrasyonlarClass.Velrevex2Other.TextLog.WriteToIslemLog("TVEntegrasyon", "Kid" + OnburoParams.KullaniciId.ToString() + "\n" + DateTime.Now.ToString() + "\nSonuc" + snc.ToString());
                EntegrasyonlarClass.Velrevex2Other.TextLog.WriteToIslemLog("TVEntegrasyon", "Kid" + OnburoParams.KullaniciId.ToString() + "\n" + DateTime.Now.ToString() + "\nXML" + xml);
            }
            catch (Exception exp)
            {
                EntegrasyonlarClass.Velrevex2Other.TextLog.WriteToIslemLog("TVEntegrasyon", "Kid" + OnburoParams.KullaniciId.ToString() +
                    "\n" + DateTime.Now.ToString() +
                    "\nMessage :\n" + exp.Message +
                    "Stack Trace :\n" + exp.StackTrace +
                    "Source :\n" + exp.Source);
            }

            return sonuc;
        }

        public async System.Threading.Tasks.Task<bool> CoutSend(object coutRegister)
        {
            bool sonuc = false;
            try
            {
                var proxy = XmlRpcProxyGen.Create<Info>();
                proxy.Url = TvEntegrasyonURL();
                var xml = RegisterCheckOutXML((HelperClasses.CoutRegister)coutRegister);
                int snc = proxy.MGuestout(xml);
                sonuc = snc == 1 ? true : false;
                EntegrasyonlarClass.Velrevex2Other.TextLog.WriteToIslemLog("TVEntegrasyon", "Kid" + OnburoParams.KullaniciId.ToString() + "\n" + DateTime.Now.ToString() + "\nSonuc" + snc.ToString());
                EntegrasyonlarClass.Velrevex2Other.TextLog.WriteToIslemLog("TVEntegrasyon", "Kid" + OnburoParams.KullaniciId.ToString() + "\n" + DateTime.Now.ToString() + "\nXML" + xml);
            }
            catch (Exception exp)
            {
                EntegrasyonlarClass.Velrevex2Other.TextLog.WriteToIslemLog("TVEntegrasyon", "Kid" + OnburoParams.KullaniciId.ToString() +
                    "\n" + DateTime.Now.ToString() +
                    "\nMessage :\n" + exp.Message +
                    "Stack Trace :\n" + exp.StackTrace +
                    "Source :\n" + exp.Source);
            }

            return sonuc;
        }

        public async System.Threading.Tasks.Task<bool> MessageSend(object messageRegister)
        {
            bool sonuc = false;
            try
            {
                var proxy = XmlRpcProxyGen.Create<Info>();
                proxy.Url = TvEntegrasyonURL();
                var xml = RegisterMessageXML((HelperClasses.MessageRegister)messageRegister);
                int snc = proxy.SendMessage(xml);
                sonuc = snc == 1 ? true : false;
                EntegrasyonlarClass.Velrevex2Other.TextLog.WriteToIslemLog("TVEntegrasyon", "Kid" + OnburoParams.KullaniciId.ToString() + "\n" + DateTime.Now.ToString() + "\nSonuc" + snc.ToString());
                EntegrasyonlarClass.Velrevex2Other.TextLog.WriteToIslemLog("TVEntegrasyon", "Kid" + OnburoParams.KullaniciId.ToString() + "\n" + DateTime.Now.ToString() + "\nXML" + xml);
            }
            catch (Exception exp)
            {
                EntegrasyonlarClass.Velrevex2Other.TextLog.WriteToIslemLog("TVEntegrasyon", "Kid" + OnburoParams.KullaniciId.ToString() +
                    "\n" + DateTime.Now.ToString() +
                    "\nMessage :\n" + exp.Message +
                    "Stack Trace :\n" + exp.StackTrace +
                    "Source :\n" + exp.Source);
            }

            return sonuc;
        }

        public async System.Threading.Tasks.Task<bool> MessageDelete(object messageDelete)
        {
            bool sonuc = false;
            try
            {
                var proxy = XmlRpcProxyGen.Create<Info>();
                proxy.Url = TvEntegrasyonURL();
                var xml = DeleteMessageXML((HelperClasses.MessageDelete)messageDelete);
                int snc = proxy.DeleteMessage(xml);
                sonuc = snc == 1 ? true : false;
                EntegrasyonlarClass.Velrevex2Other.TextLog.WriteToIslemLog("TVEntegrasyon", "Kid" + OnburoParams.KullaniciId.ToString() + "\n" + DateTime.Now.ToString() + "\nSonuc" + snc.ToString());
                EntegrasyonlarClass.Velrevex2Other.TextLog.WriteToIslemLog("TVEntegrasyon", "Kid" + OnburoParams.KullaniciId.ToString() + "\n" + DateTime.Now.ToString() + "\nXML" + xml);
            }
            catch (Exception exp)
            {
                EntegrasyonlarClass.Velrevex2Other.TextLog.WriteToIslemLog("TVEntegrasyon", "Kid" + OnburoParams.KullaniciId.ToString() +
                    "\n" + DateTime.Now.ToString() +
                    "\nMessage :\n" + exp.Message +
                    "Stack Trace :\n" + exp.StackTrace +
                    "Source :\n" + exp.Source);
            }

            return sonuc;
        }

        public async System.Threading.Tasks.Task<bool> GuestChange(object guestChangeRegister)
        {
            bool sonuc = false;
            try
            {
                var proxy = XmlRpcProxyGen.Create<Info>();
                proxy.Url = TvEntegrasyonURL();
                // The payload carries only the reservation id and both room numbers.
                var xml = RegisterGuestChangeXML((HelperClasses.GuestChangeRegister)guestChangeRegister);
                int snc = proxy.ChangeGuest(xml);
                sonuc = snc == 1 ? true : false;
                EntegrasyonlarClass.Velrevex2Other.TextLog.WriteToIslemLog("TVEntegrasyon", "Kid" + OnburoParams.KullaniciId.ToString() + "\n" + DateTime.Now.ToString() + "\nSonuc" + snc.ToString());
                EntegrasyonlarClass.Velrevex2Other.TextLog.WriteToIslemLog("TVEntegrasyon", "Kid" + OnburoParams.KullaniciId.ToString() + "\n" + DateTime.Now.ToString() + "\nXML" + xml);
            }
            catch (Exception exp)
            {
                EntegrasyonlarClass.Velrevex2Other.TextLog.WriteToIslemLog("TVEntegrasyon", "Kid" + OnburoParams.KullaniciId.ToString() +
                    "\n" + DateTime.Now.ToString() +
                    "\nMessage :\n" + exp.Message +
                    "Stack Trace :\n" + exp.StackTrace +
                    "Source :\n" + exp.Source);
            }

            return sonuc;
        }

        #region ARCELIK TV ENTEGRASYONU REQUEST XML OLUSTURMA
        /// <summary>
        /// Only the guest name is escaped with SecurityElement.Escape, e.g. A&amp;B becomes
        /// A&amp;amp;B; the other values are inserted as their plain ToString text.
        /// </summary>
        private string RegisterCheckInXML(HelperClasses.CinRegister cinRegister)
        {
            var myGuest = new TVEntegrasyonMusteri(cinRegister.Rez, "");
            // Every dot in DateCin's text becomes a slash, so a day.month.year form is sent with
            // slashes, while DateCout goes out in its own text form unchanged.
            return string.Format(@"<guestIn><idGuest>{0}</idGuest><roomNumber>{1}</roomNumber><fullName>{2}</fullName><language>{3}</language><treatment>{4}</treatment><dateIn>{5}</dateIn><dateOut>{6}</dateOut><tvRights>{7}</tvRights></guestIn>", myGuest.RezId,
                myGuest.RoomNumber, System.Security.SecurityElement.Escape(myGuest.Name), myGuest.Language, myGuest.Treatment, myGuest.DateCin.ToString().Replace(".", "/"), myGuest.DateCout, myGuest.TVRights);
        }

        private string RegisterGuestChangeXML(HelperClasses.GuestChangeRegister guestChangeRegister)
        {
            // An empty room is passed because only RezId is read from this guest; the rooms come
            // from the register.
            var myGuest = new TVEntegrasyonMusteri(guestChangeRegister.Rez, "");
            var xmlMessage = string.Format(@"<guestRoomChange><idGuest>{0}</idGuest><roomNew>{1}</roomNew><roomOld>{2}</roomOld></guestRoomChange>", myGuest.RezId, guestChangeRegister.NewRoom, guestChangeRegister.OldRoom);
            return xmlMessage;
        }

        private string RegisterCheckOutXML(HelperClasses.CoutRegister coutRegister)
        {
            var myGuest = new TVEntegrasyonMusteri(coutRegister.Rez, "");
            // syncFlag is always sent as an empty element.
            var xmlMessage = string.Format(@"<guestOut><idGuest>{0}</idGuest><roomNumber>{1}</roomNumber><dateOut>{2}</dateOut><syncFlag></syncFlag></guestOut>", myGuest.RezId, myGuest.RoomNumber, myGuest.DateCout);
            return xmlMessage;
        }
        private string RegisterMessageXML(HelperClasses.MessageRegister messageRegister)
        {
            var myGuest = new TVEntegrasyonMusteri(messageRegister.Rez, "");
            // The message text is escaped the same way as the guest name, e.g. < becomes &lt;; the
            // ids, room and date are inserted as text.
            var xmlMessage = string.Format(@"<guestMessage><idGuest>{0}</idGuest><idMessage>{1}</idMessage><textMessage>{2}</textMessage><roomNumber>{3}</roomNumber><dateIn>{4}</dateIn></guestMessage>",
                myGuest.RezId, messageRegister.MessageId, System.Security.SecurityElement.Escape(messageRegister.Message), myGuest.RoomNumber, myGuest.DateCin);
            return xmlMessage;
        }

        private string DeleteMessageXML(HelperClasses.MessageDelete messageDelete)
        {
            var myGuest = new TVEntegrasyonMusteri(messageDelete.Rez, "");
            // Deletion names the message by reservation id, message id, room and check-in value,
            // without its text.
            var xmlMessage = string.Format(@"<deleteGuestMessage><idGuest>{0}</idGuest><idMessage>{1}</idMessage><roomNumber>{2}</roomNumber><dateIn>{3}</dateIn></deleteGuestMessage>",
                myGuest.RezId, messageDelete.MessageId, myGuest.RoomNumber, myGuest.DateCin);
            return xmlMessage;
        }

        /// <summary>
        /// Each method maps to the remote XML-RPC name in its attribute; the single string argument
        /// is the XML payload and the int result is the status code checked against 1.
        /// </summary>
        public interface Info : IXmlRpcProxy
        {
            [XmlRpcMethod("registerCheckIn")]
            int MGuestin(string info);
            [XmlRpcMethod("registerCheckOut")]
            int MGuestout(string info);
            [XmlRpcMethod("registerMessage")]
            int SendMessage(string info);
            [XmlRpcMethod("deleteMessage")]
            int DeleteMessage(string info);
            [XmlRpcMethod("registerGuestChange")]
            int ChangeGuest(string info);
        }
        #endregion
    }
}
