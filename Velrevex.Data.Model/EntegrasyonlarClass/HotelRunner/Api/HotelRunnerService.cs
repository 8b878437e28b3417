/*
 * Wraps the HotelRunner REST endpoints for rooms, reservations, reservation state changes and
 * connected channels, and forwards reservation JSON to a local service through SendToService. Each
 * public call takes a UrlModel from HotelRunnerUrlService by key and adds its own query
 * parameters. GetExactUrl then appends token and hr_id read from KanalGiris. The call goes out
 * through ApiCore as GET or PUT, and the JSON body is turned into a model with Newtonsoft.Json.
 * SendToService reads a flag from onbparam to decide whether a bearer token header is added before
 * posting.
 */
using Velrevex.Data.Model.EntegrasyonlarClass.BaseProcess;
using Velrevex.Data.Model.EntegrasyonlarClass.Velrevex2Other;
using Velrevex.Data.Model.EntegrasyonlarClass.HotelRunner.Models;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using Newtonsoft.Json;
using Npgsql;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Velrevex.Data.Model.EntegrasyonlarClass.HotelRunner.Api
{
    public class HotelRunnerService
    {
        /// <summary>
        /// HTTP client shared by every call of this instance; SendToService may add an
        /// Authorization header to it, which stays set for later calls on the same instance.
        /// </summary>
        private ApiCore _apiCore;
        /// <summary>
        /// Holds the UrlModel entries this service reads by key through GetUrl.
        /// </summary>
        private HotelRunnerUrlService _hotelRunnerUrlService;
        /// <summary>
        /// Static, so every instance shares it; SendToService replaces it with a new adapter on
        /// each call that has an onbParam.
        /// </summary>
        public static NpgsqlDataAdapter adapterToken;

        public HotelRunnerService()
        {
            _apiCore = new ApiCore();
            _hotelRunnerUrlService = new HotelRunnerUrlService();
        }

        /// <summary>
        /// GETs the rooms list through BasicMainProcess, where referansId selects which KanalGiris
        /// row supplies token and hr_id.
        /// </summary>
        public HotelRunnersRoomsModel HotelRunnerRooms(int referansId)
        {
            var data = BasicMainProcess("rooms", referansId);
            var result = HotelRunnerDeserialize<HotelRunnersRoomsModel>(data.Content.ToString());
            return result;

        }

        /// <summary>
        /// Each argument equal to "" is left out of the query, so a caller can change only price by
        /// passing "" for the rest. Example: InvCode "A1" and price "100" give
        /// "…/rooms/~?inv_code=A1&amp;price=100&amp;token=…&amp;hr_id=…", because GetExactUrl adds
        /// the credentials last.
        /// </summary>
        public HotelRunnerReturnModel HotelRunnerUpdateRoom(string InvCode, List<string> channelCodes, string startDateTime, string endDateTime, string availability, string price, string minStay, string stopSale)
        {
            var tempUrl = _hotelRunnerUrlService.GetUrl("updateRooms");
            if (InvCode != "")
                tempUrl.AddParameterValue("inv_code", InvCode);
            if (startDateTime != "")
                tempUrl.AddParameterValue("start_date", startDateTime);
            if (endDateTime != "")
                tempUrl.AddParameterValue("end_date", endDateTime);
            if (availability != "")
                tempUrl.AddParameterValue("availability", availability);
            if (price != "")
                tempUrl.AddParameterValue("price", price);
            if (minStay != "")
                tempUrl.AddParameterValue("min_stay", minStay);
            if (stopSale != "" )
                tempUrl.AddParameterValue("stop_sale", stopSale);

            var url = tempUrl.GetExactUrl();
            var data = _apiCore.Put(url);
            var result = HotelRunnerDeserialize<HotelRunnerReturnModel>(data.Content);
            return result;
        }


        /// <summary>
        /// Returns the raw response body rather than a model. A call with no arguments binds to the
        /// parameterless overload below, so this one is reached only when an argument is passed.
        /// </summary>
        public string HotelRunnerReservations(bool ok = false,int referansId = 0)
        {
            var data = BasicMainProcess("reservations", referansId);
            return data.Content.ToString();
        }

        /// <summary>
        /// Same endpoint as above, but credentials come from the first matching KanalGiris row, and
        /// the body is deserialized into HotelRunnerReservations.
        /// </summary>
        public HotelRunnerReservations HotelRunnerReservations()
        {
            var data = BasicMainProcess("reservations");
            var result = HotelRunnerDeserialize<HotelRunnerReservations>(data.Content.ToString());
            return result;
        }

        /// <summary>
        /// Always sends undelivered=false along with paging. Example: per_page 10, page 2 gives
        /// "…?undelivered=false&amp;per_page=10&amp;page=2&amp;token=…&amp;hr_id=…".
        /// </summary>
        public HotelRunnerReservations HotelRunnerSearchReservations(int per_page = 10, int page = 1)
        {
            var tempUrl = _hotelRunnerUrlService.GetUrl("reservations");
            tempUrl.AddParameterValue("undelivered", "false");
            tempUrl.AddParameterValue("per_page", per_page.ToString());
            tempUrl.AddParameterValue("page", page.ToString());
            var url = tempUrl.GetExactUrl();
            var data = _apiCore.Get(url);
            var result = HotelRunnerDeserialize<HotelRunnerReservations>(data.Content.ToString());
            return result;
        }

        /// <summary>
        /// Looks up one reservation by its number through the reservations list endpoint, so the
        /// result is still a HotelRunnerReservations list model.
        /// </summary>
        public HotelRunnerReservations HotelRunnerSearchReservationsById(string hr_number)
        {
            var tempUrl = _hotelRunnerUrlService.GetUrl("reservations");
            tempUrl.AddParameterValue("reservation_number", hr_number);
            var url = tempUrl.GetExactUrl();
            var data = _apiCore.Get(url);
            var result = HotelRunnerDeserialize<HotelRunnerReservations>(data.Content.ToString());
            return result;
        }

        /// <summary>
        /// PUTs to the reservations/fire endpoint with event=confirm; cancellation below uses the
        /// same endpoint with event=cancel.
        /// </summary>
        public HotelRunnerReturnModel HotelRunnerConfirmReservation(string hr_number)
        {
            var tempUrl = _hotelRunnerUrlService.GetUrl("reservationStateUpdate");
            tempUrl.AddParameterValue("hr_number", hr_number);
            tempUrl.AddParameterValue("event", "confirm");
            var url = tempUrl.GetExactUrl();
            var data = _apiCore.Put(url);
            var result = HotelRunnerDeserialize<HotelRunnerReturnModel>(data.Content);
            return result;
        }

        public HotelRunnerReturnModel HotelRunnerCancelReservation(string hr_number, HotelRunnerCancelReason hotelRunnerCancelReason)
        {
            var tempUrl = _hotelRunnerUrlService.GetUrl("reservationStateUpdate");
            tempUrl.AddParameterValue("hr_number", hr_number);
            tempUrl.AddParameterValue("event", "cancel");
            // The reason is sent as the value's ToString() text.
            tempUrl.AddParameterValue("cancel_reason", hotelRunnerCancelReason.ToString());
            var url = tempUrl.GetExactUrl();
            var data = _apiCore.Put(url);
            var result = HotelRunnerDeserialize<HotelRunnerReturnModel>(data.Content);
            return result;
        }

        /// <summary>
        /// Sends the local reservation number as pms_number against the message_uid that identified
        /// the delivered reservation.
        /// </summary>
        public HotelRunnerReturnModel HotelRunnerConfirmDeliveration(string messageUid, string renvivelReservationNumber)
        {
            var tempUrl = _hotelRunnerUrlService.GetUrl("confirmReservationDelivery");
            tempUrl.AddParameterValue("message_uid", messageUid);
            tempUrl.AddParameterValue("pms_number", renvivelReservationNumber);
            var url = tempUrl.GetExactUrl();
            var data = _apiCore.Put(url);
            var result = HotelRunnerDeserialize<HotelRunnerReturnModel>(data.Content);
            return result;
        }

        public HotelRunnerChannelsModels hotelRunnerChannels(int referansId = 0)
        {
            var data = BasicMainProcess("channels", referansId);
            var result = HotelRunnerDeserialize<HotelRunnerChannelsModels>(data.Content);
            return result;
        }

        /// <summary>
        /// Shared GET path for endpoints that need no extra parameters: look up the key, build the
        /// URL with credentials for referansId, and return the unparsed response.
        /// </summary>
        private IRestResponse BasicMainProcess(string urlKey, int referansId = 0)
        {
            var tempUrl = _hotelRunnerUrlService.GetUrl(urlKey);
            var url = tempUrl.GetExactUrl(referansId);
            var data = _apiCore.Get(url);
            return data;
        }

        /// <summary>
        /// Thin Newtonsoft wrapper, so that every typed call deserializes the same way.
        /// </summary>
        private static T HotelRunnerDeserialize<T>(string jsonText)
        {
            var data = Newtonsoft.Json.JsonConvert.DeserializeObject<T>(jsonText);
            return data;
        }

        /// <summary>
        /// Posts reservation JSON to the address held in onbParam.Deger and returns the parsed
        /// reply. A null onbParam or any non-200 status gives an empty list rather than null.
        /// </summary>
        public List<HotelRunnerMainServiceReturn> SendToService(string jsonData, int referansId = 0, OnbParam onbParam = null)
        {
            var tokenKullan = false;
            if (onbParam != null)
            {
                TextLog.WriteExportServiceSqllog("HotelRunner", "SendToService Girdi");
                // Example: referansId 7 gives "/api/RezIsle/HotelRunnerRez?ReferansId=7", and 0
                // gives the path with no query.
                var servisYolu = referansId == 0 ? "/api/RezIsle/HotelRunnerRez" : "/api/RezIsle/HotelRunnerRez?ReferansId=" + referansId.ToString();
                BaglantiEtc.BaglantiAc();
                adapterToken = new NpgsqlDataAdapter("select deger from onbparam where parametre = 145 and silinmis = false", BaglantiEtc.con);
                DataSet d = new DataSet();
                adapterToken.Fill(d);
                BaglantiEtc.BaglantiKapat();
                // If several rows match, the last one decides; with no rows tokenKullan stays
                // false and no header is added.
                foreach (DataRow row in d.Tables[0].Rows)
                {
                    tokenKullan = Convert.ToBoolean(row["deger"]);
                    TextLog.WriteToIslemLog("HotelRunner", "Token Kontrolune Girdi");
                }
                if (tokenKullan)
                {
                    TextLog.WriteToIslemLog("HotelRunner", "Token Kontrolune True");
                    // A token is fetched again on every such call and also stored in
                    // GenelStaticler.SantralToken.
                    GenelStaticler.SantralToken = SantralPms.GetSantralToken();
                    _apiCore.AddToHeader("Authorization", "Bearer " + GenelStaticler.SantralToken);
                    TextLog.WriteToIslemLog("HotelRunner", "Token Eklendi");
                }
                var response = _apiCore.Post(onbParam.Deger + servisYolu, jsonData);
                if (response.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    var result = JsonConvert.DeserializeObject<List<HotelRunnerMainServiceReturn>>(response.Content);
                    return result;
                }
                else
                {
                    return new List<HotelRunnerMainServiceReturn>();
                }
            }
            else
            {
                return new List<HotelRunnerMainServiceReturn>();
            }
        }


    }
}
