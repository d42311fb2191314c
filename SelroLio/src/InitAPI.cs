/*
 * Defines the JSON shapes for one exchange: Request is written with its property names as keys,
 * and Response is read from a reply whose data object nests activation, OTP validation and version
 * blocks. Each response property maps to its JSON key through JsonProperty, so a C# name like
 * obj_data can differ from the key it reads. The types hold values only, with no logic.
 */
using Newtonsoft.Json;
using System.Linq;

namespace SelroLio
{
    public static class InitAPI
    {
        public class Request
        {
            /// <summary>
            /// With no JsonProperty attribute, Newtonsoft uses the property name itself, so these
            /// serialize as the keys q and info.
            /// </summary>
            public string q { get; set; }
            public info info { get; set; }
        }

        public class Response
        {
            /// <summary>
            /// Keys absent from the reply leave result_code at 0 and the strings null.
            /// </summary>
            [JsonProperty(PropertyName = "result_code")]
            public int result_code { get; set; }
            [JsonProperty(PropertyName = "result")]
            public string result { get; set; }
            /// <summary>
            /// If the reply has no data object, obj_data stays null, so its three blocks cannot be
            /// reached.
            /// </summary>
            [JsonProperty(PropertyName = "data")]
            public data obj_data { get; set; }

        }
        public class data
        {
            [JsonProperty(PropertyName = "activation_info")]
            public activation_info obj_activation_info { get; set; }
            [JsonProperty(PropertyName = "otpv_info")]
            public otpv_info obj_otpv_info { get; set; }
            [JsonProperty(PropertyName = "version_info")]
            public version_info obj_version_info { get; set; }
        }
        public class activation_info
        {
            [JsonProperty(PropertyName = "client")]
            public string client { get; set; }
            /// <summary>
            /// from and to stay raw strings; no date parsing happens in these types.
            /// </summary>
            [JsonProperty(PropertyName = "from")]
            public string from { get; set; }
            [JsonProperty(PropertyName = "to")]
            public string to { get; set; }
            [JsonProperty(PropertyName = "days_for_warning")]
            public int days_for_warning { get; set; }
            [JsonProperty(PropertyName = "warning_msg")]
            public string warning_msg { get; set; }
            [JsonProperty(PropertyName = "activation_link")]
            public string activation_link { get; set; }
        }

        public class otpv_info
        {
            [JsonProperty(PropertyName = "phone_no")]
            public string phone_no { get; set; }
            [JsonProperty(PropertyName = "from")]
            public string from { get; set; }
            [JsonProperty(PropertyName = "to")]
            public string to { get; set; }
            [JsonProperty(PropertyName = "days_for_warning")]
            public int days_for_warning { get; set; }
            [JsonProperty(PropertyName = "warning_msg")]
            public string warning_msg { get; set; }
        }

        public class version_info
        {
            [JsonProperty(PropertyName = "version_code")]
            public string version_code { get; set; }
            [JsonProperty(PropertyName = "path")]
            public string path { get; set; }
            [JsonProperty(PropertyName = "warning_msg")]
            public string warning_msg { get; set; }
        }
    }
}
