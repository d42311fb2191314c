using System;
using System.Windows.Forms;
namespace SelroLio
{
    /// <summary>
    /// db_obj must be set before loger.WriteLog is called with "dev", because that branch reads
    /// db_obj.fixed_val_o.
    /// </summary>
    public class globcls
    {
        public static Boolean Is_read_success;
        public static Database db_obj;
        public static serialnumber_node serialnumber_node_obj_P = new serialnumber_node();
    }
    /// <summary>
    /// Under Newtonsoft.Json's default naming, these lowercase property names become the JSON keys
    /// as they stand, so renaming one changes the key.
    /// </summary>
    public class info
    {
        public device_info device_info { get; set; }
        public rds_info rds_info { get; set; }
        public machine_info machine_info { get; set; }
        public info() { }
    }
    ///////////////
    public class device_info
    {
        public String serial_no { get; set; }
        public device_info() { }
    }
    public class rds_info
    {
        public String uidai_dpid { get; set; }
        public String uidai_mi { get; set; }
        public String uidai_rds_ver { get; set; }
        public String internal_ver_name { get; set; }
        public String internal_ver_code { get; set; }
        public rds_info() { }
    }
    public class machine_info
    {
        public String os { get; set; }
        public String os_ver { get; set; }
        public String machine_id { get; set; }
        public String machine_ip { get; set; }
        public machine_info() { }
    }
    ///////////////

    public class user_info
    {
        public String user_name { get; set; }
        public String phone_no { get; set; }
        public String email { get; set; }
        public String address { get; set; }
        public String pincode { get; set; }
        public String purpose { get; set; }
        public user_info() { }
    }
}
