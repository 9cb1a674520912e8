using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using WLanStatictisc;
using Xunit;

public class WLanStatictiscTests
{
    static readonly string[] Counters = { "UnicastPacketsSent", "UnicastPacketsReceived", "BytesReceived", "BytesSent", "SegmentsSent" };

    static string[] ListOfForm1(string host)
    {
        Environment.SetEnvironmentVariable("SNMP_HOST", host);
        using (Form1 form = new Form1())
            return ((ListBox)form.Controls["listBox1"]).Items.Cast<object>().Select(o => o.ToString()).ToArray();
    }

    [Fact]
    public void StartListsInterfacesCountersAndAgentInformation()
    {
        string[] list = ListOfForm1("127.0.0.1");
        string[] names = System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces().Select(n => n.Name).ToArray();
        // The list opens with dziala, the first interface name and !, then the other names.
        Assert.Equal(new[] { "dziala", names[0], "!" }.Concat(names.Skip(1)), list.Take(names.Length + 2));
        foreach (string counter in Counters)
            Assert.Contains(list, l => Regex.IsMatch(l, "^" + counter + "[0-9]+$"));
        Assert.Matches("^ sysContact - Datatype: , Value: 4 .+", list[list.Length - 2]);
        Assert.Matches("^ sysUptime - Datatype:  Value: 67 [1-9][0-9]*$", list[list.Length - 1]);
    }

    [Fact]
    public void NoAgentGivesNoResponse()
    {
        Assert.Equal("No response from 127.0.0.2", ListOfForm1("127.0.0.2").Last());
    }

    [Fact]
    public void Button1ListsTheCountersAgain()
    {
        Environment.SetEnvironmentVariable("SNMP_HOST", "127.0.0.1");
        using (Form1 form = new Form1())
        {
            form.Show();
            ((Button)form.Controls["button1"]).PerformClick();
            // button1 replaces the list with the five counters alone, in Counters order, each
            // ending in its value.
            Assert.Equal(Counters, ((ListBox)form.Controls["listBox1"]).Items.Cast<string>().Select(l => Regex.Replace(l, "[0-9]+$", "")));
        }
    }
}
