using System.Collections;
using HostStandIn;
using Xunit;

/// <summary>Keyboard focus moving through the table and the slider.</summary>
public class WinControlMendTests
{
    /// <summary>A table of columns of one width over PLC_PRG.aValues, writing the selected cell to PLC_PRG.iRow and PLC_PRG.iColumn (both returned).</summary>
    static (OnlineVariable Row, OnlineVariable Column) Table(Host host, int count, int width)
    {
        host.Online.Define("PLC_PRG.aValues", new short[] { 10, 20, 30, 40, 50, 60, 70 });
        var variables = (host.Online.Define("PLC_PRG.iRow", -1), host.Online.Define("PLC_PRG.iColumn", -1));
        host.Place("visufbelemtable", 10, 10, 150, 100, new Hashtable
        {
            [2702530833L] = TableTests.Columns(host, "VisuFbTableColumnSimple", 6, count, width), [1217457711L] = count, [1890135627L] = count,
            [72808681L] = new TableDataCall(host.Online, "PLC_PRG.aValues", count), [1137915858L] = "PLC_PRG.iRow", [1420305297L] = "PLC_PRG.iColumn",
        });
        return variables;
    }

    [Fact]
    public void ShiftTabFromARowsFirstCellGoesToTheLastCellOfTheRowAbove()
    {
        var host = new Host();
        var (row, column) = Table(host, 2, 60);
        host.Start();
        // Tab focuses the first cell, then walks to the second and on to the next row's first.
        for (int i = 0; i < 3; i++) InputTests.Key(host, 9);
        Assert.Equal(1, row.Value);
        InputTests.Key(host, 9, 1);
        Assert.Equal(0, row.Value);
        Assert.Equal(1, column.Value);
    }

    [Fact]
    public void TabWalksThroughTheColumnsOfATableWiderThanItsViewAndOnToTheNextRow()
    {
        var host = new Host();
        var (row, column) = Table(host, 3, 100);
        host.Start();
        for (int i = 0; i < 3; i++) InputTests.Key(host, 9);
        Assert.Equal(2, column.Value);
        InputTests.Key(host, 9);
        Assert.Equal(1, row.Value);
        Assert.Equal(0, column.Value);
    }

    [Fact]
    public void AnArrowKeyPastASliderThatCannotTakeTheFocusLeavesTheFocusWhereItIs()
    {
        var host = new Host();
        var flag = host.Online.Define("PLC_PRG.bToggle", false);
        host.Online.Define("PLC_PRG.rValue", 50f);
        InputTests.Inputs(host, host.Place("visufbelemsimple", 10, 200, 60, 40)).AddComplexInput("visu_toggleinput", "PLC_PRG.bToggle");
        host.Place("visufbelemslider", 100, 100, 200, 40, new Hashtable { [397264524L] = "PLC_PRG.rValue", [3837067714L] = 100f });
        host.Start();
        // Tab focuses the rectangle; nothing lies above it that takes the focus; Enter toggles it.
        InputTests.Key(host, 9);
        InputTests.Key(host, 38);
        InputTests.Key(host, 13);
        host.Post(513, 0, 13);
        host.Cycle();
        Assert.Equal(true, flag.Value);
    }
}
