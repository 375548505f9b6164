using System.Collections;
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
}
