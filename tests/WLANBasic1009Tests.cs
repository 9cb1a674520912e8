/*
 * Exercises the WLANBasic1009 scanner against the stub radio. Each test writes access points to
 * the file named by OPENNETCF_AIR, then runs the main form's timer handler, the Settings form, the
 * details view or the log writer, and checks list rows or captured log lines. Log output is
 * captured by swapping LogSaver.tw for a StringWriter. LogSaver's flags and writer, MyTimer and
 * GPS are static and shared between tests, so each test sets what it needs and its finally block
 * restores the timer, the writer and the working directory.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using OpenNETCF.Net.NetworkInformation;
using WLANBasic1009;
using MyTimer = WLanStatictisc.MyTimer;
using Xunit;

public class WLANBasic1009Tests
{
    /// <summary>
    /// Home has privacy 1, shown as WEP, and four rates; Lab has privacy 0, logged as Open, and two
    /// rates.
    /// </summary>
    const string Home = "home;001122334455;6;-48;1;Infrastructure;1000 2000 5500 11000";
    const string Lab = "lab;0A1B2C3D4E5F;11;-71;0;Infrastructure;1000 54000";

    /// <summary>
    /// Turns saving on with the given flags and swaps the log writer for an in-memory one, so
    /// saveToLog writes into the returned StringWriter rather than a file.
    /// </summary>
    static StringWriter NewLog(bool selectedOnly, bool gps)
    {
        LogSaver.saveToFile = true;
        LogSaver.saveSelectedOnly = selectedOnly;
        LogSaver.includeGPSinLog = gps;
        StringWriter log = new StringWriter();
        LogSaver.tw = log;
        return log;
    }

    static string[] Lines(StringWriter log)
    {
        // Empty entries are dropped, so a trailing newline adds no line.
        return log.ToString().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
    }

    static AccessPointCollection Air(params string[] accessPoints)
    {
        // Each call writes a new temp file and repoints OPENNETCF_AIR at it; the stub rereads that
        // file on every NearbyAccessPoints read, so the form's next tick sees the new air. The
        // collection returned here comes from the one interface the stub makes wireless.
        string air = Path.GetTempFileName();
        File.WriteAllLines(air, accessPoints);
        Environment.SetEnvironmentVariable("OPENNETCF_AIR", air);
        return NetworkInterface.GetAllNetworkInterfaces().OfType<WirelessZeroConfigNetworkInterface>().Single().NearbyAccessPoints;
    }

    static T Find<T>(Form form, string name) where T : Control
    {
        // Searches nested controls too, and Single throws if the name is missing or repeated.
        return (T)form.Controls.Find(name, true).Single();
    }

    [Fact]
    public void ScannerTickListsAndLogsTheAirAndFollowsItsEdits()
    {
        Air(Home, Lab);
        StringWriter log = NewLog(false, false);
        Form1 form = new Form1();
        try
        {
            // Reading Handle creates the window handle without showing the form, and DoEvents then
            // runs whatever the handler posted to the message loop.
            IntPtr handle = form.Handle;
            form.mainFormTimerHandler(null, EventArgs.Empty);
            Application.DoEvents();
            ListView list = Find<ListView>(form, "listView1");
            // Each row is SSID, signal, MAC and channel, in the order of the file.
            Assert.Equal(new[] { "home -48 001122334455 6", "lab -71 0A1B2C3D4E5F 11" },
                list.Items.Cast<ListViewItem>().Select(i => string.Join(" ", i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text))));
            Assert.Equal("SSID: lab RSS: -71 Channel: 11 MAC: 0A1B2C3D4E5F Privacy Open", Lines(log)[2]);

            // the ticked access point stays ticked when Settings has the list rebuilt
            list.Items[1].Checked = true;
            // refreshMainForm asks the next tick to rebuild the list; the handler clears the flag,
            // shows Home's new signal of -60 and keeps Lab ticked.
            Form1.refreshMainForm = true;
            Air(Home.Replace("-48", "-60"), Lab);
            form.mainFormTimerHandler(null, EventArgs.Empty);
            Application.DoEvents();
            Assert.False(Form1.refreshMainForm);
            Assert.Equal("-60", list.Items[0].SubItems[1].Text);
            Assert.True(list.Items[1].Checked);

            // Without the refresh flag, a plain tick still drops the access point that has left
            // the air.
            Air(Lab);
            form.mainFormTimerHandler(null, EventArgs.Empty);
            Application.DoEvents();
            Assert.Equal("lab", list.Items.Cast<ListViewItem>().Single().Text);
        }
        finally
        {
            // The timer and its event are static and outlive the form, so the handler is
            // unsubscribed and the timer stopped before the form is disposed.
            MyTimer.isTime -= Form1.mainFormEventHandler;
            MyTimer.stopTimer();
            form.Dispose();
        }
    }

    [Fact]
    public void LogOfSelectedOnlyWithoutGps()
    {
        // With selected-only and GPS on but GPS not working, the GPS line reads GPS No Data, and
        // only Lab, whose MAC is in the list, is logged.
        StringWriter log = NewLog(true, true);
        GPS.gpsWorking = false;
        LogSaver.saveToLog(Air(Home, Lab), new List<string> { "0A1B2C3D4E5F" });
        Assert.Equal(new[] { "GPS No Data", "SSID: lab RSS: -71 Channel: 11 MAC: 0A1B2C3D4E5F Privacy Open" }, Lines(log).Skip(1));
    }

    [Fact]
    public void SettingsSetsLogFlagsPeriodAndMakesTheLogOnce()
    {
        string cwd = Directory.GetCurrentDirectory();
        // A fresh working directory is used because the log file WiFiScaner*.txt is created in the
        // current directory and is counted below.
        Directory.SetCurrentDirectory(Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName);
        LogSaver.saveToFile = LogSaver.saveSelectedOnly = LogSaver.includeGPSinLog = false;
        LogSaver.tw = null;
        MyTimer.period = 2000;
        try
        {
            using (Settings settings = new Settings())
            {
                // Ticking save creates the writer; ticking it again after unticking must reuse
                // that writer, leaving one writer and one file.
                Find<CheckBox>(settings, "checkBoxSaveLog").CheckState = CheckState.Checked;
                TextWriter made = LogSaver.tw;
                Find<CheckBox>(settings, "checkBoxSaveLog").CheckState = CheckState.Unchecked;
                Assert.False(LogSaver.saveToFile);
                Find<CheckBox>(settings, "checkBoxSaveLog").CheckState = CheckState.Checked;
                Find<CheckBox>(settings, "checkBoxIncludeSelected").CheckState = CheckState.Checked;
                Find<CheckBox>(settings, "checkBoxGPS").CheckState = CheckState.Checked;
                // The track bar's value becomes MyTimer.period, here changing it from 2000 to
                // 4000.
                Find<TrackBar>(settings, "trackBar1").Value = 4000;
                Assert.True(LogSaver.saveToFile && LogSaver.saveSelectedOnly && LogSaver.includeGPSinLog);
                Assert.Same(made, LogSaver.tw);
                Assert.Single(Directory.GetFiles(".", "WiFiScaner*.txt"));
                Assert.Equal(4000, MyTimer.period);
            }
        }
        finally
        {
            // Closes the file that the checkbox opened, then restores the directory for later
            // tests.
            if (LogSaver.tw != null) LogSaver.closeLogFile();
            Directory.SetCurrentDirectory(cwd);
        }
    }

    [Fact]
    public void DetailsListFieldsAndRates()
    {
        using (details view = new details())
        {
            // Skip(1) passes over the view's first item; privacy 1 shows as WEP, and each rate is
            // listed with a leading dash and [kb/s].
            view.refresh(Air(Home)[0]);
            Assert.Equal(new[] { "Name: home", "Infrastucture Type: Infrastructure", "PhysicalAddress: 001122334455", "Channel: 6",
                "Privacy: WEP", "SignalStrength: -48[dB]", "SupportedRates", "     -1000[kb/s]", "     -2000[kb/s]", "     -5500[kb/s]", "     -11000[kb/s]" },
                view.listBox1.Items.Cast<string>().Skip(1));
        }
    }

    [Fact]
    public void PositionFromTheChosenPortGoesIntoTheLog()
    {
        // Four levels up from the test binaries is taken as the folder that holds stubs/gps.
        string root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../"));
        string sentences = Path.GetTempFileName();
        File.WriteAllText(sentences, "$GPGGA,123519,4807.038,N,01131.000,E,1,08,0.9,545.4,M,46.9,M,,*47\n");
        // The script serves the sentence file on /dev/ttyUSB9, and the loop below waits up to 5 s
        // (50 × 100 ms) for that device to appear.
        Process receiver = Process.Start("bash", root + "stubs/gps/gps-receiver.sh " + sentences + " /dev/ttyUSB9");
        LogSaver.saveToFile = false;
        MyTimer.period = 2000;
        try
        {
            for (int i = 0; i < 50 && !File.Exists("/dev/ttyUSB9"); i++)
                Thread.Sleep(100);
            // Choosing the port in Settings opens it for GPS, and the next loop waits up to 5 s
            // for GPS.gpsWorking to turn true.
            using (Settings settings = new Settings())
                Find<ListBox>(settings, "listBox1").SelectedItem = "/dev/ttyUSB9";
            for (int i = 0; i < 50 && !GPS.gpsWorking; i++)
                Thread.Sleep(100);
            StringWriter log = NewLog(false, true);
            LogSaver.saveToLog(new AccessPointCollection(), new List<string>());
            // From the GGA sentence, the latitude 4807.038 with N and the longitude 01131.000 with
            // E make up the position line, which follows the log's first line.
            Assert.Equal("4807.038N 01131.000E", Lines(log)[1]);
        }
        finally
        {
            // another port closes this one before its receiver goes: Mono's ReadLine spins on a
            // pseudo-terminal whose other end has gone
            GPS.openPort("/dev/null");
            receiver.Kill();
        }
    }
}
