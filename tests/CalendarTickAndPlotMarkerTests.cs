using System;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot;
using Xunit;

/// <summary>The calendar axis's stored tick times read by index, and the marker a plot takes from its configuration.</summary>
public class CalendarTickAndPlotMarkerTests
{
    static long Milliseconds(int year, int month, int day)
    {
        return (long)(new DateTime(year, month, day, 0, 0, 0, DateTimeKind.Utc) - DateTime.UnixEpoch).TotalMilliseconds;
    }

    [Fact]
    public void ACalendarAxisReadsZeroForATickItDidNotStore()
    {
        var host = new Host();
        // Sixty years of yearly ticks: the axis keeps the first 50 of them, at 0 to 49.
        var years = new CalendarTickAxis(host.Context);
        years.Initialize(Milliseconds(2000, 1, 1), Milliseconds(2060, 1, 1), 0, 0, host.Context);
        Assert.Equal(50, years.GetMaxTick(host.Context));
        Assert.Equal(Milliseconds(2049, 1, 1), years.GetTickValue(49, host.Context));
        Assert.Equal(0, years.GetTickValue(years.MaxTicks, host.Context));
        // Three days from the 2nd: the first weekly tick (the 8th) lies after the end, so no
        // tick is stored and the last tick's index is -1.
        var days = new CalendarTickAxis(host.Context);
        days.Initialize(Milliseconds(2024, 3, 2), Milliseconds(2024, 3, 5), 0, 0, host.Context);
        Assert.Equal(0, days.GetMaxTick(host.Context));
        Assert.Equal(0, days.GetTickValue(days.GetMaxTick(host.Context) - 1, host.Context));
    }

    [Fact]
    public void AFreshPlotWithAnUnlistedMarkerKindTakesTheBlankMarker()
    {
        var host = new Host();
        var layers = host.Global.Visufplot.PlotLayers;
        var plot = (PlotControl)host.Access.ObjectFactory.CreateArray("VisuFbPlot", 1, host.Context)[0];
        plot.Initialize(new PlotConfig(host.Context) { SubKind = 3 }, null, host.Context);
        Assert.Same(layers.BlankElement, plot.Layout);
        Assert.Same(layers.LineElement, plot.Renderer);
        // A plot that has a marker keeps it, as before.
        plot.Initialize(new PlotConfig(host.Context) { SubKind = 2 }, null, host.Context);
        plot.Initialize(new PlotConfig(host.Context) { SubKind = 3 }, null, host.Context);
        Assert.Same(layers.CrossElement, plot.Layout);
    }
}
