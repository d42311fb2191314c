/*
 * Builds the application's context menu and handles its clicks. Create first refreshes the warning
 * counters through CommonMethods, then adds seven items separated by separators, two of whose
 * labels show those counts. Each item's Click handler opens a modal form, opens the default
 * browser or ends the application. Most handlers catch and log their own errors, and IsFormOpen
 * stops a second dashboard or status window from opening.
 */
using System;
using System.Linq;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using System.Windows;

using System.ServiceProcess;


namespace SelroLio
{
    class ContextMenus
    {
        /// <summary>
        /// The two refresh calls must come before the labels are built, because the texts read both
        /// warning counters at build time. The menu is a snapshot and changes only when Create runs
        /// again. Any exception returns null, so callers must handle a null menu.
        /// </summary>
        public ContextMenuStrip Create()
        {
            try
            {
                CommonMethods.ReadDatabaseAndUpdateMenuDashboard();
                CommonMethods.CheckAndUpdateServiceStatusMenuItem();
                
                // Add the default menu options.
                ContextMenuStrip menu = new ContextMenuStrip();
                ToolStripMenuItem item;
                ToolStripSeparator sep;

                //Product Dashboard.
                item = new ToolStripMenuItem();
                // A nonzero count is appended and colours the label; for example, 3 warnings give
                // " Product Dashboard (3)" in orange-red, while zero shows the plain label.
                if (glob.Dashboard_NumberOfWarning == 0) { item.Text = " Product Dashboard"; }
                    else
                    { item.Text = " Product Dashboard (" + glob.Dashboard_NumberOfWarning + ")"; item.ForeColor = System.Drawing.Color.OrangeRed; }
                item.AutoToolTip = true;
                item.ToolTipText = "Product Dashboard";
                item.Click += new EventHandler(Product_Dashboard_Form_Show);
                item.Image = SelroLio.Properties.Resources.product_dashboard;
                menu.Items.Add(item);
                sep = new ToolStripSeparator();
                menu.Items.Add(sep);

                //Service Status And Settings.
                item = new ToolStripMenuItem();
                // Same pattern for the service counter, which ranges from 0 to 2 and uses dark
                // orange.
                if (glob.ServiceStatus_NumberOfWarning == 0) { item.Text = " Status And Settings"; }
                else
                {item.Text = " Status And Settings (" + glob.ServiceStatus_NumberOfWarning + ")"; item.ForeColor = System.Drawing.Color.DarkOrange; }
                item.AutoToolTip = true;
                item.ToolTipText = "RDService Status And Settings";
                item.Click += new EventHandler(StatusAndSettings_Form_Show);
                item.Image = SelroLio.Properties.Resources.service_Status;
                menu.Items.Add(item);
                sep = new ToolStripSeparator();
                menu.Items.Add(sep);

                // Test Page Link.
                item = new ToolStripMenuItem();
                item.Text = " Test Page Link";
                item.AutoToolTip = true;
                item.ToolTipText = "Test Page for RenbevexRDService ";
                item.Click += new EventHandler(OpentestPage);
                item.Image = SelroLio.Properties.Resources.TestPageLink;
                menu.Items.Add(item);
                sep = new ToolStripSeparator();
                menu.Items.Add(sep);

                //About
                item = new ToolStripMenuItem();
                item.Text = " About";
                item.AutoToolTip = true;
                item.ToolTipText = "About RDService...!";
                item.Click += new EventHandler(AboutRDClient_Click);
                item.Image = SelroLio.Properties.Resources.about;
                menu.Items.Add(item);
                sep = new ToolStripSeparator();
                menu.Items.Add(sep);

                //RDService Updater
                item = new ToolStripMenuItem();
                item.Text = " RDService Updater";
                item.AutoToolTip = true;
                item.ToolTipText = "Update RenbeVex RDService";
                item.Click += new EventHandler(Run_RDService_Updater);
                item.Image = SelroLio.Properties.Resources.RDServiceVersion;
                menu.Items.Add(item);
                sep = new ToolStripSeparator();
                menu.Items.Add(sep);

                //Help
                item = new ToolStripMenuItem();
                item.Text = " Help";
                item.AutoToolTip = true;
                item.ToolTipText = "Help for RenbeVex RDService";
                item.Click += new EventHandler(Help_Click);
                item.Image = SelroLio.Properties.Resources.helpClient;
                menu.Items.Add(item);
                sep = new ToolStripSeparator();
                menu.Items.Add(sep);

                //Exit
                item = new ToolStripMenuItem();
                item.Text = " Exit";
                item.AutoToolTip = true;
                item.ToolTipText = "Exit RDService Client";
                item.Click += new EventHandler(Exit_Click);
                item.Image = SelroLio.Properties.Resources.close;
                menu.Items.Add(item);

                return menu;
            }
            catch (Exception ex)
            {
                loger.WriteLog("err", "Create() - " + ex.ToString());
                return null;
            }
        }
        /// <summary>
        /// Counts two conditions from glob: a missing or failed serial, and no internet connection,
        /// giving 0 to 2. A null Device_Serial fails the empty test, Contains then throws, and the
        /// catch returns -1, so a negative result means the count is unknown.
        /// </summary>
        public int CheckIfAnyWarnings()
        {
            try
            {
                int numberOfWarnings = 0;

                if (glob.Device_Serial == "" || glob.Device_Serial.Contains("Failed_Serial")) { numberOfWarnings = numberOfWarnings + 1; }
                if (glob.Is_Internet_Connected == false) { numberOfWarnings = numberOfWarnings + 1; }
                return numberOfWarnings;
            }
            catch (Exception ex)
            {
                loger.WriteLog("err", "CheckIfAnyWarnings() - " + ex.ToString());
                return -1;
            }
        }
        /// <summary>
        /// ShowDialog blocks this handler until the dashboard closes, and the name check stops a
        /// second instance from opening.
        /// </summary>
        void Product_Dashboard_Form_Show(object sender, EventArgs e)
        {
            if (IsFormOpen("Product_Dashboard") == false)
            {
                Product_Dashboard productDashboard_o = new Product_Dashboard();
                productDashboard_o.ShowDialog();
            }
        }
        void StatusAndSettings_Form_Show(object sender, EventArgs e)
        {
            try
            {
                if (IsFormOpen("StatusAndSetting") == false)
                {
                    StatusAndSetting form_o = new StatusAndSetting();
                    form_o.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                loger.WriteLog("err", "StatusAndSettings_Form_Show() - " + ex.ToString());
            }
        }
        void OpentestPage(object sender, EventArgs e)
        {
            try
            {
                // port.cnf and protocol.cnf are read from the application directory, with 11100
                // and http as defaults when a file is absent. The file text is used as read,
                // without trimming.
                string PortPath = AppDomain.CurrentDomain.BaseDirectory + "\\port.cnf";
                string ProtPath = AppDomain.CurrentDomain.BaseDirectory + "\\protocol.cnf";
                string port = File.Exists(PortPath) ? File.ReadAllText(PortPath) : "11100";
                string prot = File.Exists(ProtPath) ? File.ReadAllText(ProtPath) : "http";

                // Process.Start with a URL passes it to the shell, which opens the default browser
                // with the port and protocol as query parameters.
                Process.Start("https://vendor.example/demo/rdservice.html?port=" + port + "&protocol=" + prot);
            }
            catch (Exception ex)
            {
                loger.WriteLog("err", "OpentestPage() - " + ex.ToString());
            }
        }
        /// <summary>
        /// The updater form is shown modally without the open-form check used for the dashboard and
        /// status forms.
        /// </summary>
        void Run_RDService_Updater(object sender, EventArgs e)
        {
            try
            {
                RenbeVexRDService_Update updater_o = new RenbeVexRDService_Update();
                updater_o.ShowDialog();
            }
            catch (Exception ex)
            {
                loger.WriteLog("err", "Run_RDService_Updater() - " + ex.ToString());
            }
        }
        /// <summary>
        /// Matches each open form's Name property rather than its type, so it works only while each
        /// form's Name equals the string its caller passes.
        /// </summary>
        bool IsFormOpen(string formname)
        {
            foreach (Form form in Application.OpenForms) // You cannot have the same form open twice.
                if (form.Name == formname)
                    return true;

            return false;
        }
        void Help_Click(object sender, EventArgs e)
        {
            // Opens the help page in the default browser; this handler has no catch of its own.
            Process.Start("https://aadhaar.vendor.example/rd-service-for-windows");
        }
        void AboutRDClient_Click(object sender, EventArgs e)
        {
            try
            {
                var form = new RenbeVex_AboutBox();
                form.ShowDialog();
            }
            catch (Exception ex)
            {
                loger.WriteLog("err", "AboutRDClient_Click() - " + ex.ToString());
            }
        }
        void Exit_Click(object sender, EventArgs e)
        {
            try
            {
                // Application.Exit closes all open forms and ends the message loops; if it throws,
                // the full exception text is both logged and shown.
                Application.Exit();
            }
            catch (Exception ex)
            {
                loger.WriteLog("err", "Exit_Click() - " + ex.ToString());
                MessageBox.Show(ex.ToString());
            }
        }
    }
}
