/*
 * Holds the JSON shapes for a registration exchange: Request is serialized with its own property
 * names as keys, and Response reads a result code, result text and four string fields by their
 * JsonProperty keys.
 */
using Newtonsoft.Json;

namespace SelroLio
{
    public static class RegisterAPI
    {
        public class Request
        {
            public string q { get; set; }
            public info info { get; set; }
            public string env { get; set; }
            public string device_public_key { get; set; }

        }

        public class Response
        {
            [JsonProperty(PropertyName = "result_code")]
            public int result_code { get; set; }
            [JsonProperty(PropertyName = "result")]
            public string result { get; set; }
            [JsonProperty(PropertyName = "env")]
            public string env { get; set; }
            [JsonProperty(PropertyName = "dc")]
            public string dc { get; set; }
            [JsonProperty(PropertyName = "mc")]
            public string mc { get; set; }
            /// <summary>
            /// uidai_cert arrives as a string, and any key missing from the reply leaves its
            /// property null.
            /// </summary>
            [JsonProperty(PropertyName = "uidai_cert")]
            public string uidai_cert { get; set; }

        }

    }
}
