// Replacement for Lextm.SharpSnmpLib, which no registry serves: only the members that SNMPMgr
// calls, written from its callers and the SNMPv1 message format (RFC 1157, BER-encoded). Requests
// really go out over UDP and the variables of the response are decoded.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace Lextm.SharpSnmpLib
{
    /// <summary>
    /// Only V1 exists in this stub, unlike the library's VersionCode, which also has V2 and V3.
    /// </summary>
    public enum VersionCode { V1 = 0 }

    /// <summary>
    /// A value as it goes on the wire.
    /// </summary>
    public interface ISnmpData
    {
        byte[] ToBytes();
    }

    public class OctetString : ISnmpData
    {
        readonly byte[] raw;

        public OctetString(string text) : this(Encoding.UTF8.GetBytes(text)) { }

        internal OctetString(byte[] _raw)
        {
            raw = _raw;
        }

        public byte[] ToBytes()
        {
            return Ber.Encode(0x04, raw);
        }

        public override string ToString()
        {
            return Encoding.UTF8.GetString(raw);
        }
    }

    public class ObjectIdentifier : ISnmpData
    {
        readonly List<uint> arcs;

        public ObjectIdentifier(string text)
        {
            arcs = text.Split('.').Select(uint.Parse).ToList();
        }

        internal ObjectIdentifier(byte[] content)
        {
            arcs = new List<uint> { (uint)content[0] / 40, (uint)content[0] % 40 };
            uint arc = 0;
            foreach (byte b in content.Skip(1))
            {
                arc = (arc << 7) | (uint)(b & 0x7F);
                if (b < 0x80)
                {
                    arcs.Add(arc);
                    arc = 0;
                }
            }
        }

        public byte[] ToBytes()
        {
            List<byte> content = new List<byte> { (byte)(arcs[0] * 40 + arcs[1]) };
            foreach (uint arc in arcs.Skip(2))
            {
                List<byte> septets = new List<byte> { (byte)(arc & 0x7F) };
                for (uint rest = arc >> 7; rest > 0; rest >>= 7)
                    septets.Insert(0, (byte)(0x80 | (rest & 0x7F)));
                content.AddRange(septets);
            }
            return Ber.Encode(0x06, content.ToArray());
        }

        public override string ToString()
        {
            return string.Join(".", arcs);
        }
    }

    public class Variable
    {
        public Variable(ObjectIdentifier id) : this(id, new Value(0x05, new byte[0])) { }

        public Variable(ObjectIdentifier id, ISnmpData data)
        {
            Id = id;
            Data = data;
        }

        public ObjectIdentifier Id { get; private set; }
        public ISnmpData Data { get; private set; }

        public override string ToString()
        {
            return "Id:" + Id + "; Data:" + Data;
        }
    }

    /// <summary>
    /// NULL, INTEGER, IpAddress, Counter32, Gauge32 and TimeTicks, as received.
    /// </summary>
    class Value : ISnmpData
    {
        readonly byte tag;
        readonly byte[] content;

        internal Value(byte _tag, byte[] _content)
        {
            tag = _tag;
            content = _content;
        }

        public byte[] ToBytes()
        {
            return Ber.Encode(tag, content);
        }

        public override string ToString()
        {
            switch (tag)
            {
                case 0x05: return "Null";
                case 0x40: return string.Join(".", content);
                case 0x02: return Ber.ToInteger(content, true).ToString();
                default: return Ber.ToInteger(content, false).ToString();
            }
        }
    }

    /// <summary>
    /// Basic Encoding Rules: tag, length, contents.
    /// </summary>
    static class Ber
    {
        internal static byte[] Encode(byte tag, params byte[][] parts)
        {
            byte[] content = parts.SelectMany(part => part).ToArray();
            List<byte> encoded = new List<byte> { tag };
            if (content.Length >= 0x100)
                encoded.AddRange(new byte[] { 0x82, (byte)(content.Length >> 8) });
            else if (content.Length >= 0x80)
                encoded.Add(0x81);
            encoded.Add((byte)content.Length);
            encoded.AddRange(content);
            return encoded.ToArray();
        }

        internal static byte[] Integer(int value)
        {
            List<byte> content = BitConverter.GetBytes(value).Reverse().ToList();
            while (content.Count > 1 && ((content[0] == 0 && content[1] < 0x80) || (content[0] == 0xFF && content[1] >= 0x80)))
                content.RemoveAt(0);
            return Encode(0x02, content.ToArray());
        }

        internal static long ToInteger(byte[] content, bool signed)
        {
            long value = signed && content.Length > 0 && content[0] >= 0x80 ? -1 : 0;
            foreach (byte b in content)
                value = (value << 8) | b;
            return value;
        }

        /// <summary>
        /// The tag and contents of each element that follows the other in data.
        /// </summary>
        internal static List<KeyValuePair<byte, byte[]>> Decode(byte[] data)
        {
            List<KeyValuePair<byte, byte[]>> elements = new List<KeyValuePair<byte, byte[]>>();
            for (int i = 0; i < data.Length; )
            {
                byte tag = data[i++];
                int length = data[i++];
                if (length > 0x80)
                {
                    int count = length & 0x7F;
                    length = 0;
                    while (count-- > 0)
                        length = (length << 8) | data[i++];
                }
                byte[] content = new byte[length];
                Array.Copy(data, i, content, 0, length);
                elements.Add(new KeyValuePair<byte, byte[]>(tag, content));
                i += length;
            }
            return elements;
        }

        internal static ISnmpData ToData(KeyValuePair<byte, byte[]> element)
        {
            switch (element.Key)
            {
                case 0x04: return new OctetString(element.Value);
                case 0x06: return new ObjectIdentifier(element.Value);
                default: return new Value(element.Key, element.Value);
            }
        }
    }
}

