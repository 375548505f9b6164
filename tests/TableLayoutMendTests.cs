using System.Collections;
using HostStandIn;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;
using Xunit;

/// <summary>The table's layout and its row header, as the host configures them.</summary>
public class TableLayoutMendTests
{
    /// <summary>Without the host's data call (key 72808681) the table lays itself out and paints no entries.</summary>
    [Fact]
    public void ATableWithoutADataCallStartsAndTakesAClick()
    {
        var host = new Host();
        host.Place("visufbelemtable", 10, 10, 150, 100, new Hashtable
        {
            [2702530833L] = TableTests.Columns(host, "VisuFbTableColumnSimple", 6), [1217457711L] = 1, [1890135627L] = 1,
        });
        host.Start();
        host.Click(50, 61);
        Assert.Equal("", TableTests.Texts(host));
    }

    [Fact]
    public void ARowHeaderGivenOnlyLabelsLeavesTheTableShowingItsEntriesWhileStaticElementDrawingIsSet()
    {
        var host = new Host();
        host.Online.Define("PLC_PRG.aValues", new short[] { 10, 20, 30, 40, 50, 60, 70 });
        var labels = new __IecString[6];
        for (int i = 0; i < labels.Length; i++) labels[i] = new __IecString(10);
        // Row header keys: 3866084034 shown, 1032896603 its buttons, 135702470 their count,
        // 2444347858 its row count, 3195096111 Labels (1531342056 AltLabels is left out).
        host.Place("visufbelemtable", 10, 10, 150, 100, new Hashtable
        {
            [2702530833L] = TableTests.Columns(host, "VisuFbTableColumnSimple", 6), [1217457711L] = 1, [1890135627L] = 1,
            [72808681L] = new TableDataCall(host.Online, "PLC_PRG.aValues", 1), [3866084034L] = true,
            [1032896603L] = host.Access.ObjectFactory.CreateArray("VisuFbElemButton", 6, host.Context), [135702470L] = 6, [2444347858L] = 6,
            [3195096111L] = labels,
        });
        host.Global.SetVisuGlobalsStaticElementDrawing(true);
        host.Start();
        // The row header numbers its rows from AltLabels in this mode; without them it stays unnumbered.
        Assert.Equal("10 20 30 40 50", TableTests.Texts(host));
    }
}
