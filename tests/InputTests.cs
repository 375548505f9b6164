using System.Collections;
using HostStandIn;
using PELTELOR.ElreVia.VisuGenerated;
using Xunit;

public class InputTests
{
    /// <summary>Gives a placed element an input delegate with its actions, as the host's generated code does.</summary>
    static InputDelegate Inputs(Host host, IVisualElementIEC element)
    {
        var inputs = new InputDelegate(element, (IVisuGeneratedAssemblyObjectFactory)host.Access.ObjectFactory, host.Instance.VisuManager, host.Context);
        ((IVisualElementIECGenericAccess)element).SetValuesGeneric(new Hashtable { [2831247615L] = inputs.Input });
        return inputs;
    }

    static void Number(Host host, Visualisation visu)
    {
        host.Global.Visu_FctAssignElemNumbers(visu.Elements.ToArray(), visu.Elements.Count, 0, host.Context);
    }

    [Fact]
    public void ClickingARectangleTogglesItsVariable()
    {
        var host = new Host();
        var flag = host.Online.Define("PLC_PRG.bToggle", false);
        Inputs(host, host.Place("visufbelemsimple", 10, 10, 60, 40)).AddComplexInput("visu_toggleinput", "PLC_PRG.bToggle");
        Number(host, host.Visu);
        host.Start();
        host.Click(30, 30);
        Assert.Equal(true, flag.Value);
        host.Click(30, 30);
        Assert.Equal(false, flag.Value);
    }

    [Fact]
    public void ATapVariableIsTrueWhilePressedAlsoWhenThePointerMovesInside()
    {
        var host = new Host();
        var tap = host.Online.Define("PLC_PRG.bTap", false);
        Inputs(host, host.Place("visufbelemsimple", 10, 10, 60, 40)).AddComplexInput("visu_tapinput", "PLC_PRG.bTap");
        Number(host, host.Visu);
        host.Start();
        host.Post(515, 30, 30);
        host.Cycle();
        Assert.Equal(true, tap.Value);
        host.Post(514, 40, 35);
        host.Cycle();
        Assert.Equal(true, tap.Value);
        host.Post(516, 40, 35);
        host.Cycle();
        Assert.Equal(false, tap.Value);
    }
}
