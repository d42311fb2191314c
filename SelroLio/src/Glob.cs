using System;

namespace SelroLio
{
    /// <summary>
    /// Process-wide shared state. Every field is static, so all forms read and write the same
    /// values.
    /// </summary>
    class glob
    {
        public glob()
        {

        }
        public static bool RDserviceRunningStatus = false;
        public static int Dashboard_NumberOfWarning = 0;
        public static int ServiceStatus_NumberOfWarning = 0; 

        public static String Is_Device_Connected = "false";
        public static String Device_Serial = "";
        public static String RDService_status_msg = "";
        public static bool Is_Internet_Connected = false;

        public static String UIDAI_RDserviceVersion = "";
        public static String InternalRdservice_VersionName = "";
        public static string InternalRdservice_VersionCode = "10";

       //settings
         public static String ReceivedOTP="";
         public static String OTPexpiry="";
         public static String AuthTimeOut = "";
         public static String isProxyEnabled = "";
         public static String MyProxyHostString = "";
         public static String MyProxyPort = "";
         public static String isCredentialsRequired = "";
         public static String EncryUsername = "";
         public static String EncryPassword = "";
        /// <summary>
        /// Overwritten by the phone-verification reply and later parsed as whole seconds for the
        /// resend countdown, so it must stay an integer string.
        /// </summary>
        public static String PHTimeout = "180";
        public static String ProtocolSetting = "";
        public static String Is_Developer_Log_Enabled = "";
        public static String NewVersionPath = "";
    }
}
