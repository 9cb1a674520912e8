/*
 * Wraps SharpSnmpLib to send SNMPv1 get and set requests for one OID to one agent and turn each
 * reply's variables into strings. The target endpoint and the read and write communities sit in
 * fields that the constructors or ApplySettings replace, and each request reads them at send time.
 * Gets use the read community and sets the write one. Both return the string list and also raise
 * DataReceived with that same list instance.
 */
using System;
using System.Collections.Generic;
using System.Net;

using Lextm.SharpSnmpLib.Messaging;
using Core = Lextm.SharpSnmpLib;
using Messaging = Lextm.SharpSnmpLib.Messaging;

namespace SmartDeviceSNMP
{
    class SNMPMgr
    {
        /// <summary>
        /// SendRequest empties this and adds its one identifier, so a get never re-requests
        /// earlier ones.
        /// </summary>
        public List<Core.Variable> vList = new List<Core.Variable>();

        /// <summary>
        /// Read community for SendRequest; communityP is the write community used only by SendSet,
        /// and the two-argument constructor leaves it at its default.
        /// </summary>
        string community = "public";
        string communityP = "private";
        public IPEndPoint receiver = new IPEndPoint(IPAddress.Parse("192.168.1.1"), 161);
        Core.VersionCode version = Core.VersionCode.V1;
        /// <summary>
        /// Milliseconds each GetResponse call waits for a reply.
        /// </summary>
        int timeout = 1000;
        // SNMPv3 specific, you can skip it for V1 and V2c.
        string user = string.Empty;
        string authentication = string.Empty;
        string authPhrase = string.Empty;
        string privacy = string.Empty;
        string privPhrase = string.Empty;

        #region Events

        public delegate void ReveivedDataEventHandler(object sender, EventArgs e, List<string> data);
        public event ReveivedDataEventHandler DataReceived;


        #endregion

        #region Public functions
        public SNMPMgr() { }
        public SNMPMgr(string _community, IPEndPoint _receiver)
        {
            community = _community;
            receiver = _receiver;
        }

        /// <summary>
        /// Points later gets and sets at host, with the read and the write community.
        /// </summary>
        public void ApplySettings(string host, string _community, string _communityP)
        {
            // IPAddress.Parse accepts only literal addresses, so a host name throws
            // FormatException before any of the three fields change.
            receiver = new IPEndPoint(IPAddress.Parse(host), 161);
            community = _community;
            communityP = _communityP;
        }

        public List<string> SendRequest(string OID)
        {
            List<string> variablesList = new List<string>();
            vList.Clear();
            vList.Add(new Core.Variable(new Core.ObjectIdentifier(OID)));
            Messaging.GetRequestMessage request = new Messaging.GetRequestMessage(0x0001, version, new Core.OctetString(community), vList);

            // Nothing is caught here, so any exception from GetResponse reaches the caller and
            // DataReceived is not raised.
            Messaging.ISnmpMessage reply = request.GetResponse(timeout, receiver);

            
            foreach (Core.Variable v in reply.Pdu.Variables)
            {
               
                // Entries keep the order of the reply's variables.
                variablesList.Add(v.ToString());
                
            }
            OnDataReceived(EventArgs.Empty, variablesList);
            return variablesList;
        }
        public List<string> SendSet(string OID, string newValue)
        {
            // A fresh local list, unlike SendRequest, leaves the shared vList untouched.
            List<Core.Variable> vList1= new List<Core.Variable>();
            List<string> variablesList = new List<string>();

            // The new value is always sent as an octet string, whatever type the agent holds at
            // OID.
            Core.ISnmpData data = new Core.OctetString(newValue);
            vList1.Add(new Core.Variable(new Core.ObjectIdentifier(OID), data));
            Messaging.SetRequestMessage request;
            request = new Messaging.SetRequestMessage(0x0001, version, new Core.OctetString(communityP), vList1);

            Messaging.ISnmpMessage reply = request.GetResponse(timeout, receiver);
            foreach (Core.Variable v in reply.Pdu.Variables)
            {
                variablesList.Add(v.ToString());
            }
            OnDataReceived(EventArgs.Empty, variablesList);
            return variablesList;
        }


        protected virtual void OnDataReceived(EventArgs e, List<string> data)
        {
            // Skips raising when nobody has subscribed; handlers receive the same list the request
            // method returns, so changes they make show up for the caller too.
            if (DataReceived != null)
                DataReceived(this, e, data);
        }

        public string getData(string OID)
        {
            return string.Empty;
        }

        #endregion


    }
}
