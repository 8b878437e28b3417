/*
 * Calls a JSON web service through one HttpClient, whose base address and Accept headers are fixed
 * in the constructor. Get and Post each return a ServisDonus whose Hata starts true. Hata is
 * cleared only after the reply body has been deserialized into a ServisDonus, which is kept in
 * Response. Any exception along the way, including a non-success status raised by
 * EnsureSuccessStatusCode or unreadable JSON, is caught and its message is put in Aciklama.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;

namespace Velrevex.Interface
{
    public class MuhaWSClient
    {
        HttpClient Client = new HttpClient();
        List<Task> Tasklar = new List<Task>();
        public MuhaWSClient(string url, List<string> headers)
        {
            // new Uri throws UriFormatException for a malformed url. Relative service paths are
            // resolved against this address.
            Client.BaseAddress = new Uri(url);
            Client.DefaultRequestHeaders.Accept.Clear();
            foreach (var c in headers)
            {
                // Each string becomes an Accept media type; a malformed one throws FormatException
                // here.
                Client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue(c));
            }
        }
        #region gets
        public async Task<ServisDonus> Get<T>(string service)
        {
			ServisDonus Donus = new ServisDonus { Hata = true };
            try
			{
				// Trim removes surrounding whitespace before the path is resolved against
				// BaseAddress.
				var response = await Client.GetAsync(service.Trim()).ConfigureAwait(false);
				// A non-2xx status throws HttpRequestException, so the catch records its message
				// and Hata stays true.
				response.EnsureSuccessStatusCode();
				if(response.IsSuccessStatusCode)
				{
					Donus.Response = JsonConvert.DeserializeObject<ServisDonus>(await response.Content.ReadAsStringAsync().ConfigureAwait(false));
					Donus.Hata = false;
				}
				else
				{
					Donus.Response = "Resp.St.Code : " + response.StatusCode.ToString() + " " + response.Content?.ToString();
				}
			}
			catch(Exception e)
			{
				Donus.Aciklama = e.Message;
			}
			return Donus;
        }
        #endregion
        #region request
        public async Task<ServisDonus> Post<T>(string servis, object _gidecek)
        {
			ServisDonus Donus = new ServisDonus { Hata = true };
			
            try
			{
				// PreserveReferencesHandling.Objects writes $id and $ref markers, so an object
				// graph with shared or circular references is serialized without repeating
				// objects.
				var json = JsonConvert.SerializeObject(_gidecek ,new JsonSerializerSettings()
				{
					ReferenceLoopHandling = Newtonsoft.Json.ReferenceLoopHandling.Serialize ,
					PreserveReferencesHandling = Newtonsoft.Json.PreserveReferencesHandling.Objects,
					Formatting = Newtonsoft.Json.Formatting.None
				});
				var buffer = System.Text.Encoding.UTF8.GetBytes(json);
				var byteContent = new ByteArrayContent(buffer);
				byteContent.Headers.ContentType = new MediaTypeHeaderValue("application/json");
				// On success the body is read as a ServisDonus and stored in Response, and Hata is
				// cleared.
				var response = await Client.PostAsync(servis  ,byteContent).ConfigureAwait(false);
				response.EnsureSuccessStatusCode();
				if(response.IsSuccessStatusCode)
				{
					var resp = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
					Donus.Response = JsonConvert.DeserializeObject<ServisDonus>(resp);
					Donus.Hata = false;
				}
				else
				{
					Donus.Aciklama = "Dönüş kodu : " + response.ReasonPhrase + " ";
				}
			}
			catch(Exception e)
			{
				Donus.Aciklama = e.Message;
			}
			return Donus;
        }
        #endregion
    }
    
}
