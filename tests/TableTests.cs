/*
 * Each test places a table or an array combo box through the host, with numeric setting keys, and
 * binds it to the array PLC_PRG.aValues through TableDataCall. It then starts the host, clicks,
 * posts keys or runs cycles, and checks online variables and the painted text. Columns builds the
 * column objects that the settings take, and Texts turns the last paint result into one
 * space-separated string for the asserts. Each test makes its own Host, so they share no state.
 */
using System.Collections;
using System.Text;
using HostStandIn;
using PELTELOR.ElreVia.ConvertedIECCode;
using Xunit;

/// <summary>The table and the array combo box show an array variable through the host's data call (TableDataCall).</summary>
public class TableTests
{
    /// <summary>Columns (one unless given) as the host's generated code makes them: a cell and a text variable per row that fits.</summary>
    internal static object[] Columns(Host host, string type, int cells, int count = 1, int width = 100)
    {
        // One column object per requested column; each gets the same width and as many cells and
        // text-variable analyzers as rows asked for.
        object[] columns = host.Access.ObjectFactory.CreateArray(type, count, host.Context);
        foreach (IGenericSetterProvider column in columns)
        {
            column.SetValueGeneric("selected", true);
            column.SetValueGeneric("width", width);
            column.SetValueGeneric("m_arrcells", host.Access.ObjectFactory.CreateArray("VisuFbElemSimple", cells, host.Context));
            column.SetValueGeneric("m_icountcells", cells);
            column.SetValueGeneric("m_arrvisufbanalyzetextvars", host.Access.ObjectFactory.CreateArray("VisuFbAnalyzeTextVarsConverted", cells, host.Context));
        }
        return columns;
    }

    internal static string Texts(Host host)
    {
        // Only the last paint result is read, so a test must click or cycle after a change before
        // calling this.
        var paint = host.Instance.PaintResult;
        byte[] bytes = paint.PaintInformation;
        // Each command begins with its byte length and then its code; the walk ends at a length
        // under 8, so a zero length cannot stall it.
        var texts = new StringBuilder();
        // Text items (command 11): four points, a flags dword, the character count, the UTF-16 text.
        for (int at = 0; at + 8 <= paint.AvailableUsedBufferSize && System.BitConverter.ToInt32(bytes, at) >= 8; at += System.BitConverter.ToInt32(bytes, at))
            if (System.BitConverter.ToInt32(bytes, at + 4) == 11)
                texts.Append(Encoding.Unicode.GetString(bytes, at + 30, 2 * System.BitConverter.ToUInt16(bytes, at + 28))).Append(' ');
        // Trim removes the space added after the last text; a paint with no text items gives "".
        return texts.ToString().Trim();
    }

    [Fact]
    public void TheTableShowsTheArraysEntriesSelectsARowAndScrolls()
    {
        var host = new Host();
        host.Online.Define("PLC_PRG.aValues", new short[] { 10, 20, 30, 40, 50, 60, 70 });
        var row = host.Online.Define("PLC_PRG.iRow", -1);
        host.Place("visufbelemtable", 10, 10, 150, 100, new Hashtable
        {
            [2702530833L] = Columns(host, "VisuFbTableColumnSimple", 6), [1217457711L] = 1, [1890135627L] = 1,
            [72808681L] = new TableDataCall(host.Online, "PLC_PRG.aValues", 1), [1137915858L] = "PLC_PRG.iRow",
        });
        host.Start();
        // Of the seven entries, only the first five fit in the table's 100-pixel height.
        Assert.Equal("10 20 30 40 50", Texts(host));
        host.Online.Variables["PLC_PRG.aValues[1]"].Store(99);
        // The stored 99 only shows after a cycle repaints the table.
        host.Cycle();
        Assert.Equal("10 99 30 40 50", Texts(host));
        host.Click(50, 61);
        // The click at y 61 lands on the third row, so index 2 is written.
        Assert.Equal(2, row.Value);
        host.Click(148, 98);
        // The click near the bottom-right corner scrolls by one row, so the view starts at the
        // second entry.
        Assert.Equal("99 30 40 50 60", Texts(host));
    }

    [Fact]
    public void TheArrayComboBoxListsTheEntriesAndWritesTheChosenIndex()
    {
        var host = new Host();
        host.Online.Define("PLC_PRG.aValues", new short[] { 10, 20, 30, 40, 50, 60, 70 });
        var choice = host.Online.Define("PLC_PRG.iChoice", 0);
        host.Place("visufbcomboboxarray", 200, 10, 150, 30, new Hashtable
        {
            [2702530833L] = Columns(host, "VisuFbTableColumnSimpleComboBoxArray", 6), [1217457711L] = 1,
            [72808681L] = new TableDataCall(host.Online, "PLC_PRG.aValues", 1), [397264524L] = "PLC_PRG.iChoice", [4010712728L] = true,
        });
        host.Start();
        // Closed, the box shows only the entry at the chosen index 0.
        Assert.Equal("10", Texts(host));
        host.Click(250, 25);
        // Open, it lists the closed entry followed by the five entries that fit.
        Assert.Equal("10 10 20 30 40 50", Texts(host));
        host.Click(250, 90);
        Assert.Equal(2, choice.Value);
        // The closed box shows the chosen entry, which the data call gives as text.
        Assert.Equal("30", Texts(host));
    }

    [Fact]
    public void TheArrowKeysMoveThroughTheOpenArrayComboBoxAndEnterChooses()
    {
        var host = new Host();
        host.Online.Define("PLC_PRG.aValues", new short[] { 10, 20, 30 });
        var choice = host.Online.Define("PLC_PRG.iChoice", 0);
        host.Place("visufbcomboboxarray", 200, 10, 150, 30, new Hashtable
        {
            [2702530833L] = Columns(host, "VisuFbTableColumnSimpleComboBoxArray", 6), [1217457711L] = 1,
            [72808681L] = new TableDataCall(host.Online, "PLC_PRG.aValues", 1), [397264524L] = "PLC_PRG.iChoice", [4010712728L] = true,
        });
        host.Start();
        // The click opens the list, so the keys below move through its rows.
        host.Click(250, 25);
        // The first Down focuses the box, the next two walk down the list, Up goes back one row.
        foreach (short key in new short[] { 40, 40, 40, 38, 13 })
        {
            host.Post(512, 0, key);
            // A cycle after each key lets it be handled before the next one is posted.
            host.Cycle();
        }
        Assert.Equal(1, choice.Value);
    }
}
