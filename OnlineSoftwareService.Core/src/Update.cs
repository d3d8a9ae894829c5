/*
 * Activates a product and looks up updates through a JSON web service whose base address includes
 * the caller's culture. Each static method builds its own client, sends one request and maps the
 * reply body onto the data classes below with Newtonsoft.Json. Activation replies map onto
 * ActivationClass. Update replies map onto RootObject, which holds Model entries that each list
 * UpdateInfo items. The update lookup reduces that tree to one download plus the service's error
 * text and code.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Net.Http;
using Newtonsoft.Json;



namespace OnlineSoftwareService.core
{
    /// <summary>
    /// Shape of the activation reply; errorMessage is typed object so that any JSON value there
    /// still deserializes.
    /// </summary>
    public class ActivationClass
    {
        [JsonProperty("result")]
        public string result { get; set; }

        [JsonProperty("error")]
        public Boolean error { get; set; }

        [JsonProperty("errorMessage")]
        public object errorMessage { get; set; }

        [JsonProperty("errorCode")]
        public Int32 errorCode { get; set; }
    }

    public class onlineservice
    {
        /// <summary>
        /// Address of the web service up to the culture part; the environment variable
        /// ONLINESERVICE_URL (e.g. http://127.0.0.1:5080/api/) or a caller may point it elsewhere.
        /// </summary>
        public static string ServiceUrl { get; set; } = Environment.GetEnvironmentVariable("ONLINESERVICE_URL") ?? @"https://softwareservice.example/api/";

        /// <summary>
        /// Sends the key and software number and returns the service reply as parsed, whatever the
        /// HTTP status.
        /// </summary>
        public static async System.Threading.Tasks.Task<ActivationClass> getActivationCode(string key, int SoftwareID, string culture)
        {
            // Because the base address ends in a slash, relative paths are appended to it, so
            // culture "de-DE" gives .../api/de-DE/v1.0/software/activatesoftware.
            HttpClient httpClient = new()
            {
                BaseAddress = new Uri(ServiceUrl + culture + @"/v1.0/")
            };

#pragma warning disable IDE0017 // Objektinitialisierung vereinfachen
            // Serialized with the property names as written, so key "ABC" and number 5 give
            // {"Key":"ABC","Id":5}.
            var jsonbody = new { Key = key, Id = SoftwareID };
#pragma warning restore IDE0017 // Objektinitialisierung vereinfachen
            var jsonstring = JsonConvert.SerializeObject(jsonbody);
            var content = new ByteArrayContent(System.Text.Encoding.UTF8.GetBytes(jsonstring));
            // The media type is set here because ByteArrayContent carries raw bytes with none of
            // its own.
            content.Headers.ContentType = new System.Net.Http.Headers.MediaTypeHeaderValue("application/json");

            HttpResponseMessage response = await httpClient.PostAsync(@"software/activatesoftware", content);

            // The body is parsed without checking the status code, so an error reply still arrives
            // through the error fields.
            ActivationClass activationClass = (ActivationClass)JsonConvert.DeserializeObject(response.Content.ReadAsStringAsync().Result, typeof(ActivationClass));

            return activationClass;
        }

        /// <summary>
        /// Parameter string culture : "de-DE", "en-US"
        /// </summary>
        /// <param name="culture"></param>
        public static async void getUpdateInfo(string culture)
        {
            using HttpClient httpClient = new()
            {
                BaseAddress = new Uri(ServiceUrl + culture + @"/v1.0/")
            };

            using HttpResponseMessage response = await httpClient.GetAsync(@"update/info");

            // The body is parsed only when the status is a success.
            if (response.IsSuccessStatusCode)
            {
                RootObject jsonResponse = (RootObject)JsonConvert.DeserializeObject(response.Content.ReadAsStringAsync().Result, typeof(RootObject));
            }
        }

        /// <summary>
        /// Parameter string key, string culture : "de-DE", "en-US"
        /// 
        /// </summary>
        /// <param name="culture"></param>
        /// <returns>Tuple<UpdateInfo, ErrorMessage, ErrorCode>
        /// </returns>
        public static async System.Threading.Tasks.Task<Tuple<UpdateInfo, string, int>> getUpdate(string key, string culture)
        {
            using HttpClient httpClient = new()
            {
                BaseAddress = new Uri(ServiceUrl + culture + @"/v1.0/")
            };

            var jsonbody = new { Key = key};
            var jsonstring = JsonConvert.SerializeObject(jsonbody);
            var content = new ByteArrayContent(System.Text.Encoding.UTF8.GetBytes(jsonstring));
            content.Headers.ContentType = new System.Net.Http.Headers.MediaTypeHeaderValue("application/json");

            using HttpResponseMessage response = await httpClient.PostAsync(@"update", content);

            // These stay empty and zero unless the service reports a counted error.
            var ErrorMessage = string.Empty;
            var ErrorCode = 0;

            RootObject jsonResponse = (RootObject)JsonConvert.DeserializeObject(response.Content.ReadAsStringAsync().Result, typeof(RootObject));
            UpdateInfo retUpdateInfos = null;

            if (jsonResponse != null)
            {
                // Codes above zero count as errors, except 4, which falls through to the download
                // search; for example, code 2 with message "x" yields (null, "x", 2).
                if ((jsonResponse.errorCode > 0) && (jsonResponse.errorCode != 4))
                {
                    if (jsonResponse.errorMessage != null)
                    {
                        ErrorMessage = jsonResponse.errorMessage.ToString();
                    }
                    ErrorCode = jsonResponse.errorCode;
                }
                else
                if (jsonResponse.model != null && jsonResponse.model.Count > 0 && jsonResponse.model[0]?.infos != null)
                {
                    // Only the first model entry is searched.
                    var updateinfos = jsonResponse.model[0].infos;
                    foreach (var info in updateinfos)
                    {
                        // The first entry with a non-empty url wins, so with urls "" then "a" the
                        // second entry is returned.
                        if (!string.IsNullOrEmpty(info.url))
                        {
                            retUpdateInfos = info;
                            break;
                        }
                    }
                }
            }
            // A null first item means that no download was found or that an error was reported.
            return new Tuple<UpdateInfo, string, int>(retUpdateInfos, ErrorMessage, ErrorCode);
        }
    }


    /// <summary>
    /// One update entry from the service; fileSize stays text and message keeps whatever JSON shape
    /// it arrives in.
    /// </summary>
    public class UpdateInfo
    {
        [JsonProperty("title")]
        public string title { get; set; }

        [JsonProperty("text")]
        public string text { get; set; }

        [JsonProperty("message")]
        public object message { get; set; }

        [JsonProperty("url")]
        public string url { get; set; }

        [JsonProperty("fileSize")]
        public string fileSize { get; set; }
    }

    /// <summary>
    /// Groups update entries under a software name.
    /// </summary>
    public class Model
    {
        [JsonProperty("infos")]
        public List<UpdateInfo> infos { get; set; }

        [JsonProperty("softwareName", NullValueHandling = NullValueHandling.Ignore)]
        public string softwareName { get; set; }
    }

    /// <summary>
    /// Top-level update reply, from which getUpdate reads errorCode, errorMessage and model.
    /// </summary>
    public class RootObject
    {
        [JsonProperty("result")]
        public object result { get; set; }

        [JsonProperty("error")]
        public bool error { get; set; }

        [JsonProperty("errorMessage")]
        public object errorMessage { get; set; }

        [JsonProperty("model")]
        public List<Model> model { get; set; }

        [JsonProperty("errorCode")]
        public int errorCode { get; set; }

    }
}
