using HostStandIn;
using Xunit;

public class LineHitMendTests
{
    [Fact]
    public void ClickingAVerticalLineTogglesItsVariable()
    {
        var host = new Host();
        var flag = host.Online.Define("PLC_PRG.bToggle", false);
        // Both ends of the line share x 100; its hit band reaches 0 / 2 + 1 pixel to each side.
        InputTests.Inputs(host, host.Place("visufbelemline", 100, 20, 0, 200)).AddComplexInput("visu_toggleinput", "PLC_PRG.bToggle");
        host.Start();
        host.Click(100, 100);
        Assert.Equal(true, flag.Value);
    }
}
