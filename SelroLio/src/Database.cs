/*
 * Plain data classes that JSON.NET fills when the decrypted device database is deserialized.
 * Property names follow the JSON keys, so renaming one stops that value from loading. Every value
 * is a string, including numbers, dates and result codes, and the readers convert them where
 * needed. A Database holds the environment, the current serial, one serialnumber_node per device
 * serial, and a pid_option and a fixed_val block.
 */
namespace SelroLio
{
    public class Database
    {
        /// <summary>
        /// Read as "P", "PP" or "S" to choose which result_code_reg_* of the current node is tested
        /// for warnings; any other value tests none.
        /// </summary>
        public string envv { get; set; }
        public string Current_status_popup { get; set; }
        public string to_capture_error_code { get; set; }
        /// <summary>
        /// Matched against SR_Number to find the current node. An empty string counts as a
        /// service-status warning and skips every dashboard check.
        /// </summary>
        public string current_serial_number { get; set; }
        public string isDeviceConnected { get; set; }
        public string temp_pk_chk { get; set; }
        public string Iscapturebusy { get; set; }
        public string protocol_IP { get; set; }
        public string RD_SERVICE_PORT { get; set; }
        public string md_pass { get; set; }
        /// <summary>
        /// Searched front to back for the current serial; a null array makes that search throw, and
        /// the dashboard refresh catches and logs it.
        /// </summary>
        public serialnumber_node[] serialnumber_node_arr_o { get; set; }
        public pid_option pid_option_o { get; set; }
        public fixed_val fixed_val_o { get; set; }
    }

    public class fixed_val
    {
        public string Is_Developer_Log_Enabled { get; set; }
        public string CustOpts_cors { get; set; }
        public string Additional_info_enabled { get; set; }
        public string Encrypt_url { get; set; }
        public string InternalVersion_NAME { get; set; }
        public string InternalVersion_CODE { get; set; }
        public string Comp_FP { get; set; }
        public string Machine_IP { get; set; }
        public string OS { get; set; }
        public string OSVer { get; set; }
        public string start_PORT { get; set; }
        public string end_PORT { get; set; }
        public string dpId { get; set; }
        public string rdsId { get; set; }
        public string rdsVer { get; set; }
        public string mi { get; set; }
    }

    public class pid_option
    {
        public string fCount { get; set; }
        public string fType { get; set; }
        public string iCount { get; set; }
        public string iType { get; set; }
        public string format { get; set; }
        public string pidVer { get; set; }
        public string timeout { get; set; }
        public string otp { get; set; }
        public string wadh { get; set; }
        public string posh { get; set; }
        public string[] posh_arr { get; set; }
        public string pTimeout { get; set; }
        public string pgCount { get; set; }
        public string pCount { get; set; }
        public string pType { get; set; }
        public string demotagavailable { get; set; }
        public string demopitagavailable { get; set; }
        public string pims { get; set; }
        public string pimv { get; set; }
        public string piname { get; set; }
        public string pilname { get; set; }
        public string pilmv { get; set; }
        public string pigender { get; set; }
        public string pidob { get; set; }
        public string pidobt { get; set; }
        public string piage { get; set; }
        public string piphone { get; set; }
        public string piemail { get; set; }
        public string demopatagavailable { get; set; }
        public string pams { get; set; }
        public string paco { get; set; }
        public string pahouse { get; set; }
        public string pastreet { get; set; }
        public string palm { get; set; }
        public string paloc { get; set; }
        public string pavtc { get; set; }
        public string pasubdist { get; set; }
        public string padist { get; set; }
        public string pastate { get; set; }
        public string pacountry { get; set; }
        public string papc { get; set; }
        public string papo { get; set; }
        public string demopfatagavailable { get; set; }
        public string pfams { get; set; }
        public string pfamv { get; set; }
        public string pfaav { get; set; }
        public string pfalav { get; set; }
        public string pfalmv { get; set; }
    }

    public class serialnumber_node
    {
        public string SR_Number { get; set; }
        public string aaa { get; set; }
        public string bbb { get; set; }
        /// <summary>
        /// "2" and "151" each add a dashboard warning, and any value other than "0" adds another,
        /// so either of those codes counts twice.
        /// </summary>
        public string result_code_init { get; set; }
        public string result_init { get; set; }
        public string otp_phone_no { get; set; }
        /// <summary>
        /// Date strings in dd-MM-yyyy form. otp_to must be present whenever otp_from is, or the
        /// warning check throws; the same holds for the activation pair.
        /// </summary>
        public string otp_from { get; set; }
        public string otp_to { get; set; }
        /// <summary>
        /// Integer string compared with the whole days left until otp_to; "15" warns once fewer
        /// than 15 days remain. activation_days_for_warning works the same way with activation_to.
        /// </summary>
        public string otp_days_for_warning { get; set; }
        public string otp_warning_msg { get; set; }
        public string activation_client { get; set; }
        public string activation_from { get; set; }
        public string activation_to { get; set; }
        public string activation_days_for_warning { get; set; }
        public string activation_warning_msg { get; set; }
        public string activation_link { get; set; }
        /// <summary>
        /// Integer string; when it exceeds the running version code, version_path is copied to
        /// glob.NewVersionPath.
        /// </summary>
        public string version_code { get; set; }
        public string version_path { get; set; }
        public string version_warning_msg { get; set; }
        public string version_days_for_warning { get; set; }
        /// <summary>
        /// The _P, _S and _PP groups repeat the same fields for each environment, and envv picks
        /// which group's result code is checked.
        /// </summary>
        public string result_code_reg_P { get; set; }
        public string result_reg_P { get; set; }
        public string mc_P { get; set; }
        public string uidai_cert_P { get; set; }
        public string KP_private_P { get; set; }
        public string KP_public_P { get; set; }
        public string result_code_reg_S { get; set; }
        public string result_reg_S { get; set; }
        public string mc_S { get; set; }
        public string uidai_cert_S { get; set; }
        public string KP_private_S { get; set; }
        public string KP_public_S { get; set; }
        public string result_code_reg_PP { get; set; }
        public string result_reg_PP { get; set; }
        public string mc_PP { get; set; }
        public string uidai_cert_PP { get; set; }
        public string KP_private_PP { get; set; }
        public string KP_public_PP { get; set; }
        public string dc { get; set; }
        public string CompFP { get; set; }
    }
}
