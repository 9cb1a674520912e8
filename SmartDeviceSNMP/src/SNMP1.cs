/*
 * Builds an SNMP request by hand as BER-encoded bytes, sends it by UDP to port 161 of a host and
 * returns the raw reply buffer. get first turns the dotted OID string into bytes, tracking their
 * count in mib_counter. It then writes the message front to back into a 1024-byte buffer, deriving
 * every length field from that count and the community length. The same buffer receives the reply,
 * so callers read the response from the returned array.
 */
using System;
using System.Text;
using System.Net;
using System.Net.Sockets;

namespace SmartDeviceSNMP
{
    class SNMP1
    {
        public byte[] get(String request, String host, String community, String mibstring)
        {
            //As Mib input can be of any format, we create conversion routine to make it suitable for udp transmission
            byte[] packet = new byte[1024];
            byte[] convert_array = new byte[1024];
            int packet_size;
            int comm_len = community.Length;
            int convert_counter = 0;
            int j = 0;
            
            string[] mibarray = mibstring.Split('.');
            // mib_counter starts as the arc count and grows by one for each arc needing two bytes,
            // so it ends equal to the number of bytes written to convert_array.
            int mib_counter = mibarray.Length;

            int h = 0;
            for (j = 0; j < mibarray.Length; j++)
            {
                int n = Convert.ToInt16(mibarray[j]);
                // Arcs above 127 take two base-128 bytes with the high bit set on the first, so
                // 200 becomes 129, 72; arcs of 16384 or more make Convert.ToByte throw
                // OverflowException.
                if (n > 127)
                {
                    convert_array[h] = Convert.ToByte(128 + n / 128);
                    convert_array[h + 1] = Convert.ToByte(n - (n / 128) * 128);
                    h = h + 2;
                    mib_counter++;
                }
                else
                {
                    convert_array[h] = Convert.ToByte(n);
                    h++;
                }
            }

            // For "1.3.6.1.2.1.1.1.0" and "public", mib_counter is 9, so the whole message is 29 +
            // 6 + 9 - 1 = 43 bytes.
            packet_size = 29 + comm_len + mib_counter - 1;

            byte[] bytes;
            
            //snmp version info
            packet[convert_counter++] = 0x30;
            // Length of everything after this two-byte header, 41 in the example; Convert.ToByte
            // throws if the message grows past 257 bytes.
            packet[convert_counter++] = Convert.ToByte(packet_size - 2);
            packet[convert_counter++] = 0x02;
            packet[convert_counter++] = 0x01;
            packet[convert_counter++] = 0x00;

            //community name
            packet[convert_counter++] = 0x04;
            packet[convert_counter++] = Convert.ToByte(comm_len);
            bytes = Encoding.ASCII.GetBytes(community);

            for (j = 0; j < bytes.Length; j++)
            {
                packet[convert_counter++] = bytes[j];
            }


            // "get" picks the GetRequest tag 0xa0; any other string picks 0xa1, GetNextRequest.
            if (request == "get")
                packet[convert_counter++] = 0xa0;
            else
                packet[convert_counter++] = 0xa1;
            // PDU length is 20 fixed bytes plus the OID body of mib_counter - 1 bytes, 28 in the
            // example.
            packet[convert_counter++] = Convert.ToByte(0x14 + mib_counter - 1);
            packet[convert_counter++] = 0x02;
            packet[convert_counter++] = 0x04;
            packet[convert_counter++] = 0x00;
            packet[convert_counter++] = 0x00;
            packet[convert_counter++] = 0x00;
            packet[convert_counter++] = 0x01;
            packet[convert_counter++] = 0x02;
            packet[convert_counter++] = 0x01;
            packet[convert_counter++] = 0x00;
            packet[convert_counter++] = 0x02;
            packet[convert_counter++] = 0x01;
            packet[convert_counter++] = 0x00;
            packet[convert_counter++] = 0x30;
            packet[convert_counter++] = Convert.ToByte(0x06 + mib_counter - 1);
            packet[convert_counter++] = 0x30;
            packet[convert_counter++] = Convert.ToByte(0x06 + mib_counter - 1 - 2);
            packet[convert_counter++] = 0x06;
            packet[convert_counter++] = Convert.ToByte(mib_counter - 1);
            // 0x2B is the standard single-byte encoding of the first two arcs 1.3, so the loop
            // below skips convert_array[0] and [1]; the OID must begin with 1.3 for the packet to
            // match the input.
            packet[convert_counter++] = 0x2B;
            
            for (j = 2; j < mib_counter; j++)
            {
                packet[convert_counter++] = convert_array[j];
            }

            packet[convert_counter++] = 0x05;
            packet[convert_counter++] = 0x00;
            
            Socket s = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
            IPEndPoint iep = new IPEndPoint(IPAddress.Parse(host), 161);
            EndPoint ep = iep;
            // Without a timeout ReceiveFrom waits for ever when no agent answers.
            s.ReceiveTimeout = 1000;
            s.SendTo(packet, packet_size, SocketFlags.None, iep);

            try
            {
                // The reply overwrites the request in the same buffer; bytes past the reply's end
                // keep request data, and the received length is not returned.
                s.ReceiveFrom(packet, ref ep);
            }
            catch (SocketException)
            {
                // A reply starts with the sequence tag 0x30, so 0xFF lets the caller tell a
                // timeout apart.
                packet[0] = 0xFF;
                //Return FF if timeout occurs
            }
            s.Close();
            return (packet);
        }
    }
}
