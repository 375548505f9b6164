using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using HostStandIn;
using PELTELOR.ElreVia.ConvertedIECCode;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsdatetime;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemtrace;
using PELTELOR.ElreVia.VisuGenerated;
using Xunit;

/// <summary>A trend in follow mode, the date range selector's labels and its link to the trend.</summary>
public class TrendFollowTests
{
    static readonly double[] Values = { 3.0, 1.0, 4.0, 1.0, 5.0 };

    /// <summary>Number of points of the one line (code 2, closed flag 1) with three points or more in the last paint.</summary>
    static int LinePoints(Host host)
    {
        IGeneratedPaintResult paint = host.Instance.PaintResult;
        byte[] b = paint.PaintInformation;
        var counts = new List<int>();
        for (int at = 0; at + 12 <= paint.AvailableUsedBufferSize; at += BitConverter.ToInt32(b, at))
            if (BitConverter.ToInt32(b, at + 4) == 2 && BitConverter.ToInt16(b, at + 8) == 1 && BitConverter.ToInt16(b, at + 10) >= 3)
                counts.Add(BitConverter.ToInt16(b, at + 10));
        return counts.Single();
    }

    /// <summary>How often the last paint commands hold this text.</summary>
    internal static int Painted(Host host, string text)
    {
        byte[] bytes = Encoding.ASCII.GetBytes(text), paint = host.Instance.PaintResult.PaintInformation;
        return Enumerable.Range(0, host.Instance.PaintResult.AvailableUsedBufferSize - bytes.Length).Count(at => paint.Skip(at).Take(bytes.Length).SequenceEqual(bytes));
    }

    /// <summary>A trend recording one variable and a date range selector below it, linked both ways, started.</summary>
    static (Host, TraceManager, VisuTrendElement, DateRangeSelector) LinkedSelector(Hashtable selectorValues)
    {
        var host = new Host();
        host.Online.Define("PLC_PRG.rValue", 0.0);
        var manager = new TraceManager(host.Online, (IGeneratedAssemblyObjectFactory)host.Access.ObjectFactory, "PLC_PRG.rValue");
        selectorValues[1756437860L] = true;
        selectorValues[1799552299L] = true;
        selectorValues[3625735954L] = 1;
        var range = (DateRangeSelector)host.Place("visufbelemdaterangeselector", 10, 230, 300, 60, selectorValues);
        var trend = (VisuTrendElement)host.Place("visufbelemtrend", 10, 10, 300, 200, new Hashtable { [4036688549L] = manager, [3838792408L] = range });
        range.SetValuesGeneric(new Hashtable { [533630894L] = trend });
        manager.Record();
        host.Start();
        return (host, manager, trend, range);
    }

    static void Record(Host host, TraceManager manager, double value)
    {
        host.Online.Variables["PLC_PRG.rValue"].Value = value;
        manager.Record();
        host.Cycle();
    }

    [Fact]
    public void ATrendInFollowModeDrawsEachNewSampleInTheNextCycle()
    {
        var host = new Host();
        host.Online.Define("PLC_PRG.rValue", 0.0);
        var manager = new TraceManager(host.Online, (IGeneratedAssemblyObjectFactory)host.Access.ObjectFactory, "PLC_PRG.rValue");
        var trend = (VisuTrendElement)host.Place("visufbelemtrend", 10, 10, 300, 200, new Hashtable { [4036688549L] = manager });
        manager.Record();
        host.Start();
        Record(host, manager, 2.0);
        foreach (double value in Values)
        {
            Record(host, manager, value);
            // Every sample recorded so far, the last one at the window's end; no click in between.
            Assert.Equal(manager.Times.Count, LinePoints(host));
            Assert.Equal(manager.Times.Last(), trend.CurrentRange.SecondaryTicks);
        }
    }

    [Fact]
    public void TheDateRangeSelectorLabelsItsScaleWithItsDateAndTimeFormats()
    {
        var (host, manager, _, _) = LinkedSelector(new Hashtable { [758368661L] = "dd.MM.yyyy", [2423372160L] = "HH:mm:ss" });
        Record(host, manager, 1.0);
        // The trace's time stamps count from the start of 1970, a fraction of a second.
        Assert.NotEqual(0, Painted(host, "01.01.1970 00:00:00"));
    }

    [Fact]
    public void TheTrendIgnoresTheEchoOfItsOwnWindowAndTakesTheOperatorsDrag()
    {
        var (host, manager, trend, range) = LinkedSelector(new Hashtable());
        foreach (double value in Values) Record(host, manager, value);
        // The default window of 10 s up to the last sample, though the selector, clipped to the
        // recording, reports back 0.1 s to 0.6 s.
        Assert.Equal(10000000, trend.CurrentRange.SecondaryTicks - trend.CurrentRange.PrimaryTicks);
        Assert.Equal(600000, trend.CurrentRange.SecondaryTicks);

        // The selection's start handle (x 101, middle of the scroll area) dragged to the right.
        host.Post(515, 101, 260);
        host.Cycle();
        host.Post(514, 160, 260);
        host.Cycle();
        host.Post(516, 160, 260);
        host.Cycle();
        Assert.True(range.timeRange.StartRange.MinTicks > 100000);
        Assert.Equal(range.timeRange.StartRange.MinTicks, trend.CurrentRange.PrimaryTicks);
        Assert.Equal(600000, trend.CurrentRange.SecondaryTicks);
    }
}
