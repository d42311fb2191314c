/*
 * Holds the shapes for an OTP check: Request goes out with its property names as JSON keys, and
 * Response reads only a result code and result text.
 */
using Newtonsoft.Json;

namespace SelroLio
{
    public static class OTPValidationAPI
    {
        public class Request
        {
            public string q { get; set; }
            public string serial_no { get; set; }
            public string phone_no { get; set; }
            public string otp { get; set; }

        }

        public class Response
        {
            [JsonProperty(PropertyName = "result_code")]
            public int result_code { get; set; }
            [JsonProperty(PropertyName = "result")]
            public string result { get; set; }
        }

    }
}
