namespace SelroLio
{
    partial class PhoneVerification_Form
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PhoneVerification_Form));
            this.label1 = new System.Windows.Forms.Label();
            this.lbl_DeviceSrNo = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtPhoneNumber = new System.Windows.Forms.TextBox();
            this.btnGenerateOTP = new System.Windows.Forms.Button();
            this.txtReceivedOTP = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox1_GenerateOTP = new System.Windows.Forms.GroupBox();
            this.label_invalidMob = new System.Windows.Forms.Label();
            this.lblmsg_GenerateOTP = new System.Windows.Forms.Label();
            this.groupBox2_ValidateOTP = new System.Windows.Forms.GroupBox();
            this.lbl_msg_SubmitOTP = new System.Windows.Forms.Label();
            this.btnValidateOTP = new System.Windows.Forms.Button();
            this.label4_MainStatus = new System.Windows.Forms.Label();
            this.btn_Close = new System.Windows.Forms.Button();
            this.groupBox1_GenerateOTP.SuspendLayout();
            this.groupBox2_ValidateOTP.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(6, 25);
            this.label1.MaximumSize = new System.Drawing.Size(200, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(138, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "Device Serial No : ";
            // 
            // lbl_DeviceSrNo
            // 
            this.lbl_DeviceSrNo.AutoSize = true;
            this.lbl_DeviceSrNo.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_DeviceSrNo.Location = new System.Drawing.Point(143, 25);
            this.lbl_DeviceSrNo.MaximumSize = new System.Drawing.Size(200, 0);
            this.lbl_DeviceSrNo.Name = "lbl_DeviceSrNo";
            this.lbl_DeviceSrNo.Size = new System.Drawing.Size(107, 16);
            this.lbl_DeviceSrNo.TabIndex = 1;
            this.lbl_DeviceSrNo.Text = "17814552004";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(6, 57);
            this.label2.MaximumSize = new System.Drawing.Size(200, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(129, 16);
            this.label2.TabIndex = 2;
            this.label2.Text = "Mobile Number : ";
            // 
            // txtPhoneNumber
            // 
            this.txtPhoneNumber.Location = new System.Drawing.Point(141, 57);
            this.txtPhoneNumber.MaxLength = 12;
            this.txtPhoneNumber.Name = "txtPhoneNumber";
            this.txtPhoneNumber.Size = new System.Drawing.Size(155, 20);
            this.txtPhoneNumber.TabIndex = 3;
            this.txtPhoneNumber.TextChanged += new System.EventHandler(this.txtPhoneNumber_TextChanged);
            this.txtPhoneNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPhoneNumber_KeyPress);
            // 
            // btnGenerateOTP
            // 
            this.btnGenerateOTP.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGenerateOTP.Location = new System.Drawing.Point(308, 50);
            this.btnGenerateOTP.Name = "btnGenerateOTP";
            this.btnGenerateOTP.Size = new System.Drawing.Size(143, 34);
            this.btnGenerateOTP.TabIndex = 4;
            this.btnGenerateOTP.Text = "&Generate OTP";
            this.btnGenerateOTP.UseVisualStyleBackColor = true;
            this.btnGenerateOTP.Click += new System.EventHandler(this.btnGenerateOTP_Click);
            // 
            // txtReceivedOTP
            // 
            this.txtReceivedOTP.Location = new System.Drawing.Point(141, 24);
            this.txtReceivedOTP.MaxLength = 6;
            this.txtReceivedOTP.Name = "txtReceivedOTP";
            this.txtReceivedOTP.Size = new System.Drawing.Size(155, 20);
            this.txtReceivedOTP.TabIndex = 6;
            this.txtReceivedOTP.TextChanged += new System.EventHandler(this.txtReceivedOTP_TextChanged);
            this.txtReceivedOTP.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtReceivedOTP_KeyPress);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(6, 25);
            this.label3.MaximumSize = new System.Drawing.Size(200, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(119, 16);
            this.label3.TabIndex = 5;
            this.label3.Text = "Received OTP : ";
            // 
            // groupBox1_GenerateOTP
            // 
            this.groupBox1_GenerateOTP.Controls.Add(this.label_invalidMob);
            this.groupBox1_GenerateOTP.Controls.Add(this.lblmsg_GenerateOTP);
            this.groupBox1_GenerateOTP.Controls.Add(this.label1);
            this.groupBox1_GenerateOTP.Controls.Add(this.lbl_DeviceSrNo);
            this.groupBox1_GenerateOTP.Controls.Add(this.label2);
            this.groupBox1_GenerateOTP.Controls.Add(this.txtPhoneNumber);
            this.groupBox1_GenerateOTP.Controls.Add(this.btnGenerateOTP);
            this.groupBox1_GenerateOTP.Location = new System.Drawing.Point(12, 14);
            this.groupBox1_GenerateOTP.Name = "groupBox1_GenerateOTP";
            this.groupBox1_GenerateOTP.Size = new System.Drawing.Size(457, 120);
            this.groupBox1_GenerateOTP.TabIndex = 8;
            this.groupBox1_GenerateOTP.TabStop = false;
            this.groupBox1_GenerateOTP.Text = "Generate OTP";
            // 
            // label_invalidMob
            // 
            this.label_invalidMob.AutoSize = true;
            this.label_invalidMob.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_invalidMob.ForeColor = System.Drawing.Color.Red;
            this.label_invalidMob.Location = new System.Drawing.Point(158, 80);
            this.label_invalidMob.Name = "label_invalidMob";
            this.label_invalidMob.Size = new System.Drawing.Size(135, 13);
            this.label_invalidMob.TabIndex = 6;
            this.label_invalidMob.Text = "Invalid Mobile Number";
            this.label_invalidMob.Visible = false;
            // 
            // lblmsg_GenerateOTP
            // 
            this.lblmsg_GenerateOTP.AutoSize = true;
            this.lblmsg_GenerateOTP.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblmsg_GenerateOTP.Location = new System.Drawing.Point(11, 99);
            this.lblmsg_GenerateOTP.Name = "lblmsg_GenerateOTP";
            this.lblmsg_GenerateOTP.Size = new System.Drawing.Size(11, 14);
            this.lblmsg_GenerateOTP.TabIndex = 5;
            this.lblmsg_GenerateOTP.Text = ".";
            // 
            // groupBox2_ValidateOTP
            // 
            this.groupBox2_ValidateOTP.Controls.Add(this.lbl_msg_SubmitOTP);
            this.groupBox2_ValidateOTP.Controls.Add(this.btnValidateOTP);
            this.groupBox2_ValidateOTP.Controls.Add(this.label3);
            this.groupBox2_ValidateOTP.Controls.Add(this.txtReceivedOTP);
            this.groupBox2_ValidateOTP.Location = new System.Drawing.Point(12, 140);
            this.groupBox2_ValidateOTP.Name = "groupBox2_ValidateOTP";
            this.groupBox2_ValidateOTP.Size = new System.Drawing.Size(457, 85);
            this.groupBox2_ValidateOTP.TabIndex = 9;
            this.groupBox2_ValidateOTP.TabStop = false;
            this.groupBox2_ValidateOTP.Text = "Validate OTP";
            // 
            // lbl_msg_SubmitOTP
            // 
            this.lbl_msg_SubmitOTP.AutoSize = true;
            this.lbl_msg_SubmitOTP.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_msg_SubmitOTP.Location = new System.Drawing.Point(10, 64);
            this.lbl_msg_SubmitOTP.Name = "lbl_msg_SubmitOTP";
            this.lbl_msg_SubmitOTP.Size = new System.Drawing.Size(11, 14);
            this.lbl_msg_SubmitOTP.TabIndex = 6;
            this.lbl_msg_SubmitOTP.Text = ".";
            // 
            // btnValidateOTP
            // 
            this.btnValidateOTP.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnValidateOTP.Location = new System.Drawing.Point(308, 17);
            this.btnValidateOTP.Name = "btnValidateOTP";
            this.btnValidateOTP.Size = new System.Drawing.Size(143, 34);
            this.btnValidateOTP.TabIndex = 5;
            this.btnValidateOTP.Text = "&VERIFY OTP";
            this.btnValidateOTP.UseVisualStyleBackColor = true;
            this.btnValidateOTP.Click += new System.EventHandler(this.btnValidateOTP_Click);
            // 
            // label4_MainStatus
            // 
            this.label4_MainStatus.AutoSize = true;
            this.label4_MainStatus.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4_MainStatus.Location = new System.Drawing.Point(21, 231);
            this.label4_MainStatus.MaximumSize = new System.Drawing.Size(300, 0);
            this.label4_MainStatus.Name = "label4_MainStatus";
            this.label4_MainStatus.Size = new System.Drawing.Size(11, 14);
            this.label4_MainStatus.TabIndex = 7;
            this.label4_MainStatus.Text = ".";
            // 
            // btn_Close
            // 
            this.btn_Close.BackColor = System.Drawing.SystemColors.Control;
            this.btn_Close.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Close.ForeColor = System.Drawing.SystemColors.WindowText;
            this.btn_Close.Location = new System.Drawing.Point(364, 235);
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.Size = new System.Drawing.Size(99, 34);
            this.btn_Close.TabIndex = 7;
            this.btn_Close.Text = "&CLOSE";
            this.btn_Close.UseVisualStyleBackColor = false;
            this.btn_Close.Click += new System.EventHandler(this.btn_Close_Click);
            // 
            // PhoneVerification_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(481, 279);
            this.Controls.Add(this.btn_Close);
            this.Controls.Add(this.label4_MainStatus);
            this.Controls.Add(this.groupBox2_ValidateOTP);
            this.Controls.Add(this.groupBox1_GenerateOTP);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "PhoneVerification_Form";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PhoneVerification_Form";
            this.Load += new System.EventHandler(this.PhoneVerification_Form_Load);
            this.groupBox1_GenerateOTP.ResumeLayout(false);
            this.groupBox1_GenerateOTP.PerformLayout();
            this.groupBox2_ValidateOTP.ResumeLayout(false);
            this.groupBox2_ValidateOTP.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lbl_DeviceSrNo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtPhoneNumber;
        private System.Windows.Forms.Button btnGenerateOTP;
        private System.Windows.Forms.TextBox txtReceivedOTP;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox groupBox1_GenerateOTP;
        private System.Windows.Forms.GroupBox groupBox2_ValidateOTP;
        private System.Windows.Forms.Button btnValidateOTP;
        private System.Windows.Forms.Label lblmsg_GenerateOTP;
        private System.Windows.Forms.Label lbl_msg_SubmitOTP;
        private System.Windows.Forms.Label label_invalidMob;
        private System.Windows.Forms.Label label4_MainStatus;
        private System.Windows.Forms.Button btn_Close;
    }
}
