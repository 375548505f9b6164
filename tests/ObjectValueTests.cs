/*
 * Places elements whose parameters hold objects, arrays of generated structures or whole pages,
 * runs the host, and checks what reaches the paint result. Two readers serve the assertions.
 * Commands splits the paint buffer into commands by their length headers and returns the 16-bit
 * data words of those with a given code; the histogram tests use it as well. ElementTexts decodes
 * the buffer as UTF-16 to search for painted text. Array and Page build structure arrays and
 * button pages through the host's object factory, so each test needs only a Host, a Place call,
 * Start, and then clicks, variable writes or cycles.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using HostStandIn;
using PELTELOR.ElreVia.ConvertedIECCode;
using PELTELOR.ElreVia.VisuGenerated;
using Xunit;

/// <summary>Elements that take objects, arrays and other elements or screens, made as the host's generated code makes them.</summary>
public class ObjectValueTests
{
    /// <summary>The data words of each paint command with the given code in the last paint result.</summary>
    public static List<short[]> Commands(Host host, long code)
    {
        var found = new List<short[]>();
        IGeneratedPaintResult paint = host.Instance.PaintResult;
        byte[] bytes = paint.PaintInformation;
        // Each command starts with a 4-byte length that counts its own 8 header bytes, followed by
        // a 4-byte code. The loop steps by that length and stops once fewer than 8 bytes remain
        // before the used size.
        for (int at = 0; at + 8 <= paint.AvailableUsedBufferSize; at += BitConverter.ToInt32(bytes, at))
        {
            if (BitConverter.ToUInt32(bytes, at + 4) != code) continue;
            // The data words follow the header. A command of length 24 gives (24 - 8) / 2 = 8
            // words, read from offset at + 8.
            var words = new short[(BitConverter.ToInt32(bytes, at) - 8) / 2];
            for (int i = 0; i < words.Length; i++) words[i] = BitConverter.ToInt16(bytes, at + 8 + 2 * i);
            found.Add(words);
        }
        return found;
    }

    static object[] Array(Host host, string type, params (string Key, object Value)[][] items)
    {
        // Creates an array of the named generated type through the factory, then sets the fields
        // of each entry from its own list of key/value pairs. Keys are passed as they stand,
        // including dotted ones.
        object[] array = host.Access.ObjectFactory.CreateArray(type, items.Length, host.Context);
        for (int i = 0; i < items.Length; i++)
            foreach (var (key, value) in items[i]) ((IGenericSetterProvider)array[i]).SetValueGeneric(key, value);
        return array;
    }

    [Fact]
    public void APolygonIsDrawnAtItsPoints()
    {
        var host = new Host();
        object[] points = Array(host, "VisuStructPoint", new[] { ("ix", (object)10), ("iy", 10) }, new[] { ("ix", (object)60), ("iy", 10) }, new[] { ("ix", (object)35), ("iy", 50) });
        host.Place("visufbelempolygon", 10, 10, 50, 40, new Hashtable { [1602607585L] = points, [2567711679L] = 3 });
        host.Start();
        // Word 1 is expected to hold the point count, and the words after it the x,y pairs. So
        // words 2, 4 and 6 are the x values 10, 60 and 35, and word 7 is the last y, 50.
        Assert.Contains(Commands(host, 2), words => words.Length >= 8 && words[1] == 3 && words[2] == 10 && words[4] == 60 && words[6] == 35 && words[7] == 50);
    }

    static string ElementTexts(Host host)
    {
        IGeneratedPaintResult paint = host.Instance.PaintResult;
        // Decoding once from byte 0 and again from byte 1 finds UTF-16 text at either alignment.
        // The & ~1 rounds each length down to whole characters, so a used size of 101 decodes 100
        // bytes from each start.
        return System.Text.Encoding.Unicode.GetString(paint.PaintInformation, 0, paint.AvailableUsedBufferSize & ~1)
            + System.Text.Encoding.Unicode.GetString(paint.PaintInformation, 1, (paint.AvailableUsedBufferSize - 1) & ~1);
    }

    Visualisation Page(Host host, string name, string text)
    {
        // Each page is a 200 by 100 visualisation holding one button with the given text, so the
        // tests can tell pages apart by searching the painted text.
        var page = new Visualisation(name, "Test", 200, 100, (IVisuGeneratedAssemblyObjectFactory)host.Access.ObjectFactory);
        page.Translator = host.Visu.Translator;
        page.Add(0, host.Make("visufbelembutton", 10, 10, 80, 30, new Hashtable { [390574330L] = text }));
        return page;
    }

    [Fact]
    public void AFrameShowsThePageItsIndexVariableSelects()
    {
        var host = new Host();
        // iPage starts at 0, so the frame first shows PageA and its Alpha button.
        var index = host.Online.Define("PLC_PRG.iPage", 0);
        host.Place("visufbframe", 10, 10, 200, 100, new Hashtable
        {
            [1547928903L] = new IVisualisationIEC[] { Page(host, "PageA", "Alpha"), Page(host, "PageB", "Beta") }, [87295452L] = 2, [1311860368L] = "PLC_PRG.iPage",
        });
        host.Start();
        Assert.Contains("Alpha", ElementTexts(host));
        // Index 1 should switch the frame to PageB; the check waits two host cycles before reading
        // the paint result.
        index.Value = 1;
        host.Cycle();
        host.Cycle();
        Assert.Contains("Beta", ElementTexts(host));
        // Alpha must be gone, so the frame replaced the page rather than adding the second one.
        Assert.DoesNotContain("Alpha", ElementTexts(host));
    }

    [Fact]
    public void AClickOnATabShowsItsPage()
    {
        var host = new Host();
        // Tab titles are char arrays ending in a NUL character.
        object[] tabs = Array(host, "VisuStructTab", new[] { ("psttabtitle", (object)"First\0".ToCharArray()) }, new[] { ("psttabtitle", (object)"Second\0".ToCharArray()) });
        host.Place("visufbtabcontrol", 10, 10, 300, 150, new Hashtable
        {
            [2837776246L] = tabs, [2349357054L] = 2, [1547928903L] = new IVisualisationIEC[] { Page(host, "Tab1", "Alpha"), Page(host, "Tab2", "Beta") }, [87295452L] = 2,
        });
        host.Start();
        Assert.Contains("Alpha", ElementTexts(host));
        // (150,20) lies in the top band of the element placed at (10,10) with width 300, where the
        // test expects the second tab title to be.
        host.Click(150, 20);
        Assert.Contains("Beta", ElementTexts(host));
    }

    [Fact]
    public void AClickOnARadioButtonOptionWritesItsIndex()
    {
        var host = new Host();
        var choice = host.Online.Define("PLC_PRG.iChoice", 0);
        // Both options are 100 wide and 20 high; only the second sets iy, moving it down by 25.
        object[] options = Array(host, "VisuFbRadioButtonEntry",
            new[] { ("position.iwidth", (object)100), ("position.iheight", 20), ("texts.psttext", "Slow\0".ToCharArray()) },
            new[] { ("position.iy", (object)25), ("position.iwidth", 100), ("position.iheight", 20), ("texts.psttext", "Fast\0".ToCharArray()) });
        host.Place("visufbradiobutton", 20, 20, 120, 50, new Hashtable { [397264524L] = "PLC_PRG.iChoice", [3013784314L] = options, [1124813175L] = 2 });
        host.Start();
        // Relative to the element at (20,20), the click at (30,50) is at y 30. That falls in the
        // second option's rows 25 to 45, so index 1 is written.
        host.Click(30, 50);
        Assert.Equal(1, choice.Value);
    }

    [Fact]
    public void ANativeElementSendsItsItemsWithTheirParameters()
    {
        var host = new Host();
        host.Online.Define("PLC_PRG.sText", "hello");
        // The parameter names sText as its variable; its type and size words are passed as they
        // stand.
        IGenericSetterProvider parameter = host.Access.ObjectFactory.CreateInstance("VisuFbAnalyzeParameter", host.Context);
        parameter.SetValueGeneric("pvar", "PLC_PRG.sText");
        parameter.SetValueGeneric("dwvartype", 16);
        parameter.SetValueGeneric("dwvarsize", 81);
        // The method call's parameter field gets an array typed as the generated parameter type,
        // built from the instance's runtime type, rather than an object[].
        Type parameterType = parameter.GetType();
        System.Array parameters = System.Array.CreateInstance(parameterType, 1);
        parameters.SetValue(parameter, 0);
        object[] head = Array(host, "VisuStructMethodCall", new[]
        {
            ("stmethod", (object)"SetText"), ("parameters.methodparameters.parameters", parameters), ("parameters.methodparameters.iparametercount", 1),
        });
        host.Place("visufbnativeelement", 20, 20, 200, 100, new Hashtable { [3873840581L] = "MyControl", [1893444466L] = head, [1853782345L] = 1 });
        host.Start();
        // The method name and the variable's current text are expected to appear as ASCII bytes
        // somewhere in the buffer.
        string sent = System.Text.Encoding.ASCII.GetString(host.Instance.PaintResult.PaintInformation, 0, host.Instance.PaintResult.AvailableUsedBufferSize);
        Assert.Contains("SetText", sent);
        Assert.Contains("hello", sent);
    }

    [Fact]
    public void A3DPathIsDrawnThroughItsProjectedPoints()
    {
        var host = new Host();
        // The path data is built directly from its generated types, with three points at x 0, 50
        // and 100 and the other coordinates left as created.
        var data = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelem3dpath.PathData(host.Context);
        data.Points = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelem3dpath.Path3dState[3];
        for (int i = 0; i < 3; i++)
        {
            data.Points[i] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelem3dpath.Path3dState(host.Context);
            data.Points[i].Position.X = 50 * i;
        }
        // Ring size and last index are both set to the point count.
        data.RingSize = 3;
        data.LastIndex = 3;
        host.Place("visufb3dpathviewelement", 20, 20, 300, 200, new Hashtable { [740006429L] = data });
        host.Start();
        // A three-point line whose points lie on the x axis, 50 units apart.
        short[] line = Commands(host, 2).Find(words => words.Length >= 8 && words[0] == 1 && words[1] == 3);
        Assert.NotNull(line);
        // If the x values were equal, the equal-step checks below would pass trivially, so the
        // first two projected x values must differ. Equal steps in both screen axes follow from
        // the points being evenly spaced on a straight line.
        Assert.NotEqual(line[2], line[4]);
        Assert.Equal(line[4] - line[2], line[6] - line[4]);
        Assert.Equal(line[5] - line[3], line[7] - line[5]);
        // The grid starts at the bounds rounded down to whole steps: at the first point, 0, and not a step before it.
        Assert.DoesNotContain(Commands(host, 2), words => words.Length == 6 && words[0] == 1 && words[1] == 2 && Math.Min(words[2], words[4]) < line[2]);
    }
}
