/*
 * Exercises the runtime cycle end to end through Host. The tests check that a first cycle fills
 * the paint result with well-formed commands, and that painting waits for the client info step.
 * They also cover how the event queue merges and bounds events, the argument checks of the paint
 * result, and that clicks reach element variables. The held-frame test shows the order a host must
 * follow: once a frame is painted, later cycles do not change the variable until
 * ReleasePaintInformation is called, after which the next CyclicCall paints again.
 */
using System;
using PELTELOR.ElreVia.IntegratedVisu.__Generated;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.__PublicAccess;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase;
using Xunit;

public class RuntimeTests
{
    [Fact]
    public void TheFirstCyclePaintsTheScreenIntoThePaintResult()
    {
        var host = new Host();
        host.Place("visufbelemsimple", 10, 10, 50, 50);
        host.Start();
        var paint = host.Instance.PaintResult;
        Assert.True(paint.AvailableCommandCount > 0);
        Assert.True(paint.AvailableUsedBufferSize > 8);
        byte[] bytes = paint.PaintInformation;
        // Commands follow each other: a length (at least the 8 bytes of length and code) and a code.
        int at = 0, count = 0;
        // Walking the commands by their lengths must end exactly at the used size and count
        // AvailableCommandCount commands. Any length below 8 fails the walk.
        while (at < paint.AvailableUsedBufferSize)
        {
            int length = BitConverter.ToInt32(bytes, at);
            Assert.True(length >= 8);
            at += length;
            count++;
        }
        Assert.Equal(paint.AvailableUsedBufferSize, at);
        Assert.Equal(paint.AvailableCommandCount, count);
        Assert.True(paint.IsIntelByteOrder);
    }

    [Fact]
    public void WithoutTheClientInfoMessageTheLockedClientIsNotPainted()
    {
        var host = new Host();
        host.Place("visufbelemsimple", 10, 10, 50, 50);
        // The visu is registered, a client is created and one CyclicCall runs, but no client info
        // message is posted. The client stays locked, so no commands are written.
        host.Instance.VisuManager.RegisterVisu(host.Visu, host.Context);
        host.Instance.CreateOrGetClient();
        host.Instance.CyclicCall();
        Assert.Equal(0, host.Instance.PaintResult.AvailableCommandCount);
    }

    [Fact]
    public void TheEventQueueHoldsCapacityPlusOneEventsAndMergesMouseMoves()
    {
        var host = new Host();
        var queue = (VisuEventQueue)host.Instance.EventQueue;
        // One kind 514 event posted through the host and another posted straight to the queue with
        // empty arguments end up as a single entry.
        host.Post(514, 1, 1, null);
        queue.PostEvent(514, 0, 0, 0, new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle(host.Context), null, 0, host.Context);
        Assert.Equal(1, queue.Count);
        // Sixty further posts of kind 515 run past the queue's limit, after which the queue holds
        // exactly Capacity + 1 events.
        for (int i = 0; i < 60; i++) host.Post(515, 1, 1);
        Assert.Equal(queue.Capacity + 1, queue.Count);
    }

    [Fact]
    public void APaintResultNeedsItsBufferAndContext()
    {
        var global = new __GlobalContext();
        // Each null argument is rejected with its own parameter name.
        Assert.Equal("buffer", Assert.Throws<ArgumentNullException>(() => new __PaintResultClass(null, global)).ParamName);
        Assert.Equal("globalContext", Assert.Throws<ArgumentNullException>(() => new __PaintResultClass(new VisuElementProxy(global), null)).ParamName);
    }

    [Fact]
    public void ClickingTheCheckBoxTogglesItsVariable()
    {
        var host = new Host();
        var variable = host.Online.Define("PLC_PRG.bChecked", false);
        host.Place("visufbcheckbox", 100, 20, 120, 24, new System.Collections.Hashtable { [743958181L] = "PLC_PRG.bChecked" });
        host.Start();
        // Each click at (110,30), inside the checkbox placed at (100,20), flips the boolean: first
        // false to true, then back to false.
        host.Click(110, 30);
        Assert.Equal(true, variable.Value);
        host.Click(110, 30);
        Assert.Equal(false, variable.Value);
    }

    [Fact]
    public void APaintedFrameHoldsTheClientUntilTheHostReleasesIt()
    {
        var host = new Host();
        var variable = host.Online.Define("PLC_PRG.bChecked", false);
        host.Place("visufbcheckbox", 100, 20, 120, 24, new System.Collections.Hashtable { [743958181L] = "PLC_PRG.bChecked" });
        host.Start();
        Assert.True(host.Instance.PaintResult.IsPaintInformationValid);
        // A kind 515 and a kind 516 event at the checkbox, each followed by a CyclicCall, leave
        // the variable false while the painted frame is still held.
        host.Post(515, 110, 30);
        host.Instance.CyclicCall();
        host.Post(516, 110, 30);
        host.Instance.CyclicCall();
        Assert.Equal(false, variable.Value);
        // Releasing marks the frame invalid, and the next CyclicCall paints a new one.
        host.Instance.PaintResult.ReleasePaintInformation();
        Assert.False(host.Instance.PaintResult.IsPaintInformationValid);
        host.Instance.CyclicCall();
        Assert.True(host.Instance.PaintResult.IsPaintInformationValid);
    }

    [Fact]
    public void AnElementInfoAnswerForAnUnknownNativeControlIsPassedOver()
    {
        var host = new Host();
        var variable = host.Online.Define("PLC_PRG.bChecked", false);
        host.Place("visufbcheckbox", 100, 20, 120, 24, new System.Collections.Hashtable { [743958181L] = "PLC_PRG.bChecked" });
        host.Start();
        // A kind 534 event with arguments 0 and 7 is processed by a cycle. The later click must
        // still toggle the variable, so this event does not block input.
        host.Post(534, 0, 7);
        host.Cycle();
        host.Click(110, 30);
        Assert.Equal(true, variable.Value);
    }
}
