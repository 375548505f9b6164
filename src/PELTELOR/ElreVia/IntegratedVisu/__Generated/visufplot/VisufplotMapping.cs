/*
 * Defines the drawing pieces of a plot: marker elements that draw one symbol at a given point (a
 * filled four-corner shape, two crossing segments, or nothing), the pen and solid brush they paint
 * with, and a line series that walks a data source and asks its marker element to draw at selected
 * points. Each stateful type follows one pattern: the constructor calls Reset, Reset calls __init
 * to set defaults, and __getDeepCopy builds a new instance whose fields __MOVE then overwrites
 * from the source. PlotLayers.__Init creates the layer objects and stores each one under both a
 * concrete and an interface-typed field. A series needs its element from Initialize before Draw
 * runs, because Draw calls Element.DrawPlotItem for every point it keeps.
 */
using PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot;
using PELTELOR.ElreVia.ConvertedIECCode;

namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot {
	/// <summary>
	/// Holds a pen color and dashing code that Pen.ApplyConfig reads; a fresh instance has Color 0
	/// and Dashing 0, which is exactly what PlotSeriesBase.Initialize applies.
	/// </summary>
	public class PenConfig : IVisuStructPenConfig {
		public long Color;
		public short Dashing;
		/// <summary>
		/// Runs Reset, so every field holds its __init default as soon as the object exists.
		/// </summary>
		public PenConfig(IGlobalContext GlobalContext) {
			__GlobalContext __GLOBAL = (__GlobalContext) GlobalContext;
			Reset(false, false, GlobalContext);
		}

		public virtual void __init(IGlobalContext GlobalContext) {
			__GlobalContext __GLOBAL = (__GlobalContext) GlobalContext;
			Color = 0;
			Dashing = 0;
		}

		/// <summary>
		/// The constructor sets defaults first, then __MOVE overwrites both value fields, so the
		/// copy and this object change independently afterwards.
		/// </summary>
		public virtual object __getDeepCopy(IGlobalContext GlobalContext) {
			__GlobalContext __GLOBAL = (__GlobalContext) GlobalContext;
			PenConfig CopyZZZ = new PenConfig(GlobalContext);
			CopyZZZ.__MOVE(this,GlobalContext);
			return CopyZZZ;
		}

		public virtual void __MOVE(object obj, IGlobalContext GlobalContext) {
			PenConfig __SRC = (PenConfig)obj;
			Color = (long)__SRC.Color;
			Dashing = (short)__SRC.Dashing;
		}

		/// <summary>
		/// retain and inCopyCode are not read; Reset re-runs __init and returns false every time.
		/// </summary>
		public virtual bool Reset(bool retain, bool inCopyCode, IGlobalContext GlobalContext) {
			__init(GlobalContext);
			bool __retVal=false;
			return __retVal;
		}
	} // END FUNCTION_BLOCK VisufplotMapping::PenConfig

	/// <summary>
	/// Dashing codes of the same short type as the Dashing fields of PenConfig and Pen.
	/// </summary>
	public class DashStyle {
		public const short None = 0;
		public const short Dash = 1;
		public const short Dot = 2;
		public DashStyle() {
		}
	}
	public class MarkerStyle {
		public const short None = 0;
		public const short Square = 1;
		public const short Circle = 2;
		public MarkerStyle() {
		}
	}
	/// <summary>
	/// Visibility, thickness and color for a line; __init sets them to false, 0.0 and 0.
	/// </summary>
	public class LineConfig {
		public bool IsVisible;
		public float Thickness;
		public long Color;
		public LineConfig(IGlobalContext GlobalContext) {
			__GlobalContext __GLOBAL = (__GlobalContext) GlobalContext;
			Reset(false, false, GlobalContext);
		}
		/// <summary>
		/// Leaves all three fields at their C# defaults; __getDeepCopy uses it because __MOVE then
		/// overwrites every field anyway.
		/// </summary>
		public LineConfig() {
		}

		public virtual void __init(IGlobalContext GlobalContext) {
			__GlobalContext __GLOBAL = (__GlobalContext) GlobalContext;
			IsVisible = false;
			Thickness = 0.0F;
			Color = 0;
		}

		public virtual object __getDeepCopy(IGlobalContext GlobalContext) {
			__GlobalContext __GLOBAL = (__GlobalContext) GlobalContext;
			LineConfig CopyZZZ = new LineConfig();
			CopyZZZ.__MOVE(this,GlobalContext);
			return CopyZZZ;
		}

		public virtual void __MOVE(object obj, IGlobalContext GlobalContext) {
			LineConfig __SRC = (LineConfig)obj;
			IsVisible = (bool)__SRC.IsVisible;
			Thickness = (float)__SRC.Thickness;
			Color = (long)__SRC.Color;
		}

		public virtual bool Reset(bool retain, bool inCopyCode, IGlobalContext GlobalContext) {
			__init(GlobalContext);
			bool __retVal=false;
			return __retVal;
		}
	} // END_TYPE __Generated.VisufplotMapping::LineConfig

	/// <summary>
	/// The constructor leaves every field null, so __Init must run before any layer or Cursor is
	/// used.
	/// </summary>
	public class PlotLayers {
		public BlankElement BlankLayer;
		public FilledQuad FillLayer;
		public AxisCross CrossLayer;
		public NoOpElement NoOpLayer;
		public LinePlotSeries LineLayer;
		public StepLinePlot AxisLayer;
		public LinePlot GridLayer;
		public SegmentedLinePlot TitleLayer;
		public PlotPolygonRenderer LegendLayer;
		public IPlotInitializer BlankElement;
		public IPlotInitializer FillElement;
		public IPlotInitializer CrossElement;
		public IPlotRenderer NoOpElement;
		public IPlotRenderer LineElement;
		public IPlotRenderer AxisElement;
		public IPlotRenderer GridElement;
		public IPlotRenderer TitleElement;
		public IPlotRenderer LegendElement;
		public PlotSampleBase Cursor;
		public PlotLayers(IGlobalContext GlobalContext) {
		}
		public void __Init(IGlobalContext GlobalContext) {
			__GlobalContext __GLOBAL = (__GlobalContext) GlobalContext;
			BlankLayer = new BlankElement( GlobalContext);
			FillLayer = new FilledQuad( GlobalContext);
			CrossLayer = new AxisCross( GlobalContext);
			NoOpLayer = new NoOpElement( GlobalContext);
			LineLayer = new LinePlotSeries( GlobalContext);
			AxisLayer = new StepLinePlot( GlobalContext);
			GridLayer = new LinePlot( GlobalContext);
			TitleLayer = new SegmentedLinePlot( GlobalContext);
			LegendLayer = new PlotPolygonRenderer( GlobalContext);
			// Each interface-typed field refers to the same object as the matching concrete field,
			// so state set through one is visible through the other.
			BlankElement = BlankLayer;
			FillElement = FillLayer;
			CrossElement = CrossLayer;
			NoOpElement = NoOpLayer;
			LineElement = LineLayer;
			AxisElement = AxisLayer;
			GridElement = GridLayer;
			TitleElement = TitleLayer;
			LegendElement = LegendLayer;
			Cursor = new PlotSampleBase( GlobalContext);
		}
	} // END_TYPE __Generated.VisufplotMapping::PlotLayers

	/// <summary>
	/// Marker element whose DrawPlotItem and Finish draw and release nothing.
	/// </summary>
	public class BlankElement : IPlotInitializer {
		public BlankElement(IGlobalContext GlobalContext) {
			__GlobalContext __GLOBAL = (__GlobalContext) GlobalContext;
			Reset(false, false, GlobalContext);
		}

		public virtual void __init(IGlobalContext GlobalContext) {
			__GlobalContext __GLOBAL = (__GlobalContext) GlobalContext;
		}

		public virtual object __getDeepCopy(IGlobalContext GlobalContext) {
			__GlobalContext __GLOBAL = (__GlobalContext) GlobalContext;
			BlankElement CopyZZZ = new BlankElement(GlobalContext);
			CopyZZZ.__MOVE(this,GlobalContext);
			return CopyZZZ;
		}

		public virtual void __MOVE(object obj, IGlobalContext GlobalContext) {
			BlankElement __SRC = (BlankElement)obj;
		}

		public virtual bool Reset(bool retain, bool inCopyCode, IGlobalContext GlobalContext) {
			__init(GlobalContext);
			bool __retVal=false;
			return __retVal;
		}
		public virtual void Finish(IGlobalContext GlobalContext) {
		}
		public virtual void Initialize(PlotConfig config, IDisplayDriver displayDriver, IGlobalContext GlobalContext) {
			config = (PlotConfig) config.__getDeepCopy(GlobalContext);
		}
		public virtual void DrawPlotItem(IDrawContext drawContext, PlotPoint position, long color, IGlobalContext GlobalContext) {
		}
	} // END FUNCTION_BLOCK VisufplotMapping::BlankElement

	/// <summary>
	/// Marker element that fills a four-corner polygon around each point: Corner1 to Corner4 hold
	/// offsets from the point, set in Initialize, and Corners is the array handed to FillPolygon on
	/// every draw.
	/// </summary>
	public class FilledQuad : IPlotInitializer {
		public SolidBrush Brush;
		public IBrush Paint;
		public PlotPoint Corner1;
		public PlotPoint Corner2;
		public PlotPoint Corner3;
		public PlotPoint Corner4;
		public PlotPoint[] Corners;
		public FilledQuad(IGlobalContext GlobalContext) {
			__GlobalContext __GLOBAL = (__GlobalContext) GlobalContext;
			Reset(false, false, GlobalContext);
		}

		public virtual void __init(IGlobalContext GlobalContext) {
			__GlobalContext __GLOBAL = (__GlobalContext) GlobalContext;
			Brush = new SolidBrush( GlobalContext);
			Paint = Brush;
			Corner1 = new PlotPoint( GlobalContext);
			Corner2 = new PlotPoint( GlobalContext);
			Corner3 = new PlotPoint( GlobalContext);
			Corner4 = new PlotPoint( GlobalContext);
			// Each slot then gets its own PlotPoint, so no entry of Corners is null before the
			// first draw.
			Corners=(__Generated.__Predefined.__ArrayCopy.__CREATE_33(new int[]{4}, GlobalContext));
			Corners[0] = new PlotPoint( GlobalContext);
			Corners[1] = new PlotPoint( GlobalContext);
			Corners[2] = new PlotPoint( GlobalContext);
			Corners[3] = new PlotPoint( GlobalContext);
		}

		public virtual object __getDeepCopy(IGlobalContext GlobalContext) {
			__GlobalContext __GLOBAL = (__GlobalContext) GlobalContext;
			FilledQuad CopyZZZ = new FilledQuad(GlobalContext);
			CopyZZZ.__MOVE(this,GlobalContext);
			return CopyZZZ;
		}

		public virtual void __MOVE(object obj, IGlobalContext GlobalContext) {
			FilledQuad __SRC = (FilledQuad)obj;
			Brush = (SolidBrush)__SRC.Brush.__getDeepCopy(GlobalContext);
			Paint = (IBrush)__SRC.Paint;
			Corner1 = (PlotPoint)__SRC.Corner1.__getDeepCopy(GlobalContext);
			Corner2 = (PlotPoint)__SRC.Corner2.__getDeepCopy(GlobalContext);
			Corner3 = (PlotPoint)__SRC.Corner3.__getDeepCopy(GlobalContext);
			Corner4 = (PlotPoint)__SRC.Corner4.__getDeepCopy(GlobalContext);
			__Generated.__Predefined.__ArrayCopy.__MOVE(__SRC.Corners, Corners, GlobalContext);
		}

		public virtual bool Reset(bool retain, bool inCopyCode, IGlobalContext GlobalContext) {
			__init(GlobalContext);
			bool __retVal=false;
			return __retVal;
		}
		public virtual void Finish(IGlobalContext GlobalContext) {
		}
		public virtual void Initialize(PlotConfig config, IDisplayDriver displayDriver, IGlobalContext GlobalContext) {
			config = (PlotConfig) config.__getDeepCopy(GlobalContext);
			// With size 3 the offsets are (0,-3), (-3,0), (0,3) and (3,0), the tips of a square
			// turned 45 degrees and 6 units across, centred on the origin.
			float size = 3.0F;
			Corner1.X = (float) 0;
			Corner1.Y = (float) (0 - size);
			Corner2.X = (float) (0 - size);
			Corner2.Y = (float) 0;
			Corner3.X = (float) 0;
			Corner3.Y = (float) size;
			Corner4.X = (float) size;
			Corner4.Y = (float) 0;
			// The style color only sets the starting brush color; DrawPlotItem sets the color
			// again on every call.
			Paint.SetColor(config.Style.Color, GlobalContext);
		}
		public virtual void DrawPlotItem(IDrawContext drawContext, PlotPoint position, long color, IGlobalContext GlobalContext) {
			__GlobalContext  __GLOBAL=(__GlobalContext)GlobalContext;
			// Each Corners slot is replaced by AddVectors of the matching offset and position, so
			// the same four offsets serve every point drawn.
			Corners[0] = __GLOBAL.Visufplot.AddVectors(Corner1, position, GlobalContext);
			Corners[1] = __GLOBAL.Visufplot.AddVectors(Corner2, position, GlobalContext);
			Corners[2] = __GLOBAL.Visufplot.AddVectors(Corner3, position, GlobalContext);
			Corners[3] = __GLOBAL.Visufplot.AddVectors(Corner4, position, GlobalContext);
			Paint.SetColor(color, GlobalContext);
			// The count 4 matches the length the array was created with in __init.
			drawContext.FillPolygon(Paint, (IVisuStructVector[]) Corners, 4, GlobalContext);
		}
	} // END FUNCTION_BLOCK VisufplotMapping::FilledQuad

	public class SolidBrush : IBrush {
		public long Color;
		public SolidBrush(IGlobalContext GlobalContext) {
			__GlobalContext __GLOBAL = (__GlobalContext) GlobalContext;
			Reset(false, false, GlobalContext);
		}

		public virtual void __init(IGlobalContext GlobalContext) {
			__GlobalContext __GLOBAL = (__GlobalContext) GlobalContext;
			Color = 0;
		}

		public virtual object __getDeepCopy(IGlobalContext GlobalContext) {
			__GlobalContext __GLOBAL = (__GlobalContext) GlobalContext;
			SolidBrush CopyZZZ = new SolidBrush(GlobalContext);
			CopyZZZ.__MOVE(this,GlobalContext);
			return CopyZZZ;
		}

		public virtual void __MOVE(object obj, IGlobalContext GlobalContext) {
			SolidBrush __SRC = (SolidBrush)obj;
			Color = (long)__SRC.Color;
		}

		public virtual bool Reset(bool retain, bool inCopyCode, IGlobalContext GlobalContext) {
			__init(GlobalContext);
			bool __retVal=false;
			return __retVal;
		}
		public virtual void Finish(IGlobalContext GlobalContext) {
		}
		public virtual void SetColor(long color, IGlobalContext GlobalContext) {
			// The mask keeps the low 32 bits: -1 becomes 0xFFFFFFFF (4294967295) and 0x1FF0000FF
			// becomes 0xFF0000FF, so a stored color is never negative.
			Color = color & 0xFFFFFFFF;
		}
		public virtual long GetColor(IGlobalContext GlobalContext) {
			long __retVal = 0;
			// Masking again on read keeps the result in the 32-bit range even if the public Color
			// field was written directly.
			__retVal = Color & 0xFFFFFFFF;
			return __retVal;
		}
	} // END FUNCTION_BLOCK VisufplotMapping::SolidBrush

	/// <summary>
	/// Marker element that draws two crossing line segments through each point, using the offsets
	/// FirstPoint and SecondPoint set by Initialize.
	/// </summary>
	public class AxisCross : IPlotInitializer {
		public PlotPoint FirstPoint;
		public PlotPoint SecondPoint;
		public Pen LinePen;
		public IPen Pen;
		public AxisCross(IGlobalContext GlobalContext) {
			__GlobalContext __GLOBAL = (__GlobalContext) GlobalContext;
			Reset(false, false, GlobalContext);
		}

		public virtual void __init(IGlobalContext GlobalContext) {
			__GlobalContext __GLOBAL = (__GlobalContext) GlobalContext;
			FirstPoint = new PlotPoint( GlobalContext);
			SecondPoint = new PlotPoint( GlobalContext);
			LinePen = new Pen( GlobalContext);
			Pen = LinePen;
		}

		public virtual object __getDeepCopy(IGlobalContext GlobalContext) {
			__GlobalContext __GLOBAL = (__GlobalContext) GlobalContext;
			AxisCross CopyZZZ = new AxisCross(GlobalContext);
			CopyZZZ.__MOVE(this,GlobalContext);
			return CopyZZZ;
		}

		public virtual void __MOVE(object obj, IGlobalContext GlobalContext) {
			AxisCross __SRC = (AxisCross)obj;
			FirstPoint = (PlotPoint)__SRC.FirstPoint.__getDeepCopy(GlobalContext);
			SecondPoint = (PlotPoint)__SRC.SecondPoint.__getDeepCopy(GlobalContext);
			LinePen = (Pen)__SRC.LinePen.__getDeepCopy(GlobalContext);
			Pen = (IPen)__SRC.Pen;
		}

		public virtual bool Reset(bool retain, bool inCopyCode, IGlobalContext GlobalContext) {
			__init(GlobalContext);
			bool __retVal=false;
			return __retVal;
		}
		public virtual void Finish(IGlobalContext GlobalContext) {
		}
		public virtual void Initialize(PlotConfig config, IDisplayDriver displayDriver, IGlobalContext GlobalContext) {
			config = (PlotConfig) config.__getDeepCopy(GlobalContext);
			// With offset 2 the offsets are (2,2) and (2,-2); DrawPlotItem draws each segment from
			// SubtractVectors(position, offset) to AddVectors(position, offset), giving two
			// diagonals that meet at the point.
			float offset = 2.0F;
			FirstPoint.X = (float) offset;
			FirstPoint.Y = (float) offset;
			SecondPoint.X = (float) offset;
			SecondPoint.Y = (float) (0 - offset);
			// DrawPlotItem replaces the pen color on every call, so only the dashing taken from
			// the style lasts.
			Pen.ApplyConfig((IVisuStructPenConfig) config.Style, GlobalContext);
		}
		public virtual void DrawPlotItem(IDrawContext drawContext, PlotPoint position, long color, IGlobalContext GlobalContext) {
			__GlobalContext __GLOBAL = (__GlobalContext) GlobalContext;
			// The per-point color replaces the style color before both segments are drawn.
			Pen.SetColor(color, GlobalContext);
			drawContext.DrawLine(Pen, (IVisuStructVector) __GLOBAL.Visufplot.SubtractVectors(position, FirstPoint, GlobalContext), (IVisuStructVector) __GLOBAL.Visufplot.AddVectors(position, FirstPoint, GlobalContext), GlobalContext);
			drawContext.DrawLine(Pen, (IVisuStructVector) __GLOBAL.Visufplot.SubtractVectors(position, SecondPoint, GlobalContext), (IVisuStructVector) __GLOBAL.Visufplot.AddVectors(position, SecondPoint, GlobalContext), GlobalContext);
		}
	} // END FUNCTION_BLOCK VisufplotMapping::AxisCross

	/// <summary>
	/// Keeps a color limited to 32 bits and a dashing code, and owns one SolidBrush that GetBrush
	/// hands out.
	/// </summary>
	public class Pen : IPen {
		public short Dashing;
		public long Color;
		public SolidBrush Brush;
		public Pen(IGlobalContext GlobalContext) {
			__GlobalContext __GLOBAL = (__GlobalContext) GlobalContext;
			Reset(false, false, GlobalContext);
		}

		public virtual void __init(IGlobalContext GlobalContext) {
			__GlobalContext __GLOBAL = (__GlobalContext) GlobalContext;
			Dashing = 0;
			Color = 0;
			Brush = new SolidBrush( GlobalContext);
		}

		public virtual object __getDeepCopy(IGlobalContext GlobalContext) {
			__GlobalContext __GLOBAL = (__GlobalContext) GlobalContext;
			Pen CopyZZZ = new Pen(GlobalContext);
			CopyZZZ.__MOVE(this,GlobalContext);
			return CopyZZZ;
		}

		public virtual void __MOVE(object obj, IGlobalContext GlobalContext) {
			Pen __SRC = (Pen)obj;
			Dashing = (short)__SRC.Dashing;
			Color = (long)__SRC.Color;
			Brush = (SolidBrush)__SRC.Brush.__getDeepCopy(GlobalContext);
		}

		public virtual bool Reset(bool retain, bool inCopyCode, IGlobalContext GlobalContext) {
			__init(GlobalContext);
			bool __retVal=false;
			return __retVal;
		}
		public virtual void Finish(IGlobalContext GlobalContext) {
		}
		public virtual IBrush GetBrush(IGlobalContext GlobalContext) {
			IBrush __retVal = null;
			// The brush color is refreshed from the pen on each call, and the same brush instance
			// is returned every time, so callers share it.
			Brush.SetColor(Color, GlobalContext);
			__retVal = Brush;
			return __retVal;
		}
		public virtual void SetDashing(short dashing, IGlobalContext GlobalContext) {
			Dashing = dashing;
		}
		public virtual void SetColor(long color, IGlobalContext GlobalContext) {
			Color = color & 0xFFFFFFFF;
		}
		public virtual long GetColor(IGlobalContext GlobalContext) {
			long __retVal = 0;
			__retVal = Color & 0xFFFFFFFF;
			return __retVal;
		}
		public virtual short GetDashing(IGlobalContext GlobalContext) {
			short __retVal = 0;
			__retVal = Dashing;
			return __retVal;
		}
		public virtual void ApplyConfig(IVisuStructPenConfig penConfig, IGlobalContext GlobalContext) {
			// A null penConfig throws NullReferenceException here, and any IVisuStructPenConfig
			// that is not a PenConfig throws InvalidCastException; color then passes through
			// SetColor and is masked to 32 bits, while dashing is stored as given.
			penConfig = (IVisuStructPenConfig) ((PenConfig) penConfig).__getDeepCopy(GlobalContext);
			SetColor(((PenConfig) penConfig).Color, GlobalContext);
			SetDashing(((PenConfig) penConfig).Dashing, GlobalContext);
		}
	} // END FUNCTION_BLOCK VisufplotMapping::Pen

	/// <summary>
	/// Renderer whose Initialize and Finish do nothing; Draw still deep-copies config, so a null
	/// config raises NullReferenceException there.
	/// </summary>
	public class NoOpElement : IPlotRenderer {
		public NoOpElement(IGlobalContext GlobalContext) {
			__GlobalContext __GLOBAL = (__GlobalContext) GlobalContext;
			Reset(false, false, GlobalContext);
		}

		public virtual void __init(IGlobalContext GlobalContext) {
			__GlobalContext __GLOBAL = (__GlobalContext) GlobalContext;
		}

		public virtual object __getDeepCopy(IGlobalContext GlobalContext) {
			__GlobalContext __GLOBAL = (__GlobalContext) GlobalContext;
			NoOpElement CopyZZZ = new NoOpElement(GlobalContext);
			CopyZZZ.__MOVE(this,GlobalContext);
			return CopyZZZ;
		}

		public virtual void __MOVE(object obj, IGlobalContext GlobalContext) {
			NoOpElement __SRC = (NoOpElement)obj;
		}

		public virtual bool Reset(bool retain, bool inCopyCode, IGlobalContext GlobalContext) {
			__init(GlobalContext);
			bool __retVal=false;
			return __retVal;
		}
		public virtual void Finish(IGlobalContext GlobalContext) {
		}
		public virtual void Initialize(IPlotInitializer element, IDisplayDriver displayDriver, IGlobalContext GlobalContext) {
		}
		public virtual void Draw(IDrawContext drawContext, IVisuStructCSTransform2D transform, PlotConfig config, IGlobalContext GlobalContext) {
			config = (PlotConfig) config.__getDeepCopy(GlobalContext);
		}
	} // END FUNCTION_BLOCK VisufplotMapping::NoOpElement

	/// <summary>
	/// Shared series state: the marker element, the pen (Pen starts as DefaultPen) and the data
	/// source in one or two interface forms, where SetData decides which form GetPoint reads.
	/// </summary>
	public class PlotSeriesBase {
		public IPlotInitializer Element;
		public Pen DefaultPen;
		public IPen Pen;
		public IPlotData Data;
		public IPlotData2 Data2;
		public bool IsExtended;
		public PlotSeriesBase(IGlobalContext GlobalContext) {
			__GlobalContext __GLOBAL = (__GlobalContext) GlobalContext;
			Reset(false, false, GlobalContext);
		}

		public virtual void __init(IGlobalContext GlobalContext) {
			__GlobalContext __GLOBAL = (__GlobalContext) GlobalContext;
			Element = null;
			DefaultPen = new Pen( GlobalContext);
			Pen = DefaultPen;
			Data = null;
			Data2 = null;
			IsExtended = false;
		}

		public virtual object __getDeepCopy(IGlobalContext GlobalContext) {
			__GlobalContext __GLOBAL = (__GlobalContext) GlobalContext;
			PlotSeriesBase CopyZZZ = new PlotSeriesBase(GlobalContext);
			CopyZZZ.__MOVE(this,GlobalContext);
			return CopyZZZ;
		}

		public virtual void __MOVE(object obj, IGlobalContext GlobalContext) {
			PlotSeriesBase __SRC = (PlotSeriesBase)obj;
			Element = (IPlotInitializer)__SRC.Element;
			DefaultPen = (Pen)__SRC.DefaultPen.__getDeepCopy(GlobalContext);
			Pen = (IPen)__SRC.Pen;
			Data = (IPlotData)__SRC.Data;
			Data2 = (IPlotData2)__SRC.Data2;
			IsExtended = (bool)__SRC.IsExtended;
		}

		public virtual bool Reset(bool retain, bool inCopyCode, IGlobalContext GlobalContext) {
			__init(GlobalContext);
			bool __retVal=false;
			return __retVal;
		}
		public virtual void SetData(IPlotData data, IGlobalContext GlobalContext) {
			Data = data;
			// Data2 gets Data cast with as, so it is null when the source only implements
			// IPlotData or is null, and IsExtended is true exactly when the cast succeeded; a
			// source implementing both interfaces makes GetPoint read through GetDataPoint2.
			IsExtended = !((Data2 = (Data as IPlotData2)) == null);
		}
		public virtual void Finish(IGlobalContext GlobalContext) {
		}
		public virtual void Initialize(IPlotInitializer element, IDisplayDriver displayDriver, IGlobalContext GlobalContext) {
			// A new PenConfig carries Color 0 and Dashing 0, so this resets the pen to those
			// values and applies no caller style.
			PenConfig penConfig = new PenConfig(GlobalContext);
			Element = element;
			Pen.ApplyConfig(penConfig, GlobalContext);
		}
		/// <summary>
		/// SetData must have run with a non-null source first, or the branch below dereferences a
		/// null Data or Data2; the DataPoint and PlotPoint created at the start are replaced by
		/// whichever branch runs.
		/// </summary>
		public virtual DataPoint GetPoint(int index, IGlobalContext GlobalContext) {
			DataPoint __retVal = new DataPoint(GlobalContext);
			PlotPoint point = new PlotPoint(GlobalContext);
			// Extended sources return a DataPoint directly, and the cast throws if it is another
			// type; plain sources give a PlotPoint whose X is converted to an integer by
			// REAL_TO_LINT and whose Y stays a float.
			if (IsExtended) {
				__retVal = (DataPoint)Data2.GetDataPoint2(index, GlobalContext);
			}
			else {
				point = (PlotPoint)Data.GetDataPoint(index, GlobalContext);
				__retVal.X = __Generated.__Predefined.__ConversionFunctions.REAL_TO_LINT(point.X);
				__retVal.Y = (float)point.Y;
			}
			return __retVal;
		}
	} // END FUNCTION_BLOCK VisufplotMapping::PlotSeriesBase

	/// <summary>
	/// Series renderer that maps each data point through the transform and draws the marker element
	/// only at points far enough from the last drawn one.
	/// </summary>
	public class LinePlotSeries:PlotSeriesBase, IPlotRenderer {
		public LinePlotSeries(IGlobalContext GlobalContext):base(GlobalContext) {
			__GlobalContext __GLOBAL = (__GlobalContext) GlobalContext;
			// The base constructor already ran Reset, which dispatches to this override; this
			// second call runs __init again, so DefaultPen is replaced by a fresh Pen and Pen is
			// pointed at it.
			Reset(false, false, GlobalContext);
		}

		public override void __init(IGlobalContext GlobalContext) {
			base.__init(GlobalContext);
			__GlobalContext __GLOBAL = (__GlobalContext) GlobalContext;
		}

		public override object __getDeepCopy(IGlobalContext GlobalContext) {
			__GlobalContext __GLOBAL = (__GlobalContext) GlobalContext;
			LinePlotSeries CopyZZZ = new LinePlotSeries(GlobalContext);
			CopyZZZ.__MOVE(this,GlobalContext);
			return CopyZZZ;
		}

		public override void __MOVE(object obj, IGlobalContext GlobalContext) {
			LinePlotSeries __SRC = (LinePlotSeries)obj;
			Element = (IPlotInitializer)__SRC.Element;
			DefaultPen = (Pen)__SRC.DefaultPen.__getDeepCopy(GlobalContext);
			Pen = (IPen)__SRC.Pen;
			Data = (IPlotData)__SRC.Data;
			Data2 = (IPlotData2)__SRC.Data2;
			IsExtended = (bool)__SRC.IsExtended;
		}

		public override bool Reset(bool retain, bool inCopyCode, IGlobalContext GlobalContext) {
			__init(GlobalContext);
			bool __retVal=false;
			return __retVal;
		}
		public override void Finish(IGlobalContext GlobalContext) {
		}
		/// <summary>
		/// Unlike the base version, this only stores the element and leaves the pen unchanged.
		/// </summary>
		public override void Initialize(IPlotInitializer element, IDisplayDriver displayDriver, IGlobalContext GlobalContext) {
			Element = element;
		}
		public virtual void Draw(IDrawContext drawContext, IVisuStructCSTransform2D transform, PlotConfig config, IGlobalContext GlobalContext) {
			__GlobalContext __GLOBAL = (__GlobalContext) GlobalContext;
			config = (PlotConfig) config.__getDeepCopy(GlobalContext);
			IVisuStructCSTransform2D2 transform2 = null;
			int count = 0;
			IPlotData plotData = null;
			PlotPoint lastPoint = new PlotPoint(GlobalContext);
			int index = 0;
			DataPoint dataPoint = new DataPoint(GlobalContext);
			PlotPoint point = new PlotPoint(GlobalContext);
			long pointColor = 0;
			plotData = config.Data;
			// Nothing is drawn unless transform also implements IVisuStructCSTransform2D2;
			// otherwise SetData is skipped as well, so the data fields keep their previous values.
			if ((transform2 = (transform as IVisuStructCSTransform2D2)) != null) {
				SetData(config.Data, GlobalContext);
				count = config.Data.GetCount(GlobalContext);
				// An empty source draws nothing; with one point, point 0 only seeds lastPoint and
				// the loop body never runs.
				if (0 != count) {
					// Point 0 is transformed straight from the source with ApplyToPoint and is
					// never drawn itself; the loop starts at index 1.
					lastPoint = (PlotPoint) transform2.ApplyToPoint(plotData, 0, GlobalContext);
					index = 1;
					for(;index <= count - 1;index++) {
						dataPoint = GetPoint(index, GlobalContext);
						point = (PlotPoint) transform2.ApplyToPoint2(dataPoint, GlobalContext);
						// A point is drawn when its distance from the last drawn point
						// (GetVectorLength of the difference) reaches Threshold, or when it is the
						// final point. With count 5 the loop covers indices 1 to 4, and index 4 is
						// always drawn; with Threshold 4, a point 3 units from the last drawn one
						// is skipped and the next point is measured from the same lastPoint.
						if (__GLOBAL.Visufplot.GetVectorLength(__GLOBAL.Visufplot.SubtractVectors(lastPoint, point, GlobalContext), GlobalContext) >= __GLOBAL.Visufplot.PlotSettings.Threshold || index + 1 >= count) {
							// The color comes from the point's Y value and config, masked to its
							// low 32 bits to match the range SetColor keeps.
							pointColor = (long)__GLOBAL.Visufplot.GetColorForValue((float)dataPoint.Y, config, GlobalContext) & 0xFFFFFFFF;
							Element.DrawPlotItem(drawContext, point, pointColor, GlobalContext);
							// lastPoint holds its own copy, independent of the object the
							// transform returned for this index.
							lastPoint = (PlotPoint)point.__getDeepCopy(GlobalContext);
						}
					}
				}
			}
		}
	} // END FUNCTION_BLOCK VisufplotMapping::LinePlotSeries

	/// <summary>
	/// Pairs an integer X held as long with a float Y; GetPoint fills it from either data
	/// interface.
	/// </summary>
	public class DataPoint : IVisuStructLINT_REAL_Vector {
		public long X;
		public float Y;
		public DataPoint(IGlobalContext GlobalContext) {
			__GlobalContext __GLOBAL = (__GlobalContext) GlobalContext;
			Reset(false, false, GlobalContext);
		}
		/// <summary>
		/// Leaves X and Y at 0; __getDeepCopy uses it because __MOVE sets both fields.
		/// </summary>
		public DataPoint() {
		}

		public virtual void __init(IGlobalContext GlobalContext) {
			__GlobalContext __GLOBAL = (__GlobalContext) GlobalContext;
			X = 0;
			Y = 0.0F;
		}

		public virtual object __getDeepCopy(IGlobalContext GlobalContext) {
			__GlobalContext __GLOBAL = (__GlobalContext) GlobalContext;
			DataPoint CopyZZZ = new DataPoint();
			CopyZZZ.__MOVE(this,GlobalContext);
			return CopyZZZ;
		}

		public virtual void __MOVE(object obj, IGlobalContext GlobalContext) {
			DataPoint __SRC = (DataPoint)obj;
			X = (long)__SRC.X;
			Y = (float)__SRC.Y;
		}

		public virtual bool Reset(bool retain, bool inCopyCode, IGlobalContext GlobalContext) {
			__init(GlobalContext);
			bool __retVal=false;
			return __retVal;
		}
		public void Set_m_lix(long m_lix) {
			X = m_lix;
		}
		public void Set_m_ry(float m_ry) {
			Y = m_ry;
		}
	} // END STRUCT VisufplotMapping::DataPoint

	/// <summary>
	/// The constructor sets Threshold to 4 and Pi to π at float precision, and __Init changes
	/// neither, so a fresh instance always holds these values.
	/// </summary>
	public class PlotSettings {
		public float Threshold;
		public float Pi;
		public PlotSettings(IGlobalContext GlobalContext) {
			Threshold = 4.0F;
			Pi = 3.1415927F;
		}
		public void __Init(IGlobalContext GlobalContext) {
			__GlobalContext __GLOBAL = (__GlobalContext) GlobalContext;
		}
	} // END LIB VisufplotMapping::PlotSettings

	public class SymbolStyle {
		public const short Default = 0;
		public const short Solid = 1;
		public const short Dashed = 2;
		public SymbolStyle() {
		}
	}

	/// <summary>
	/// Axis type codes as GetAxisType returns them (the AxisKind of the configuration).
	/// </summary>
	public class AxisTypeValue {
		public const short AXIS_X = 0;
		public const short AXIS_Y = 1;
		public AxisTypeValue() {
		}
	}
}
