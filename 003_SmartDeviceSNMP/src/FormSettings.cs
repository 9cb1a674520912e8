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
            // Closing is the only effect; the entered address and community names are never read
            // here.
            this.Close();
        }
    }
}
