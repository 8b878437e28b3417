/*
 * Builds HotelRunner request URLs. HotelRunnerUrlService holds one UrlModel per endpoint key, and
 * each UrlModel collects "key=value" pairs in call order. GetExactUrl finishes the URL by adding
 * token and hr_id, taken from the paximumkodu and sifre columns of a KanalGiris row, and joining
 * everything into a query string. The base address comes from an environment variable when it is
 * set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Velrevex.Data.Model.EntegrasyonlarClass.HotelRunner.Models;
using Velrevex.Data.Model.EntegrasyonlarClass.Velrevex2Other;

namespace Velrevex.Data.Model.EntegrasyonlarClass.HotelRunner.Api
{
    /// <summary>
    /// One endpoint: a lookup key, its base URL, an optional model type, and the query pairs
    /// gathered so far.
    /// </summary>
    public class UrlModel
    {
        /// <summary>
        /// Pairs stay in insertion order, which is the order they appear in the final query.
        /// </summary>
        private List<string> UrlParameters;

        public UrlModel()
        {
            UrlParameters = new List<string>();
        }

        public string Key { get; set; }
        public string Url { get; set; }
        public Type ModelType { get; set; }

        /// <summary>
        /// The pair is stored exactly as "key=value", with no encoding applied to either part.
        /// </summary>
        public void AddParameterValue(string key, string value)
        {
            UrlParameters.Add($"{key}={value}");
        }

        /// <summary>
        /// Repeats the key once per value. Example: key "c" with ["a","b"] adds "c=a" and "c=b".
        /// </summary>
        public void AddParameterValue(string key, List<string> values)
        {
            foreach (var value in values)
            {
                UrlParameters.Add($"{key}={value}");
            }


        }

        /// <summary>
        /// Appends the credential pairs and then joins everything with "&amp;". Example: Url
        /// "…/rooms" with pair "page=1" becomes "…/rooms?page=1&amp;token=T&amp;hr_id=H". With no
        /// pairs and no credentials, the result ends in a bare "?".
        /// </summary>
        public string GetExactUrl(int referansId = 0)
        {
            SetDefaultParameters(referansId);
            var query = string.Join("&", UrlParameters);
            return Url + "?" + query;
        }

        /// <summary>
        /// With referansId above zero only the KanalGiris row for that onbreferansid is used;
        /// otherwise the first matching row of any reference is taken.
        /// </summary>
        private void SetDefaultParameters(int referansId = 0)
        {
            if(referansId > 0)
            {
                BaglantiEtc.BaglantiAc();
                Npgsql.NpgsqlDataAdapter adapterT = new Npgsql.NpgsqlDataAdapter("select paximumkodu,sifre from KanalGiris where KanalEntegrasyonFirmasi = 2 and onbreferansid = " + referansId + " and silinmis  = false", BaglantiEtc.con);
                System.Data.DataSet d = new System.Data.DataSet();
                adapterT.Fill(d);
                BaglantiEtc.BaglantiKapat();
                // When no row matches, no token or hr_id is added and the request goes out without
                // credentials.
                if (d.Tables[0].Rows.Count > 0)
                {
                    var token = d.Tables[0].Rows[0]["paximumkodu"].ToString();
                    var hotelId = d.Tables[0].Rows[0]["sifre"].ToString();
                    AddParameterValue("token", token);
                    AddParameterValue("hr_id", hotelId);
                }
            }
            else
            {
                BaglantiEtc.BaglantiAc();
                Npgsql.NpgsqlDataAdapter adapterT = new Npgsql.NpgsqlDataAdapter("select paximumkodu,sifre from KanalGiris where KanalEntegrasyonFirmasi = 2 and silinmis  = false", BaglantiEtc.con);
                System.Data.DataSet d = new System.Data.DataSet();
                adapterT.Fill(d);
                BaglantiEtc.BaglantiKapat();
                if (d.Tables[0].Rows.Count > 0)
                {
                    var token = d.Tables[0].Rows[0]["paximumkodu"].ToString();
                    var hotelId = d.Tables[0].Rows[0]["sifre"].ToString();
                    AddParameterValue("token", token);
                    AddParameterValue("hr_id", hotelId);
                }
            }
           
        }


    }

    public class HotelRunnerUrlService
    {
        /// <summary>
        /// Filled once in the constructor; each key appears once, and some entries share the same
        /// URL.
        /// </summary>
        private List<UrlModel> _Urls = new List<UrlModel>();

        public HotelRunnerUrlService()
        {
            HotelRunnerUrls();
        }

        /// <summary>
        /// List.Find returns null for a key that is not registered.
        /// </summary>
        public UrlModel GetUrl(string key)
        {
            return _Urls.Find(x => x.Key == key);
        }

        /// <summary>
        /// Registers every endpoint under the key that the service methods pass to GetUrl.
        /// </summary>
        private void HotelRunnerUrls()
        {
            // The channel manager's address: the setting ASYAHOTELRUNNERURL points it elsewhere
            // (a local stand-in, stubs/HotelRunner).
            string adres = Environment.GetEnvironmentVariable("ASYAHOTELRUNNERURL") ?? "https://app.hotelrunner.com";
            _Urls.Add(new UrlModel()
            {
                Key = "rooms",
                Url = adres + "/api/v2/apps/rooms",
            });

            _Urls.Add(new UrlModel()
            {
                Key = "reservations",
                Url = adres + "/api/v2/apps/reservations",
            });

            _Urls.Add(new UrlModel()
            {
                Key = "channels",
                Url = adres + "/api/v2/apps/infos/connected_channels",
            });

            _Urls.Add(new UrlModel()
            {
                Key = "updateRooms",
                Url = adres + "/api/v2/apps/rooms/~",
            });

            _Urls.Add(new UrlModel()
            {
                Key = "updateRoomsDaily",
                Url = adres + "/api/v2/apps/rooms/daily",
            });

            // Same URL as "reservations" but also carries a ModelType.
            _Urls.Add(new UrlModel()
            {
                Key = "retrieveReservations",
                Url = adres + "/api/v2/apps/reservations",
                ModelType = typeof(HotelRunnerReservations),
            });

            _Urls.Add(new UrlModel()
            {
                Key = "reservationStateUpdate",
                Url = adres + "/api/v2/apps/reservations/fire",
                ModelType = typeof(HotelRunnerReservations),
            });

            _Urls.Add(new UrlModel()
            {
                Key = "confirmReservationDelivery",
                Url = adres + "/api/v2/apps/reservations/~",
            });
        }
    }
}
