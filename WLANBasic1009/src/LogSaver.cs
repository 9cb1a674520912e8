/*
 * Writes Wi-Fi scan results as plain text lines to a log file, driven by static flags that the
 * Settings form sets. createLogFile must run before saveToLog or closeLogFile, because both use
 * the shared writer tw, which stays null until then. Each saveToLog call that finds saveToFile set
 * writes a time line, an optional GPS line, and one line per access point, covering either every
 * access point or only those whose MAC is in selectedMACs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;

using OpenNETCF.Net.NetworkInformation;

namespace WLANBasic1009
{
    public class LogSaver
    {
        public static bool saveToFile = false;
        public static bool saveSelectedOnly = false;
        public static bool includeGPSinLog = false;
        /// <summary>
        /// Set once when the class is first used, so every createLogFile call in one run builds the
        /// same file name.
        /// </summary>
        public static DateTime executionTime = DateTime.Now;
        public static String logFile;
        public static TextWriter tw;

        public static void createLogFile()
        {
            // The time text follows the current culture, so slashes, backslashes, colons and
            // spaces are replaced to give a valid file name; a colon in the time, for example,
            // becomes a hyphen.
            logFile = executionTime.ToString().Replace("/", "_").Replace(@"\", "_").Replace(":", "-").Replace(" ", "_") + ".txt";
            tw = new StreamWriter("WiFiScaner" + logFile);
        }

        public static void saveToLog(AccessPointCollection accessPoints, List<string> selectedMACs)
        {
            if (saveToFile)
            {
                //write time info
                tw.WriteLine(DateTime.Now.ToLongTimeString());
                if (includeGPSinLog)
                {
                    if(GPS.gpsWorking)
                    {
                        // getNewLine is called twice, and the first element of one result and the
                        // second element of the other are written on one line with a space between
                        // them.
                        tw.WriteLine(GPS.getNewLine().ElementAt(0) + " " + GPS.getNewLine().ElementAt(1));
                    }
                    else
                    {
                        tw.WriteLine("GPS No Data");
                    }
                }

                // wite log with selected options
                
                if (saveSelectedOnly)
                {
                    foreach (AccessPoint ap in accessPoints)
                    {
                        // Matching uses the MAC's string form, so entries in selectedMACs must
                        // have the same format as PhysicalAddress.ToString().
                        if (selectedMACs.Contains(ap.PhysicalAddress.ToString()))
                        {
                            tw.WriteLine("SSID: " + ap.Name + " RSS: " + ap.SignalStrength.Decibels.ToString() + " Channel: " + ap.Channel.ToString()
                         + " MAC: " + ap.PhysicalAddress.ToString() + " Privacy " + (ap.Privacy == 0 ? "Open" : "WEP"));
                        }
                        
                    }
                }
                else
                {
                    foreach (AccessPoint ap in accessPoints)
                    {
                        tw.WriteLine("SSID: " + ap.Name + " RSS: " + ap.SignalStrength.Decibels.ToString() + " Channel: " + ap.Channel.ToString()
                         + " MAC: " + ap.PhysicalAddress.ToString() + " Privacy " + (ap.Privacy == 0 ? "Open" : "WEP"));
                    }
                }
            }
        }
        public static void closeLogFile()
        {
            tw.Close();
        }
    }
}
