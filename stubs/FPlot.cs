// Stand-in for the host's plot interface extensions: the host program loads this library and hands these in; only the members that src calls or implements.
using System;
using PELTELOR.ElreVia.ConvertedIECCode;
using PELTELOR.ElreVia.VisuGenerated;
using PELTELOR.ElreVia.VisuInterfaceExtensions;
using PELTELOR.ElreVia.VisuInterfaceExtensions.AlarmTable;
using PELTELOR.ElreVia.VisuInterfaceExtensions.Trace;
using PELTELOR.ElreVia.VisuInterfaceExtensions.StringUtils;

namespace PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot
{
    public partial interface IAxisScaler
    {
        void SetAxisRanges(IPlotAxisEnumerable axes, IPlotDiagramEnumerable diagrams, IGlobalContext GlobalContext);
    }

    public partial interface IAxisScaler2
    {
    }

    public partial interface IAxisValueFormatter
    {
        char[] TValueToStr(float value, float interval, BoolWrapper isWide, IGlobalContext GlobalContext);
    }

    public partial interface IAxisValueFormatter2
    {
        short SetTickMarkDistances(short majorDistance, short minorDistance, IGlobalContext GlobalContext);
        char[] TValueToStr2(double value, double step, int labelIndex, BoolWrapper isValid, IGlobalContext GlobalContext);
    }

    public partial interface IBrush
    {
        long GetColor(IGlobalContext GlobalContext);
        void SetColor(long color, IGlobalContext GlobalContext);
    }

    public partial interface IDisplayDriver
    {
        IDrawContext BeginDrawing(int x1, int y1, int x2, int y2, IGlobalContext GlobalContext);
    }

    public partial interface IDrawContext
    {
        void AddClipRect(IVisuStructSimpleRectangle rect, IGlobalContext GlobalContext);
        void AddUnclipRect(IVisuStructSimpleRectangle rect, IGlobalContext GlobalContext);
        void Clear(long color, IGlobalContext GlobalContext);
        void DrawLine(IPen pen, IVisuStructVector start, IVisuStructVector end, IGlobalContext GlobalContext);
        void DrawPolygon(IPen pen, IVisuStructVector[] points, short pointCount, IGlobalContext GlobalContext);
        void DrawText(string text, IVisuStructVector position, IFont font, IBrush brush, short horizontalAlign, short verticalAlign, IGlobalContext GlobalContext);
        void FillPolygon(IBrush brush, IVisuStructVector[] points, short pointCount, IGlobalContext GlobalContext);
        void FillRect(IBrush brush, IVisuStructRect rect, IGlobalContext GlobalContext);
    }

    public partial interface IDrawContext2
    {
        void DrawText2(char[] text, bool isWide, IVisuStructVector position, IFont font, IBrush brush, short horizontalAlign, short verticalAlign, IGlobalContext GlobalContext);
    }

    public partial interface IDrawContext3
    {
        void DrawText3(char[] text, bool isWide, IVisuStructVector position, IFont font, IBrush brush, short horizontalAlign, short verticalAlign, short lineCount, IGlobalContext GlobalContext);
    }

    public partial interface IFCursor
    {
        void Draw(IDrawContext drawContext, IPen pen, short offsetY, IGlobalContext GlobalContext);
        void Initialize(int position, IPlotAxis axis, IGlobalContext GlobalContext);
        void SetSelected(bool selected, IGlobalContext GlobalContext);
    }

    public partial interface IFont
    {
        long GetFlags(IGlobalContext GlobalContext);
        string GetName(IGlobalContext GlobalContext);
        float GetSize(IGlobalContext GlobalContext);
    }

    public partial interface IPen
    {
        void ApplyConfig(IVisuStructPenConfig penConfig, IGlobalContext GlobalContext);
        IBrush GetBrush(IGlobalContext GlobalContext);
        long GetColor(IGlobalContext GlobalContext);
        short GetDashing(IGlobalContext GlobalContext);
        void SetColor(long color, IGlobalContext GlobalContext);
        void SetDashing(short dashing, IGlobalContext GlobalContext);
    }

    public partial interface IPlot
    {
        IVisuStructInterval ComputeMinMaxY(IGlobalContext GlobalContext);
        void Draw(IDrawContext drawContext, IVisuStructCSTransform2D transform, IGlobalContext GlobalContext);
        string GetErrorText(IGlobalContext GlobalContext);
        void Initialize(IVisuStructPlotConfig config, IDisplayDriver display, IGlobalContext GlobalContext);
        void SetXRange(IVisuStructInterval range, IGlobalContext GlobalContext);
    }

