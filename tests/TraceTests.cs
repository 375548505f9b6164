using System.Collections;
using System.Linq;
using HostStandIn;
using PELTELOR.ElreVia.ConvertedIECCode;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemtrace;
using PELTELOR.ElreVia.VisuGenerated;
using Xunit;
using Xunit.Abstractions;

public class TraceTests
{
    readonly ITestOutputHelper output;
    public TraceTests(ITestOutputHelper output) { this.output = output; }

    void Dump(Host host)
    {
        var paint = host.Instance.PaintResult;
        byte[] b = paint.PaintInformation;
        int used = paint.AvailableUsedBufferSize, at = 0;
        while (at + 8 <= used)
        {
            int length = System.BitConverter.ToInt32(b, at);
            long code = System.BitConverter.ToUInt32(b, at + 4);
            var words = Enumerable.Range(0, (length - 8) / 2).Select(i => System.BitConverter.ToInt16(b, at + 8 + 2 * i));
            output.WriteLine($"  {code}: {string.Join(" ", words.Take(40))}");
            if (length < 8) break;
            at += length;
        }
    }

    [Fact]
    public void ExploreTrace()
    {
        var host = new Host();
        host.Online.Define("PLC_PRG.rValue", 1.0);
        foreach (string v in new[] { "bStart", "bStop", "bReset" }) host.Online.Define("PLC_PRG." + v, false);
        var manager = new TraceManager(host.Online, (IGeneratedAssemblyObjectFactory)host.Access.ObjectFactory, "PLC_PRG.rValue");
        var trace = (TraceElement)host.Place("visufbelemruntimetrace", 10, 10, 300, 200, new Hashtable { [4036688549L] = manager, [3825648158L] = "PLC_PRG.bStart", [866368322L] = "PLC_PRG.bStop", [3851742229L] = "PLC_PRG.bReset" });
        manager.Record();
        host.Start();
        for (int i = 0; i < 8; i++)
        {
            host.Online.Variables["PLC_PRG.rValue"].Value = 1.0 + i * i;
            if (i == 3) host.Online.Variables["PLC_PRG.bStop"].Value = true;
            if (i == 5) host.Online.Variables["PLC_PRG.bStart"].Value = true;
            if (i == 7) host.Online.Variables["PLC_PRG.bReset"].Value = true;
            manager.Record();
            host.Cycle();
            Dump(host);
            output.WriteLine($"running {manager.Running} samples {manager.Times.Count} stop {host.Online.Variables["PLC_PRG.bStop"].Value}");
        }
    }

    [Fact]
    public void Explore()
    {
        var host = new Host();
        host.Online.Define("PLC_PRG.rValue", 1.0);
        var manager = new TraceManager(host.Online, (IGeneratedAssemblyObjectFactory)host.Access.ObjectFactory, "PLC_PRG.rValue");
        var legend = host.Place("visufbelemlegenddisplayer", 10, 210, 200, 30, new Hashtable { [3104962818L] = 1, [1611741935L] = 1 });
        var range = host.Place("visufbelemdaterangeselector", 10, 250, 300, 40);
        var time = host.Place("visufbelemtimeselector", 320, 10, 60, 200);
        var trend = (VisuTrendElement)host.Place("visufbelemtrend", 10, 10, 300, 200, new Hashtable { [4036688549L] = manager, [1350601281L] = legend, [3838792408L] = range, [209788432L] = time });
        ((IVisualElementIECGenericAccess)range).SetValuesGeneric(new Hashtable { [533630894L] = trend });
        ((IVisualElementIECGenericAccess)time).SetValuesGeneric(new Hashtable { [3821532504L] = trend });
        for (int i = 0; i < 3; i++) { host.Online.Variables["PLC_PRG.rValue"].Value = 10.0 - i; manager.Record(); }
        host.Start();
        for (int i = 0; i < 5; i++)
        {
            host.Online.Variables["PLC_PRG.rValue"].Value = 1.0 + i * i;
            manager.Record();
            host.Cycle();
            Dump(host);
            output.WriteLine($"state {trend.TraceData.ComplexCallState} window {trend.CurrentRange.PrimaryTicks}..{trend.CurrentRange.SecondaryTicks} data {trend.CurrentRange.QuaternaryTicks}..{trend.CurrentRange.QuinaryTicks} cmds {host.Instance.PaintResult.AvailableCommandCount}");
        }
    }
}
