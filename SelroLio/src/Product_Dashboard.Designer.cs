namespace SelroLio
{
    partial class Product_Dashboard
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.groupBox_Device = new System.Windows.Forms.GroupBox();
            this.lbl_SerialNo = new System.Windows.Forms.Label();
            this.lbl_Init = new System.Windows.Forms.Label();
            this.lbl_Register = new System.Windows.Forms.Label();
            this.groupBox_Activation = new System.Windows.Forms.GroupBox();
            this.lbl_Activation = new System.Windows.Forms.Label();
            this.lbl_ActivationWarning = new System.Windows.Forms.Label();
            this.linkLabel_Activation = new System.Windows.Forms.LinkLabel();
            this.groupBox_Phone = new System.Windows.Forms.GroupBox();
            this.lbl_Phone = new System.Windows.Forms.Label();
            this.lbl_PhoneWarning = new System.Windows.Forms.Label();
            this.btn_PhoneVerification = new System.Windows.Forms.Button();
            this.groupBox_Version = new System.Windows.Forms.GroupBox();
            this.lbl_Version = new System.Windows.Forms.Label();
            this.lbl_VersionWarning = new System.Windows.Forms.Label();
            this.btn_Update = new System.Windows.Forms.Button();
            this.panel_Sections = new System.Windows.Forms.Panel();
            this.label_NoDevice = new System.Windows.Forms.Label();
            this.btn_Refresh = new System.Windows.Forms.Button();
            this.btn_Close = new System.Windows.Forms.Button();
            this.groupBox_Device.SuspendLayout();
            this.groupBox_Activation.SuspendLayout();
            this.groupBox_Phone.SuspendLayout();
            this.groupBox_Version.SuspendLayout();
            this.panel_Sections.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_Device
            // 
            this.groupBox_Device.Controls.Add(this.lbl_SerialNo);
            this.groupBox_Device.Controls.Add(this.lbl_Init);
            this.groupBox_Device.Controls.Add(this.lbl_Register);
            this.groupBox_Device.Location = new System.Drawing.Point(12, 10);
            this.groupBox_Device.Name = "groupBox_Device";
            this.groupBox_Device.Size = new System.Drawing.Size(496, 80);
            this.groupBox_Device.TabIndex = 0;
            this.groupBox_Device.TabStop = false;
            this.groupBox_Device.Text = "Device";
            // 
            // lbl_SerialNo
            // 
            this.lbl_SerialNo.AutoSize = true;
            this.lbl_SerialNo.Location = new System.Drawing.Point(10, 20);
            this.lbl_SerialNo.MaximumSize = new System.Drawing.Size(350, 0);
            this.lbl_SerialNo.Name = "lbl_SerialNo";
            this.lbl_SerialNo.TabIndex = 1;
            // 
            // lbl_Init
            // 
            this.lbl_Init.AutoSize = true;
            this.lbl_Init.Location = new System.Drawing.Point(10, 40);
            this.lbl_Init.MaximumSize = new System.Drawing.Size(350, 0);
            this.lbl_Init.Name = "lbl_Init";
            this.lbl_Init.TabIndex = 2;
            // 
            // lbl_Register
            // 
            this.lbl_Register.AutoSize = true;
            this.lbl_Register.Location = new System.Drawing.Point(10, 60);
            this.lbl_Register.MaximumSize = new System.Drawing.Size(350, 0);
            this.lbl_Register.Name = "lbl_Register";
            this.lbl_Register.TabIndex = 3;
            // 
            // groupBox_Activation
            // 
            this.groupBox_Activation.Controls.Add(this.lbl_Activation);
            this.groupBox_Activation.Controls.Add(this.lbl_ActivationWarning);
            this.groupBox_Activation.Controls.Add(this.linkLabel_Activation);
            this.groupBox_Activation.Location = new System.Drawing.Point(12, 95);
            this.groupBox_Activation.Name = "groupBox_Activation";
            this.groupBox_Activation.Size = new System.Drawing.Size(496, 80);
            this.groupBox_Activation.TabIndex = 4;
            this.groupBox_Activation.TabStop = false;
            this.groupBox_Activation.Text = "Activation";
            // 
            // lbl_Activation
            // 
            this.lbl_Activation.AutoSize = true;
            this.lbl_Activation.Location = new System.Drawing.Point(10, 20);
            this.lbl_Activation.MaximumSize = new System.Drawing.Size(350, 0);
            this.lbl_Activation.Name = "lbl_Activation";
            this.lbl_Activation.TabIndex = 5;
            // 
            // lbl_ActivationWarning
            // 
            this.lbl_ActivationWarning.AutoSize = true;
            this.lbl_ActivationWarning.Location = new System.Drawing.Point(10, 40);
            this.lbl_ActivationWarning.MaximumSize = new System.Drawing.Size(350, 0);
            this.lbl_ActivationWarning.Name = "lbl_ActivationWarning";
            this.lbl_ActivationWarning.TabIndex = 6;
            this.lbl_ActivationWarning.ForeColor = System.Drawing.Color.OrangeRed;
            // 
            // linkLabel_Activation
            // 
            this.linkLabel_Activation.AutoSize = true;
            this.linkLabel_Activation.Location = new System.Drawing.Point(10, 60);
            this.linkLabel_Activation.MaximumSize = new System.Drawing.Size(350, 0);
            this.linkLabel_Activation.Name = "linkLabel_Activation";
            this.linkLabel_Activation.TabIndex = 7;
            this.linkLabel_Activation.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_Activation_LinkClicked);
            // 
            // groupBox_Phone
            // 
            this.groupBox_Phone.Controls.Add(this.lbl_Phone);
            this.groupBox_Phone.Controls.Add(this.lbl_PhoneWarning);
            this.groupBox_Phone.Controls.Add(this.btn_PhoneVerification);
            this.groupBox_Phone.Location = new System.Drawing.Point(12, 180);
            this.groupBox_Phone.Name = "groupBox_Phone";
            this.groupBox_Phone.Size = new System.Drawing.Size(496, 80);
            this.groupBox_Phone.TabIndex = 8;
            this.groupBox_Phone.TabStop = false;
            this.groupBox_Phone.Text = "Phone Verification";
            // 
            // lbl_Phone
            // 
            this.lbl_Phone.AutoSize = true;
            this.lbl_Phone.Location = new System.Drawing.Point(10, 20);
            this.lbl_Phone.MaximumSize = new System.Drawing.Size(350, 0);
            this.lbl_Phone.Name = "lbl_Phone";
            this.lbl_Phone.TabIndex = 9;
            // 
            // lbl_PhoneWarning
            // 
            this.lbl_PhoneWarning.AutoSize = true;
            this.lbl_PhoneWarning.Location = new System.Drawing.Point(10, 40);
            this.lbl_PhoneWarning.MaximumSize = new System.Drawing.Size(350, 0);
            this.lbl_PhoneWarning.Name = "lbl_PhoneWarning";
            this.lbl_PhoneWarning.TabIndex = 10;
            this.lbl_PhoneWarning.ForeColor = System.Drawing.Color.OrangeRed;
            // 
            // btn_PhoneVerification
            // 
            this.btn_PhoneVerification.Location = new System.Drawing.Point(370, 48);
            this.btn_PhoneVerification.Name = "btn_PhoneVerification";
            this.btn_PhoneVerification.Size = new System.Drawing.Size(115, 25);
            this.btn_PhoneVerification.TabIndex = 11;
            this.btn_PhoneVerification.Text = "Verify &Phone";
            this.btn_PhoneVerification.UseVisualStyleBackColor = true;
            this.btn_PhoneVerification.Click += new System.EventHandler(this.btn_PhoneVerification_Click);
            // 
            // groupBox_Version
            // 
            this.groupBox_Version.Controls.Add(this.lbl_Version);
            this.groupBox_Version.Controls.Add(this.lbl_VersionWarning);
            this.groupBox_Version.Controls.Add(this.btn_Update);
            this.groupBox_Version.Location = new System.Drawing.Point(12, 265);
            this.groupBox_Version.Name = "groupBox_Version";
            this.groupBox_Version.Size = new System.Drawing.Size(496, 80);
            this.groupBox_Version.TabIndex = 12;
            this.groupBox_Version.TabStop = false;
            this.groupBox_Version.Text = "Version";
            // 
            // lbl_Version
            // 
            this.lbl_Version.AutoSize = true;
            this.lbl_Version.Location = new System.Drawing.Point(10, 20);
            this.lbl_Version.MaximumSize = new System.Drawing.Size(350, 0);
            this.lbl_Version.Name = "lbl_Version";
            this.lbl_Version.TabIndex = 13;
            // 
            // lbl_VersionWarning
            // 
            this.lbl_VersionWarning.AutoSize = true;
            this.lbl_VersionWarning.Location = new System.Drawing.Point(10, 40);
            this.lbl_VersionWarning.MaximumSize = new System.Drawing.Size(350, 0);
            this.lbl_VersionWarning.Name = "lbl_VersionWarning";
            this.lbl_VersionWarning.TabIndex = 14;
            this.lbl_VersionWarning.ForeColor = System.Drawing.Color.OrangeRed;
            // 
            // btn_Update
            // 
            this.btn_Update.Location = new System.Drawing.Point(370, 48);
            this.btn_Update.Name = "btn_Update";
            this.btn_Update.Size = new System.Drawing.Size(115, 25);
            this.btn_Update.TabIndex = 15;
            this.btn_Update.Text = "&Update...";
            this.btn_Update.UseVisualStyleBackColor = true;
            this.btn_Update.Click += new System.EventHandler(this.btn_Update_Click);
            // 
            // panel_Sections
            // 
            this.panel_Sections.Controls.Add(this.groupBox_Device);
            this.panel_Sections.Controls.Add(this.groupBox_Activation);
            this.panel_Sections.Controls.Add(this.groupBox_Phone);
            this.panel_Sections.Controls.Add(this.groupBox_Version);
            this.panel_Sections.Location = new System.Drawing.Point(0, 0);
            this.panel_Sections.Name = "panel_Sections";
            this.panel_Sections.Size = new System.Drawing.Size(520, 355);
            this.panel_Sections.TabIndex = 16;
            // 
            // label_NoDevice
            // 
            this.label_NoDevice.AutoSize = true;
            this.label_NoDevice.ForeColor = System.Drawing.Color.Red;
            this.label_NoDevice.Location = new System.Drawing.Point(12, 12);
            this.label_NoDevice.MaximumSize = new System.Drawing.Size(490, 0);
            this.label_NoDevice.Name = "label_NoDevice";
            this.label_NoDevice.TabIndex = 17;
            // 
            // btn_Refresh
            // 
            this.btn_Refresh.Location = new System.Drawing.Point(312, 362);
            this.btn_Refresh.Name = "btn_Refresh";
            this.btn_Refresh.Size = new System.Drawing.Size(96, 25);
            this.btn_Refresh.TabIndex = 18;
            this.btn_Refresh.Text = "&Refresh";
            this.btn_Refresh.UseVisualStyleBackColor = true;
            this.btn_Refresh.Click += new System.EventHandler(this.btn_Refresh_Click);
            // 
            // btn_Close
            // 
            this.btn_Close.Location = new System.Drawing.Point(412, 362);
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.Size = new System.Drawing.Size(96, 25);
            this.btn_Close.TabIndex = 19;
            this.btn_Close.Text = "&Close";
            this.btn_Close.UseVisualStyleBackColor = true;
            this.btn_Close.Click += new System.EventHandler(this.btn_Close_Click);
            // 
            // Product_Dashboard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 395);
            this.Controls.Add(this.btn_Close);
            this.Controls.Add(this.btn_Refresh);
            this.Controls.Add(this.label_NoDevice);
            this.Controls.Add(this.panel_Sections);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "Product_Dashboard";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Product Dashboard";
            this.Load += new System.EventHandler(this.Product_Dashboard_Load);
            this.groupBox_Device.ResumeLayout(false);
            this.groupBox_Device.PerformLayout();
            this.groupBox_Activation.ResumeLayout(false);
            this.groupBox_Activation.PerformLayout();
            this.groupBox_Phone.ResumeLayout(false);
            this.groupBox_Phone.PerformLayout();
            this.groupBox_Version.ResumeLayout(false);
            this.groupBox_Version.PerformLayout();
            this.panel_Sections.ResumeLayout(false);
            this.panel_Sections.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.GroupBox groupBox_Device;
        private System.Windows.Forms.Label lbl_SerialNo;
        private System.Windows.Forms.Label lbl_Init;
        private System.Windows.Forms.Label lbl_Register;
        private System.Windows.Forms.GroupBox groupBox_Activation;
        private System.Windows.Forms.Label lbl_Activation;
        private System.Windows.Forms.Label lbl_ActivationWarning;
        private System.Windows.Forms.LinkLabel linkLabel_Activation;
        private System.Windows.Forms.GroupBox groupBox_Phone;
        private System.Windows.Forms.Label lbl_Phone;
        private System.Windows.Forms.Label lbl_PhoneWarning;
        private System.Windows.Forms.Button btn_PhoneVerification;
        private System.Windows.Forms.GroupBox groupBox_Version;
        private System.Windows.Forms.Label lbl_Version;
        private System.Windows.Forms.Label lbl_VersionWarning;
        private System.Windows.Forms.Button btn_Update;
        private System.Windows.Forms.Panel panel_Sections;
        private System.Windows.Forms.Label label_NoDevice;
        private System.Windows.Forms.Button btn_Refresh;
        private System.Windows.Forms.Button btn_Close;
    }
}
