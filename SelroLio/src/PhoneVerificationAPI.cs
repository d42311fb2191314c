using Newtonsoft.Json;

namespace SelroLio
{
    public static class PhoneVerificationAPI
    {
        public class Request
        {
            public string q { get; set; }
            public string serial_no { get; set; }
            public string phone_no { get; set; }

        }

        /// <summary>
        /// result_code 0 means the code was sent. timeout carries the resend wait in seconds as
        /// text.
        /// </summary>
        public class Response
        {
            public int version { get; set; }
            public string timestamp { get; set; }
            [JsonProperty(PropertyName = "result_code")]
            public int result_code { get; set; }
            [JsonProperty(PropertyName = "result")]
            public string result { get; set; }
            /// <summary>
            /// The timeout value is kept as a string, so any numeric conversion is up to the
            /// caller.
            /// </summary>
            [JsonProperty(PropertyName = "timeout")]
            public string timeout { get; set; }
        }

    }
}
