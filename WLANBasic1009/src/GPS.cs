using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO.Ports;
using System.Threading;

namespace WLANBasic1009
{
    /// <summary>
    /// GPS receiver on a serial port, read as NMEA sentences at 4800 baud.
    /// </summary>
    public class GPS
    {
        /// <summary>
        /// True while the receiver on the chosen port delivers position sentences.
        /// </summary>
        public static bool gpsWorking = false;
        static SerialPort port;
        static List<string> position;

        /// <summary>
        /// Opens the chosen port; a thread reads its sentences from then on.
        /// </summary>
        public static void openPort(string portName)
        {
            gpsWorking = false;
            if (port != null)
                port.Close();
            port = new SerialPort(portName, 4800);
            port.ReadTimeout = 3000;
            try
            {
                port.Open();
            }
            catch (Exception e)
            {
                Debug.WriteLine(e.Message);
                return;
            }
            Thread reader = new Thread(readSentences);
            reader.IsBackground = true;
            reader.Start(port);
        }

        // Mono's SerialPort raises no DataReceived: the sentences are read with ReadLine. A
        // receiver silent for ReadTimeout clears gpsWorking; a port closed or gone ends the thread.
        static void readSentences(object serialPort)
        {
            SerialPort gpsPort = (SerialPort)serialPort;
            while (gpsPort.IsOpen)
            {
                try
                {
                    string[] fields = gpsPort.ReadLine().Trim().Split(',');
                    if (fields[0] == "$GPGGA" && fields.Length > 5)
                    {
                        position = new List<string> { fields[2] + fields[3], fields[4] + fields[5] };
                        gpsWorking = true;
                    }
                }
                catch (Exception e)
                {
                    if (gpsPort == port)
                        gpsWorking = false;
                    if (!(e is TimeoutException))
                        return;
                }
            }
        }

        /// <summary>
        /// Latitude and longitude of the newest $GPGGA sentence, each with its hemisphere letter.
        /// </summary>
        public static List<string> getNewLine()
        {
            return position;
        }
    }
}
