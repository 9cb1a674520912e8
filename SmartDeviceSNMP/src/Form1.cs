/*
 * Shows the six system-group objects as a checkable tree and sends SNMP requests for them through
 * the static snmpMgr. Get sends one request for each checked node, and Set sends the text box's
 * value for the highlighted node. Before each send, namesCounter is set to that node's index,
 * which is also its position in oidList, descriptions and Names. Replies reach snmpManager through
 * snmpMgr's DataReceived event, wired in the constructor, and its window is shown after the sends.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SmartDeviceSNMP
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// The system group; a node's number is its index here.
        /// </summary>
        List<OidListElement> oidList = new List<OidListElement>
        {
            new OidListElement("sysDescr", "1.3.6.1.2.1.1.1.0"),
            new OidListElement("sysObjectID", "1.3.6.1.2.1.1.2.0"),
            new OidListElement("sysUpTime", "1.3.6.1.2.1.1.3.0"),
            new OidListElement("sysContact", "1.3.6.1.2.1.1.4.0"),
            new OidListElement("sysName", "1.3.6.1.2.1.1.5.0"),
            new OidListElement("sysLocation", "1.3.6.1.2.1.1.6.0")
        };
        /// <summary>
        /// Parallel to oidList by index: the constructor reads descriptions[i] for each object, so
        /// both need the same length and order, or building the tree throws.
        /// </summary>
        String[] descriptions = { "Description of the device", "Vendor's identification of the device",
            "Time since the agent started [1/100 s]", "Contact person", "Name of the device", "Physical location" };

        /// <summary>
        /// The objects' names; SNMPManager names the row of each reply Names[namesCounter].
        /// </summary>
        public static List<string> Names;
        public static int namesCounter = 0;
        internal static SNMPMgr snmpMgr;
        SNMPManager snmpManager;

        public Form1()
        {
            InitializeComponent();
            Names = oidList.ConvertAll(oid => oid.getName());
            for (int i = 0; i < oidList.Count; i++)
                treeView1.Nodes.Add(new MyTreeNode(oidList[i].getName(), i, descriptions[i]));

            snmpMgr = new SNMPMgr();
            snmpManager = new SNMPManager(this);
            snmpManager.FormClosing += new FormClosingEventHandler(snmpManager_FormClosing);
            // Replies raised by snmpMgr are handled by the results window, not by this form.
            snmpMgr.DataReceived += new SNMPMgr.ReveivedDataEventHandler(snmpManager.dataReceivedEventHandler);
        }

        /// <summary>
        /// Keeps the node's own selected flag in step with its checkbox, because Get reads that
        /// flag rather than Checked.
        /// </summary>
        private void treeView1_AfterCheck(object sender, TreeViewEventArgs e)
        {
            ((MyTreeNode)e.Node).setSelected(e.Node.Checked);
        }

        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            labelStatus.Text = ((MyTreeNode)e.Node).getDescription();
        }

        private void menuItemGet_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (MyTreeNode node in treeView1.Nodes)
                {
                    if (node.getSelected())
                    {
                        namesCounter = node.getNumber();
                        snmpMgr.SendRequest(oidList[node.getNumber()].getOid());
                    }
                }
                snmpManager.Show();
                snmpManager.Activate();
            }
            catch (TimeoutException)
            {
                // A timeout ends the whole loop, so checked nodes after the silent one are not
                // asked and the results window is not shown.
                labelStatus.Text = "No response from " + snmpMgr.receiver.Address;
            }
        }

        private void menuItemSet_Click(object sender, EventArgs e)
        {
            // Set works on the highlighted node, not on the checked ones, so it sends at most one
            // object.
            MyTreeNode node = (MyTreeNode)treeView1.SelectedNode;
            if (node == null)
                return;
            try
            {
                namesCounter = node.getNumber();
                snmpMgr.SendSet(oidList[node.getNumber()].getOid(), textBoxValue.Text);
                snmpManager.Show();
                snmpManager.Activate();
            }
            catch (TimeoutException)
            {
                labelStatus.Text = "No response from " + snmpMgr.receiver.Address;
            }
        }

        private void menuItemSettings_Click(object sender, EventArgs e)
        {
            new FormSettings().Show();
        }

        private void menuItemExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        // The replies stay for the next ones: closing their window only hides it.
        private void snmpManager_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                // Only a close by the user is turned into hiding; for other close reasons the
                // window really closes.
                e.Cancel = true;
                snmpManager.Hide();
            }
        }
    }
}
