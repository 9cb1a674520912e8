/*
 * Form that edits settings kept in shared static fields: the sampling period in MyTimer, the
 * logging flags in LogSaver, and the GPS serial port. Each control handler writes straight to
 * those fields, so a change takes effect at once with no separate save step. The constructor
 * copies the current values into the controls. When the form loses focus, it hands the timer event
 * back to the main form and disposes itself.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;

using WLanStatictisc; // MyTimer

namespace WLANBasic1009
{
    public partial class Settings : Form
    {
        #region global valances

        public static EventHandler settingsEventHandler; // external event handler for timer

        #endregion

        #region constructors

        public Settings()
        {
            // Each new Settings instance overwrites this static handler, so Settings_Deactivate
            // removes the handler that belongs to the newest form.
            settingsEventHandler = new System.EventHandler(settingsTimerHandler);
            InitializeComponent();
            // initialize seting panel values
            trackBar1.Value = MyTimer.period;
            // Assigning Checked raises CheckStateChanged only when the value changes, so these
            // lines can run the handlers below. If saveToFile is already true and no writer exists
            // yet, this creates the log file.
            checkBoxSaveLog.Checked = LogSaver.saveToFile;
            checkBoxIncludeSelected.Checked = LogSaver.saveSelectedOnly;
            checkBoxGPS.Checked = LogSaver.includeGPSinLog;

            //filling list with existing ports
            // Lists the serial ports present when the form opens. The list is not refreshed while
            // the form stays open.
            foreach (string portName in SerialPort.GetPortNames())
            {
                listBox1.Items.Add(portName);
            }
        }

        #endregion

        #region UI events

        //auto generated control actions
        private void label1_ParentChanged(object sender, EventArgs e)
        {
        }
        private void label2_ParentChanged(object sender, EventArgs e)
        {
        }
        
        //set timer delay
        private void trackBar1_ValueChanged(object sender, EventArgs e)
        {
            // The designer limits the trackbar to 1000 to 5000, so any period written here stays
            // in that range, shown in ms by label2.
            label1.Text = trackBar1.Value.ToString();
            MyTimer.period = trackBar1.Value;
        }
        private void Settings_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {}
        private void Settings_Closed(object sender, System.EventArgs e)
        {}
        private void Settings_Deactivate(object sender, System.EventArgs e)
        {
            // The settings handler is removed and the main form's handler added, so timer ticks
            // reach the main form instead. refreshMainForm is set for the main form to act on.
            // After Dispose, showing settings again needs a new instance.
            MyTimer.isTime -= Settings.settingsEventHandler;
            MyTimer.isTime += Form1.mainFormEventHandler;
            Form1.refreshMainForm = true;
            base.Dispose();
        }

        #endregion

        #region timer events

        public void settingsTimerHandler(object sender, EventArgs args)
        {
        }

        #endregion

        private void label5_ParentChanged(object sender, EventArgs e)
        {

        }

        #region Logs panel context handler

        private void checkBoxIncludeSelected_CheckStateChanged(object sender, EventArgs e)
        {
            if (checkBoxIncludeSelected.Checked)
            {
                LogSaver.saveSelectedOnly = true;
            }
            else
            {
                LogSaver.saveSelectedOnly = false;
            }
        }
        private void checkBoxSaveLog_CheckStateChanged(object sender, EventArgs e)
        {
            if (checkBoxSaveLog.Checked)
            {
                LogSaver.saveToFile = true;
                // The writer is created only once. Unchecking just stops writing and leaves the
                // file open, so checking again keeps writing through the same writer.
                if (LogSaver.tw == null)
                {
                    LogSaver.createLogFile();
                }
            }
            else
            {
                LogSaver.saveToFile = false;
            }
        }

        #endregion

        #region GPS panel context handler

        private void checkBoxGPS_CheckStateChanged(object sender, EventArgs e)
        {
            if (checkBoxGPS.Checked)
            {
                LogSaver.includeGPSinLog = true;
            }
            else
            {
                LogSaver.includeGPSinLog = false;
            }
        }

        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The item is one of the port names added by the constructor. Every new selection
            // calls openPort again.
            GPS.openPort(listBox1.SelectedItem.ToString());
        }


        #endregion

    }
}
