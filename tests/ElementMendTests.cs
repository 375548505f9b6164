using System.Collections;
using System.Collections.Generic;
using HostStandIn;
using PELTELOR.ElreVia.ConvertedIECCode;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase;
using PELTELOR.ElreVia.VisuGenerated;
using Xunit;

public class ElementMendTests
{
    [Fact]
    public void ALineWithOnlyALineWidthAnimationIsDrawnAndHitWithThatWidth()
    {
        var host = new Host();
        // Key 1710891705: the line width from the first limit animation, 20.
        IVisualElementIEC line = host.Place("visufbelemline", 20, 50, 200, 0, new Hashtable { [1710891705L] = (short)20 });
        host.Start();
        var factory = (IVisuGeneratedAssemblyObjectFactory)host.Access.ObjectFactory;
        // A width of 20 gives a hit band of 20 / 2 + 1 = 11 pixels on each side.
        Assert.True(line.ContainsPoint(factory.CreateIVisuStructPoint(100, 60, host.Context), host.Context));
        Assert.False(line.ContainsPoint(factory.CreateIVisuStructPoint(100, 62, host.Context), host.Context));
    }

    /// <summary>A host screen that checks the ranges of its grouped elements, and notes what its elements report for each event.</summary>
    class GroupedScreen : Visualisation, IVisuRangeChecker, IVisualElementIEC
    {
        public readonly List<bool> Handled = new List<bool>();
        public GroupedScreen(IVisuGeneratedAssemblyObjectFactory factory) : base("Main", "Test", 400, 300, factory) { }
        public bool IsInRange(int value, int limit, IGlobalContext GlobalContext) { return true; }
        public bool IsOutOfRange(int value, int limit, IGlobalContext GlobalContext) { return true; }
        bool IVisualElementIEC.HandleInput(IVisuStructEvent visuEvent, IGlobalContext GlobalContext)
        {
            bool handled = HandleInput(visuEvent, GlobalContext);
            Handled.Add(handled);
            return handled;
        }
    }

    [Fact]
    public void AGroupBoxOnAGroupedScreenReportsAMoveThatItsOwnInputTookAsHandled()
    {
        var host = new Host();
        var screen = new GroupedScreen((IVisuGeneratedAssemblyObjectFactory)host.Access.ObjectFactory) { Translator = host.Visu.Translator };
        IVisualElementIEC child = host.Make("visufbelemsimple", 150, 80, 20, 20);
        // A group box with a tooltip (571893170), so that its input takes the moves over it, and one child away from the pointer.
        IVisualElementIEC box = host.Make("visufbgroupbox", 20, 20, 200, 100, new Hashtable
        {
            [3783246333L] = new[] { child }, [157864806L] = new short[] { 1 }, [3990508630L] = (short)1, [571893170L] = "Pumps",
        });
        InputTests.Inputs(host, box);
        screen.Add(0, box);
        host.Start(screen);
        screen.Handled.Clear();
        host.Post(514, 40, 40);
        host.Cycle();
        Assert.Equal(new[] { true }, screen.Handled);
    }
}
