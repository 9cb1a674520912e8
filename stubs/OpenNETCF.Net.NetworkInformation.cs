// Stand-in for OpenNETCF.Net.NetworkInformation, which no registry serves and whose code calls
// Windows CE. Only the members that the parts call; the work is handed on to
// System.Net.NetworkInformation, which reads this machine's real interfaces and counters.
// The wireless card is a device: one real interface (the one named by OPENNETCF_WLAN, else the
// first listed) is presented as the WirelessZeroConfigNetworkInterface. The radio is a device too:
// the access points it hears are read from the text file named by OPENNETCF_AIR, on each call,
// one a line: ssid;mac;channel;dBm;privacy;networkType;rates (rates in kb/s, space separated).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Sys = System.Net.NetworkInformation;

namespace OpenNETCF.Net.NetworkInformation
{
    public interface INetworkInterface
    {
        string Name { get; }
        IPv4InterfaceStatistics GetIPv4Statistics();
    }

    public class NetworkInterface : INetworkInterface
    {
        Sys.NetworkInterface nic;

        internal NetworkInterface(Sys.NetworkInterface _nic)
        {
            nic = _nic;
        }

        public string Name
        {
            get { return nic.Name; }
        }

        public IPv4InterfaceStatistics GetIPv4Statistics()
        {
            return new IPv4InterfaceStatistics(nic.GetIPv4Statistics());
        }

        public static INetworkInterface[] GetAllNetworkInterfaces()
        {
            Sys.NetworkInterface[] nics = Sys.NetworkInterface.GetAllNetworkInterfaces();
            // Exactly one interface becomes a WirelessZeroConfigNetworkInterface, even a wired or
            // loopback one, and every other interface, including a real wireless card, stays a
            // plain NetworkInterface; OpenNETCF instead types each interface by what its adapter
            // reports. FindIndex gives -1 when OPENNETCF_WLAN is unset or matches no name, and
            // Math.Max turns that into 0. With no interfaces at all, the array is empty and has no
            // wireless interface.
            int wireless = Math.Max(0, Array.FindIndex(nics, n => n.Name == Environment.GetEnvironmentVariable("OPENNETCF_WLAN")));
            INetworkInterface[] interfaces = new INetworkInterface[nics.Length];
            for (int i = 0; i < nics.Length; i++)
                interfaces[i] = i == wireless ? new WirelessZeroConfigNetworkInterface(nics[i]) : new NetworkInterface(nics[i]);
            return interfaces;
        }
    }

    public class WirelessNetworkInterface : NetworkInterface
    {
        internal WirelessNetworkInterface(Sys.NetworkInterface _nic) : base(_nic) { }
    }

    public class WirelessZeroConfigNetworkInterface : WirelessNetworkInterface
    {
        internal WirelessZeroConfigNetworkInterface(Sys.NetworkInterface _nic) : base(_nic) { }

        public AccessPointCollection NearbyAccessPoints
        {
            get
            {
                AccessPointCollection accessPoints = new AccessPointCollection();
                string air = Environment.GetEnvironmentVariable("OPENNETCF_AIR");
                if (File.Exists(air))
                    foreach (string line in File.ReadAllLines(air))
                        if (line.Trim().Length > 0)
                            accessPoints.Add(new AccessPoint(line.Split(';')));
                return accessPoints;
            }
        }
    }

    public class AccessPointCollection : List<AccessPoint> { }

    public class AccessPoint
    {
        public readonly string Name;
        public readonly Sys.PhysicalAddress PhysicalAddress;
        public readonly int Channel;
        public readonly SignalStrength SignalStrength;
        public readonly int Privacy;
        public readonly string NetworkTypeInUse;
        public readonly int[] SupportedRates;

        internal AccessPoint(string[] fields)
        {
            Name = fields[0];
            PhysicalAddress = Sys.PhysicalAddress.Parse(fields[1]);
            Channel = int.Parse(fields[2]);
            SignalStrength = new SignalStrength(int.Parse(fields[3]));
            Privacy = int.Parse(fields[4]);
            NetworkTypeInUse = fields[5];
            SupportedRates = fields[6].Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).Select(int.Parse).ToArray();
        }
    }

    public class SignalStrength
    {
        public readonly int Decibels;

        internal SignalStrength(int _decibels)
        {
            Decibels = _decibels;
        }
    }

    public class IPv4InterfaceStatistics
    {
        Sys.IPv4InterfaceStatistics stat;

        internal IPv4InterfaceStatistics(Sys.IPv4InterfaceStatistics _stat)
        {
            stat = _stat;
        }

        public long UnicastPacketsSent { get { return stat.UnicastPacketsSent; } }
        public long UnicastPacketsReceived { get { return stat.UnicastPacketsReceived; } }
        public long BytesReceived { get { return stat.BytesReceived; } }
        public long BytesSent { get { return stat.BytesSent; } }
    }

    public class IPGlobalProperties
    {
        public static IPGlobalProperties GetIPGlobalProperties()
        {
            return new IPGlobalProperties();
        }

        public TcpStatistics GetTcpIPv4Statistics()
        {
            return new TcpStatistics(Sys.IPGlobalProperties.GetIPGlobalProperties().GetTcpIPv4Statistics());
        }
    }

    public class TcpStatistics
    {
        Sys.TcpStatistics stat;

        internal TcpStatistics(Sys.TcpStatistics _stat)
        {
            stat = _stat;
        }

        public long SegmentsSent { get { return stat.SegmentsSent; } }
    }
}
