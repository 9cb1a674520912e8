/*
 * Scans the device's network interfaces, keeps them in networkNics and remembers the wireless zero
 * config interface for Form1 to read statistics from.
 */
using OpenNETCF.Net.NetworkInformation;
using System;
using System.Collections.Generic;

namespace WLanStatictisc
{
    public class WLAN
    {
        private Boolean isWzc = false;
        public List<INetworkInterface> networkNics = new List<INetworkInterface>();
        public WirelessZeroConfigNetworkInterface WZCInterface;
        public WLAN()
        {
            isWzc = false;
        }

        /// <summary>
        /// Rebuilds networkNics on every call. If several interfaces match, the last one wins. If
        /// none match, WZCInterface and isWzc keep their earlier values.
        /// </summary>
        public List<INetworkInterface> findNetworkNics()
        {
            INetworkInterface[] interfaces = NetworkInterface.GetAllNetworkInterfaces();
            networkNics.Clear();
            foreach (INetworkInterface nic in interfaces)
            {
                networkNics.Add(nic);
                if (nic is WirelessZeroConfigNetworkInterface)
                {
                    WZCInterface = nic as WirelessZeroConfigNetworkInterface;
                    isWzc = true;
                }
            }
            return networkNics;
        }

      
        /// <summary>
        /// True once any scan has found a wireless zero config interface.
        /// </summary>
        public Boolean WZCCompatible()
        {
            return isWzc;
        }
    }
}
