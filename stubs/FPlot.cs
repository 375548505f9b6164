// Stand-in for the host's plot interface extensions: the host program loads this library and hands these in; only the members that src calls or implements.
using System;

namespace PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot
{
    public partial interface IAxisScaler
    {
    }

    public partial interface IAxisScaler2
    {
    }

    public partial interface IAxisValueFormatter
    {
    }

    public partial interface IAxisValueFormatter2
    {
    }

    public partial interface IBrush
    {
    }

    public partial interface IDisplayDriver
    {
    }

    public partial interface IDrawContext
    {
    }

    public partial interface IDrawContext2
    {
    }

    public partial interface IDrawContext3
    {
    }

    public partial interface IFCursor
    {
    }

    public partial interface IFont
    {
    }

    public partial interface IPen
    {
    }

    public partial interface IPlot
    {
    }

    public partial interface IPlot2
    {
    }

    public partial interface IPlotAxis
    {
    }

    public partial interface IPlotAxis2
    {
    }

    public partial interface IPlotAxis3
    {
    }

    public partial interface IPlotAxisConfigurationProvider
    {
    }

    public partial interface IPlotAxisEnumerable
    {
    }

    public partial interface IPlotData
    {
    }

    public partial interface IPlotData2
    {
    }

    public partial interface IPlotDiagram
    {
    }

    public partial interface IPlotDiagramEnumerable
    {
    }

    public partial interface IPlotEnumerable
    {
    }

    public partial interface IPlotEnumerator
    {
    }

    public partial interface ITrendTimeAxisValueFormatter
    {
    }

    public partial interface ITrendTimeAxisValueFormatter2
    {
    }

    public partial interface IUDINTEnumerable
    {
    }

    public partial interface IUDINTEnumerator
    {
    }

    public partial interface IVisuFbFPlot
    {
    }

    public partial interface IVisuFbFPlot2
    {
    }

    public partial interface IVisuStructCSTransform2D
    {
    }

    public partial interface IVisuStructInterval
    {
    }

    public partial interface IVisuStructLINT_REAL_Vector
    {
    }

    public partial interface IVisuStructLintInterval
    {
    }

    public partial interface IVisuStructPlotAxisConfig
    {
    }

    public partial interface IVisuStructPlotConfig
    {
    }

    public partial interface IVisuStructPlotDiagramConfig
    {
    }

    public partial interface IVisuStructRect
    {
    }

    public partial interface IVisuStructVector
    {
    }

    public partial interface IVisuStructCSTransform2D2
    {
    }

    public partial interface IVisuStructPenConfig
    {
    }

    public partial interface IPlotDiagramEnumerator
    {
    }

    public partial interface IPlotAxisEnumerator
    {
    }

    public partial interface IPlotDiagram2
    {
    }

    public partial interface IVisuStructCoordinateRange
    {
    }

    public partial interface ICoordinateMapper
    {
    }

}
