/*
 * Shows wireless-interface and TCP counters in a list box and queries one SNMP agent for four
 * system values. The constructor scans the interfaces through WLAN and reads the IPv4 statistics
 * of the wireless zero config interface it found. It then calls SNMP.get once per OID and pulls
 * each value out of the reply at fixed byte offsets. SNMP.get builds the request by hand, sends it
 * over UDP and returns its 1024-byte buffer holding the reply, or holding 0xff in its first byte
 * when receiving fails. The button repeats only the interface and TCP part.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using OpenNETCF.Net.NetworkInformation;

namespace WLanStatictisc
{
    public partial class Form1 : Form
    {
        public WLAN wifi;
        public IPv4InterfaceStatistics ipStat;
        /// <summary>
        /// Set by the constructor and refreshed by button1_Click to whichever interface WLAN last
        /// recorded.
        /// </summary>
        public WirelessNetworkInterface wzc;
        TcpStatistics TCPstat = null;
        public Form1()
        {
           
            InitializeComponent();
            wifi = new WLAN();
            wifi.findNetworkNics();

            listBox1.Items.Add("dziala");
            // A wireless zero config interface gets an extra "!" entry after its name.
            foreach (INetworkInterface nic in wifi.networkNics)
            {
                listBox1.Items.Add(nic.Name);
                if (nic is WirelessZeroConfigNetworkInterface)
                     listBox1.Items.Add("!");
                
            }

            // If the scan found no wireless zero config interface, WZCInterface is still null and
            // the next call throws, so the form is never shown by Program.Main.
            wzc = wifi.WZCInterface;
            ipStat = wzc.GetIPv4Statistics();

            listBox1.Items.Add("UnicastPacketsSent" + ipStat.UnicastPacketsSent);
            listBox1.Items.Add("UnicastPacketsReceived" + ipStat.UnicastPacketsReceived);
            listBox1.Items.Add("BytesReceived" + ipStat.BytesReceived);
            listBox1.Items.Add("BytesSent" + ipStat.BytesSent);

            IPGlobalProperties properties = IPGlobalProperties.GetIPGlobalProperties();
            TCPstat = properties.GetTcpIPv4Statistics();
            listBox1.Items.Add("SegmentsSent" + TCPstat.SegmentsSent);


            // Provide the IP address and community name.

String[] host = new String[2];

// The agent address comes from the SNMP_HOST environment variable, or the built-in address when it
// is unset. host[1] is the community string sent in every request.
host[0] = Environment.GetEnvironmentVariable("SNMP_HOST") ?? "192.168.1.1";
host[1] = "public";
int x = 0; // used for bit shift below

SNMP snmpdevdata = new SNMP();
byte[] data = new byte[1024];

System.Console.WriteLine("Device SNMP information:");

//Get the sysName


    
		data = snmpdevdata.get("get", host[0], host[1], "1.3.6.1.2.1.1.5.0");

        // get writes 0xff into the first byte only when no reply arrives, and the request it
        // builds starts with 0x30. Returning here skips all remaining queries.
        if (data[0] == 0xff)
        {
            listBox1.Items.Add("No response from " + host[0]);
            return;
        }
		// The offsets assume every length field in the reply is one byte. data[6] is read as the
		// community length, and data[23 + snmplen] as a length L. The value type is at 24 +
		// snmplen + L, its length at 25 + snmplen + L, and the value starts at 26 + snmplen + L.
		// With community "public", snmplen is 6 and L comes from data[29].
		int snmplen1  = data[6];
		int reqidlen1 = data[13 + snmplen1 + 10];
		int datatypeOutput1 = data[14 + snmplen1+ 10 + reqidlen1];
		int datalenOutput1  = data[15 + snmplen1+ 10 + reqidlen1];
		int startOutput1    = 16 + snmplen1+ 10 + reqidlen1;
		String datastrOutput1 = System.Text.Encoding.ASCII.GetString(data, startOutput1, datalenOutput1);
		// sysName and sysLocation go only to the console, while sysContact and sysUptime are added
		// to the list box.
		System.Console.WriteLine(" sysName - Datatype: {0}, Value: {1}", datatypeOutput1, datastrOutput1);
     
//Get the sysLocation
   
		data = snmpdevdata.get("get", host[0], host[1], "1.3.6.1.2.1.1.6.0");

        if (data[0] == 0xff)
        {
            listBox1.Items.Add("No response from " + host[0]);
            return;
        }
		// Same offset arithmetic as for sysName, applied to the new reply.
		int snmplen2     = data[6];
		int reqidlen2    = data[13 + snmplen2 + 10];
		int datatypeOutput2 = data[14 + snmplen2 + 10 + reqidlen2];
		int datalenOutput2  = data[15 + snmplen2 + 10 + reqidlen2];
		int startOutput2    = 16 + snmplen2 + 10 + reqidlen2;
		String datastrOutput2 = System.Text.Encoding.ASCII.GetString(data, startOutput2, datalenOutput2);
		System.Console.WriteLine(" sysLocation - Datatype: {0}, Value: {1}", datatypeOutput2, datastrOutput2);
   
//Get the sysContact
    
		data = snmpdevdata.get("get", host[0], host[1], "1.3.6.1.2.1.1.4.0");
 if (data[0] == 0xff)
 {
     listBox1.Items.Add("No response from " + host[0]);
     return;
 }
		int snmplen3     = data[6];
		int reqidlen3    = data[13 + snmplen3 + 10];
		int datatypeOutput3 = data[14 + snmplen3 + 10 + reqidlen3];
		int datalenOutput3  = data[15 + snmplen3 + 10 + reqidlen3];
		int startOutput3    = 16 + snmplen3 + 10 + reqidlen3;
        String datastrOutput3 = System.Text.Encoding.ASCII.GetString(data, startOutput3, datalenOutput3);
        listBox1.Items.Add(" sysContact - Datatype: , Value: " + datatypeOutput3.ToString() + " " + datastrOutput3);
		
//Get the sysUptime
   
		data = snmpdevdata.get("get", host[0], host[1], "1.3.6.1.2.1.1.3.0");
        if (data[0] == 0xff)
        {
            listBox1.Items.Add("No response from " + host[0]);
            return;
        }
		int snmplen4     = data[6];
		int reqidlen4    = data[13 + snmplen4 + 10];
		int datatypeOutput4 = data[14 + snmplen4 + 10 + reqidlen4];
		int datalenOutput4  = data[15 + snmplen4 + 10 + reqidlen4];
		int startOutput4    = 16 + snmplen4 + 10 + reqidlen4;

		// Decodes the value as a big-endian integer: bytes 0x01 0x2C give 1 * 256 + 44 = 300. x
		// starts at 0 and is used only here. Values longer than four bytes shift their high bytes
		// out of the int.
		while (datalenOutput4 > 0)
		{   
			x = x << 8;
			x = x + data[startOutput4++];
			datalenOutput4--;
		} 
        listBox1.Items.Add(" sysUptime - Datatype:  Value: " + datatypeOutput4.ToString() + " " + x.ToString());
    
        }

        private void menuItem1_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// Re-scans the interfaces and redraws only the counters. The SNMP lines added by the
        /// constructor are cleared and not fetched again.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            
            wifi.findNetworkNics();
            wzc = wifi.WZCInterface;
            ipStat = wzc.GetIPv4Statistics();
            listBox1.Items.Clear();
            listBox1.Items.Add("UnicastPacketsSent" + ipStat.UnicastPacketsSent);
            listBox1.Items.Add("UnicastPacketsReceived" + ipStat.UnicastPacketsReceived);
            listBox1.Items.Add("BytesReceived" + ipStat.BytesReceived);
            listBox1.Items.Add("BytesSent" + ipStat.BytesSent);

            TCPstat = IPGlobalProperties.GetIPGlobalProperties().GetTcpIPv4Statistics();
            listBox1.Items.Add("SegmentsSent"+ TCPstat.SegmentsSent);
        }
    }

    /// <summary>
    /// Builds a single-variable SNMP get or get-next message as raw BER bytes and exchanges it with
    /// the agent on UDP port 161.
    /// </summary>
    class SNMP
    {


        /// <summary>
        /// SNMP v2 get packet construction functions
        /// </summary>
        public SNMP()
        {
           

        }

        /// <summary>
        /// A request of "get" selects tag 0xa0 and anything else selects 0xa1. mibstring must be
        /// dotted decimal starting with arcs 1.3, because those two arcs are replaced by the fixed
        /// byte 0x2b. Returns the receive buffer, not a parsed value.
        /// </summary>
        public byte[] get(String request, String host, String community, String mibstring)
        {
            byte[] data = new byte[1024];
            byte[] work = new byte[1024];

            int size2;
            int idx = 0;
            int pkt = 0;
			int len = community.Length;
			String[] arr = mibstring.Split('.');

            int cnt = arr.Length;
            
            //Convert the mib string to hex values.  The mib string
            //is not fixed as it differs between devices.

            int x;
			int y = 0;
            int z = cnt;           

				// Arcs up to 127 take one byte. Larger ones take two: a byte with bit 7 set
				// holding x / 128, then the low seven bits. cnt grows by one for each such arc, so
				// it always equals the byte count in work. Example: 200 becomes 129 (0x81) and 72
				// (0x48). An arc of 16384 or more makes Convert.ToByte throw, and one above 32767
				// makes Convert.ToInt16 throw.
				for (y = 0; y < z; y++)  
				{
					x = Convert.ToInt16(arr[y]);
                    
				if (x > 127)
					{
						work[pkt] = Convert.ToByte(128 + x / 128);
						work[pkt+1] = Convert.ToByte(x - (x / 128) * 128);
						pkt = pkt + 2;
						cnt++;
					}
					else
					{
						work[pkt] = Convert.ToByte(x);
						pkt++;
					}
				}

            // Gives the total message length. For "1.3.6.1.2.1.1.5.0" with "public", cnt is 9 and
            // len is 6, so size2 = 29 + 6 + 8 = 43. That matches the bytes written below: 13 for
            // header and community, 2 for PDU tag and length, 12 for request id and error fields,
            // 4 for sequence headers, 2 for OID header, 8 for the OID and 2 for the null value.
            size2 = 29 + len + cnt - 1;

            //SNMPv2 get construction same as in Python sample code I obtained.
            //For specific definitions refer to RFC 1445.
            // SNMP Structure
            //   Outer structure containing the length of the packet and request id
            //   definitions
            // 
            //   SNMP Version Number
            //    Community name
            //    "Get" or "Get-Next" request
            //        Request Id
            //            Value Id
            //                OID (based on variable length mibvalue above (work[])
            //                value
            
            data[idx++] = 0x30;
            // Each length here is a single byte counting the bytes after it, 41 in the example.
            // Convert.ToByte throws once a length passes 255.
            data[idx++] = Convert.ToByte(size2-2);
            data[idx++] = 0x02;
            data[idx++] = 0x01;
            // The version field holds 0.
            data[idx++] = 0;
            data[idx++] = 0x04;
            data[idx++] = Convert.ToByte(len);
         
            byte[] ba = Encoding.ASCII.GetBytes(community);

            for (x = 0; x < ba.Length; x++)
            {
                data[idx++] = ba[x];
            }

            if (request == "get")
                data[idx++] = 0xa0;
            else
                data[idx++] = 0xa1;
            
            // PDU length, 28 in the example: the bytes that follow this one.
            data[idx++] = Convert.ToByte(20 + cnt - 1);
         
            // Request id 1, error status 0 and error index 0, each as a BER integer.
            data[idx++] = 0x02;
            data[idx++] = 0x04;
            data[idx++] = 0x00;
            data[idx++] = 0x00;
            data[idx++] = 0x00;
            data[idx++] = 0x01;
            data[idx++] = 0x02;
            data[idx++] = 0x01;
            data[idx++] = 0x00;
            data[idx++] = 0x02;
            data[idx++] = 0x01;
            data[idx++] = 0x00;
            data[idx++] = 0x30;
            // Varbind list length, followed by the varbind length, which is two less for the
            // varbind's own tag and length bytes: 14 and 12 in the example.
            data[idx++] = Convert.ToByte(6 + cnt - 1);
            data[idx++] = 0x30;
            data[idx++] = Convert.ToByte(6 + cnt - 1 - 2);
            data[idx++] = 0x06;
            // OID content length is cnt - 1 because the first two arcs share the single byte 0x2b.
            data[idx++] = Convert.ToByte(cnt - 1);
            data[idx++] = 0x2b;
            
            /*The 'Value' variables 2b 06 01 02 01 01 05 00 correspond to:
                Internet, Management, MIB-2, System variable, sysName 
                These are seamlessly included above in the cnt < 128 else block
                when the passed mibstring is less than 128 bytes.  Otherwise the
                size will not work, which is unlikely for this example.
             */


            for (x = 2; x < cnt; x++)
            {
                // Copies work from index 2, skipping the bytes of the first two arcs.
                data[idx++] = work[x];  
            }

            // Null value, because a get request carries no value.
            data[idx++] = 0x05;
            data[idx++] = 0x00;

              
            Socket newsock = new Socket(AddressFamily.InterNetwork,
                                        SocketType.Dgram, ProtocolType.Udp);

            // Only the first resolved address is used.
            IPHostEntry Dest = Dns.Resolve(host);
            IPEndPoint iep = new IPEndPoint(Dest.AddressList[0], 161);

            EndPoint ep = iep;
            // Without a timeout ReceiveFrom waits for ever when no agent answers.
            newsock.ReceiveTimeout = 1000;
            // Only the first size2 bytes of the 1024-byte buffer are sent.
            newsock.SendTo(data, size2, SocketFlags.None, iep);

            try
            {
                // The reply overwrites the request in data, and bytes past the reply's end keep
                // the request's values.
                newsock.ReceiveFrom(data, ref ep);

            }
            catch (SocketException)
            {
                // Marks the failed receive for callers that check data[0].
                data[0] = 0xff;
                
            }
            newsock.Close();
			return data;
		}
    }
}
