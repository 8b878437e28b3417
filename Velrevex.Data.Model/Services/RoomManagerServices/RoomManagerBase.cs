/*
 * Base class for room manager integrations. Its CinSend and CoutSend do nothing and return false.
 * SendGetRequestWithHttp sends a GET request and writes the status code to the RoomManager
 * operation log, using the same text whether the request succeeds or fails.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using RestSharp;
using Velrevex.Data.Model.EntegrasyonlarClass.Velrevex2Other;
using Velrevex.Interface;
using Velrevex.Data.Model.Services.RoomManagerServices.HelperClasses;

namespace Velrevex.Data.Model.Services.RoomManagerServices
{
    public class RoomManagerBase : IRoomManagerEntegrasyon
    {
        public async Task<bool> CinSend(object cinRegister)
        {
            return false;
        }

        public async Task<bool> CoutSend(object cinRegister)
        {
            return false;
        }

        public async void SendGetRequestWithHttp(string requestURL)
        {
            using var client = new HttpClient();
            // Uri.TryCreate fails for an empty string, so BaseAddress is never set and requestURL
            // has to be an absolute URL.
            if (Uri.TryCreate("", UriKind.Absolute, out var baseAddress))
                client.BaseAddress = baseAddress;

            var response = client.GetAsync(requestURL).Result;

            if (response.IsSuccessStatusCode)
            {


                // The log text holds the status code and the string form of the HttpContent
                // object. The response body itself is never read.
                await TextLog.WriteToIslemLog("RoomManager", "Status Code " + response.StatusCode.ToString() + " Content"+ response.Content?.ToString());
            }
            else
            {

                await TextLog.WriteToIslemLog("RoomManager", "Status Code " + response.StatusCode.ToString() + " Content"+ response.Content?.ToString());
            }
        }

    }
}