    public partial interface IPlot2
    {
        bool IsVisible(IGlobalContext GlobalContext);
    }

    public partial interface IPlotAxis
    {
        IVisuStructVector AxisToGlobal(float value, IGlobalContext GlobalContext);
        void DrawAxis(IDrawContext drawContext, IGlobalContext GlobalContext);
        void DrawDescription(IDrawContext drawContext, IGlobalContext GlobalContext);
        void DrawTickMarksAndGrid(IDrawContext drawContext, IPlotDiagramEnumerable diagrams, IGlobalContext GlobalContext);
        short GetAxisType(IGlobalContext GlobalContext);
        IVisuStructPlotAxisConfig GetConfig(IGlobalContext GlobalContext);
        IVisuStructVector GetDelta(IGlobalContext GlobalContext);
        IFont GetFont(IGlobalContext GlobalContext);
        float GetLength(IGlobalContext GlobalContext);
        float GetMinVal(IGlobalContext GlobalContext);
        IVisuStructVector GetOrigin(IGlobalContext GlobalContext);
        IVisuStructVector GetPos(IGlobalContext GlobalContext);
        float GetRange(IGlobalContext GlobalContext);
        float GlobalToAxis(IVisuStructVector point, IGlobalContext GlobalContext);
        void Initialize2(IVisuStructPlotAxisConfig config, IDisplayDriver displayDriver, IGlobalContext GlobalContext);
        void SetConfig(IVisuStructPlotAxisConfig config, IGlobalContext GlobalContext);
        void SetLength(float newLength, IGlobalContext GlobalContext);
        void SetPos(IVisuStructVector position, IGlobalContext GlobalContext);
        void SetRange(IVisuStructInterval interval, IGlobalContext GlobalContext);
        void SetUseTickMarkFixedDistance(bool useFixedDistance, IGlobalContext GlobalContext);
    }

    public partial interface IPlotAxis2
    {
        short GetAxisType(IGlobalContext GlobalContext);
        IVisuStructPlotAxisConfig GetConfig(IGlobalContext GlobalContext);
        IFont GetFont(IGlobalContext GlobalContext);
        IBrush GetLabelBrush(IGlobalContext GlobalContext);
        IPen GetMajorTickMarkGridPen(IGlobalContext GlobalContext);
        IPen GetMajorTickMarkPen(IGlobalContext GlobalContext);
        float GetMinVal(IGlobalContext GlobalContext);
        IPen GetMinorTickMarkGridPen(IGlobalContext GlobalContext);
        IPen GetMinorTickMarkPen(IGlobalContext GlobalContext);
        IVisuStructVector GetPos(IGlobalContext GlobalContext);
        short MeasureAxisLabels(IStringApproxMeasurer measurer, short[] labelWidths, float maxWidth, IGlobalContext GlobalContext);
    }

    public partial interface IPlotAxis3
    {
        long GetMinVal2(IGlobalContext GlobalContext);
        long GetRange2(IGlobalContext GlobalContext);
        long GlobalToAxis2(IVisuStructVector point, IGlobalContext GlobalContext);
        void SetRange2(IVisuStructLintInterval interval, IGlobalContext GlobalContext);
    }

    public partial interface IPlotAxisConfigurationProvider
    {
        IVisuStructPlotAxisConfig GetConfiguration(IGlobalContext GlobalContext);
        IVisuStructVector GetDelta(IGlobalContext GlobalContext);
        float GetLength(IGlobalContext GlobalContext);
        long GetMaxVal2(IGlobalContext GlobalContext);
        long GetMinVal2(IGlobalContext GlobalContext);
        IVisuStructVector GetPos(IGlobalContext GlobalContext);
        long GetRange2(IGlobalContext GlobalContext);
        bool IsTickMarkFixedDistance(IGlobalContext GlobalContext);
    }

    public partial interface IPlotAxisEnumerable
    {
        IPlotAxisEnumerator GetEnumerator(IGlobalContext GlobalContext);
    }

    public partial interface IPlotData
    {
        IVisuStructInterval ComputeMinMaxY(IGlobalContext GlobalContext);
        int GetCount(IGlobalContext GlobalContext);
        IVisuStructVector GetDataPoint(int index, IGlobalContext GlobalContext);
        string GetErrorText(IGlobalContext GlobalContext);
        void SetXRange(IVisuStructInterval range, IGlobalContext GlobalContext);
    }

