/*
 * Checks input handling from end to end: an InputDelegate attached to placed elements turns
 * clicks, pointer moves, keys and edit box results into writes to online variables and into
 * dialogs opened or closed. Every test builds a Host, defines the variables it expects to change,
 * attaches inputs, calls Start and then posts events, reading the effect either from the variables
 * or from the painted text. Inputs must be attached before Start, and a screen that Start does not
 * show has to be numbered and registered on its own, as the dialog test does.
 */
using System.Collections;
using HostStandIn;
using PELTELOR.ElreVia.ConvertedIECCode;
using PELTELOR.ElreVia.VisuGenerated;
using Xunit;

public class InputTests
{
    /// <summary>Gives a placed element an input delegate with its actions, as the host's generated code does.</summary>
    internal static InputDelegate Inputs(Host host, IVisualElementIEC element)
    {
        // The delegate is given the element, the object factory and the visu manager, and its
        // Input is stored on the element under key 2831247615. This is a second SetValuesGeneric
        // call after Make, so Inputs works on elements that are already placed.
        var inputs = new InputDelegate(element, (IVisuGeneratedAssemblyObjectFactory)host.Access.ObjectFactory, host.Instance.VisuManager, host.Context);
        ((IVisualElementIECGenericAccess)element).SetValuesGeneric(new Hashtable { [2831247615L] = inputs.Input });
        return inputs;
    }

    static void Number(Host host, Visualisation visu)
    {
        // Does the same numbering as Host.Start, for a screen that Start does not show.
        host.Global.Visu_FctAssignElemNumbers(visu.Elements.ToArray(), visu.Elements.Count, 0, host.Context);
    }

    [Fact]
    public void ClickingARectangleTogglesItsVariable()
    {
        var host = new Host();
        var flag = host.Online.Define("PLC_PRG.bToggle", false);
        // The rectangle spans 10 to 70 by 10 to 50, so (30, 30) lies inside it, and each full
        // click flips the flag.
        Inputs(host, host.Place("visufbelemsimple", 10, 10, 60, 40)).AddComplexInput("visu_toggleinput", "PLC_PRG.bToggle");
        host.Start();
        host.Click(30, 30);
        Assert.Equal(true, flag.Value);
        host.Click(30, 30);
        Assert.Equal(false, flag.Value);
    }

    [Fact]
    public void ClickingInsideAPolygonWhoseLastPointIsOnTheClickRowTogglesItsVariable()
    {
        var host = new Host();
        var flag = host.Online.Define("PLC_PRG.bToggle", false);
        var points = host.Access.ObjectFactory.CreateArray("VisuStructPoint", 5, host.Context);
        // The points are (60,50), (10,50), (10,10), (60,10) and (70,30), so the last point lies on
        // row 30, the same row as the click.
        int[] xy = { 60, 50, 10, 50, 10, 10, 60, 10, 70, 30 };
        for (int i = 0; i < 5; i++)
        {
            ((IGenericSetterProvider)points[i]).SetValueGeneric("ix", xy[2 * i]);
            ((IGenericSetterProvider)points[i]).SetValueGeneric("iy", xy[2 * i + 1]);
        }
        // Key 2567711679 holds the number of points used from the array, all 5 here.
        var polygon = host.Place("visufbelempolygon", 10, 10, 60, 40, new Hashtable { [1602607585L] = points, [2567711679L] = 5 });
        Inputs(host, polygon).AddComplexInput("visu_toggleinput", "PLC_PRG.bToggle");
        host.Start();
        host.Click(30, 30);
        Assert.Equal(true, flag.Value);
    }

    [Fact]
    public void AnArrowKeyMovesTheFocusToAGroupsChildPastAChildWithoutInput()
    {
        var host = new Host();
        var left = host.Online.Define("PLC_PRG.bLeft", false);
        var right = host.Online.Define("PLC_PRG.bRight", false);
        Inputs(host, host.Place("visufbelemsimple", 10, 40, 40, 40)).AddComplexInput("visu_toggleinput", "PLC_PRG.bLeft");
        var plain = host.Make("visufbelemsimple", 0, 0, 40, 40);
        var child = host.Make("visufbelemsimple", 60, 0, 40, 40);
        Inputs(host, child).AddComplexInput("visu_toggleinput", "PLC_PRG.bRight");
        // The group holds a child without input first, then one with input, at indices 0 and 1.
        // Tab focuses the left element, and the right arrow has to pass over the plain child to
        // reach the one that has input.
        host.Place("visufbgroup", 100, 40, 100, 40, new Hashtable { [3783246333L] = new IVisualElementIEC[] { plain, child }, [157864806L] = new short[] { 0, 1 }, [3990508630L] = 2 });
        host.Start();
        // Key down (512) and up (513) carry the key code: Tab, the right arrow, Enter.
        foreach (short key in new short[] { 9, 39, 13 })
        {
            host.Post(512, 0, key);
            host.Cycle();
        }
        // Only the Enter release, after its press, triggers the toggle, and it writes to the
        // focused child's variable and not to the left one.
        host.Post(513, 0, 13);
        host.Cycle();
        Assert.Equal(false, left.Value);
        Assert.Equal(true, right.Value);
    }

    [Fact]
    public void ATapVariableIsTrueWhilePressedAlsoWhenThePointerMovesInside()
    {
        var host = new Host();
        var tap = host.Online.Define("PLC_PRG.bTap", false);
        Inputs(host, host.Place("visufbelemsimple", 10, 10, 60, 40)).AddComplexInput("visu_tapinput", "PLC_PRG.bTap");
        host.Start();
        host.Post(515, 30, 30);
        host.Cycle();
        // Pressing sets the tap variable, a move to (40, 35) that stays inside the rectangle keeps
        // it set, and only the release clears it.
        Assert.Equal(true, tap.Value);
        host.Post(514, 40, 35);
        host.Cycle();
        Assert.Equal(true, tap.Value);
        host.Post(516, 40, 35);
        host.Cycle();
        Assert.Equal(false, tap.Value);
    }

