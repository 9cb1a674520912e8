/*
 * Holds one ping reply's data (replying address, round-trip time, identifier, type, code and a
 * timeout flag) in fields behind plain get/set properties.
 */
using System;

using System.Net;

namespace WelveBex
{
    public class PingReplay
    {
        IPAddress replyIP = null;
        double rtt;
        int identifier;
        int type;
        int code;
        bool timeOut = false;

        /// <summary>
        /// The address string is parsed immediately, so null or non-IP text throws before any field
        /// is set.
        /// </summary>
        public PingReplay(string _replyIP, double _rtt, int _identifier, int _type, int _code, bool _timeOut)
        {
            this.replyIP = IPAddress.Parse(_replyIP);
            this.rtt = _rtt;
            this.identifier = _identifier;
            this.type = _type;
            this.code = _code;
            this.timeOut = _timeOut;
        }

        public string ReplyIP
        {
            // Returns the parsed address's own text form, which can differ from the input, e.g.
            // "::0001" reads back as "::1".
            get { return this.replyIP.ToString(); }
            // Invalid text throws here and keeps the previous address.
            set { this.replyIP = IPAddress.Parse(value); }
        }
        public double Rtt
        {
            get { return this.rtt; }
            set { this.rtt = value; }
        }
        public int Identifier
        {
            get { return this.identifier; }
            set { this.identifier = value; }
        }
        public int Type
        {
            get { return this.type; }
            set { this.type = value; }
        }
        public int Code
        {
            get { return this.code; }
            set { this.code = value; }
        }
        public bool TimeOut
        {
            get { return this.timeOut; }
            set { this.timeOut = value; }
        }

    }
}
