using System;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using SmartDeviceSNMP;
using Xunit;

public class SmartDeviceSNMPTests
{
    const string SysContact = "1.3.6.1.2.1.1.4.0";

    // Form1 as Program builds it, pointed at host with the communities typed in FormSettings.
    static Form1 Manager(string host, string readCommunity, string writeCommunity)
    {
        // Form1 is made before the settings are saved, and the tests read the static Form1.snmpMgr
        // afterwards, expecting it to target the typed host.
        Form1 form = new Form1();
        FormSettings settings = new FormSettings();
        settings.Show();
        settings.Controls["textBoxIpHost"].Text = host;
        settings.Controls["textBoxPublicCommunity"].Text = readCommunity;
        settings.Controls["textBoxPrivate"].Text = writeCommunity;
        ((Button)settings.Controls["buttonSaveSettings"]).PerformClick();
        return form;
    }

    static string[][] Replies()
    {
        // Single throws unless exactly one SNMPManager window is open, and the using disposes it,
        // so each test that reads replies leaves none behind for the next.
        using (SNMPManager replies = Application.OpenForms.OfType<SNMPManager>().Single())
            return ((ListView)replies.Controls["listView1"]).Items.Cast<ListViewItem>()
                .Select(row => row.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(cell => cell.Text).ToArray()).ToArray();
    }

    [Fact]
    public void GetShowsARowForEachTickedObject()
    {
        using (Form1 form = Manager("127.0.0.1", "public", "private"))
        {
            TreeView tree = (TreeView)form.Controls["treeView1"];
            // Nodes 4 and 5 are expected to be sysName and sysLocation (OIDs ending 1.5.0 and
            // 1.6.0), and menu item 0 sends a get for each ticked node.
            tree.Nodes[4].Checked = true;
            tree.Nodes[5].Checked = true;
            form.Menu.MenuItems[0].PerformClick();
            Assert.Equal(new[] { new[] { "sysName", "1.3.6.1.2.1.1.5.0", "SmartDevice" }, new[] { "sysLocation", "1.3.6.1.2.1.1.6.0", "Lab" } }, Replies());
            // a later get asks for its own object alone
            Assert.Single(Form1.snmpMgr.SendRequest(SysContact));
        }
    }

    [Fact]
    public void SetWritesTheTypedValueWithTheWriteCommunity()
    {
        // Ticks make the value differ on every run, so reading it back can't pass on a value that
        // an earlier run left in the agent.
        string contact = "ops" + DateTime.Now.Ticks;
        using (Form1 form = Manager("127.0.0.1", "public", "private"))
        {
            ((TreeView)form.Controls["treeView1"]).SelectedNode = ((TreeView)form.Controls["treeView1"]).Nodes[3];
            form.Controls["textBoxValue"].Text = contact;
            // Menu item 1 sets the selected node, sysContact, to the typed text; both the reply
            // row and a fresh get must show it, the get in the Id:...; Data:... form.
            form.Menu.MenuItems[1].PerformClick();
            Assert.Equal(new[] { new[] { "sysContact", SysContact, contact } }, Replies());
            Assert.Equal("Id:" + SysContact + "; Data:" + contact, Form1.snmpMgr.SendRequest(SysContact).Single());
        }
    }

    [Fact]
    public void SettingsPointTheManagerAtTheTypedHostAndCommunities()
    {
        using (Form1 form = Manager("127.0.0.1", "nobody", "nobody"))
        {
            // The endpoint is the typed host with SNMP port 161; with the community nobody the
            // agent never answers, so both get and set end in TimeoutException.
            Assert.Equal(new IPEndPoint(IPAddress.Loopback, 161), Form1.snmpMgr.receiver);
            Assert.Throws<TimeoutException>(() => Form1.snmpMgr.SendRequest(SysContact));
            Assert.Throws<TimeoutException>(() => Form1.snmpMgr.SendSet(SysContact, "nobody"));
        }
    }

    [Fact]
    public void NoAgentGivesNoResponse()
    {
        using (Form1 form = Manager("127.0.0.2", "public", "private"))
        {
            ((TreeView)form.Controls["treeView1"]).Nodes[4].Checked = true;
            form.Menu.MenuItems[0].PerformClick();
            Assert.Equal("No response from 127.0.0.2", form.Controls["labelStatus"].Text);
            Assert.Equal(0xFF, new SNMP1().get("get", "127.0.0.2", "public", SysContact)[0]);
        }
    }
}
