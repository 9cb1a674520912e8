namespace WLANBasic1009
{
    partial class Settings
    {
        /// <summary>
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.Panel panelTimer;
        private System.Windows.Forms.Panel panelGPS;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labelDelay;
        private System.Windows.Forms.TrackBar trackBar1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox checkBoxIncludeSelected;
        private System.Windows.Forms.CheckBox checkBoxSaveLog;
        private System.Windows.Forms.CheckBox checkBoxGPS;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ListBox listBox1;


        /// <summary>
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta formularzy systemu Windows

        /// <summary>
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.panelTimer = new System.Windows.Forms.Panel();
            this.checkBoxSaveLog = new System.Windows.Forms.CheckBox();
            this.checkBoxIncludeSelected = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.labelDelay = new System.Windows.Forms.Label();
            this.trackBar1 = new System.Windows.Forms.TrackBar();
            this.panelGPS = new System.Windows.Forms.Panel();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.label4 = new System.Windows.Forms.Label();
            this.checkBoxGPS = new System.Windows.Forms.CheckBox();
            this.panelTimer.SuspendLayout();
            this.panelGPS.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelTimer
            // 
            this.panelTimer.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.panelTimer.Controls.Add(this.checkBoxSaveLog);
            this.panelTimer.Controls.Add(this.checkBoxIncludeSelected);
            this.panelTimer.Controls.Add(this.label3);
            this.panelTimer.Controls.Add(this.label2);
            this.panelTimer.Controls.Add(this.label1);
            this.panelTimer.Controls.Add(this.labelDelay);
            this.panelTimer.Controls.Add(this.trackBar1);
            this.panelTimer.Location = new System.Drawing.Point(15, 17);
            this.panelTimer.Name = "panelTimer";
            this.panelTimer.Size = new System.Drawing.Size(135, 159);
            // 
            // checkBoxSaveLog
            // 
            this.checkBoxSaveLog.Location = new System.Drawing.Point(3, 109);
            this.checkBoxSaveLog.Name = "checkBoxSaveLog";
            this.checkBoxSaveLog.Size = new System.Drawing.Size(98, 16);
            this.checkBoxSaveLog.TabIndex = 10;
            this.checkBoxSaveLog.Text = "Save Log";
            this.checkBoxSaveLog.CheckStateChanged += new System.EventHandler(this.checkBoxSaveLog_CheckStateChanged);
            // 
            // checkBoxIncludeSelected
            // 
            this.checkBoxIncludeSelected.Location = new System.Drawing.Point(3, 131);
            this.checkBoxIncludeSelected.Name = "checkBoxIncludeSelected";
            this.checkBoxIncludeSelected.Size = new System.Drawing.Size(135, 16);
            this.checkBoxIncludeSelected.TabIndex = 7;
            this.checkBoxIncludeSelected.Text = "selected SSID only";
            this.checkBoxIncludeSelected.CheckStateChanged += new System.EventHandler(this.checkBoxIncludeSelected_CheckStateChanged);
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(9, 77);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(117, 19);
            this.label3.Text = "Logs";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(89, 53);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(37, 24);
            this.label2.Text = "[ms]";
            this.label2.ParentChanged += new System.EventHandler(this.label2_ParentChanged);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(26, 53);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(57, 24);
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelDelay
            // 
            this.labelDelay.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelDelay.Location = new System.Drawing.Point(9, 12);
            this.labelDelay.Name = "labelDelay";
            this.labelDelay.Size = new System.Drawing.Size(117, 18);
            this.labelDelay.Text = "Sampling Interval";
            // 
            // trackBar1
            // 
            this.trackBar1.Location = new System.Drawing.Point(3, 33);
            this.trackBar1.Maximum = 5000;
            this.trackBar1.Minimum = 1000;
            this.trackBar1.Name = "trackBar1";
            this.trackBar1.Size = new System.Drawing.Size(123, 17);
            this.trackBar1.TabIndex = 1;
            this.trackBar1.Value = 5000;
            this.trackBar1.ValueChanged += new System.EventHandler(this.trackBar1_ValueChanged);
            // 
            // panelGPS
            // 
            this.panelGPS.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.panelGPS.Controls.Add(this.listBox1);
            this.panelGPS.Controls.Add(this.label4);
            this.panelGPS.Controls.Add(this.checkBoxGPS);
            this.panelGPS.Location = new System.Drawing.Point(171, 17);
            this.panelGPS.Name = "panelGPS";
            this.panelGPS.Size = new System.Drawing.Size(131, 158);
            // 
            // listBox1
            // 
            this.listBox1.Location = new System.Drawing.Point(15, 33);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(93, 72);
            this.listBox1.TabIndex = 3;
            this.listBox1.SelectedIndexChanged += new System.EventHandler(this.listBox1_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label4.Location = new System.Drawing.Point(3, 12);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(115, 28);
            this.label4.Text = "GPS COM PORT";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // checkBoxGPS
            // 
            this.checkBoxGPS.Location = new System.Drawing.Point(3, 105);
            this.checkBoxGPS.Name = "checkBoxGPS";
            this.checkBoxGPS.Size = new System.Drawing.Size(128, 42);
            this.checkBoxGPS.TabIndex = 0;
            this.checkBoxGPS.Text = "Include GPS in log";
            this.checkBoxGPS.CheckStateChanged += new System.EventHandler(this.checkBoxGPS_CheckStateChanged);
            // 
            // Settings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.ClientSize = new System.Drawing.Size(320, 188);
            this.Controls.Add(this.panelGPS);
            this.Controls.Add(this.panelTimer);
            this.Menu = this.mainMenu1;
            this.Name = "Settings";
            this.Text = "Settings";
            this.Deactivate += new System.EventHandler(this.Settings_Deactivate);
            this.Closed += new System.EventHandler(this.Settings_Closed);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.Settings_Closing);
            this.panelTimer.ResumeLayout(false);
            this.panelGPS.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
