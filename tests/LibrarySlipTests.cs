using System.Collections;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemcamdisplayer;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemtexteditor;
using PELTELOR.ElreVia.VisuGenerated;
using Xunit;

/// <summary>The four library slips, each run through the host path.</summary>
public class LibrarySlipTests
{
    /// <summary>Whether the last paint commands hold these 16-bit words one after another.</summary>
    static bool Painted(Host host, params short[] words)
    {
        var paint = host.Instance.PaintResult;
        byte[] bytes = paint.PaintInformation;
        for (int at = 0; at + 2 * words.Length <= paint.AvailableUsedBufferSize; at += 2)
        {
            int i = 0;
            while (i < words.Length && System.BitConverter.ToInt16(bytes, at + 2 * i) == words[i]) i++;
            if (i == words.Length) return true;
        }
        return false;
    }

    [Fact]
    public void AGroupsChildIsPaintedAndClickedAtTheGroupsPlace()
    {
        var host = new Host();
        var power = host.Online.Define("PLC_PRG.bPower", false);
        IVisualElementIEC child = host.Make("visufbelempowerswitch", 0, 0, 40, 40, new Hashtable { [743958181L] = "PLC_PRG.bPower" });
        host.Place("visufbgroup", 50, 100, 40, 40, new Hashtable { [3783246333L] = new[] { child }, [157864806L] = new short[] { 0 }, [3990508630L] = 1 });
        host.Start();
        Assert.True(Painted(host, 50, 100, 90, 100, 90, 140, 50, 140));
        host.Click(60, 110);
        Assert.Equal(true, power.Value);
    }

    [Fact]
    public void TheTextEditorTakesClicksAndKeys()
    {
        var host = new Host();
        string file = System.IO.Path.GetTempFileName();
        System.IO.File.WriteAllText(file, "first line\nsecond line\n");
        host.Online.Define("PLC_PRG.sFile", file);
        var open = host.Online.Define("PLC_PRG.bOpen", true);
        var line = host.Online.Define("PLC_PRG.diLine", 5);
        var error = host.Online.Define("PLC_PRG.iError", 7);
        var editor = (TextEditorElement)host.Place("visufbelemtexteditor", 20, 20, 300, 200, new Hashtable { [3844697057L] = "PLC_PRG.sFile", [2773717400L] = "PLC_PRG.bOpen", [123609923L] = "PLC_PRG.diLine", [4191017272L] = "PLC_PRG.iError" });
        host.Start();
        // The client's size of the 63-character sample text: 504 wide, 16 high.
        host.Post(537, 0, 0, new short[] { 504 & 255, 504 >> 8, 16, 0 });
        host.Cycle();
        Assert.Equal(8f, editor.State.ScrollX);
        Assert.Equal(10, editor.State.MaxVisibleColumns);
        // The open flag opened the file (and was cleared): its three lines are loaded.
        Assert.Equal(false, open.Value);
        Assert.Equal(3, editor.CharPositions.Length);
        // A click in the text area (row 1, column 5) takes the focus, clears the error code and
        // moves the caret, whose line is written to its variable; a typed character goes in at the
        // caret; a key clears the error code too.
        host.Click(60, 40);
        Assert.True(editor.IsFocusedElement(host.Context));
        Assert.Equal(0, error.Value);
        Assert.Equal(1, line.Value);
        host.Post(526, 0, (short)'X');
        host.Cycle();
        Assert.Equal("seconXd line\0", new string(editor.CharPositions.GetText(editor, editor.ClientData, 1, host.Context)));
        error.Value = 7;
        host.Post(512, 0, 9);
        host.Cycle();
        Assert.Equal(0, error.Value);
    }

    [Fact]
    public void AWebBrowserWithAnUnknownOrEmptyUrlNavigatesWithoutAnException()
    {
        var host = new Host();
        host.Online.Define("PLC_PRG.sUrl", "");
        var navigate = host.Online.Define("PLC_PRG.bNavigate", false);
        host.Place("visufbwebbrowser", 10, 10, 200, 100, new Hashtable { [3734058945L] = "PLC_PRG.sUnknown", [2179181546L] = "PLC_PRG.bNavigate" });
        host.Place("visufbwebbrowser", 10, 150, 200, 100, new Hashtable { [3734058945L] = "PLC_PRG.sUrl", [2179181546L] = "PLC_PRG.bNavigate" });
        host.Start();
        navigate.Value = true;
        host.Cycle();
        var paint = host.Instance.PaintResult;
        Assert.Contains("Webbrowser.Navigate", System.Text.Encoding.ASCII.GetString(paint.PaintInformation, 0, paint.AvailableUsedBufferSize));
    }

    [Fact]
    public void ACamProfilesKnotIsDrawnAtItsPlaceAndDragged()
    {
        var host = new Host();
        var knot = host.Online.Define("PLC_PRG.iKnot", -1);
        var changed = host.Online.Define("PLC_PRG.bChanged", false);
        var profile = new TrendBuffer(host.Context) { PointCount = 3 };
        profile.Points = new[]
        {
            new DataPoint(host.Context) { PosX = 0, PosY = 0, SizeY = 0.02 },
            new DataPoint(host.Context) { PosX = 100, PosY = 50, SizeX = 1 },
            new DataPoint(host.Context) { PosX = 200, PosY = 100, SizeY = -0.02 },
        };
        host.Place("visufbcamdisplayer", 20, 20, 400, 300, new Hashtable { [326472851L] = profile, [2339450760L] = "PLC_PRG.iKnot", [3923068234L] = "PLC_PRG.bChanged" });
        host.Start();
        // The middle knot's marker, 3 pixels around its place in the middle of the plot area.
        Assert.True(Painted(host, 217, 160, 223, 160, 223, 166, 217, 166));
        host.Post(515, 220, 163);
        host.Cycle();
        System.Threading.Thread.Sleep(600);
        host.Post(514, 220, 100);
        host.Cycle();
        host.Post(516, 220, 100);
        host.Cycle();
        Assert.Equal(1, knot.Value);
        Assert.Equal(true, changed.Value);
        Assert.InRange(profile.Points[1].PosY, 70, 78);
    }
}
