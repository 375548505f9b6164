using System.Collections;
using Xunit;

/// <summary>The text editor's go-to-line and select-line requests and its selection variables, through the host path.</summary>
public class TextEditorRequestTests
{
    [Fact]
    public void TheGoToAndSelectLineRequestsAreAppliedOnceAndAClickAndADragWriteTheSelectionVariables()
    {
        var host = new Host();
        string file = System.IO.Path.GetTempFileName();
        System.IO.File.WriteAllText(file, "alpha pump\nbeta valve\ngamma tank\ndelta motor");
        host.Online.Define("PLC_PRG.sFile", file);
        host.Online.Define("PLC_PRG.bOpen", true);
        var column = host.Online.Define("PLC_PRG.iColumn", -7);
        var line = host.Online.Define("PLC_PRG.diLine", -7);
        var error = host.Online.Define("PLC_PRG.iError", -7);
        var goTo = host.Online.Define("PLC_PRG.bGoTo", false);
        var select = host.Online.Define("PLC_PRG.bSelect", false);
        var selectLine = host.Online.Define("PLC_PRG.diSelect", -7);
        var start = host.Online.Define("PLC_PRG.udiSelStart", -7);
        var end = host.Online.Define("PLC_PRG.udiSelEnd", -7);
        var endColumn = host.Online.Define("PLC_PRG.iSelEndColumn", -7);
        host.Place("visufbelemtexteditor", 20, 20, 300, 200, new Hashtable
        {
            [3844697057L] = "PLC_PRG.sFile", [2773717400L] = "PLC_PRG.bOpen", [2740536970L] = "PLC_PRG.iColumn", [123609923L] = "PLC_PRG.diLine",
            [4191017272L] = "PLC_PRG.iError", [1903412763L] = "PLC_PRG.bGoTo", [720702088L] = "PLC_PRG.bSelect", [4003330562L] = "PLC_PRG.diSelect",
            [3851881092L] = "PLC_PRG.udiSelStart", [3768631304L] = "PLC_PRG.udiSelEnd", [2144758302L] = "PLC_PRG.iSelEndColumn",
        });
        host.Start();
        host.Post(537, 0, 0, new short[] { 504 & 255, 504 >> 8, 16, 0 });
        host.Cycle();
        // Go to column 4 of line 3: the caret's offset 33 + 4 is the (empty) selection, the flag is reset.
        column.Value = 4;
        line.Value = 3;
        goTo.Value = true;
        host.Cycle();
        Assert.Equal(false, goTo.Value);
        Assert.Equal(37, start.Value);
        Assert.Equal(37, end.Value);
        // Select line 2 ("gamma tank", offsets 22 to 32); the caret goes to its start.
        selectLine.Value = 2;
        select.Value = true;
        host.Cycle();
        Assert.Equal(false, select.Value);
        Assert.Equal(22, start.Value);
        Assert.Equal(32, end.Value);
        Assert.Equal(10, endColumn.Value);
        Assert.Equal(2, line.Value);
        // Line 4 is one past the end: only the error code 110.
        selectLine.Value = 4;
        select.Value = true;
        host.Cycle();
        Assert.Equal(false, select.Value);
        Assert.Equal(110, error.Value);
        Assert.Equal(22, start.Value);
        // A press on line 1 and a drag to line 3 select from the press to the pointer.
        host.Post(515, 38, 40);
        host.Cycle();
        host.Post(514, 70, 76);
        host.Cycle();
        Assert.Equal(13, start.Value);
        Assert.Equal(39, end.Value);
    }

    /// <summary>A drag paints the selected rows in the selection background; a click paints them plain again.</summary>
    [Fact]
    public void ADragPaintsTheSelectionAndAClickPaintsTheRowsPlainAgain()
    {
        var host = new Host();
        string file = System.IO.Path.GetTempFileName();
        System.IO.File.WriteAllText(file, "alpha pump\nbeta valve\ngamma tank\ndelta motor");
        host.Online.Define("PLC_PRG.sFile", file);
        host.Online.Define("PLC_PRG.bOpen", true);
        host.Place("visufbelemtexteditor", 20, 20, 300, 200, new Hashtable { [3844697057L] = "PLC_PRG.sFile", [2773717400L] = "PLC_PRG.bOpen" });
        host.Start();
        host.Post(537, 0, 0, new short[] { 504 & 255, 504 >> 8, 16, 0 });
        host.Cycle();
        // The selection background 0xFF0A246A as the paint commands carry it, low byte first.
        System.Func<bool> selectionPainted = () => System.BitConverter.ToString(host.Instance.PaintResult.PaintInformation, 0, host.Instance.PaintResult.AvailableUsedBufferSize).Contains("6A-24-0A-FF");
        host.Post(515, 38, 40);
        host.Cycle();
        host.Post(514, 70, 76);
        host.Cycle();
        Assert.True(selectionPainted());
        host.Post(516, 70, 76);
        host.Cycle();
        host.Click(100, 150);
        Assert.False(selectionPainted());
    }
}
