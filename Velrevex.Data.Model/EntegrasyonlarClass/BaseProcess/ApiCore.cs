namespace Velrevex.Data.Model.EntegrasyonlarClass.BaseProcess
{
    using Newtonsoft.Json;
    using RestSharp;
    using System.Collections.Generic;

    public class ApiCore
    {
        private string apiLink = "";
        private Dictionary<string, string> header;
        private Dictionary<string, string> parameters;
        public object parameterAno;

        public ApiCore(string link)
        {
            apiLink = link;
            header = new Dictionary<string, string>();
            parameters = new Dictionary<string, string>();
        }

        /// <summary>
        /// With this constructor apiLink stays empty, so only the overloads that take a link
        /// address can reach a server.
        /// </summary>
        public ApiCore()
        {
            header = new Dictionary<string, string>();
            parameters = new Dictionary<string, string>();
        }


        /// <summary>
        /// Parametre var ise '{' '}'  içerisinde JSON nesnesi şeklinde dönüşüm sağlıyor. Listeden aldığı her nesneyi tek tek ekleyerek ilerliyor.
        /// </summary>
        private string ParametersToString(Dictionary<string, string> Paramters)
        {
            // Keys and values are written as escaped JSON strings; all values are sent as strings.
            string strParam = "";
            List<string> lstStrings = new List<string>();
            foreach (var item in Paramters)
            {
                strParam = "";
                strParam = JsonConvert.ToString(item.Key) + ':';
                strParam = strParam + JsonConvert.ToString(item.Value);
                lstStrings.Add(strParam);
            }
            strParam = string.Join(",", lstStrings);
            strParam = strParam.Insert(0, "{");
            // With no entries the result is "{}"; one entry a=1 gives {"a":"1"}.
            strParam = strParam.Insert(strParam.Length, "}");
            return strParam;
        }


        /// <summary>
        /// Header içerisine tek tek değer atamayı sağlıyor. Sırası ile sağa doğru ekleme yapılır.
        /// </summary>
        /// <param name="key">Header içerisindeki "key" alanı</param>
        /// <param name="value">Yukarıda verilen değere atanacak olan value değeri</param>
        public void AddToHeader(string key, string value)
        {
            // Dictionary.Add throws on a duplicate key, so adding the same header twice before a
            // call fails.
            header.Add(key, value);
        }

        /// <summary>
        /// "parameters"'a verilen "key" 'e atanacak olan "value" için. Sırası ile sağa doğru ekleme yapılır.
        /// </summary>
        /// <param name="key">Parametreler içerisindeki "key" alanı</param>
        /// <param name="value">Yukarıda verilen değere atanacak olan value değeri</param>
        public void AddToParameter(string key, string value)
        {
            // Duplicate keys throw here too; keys stay unique until the next request clears them.
            parameters.Add(key, value);
        }
        /// <summary>
        /// Header'ı hazırlayıp veriyor.
        /// </summary>
        /// <returns>RestRequest</returns>
        private RestRequest PrepareHeader(RestRequest restRequest)
        {           
            if (header.Count > 0)
            {
                foreach (var item in header)
                {
                    restRequest.AddHeader(item.Key, item.Value);
                }
            }
            return restRequest;
        }

        /// <summary>
        /// Parameters'ı sıraya göre formatlayarak oluşturuyor.
        /// </summary>
        /// <returns>RestRequest</returns>
        private RestRequest PrepareParameters(RestRequest restRequest)
        {         
            if (parameters.Count > 0)
            {
                // If both the dictionary parameters and parameterAno are set, two request bodies
                // are added.
                restRequest.AddParameter("application/json", ParametersToString(parameters), ParameterType.RequestBody);
            }
            if (parameterAno != null)
            {
                // This serialized copy is unused; the next line serializes the object again for
                // the body.
                var JsonData = JsonConvert.SerializeObject(parameterAno).ToString();
                restRequest.AddParameter("application/json", JsonConvert.SerializeObject(parameterAno).ToString(), ParameterType.RequestBody);
            }
            return restRequest;
        }

        /// <summary>
        /// Header, parameters and parameterAno are cleared before the request runs, so each
        /// instance state belongs to one call and must be refilled for the next.
        /// </summary>
        private IRestResponse MainProcess(string apiLink, Method method)
        {
            var client = new RestClient(apiLink);
            // -1 disables RestSharp's own timeout, so a hung server blocks this call indefinitely.
            client.Timeout = -1;
            var request = new RestRequest(method);
            request = PrepareHeader(request);
            request.AddHeader("cache-control", "no-cache");
            request = PrepareParameters(request);

            //İşlem sonrası nesneler temizleniyor.
            header.Clear();
            parameters.Clear();
            parameterAno = null;

            IRestResponse response = client.Execute(request);
            return response;
        }
        /// <summary>
        /// Here the caller supplies the JSON body; stored parameters and parameterAno are discarded
        /// unsent, and no cache-control header is added.
        /// </summary>
        private IRestResponse MainProcess(string apiLink, string jsonData, Method method)
        {
            var client = new RestClient(apiLink);
            client.Timeout = -1;
            var request = new RestRequest(method);
            request = PrepareHeader(request);
            request.AddParameter("application/json", jsonData, ParameterType.RequestBody);

            //İşlem sonrası nesneler temizleniyor.
            header.Clear();
            parameters.Clear();
            parameterAno = null;

            IRestResponse response = client.Execute(request);
            return response;
        }

        public IRestResponse Post()
        {
            return MainProcess(apiLink, Method.POST);
        }

        public IRestResponse Put()
        {
            return MainProcess(apiLink, Method.PUT);
        }
        public IRestResponse Put(string manuelLink)
        {
            return MainProcess(manuelLink, Method.PUT);
        }

        public IRestResponse Post(string manuelLink)
        {
            return MainProcess(manuelLink, Method.POST);
        }
        public IRestResponse Post(string manuelLink, string JsonData)
        {
            return MainProcess(manuelLink, JsonData, Method.POST);
        }

        public IRestResponse Get()
        {
            return MainProcess(apiLink, Method.GET);
        }
        public IRestResponse Get(string manuelLink)
        {
            return MainProcess(manuelLink, Method.GET);
        }
    }

}
