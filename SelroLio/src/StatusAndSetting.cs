/*
 * Implements a Windows Forms status and settings window for a local Windows service that the code
 * calls RDService, plus an installed device. On load it starts a 5-second polling timer and a file
 * watcher; both marshal onto the UI thread to refresh service, internet, port, protocol and
 * device-registration labels. Device data comes from an encrypted JSON database that
 * ReadDatabaseAndUpdate_StatusandSettingFORM decrypts into globcls. Button handlers write proxy
 * and protocol choices into the service's .exe.config, restart the service, call its local /rd
 * endpoints or delete its database. For HTTPS, certificates are added to the machine stores and a
 * script runs elevated. Status is shared through the static glob, globcls and CommonMethods
 * members.
 */
using Newtonsoft.Json;
using System;
using System.Configuration;
using System.Diagnostics;
using System.Dynamic;
using System.IO;
using System.Security.Cryptography;
using System.Timers;
using System.Windows.Forms;

namespace SelroLio
{
    /// <summary>
    /// A single window both shows live status and edits the service configuration. Most handlers
    /// block the UI thread with Thread.Sleep while the service restarts, so the window stays
    /// unresponsive for several seconds at a time.
    /// </summary>
    public class StatusAndSetting : Form
    {
        /// <summary>
        /// This is the service's config file name. It is joined to path and fed to map so that
        /// ConfigurationManager opens that file instead of this program's own config.
        /// </summary>
        private string filename = "RenbeVex_RDService_WindowsService.exe.config";
        /// <summary>
        /// One map instance is shared by every save and restore handler. Each handler sets
        /// ExeConfigFilename again right before OpenMappedExeConfiguration.
        /// </summary>
        System.Configuration.ExeConfigurationFileMap map = new System.Configuration.ExeConfigurationFileMap();
        /// <summary>
        /// AppDomain.BaseDirectory normally ends with a separator, so path + filename gives a full
        /// file path with no extra backslash.
        /// </summary>
        private static string path = AppDomain.CurrentDomain.BaseDirectory;
        /// <summary>
        /// Static, so one value is shared by every instance of this form. It holds the database
        /// file's last write time that was already handled, which lets repeated watcher events for
        /// one write be ignored.
        /// </summary>
        private static DateTime lastRead = DateTime.MinValue;
        /// <summary>
        /// Public and static, so opening a second form replaces the timer reference that the first
        /// form's Timer_Method stops and starts.
        /// </summary>
        public static System.Timers.Timer timer;
        /// <summary>
        /// Counts timer ticks since the timer was started; Timer_Method closes the form when it
        /// reaches 18.
        /// </summary>
        int timeToCloseThisFORM = 0;
        /// <summary>
        /// Only builds the controls. The timer, the file watcher and the first data load wait until
        /// the Load event, when a window handle exists for the Invoke calls to use.
        /// </summary>
        public StatusAndSetting()
        {

            InitializeComponent();
        }

        /// <summary>
        /// Called from StatusAndSettings_Load. System.Timers.Timer raises Elapsed on a thread-pool
        /// thread, not on the UI thread, which is why every UI change in Timer_Method goes through
        /// Invoke.
        /// </summary>
        public void Start_Timer()
        {
            try
            {
                timer = new System.Timers.Timer();
                timer.Elapsed += new ElapsedEventHandler(Timer_Method);
                // The interval is 5000 ms. Because Timer_Method stops the timer while it works,
                // the real gap between ticks is 5 s plus however long that tick's work takes.
                timer.Interval = 5000;
                timer.Enabled = true;
                timer.Start();
            }
            catch (Exception ex)
            {
                loger.WriteLog("err", "Start_Timer() -" + ex.ToString());
            }
        }

        /// <summary>
        /// This is one polling tick. It reads the service state into glob.RDserviceRunningStatus,
        /// enables or disables the panels, refreshes the labels, and re-reads the database on the
        /// UI thread. The timer is stopped for the whole tick and restarted at the end, so ticks
        /// never overlap.
        /// </summary>
        private void Timer_Method(object source, ElapsedEventArgs e)
        {
            try
            {
                // Stopping first keeps a slow tick, such as a blocking internet check, from being
                // re-entered by the next Elapsed event.
                timer.Stop();
                timeToCloseThisFORM++;
                // Without a handle, Invoke would throw. This happens before the form is shown or
                // after it is destroyed. Returning without restarting ends polling for good.
                if (!IsHandleCreated)
                {
                    timer.Stop();
                    return;
                }
                // On the 18th tick the form closes through Invoke on the UI thread. With a 5 s
                // interval that is roughly 90 s after Start_Timer, plus the time each tick spent
                // working.
                if (timeToCloseThisFORM == 18)
                {
                    timer.Stop();
                    this.Invoke(new MethodInvoker(() => { this.Close(); }));

                }

                // The result is stored in glob as well as used here, because changeGUIOnTimer and
                // ReadDatabaseAndUpdate_StatusandSettingFORM read the flag from glob rather than
                // taking a parameter.
                glob.RDserviceRunningStatus = CommonMethods.RDService_Status();
                if (glob.RDserviceRunningStatus)
                {
                    EnableControls();
                    changeGUIOnTimer();
                    // ReadDatabaseAndUpdate_StatusandSettingFORM sets ForeColor directly, without
                    // Invoke, so it has to run on the UI thread. That is why the whole call is
                    // wrapped in this.Invoke here.
                    this.Invoke(new MethodInvoker(() => { ReadDatabaseAndUpdate_StatusandSettingFORM(); }));
                }
                else
                {
                    DisableControls();
                }
                // The timer restarts only on the normal path and in the catch. The early return
                // above for a missing handle deliberately does not restart it.
                timer.Start();
            }
            catch (Exception ex)
            {
                // An exception anywhere in the tick still restarts polling before the error is
                // logged, so one failed tick does not stop the refresh loop.
                timer.Start();
                loger.WriteLog("err", "Timer_Method() -" + ex.ToString());
            }

        }