    public partial interface IPlotData2
    {
        IVisuStructLINT_REAL_Vector GetDataPoint2(int index, IGlobalContext GlobalContext);
        long GetDataPointX(int index, IGlobalContext GlobalContext);
        float GetDataPointY(int index, IGlobalContext GlobalContext);
    }

    public partial interface IPlotDiagram
    {
        void AddPlot(IPlot _iFFBPlot, IVisuStructPlotConfig _2fFFBPlotConfig, IGlobalContext GlobalContext);
        void DrawBackground(IDrawContext _xFFBDrawContext, IGlobalContext GlobalContext);
        void DrawPlots(IDrawContext _xFFBDrawContext, IGlobalContext GlobalContext);
        IPlotAxis GetAxisX(IGlobalContext GlobalContext);
        IPlotAxis GetAxisY(IGlobalContext GlobalContext);
        IVisuStructPlotDiagramConfig GetConfig(IGlobalContext GlobalContext);
        IVisuStructVector GetMinCorner(IGlobalContext GlobalContext);
        IPlotEnumerable GetPlots(IGlobalContext GlobalContext);
        IVisuStructVector GetSize(IGlobalContext GlobalContext);
        bool IsSelected(IGlobalContext GlobalContext);
        void RemoveAllPlots(IGlobalContext GlobalContext);
        void SetConfig(IVisuStructPlotDiagramConfig _2fFFBDiagramConfig, IGlobalContext GlobalContext);
        void SetSelected(bool _bFFBSelected2, IGlobalContext GlobalContext);
    }

    public partial interface IPlotDiagramEnumerable
    {
        IPlotDiagramEnumerator GetEnumerator(IGlobalContext GlobalContext);
    }

    public partial interface IPlotEnumerable
    {
        IPlotEnumerator GetEnumerator(IGlobalContext GlobalContext);
    }

    public partial interface IPlotEnumerator
    {
        IPlot GetCurrent(IGlobalContext GlobalContext);
        bool MoveNext(IGlobalContext GlobalContext);
        void Reset(IGlobalContext GlobalContext);
    }

    public partial interface ITrendTimeAxisValueFormatter
    {
    }

    public partial interface ITrendTimeAxisValueFormatter2
    {
    }

    public partial interface IUDINTEnumerable
    {
        IUDINTEnumerator GetEnumerator(IGlobalContext GlobalContext);
    }

    public partial interface IUDINTEnumerator
    {
        long GetCurrent(IGlobalContext GlobalContext);
        bool MoveNext(IGlobalContext GlobalContext);
        void Reset(IGlobalContext GlobalContext);
    }

    public partial interface IVisuFbFPlot
    {
        void ScaleAxes(IGlobalContext GlobalContext);
        void BeginUpdate(IGlobalContext GlobalContext);
        void EndUpdate(IGlobalContext GlobalContext);
        void ChangeScaler(IAxisScaler scaler, IGlobalContext GlobalContext);
        void AddPlot(IPlotAxis axis, IPlotDiagram diagram, IPlot plot, IVisuStructPlotConfig config, IGlobalContext GlobalContext);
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
        void Set_m_plotdata(IPlotData m_plotdata);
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
        IVisuStructVector ApplyToPoint(IPlotData data, int index, IGlobalContext GlobalContext);
        IVisuStructVector ApplyToPoint2(IVisuStructLINT_REAL_Vector point, IGlobalContext GlobalContext);
    }

    public partial interface IVisuStructPenConfig
    {
    }

    public partial interface IPlotDiagramEnumerator
    {
        IPlotDiagram GetCurrent(IGlobalContext GlobalContext);
        bool MoveNext(IGlobalContext GlobalContext);
        void Reset(IGlobalContext GlobalContext);
    }

    public partial interface IPlotAxisEnumerator
    {
        IPlotAxis GetCurrent(IGlobalContext GlobalContext);
        bool MoveNext(IGlobalContext GlobalContext);
        void Reset(IGlobalContext GlobalContext);
    }

    public partial interface IPlotDiagram2
    {
        void SetAxisX(IPlotAxis _xFFBpAxisX2, IGlobalContext GlobalContext);
    }

    public partial interface IVisuStructCoordinateRange
    {
    }

    public partial interface ICoordinateMapper
    {
    }

}