namespace Lextm.SharpSnmpLib.Messaging
{
    public interface ISnmpMessage
    {
        Pdu Pdu { get; }
    }

    public class Pdu
    {
        internal Pdu(IList<Variable> variables)
        {
            Variables = variables;
        }

        /// <summary>
        /// In this stub a PDU holds only the variable bindings. The error status and error index of
        /// a response are decoded but not kept, while the library's PDU exposes them.
        /// </summary>
        public IList<Variable> Variables { get; private set; }
    }

    /// <summary>
    /// Message: version, community, and a PDU of request id, error status, error index and the
    /// variable bindings.
    /// </summary>
    public class SnmpMessage : ISnmpMessage
    {
        readonly byte pduType;
        readonly int requestId;
        readonly VersionCode version;
        readonly OctetString community;

        internal SnmpMessage(byte _pduType, int _requestId, VersionCode _version, OctetString _community, IList<Variable> variables)
        {
            pduType = _pduType;
            requestId = _requestId;
            version = _version;
            community = _community;
            Pdu = new Pdu(variables);
        }

        public Pdu Pdu { get; private set; }

        byte[] ToBytes()
        {
            byte[][] bindings = Pdu.Variables.Select(v => Ber.Encode(0x30, v.Id.ToBytes(), v.Data.ToBytes())).ToArray();
            return Ber.Encode(0x30, Ber.Integer((int)version), community.ToBytes(),
                Ber.Encode(pduType, Ber.Integer(requestId), Ber.Integer(0), Ber.Integer(0), Ber.Encode(0x30, bindings)));
        }

        /// <summary>
        /// Sends the message and waits up to timeout ms for the response.
        /// </summary>
        public ISnmpMessage GetResponse(int timeout, IPEndPoint receiver)
        {
            byte[] buffer = new byte[65535];
            int length;
            using (Socket socket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp))
            {
                socket.ReceiveTimeout = timeout;
                socket.SendTo(ToBytes(), receiver);
                try
                {
                    length = socket.Receive(buffer);
                }
                catch (SocketException e)
                {
                    throw new TimeoutException("No response from " + receiver + " in " + timeout + " ms", e);
                }
            }
            Array.Resize(ref buffer, length);
            List<KeyValuePair<byte, byte[]>> message = Ber.Decode(Ber.Decode(buffer)[0].Value);
            List<KeyValuePair<byte, byte[]>> pdu = Ber.Decode(message[2].Value);
            List<Variable> variables = new List<Variable>();
            foreach (KeyValuePair<byte, byte[]> binding in Ber.Decode(pdu[3].Value))
            {
                List<KeyValuePair<byte, byte[]>> pair = Ber.Decode(binding.Value);
                variables.Add(new Variable(new ObjectIdentifier(pair[0].Value), Ber.ToData(pair[1])));
            }
            return new SnmpMessage(message[2].Key, (int)Ber.ToInteger(pdu[0].Value, true), (VersionCode)Ber.ToInteger(message[0].Value, true),
                new OctetString(message[1].Value), variables);
        }
    }

    public class GetRequestMessage : SnmpMessage
    {
        public GetRequestMessage(int requestId, VersionCode version, OctetString community, IList<Variable> variables)
            : base(0xA0, requestId, version, community, variables) { }
    }

    public class SetRequestMessage : SnmpMessage
    {
        public SetRequestMessage(int requestId, VersionCode version, OctetString community, IList<Variable> variables)
            : base(0xA3, requestId, version, community, variables) { }
    }
}