        /// <summary>
        /// Called from the timer thread and from Btn_Switch_Click. Each control is enabled through
        /// its own Invoke, which is safe from either thread because Invoke runs inline when already
        /// on the UI thread.
        /// </summary>
        public void EnableControls()
        {
            // All errors are swallowed without logging. If one Invoke throws, for example because
            // the window is being destroyed, the panels listed after it keep their old Enabled
            // state.
            try
            {
                groupBox1.Invoke(new MethodInvoker(() => { groupBox1.Enabled = true; }));
                groupBox1_CurrentPortsetting.Invoke(new MethodInvoker(() => { groupBox1_CurrentPortsetting.Enabled = true; }));
                groupBox2.Invoke(new MethodInvoker(() => { groupBox2.Enabled = true; }));
                groupBox3.Invoke(new MethodInvoker(() => { groupBox3.Enabled = true; }));
                groupBox3_NetworkProxy.Invoke(new MethodInvoker(() => { this.groupBox3_NetworkProxy.Enabled = true; }));
                groupBox3_ProtocolSetting.Invoke(new MethodInvoker(() => { this.groupBox3_ProtocolSetting.Enabled = true; }));
                groupBox5.Invoke(new MethodInvoker(() => { this.groupBox5.Enabled = true; }));
                panel_Last.Invoke(new MethodInvoker(() => { this.panel_Last.Enabled = true; }));
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// This mirrors EnableControls over the same eight containers. It is used when the service
        /// is not running, so configuration and registration controls cannot be used against a
        /// stopped service.
        /// </summary>
        public void DisableControls()
        {
            try
            {
                groupBox1.Invoke(new MethodInvoker(() => { groupBox1.Enabled = false; }));
                groupBox1_CurrentPortsetting.Invoke(new MethodInvoker(() => { groupBox1_CurrentPortsetting.Enabled = false; }));
                groupBox2.Invoke(new MethodInvoker(() => { groupBox2.Enabled = false; }));
                groupBox3.Invoke(new MethodInvoker(() => { groupBox3.Enabled = false; }));
                groupBox3_NetworkProxy.Invoke(new MethodInvoker(() => { this.groupBox3_NetworkProxy.Enabled = false; }));
                groupBox3_ProtocolSetting.Invoke(new MethodInvoker(() => { this.groupBox3_ProtocolSetting.Enabled = false; }));
                groupBox5.Invoke(new MethodInvoker(() => { this.groupBox5.Enabled = false; }));
                panel_Last.Invoke(new MethodInvoker(() => { this.panel_Last.Enabled = false; }));
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Refreshes the port, protocol, service-status and internet labels from the timer thread.
        /// Each text is computed inside the Invoke delegate, so the file reads happen on the UI
        /// thread.
        /// </summary>
        public void changeGUIOnTimer()
        {
            try
            {
                // current port and Protocol fetching
                string portcnfPath = AppDomain.CurrentDomain.BaseDirectory + @"\port.cnf";
                // If port.cnf is missing, the label shows "-------". Otherwise it shows the raw
                // file text, including any trailing newline.
                label10_CurrentPort.Invoke(new MethodInvoker(() => { label10_CurrentPort.Text = File.Exists(portcnfPath) ? File.ReadAllText(portcnfPath) : "-------"; }));
                string protocolcnfPath = AppDomain.CurrentDomain.BaseDirectory + @"\protocol.cnf";
                label11_Protocol.Invoke(new MethodInvoker(() => { label11_Protocol.Text = File.Exists(protocolcnfPath) ? File.ReadAllText(protocolcnfPath) : "-------"; }));

                if (glob.RDserviceRunningStatus)
                {
                    // The button caption is kept in step with the status because Btn_Switch_Click
                    // decides whether to start or stop purely by comparing this text with "START".
                    label3_RDStatus.Invoke(new MethodInvoker(() => { label3_RDStatus.Text = "RDService is RUNNING"; label3_RDStatus.ForeColor = System.Drawing.Color.Green; }));
                    this.Btn_Switch.Invoke(new MethodInvoker(() => { this.Btn_Switch.Text = "STOP"; }));
                }
                else
                {
                    label3_RDStatus.Invoke(new MethodInvoker(() => { label3_RDStatus.Text = glob.RDService_status_msg; label3_RDStatus.ForeColor = System.Drawing.Color.Red; }));
                    this.Btn_Switch.Invoke(new MethodInvoker(() => { this.Btn_Switch.Text = "START"; }));
                }
                // This makes a network check on every tick. Because it is called from the timer
                // thread, it runs off the UI thread and only the label updates are marshalled.
                Check_Internet();
            }
            catch (Exception ex)
            {
                loger.WriteLog("err", "changeGUIOnTimer() -" + ex.ToString());

            }
        }
        /// <summary>
        /// The order matters. The timer and watcher start first, then CommonMethods.LoadConfigFile
        /// fills the glob settings that the proxy and protocol radio buttons are set from at the
        /// end. The database read comes before the labels so that serial number and result codes
        /// appear right away.
        /// </summary>
        private void StatusAndSettings_Load(object sender, EventArgs e)
        {
            try
            {
                Start_Timer();
                CreateFileWatcher_ForStatusAndSettingForm();
                CommonMethods.LoadConfigFile();
                ReadDatabaseAndUpdate_StatusandSettingFORM();
                // current port and Protocol fetching
                string portpath = AppDomain.CurrentDomain.BaseDirectory + @"\port.cnf";
                string protocolpath = AppDomain.CurrentDomain.BaseDirectory + @"\protocol.cnf";
                label10_CurrentPort.Text = File.Exists(portpath) ? File.ReadAllText(portpath) : "-------";
                label11_Protocol.Text = File.Exists(protocolpath) ? File.ReadAllText(protocolpath) : "-------";

                // Reuses the button handler with null arguments. On the UI thread, the Invoke
                // calls inside Check_Internet run synchronously.
                Btn_CHK_Internet_Click(null, null);

                // This status check is separate from the first timer tick, which comes 5 s later,
                // so the labels are correct as soon as the form opens.
                if (CommonMethods.RDService_Status())
                {
                    this.label3_RDStatus.Text = "RDService is RUNNING";
                    this.label3_RDStatus.ForeColor = System.Drawing.Color.Green;
                    this.Btn_Switch.Text = "STOP";
                }
                else
                {
                    this.label3_RDStatus.Text = glob.RDService_status_msg;
                    this.label3_RDStatus.ForeColor = System.Drawing.Color.Red;
                    this.Btn_Switch.Text = "START";
                }

                // The comparison is exact and case-sensitive with "true". The radio handlers in
                // this file store "True" and "False" in glob.isProxyEnabled, so this only matches
                // the value as LoadConfigFile sets it.
                if (glob.isProxyEnabled == "true")
                {
                    // Setting Checked raises radioButton_Manual_CheckedChanged. That handler
                    // enables the address and port boxes and fills them from
                    // glob.MyProxyHostString and glob.MyProxyPort.
                    this.radioButton_Manual.Checked = true;
                }
                else
                {
                    this.radioButton_AUTO.Checked = true;
                }

                if (this.radioButton_Manual.Checked)
                {
                    this.textBox_ProxyAddress.Enabled = true;
                    this.checkBox_proxy.Enabled = true;
                    // Checking the box raises checkBox_proxy_CheckedChanged, which enables
                    // groupBox_proxy through ManageCheckGroupBox so the credential fields become
                    // editable.
                    this.checkBox_proxy.Checked = true;
                }
                //--------- protocol ====
                if (glob.ProtocolSetting == "http")
                {
                    this.radioButton_HTTP.Checked = true;
                }
                else
                {
                    // Any protocol value other than exactly "http" selects HTTPS, including an
                    // empty or unknown one.
                    this.radioButton_HTTPS.Checked = true;
                }

            }
            catch (Exception ex)
            {
                loger.WriteLog("err", "StatusAndSettings_Load() -" + ex.ToString());
            }
        }

        private void Btn_CHK_Internet_Click(object sender, EventArgs e)
        {
            try
            {
                // Errors inside Check_Internet are already caught and logged there, so the
                // MessageBox in this catch is reached only by exceptions thrown outside that call.
                Check_Internet();
            }
            catch (Exception ex)
            {
                loger.WriteLog("err", "Btn_CHK_Internet_Click() -" + ex.ToString());
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Works from both the UI thread and the timer thread, because every label change goes
        /// through Invoke. The text and the colour are set by two separate Invoke calls.
        /// </summary>
        public void Check_Internet()
        {
            try
            {
                if (CommonMethods.IsInternetConnected())
                {
                    this.label2_InternetStatus.Invoke(new MethodInvoker(() => { label2_InternetStatus.Text = "Internet is Connected...!!!"; }));
                    this.label2_InternetStatus.Invoke(new MethodInvoker(() => { label2_InternetStatus.ForeColor = System.Drawing.Color.Green; }));

                }
                else
                {
                    this.label2_InternetStatus.Invoke(new MethodInvoker(() => { label2_InternetStatus.Text = "Internet is NOT Connected...!!!"; }));
                    this.label2_InternetStatus.Invoke(new MethodInvoker(() => { label2_InternetStatus.ForeColor = System.Drawing.Color.Red; }));
                }
            }
            catch (Exception ex)
            {
                loger.WriteLog("err", "Check_Internet() -" + ex.ToString());
            }
        }

        private void Btn_OpenNFDEXE_Click(object sender, EventArgs e)
        {
            try
            {
                // Process.Start on an .exe path starts the program. A missing file throws, and the
                // catch shows the message in the status box instead of a dialog.
                System.Diagnostics.Process.Start(AppDomain.CurrentDomain.BaseDirectory + "\\NFD.exe");
            }
            catch (Exception ex)
            {
                loger.WriteLog("err", "Btn_OpenNFDEXE_Click() -" + ex.ToString());
                richTextBox1_StatusBox.Text = ex.Message;
            }
        }

        /// <summary>
        /// A check box that sits inside the group box it controls would be disabled along with that
        /// group. When chk's parent is grp, it is moved up to grp's parent and brought to the front
        /// so it stays clickable and drawn over the group. The group's Enabled state then follows
        /// chk.Checked.
        /// </summary>
        private void ManageCheckGroupBox(CheckBox chk, GroupBox grp)
        {
            try
            {
                // Controls.Add on a new parent removes chk from its old parent, so the move
                // happens once and later calls only update Enabled.
                if (chk.Parent == grp)
                {
                    grp.Parent.Controls.Add(chk);
                    chk.BringToFront();
                }
                grp.Enabled = chk.Checked;
            }
            catch (Exception ex)
            {
                loger.WriteLog("err", "ManageCheckGroupBox() -" + ex.ToString());
            }
        }

        private void checkBox_proxy_CheckedChanged(object sender, EventArgs e)
        {
            ManageCheckGroupBox(checkBox_proxy, groupBox_proxy);
        }

        /// <summary>
        /// CheckedChanged fires on both checking and unchecking. The guard means only selecting
        /// Manual acts, and unchecking is left to the AUTO handler.
        /// </summary>
        private void radioButton_Manual_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (!this.radioButton_Manual.Checked) return;
                // glob is updated right away, before Save, so other code reading
                // glob.isProxyEnabled sees the Manual choice even if the user then cancels.
                glob.isProxyEnabled = "True";
                this.textBox_ProxyAddress.Enabled = true;
                this.textBox_port.Enabled = true;
                this.checkBox_proxy.Enabled = true;
                // The boxes are refilled from the values last loaded into glob, which replaces
                // anything typed before switching back to Manual.
                this.textBox_ProxyAddress.Text = glob.MyProxyHostString;
                this.textBox_port.Text = glob.MyProxyPort;
            }
            catch (Exception ex)
            {
                loger.WriteLog("err", "radioButton_Manual_CheckedChanged() -" + ex.ToString());
            }
        }

        /// <summary>
        /// There is no Checked guard, so this runs whenever AUTO changes state in either direction.
        /// It clears and disables every proxy field.
        /// </summary>
        private void radioButton_AUTO_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                this.textBox_ProxyAddress.Enabled = false;
                this.textBox_ProxyAddress.Text = "";
                this.textBox_port.Enabled = false;
                this.textBox_port.Text = "";
                this.checkBox_proxy.Enabled = false;
                // Unchecking raises checkBox_proxy_CheckedChanged, which disables groupBox_proxy
                // too. The explicit Enabled = false below also covers the case where the box was
                // already unchecked and no event fires.
                this.checkBox_proxy.Checked = false;
                this.groupBox_proxy.Enabled = false;
            }
            catch (Exception ex)
            {
                loger.WriteLog("err", "radioButton_AUTO_CheckedChanged() -" + ex.ToString());
            }
        }

        /// <summary>
        /// Writes the default proxy and protocol values into the service config and restarts the
        /// service, but only after a Yes in the confirmation dialog.
        /// </summary>
        private void btn_RestoreDefaults_Click(object sender, EventArgs e)
        {
            try
            {
                this.richTextBox1_StatusBox.Text = "";
                DialogResult dialogResult = MessageBox.Show("Are you sure ?", "Restore Panel", MessageBoxButtons.YesNo);
                if (dialogResult == DialogResult.Yes)
                {
                    // KeyValueConfigurationCollection returns null for a missing key. If the
                    // config lacks isProxyEnabled or RDServiceIp, the .Value assignment throws
                    // NullReferenceException, which the outer catch logs, and nothing is saved.
                    map.ExeConfigFilename = path + filename;
                    System.Configuration.Configuration Config = ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None);

                    // Checking AUTO runs its handler and clears the proxy fields on screen, so the
                    // UI matches the value written to the config.
                    radioButton_AUTO.Checked = true;
                    Config.AppSettings.Settings["isProxyEnabled"].Value = "false";
                    radioButton_HTTP.Checked = true;
                    Config.AppSettings.Settings["RDServiceIp"].Value = "http://localhost";

                    Config.Save();

                    this.richTextBox1_StatusBox.Text += "Proxy : false" + Environment.NewLine;
                    this.richTextBox1_StatusBox.Text += "Protocol : HTTP" + Environment.NewLine;
                    this.richTextBox1_StatusBox.Text += "Values Restored to Defaults successfully..!" + Environment.NewLine;

                    // The restart is stop, wait 3 s, then start. The second status check is what
                    // decides whether to start, so a service that was already stopped is simply
                    // started.
                    if (CommonMethods.RDService_Status())
                    {
                        CommonMethods.StopRDService();
                        this.richTextBox1_StatusBox.Text += "RDService is STOPPED " + Environment.NewLine;
                    }

                    // This sleep blocks the UI thread, so nothing repaints until the service has
                    // been started.
                    System.Threading.Thread.Sleep(3000);

                    if (!CommonMethods.RDService_Status())
                    {
                        CommonMethods.StartRDService();
                        this.richTextBox1_StatusBox.Text += "RDService is RUNNING " + Environment.NewLine;
                    }
                }
                else if (dialogResult == DialogResult.No)
                {
                    this.richTextBox1_StatusBox.Text = "You Clicked On Cancel... Setting Not Restored..!!! ";
                }

            }
            catch (Exception ex)
            {
                loger.WriteLog("err", "btn_RestoreDefaults_Click() -" + ex.ToString());
            }
        }

        /// <summary>
        /// Validates the proxy inputs, asks for confirmation, writes the proxy and protocol
        /// settings into the service config, restarts the service, and for HTTPS binds the
        /// certificate. Each validation failure paints the offending boxes red and returns before
        /// anything is written.
        /// </summary>
        private void btn_SAVE_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.radioButton_Manual.Checked)
                {
                    // Both address and port must be non-empty in Manual mode. Their contents are
                    // not otherwise checked, so a port such as "abc" is accepted and saved.
                    if (this.textBox_ProxyAddress.Text == "" || this.textBox_port.Text == "")
                    {
                        this.textBox_ProxyAddress.BackColor = System.Drawing.Color.Red;
                        this.textBox_port.BackColor = System.Drawing.Color.Red;
                        MessageBox.Show("ProxyAddress and Port must NOT be EMPTY", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }

                if (this.checkBox_proxy.Checked)
                {
                    // Credentials are checked only when authentication is ticked. Only the
                    // username and password KeyDown handlers reset their red background, so the
                    // address and port boxes stay red after correction.
                    if (this.textBox_ProxyUsername.Text == "" || this.textBox_ProxyPassword.Text == "")
                    {
                        this.textBox_ProxyUsername.BackColor = System.Drawing.Color.Red;
                        this.textBox_ProxyPassword.BackColor = System.Drawing.Color.Red;
                        MessageBox.Show("Username and Password must NOT be EMPTY", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }

                DialogResult dialogResult = MessageBox.Show("Are you sure ?", "Remove Panel", MessageBoxButtons.YesNo);
                if (dialogResult == DialogResult.Yes)
                {
                    map.ExeConfigFilename = (path + filename);
                    System.Configuration.Configuration Config = ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None);

                    //---------------- proxy ====
                    if (this.radioButton_AUTO.Checked)
                    {
                        Config.AppSettings.Settings["isProxyEnabled"].Value = "false";
                        glob.isProxyEnabled = "False";
                    }
                    else
                    {
                        glob.isProxyEnabled = "True";
                        Config.AppSettings.Settings["isProxyEnabled"].Value = "true";
                        Config.AppSettings.Settings["MyProxyHostString"].Value = this.textBox_ProxyAddress.Text;
                        Config.AppSettings.Settings["MyProxyPort"].Value = this.textBox_port.Text;

                        if (this.checkBox_proxy.Checked)
                        {
                            Config.AppSettings.Settings["isCredentialsRequired"].Value = "true";
                            // Because the earlier validation returned on any empty field, both
                            // strings are non-empty whenever this point is reached with the box
                            // ticked.
                            if (this.textBox_ProxyUsername.Text != "" || this.textBox_ProxyPassword.Text != "")
                            {
                                // The username and password are each stored as the Base64 output
                                // of Encrypt with the same fixed key string, never as plain text.
                                Config.AppSettings.Settings["ProxyUN"].Value = Encrypt(this.textBox_ProxyUsername.Text, "<PROXY_CREDENTIAL_KEY>");
                                Config.AppSettings.Settings["ProxyPS"].Value = Encrypt(this.textBox_ProxyPassword.Text, "<PROXY_CREDENTIAL_KEY>");
                            }
                        }
                    }

                    // This holds "HTTP" or "HTTPS" for the status box and for the
                    // certificate-binding decision after the restart.
                    string protocol_selected = "";
                    //---------------- protocol ====
                    if (this.radioButton_HTTP.Checked)
                    {
                        Config.AppSettings.Settings["RDServiceIp"].Value = "http://localhost";
                        protocol_selected = "HTTP";
                    }
                    else
                    {
                        Config.AppSettings.Settings["RDServiceIp"].Value = "https://+";
                        protocol_selected = "HTTPS";
                    }
                    Config.Save();
                    // DoEvents lets the UI pump pending messages after the save, before the status
                    // lines are appended and before the later blocking waits.
                    System.Windows.Forms.Application.DoEvents();
                    // Reads the value back from the in-memory Configuration object, so it shows
                    // what was just written, as "false" or "true".
                    this.richTextBox1_StatusBox.Text += "Proxy : " + Config.AppSettings.Settings["isProxyEnabled"].Value + Environment.NewLine;

                    this.richTextBox1_StatusBox.Text += "Protocol : " + protocol_selected + Environment.NewLine;

                    this.richTextBox1_StatusBox.Text += "Setting Saved Succesfully..!! " + Environment.NewLine;

                    if (CommonMethods.RDService_Status())
                    {
                        CommonMethods.StopRDService();
                        this.richTextBox1_StatusBox.Text += "RDService is STOPPED " + Environment.NewLine;
                    }
                    if (!CommonMethods.RDService_Status())
                    {
                        richTextBox1_StatusBox.Text += "Starting... Please wait for few seconds";
                        System.Windows.Forms.Application.DoEvents();
                        System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

                        // The 5 s wait comes before StartRDService. The wait cursor set above is
                        // the only feedback while the UI thread sleeps.
                        System.Threading.Thread.Sleep(5000);
                        CommonMethods.StartRDService();
                        this.richTextBox1_StatusBox.Text += "RDService is RUNNING " + Environment.NewLine;
                        System.Windows.Forms.Cursor.Current = Cursors.Default;
                    }
                    
                    // Binding must come after the restart, because Bind_HTTPS_CertificateToPORT
                    // waits for port.cnf and reads the port from it.
                    if (protocol_selected == "HTTPS")
                    {
                        Bind_HTTPS_CertificateToPORT();
                    }

                }
                else if (dialogResult == DialogResult.No)
                {
                    this.richTextBox1_StatusBox.Text = "You Clicked On Cancel..! Setting Not Saved..!!! ";
                }
            }
            catch (Exception ex)
            {
                loger.WriteLog("err", "btn_SAVE_Click() -" + ex.ToString());
            }
        }

        /// <summary>
        /// Imports the server certificate into LocalMachine\My and the CA certificate into
        /// LocalMachine\Root. It then waits for port.cnf, runs the HTTPS enable script elevated
        /// with that port, and opens a test page in the browser. Every step logs under "sts" or
        /// "err" and does not throw.
        /// </summary>
        public void Bind_HTTPS_CertificateToPORT()
        {
            // This local shadows the static path field and holds the same base directory.
            string path = AppDomain.CurrentDomain.BaseDirectory;

            try
            {
                ImportcertificateInPersonal(path + "\\certificate.pfx");
                ImportcanewInTrustedRoot(path + "\\canew.crt");
                loger.WriteLog("sts", "Bind_HTTPS_CertificateToPORT() - 2");

                // Polls once a second for port.cnf. Since n increases before each check and the
                // loop continues while n <= 20, it sleeps at most 21 times, about 21 s. If the
                // file is still missing after that, ReadAllText throws and the outer catch logs
                // it.
                int n = 0;
                do
                {
                    n++;
                    System.Threading.Thread.Sleep(1000);
                }
                while (!File.Exists(path + "\\port.cnf") && n <= 20);

                string port = File.ReadAllText(path + "\\port.cnf");
                string protocol = File.ReadAllText(path + "\\protocol.cnf");
                loger.WriteLog("sts", "Bind_HTTPS_CertificateToPORT() - Port - " + port);
                loger.WriteLog("sts", "Bind_HTTPS_CertificateToPORT() - protocol - " + protocol);

                int portNumber;
                // The file text is trimmed before parsing, so "8005\r\n" becomes 8005. Text that
                // is not an integer is logged and the method returns before the script or the test
                // page runs.
                if (!int.TryParse(port.Trim(), out portNumber))
                {
                    loger.WriteLog("err", "Bind_HTTPS_CertificateToPORT() - invalid port - " + port);
                    return;
                }
        
                // The parsed number, not the raw file text, is passed to the script as its single
                // argument.
                ExecuteCommandLineAsAdmin(path + "\\HTTPS-Enable-Script.bat", portNumber.ToString());
               loger.WriteLog("sts", "Bind_HTTPS_CertificateToPORT() - 3");
                // This pause gives the elevated script time to start before the browser opens,
                // because ExecuteCommandLineAsAdmin does not wait for it to finish.
                System.Threading.Thread.Sleep(2000);

                // The inner try keeps a browser launch failure from being logged under the outer
                // "Bind_HTTPS_CertificateToPORT() -" message.
                try
                {
                    loger.WriteLog("sts", "Bind_HTTPS_CertificateToPORT() - In test page link");
                    // The query string uses the untrimmed port.cnf and protocol.cnf texts, so any
                    // trailing newline in those files ends up in the URL.
                    Process.Start("https://rdservice-demo.example/demo/rdservice.html?port=" + port + "&protocol=" + protocol + "");
                    loger.WriteLog("sts", "Bind_HTTPS_CertificateToPORT() - 4");
                }
                catch (Exception ex)
                {
                    loger.WriteLog("err", "Bind_HTTPS_CertificateToPORT() - TestPage_Click - " + ex.ToString());
                }
            }
            catch (Exception ex)
            {
                loger.WriteLog("err", "Bind_HTTPS_CertificateToPORT() -" + ex.ToString());
            }
        }

        /// <summary>
        /// Loads every certificate in the .pfx with a fixed password and adds each one to the local
        /// machine's Personal store. This needs write access to the machine store.
        /// </summary>
        public static void ImportcertificateInPersonal(string filepath)
        {
            try
            {
                System.Security.Cryptography.X509Certificates.X509Store certificateStore = new System.Security.Cryptography.X509Certificates.X509Store(System.Security.Cryptography.X509Certificates.StoreName.My, System.Security.Cryptography.X509Certificates.StoreLocation.LocalMachine);

                System.Security.Cryptography.X509Certificates.X509Certificate2Collection cc = new System.Security.Cryptography.X509Certificates.X509Certificate2Collection();
                // MachineKeySet stores the private key in the machine key container instead of the
                // user profile, and PersistKeySet keeps it after the collection is disposed.
                // Together they let a service account use the key later.
                cc.Import(filepath, "<PFX_PASSWORD>", System.Security.Cryptography.X509Certificates.X509KeyStorageFlags.MachineKeySet | System.Security.Cryptography.X509Certificates.X509KeyStorageFlags.PersistKeySet);

                System.Security.Cryptography.X509Certificates.X509Certificate2Enumerator ce = cc.GetEnumerator();
                while (ce.MoveNext())
                {
                    System.Security.Cryptography.X509Certificates.X509Certificate2 tmp = ce.Current;
                    // The store is opened read-write before each Add inside the loop and closed
                    // once after the loop.
                    certificateStore.Open(System.Security.Cryptography.X509Certificates.OpenFlags.ReadWrite);
                    certificateStore.Add(tmp);
                }
                certificateStore.Close();
                loger.WriteLog("sts", "ImportcertificateInPersonal() - localhost certificate successfully added in Personal ------");

            }
            catch (Exception ex)
            {
                loger.WriteLog("err", "ImportcertificateInPersonal() -" + ex.ToString());
            }
        }

        /// <summary>
        /// Adds a single certificate file to the local machine's Trusted Root store.
        /// CreateFromCertFile reads a DER or Base64 encoded certificate without a private key.
        /// </summary>
        public static void ImportcanewInTrustedRoot(string path)
        {
            try
            {
                System.Security.Cryptography.X509Certificates.X509Store store = new System.Security.Cryptography.X509Certificates.X509Store(System.Security.Cryptography.X509Certificates.StoreName.Root, System.Security.Cryptography.X509Certificates.StoreLocation.LocalMachine);
                //load the certificate
                store.Open(System.Security.Cryptography.X509Certificates.OpenFlags.ReadWrite);
                store.Add(new System.Security.Cryptography.X509Certificates.X509Certificate2(System.Security.Cryptography.X509Certificates.X509Certificate.CreateFromCertFile(path)));
                store.Close();
                // Success is logged under the "err" tag, as written.
                loger.WriteLog("err", "ImportcanewInTrustedRoot() - CA certificate successfully added in TrustedRoot -----");
            }
            catch (Exception ex)
            {
                // Only ex.Message is logged here, not the full stack text that some other methods
                // log.
                loger.WriteLog("err", "ImportcanewInTrustedRoot() - " + ex.Message);
            }
        }

        /// <summary>
        /// Starts a program with the "runas" verb, which brings up the UAC elevation prompt. It
        /// returns as soon as the process starts and never waits for the program to exit.
        /// </summary>
        public static void ExecuteCommandLineAsAdmin(string command, string Arguments)
        {
            try
            {
                ProcessStartInfo startinfo = new ProcessStartInfo(command, Arguments);
                startinfo.CreateNoWindow = true;
                // UseShellExecute must be true for Verb to take effect. Under shell execution,
                // CreateNoWindow has no effect.
                startinfo.UseShellExecute = true;
                startinfo.Verb = "runas";
                startinfo.ErrorDialog = true;
                // If the user declines the UAC prompt, Process.Start throws Win32Exception. The
                // catch logs it and the caller continues as if the script had run.
                Process.Start(startinfo);
            }
            catch (Exception ex)
            {
                loger.WriteLog("err", "ExecuteCommandLineAsAdmin() - " + ex.Message);
            }
        }
        //Encryption
        public static string Encrypt(string strToEncrypt, string strKey)
        {
            try
            {
                TripleDESCryptoServiceProvider objDESCrypto = new TripleDESCryptoServiceProvider();
                MD5CryptoServiceProvider objHashMD5 = new MD5CryptoServiceProvider();
                byte[] byteHash, byteBuff;
                // ASCII encoding turns any character outside 0–127 into '?', so keys or inputs
                // with such characters lose information before hashing or encryption.
                byteHash = objHashMD5.ComputeHash(System.Text.ASCIIEncoding.ASCII.GetBytes(strKey));
                objDESCrypto.Key = byteHash;
                objDESCrypto.Mode = System.Security.Cryptography.CipherMode.ECB;
                // With the provider's default PKCS7 padding, the output length is the input length
                // rounded up to the next multiple of 8. For example, 5 ASCII characters give 5
                // bytes, padded to 8, which is 12 Base64 characters; 8 characters give 16 bytes
                // and 24 Base64 characters.
                byteBuff = System.Text.ASCIIEncoding.ASCII.GetBytes(strToEncrypt);
                return Convert.ToBase64String(objDESCrypto.CreateEncryptor().TransformFinalBlock(byteBuff, 0, byteBuff.Length));
            }
            catch (Exception ex)
            {
                loger.WriteLog("err", "Encrypt() - " + ex.Message);
                // On failure this returns an error string instead of throwing, and callers store
                // whatever comes back as the config value.
                return "Wrong Input. " + ex.Message;
            }

        }

        private void textBox_ProxyAddress_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void textBox_port_KeyDown(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// Clears the red background set by the save handlers' validation once the user types in
        /// the username box.
        /// </summary>
        private void textBox_ProxyUsername_KeyDown(object sender, KeyEventArgs e)
        {
            this.textBox_ProxyUsername.BackColor = System.Drawing.Color.White;
        }

        private void textBox_ProxyPassword_KeyDown(object sender, KeyEventArgs e)
        {
            this.textBox_ProxyPassword.BackColor = System.Drawing.Color.White;
        }

        /// <summary>
        /// The button caption decides the action. "START" starts a stopped service, and any other
        /// caption stops a running one. Each path checks the live state again first, so clicking
        /// against a stale caption does nothing.
        /// </summary>
        private void Btn_Switch_Click(object sender, EventArgs e) //START/STOP Handling
        {
            //  Check Windwosdervice is RUNNING OR NOT
            try
            {
                if (this.Btn_Switch.Text == "START")
                {
                    if (!CommonMethods.RDService_Status())
                    {
                        // Reads the message that glob.RDService_status_msg holds right after
                        // RDService_Status ran. Exactly "RDService is NOT Installed" stops the
                        // start attempt and shows that text.
                        if (glob.RDService_status_msg == "RDService is NOT Installed")
                        {
                            this.label3_RDStatus.Text = glob.RDService_status_msg;
                            this.label3_RDStatus.ForeColor = System.Drawing.Color.Red;
                            this.richTextBox1_StatusBox.Text = glob.RDService_status_msg;
                            return;
                        }
                        richTextBox1_StatusBox.Text = "Starting... Please wait for few seconds";
                        // DoEvents paints the "Starting..." text before the 5 s sleep blocks the
                        // UI thread.
                        System.Windows.Forms.Application.DoEvents();
                        System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

                        System.Threading.Thread.Sleep(5000);

                        string status = CommonMethods.StartRDService();

                        richTextBox1_StatusBox.Text = glob.RDService_status_msg;
                        // Success is judged from glob.RDService_status_msg, not from the returned
                        // string. A message containing "STOPPED" keeps the button at START and the
                        // controls as they were.
                        if (glob.RDService_status_msg.Contains("STOPPED"))
                        {
                            this.label3_RDStatus.ForeColor = System.Drawing.Color.Red;
                            this.richTextBox1_StatusBox.Text = glob.RDService_status_msg;
                        }
                        else
                        {
                            this.label3_RDStatus.ForeColor = System.Drawing.Color.Green;
                            this.label3_RDStatus.Text = glob.RDService_status_msg;
                            this.richTextBox1_StatusBox.Text = glob.RDService_status_msg;
                            System.Windows.Forms.Cursor.Current = Cursors.Default;
                            this.Btn_Switch.Text = "STOP";
                            this.EnableControls();
                        }
                        // This last assignment replaces whatever the branches above put in the
                        // status box, so the box always ends up showing StartRDService's return
                        // value.
                        richTextBox1_StatusBox.Text = status;
                    }
                }
                else
                {
                    //  Stop Windwosdervice is RUNNING OR NOT
                    if (CommonMethods.RDService_Status())
                    {
                        string stoprdserviceresult = CommonMethods.StopRDService();
                        this.label3_RDStatus.Text = glob.RDService_status_msg;
                        // A message still containing "RUNNING" after the stop call means the stop
                        // did not take effect. The caption stays "STOP" and the controls stay
                        // enabled.
                        if (glob.RDService_status_msg.Contains("RUNNING"))
                        {
                            this.label3_RDStatus.ForeColor = System.Drawing.Color.Green;
                            this.richTextBox1_StatusBox.Text = glob.RDService_status_msg;
                        }
                        else
                        {
                            this.label3_RDStatus.ForeColor = System.Drawing.Color.Red;
                            this.richTextBox1_StatusBox.Text = glob.RDService_status_msg;
                            this.Btn_Switch.Text = "START";
                            DisableControls();
                        }
                        richTextBox1_StatusBox.Text = stoprdserviceresult;
                    }
                }
            }
            catch (Exception ex)
            {
                loger.WriteLog("err", "Btn_Switch_Click() - " + ex.Message);
            }
        }

        /// <summary>
        /// Asks the running service to register the device in the P environment by calling its
        /// local "/rd/NewEnvReg/P" endpoint over the protocol named in protocol.cnf. It first
        /// refuses if the database already holds a valid mc_P value.
        /// </summary>
        private void btn_P_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Already registered means all four checks pass: the database file exists, mc_P is
                // non-null and non-empty, and CommonMethods.Check_MC_Validity accepts it. The &&
                // chain stops at the first false, so Check_MC_Validity never sees null or "".
                if (System.IO.File.Exists(CommonMethods.DatabaseFilePath) && globcls.serialnumber_node_obj_P.mc_P != null && globcls.serialnumber_node_obj_P.mc_P != "" && CommonMethods.Check_MC_Validity(globcls.serialnumber_node_obj_P.mc_P))
                {
                    MessageBox.Show("Your Device is Already registered on PRODUCTION Environment...!");
                    this.Cursor = Cursors.Default;
                    return;
                }

                string baseDirectory = AppDomain.CurrentDomain.BaseDirectory;
                string portFilePath = baseDirectory + "\\port.cnf";
                string protocolFilePath = baseDirectory + "\\protocol.cnf";
                int my_device_port = 0;
                string my_device_protocol = "";
                string reg_result = "";
                if (File.Exists(portFilePath))
                {
                    // Convert.ToInt32 accepts surrounding whitespace such as a trailing newline,
                    // but throws FormatException on any other text. That goes to the catch, which
                    // shows the communication message box.
                    my_device_port = Convert.ToInt32(File.ReadAllText(portFilePath));
                }
                if (File.Exists(protocolFilePath))
                {
                    my_device_protocol = File.ReadAllText(protocolFilePath);
                }
                // The protocol text is compared exactly, without trimming. For example,
                // "https\r\n" matches neither branch, so reg_result stays "" and the error text is
                // shown.
                if (my_device_protocol == "http")
                {
                    reg_result = CommonMethods.HTTP_Method(my_device_port, "/rd/NewEnvReg/P");
                }

                if (my_device_protocol == "https")
                {
                    reg_result = CommonMethods.HTTPS_Method(my_device_port, "/rd/NewEnvReg/P");
                }

                // Success is a plain substring test for "success" in the response. On success the
                // form reloads the database so the P button turns green.
                if (reg_result.Contains("success"))
                {
                    ReadDatabaseAndUpdate_StatusandSettingFORM();
                }
                else
                {
                    this.richTextBox1_StatusBox.Text = "Status : Error..! PLease Check RDserice Running Status and Internet Connection and Try Again..!";
                }

                // This message box shows on both success and failure, directing the user to the
                // communication result labels.
                MessageBox.Show("Please Check Communication Status...!");
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Please Check Communication Status...!");
                loger.WriteLog("err", "btn_P_Click() - " + ex.Message);
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Works the same way as btn_P_Click, but for the PP environment. It checks mc_PP and calls
        /// "/rd/NewEnvReg/PP".
        /// </summary>
        private void btn_PP_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                if (System.IO.File.Exists(CommonMethods.DatabaseFilePath) && globcls.serialnumber_node_obj_P.mc_PP != null && globcls.serialnumber_node_obj_P.mc_PP != "" && CommonMethods.Check_MC_Validity(globcls.serialnumber_node_obj_P.mc_PP))
                {
                    MessageBox.Show("Your Device is Already registered on PRE-PRODUCTION Environment...!");
                    this.Cursor = Cursors.Default;
                    return;
                }

                string baseDirectory = AppDomain.CurrentDomain.BaseDirectory;
                string portFilePath = baseDirectory + "\\port.cnf";
                string protocolFilePath = baseDirectory + "\\protocol.cnf";
                int my_device_port = 0;
                string my_device_protocol = "";
                string reg_result = "";
                if (File.Exists(portFilePath))
                {
                    my_device_port = Convert.ToInt32(File.ReadAllText(portFilePath));
                }
                if (File.Exists(protocolFilePath))
                {
                    my_device_protocol = File.ReadAllText(protocolFilePath);
                }
                if (my_device_protocol == "http")
                {
                    reg_result = CommonMethods.HTTP_Method(my_device_port, "/rd/NewEnvReg/PP");
                }

                if (my_device_protocol == "https")
                {
                    reg_result = CommonMethods.HTTPS_Method(my_device_port, "/rd/NewEnvReg/PP");
                }
                if (reg_result.Contains("success"))
                {
                    ReadDatabaseAndUpdate_StatusandSettingFORM();
                }
                else
                {
                    this.richTextBox1_StatusBox.Text = "Status : Error..! PLease Check RDserice Running Status and Internet Connection and Try Again..!";
                }

                MessageBox.Show("Please Check Communication Status...!");
                this.Cursor = Cursors.Default;

            }
            catch (Exception ex)
            {
                MessageBox.Show("Please Check Communication Status...!");
                loger.WriteLog("err", "btn_PP_Click() - " + ex.Message);
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Works the same way as btn_P_Click, but for the S environment, using mc_S and
        /// "/rd/NewEnvReg/S". Here the communication message box is shown only from the catch, not
        /// after a normal request.
        /// </summary>
        private void btn_S_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                if (System.IO.File.Exists(CommonMethods.DatabaseFilePath) && globcls.serialnumber_node_obj_P.mc_S != null && globcls.serialnumber_node_obj_P.mc_S != "" && CommonMethods.Check_MC_Validity(globcls.serialnumber_node_obj_P.mc_S))
                {
                    MessageBox.Show("Your Device is Already registered on STAGING Environment...!");
                    this.Cursor = Cursors.Default;
                    return;
                }

                string baseDirectory = AppDomain.CurrentDomain.BaseDirectory;
                string portFilePath = baseDirectory + "\\port.cnf";
                string protocolFilePath = baseDirectory + "\\protocol.cnf";
                int my_device_port = 0;
                string my_device_protocol = "";
                string reg_result = "";
                if (File.Exists(portFilePath))
                {
                    my_device_port = Convert.ToInt32(File.ReadAllText(portFilePath));
                }
                if (File.Exists(protocolFilePath))
                {
                    my_device_protocol = File.ReadAllText(protocolFilePath);
                }
                if (my_device_protocol == "http")
                {
                    reg_result = CommonMethods.HTTP_Method(my_device_port, "/rd/NewEnvReg/S");
                }

                if (my_device_protocol == "https")
                {
                    reg_result = CommonMethods.HTTPS_Method(my_device_port, "/rd/NewEnvReg/S");
                }
                if (reg_result.Contains("success"))
                {
                    ReadDatabaseAndUpdate_StatusandSettingFORM();
                }
                else
                {
                    this.richTextBox1_StatusBox.Text = "Status : Error..! PLease Check RDserice Running Status and Internet Connection and Try Again..!";
                }
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                loger.WriteLog("err", "btn_S_Click() - " + ex.Message);
                this.Cursor = Cursors.Default;
                MessageBox.Show("Please Check Communication Status...!");
            }
        }

