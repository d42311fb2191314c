namespace SelroLio
{
    class PhoneVerificationAPI
    {
        /// <summary>
        /// result_code 0 means the code was sent. timeout carries the resend wait in seconds as
        /// text.
        /// </summary>
        public class Response
        {
            public int version { get; set; }
            public string timestamp { get; set; }
            public int result_code { get; set; }
            public string result { get; set; }
            public string timeout { get; set; }
        }

    }
}