    /// <summary>The client ends the edit box with the typed text: EditboxResult, time 1 (commit), one byte a data word.</summary>
    internal static void Type(Host host, string text)
    {
        var factory = (IVisuGeneratedAssemblyObjectFactory)host.Access.ObjectFactory;
        var point = factory.CreateIVisuStructPoint(0, 0, host.Context);
        var data = new System.Collections.Generic.List<short>();
        foreach (char c in text) data.Add((short)c);
        data.Add(0);
        // Unlike Post, the time here is the commit flag 1 and not packed coordinates. The text
        // ends with a 0 word.
        host.Instance.EventQueue.PostEvent(527, 1, 0, 0, factory.CreateIVisuStructSimpleRectangle(point, point, host.Context), data.ToArray(), data.Count, host.Context);
        host.Cycle();
    }

    [Fact]
    public void ATypedValueIsWrittenWithinMinAndMaxAndRefusedPastThem()
    {
        var host = new Host();
        var value = host.Online.Define("PLC_PRG.iValue", 42);
        var field = host.Place("visufbelemtextfield", 100, 60, 120, 30, new Hashtable { [390574330L] = "%d", [2477733581L] = "PLC_PRG.iValue", [2589246937L] = 1 });
        var inputs = Inputs(host, field);
        // WriteMin and WriteMax are given as strings and bound the typed value from 0 to 100.
        inputs.WriteVariable = "PLC_PRG.iValue"; inputs.WriteMin = "0"; inputs.WriteMax = "100";
        host.Start();
        host.Click(150, 70);
        Type(host, "55");
        Assert.Equal(55, value.Value);
        host.Click(150, 70);
        Type(host, "150");
        // 150 lies past WriteMax, so the variable keeps the 55 written before.
        Assert.Equal(55, value.Value);
        // A refused value leaves the edit box open for the next try.
        Type(host, "99");
        Assert.Equal(99, value.Value);
    }

    static string PaintText(Host host)
    {
        var paint = host.Instance.PaintResult;
        // Paint data is read as UTF-16, and masking with ~1 drops an odd trailing byte, so a used
        // size of 7 decodes 6 bytes.
        return System.Text.Encoding.Unicode.GetString(paint.PaintInformation, 0, paint.AvailableUsedBufferSize & ~1);
    }

    [Fact]
    public void ADialogOpenedByAClickIsPaintedAndClosedByAClickInIt()
    {
        var host = new Host();
        var dialog = new Visualisation("Dlg", "Test", 200, 100, (IVisuGeneratedAssemblyObjectFactory)host.Access.ObjectFactory) { Translator = host.Visu.Translator };
        var main = host.Place("visufbelemsimple", 10, 10, 60, 40, new Hashtable { [390574330L] = "Open" });
        Inputs(host, main).DialogToOpen = dialog;
        var close = host.Access.ElementFactory.CreateElement("visufbelemsimple", host.Context);
        ((IVisualElementIECGenericAccess)close).SetValuesGeneric(new Hashtable { [Host.KeyLeft] = 0, [Host.KeyTop] = 0, [Host.KeyWidth] = 200, [Host.KeyHeight] = 100, [390574330L] = "InDialog" });
        dialog.Add(0, close);
        Inputs(host, close).DialogToClose = dialog;
        Number(host, dialog);
        // The dialog is numbered and registered before Start, because Start only registers the
        // screen it shows.
        host.Instance.VisuManager.RegisterVisu(dialog, host.Context);
        host.Start();
        // The client tells its size (InputValue): left, top, right, bottom, low byte first.
        host.Post(529, 0, 0, new short[] { 0, 0, 0, 0, 400 & 255, 400 >> 8, 300 & 255, 300 >> 8 });
        host.Cycle();
        Assert.DoesNotContain("InDialog", PaintText(host));
        host.Click(30, 30);
        // This extra cycle lets the next paint output show the dialog after the click has opened
        // it.
        host.Cycle();
        Assert.Contains("InDialog", PaintText(host));
        // (200, 150) is where the dialog's covering element takes the click that closes it, as the
        // final assert shows.
        host.Click(200, 150);
        host.Cycle();
        Assert.DoesNotContain("InDialog", PaintText(host));
    }

    /// <summary>A key pressed (KeyDown, time the key code, duration the modifiers: 1 Shift).</summary>
    internal static void Key(Host host, short key, long modifiers = 0)
    {
        var factory = (IVisuGeneratedAssemblyObjectFactory)host.Access.ObjectFactory;
        var point = factory.CreateIVisuStructPoint(0, 0, host.Context);
        // The key code goes in as the event's time and the modifiers as its duration, with no
        // position data.
        host.Instance.EventQueue.PostEvent(512, key, modifiers, 0, factory.CreateIVisuStructSimpleRectangle(point, point, host.Context), new short[0], 0, host.Context);
        host.Cycle();
    }

    [Fact]
    public void ShiftTabOnASpinControlsFieldMovesTheFocusOffTheControl()
    {
        var host = new Host();
        var spin = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols.SpinControl)host.Place("visufbelemspincontrol", 20, 20, 120, 40);
        Inputs(host, spin).WriteVariable = "PLC_PRG.iValue";
        host.Start();
        Key(host, 9);
        // Tab puts the spin control's first segment, 0, active. Shift+Tab then moves the focus off
        // the control, which leaves -1.
        Assert.Equal(0, spin.ActiveSegment);
        Key(host, 9, 1);
        Assert.Equal(-1, spin.ActiveSegment);
    }
}
