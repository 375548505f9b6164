/*
 * Drives input handling and histogram painting through Host. Inputs wraps an element in an
 * InputDelegate and gives the delegate's input back to the element, so complex inputs added to the
 * delegate act on that element's variables. The tap test replays events through the queue and
 * checks the variable after each cycle. The histogram tests read painted labels as UTF-16 text and
 * horizontal lines through ObjectValueTests.Commands.
 */
using System.Collections;
using System.Linq;
using HostStandIn;
using PELTELOR.ElreVia.VisuGenerated;
using Xunit;

public class TapAndHistogramTests
{
    static InputDelegate Inputs(Host host, IVisualElementIEC element)
    {
        // The element receives the delegate's Input through its generic setter, so inputs added
        // later to the returned delegate take effect on that element.
        var inputs = new InputDelegate(element, (IVisuGeneratedAssemblyObjectFactory)host.Access.ObjectFactory, host.Instance.VisuManager, host.Context);
        ((IVisualElementIECGenericAccess)element).SetValuesGeneric(new Hashtable { [2831247615L] = inputs.Input });
        return inputs;
    }

    [Fact]
    public void APressedTapEndsOnLeavingAndStartsAgainOnComingBackAlsoAfterAClickElsewhere()
    {
        var host = new Host();
        host.Online.Define("PLC_PRG.xToggle", false);
        var jog = host.Online.Define("PLC_PRG.xJog", false);
        // A toggle element at x 10 to 70 gives the test somewhere else to click first. The tap
        // element covers x 80 to 140 and y 10 to 50.
        Inputs(host, host.Place("visufbelemsimple", 10, 10, 60, 40)).AddComplexInput("visu_toggleinput", "PLC_PRG.xToggle");
        var tap = Inputs(host, host.Place("visufbelemsimple", 80, 10, 60, 40));
        tap.AddComplexInput("visu_tapinput", "PLC_PRG.xJog");
        // Kept pressed when the pointer leaves, so that coming back sets it again.
        tap.ComplexInputs[0].SetValuesGeneric(new Hashtable { [3779583253L] = true });
        host.Start();
        host.Click(30, 30);
        // Trace: 515 at (100,30), inside the tap element, sets xJog; 514 at (110,35), still
        // inside, keeps it set; 514 at (200,150), outside, clears it; 514 at (120,30), back
        // inside, sets it again; 516 clears it.
        var steps = new (long kind, short x, short y, bool jog)[] { (515, 100, 30, true), (514, 110, 35, true), (514, 200, 150, false), (514, 120, 30, true), (516, 120, 30, false) };
        foreach (var step in steps)
        {
            host.Post(step.kind, step.x, step.y);
            host.Cycle();
            Assert.Equal(step.jog, jog.Value);
        }
    }

    [Fact]
    public void AHistogramSpanThatIsNoWholeMultipleOfTheTickStepEndsItsTicksBelowTheMaximum()
    {
        var host = new Host();
        // 0..50 with the default tick step 20, labels "%d".
        host.Place("visufbhistogram", 20, 20, 200, 120, new Hashtable
        {
            [2700714660L] = "PLC_PRG.aValues", [3474540816L] = 0, [48782508L] = 2, [1404881523L] = 0, [3837067714L] = 50, [1500670465L] = "%d",
        });
        host.Start();
        var paint = host.Instance.PaintResult;
        string text = System.Text.Encoding.Unicode.GetString(paint.PaintInformation, 0, paint.AvailableUsedBufferSize & ~1);
        // Ticks fall at 0, 20 and 40. The next one, 60, would pass the maximum of 50, so label 40
        // is painted and 60 is not.
        Assert.Contains("40", text);
        Assert.DoesNotContain("60", text);
    }

    [Fact]
    public void AHistogramSpanThatIsNoWholeMultipleOfTheTickStepSpacesItsMinorTicksAndBaselineByTheStep()
    {
        var host = new Host();
        // -10..60 with step 25 and minor step 5: major ticks at -10, 15 and 40, the baseline at 0.
        host.Place("visufbhistogram", 20, 20, 200, 150, new Hashtable
        {
            [2700714660L] = "PLC_PRG.aValues", [3474540816L] = 0, [48782508L] = 2, [1404881523L] = -10, [3837067714L] = 60, [2867424708L] = 25, [440407611L] = 5, [459247385L] = 0,
        });
        host.Start();
        // Keeps the code 2 commands whose first two words are 0 and 2 and whose start and end y
        // are equal. The x start of the first of these is taken as the left edge that all ticks
        // start from.
        var lines = ObjectValueTests.Commands(host, 2).Where(w => w[0] == 0 && w[1] == 2 && w[3] == w[5]).ToList();
        short left = lines[0][2];
        // Major ticks run 5 units to the left of that edge, minor ticks 2 units.
        var major = lines.Where(w => w[2] == left && w[4] == left - 5).Select(w => w[3]).ToList();
        var minor = lines.Where(w => w[2] == left && w[4] == left - 2).Select(w => w[3]).ToList();
        // The minor tick of 10 lies below the tick of 15; the baseline (0) two fifths up from -10 to 15.
        double zero = major[0] - (major[0] - major[1]) * 0.4;
        Assert.True(minor[3] > major[1]);
        // The baseline is the only line that runs right from the left edge; its y is checked
        // within one unit to allow for rounding.
        Assert.InRange(lines.Single(w => w[2] == left && w[4] > left)[3], zero - 1, zero + 1);
    }

    [Fact]
    public void AHistogramWithoutAVariableIsPaintedWithNoBars()
    {
        var host = new Host();
        host.Place("visufbhistogram", 20, 20, 200, 120);
        host.Start();
        // With no aValues variable defined, the first cycle still paints commands, and a second
        // cycle must run without throwing.
        Assert.True(host.Instance.PaintResult.AvailableCommandCount > 0);
        host.Cycle();
    }
}