        /// <summary>
        /// Decrypts the database file with CommonMethods.Decrypt and a fixed key string,
        /// deserializes it into globcls.db_obj, picks the node for the current serial number, and
        /// paints the labels and buttons from it. ForeColor is set without Invoke, so every caller
        /// runs this on the UI thread. If the file is missing, nothing changes.
        /// </summary>
        public void ReadDatabaseAndUpdate_StatusandSettingFORM()
        {
            try
            {
                if (File.Exists(CommonMethods.DatabaseFilePath))
                {
                    globcls.db_obj = JsonConvert.DeserializeObject<Database>(CommonMethods.Decrypt(File.ReadAllText(CommonMethods.DatabaseFilePath), "#SHA256"));
                    // A null current_serial_number passes this test. The null check further down
                    // then sends it to the "Empty" and not-connected display.
                    if (globcls.db_obj.current_serial_number != "")
                    {
                        // A fresh empty node is the fallback when no array entry matches the
                        // serial number. Its null SR_Number then drives the button colours back to
                        // default below.
                        globcls.serialnumber_node_obj_P = new serialnumber_node();
                        // This is a linear search that takes the first entry whose SR_Number
                        // equals current_serial_number. A null array throws here and is caught and
                        // logged.
                        for (int i = 0; i < globcls.db_obj.serialnumber_node_arr_o.Length; i++)
                        {
                            if (globcls.db_obj.serialnumber_node_arr_o[i].SR_Number == globcls.db_obj.current_serial_number)
                            {
                                globcls.serialnumber_node_obj_P = globcls.db_obj.serialnumber_node_arr_o[i];
                                break;
                            }
                        }

                        //check for Serial No
                        if (globcls.db_obj.current_serial_number != null && glob.RDserviceRunningStatus)
                        {
                            this.label2_SrNo.ForeColor = System.Drawing.Color.Blue;
                            this.label2_SrNo.Invoke(new MethodInvoker(() => { label2_SrNo.Text = "Device Serial No : " + globcls.db_obj.current_serial_number; }));
                            this.label1_DevConctedStatus.ForeColor = System.Drawing.Color.Green;
                            this.label1_DevConctedStatus.Invoke(new MethodInvoker(() => { label1_DevConctedStatus.Text = "Device is Connected...!!!"; }));

                        }
                        else
                        {
                            this.label2_SrNo.Invoke(new MethodInvoker(() => { label2_SrNo.Text = "Device Serial No : Empty"; }));
                            this.label2_SrNo.ForeColor = System.Drawing.Color.Red;
                            this.label1_DevConctedStatus.Invoke(new MethodInvoker(() => { label1_DevConctedStatus.Text = "Device is NOT Connected...!!!"; }));
                            this.label1_DevConctedStatus.ForeColor = System.Drawing.Color.Red;
                        }

                        //P
                        if (globcls.serialnumber_node_obj_P.SR_Number != null)
                        {
                            // A button turns green when its environment has a non-empty mc value.
                            // Assigning the empty Color makes the button inherit the default
                            // colour again.
                            if (globcls.serialnumber_node_obj_P.mc_P != null && globcls.serialnumber_node_obj_P.mc_P != "")
                                this.btn_P.ForeColor = System.Drawing.Color.Green;
                            else
                                this.btn_P.ForeColor = new System.Drawing.Color();
                            //S
                            if (globcls.serialnumber_node_obj_P.mc_S != null && globcls.serialnumber_node_obj_P.mc_S != "")
                                this.btn_S.ForeColor = System.Drawing.Color.Green;
                            else
                                this.btn_S.ForeColor = new System.Drawing.Color();
                            //PP
                            if (globcls.serialnumber_node_obj_P.mc_PP != null && globcls.serialnumber_node_obj_P.mc_PP != "")
                                this.btn_PP.ForeColor = System.Drawing.Color.Green;
                            else
                                this.btn_PP.ForeColor = new System.Drawing.Color();
                        }
                        else
                        {
                            this.btn_P.ForeColor = new System.Drawing.Color();
                            this.btn_S.ForeColor = new System.Drawing.Color();
                            this.btn_PP.ForeColor = new System.Drawing.Color();
                        }
                        this.label_InitResultCode.Invoke(new MethodInvoker(() => { label_InitResultCode.Text = "Result Code : " + globcls.serialnumber_node_obj_P.result_code_init; }));
                        this.label_InitResult.Invoke(new MethodInvoker(() => { label_InitResult.Text = "Result : " + globcls.serialnumber_node_obj_P.result_init; }));

                        // The default "1" means that when envv is not "P", "PP" or "S", the
                        // register labels keep their text but are painted red.
                        string resCode = "1";
                        if (globcls.db_obj.envv == "P")
                        {
                            resCode = globcls.serialnumber_node_obj_P.result_code_reg_P;
                            label_RegisterResultCode.Invoke(new MethodInvoker(() => { label_RegisterResultCode.Text = "Result Code : " + globcls.serialnumber_node_obj_P.result_code_reg_P; }));
                            label_RegisterResult.Invoke(new MethodInvoker(() => { label_RegisterResult.Text = "Result : " + globcls.serialnumber_node_obj_P.result_reg_P; }));
                        }
                        else if (globcls.db_obj.envv == "PP")
                        {
                            resCode = globcls.serialnumber_node_obj_P.result_code_reg_PP;
                            label_RegisterResultCode.Invoke(new MethodInvoker(() => { label_RegisterResultCode.Text = "Result Code : " + globcls.serialnumber_node_obj_P.result_code_reg_PP; }));
                            label_RegisterResult.Invoke(new MethodInvoker(() => { label_RegisterResult.Text = "Result : " + globcls.serialnumber_node_obj_P.result_reg_PP; }));
                        }

                        else if (globcls.db_obj.envv == "S")
                        {
                            resCode = globcls.serialnumber_node_obj_P.result_code_reg_S;
                            label_RegisterResultCode.Invoke(new MethodInvoker(() => { label_RegisterResultCode.Text = "Result Code : " + globcls.serialnumber_node_obj_P.result_code_reg_S; }));
                            label_RegisterResult.Invoke(new MethodInvoker(() => { label_RegisterResult.Text = "Result : " + globcls.serialnumber_node_obj_P.result_reg_S; }));
                        }

                        // "0" is treated as success and painted green. Any other value, including
                        // null, is painted red.
                        if (globcls.serialnumber_node_obj_P.result_code_init == "0")
                        { label_InitResultCode.ForeColor = System.Drawing.Color.Green; label_InitResult.ForeColor = System.Drawing.Color.Green; }
                        else { label_InitResultCode.ForeColor = System.Drawing.Color.Red; label_InitResult.ForeColor = System.Drawing.Color.Red; }

                        if (resCode == "0")
                        { label_RegisterResultCode.ForeColor = System.Drawing.Color.Green; label_RegisterResult.ForeColor = System.Drawing.Color.Green; }
                        else { label_RegisterResultCode.ForeColor = System.Drawing.Color.Red; label_RegisterResult.ForeColor = System.Drawing.Color.Red; }
                    }
                    else
                    {
                        this.label2_SrNo.Invoke(new MethodInvoker(() => { label2_SrNo.Text = "Device Serial No : Empty"; }));
                        this.label2_SrNo.ForeColor = System.Drawing.Color.Red;
                        this.label1_DevConctedStatus.Invoke(new MethodInvoker(() => { label1_DevConctedStatus.Text = "Device is NOT Connected...!!!"; }));
                        this.label1_DevConctedStatus.ForeColor = System.Drawing.Color.Red;
                    }

                }
            }
            catch (Exception ex)
            {
                loger.WriteLog("err", "ReadDatabaseAndUpdate_StatusandSettingFORM() - " + ex.Message);
                loger.WriteLog("err", "ReadDatabaseAndUpdate_StatusandSettingFORM() -  7");
            }
        }

