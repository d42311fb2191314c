using System;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace SelroLio
{
    /// <summary>
    /// Shows, for the current device of deviceInfo.dll, the warnings that the tray menu counts,
    /// with their messages.
    /// </summary>
    public partial class Product_Dashboard : Form
    {
        public Product_Dashboard()
        {
            InitializeComponent();
        }

        private void Product_Dashboard_Load(object sender, EventArgs e)
        {
            ShowDatabase();
        }

        /// <summary>
        /// Reads the database as the menu does, then fills each section from the current device's
        /// node. A warning message is shown only where the menu counts that warning.
        /// </summary>
        public void ShowDatabase()
        {
            try
            {
                CommonMethods.ReadDatabaseAndUpdateMenuDashboard();
                bool hasDevice = File.Exists(CommonMethods.DatabaseFilePath) && globcls.db_obj != null && !string.IsNullOrEmpty(globcls.db_obj.current_serial_number);
                panel_Sections.Visible = hasDevice;
                label_NoDevice.Text = hasDevice ? "" : "No device database (deviceInfo.dll) or no current device found. Check the RDService status.";
                if (!hasDevice)
                    return;

                serialnumber_node node = globcls.serialnumber_node_obj_P;
                string reg_code = "0", reg_result = "no environment registered";
                if (globcls.db_obj.envv == "P") { reg_code = node.result_code_reg_P; reg_result = node.result_reg_P; }
                else if (globcls.db_obj.envv == "PP") { reg_code = node.result_code_reg_PP; reg_result = node.result_reg_PP; }
                else if (globcls.db_obj.envv == "S") { reg_code = node.result_code_reg_S; reg_result = node.result_reg_S; }

                lbl_SerialNo.Text = "Device Serial No : " + globcls.db_obj.current_serial_number;
                lbl_Init.Text = "Init : " + node.result_code_init + " - " + node.result_init;
                lbl_Init.ForeColor = node.result_code_init == "0" ? Color.Green : Color.Red;
                lbl_Register.Text = "Registration (" + globcls.db_obj.envv + ") : " + reg_code + " - " + reg_result;
                lbl_Register.ForeColor = reg_code == "0" ? Color.Green : Color.Red;

                lbl_Activation.Text = "Client : " + node.activation_client + "   From : " + node.activation_from + "   To : " + node.activation_to;
                bool activation_warning = node.result_code_init == "2" || (!string.IsNullOrEmpty(node.activation_from) && DaysLeftBelow(node.activation_to, node.activation_days_for_warning));
                lbl_ActivationWarning.Text = activation_warning ? node.activation_warning_msg : "";
                linkLabel_Activation.Text = node.activation_link;

                lbl_Phone.Text = "Phone : " + node.otp_phone_no + "   From : " + node.otp_from + "   To : " + node.otp_to;
                bool otp_warning = node.result_code_init == "151" || (!string.IsNullOrEmpty(node.otp_from) && DaysLeftBelow(node.otp_to, node.otp_days_for_warning));
                lbl_PhoneWarning.Text = otp_warning ? node.otp_warning_msg : "";

                lbl_Version.Text = "Installed version code : " + glob.InternalRdservice_VersionCode + "   Available : " + node.version_code;
                lbl_VersionWarning.Text = RenbeVexRDService_Update.IsNewerVersionKnown() ? node.version_warning_msg : "";
            }
            catch (Exception ex)
            {
                loger.WriteLog("err", "ShowDatabase() - " + ex.ToString());
            }
        }

        /// <summary>
        /// The menu's rule: fewer days left until "to" (dd-MM-yyyy) than the warning days.
        /// </summary>
        static bool DaysLeftBelow(string to, string days_for_warning)
        {
            DateTime date_to = DateTime.ParseExact(to, "dd-MM-yyyy", CultureInfo.InvariantCulture);
            return Convert.ToInt32((date_to - DateTime.Today).TotalDays) < Convert.ToInt32(days_for_warning);
        }

        private void linkLabel_Activation_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                Process.Start(globcls.serialnumber_node_obj_P.activation_link);
            }
            catch (Exception ex)
            {
                loger.WriteLog("err", "linkLabel_Activation_LinkClicked() - " + ex.ToString());
            }
        }

        private void btn_PhoneVerification_Click(object sender, EventArgs e)
        {
            try
            {
                PhoneVerification_Form phone_form = new PhoneVerification_Form();
                phone_form.ShowDialog();
                ShowDatabase();
            }
            catch (Exception ex)
            {
                loger.WriteLog("err", "btn_PhoneVerification_Click() - " + ex.ToString());
            }
        }

        private void btn_Update_Click(object sender, EventArgs e)
        {
            try
            {
                RenbeVexRDService_Update update_form = new RenbeVexRDService_Update();
                update_form.ShowDialog();
            }
            catch (Exception ex)
            {
                loger.WriteLog("err", "btn_Update_Click() - " + ex.ToString());
            }
        }

        private void btn_Refresh_Click(object sender, EventArgs e)
        {
            ShowDatabase();
        }

        private void btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
