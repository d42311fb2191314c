using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace SelroLio
{
    /// <summary>
    /// Shows the installed RD service version and the one that the database offers, and opens
    /// the new setup (glob.NewVersionPath) when that one is newer.
    /// </summary>
    public partial class RenbeVexRDService_Update : Form
    {
        public RenbeVexRDService_Update()
        {
            InitializeComponent();
        }

        /// <summary>
        /// True when the current device's version_code is newer than the installed version code,
        /// the rule by which the menu counts a version warning.
        /// </summary>
        public static bool IsNewerVersionKnown()
        {
            string version_code = globcls.serialnumber_node_obj_P.version_code;
            return File.Exists(CommonMethods.DatabaseFilePath) && !string.IsNullOrEmpty(version_code)
                && Convert.ToInt32(version_code) > Convert.ToInt32(glob.InternalRdservice_VersionCode);
        }

        private void RenbeVexRDService_Update_Load(object sender, EventArgs e)
        {
            try
            {
                CommonMethods.LoadConfigFile();
                CommonMethods.ReadDatabaseAndUpdateMenuDashboard();
                lbl_Installed.Text = "Installed RDService : " + glob.InternalRdservice_VersionName + " (version code " + glob.InternalRdservice_VersionCode + ")";
                bool newer = IsNewerVersionKnown();
                lbl_Available.Text = newer ? "Available RDService : version code " + globcls.serialnumber_node_obj_P.version_code : "RDService is up to date.";
                lbl_Message.Text = newer ? globcls.serialnumber_node_obj_P.version_warning_msg : "";
                btn_Update.Enabled = newer;
            }
            catch (Exception ex)
            {
                btn_Update.Enabled = false;
                loger.WriteLog("err", "RenbeVexRDService_Update_Load() - " + ex.ToString());
            }
        }

        private void btn_Update_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start(glob.NewVersionPath);
            }
            catch (Exception ex)
            {
                loger.WriteLog("err", "btn_Update_Click() - " + ex.ToString());
                lbl_Message.Text = ex.Message;
            }
        }

        private void btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
