using Xunit;

/// <summary>Mends in the core library's base part (visuelembase), each run through the host path.</summary>
public class BaseMendTests
{
    [Fact]
    public void WithoutSettingsTheFirstCycleStopsTheVisuInsteadOfThrowing()
    {
        var host = new Host();
        host.Global.Visuelembase.Clients.SettingsManager = null;
        host.Instance.CyclicCall();
        Assert.True(host.Global.Visuelembase.Manager.Stopped);
    }
}
