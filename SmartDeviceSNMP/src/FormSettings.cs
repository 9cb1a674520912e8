using System;
using System.Windows.Forms;

namespace SmartDeviceSNMP
{
    public partial class FormSettings : Form
    {
        public FormSettings()
        {
            InitializeComponent();
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {

        }

        private void buttonSaveSettings_Click(object sender, EventArgs e)
        {
            // The entered address and community names go to the manager that Form1 uses.
            Form1.snmpMgr.ApplySettings(textBoxIpHost.Text, textBoxPublicCommunity.Text, textBoxPrivate.Text);
            this.Close();
        }
    }
}
