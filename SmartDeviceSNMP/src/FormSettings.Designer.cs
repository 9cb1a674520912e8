namespace SmartDeviceSNMP
{
    partial class FormSettings
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.TextBox textBoxIpHost;
        private System.Windows.Forms.Label labelHostIp;
        private System.Windows.Forms.Label labelPublicName;
        private System.Windows.Forms.TextBox textBoxPublicCommunity;
        private System.Windows.Forms.Button buttonSaveSettings;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxPrivate;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.textBoxIpHost = new System.Windows.Forms.TextBox();
            this.labelHostIp = new System.Windows.Forms.Label();
            this.labelPublicName = new System.Windows.Forms.Label();
            this.textBoxPublicCommunity = new System.Windows.Forms.TextBox();
            this.buttonSaveSettings = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxPrivate = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // textBoxIpHost
            // 
            this.textBoxIpHost.Location = new System.Drawing.Point(144, 44);
            this.textBoxIpHost.Name = "textBoxIpHost";
            this.textBoxIpHost.Size = new System.Drawing.Size(92, 21);
            this.textBoxIpHost.TabIndex = 2;
            this.textBoxIpHost.Text = "192.168.1.1";
            this.textBoxIpHost.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            // 
            // labelHostIp
            // 
            this.labelHostIp.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.labelHostIp.Location = new System.Drawing.Point(3, 44);
            this.labelHostIp.Name = "labelHostIp";
            this.labelHostIp.Size = new System.Drawing.Size(95, 21);
            this.labelHostIp.Text = "Host IP";
            // 
            // labelPublicName
            // 
            this.labelPublicName.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.labelPublicName.Location = new System.Drawing.Point(3, 80);
            this.labelPublicName.Name = "labelPublicName";
            this.labelPublicName.Size = new System.Drawing.Size(124, 21);
            this.labelPublicName.Text = "Public Community Name";
            // 
            // textBoxPublicCommunity
            // 
            this.textBoxPublicCommunity.Location = new System.Drawing.Point(145, 80);
            this.textBoxPublicCommunity.Name = "textBoxPublicCommunity";
            this.textBoxPublicCommunity.Size = new System.Drawing.Size(91, 21);
            this.textBoxPublicCommunity.TabIndex = 5;
            this.textBoxPublicCommunity.Text = "public";
            // 
            // buttonSaveSettings
            // 
            this.buttonSaveSettings.Location = new System.Drawing.Point(53, 185);
            this.buttonSaveSettings.Name = "buttonSaveSettings";
            this.buttonSaveSettings.Size = new System.Drawing.Size(136, 45);
            this.buttonSaveSettings.TabIndex = 6;
            this.buttonSaveSettings.Text = "Save Settings";
            this.buttonSaveSettings.Click += new System.EventHandler(this.buttonSaveSettings_Click);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label1.Location = new System.Drawing.Point(3, 111);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(139, 19);
            this.label1.Text = "Private Community Name";
            // 
            // textBoxPrivate
            // 
            this.textBoxPrivate.Location = new System.Drawing.Point(144, 111);
            this.textBoxPrivate.Name = "textBoxPrivate";
            this.textBoxPrivate.Size = new System.Drawing.Size(92, 21);
            this.textBoxPrivate.TabIndex = 10;
            this.textBoxPrivate.Text = "private";
            // 
            // FormSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.textBoxPrivate);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.buttonSaveSettings);
            this.Controls.Add(this.textBoxPublicCommunity);
            this.Controls.Add(this.labelPublicName);
            this.Controls.Add(this.labelHostIp);
            this.Controls.Add(this.textBoxIpHost);
            this.Menu = this.mainMenu1;
            this.Name = "FormSettings";
            this.Text = "SNMPManager";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