        /// <summary>
        /// Watches the base directory for changes to deviceInfo.dll. Only the Changed event is
        /// handled, so creating, deleting or renaming that file does not trigger a refresh.
        /// </summary>
        public void CreateFileWatcher_ForStatusAndSettingForm()
        {
            try
            {
                FileSystemWatcher watcher = new FileSystemWatcher()
                {
                    Path = AppDomain.CurrentDomain.BaseDirectory,
                    NotifyFilter = NotifyFilters.LastAccess | NotifyFilters.LastWrite | NotifyFilters.FileName | NotifyFilters.DirectoryName,
                    Filter = "deviceInfo.dll"
                };
                watcher.Changed += new FileSystemEventHandler(OnChanged_ForStatusAndSettingForm);
                watcher.EnableRaisingEvents = true;
            }
            catch (Exception ex)
            {
                loger.WriteLog("err", "CreateFileWatcher_ForStatusAndSettingForm() - " + ex.Message);
            }
        }

        /// <summary>
        /// Runs on a watcher thread. One write can raise several Changed events, so the database
        /// file's last write time is compared with lastRead and only a new time leads to a reload.
        /// </summary>
        private void OnChanged_ForStatusAndSettingForm(object source, FileSystemEventArgs e)
        {
            try
            {
                // The time is read from the database file, not from the watched file. If the
                // database file does not exist, GetLastWriteTime returns a fixed early time
                // instead of throwing.
                var lastWriteTime = System.IO.File.GetLastWriteTime(CommonMethods.DatabaseFilePath);
                if (lastWriteTime != lastRead)
                {
                    if (this.IsHandleCreated)
                    {
                        // Invoke blocks this watcher thread until the reload has finished on the
                        // UI thread. The 300 ms sleep then keeps this thread busy a little longer
                        // before the next event is handled.
                        this.Invoke(new MethodInvoker(() => { ReadDatabaseAndUpdate_StatusandSettingFORM(); }));
                        System.Threading.Thread.Sleep(300);
                    }
                    // lastRead is updated even when the form has no handle, so a change seen
                    // before the form is shown is not reloaded later.
                    lastRead = lastWriteTime;
                }
            }
            catch (Exception ex)
            {
                loger.WriteLog("err", "OnChanged_ForStatusAndSettingForm() - " + ex.Message);
            }
        }

