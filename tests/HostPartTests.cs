using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using PELTELOR.ElreVia.VisuGenerated;
using Xunit;

/// <summary>The host's part beyond placing: slots, text measuring, date conversions.</summary>
public class HostPartTests
{
    /// <summary>The paint commands of one code, each as its data words.</summary>
    static List<short[]> Commands(Host host, long code)
    {
        var result = new List<short[]>();
        IGeneratedPaintResult paint = host.Instance.PaintResult;
        byte[] bytes = paint.PaintInformation;
        for (int at = 0, length; at + 8 <= paint.AvailableUsedBufferSize; at += length)
        {
            length = BitConverter.ToInt32(bytes, at);
            if (BitConverter.ToUInt32(bytes, at + 4) == code)
                result.Add(Enumerable.Range(0, (length - 8) / 2).Select(i => BitConverter.ToInt16(bytes, at + 8 + 2 * i)).ToArray());
            if (length < 8) break;
        }
        return result;
    }

    static string Text(Host host)
    {
        IGeneratedPaintResult paint = host.Instance.PaintResult;
        return System.Text.Encoding.Unicode.GetString(paint.PaintInformation, 0, paint.AvailableUsedBufferSize & ~1);
    }

    /// <summary>The bar (a four-point shape from the scale's left end) as wide as its value.</summary>
    static int BarWidth(Host host)
    {
        short[] bar = Commands(host, 1).First(w => w.Length >= 9 && w[1] == 14 && w[2] == 43);
        return bar[3] - bar[1];
    }

    [Fact]
    public void ABarDisplaysBarFollowsItsValue()
    {
        var host = new Host();
        IVisualElementIEC bar = host.Place("visufbelembardisplay", 10, 10, 60, 200, new Hashtable { [2216112L] = 20, [1404881523L] = 0, [3837067714L] = 100 });
        host.Start();
        int at20 = BarWidth(host);
        ((IVisualElementIECGenericAccess)bar).SetValuesGeneric(new Hashtable { [2216112L] = 80 });
        host.Cycle();
        Assert.True(at20 > 0);
        Assert.Equal(4 * at20, BarWidth(host));
    }

    [Fact]
    public void TheWaitingFlowerMovesBetweenCycles()
    {
        var host = new Host();
        host.Place("visufbwaitingflower", 100, 60, 60, 60);
        host.Start();
        // The last petal drawn is the highlighted one.
        short[] first = Commands(host, 1).Last();
        host.Cycle();
        Assert.NotEqual(first, Commands(host, 1).Last());
    }

    [Fact]
    public void AGroupBoxPaintsItsCaptionOnceTheClientMeasuredIt()
    {
        var host = new Host();
        host.Place("visufbgroupbox", 10, 10, 200, 120, new Hashtable { [390574330L] = "Pumps" });
        host.Place("visufbelemlamp", 250, 10, 40, 40);
        host.Start();
        // The client is asked to measure one text (the count closes the request) and nothing else is painted.
        Assert.Equal(1, Commands(host, 35).Single()[0]);
        Assert.DoesNotContain("VisualizationStyle", System.Text.Encoding.ASCII.GetString(host.Instance.PaintResult.PaintInformation, 0, host.Instance.PaintResult.AvailableUsedBufferSize));
        // "Pumps" measured 30 wide and 12 high, as two words, one byte a data word.
        host.Instance.PaintResult.ReleasePaintInformation();
        host.Post(537, 0, 0, new short[] { 30, 0, 12, 0 });
        host.Instance.CyclicCall();
        // The caption box is the text's width plus 8, from 10 right of the element's left side.
        Assert.Contains(Commands(host, 11), w => w[0] == 20 && w[2] == 58);
        Assert.Contains("VisualizationStyle", System.Text.Encoding.ASCII.GetString(host.Instance.PaintResult.PaintInformation, 0, host.Instance.PaintResult.AvailableUsedBufferSize));
    }

    [Fact]
    public void ADateAndTimeVariableIsShownThroughItsFormat()
    {
        var host = new Host();
        host.Online.Define("PLC_PRG.dtStart", new DateTime(2026, 12, 13, 22, 30, 5, DateTimeKind.Utc));
        host.Place("visufbelemtextfield", 10, 10, 300, 30, new Hashtable { [390574330L] = "Started %t[yyyy-MM-dd HH:mm:ss]", [2477733581L] = "PLC_PRG.dtStart", [2589246937L] = 1 });
        host.Start();
        Assert.Contains("Started 2026-12-13 22:30:05", Text(host));
    }
}
