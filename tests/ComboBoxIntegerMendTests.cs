using System.Collections;
using HostStandIn;
using Xunit;

/// <summary>The integer combo box's list in range mode.</summary>
public class ComboBoxIntegerMendTests
{
    /// <summary>An integer combo box in range mode from min to max over PLC_PRG.iMode (2, returned), whose text list Modes holds the entries 2, 5 and 9.</summary>
    static OnlineVariable RangeBox(Host host, int min, int max)
    {
        // The host's used text ids read the list by its own name, the texts with the screen's namespace in front.
        foreach (string list in new[] { "Modes", "Test.Modes" })
            foreach (var (id, text) in new[] { ("2", "Auto"), ("5", "Manual"), ("9", "Service") })
                host.External.AddText("", list, id, text);
        var mode = host.Online.Define("PLC_PRG.iMode", 2);
        host.Place("visufbcomboboxinteger", 20, 20, 120, 30, new Hashtable
        {
            [397264524L] = "PLC_PRG.iMode", [2114174855L] = "Modes", [4063738070L] = true, [1007499258L] = min, [1791101126L] = max, [1158228618L] = true,
        });
        return mode;
    }

    [Fact]
    public void ARangeStartingBelowTheFirstEntryListsTheEntriesAndAClickChoosesOne()
    {
        var host = new Host();
        var mode = RangeBox(host, 0, 9);
        host.Start();
        host.Click(130, 30);
        // The closed box's text, then the list's rows.
        Assert.Equal("Auto Auto Manual Service", TableTests.Texts(host));
        host.Click(40, 85);
        Assert.Equal(5, mode.Value);
    }

    [Theory]
    [InlineData(0, 1)]
    [InlineData(10, 12)]
    public void ARangeOutsideAllEntriesOpensAnEmptyList(int min, int max)
    {
        var host = new Host();
        var mode = RangeBox(host, min, max);
        host.Start();
        host.Click(130, 30);
        // The value 2 lies outside the range: the closed box shows the placeholder, the list no row.
        Assert.Equal("- - -", TableTests.Texts(host));
        Assert.Equal(2, mode.Value);
    }
}