        /// <summary>
        /// Deletes the device database and restarts the service, with a 3 s pause between stop and
        /// start. There is no confirmation dialog.
        /// </summary>
        private void btnRevokeAll_Click(object sender, EventArgs e)
        {
            try
            {
                this.richTextBox1_StatusBox.Text = "Revoking RDService... please wait for few seconds" + Environment.NewLine;
                this.Cursor = Cursors.WaitCursor;
                if (System.IO.File.Exists(CommonMethods.DatabaseFilePath))
                {
                    System.IO.File.Delete(CommonMethods.DatabaseFilePath);
                }
                string output = "";
                // output keeps the last service call's result. If the service was running and
                // restarts, it holds StartRDService's text. If the stop left it running, the start
                // is skipped and output holds the stop result. If no call ran at all, it stays "".
                if (CommonMethods.RDService_Status())
                {
                    output = CommonMethods.StopRDService();
                    this.richTextBox1_StatusBox.Text += output + Environment.NewLine;
                }
                System.Threading.Thread.Sleep(3000);
                if (!CommonMethods.RDService_Status())
                {
                    output = CommonMethods.StartRDService();
                    this.richTextBox1_StatusBox.Text += output + Environment.NewLine;
                }
                // Success requires the exact phrase "RDService is RUNNING" in the last output.
                // Anything else, including "", is shown raw in a message box.
                if (output.Contains("RDService is RUNNING"))
                {
                    this.richTextBox1_StatusBox.Text += "RDService Revoked..!" + Environment.NewLine;
                    MessageBox.Show("RDService Revoked..!", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show(output);
                }

                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                loger.WriteLog("err", "btnRevokeAll_Click() - "+ex.Message);
            }

        }

        /// <summary>
        /// Restores the default config values the same way as btn_RestoreDefaults_Click. The
        /// difference is that it logs each stop and start result and judges success from the phrase
        /// "RDService is RUNNING" in the last output.
        /// </summary>
        private void btn_RestoreDefault_Click(object sender, EventArgs e)
        {
            try
            {
                this.richTextBox1_StatusBox.Text = "";
                DialogResult dialogResult = MessageBox.Show("Are you sure ?", "Restore Panel", MessageBoxButtons.YesNo);
                if (dialogResult == DialogResult.Yes)
                {
                    map.ExeConfigFilename = path + filename;
                    System.Configuration.Configuration Config = ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None);

                    radioButton_AUTO.Checked = true;
                    Config.AppSettings.Settings["isProxyEnabled"].Value = "false";
                    radioButton_HTTP.Checked = true;
                    Config.AppSettings.Settings["RDServiceIp"].Value = "http://localhost";

                    Config.Save();

                    this.richTextBox1_StatusBox.Text += "Proxy : false" + Environment.NewLine;
                    this.richTextBox1_StatusBox.Text += "Protocol : HTTP" + Environment.NewLine;
                    this.richTextBox1_StatusBox.Text += "Values Saved to Config..!" + Environment.NewLine;
                    this.richTextBox1_StatusBox.Text += "Restarting RenbeVex RDService" + Environment.NewLine;

                    string output = "";
                    if (CommonMethods.RDService_Status())
                    {
                        output = CommonMethods.StopRDService();
                        this.richTextBox1_StatusBox.Text += output + Environment.NewLine;
                    }

                    System.Threading.Thread.Sleep(3000);

                    if (!CommonMethods.RDService_Status())
                    {
                        output = CommonMethods.StartRDService();
                        this.richTextBox1_StatusBox.Text += output + Environment.NewLine;
                    }

                    if (output.Contains("RDService is RUNNING"))
                    {
                        this.richTextBox1_StatusBox.Text += "Retore Defaults Successful..!" + Environment.NewLine;
                        MessageBox.Show("Values Restored to Defaults Successfully..!", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        MessageBox.Show(output);
                    }
                }
                else if (dialogResult == DialogResult.No)
                {
                    this.richTextBox1_StatusBox.Text = "You Clicked On Cancel... Setting Not Restored..!!! ";
                }
            }
            catch (Exception ex)
            {
                loger.WriteLog("err", "btn_RestoreDefault_Click() - " + ex.Message);
            }
        }

        /// <summary>
        /// Saves the proxy and protocol settings like btn_SAVE_Click, with three differences. It
        /// also writes isCredentialsRequired "false" whenever authentication is off. On a
        /// successful restart with HTTPS it launches HTTPS_Enabler.exe instead of binding
        /// certificates in this process. On No it resets the protocol radio buttons from glob.
        /// </summary>
        private void btn_Save_Click_1(object sender, EventArgs e)
        {
            try
            {
                this.richTextBox1_StatusBox.Text = "";
                if (this.radioButton_Manual.Checked)
                {
                    if (this.textBox_ProxyAddress.Text == "" || this.textBox_port.Text == "")
                    {
                        this.textBox_ProxyAddress.BackColor = System.Drawing.Color.Red;
                        this.textBox_port.BackColor = System.Drawing.Color.Red;
                        MessageBox.Show("ProxyAddress and Port must NOT be EMPTY", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }

                if (this.checkBox_proxy.Checked)
                {
                    if (this.textBox_ProxyUsername.Text == "" || this.textBox_ProxyPassword.Text == "")
                    {
                        this.textBox_ProxyUsername.BackColor = System.Drawing.Color.Red;
                        this.textBox_ProxyPassword.BackColor = System.Drawing.Color.Red;
                        MessageBox.Show("Username and Password must NOT be EMPTY", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }

                DialogResult dialogResult = MessageBox.Show("Are you sure ?", "Remove Panel", MessageBoxButtons.YesNo);
                if (dialogResult == DialogResult.Yes)
                {
                    map.ExeConfigFilename = (path + filename);
                    System.Configuration.Configuration Config = ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None);

                    //---------------- proxy ====
                    if (this.radioButton_AUTO.Checked)
                    {
                        Config.AppSettings.Settings["isProxyEnabled"].Value = "false";
                        // Writing "false" here, and in the unchecked branch below, clears the
                        // credential requirement left over from an earlier Manual save.
                        Config.AppSettings.Settings["isCredentialsRequired"].Value = "false";
                        glob.isProxyEnabled = "False";
                    }
                    else
                    {
                        glob.isProxyEnabled = "True";
                        Config.AppSettings.Settings["isProxyEnabled"].Value = "true";
                        Config.AppSettings.Settings["MyProxyHostString"].Value = this.textBox_ProxyAddress.Text;
                        Config.AppSettings.Settings["MyProxyPort"].Value = this.textBox_port.Text;

                        if (this.checkBox_proxy.Checked)
                        {
                            Config.AppSettings.Settings["isCredentialsRequired"].Value = "true";
                            if (this.textBox_ProxyUsername.Text != "" || this.textBox_ProxyPassword.Text != "")
                            {
                                Config.AppSettings.Settings["ProxyUN"].Value = Encrypt(this.textBox_ProxyUsername.Text, "<PROXY_CREDENTIAL_KEY>");
                                Config.AppSettings.Settings["ProxyPS"].Value = Encrypt(this.textBox_ProxyPassword.Text, "<PROXY_CREDENTIAL_KEY>");
                            }
                        }
                        else
                            Config.AppSettings.Settings["isCredentialsRequired"].Value = "false";
                    }

                    string protocol_selected = "";
                    //---------------- protocol ====
                    if (this.radioButton_HTTP.Checked)
                    {
                        Config.AppSettings.Settings["RDServiceIp"].Value = "http://localhost";
                        protocol_selected = "HTTP";
                    }
                    else
                    {
                        Config.AppSettings.Settings["RDServiceIp"].Value = "https://+";
                        protocol_selected = "HTTPS";
                    }
                    Config.Save();

                    System.Windows.Forms.Application.DoEvents();
                    this.richTextBox1_StatusBox.Text += "Proxy : " + Config.AppSettings.Settings["isProxyEnabled"].Value + Environment.NewLine;
                    this.richTextBox1_StatusBox.Text += "Protocol : " + protocol_selected + Environment.NewLine;
                    this.richTextBox1_StatusBox.Text += "Values Saved to Config..!" + Environment.NewLine;
                    this.richTextBox1_StatusBox.Text += "Restarting RenbeVex RDService" + Environment.NewLine;

                    string output = "";
                    if (CommonMethods.RDService_Status())
                    {
                        output = CommonMethods.StopRDService();
                        this.richTextBox1_StatusBox.Text += output + Environment.NewLine;
                    }

                    System.Threading.Thread.Sleep(3000);

                    if (!CommonMethods.RDService_Status())
                    {
                        output = CommonMethods.StartRDService();
                        this.richTextBox1_StatusBox.Text += output + Environment.NewLine;
                    }

                    // The success message and the HTTPS step depend on the restart output
                    // containing "RDService is RUNNING". Otherwise the raw output is shown and
                    // HTTPS_Enabler.exe is not started.
                    if (output.Contains("RDService is RUNNING"))
                    {
                        this.richTextBox1_StatusBox.Text += "Settings Saved Successfully..!" + Environment.NewLine;
                        MessageBox.Show("Settings Saved Successfully..! Test Page Will Open in FEW Seconds", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);

                        if (this.radioButton_HTTPS.Checked)
                        {
                            System.Threading.Thread.Sleep(3000);
                            // BaseDirectory normally ends with a separator, so no backslash is
                            // added here. The other paths add "\\" and Windows accepts the doubled
                            // separator.
                            System.Diagnostics.Process.Start(AppDomain.CurrentDomain.BaseDirectory + "HTTPS_Enabler.exe");
                        }
                    }
                    else
                    {
                        MessageBox.Show(output);
                    }
                }
                else if (dialogResult == DialogResult.No)
                {
                    // Resets the protocol radio buttons to the value loaded into glob. A
                    // ProtocolSetting that is neither "http" nor "https" leaves them as the user
                    // left them.
                    if (glob.ProtocolSetting == "http")
                    {
                        this.radioButton_HTTP.Checked = true;
                    }
                    if (glob.ProtocolSetting == "https")
                    {
                        this.radioButton_HTTPS.Checked = true;
                    }
                    this.richTextBox1_StatusBox.Text = "You Clicked On Cancel..! Setting Not Saved..!!! ";
                }
            }
            catch (Exception ex)
            {
                loger.WriteLog("err", "btn_Save_Click_1() - " + ex.Message);
            }
        }

        /// <summary>
        /// Calls the service's local "/rd/ReInit" endpoint and reloads the database when the
        /// response contains "success". The button is disabled during the blocking call so it
        /// cannot be clicked again until the call returns.
        /// </summary>
        private void btn_Refresh_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                btn_Refresh.Enabled = false;
                this.richTextBox1_StatusBox.Text = "";
                string baseDirectory = AppDomain.CurrentDomain.BaseDirectory;
                string portFilePath = baseDirectory + "\\port.cnf";
                string protocolFilePath = baseDirectory + "\\protocol.cnf";
                int my_device_port = 0;
                string my_device_protocol = "";
                string ReInitresult = "";
                if (File.Exists(portFilePath))
                {
                    // A missing port.cnf leaves port 0, and non-numeric text throws
                    // FormatException. The catch re-enables the button and shows the exception
                    // message.
                    my_device_port = Convert.ToInt32(File.ReadAllText(portFilePath));
                }
                if (File.Exists(protocolFilePath))
                {
                    my_device_protocol = File.ReadAllText(protocolFilePath);
                }
                if (my_device_protocol == "http")
                {
                    ReInitresult = CommonMethods.HTTP_Method(my_device_port, "/rd/ReInit");
                }

                if (my_device_protocol == "https")
                {
                    ReInitresult = CommonMethods.HTTPS_Method(my_device_port, "/rd/ReInit");
                }
                if (ReInitresult.Contains("success"))
                {
                    ReadDatabaseAndUpdate_StatusandSettingFORM();
                }
                else
                {
                    this.richTextBox1_StatusBox.Text = "Status :Error..! PLease Check RDservice Status and Try Again..!";
                }

                MessageBox.Show("Please Check Communication Status...!");
                this.Cursor = Cursors.Default;
                // The button is re-enabled on this path and in the catch, so a failed call never
                // leaves it disabled.
                btn_Refresh.Enabled = true;
            }
            catch (Exception ex)
            {
                loger.WriteLog("err", "btn_Refresh_Click() - Status: " + ex.Message);
                this.richTextBox1_StatusBox.Text = ex.Message;
                this.Cursor = Cursors.Default;
                btn_Refresh.Enabled = true;
            }
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Holds designer-created components that Dispose releases.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBox1_CurrentPortsetting;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBox3_NetworkProxy;
        private System.Windows.Forms.CheckBox checkBox_proxy;
        private System.Windows.Forms.TextBox textBox_ProxyAddress;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.RadioButton radioButton_AUTO;
        private System.Windows.Forms.RadioButton radioButton_Manual;
        /// <summary>
        /// This box holds the proxy username and password. Its Enabled state follows checkBox_proxy
        /// through ManageCheckGroupBox, and the AUTO handler also disables it directly.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox_proxy;
        private System.Windows.Forms.TextBox textBox_ProxyPassword;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBox_ProxyUsername;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.GroupBox groupBox3_ProtocolSetting;
        private System.Windows.Forms.RadioButton radioButton_HTTPS;
        private System.Windows.Forms.RadioButton radioButton_HTTP;
        private System.Windows.Forms.RichTextBox richTextBox1_StatusBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox textBox_port;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11_Protocol;
        private System.Windows.Forms.Label label10_CurrentPort;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label2_SrNo;
        private System.Windows.Forms.Button Btn_OpenNFDEXE;
        private System.Windows.Forms.Label label1_DevConctedStatus;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label2_InternetStatus;
        private System.Windows.Forms.GroupBox groupBox4;
        /// <summary>
        /// The caption is "START" or "STOP" and is the only state Btn_Switch_Click uses to choose
        /// between starting and stopping.
        /// </summary>
        private System.Windows.Forms.Button Btn_Switch;
        private System.Windows.Forms.Label label3_RDStatus;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button btn_S;
        private System.Windows.Forms.Button btn_PP;
        private System.Windows.Forms.Button btn_P;
        private System.Windows.Forms.Button btnRevokeAll;
        private System.Windows.Forms.Button btn_RestoreDefault;
        private System.Windows.Forms.Button btn_Save;
        private System.Windows.Forms.Label label_RegisterResultCode;
        private System.Windows.Forms.Button btn_Refresh;
        private System.Windows.Forms.Label label_InitResultCode;
        private System.Windows.Forms.Label label333;
        private System.Windows.Forms.Label label222;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Panel panel_Last;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label_RegisterResult;
        private System.Windows.Forms.Label label_InitResult;

        /// <summary>
        /// Standard WinForms disposal. It releases components and then the form's own resources.
        /// The timer and the file watcher are not disposed here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and places all controls and wires their events. The starting state is AUTO proxy
        /// and HTTP protocol, with the proxy address, port, authentication box and credential group
        /// disabled. Checked = true is set on radioButton_AUTO before its CheckedChanged handler is
        /// attached, so that handler does not run during construction. The Load event is wired last
        /// and starts the timer and watcher.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StatusAndSetting));
            this.groupBox1_CurrentPortsetting = new System.Windows.Forms.GroupBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label11_Protocol = new System.Windows.Forms.Label();
            this.label10_CurrentPort = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox3_NetworkProxy = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.radioButton_AUTO = new System.Windows.Forms.RadioButton();
            this.textBox_port = new System.Windows.Forms.TextBox();
            this.radioButton_Manual = new System.Windows.Forms.RadioButton();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.textBox_ProxyAddress = new System.Windows.Forms.TextBox();
            this.checkBox_proxy = new System.Windows.Forms.CheckBox();
            this.groupBox_proxy = new System.Windows.Forms.GroupBox();
            this.textBox_ProxyPassword = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBox_ProxyUsername = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.groupBox3_ProtocolSetting = new System.Windows.Forms.GroupBox();
            this.radioButton_HTTPS = new System.Windows.Forms.RadioButton();
            this.radioButton_HTTP = new System.Windows.Forms.RadioButton();
            this.richTextBox1_StatusBox = new System.Windows.Forms.RichTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label2_SrNo = new System.Windows.Forms.Label();
            this.Btn_OpenNFDEXE = new System.Windows.Forms.Button();
            this.label1_DevConctedStatus = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label2_InternetStatus = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.Btn_Switch = new System.Windows.Forms.Button();
            this.label3_RDStatus = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.btn_S = new System.Windows.Forms.Button();
            this.btn_PP = new System.Windows.Forms.Button();
            this.btn_P = new System.Windows.Forms.Button();
            this.btnRevokeAll = new System.Windows.Forms.Button();
            this.btn_RestoreDefault = new System.Windows.Forms.Button();
            this.btn_Save = new System.Windows.Forms.Button();
            this.label_RegisterResultCode = new System.Windows.Forms.Label();
            this.btn_Refresh = new System.Windows.Forms.Button();
            this.label_InitResultCode = new System.Windows.Forms.Label();
            this.label333 = new System.Windows.Forms.Label();
            this.label222 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.panel_Last = new System.Windows.Forms.Panel();
            this.label_InitResult = new System.Windows.Forms.Label();
            this.label_RegisterResult = new System.Windows.Forms.Label();
            this.groupBox1_CurrentPortsetting.SuspendLayout();
            this.groupBox3_NetworkProxy.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox_proxy.SuspendLayout();
            this.groupBox3_ProtocolSetting.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.panel_Last.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1_CurrentPortsetting
            // 
            this.groupBox1_CurrentPortsetting.Controls.Add(this.label12);
            this.groupBox1_CurrentPortsetting.Controls.Add(this.label11_Protocol);
            this.groupBox1_CurrentPortsetting.Controls.Add(this.label10_CurrentPort);
            this.groupBox1_CurrentPortsetting.Controls.Add(this.label2);
            this.groupBox1_CurrentPortsetting.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.groupBox1_CurrentPortsetting.Location = new System.Drawing.Point(337, 83);
            this.groupBox1_CurrentPortsetting.Name = "groupBox1_CurrentPortsetting";
            this.groupBox1_CurrentPortsetting.Size = new System.Drawing.Size(325, 71);
            this.groupBox1_CurrentPortsetting.TabIndex = 0;
            this.groupBox1_CurrentPortsetting.TabStop = false;
            this.groupBox1_CurrentPortsetting.Text = "Current Port & Protocol : ";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(9, 41);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(114, 13);
            this.label12.TabIndex = 3;
            this.label12.Text = "Current Protocol : ";
            // 
            // label11_Protocol
            // 
            this.label11_Protocol.AutoSize = true;
            this.label11_Protocol.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label11_Protocol.Location = new System.Drawing.Point(153, 40);
            this.label11_Protocol.Name = "label11_Protocol";
            this.label11_Protocol.Size = new System.Drawing.Size(47, 13);
            this.label11_Protocol.TabIndex = 2;
            this.label11_Protocol.Text = "--------";
            // 
            // label10_CurrentPort
            // 
            this.label10_CurrentPort.AutoSize = true;
            this.label10_CurrentPort.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label10_CurrentPort.Location = new System.Drawing.Point(153, 20);
            this.label10_CurrentPort.Name = "label10_CurrentPort";
            this.label10_CurrentPort.Size = new System.Drawing.Size(47, 13);
            this.label10_CurrentPort.TabIndex = 1;
            this.label10_CurrentPort.Text = "--------";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(9, 21);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(99, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Current PORT : ";
            // 
            // groupBox3_NetworkProxy
            // 
            this.groupBox3_NetworkProxy.Controls.Add(this.panel1);
            this.groupBox3_NetworkProxy.Controls.Add(this.checkBox_proxy);
            this.groupBox3_NetworkProxy.Controls.Add(this.groupBox_proxy);
            this.groupBox3_NetworkProxy.Controls.Add(this.groupBox3_ProtocolSetting);
            this.groupBox3_NetworkProxy.Location = new System.Drawing.Point(6, 332);
            this.groupBox3_NetworkProxy.Name = "groupBox3_NetworkProxy";
            this.groupBox3_NetworkProxy.Size = new System.Drawing.Size(656, 173);
            this.groupBox3_NetworkProxy.TabIndex = 2;
            this.groupBox3_NetworkProxy.TabStop = false;
            this.groupBox3_NetworkProxy.Text = "Network Proxy";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.radioButton_AUTO);
            this.panel1.Controls.Add(this.textBox_port);
            this.panel1.Controls.Add(this.radioButton_Manual);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.textBox_ProxyAddress);
            this.panel1.Location = new System.Drawing.Point(3, 19);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(644, 66);
            this.panel1.TabIndex = 11;
            // 
            // radioButton_AUTO
            // 
            this.radioButton_AUTO.AutoSize = true;
            this.radioButton_AUTO.Checked = true;
            this.radioButton_AUTO.Cursor = System.Windows.Forms.Cursors.Hand;
            this.radioButton_AUTO.Location = new System.Drawing.Point(30, 25);
            this.radioButton_AUTO.Name = "radioButton_AUTO";
            this.radioButton_AUTO.Size = new System.Drawing.Size(47, 17);
            this.radioButton_AUTO.TabIndex = 0;
            this.radioButton_AUTO.TabStop = true;
            this.radioButton_AUTO.Text = "Auto";
            this.radioButton_AUTO.UseVisualStyleBackColor = true;
            this.radioButton_AUTO.CheckedChanged += new System.EventHandler(this.radioButton_AUTO_CheckedChanged);
            // 
            // textBox_port
            // 
            this.textBox_port.Enabled = false;
            this.textBox_port.Location = new System.Drawing.Point(516, 26);
            this.textBox_port.Name = "textBox_port";
            this.textBox_port.Size = new System.Drawing.Size(75, 20);
            this.textBox_port.TabIndex = 9;
            this.textBox_port.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_port_KeyDown);
            // 
            // radioButton_Manual
            // 
            this.radioButton_Manual.AutoSize = true;
            this.radioButton_Manual.Cursor = System.Windows.Forms.Cursors.Hand;
            this.radioButton_Manual.Location = new System.Drawing.Point(113, 25);
            this.radioButton_Manual.Name = "radioButton_Manual";
            this.radioButton_Manual.Size = new System.Drawing.Size(60, 17);
            this.radioButton_Manual.TabIndex = 1;
            this.radioButton_Manual.Text = "Manual";
            this.radioButton_Manual.UseVisualStyleBackColor = true;
            this.radioButton_Manual.CheckedChanged += new System.EventHandler(this.radioButton_Manual_CheckedChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(513, 10);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(37, 13);
            this.label9.TabIndex = 5;
            this.label9.Text = "PORT";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(340, 10);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(72, 13);
            this.label8.TabIndex = 4;
            this.label8.Text = "IP ADDRESS";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label4.Location = new System.Drawing.Point(265, 26);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(60, 15);
            this.label4.TabIndex = 6;
            this.label4.Text = "Address : ";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label7.Location = new System.Drawing.Point(489, 27);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(13, 16);
            this.label7.TabIndex = 8;
            this.label7.Text = ":";
            // 
            // textBox_ProxyAddress
            // 
            this.textBox_ProxyAddress.Enabled = false;
            this.textBox_ProxyAddress.Location = new System.Drawing.Point(343, 26);
            this.textBox_ProxyAddress.Name = "textBox_ProxyAddress";
            this.textBox_ProxyAddress.Size = new System.Drawing.Size(132, 20);
            this.textBox_ProxyAddress.TabIndex = 7;
            this.textBox_ProxyAddress.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_ProxyAddress_KeyDown);
            // 
            // checkBox_proxy
            // 
            this.checkBox_proxy.AutoSize = true;
            this.checkBox_proxy.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkBox_proxy.Enabled = false;
            this.checkBox_proxy.Location = new System.Drawing.Point(12, 88);
            this.checkBox_proxy.Name = "checkBox_proxy";
            this.checkBox_proxy.Size = new System.Drawing.Size(122, 17);
            this.checkBox_proxy.TabIndex = 10;
            this.checkBox_proxy.Text = "Proxy authentication";
            this.checkBox_proxy.UseVisualStyleBackColor = true;
            this.checkBox_proxy.CheckedChanged += new System.EventHandler(this.checkBox_proxy_CheckedChanged);
            // 
            // groupBox_proxy
            // 
            this.groupBox_proxy.Controls.Add(this.textBox_ProxyPassword);
            this.groupBox_proxy.Controls.Add(this.label5);
            this.groupBox_proxy.Controls.Add(this.textBox_ProxyUsername);
            this.groupBox_proxy.Controls.Add(this.label6);
            this.groupBox_proxy.Enabled = false;
            this.groupBox_proxy.Location = new System.Drawing.Point(5, 91);
            this.groupBox_proxy.Name = "groupBox_proxy";
            this.groupBox_proxy.Size = new System.Drawing.Size(297, 76);
            this.groupBox_proxy.TabIndex = 10;
            this.groupBox_proxy.TabStop = false;
            // 
            // textBox_ProxyPassword
            // 
            this.textBox_ProxyPassword.Location = new System.Drawing.Point(83, 49);
            this.textBox_ProxyPassword.Name = "textBox_ProxyPassword";
            this.textBox_ProxyPassword.PasswordChar = '*';
            this.textBox_ProxyPassword.Size = new System.Drawing.Size(184, 20);
            this.textBox_ProxyPassword.TabIndex = 3;
            this.textBox_ProxyPassword.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_ProxyPassword_KeyDown);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(7, 52);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 13);
            this.label5.TabIndex = 2;
            this.label5.Text = "Password";
            // 
            // textBox_ProxyUsername
            // 
            this.textBox_ProxyUsername.Location = new System.Drawing.Point(83, 21);
            this.textBox_ProxyUsername.Name = "textBox_ProxyUsername";
            this.textBox_ProxyUsername.Size = new System.Drawing.Size(184, 20);
            this.textBox_ProxyUsername.TabIndex = 1;
            this.textBox_ProxyUsername.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_ProxyUsername_KeyDown);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(7, 24);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(55, 13);
            this.label6.TabIndex = 0;
            this.label6.Text = "Username";
            // 
            // groupBox3_ProtocolSetting
            // 
            this.groupBox3_ProtocolSetting.Controls.Add(this.radioButton_HTTPS);
            this.groupBox3_ProtocolSetting.Controls.Add(this.radioButton_HTTP);
            this.groupBox3_ProtocolSetting.Location = new System.Drawing.Point(350, 91);
            this.groupBox3_ProtocolSetting.Name = "groupBox3_ProtocolSetting";
            this.groupBox3_ProtocolSetting.Size = new System.Drawing.Size(297, 76);
            this.groupBox3_ProtocolSetting.TabIndex = 3;
            this.groupBox3_ProtocolSetting.TabStop = false;
            this.groupBox3_ProtocolSetting.Text = "Protocol Setting";
            // 
            // radioButton_HTTPS
            // 
            this.radioButton_HTTPS.AutoSize = true;
            this.radioButton_HTTPS.Cursor = System.Windows.Forms.Cursors.Hand;
            this.radioButton_HTTPS.Location = new System.Drawing.Point(152, 33);
            this.radioButton_HTTPS.Name = "radioButton_HTTPS";
            this.radioButton_HTTPS.Size = new System.Drawing.Size(61, 17);
            this.radioButton_HTTPS.TabIndex = 1;
            this.radioButton_HTTPS.Text = "HTTPS";
            this.radioButton_HTTPS.UseVisualStyleBackColor = true;
            // 
            // radioButton_HTTP
            // 
            this.radioButton_HTTP.AutoSize = true;
            this.radioButton_HTTP.Checked = true;
            this.radioButton_HTTP.Cursor = System.Windows.Forms.Cursors.Hand;
            this.radioButton_HTTP.Location = new System.Drawing.Point(54, 33);
            this.radioButton_HTTP.Name = "radioButton_HTTP";
            this.radioButton_HTTP.Size = new System.Drawing.Size(54, 17);
            this.radioButton_HTTP.TabIndex = 0;
            this.radioButton_HTTP.TabStop = true;
            this.radioButton_HTTP.Text = "HTTP";
            this.radioButton_HTTP.UseVisualStyleBackColor = true;
            // 
            // richTextBox1_StatusBox
            // 
            this.richTextBox1_StatusBox.BackColor = System.Drawing.SystemColors.Window;
            this.richTextBox1_StatusBox.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.richTextBox1_StatusBox.Location = new System.Drawing.Point(3, 55);
            this.richTextBox1_StatusBox.Name = "richTextBox1_StatusBox";
            this.richTextBox1_StatusBox.ReadOnly = true;
            this.richTextBox1_StatusBox.Size = new System.Drawing.Size(649, 91);
            this.richTextBox1_StatusBox.TabIndex = 7;
            this.richTextBox1_StatusBox.Text = "";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label1.Location = new System.Drawing.Point(4, 38);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 16);
            this.label1.TabIndex = 6;
            this.label1.Text = "Status : ";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label2_SrNo);
            this.groupBox1.Controls.Add(this.Btn_OpenNFDEXE);
            this.groupBox1.Controls.Add(this.label1_DevConctedStatus);
            this.groupBox1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.groupBox1.Location = new System.Drawing.Point(6, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(325, 71);
            this.groupBox1.TabIndex = 10;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Check Device Status";
            // 
            // label2_SrNo
            // 
            this.label2_SrNo.AutoSize = true;
            this.label2_SrNo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label2_SrNo.Location = new System.Drawing.Point(9, 20);
            this.label2_SrNo.Name = "label2_SrNo";
            this.label2_SrNo.Size = new System.Drawing.Size(115, 13);
            this.label2_SrNo.TabIndex = 3;
            this.label2_SrNo.Text = "Device Serial No : ";
            // 
            // Btn_OpenNFDEXE
            // 
            this.Btn_OpenNFDEXE.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_OpenNFDEXE.Location = new System.Drawing.Point(204, 35);
            this.Btn_OpenNFDEXE.Name = "Btn_OpenNFDEXE";
            this.Btn_OpenNFDEXE.Size = new System.Drawing.Size(102, 26);
            this.Btn_OpenNFDEXE.TabIndex = 1;
            this.Btn_OpenNFDEXE.Text = "Open NFD.EXE";
            this.Btn_OpenNFDEXE.UseVisualStyleBackColor = true;
            this.Btn_OpenNFDEXE.Click += new System.EventHandler(this.Btn_OpenNFDEXE_Click);
            // 
            // label1_DevConctedStatus
            // 
            this.label1_DevConctedStatus.AutoSize = true;
            this.label1_DevConctedStatus.Location = new System.Drawing.Point(9, 45);
            this.label1_DevConctedStatus.Name = "label1_DevConctedStatus";
            this.label1_DevConctedStatus.Size = new System.Drawing.Size(152, 13);
            this.label1_DevConctedStatus.TabIndex = 0;
            this.label1_DevConctedStatus.Text = "Device is NOT Connected";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label2_InternetStatus);
            this.groupBox2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.groupBox2.Location = new System.Drawing.Point(6, 84);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(325, 71);
            this.groupBox2.TabIndex = 11;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Internet Connection Status : ";
            // 
            // label2_InternetStatus
            // 
            this.label2_InternetStatus.AutoSize = true;
            this.label2_InternetStatus.Location = new System.Drawing.Point(9, 32);
            this.label2_InternetStatus.Name = "label2_InternetStatus";
            this.label2_InternetStatus.Size = new System.Drawing.Size(159, 13);
            this.label2_InternetStatus.TabIndex = 1;
            this.label2_InternetStatus.Text = "Internet is NOT Connected";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.Btn_Switch);
            this.groupBox4.Controls.Add(this.label3_RDStatus);
            this.groupBox4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.groupBox4.Location = new System.Drawing.Point(337, 6);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(325, 71);
            this.groupBox4.TabIndex = 12;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "RDService Status : ";
            // 
            // Btn_Switch
            // 
            this.Btn_Switch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Switch.Location = new System.Drawing.Point(204, 21);
            this.Btn_Switch.Name = "Btn_Switch";
            this.Btn_Switch.Size = new System.Drawing.Size(102, 34);
            this.Btn_Switch.TabIndex = 4;
            this.Btn_Switch.Text = "START";
            this.Btn_Switch.UseVisualStyleBackColor = true;
            this.Btn_Switch.Click += new System.EventHandler(this.Btn_Switch_Click);
            // 
            // label3_RDStatus
            // 
            this.label3_RDStatus.AutoSize = true;
            this.label3_RDStatus.Location = new System.Drawing.Point(4, 30);
            this.label3_RDStatus.Name = "label3_RDStatus";
            this.label3_RDStatus.Size = new System.Drawing.Size(138, 13);
            this.label3_RDStatus.TabIndex = 1;
            this.label3_RDStatus.Text = "RDService is STOPPED";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label11);
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.btn_S);
            this.groupBox3.Controls.Add(this.btn_PP);
            this.groupBox3.Controls.Add(this.btn_P);
            this.groupBox3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.groupBox3.Location = new System.Drawing.Point(6, 240);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(656, 87);
            this.groupBox3.TabIndex = 13;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Registered Environment : ";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label11.Location = new System.Drawing.Point(54, 57);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(94, 14);
            this.label11.TabIndex = 10;
            this.label11.Text = "(General Use)";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label10.Location = new System.Drawing.Point(467, 57);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(156, 14);
            this.label10.TabIndex = 9;
            this.label10.Text = "(Only For Developmnet)";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label3.Location = new System.Drawing.Point(253, 57);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(156, 14);
            this.label3.TabIndex = 8;
            this.label3.Text = "(Only For Developmnet)";
            // 
            // btn_S
            // 
            this.btn_S.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_S.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btn_S.Location = new System.Drawing.Point(440, 21);
            this.btn_S.Name = "btn_S";
            this.btn_S.Size = new System.Drawing.Size(207, 33);
            this.btn_S.TabIndex = 7;
            this.btn_S.Text = "S";
            this.btn_S.UseVisualStyleBackColor = true;
            this.btn_S.Click += new System.EventHandler(this.btn_S_Click);
            // 
            // btn_PP
            // 
            this.btn_PP.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_PP.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btn_PP.Location = new System.Drawing.Point(223, 21);
            this.btn_PP.Name = "btn_PP";
            this.btn_PP.Size = new System.Drawing.Size(207, 33);
            this.btn_PP.TabIndex = 6;
            this.btn_PP.Text = "PP";
            this.btn_PP.UseVisualStyleBackColor = true;
            this.btn_PP.Click += new System.EventHandler(this.btn_PP_Click);
            // 
            // btn_P
            // 
            this.btn_P.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_P.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btn_P.Location = new System.Drawing.Point(6, 21);
            this.btn_P.Name = "btn_P";
            this.btn_P.Size = new System.Drawing.Size(207, 33);
            this.btn_P.TabIndex = 5;
            this.btn_P.Text = "P";
            this.btn_P.UseVisualStyleBackColor = true;
            this.btn_P.Click += new System.EventHandler(this.btn_P_Click);
            // 
            // btnRevokeAll
            // 
            this.btnRevokeAll.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.btnRevokeAll.Location = new System.Drawing.Point(223, 4);
            this.btnRevokeAll.Name = "btnRevokeAll";
            this.btnRevokeAll.Size = new System.Drawing.Size(207, 33);
            this.btnRevokeAll.TabIndex = 16;
            this.btnRevokeAll.Text = "&Revoke All";
            this.btnRevokeAll.UseVisualStyleBackColor = true;
            this.btnRevokeAll.Click += new System.EventHandler(this.btnRevokeAll_Click);
            // 
            // btn_RestoreDefault
            // 
            this.btn_RestoreDefault.Location = new System.Drawing.Point(6, 4);
            this.btn_RestoreDefault.Name = "btn_RestoreDefault";
            this.btn_RestoreDefault.Size = new System.Drawing.Size(207, 33);
            this.btn_RestoreDefault.TabIndex = 17;
            this.btn_RestoreDefault.Text = "Restore &Defaults";
            this.btn_RestoreDefault.UseVisualStyleBackColor = true;
            this.btn_RestoreDefault.Click += new System.EventHandler(this.btn_RestoreDefault_Click);
            // 
            // btn_Save
            // 
            this.btn_Save.Location = new System.Drawing.Point(440, 4);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Size = new System.Drawing.Size(207, 33);
            this.btn_Save.TabIndex = 18;
            this.btn_Save.Text = "&Save";
            this.btn_Save.UseVisualStyleBackColor = true;
            this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click_1);
            // 
            // label_RegisterResultCode
            // 
            this.label_RegisterResultCode.AutoSize = true;
            this.label_RegisterResultCode.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label_RegisterResultCode.Location = new System.Drawing.Point(132, 47);
            this.label_RegisterResultCode.Name = "label_RegisterResultCode";
            this.label_RegisterResultCode.Size = new System.Drawing.Size(89, 13);
            this.label_RegisterResultCode.TabIndex = 22;
            this.label_RegisterResultCode.Text = "Result Code : ";
            // 
            // btn_Refresh
            // 
            this.btn_Refresh.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.btn_Refresh.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btn_Refresh.Location = new System.Drawing.Point(521, 20);
            this.btn_Refresh.Name = "btn_Refresh";
            this.btn_Refresh.Size = new System.Drawing.Size(102, 34);
            this.btn_Refresh.TabIndex = 16;
            this.btn_Refresh.Text = "&Refresh";
            this.btn_Refresh.UseVisualStyleBackColor = true;
            this.btn_Refresh.Click += new System.EventHandler(this.btn_Refresh_Click);
            // 
            // label_InitResultCode
            // 
            this.label_InitResultCode.AutoSize = true;
            this.label_InitResultCode.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label_InitResultCode.Location = new System.Drawing.Point(132, 22);
            this.label_InitResultCode.Name = "label_InitResultCode";
            this.label_InitResultCode.Size = new System.Drawing.Size(89, 13);
            this.label_InitResultCode.TabIndex = 21;
            this.label_InitResultCode.Text = "Result Code : ";
            // 
            // label333
            // 
            this.label333.AutoSize = true;
            this.label333.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label333.Location = new System.Drawing.Point(9, 47);
            this.label333.Name = "label333";
            this.label333.Size = new System.Drawing.Size(126, 13);
            this.label333.TabIndex = 20;
            this.label333.Text = "Register Response : ";
            // 
            // label222
            // 
            this.label222.AutoSize = true;
            this.label222.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label222.Location = new System.Drawing.Point(9, 22);
            this.label222.Name = "label222";
            this.label222.Size = new System.Drawing.Size(126, 13);
            this.label222.TabIndex = 19;
            this.label222.Text = "Init Response        : ";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.label_RegisterResult);
            this.groupBox5.Controls.Add(this.label_InitResult);
            this.groupBox5.Controls.Add(this.label222);
            this.groupBox5.Controls.Add(this.label_RegisterResultCode);
            this.groupBox5.Controls.Add(this.label333);
            this.groupBox5.Controls.Add(this.btn_Refresh);
            this.groupBox5.Controls.Add(this.label_InitResultCode);
            this.groupBox5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.groupBox5.Location = new System.Drawing.Point(6, 161);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(656, 71);
            this.groupBox5.TabIndex = 12;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Communication Status : ";
            // 
            // panel_Last
            // 
            this.panel_Last.Controls.Add(this.btn_RestoreDefault);
            this.panel_Last.Controls.Add(this.richTextBox1_StatusBox);
            this.panel_Last.Controls.Add(this.btn_Save);
            this.panel_Last.Controls.Add(this.label1);
            this.panel_Last.Controls.Add(this.btnRevokeAll);
            this.panel_Last.Location = new System.Drawing.Point(6, 511);
            this.panel_Last.Name = "panel_Last";
            this.panel_Last.Size = new System.Drawing.Size(656, 154);
            this.panel_Last.TabIndex = 22;
            // 
            // label_InitResult
            // 
            this.label_InitResult.AutoSize = true;
            this.label_InitResult.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label_InitResult.Location = new System.Drawing.Point(241, 22);
            this.label_InitResult.Name = "label_InitResult";
            this.label_InitResult.Size = new System.Drawing.Size(55, 13);
            this.label_InitResult.TabIndex = 23;
            this.label_InitResult.Text = "Result : ";
            // 
            // label_RegisterResult
            // 
            this.label_RegisterResult.AutoSize = true;
            this.label_RegisterResult.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label_RegisterResult.Location = new System.Drawing.Point(241, 47);
            this.label_RegisterResult.Name = "label_RegisterResult";
            this.label_RegisterResult.Size = new System.Drawing.Size(55, 13);
            this.label_RegisterResult.TabIndex = 24;
            this.label_RegisterResult.Text = "Result : ";
            // 
            // StatusAndSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(670, 671);
            this.Controls.Add(this.panel_Last);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox3_NetworkProxy);
            this.Controls.Add(this.groupBox1_CurrentPortsetting);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.IsMdiContainer = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "StatusAndSetting";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Status & Settings";
            this.Load += new System.EventHandler(this.StatusAndSettings_Load);
            this.groupBox1_CurrentPortsetting.ResumeLayout(false);
            this.groupBox1_CurrentPortsetting.PerformLayout();
            this.groupBox3_NetworkProxy.ResumeLayout(false);
            this.groupBox3_NetworkProxy.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox_proxy.ResumeLayout(false);
            this.groupBox_proxy.PerformLayout();
            this.groupBox3_ProtocolSetting.ResumeLayout(false);
            this.groupBox3_ProtocolSetting.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.panel_Last.ResumeLayout(false);
            this.panel_Last.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
