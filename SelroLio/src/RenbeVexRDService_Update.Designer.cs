namespace SelroLio
{
    partial class RenbeVexRDService_Update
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
            this.lbl_Installed = new System.Windows.Forms.Label();
            this.lbl_Available = new System.Windows.Forms.Label();
            this.lbl_Message = new System.Windows.Forms.Label();
            this.btn_Update = new System.Windows.Forms.Button();
            this.btn_Close = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbl_Installed
            // 
            this.lbl_Installed.AutoSize = true;
            this.lbl_Installed.Location = new System.Drawing.Point(12, 15);
            this.lbl_Installed.Name = "lbl_Installed";
            this.lbl_Installed.TabIndex = 0;
            // 
            // lbl_Available
            // 
            this.lbl_Available.AutoSize = true;
            this.lbl_Available.Location = new System.Drawing.Point(12, 40);
            this.lbl_Available.Name = "lbl_Available";
            this.lbl_Available.TabIndex = 1;
            // 
            // lbl_Message
            // 
            this.lbl_Message.AutoSize = true;
            this.lbl_Message.ForeColor = System.Drawing.Color.OrangeRed;
            this.lbl_Message.Location = new System.Drawing.Point(12, 65);
            this.lbl_Message.MaximumSize = new System.Drawing.Size(380, 0);
            this.lbl_Message.Name = "lbl_Message";
            this.lbl_Message.TabIndex = 2;
            // 
            // btn_Update
            // 
            this.btn_Update.Enabled = false;
            this.btn_Update.Location = new System.Drawing.Point(196, 110);
            this.btn_Update.Name = "btn_Update";
            this.btn_Update.Size = new System.Drawing.Size(96, 25);
            this.btn_Update.TabIndex = 3;
            this.btn_Update.Text = "&Update";
            this.btn_Update.UseVisualStyleBackColor = true;
            this.btn_Update.Click += new System.EventHandler(this.btn_Update_Click);
            // 
            // btn_Close
            // 
            this.btn_Close.Location = new System.Drawing.Point(298, 110);
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.Size = new System.Drawing.Size(96, 25);
            this.btn_Close.TabIndex = 4;
            this.btn_Close.Text = "&Close";
            this.btn_Close.UseVisualStyleBackColor = true;
            this.btn_Close.Click += new System.EventHandler(this.btn_Close_Click);
            // 
            // RenbeVexRDService_Update
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(406, 147);
            this.Controls.Add(this.btn_Close);
            this.Controls.Add(this.btn_Update);
            this.Controls.Add(this.lbl_Message);
            this.Controls.Add(this.lbl_Available);
            this.Controls.Add(this.lbl_Installed);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "RenbeVexRDService_Update";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "RDService Updater";
            this.Load += new System.EventHandler(this.RenbeVexRDService_Update_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lbl_Installed;
        private System.Windows.Forms.Label lbl_Available;
        private System.Windows.Forms.Label lbl_Message;
        private System.Windows.Forms.Button btn_Update;
        private System.Windows.Forms.Button btn_Close;
    }
}
