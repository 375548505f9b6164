/*
 * Declares only interfaces, with no implementation, spread over several namespaces: element core
 * and value handling, alarms, date-time elements, window controls, traces, plots and general
 * accessors. Every method takes an IGlobalContext as its last parameter, so no member can be
 * called without a context. The interfaces meet through shared parameter types: IValueHandler
 * consumes IValueSource, date-time elements accept range or flag setters, plot renderers receive
 * initializers, and tick renderers receive layouts. ClientData2 passes through value handlers,
 * frames, appliers and window controls, and many interfaces extend IDataProvider or
 * IObjectAccessor, whose members implementers must also supply.
 */
using PELTELOR.ElreVia;
using PELTELOR.ElreVia.ConvertedIECCode;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler;
using PELTELOR.ElreVia.VisuInterfaceExtensions.AlarmTable;
using PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinterfaces;
using PELTELOR.ElreVia.VisuInterfaceExtensions.Trace;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase;
using PELTELOR.ElreVia.VisuGenerated;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelems;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase
{
public interface IElementCore
{
	VisuPoint ConvertToVisual(VisuPoint point, IGlobalContext GlobalContext);
	/// <summary>
	/// ConvertToEmitted returns the same struct type that ApplyEmitted accepts, so its result can
	/// be passed straight on without conversion.
	/// </summary>
	ElementStateArrayStruct ConvertToEmitted(ElementStateArrayStruct states, IGlobalContext GlobalContext);
	/// <summary>
	/// CanAccept takes ElementStateListStruct, a different type from the array struct used by
	/// ConvertToEmitted and ApplyEmitted, so the two cannot be passed for each other.
	/// </summary>
	bool CanAccept(ElementStateListStruct stateList, IGlobalContext GlobalContext);
	VisuPoint ResolveVisual(VisuPoint point, IGlobalContext GlobalContext);
	/// <summary>
	/// ReadShortValue, GetShortLimit and GetShortOffset share the signature short to short, so
	/// calling one in place of another still compiles and a mix-up shows only at run time.
	/// </summary>
	short ReadShortValue(short value, IGlobalContext GlobalContext);
	void ResetElement(VisuPoint point, IGlobalContext GlobalContext);
	void ApplyEmitted(ElementStateArrayStruct states, IGlobalContext GlobalContext);
	short GetShortLimit(short value, IGlobalContext GlobalContext);
	short GetShortOffset(short value, IGlobalContext GlobalContext);
}
}
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase
{
/// <summary>
/// TryAssign and Fetch both take an IValueSource, so one handler can work against any source
/// implementation; only TryAssign reports success, through its bool result.
/// </summary>
public interface IValueHandler
{
	bool TryAssign(ClientData2 clientData, IValueSource source, IGlobalContext GlobalContext);
	ClientData2 Fetch(IValueSource source, IGlobalContext GlobalContext);
	bool IsReady(IGlobalContext GlobalContext);
}
}
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase
{
public interface IValueSource
{
	object GetValue(IGlobalContext GlobalContext);
	/// <summary>
	/// GetValue returns object while TrySetValue takes a ShortWrapper, so reading and writing
	/// differ in type and callers of GetValue must cast or test the result.
	/// </summary>
	bool TrySetValue(ShortWrapper value, IGlobalContext GlobalContext);
}
}
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase
{
public interface IElementOwner
{
	ZoomTransform GetOwnerContext(IGlobalContext GlobalContext);
}
}
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase
{
public interface IFrameElement : IFrameElementBase
{
	/// <summary>
	/// The new modifier hides the base interface's GetVisualization. A caller holding an
	/// IFrameElementBase reference reaches the base member, while one holding IFrameElement reaches
	/// this one, and an implementing class must satisfy both members.
	/// </summary>
	new IVisualisationIEC GetVisualization(short index, IGlobalContext GlobalContext);
	/// <summary>
	/// Frame indices travel as short here, in GetFrameCount and in GetVisualization, so at most
	/// 32767 non-negative indices can be expressed.
	/// </summary>
	short ResolveFrame(ClientData2 clientData, IGlobalContext GlobalContext);
	short GetFrameCount(IGlobalContext GlobalContext);
}
}
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase
{
/// <summary>
/// All three members take a ShortWrapper index and return bool; only TryMatchText also carries
/// text, as an __IecString.
/// </summary>
public interface IStringElementHandler
{
	bool TryGetText(ShortWrapper index, IGlobalContext GlobalContext);
	bool TrySetText(ShortWrapper index, IGlobalContext GlobalContext);
	bool TryMatchText(ShortWrapper index, __IecString text, IGlobalContext GlobalContext);
}
}
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase
{
public interface IFlagSource
{
	bool IsActive(IGlobalContext GlobalContext);
}
}
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase
{
public interface ITextListProvider
{
	/// <summary>
	/// Both members are keyed by the same __IecString. The entry count comes back as a short, while
	/// the identifiers come back as an int array, so nothing in the types ties the array length to
	/// the count.
	/// </summary>
	short GetNumberOfEntriesOfTextlist(__IecString textList, IGlobalContext GlobalContext);
	int[] GetUsedTextids(__IecString textList, IGlobalContext GlobalContext);
}
}
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase
{
public interface IClientDataApplier
{
	/// <summary>
	/// ApplyClientData combines an event with a ClientData2 and reports the outcome as bool.
	/// </summary>
	bool ApplyClientData(VisuEvent visuEvent, ClientData2 clientData, IGlobalContext GlobalContext);
}
}
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsalarm
{
/// <summary>
/// The base interface is written with its full namespace, so it names the VisuGenerated type even
/// though several other namespaces are imported.
/// </summary>
public interface IAlarmElement : PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC
{
	/// <summary>
	/// GetAlarmSeverity and IsAlarmActive take a short index, while the remaining members take only
	/// the context.
	/// </summary>
	short GetAlarmSeverity(short index, IGlobalContext GlobalContext);
	bool IsAlarmActive(short index, IGlobalContext GlobalContext);
	short GetAlarmGroup(IGlobalContext GlobalContext);
	short GetAlarmPriority(IGlobalContext GlobalContext);
	bool HasAlarmAck(IGlobalContext GlobalContext);
	short GetAlarmStatus(IGlobalContext GlobalContext);
	short GetAlarmIndex(IGlobalContext GlobalContext);
	bool IsAlarmLatched(IGlobalContext GlobalContext);
	bool IsAlarmVisible(IGlobalContext GlobalContext);
}
}
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsalarm
{
public interface IAlarmMetaComparer
{
	short CompareAlarmMeta(IAlarmMetaObjectStub3 first, IAlarmMetaObjectStub3 second, IGlobalContext GlobalContext);
}
}
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsalarm
{
/// <summary>
/// Implementers must supply both inherited data-block interfaces as well as the scroll members, and
/// an instance fits wherever IAlarmDataBlock2 is expected, such as the return of
/// IAlarmTableBinding.GetDataBlock.
/// </summary>
public interface IAlarmScroller : IAlarmDataBlock2, IAlarmDataBlockBase2
{
	short GetScrollPosition(IGlobalContext GlobalContext);
	short ScrollTo(IAlarmScrollingHelper helper, short position, IGlobalContext GlobalContext);
}
}
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsalarm
{
public interface IAlarmTableBinding
{
	IAlarmDataBlock2 GetDataBlock(IGlobalContext GlobalContext);
	/// <summary>
	/// The current and previous alarm arrays each come with their own short count, and the current
	/// one also has a first index. The counts travel separately from the arrays, so the types do
	/// not tie them to array lengths.
	/// </summary>
	void FillAlarmRows(short first, short count, IAlarmMetaObjectStub3[] alarms, AlarmTableElement2 table, IAlarmMetaObjectStub3[] previousAlarms, short previousCount, IGlobalContext GlobalContext);
	void ClearAlarmRows(AlarmTableElement2 table, IGlobalContext GlobalContext);
	int GetRowCount(IGlobalContext GlobalContext);
	/// <summary>
	/// The arguments form two parallel groups, each made of a time array, its short count and an
	/// enabled flag, followed by start and end indices.
	/// </summary>
	void SetAlarmFilter(long[] firstTimes, short firstCount, bool firstEnabled, long[] secondTimes, short secondCount, bool secondEnabled, short startIndex, short endIndex, IGlobalContext GlobalContext);
}
}
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsdatetimeinterfaces
{
/// <summary>
/// This setter and IDateTimeFlagSetter both extend IDataProvider, so each must also provide
/// GetDataProvider.
/// </summary>
public interface IDateTimeRangeSetter : IDataProvider
{
	void SetTimeRange(long low, long high, IGlobalContext GlobalContext);
}
}
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsdatetimeinterfaces
{
public interface IDateTimeFlagSetter : IDataProvider
{
	void SetTimeFlag(long time, bool flag, IGlobalContext GlobalContext);
}
}
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsdatetimeinterfaces
{
/// <summary>
/// GetDataBlockView returns the same WordPairHolder type as the inherited GetDataProvider.
/// </summary>
public interface IDateTimeElement : IDataProvider
{
	long GetTimeOffset(IGlobalContext GlobalContext);
	void SetAbsoluteTimestamps(bool absolute, IGlobalContext GlobalContext);
	void SetUseLocalTime(bool useLocalTime, IGlobalContext GlobalContext);
	long GetTimeStamp(IGlobalContext GlobalContext);
	void SetTimeWindow(long start, long end, bool flag, IGlobalContext GlobalContext);
	void SetAutoScroll(bool autoScroll, IGlobalContext GlobalContext);
	/// <summary>
	/// BindDataSource and SetAutoScroll have the same signatures in IDateTimeTrigger, so a class
	/// implementing both interfaces can meet each pair with one public method.
	/// </summary>
	void BindDataSource(bool enabled, LongPair range, MixedRecord record, IGlobalContext GlobalContext);
	void SetVisibleRange(long low, long high, bool flag, IGlobalContext GlobalContext);
	/// <summary>
	/// AttachSetter accepts only an IDateTimeRangeSetter, whose SetTimeRange takes a low and high
	/// long just like the first two parameters of SetVisibleRange here.
	/// </summary>
	void AttachSetter(IDateTimeRangeSetter setter, IGlobalContext GlobalContext);
	WordPairHolder GetDataBlockView(IGlobalContext GlobalContext);
}
}
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsdatetimeinterfaces
{
public interface IDateTimeTrigger : IDataProvider
{
	void BindDataSource(bool enabled, LongPair range, MixedRecord record, IGlobalContext GlobalContext);
	void SetAutoScroll(bool autoScroll, IGlobalContext GlobalContext);
	void SetTimeFlagRange(long time, bool flag, IGlobalContext GlobalContext);
	/// <summary>
	/// AttachFlagSetter accepts an IDateTimeFlagSetter, whose SetTimeFlag takes a long and a bool
	/// like the first two parameters of SetTimeFlagRange.
	/// </summary>
	void AttachFlagSetter(IDateTimeFlagSetter setter, IGlobalContext GlobalContext);
}
}
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols
{
/// <summary>
/// Most members that change the control return bool; SetBorder returns void, so callers get no
/// result from it.
/// </summary>
public interface IWinControl
{
	bool TryGetPosition(short position, IGlobalContext GlobalContext);
	bool Update(IGlobalContext GlobalContext);
	char[] GetCaption(IGlobalContext GlobalContext);
	bool TrySetParent(ColorsStruct colors, IGlobalContext GlobalContext);
	VisuFbElemButton GetLayout(IGlobalContext GlobalContext);
	bool Paint(long drawContext, IGlobalContext GlobalContext);
	bool TryAddChild(ElementStateArrayStruct states, IGlobalContext GlobalContext);
	bool TrySetWidth(short width, IGlobalContext GlobalContext);
	bool TrySetHeight(short height, IGlobalContext GlobalContext);
	bool TrySetLeft(short left, IGlobalContext GlobalContext);
	VisuTextProperties GetBounds(IGlobalContext GlobalContext);
	bool SetEnabledFlag(bool enabled, IGlobalContext GlobalContext);
	/// <summary>
	/// Initialize receives the visualisation together with four long coordinates and a flag, while
	/// the single-edge setters below take short values.
	/// </summary>
	bool Initialize(IVisualisationIEC visualisation, long left, long top, long right, long bottom, bool flag, IGlobalContext GlobalContext);
	bool TrySetStyle(ElementLookStruct look, IGlobalContext GlobalContext);
	bool IsFocused(IGlobalContext GlobalContext);
	short GetTabIndex(IGlobalContext GlobalContext);
	void SetBorder(bool border, IGlobalContext GlobalContext);
	/// <summary>
	/// GetZOrder and TrySetZOrder both use short, so a value read can be written back unchanged.
	/// </summary>
	short GetZOrder(IGlobalContext GlobalContext);
	bool TrySetZOrder(short zOrder, IGlobalContext GlobalContext);
	/// <summary>
	/// TrySetBounds accepts the same VisuTextProperties type that GetBounds returns, so bounds can
	/// be read, changed and written back.
	/// </summary>
	bool TrySetBounds(VisuTextProperties bounds, IGlobalContext GlobalContext);
	bool SetClientData(ClientData2 clientData, IGlobalContext GlobalContext);
	bool TrySetOpacity(short opacity, IGlobalContext GlobalContext);
	bool SetVisible(bool visible, IGlobalContext GlobalContext);
	bool SetDirtyFlag(bool dirty, IGlobalContext GlobalContext);
	short GetState(IGlobalContext GlobalContext);
	bool TrySetAnchor(ValueElement anchor, IGlobalContext GlobalContext);
}
}
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemtrace
{
/// <summary>
/// Implementers must also supply the inherited IVisuTracePlotData members; AddSample takes two
/// float values per call.
/// </summary>
public interface ITraceSeries : IVisuTracePlotData
{
	void AddSample(float value, float delta, IGlobalContext GlobalContext);
}
}
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemtrace
{
public interface ITraceChannel : IDataProvider
{
	/// <summary>
	/// The sample count travels as a separate short, so the types do not tie it to the array
	/// length.
	/// </summary>
	void SetSamples(float[] samples, short count, bool flag, IGlobalContext GlobalContext);
	/// <summary>
	/// The variables and enabled arrays are parallel and share one count.
	/// </summary>
	void SetChannels(ITraceMgrVariable[] variables, bool[] enabled, short count, IGlobalContext GlobalContext);
}
}
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot
{
/// <summary>
/// Initialize hands over an IPlotInitializer and a display driver, and IPlotInitializer.Initialize
/// takes a PlotConfig with the same driver type. The config and driver types thus link the
/// renderer, the initializer and Draw.
/// </summary>
public interface IPlotRenderer
{
	void Draw(IDrawContext drawContext, IVisuStructCSTransform2D transform, PlotConfig config, IGlobalContext GlobalContext);
	void Initialize(IPlotInitializer initializer, IDisplayDriver displayDriver, IGlobalContext GlobalContext);
}
}
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot
{
public interface IPlotInitializer
{
	void DrawPlotItem(IDrawContext drawContext, PlotPoint point, long index, IGlobalContext GlobalContext);
	void Initialize(PlotConfig config, IDisplayDriver displayDriver, IGlobalContext GlobalContext);
}
}
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot
{
/// <summary>
/// The base interface is declared further down, which C# allows. MeasureText takes the text as a
/// short array with a float size and returns a short.
/// </summary>
public interface IPlotTextMeasurer : IPlotDiagramBase
{
	short MeasureText(IStringApproxMeasurer measurer, short[] text, float size, IGlobalContext GlobalContext);
}
}
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot
{
/// <summary>
/// Axes are added or cleared one call at a time, and diagrams added here are read back through
/// GetDiagrams as an IPlotDiagramEnumerable.
/// </summary>
public interface IPlotDiagramBase
{
	void Draw(IDrawContext drawContext, IGlobalContext GlobalContext);
	IPlotDiagramEnumerable GetDiagrams(IGlobalContext GlobalContext);
	void SetSize(PlotPoint size, IGlobalContext GlobalContext);
	void ChangeScaler(IAxisScaler scaler, IGlobalContext GlobalContext);
	void Refresh(IGlobalContext GlobalContext);
	void ScaleAxes(IGlobalContext GlobalContext);
	void AddAxis(IPlotAxis axis, IGlobalContext GlobalContext);
	void ClearAxes(IGlobalContext GlobalContext);
	void AddDiagram(IPlotDiagram diagram, IGlobalContext GlobalContext);
}
}
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot
{
public interface IPlotPainter
{
	/// <summary>
	/// BeginPaint and EndPaint take only the context, so no paint state passes between them through
	/// their parameters.
	/// </summary>
	void BeginPaint(IGlobalContext GlobalContext);
	void DrawLine(float start, float end, int color, PlotPoint position, PlotPoint size, IGlobalContext GlobalContext);
	void DrawText(char[] text, bool flag, PlotPoint position, PlotPoint size, PlotPoint alignment, IGlobalContext GlobalContext);
	void EndPaint(IGlobalContext GlobalContext);
	void DrawRect(PlotPoint topLeft, PlotPoint bottomRight, IGlobalContext GlobalContext);
	void DrawMarker(PlotPoint position, IGlobalContext GlobalContext);
}
}
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot
{
/// <summary>
/// Each tick, grid and label call receives an IPlotLayout, so the tick renderer draws from layout
/// data passed in per call.
/// </summary>
public interface IPlotTickRenderer : IPlotPainter
{
	void DrawTick(int tick, IPlotLayout layout, PlotPoint position, PlotPoint size, IGlobalContext GlobalContext);
	void DrawGridLine(IPlotLayout layout, PlotPoint position, PlotPoint size, IGlobalContext GlobalContext);
	void DrawLabel(IPlotLayout layout, PlotPoint position, PlotPoint size, IGlobalContext GlobalContext);
	void DrawCursor(short cursor, long start, long end, bool flag, IGlobalContext GlobalContext);
}
}
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot
{
public interface IPlotLayout
{
	/// <summary>
	/// Tick values are long, while tick indices and counts are int.
	/// </summary>
	long GetTickValue(int index, IGlobalContext GlobalContext);
	int GetTickCount(IGlobalContext GlobalContext);
	void Initialize(long minimum, long maximum, long step, long offset, IGlobalContext GlobalContext);
	int GetTickIndex(int tick, IGlobalContext GlobalContext);
	int GetMinTick(IGlobalContext GlobalContext);
	int GetMaxTick(IGlobalContext GlobalContext);
	/// <summary>
	/// GetTickPosition combines a short mode with an int tick and length and returns a long.
	/// </summary>
	long GetTickPosition(short mode, int tick, int length, IGlobalContext GlobalContext);
	bool IsInside(PlotPoint point, IGlobalContext GlobalContext);
}
}
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot
{
public interface IPlotLayoutExtended : IPlotLayout
{
	/// <summary>
	/// The extended bounds are short, narrower than the int GetMinTick and GetMaxTick inherited
	/// from IPlotLayout.
	/// </summary>
	short GetLayoutMin(IGlobalContext GlobalContext);
	short GetLayoutMax(IGlobalContext GlobalContext);
}
}
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinterfaces
{
public interface IDataProvider
{
	WordPairHolder GetDataProvider(IGlobalContext GlobalContext);
}
}
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinterfaces
{
public interface IToggleable
{
	void SetFlag(bool value, IGlobalContext GlobalContext);
	bool GetFlag(IGlobalContext GlobalContext);
}
}
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinterfaces
{
public interface IObjectAccessor
{
	/// <summary>
	/// GetObject returns object keyed by a long id, so callers must cast the result.
	/// </summary>
	object GetObject(long id, IGlobalContext GlobalContext);
}
}
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinterfaces
{
/// <summary>
/// Source and target have the same shape but use reader or writer item types, and their counts and
/// indices are short.
/// </summary>
public interface ISelectableItemSource : IObjectAccessor
{
	short GetCount(IGlobalContext GlobalContext);
	bool Contains(IFieldValueReader item, IGlobalContext GlobalContext);
	IFieldValueReader GetItem(short index, IGlobalContext GlobalContext);
	bool Remove(IFieldValueReader item, IGlobalContext GlobalContext);
}
}
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinterfaces
{
/// <summary>
/// IFieldValueReader and IFieldValueWriter declare identical members but are distinct types, so one
/// is not assignable to the other unless a class implements both.
/// </summary>
public interface IFieldValueReader : IObjectAccessor
{
	long GetFieldValue(long time, long duration, IGlobalContext GlobalContext);
}
}
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinterfaces
{
public interface ISelectableItemTarget : IObjectAccessor
{
	short GetCount(IGlobalContext GlobalContext);
	bool Contains(IFieldValueWriter item, IGlobalContext GlobalContext);
	IFieldValueWriter GetItem(short index, IGlobalContext GlobalContext);
	bool Remove(IFieldValueWriter item, IGlobalContext GlobalContext);
}
}
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinterfaces
{
public interface IFieldValueWriter : IObjectAccessor
{
	long GetFieldValue(long time, long duration, IGlobalContext GlobalContext);
}
}
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinterfaces
{
public interface IRangeChecker
{
	/// <summary>
	/// ClampValue takes the value and a limit, both short, and returns a short.
	/// </summary>
	short ClampValue(short value, short limit, IGlobalContext GlobalContext);
	bool IsInRange(short value, IGlobalContext GlobalContext);
}
}
