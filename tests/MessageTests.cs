/*
 * Checks that PipeNameMsg stores each constructor argument in its matching member, in argument
 * order.
 */
using Common;
using CommonInterface;
using Xunit;

public class MessageTests
{
    [Fact]
    public void PipeNameMsgKeepsEachValueInItsField()
    {
        var edid = new EDID();
        var msg = new PipeNameMsg("Monitor", "SetBrightness", "70", edid);
        Assert.Equal("Monitor", msg.Sender);
        Assert.Equal("SetBrightness", msg.OpType);
        Assert.Equal("70", msg.message);
        // Assert.Same requires the very EDID instance passed in, not an equal copy.
        Assert.Same(edid, msg.MonitorEDID);
    }
}
