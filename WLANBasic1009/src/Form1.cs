using System;
using System.Collections.Generic;
using System.Windows.Forms;

using OpenNETCF.Net.NetworkInformation; //Access points

using WLanStatictisc; // MyTimer, WLAN

namespace WLANBasic1009
{
    public partial class Form1 : Form
    {
        #region global valances

        /// <summary>
        /// The main form's tick; Settings takes it off MyTimer.isTime while it is open and puts it
        /// back in Settings_Deactivate.
        /// </summary>
        public static EventHandler mainFormEventHandler; // external event handler for timer
        /// <summary>
        /// Set when Settings is left: the next tick rebuilds the list, keeping the ticks.
        /// </summary>
        public static bool refreshMainForm = false;

        #endregion

        #region object declaration

        WLAN wifi = new WLAN();
        details detailsForm;
        string detailsMAC;

        #endregion

        #region constructors

        public Form1()
        {
            mainFormEventHandler = new System.EventHandler(mainFormTimerHandler);
            InitializeComponent();
            wifi.findNetworkNics();
            // started before Settings can open, so MyTimer.period holds a trackbar value
            MyTimer.isTime += mainFormEventHandler;
            MyTimer.startTimer();
        }

        #endregion

        #region timer events

        /// <summary>
        /// The tick comes on the timer's thread; the list is refreshed on the form's thread.
        /// </summary>
        public void mainFormTimerHandler(object sender, EventArgs args)
        {
            if (IsHandleCreated && !IsDisposed)
                BeginInvoke(new EventHandler(scanTick));
        }

        /// <summary>
        /// Lists what the wireless interface hears, refreshes details for its access point and
        /// passes the ticked access points to the log.
        /// </summary>
        private void scanTick(object sender, EventArgs args)
        {
            AccessPointCollection accessPoints = wifi.WZCInterface.NearbyAccessPoints;
            List<string> heardMACs = new List<string>();
            List<string> selectedMACs = new List<string>();

            foreach (ListViewItem item in listView1.Items)
                if (item.Checked)
                    selectedMACs.Add(item.Name);
            if (refreshMainForm)
            {
                listView1.Items.Clear();
                refreshMainForm = false;
            }
            foreach (AccessPoint ap in accessPoints)
            {
                string mac = ap.PhysicalAddress.ToString();
                string[] row = { ap.Name, ap.SignalStrength.Decibels.ToString(), mac, ap.Channel.ToString() };
                ListViewItem item = listView1.Items[mac];
                if (item == null)
                    listView1.Items.Add(new ListViewItem(row) { Name = mac, Checked = selectedMACs.Contains(mac) });
                else
                    for (int i = 0; i < row.Length; i++)
                        item.SubItems[i].Text = row[i];
                heardMACs.Add(mac);
                if (mac == detailsMAC && detailsForm != null && !detailsForm.IsDisposed)
                    detailsForm.refresh(ap);
            }
            // access points no longer heard leave the list
            for (int i = listView1.Items.Count - 1; i >= 0; i--)
                if (!heardMACs.Contains(listView1.Items[i].Name))
                    listView1.Items.RemoveAt(i);
            LogSaver.saveToLog(accessPoints, selectedMACs);
        }

        #endregion

        #region UI events

        private void menuItemSettings_Click(object sender, EventArgs e)
        {
            Settings settings = new Settings();
            MyTimer.isTime -= mainFormEventHandler;
            MyTimer.isTime += Settings.settingsEventHandler;
            settings.Show();
        }

        private void menuItemDetails_Click(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count == 0)
                return;
            detailsMAC = listView1.SelectedItems[0].Name;
            detailsForm = new details();
            detailsForm.Show();
        }

        private void menuItemExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Form1_Closed(object sender, EventArgs e)
        {
            MyTimer.stopTimer();
            if (LogSaver.tw != null)
                LogSaver.closeLogFile();
        }

        #endregion
    }
}
