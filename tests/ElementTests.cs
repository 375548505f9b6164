using System.Collections;
using PELTELOR.ElreVia.VisuGenerated;
using Xunit;

public class ElementTests
{
    /// <summary>
    /// The theory runs only these kinds, so a kind left out of this list is never exercised.
    /// </summary>
    static readonly string[] Kinds =
    {
        "visufbelemsimple", "visufbframe", "visufbelempolygon", "visufbgroup", "visufbelemline", "visufbelembutton", "visufbelemimage",
        "visufbtabcontrol", "visufbelempie", "visufbgroupbox", "visufbelembardisplay", "visufbelembardisplayimage", "visufbelemmeter90",
        "visufbelemmeter180", "visufbelemmeter360", "visufbelemmeter", "visufbelempotentiometer360", "visufbelempotentiometer", "visufbhistogram",
        "visufbelemdipswitch", "visufbelemlamp", "visufbelempowerswitch", "visufbelempushswitch", "visufbelempushswitchled", "visufbelemrockerswitch",
        "visufbelemrotaryswitch", "visufbimageswitcher", "visufbwaitingcube", "visufbwaitingflower", "visufbelemtable", "visufbelemscrollbar",
        "visufbelemtextfield", "visufbcheckbox", "visufblabel", "visufbprogressbar", "visufbradiobutton", "visufbcomboboxinteger", "visufbelemslider",
        "visufbelemspincontrol", "visufbeleminvisibleinput", "visufbcomboboxarray", "visufbelemtexteditor", "visufbelemruntimetrace", "visufbelemtrend",
        "visufbelemlegenddisplayer", "visufbnativeelement", "visufbwebbrowser", "visufbelemalarmtable", "visufbelemalarmbanner", "visufbcamdisplayer",
        "visufb3dpathviewelement", "visufbelemdaterangeselector", "visufbelemtimeselector",
    };

    /// <summary>
    /// One case per kind, so a failure names the kind that failed.
    /// </summary>
    public static TheoryData<string> AllKinds()
    {
        var data = new TheoryData<string>();
        foreach (string kind in Kinds) data.Add(kind);
        return data;
    }

    [Theory]
    [MemberData(nameof(AllKinds))]
    public void EveryKindIsCreatedPaintedAndTakesInput(string kind)
    {
        var host = new Host();
        var values = new Hashtable();
        // The histogram always shows an array: its variable name and index range.
        if (kind == "visufbhistogram")
        {
            values[2700714660L] = "PLC_PRG.aValues"; values[3474540816L] = 0; values[48782508L] = 2;
        }
        // The host hands every alarm table and banner its data call (the screen tells them when they are shown).
        if (kind.StartsWith("visufbelemalarm")) values[3096880908L] = new NoDataCall();
        // Place adds the left, top, width and height itself, so the values here hold only settings
        // for this kind.
        IVisualElementIEC element = host.Place(kind, 20, 20, 120, 60, values);
        Assert.NotNull(element);
        host.Start();
        // Start has already run one cycle, so the first paint is there to read.
        Assert.True(host.Instance.PaintResult.AvailableCommandCount > 0);
        host.Click(40, 40);
        host.Cycle();
    }

    [Fact]
    public void AnUnknownKindGivesNoElement()
    {
        var host = new Host();
        // An unknown kind name gives null, not an exception.
        Assert.Null(host.Access.ElementFactory.CreateElement("visufbnosuchelement", host.Context));
    }

    [Fact]
    public void ThePlacementFromSetValuesGenericDecidesWhatTheElementHolds()
    {
        var host = new Host();
        IVisualElementIEC element = host.Place("visufbelemsimple", 10, 20, 30, 40);
        host.Start();
        var factory = (IVisuGeneratedAssemblyObjectFactory)host.Access.ObjectFactory;
        // The element spans x 10 to 40 and y 20 to 60. The point (25,35) is inside, x 5 is left of
        // it and y 75 is below it.
        Assert.True(element.ContainsPoint(factory.CreateIVisuStructPoint(25, 35, host.Context), host.Context));
        Assert.False(element.ContainsPoint(factory.CreateIVisuStructPoint(5, 35, host.Context), host.Context));
        Assert.False(element.ContainsPoint(factory.CreateIVisuStructPoint(25, 75, host.Context), host.Context));
    }

    static string PaintText(Host host)
    {
        var paint = host.Instance.PaintResult;
        // Style names are matched as single-byte text, while text items are UTF-16 and need a
        // Unicode decode.
        return System.Text.Encoding.ASCII.GetString(paint.PaintInformation, 0, paint.AvailableUsedBufferSize);
    }

    [Fact]
    public void TheLampShowsItsVariable()
    {
        var host = new Host();
        var lamp = host.Online.Define("PLC_PRG.bLamp", true);
        host.Place("visufbelemlamp", 10, 10, 40, 40, new Hashtable { [743958181L] = "PLC_PRG.bLamp" });
        host.Start();
        Assert.Contains("__VisualizationStyle.-On", PaintText(host));
        lamp.Value = false;
        host.Cycle();
        Assert.Contains("__VisualizationStyle.-Off", PaintText(host));
    }

    [Fact]
    public void ClickingThePowerSwitchTurnsItsVariableOn()
    {
        var host = new Host();
        var power = host.Online.Define("PLC_PRG.bPower", false);
        host.Place("visufbelempowerswitch", 100, 10, 60, 60, new Hashtable { [743958181L] = "PLC_PRG.bPower" });
        host.Start();
        host.Click(130, 40);
        Assert.Equal(true, power.Value);
    }

    [Fact]
    public void TheTextFieldShowsItsVariableThroughItsFormat()
    {
        var host = new Host();
        var value = host.Online.Define("PLC_PRG.iValue", 42);
        host.Place("visufbelemtextfield", 100, 60, 120, 30, new Hashtable { [390574330L] = "Value %d", [2477733581L] = "PLC_PRG.iValue", [2589246937L] = 1 });
        host.Start();
        var paint = host.Instance.PaintResult;
        // The "& ~1" rounds the used size down to an even count, because UTF-16 decodes whole
        // two-byte units.
        Assert.Contains("Value 42", System.Text.Encoding.Unicode.GetString(paint.PaintInformation, 0, paint.AvailableUsedBufferSize & ~1));
        value.Value = 7;
        host.Cycle();
        paint = host.Instance.PaintResult;
        Assert.Contains("Value 7", System.Text.Encoding.Unicode.GetString(paint.PaintInformation, 0, paint.AvailableUsedBufferSize & ~1));
    }
}

/// <summary>A host data call that has no data to give.</summary>
class NoDataCall : IComplexElementCall
{
    public bool ElementCall(IVisualElementIEC element, IVisualisationIEC visualisation, object callParam, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) { return false; }
}
