using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using HostStandIn;
using PELTELOR.ElreVia.ConvertedIECCode;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemtrace;
using PELTELOR.ElreVia.VisuGenerated;
using Xunit;

public class TraceTests
{
    /// <summary>Lines with at least three points among the last paint commands (code 2, closed flag 1), as x,y pairs.</summary>
    static List<short[]> Polylines(Host host)
    {
        var lines = new List<short[]>();
        IGeneratedPaintResult paint = host.Instance.PaintResult;
        byte[] b = paint.PaintInformation;
        for (int at = 0; at + 8 <= paint.AvailableUsedBufferSize; at += BitConverter.ToInt32(b, at))
        {
            short[] words = Enumerable.Range(0, (BitConverter.ToInt32(b, at) - 8) / 2).Select(i => BitConverter.ToInt16(b, at + 8 + 2 * i)).ToArray();
            // A flag word of 1 and at least three points; skipping those two words leaves the x,y
            // pairs.
            if (BitConverter.ToInt32(b, at + 4) == 2 && words[0] == 1 && words[1] >= 3) lines.Add(words.Skip(2).ToArray());
        }
        return lines;
    }

    static void Cycle(Host host, TraceManager manager)
    {
        // The sample is recorded before the cycle, so the painted data includes it.
        manager.Record();
        host.Cycle();
    }

    [Fact]
    public void TheTrendShowsTheRecordedValuesItsLegendTheChannelAndATimeSelectorClickSetsItsWindow()
    {
        var host = new Host();
        host.Online.Define("PLC_PRG.rValue", 0.0);
        var manager = new TraceManager(host.Online, (IGeneratedAssemblyObjectFactory)host.Access.ObjectFactory, "PLC_PRG.rValue");
        var legend = host.Place("visufbelemlegenddisplayer", 10, 215, 200, 30, new Hashtable { [3104962818L] = 1, [1611741935L] = 1 });
        object[] units = host.Access.ObjectFactory.CreateArray("VisuStructTime", 1, host.Context);
        ((IGenericSetterProvider)units[0]).SetValueGeneric("m_litime", 300000);
        var time = host.Place("visufbelemtimeselector", 320, 10, 60, 200, new Hashtable { [1219111895L] = units, [1481464116L] = 1 });
        var trend = (VisuTrendElement)host.Place("visufbelemtrend", 10, 10, 300, 200,
            new Hashtable { [4036688549L] = manager, [1350601281L] = legend, [209788432L] = time });
        ((IVisualElementIECGenericAccess)time).SetValuesGeneric(new Hashtable { [3821532504L] = trend });
        manager.Record();
        host.Start();
        foreach (double value in new[] { 3.0, 1.0, 4.0, 1.0, 5.0 })
        {
            host.Online.Variables["PLC_PRG.rValue"].Value = value;
            Cycle(host, manager);
        }
        host.Click(350, 30);
        host.Cycle();

        // The window is the selector's 300000 us up to the end of the data, 300000 to 600000 us:
        // the line goes through the values recorded there, 1, 4, 1, 5.
        Assert.Equal(300000, trend.CurrentRange.SecondaryTicks - trend.CurrentRange.PrimaryTicks);
        Assert.Equal(600000, trend.CurrentRange.SecondaryTicks);
        // The trend ends at y 210 and the legend starts at 215, so this picks the trend's line.
        short[] line = Polylines(host).Single(l => l[1] < 210);
        short[] ys = Enumerable.Range(0, line.Length / 2).Select(i => line[2 * i + 1]).ToArray();
        Assert.Equal(4, ys.Length);
        // Screen y grows downward: 4 lies above 1, the second 1 matches the first, and 5 lies
        // above 4.
        Assert.True(ys[1] < ys[0] && ys[2] == ys[0] && ys[3] < ys[1]);
        // The legend shows the channel name followed by ": " as single-byte text.
        byte[] name = Encoding.ASCII.GetBytes("PLC_PRG.rValue: ");
        Assert.Contains(Enumerable.Range(0, host.Instance.PaintResult.AvailableUsedBufferSize - name.Length),
            at => host.Instance.PaintResult.PaintInformation.Skip(at).Take(name.Length).SequenceEqual(name));
    }

    [Fact]
    public void TheRuntimeTraceStopsStartsResetsSavesAndLoadsItsRecording()
    {
        var host = new Host();
        host.Online.Define("PLC_PRG.rValue", 2.0);
        foreach (string flag in new[] { "bStart", "bStop", "bReset", "bSave", "bLoad" }) host.Online.Define("PLC_PRG." + flag, false);
        string file = Path.Combine(Path.GetTempPath(), "trace-test-" + Guid.NewGuid().ToString("N"));
        host.Online.Define("PLC_PRG.sFile", file);
        var manager = new TraceManager(host.Online, (IGeneratedAssemblyObjectFactory)host.Access.ObjectFactory, "PLC_PRG.rValue");
        host.Place("visufbelemruntimetrace", 10, 10, 300, 200, new Hashtable
        {
            [4036688549L] = manager, [3825648158L] = "PLC_PRG.bStart", [866368322L] = "PLC_PRG.bStop", [3851742229L] = "PLC_PRG.bReset",
            [2132035699L] = "PLC_PRG.bSave", [163910951L] = "PLC_PRG.sFile", [2217859334L] = "PLC_PRG.bLoad", [1301606187L] = "PLC_PRG.sFile",
        });
        manager.Record();
        host.Start();
        Cycle(host, manager);
        Cycle(host, manager);
        // One sample before the start and one in each of two cycles make 3 points.
        Assert.Equal(3, Polylines(host).Single().Length / 2);

        host.Online.Variables["PLC_PRG.bStop"].Value = true;
        Cycle(host, manager);
        Cycle(host, manager);
        Assert.False(manager.Running);
        // The sample of the cycle that reads the stop flag is still recorded, giving 4; the next
        // one is not.
        Assert.Equal(4, manager.Times.Count);
        host.Online.Variables["PLC_PRG.bSave"].Value = true;
        Cycle(host, manager);
        host.Online.Variables["PLC_PRG.bReset"].Value = true;
        Cycle(host, manager);
        // The reset empties the recording, which was saved one cycle earlier.
        Assert.Empty(manager.Times);
        host.Online.Variables["PLC_PRG.bLoad"].Value = true;
        host.Online.Variables["PLC_PRG.bStart"].Value = true;
        Cycle(host, manager);
        Assert.True(manager.Running);
        // Loading restores the 4 saved samples; the start in the same cycle adds none yet.
        Assert.Equal(4, manager.Times.Count);
        Cycle(host, manager);
        Assert.Equal(5, Polylines(host).Single().Length / 2);
        // The save appends ".trace" to the given name.
        File.Delete(file + ".trace");
    }
}
