using System.Collections;
using System.Linq;
using HostStandIn;
using PELTELOR.ElreVia.ConvertedIECCode;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemcamdisplayer;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsdatetime;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot;
using PELTELOR.ElreVia.VisuGenerated;
using PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot;
using PELTELOR.ElreVia.VisuInterfaceExtensions.Trace;
using Xunit;

/// <summary>The plots' calendar ticks, diagrams and step lines, and the cam displayer's range labels.</summary>
public class PlotMendTests
{
    [Fact]
    public void TheCamDisplayersVelocityAndAccelerationCurvesLabelTheirRanges()
    {
        var host = new Host();
        host.Online.Define("PLC_PRG.iKnot", -1);
        var profile = new TrendBuffer(host.Context) { PointCount = 3 };
        profile.Points = new[]
        {
            new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemcamdisplayer.DataPoint(host.Context) { PosX = 0, PosY = 0, SizeY = 0.02 },
            new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemcamdisplayer.DataPoint(host.Context) { PosX = 100, PosY = 50, SizeX = 1 },
            new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemcamdisplayer.DataPoint(host.Context) { PosX = 200, PosY = 100, SizeY = -0.02 },
        };
        host.Place("visufbcamdisplayer", 20, 20, 400, 300, new Hashtable { [326472851L] = profile, [2339450760L] = "PLC_PRG.iKnot" });
        host.Start();
        // The acceleration's range at the bottom (-0.02) and the top (0.02) of its label band.
        Assert.Equal(1, TrendFollowTests.Painted(host, "-0.02"));
        Assert.Equal(2, TrendFollowTests.Painted(host, "0.02"));
    }

    [Fact]
    public void ADateRangeSelectorOverSixtyYearsDrawsItsYearlyScale()
    {
        var host = new Host();
        host.Online.Define("PLC_PRG.rValue", 1.0);
        var manager = new TraceManager(host.Online, (IGeneratedAssemblyObjectFactory)host.Access.ObjectFactory, "PLC_PRG.rValue");
        const long year = 365L * 24 * 3600 * 1000000;
        manager.Step = 20 * year;
        object[] units = host.Access.ObjectFactory.CreateArray("VisuStructTime", 1, host.Context);
        ((IGenericSetterProvider)units[0]).SetValueGeneric("m_litime", 60 * year);
        var time = host.Place("visufbelemtimeselector", 320, 10, 60, 200, new Hashtable { [1219111895L] = units, [1481464116L] = 1 });
        var range = (DateRangeSelector)host.Place("visufbelemdaterangeselector", 10, 230, 300, 60, new Hashtable { [1756437860L] = true, [1799552299L] = true, [3625735954L] = 1 });
        var trend = host.Place("visufbelemtrend", 10, 10, 300, 200, new Hashtable { [4036688549L] = manager, [209788432L] = time, [3838792408L] = range });
        ((IVisualElementIECGenericAccess)time).SetValuesGeneric(new Hashtable { [3821532504L] = trend });
        range.SetValuesGeneric(new Hashtable { [533630894L] = trend });
        manager.Record();
        host.Start();
        for (int i = 0; i < 3; i++) { manager.Record(); host.Cycle(); }
        // The time selector's 60 years: the selector's scale spans the whole recording, 60
        // yearly ticks of which it keeps 50, and is painted.
        host.Click(350, 30);
        host.Cycle();
        Assert.Equal(60 * year, range.timeRange.StartRange.RangeEnd - range.timeRange.StartRange.RangeStart);
    }

    [Fact]
    public void ADiagramInitializedWithoutAnAxisIsLeftAsItWas()
    {
        var host = new Host();
        var diagram = (PlotDiagram)host.Access.ObjectFactory.CreateArray("VisuFbPlotDiagram", 1, host.Context)[0];
        var axisY = (IPlotAxis)host.Access.ObjectFactory.CreateArray("VisuFbPlotAxis", 1, host.Context)[0];
        Assert.Null(Record.Exception(() => { diagram.Initialize(new PlotDiagramConfig(host.Context), null, axisY, null, host.Context); }));
        Assert.Null(diagram.GetAxisY(host.Context));
    }

    /// <summary>A recorded variable drawn with the given graph type and its max warning on, so that its plot draws limit bands.</summary>
    class WarnedVariable : TraceVariable, ITraceMgrVariable
    {
        readonly short graphType;
        public WarnedVariable(string name, short graphType) : base(name, 0) { this.graphType = graphType; }
        public new short GetGraphType(IGlobalContext GlobalContext) { return graphType; }
        public new float GetMaxWarningArea(IGlobalContext GlobalContext) { return 5; }
        public new bool IsActivateMaxWarning(IGlobalContext GlobalContext) { return true; }
    }

    /// <summary>The lines (code 2) that a trend paints after recording the null value four times, its variable drawn with this graph type.</summary>
    static string[] AllNullTrendLines(short graphType)
    {
        var host = new Host();
        host.Online.Define("PLC_PRG.rValue", double.PositiveInfinity);
        var manager = new TraceManager(host.Online, (IGeneratedAssemblyObjectFactory)host.Access.ObjectFactory, "PLC_PRG.rValue");
        manager.Variables[0] = new WarnedVariable("PLC_PRG.rValue", graphType);
        host.Place("visufbelemtrend", 10, 10, 300, 200, new Hashtable { [4036688549L] = manager });
        manager.Record();
        host.Start();
        for (int i = 0; i < 3; i++) { manager.Record(); host.Cycle(); }
        return ObjectValueTests.Commands(host, 2).Select(words => string.Join(" ", words)).ToArray();
    }

    [Theory]
    [InlineData(10)]
    [InlineData(11)]
    public void AStepLineOfNullSamplesOnlyDrawsNoPoint(short graphType)
    {
        // With the warning on, 10 (crosses) draws a step line plot and 11 a segmented one; graph
        // type 0 draws no curve at all. The all-null series leaves only the axes, as there.
        Assert.Equal(AllNullTrendLines(0), AllNullTrendLines(graphType));
    }
}
