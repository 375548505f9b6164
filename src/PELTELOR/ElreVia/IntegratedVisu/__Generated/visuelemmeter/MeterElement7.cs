/*
 * Builds and paints a round gauge. Initialize copies TemplateGeometry into Geometry and runs
 * LoadConfiguration, twice when it asks for a rebuild, to derive the value-to-angle map, tick
 * counts, pivot, arc radii and label radius; it then lays out the hub squares around the pivot.
 * Update translates the caption and unit texts, clamps the needle angle and rebuilds the needle
 * outline without painting, which refreshes CurrentRect and PreviousRect through FlushRedraw.
 * GetUpdateRects compares the needle angle with the one stored in the element's binding slot and
 * queues the rectangles that must be repainted. Repaint, reached through Paint, then draws the
 * range bands, the major ticks with labels, the minor ticks, the two scale arcs, the needle with
 * its hub and the caption box, in that order. Several helpers change FillStyle, NeedleStyle,
 * ScaleLineStyle or LinePen for one pass and restore them afterwards, so those fields hold their
 * configured values only between calls.
 */
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter {
	using PELTELOR.ElreVia.ConvertedIECCode;
	using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;
	
	/// <summary>
	/// Gauge element that derives dial geometry (pivot, arc radii, tick steps) from Settings and
	/// draws coloured ranges, ticks, labels and a needle. Most drawing routines share one static
	/// point array (h.Visuelemmeter.MeterTickTable.Ticks) and use DrawBuffer.Flags as its fill count, so they
	/// must run one after another and never nest.
	/// </summary>
	public class MeterElement7 : PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC {
		
		/// <summary>
		/// Style index taken from GetStyleIndex in Initialize. The value 8 switches every needle
		/// builder and DrawBase to their alternate shapes, and LoadConfiguration then also gives
		/// BaseStyle.Foreground the same colour as its Background.
		/// </summary>
		public short ElementKind;
		
		/// <summary>
		/// Working copy of TemplateGeometry, rebuilt at the start of every Initialize. Rotated
		/// dials reshape it and LoadConfiguration adds OffsetX/OffsetY to its corner; the pivot,
		/// Bounds, hit testing and the repaint region are all derived from it.
		/// </summary>
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry Geometry;
		
		/// <summary>
		/// Pen colours for tick strokes and dot markers. Foreground is Settings.Color, or
		/// ColorAdd(Settings.Color, 80) when FlagTrue is set. The two-pass drawing switches
		/// Foreground to Settings.Color for the inner pass and then sets it back to the 80 level.
		/// </summary>
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct LinePen;
		
		/// <summary>
		/// Look passed with every needle, band and arc polygon. DrawBase sets BorderColor to 0
		/// before the hub ellipses, and DrawPointer sets it to 1 only for its own stroke and back
		/// to 0 afterwards.
		/// </summary>
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct FillStyle;
		
		/// <summary>
		/// Pen for the major ticks drawn by DrawNeedle. Style carries the line width set in
		/// LoadConfiguration; the FlagTrue inner pass lowers it by 2 and adds the 2 back right
		/// after drawing.
		/// </summary>
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct ScaleLineStyle;
		
		/// <summary>
		/// Pen for the minor ticks and their dot markers in DrawScaleTicks. Style is one less than
		/// the scale line width but never below 1, is widened when FlagTrue is set, and is narrowed
		/// for the duration of each dot draw.
		/// </summary>
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct NeedleStyle;
		
		/// <summary>
		/// Colours of the needle polygon drawn by DrawDialByStyle. LoadConfiguration sets
		/// Background to the 0 from GetZeroLong; the shaded hub and needle styles derive their
		/// tones from Background with ColorAdd offsets between 32 and 80.
		/// </summary>
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct BaseStyle;
		
		/// <summary>
		/// Text buffer handed to TextWriter for tick labels when Clients.IsLoaded is false. It is
		/// constructed with MeterNeedle.LowLimit, the same value DrawNeedle sets as TextVersion on
		/// that path.
		/// </summary>
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString PrintFormat;
		
		/// <summary>
		/// Text buffer handed to TextWriter for tick labels when Clients.IsLoaded is true, paired
		/// with MeterNeedle.HighLimit as TextVersion.
		/// </summary>
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString UnitText;
		
		/// <summary>
		/// Caption text. Update fills it from DimensionsSource.Caption and translates it, and
		/// DrawFrameBox paints it below the hub only while its Text is not Elements.Null.
		/// </summary>
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementTextsStruct MinLabel;
		
		/// <summary>
		/// Unit text from DimensionsSource.Unit, translated in Update. DrawNeedle passes its Text
		/// as the format for every tick label, on both the Printf and the BufferPrintf path.
		/// </summary>
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementTextsStruct MaxLabel;
		
		/// <summary>
		/// ValueToAngle returns this angle for the value CenterY, so it is the angle of the middle
		/// of the scale.
		/// </summary>
		public float CenterX;
		
		/// <summary>
		/// Value midpoint of the scale; ValueToAngle measures every value as an offset from it.
		/// </summary>
		public float CenterY;
		
		/// <summary>
		/// Degrees per value unit, negative when the end angle is below the start angle. Example:
		/// start 180, end 0 and values 0..100 give -1.8, and ValueToAngle(75) = 90 + (75 - 50) *
		/// -1.8 = 45.
		/// </summary>
		public float ScaleFactor;
		
		/// <summary>
		/// Number of major ticks including both ends. DrawNeedle, Update and DrawScaleTicks loop
		/// over 0..TickCount-1, and it also bounds the collision search against
		/// MeterTickTable.TickValues.
		/// </summary>
		public short TickCount;
		
		/// <summary>
		/// Number of minor ticks; 0 when Settings.MinorStep is close to zero, and DrawScaleTicks
		/// then draws no minor marks at all.
		/// </summary>
		public short MinorTickCount;
		
		/// <summary>
		/// Angle in degrees between neighbouring major ticks; tick i sits at GetStartAngle + i *
		/// TickStep in DrawNeedle, Update and DrawScaleTicks alike.
		/// </summary>
		public float TickStep;
		
		/// <summary>
		/// Angle in degrees between minor ticks. LoadConfiguration updates it only when minor ticks
		/// are on, so with MinorTickCount 0 it keeps its earlier value.
		/// </summary>
		public float MinorTickStep;
		
		/// <summary>
		/// Value difference between neighbouring major tick labels; label i shows Settings.Value +
		/// i * ValueStep.
		/// </summary>
		public float ValueStep;
		
		/// <summary>
		/// Dial centre in screen pixels. Polar points are relative to it with y growing upward, so
		/// every conversion adds the pivot x and subtracts the polar y from the pivot y.
		/// </summary>
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterPoint Pivot;
		
		/// <summary>
		/// Inner radius of the scale ring in pixels. It bounds the coloured bands, sets the needle
		/// length and is the radius of one of the two DrawPointer arcs.
		/// </summary>
		public short ArcInnerRadius;
		
		/// <summary>
		/// Outer radius of the scale ring in pixels, the other edge of the bands and the radius of
		/// the second DrawPointer arc.
		/// </summary>
		public short ArcOuterRadius;
		
		/// <summary>
		/// Polar helper whose radius is the label radius set in LoadConfiguration; Update and
		/// DrawNeedle set its angle per tick to find each label centre.
		/// </summary>
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterPolar NeedlePosition;
		
		/// <summary>
		/// Circle at the inner end of the major ticks; its lookup table is built in
		/// LoadConfiguration and read by DrawNeedle.
		/// </summary>
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterCircle ScaleLabelStart;
		
		/// <summary>
		/// Circle at the outer end of the major ticks, built and used like ScaleLabelStart.
		/// </summary>
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterCircle ScaleLabelEnd;
		
		/// <summary>
		/// Needle angle in whole degrees, clamped between the start and end angles in Update.
		/// GetElementFlags returns it, so GetUpdateRects notices a moved needle by comparing it
		/// with the value stored in the binding slot.
		/// </summary>
		public short CurrentValue;
		
		/// <summary>
		/// Point list handed to the painter: Items is pointed at MeterTickTable.Ticks and Flags
		/// counts the valid points in it.
		/// </summary>
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateListStruct DrawBuffer;
		
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterSettings Config;
		
		/// <summary>
		/// Requests a full repaint of scale, needle and caption. While it is false, Repaint paints
		/// nothing unless EvaluateEdgeCondition fires.
		/// </summary>
		public bool NeedsRedraw;
		
		/// <summary>
		/// Client data set through SetClientData. It supplies the paint proxy, the drawing context
		/// and the update rectangle list; comparisons with Elements.Null guard the rebuild pass in
		/// LoadConfiguration and the skip test in Repaint.
		/// </summary>
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 ClientData;
		
		/// <summary>
		/// The element box as corner points, filled once in Initialize from the full Geometry.
		/// </summary>
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct Bounds;
		
		/// <summary>
		/// Text refreshed from GetCurrentText in every Update; Repaint draws it only when
		/// IsEmptyString reports it non-empty.
		/// </summary>
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString CurrentText;
		
		/// <summary>
		/// Companion MeterElement8, initialised before the first LoadConfiguration. It supplies the
		/// X and Y ranges for ComputeScaleRadius, receives the painter calls of a measure-only
		/// repaint, and its IsDirty flag decides whether the rebuild pass runs.
		/// </summary>
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterElement8 ValueSource;
		
		/// <summary>
		/// Formatter for the tick label numbers in DrawNeedle.
		/// </summary>
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.RealFormattedText TextWriter;
		
		/// <summary>
		/// Set by SetStaticState and passed to EvaluateEdgeCondition at the start of Repaint.
		/// </summary>
		public bool IsStaticState;
		
		/// <summary>
		/// Visualisation passed to LoadConfiguration. Update takes the translator from it and both
		/// Update and Repaint take the namespace, so LoadConfiguration must run before either.
		/// </summary>
		public PELTELOR.ElreVia.VisuGenerated.IVisualisationIEC VisualisationContext;
		
		/// <summary>
		/// Cursor position kept between ElementInfo calls; -1 until ReadAccessValue writes one
		/// back.
		/// </summary>
		public int ElementCursor;
		
		/// <summary>
		/// Vertical shift recorded when a rotated quarter or half dial is enlarged.
		/// LoadConfiguration adds it to Geometry.Top, and Repaint subtracts it again from the copy
		/// used for the rotated repaint region.
		/// </summary>
		public short OffsetY;
		
		/// <summary>
		/// Horizontal counterpart of OffsetY, applied to Geometry.Left.
		/// </summary>
		public short OffsetX;
		
		/// <summary>
		/// Bounding box of the hub square and the last needle outline, recomputed by FlushRedraw.
		/// </summary>
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle CurrentRect;
		
		/// <summary>
		/// The box CurrentRect had before its last change; it is used to invalidate and
		/// overlap-test the area the needle left.
		/// </summary>
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle PreviousRect;
		
		/// <summary>
		/// Makes DrawNeedle print the tick labels. Update sets it when a label box overlaps the old
		/// or new needle box, and Repaint clears it once the labels have been drawn.
		/// </summary>
		public bool RepaintPending;

		public bool HasSurround;
		
		public bool ForceUpdate;
		
		/// <summary>
		/// NeedleArea inset by one pixel on every side; the inner hub ellipse is drawn in it.
		/// </summary>
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct NeedleHighlight;
		
		/// <summary>
		/// Square around the pivot with half-size brigSize. The hub ellipse is drawn in it, and
		/// FlushRedraw starts the needle box from it.
		/// </summary>
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct NeedleArea;
		
		/// <summary>
		/// Set by GetUpdateRects when RepaintPending is set and the cloned needle region differs
		/// from CurrentRect. Like RepaintPending, it makes DrawNeedle print the labels.
		/// </summary>
		public bool RectChanged;
		
		/// <summary>
		/// Two-pass stroke mode, decided in LoadConfiguration: ticks and markers are drawn once
		/// wide in the lighter ColorAdd colour and then again narrower in Settings.Color.
		/// </summary>
		public bool FlagTrue;
		
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString LastText;
		
		public long ReservedLong;
		
		/// <summary>
		/// Cursor state. Its Offset holds the last needle value while a client registration exists,
		/// and ElementInfo enables it for Slot5 requests.
		/// </summary>
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterOffset CursorStateRef;
		
		/// <summary>
		/// Client pool slot id; -1 means no registration. Initialize turns -1 into 0 when the
		/// client pool is enabled.
		/// </summary>
		public int ClientRegistration;
		
		/// <summary>
		/// Needle value from the previous Update, compared with CurrentValueFloat in
		/// HasValueChanged.
		/// </summary>
		public float PreviousValue;
		
		/// <summary>
		/// Needle value from the latest Update, the other side of the range-crossing test.
		/// </summary>
		public float CurrentValueFloat;
		
		/// <summary>
		/// Result of HasValueChanged from the last GetUpdateRects. Repaint treats it as a change
		/// and redraws the scale, so the range colours follow the needle.
		/// </summary>
		public bool ZoomChanged;
		
		/// <summary>
		/// Anti-aliasing setting read in Initialize. When positive, the needle box used for
		/// comparisons and invalidation is adjusted with OffsetRect(-1, -1, -1, -1) and the needle
		/// is built two pixels shorter.
		/// </summary>
		public int ValueFlags;
		
		/// <summary>
		/// Element reference handed to HitTestElement in HandleInput.
		/// </summary>
		public PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC SelfElement;
		
		/// <summary>
		/// 0 in normal operation; 2 only during the first LoadConfiguration, where it makes
		/// ComputeScaleRadius return the plain width.
		/// </summary>
		public short InitPhase;
		
		/// <summary>
		/// Configured geometry, copied into Geometry at the start of Initialize and never changed
		/// in this class.
		/// </summary>
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry TemplateGeometry;
		
		/// <summary>
		/// Scale configuration. Value and MaxValue bound the value range, MajorStep and MinorStep
		/// set the tick spacing, LineWidth, Color, Offset and Factor shape the ticks, and
		/// IsEnabled, IsActive, IsDirty and IsVisible switch parts on.
		/// </summary>
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterSettings Settings;
		
		/// <summary>
		/// Label layout source. Width and Height size every label box, Style 1 moves labels inside
		/// the ring, and Caption, Unit and Range feed the texts.
		/// </summary>
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterLabels DimensionsSource;
		
		/// <summary>
		/// Coloured range list: Binding.Geometry.Index is the number of ranges, and Items holds
		/// each range's RangeBegin, RangeEnd and ColorValue.
		/// </summary>
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterContainer ScaleDataSource;
		
		/// <summary>
		/// Only runs Reset, which calls __init, so a new element has every field at its default,
		/// with ClientData and VisualisationContext null until SetClientData and LoadConfiguration
		/// supply them.
		/// </summary>
		public MeterElement7(IGlobalContext GlobalContext) {
			__GlobalContext h = (__GlobalContext) GlobalContext;
			Reset(false, false, GlobalContext);
		}
		
		/// <summary>
		/// Gives every field its default value. Nested structures are created new, so no two
		/// elements start out sharing one.
		/// </summary>
		public virtual void __init(IGlobalContext GlobalContext) {
			__GlobalContext h = (__GlobalContext) GlobalContext;
			this.ElementKind = ((short)(0));
			this.Geometry = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry(GlobalContext);
			this.LinePen = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct(GlobalContext);
			this.FillStyle = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct(GlobalContext);
			this.ScaleLineStyle = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct(GlobalContext);
			this.NeedleStyle = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct(GlobalContext);
			this.BaseStyle = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct(GlobalContext);
			// Both label text buffers are constructed from MeterNeedle.LowLimit.
			this.PrintFormat = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(h.Visuelemmeter.MeterNeedle.LowLimit);
			this.UnitText = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(h.Visuelemmeter.MeterNeedle.LowLimit);
			this.MinLabel = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementTextsStruct(GlobalContext);
			this.MaxLabel = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementTextsStruct(GlobalContext);
			this.CenterX = ((float)(0));
			this.CenterY = ((float)(0));
			this.ScaleFactor = ((float)(0));
			this.TickCount = ((short)(0));
			this.MinorTickCount = ((short)(0));
			this.TickStep = ((float)(0));
			this.MinorTickStep = ((float)(0));
			this.ValueStep = ((float)(0));
			this.Pivot = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterPoint(GlobalContext);
			this.ArcInnerRadius = ((short)(0));
			this.ArcOuterRadius = ((short)(0));
			this.NeedlePosition = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterPolar(GlobalContext);
			this.ScaleLabelStart = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterCircle(GlobalContext);
			this.ScaleLabelEnd = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterCircle(GlobalContext);
			this.CurrentValue = ((short)(0));
			this.DrawBuffer = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateListStruct(GlobalContext);
			this.Config = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterSettings(GlobalContext);
			this.NeedsRedraw = false;
			this.ClientData = null;
			this.Bounds = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
			this.CurrentText = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString();
			this.ValueSource = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterElement8(GlobalContext);
			this.TextWriter = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.RealFormattedText(GlobalContext);
			this.IsStaticState = false;
			this.VisualisationContext = null;
			// -1 marks that no cursor position has been reported yet.
			this.ElementCursor = (-1);
			this.OffsetY = ((short)(0));
			this.OffsetX = ((short)(0));
			this.CurrentRect = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle(GlobalContext);
			this.PreviousRect = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle(GlobalContext);
			this.RepaintPending = false;
			this.HasSurround = false;
			this.ForceUpdate = false;
			this.NeedleHighlight = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
			this.NeedleArea = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
			this.RectChanged = false;
			this.FlagTrue = false;
			this.LastText = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString();
			this.ReservedLong = ((long)(0));
			this.CursorStateRef = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterOffset(GlobalContext);
			// -1 means no client slot is held; Initialize, ElementInfo, Update and
			// ReleaseClientData all test for it.
			this.ClientRegistration = (-1);
			this.PreviousValue = ((float)(0));
			this.CurrentValueFloat = ((float)(0));
			this.ZoomChanged = false;
			this.ValueFlags = ((int)(0));
			// The element refers to itself so HandleInput can pass it to the hit test.
			this.SelfElement = this;
			this.InitPhase = ((short)(0));
			this.TemplateGeometry = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry(GlobalContext);
			this.Settings = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterSettings(GlobalContext);
			this.DimensionsSource = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterLabels(GlobalContext);
			this.ScaleDataSource = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterContainer(GlobalContext);
		}
		
		/// <summary>
		/// The new element has already run __init through its constructor; __MOVE then replaces all
		/// of its fields with this element's values.
		/// </summary>
		public virtual object __getDeepCopy(IGlobalContext GlobalContext) {
			__GlobalContext h = (__GlobalContext) GlobalContext;
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterElement7 dst = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterElement7(GlobalContext);
			dst.__MOVE(this, GlobalContext);
			return dst;
		}
		
		/// <summary>
		/// Copies every field from src: nested structures are replaced by __getDeepCopy results,
		/// strings are copied into this element's own buffers with __MOVE, and scalars are
		/// assigned.
		/// </summary>
		public virtual void __MOVE(object obj, IGlobalContext GlobalContext) {
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterElement7 src = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterElement7) obj;
			this.ElementKind = src.ElementKind;
			this.Geometry = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry) (src.Geometry.__getDeepCopy(GlobalContext)));
			this.LinePen = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct) (src.LinePen.__getDeepCopy(GlobalContext)));
			this.FillStyle = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct) (src.FillStyle.__getDeepCopy(GlobalContext)));
			this.ScaleLineStyle = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct) (src.ScaleLineStyle.__getDeepCopy(GlobalContext)));
			this.NeedleStyle = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct) (src.NeedleStyle.__getDeepCopy(GlobalContext)));
			this.BaseStyle = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct) (src.BaseStyle.__getDeepCopy(GlobalContext)));
			this.PrintFormat.__MOVE(src.PrintFormat);
			this.UnitText.__MOVE(src.UnitText);
			this.MinLabel = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementTextsStruct) (src.MinLabel.__getDeepCopy(GlobalContext)));
			this.MaxLabel = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementTextsStruct) (src.MaxLabel.__getDeepCopy(GlobalContext)));
			this.CenterX = ((float) (src.CenterX));
			this.CenterY = ((float) (src.CenterY));
			this.ScaleFactor = ((float) (src.ScaleFactor));
			this.TickCount = src.TickCount;
			this.MinorTickCount = src.MinorTickCount;
			this.TickStep = ((float) (src.TickStep));
			this.MinorTickStep = ((float) (src.MinorTickStep));
			this.ValueStep = ((float) (src.ValueStep));
			this.Pivot = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterPoint) (src.Pivot.__getDeepCopy(GlobalContext)));
			this.ArcInnerRadius = src.ArcInnerRadius;
			this.ArcOuterRadius = src.ArcOuterRadius;
			this.NeedlePosition = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterPolar) (src.NeedlePosition.__getDeepCopy(GlobalContext)));
			this.ScaleLabelStart = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterCircle) (src.ScaleLabelStart.__getDeepCopy(GlobalContext)));
			this.ScaleLabelEnd = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterCircle) (src.ScaleLabelEnd.__getDeepCopy(GlobalContext)));
			this.CurrentValue = src.CurrentValue;
			this.DrawBuffer = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateListStruct) (src.DrawBuffer.__getDeepCopy(GlobalContext)));
			this.Config = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterSettings) (src.Config.__getDeepCopy(GlobalContext)));
			this.NeedsRedraw = src.NeedsRedraw;
			// ClientData, VisualisationContext, CursorStateRef and SelfElement are taken over by
			// plain assignment instead of __getDeepCopy.
			this.ClientData = src.ClientData;
			this.Bounds = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct) (src.Bounds.__getDeepCopy(GlobalContext)));
			this.CurrentText.__MOVE(src.CurrentText);
			this.ValueSource = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterElement8) (src.ValueSource.__getDeepCopy(GlobalContext)));
			this.TextWriter = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.RealFormattedText) (src.TextWriter.__getDeepCopy(GlobalContext)));
			this.IsStaticState = src.IsStaticState;
			this.VisualisationContext = src.VisualisationContext;
			this.ElementCursor = src.ElementCursor;
			this.OffsetY = src.OffsetY;
			this.OffsetX = src.OffsetX;
			this.CurrentRect = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle) (src.CurrentRect.__getDeepCopy(GlobalContext)));
			this.PreviousRect = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle) (src.PreviousRect.__getDeepCopy(GlobalContext)));
			this.RepaintPending = src.RepaintPending;
			this.HasSurround = src.HasSurround;
			this.ForceUpdate = src.ForceUpdate;
			this.NeedleHighlight = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct) (src.NeedleHighlight.__getDeepCopy(GlobalContext)));
			this.NeedleArea = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct) (src.NeedleArea.__getDeepCopy(GlobalContext)));
			this.RectChanged = src.RectChanged;
			this.FlagTrue = src.FlagTrue;
			this.LastText.__MOVE(src.LastText);
			this.ReservedLong = src.ReservedLong;
			this.CursorStateRef = src.CursorStateRef;
			this.ClientRegistration = src.ClientRegistration;
			this.PreviousValue = ((float) (src.PreviousValue));
			this.CurrentValueFloat = ((float) (src.CurrentValueFloat));
			this.ZoomChanged = src.ZoomChanged;
			this.ValueFlags = src.ValueFlags;
			this.SelfElement = src.SelfElement;
			this.InitPhase = src.InitPhase;
			this.TemplateGeometry = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry) (src.TemplateGeometry.__getDeepCopy(GlobalContext)));
			this.Settings = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterSettings) (src.Settings.__getDeepCopy(GlobalContext)));
			this.DimensionsSource = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterLabels) (src.DimensionsSource.__getDeepCopy(GlobalContext)));
			this.ScaleDataSource = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterContainer) (src.ScaleDataSource.__getDeepCopy(GlobalContext)));
		}
		
		/// <summary>
		/// Ignores isRetain and keepData: every field goes back to its __init default, and the
		/// result is always false.
		/// </summary>
		public virtual bool Reset(bool isRetain, bool keepData, IGlobalContext GlobalContext) {
			__init(GlobalContext);
			bool __ret = false;
			return __ret;
		}
		
		/// <summary>
		/// Returns the scale diameter. During InitPhase 2 it is the element width. Otherwise it is
		/// the width, or a height scaled by the value-source aspect ratio when width is the longer
		/// side relative to that ratio.
		/// </summary>
		public virtual short ComputeScaleRadius(IGlobalContext GlobalContext) {
			short __ret = ((short)(0));
			float wr = ((float)(1));
			float hr = ((float)(0));
			float varMin = ((float)(0));
			// InitPhase 2 exists only inside the first LoadConfiguration, while ValueSource has
			// not yet been marked dirty.
			if ((this.InitPhase == ((short)(2)))) {
				__ret = this.Geometry.Width;
			}
			else {
				// wr holds ValueSource's Y range and hr its X range.
				wr = ((float)(this.ValueSource.GetYRange(GlobalContext)));
				hr = ((float)(this.ValueSource.GetXRange(GlobalContext)));
				// Comparing width*wr with height*hr chooses the limiting side without dividing.
				// Example: width 200, height 100 and equal ranges give 100.
				if ((this.Geometry.Width * wr > this.Geometry.Height * hr)) {
					// Example: width 300, height 100, Y range 2 and X range 1 give 600 > 100, so
					// the result is 1 * 100 / 2 = 50. A Y range of 0 makes the comparison false
					// for non-negative hr, so the width is used and no division by zero happens.
					varMin = ((float)((hr * this.Geometry.Height) / wr));
				}
				else {
					varMin = ((float)(this.Geometry.Width));
				}
				// Truncation towards zero, followed by a narrowing to short.
				__ret = __ConversionFunctions.DINT_TO_INT((int)(varMin));
			}
			return __ret;
		}
		
		/// <summary>
		/// Returns 0 in this class. Only the IsDynamicRange branches of Update and IsSegmentVisible
		/// call it, and IsDynamicRange returns false here.
		/// </summary>
		public virtual float GetNormalizedValue(IGlobalContext GlobalContext) {
			float __ret = ((float)(0));
			return __ret;
		}
		
		public virtual long GetElementFlags(IGlobalContext GlobalContext) {
			long __ret = ((long)(0));
			// Widens the needle angle to an unsigned 32-bit value; the mask keeps the result
			// within 0..4294967295. GetUpdateRects stores it in the binding slot and compares
			// against it on the next call.
			__ret = __ConversionFunctions.INT_TO_UDINT(this.CurrentValue) & 4294967295L;
			return __ret;
		}
		
		/// <summary>
		/// Has nothing to release and returns false.
		/// </summary>
		public virtual bool Destruct(IGlobalContext GlobalContext) {
			bool __ret = false;
			return __ret;
		}
		
		public virtual PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString GetCurrentText(IGlobalContext GlobalContext) {
			// Returns a new default-constructed string, because txt is never written; Update
			// copies it into CurrentText.
			PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString __ret = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString();
			PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString txt = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString();
			__ret.__MOVE(txt);
			return __ret;
		}
		
		/// <summary>
		/// Maps a pivot-relative point with y pointing up onto the screen, where y points down.
		/// Example: pivot (100, 80) and point (30, 20) give (130, 60).
		/// </summary>
		public virtual void ApplyTickOffset(PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint point, IGlobalContext GlobalContext) {
			point.X = ((short)((point.X + __ConversionFunctions.REAL_TO_INT((float)(this.Pivot.GetX(GlobalContext))))));
			point.Y = ((short)((__ConversionFunctions.REAL_TO_INT((float)(this.Pivot.GetY(GlobalContext))) - point.Y)));
		}
		
		/// <summary>
		/// Returns 0, so the OffsetX and OffsetY values Initialize sets for rotated dials are all
		/// 0.
		/// </summary>
		public virtual short GetOffsetStep(IGlobalContext GlobalContext) {
			short __ret = ((short)(0));
			short step = ((short)(0));
			__ret = step;
			return __ret;
		}
		
		/// <summary>
		/// The cast goes through object, so an argument that is neither null nor a ClientData2
		/// raises InvalidCastException. The result is always false.
		/// </summary>
		public virtual bool SetClientData(PELTELOR.ElreVia.VisuGenerated.IVisuStructClientData qo, IGlobalContext GlobalContext) {
			bool __ret = false;
			this.ClientData = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2) ((object)(qo)));
			return __ret;
		}
		
		/// <summary>
		/// Draws the hub. Styles 4 and 5 use two shaded ellipses, other styles a single ellipse.
		/// GetDialStyle always returns 0 here, so only the first branch for each kind is reached.
		/// </summary>
		public virtual bool DrawBase(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElement painter, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementProxy proxy, IGlobalContext GlobalContext) {
			__GlobalContext h = (__GlobalContext) GlobalContext;
			bool __ret = false;
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct colors = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct(GlobalContext);
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct look = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct(GlobalContext);
			// Every hub is drawn with BorderColor 0, whatever an earlier drawing step left in
			// FillStyle.
			this.FillStyle.BorderColor = 0;
			if ((this.ElementKind != 8)) {
				if (((this.GetDialStyle(GlobalContext) == 4) || (this.GetDialStyle(GlobalContext) == 5))) {
					// Shaded hub: the outer NeedleArea ellipse is filled with BaseStyle.Background
					// lightened by 32 and 64. The inset NeedleHighlight ellipse follows in the 64
					// tone with a background of 0.
					colors = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct) (this.BaseStyle.__getDeepCopy(GlobalContext)));
					colors.Foreground = h.Visuelembase.ColorAdd(this.BaseStyle.Background, 32, GlobalContext) & 4294967295L;
					colors.Background = h.Visuelembase.ColorAdd(this.BaseStyle.Background, 64, GlobalContext) & 4294967295L;
					painter.DrawEllipse(this.NeedleArea, ((short) (2)), this.FillStyle, colors, true, this.ClientData, proxy, GlobalContext);
					colors.Foreground = h.Visuelembase.ColorAdd(this.BaseStyle.Background, 64, GlobalContext) & 4294967295L;
					colors.Background = this.GetZeroLong(GlobalContext) & 4294967295L;
					painter.DrawEllipse(this.NeedleHighlight, ((short) (2)), this.FillStyle, colors, true, this.ClientData, proxy, GlobalContext);
				}
				else {
					// Plain hub: one NeedleArea ellipse with a fixed foreground constant and a
					// background of 0.
					colors.Foreground = ((long) (4278190080L));
					colors.Background = this.GetZeroLong(GlobalContext) & 4294967295L;
					painter.DrawEllipse(this.NeedleArea, ((short) (2)), this.FillStyle, colors, true, this.ClientData, proxy, GlobalContext);
				}
			}
			else {
				// ElementKind 8 keeps BaseStyle's own colours. Styles 0 and 2 fill the full hub,
				// style 1 strokes the inset ellipse with a local look, and styles 3 to 5 fill the
				// inset ellipse.
				colors = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct) (this.BaseStyle.__getDeepCopy(GlobalContext)));
				if (((this.GetDialStyle(GlobalContext) == 0) || (this.GetDialStyle(GlobalContext) == 2))) {
					painter.DrawEllipse(this.NeedleArea, ((short) (2)), this.FillStyle, colors, true, this.ClientData, proxy, GlobalContext);
				}
				else {
					if ((this.GetDialStyle(GlobalContext) == 1)) {
						// The local look exists only for this call, so FillStyle itself is not
						// changed for style 1.
						look.BorderColor = ((long) (1));
						look.Style = ((short) (3));
						painter.DrawEllipse(this.NeedleHighlight, ((short) (2)), look, colors, true, this.ClientData, proxy, GlobalContext);
					}
					else {
						if ((((this.GetDialStyle(GlobalContext) == 3) || (this.GetDialStyle(GlobalContext) == 5)) || (this.GetDialStyle(GlobalContext) == 4))) {
							painter.DrawEllipse(this.NeedleHighlight, ((short) (2)), this.FillStyle, colors, true, this.ClientData, proxy, GlobalContext);
						}
					}
				}
			}
			return __ret;
		}
		
		public virtual short ElementInfo(PELTELOR.ElreVia.VisuGenerated.IVisu_StructElementInfo nd, IGlobalContext GlobalContext) {
			__GlobalContext h = (__GlobalContext) GlobalContext;
			short __ret = ((short)(0));
			// Requests for Slot10 are answered with Level0 directly, without touching the cursor.
			if ((h.Visuelembase.ElementInfo2.Slot10 == ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.StructElementInfo) ((object)(nd))).RequestedInfo)) {
				__ret = h.Visuelembase.ElementInfo2.Level0;
				return __ret;
			}
			else {
				if ((h.Visuelembase.ElementInfo2.Slot5 == ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.StructElementInfo) ((object)(nd))).RequestedInfo)) {
					// A Slot5 request enables the cursor state only when a client slot is held;
					// either way the request then goes on to ReadAccessValue.
					if ((this.ClientRegistration != (-1))) {
						this.CursorStateRef.IsEnabled = true;
					}
				}
				// ReadAccessValue receives ElementCursor through a wrapper and may move it; the
				// new position is written back so that the next request continues from it.
				PELTELOR.ElreVia.ConvertedIECCode.IntWrapper tempWrap1 = new PELTELOR.ElreVia.ConvertedIECCode.IntWrapper(this.ElementCursor);
				PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry tempArg1 = this.Geometry;
				short tempReturn1 = h.Visuelembase.ReadAccessValue(((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.StructElementInfo) ((object)(nd))), false, false, false, tempWrap1, tempArg1, GlobalContext);
				this.ElementCursor = tempWrap1.value;
				__ret = tempReturn1;
				return __ret;
			}
		}
		
		/// <summary>
		/// Builds an arrow needle: the animated head quad is optional, then a five-point outline
		/// that returns to its start plus the pivot. The tips at outerSize/cos(0.12) keep the arrow
		/// sides on the tail radius.
		/// </summary>
		public virtual bool DrawDialTicks(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElement painter, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementProxy proxy, short hubSize, short outerSize, short length, float angle, float radius1, float radius2, bool boundsOnly, IGlobalContext GlobalContext) {
			__GlobalContext h = (__GlobalContext) GlobalContext;
			bool __ret = false;
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterPolar polar = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterPolar(GlobalContext);
			PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint center = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
			// points is the shared tick array itself, so each AddPoint writes straight into
			// MeterTickTable.Ticks at the index held in the wrapper.
			PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint[] points = h.Visuelemmeter.MeterTickTable.Ticks;
			float n2 = ((float)(0.5F));
			float arctan = ((float)(0.12F));
			// IsAnimated returns false in this class, so the head quad and the DrawDialArc call
			// are skipped and only the outline below is built.
			if (this.IsAnimated(GlobalContext)) {
				if ((this.ElementKind != 8)) {
					// Head quad: radius1 on the axis, radius2 at 0.07 radians either side, then
					// radius1 again to close it.
					this.DrawBuffer.Flags = ((short)(0));
					polar.SetAngle(((float)(angle)), GlobalContext);
					polar.SetRadius(((float)(radius1)), GlobalContext);
					// AddPoint gets the current count through a wrapper, and the count it hands
					// back becomes Flags, so every point lands after the previous one.
					PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper tempWrap2 = new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper();
					tempWrap2.value = this.DrawBuffer.Flags;
					polar.AddPoint(points, this.Pivot, tempWrap2, GlobalContext);
					this.DrawBuffer.Flags = tempWrap2.value;
					polar.SetAngle(((float)((angle + 0.07F))), GlobalContext);
					polar.SetRadius(((float)(radius2)), GlobalContext);
					PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper tempWrap3 = new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper();
					tempWrap3.value = this.DrawBuffer.Flags;
					polar.AddPoint(points, this.Pivot, tempWrap3, GlobalContext);
					this.DrawBuffer.Flags = tempWrap3.value;
					polar.SetAngle(((float)((angle - 0.07F))), GlobalContext);
					polar.SetRadius(((float)(radius2)), GlobalContext);
					PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper tempWrap4 = new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper();
					tempWrap4.value = this.DrawBuffer.Flags;
					polar.AddPoint(points, this.Pivot, tempWrap4, GlobalContext);
					this.DrawBuffer.Flags = tempWrap4.value;
					polar.SetAngle(((float)(angle)), GlobalContext);
					polar.SetRadius(((float)(radius1)), GlobalContext);
					PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper tempWrap5 = new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper();
					tempWrap5.value = this.DrawBuffer.Flags;
					polar.AddPoint(points, this.Pivot, tempWrap5, GlobalContext);
					this.DrawBuffer.Flags = tempWrap5.value;
					if (boundsOnly) {
						FlushRedraw(GlobalContext);
					}
					else {
						painter.DrawCurve(this.DrawBuffer, ((short)(0)), this.FillStyle, this.BaseStyle, true, false, this.ClientData, proxy, GlobalContext);
					}
				}
				else {
					DrawDialArc(painter, proxy, length, ((float)(angle)), ((float)(radius1)), ((float)(radius2)), boundsOnly, GlobalContext);
				}
			}
			// The count restarts at 0, so the outline overwrites whatever the head quad left in
			// the shared array.
			this.DrawBuffer.Flags = ((short)(0));
			if ((this.ElementKind != 8)) {
				// First point on the needle axis at outerSize.
				polar.SetPolar(((float)(outerSize)), ((float)(angle)), GlobalContext);
				PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper tempWrap6 = new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper();
				tempWrap6.value = this.DrawBuffer.Flags;
				polar.AddPoint(points, this.Pivot, tempWrap6, GlobalContext);
				this.DrawBuffer.Flags = tempWrap6.value;
				// Dividing by cos gives these corners the same projection onto the needle axis as
				// the outerSize point.
				polar.SetPolar(((float)((outerSize / ((float)(System.Math.Cos(((double)(arctan)))))))), ((float)((angle + arctan))), GlobalContext);
				PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper tempWrap7 = new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper();
				tempWrap7.value = this.DrawBuffer.Flags;
				polar.AddPoint(points, this.Pivot, tempWrap7, GlobalContext);
				this.DrawBuffer.Flags = tempWrap7.value;
				// Tip on the axis at length. Example: outerSize 72 and length 97 place the two
				// side corners about 72.5 pixels out, 0.12 radians off the axis, and the tip 97
				// pixels out.
				polar.SetPolar(((float)(length)), ((float)(angle)), GlobalContext);
				PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper tempWrap8 = new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper();
				tempWrap8.value = this.DrawBuffer.Flags;
				polar.AddPoint(points, this.Pivot, tempWrap8, GlobalContext);
				this.DrawBuffer.Flags = tempWrap8.value;
				polar.SetPolar(((float)((outerSize / ((float)(System.Math.Cos(((double)(arctan)))))))), ((float)((angle - arctan))), GlobalContext);
				PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper tempWrap9 = new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper();
				tempWrap9.value = this.DrawBuffer.Flags;
				polar.AddPoint(points, this.Pivot, tempWrap9, GlobalContext);
				this.DrawBuffer.Flags = tempWrap9.value;
				// Repeating the first point closes the outline before the pivot is appended.
				polar.SetPolar(((float)(outerSize)), ((float)(angle)), GlobalContext);
				PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper tempWrap10 = new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper();
				tempWrap10.value = this.DrawBuffer.Flags;
				polar.AddPoint(points, this.Pivot, tempWrap10, GlobalContext);
				this.DrawBuffer.Flags = tempWrap10.value;
				// The pivot is already in screen coordinates, so it is stored without AddPoint.
				// Its copy goes in at index Flags and the count becomes 6.
				center.X = __ConversionFunctions.REAL_TO_INT((float)(this.Pivot.GetX(GlobalContext)));
				center.Y = __ConversionFunctions.REAL_TO_INT((float)(this.Pivot.GetY(GlobalContext)));
				h.Visuelemmeter.MeterTickTable.Ticks[((int)(this.DrawBuffer.Flags))] = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint) (center.__getDeepCopy(GlobalContext)));
				this.DrawBuffer.Flags = ((short) ((this.DrawBuffer.Flags + 1)));
			}
			else {
				// ElementKind 8 builds a kite: two points 6 pixels beyond the hub at 0.5 radians
				// either side, the tip at length, and a point on the axis at hubSize; the count
				// ends at 4.
				polar.SetPolar(((float)((hubSize + 6))), ((float)((angle - n2))), GlobalContext);
				PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper tempWrap11 = new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper();
				tempWrap11.value = this.DrawBuffer.Flags;
				polar.AddPoint(points, this.Pivot, tempWrap11, GlobalContext);
				this.DrawBuffer.Flags = tempWrap11.value;
				polar.SetPolar(((float)(length)), ((float)(angle)), GlobalContext);
				PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper tempWrap12 = new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper();
				tempWrap12.value = this.DrawBuffer.Flags;
				polar.AddPoint(points, this.Pivot, tempWrap12, GlobalContext);
				this.DrawBuffer.Flags = tempWrap12.value;
				polar.SetPolar(((float)((hubSize + 6))), ((float)((angle + n2))), GlobalContext);
				PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper tempWrap13 = new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper();
				tempWrap13.value = this.DrawBuffer.Flags;
				polar.AddPoint(points, this.Pivot, tempWrap13, GlobalContext);
				this.DrawBuffer.Flags = tempWrap13.value;
				polar.SetPolar(((float)(hubSize)), ((float)(angle)), GlobalContext);
				PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper tempWrap14 = new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper();
				tempWrap14.value = this.DrawBuffer.Flags;
				polar.AddPoint(points, this.Pivot, tempWrap14, GlobalContext);
				this.DrawBuffer.Flags = tempWrap14.value;
			}
			// The test means boundsOnly and not animated. Only then is CurrentRect refreshed from
			// the outline; when painting, the points are left in the shared array for
			// DrawDialByStyle to draw.
			if ((!(this.IsAnimated(GlobalContext) || !boundsOnly))) {
				FlushRedraw(GlobalContext);
			}
			return __ret;
		}
		
		/// <summary>
		/// Thin wedge used for ElementKind 8 by the animated branches of every needle builder. Its
		/// four points run radius1, radius2, radius2, radius1, and it either refreshes CurrentRect
		/// or fills the wedge with FillStyle and BaseStyle.
		/// </summary>
		public virtual bool DrawDialArc(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElement painter, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementProxy proxy, short length, float angle, float radius1, float radius2, bool boundsOnly, IGlobalContext GlobalContext) {
			__GlobalContext h = (__GlobalContext) GlobalContext;
			bool __ret = false;
			float arctan = ((float)(0));
			float beta = ((float)(0));
			float y = ((float)(0));
			float bw = ((float)(0.012F));
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterPolar polar = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterPolar(GlobalContext);
			PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint[] points = h.Visuelemmeter.MeterTickTable.Ticks;
			// The arc half-width y is sin(0.012)*length, and asin(y/r) gives the angle that keeps
			// that width at each radius. radius1 and radius2 must both exceed y, or asin returns
			// NaN.
			y = ((float)((((float)(System.Math.Sin(((double)(bw))))) * length)));
			this.DrawBuffer.Flags = ((short)(0));
			// Example: length 97 gives y of about 1.16. With radius1 100 the inner corners sit
			// about 0.0116 radians off the axis, and a larger radius2 gives a smaller beta, so the
			// long edges stay parallel.
			arctan = ((float)(System.Math.Asin(((double)((y / radius1))))));
			beta = ((float)(System.Math.Asin(((double)((y / radius2))))));
			polar.SetPolar(((float)(radius1)), ((float)((angle + arctan))), GlobalContext);
			PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper tempWrap15 = new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper();
			tempWrap15.value = this.DrawBuffer.Flags;
			polar.AddPoint(points, this.Pivot, tempWrap15, GlobalContext);
			this.DrawBuffer.Flags = tempWrap15.value;
			polar.SetPolar(((float)(radius2)), ((float)((angle + beta))), GlobalContext);
			PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper tempWrap16 = new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper();
			tempWrap16.value = this.DrawBuffer.Flags;
			polar.AddPoint(points, this.Pivot, tempWrap16, GlobalContext);
			this.DrawBuffer.Flags = tempWrap16.value;
			polar.SetPolar(((float)(radius2)), ((float)((angle - beta))), GlobalContext);
			PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper tempWrap17 = new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper();
			tempWrap17.value = this.DrawBuffer.Flags;
			polar.AddPoint(points, this.Pivot, tempWrap17, GlobalContext);
			this.DrawBuffer.Flags = tempWrap17.value;
			polar.SetPolar(((float)(radius1)), ((float)((angle - arctan))), GlobalContext);
			PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper tempWrap18 = new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper();
			tempWrap18.value = this.DrawBuffer.Flags;
			polar.AddPoint(points, this.Pivot, tempWrap18, GlobalContext);
			this.DrawBuffer.Flags = tempWrap18.value;
			if (boundsOnly) {
				FlushRedraw(GlobalContext);
			}
			else {
				painter.DrawCurve(this.DrawBuffer, ((short)(0)), this.FillStyle, this.BaseStyle, true, false, this.ClientData, proxy, GlobalContext);
			}
			return __ret;
		}
		
		/// <summary>
		/// Triangular needle for dial style 1. After the optional head quad it builds a base across
		/// the hub, at hubSize - 1 and a quarter turn to either side of the needle, and the tip at
		/// length, leaving three points for DrawDialByStyle to paint.
		/// </summary>
		public virtual bool DrawFrame(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElement painter, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementProxy proxy, short hubSize, short length, float angle, float radius1, float radius2, bool boundsOnly, IGlobalContext GlobalContext) {
			__GlobalContext h = (__GlobalContext) GlobalContext;
			bool __ret = false;
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterPolar polar = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterPolar(GlobalContext);
			PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint[] points = h.Visuelemmeter.MeterTickTable.Ticks;
			float arcalpha = ((float)(0.012F));
			if (this.IsAnimated(GlobalContext)) {
				if ((this.ElementKind != 8)) {
					// This head quad reaches to 97 percent of radius2 and is 0.03 radians wide on
					// each side.
					this.DrawBuffer.Flags = ((short)(0));
					polar.SetAngle(((float)(angle)), GlobalContext);
					polar.SetRadius(((float)(radius1)), GlobalContext);
					PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper tempWrap19 = new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper();
					tempWrap19.value = this.DrawBuffer.Flags;
					polar.AddPoint(points, this.Pivot, tempWrap19, GlobalContext);
					this.DrawBuffer.Flags = tempWrap19.value;
					polar.SetAngle(((float)((angle + 0.03F))), GlobalContext);
					polar.SetRadius(((float)((radius2 * 0.97F))), GlobalContext);
					PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper tempWrap20 = new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper();
					tempWrap20.value = this.DrawBuffer.Flags;
					polar.AddPoint(points, this.Pivot, tempWrap20, GlobalContext);
					this.DrawBuffer.Flags = tempWrap20.value;
					polar.SetAngle(((float)((angle - 0.03F))), GlobalContext);
					polar.SetRadius(((float)((radius2 * 0.97F))), GlobalContext);
					PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper tempWrap21 = new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper();
					tempWrap21.value = this.DrawBuffer.Flags;
					polar.AddPoint(points, this.Pivot, tempWrap21, GlobalContext);
					this.DrawBuffer.Flags = tempWrap21.value;
					polar.SetAngle(((float)(angle)), GlobalContext);
					polar.SetRadius(((float)(radius1)), GlobalContext);
					PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper tempWrap22 = new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper();
					tempWrap22.value = this.DrawBuffer.Flags;
					polar.AddPoint(points, this.Pivot, tempWrap22, GlobalContext);
					this.DrawBuffer.Flags = tempWrap22.value;
					if (boundsOnly) {
						FlushRedraw(GlobalContext);
					}
					else {
						painter.DrawCurve(this.DrawBuffer, ((short)(0)), this.FillStyle, this.BaseStyle, true, false, this.ClientData, proxy, GlobalContext);
					}
				}
				else {
					DrawDialArc(painter, proxy, length, ((float)(angle)), ((float)(radius1)), ((float)(radius2)), boundsOnly, GlobalContext);
				}
			}
			this.DrawBuffer.Flags = ((short)(0));
			if ((this.ElementKind != 8)) {
				// StyleDefaults.Pi / 2 turns the base points perpendicular to the needle, so the
				// base is a line through the pivot, 2 * (hubSize - 1) long.
				polar.SetPolar(((float)((hubSize - 1))), ((float)((angle - h.Visuelemmeter.StyleDefaults.Pi / 2d))), GlobalContext);
				PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper tempWrap23 = new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper();
				tempWrap23.value = this.DrawBuffer.Flags;
				polar.AddPoint(points, this.Pivot, tempWrap23, GlobalContext);
				this.DrawBuffer.Flags = tempWrap23.value;
				polar.SetPolar(((float)((hubSize - 1))), ((float)((angle + h.Visuelemmeter.StyleDefaults.Pi / 2d))), GlobalContext);
				PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper tempWrap24 = new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper();
				tempWrap24.value = this.DrawBuffer.Flags;
				polar.AddPoint(points, this.Pivot, tempWrap24, GlobalContext);
				this.DrawBuffer.Flags = tempWrap24.value;
				polar.SetPolar(((float)(length)), ((float)(angle)), GlobalContext);
				PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper tempWrap25 = new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper();
				tempWrap25.value = this.DrawBuffer.Flags;
				polar.AddPoint(points, this.Pivot, tempWrap25, GlobalContext);
				this.DrawBuffer.Flags = tempWrap25.value;
			}
			else {
				// ElementKind 8: two tip points at length, 0.012 radians either side of the axis,
				// then two base points on the hub at 0.15 radians, giving a narrow four-point
				// needle.
				polar.SetPolar(length, ((float)((angle + arcalpha))), GlobalContext);
				PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper tempWrap26 = new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper();
				tempWrap26.value = this.DrawBuffer.Flags;
				polar.AddPoint(points, this.Pivot, tempWrap26, GlobalContext);
				this.DrawBuffer.Flags = tempWrap26.value;
				polar.SetPolar(length, ((float)((angle - arcalpha))), GlobalContext);
				PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper tempWrap27 = new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper();
				tempWrap27.value = this.DrawBuffer.Flags;
				polar.AddPoint(points, this.Pivot, tempWrap27, GlobalContext);
				this.DrawBuffer.Flags = tempWrap27.value;
				// arcalpha is reused with a wider angle for the base points.
				arcalpha = ((float)(0.15F));
				polar.SetPolar(hubSize, ((float)((angle - arcalpha))), GlobalContext);
				PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper tempWrap28 = new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper();
				tempWrap28.value = this.DrawBuffer.Flags;
				polar.AddPoint(points, this.Pivot, tempWrap28, GlobalContext);
				this.DrawBuffer.Flags = tempWrap28.value;
				polar.SetPolar(hubSize, ((float)((angle + arcalpha))), GlobalContext);
				PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper tempWrap29 = new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper();
				tempWrap29.value = this.DrawBuffer.Flags;
				polar.AddPoint(points, this.Pivot, tempWrap29, GlobalContext);
				this.DrawBuffer.Flags = tempWrap29.value;
			}
			// As in DrawDialTicks, only a bounds-only call refreshes CurrentRect here.
			if ((!(this.IsAnimated(GlobalContext) || !boundsOnly))) {
				FlushRedraw(GlobalContext);
			}
			return __ret;
		}
		
		/// <summary>
		/// Releases the client registration only when data is not kept and the global flag is set.
		/// The id is reset to 0, not -1.
		/// </summary>
		public virtual bool ReleaseClientData(bool keepData, IGlobalContext GlobalContext) {
			__GlobalContext h = (__GlobalContext) GlobalContext;
			bool __ret = false;
			if ((!keepData && h.Visuelembase.Clients.IsEnabled)) {
				if ((this.ClientRegistration != (-1))) {
					h.Visuelembase.Clients.Pool.ReleaseSlot(this.ClientRegistration, GlobalContext);
					this.ClientRegistration = 0;
				}
			}
			return __ret;
		}
		
		/// <summary>
		/// Returns quadrant 1..4 counter-clockwise from +x. When sine is within 1e-7 of zero the
		/// angle lies on the horizontal axis, and preferUpper then chooses between quadrants 2/4
		/// and 3/1.
		/// </summary>
		public virtual short GetQuadrant(float angle, bool preferUpper, IGlobalContext GlobalContext) {
			short __ret = ((short)(0));
			float sa = ((float)(0));
			float ca = ((float)(0));
			bool infsinus = false;
			// angle is in radians. Example: pi/4 gives sine and cosine of about 0.707 and quadrant
			// 1. An angle near pi has a sine below 1e-7 in size, so it counts as on the axis; its
			// cosine is negative, giving 2 with preferUpper and 3 without.
			sa = ((float)(System.Math.Sin(((double)(angle)))));
			ca = ((float)(System.Math.Cos(((double)(angle)))));
			infsinus = ((float)(System.Math.Abs(sa))) < ((float)(0.0000001F));
			if (infsinus) {
				if (preferUpper) {
					if ((ca < ((float)(0)))) {
						__ret = ((short)(2));
					}
					else {
						__ret = ((short)(4));
					}
				}
				else {
					if ((ca < ((float)(0)))) {
						__ret = ((short)(3));
					}
					else {
						__ret = ((short)(1));
					}
				}
			}
			else {
				// Off the axis, the signs alone decide. Examples: 2 radians (sine 0.91, cosine
				// -0.42) gives 2, 4 radians (both negative) gives 3, and 5 radians (sine -0.96,
				// cosine 0.28) gives 4.
				if (((sa >= ((float)(0))) && (ca >= ((float)(0))))) {
					__ret = ((short)(1));
				}
				else {
					if (((sa >= ((float)(0))) && (ca < ((float)(0))))) {
						__ret = ((short)(2));
					}
					else {
						if (((sa <= ((float)(0))) && (ca < ((float)(0))))) {
							__ret = ((short)(3));
						}
						else {
							__ret = ((short)(4));
						}
					}
				}
			}
			return __ret;
		}
		
		public virtual short GetScaleAngle(IGlobalContext GlobalContext) {
			short __ret = ((short)(0));
			short varMin = ((short)(0));
			varMin = ((short)(51));
			__ret = varMin;
			return __ret;
		}
		
		/// <summary>
		/// Returns Elements.FlagBit1 kept within 32 bits; Repaint ORs it into the text flags.
		/// </summary>
		public virtual long GetFlagsValue(IGlobalContext GlobalContext) {
			__GlobalContext h = (__GlobalContext) GlobalContext;
			long __ret = ((long)(0));
			long temp = ((long)(0));
			temp = h.Visuelembase.Elements.FlagBit1 & 4294967295L;
			__ret = temp & 4294967295L;
			return __ret;
		}
		
		/// <summary>
		/// Two-tone triangular needle for dial style 4. The outer triangle has its base at hubSize
		/// - 1, Pi / 5 either side of the axis, and its tip at length, in BaseStyle.Background
		/// lightened by 40 and 80. An inner triangle at hubSize - 3 and length - 2 is drawn over it
		/// in the 80 tone and the plain background.
		/// </summary>
		public virtual bool DrawBezelRing(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElement painter, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementProxy proxy, short hubSize, short outerSize, short length, float angle, float radius1, float radius2, bool boundsOnly, IGlobalContext GlobalContext) {
			__GlobalContext h = (__GlobalContext) GlobalContext;
			bool __ret = false;
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterPolar polar = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterPolar(GlobalContext);
			PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint[] points = h.Visuelemmeter.MeterTickTable.Ticks;
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct colors = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct(GlobalContext);
			// Both outer tones are set before the branches; the first DrawCurve of each pair uses
			// them, and the inner passes switch to the lighter pair.
			colors.Foreground = h.Visuelembase.ColorAdd(this.BaseStyle.Background, 40, GlobalContext) & 4294967295L;
			colors.Background = h.Visuelembase.ColorAdd(this.BaseStyle.Background, 80, GlobalContext) & 4294967295L;
			if (this.IsAnimated(GlobalContext)) {
				if ((this.ElementKind != 8)) {
					this.DrawBuffer.Flags = ((short)(0));
					polar.SetAngle(((float)(angle)), GlobalContext);
					polar.SetRadius(((float)(radius1)), GlobalContext);
					PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper tempWrap30 = new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper();
					tempWrap30.value = this.DrawBuffer.Flags;
					polar.AddPoint(points, this.Pivot, tempWrap30, GlobalContext);
					this.DrawBuffer.Flags = tempWrap30.value;
					polar.SetAngle(((float)((angle + 0.03F))), GlobalContext);
					polar.SetRadius(((float)((radius2 * 0.97F))), GlobalContext);
					PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper tempWrap31 = new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper();
					tempWrap31.value = this.DrawBuffer.Flags;
					polar.AddPoint(points, this.Pivot, tempWrap31, GlobalContext);
					this.DrawBuffer.Flags = tempWrap31.value;
					polar.SetAngle(((float)((angle - 0.03F))), GlobalContext);
					polar.SetRadius(((float)((radius2 * 0.97F))), GlobalContext);
					PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper tempWrap32 = new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper();
					tempWrap32.value = this.DrawBuffer.Flags;
					polar.AddPoint(points, this.Pivot, tempWrap32, GlobalContext);
					this.DrawBuffer.Flags = tempWrap32.value;
					polar.SetAngle(((float)(angle)), GlobalContext);
					polar.SetRadius(((float)(radius1)), GlobalContext);
					PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper tempWrap33 = new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper();
					tempWrap33.value = this.DrawBuffer.Flags;
					polar.AddPoint(points, this.Pivot, tempWrap33, GlobalContext);
					this.DrawBuffer.Flags = tempWrap33.value;
					if (boundsOnly) {
						FlushRedraw(GlobalContext);
					}
					else {
						// Animated path only: the first quad is painted, then a slightly smaller
						// one, 2 pixels further out and 0.02 radians wide, in the lighter tones.
						painter.DrawCurve(this.DrawBuffer, ((short)(0)), this.FillStyle, colors, true, false, this.ClientData, proxy, GlobalContext);
						this.DrawBuffer.Flags = ((short)(0));
						colors.Foreground = h.Visuelembase.ColorAdd(this.BaseStyle.Background, 80, GlobalContext) & 4294967295L;
						colors.Background = this.BaseStyle.Background & 4294967295L;
						polar.SetAngle(((float)(angle)), GlobalContext);
						polar.SetRadius(((float)((radius1 + 2d))), GlobalContext);
						PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper tempWrap34 = new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper();
						tempWrap34.value = this.DrawBuffer.Flags;
						polar.AddPoint(points, this.Pivot, tempWrap34, GlobalContext);
						this.DrawBuffer.Flags = tempWrap34.value;
						polar.SetAngle(((float)((angle + 0.02F))), GlobalContext);
						polar.SetRadius(((float)((radius2 * 0.97F))), GlobalContext);
						PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper tempWrap35 = new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper();
						tempWrap35.value = this.DrawBuffer.Flags;
						polar.AddPoint(points, this.Pivot, tempWrap35, GlobalContext);
						this.DrawBuffer.Flags = tempWrap35.value;
						polar.SetAngle(((float)((angle - 0.02F))), GlobalContext);
						polar.SetRadius(((float)((radius2 * 0.97F))), GlobalContext);
						PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper tempWrap36 = new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper();
						tempWrap36.value = this.DrawBuffer.Flags;
						polar.AddPoint(points, this.Pivot, tempWrap36, GlobalContext);
						this.DrawBuffer.Flags = tempWrap36.value;
						polar.SetAngle(((float)(angle)), GlobalContext);
						polar.SetRadius(((float)((radius1 + 2d))), GlobalContext);
						PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper tempWrap37 = new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper();
						tempWrap37.value = this.DrawBuffer.Flags;
						polar.AddPoint(points, this.Pivot, tempWrap37, GlobalContext);
						this.DrawBuffer.Flags = tempWrap37.value;
						painter.DrawCurve(this.DrawBuffer, ((short)(0)), this.FillStyle, colors, true, false, this.ClientData, proxy, GlobalContext);
					}
				}
				else {
					DrawDialArc(painter, proxy, length, ((float)(angle)), ((float)(radius1)), ((float)(radius2)), boundsOnly, GlobalContext);
				}
			}
			this.DrawBuffer.Flags = ((short)(0));
			if ((this.ElementKind != 8)) {
				// The outer tones are set again because the painted animated path leaves colors at
				// the lighter pair.
				colors.Foreground = h.Visuelembase.ColorAdd(this.BaseStyle.Background, 40, GlobalContext) & 4294967295L;
				colors.Background = h.Visuelembase.ColorAdd(this.BaseStyle.Background, 80, GlobalContext) & 4294967295L;
				polar.SetPolar(((float)((hubSize - 1))), ((float)((angle - h.Visuelemmeter.StyleDefaults.Pi / 5d))), GlobalContext);
				PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper tempWrap38 = new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper();
				tempWrap38.value = this.DrawBuffer.Flags;
				polar.AddPoint(points, this.Pivot, tempWrap38, GlobalContext);
				this.DrawBuffer.Flags = tempWrap38.value;
				polar.SetPolar(((float)((hubSize - 1))), ((float)((angle + h.Visuelemmeter.StyleDefaults.Pi / 5d))), GlobalContext);
				PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper tempWrap39 = new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper();
				tempWrap39.value = this.DrawBuffer.Flags;
				polar.AddPoint(points, this.Pivot, tempWrap39, GlobalContext);
				this.DrawBuffer.Flags = tempWrap39.value;
				polar.SetPolar(((float)(length)), ((float)(angle)), GlobalContext);
				PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper tempWrap40 = new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper();
				tempWrap40.value = this.DrawBuffer.Flags;
				polar.AddPoint(points, this.Pivot, tempWrap40, GlobalContext);
				this.DrawBuffer.Flags = tempWrap40.value;
				// In bounds-only mode CurrentRect comes from the outer triangle, which encloses
				// the inner one.
				if ((!(this.IsAnimated(GlobalContext) || !boundsOnly))) {
					FlushRedraw(GlobalContext);
				}
				// When painting, both triangles are drawn here directly rather than left for
				// DrawDialByStyle.
				if ((!boundsOnly)) {
					painter.DrawCurve(this.DrawBuffer, ((short)(0)), this.FillStyle, colors, true, false, this.ClientData, proxy, GlobalContext);
					this.DrawBuffer.Flags = ((short)(0));
					colors.Foreground = h.Visuelembase.ColorAdd(this.BaseStyle.Background, 80, GlobalContext) & 4294967295L;
					colors.Background = this.BaseStyle.Background & 4294967295L;
					polar.SetPolar(((float)((hubSize - 3))), ((float)((angle - h.Visuelemmeter.StyleDefaults.Pi / 5d))), GlobalContext);
					PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper tempWrap41 = new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper();
					tempWrap41.value = this.DrawBuffer.Flags;
					polar.AddPoint(points, this.Pivot, tempWrap41, GlobalContext);
					this.DrawBuffer.Flags = tempWrap41.value;
					polar.SetPolar(((float)((hubSize - 3))), ((float)((angle + h.Visuelemmeter.StyleDefaults.Pi / 5d))), GlobalContext);
					PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper tempWrap42 = new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper();
					tempWrap42.value = this.DrawBuffer.Flags;
					polar.AddPoint(points, this.Pivot, tempWrap42, GlobalContext);
					this.DrawBuffer.Flags = tempWrap42.value;
					polar.SetPolar(((float)((length - 2))), ((float)(angle)), GlobalContext);
					PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper tempWrap43 = new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper();
					tempWrap43.value = this.DrawBuffer.Flags;
					polar.AddPoint(points, this.Pivot, tempWrap43, GlobalContext);
					this.DrawBuffer.Flags = tempWrap43.value;
					painter.DrawCurve(this.DrawBuffer, ((short)(0)), this.FillStyle, colors, true, false, this.ClientData, proxy, GlobalContext);
				}
				// The count is left at 0, so the DrawCurve that DrawDialByStyle issues afterwards
				// gets no points for this style.
				this.DrawBuffer.Flags = ((short)(0));
			}
			else {
				// ElementKind 8 builds only the inner triangle and leaves it in the shared array
				// for DrawDialByStyle, which paints it in BaseStyle colours.
				polar.SetPolar(((float)((hubSize - 3))), ((float)((angle - h.Visuelemmeter.StyleDefaults.Pi / 5d))), GlobalContext);
				PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper tempWrap44 = new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper();
				tempWrap44.value = this.DrawBuffer.Flags;
				polar.AddPoint(points, this.Pivot, tempWrap44, GlobalContext);
				this.DrawBuffer.Flags = tempWrap44.value;
				polar.SetPolar(((float)((hubSize - 3))), ((float)((angle + h.Visuelemmeter.StyleDefaults.Pi / 5d))), GlobalContext);
				PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper tempWrap45 = new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper();
				tempWrap45.value = this.DrawBuffer.Flags;
				polar.AddPoint(points, this.Pivot, tempWrap45, GlobalContext);
				this.DrawBuffer.Flags = tempWrap45.value;
				polar.SetPolar(((float)((length - 2))), ((float)(angle)), GlobalContext);
				PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper tempWrap46 = new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper();
				tempWrap46.value = this.DrawBuffer.Flags;
				polar.AddPoint(points, this.Pivot, tempWrap46, GlobalContext);
				this.DrawBuffer.Flags = tempWrap46.value;
				if ((!(this.IsAnimated(GlobalContext) || !boundsOnly))) {
					FlushRedraw(GlobalContext);
				}
			}
			return __ret;
		}
		
		/// <summary>
		/// Paints the element, or with measureOnly only computes regions through ValueSource. The
		/// order matters: ranges, then labels with RepaintPending set, then ticks and arcs, then
		/// the needle, then the caption box.
		/// </summary>
		public virtual bool Repaint(long nb, bool measureOnly, IGlobalContext GlobalContext) {
			__GlobalContext h = (__GlobalContext) GlobalContext;
			bool __ret = false;
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuPainterExtended pj = null;
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuPainterExtended painter = null;
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElement element = null;
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct region = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct look = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct(GlobalContext);
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementProxy proxy = null;
			long tempret = ((long)(0));
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.LookStruct textLook = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.LookStruct(GlobalContext);
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry geometry = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry(GlobalContext);
			bool fullNeedle = false;
			bool changed = false;
			bool cliprect = false;
			PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString proptext = null;
			// paintText and paintScale stay true throughout; they only gate the caption and scale
			// steps.
			bool paintText = true;
			bool paintScale = true;
			bool painted = false;
			bool checkTimeout = false;
			bool overrule;
			// overrule skips painting entirely. checkTimeout is always false, so only Cf and the
			// NeedsRedraw/ClientData test decide it.
			if ((!h.Visuelembase.EvaluateEdgeCondition(nb, this.IsStaticState, GlobalContext) && (!checkTimeout || !this.IsTimeoutPending(GlobalContext)))) {
				overrule = !this.NeedsRedraw || object.ReferenceEquals(this.ClientData, h.Visuelembase.Elements.Null);
			}
			else {
				// When EvaluateEdgeCondition fires, the element is processed even if NeedsRedraw
				// is false.
				overrule = false;
			}
			if (!overrule) {
				if ((!this.IsTimeoutPending(GlobalContext) && checkTimeout)) {
					return __ret;
				}
				// proxy is the client's PaintBuffer, passed to every painter call below.
				proxy = this.ClientData.PaintBuffer;
				// IsRotated is always false, so the clipping region always comes from the full
				// geometry.
				if (this.IsRotated(GlobalContext)) {
					geometry = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry) (this.Geometry.__getDeepCopy(GlobalContext)));
					geometry.Left = ((short) ((geometry.Left - this.OffsetX)));
					geometry.Top = ((short) ((geometry.Top - this.OffsetY)));
					if (((this.GetStartAngle(GlobalContext) == 90) && (this.GetEndAngle(GlobalContext) == 0))) {
						geometry.Left = ((short) ((geometry.Left + geometry.Width / 2)));
						geometry.Height = ((short) ((geometry.Height / 2)));
						geometry.Width = ((short) ((geometry.Width / 2)));
					}
					else if (((this.GetStartAngle(GlobalContext) == 180) && (this.GetEndAngle(GlobalContext) == 90))) {
						geometry.Height = ((short) ((geometry.Height / 2)));
						geometry.Width = ((short) ((geometry.Width / 2)));
					}
					else if (((this.GetStartAngle(GlobalContext) == 270) && (this.GetEndAngle(GlobalContext) == 180))) {
						geometry.Top = ((short) ((geometry.Top + geometry.Height / 2)));
						geometry.Height = ((short) ((geometry.Height / 2)));
						geometry.Width = ((short) ((geometry.Width / 2)));
					}
					else if (((this.GetStartAngle(GlobalContext) == 360) && (this.GetEndAngle(GlobalContext) == 270))) {
						geometry.Left = ((short) ((geometry.Left + geometry.Width / 2)));
						geometry.Top = ((short) ((geometry.Top + geometry.Height / 2)));
						geometry.Height = ((short) ((geometry.Height / 2)));
						geometry.Width = ((short) ((geometry.Width / 2)));
					}
					else if (((this.GetStartAngle(GlobalContext) == 360) && (this.GetEndAngle(GlobalContext) == 180))) {
						geometry.Top = ((short) ((geometry.Top + geometry.Height / 2)));
						geometry.Height = ((short) ((geometry.Height / 2)));
					}
					else if (((this.GetStartAngle(GlobalContext) == 270) && (this.GetEndAngle(GlobalContext) == 90))) {
						geometry.Width = ((short) ((geometry.Width / 2)));
					}
					else if (((this.GetStartAngle(GlobalContext) == 90) && (this.GetEndAngle(GlobalContext) == -90))) {
						geometry.Left = ((short) ((geometry.Left + geometry.Width / 2)));
						geometry.Width = ((short) ((geometry.Width / 2)));
					}
					this.GetRectangle(geometry, region, GlobalContext);
				}
				else {
					this.GetRectangle(this.Geometry, region, GlobalContext);
				}
				// Caption text look: style 1, colour 0.
				textLook.Style = ((short)(1));
				textLook.Color = ((long) (0));
				// Text flags start from GetFlagsValue; FlagBit5 is added just before a caption is
				// drawn.
				tempret = (tempret | this.GetFlagsValue(GlobalContext)) & 4294967295L;
				// look is freshly constructed, so InflateCorners receives its default Style.
				h.Visuelembase.InflateCorners(region, look.Style, GlobalContext);
				// In measure-only mode ValueSource receives all painter calls and element stays
				// null, which is why DrawDialByStyle is skipped in that mode below.
				if (measureOnly) {
					pj = this.ValueSource;
				}
				else {
					pj = this.ClientData.GlobalData.DrawingContext;
					element = this.ClientData.GlobalData.DrawingContext;
				}
				painter = pj;
				// changed comes from HasChangedRect and cliprect from the painter's DrawShape on
				// the element region. Either one, or NeedsRedraw, lets the caption text be drawn.
				changed = this.HasChangedRect(GlobalContext);
				cliprect = painter.DrawShape(region, this.ClientData, GlobalContext);
				if (((changed || cliprect) || this.NeedsRedraw)) {
					if (!measureOnly) {
						if ((paintText && !h.Stringutils.IsEmptyString(this.CurrentText.value, GlobalContext))) {
							tempret = (tempret | h.Visuelembase.Elements.FlagBit5) & 4294967295L;
							proptext = h.Visuelemmeter.MeterTickTable.Label;
							if (!this.IsTextOverride(GlobalContext)) {
								proptext = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(this.VisualisationContext.GetNamespace(GlobalContext));
							}
							// GetFlagBits returns 0, so no extra flag bits are passed with the
							// caption.
							this.ClientData.GlobalData.DrawingContext.DrawStringInternal(proptext, this.CurrentText, region, tempret, textLook, 0L, this.GetFlagBits(GlobalContext), true, this.ClientData, proxy, GlobalContext);
						}
					}
				}
				// A range crossing found by GetUpdateRects is handled like a changed rectangle, so
				// the coloured bands are redrawn.
				if (this.ZoomChanged) {
					changed = true;
				}
				if ((changed || this.NeedsRedraw)) {
					if (paintScale) {
						// The bands go first, so the ticks and labels painted next sit on top of
						// them.
						this.DrawSegments(painter, proxy, GlobalContext);
						// RepaintPending is true only around this DrawNeedle call, so that the
						// tick labels are printed on a full redraw.
						this.RepaintPending = true;
						this.DrawNeedle(painter, proxy, true, GlobalContext);
						this.RepaintPending = false;
						// Minor ticks are drawn only when Settings.IsEnabled is set.
						if (this.Settings.IsEnabled) {
							this.DrawScaleTicks(painter, proxy, GlobalContext);
						}
						// The inner arc follows Settings.IsActive and the outer arc
						// Settings.IsDirty.
						this.DrawPointer(painter, proxy, this.ArcInnerRadius, this.Settings.IsActive, GlobalContext);
						this.DrawPointer(painter, proxy, this.ArcOuterRadius, this.Settings.IsDirty, GlobalContext);
					}
					if (!measureOnly) {
						// The needle and hub come after the scale, so they cover it.
						this.DrawDialByStyle(element, proxy, false, GlobalContext);
					}
					this.DrawFrameBox(painter, proxy, GlobalContext);
					// painted keeps the final block below from drawing the needle and caption a
					// second time.
					painted = true;
				}
				else {
					// Without a change, a clip hit redraws the scale only when animated or when
					// the scale percent exceeds 100. GetScalePercent returns exactly 100, so that
					// part never runs.
					if (cliprect) {
						if (((this.IsAnimated(GlobalContext) || (this.GetScalePercent(GlobalContext) > 100)) && paintScale)) {
							this.DrawSegments(painter, proxy, GlobalContext);
							if (this.Settings.IsEnabled) {
								this.DrawScaleTicks(painter, proxy, GlobalContext);
							}
							this.DrawPointer(painter, proxy, this.ArcInnerRadius, this.Settings.IsActive, GlobalContext);
							this.DrawPointer(painter, proxy, this.ArcOuterRadius, this.Settings.IsDirty, GlobalContext);
						}
						if (((this.RepaintPending || this.RectChanged || this.IsAnimated(GlobalContext) || (this.GetScalePercent(GlobalContext) > 100)) && paintScale)) {
							if ((this.IsAnimated(GlobalContext) || (this.GetScalePercent(GlobalContext) > 100))) {
								fullNeedle = true;
							}
							// With fullNeedle false only the labels are redrawn; the tick strokes
							// are skipped.
							this.DrawNeedle(painter, proxy, fullNeedle, GlobalContext);
							this.RepaintPending = false;
						}
					}
				}
				// Covers the clip-only case: when the full branch did not paint, the needle and
				// the caption box are still redrawn and the redraw request is cleared.
				if ((((changed || cliprect) || this.NeedsRedraw) && !painted)) {
					if (!measureOnly) {
						this.DrawDialByStyle(element, proxy, false, GlobalContext);
					}
					this.DrawFrameBox(painter, proxy, GlobalContext);
					if (this.NeedsRedraw) {
						this.NeedsRedraw = false;
					}
				}
			}
			return __ret;
		}
		
		/// <summary>
		/// Invalidates screen areas when the needle value or a range crossing changes. It adds the
		/// new needle rectangle and, if it moved, the old one kept in rb.Handler.
		/// </summary>
		public virtual bool GetUpdateRects(short acb, IGlobalContext GlobalContext) {
			__GlobalContext h = (__GlobalContext) GlobalContext;
			bool __ret = false;
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.BindingSlot rb = null;
			long curvals = ((long)(0));
			PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle surroundrect = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle(GlobalContext);
			PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle tmpscaleff = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle(GlobalContext);
			// An index outside the client's element counter returns at once, with no state
			// changed.
			if (!h.Visuelembase.CheckElemIndexAccess(acb, h.Visuelembase.Clients.Counter, GlobalContext)) {
				return __ret;
			}
			curvals = this.GetElementFlags(GlobalContext) & 4294967295L;
			// The binding slot keeps per-element history: Index holds the needle value from the
			// last queued update, and Handler the needle box queued with it.
			rb = this.ClientData.ElementList.Items[((int)(acb))];
			// A value that crosses any range boundary forces invalidation of the whole element,
			// because the range colours may change.
			this.ZoomChanged = this.HasValueChanged(GlobalContext);
			// With an unchanged needle value and no range crossing, nothing is queued.
			if (((curvals != rb.Index) || this.ZoomChanged)) {
				if (this.ZoomChanged) {
					// A range crossing queues the whole element box, cloned into the drawing
					// context's region form.
					surroundrect = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle) ((object)(this.GetSurroundingRect(GlobalContext))));
					surroundrect = this.ClientData.GlobalData.DrawingContext.CloneRegion(surroundrect, GlobalContext);
					this.ClientData.GlobalData.CurrentUpdateRects.AddRectangle(surroundrect, GlobalContext);
				}
				// surroundrect is the current needle box as the drawing context clones it. A
				// difference from CurrentRect while labels are pending sets RectChanged, which
				// later makes DrawNeedle print the labels.
				surroundrect = this.ClientData.GlobalData.DrawingContext.CloneRegion(this.CurrentRect, GlobalContext);
				PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle t1 = surroundrect;
				PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle t2 = this.CurrentRect;
				if ((!h.Visuelembase.RectanglesEqual(t1, t2, GlobalContext) && this.RepaintPending)) {
					this.RectChanged = true;
				}
				// tmpscaleff keeps the needle box in its plain form for the slot, while
				// surroundrect is the cloned region that gets queued.
				if ((this.ValueFlags > 0)) {
					surroundrect = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle) (this.CurrentRect.__getDeepCopy(GlobalContext)));
					h.Visuelembase.OffsetRect(surroundrect, -1, -1, -1, -1, GlobalContext);
					tmpscaleff = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle) (surroundrect.__getDeepCopy(GlobalContext)));
					surroundrect = this.ClientData.GlobalData.DrawingContext.CloneRegion(surroundrect, GlobalContext);
				}
				else {
					tmpscaleff = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle) (this.CurrentRect.__getDeepCopy(GlobalContext)));
					surroundrect = this.ClientData.GlobalData.DrawingContext.CloneRegion(this.CurrentRect, GlobalContext);
				}
				this.ClientData.GlobalData.CurrentUpdateRects.AddRectangle(surroundrect, GlobalContext);
				// Stores the current needle value so that an unchanged value skips this work on
				// the next call.
				rb.Index = curvals & 4294967295L;
				// Only a slot that already holds a box is compared. When it differs, the old box
				// is queued so the area the needle left is repainted, and the slot takes the new
				// box; a slot whose Handler is Elements.Null keeps it.
				if ((!object.ReferenceEquals(rb.Handler, h.Visuelembase.Elements.Null))) {
					PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle t3 = rb.Handler;
					PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle t4 = tmpscaleff;
					bool tb1 = h.Visuelembase.RectanglesEqual(t3, t4, GlobalContext);
					if ((!tb1)) {
						surroundrect = this.ClientData.GlobalData.DrawingContext.CloneRegion(rb.Handler, GlobalContext);
						this.ClientData.GlobalData.CurrentUpdateRects.AddRectangle(surroundrect, GlobalContext);
						rb.Handler = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle) (tmpscaleff.__getDeepCopy(GlobalContext)));
					}
				}
			}
			return __ret;
		}
		
		/// <summary>
		/// Returns a copy of StyleKeys.MeterScaleKey, the key LoadConfiguration looks up to decide
		/// FlagTrue.
		/// </summary>
		public virtual PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString GetHintText(IGlobalContext GlobalContext) {
			__GlobalContext h = (__GlobalContext) GlobalContext;
			PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString __ret = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString();
			PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString tmp1 = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString();
			tmp1.__MOVE(h.Visuelemmeter.StyleKeys.MeterScaleKey);
			__ret.__MOVE(tmp1);
			return __ret;
		}
		
		/// <summary>
		/// Draws minor ticks, skipping any that fall within 0.5 degrees of a major tick, so major
		/// and minor marks never overdraw each other.
		/// </summary>
		public virtual bool DrawScaleTicks(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuPainterExtended painter, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementProxy proxy, IGlobalContext GlobalContext) {
			__GlobalContext h = (__GlobalContext) GlobalContext;
			bool __ret = false;
			short cyclegrad = ((short)(0));
			short endgrad = ((short)(0));
			float actangle = ((float)(0));
			short index = ((short)(0));
			short cyclecnt = ((short)(0));
			PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint point1 = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
			PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint point2 = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
			float actdegrees = ((float)(0));
			bool found = false;
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterCircle outerCircle = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterCircle(GlobalContext);
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterCircle innerCircle = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterCircle(GlobalContext);
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct marker = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
			short sizelines = ((short)(0));
			short fillMode = ((short)(0));
			bool thick = false;
			bool socket = false;
			// Factor 1 places minor ticks on the inner side of the ring, otherwise on the outer
			// side. Offsets 1 and 2 move them by sizelines to make room for dot markers.
			cyclegrad = this.ArcOuterRadius;
			endgrad = this.ArcInnerRadius;
			// sizelines starts as the radial offset for dot markers. Example: LineWidth 6 gives 6
			// / 3 + 2 = 4.
			sizelines = ((short)((this.Settings.LineWidth / 3 + 2)));
			if ((this.Settings.Factor == 1)) {
				// Factor 1 runs the minor ticks from the inner radius outward by the ring width
				// divided by MeterGeometry.ArcWidth; the other factor runs them the same distance
				// inward from the outer radius.
				cyclegrad = __ConversionFunctions.DINT_TO_INT((int)(((this.ArcOuterRadius - this.ArcInnerRadius) / h.Visuelemmeter.MeterGeometry.ArcWidth + this.ArcInnerRadius)));
				endgrad = this.ArcInnerRadius;
				if (((this.Settings.Offset == 1) || (this.Settings.Offset == 2))) {
					cyclegrad += sizelines;
					endgrad += sizelines;
				}
			}
			else {
				endgrad = __ConversionFunctions.DINT_TO_INT((int)((this.ArcOuterRadius - (this.ArcOuterRadius - this.ArcInnerRadius) / h.Visuelemmeter.MeterGeometry.ArcWidth)));
				cyclegrad = this.ArcOuterRadius;
				if (((this.Settings.Offset == 1) || (this.Settings.Offset == 2))) {
					cyclegrad -= sizelines;
					endgrad -= sizelines;
				}
			}
			// SetRange gives each helper circle the radius that SetCirclePoint uses for the tick
			// ends.
			outerCircle.SetRange(cyclegrad, GlobalContext);
			innerCircle.SetRange(endgrad, GlobalContext);
			if ((this.MinorTickCount > ((short)(0)))) {
				// Major tick angles are cached in Yd.fig so the minor loop can test for
				// collisions. TickCount must not exceed that array's length.
				for (index = 0; !(index > this.TickCount - 1); index++) {
					h.Visuelemmeter.MeterTickTable.TickValues[((int)(index))] = ((float) ((this.GetStartAngle(GlobalContext) + index * this.TickStep)));
				}
				for (index = 0; !(index > this.MinorTickCount - 1); index++) {
					// Minor tick angles stay in degrees for the collision test and are converted
					// to radians for the circle points.
					actangle = ((float) ((this.GetStartAngle(GlobalContext) + index * this.MinorTickStep)));
					actdegrees = ((float)(this.ScaleToPixels(((float)(actangle)), GlobalContext)));
					found = false;
					cyclecnt = ((short) (0));
					// Example: with major ticks every 20 degrees and minor ticks every 5 degrees,
					// minor indexes 0, 4, 8 and so on land on a major angle and are skipped,
					// leaving three minor marks between each pair.
					while ((!found && (cyclecnt < this.TickCount))) {
						if ((((float)(System.Math.Abs(actangle - h.Visuelemmeter.MeterTickTable.TickValues[((int)(cyclecnt))]))) < 0.5F)) {
							found = true;
						}
						else {
							cyclecnt++;
						}
					}
					if (!found) {
						PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint point1_1 = point1;
						// Both ends are computed around the pivot and converted to screen
						// coordinates the same way ApplyTickOffset does.
						innerCircle.SetCirclePoint(((float)(actdegrees)), point1_1, GlobalContext);
						point1.X = ((short) ((point1.X + __ConversionFunctions.REAL_TO_INT((float)(this.Pivot.GetX(GlobalContext))))));
						point1.Y = ((short) ((__ConversionFunctions.REAL_TO_INT((float)(this.Pivot.GetY(GlobalContext))) - point1.Y)));
						PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint point2_1 = point2;
						outerCircle.SetCirclePoint(((float)(actdegrees)), point2_1, GlobalContext);
						point2.X = ((short) ((point2.X + __ConversionFunctions.REAL_TO_INT((float)(this.Pivot.GetX(GlobalContext))))));
						point2.Y = ((short) ((__ConversionFunctions.REAL_TO_INT((float)(this.Pivot.GetY(GlobalContext))) - point2.Y)));
						if (((this.Settings.Offset == 1) || (this.Settings.Offset == 2))) {
							thick = false;
							// For dot markers the pen is thinned temporarily by sizelines and
							// restored after the draw. Every subtraction from NeedleStyle.Style
							// has a matching addition, and the pairs must stay balanced or the
							// style drifts on each repaint.
							if ((this.NeedleStyle.Style > 3)) {
								// sizelines is reused as the dot size. Example: NeedleStyle.Style
								// 7 gives 7 / 3 + 1 = 3, and the pen is thinned to 4 for the dot.
								sizelines = ((short) ((this.NeedleStyle.Style / 3 + 1)));
								thick = true;
							}
							else {
								sizelines = ((short) (1));
							}
							if ((this.Settings.Factor == 1)) {
								// The dot sits at the inner radius for Factor 1 and at the outer
								// radius otherwise.
								marker.Entries[0] = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint) (point1.__getDeepCopy(GlobalContext)));
							}
							else {
								marker.Entries[0] = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint) (point2.__getDeepCopy(GlobalContext)));
							}
							// The marker box is a square of side sizelines centred on the tick
							// end, with corners 0 to 3 running top-left, top-right, bottom-right,
							// bottom-left. Example: end (50, 40) and sizelines 3 give (49, 39),
							// (52, 39), (52, 42) and (49, 42).
							marker.Entries[0].X = ((short) ((marker.Entries[0].X - sizelines / 2)));
							marker.Entries[0].Y = ((short) ((marker.Entries[0].Y - sizelines / 2)));
							marker.Entries[1] = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint) (marker.Entries[0].__getDeepCopy(GlobalContext)));
							marker.Entries[1].X = ((short) ((marker.Entries[1].X + sizelines)));
							marker.Entries[2] = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint) (marker.Entries[1].__getDeepCopy(GlobalContext)));
							marker.Entries[2].Y = ((short) ((marker.Entries[1].Y + sizelines)));
							marker.Entries[3] = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint) (marker.Entries[0].__getDeepCopy(GlobalContext)));
							marker.Entries[3].Y = ((short) ((marker.Entries[3].Y + sizelines)));
							if (thick) {
								this.NeedleStyle.Style = ((short) ((this.NeedleStyle.Style - sizelines)));
							}
							if ((this.Settings.Offset == 1)) {
								// Offset 1 passes fill mode 2 and Offset 2 passes 0 to
								// DrawEllipse; the rest of the dot drawing is the same for both.
								fillMode = ((short) (2));
							}
							else {
								fillMode = ((short) (0));
							}
							painter.DrawEllipse(marker, fillMode, this.NeedleStyle, this.LinePen, true, this.ClientData, proxy, GlobalContext);
							if (thick) {
								this.NeedleStyle.Style = ((short) ((this.NeedleStyle.Style + sizelines)));
							}
							// When FlagTrue is set, a second, narrower pass in the full
							// Settings.Color is drawn over the first. LinePen is then restored to
							// the 80 level used as the base colour when FlagTrue is set.
							if (this.FlagTrue) {
								socket = false;
								// The inner dot is narrowed by sizelines + 2 only if at least 1
								// remains, otherwise by 2; socket remembers which amount must be
								// added back.
								if ((thick && 1 <= this.NeedleStyle.Style - sizelines - 2)) {
									this.NeedleStyle.Style = ((short) ((this.NeedleStyle.Style - sizelines - 2)));
									socket = true;
								}
								else {
									this.NeedleStyle.Style = ((short) ((this.NeedleStyle.Style - 2)));
								}
								this.LinePen.Foreground = this.Settings.Color & 4294967295L;
								painter.DrawEllipse(marker, fillMode, this.NeedleStyle, this.LinePen, true, this.ClientData, proxy, GlobalContext);
								if (socket) {
									this.NeedleStyle.Style = ((short) ((this.NeedleStyle.Style + sizelines + 2)));
								}
								else {
									this.NeedleStyle.Style = ((short) ((this.NeedleStyle.Style + 2)));
								}
								this.LinePen.Foreground = h.Visuelembase.ColorAdd(this.Settings.Color, 80, GlobalContext) & 4294967295L;
							}
						}
						else {
							// A plain tick is a two-point list in the shared array, drawn with
							// mode 1.
							h.Visuelemmeter.MeterTickTable.Ticks[0] = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint) (point1.__getDeepCopy(GlobalContext)));
							h.Visuelemmeter.MeterTickTable.Ticks[1] = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint) (point2.__getDeepCopy(GlobalContext)));
							this.DrawBuffer.Flags = ((short) (2));
							this.DrawBuffer.Items = h.Visuelemmeter.MeterTickTable.Ticks;
							painter.DrawCurve(this.DrawBuffer, ((short) (1)), this.NeedleStyle, this.LinePen, true, false, this.ClientData, proxy, GlobalContext);
							if (this.FlagTrue) {
								this.NeedleStyle.Style = ((short) ((this.NeedleStyle.Style - 2)));
								this.LinePen.Foreground = this.Settings.Color & 4294967295L;
								// The two end points are written again before the inner pass, so
								// that pass strokes the same segment.
								h.Visuelemmeter.MeterTickTable.Ticks[0] = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint) (point1.__getDeepCopy(GlobalContext)));
								h.Visuelemmeter.MeterTickTable.Ticks[1] = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint) (point2.__getDeepCopy(GlobalContext)));
								painter.DrawCurve(this.DrawBuffer, ((short) (1)), this.NeedleStyle, this.LinePen, true, false, this.ClientData, proxy, GlobalContext);
								this.NeedleStyle.Style = ((short) ((this.NeedleStyle.Style + 2)));
								this.LinePen.Foreground = h.Visuelembase.ColorAdd(this.Settings.Color, 80, GlobalContext) & 4294967295L;
							}
						}
					}
				}
			}
			return __ret;
		}
		
		/// <summary>
		/// Returns false, so the timeout checks in Repaint never decide anything.
		/// </summary>
		public virtual bool IsTimeoutPending(IGlobalContext GlobalContext) {
			bool __ret = false;
			bool x = false;
			x = false;
			__ret = x;
			return __ret;
		}
		
		/// <summary>
		/// Derives all drawing geometry from Settings and DimensionsSource and returns true when
		/// the caller must run it once more. It must run after ValueSource.Initialize and before
		/// Update or Repaint, because it sets the radii, tick counts, pivot and
		/// VisualisationContext they use.
		/// </summary>
		public virtual bool LoadConfiguration(PELTELOR.ElreVia.VisuGenerated.IVisualisationIEC adv, IGlobalContext GlobalContext) {
			__GlobalContext h = (__GlobalContext) GlobalContext;
			bool __ret = false;
			short lineWidth = ((short)(0));
			short angleSpan = ((short)(0));
			bool rebuild = false;
			short labelWidth = ((short)(0));
			short labelHeight = ((short)(0));
			short ringWidth = ((short)(0));
			float valueSpan = ((float)(0));
			float scaledRing = ((float)(0));
			int percent = 0;
			float ratio = ((float)(0));
			int count = 0;
			long varType = ((long)(0));
			PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString errorString = null;
			PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString idleTemps = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString();
			this.VisualisationContext = adv;
			// FlagTrue starts from Settings.IsVisible and can be overridden when the hint-text
			// lookup returns "TRUE" or "FALSE" with the matching type code.
			this.FlagTrue = this.Settings.IsVisible;
			// FalseText is passed as the second argument of the style lookup, and varType receives
			// a result code back through the wrapper.
			idleTemps.__MOVE(__GlobalContext.FalseText);
			PELTELOR.ElreVia.ConvertedIECCode.LongWrapper tempWrap47 = new PELTELOR.ElreVia.ConvertedIECCode.LongWrapper();
			tempWrap47.value = varType;
			string tempReturn2 = h.Visuelembase.Clients.Style.GetString(GetHintText(GlobalContext).GetString(), idleTemps.GetString(), tempWrap47, GlobalContext);
			varType = tempWrap47.value;
			errorString = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(tempReturn2);
			// The looked-up string overrides FlagTrue only when the code equals ErrorCode0; any
			// other text leaves the Settings.IsVisible value in force.
			if ((varType == h.Cmperrors2interfaces.ReportHandle.ErrorCode0)) {
				if (errorString.Equals((object)"TRUE")) {
					this.FlagTrue = true;
				}
				else {
					if (errorString.Equals((object)"FALSE")) {
						this.FlagTrue = false;
					}
				}
			}
			// Example: LineWidth 3 gives a scale width of 3 and a needle width of 2; LineWidth 0
			// is raised to 1 for both.
			lineWidth = this.Settings.LineWidth;
			// A line width below 1 is raised to 1. The needle is drawn one pixel thinner than the
			// scale unless the width is already 1.
			if ((lineWidth < ((short)(1)))) {
				lineWidth = ((short)(1));
			}
			this.ScaleLineStyle.Style = lineWidth;
			if ((lineWidth == ((short)(1)))) {
				this.NeedleStyle.Style = lineWidth;
			}
			else {
				this.NeedleStyle.Style = ((short) ((lineWidth - 1)));
			}
			// The needle background is set to the 0 from GetZeroLong; ElementKind 8 also gives the
			// foreground that colour.
			this.BaseStyle.Background = this.GetZeroLong(GlobalContext) & 4294967295L;
			if ((this.ElementKind == 8)) {
				this.BaseStyle.Foreground = this.BaseStyle.Background & 4294967295L;
			}
			// Dot markers (Offset 1 or 2) fill with Settings.Color, while plain line ticks instead
			// get Width 2 on both pens.
			if (((this.Settings.Offset == 1) || (this.Settings.Offset == 2))) {
				this.LinePen.Background = this.Settings.Color & 4294967295L;
			}
			else {
				this.ScaleLineStyle.Width = ((short)(2));
				this.NeedleStyle.Width = ((short)(2));
			}
			// With FlagTrue, strokes are widened by two so the inner pass drawn later can sit
			// inside them.
			if (this.FlagTrue) {
				// Example with FlagTrue: LineWidth 3 gives scale width 5 and needle width 3;
				// LineWidth 1 gives 3 and 3.
				this.ScaleLineStyle.Style = ((short) ((lineWidth + 2)));
				if ((this.NeedleStyle.Style == ((short)(1)))) {
					this.NeedleStyle.Style = ((short) ((this.NeedleStyle.Style + 2)));
				}
				else {
					this.NeedleStyle.Style = ((short) ((this.NeedleStyle.Style + 1)));
				}
				this.LinePen.Foreground = h.Visuelembase.ColorAdd(this.Settings.Color, 80, GlobalContext) & 4294967295L;
			}
			else {
				this.LinePen.Foreground = this.Settings.Color & 4294967295L;
				this.ScaleLineStyle.Style = lineWidth;
			}
			// Angles are mapped linearly from the value range [Settings.Value, Settings.MaxValue]
			// onto the angle range [start, end]. CenterX/CenterY hold the midpoints of the angle
			// range and the value range, and ScaleFactor is the angle change per unit of value.
			// Example: angles 0..180 and values 0..100 give CenterX 90, CenterY 50 and ScaleFactor
			// 1.8.
			angleSpan = ((short) ((this.GetEndAngle(GlobalContext) - this.GetStartAngle(GlobalContext))));
			// If MaxValue equals Value, valueSpan is zero. ScaleFactor then becomes infinite or
			// NaN, and the tick counts come from dividing by zero.
			valueSpan = ((float)((this.Settings.MaxValue - this.Settings.Value)));
			// With this class's GetStartAngle and GetEndAngle, which both return 0, angleSpan,
			// CenterX and (for a non-zero value span) ScaleFactor come out 0, so ValueToAngle maps
			// every value to 0 degrees.
			this.CenterX = ((float)((this.GetEndAngle(GlobalContext) + this.GetStartAngle(GlobalContext)) / 2f));
			this.CenterY = ((float)((this.Settings.MaxValue + this.Settings.Value) / 2f));
			this.ScaleFactor = ((float)((angleSpan / valueSpan)));
			// The major tick count is floor(span/MajorStep)+1, so both end ticks are counted.
			// Example: span 100 and MajorStep 20 give 6 ticks, so TickStep is angleSpan/5.
			ratio = ((float)((valueSpan / this.Settings.MajorStep)));
			// The cast truncates. Example: span 98 with MajorStep 20 gives 4.9, then 4, then 5
			// ticks, so four label steps of 24.5 cover the span instead of steps of 20.
			count = ((int)(ratio));
			this.TickCount = __ConversionFunctions.DINT_TO_INT(1 + count);
			// A MinorStep close to zero turns minor ticks off. Without this check the division
			// below would give an infinite count.
			if ((((float)(System.Math.Abs(this.Settings.MinorStep))) < 0.00001F)) {
				// MinorTickStep is not touched on this path, so it keeps its previous value.
				this.MinorTickCount = ((short) (0));
			}
			else {
				ratio = ((float)((valueSpan / this.Settings.MinorStep)));
				count = ((int)(ratio));
				this.MinorTickCount = __ConversionFunctions.DINT_TO_INT(1 + count);
				this.MinorTickStep = ((float)((((float)((this.GetEndAngle(GlobalContext) - this.GetStartAngle(GlobalContext)))) / ((float)((this.MinorTickCount - 1))))));
			}
			// TickStep divides by TickCount-1. With a single tick (span smaller than MajorStep)
			// the divisor is zero.
			this.TickStep = ((float)((((float)((this.GetEndAngle(GlobalContext) - this.GetStartAngle(GlobalContext)))) / ((float)((this.TickCount - 1))))));
			// Example: span 100 with 6 ticks gives labels 20 apart.
			this.ValueStep = ((float)((valueSpan / (this.TickCount - 1))));
			// On the first load, when ValueSource is not dirty, InitPhase becomes 2.
			// ComputeScaleRadius then uses the plain width, and a rebuild pass is requested at the
			// end of this method.
			if ((!this.ValueSource.IsDirty && (this.InitPhase == ((short)(0))))) {
				this.InitPhase = ((short)(2));
				rebuild = true;
			}
			// The offsets are added here and subtracted again in Repaint for rotated dials. They
			// must stay paired, or the painted region drifts away from the geometry.
			this.Geometry.Left = ((short) ((this.Geometry.Left + this.OffsetX)));
			this.Geometry.Top = ((short) ((this.Geometry.Top + this.OffsetY)));
			// lineWidth is reused from here on to hold the scale diameter in pixels.
			lineWidth = this.ComputeScaleRadius(GlobalContext);
			// The pivot is the centre of a square whose side is the computed diameter, measured
			// from the element's top-left corner.
			this.Pivot.SetPosition(((float)((this.Geometry.Left + lineWidth * 0.5F))), ((float)((this.Geometry.Top + lineWidth * 0.5F))), GlobalContext);
			// Example: Left 10, Top 20 and diameter 200 put the pivot at (110, 120). The label box
			// is padded by 2 in width and 1 in height for the radius calculation.
			labelWidth = ((short)((this.DimensionsSource.Width + 2)));
			labelHeight = ((short)((this.DimensionsSource.Height + 1)));
			// Style 1 keeps the full radius because labels sit inside the arc. Otherwise the outer
			// radius is reduced by the larger label dimension so labels fit outside it, and the
			// inner radius is outer/1.44.
			if ((this.DimensionsSource.Style == 1)) {
				// Example: diameter 200 with style 1 gives outer 100 and inner 200 / 2.6 = 76.9,
				// truncated to 76. Labels 40 by 20 in another style give outer 100 - 42 = 58 and
				// inner 58 / 1.44 = 40.3, truncated to 40.
				this.ArcOuterRadius = __ConversionFunctions.DINT_TO_INT((int)((lineWidth / 2d)));
				this.ArcInnerRadius = __ConversionFunctions.DINT_TO_INT((int)((lineWidth / 2.6)));
			}
			else {
				this.ArcOuterRadius = __ConversionFunctions.DINT_TO_INT((int)((lineWidth / 2d - System.Math.Max(labelWidth, labelHeight))));
				this.ArcInnerRadius = __ConversionFunctions.DINT_TO_INT((int)((this.ArcOuterRadius / 1.44)));
			}
			// ringWidth is taken before the radii are rewritten below.
			ringWidth = ((short)((this.ArcOuterRadius - this.ArcInnerRadius)));
			// percent is always 0 here because GetZeroInt returns 0. That makes scaledRing 0, so
			// ArcOuterRadius collapses to the inner radius before the 0.97 factor.
			percent = this.GetZeroInt(GlobalContext);
			scaledRing = ((float)((((float)(ringWidth)) * ((float)(percent)) / 50d)));
			// GetScaleAngle returns 51, so the inner radius grows by 51/50 (2 percent). Integer
			// arithmetic truncates: 100 becomes 102, and 99 becomes 100.
			this.ArcInnerRadius = ((short) ((this.ArcInnerRadius * this.GetScaleAngle(GlobalContext) / 50)));
			// Example: inner 40 becomes 40 * 51 / 50 = 40 with integer division; with scaledRing 0
			// the outer radius is then 40 * 0.97 = 38.8 before REAL_TO_INT, below the inner
			// radius.
			this.ArcOuterRadius = ((short) ((this.ArcInnerRadius + __ConversionFunctions.REAL_TO_INT((float)(scaledRing)))));
			this.ArcOuterRadius = __ConversionFunctions.REAL_TO_INT((float)((this.ArcOuterRadius * 0.97F)));
			if ((this.DimensionsSource.Style == 1)) {
				// GetCenterValue returns 50, so the (x-50) term is zero. Labels then sit at 0.85
				// of the inner radius (style 1), or halfway out over the label box.
				this.NeedlePosition.SetRadius(((float)((this.ArcInnerRadius * 0.85F + (this.GetCenterValue(GlobalContext) - 50) * (this.ArcInnerRadius * 0.85F / 100d)))), GlobalContext);
			}
			else {
				// Example: outer 58 and a largest label side of 42 put the label centres at 58 +
				// 21 = 79 pixels from the pivot.
				this.NeedlePosition.SetRadius(((float)((this.ArcOuterRadius + System.Math.Max(labelWidth, labelHeight) / 2 + (this.GetCenterValue(GlobalContext) - 50) * (((float)((this.ArcOuterRadius + System.Math.Max(labelWidth, labelHeight) / 2))) / 100d)))), GlobalContext);
			}
			if (((this.Settings.Offset == 1) || (this.Settings.Offset == 2))) {
				// For dot markers the major tick circles are inset by LineWidth at both ends, so
				// the dots stay within the ring.
				this.ScaleLabelStart.SetRangeAndBuildTable(((short) ((this.ArcInnerRadius + this.Settings.LineWidth))), GlobalContext);
				this.ScaleLabelEnd.SetRangeAndBuildTable(((short) ((this.ArcOuterRadius - this.Settings.LineWidth))), GlobalContext);
			}
			else {
				this.ScaleLabelStart.SetRangeAndBuildTable(this.ArcInnerRadius, GlobalContext);
				this.ScaleLabelEnd.SetRangeAndBuildTable(this.ArcOuterRadius, GlobalContext);
			}
			// The rebuild pass runs an Update and a measure-only Repaint once, so the needle
			// rectangles exist before the first real paint. It then resets InitPhase to 0 and
			// returns true.
			if ((rebuild && !object.ReferenceEquals(this.ClientData, h.Visuelembase.Elements.Null))) {
				this.Update(GlobalContext);
				// Repaint is called with 3 as its edge argument and with measureOnly true.
				this.Repaint(((long) (3)), true, GlobalContext);
				this.ValueSource.IsDirty = true;
				this.InitPhase = ((short)(0));
			}
			__ret = rebuild;
			return __ret;
		}
		
		/// <summary>
		/// Converts a value to an angle in degrees using the linear map set up in
		/// LoadConfiguration. Example: CenterX 90, CenterY 50, ScaleFactor 1.8 and value 75 give
		/// 135.
		/// </summary>
		public virtual float ValueToAngle(float dx, IGlobalContext GlobalContext) {
			float __ret = ((float)(0));
			__ret = ((float)((this.CenterX + (dx - this.CenterY) * this.ScaleFactor)));
			return __ret;
		}
		
		/// <summary>
		/// A range is drawn only if at least one bound lies inside the value range, and only if its
		/// bounds differ by more than 1e-7. IsDynamicRange is always false, so the dynamic check
		/// never runs.
		/// </summary>
		public virtual bool IsSegmentVisible(short mm, IGlobalContext GlobalContext) {
			bool __ret = false;
			bool x = true;
			float l1 = ((float)(0));
			float l2 = ((float)(0));
			// mm must be below Binding.Geometry.Index. Example on a 0..100 scale: range 120..150
			// is hidden, range -20..50 is shown because 50 lies inside, and range -20..150 is
			// hidden because neither bound lies inside.
			l1 = ((float)(this.ScaleDataSource.Binding.Geometry.Items[((int)(mm))].RangeBegin));
			l2 = ((float)(this.ScaleDataSource.Binding.Geometry.Items[((int)(mm))].RangeEnd));
			if (x) {
				x = ((this.Settings.Value <= l1) && (l1 <= this.Settings.MaxValue)) || ((this.Settings.Value <= l2) && (l2 <= this.Settings.MaxValue));
			}
			if (x) {
				if (this.IsDynamicRange(GlobalContext)) {
					x = this.ScaleDataSource.Binding.IsBound;
					if (!x) {
						x = (l1 <= this.GetNormalizedValue(GlobalContext)) && (this.GetNormalizedValue(GlobalContext) <= l2);
					}
				}
			}
			if (x) {
				x = ((float)(System.Math.Abs(l1 - l2))) > ((float)(0.0000001F));
			}
			__ret = x;
			return __ret;
		}
		
		/// <summary>
		/// Fills each visible coloured range as a closed band. The band follows the inner circle
		/// from the low angle to the high angle, then the outer circle back, and is drawn in the
		/// range's colour.
		/// </summary>
		public virtual bool DrawSegments(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuPainterExtended painter, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementProxy proxy, IGlobalContext GlobalContext) {
			__GlobalContext h = (__GlobalContext) GlobalContext;
			bool __ret = false;
			short index = ((short)(0));
			float alpha = ((float)(0));
			float alpha2 = ((float)(0));
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterCircle inner = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterCircle(GlobalContext);
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterCircle outer = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterCircle(GlobalContext);
			PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint startPoint = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
			PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint endPoint = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
			short startX = ((short)(0));
			short pos = ((short)(0));
			short direction = ((short)(0));
			PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint current = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
			bool mirrored = false;
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct lineparams = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct(GlobalContext);
			float low = ((float)(0));
			float high = ((float)(0));
			float z_2 = ((float)(0));
			bool searchStart = false;
			bool searchEnd = false;
			float rad = ((float)(0));
			bool done = false;
			bool clockwise = false;
			short endQuadrant = ((short)(0));
			short startQuadrant = ((short)(0));
			bool onAxis = false;
			bool swapped = false;
			bool passed = false;
			bool left = false;
			// Nothing is drawn without ranges, and only then is the shared point list pointed at
			// the tick array.
			if ((this.ScaleDataSource.Binding.Geometry.Index > ((short)(0)))) {
				// Both circles build lookup tables at the ring radii, so the walk can step along
				// them one x pixel at a time.
				inner.SetRangeAndBuildTable(this.ArcInnerRadius, GlobalContext);
				outer.SetRangeAndBuildTable(this.ArcOuterRadius, GlobalContext);
				this.DrawBuffer.Items = h.Visuelemmeter.MeterTickTable.Ticks;
				for (index = 0; !(index > this.ScaleDataSource.Binding.Geometry.Index - 1); index++) {
					if (this.IsSegmentVisible(index, GlobalContext)) {
						low = ((float)(this.ScaleDataSource.Binding.Geometry.Items[((int)(index))].RangeBegin));
						high = ((float)(this.ScaleDataSource.Binding.Geometry.Items[((int)(index))].RangeEnd));
						// Bounds are clamped to the scale range first and then reordered, so a
						// range that extends past either end draws only its visible part.
						if ((low < this.Settings.Value)) {
							low = ((float)(this.Settings.Value));
						}
						if ((high > this.Settings.MaxValue)) {
							high = ((float)(this.Settings.MaxValue));
						}
						if ((high < low)) {
							z_2 = ((float)(high));
							high = ((float)(low));
							low = ((float)(z_2));
						}
						// alpha and alpha2 are degrees from ValueToAngle; rad carries the same
						// angles in radians for the circle helpers and the quadrant tests.
						alpha = ((float)(this.ValueToAngle(((float)(low)), GlobalContext)));
						alpha2 = ((float)(this.ValueToAngle(((float)(high)), GlobalContext)));
						rad = ((float)(this.ScaleToPixels(((float)(alpha)), GlobalContext)));
						startQuadrant = this.GetQuadrant(((float)(rad)), true, GlobalContext);
						rad = ((float)(this.ScaleToPixels(((float)(alpha2)), GlobalContext)));
						endQuadrant = this.GetQuadrant(((float)(rad)), true, GlobalContext);
						// When both ends fall in the same quadrant but are more than 90 degrees
						// apart, the arc goes almost all the way around. The ends are then swapped
						// and the walk must leave the quadrant and come back (left, then passed)
						// before it can stop.
						if ((startQuadrant == endQuadrant)) {
							if ((((float)(System.Math.Abs(alpha - alpha2))) > 90d)) {
								swapped = true;
								alpha = ((float)(this.ValueToAngle(((float)(high)), GlobalContext)));
								alpha2 = ((float)(this.ValueToAngle(((float)(low)), GlobalContext)));
								startQuadrant = this.GetQuadrant(((float)(rad)), false, GlobalContext);
								endQuadrant = this.GetQuadrant(((float)(rad)), false, GlobalContext);
							}
						}
						searchStart = true;
						searchEnd = true;
						this.DrawBuffer.Flags = ((short)(0));
						// The band starts at the exact inner point of the start angle.
						rad = ((float)(this.ScaleToPixels(((float)(alpha)), GlobalContext)));
						PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint target1 = current;
						inner.SetPointAtAngle(((float)(rad)), searchStart, target1, GlobalContext);
						this.ApplyTickOffset(current, GlobalContext);
						h.Visuelemmeter.MeterTickTable.Ticks[((int)(this.DrawBuffer.Flags))] = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint) (current.__getDeepCopy(GlobalContext)));
						this.DrawBuffer.Flags = ((short) ((this.DrawBuffer.Flags + 1)));
						rad = ((float)(this.ScaleToPixels(((float)(alpha)), GlobalContext)));
						PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint target2 = startPoint;
						// startPoint is the same inner point in pivot-relative form; its x seeds
						// the walk.
						inner.SetPointAtAngle(((float)(rad)), searchStart, target2, GlobalContext);
						// At or above the horizontal axis the walk starts stepping toward larger
						// x, below it toward smaller x; a swapped range starts the other way.
						if ((((float)(System.Math.Sin(((double)(rad))))) > ((float)(-0.0000001F)))) {
							direction = ((short)(1));
						}
						else {
							direction = ((short)(-1));
						}
						if (swapped) {
							direction *= -1;
						}
						rad = ((float)(this.ScaleToPixels(((float)(alpha2)), GlobalContext)));
						PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint target3 = endPoint;
						inner.SetPointAtAngle(((float)(rad)), searchEnd, target3, GlobalContext);
						// clockwise and onAxis describe the end point and pick which stop test
						// applies.
						clockwise = ((float)(System.Math.Sin(((double)(rad))))) <= ((float)(-0.0000001F));
						endQuadrant = this.GetQuadrant(((float)(rad)), true, GlobalContext);
						onAxis = ((float)(System.Math.Abs(((float)(System.Math.Sin(((double)(rad)))))))) < ((float)(0.0000001F));
						startX = startPoint.X;
						pos = startX;
						// mirrored is passed to SetTablePoint with every step and follows the walk
						// direction: true when stepping toward smaller x, the opposite when
						// swapped.
						mirrored = direction == -1;
						if (swapped) {
							mirrored = direction == 1;
						}
						PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint target4 = current;
						inner.SetTablePoint(pos, mirrored, target4, GlobalContext);
						done = false;
						passed = false;
						left = false;
						// The walk steps one x pixel at a time through the circle's lookup table.
						// It reverses direction at the circle's edge (|pos| > range) and updates
						// the quadrant when it turns or crosses the pivot column. It stops on the
						// x of the end point.
						while ((!done)) {
							this.ApplyTickOffset(current, GlobalContext);
							h.Visuelemmeter.MeterTickTable.Ticks[((int)(this.DrawBuffer.Flags))] = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint) (current.__getDeepCopy(GlobalContext)));
							this.DrawBuffer.Flags = ((short) ((this.DrawBuffer.Flags + 1)));
							if (swapped) {
								if ((((short)(System.Math.Abs(pos + direction))) > inner.GetRange(GlobalContext))) {
									direction *= -1;
									if ((startQuadrant == 2)) {
										startQuadrant = ((short)(3));
									}
									else if ((startQuadrant == 4)) {
										startQuadrant = ((short)(1));
									}
								}
								if ((current.X == __ConversionFunctions.REAL_TO_INT((float)(this.Pivot.GetX(GlobalContext))))) {
									if ((startQuadrant == 1)) {
										startQuadrant = ((short)(2));
									}
									else if ((startQuadrant == 3)) {
										startQuadrant = ((short)(4));
									}
								}
							}
							else {
								if ((((short)(System.Math.Abs(pos + direction))) > inner.GetRange(GlobalContext))) {
									direction *= -1;
									if ((startQuadrant == 3)) {
										startQuadrant = ((short)(2));
									}
									else if ((startQuadrant == 1)) {
										startQuadrant = ((short)(4));
									}
								}
								if ((current.X == __ConversionFunctions.REAL_TO_INT((float)(this.Pivot.GetX(GlobalContext))))) {
									if ((startQuadrant == 2)) {
										startQuadrant = ((short)(1));
									}
									else if ((startQuadrant == 4)) {
										startQuadrant = ((short)(3));
									}
								}
							}
							// The quadrant bookkeeping above runs before pos moves, using the
							// point just stored.
							pos += direction;
							// For a swapped range, left records that the walk has moved out of the
							// end quadrant and passed that it has come back, which arms the stop
							// test.
							if (swapped) {
								if (!passed) {
									if ((endQuadrant != startQuadrant)) {
										left = true;
									}
									if (left) {
										if ((endQuadrant == startQuadrant)) {
											passed = true;
										}
									}
								}
							}
							mirrored = direction == -1;
							if (swapped) {
								mirrored = direction == 1;
							}
							PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint target5 = current;
							inner.SetTablePoint(pos, mirrored, target5, GlobalContext);
							// Unswapped, the walk stops once it reaches the end x inside the end
							// quadrant; swapped, only after passed. An end on the horizontal axis
							// stops only on the exact x.
							if (((endQuadrant == startQuadrant) && !swapped)) {
								if (clockwise) {
									done = current.X <= endPoint.X;
								}
								else {
									done = current.X >= endPoint.X;
								}
							}
							else if (((endQuadrant == startQuadrant) && passed)) {
								if (clockwise) {
									done = current.X >= endPoint.X;
								}
								else {
									done = current.X <= endPoint.X;
								}
							}
							else if (onAxis) {
								done = current.X == endPoint.X;
							}
						}
						// The last walked point is dropped and replaced by the exact end point, so
						// the band closes precisely on the end angle.
						this.DrawBuffer.Flags = ((short) ((this.DrawBuffer.Flags - 1)));
						// The inner edge ends on the exact end point, and the same angle on the
						// outer circle follows, forming the radial edge at the high end.
						rad = ((float)(this.ScaleToPixels(((float)(alpha2)), GlobalContext)));
						PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint target6 = current;
						inner.SetPointAtAngle(((float)(rad)), searchEnd, target6, GlobalContext);
						this.ApplyTickOffset(current, GlobalContext);
						h.Visuelemmeter.MeterTickTable.Ticks[((int)(this.DrawBuffer.Flags))] = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint) (current.__getDeepCopy(GlobalContext)));
						this.DrawBuffer.Flags = ((short) ((this.DrawBuffer.Flags + 1)));
						PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint target7 = current;
						outer.SetPointAtAngle(((float)(rad)), searchEnd, target7, GlobalContext);
						this.ApplyTickOffset(current, GlobalContext);
						h.Visuelemmeter.MeterTickTable.Ticks[((int)(this.DrawBuffer.Flags))] = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint) (current.__getDeepCopy(GlobalContext)));
						this.DrawBuffer.Flags = ((short) ((this.DrawBuffer.Flags + 1)));
						rad = ((float)(this.ScaleToPixels(((float)(alpha2)), GlobalContext)));
						// The outer walk runs back from the end angle toward the start angle, so
						// its direction rules are those of the inner walk, reversed.
						PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint target8 = startPoint;
						outer.SetPointAtAngle(((float)(rad)), searchEnd, target8, GlobalContext);
						if ((((float)(System.Math.Sin(((double)(rad))))) > ((float)(-0.0000001F)))) {
							direction = ((short)(-1));
						}
						else {
							direction = ((short)(1));
						}
						if (swapped) {
							direction *= -1;
						}
						rad = ((float)(this.ScaleToPixels(((float)(alpha)), GlobalContext)));
						PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint target9 = endPoint;
						outer.SetPointAtAngle(((float)(rad)), searchStart, target9, GlobalContext);
						clockwise = ((float)(System.Math.Sin(((double)(rad))))) <= ((float)(-0.0000001F));
						// The quadrant preference for the outer end point is the reverse of the
						// inner walk's: preferUpper only for swapped ranges.
						if (swapped) {
							endQuadrant = this.GetQuadrant(((float)(rad)), true, GlobalContext);
						}
						else {
							endQuadrant = this.GetQuadrant(((float)(rad)), false, GlobalContext);
						}
						onAxis = ((float)(System.Math.Abs(((float)(System.Math.Sin(((double)(rad)))))))) < ((float)(0.0000001F));
						pos = startPoint.X;
						mirrored = direction == 1;
						if (swapped) {
							mirrored = direction == -1;
						}
						PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint target10 = current;
						outer.SetTablePoint(pos, mirrored, target10, GlobalContext);
						done = false;
						passed = false;
						left = false;
						// Same stepping as the inner walk, with the quadrant transitions exchanged
						// because this walk runs the other way round.
						while ((!done)) {
							this.ApplyTickOffset(current, GlobalContext);
							h.Visuelemmeter.MeterTickTable.Ticks[((int)(this.DrawBuffer.Flags))] = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint) (current.__getDeepCopy(GlobalContext)));
							this.DrawBuffer.Flags = ((short) ((this.DrawBuffer.Flags + 1)));
							if (swapped) {
								if ((((short)(System.Math.Abs(pos + direction))) > outer.GetRange(GlobalContext))) {
									direction *= -1;
									if ((startQuadrant == 3)) {
										startQuadrant = ((short)(2));
									}
									else if ((startQuadrant == 1)) {
										startQuadrant = ((short)(4));
									}
								}
								if ((current.X == __ConversionFunctions.REAL_TO_INT((float)(this.Pivot.GetX(GlobalContext))))) {
									if ((startQuadrant == 2)) {
										startQuadrant = ((short)(1));
									}
									else if ((startQuadrant == 4)) {
										startQuadrant = ((short)(3));
									}
								}
							}
							else {
								if ((((short)(System.Math.Abs(pos + direction))) > outer.GetRange(GlobalContext))) {
									direction *= -1;
									if ((startQuadrant == 2)) {
										startQuadrant = ((short)(3));
									}
									else if ((startQuadrant == 4)) {
										startQuadrant = ((short)(1));
									}
								}
								if ((current.X == __ConversionFunctions.REAL_TO_INT((float)(this.Pivot.GetX(GlobalContext))))) {
									if ((startQuadrant == 1)) {
										startQuadrant = ((short)(2));
									}
									else if ((startQuadrant == 3)) {
										startQuadrant = ((short)(4));
									}
								}
							}
							pos += direction;
							if (swapped) {
								if (!passed) {
									if ((endQuadrant != startQuadrant)) {
										left = true;
									}
									if (left) {
										if ((endQuadrant == startQuadrant)) {
											passed = true;
										}
									}
								}
							}
							mirrored = direction == 1;
							if (swapped) {
								mirrored = direction == -1;
							}
							PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint target11 = current;
							outer.SetTablePoint(pos, mirrored, target11, GlobalContext);
							if (((endQuadrant == startQuadrant) && !swapped)) {
								if (clockwise) {
									done = current.X >= endPoint.X;
								}
								else {
									done = current.X <= endPoint.X;
								}
							}
							else if (((endQuadrant == startQuadrant) && passed)) {
								if (clockwise) {
									done = current.X <= endPoint.X;
								}
								else {
									done = current.X >= endPoint.X;
								}
							}
							else if (onAxis) {
								done = current.X == endPoint.X;
							}
						}
						// The last walked point is replaced by the exact outer start point, which
						// closes the band at the low end.
						this.DrawBuffer.Flags = ((short) ((this.DrawBuffer.Flags - 1)));
						rad = ((float)(this.ScaleToPixels(((float)(alpha)), GlobalContext)));
						PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint target12 = current;
						outer.SetPointAtAngle(((float)(rad)), searchStart, target12, GlobalContext);
						this.ApplyTickOffset(current, GlobalContext);
						h.Visuelemmeter.MeterTickTable.Ticks[((int)(this.DrawBuffer.Flags))] = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint) (current.__getDeepCopy(GlobalContext)));
						this.DrawBuffer.Flags = ((short) ((this.DrawBuffer.Flags + 1)));
						// Fill and outline both use the range colour, so no separate border shows.
						lineparams.Background = this.ScaleDataSource.Binding.Geometry.Items[((int)(index))].ColorValue & 4294967295L;
						lineparams.Foreground = this.ScaleDataSource.Binding.Geometry.Items[((int)(index))].ColorValue & 4294967295L;
						painter.DrawCurve(this.DrawBuffer, ((short)(0)), this.FillStyle, lineparams, true, false, this.ClientData, proxy, GlobalContext);
					}
				}
				lineparams.Background = h.Visuelemmeter.ColorPalette.White & 4294967295L;
				lineparams.Foreground = h.Visuelemmeter.ColorPalette.Black & 4294967295L;
			}
			return __ret;
		}
		
		/// <summary>
		/// Sets up the element for a visualisation: kind and geometry first, then ValueSource, then
		/// LoadConfiguration, and finally the hub squares, the registration, the range ordering and
		/// the Settings snapshot, which depend on the pivot and settings those steps produce.
		/// </summary>
		public virtual bool Initialize(PELTELOR.ElreVia.VisuGenerated.IVisualisationIEC adv, IGlobalContext GlobalContext) {
			__GlobalContext h = (__GlobalContext) GlobalContext;
			bool __ret = false;
			bool kio = false;
			PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint bottomRight = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
			PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint topLeft = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
			short brigSize = ((short)(0));
			float swap = ((float)(0));
			short i = ((short)(0));
			this.ElementKind = h.Visuelembase.GetStyleIndex(GlobalContext);
			// Geometry is rebuilt from the template on every call, so the reshaping below never
			// compounds.
			this.Geometry = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry) (this.TemplateGeometry.__getDeepCopy(GlobalContext)));
			if (this.IsRotated(GlobalContext)) {
				// Except for half-circle spans of 180 degrees, a rotated dial is forced square by
				// shrinking the longer side.
				if (!((this.GetStartAngle(GlobalContext) - this.GetEndAngle(GlobalContext)) == 180)) {
					// Example: a 300 by 200 rotated dial becomes 200 by 200.
					if ((this.Geometry.Height > this.Geometry.Width)) {
						this.Geometry.Height = this.Geometry.Width;
					}
					else if ((this.Geometry.Width > this.Geometry.Height)) {
						this.Geometry.Width = this.Geometry.Height;
					}
				}
				// Quarter dials double the box so the full circle has room, then shift it so the
				// visible quarter stays in place. OffsetX/OffsetY record that shift.
				if (((this.GetStartAngle(GlobalContext) == 90) && (this.GetEndAngle(GlobalContext) == 0))) {
					// Example for the 90..0 quarter: 100 by 100 at Left 50 becomes 200 by 200 at
					// Left -50.
					this.Geometry.Height = ((short) ((this.Geometry.Height * 2)));
					this.Geometry.Width = ((short) ((this.Geometry.Width * 2)));
					this.Geometry.Left = ((short) ((this.Geometry.Left - this.Geometry.Width / 2)));
					this.OffsetX = this.GetOffsetStep(GlobalContext);
					this.OffsetY = ((short) (-this.GetOffsetStep(GlobalContext)));
				}
				else if (((this.GetStartAngle(GlobalContext) == 180) && (this.GetEndAngle(GlobalContext) == 90))) {
					this.Geometry.Height = ((short) ((this.Geometry.Height * 2)));
					this.Geometry.Width = ((short) ((this.Geometry.Width * 2)));
					this.OffsetX = ((short) (-this.GetOffsetStep(GlobalContext)));
					this.OffsetY = ((short) (-this.GetOffsetStep(GlobalContext)));
				}
				else if (((this.GetStartAngle(GlobalContext) == 270) && (this.GetEndAngle(GlobalContext) == 180))) {
					this.Geometry.Height = ((short) ((this.Geometry.Height * 2)));
					this.Geometry.Width = ((short) ((this.Geometry.Width * 2)));
					this.Geometry.Top = ((short) ((this.Geometry.Top - this.Geometry.Height / 2)));
					this.OffsetX = ((short) (-this.GetOffsetStep(GlobalContext)));
					this.OffsetY = this.GetOffsetStep(GlobalContext);
				}
				else if (((this.GetStartAngle(GlobalContext) == 360) && (this.GetEndAngle(GlobalContext) == 270))) {
					this.Geometry.Height = ((short) ((this.Geometry.Height * 2)));
					this.Geometry.Width = ((short) ((this.Geometry.Width * 2)));
					this.Geometry.Top = ((short) ((this.Geometry.Top - this.Geometry.Height / 2)));
					this.Geometry.Left = ((short) ((this.Geometry.Left - this.Geometry.Width / 2)));
					this.OffsetX = this.GetOffsetStep(GlobalContext);
					this.OffsetY = this.GetOffsetStep(GlobalContext);
				}
				else if (((this.GetStartAngle(GlobalContext) == 180) && (this.GetEndAngle(GlobalContext) == 0))) {
					// Half dials keep a 2:1 box. Example for 180..0: 300 wide and 200 high gives
					// 150 < 200, so the height becomes 150; 300 by 100 keeps the height and sets
					// the width to 200.
					if ((this.Geometry.Width / 2 < this.Geometry.Height)) {
						this.Geometry.Height = ((short) ((this.Geometry.Width / 2)));
					}
					else {
						this.Geometry.Width = ((short) ((this.Geometry.Height * 2)));
					}
					this.OffsetY = ((short) (-this.GetOffsetStep(GlobalContext)));
				}
				else if (((this.GetStartAngle(GlobalContext) == 360) && (this.GetEndAngle(GlobalContext) == 180))) {
					if ((this.Geometry.Width / 2 < this.Geometry.Height)) {
						this.Geometry.Height = ((short) ((this.Geometry.Width / 2)));
					}
					else {
						this.Geometry.Width = ((short) ((this.Geometry.Height * 2)));
					}
					this.Geometry.Top = ((short) ((this.Geometry.Top - this.Geometry.Height)));
					this.Geometry.Height = ((short) ((this.Geometry.Height * 2)));
					this.OffsetY = this.GetOffsetStep(GlobalContext);
				}
				else if (((this.GetStartAngle(GlobalContext) == 270) && (this.GetEndAngle(GlobalContext) == 90))) {
					if ((this.Geometry.Height / 2 < this.Geometry.Width)) {
						this.Geometry.Width = this.Geometry.Height;
					}
					else {
						this.Geometry.Height = ((short) ((this.Geometry.Width * 2)));
						this.Geometry.Width = this.Geometry.Height;
					}
					this.OffsetX = ((short) (-this.GetOffsetStep(GlobalContext)));
				}
				else if (((this.GetStartAngle(GlobalContext) == 90) && (this.GetEndAngle(GlobalContext) == -90))) {
					if ((this.Geometry.Height / 2 < this.Geometry.Width)) {
						this.Geometry.Width = this.Geometry.Height;
					}
					else {
						this.Geometry.Height = ((short) ((this.Geometry.Width * 2)));
						this.Geometry.Width = this.Geometry.Height;
					}
					this.Geometry.Left = ((short) ((this.Geometry.Left - this.Geometry.Width / 2)));
					this.OffsetX = this.GetOffsetStep(GlobalContext);
				}
			}
			// ValueSource is initialised first because ComputeScaleRadius reads its ranges during
			// LoadConfiguration.
			this.ValueSource.Initialize(GlobalContext);
			// When LoadConfiguration reports a rebuild, it is called a second time. On that pass
			// InitPhase is 0 again, so ComputeScaleRadius uses the value-source ranges instead of
			// the plain width.
			kio = this.LoadConfiguration(adv, GlobalContext);
			if (kio) {
				this.LoadConfiguration(adv, GlobalContext);
			}
			// brigSize is the hub half-size: the scale diameter times MeterGeometry.TickLength.
			brigSize = __ConversionFunctions.DINT_TO_INT((int)((this.ComputeScaleRadius(GlobalContext) * h.Visuelemmeter.MeterGeometry.TickLength)));
			// Bounds use the right and bottom edge Left + Width and Top + Height, unlike
			// GetRectangle, which subtracts 1.
			topLeft.X = this.Geometry.Left;
			topLeft.Y = this.Geometry.Top;
			bottomRight.X = ((short) ((this.Geometry.Left + this.Geometry.Width)));
			bottomRight.Y = ((short) ((this.Geometry.Top + this.Geometry.Height)));
			h.Visuelembase.RectangleToPoints(topLeft, bottomRight, this.Bounds, GlobalContext);
			// NeedleArea is a square of half-size brigSize around the pivot. The four corners are
			// indexed through the Yb constants, so their order must match what DrawEllipse and Cq
			// expect.
			this.NeedleArea.Entries[((int)(h.Visuelemmeter.MeterModeCodes.ZeroCode))].X = __ConversionFunctions.DINT_TO_INT((int)((this.Pivot.GetX(GlobalContext) - brigSize + 0.5F)));
			this.NeedleArea.Entries[((int)(h.Visuelemmeter.MeterModeCodes.ZeroCode))].Y = __ConversionFunctions.DINT_TO_INT((int)((this.Pivot.GetY(GlobalContext) - brigSize + 0.5F)));
			// Example: pivot (110.5, 120) and brigSize 5 give the top-left corner (106, 115)
			// through the 0.5 added before truncation, and the bottom-right corner (115, 125) by
			// plain truncation.
			this.NeedleArea.Entries[((int)(h.Visuelemmeter.MeterModeCodes.TwoCode))].X = __ConversionFunctions.DINT_TO_INT((int)((this.Pivot.GetX(GlobalContext) + brigSize)));
			this.NeedleArea.Entries[((int)(h.Visuelemmeter.MeterModeCodes.TwoCode))].Y = __ConversionFunctions.DINT_TO_INT((int)((this.Pivot.GetY(GlobalContext) + brigSize)));
			this.NeedleArea.Entries[((int)(h.Visuelemmeter.MeterModeCodes.ThreeCode))].X = this.NeedleArea.Entries[((int)(h.Visuelemmeter.MeterModeCodes.ZeroCode))].X;
			this.NeedleArea.Entries[((int)(h.Visuelemmeter.MeterModeCodes.ThreeCode))].Y = this.NeedleArea.Entries[((int)(h.Visuelemmeter.MeterModeCodes.TwoCode))].Y;
			// The ThreeCode and OneCode corners reuse the other two corners' coordinates, so the
			// four points always form an axis-aligned square.
			this.NeedleArea.Entries[((int)(h.Visuelemmeter.MeterModeCodes.OneCode))].X = this.NeedleArea.Entries[((int)(h.Visuelemmeter.MeterModeCodes.TwoCode))].X;
			this.NeedleArea.Entries[((int)(h.Visuelemmeter.MeterModeCodes.OneCode))].Y = this.NeedleArea.Entries[((int)(h.Visuelemmeter.MeterModeCodes.ZeroCode))].Y;
			// NeedleHighlight is NeedleArea inset by one pixel on every side, so it draws as an
			// inner ring.
			this.NeedleHighlight.Entries[((int)(h.Visuelemmeter.MeterModeCodes.ZeroCode))].X = ((short) ((this.NeedleArea.Entries[((int)(h.Visuelemmeter.MeterModeCodes.ZeroCode))].X + 1)));
			this.NeedleHighlight.Entries[((int)(h.Visuelemmeter.MeterModeCodes.ZeroCode))].Y = ((short) ((this.NeedleArea.Entries[((int)(h.Visuelemmeter.MeterModeCodes.ZeroCode))].Y + 1)));
			this.NeedleHighlight.Entries[((int)(h.Visuelemmeter.MeterModeCodes.OneCode))].X = ((short) ((this.NeedleArea.Entries[((int)(h.Visuelemmeter.MeterModeCodes.OneCode))].X - 1)));
			this.NeedleHighlight.Entries[((int)(h.Visuelemmeter.MeterModeCodes.OneCode))].Y = ((short) ((this.NeedleArea.Entries[((int)(h.Visuelemmeter.MeterModeCodes.OneCode))].Y + 1)));
			this.NeedleHighlight.Entries[((int)(h.Visuelemmeter.MeterModeCodes.TwoCode))].X = ((short) ((this.NeedleArea.Entries[((int)(h.Visuelemmeter.MeterModeCodes.TwoCode))].X - 1)));
			this.NeedleHighlight.Entries[((int)(h.Visuelemmeter.MeterModeCodes.TwoCode))].Y = ((short) ((this.NeedleArea.Entries[((int)(h.Visuelemmeter.MeterModeCodes.TwoCode))].Y - 1)));
			this.NeedleHighlight.Entries[((int)(h.Visuelemmeter.MeterModeCodes.ThreeCode))].X = ((short) ((this.NeedleArea.Entries[((int)(h.Visuelemmeter.MeterModeCodes.ThreeCode))].X + 1)));
			this.NeedleHighlight.Entries[((int)(h.Visuelemmeter.MeterModeCodes.ThreeCode))].Y = ((short) ((this.NeedleArea.Entries[((int)(h.Visuelemmeter.MeterModeCodes.ThreeCode))].Y - 1)));
			// A -1 registration becomes 0 when the client pool is enabled.
			if (((this.ClientRegistration == (-1)) && h.Visuelembase.Clients.IsEnabled)) {
				this.ClientRegistration = 0;
			}
			// Range bounds are stored normalised so that fea <= feb. IsSegmentVisible and
			// DrawSegments rely on this ordering.
			for (i = 0; !(i > this.ScaleDataSource.Binding.Geometry.Index - 1); i++) {
				if ((this.ScaleDataSource.Binding.Geometry.Items[((int)(i))].RangeBegin > this.ScaleDataSource.Binding.Geometry.Items[((int)(i))].RangeEnd)) {
					swap = ((float)(this.ScaleDataSource.Binding.Geometry.Items[((int)(i))].RangeBegin));
					this.ScaleDataSource.Binding.Geometry.Items[((int)(i))].RangeBegin = ((float)(this.ScaleDataSource.Binding.Geometry.Items[((int)(i))].RangeEnd));
					this.ScaleDataSource.Binding.Geometry.Items[((int)(i))].RangeEnd = ((float)(swap));
				}
			}
			// Only the low 16 bits of the configured value are kept. A positive ValueFlags makes
			// several rectangle checks shrink CurrentRect by one pixel.
			this.ValueFlags = __ConversionFunctions.DINT_TO_UINT(h.Visuelembase.Clients.SettingsManager.GetDintValue(h.Visuelembase.Display.AntiAliasing.GetString(), ((int)(0)), GlobalContext)) & 65535;
			// Config keeps a snapshot of Settings taken at initialisation. Later changes to
			// Settings do not reach it.
			this.Config = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterSettings) (this.Settings.__getDeepCopy(GlobalContext)));
			return __ret;
		}
		
		/// <summary>
		/// Needle for dial style 2 whose sides leave the hub tangentially. For the usual kinds it
		/// builds five points: hub side, side corner, tip, side corner, other hub side; ElementKind
		/// 8 gets a three-point wedge instead.
		/// </summary>
		public virtual bool DrawLine(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElement painter, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementProxy proxy, short hubSize, short outerSize, short length, float angle, float radius1, float radius2, bool boundsOnly, IGlobalContext GlobalContext) {
			__GlobalContext h = (__GlobalContext) GlobalContext;
			bool __ret = false;
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterPolar polar = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterPolar(GlobalContext);
			float arctan = ((float)(0));
			PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint[] points = h.Visuelemmeter.MeterTickTable.Ticks;
			if (this.IsAnimated(GlobalContext)) {
				if ((this.ElementKind != 8)) {
					this.DrawBuffer.Flags = ((short)(0));
					polar.SetAngle(((float)(angle)), GlobalContext);
					polar.SetRadius(((float)(radius1)), GlobalContext);
					PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper tempWrap48 = new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper();
					tempWrap48.value = this.DrawBuffer.Flags;
					polar.AddPoint(points, this.Pivot, tempWrap48, GlobalContext);
					this.DrawBuffer.Flags = tempWrap48.value;
					polar.SetAngle(((float)((angle + 0.07F))), GlobalContext);
					polar.SetRadius(((float)(radius2)), GlobalContext);
					PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper tempWrap49 = new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper();
					tempWrap49.value = this.DrawBuffer.Flags;
					polar.AddPoint(points, this.Pivot, tempWrap49, GlobalContext);
					this.DrawBuffer.Flags = tempWrap49.value;
					polar.SetAngle(((float)((angle - 0.07F))), GlobalContext);
					polar.SetRadius(((float)(radius2)), GlobalContext);
					PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper tempWrap50 = new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper();
					tempWrap50.value = this.DrawBuffer.Flags;
					polar.AddPoint(points, this.Pivot, tempWrap50, GlobalContext);
					this.DrawBuffer.Flags = tempWrap50.value;
					polar.SetAngle(((float)(angle)), GlobalContext);
					polar.SetRadius(((float)(radius1)), GlobalContext);
					PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper tempWrap51 = new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper();
					tempWrap51.value = this.DrawBuffer.Flags;
					polar.AddPoint(points, this.Pivot, tempWrap51, GlobalContext);
					this.DrawBuffer.Flags = tempWrap51.value;
					if (boundsOnly) {
						FlushRedraw(GlobalContext);
					}
					else {
						painter.DrawCurve(this.DrawBuffer, ((short)(0)), this.FillStyle, this.BaseStyle, true, false, this.ClientData, proxy, GlobalContext);
					}
				}
				else {
					DrawDialArc(painter, proxy, length, ((float)(angle)), ((float)(radius1)), ((float)(radius2)), boundsOnly, GlobalContext);
				}
			}
			this.DrawBuffer.Flags = ((short)(0));
			if ((this.ElementKind != 8)) {
				// The side points lie at the angle whose tangent is hub/outer, so the edges meet
				// the hub tangentially.
				arctan = ((float)(System.Math.Atan(((double)(((float)((hubSize - 1))) / ((float)(outerSize)))))));
				// Example: hubSize 5 and outerSize 72 give atan(4 / 72), about 0.0555 radians, and
				// side corners about 72.1 pixels out.
				polar.SetPolar(hubSize - 1, ((float)((angle + h.Visuelemmeter.StyleDefaults.Pi / 2d))), GlobalContext);
				PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper tempWrap52 = new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper();
				tempWrap52.value = this.DrawBuffer.Flags;
				polar.AddPoint(points, this.Pivot, tempWrap52, GlobalContext);
				this.DrawBuffer.Flags = tempWrap52.value;
				polar.SetPolar(((float)((outerSize / ((float)(System.Math.Cos(((double)(arctan)))))))), ((float)((angle + arctan))), GlobalContext);
				PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper tempWrap53 = new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper();
				tempWrap53.value = this.DrawBuffer.Flags;
				polar.AddPoint(points, this.Pivot, tempWrap53, GlobalContext);
				this.DrawBuffer.Flags = tempWrap53.value;
				polar.SetPolar(((float)(length)), ((float)(angle)), GlobalContext);
				PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper tempWrap54 = new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper();
				tempWrap54.value = this.DrawBuffer.Flags;
				polar.AddPoint(points, this.Pivot, tempWrap54, GlobalContext);
				this.DrawBuffer.Flags = tempWrap54.value;
				polar.SetPolar(((float)((outerSize / ((float)(System.Math.Cos(((double)(arctan)))))))), ((float)((angle - arctan))), GlobalContext);
				PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper tempWrap55 = new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper();
				tempWrap55.value = this.DrawBuffer.Flags;
				polar.AddPoint(points, this.Pivot, tempWrap55, GlobalContext);
				this.DrawBuffer.Flags = tempWrap55.value;
				polar.SetPolar(((float)((hubSize - 1))), ((float)((angle - h.Visuelemmeter.StyleDefaults.Pi / 2d))), GlobalContext);
				PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper tempWrap56 = new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper();
				tempWrap56.value = this.DrawBuffer.Flags;
				polar.AddPoint(points, this.Pivot, tempWrap56, GlobalContext);
				this.DrawBuffer.Flags = tempWrap56.value;
			}
			else {
				// 1.8 radians is more than a quarter turn, so both base points of the ElementKind
				// 8 wedge lie behind the pivot.
				arctan = 1.8F;
				polar.SetPolar(((float)(hubSize)), ((float)((angle - arctan))), GlobalContext);
				PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper tempWrap57 = new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper();
				tempWrap57.value = this.DrawBuffer.Flags;
				polar.AddPoint(points, this.Pivot, tempWrap57, GlobalContext);
				this.DrawBuffer.Flags = tempWrap57.value;
				polar.SetPolar(((float)(hubSize)), ((float)((angle + arctan))), GlobalContext);
				PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper tempWrap58 = new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper();
				tempWrap58.value = this.DrawBuffer.Flags;
				polar.AddPoint(points, this.Pivot, tempWrap58, GlobalContext);
				this.DrawBuffer.Flags = tempWrap58.value;
				polar.SetPolar(((float)(length)), ((float)(angle)), GlobalContext);
				PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper tempWrap59 = new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper();
				tempWrap59.value = this.DrawBuffer.Flags;
				polar.AddPoint(points, this.Pivot, tempWrap59, GlobalContext);
				this.DrawBuffer.Flags = tempWrap59.value;
			}
			// Only a bounds-only call refreshes CurrentRect here; painting is left to
			// DrawDialByStyle.
			if ((!(this.IsAnimated(GlobalContext) || !boundsOnly))) {
				FlushRedraw(GlobalContext);
			}
			return __ret;
		}
		
		/// <summary>
		/// Returns 0; LoadConfiguration and DrawBase use it as a colour value.
		/// </summary>
		public virtual long GetZeroLong(IGlobalContext GlobalContext) {
			long __ret = ((long)(0));
			long temp = ((long)(0));
			__ret = temp & 4294967295L;
			return __ret;
		}
		
		/// <summary>
		/// Returns false, so Update points the needle at the mid-angle instead of a live value.
		/// </summary>
		public virtual bool IsDynamicRange(IGlobalContext GlobalContext) {
			bool __ret = false;
			return __ret;
		}
		
		public virtual char[] GetText(IGlobalContext GlobalContext) {
			__GlobalContext h = (__GlobalContext) GlobalContext;
			char[] __ret = ((char[])(null));
			__ret = null;
			return __ret;
		}
		
		public virtual bool GetTextProperties(PELTELOR.ElreVia.VisuGenerated.IVisuStructFont rg, PELTELOR.ElreVia.ConvertedIECCode.LongWrapper adw, PELTELOR.ElreVia.ConvertedIECCode.LongWrapper nb, IGlobalContext GlobalContext) {
			bool __ret = false;
			return __ret;
		}
		
		/// <summary>
		/// Draws the scale arc between the start and end angles at the given radius, walking the
		/// circle table the same way DrawSegments does. For this one stroke FillStyle.BorderColor
		/// is briefly set to 1.
		/// </summary>
		public virtual bool DrawPointer(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuPainterExtended painter, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementProxy proxy, short radius, bool visible, IGlobalContext GlobalContext) {
			__GlobalContext h = (__GlobalContext) GlobalContext;
			bool __ret = false;
			float alpha = ((float)(0));
			float alpha2 = ((float)(0));
			PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint startPoint = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
			PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint endPoint = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterCircle circle = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterCircle(GlobalContext);
			short startX = ((short)(0));
			short pos = ((short)(0));
			short direction = ((short)(0));
			PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint current = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
			bool mirrored = false;
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct lineparams = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct(GlobalContext);
			bool swapped = false;
			bool passed = false;
			bool left = false;
			bool done = false;
			bool clockwise = false;
			short endQuadrant = ((short)(0));
			short startQuadrant = ((short)(0));
			bool onAxis = false;
			// alpha and alpha2 are the start and end angles in radians, so the arc spans the whole
			// scale.
			alpha = ((float)(this.ScaleToPixels(this.GetStartAngle(GlobalContext), GlobalContext)));
			alpha2 = ((float)(this.ScaleToPixels(this.GetEndAngle(GlobalContext), GlobalContext)));
			// With visible false nothing is drawn, and the shared list and FillStyle stay as they
			// were.
			if (visible) {
				this.DrawBuffer.Items = h.Visuelemmeter.MeterTickTable.Ticks;
				// The circle's lookup table is built at the requested radius, ArcInnerRadius or
				// ArcOuterRadius when called from Repaint.
				circle.SetRangeAndBuildTable(radius, GlobalContext);
				this.DrawBuffer.Flags = ((short)(0));
				startQuadrant = this.GetQuadrant(((float)(alpha)), true, GlobalContext);
				endQuadrant = this.GetQuadrant(((float)(alpha2)), true, GlobalContext);
				if ((startQuadrant == endQuadrant)) {
					// This test compares the raw angles in degrees, while DrawSegments compares
					// ValueToAngle results. Both use the 90 degree threshold.
					if ((((short)(System.Math.Abs(this.GetStartAngle(GlobalContext) - this.GetEndAngle(GlobalContext)))) > 90)) {
						swapped = true;
						alpha = ((float)(this.ScaleToPixels(this.GetEndAngle(GlobalContext), GlobalContext)));
						alpha2 = ((float)(this.ScaleToPixels(this.GetStartAngle(GlobalContext), GlobalContext)));
						startQuadrant = this.GetQuadrant(((float)(alpha)), false, GlobalContext);
						endQuadrant = this.GetQuadrant(((float)(alpha2)), false, GlobalContext);
					}
				}
				PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint target1 = current;
				circle.SetPointAtAngle(((float)(alpha)), true, target1, GlobalContext);
				this.ApplyTickOffset(current, GlobalContext);
				// Only the swapped walk stores the exact start point before the walk begins.
				if (swapped) {
					h.Visuelemmeter.MeterTickTable.Ticks[((int)(this.DrawBuffer.Flags))] = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint) (current.__getDeepCopy(GlobalContext)));
					this.DrawBuffer.Flags = ((short) ((this.DrawBuffer.Flags + 1)));
				}
				PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint target2 = startPoint;
				circle.SetPointAtAngle(((float)(alpha)), true, target2, GlobalContext);
				if ((((float)(System.Math.Sin(((double)(alpha))))) > ((float)(-0.0000001F)))) {
					direction = ((short)(1));
				}
				else {
					direction = ((short)(-1));
				}
				if (swapped) {
					direction *= -1;
				}
				PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint target3 = endPoint;
				circle.SetPointAtAngle(((float)(alpha2)), true, target3, GlobalContext);
				clockwise = ((float)(System.Math.Sin(((double)(alpha2))))) <= ((float)(-0.0000001F));
				onAxis = ((float)(System.Math.Abs(((float)(System.Math.Sin(((double)(alpha2)))))))) < ((float)(0.0000001F));
				startX = startPoint.X;
				pos = startX;
				mirrored = direction == -1;
				if (swapped) {
					mirrored = direction == 1;
				}
				PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint target4 = current;
				circle.SetTablePoint(pos, mirrored, target4, GlobalContext);
				// The swapped walk must leave the end quadrant and return (left, then passed)
				// before its stop test applies; the plain walk stops as soon as it reaches the end
				// x inside the end quadrant.
				done = false;
				if (swapped) {
					passed = false;
					left = false;
					while ((!done)) {
						this.ApplyTickOffset(current, GlobalContext);
						h.Visuelemmeter.MeterTickTable.Ticks[((int)(this.DrawBuffer.Flags))] = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint) (current.__getDeepCopy(GlobalContext)));
						this.DrawBuffer.Flags = ((short) ((this.DrawBuffer.Flags + 1)));
						if ((((short)(System.Math.Abs(pos + direction))) > circle.GetRange(GlobalContext))) {
							direction *= -1;
							if ((startQuadrant == 2)) {
								startQuadrant = ((short)(3));
							}
							else if ((startQuadrant == 4)) {
								startQuadrant = ((short)(1));
							}
						}
						if ((current.X == __ConversionFunctions.REAL_TO_INT((float)(this.Pivot.GetX(GlobalContext))))) {
							if ((startQuadrant == 1)) {
								startQuadrant = ((short)(2));
							}
							else if ((startQuadrant == 3)) {
								startQuadrant = ((short)(4));
							}
						}
						pos += direction;
						if (!passed) {
							if ((endQuadrant != startQuadrant)) {
								left = true;
							}
							if (left) {
								if ((endQuadrant == startQuadrant)) {
									passed = true;
								}
							}
						}
						mirrored = direction == 1;
						PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint target5 = current;
						circle.SetTablePoint(pos, mirrored, target5, GlobalContext);
						if (((endQuadrant == startQuadrant) && passed)) {
							if (clockwise) {
								done = current.X >= endPoint.X;
							}
							else {
								done = current.X <= endPoint.X;
							}
						}
						else if (onAxis) {
							done = current.X == endPoint.X;
						}
					}
				}
				else {
					while ((!done)) {
						this.ApplyTickOffset(current, GlobalContext);
						h.Visuelemmeter.MeterTickTable.Ticks[((int)(this.DrawBuffer.Flags))] = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint) (current.__getDeepCopy(GlobalContext)));
						this.DrawBuffer.Flags = ((short) ((this.DrawBuffer.Flags + 1)));
						if ((((short)(System.Math.Abs(pos + direction))) > circle.GetRange(GlobalContext))) {
							direction *= -1;
							if ((startQuadrant == 3)) {
								startQuadrant = ((short)(2));
							}
							else if ((startQuadrant == 1)) {
								startQuadrant = ((short)(4));
							}
						}
						if ((current.X == __ConversionFunctions.REAL_TO_INT((float)(this.Pivot.GetX(GlobalContext))))) {
							if ((startQuadrant == 2)) {
								startQuadrant = ((short)(1));
							}
							else if ((startQuadrant == 4)) {
								startQuadrant = ((short)(3));
							}
						}
						pos += direction;
						mirrored = direction == -1;
						PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint target6 = current;
						circle.SetTablePoint(pos, mirrored, target6, GlobalContext);
						if ((endQuadrant == startQuadrant)) {
							if (clockwise) {
								done = current.X <= endPoint.X;
							}
							else {
								done = current.X >= endPoint.X;
							}
						}
						else if (onAxis) {
							done = current.X == endPoint.X;
						}
					}
				}
				// The final walked point is replaced by the exact end-angle point.
				this.DrawBuffer.Flags = ((short) ((this.DrawBuffer.Flags - 1)));
				PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint target7 = current;
				circle.SetPointAtAngle(((float)(alpha2)), true, target7, GlobalContext);
				this.ApplyTickOffset(current, GlobalContext);
				h.Visuelemmeter.MeterTickTable.Ticks[((int)(this.DrawBuffer.Flags))] = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint) (current.__getDeepCopy(GlobalContext)));
				this.DrawBuffer.Flags = ((short) ((this.DrawBuffer.Flags + 1)));
				// The arc is stroked with mode 1 in Settings.Color; the BorderColor change lasts
				// only for this call.
				lineparams.Foreground = this.Settings.Color & 4294967295L;
				this.FillStyle.BorderColor = 1L;
				painter.DrawCurve(this.DrawBuffer, ((short)(1)), this.FillStyle, lineparams, true, false, this.ClientData, proxy, GlobalContext);
				this.FillStyle.BorderColor = 0L;
			}
			return __ret;
		}
		
		/// <summary>
		/// Converts degrees to radians, assuming Yk.dwy holds pi as its use in angle arithmetic
		/// suggests. Despite the method name, the result is not in pixels.
		/// </summary>
		public virtual float ScaleToPixels(float degrees, IGlobalContext GlobalContext) {
			__GlobalContext h = (__GlobalContext) GlobalContext;
			float __ret = ((float)(0));
			// Example: 90 gives StyleDefaults.Pi / 2 and 180 gives StyleDefaults.Pi.
			__ret = ((float)((h.Visuelemmeter.StyleDefaults.Pi * (degrees / 180d))));
			return __ret;
		}
		
		public virtual float GetFloatZero(float dx, IGlobalContext GlobalContext) {
			float __ret = ((float)(0));
			return __ret;
		}
		
		/// <summary>
		/// Draws the caption below the hub, centred on the pivot, in a box four label-widths wide.
		/// </summary>
		public virtual bool DrawFrameBox(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuPainterExtended painter, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementProxy proxy, IGlobalContext GlobalContext) {
			__GlobalContext h = (__GlobalContext) GlobalContext;
			bool __ret = false;
			short brigSize = ((short)(0));
			short st_x = ((short)(0));
			short st_y = ((short)(0));
			short maxinc = ((short)(0));
			// incpix1 is twice the label width and serves as the half-width of the caption box;
			// incpix2 is half the label height.
			short incpix1 = ((short)((this.DimensionsSource.Width * 2)));
			short incpix2 = ((short)((this.DimensionsSource.Height / 2)));
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct rectangle = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
			if ((!(h.Visuelembase.Elements.Null == this.MinLabel.Text))) {
				brigSize = this.ComputeScaleRadius(GlobalContext);
				// GetHalfPercent returns 50, so maxinc is 0 and the caption sits directly below
				// the hub.
				maxinc = ((short) (((this.GetHalfPercent(GlobalContext) - 50) * brigSize / 100)));
				st_x = __ConversionFunctions.REAL_TO_INT((float)(this.Pivot.GetX(GlobalContext)));
				// Caption centre: pivot y plus the hub half-size plus half a label height.
				// Example: pivot y 120, hub half-size 8 and label height 20 give 138.
				st_y = ((short) ((__ConversionFunctions.REAL_TO_INT((float)(this.Pivot.GetY(GlobalContext))) + __ConversionFunctions.DINT_TO_INT((int)((brigSize * h.Visuelemmeter.MeterGeometry.TickLength))) + __ConversionFunctions.DINT_TO_INT(this.DimensionsSource.Height / 2) + maxinc)));
				// Corner order matches NeedleArea: ZeroCode top-left, OneCode top-right, TwoCode
				// bottom-right, ThreeCode bottom-left.
				rectangle.Entries[((int)(h.Visuelemmeter.MeterModeCodes.ZeroCode))].X = ((short) ((st_x - incpix1)));
				rectangle.Entries[((int)(h.Visuelemmeter.MeterModeCodes.ZeroCode))].Y = ((short) ((st_y - incpix2)));
				rectangle.Entries[((int)(h.Visuelemmeter.MeterModeCodes.TwoCode))].X = ((short) ((st_x + incpix1)));
				rectangle.Entries[((int)(h.Visuelemmeter.MeterModeCodes.TwoCode))].Y = ((short) ((st_y + incpix2)));
				rectangle.Entries[((int)(h.Visuelemmeter.MeterModeCodes.ThreeCode))].X = ((short) ((st_x - incpix1)));
				rectangle.Entries[((int)(h.Visuelemmeter.MeterModeCodes.ThreeCode))].Y = ((short) ((st_y + incpix2)));
				rectangle.Entries[((int)(h.Visuelemmeter.MeterModeCodes.OneCode))].X = ((short) ((st_x + incpix1)));
				rectangle.Entries[((int)(h.Visuelemmeter.MeterModeCodes.OneCode))].Y = ((short) ((st_y - incpix2)));
				painter.DrawGlyphs(rectangle, this.DimensionsSource.Range, this.MinLabel.Text, h.Visuelembase.Clients.IsLoaded, ((long) (5)), true, this.ClientData, proxy, GlobalContext);
			}
			return __ret;
		}
		
		/// <summary>
		/// Returns false in this class, so Initialize keeps the template's shape as it is.
		/// </summary>
		public virtual bool IsRotated(IGlobalContext GlobalContext) {
			bool __ret = false;
			bool x = false;
			__ret = x;
			return __ret;
		}
		
		/// <summary>
		/// Converts left/top/width/height into inclusive corners, so the bottom-right is one less
		/// than left+width.
		/// </summary>
		public virtual bool GetRectangle(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry geometry, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct target, IGlobalContext GlobalContext) {
			__GlobalContext h = (__GlobalContext) GlobalContext;
			// The geometry is copied first, so the caller's object is left unchanged.
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry dummy = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry) (geometry.__getDeepCopy(GlobalContext)));
			bool __ret = false;
			PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint p1 = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
			PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint p2 = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
			p2.X = dummy.Left;
			p2.Y = dummy.Top;
			// Example: Left 10, Top 20, Width 200 and Height 100 give the corners (10, 20) and
			// (209, 119).
			p1.X = ((short) ((dummy.Left + dummy.Width - 1)));
			p1.Y = ((short) ((dummy.Top + dummy.Height - 1)));
			h.Visuelembase.RectangleToPoints(p2, p1, target, GlobalContext);
			return __ret;
		}
		
		/// <summary>
		/// Returns 0, the same as GetStartAngle.
		/// </summary>
		public virtual short GetEndAngle(IGlobalContext GlobalContext) {
			short __ret = ((short)(0));
			short x = ((short)(0));
			__ret = x;
			return __ret;
		}
		
		public virtual PELTELOR.ElreVia.VisuGenerated.IVisuStructClientData GetClientData(IGlobalContext GlobalContext) {
			PELTELOR.ElreVia.VisuGenerated.IVisuStructClientData __ret = ((PELTELOR.ElreVia.VisuGenerated.IVisuStructClientData)(null));
			__ret = this.ClientData;
			return __ret;
		}
		
		/// <summary>
		/// Reports what CurrentUpdateRects.IsVisibleBehind says for the cloned element box, the
		/// current needle box (adjusted by OffsetRect when ValueFlags is positive) and
		/// PreviousRect; Repaint treats true as a change.
		/// </summary>
		public virtual bool HasChangedRect(IGlobalContext GlobalContext) {
			__GlobalContext h = (__GlobalContext) GlobalContext;
			bool __ret = false;
			PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle rect1 = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle(GlobalContext);
			PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle rect2 = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle(GlobalContext);
			rect1 = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle) ((object)(this.GetSurroundingRect(GlobalContext))));
			rect1 = this.ClientData.GlobalData.DrawingContext.CloneRegion(rect1, GlobalContext);
			if ((this.ValueFlags > 0)) {
				rect2 = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle) (this.CurrentRect.__getDeepCopy(GlobalContext)));
				h.Visuelembase.OffsetRect(rect2, -1, -1, -1, -1, GlobalContext);
			}
			else {
				rect2 = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle) (this.CurrentRect.__getDeepCopy(GlobalContext)));
			}
			__ret = this.ClientData.GlobalData.CurrentUpdateRects.IsVisibleBehind(rect1, rect2, this.PreviousRect, GlobalContext);
			return __ret;
		}
		
		public virtual short GetCenterValue(IGlobalContext GlobalContext) {
			short __ret = ((short)(0));
			short x = ((short)(0));
			x = ((short)(50));
			__ret = x;
			return __ret;
		}
		
		/// <summary>
		/// Slim bar needle for dial style 3: two points at the tip, 0.012 radians either side of
		/// the axis, and two points y pixels from the pivot at right angles to it. Both kinds build
		/// the same four points. Example: length 97 gives y of about 1.16, so the bar is about 2.3
		/// pixels wide at both ends.
		/// </summary>
		public virtual bool DrawMarkerLine(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElement painter, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementProxy proxy, short hubSize, short length, float angle, float radius1, float radius2, bool boundsOnly, IGlobalContext GlobalContext) {
			__GlobalContext h = (__GlobalContext) GlobalContext;
			bool __ret = false;
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterPolar polar = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterPolar(GlobalContext);
			float tanx = ((float)(0.012F));
			float y = ((float)(0));
			float arctan = ((float)(0));
			float beta = ((float)(0));
			PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint[] points = h.Visuelemmeter.MeterTickTable.Ticks;
			y = ((float)((((float)(System.Math.Sin(((double)(tanx))))) * length)));
			if (this.IsAnimated(GlobalContext)) {
				if ((this.ElementKind != 8)) {
					this.DrawBuffer.Flags = ((short)(0));
					arctan = ((float)(System.Math.Asin(((double)((y / radius1))))));
					beta = ((float)(System.Math.Asin(((double)((y / radius2))))));
					polar.SetPolar(((float)(radius1)), ((float)((angle + arctan))), GlobalContext);
					PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper tempWrap60 = new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper();
					tempWrap60.value = this.DrawBuffer.Flags;
					polar.AddPoint(points, this.Pivot, tempWrap60, GlobalContext);
					this.DrawBuffer.Flags = tempWrap60.value;
					polar.SetPolar(((float)(radius2)), ((float)((angle + beta))), GlobalContext);
					PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper tempWrap61 = new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper();
					tempWrap61.value = this.DrawBuffer.Flags;
					polar.AddPoint(points, this.Pivot, tempWrap61, GlobalContext);
					this.DrawBuffer.Flags = tempWrap61.value;
					polar.SetPolar(((float)(radius2)), ((float)((angle - beta))), GlobalContext);
					PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper tempWrap62 = new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper();
					tempWrap62.value = this.DrawBuffer.Flags;
					polar.AddPoint(points, this.Pivot, tempWrap62, GlobalContext);
					this.DrawBuffer.Flags = tempWrap62.value;
					polar.SetPolar(((float)(radius1)), ((float)((angle - arctan))), GlobalContext);
					PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper tempWrap63 = new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper();
					tempWrap63.value = this.DrawBuffer.Flags;
					polar.AddPoint(points, this.Pivot, tempWrap63, GlobalContext);
					this.DrawBuffer.Flags = tempWrap63.value;
					if (boundsOnly) {
						FlushRedraw(GlobalContext);
					}
					else {
						painter.DrawCurve(this.DrawBuffer, ((short)(0)), this.FillStyle, this.BaseStyle, true, false, this.ClientData, proxy, GlobalContext);
					}
				}
				else {
					DrawDialArc(painter, proxy, length, ((float)(angle)), ((float)(radius1)), ((float)(radius2)), boundsOnly, GlobalContext);
				}
			}
			this.DrawBuffer.Flags = ((short)(0));
			if ((this.ElementKind != 8)) {
				polar.SetPolar(length, ((float)((angle + tanx))), GlobalContext);
				PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper tempWrap64 = new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper();
				tempWrap64.value = this.DrawBuffer.Flags;
				polar.AddPoint(points, this.Pivot, tempWrap64, GlobalContext);
				this.DrawBuffer.Flags = tempWrap64.value;
				polar.SetPolar(length, ((float)((angle - tanx))), GlobalContext);
				PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper tempWrap65 = new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper();
				tempWrap65.value = this.DrawBuffer.Flags;
				polar.AddPoint(points, this.Pivot, tempWrap65, GlobalContext);
				this.DrawBuffer.Flags = tempWrap65.value;
				polar.SetPolar(((float)(y)), ((float)((angle - h.Visuelemmeter.StyleDefaults.Pi / 2d))), GlobalContext);
				PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper tempWrap66 = new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper();
				tempWrap66.value = this.DrawBuffer.Flags;
				polar.AddPoint(points, this.Pivot, tempWrap66, GlobalContext);
				this.DrawBuffer.Flags = tempWrap66.value;
				polar.SetPolar(((float)(y)), ((float)((angle + h.Visuelemmeter.StyleDefaults.Pi / 2d))), GlobalContext);
				PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper tempWrap67 = new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper();
				tempWrap67.value = this.DrawBuffer.Flags;
				polar.AddPoint(points, this.Pivot, tempWrap67, GlobalContext);
				this.DrawBuffer.Flags = tempWrap67.value;
			}
			else {
				polar.SetPolar(length, ((float)((angle + tanx))), GlobalContext);
				PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper tempWrap68 = new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper();
				tempWrap68.value = this.DrawBuffer.Flags;
				polar.AddPoint(points, this.Pivot, tempWrap68, GlobalContext);
				this.DrawBuffer.Flags = tempWrap68.value;
				polar.SetPolar(length, ((float)((angle - tanx))), GlobalContext);
				PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper tempWrap69 = new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper();
				tempWrap69.value = this.DrawBuffer.Flags;
				polar.AddPoint(points, this.Pivot, tempWrap69, GlobalContext);
				this.DrawBuffer.Flags = tempWrap69.value;
				polar.SetPolar(((float)(y)), ((float)((angle - h.Visuelemmeter.StyleDefaults.Pi / 2d))), GlobalContext);
				PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper tempWrap70 = new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper();
				tempWrap70.value = this.DrawBuffer.Flags;
				polar.AddPoint(points, this.Pivot, tempWrap70, GlobalContext);
				this.DrawBuffer.Flags = tempWrap70.value;
				polar.SetPolar(((float)(y)), ((float)((angle + h.Visuelemmeter.StyleDefaults.Pi / 2d))), GlobalContext);
				PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper tempWrap71 = new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper();
				tempWrap71.value = this.DrawBuffer.Flags;
				polar.AddPoint(points, this.Pivot, tempWrap71, GlobalContext);
				this.DrawBuffer.Flags = tempWrap71.value;
			}
			if ((!(this.IsAnimated(GlobalContext) || !boundsOnly))) {
				FlushRedraw(GlobalContext);
			}
			return __ret;
		}
		
		public virtual bool HasSegmentsValid(IGlobalContext GlobalContext) {
			bool __ret = false;
			// False when there are no ranges or the binding is bound, which makes HasValueChanged
			// report no crossing.
			if (((this.ScaleDataSource.Binding.Geometry.Index <= 0) || this.ScaleDataSource.Binding.IsBound)) {
				__ret = false;
			}
			else {
				__ret = true;
			}
			return __ret;
		}
		
		/// <summary>
		/// Returns 0, so every tick and label angle starts at 0 degrees.
		/// </summary>
		public virtual short GetStartAngle(IGlobalContext GlobalContext) {
			short __ret = ((short)(0));
			short x = ((short)(0));
			__ret = x;
			return __ret;
		}
		
		/// <summary>
		/// Shaded needle for dial style 5: a darker outer shape with its tip 0.024 radians wide and
		/// its base y pixels either side of the pivot, then a lighter, narrower copy over it. When
		/// painting, both are drawn here and the count is left at 0 for DrawDialByStyle.
		/// </summary>
		public virtual bool DrawPointerCap(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElement painter, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementProxy proxy, short hubSize, short length, float angle, float radius1, float radius2, bool boundsOnly, IGlobalContext GlobalContext) {
			__GlobalContext h = (__GlobalContext) GlobalContext;
			bool __ret = false;
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterPolar polar = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterPolar(GlobalContext);
			float arcalpha = ((float)(0.024F));
			float y = ((float)(0));
			float arctan = ((float)(0));
			float beta = ((float)(0));
			PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint[] points = h.Visuelemmeter.MeterTickTable.Ticks;
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct lineparams = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct(GlobalContext);
			// Example: length 97 gives y = sin(0.024) * 97, about 2.33.
			y = ((float)((((float)(System.Math.Sin(((double)(arcalpha))))) * length)));
			lineparams.Foreground = h.Visuelembase.ColorAdd(this.BaseStyle.Background, 40, GlobalContext) & 4294967295L;
			lineparams.Background = h.Visuelembase.ColorAdd(this.BaseStyle.Background, 80, GlobalContext) & 4294967295L;
			if (this.IsAnimated(GlobalContext)) {
				if ((this.ElementKind != 8)) {
					this.DrawBuffer.Flags = ((short)(0));
					arctan = ((float)(System.Math.Asin(((double)((y / radius1))))));
					beta = ((float)(System.Math.Asin(((double)((y / radius2))))));
					polar.SetPolar(((float)(radius1)), ((float)((angle + arctan))), GlobalContext);
					PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper tempWrap72 = new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper();
					tempWrap72.value = this.DrawBuffer.Flags;
					polar.AddPoint(points, this.Pivot, tempWrap72, GlobalContext);
					this.DrawBuffer.Flags = tempWrap72.value;
					polar.SetPolar(((float)(radius2)), ((float)((angle + beta))), GlobalContext);
					PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper tempWrap73 = new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper();
					tempWrap73.value = this.DrawBuffer.Flags;
					polar.AddPoint(points, this.Pivot, tempWrap73, GlobalContext);
					this.DrawBuffer.Flags = tempWrap73.value;
					polar.SetPolar(((float)(radius2)), ((float)((angle - beta))), GlobalContext);
					PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper tempWrap74 = new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper();
					tempWrap74.value = this.DrawBuffer.Flags;
					polar.AddPoint(points, this.Pivot, tempWrap74, GlobalContext);
					this.DrawBuffer.Flags = tempWrap74.value;
					polar.SetPolar(((float)(radius1)), ((float)((angle - arctan))), GlobalContext);
					PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper tempWrap75 = new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper();
					tempWrap75.value = this.DrawBuffer.Flags;
					polar.AddPoint(points, this.Pivot, tempWrap75, GlobalContext);
					this.DrawBuffer.Flags = tempWrap75.value;
					if (boundsOnly) {
						FlushRedraw(GlobalContext);
					}
					else {
						painter.DrawCurve(this.DrawBuffer, ((short)(0)), this.FillStyle, lineparams, true, false, this.ClientData, proxy, GlobalContext);
						this.DrawBuffer.Flags = ((short)(0));
						lineparams.Foreground = h.Visuelembase.ColorAdd(this.BaseStyle.Background, 80, GlobalContext) & 4294967295L;
						lineparams.Background = this.BaseStyle.Background & 4294967295L;
						y = ((float)((y / 2d)));
						arctan = ((float)(System.Math.Asin(((double)((y / radius1))))));
						beta = ((float)(System.Math.Asin(((double)((y / radius2))))));
						polar.SetPolar(((float)(radius1)), ((float)((angle + arctan))), GlobalContext);
						PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper tempWrap76 = new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper();
						tempWrap76.value = this.DrawBuffer.Flags;
						polar.AddPoint(points, this.Pivot, tempWrap76, GlobalContext);
						this.DrawBuffer.Flags = tempWrap76.value;
						polar.SetPolar(((float)(radius2)), ((float)((angle + beta))), GlobalContext);
						PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper tempWrap77 = new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper();
						tempWrap77.value = this.DrawBuffer.Flags;
						polar.AddPoint(points, this.Pivot, tempWrap77, GlobalContext);
						this.DrawBuffer.Flags = tempWrap77.value;
						polar.SetPolar(((float)(radius2)), ((float)((angle - beta))), GlobalContext);
						PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper tempWrap78 = new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper();
						tempWrap78.value = this.DrawBuffer.Flags;
						polar.AddPoint(points, this.Pivot, tempWrap78, GlobalContext);
						this.DrawBuffer.Flags = tempWrap78.value;
						polar.SetPolar(((float)(radius1)), ((float)((angle - arctan))), GlobalContext);
						PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper tempWrap79 = new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper();
						tempWrap79.value = this.DrawBuffer.Flags;
						polar.AddPoint(points, this.Pivot, tempWrap79, GlobalContext);
						this.DrawBuffer.Flags = tempWrap79.value;
						painter.DrawCurve(this.DrawBuffer, ((short)(0)), this.FillStyle, lineparams, true, false, this.ClientData, proxy, GlobalContext);
						// y is doubled back after the halved animated pass, so the outline below
						// uses the full width.
						y = ((float)((y * 2d)));
					}
				}
				else {
					DrawDialArc(painter, proxy, length, ((float)(angle)), ((float)(radius1)), ((float)(radius2)), boundsOnly, GlobalContext);
				}
			}
			this.DrawBuffer.Flags = ((short)(0));
			if ((this.ElementKind != 8)) {
				lineparams.Foreground = h.Visuelembase.ColorAdd(this.BaseStyle.Background, 40, GlobalContext) & 4294967295L;
				lineparams.Background = h.Visuelembase.ColorAdd(this.BaseStyle.Background, 80, GlobalContext) & 4294967295L;
				polar.SetPolar(length, ((float)((angle + arcalpha))), GlobalContext);
				PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper tempWrap80 = new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper();
				tempWrap80.value = this.DrawBuffer.Flags;
				polar.AddPoint(points, this.Pivot, tempWrap80, GlobalContext);
				this.DrawBuffer.Flags = tempWrap80.value;
				polar.SetPolar(length, ((float)((angle - arcalpha))), GlobalContext);
				PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper tempWrap81 = new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper();
				tempWrap81.value = this.DrawBuffer.Flags;
				polar.AddPoint(points, this.Pivot, tempWrap81, GlobalContext);
				this.DrawBuffer.Flags = tempWrap81.value;
				polar.SetPolar(((float)(y)), ((float)((angle - h.Visuelemmeter.StyleDefaults.Pi / 2d))), GlobalContext);
				PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper tempWrap82 = new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper();
				tempWrap82.value = this.DrawBuffer.Flags;
				polar.AddPoint(points, this.Pivot, tempWrap82, GlobalContext);
				this.DrawBuffer.Flags = tempWrap82.value;
				polar.SetPolar(((float)(y)), ((float)((angle + h.Visuelemmeter.StyleDefaults.Pi / 2d))), GlobalContext);
				PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper tempWrap83 = new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper();
				tempWrap83.value = this.DrawBuffer.Flags;
				polar.AddPoint(points, this.Pivot, tempWrap83, GlobalContext);
				this.DrawBuffer.Flags = tempWrap83.value;
				if ((!(this.IsAnimated(GlobalContext) || !boundsOnly))) {
					FlushRedraw(GlobalContext);
				}
				// The shaded needle draws a darker outer shape and then a narrower lighter one.
				// The tip half-angle is halved when the base width exceeds 1.5 pixels.
				if (!boundsOnly) {
					painter.DrawCurve(this.DrawBuffer, ((short)(0)), this.FillStyle, lineparams, true, false, this.ClientData, proxy, GlobalContext);
					// Example: y 2.33 gives an inner shape with y 1.16 and a tip angle of 0.012.
					if ((y > 1.5F)) {
						y = ((float)((y / 2d)));
						arcalpha = ((float)((arcalpha / 2d)));
					}
					this.DrawBuffer.Flags = ((short)(0));
					lineparams.Foreground = h.Visuelembase.ColorAdd(this.BaseStyle.Background, 80, GlobalContext) & 4294967295L;
					lineparams.Background = this.BaseStyle.Background & 4294967295L;
					polar.SetPolar(length, ((float)((angle + arcalpha))), GlobalContext);
					PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper tempWrap84 = new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper();
					tempWrap84.value = this.DrawBuffer.Flags;
					polar.AddPoint(points, this.Pivot, tempWrap84, GlobalContext);
					this.DrawBuffer.Flags = tempWrap84.value;
					polar.SetPolar(length, ((float)((angle - arcalpha))), GlobalContext);
					PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper tempWrap85 = new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper();
					tempWrap85.value = this.DrawBuffer.Flags;
					polar.AddPoint(points, this.Pivot, tempWrap85, GlobalContext);
					this.DrawBuffer.Flags = tempWrap85.value;
					polar.SetPolar(((float)(y)), ((float)((angle - h.Visuelemmeter.StyleDefaults.Pi / 2d))), GlobalContext);
					PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper tempWrap86 = new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper();
					tempWrap86.value = this.DrawBuffer.Flags;
					polar.AddPoint(points, this.Pivot, tempWrap86, GlobalContext);
					this.DrawBuffer.Flags = tempWrap86.value;
					polar.SetPolar(((float)(y)), ((float)((angle + h.Visuelemmeter.StyleDefaults.Pi / 2d))), GlobalContext);
					PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper tempWrap87 = new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper();
					tempWrap87.value = this.DrawBuffer.Flags;
					polar.AddPoint(points, this.Pivot, tempWrap87, GlobalContext);
					this.DrawBuffer.Flags = tempWrap87.value;
					painter.DrawCurve(this.DrawBuffer, ((short)(0)), this.FillStyle, lineparams, true, false, this.ClientData, proxy, GlobalContext);
				}
				this.DrawBuffer.Flags = ((short)(0));
			}
			else {
				arcalpha = 0.012F;
				polar.SetPolar(length, ((float)((angle + arcalpha))), GlobalContext);
				PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper tempWrap88 = new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper();
				tempWrap88.value = this.DrawBuffer.Flags;
				polar.AddPoint(points, this.Pivot, tempWrap88, GlobalContext);
				this.DrawBuffer.Flags = tempWrap88.value;
				polar.SetPolar(length, ((float)((angle - arcalpha))), GlobalContext);
				PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper tempWrap89 = new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper();
				tempWrap89.value = this.DrawBuffer.Flags;
				polar.AddPoint(points, this.Pivot, tempWrap89, GlobalContext);
				this.DrawBuffer.Flags = tempWrap89.value;
				arcalpha = ((float)(0.1F));
				// ElementKind 8 puts the two rear points hubSize + 6 from the pivot, 0.1 radians
				// short of the opposite direction, so the needle has a tail behind the hub.
				polar.SetPolar(hubSize + 6, ((float)((angle - h.Visuelemmeter.StyleDefaults.Pi + arcalpha))), GlobalContext);
				PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper tempWrap90 = new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper();
				tempWrap90.value = this.DrawBuffer.Flags;
				polar.AddPoint(points, this.Pivot, tempWrap90, GlobalContext);
				this.DrawBuffer.Flags = tempWrap90.value;
				polar.SetPolar(hubSize + 6, ((float)((angle + h.Visuelemmeter.StyleDefaults.Pi - arcalpha))), GlobalContext);
				PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper tempWrap91 = new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper();
				tempWrap91.value = this.DrawBuffer.Flags;
				polar.AddPoint(points, this.Pivot, tempWrap91, GlobalContext);
				this.DrawBuffer.Flags = tempWrap91.value;
				if ((!(this.IsAnimated(GlobalContext) || !boundsOnly))) {
					FlushRedraw(GlobalContext);
				}
			}
			return __ret;
		}
		
		public virtual bool SetStaticState(IGlobalContext GlobalContext) {
			bool __ret = false;
			this.IsStaticState = true;
			return __ret;
		}
		
		/// <summary>
		/// Hit test against the element box: the point is copied, the box is built with inclusive
		/// corners, cloned into the drawing context's form and tested with IsPointInShape.
		/// ClientData must be set.
		/// </summary>
		public virtual bool ContainsPoint(PELTELOR.ElreVia.VisuGenerated.IVisuStructPoint sz, IGlobalContext GlobalContext) {
			__GlobalContext h = (__GlobalContext) GlobalContext;
			sz = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint) (((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint) ((object)(sz))).__getDeepCopy(GlobalContext)));
			bool __ret = false;
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct rm = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct dummy = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
			this.GetRectangle(this.Geometry, dummy, GlobalContext);
			rm = this.ClientData.GlobalData.DrawingContext.CloneShape(dummy, GlobalContext);
			__ret = h.Visuelembase.IsPointInShape(((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint) ((object)(sz))), rm, GlobalContext);
			return __ret;
		}
		
		/// <summary>
		/// Returns 0, so DrawDialByStyle always picks the arrow needle of DrawDialTicks here.
		/// </summary>
		public virtual short GetDialStyle(IGlobalContext GlobalContext) {
			short __ret = ((short)(0));
			short x = ((short)(0));
			__ret = x;
			return __ret;
		}
		
		public virtual bool IsTextOverride(IGlobalContext GlobalContext) {
			bool __ret = false;
			bool x = false;
			__ret = x;
			return __ret;
		}
		
		/// <summary>
		/// Returns false, which skips the head quads of every needle builder.
		/// </summary>
		public virtual bool IsAnimated(IGlobalContext GlobalContext) {
			bool __ret = false;
			bool x = false;
			__ret = x;
			return __ret;
		}
		
		/// <summary>
		/// Reports whether a label box overlaps the old or the new needle rectangle.
		/// </summary>
		public virtual bool IsRegionDirty(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct region, IGlobalContext GlobalContext) {
			__GlobalContext h = (__GlobalContext) GlobalContext;
			// The region is copied first, so the caller's box is not altered.
			region = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct) (region.__getDeepCopy(GlobalContext)));
			bool __ret = false;
			PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle rect1 = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle(GlobalContext);
			__ret = false;
			if ((this.ValueFlags > 0)) {
				rect1 = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle) (this.CurrentRect.__getDeepCopy(GlobalContext)));
				h.Visuelembase.OffsetRect(rect1, -1, -1, -1, -1, GlobalContext);
			}
			else {
				rect1 = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle) (this.CurrentRect.__getDeepCopy(GlobalContext)));
			}
			if ((h.Visuelembase.ElementOverlapsRectangle(region, this.PreviousRect, GlobalContext) || h.Visuelembase.ElementOverlapsRectangle(region, rect1, GlobalContext))) {
				__ret = true;
			}
			return __ret;
		}
		
		/// <summary>
		/// Normal painting entry point: Repaint with measureOnly false.
		/// </summary>
		public virtual bool Paint(long nb, IGlobalContext GlobalContext) {
			bool __ret = false;
			__ret = this.Repaint(nb, false, GlobalContext);
			return __ret;
		}
		
		public virtual void OnDetach(IGlobalContext GlobalContext) {
		}
		
		/// <summary>
		/// Returns 100, so DrawDialByStyle keeps the needle at full length.
		/// </summary>
		public virtual short GetScalePercent(IGlobalContext GlobalContext) {
			short __ret = ((short)(0));
			short x = ((short)(0));
			x = ((short)(100));
			__ret = x;
			return __ret;
		}
		
		/// <summary>
		/// Refreshes the caption texts, clamps the needle angle to the scale and rebuilds its
		/// bounds. It marks labels dirty when any label box overlaps the old or new needle
		/// rectangle.
		/// </summary>
		public virtual bool Update(IGlobalContext GlobalContext) {
			__GlobalContext h = (__GlobalContext) GlobalContext;
			bool __ret = false;
			PELTELOR.ElreVia.VisuGenerated.IVisuTextTranslator translator = null;
			char[] buffer = ((char[])(null));
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementProxy proxy = null;
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElement painter = null;
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterPoint labelPoint = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterPoint(GlobalContext);
			short index = ((short)(0));
			short labelX = ((short)(0));
			short labelY = ((short)(0));
			short halfWidth = ((short)((this.DimensionsSource.Width / 2)));
			short halfHeight = ((short)((this.DimensionsSource.Height / 2)));
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct rect = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
			float angle = ((float)(0));
			// VisualisationContext must already have been set by LoadConfiguration.
			translator = this.VisualisationContext.GetTranslator(GlobalContext);
			// Each label's Text is first pointed at the source characters and then passed to
			// GetLanguageText along with the source text value and the visualisation namespace.
			this.MinLabel.Text = this.DimensionsSource.Caption.Characters;
			translator.GetLanguageText(((PELTELOR.ElreVia.VisuGenerated.IVisuStructElementTexts) (this.MinLabel)), ((PELTELOR.ElreVia.VisuGenerated.IVisuStructDynamicTexts) (null)), this.VisualisationContext.GetNamespace(GlobalContext), this.DimensionsSource.Caption.Text.value, buffer, GlobalContext);
			this.MaxLabel.Text = this.DimensionsSource.Unit.Characters;
			translator.GetLanguageText(((PELTELOR.ElreVia.VisuGenerated.IVisuStructElementTexts) (this.MaxLabel)), ((PELTELOR.ElreVia.VisuGenerated.IVisuStructDynamicTexts) (null)), this.VisualisationContext.GetNamespace(GlobalContext), this.DimensionsSource.Unit.Text.value, buffer, GlobalContext);
			if ((!this.IsDynamicRange(GlobalContext))) {
				// Without a live value the needle points at the middle of the scale. Example:
				// start 180 and end 0 give 90.
				this.CurrentValue = ((short) (((this.GetStartAngle(GlobalContext) + this.GetEndAngle(GlobalContext)) / 2)));
			}
			else {
				this.CurrentValue = __ConversionFunctions.REAL_TO_INT((float)(this.ValueToAngle(((float)(this.GetNormalizedValue(GlobalContext))), GlobalContext)));
				this.CurrentValueFloat = ((float)(this.GetNormalizedValue(GlobalContext)));
				// With a client slot, the old cursor offset becomes PreviousValue before the new
				// value replaces it; HasValueChanged compares exactly these two.
				if ((this.ClientRegistration != (-1))) {
					this.PreviousValue = ((float)(this.CursorStateRef.Offset));
					this.CursorStateRef.Offset = ((float)(this.CurrentValueFloat));
				}
			}
			// The clamp assumes start >= end (the angle decreases with value). The needle always
			// stays between the two angles.
			if ((this.CurrentValue > this.GetStartAngle(GlobalContext))) {
				this.CurrentValue = this.GetStartAngle(GlobalContext);
			}
			else {
				if ((this.CurrentValue < this.GetEndAngle(GlobalContext))) {
					this.CurrentValue = this.GetEndAngle(GlobalContext);
				}
			}
			this.CurrentText.__MOVE(this.GetCurrentText(GlobalContext));
			this.DrawBuffer.Items = h.Visuelemmeter.MeterTickTable.Ticks;
			proxy = this.ClientData.PaintBuffer;
			painter = this.ClientData.GlobalData.DrawingContext;
			// Rebuilding the needle in bounds-only mode refreshes CurrentRect and PreviousRect
			// before the label overlap test below.
			this.DrawDialByStyle(painter, proxy, true, GlobalContext);
			if ((this.TickCount > ((short)(0)))) {
				for (index = 0; !(index > this.TickCount - 1); index++) {
					// Label boxes are built exactly as DrawNeedle places them, so the overlap test
					// matches what is painted.
					angle = ((float)(this.ScaleToPixels(((float)((this.GetStartAngle(GlobalContext) + index * this.TickStep))), GlobalContext)));
					this.NeedlePosition.SetAngle(((float)(angle)), GlobalContext);
					labelPoint.SetFromPolar(this.NeedlePosition, GlobalContext);
					labelX = ((short)((__ConversionFunctions.REAL_TO_INT((float)(labelPoint.GetX(GlobalContext))) + __ConversionFunctions.REAL_TO_INT((float)(this.Pivot.GetX(GlobalContext))))));
					labelY = ((short)((__ConversionFunctions.REAL_TO_INT((float)(this.Pivot.GetY(GlobalContext))) - __ConversionFunctions.REAL_TO_INT((float)(labelPoint.GetY(GlobalContext))))));
					rect.Entries[((int)(h.Visuelemmeter.MeterModeCodes.ZeroCode))].X = ((short) ((labelX - halfWidth)));
					rect.Entries[((int)(h.Visuelemmeter.MeterModeCodes.ZeroCode))].Y = ((short) ((labelY - halfHeight)));
					rect.Entries[((int)(h.Visuelemmeter.MeterModeCodes.TwoCode))].X = ((short) ((labelX + halfWidth)));
					rect.Entries[((int)(h.Visuelemmeter.MeterModeCodes.TwoCode))].Y = ((short) ((labelY + halfHeight)));
					rect.Entries[((int)(h.Visuelemmeter.MeterModeCodes.ThreeCode))].X = ((short) ((labelX - halfWidth)));
					rect.Entries[((int)(h.Visuelemmeter.MeterModeCodes.ThreeCode))].Y = ((short) ((labelY + halfHeight)));
					rect.Entries[((int)(h.Visuelemmeter.MeterModeCodes.OneCode))].X = ((short) ((labelX + halfWidth)));
					rect.Entries[((int)(h.Visuelemmeter.MeterModeCodes.OneCode))].Y = ((short) ((labelY - halfHeight)));
					// RepaintPending is only ever set here, never cleared; Repaint clears it after
					// the labels are drawn.
					if (this.IsRegionDirty(rect, GlobalContext)) {
						this.RepaintPending = true;
					}
				}
			}
			return __ret;
		}
		
		/// <summary>
		/// Reports true when the previous and current needle values fall on different sides of some
		/// range (one inside it, one outside). Bounds are clamped and ordered as in DrawSegments.
		/// </summary>
		public virtual bool HasValueChanged(IGlobalContext GlobalContext) {
			bool __ret = false;
			float l1 = ((float)(0));
			float l2 = ((float)(0));
			bool leftineq = false;
			bool rightineq = false;
			short index = 0;
			float z_3 = ((float)(0));
			if ((!this.HasSegmentsValid(GlobalContext))) {
				__ret = false;
				return __ret;
			}
			if ((this.ScaleDataSource.Binding.Geometry.Index > ((short)(0)))) {
				for (index = 0; !(index > this.ScaleDataSource.Binding.Geometry.Index - 1); index++) {
					l1 = ((float)(this.ScaleDataSource.Binding.Geometry.Items[((int)(index))].RangeBegin));
					l2 = ((float)(this.ScaleDataSource.Binding.Geometry.Items[((int)(index))].RangeEnd));
					if ((l1 < this.Settings.Value)) {
						l1 = ((float)(this.Settings.Value));
					}
					if ((l2 > this.Settings.MaxValue)) {
						l2 = ((float)(this.Settings.MaxValue));
					}
					if ((l2 < l1)) {
						z_3 = ((float)(l2));
						l2 = ((float)(l1));
						l1 = z_3;
					}
					leftineq = ((l1 <= this.PreviousValue) && (this.PreviousValue <= l2));
					rightineq = ((l1 <= this.CurrentValueFloat) && (this.CurrentValueFloat <= l2));
					// Example: range 20..40, previous value 30 and current value 50 go from inside
					// to outside, so the result is true; 25 then 35 stay inside and give false.
					if (((leftineq && !rightineq) || (!leftineq && rightineq))) {
						__ret = true;
						return __ret;
					}
				}
			}
			return __ret;
		}
		
		/// <summary>
		/// Computes the needle sizes and dispatches to the style-specific builder. With boundsOnly
		/// only the polygon and rectangles are updated; otherwise the needle and its hub are
		/// painted.
		/// </summary>
		public virtual bool DrawDialByStyle(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElement painter, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementProxy proxy, bool boundsOnly, IGlobalContext GlobalContext) {
			__GlobalContext h = (__GlobalContext) GlobalContext;
			bool __ret = false;
			short brigSize = ((short)(0));
			short outersize = ((short)(0));
			short hubSize = ((short)(0));
			short calcsize = ((short)(0));
			float innerRadius = ((float)(0));
			float curval = ((float)(0));
			float curgrad = ((float)(0));
			// The needle length is 97 percent of the inner radius, and the tail width is 75
			// percent of that. Example: inner radius 100 gives 97 and 72.
			brigSize = __ConversionFunctions.DINT_TO_INT((int)((this.ArcInnerRadius * 0.97)));
			brigSize = ((short) ((brigSize * this.GetScalePercent(GlobalContext) / 100)));
			outersize = __ConversionFunctions.DINT_TO_INT((int)((brigSize * 0.75)));
			// calcsize is the scale diameter, and hubSize is that times TickLength. innerRadius
			// and curval become radius1 and radius2, which only the head quads use.
			calcsize = this.ComputeScaleRadius(GlobalContext);
			hubSize = __ConversionFunctions.DINT_TO_INT((int)((calcsize * h.Visuelemmeter.MeterGeometry.TickLength)));
			innerRadius = ((float)((this.ArcInnerRadius + calcsize / 180f)));
			curval = ((float)(((this.ArcOuterRadius - this.ArcInnerRadius) / h.Visuelemmeter.MeterGeometry.ArcWidth + this.ArcInnerRadius * 1.03F)));
			// The needle angle goes from degrees to radians for the polar helpers.
			curgrad = ((float)(this.ScaleToPixels(this.CurrentValue, GlobalContext)));
			// When the rectangle is shrunk by ValueFlags, the needle is shortened by two pixels to
			// stay inside it.
			if (((this.ValueFlags > 0) && !this.IsAnimated(GlobalContext))) {
				brigSize -= 2;
			}
			// Style 0 is the arrow, 1 the triangle, 2 the tangent needle, 3 the bar, 5 the shaded
			// needle and 4 the two-tone triangle; any other value builds nothing.
			if ((this.GetDialStyle(GlobalContext) == ((short)(0)))) {
				this.DrawDialTicks(painter, proxy, hubSize, outersize, brigSize, ((float)(curgrad)), ((float)(innerRadius)), ((float)(curval)), boundsOnly, GlobalContext);
			}
			else if ((this.GetDialStyle(GlobalContext) == ((short)(1)))) {
				this.DrawFrame(painter, proxy, hubSize, brigSize, ((float)(curgrad)), ((float)(innerRadius)), ((float)(curval)), boundsOnly, GlobalContext);
			}
			else if ((this.GetDialStyle(GlobalContext) == ((short)(2)))) {
				this.DrawLine(painter, proxy, hubSize, outersize, brigSize, ((float)(curgrad)), ((float)(innerRadius)), ((float)(curval)), boundsOnly, GlobalContext);
			}
			else if ((this.GetDialStyle(GlobalContext) == ((short)(3)))) {
				this.DrawMarkerLine(painter, proxy, hubSize, brigSize, ((float)(curgrad)), ((float)(innerRadius)), ((float)(curval)), boundsOnly, GlobalContext);
			}
			else if ((this.GetDialStyle(GlobalContext) == ((short)(5)))) {
				this.DrawPointerCap(painter, proxy, hubSize, brigSize, ((float)(curgrad)), ((float)(innerRadius)), ((float)(curval)), boundsOnly, GlobalContext);
			}
			else if ((this.GetDialStyle(GlobalContext) == ((short)(4)))) {
				this.DrawBezelRing(painter, proxy, hubSize, outersize, brigSize, ((float)(curgrad)), ((float)(innerRadius)), ((float)(curval)), boundsOnly, GlobalContext);
			}
			if (!boundsOnly) {
				// The needle outline is painted only with a real proxy, and then the hub is drawn
				// over its base.
				if ((!(h.Visuelembase.Elements.Null == (object)proxy))) {
					painter.DrawCurve(this.DrawBuffer, ((short)(0)), this.FillStyle, this.BaseStyle, true, false, this.ClientData, proxy, GlobalContext);
				}
				this.DrawBase(painter, proxy, GlobalContext);
			}
			return __ret;
		}
		
		/// <summary>
		/// Element box with inclusive corners, reduced to a simple rectangle by ComputeQuadBounds.
		/// </summary>
		public virtual PELTELOR.ElreVia.VisuGenerated.IVisuStructSimpleRectangle GetSurroundingRect(IGlobalContext GlobalContext) {
			__GlobalContext h = (__GlobalContext) GlobalContext;
			PELTELOR.ElreVia.VisuGenerated.IVisuStructSimpleRectangle __ret = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle(GlobalContext);
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct rect1 = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
			this.GetRectangle(this.Geometry, rect1, GlobalContext);
			__ret = h.Visuelembase.ComputeQuadBounds(rect1, GlobalContext);
			return __ret;
		}
		
		public virtual short GetHalfPercent(IGlobalContext GlobalContext) {
			short __ret = ((short)(0));
			short x = ((short)(0));
			x = ((short)(50));
			__ret = x;
			return __ret;
		}
		
		public virtual int GetZeroInt(IGlobalContext GlobalContext) {
			int __ret = 0;
			int x = 0;
			__ret = x;
			return __ret;
		}
		
		/// <summary>
		/// Draws the major ticks, when drawTicks and Settings.IsEnabled are both set, and the tick
		/// labels, when RepaintPending or RectChanged is set. It uses the two tick circles,
		/// NeedlePosition, TextWriter and the shared point list.
		/// </summary>
		public virtual bool DrawNeedle(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuPainterExtended painter, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementProxy proxy, bool drawTicks, IGlobalContext GlobalContext) {
			__GlobalContext h = (__GlobalContext) GlobalContext;
			bool __ret = false;
			float dx = ((float)(0));
			short index = 0;
			PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint pn = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
			PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint pn2 = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterPoint rp = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterPoint(GlobalContext);
			short curpos = ((short)(0));
			short y = ((short)(0));
			short incpix1 = ((short)((this.DimensionsSource.Width / 2)));
			short incpix2 = ((short)((this.DimensionsSource.Height / 2)));
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct rect1 = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
			float alpha = ((float)(0));
			char[] string1;
			bool lastone = false;
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct marker = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
			short sizelines = 0;
			short fillMode = 0;
			if ((this.TickCount > ((short)(0)))) {
				for (index = 0; !(index > this.TickCount - 1); index++) {
					dx = ((float)(this.ScaleToPixels(((float)((this.GetStartAngle(GlobalContext) + index * this.TickStep))), GlobalContext)));
					if (drawTicks) {
						// The first and last ticks pass true to SetPointAtAngle, all others false.
						if (((index == ((short)(0))) || (index == this.TickCount - 1))) {
							lastone = true;
						}
						else {
							lastone = false;
						}
						PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint target1 = pn;
						// The inner and outer tick ends go into the first two entries of the
						// shared array, already in screen coordinates.
						this.ScaleLabelStart.SetPointAtAngle(((float)(dx)), lastone, target1, GlobalContext);
						pn.X = ((short) ((pn.X + __ConversionFunctions.REAL_TO_INT((float)(this.Pivot.GetX(GlobalContext))))));
						pn.Y = ((short) ((__ConversionFunctions.REAL_TO_INT((float)(this.Pivot.GetY(GlobalContext))) - pn.Y)));
						h.Visuelemmeter.MeterTickTable.Ticks[0] = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint) (pn.__getDeepCopy(GlobalContext)));
						PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint target2 = pn2;
						this.ScaleLabelEnd.SetPointAtAngle(((float)(dx)), lastone, target2, GlobalContext);
						pn2.X = ((short) ((pn2.X + __ConversionFunctions.REAL_TO_INT((float)(this.Pivot.GetX(GlobalContext))))));
						pn2.Y = ((short) ((__ConversionFunctions.REAL_TO_INT((float)(this.Pivot.GetY(GlobalContext))) - pn2.Y)));
						h.Visuelemmeter.MeterTickTable.Ticks[1] = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint) (pn2.__getDeepCopy(GlobalContext)));
						this.DrawBuffer.Flags = ((short)(2));
						this.DrawBuffer.Items = h.Visuelemmeter.MeterTickTable.Ticks;
						if (this.Settings.IsEnabled) {
							if (((this.Settings.Offset == 1) || (this.Settings.Offset == 2))) {
								// The dot size is the configured LineWidth, at least 1. Unlike
								// DrawScaleTicks, the pen width is not changed here.
								if ((this.Settings.LineWidth > ((short)(1)))) {
									sizelines = this.Settings.LineWidth;
								}
								else {
									sizelines = 1;
								}
								if ((this.Settings.Factor == 1)) {
									marker.Entries[0] = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint) (pn.__getDeepCopy(GlobalContext)));
								}
								else {
									marker.Entries[0] = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint) (pn2.__getDeepCopy(GlobalContext)));
								}
								marker.Entries[0].X = ((short) ((marker.Entries[0].X - sizelines / 2)));
								marker.Entries[0].Y = ((short) ((marker.Entries[0].Y - sizelines / 2)));
								marker.Entries[1] = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint) (marker.Entries[0].__getDeepCopy(GlobalContext)));
								marker.Entries[1].X = ((short) ((marker.Entries[1].X + sizelines)));
								marker.Entries[2] = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint) (marker.Entries[1].__getDeepCopy(GlobalContext)));
								marker.Entries[2].Y = ((short) ((marker.Entries[1].Y + sizelines)));
								marker.Entries[3] = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint) (marker.Entries[0].__getDeepCopy(GlobalContext)));
								marker.Entries[3].Y = ((short) ((marker.Entries[3].Y + sizelines)));
								if ((this.Settings.Offset == 1)) {
									fillMode = 2;
								}
								else {
									fillMode = 0;
								}
								painter.DrawEllipse(marker, fillMode, this.ScaleLineStyle, this.LinePen, true, this.ClientData, proxy, GlobalContext);
								if (this.FlagTrue) {
									// The inner pass narrows ScaleLineStyle by 2 and uses
									// Settings.Color, and both are restored right after.
									this.ScaleLineStyle.Style = ((short) ((this.ScaleLineStyle.Style - 2)));
									this.LinePen.Foreground = this.Settings.Color & 4294967295L;
									painter.DrawEllipse(marker, fillMode, this.ScaleLineStyle, this.LinePen, true, this.ClientData, proxy, GlobalContext);
									this.ScaleLineStyle.Style = ((short) ((this.ScaleLineStyle.Style + 2)));
									this.LinePen.Foreground = h.Visuelembase.ColorAdd(this.Settings.Color, 80, GlobalContext) & 4294967295L;
								}
							}
							else {
								painter.DrawCurve(this.DrawBuffer, ((short)(1)), this.ScaleLineStyle, this.LinePen, true, false, this.ClientData, proxy, GlobalContext);
								if (this.FlagTrue) {
									this.ScaleLineStyle.Style = ((short) ((this.ScaleLineStyle.Style - 2)));
									this.LinePen.Foreground = this.Settings.Color & 4294967295L;
									h.Visuelemmeter.MeterTickTable.Ticks[0] = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint) (pn.__getDeepCopy(GlobalContext)));
									h.Visuelemmeter.MeterTickTable.Ticks[1] = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint) (pn2.__getDeepCopy(GlobalContext)));
									painter.DrawCurve(this.DrawBuffer, ((short)(1)), this.ScaleLineStyle, this.LinePen, true, false, this.ClientData, proxy, GlobalContext);
									this.ScaleLineStyle.Style = ((short) ((this.ScaleLineStyle.Style + 2)));
									this.LinePen.Foreground = h.Visuelembase.ColorAdd(this.Settings.Color, 80, GlobalContext) & 4294967295L;
								}
							}
						}
					}
					if ((this.RepaintPending || this.RectChanged)) {
						// Example: Value 0 and ValueStep 20 give the label 60 for tick 3.
						alpha = ((float)((this.Settings.Value + index * this.ValueStep)));
						PELTELOR.ElreVia.ConvertedIECCode.FloatWrapper tempWrap92 = new PELTELOR.ElreVia.ConvertedIECCode.FloatWrapper();
						tempWrap92.value = alpha;
						// SetVariable receives the value through a wrapper, and the value is read
						// back from it afterwards.
						this.TextWriter.SetVariable(tempWrap92, GlobalContext);
						alpha = ((float)(tempWrap92.value));
						// Both paths format with MaxLabel.Text. Clients.IsLoaded chooses the
						// UnitText buffer with BufferPrintf; otherwise the PrintFormat buffer is
						// used with Printf.
						if (h.Visuelembase.Clients.IsLoaded) {
							this.TextWriter.TextBuffer = this.UnitText.value;
							this.TextWriter.TextVersion = h.Visuelemmeter.MeterNeedle.HighLimit & 4294967295L;
							this.TextWriter.BufferPrintf(this.MaxLabel.Text, GlobalContext);
						}
						else {
							this.TextWriter.TextBuffer = this.PrintFormat.value;
							this.TextWriter.TextVersion = h.Visuelemmeter.MeterNeedle.LowLimit & 4294967295L;
							this.TextWriter.Printf(this.MaxLabel.Text, GlobalContext);
						}
						string1 = this.TextWriter.TextBuffer;
						// The label centre is the polar point at NeedlePosition's radius and the
						// tick angle, and the box around it is one label wide and one label high.
						this.NeedlePosition.SetAngle(((float)(dx)), GlobalContext);
						rp.SetFromPolar(this.NeedlePosition, GlobalContext);
						curpos = ((short)((__ConversionFunctions.REAL_TO_INT((float)(rp.GetX(GlobalContext))) + __ConversionFunctions.REAL_TO_INT((float)(this.Pivot.GetX(GlobalContext))))));
						y = ((short)((__ConversionFunctions.REAL_TO_INT((float)(this.Pivot.GetY(GlobalContext))) - __ConversionFunctions.REAL_TO_INT((float)(rp.GetY(GlobalContext))))));
						rect1.Entries[((int)(h.Visuelemmeter.MeterModeCodes.ZeroCode))].X = ((short) ((curpos - incpix1)));
						rect1.Entries[((int)(h.Visuelemmeter.MeterModeCodes.ZeroCode))].Y = ((short) ((y - incpix2)));
						rect1.Entries[((int)(h.Visuelemmeter.MeterModeCodes.TwoCode))].X = ((short) ((curpos + incpix1)));
						rect1.Entries[((int)(h.Visuelemmeter.MeterModeCodes.TwoCode))].Y = ((short) ((y + incpix2)));
						rect1.Entries[((int)(h.Visuelemmeter.MeterModeCodes.ThreeCode))].X = ((short) ((curpos - incpix1)));
						rect1.Entries[((int)(h.Visuelemmeter.MeterModeCodes.ThreeCode))].Y = ((short) ((y + incpix2)));
						rect1.Entries[((int)(h.Visuelemmeter.MeterModeCodes.OneCode))].X = ((short) ((curpos + incpix1)));
						rect1.Entries[((int)(h.Visuelemmeter.MeterModeCodes.OneCode))].Y = ((short) ((y - incpix2)));
						// The formatted text is drawn into the box with DimensionsSource.Range.
						painter.DrawGlyphs(rect1, this.DimensionsSource.Range, string1, h.Visuelembase.Clients.IsLoaded, ((long) (5)), true, this.ClientData, proxy, GlobalContext);
					}
				}
			}
			return __ret;
		}
		
		/// <summary>
		/// Input goes to HitTestElement together with this element's ClientData and SelfElement.
		/// </summary>
		public virtual bool HandleInput(PELTELOR.ElreVia.VisuGenerated.IVisuStructEvent vk, IGlobalContext GlobalContext) {
			__GlobalContext h = (__GlobalContext) GlobalContext;
			bool __ret = false;
			__ret = h.Visuelembase.HitTestElement(((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent) ((object)(vk))), this.ClientData, this.SelfElement, GlobalContext);
			return __ret;
		}
		
		public virtual char[] GetTooltip(IGlobalContext GlobalContext) {
			__GlobalContext h = (__GlobalContext) GlobalContext;
			char[] __ret = ((char[])(null));
			__ret = null;
			return __ret;
		}
		
		/// <summary>
		/// Recomputes CurrentRect as the bounding box of the hub square and the current needle
		/// polygon, extended by one pixel so the right and bottom edges are included. The previous
		/// rectangle is kept when it differs.
		/// </summary>
		public virtual void FlushRedraw(IGlobalContext GlobalContext) {
			__GlobalContext h = (__GlobalContext) GlobalContext;
			PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle tempRect = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle(GlobalContext);
			short varX1 = ((short)(0));
			short varY1 = ((short)(0));
			short varX2 = ((short)(0));
			short varY2 = ((short)(0));
			short i = ((short)(0));
			// The old box is kept to decide at the end whether PreviousRect moves.
			tempRect = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle) (this.CurrentRect.__getDeepCopy(GlobalContext)));
			// The box starts from the hub square, so it always covers the hub even for a short
			// outline.
			varX1 = this.NeedleArea.Entries[0].X;
			varY1 = this.NeedleArea.Entries[0].Y;
			varX2 = this.NeedleArea.Entries[0].X;
			varY2 = this.NeedleArea.Entries[0].Y;
			for (i = 1; !(i > 3); i++) {
				varX1 = System.Math.Min(varX1, this.NeedleArea.Entries[((int)(i))].X);
				varY1 = System.Math.Min(varY1, this.NeedleArea.Entries[((int)(i))].Y);
				varX2 = System.Math.Max(varX2, this.NeedleArea.Entries[((int)(i))].X);
				varY2 = System.Math.Max(varY2, this.NeedleArea.Entries[((int)(i))].Y);
			}
			// Relies on DrawBuffer.Items pointing to the shared point array filled just before.
			// Flags is the number of valid points.
			for (i = 0; !(i > this.DrawBuffer.Flags - 1); i++) {
				varX1 = System.Math.Min(varX1, this.DrawBuffer.Items[((int)(i))].X);
				varY1 = System.Math.Min(varY1, this.DrawBuffer.Items[((int)(i))].Y);
				varX2 = System.Math.Max(varX2, this.DrawBuffer.Items[((int)(i))].X);
				varY2 = System.Math.Max(varY2, this.DrawBuffer.Items[((int)(i))].Y);
			}
			this.CurrentRect.TopLeft.X = varX1;
			this.CurrentRect.TopLeft.Y = varY1;
			this.CurrentRect.BottomRight.X = varX2;
			this.CurrentRect.BottomRight.Y = varY2;
			// Example: hub square (105, 115)-(115, 125) and a tip at (150, 60) give (105,
			// 60)-(151, 126).
			this.CurrentRect.BottomRight.X = ((short) ((this.CurrentRect.BottomRight.X + 1)));
			this.CurrentRect.BottomRight.Y = ((short) ((this.CurrentRect.BottomRight.Y + 1)));
			// PreviousRect changes only when the box changes, so repeated calls with the same
			// needle keep the earlier box.
			if ((!h.Visuelembase.AreBoxesEqual(this.CurrentRect, tempRect, GlobalContext))) {
				this.PreviousRect = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle) (tempRect.__getDeepCopy(GlobalContext)));
			}
		}
		
		/// <summary>
		/// Returns 0, the extra flag value that Repaint passes to DrawStringInternal.
		/// </summary>
		public virtual long GetFlagBits(IGlobalContext GlobalContext) {
			long __ret = ((long)(0));
			long temp = ((long)(0));
			__ret = temp & 4294967295L;
			return __ret;
		}
	}
}
