/*
 * Checks that PingReplay stores ReplyIP in the standard printed form of the parsed IPv4 or IPv6
 * address, and that it refuses malformed text with FormatException while keeping the previous
 * value.
 */
using System;
using WelveBex;
using Xunit;

// The parts keep their state in statics (timer, log, environment): one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class WelveBexTests
{
    [Fact]
    public void ParsedAddressIsKeptInNormalisedForm()
    {
        PingReplay reply = new PingReplay("2001:0DB8:0000:0000:0000:0000:0000:0001", 1.5, 1, 0, 0, false);
        Assert.Equal("2001:db8::1", reply.ReplyIP);
        // Leading zeros in IPv4 octets are dropped.
        reply.ReplyIP = "127.000.000.001";
        Assert.Equal("127.0.0.1", reply.ReplyIP);
    }

    [Fact]
    public void MalformedAddressIsRefused()
    {
        Assert.Throws<FormatException>(() => new PingReplay("10.0.0.300", 1, 1, 0, 0, false));
        PingReplay reply = new PingReplay("10.0.0.1", 1, 1, 0, 0, false);
        Assert.Throws<FormatException>(() => reply.ReplyIP = "not an address");
        Assert.Equal("10.0.0.1", reply.ReplyIP);
    }
}
