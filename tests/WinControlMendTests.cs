using System.Collections;
using HostStandIn;
using PELTELOR.ElreVia.ConvertedIECCode;
using PELTELOR.ElreVia.VisuGenerated;
using Xunit;

/// <summary>Keyboard focus moving through the table and the slider.</summary>
public class WinControlMendTests
{
    /// <summary>A key press; modifiers 1 holds Shift down.</summary>
    static void Key(Host host, short key, long modifiers = 0)
    {
        var factory = (IVisuGeneratedAssemblyObjectFactory)host.Access.ObjectFactory;
        var point = factory.CreateIVisuStructPoint(0, 0, host.Context);
        host.Instance.EventQueue.PostEvent(512, key, modifiers, 0, factory.CreateIVisuStructSimpleRectangle(point, point, host.Context), new short[0], 0, host.Context);
        host.Cycle();
    }

    /// <summary>A table of columns of one width over PLC_PRG.aValues, writing the selected cell to PLC_PRG.iRow and PLC_PRG.iColumn.</summary>
    static void Table(Host host, int count, int width)
    {
        object[] columns = host.Access.ObjectFactory.CreateArray("VisuFbTableColumnSimple", count, host.Context);
        foreach (IGenericSetterProvider column in columns)
        {
            column.SetValueGeneric("selected", true);
            column.SetValueGeneric("width", width);
            column.SetValueGeneric("m_arrcells", host.Access.ObjectFactory.CreateArray("VisuFbElemSimple", 6, host.Context));
            column.SetValueGeneric("m_icountcells", 6);
            column.SetValueGeneric("m_arrvisufbanalyzetextvars", host.Access.ObjectFactory.CreateArray("VisuFbAnalyzeTextVarsConverted", 6, host.Context));
        }
        host.Place("visufbelemtable", 10, 10, 150, 100, new Hashtable
        {
            [2702530833L] = columns, [1217457711L] = count, [1890135627L] = count, [72808681L] = new TableDataCall(host.Online, "PLC_PRG.aValues", count),
            [1137915858L] = "PLC_PRG.iRow", [1420305297L] = "PLC_PRG.iColumn",
        });
    }

    [Fact]
    public void ShiftTabFromARowsFirstCellGoesToTheLastCellOfTheRowAbove()
    {
        var host = new Host();
        host.Online.Define("PLC_PRG.aValues", new short[] { 10, 20, 30, 40, 50, 60, 70 });
        var row = host.Online.Define("PLC_PRG.iRow", -1);
        var column = host.Online.Define("PLC_PRG.iColumn", -1);
        Table(host, 2, 60);
        host.Start();
        // Tab focuses the first cell, then walks to the second and on to the next row's first.
        foreach (short key in new short[] { 9, 9, 9 }) Key(host, key);
        Assert.Equal(1, row.Value);
        Key(host, 9, 1);
        Assert.Equal(0, row.Value);
        Assert.Equal(1, column.Value);
    }

    [Fact]
    public void TabWalksThroughTheColumnsOfATableWiderThanItsViewAndOnToTheNextRow()
    {
        var host = new Host();
        host.Online.Define("PLC_PRG.aValues", new short[] { 10, 20, 30, 40, 50, 60, 70 });
        var row = host.Online.Define("PLC_PRG.iRow", -1);
        var column = host.Online.Define("PLC_PRG.iColumn", -1);
        Table(host, 3, 100);
        host.Start();
        foreach (short key in new short[] { 9, 9, 9 }) Key(host, key);
        Assert.Equal(2, column.Value);
        Key(host, 9);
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
        Key(host, 9);
        Key(host, 38);
        Key(host, 13);
        host.Post(513, 0, 13);
        host.Cycle();
        Assert.Equal(true, flag.Value);
    }
}
