/*
 * Draws a meter element with a vertical value scale and plots the values of an array variable
 * binding against it, one element per bound index, as bars, short markers or a connected line.
 * SetValuesGeneric fills the configuration from a table keyed by numeric ids. Initialize turns
 * Placement, Labels and Scale into cached layout fields such as TrackTop, InnerLeft, InnerRight,
 * TickCount and ValueY. Paint reads those cached fields and calls the Draw* methods in a fixed
 * order, so Initialize must run before Paint or every coordinate is zero. The two-point Segments
 * array is shared scratch space for several drawing methods, and whatever one call leaves in it is
 * overwritten by the next. GetUpdateRects compares a checksum of the binding and the error code
 * with a per-client slot to decide when a redraw rectangle is queued.
 */
using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;
using PELTELOR.ElreVia.ConvertedIECCode;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler;
using PELTELOR.ElreVia.VisuGenerated;
using System.Collections;
using System;

namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter
{
	public class MeterElement : IVisualElementIECGenericAccess, IVisualElementIEC, IGenericAccess
	{
		/// <summary>
		/// Initialize sets both colours from Scale.ForeColor, and the tick, frame and baseline
		/// drawing calls pass it as their colour set.
		/// </summary>
		public ColorsStruct LinePen;
		/// <summary>
		/// Pen for ticks, frame, baseline, threshold bands and bars. Paint rewrites its Style on
		/// each pass from CalcTickLength(1).
		/// </summary>
		public ElementLookStruct TickPen;
		public ElementLookStruct GridPen;
		/// <summary>
		/// Pen for the connected line of Style 2. Paint sets its Style from
		/// CalcTickLength(LabelSpacing).
		/// </summary>
		public ElementLookStruct MarkerPen;
		/// <summary>
		/// DrawScaleMarks passes this format to the formatter when Clients.IsLoaded is false, and
		/// UnitFormat when it is true.
		/// </summary>
		public __IecString ScaleFormat;
		public __IecString UnitFormat;
		public ElementTextsStruct ScaleLabels;
		/// <summary>
		/// Update copies the unit characters into Text, and DrawScaleMarks hands that Text to the
		/// value formatter for each scale label.
		/// </summary>
		public ElementTextsStruct ValueLabels;
		/// <summary>
		/// Number of major ticks, derived in Initialize from the scale span divided by
		/// Scale.WarningLevel, plus one.
		/// </summary>
		public System.Int16 TickCount;
		/// <summary>
		/// Number of minor intervals between two major ticks, that is WarningLevel divided by
		/// AlarmLevel, or 0 when AlarmLevel is 0.
		/// </summary>
		public System.Int16 SubTickCount;
		public System.Single TickStep;
		public ClientData2 ClientData;
		/// <summary>
		/// Corner points of the placement rectangle, filled by Initialize and used by Paint to
		/// position the error text.
		/// </summary>
		public ElementStateArrayStruct ClipBounds;
		public RealFormattedText ValueFormatter;
		public System.Boolean StaticState;
		public IVisualisationIEC Visualisation;
		/// <summary>
		/// Index handed to ReadAccessValue by reference in ElementInfo and stored back afterwards,
		/// so the lookup result carries over to the next call; -1 until then.
		/// </summary>
		public System.Int32 ElementIndex;
		/// <summary>
		/// Y of the bottom of the scale, where Scale.MinValue maps. Scale.MaxValue maps to
		/// BarHalfHeight. Both are measured from the element's own top, since TrackTop comes from
		/// Placement.Height alone.
		/// </summary>
		public System.Int16 TrackTop;
		public System.Int16 Extent;
		/// <summary>
		/// Two-point scratch polyline shared by DrawBaseline, DrawTicks, CalcTickLength,
		/// DrawScaleMarks and DrawBars.
		/// </summary>
		public VisuPoint[] Segments;
		/// <summary>
		/// Left and right x of the plot area, inset from the label columns by 2.5 percent of
		/// Extent.
		/// </summary>
		public System.Int16 InnerLeft;
		public System.Int16 InnerRight;
		/// <summary>
		/// Half the label height. It is the top y of the scale, so a label centred on the topmost
		/// tick still fits inside the element.
		/// </summary>
		public System.Int16 BarHalfHeight;
		/// <summary>
		/// LeftMargin is the right edge of the left label column and RightEdge is the left edge of
		/// the right label column.
		/// </summary>
		public System.Int16 LeftMargin;
		public System.Int16 RightEdge;
		/// <summary>
		/// Reference value: Scale.Value clamped by Initialize, with Scale.MinValue used when it
		/// lies outside the scale. Style 0 bars grow from it.
		/// </summary>
		public System.Single CurrentValue;
		/// <summary>
		/// Pixel y of CurrentValue, set by UpdateValueY and snapped to a drawn tick where possible,
		/// so the baseline and Style 0 bars line up with the tick marks.
		/// </summary>
		public System.Int16 ValueY;
		/// <summary>
		/// Last rectangle queued for redraw by GetUpdateRects; IsClipped also passes it to the
		/// update-rectangle list.
		/// </summary>
		public VisuRectangle SurroundRect;
		public IVisualElementIEC Owner;
		public IComplexElementCall ComplexCall;
		public ArrayVariableBinding Binding;
		public __IecString ValueText;
		/// <summary>
		/// When IsArmed is true, Phase and Step replace Binding.StartIndex and EndIndex as the
		/// first and last index read.
		/// </summary>
		public MeterState Range;
		/// <summary>
		/// 0 draws bars from the reference line to each value, 1 draws a short marker at each
		/// value, and 2 joins the values with a line.
		/// </summary>
		public System.Int16 Style;
		public System.Int16 LabelSpacing;
		/// <summary>
		/// When set, DrawScaleMarks draws a full-width grid line at each major tick. In Paint's
		/// second branch it also decides whether scale marks are drawn at all.
		/// </summary>
		public System.Boolean ShowSubTicks;
		/// <summary>
		/// Bar width as a percentage of each index's horizontal slot; the default of 60 leaves 40
		/// percent for the gap.
		/// </summary>
		public System.Single BarPercent;
		public System.Int16 Digits;
		public ElementGeometry Placement;
		public MeterStyle Scale;
		public MeterLabels Labels;
		public MeterBar Colors;
		/// <summary>
		/// A non-zero code makes GetTooltip return text, feeds into the redraw checksum, and, while
		/// bit 31 is clear, makes Paint show ErrorText.
		/// </summary>
		protected System.Int64 ErrorCode = 0;
		protected System.String ErrorText = "???";
	

		/// <summary>
		/// Reset calls __init, so a new instance starts with every field at its default and ready
		/// for SetValuesGeneric.
		/// </summary>
		public MeterElement(IGlobalContext GlobalContext)
		{
			__GlobalContext globals = (__GlobalContext)GlobalContext;
			Reset(false, false, GlobalContext);
		}


		/// <summary>
		/// Replaces every field with a new default object or value, so anything held before is
		/// dropped, including data that SetValuesGeneric set.
		/// </summary>
		public virtual void __init(IGlobalContext GlobalContext)
		{
			__GlobalContext globals = (__GlobalContext)GlobalContext;
			LinePen = new ColorsStruct(GlobalContext);
			TickPen = new ElementLookStruct(GlobalContext);
			GridPen = new ElementLookStruct(GlobalContext);
			MarkerPen = new ElementLookStruct(GlobalContext);
			ScaleFormat = new __IecString(globals.Visuelemmeter.MeterNeedle.LowLimit);
			UnitFormat = new __IecString(globals.Visuelemmeter.MeterNeedle.LowLimit);
			ScaleLabels = new ElementTextsStruct(GlobalContext);
			ValueLabels = new ElementTextsStruct(GlobalContext);
			TickCount = ((System.Int16)0);
			SubTickCount = ((System.Int16)0);
			TickStep = ((System.Single)0);
			ClientData = null;
			ClipBounds = new ElementStateArrayStruct(GlobalContext);
			ValueFormatter = new RealFormattedText(GlobalContext);
			StaticState = false;
			Visualisation = null;
			// -1 marks the index as not yet looked up before ElementInfo runs.
			ElementIndex = -1;
			TrackTop = ((System.Int16)0);
			Extent = ((System.Int16)0);
			// The polyline drawing methods write both points in place, so the array has to exist
			// with two points from the start.
			Segments = __ArrayCopy.__CREATE_1(new System.Int32[]{2}, GlobalContext);
			Segments[0] = new VisuPoint(GlobalContext);
			Segments[1] = new VisuPoint(GlobalContext);
			InnerLeft = ((System.Int16)0);
			InnerRight = ((System.Int16)0);
			BarHalfHeight = ((System.Int16)0);
			LeftMargin = ((System.Int16)0);
			RightEdge = ((System.Int16)0);
			CurrentValue = ((System.Single)0);
			ValueY = ((System.Int16)0);
			SurroundRect = new VisuRectangle(GlobalContext);
			// The element is its own owner unless a copy overwrites this; HandleInput passes Owner
			// to the hit test.
			Owner = this;
			ComplexCall = null;
			Binding = new ArrayVariableBinding(GlobalContext);
			ValueText = new __IecString();
			Range = new MeterState(GlobalContext);
			Style = ((System.Int16)0);
			LabelSpacing = 1;
			ShowSubTicks = false;
			BarPercent = ((System.Single)60);
			Digits = ((System.Int16)0);
			Placement = new ElementGeometry(GlobalContext);
			Scale = new MeterStyle(GlobalContext);
			Labels = new MeterLabels(GlobalContext);
			Colors = new MeterBar(GlobalContext);
		}


		/// <summary>
		/// A fresh instance is built first so that __MOVE has target objects for the string and
		/// array fields it moves into in place.
		/// </summary>
		public virtual object __getDeepCopy(IGlobalContext GlobalContext)
		{
			__GlobalContext globals = (__GlobalContext)GlobalContext;
			MeterElement copy = new MeterElement(GlobalContext);
			copy.__MOVE(this, GlobalContext);
			return copy;
		}


		/// <summary>
		/// Value-like members get deep copies. ClientData, Visualisation, Owner and ComplexCall are
		/// assigned by reference, so a copy shares them with the source, and its Owner is whatever
		/// the source's Owner is, by default the source itself.
		/// </summary>
		public virtual void __MOVE(object obj, IGlobalContext GlobalContext)
		{
			MeterElement source = (MeterElement)obj;
			LinePen = (ColorsStruct)source.LinePen.__getDeepCopy(GlobalContext);
			TickPen = (ElementLookStruct)source.TickPen.__getDeepCopy(GlobalContext);
			GridPen = (ElementLookStruct)source.GridPen.__getDeepCopy(GlobalContext);
			MarkerPen = (ElementLookStruct)source.MarkerPen.__getDeepCopy(GlobalContext);
			// The strings are moved into the existing objects instead of being replaced, which
			// keeps each object that __init created.
			ScaleFormat.__MOVE(source.ScaleFormat);
			UnitFormat.__MOVE(source.UnitFormat);
			ScaleLabels = (ElementTextsStruct)source.ScaleLabels.__getDeepCopy(GlobalContext);
			ValueLabels = (ElementTextsStruct)source.ValueLabels.__getDeepCopy(GlobalContext);
			TickCount = source.TickCount;
			SubTickCount = source.SubTickCount;
			TickStep = source.TickStep;
			ClientData = source.ClientData;
			ClipBounds = (ElementStateArrayStruct)source.ClipBounds.__getDeepCopy(GlobalContext);
			ValueFormatter = (RealFormattedText)source.ValueFormatter.__getDeepCopy(GlobalContext);
			StaticState = source.StaticState;
			Visualisation = source.Visualisation;
			ElementIndex = source.ElementIndex;
			TrackTop = source.TrackTop;
			Extent = source.Extent;
			// The points are moved into this instance's own Segments array, so the copy does not
			// share scratch points with the source.
			__ArrayCopy.__MOVE(source.Segments, Segments, GlobalContext);
			InnerLeft = source.InnerLeft;
			InnerRight = source.InnerRight;
			BarHalfHeight = source.BarHalfHeight;
			LeftMargin = source.LeftMargin;
			RightEdge = source.RightEdge;
			CurrentValue = source.CurrentValue;
			ValueY = source.ValueY;
			SurroundRect = (VisuRectangle)source.SurroundRect.__getDeepCopy(GlobalContext);
			Owner = source.Owner;
			ComplexCall = source.ComplexCall;
			Binding = (ArrayVariableBinding)source.Binding.__getDeepCopy(GlobalContext);
			ValueText.__MOVE(source.ValueText);
			Range = (MeterState)source.Range.__getDeepCopy(GlobalContext);
			Style = source.Style;
			LabelSpacing = source.LabelSpacing;
			ShowSubTicks = source.ShowSubTicks;
			BarPercent = source.BarPercent;
			Digits = source.Digits;
			Placement = (ElementGeometry)source.Placement.__getDeepCopy(GlobalContext);
			Scale = (MeterStyle)source.Scale.__getDeepCopy(GlobalContext);
			Labels = (MeterLabels)source.Labels.__getDeepCopy(GlobalContext);
			Colors = (MeterBar)source.Colors.__getDeepCopy(GlobalContext);
		}


#region IGenericAccess members

		/// <summary>
		/// Each known id is tested separately, and an absent id leaves its field as it was. The
		/// first value that fails to cast or convert ends the whole pass, so later ids in the list
		/// are skipped, and the failing id and value are written to the console.
		/// </summary>
		public virtual void SetValuesGeneric(Hashtable values)
		{
			object variableName = null;
			object value = null;
			try {
				// The ids are boxed Int64 values, and Hashtable compares keys with Equals, so
				// callers must use long keys; an int key with the same number does not match.
				variableName = 1518820177L;
				if(values.ContainsKey(variableName)) { 
					value = values[variableName];
					ComplexCall = (IComplexElementCall)value;
				}
				variableName = 2700714660L;
				if(values.ContainsKey(variableName)) { 
					value = values[variableName];
					Binding.VarName = (System.String)value;
					// Setting the variable name also points the binding back at this element.
					Binding.OwningElement = this;
				}
				variableName = 4129603265L;
				if(values.ContainsKey(variableName)) { 
					value = values[variableName];
					Binding.VarType = System.Convert.ToInt64(value);
				}
				variableName = 3474540816L;
				if(values.ContainsKey(variableName)) { 
					value = values[variableName];
					Binding.StartIndex = System.Convert.ToInt16(value);
				}
				variableName = 48782508L;
				if(values.ContainsKey(variableName)) { 
					value = values[variableName];
					Binding.EndIndex = System.Convert.ToInt16(value);
				}
				variableName = 102497268L;
				if(values.ContainsKey(variableName)) { 
					value = values[variableName];
					ValueText = new __IecString((System.String)value);
				}
				variableName = 672777607L;
				if(values.ContainsKey(variableName)) { 
					value = values[variableName];
					// A direct cast, so this value must already be a boxed Boolean; any other type
					// throws and stops the remaining assignments.
					Range.IsArmed = (System.Boolean)value;
				}
				variableName = 2971241536L;
				if(values.ContainsKey(variableName)) { 
					value = values[variableName];
					Range.Phase = System.Convert.ToInt16(value);
				}
				variableName = 2968286615L;
				if(values.ContainsKey(variableName)) { 
					value = values[variableName];
					Range.Step = System.Convert.ToInt16(value);
				}
				variableName = 2990785078L;
				if(values.ContainsKey(variableName)) { 
					value = values[variableName];
					Style = System.Convert.ToInt16(value);
				}
				variableName = 4107784757L;
				if(values.ContainsKey(variableName)) { 
					value = values[variableName];
					LabelSpacing = System.Convert.ToInt16(value);
				}
				variableName = 1806233620L;
				if(values.ContainsKey(variableName)) { 
					value = values[variableName];
					ShowSubTicks = (System.Boolean)value;
				}
				variableName = 708186566L;
				if(values.ContainsKey(variableName)) { 
					value = values[variableName];
					BarPercent = System.Convert.ToSingle(value);
				}
				variableName = 3549563837L;
				if(values.ContainsKey(variableName)) { 
					value = values[variableName];
					Digits = System.Convert.ToInt16(value);
				}
				variableName = 1649127785L;
				if(values.ContainsKey(variableName)) { 
					value = values[variableName];
					Placement.Left = System.Convert.ToInt16(value);
				}
				variableName = 357335551L;
				if(values.ContainsKey(variableName)) { 
					value = values[variableName];
					Placement.Top = System.Convert.ToInt16(value);
				}
				variableName = 2422045748L;
				if(values.ContainsKey(variableName)) { 
					value = values[variableName];
					Placement.Width = System.Convert.ToInt16(value);
				}
				variableName = 2134141914L;
				if(values.ContainsKey(variableName)) { 
					value = values[variableName];
					Placement.Height = System.Convert.ToInt16(value);
				}
				variableName = 3719097617L;
				if(values.ContainsKey(variableName)) { 
					value = values[variableName];
					Placement.Angle = System.Convert.ToInt16(value);
				}
				variableName = 1404881523L;
				if(values.ContainsKey(variableName)) { 
					value = values[variableName];
					Scale.MinValue = System.Convert.ToSingle(value);
				}
				variableName = 3837067714L;
				if(values.ContainsKey(variableName)) { 
					value = values[variableName];
					Scale.MaxValue = System.Convert.ToSingle(value);
				}
				variableName = 2867424708L;
				if(values.ContainsKey(variableName)) { 
					value = values[variableName];
					Scale.WarningLevel = System.Convert.ToSingle(value);
				}
				variableName = 440407611L;
				if(values.ContainsKey(variableName)) { 
					value = values[variableName];
					Scale.AlarmLevel = System.Convert.ToSingle(value);
				}
				variableName = 1527935698L;
				if(values.ContainsKey(variableName)) { 
					value = values[variableName];
					Scale.ForeColor = System.Convert.ToInt64(value);
				}
				variableName = 459247385L;
				if(values.ContainsKey(variableName)) { 
					value = values[variableName];
					Scale.Value = System.Convert.ToSingle(value);
				}
				variableName = 2431819421L;
				if(values.ContainsKey(variableName)) { 
					value = values[variableName];
					Labels.Style = System.Convert.ToInt16(value);
				}
				variableName = 518627256L;
				if(values.ContainsKey(variableName)) { 
					value = values[variableName];
					// Caption has both a character array and a string form. Update and DrawTitle
					// read only the character array.
					Labels.Caption.Characters = __IecString.__toCharArray((System.String)value);
				}
				variableName = 2750573338L;
				if(values.ContainsKey(variableName)) { 
					value = values[variableName];
					Labels.Caption.Text = new __IecString((System.String)value);
				}
				variableName = 2798229494L;
				if(values.ContainsKey(variableName)) { 
					value = values[variableName];
					Labels.Range.FontName = new __IecString((System.String)value);
				}
				variableName = 942122628L;
				if(values.ContainsKey(variableName)) { 
					value = values[variableName];
					Labels.Range.Size = System.Convert.ToInt16(value);
				}
				variableName = 3057670479L;
				if(values.ContainsKey(variableName)) { 
					value = values[variableName];
					Labels.Range.Style = System.Convert.ToInt64(value);
				}
				variableName = 4249794590L;
				if(values.ContainsKey(variableName)) { 
					value = values[variableName];
					Labels.Range.Weight = System.Convert.ToInt64(value);
				}
				variableName = 3675475996L;
				if(values.ContainsKey(variableName)) { 
					value = values[variableName];
					Labels.Range.Color = System.Convert.ToInt64(value);
				}
				variableName = 1500670465L;
				if(values.ContainsKey(variableName)) { 
					value = values[variableName];
					Labels.Unit.Characters = __IecString.__toCharArray((System.String)value);
				}
				variableName = 637329562L;
				if(values.ContainsKey(variableName)) { 
					value = values[variableName];
					Labels.Unit.Text = new __IecString((System.String)value);
				}
				variableName = 993465544L;
				if(values.ContainsKey(variableName)) { 
					value = values[variableName];
					Labels.Width = System.Convert.ToInt16(value);
				}
				variableName = 743178379L;
				if(values.ContainsKey(variableName)) { 
					value = values[variableName];
					Labels.Height = System.Convert.ToInt16(value);
				}
				variableName = 4034249374L;
				if(values.ContainsKey(variableName)) { 
					value = values[variableName];
					Colors.BackColor = System.Convert.ToInt64(value);
				}
				variableName = 615379712L;
				if(values.ContainsKey(variableName)) { 
					value = values[variableName];
					Colors.Zone.Threshold = System.Convert.ToSingle(value);
				}
				variableName = 3157976506L;
				if(values.ContainsKey(variableName)) { 
					value = values[variableName];
					Colors.Zone.Direction = System.Convert.ToInt16(value);
				}
				variableName = 1233680996L;
				if(values.ContainsKey(variableName)) { 
					value = values[variableName];
					Colors.Zone.Color = System.Convert.ToInt64(value);
				}
				variableName = 707429771L;
				if(values.ContainsKey(variableName)) { 
					value = values[variableName];
					Colors.ShowScale = (System.Boolean)value;
				}
				variableName = 2264771898L;
				if(values.ContainsKey(variableName)) { 
					value = values[variableName];
					// The array is stored by reference, and DrawThresholds reads only its first
					// Border.Index entries.
					Colors.Border.Items = (MeterScale2[])value;
				}
				variableName = 27094815L;
				if(values.ContainsKey(variableName)) { 
					value = values[variableName];
					Colors.Border.Index = System.Convert.ToInt16(value);
				}
			}
			catch(System.Exception e) {
				Console.WriteLine("Invalid assignment: id = "+variableName+", value = "+value);
				Console.WriteLine(e.StackTrace);
			}
		}


		/// <summary>
		/// The try block is empty, so this call has no effect for this element.
		/// </summary>
		public virtual void CreateAnimationInstances(Hashtable values, IGlobalContext GlobalContext)
		{
			object variableName = null;
			try {
			}
			catch(System.Exception e) {
				Console.WriteLine(e.StackTrace);
			}
		}


		/// <summary>
		/// Also empty, so passing values here changes nothing.
		/// </summary>
		public virtual void CreateMultipleUsageInstances(Hashtable values, IGlobalContext GlobalContext)
		{
			object variableName = null;
			try {
			}
			catch(System.Exception e) {
				Console.WriteLine(e.StackTrace);
			}
		}

#endregion

		/// <summary>
		/// The code is read by GetTooltip, ComputeChecksum and Paint, so changing it leads to a
		/// redraw on the next GetUpdateRects.
		/// </summary>
		public void SetErrorState(System.Int64 dwError)
		{
			ErrorCode = dwError;
		}


		public void SetErrorText(System.String stError)
		{
			ErrorText = stError;
		}


		/// <summary>
		/// Both flags are ignored: every call fully reinitialises the element through __init, and
		/// the result is false.
		/// </summary>
		public virtual System.Boolean Reset(System.Boolean initRetains, System.Boolean inCopyCode, IGlobalContext GlobalContext)
		{
			__init(GlobalContext);
			System.Boolean __function_result = false;
			return __function_result;
		}


		/// <summary>
		/// Queues a redraw rectangle for one client slot only when the checksum stored in that slot
		/// differs from the current one, then stores the new checksum so an unchanged element adds
		/// nothing on the next call.
		/// </summary>
		public virtual System.Boolean GetUpdateRects(System.Int16 slotIndex, IGlobalContext GlobalContext)
		{
			__GlobalContext globals = (__GlobalContext)GlobalContext;
			System.Boolean __function_result = false;
			BindingSlot slot = null;
			System.Int64 checksum = 0;
			__IecString text = new __IecString();
			// An index the base check rejects returns at once, before ClientData.ElementList is
			// indexed.
			if(globals.Visuelembase.CheckElemIndexAccess(slotIndex, globals.Visuelembase.Clients.Counter, GlobalContext) == false) { 
				return __function_result;
			}
			// The checksum is cut to its low 32 bits to match how slot.Index is stored.
			checksum = (((ComputeChecksum(GlobalContext) & 4294967295L)));
			slot = ClientData.ElementList.Items[(System.Int32)((System.Int32)slotIndex)];
			if(checksum != slot.Index) { 
				// The rectangle covers only the plot area, with one pixel trimmed on each side,
				// over the full height. For example, Left 100, InnerLeft 45 and InnerRight 155
				// give x from 146 to 254.
				SurroundRect.TopLeft.Y = Placement.Top;
				SurroundRect.TopLeft.X = (short)(Placement.Left + InnerLeft + 1);
				SurroundRect.BottomRight.Y = (short)(Placement.Top + Placement.Height);
				SurroundRect.BottomRight.X = (short)(Placement.Left + InnerRight - 1);
				// The rectangle goes through the drawing context's CloneRegion before it is
				// queued, and SurroundRect takes the returned object.
				SurroundRect = ClientData.GlobalData.DrawingContext.CloneRegion(SurroundRect, GlobalContext);
				ClientData.GlobalData.CurrentUpdateRects.AddRectangle(SurroundRect, GlobalContext);
				slot.Index = (((checksum & 4294967295L)));
				// When the slot already holds a rectangle from an earlier pass, that old area is
				// also queued if it differs, so pixels left at the old position get repainted.
				if(((object)slot.Handler) != globals.Visuelembase.Elements.Null) { 
					VisuRectangle previous = slot.Handler;
					VisuRectangle current = SurroundRect;
					System.Boolean isSame = globals.Visuelembase.RectanglesEqual(previous, current, GlobalContext);
					if(isSame == false) { 
						ClientData.GlobalData.CurrentUpdateRects.AddRectangle(slot.Handler, GlobalContext);
					}
					// A deep copy is stored so that the next call's changes to SurroundRect cannot
					// alter the rectangle kept in the slot.
					slot.Handler = (VisuRectangle)SurroundRect.__getDeepCopy(GlobalContext);
				}
			}
			return __function_result;
		}


/// <summary>
/// Draws the horizontal reference line at ValueY across the plot area, from InnerLeft to
/// InnerRight, using the shared Segments.
/// </summary>
public virtual bool DrawBaseline(VisuElementProxy proxy, IGlobalContext GlobalContext)
{
	bool __function_result = false;
	ElementStateListStruct polyline = new ElementStateListStruct(GlobalContext);
	polyline.Flags = (System.Int16)2;
	polyline.Items = Segments;
	Segments[0].X = InnerLeft;
	Segments[0].Y = ValueY;
	Segments[1].X = InnerRight;
	Segments[1].Y = ValueY;
	ClientData.GlobalData.DrawingContext.DrawCurve(polyline, 0, TickPen, LinePen, (System.Boolean)true, (System.Boolean)false, ClientData, proxy, GlobalContext);
	return __function_result;
}


/// <summary>
/// Fills the caller's bounds one pixel outside the top-left corner and sets size to the placement
/// width and height. Paint later passes the same objects to DrawRegionOutline, so the outline
/// matches the region drawn here.
/// </summary>
public virtual bool ComputeBounds(VisuElementProxy proxy, VisuRectangle bounds, VisuPoint size, IGlobalContext GlobalContext)
{
	bool __function_result = false;
	bounds.TopLeft.X = (short)(Placement.Left - 1);
	bounds.TopLeft.Y = (short)(Placement.Top - 1);
	bounds.BottomRight.X = (short)(Placement.Left + Placement.Width);
	bounds.BottomRight.Y = (short)(Placement.Top + Placement.Height);
	size.X = Placement.Width;
	size.Y = Placement.Height;
	ClientData.GlobalData.DrawingContext.DrawRegion(size, bounds, (System.Boolean)false, (System.Boolean)true, (System.Boolean)false, proxy, GlobalContext);
	return __function_result;
}


public virtual bool SetStaticState(IGlobalContext GlobalContext)
{
	bool __function_result = false;
	StaticState = true;
	return __function_result;
}


/// <summary>
/// Copies the caption and unit characters into the two text structures. DrawScaleMarks hands
/// ValueLabels.Text to the formatter, so Update must run before labels reflect a new unit.
/// </summary>
public virtual bool Update(IGlobalContext GlobalContext)
{
	bool __function_result = false;
	ScaleLabels.Text = Labels.Caption.Characters;
	ValueLabels.Text = Labels.Unit.Characters;
	return __function_result;
}


/// <summary>
/// Returns null when there is no error; otherwise returns the converted text for ErrorCode.
/// </summary>
public virtual System.Char[] GetTooltip(IGlobalContext GlobalContext)
{
	__GlobalContext globals = (__GlobalContext)GlobalContext;
	System.Char[] __function_result = null;
	__function_result = null;
	if(ErrorCode != 0) { 
		__function_result = globals.Visuelembase.Visu_FctGetErrorTextConverted(ErrorCode, GlobalContext);
	}
	return __function_result;
}


/// <summary>
/// Draws the same text twice, vertically centred on y: once in the left column from 0 to LeftMargin
/// and once in the right column from RightEdge to Extent. For y 100 and Labels.Height 20 both boxes
/// span y 90 to 110.
/// </summary>
public virtual bool DrawLabel(VisuElementProxy proxy, System.Int16 y, System.Char[] text, IGlobalContext GlobalContext)
{
	__GlobalContext globals = (__GlobalContext)GlobalContext;
	bool __function_result = false;
	VisuRectangle rect = new VisuRectangle(GlobalContext);
	ElementStateArrayStruct area = new ElementStateArrayStruct(GlobalContext);
	// A null text draws nothing, which leaves the row empty without an error.
	if(text != globals.Visuelembase.Elements.Null) { 
		rect.TopLeft.X = 0;
		rect.TopLeft.Y = (short)(y - Labels.Height / 2);
		rect.BottomRight.X = LeftMargin;
		rect.BottomRight.Y = (short)(y + Labels.Height / 2);
		globals.Visuelembase.RectangleToPoints(rect.TopLeft, rect.BottomRight, area, GlobalContext);
		ClientData.GlobalData.DrawingContext.DrawGlyphs(area, Labels.Range, text, globals.Visuelembase.Clients.IsLoaded, (System.Int64)6, (System.Boolean)true, ClientData, proxy, GlobalContext);
		rect.TopLeft.X = RightEdge;
		rect.TopLeft.Y = (short)(y - Labels.Height / 2);
		rect.BottomRight.X = Extent;
		rect.BottomRight.Y = (short)(y + Labels.Height / 2);
		globals.Visuelembase.RectangleToPoints(rect.TopLeft, rect.BottomRight, area, GlobalContext);
		ClientData.GlobalData.DrawingContext.DrawGlyphs(area, Labels.Range, text, globals.Visuelembase.Clients.IsLoaded, (System.Int64)4, (System.Boolean)true, ClientData, proxy, GlobalContext);
	}
	return __function_result;
}


/// <summary>
/// Draws SubTickCount - 1 pairs of minor ticks above a major tick at y, spaced by spacing pixels,
/// each pointing outward from the plot edges.
/// </summary>
public virtual bool DrawTicks(VisuElementProxy proxy, System.Int16 y, System.Single spacing, IGlobalContext GlobalContext)
{
	bool __function_result = false;
	System.Int16 tickLength = 0;
	System.Int16 leftEnd = 0;
	System.Int16 rightEnd = 0;
	System.Int16 index = 0;
	ElementStateListStruct polyline = new ElementStateListStruct(GlobalContext);
	// Tick length is 1 percent of Extent; an Extent of 300 gives 3 pixels.
	tickLength = __ConversionFunctions.REAL_TO_INT((float)(0.01 * Extent));
	leftEnd = (short)(InnerLeft - tickLength);
	rightEnd = (short)(InnerRight + tickLength);
	index = 1;
	// Runs for index 1 to SubTickCount - 1, so a SubTickCount of 0 or 1 draws nothing. With y 200,
	// spacing 10 and SubTickCount 4, REAL_TO_INT receives 190.5, 180.5 and 170.5.
	while(!(index > SubTickCount - 1)) {
		Segments[0].X = InnerLeft;
		Segments[0].Y = __ConversionFunctions.REAL_TO_INT((float)(y - index * spacing + 0.5f));
		Segments[1].X = leftEnd;
		Segments[1].Y = __ConversionFunctions.REAL_TO_INT((float)(y - index * spacing + 0.5f));
		polyline.Flags = (System.Int16)2;
		// The polyline refers to Segments itself, so rewriting the points before the second
		// DrawCurve draws the right-hand tick without rebuilding the list.
		polyline.Items = Segments;
		ClientData.GlobalData.DrawingContext.DrawCurve(polyline, 0, TickPen, LinePen, (System.Boolean)true, (System.Boolean)false, ClientData, proxy, GlobalContext);
		Segments[0].X = InnerRight;
		Segments[0].Y = __ConversionFunctions.REAL_TO_INT((float)(y - index * spacing + 0.5f));
		Segments[1].X = rightEnd;
		Segments[1].Y = __ConversionFunctions.REAL_TO_INT((float)(y - index * spacing + 0.5f));
		ClientData.GlobalData.DrawingContext.DrawCurve(polyline, 0, TickPen, LinePen, (System.Boolean)true, (System.Boolean)false, ClientData, proxy, GlobalContext);
		index = (short)(index + 1);
	}
	return __function_result;
}


public virtual bool Destruct(IGlobalContext GlobalContext)
{
	bool __function_result = false;
	return __function_result;
}


/// <summary>
/// Draws a diagonal of the requested length from (1,1) through DrawLineSegment and then reads
/// Segments back, so the result is whatever that call leaves there, minus one, and never less than
/// 1. With the points unchanged, a length of 5 gives 4. It overwrites the shared Segments.
/// </summary>
public virtual System.Int16 CalcTickLength(System.Int16 length, IGlobalContext GlobalContext)
{
	System.Int16 __function_result = 0;
	ElementStateListStruct polyline = new ElementStateListStruct(GlobalContext);
	Segments[0].X = 1;
	Segments[0].Y = 1;
	Segments[1].X = (short)(1 + length);
	Segments[1].Y = (short)(1 + length);
	polyline.Flags = (System.Int16)2;
	polyline.Items = Segments;
	ClientData.GlobalData.DrawingContext.DrawLineSegment(polyline, GlobalContext);
	__function_result = (short)(Segments[1].Y - Segments[0].Y - 1);
	if(__function_result < 1) { 
		__function_result = 1;
	}
	return __function_result;
}


/// <summary>
/// The cast requires a ClientData2 instance; any other IVisuStructClientData implementation throws
/// InvalidCastException here.
/// </summary>
public virtual bool SetClientData(IVisuStructClientData data, IGlobalContext GlobalContext)
{
	bool __function_result = false;
	ClientData = (ClientData2)data;
	return __function_result;
}


public virtual IVisuStructClientData GetClientData(IGlobalContext GlobalContext)
{
	IVisuStructClientData __function_result = null;
	__function_result = ClientData;
	return __function_result;
}


/// <summary>
/// Paints only when EvaluateEdgeCondition accepts the flags together with StaticState. The order of
/// the draw calls sets what lies on top: threshold bands first, then frame, scale marks, baseline
/// and bars, then the title, and the outline last.
/// </summary>
public virtual bool Paint(System.Int64 flags, IGlobalContext GlobalContext)
{
	__GlobalContext globals = (__GlobalContext)GlobalContext;
	bool __function_result = false;
	VisuElementProxy proxy = null;
	VisuRectangle bounds = new VisuRectangle(GlobalContext);
	VisuPoint size = new VisuPoint(GlobalContext);
	ElementStateArrayStruct area = new ElementStateArrayStruct(GlobalContext);
	if(globals.Visuelembase.EvaluateEdgeCondition(flags, StaticState, GlobalContext) != false) { 
		proxy = ClientData.PaintBuffer;
		ComputeRect(Placement, area, GlobalContext);
		// The pen styles are recomputed before any drawing, because every later draw call takes
		// its line width from these pens.
		TickPen.Style = CalcTickLength((System.Int16)1, GlobalContext);
		MarkerPen.Style = CalcTickLength(LabelSpacing, GlobalContext);
		// The first branch runs when IsClipped returns true and draws the scale marks with labels.
		// The second branch runs only when DrawShape returns true, and it draws unlabelled marks,
		// and only when ShowSubTicks is set.
		if(IsClipped(GlobalContext) != false) { 
			VisuRectangle boundsRef = new VisuRectangle(GlobalContext);
			// The freshly created rectangle is discarded: boundsRef becomes the same object as
			// bounds, so ComputeBounds fills the objects that DrawRegionOutline reads at the end.
			boundsRef = bounds;
			VisuPoint sizeRef = new VisuPoint(GlobalContext);
			sizeRef = size;
			ComputeBounds(proxy, boundsRef, sizeRef, GlobalContext);
			DrawThresholds(proxy, GlobalContext);
			DrawFrame(proxy, GlobalContext);
			DrawScaleMarks(proxy, (System.Boolean)true, GlobalContext);
			// When the reference value is the scale minimum, the baseline would sit on the bottom
			// of the frame, so it is skipped.
			if(CurrentValue != Scale.MinValue) { 
				DrawBaseline(proxy, GlobalContext);
			}
			if(globals.Visuelembase.Clients.IsEnabled != false) { 
				DrawBars(proxy, GlobalContext);
			}
			DrawTitle(proxy, GlobalContext);
			ClientData.GlobalData.DrawingContext.DrawRegionOutline(size, bounds, (System.Boolean)false, (System.Boolean)true, (System.Boolean)false, proxy, GlobalContext);
		}
		else if(ClientData.GlobalData.DrawingContext.DrawShape(area, ClientData, GlobalContext) != false) { 
			VisuRectangle boundsRef = new VisuRectangle(GlobalContext);
			boundsRef = bounds;
			VisuPoint sizeRef = new VisuPoint(GlobalContext);
			sizeRef = size;
			ComputeBounds(proxy, boundsRef, sizeRef, GlobalContext);
			DrawThresholds(proxy, GlobalContext);
			DrawFrame(proxy, GlobalContext);
			if(ShowSubTicks != false) { 
				DrawScaleMarks(proxy, (System.Boolean)false, GlobalContext);
			}
			if(CurrentValue != Scale.MinValue) { 
				DrawBaseline(proxy, GlobalContext);
			}
			if(globals.Visuelembase.Clients.IsEnabled != false) { 
				DrawBars(proxy, GlobalContext);
			}
			DrawTitle(proxy, GlobalContext);
			ClientData.GlobalData.DrawingContext.DrawRegionOutline(size, bounds, (System.Boolean)false, (System.Boolean)true, (System.Boolean)false, proxy, GlobalContext);
		}
	}
	// Error text is set even when nothing was painted, but not when bit 31 of the error code is
	// set.
	if((ErrorCode != 0) && ((ErrorCode & 2147483648L) == 0)) { 
		globals.Visuelembase.SetElementText(ClientData, ClipBounds, ErrorText, GlobalContext);
	}
	return __function_result;
}


/// <summary>
/// The point is deep-copied first so the caller's object is never modified. The hit test uses the
/// placement quad, mapped through CloneShape, with corners from ComputeRect.
/// </summary>
public virtual bool ContainsPoint(IVisuStructPoint point, IGlobalContext GlobalContext)
{
	__GlobalContext globals = (__GlobalContext)GlobalContext;
	point = (VisuPoint)((VisuPoint)point).__getDeepCopy(GlobalContext);
	bool __function_result = false;
	ElementStateArrayStruct screenArea = new ElementStateArrayStruct(GlobalContext);
	ElementStateArrayStruct area = new ElementStateArrayStruct(GlobalContext);
	ComputeRect(Placement, area, GlobalContext);
	screenArea = ClientData.GlobalData.DrawingContext.CloneShape(area, GlobalContext);
	__function_result = globals.Visuelembase.IsPointInShape((VisuPoint)point, screenArea, GlobalContext);
	return __function_result;
}


/// <summary>
/// Counts the bound indices as last - first + 1, with Range's pair used instead of the binding's
/// when armed. A zero count becomes 1, but a negative one is returned as it is: Start 2 and End 5
/// give 4, Start 5 and End 4 give 1, and Start 5 and End 2 give -2.
/// </summary>
public virtual System.Int16 GetSegmentCount(IGlobalContext GlobalContext)
{
	System.Int16 __function_result = 0;
	System.Int16 first = 0;
	System.Int16 last = 0;
	first = Binding.StartIndex;
	last = Binding.EndIndex;
	if(Range.IsArmed != false) { 
		first = Range.Phase;
		last = Range.Step;
	}
	if((last - first + 1) != 0) { 
		__function_result = (short)(last - first + 1);
	}
	else { 
		__function_result = 1;
	}
	return __function_result;
}


/// <summary>
/// This element has no text of its own, so the result is null.
/// </summary>
public virtual System.Char[] GetText(IGlobalContext GlobalContext)
{
	__GlobalContext globals = (__GlobalContext)GlobalContext;
	System.Char[] __function_result = null;
	__function_result = null;
	return __function_result;
}


/// <summary>
/// The font, alignment and flags are left untouched and the result is false.
/// </summary>
public virtual bool GetTextProperties(IVisuStructFont font, LongWrapper alignment, LongWrapper flags, IGlobalContext GlobalContext)
{
	bool __function_result = false;
	return __function_result;
}


/// <summary>
/// Draws three sides of the scale frame as one open polyline: down the left edge from the top of
/// the scale, along the bottom at TrackTop, and up the right edge. The top is left open. It uses
/// its own four-point array, not Segments.
/// </summary>
public virtual bool DrawFrame(VisuElementProxy proxy, IGlobalContext GlobalContext)
{
	bool __function_result = false;
	ElementStateListStruct polyline = new ElementStateListStruct(GlobalContext);
	VisuPoint[] points;
	points = __ArrayCopy.__CREATE_1(new System.Int32[]{4}, GlobalContext);
	points[0] = new VisuPoint(GlobalContext);
	points[1] = new VisuPoint(GlobalContext);
	points[2] = new VisuPoint(GlobalContext);
	points[3] = new VisuPoint(GlobalContext);
	points[0].X = InnerLeft;
	points[0].Y = BarHalfHeight;
	points[1].X = InnerLeft;
	points[1].Y = TrackTop;
	points[2].X = InnerRight;
	points[2].Y = TrackTop;
	points[3].X = InnerRight;
	points[3].Y = BarHalfHeight;
	polyline.Flags = (System.Int16)4;
	polyline.Items = points;
	ClientData.GlobalData.DrawingContext.DrawCurve(polyline, 1, TickPen, LinePen, (System.Boolean)true, (System.Boolean)false, ClientData, proxy, GlobalContext);
	return __function_result;
}


/// <summary>
/// Derives all cached layout from the configuration. With Height 200, Width 200, Labels 40 by 20,
/// Min 0, Max 100, Warning 20 and Alarm 5, the scale spans y 10 to 180, there are 6 major ticks and
/// 4 minor intervals, and the plot runs from x 45 to 155.
/// </summary>
public virtual bool Initialize(IVisualisationIEC visualisation, IGlobalContext GlobalContext)
{
	__GlobalContext globals = (__GlobalContext)GlobalContext;
	bool __function_result = false;
	VisuPoint bottomRight = new VisuPoint(GlobalContext);
	VisuPoint topLeft = new VisuPoint(GlobalContext);
	System.Int16 padding = 0;
	System.Int16 margin = 0;
	// Any complex element call runs first, before the layout below is computed from Placement and
	// Scale.
	if(((object)ComplexCall) != globals.Visuelembase.Elements.Null) { 
		ComplexCall.ElementCall((IVisualElementIEC)this, visualisation, 0, GlobalContext);
	}
	topLeft.X = Placement.Left;
	topLeft.Y = Placement.Top;
	bottomRight.X = (short)(Placement.Left + Placement.Width);
	bottomRight.Y = (short)(Placement.Top + Placement.Height);
	// ClipBounds uses the placement's absolute corners, unlike the element-relative layout fields
	// set below.
	globals.Visuelembase.RectangleToPoints(topLeft, bottomRight, ClipBounds, GlobalContext);
	LinePen.Background = (((Scale.ForeColor & 4294967295L)));
	LinePen.Foreground = (((Scale.ForeColor & 4294967295L)));
	TrackTop = (short)(Placement.Height - Labels.Height);
	Extent = Placement.Width;
	BarHalfHeight = (short)(Labels.Height / 2);
	// WarningLevel serves as the major tick interval; the span is truncated before one is added,
	// so 100 / 20 gives 6 ticks.
	TickCount = (short)((short)(float)((Scale.MaxValue - Scale.MinValue) / Scale.WarningLevel) + 1);
	TickStep = (float)((Scale.MaxValue - Scale.MinValue) / (TickCount - 1));
	if(Scale.AlarmLevel != 0) { 
		// AlarmLevel serves as the minor tick interval, so 20 / 5 gives 4 minor intervals per
		// major interval.
		SubTickCount = __ConversionFunctions.REAL_TO_INT((float)(Scale.WarningLevel / Scale.AlarmLevel));
	}
	else { 
		SubTickCount = 0;
	}
	// Padding is 2.5 percent of the width, so an Extent of 200 gives 5 pixels between each label
	// column and the plot.
	padding = __ConversionFunctions.REAL_TO_INT((float)(0.025 * Extent));
	LeftMargin = Labels.Width;
	InnerLeft = (short)(LeftMargin + padding);
	RightEdge = (short)(Extent - Labels.Width);
	InnerRight = (short)(RightEdge - padding);
	CurrentValue = Scale.Value;
	// A reference value outside the scale falls back to the minimum, which also makes Paint skip
	// the baseline.
	if((CurrentValue < Scale.MinValue) || (CurrentValue > Scale.MaxValue)) { 
		CurrentValue = Scale.MinValue;
	}
	// This must come last because it reads TrackTop, BarHalfHeight, TickCount, SubTickCount and
	// CurrentValue, all set above.
	UpdateValueY(GlobalContext);
	return __function_result;
}


/// <summary>
/// Maps a value linearly onto a pixel count: with minimum 0, maximum 100 and 170 pixels, a value of
/// 50 gives 85. Callers subtract the result from TrackTop because y grows downward, so 50 lands at
/// y 95.
/// </summary>
public virtual System.Int16 ScaleToPixel(System.Int16 pixels, System.Single minimum, System.Single maximum, System.Single value, IGlobalContext GlobalContext)
{
	System.Int16 __function_result = 0;
	__function_result = __ConversionFunctions.REAL_TO_INT((float)((value - minimum) * pixels / (maximum - minimum)));
	return __function_result;
}


public virtual bool DrawThresholds(VisuElementProxy proxy, IGlobalContext GlobalContext)
{
	__GlobalContext globals = (__GlobalContext)GlobalContext;
	bool __function_result = false;
	VisuRectangle rect = new VisuRectangle(GlobalContext);
	ElementStateArrayStruct area = new ElementStateArrayStruct(GlobalContext);
	ColorsStruct colors = new ColorsStruct(GlobalContext);
	System.Boolean drawn = false;
	System.Int16 index = 0;
	System.Single low = 0;
	System.Single high = 0;
	System.Single swap = 0;
	// Threshold bands are clamped to the scale and normalised so that RangeBegin greater than
	// RangeEnd still paints; only the first Border.Index entries of Border.Items are read.
	if(Colors.ShowScale != false) { 
		// Index is the number of used entries in Items, so an Index of 0 or less draws no bands.
		if(Colors.Border.Index > 0) { 
			index = 0;
			while(!(index > Colors.Border.Index - 1)) {
				low = Colors.Border.Items[(System.Int32)((System.Int32)index)].RangeBegin;
				high = Colors.Border.Items[(System.Int32)((System.Int32)index)].RangeEnd;
				if(high < low) { 
					swap = high;
					high = low;
					low = swap;
				}
				if(low < Scale.MinValue) { 
					low = Scale.MinValue;
				}
				if(high > Scale.MaxValue) { 
					high = Scale.MaxValue;
				}
				// After clamping, this test fails only for a band lying wholly outside the scale.
				// A band from -10 to -5 on a 0 to 100 scale clamps low to 0 but leaves high at -5,
				// so it is skipped.
				if(((low <= Scale.MaxValue) && (low >= Scale.MinValue)) && ((high <= Scale.MaxValue) && (high >= Scale.MinValue))) { 
					rect.BottomRight.X = InnerRight;
					// The low end maps to the bottom edge and the high end to the top edge,
					// because larger values have smaller y.
					rect.BottomRight.Y = (short)(TrackTop - ScaleToPixel((short)(TrackTop - BarHalfHeight), Scale.MinValue, Scale.MaxValue, low, GlobalContext));
					rect.TopLeft.X = InnerLeft;
					rect.TopLeft.Y = (short)(TrackTop - ScaleToPixel((short)(TrackTop - BarHalfHeight), Scale.MinValue, Scale.MaxValue, high, GlobalContext));
					colors.Background = (((Colors.Border.Items[(System.Int32)((System.Int32)index)].ColorValue & 4294967295L)));
					colors.Foreground = (((Colors.Border.Items[(System.Int32)((System.Int32)index)].ColorValue & 4294967295L)));
					globals.Visuelembase.RectangleToPoints(rect.TopLeft, rect.BottomRight, area, GlobalContext);
					// The band is drawn through DrawEllipse on the rectangle's points, with the
					// entry's colour used for both fill and line.
					ClientData.GlobalData.DrawingContext.DrawEllipse(area, 0, TickPen, colors, (System.Boolean)true, ClientData, proxy, GlobalContext);
				}
				index = (short)(index + 1);
			}
		}
	}
	return __function_result;
}


/// <summary>
/// Returns the bounding rectangle of the placement quad that ComputeRect builds.
/// </summary>
public virtual IVisuStructSimpleRectangle GetSurroundingRect(IGlobalContext GlobalContext)
{
	__GlobalContext globals = (__GlobalContext)GlobalContext;
	IVisuStructSimpleRectangle __function_result = new VisuRectangle(GlobalContext);
	ElementStateArrayStruct area = new ElementStateArrayStruct(GlobalContext);
	ComputeRect(Placement, area, GlobalContext);
	__function_result = globals.Visuelembase.ComputeQuadBounds(area, GlobalContext);
	return __function_result;
}


/// <summary>
/// Returns the linear, unsnapped y of CurrentValue; ValueY can differ from it where UpdateValueY
/// snaps to a minor tick.
/// </summary>
public virtual System.Int16 GetValuePosition(IGlobalContext GlobalContext)
{
	System.Int16 __function_result = 0;
	__function_result = (short)(TrackTop - ScaleToPixel((short)(TrackTop - BarHalfHeight), Scale.MinValue, Scale.MaxValue, CurrentValue, GlobalContext));
	return __function_result;
}


/// <summary>
/// For each major tick from the minimum upward, draws short marks into both label columns, an
/// optional grid line, and when labels are wanted the value text plus the minor ticks above it.
/// </summary>
public virtual bool DrawScaleMarks(VisuElementProxy proxy, System.Boolean withLabels, IGlobalContext GlobalContext)
{
	__GlobalContext globals = (__GlobalContext)GlobalContext;
	bool __function_result = false;
	System.Single step = 0;
	System.Single subStep = 0;
	System.Int16 y = 0;
	System.Char[] text;
	System.Int16 index = 0;
	ElementStateListStruct polyline = new ElementStateListStruct(GlobalContext);
	System.Single value = 0;
	index = 0;
	while(!(index > TickCount - 1)) {
		// Pixel height of one major interval; with the scale spanning y 10 to 180 and 5 intervals
		// this is 171 / 5, or 34.2 pixels. It does not depend on the loop, so each pass computes
		// the same value.
		step = (float)((TrackTop - BarHalfHeight + 1) / ((Scale.MaxValue - Scale.MinValue) / Scale.WarningLevel));
		if(SubTickCount != 0) { 
			subStep = (step / SubTickCount);
		}
		else { 
			subStep = 0;
		}
		// Tick values are the minimum plus whole multiples of WarningLevel: 0, 20, 40 and so on up
		// to the maximum.
		value = Scale.MinValue + index * Scale.WarningLevel;
		y = (short)(TrackTop - ScaleToPixel((short)(TrackTop - BarHalfHeight), Scale.MinValue, Scale.MaxValue, value, GlobalContext));
		Segments[0].X = InnerLeft;
		Segments[0].Y = y;
		// This mark runs outward from the plot edge to LeftMargin, and the next one from
		// InnerRight to RightEdge, so together they bridge the padding on both sides.
		Segments[1].X = LeftMargin;
		Segments[1].Y = y;
		polyline.Flags = (System.Int16)2;
		polyline.Items = Segments;
		ClientData.GlobalData.DrawingContext.DrawCurve(polyline, 0, TickPen, LinePen, (System.Boolean)true, (System.Boolean)false, ClientData, proxy, GlobalContext);
		Segments[0].X = InnerRight;
		Segments[0].Y = y;
		Segments[1].X = RightEdge;
		Segments[1].Y = y;
		ClientData.GlobalData.DrawingContext.DrawCurve(polyline, 0, TickPen, LinePen, (System.Boolean)true, (System.Boolean)false, ClientData, proxy, GlobalContext);
		if(ShowSubTicks != false) { 
			Segments[0].X = InnerLeft;
			Segments[0].Y = y;
			Segments[1].X = InnerRight;
			Segments[1].Y = y;
			ClientData.GlobalData.DrawingContext.DrawCurve(polyline, 0, TickPen, LinePen, (System.Boolean)true, (System.Boolean)false, ClientData, proxy, GlobalContext);
		}
		// Labels and minor ticks need a non-zero label column width; with Labels.Width 0 only the
		// major marks and grid lines are drawn.
		if((withLabels != false) && (Labels.Width > 0)) { 
			FloatWrapper valueWrapper = new FloatWrapper();
			valueWrapper.value = value;
			// The value passes through a wrapper so the formatter can read it, and whatever the
			// formatter leaves there is copied back.
			ValueFormatter.SetVariable(valueWrapper, GlobalContext);
			value = valueWrapper.value;
			// The loaded state selects the unit format with BufferPrintf; otherwise the scale
			// format with Printf is used.
			if(globals.Visuelembase.Clients.IsLoaded != false) { 
				ValueFormatter.TextBuffer = UnitFormat.value;
				ValueFormatter.TextVersion = (((globals.Visuelemmeter.MeterNeedle.HighLimit & 4294967295L)));
				ValueFormatter.BufferPrintf(ValueLabels.Text, GlobalContext);
			}
			else { 
				ValueFormatter.TextBuffer = ScaleFormat.value;
				ValueFormatter.TextVersion = (((globals.Visuelemmeter.MeterNeedle.LowLimit & 4294967295L)));
				ValueFormatter.Printf(ValueLabels.Text, GlobalContext);
			}
			text = ValueFormatter.TextBuffer;
			DrawLabel(proxy, y, text, GlobalContext);
			// The topmost major tick gets no minor ticks, since there is no scale above it.
			if(((System.Int32)index) != TickCount - 1) { 
				DrawTicks(proxy, y, subStep, GlobalContext);
			}
		}
		index = (short)(index + 1);
	}
	return __function_result;
}


/// <summary>
/// Returns what CurrentUpdateRects.IsVisibleBehind reports for the element's surrounding rectangle
/// and SurroundRect; Paint picks its branch from this result.
/// </summary>
public virtual bool IsClipped(IGlobalContext GlobalContext)
{
	bool __function_result = false;
	VisuRectangle rect = new VisuRectangle(GlobalContext);
	rect = (VisuRectangle)GetSurroundingRect(GlobalContext);
	__function_result = ClientData.GlobalData.CurrentUpdateRects.IsVisibleBehind(rect, SurroundRect, SurroundRect, GlobalContext);
	return __function_result;
}


/// <summary>
/// Builds the placement quad with inclusive corners: Left 10 and Width 50 give x 10 to 59. The
/// geometry is deep-copied, so the caller's object stays unchanged.
/// </summary>
public virtual bool ComputeRect(ElementGeometry geometry, ElementStateArrayStruct area, IGlobalContext GlobalContext)
{
	__GlobalContext globals = (__GlobalContext)GlobalContext;
	geometry = (ElementGeometry)geometry.__getDeepCopy(GlobalContext);
	bool __function_result = false;
	VisuPoint bottomRight = new VisuPoint(GlobalContext);
	VisuPoint topLeft = new VisuPoint(GlobalContext);
	topLeft.X = geometry.Left;
	topLeft.Y = geometry.Top;
	bottomRight.X = (short)(geometry.Left + geometry.Width - 1);
	bottomRight.Y = (short)(geometry.Top + geometry.Height - 1);
	globals.Visuelembase.RectangleToPoints(topLeft, bottomRight, area, GlobalContext);
	return __function_result;
}


public virtual void OnSetup(IGlobalContext GlobalContext)
{
}


/// <summary>
/// Input is handled only when there is at least one bound index; otherwise the result is false
/// without a hit test.
/// </summary>
public virtual bool HandleInput(IVisuStructEvent visuEvent, IGlobalContext GlobalContext)
{
	__GlobalContext globals = (__GlobalContext)GlobalContext;
	bool __function_result = false;
	if(GetSegmentCount(GlobalContext) > 0) { 
		__function_result = globals.Visuelembase.HitTestElement((VisuEvent)visuEvent, ClientData, Owner, GlobalContext);
	}
	return __function_result;
}


/// <summary>
/// Draws one element per bound index across the plot area. Each index gets a slot of equal width,
/// clamped values, a colour chosen by the zone threshold and a shape chosen by Style.
/// </summary>
public virtual bool DrawBars(VisuElementProxy proxy, IGlobalContext GlobalContext)
{
	__GlobalContext globals = (__GlobalContext)GlobalContext;
	bool __function_result = false;
	VisuRectangle rect = new VisuRectangle(GlobalContext);
	VisuRectangle auxRect = new VisuRectangle(GlobalContext);
	ElementStateArrayStruct area = new ElementStateArrayStruct(GlobalContext);
	ColorsStruct colors = new ColorsStruct(GlobalContext);
	System.Single slotWidth = 0;
	System.Int16 barHeight = 0;
	System.Single barWidth = 0;
	System.Single gap = 0;
	System.Single xPos = 0;
	System.Int16 index = 0;
	__IecString text = new __IecString();
	System.Char[] chars;
	System.Single value = 0;
	VisuPoint lastPoint = new VisuPoint(GlobalContext);
	ElementStateListStruct polyline = new ElementStateListStruct(GlobalContext);
	System.Int16 zoneY = 0;
	System.Int16 deltaX = 0;
	System.Int16 deltaY = 0;
	System.Int16 offsetY = 0;
	System.Int16 crossX = 0;
	System.Boolean outOfRange = false;
	// With InnerLeft 45, InnerRight 155 and 4 indices, the slot is 108 / 4 = 27 and the bar is 27
	// * 60 / 100 = 16.2 pixels wide.
	slotWidth = (float)((InnerRight - InnerLeft - 2) / (float)GetSegmentCount(GlobalContext));
	barWidth = (float)(slotWidth * BarPercent / 100.0);
	// A bar never shrinks below one pixel while the slot itself is wider than one pixel.
	if((barWidth < 1) && (slotWidth > 1)) { 
		barWidth = 1;
	}
	gap = (float)(slotWidth - barWidth);
	// The gap grows by one extra share of itself per index: a gap of 10.8 with 4 indices becomes
	// 13.5, so bars start at 46, 75.7, 105.4 and 135.1.
	gap = gap + gap / GetSegmentCount(GlobalContext);
	xPos = InnerLeft + 1;
	// Y of the colour-zone threshold, needed to split Style 2 line segments that cross it.
	zoneY = (short)(TrackTop - ScaleToPixel((short)(TrackTop - BarHalfHeight), Scale.MinValue, Scale.MaxValue, Colors.Zone.Threshold, GlobalContext));
	index = 0;
	// A zero or negative count from GetSegmentCount makes this loop stop at once, so nothing is
	// drawn.
	while(!(index > GetSegmentCount(GlobalContext) - 1)) {
		if(Range.IsArmed != false) { 
			value = Binding.GetValue((short)(index + Range.Phase), GlobalContext);
		}
		else { 
			value = Binding.GetValue((short)(index + Binding.StartIndex), GlobalContext);
		}
		outOfRange = false;
		// Values are clamped to the scale. Only Style 1 marks them out of range, which skips
		// drawing them; the other styles draw clamped values at the edge of the scale.
		if(value > Scale.MaxValue) { 
			value = Scale.MaxValue;
			if(((System.Int32)Style) == 1) { 
				outOfRange = true;
			}
		}
		else { 
			if(value < Scale.MinValue) { 
				value = Scale.MinValue;
				if(((System.Int32)Style) == 1) { 
					outOfRange = true;
				}
			}
		}
		rect.TopLeft.X = __ConversionFunctions.REAL_TO_INT((float)xPos);
		// The first bar starts one pixel further right, clear of the frame's left edge.
		if(((System.Int32)index) == 0) { 
			rect.TopLeft.X = (short)(rect.TopLeft.X + 1);
		}
		rect.TopLeft.Y = (short)(TrackTop - ScaleToPixel((short)(TrackTop - BarHalfHeight), Scale.MinValue, Scale.MaxValue, value, GlobalContext));
		// For a Style 2 line, the vertex sits at the horizontal centre of the bar slot;
		// BottomRight holds that vertex and xPos is then moved by the other half of the bar width.
		if(((System.Int32)Style) == 2) { 
			xPos = (float)(xPos + barWidth / 2.0);
			rect.BottomRight.Y = rect.TopLeft.Y;
			rect.BottomRight.X = __ConversionFunctions.REAL_TO_INT((float)xPos);
			xPos = (float)(xPos + barWidth - barWidth / 2.0);
		}
		else { 
			xPos = xPos + barWidth;
			rect.BottomRight.X = __ConversionFunctions.REAL_TO_INT((float)xPos);
		}
		xPos = xPos + gap;
		if(outOfRange == false) { 
			// A bar narrower than one pixel is widened one pixel to the left, but only at even
			// indices.
			if((short)System.Math.Abs(rect.TopLeft.X - rect.BottomRight.X) < 1) { 
				if(index % 2 == 0) { 
					rect.TopLeft.X = (short)(rect.TopLeft.X - 1);
				}
			}
			// The last bar ends one pixel short so it does not overlap the frame's right edge.
			if(((System.Int32)index) == GetSegmentCount(GlobalContext) - 1) { 
				rect.BottomRight.X = (short)(rect.BottomRight.X - 1);
			}
			if(((System.Int32)Style) == 0) { 
				// Style 0 bars reach from the value to the reference line. A value below
				// CurrentValue runs from ValueY + 1 down to its own y; otherwise it runs from its
				// own y down to ValueY - 1.
				if(value < CurrentValue) { 
					rect.BottomRight.Y = rect.TopLeft.Y;
					rect.TopLeft.Y = (short)(ValueY + 1);
				}
				else { 
					rect.BottomRight.Y = (short)(ValueY - 1);
				}
			}
			else { 
				if(((System.Int32)Style) == 1) { 
					// A Style 1 marker is 1/60 of the scale height plus 0.5; with 170 pixels that
					// is 3.33. If it comes out as 3 for a value at y, the marker spans y - 1 to y
					// + 1.
					rect.BottomRight.Y = __ConversionFunctions.REAL_TO_INT((float)(rect.TopLeft.Y + (0.016666666666666666 * (TrackTop - BarHalfHeight) + 0.5)));
					barHeight = (short)System.Math.Abs(rect.BottomRight.Y - rect.TopLeft.Y);
					rect.BottomRight.Y = (short)(rect.BottomRight.Y - barHeight / 2 - 1);
					rect.TopLeft.Y = (short)(rect.TopLeft.Y - barHeight / 2);
				}
				else { 
					if(((System.Int32)Style) == 2) { 
						// Segments gets copies of the previous vertex and the current one, and
						// lastPoint then holds the current vertex for the next index. At index 0
						// the previous vertex is the default point, but no line is drawn for that
						// index.
						Segments[0] = (VisuPoint)lastPoint.__getDeepCopy(GlobalContext);
						Segments[1] = (VisuPoint)rect.BottomRight.__getDeepCopy(GlobalContext);
						lastPoint = (VisuPoint)Segments[1].__getDeepCopy(GlobalContext);
					}
				}
			}
			colors.Background = (((Colors.BackColor & 4294967295L)));
			// Direction 0 uses the zone colour below the threshold and Direction 1 above it; any
			// other direction keeps BackColor throughout.
			if(((System.Int32)Colors.Zone.Direction) == 0) { 
				if(value < Colors.Zone.Threshold) { 
					colors.Background = (((Colors.Zone.Color & 4294967295L)));
				}
			}
			else { 
				if(((System.Int32)Colors.Zone.Direction) == 1) { 
					if(value > Colors.Zone.Threshold) { 
						colors.Background = (((Colors.Zone.Color & 4294967295L)));
					}
				}
			}
			colors.Foreground = (((colors.Background & 4294967295L)));
			if(((System.Int32)Style) != 2) { 
				// Only rectangles with positive height are drawn; a Style 0 bar whose value sits
				// at the reference line ends up inverted and is skipped.
				if(rect.BottomRight.Y > rect.TopLeft.Y) { 
					globals.Visuelembase.RectangleToPoints(rect.TopLeft, rect.BottomRight, area, GlobalContext);
					ClientData.GlobalData.DrawingContext.DrawEllipse(area, 0, TickPen, colors, (System.Boolean)true, ClientData, proxy, GlobalContext);
				}
			}
			else { 
				if(index > 0) { 
					// A segment crossing the threshold line is split there, so each part gets the
					// colour of its own side.
					if((((Segments[0].Y < zoneY) && (Segments[1].Y >= zoneY)) || ((Segments[0].Y > zoneY) && (Segments[1].Y <= zoneY)))) { 
						if(((System.Int32)Colors.Zone.Direction) == 0) { 
							// Since y grows downward, a start at or above the threshold line
							// heading down begins on the high-value side, which for Direction 0 is
							// BackColor.
							if((Segments[0].Y <= zoneY) && (Segments[1].Y >= zoneY)) { 
								colors.Background = (((Colors.BackColor & 4294967295L)));
							}
							else { 
								colors.Background = (((Colors.Zone.Color & 4294967295L)));
							}
						}
						else { 
							if((Segments[0].Y >= zoneY) && (Segments[1].Y <= zoneY)) { 
								colors.Background = (((Colors.BackColor & 4294967295L)));
							}
							else { 
								colors.Background = (((Colors.Zone.Color & 4294967295L)));
							}
						}
						colors.Foreground = (((colors.Background & 4294967295L)));
						deltaY = (short)(Segments[1].Y - Segments[0].Y);
						offsetY = (short)(zoneY - Segments[0].Y);
						deltaX = (short)(Segments[1].X - Segments[0].X);
						if(deltaY == 0) { 
							crossX = Segments[0].X;
						}
						else { 
							// Linear interpolation of the crossing: from (50,120) to (80,60) with
							// zoneY 100, crossX = 50 + (-20 / -60) * 30 = 60.
							crossX = __ConversionFunctions.REAL_TO_INT((float)(Segments[0].X + (float)offsetY / (float)deltaY * deltaX));
						}
						Segments[1].X = crossX;
						Segments[1].Y = zoneY;
						polyline.Flags = (System.Int16)2;
						polyline.Items = Segments;
						ClientData.GlobalData.DrawingContext.DrawCurve(polyline, 1, MarkerPen, colors, (System.Boolean)true, (System.Boolean)false, ClientData, proxy, GlobalContext);
						// The second part takes the opposite colour from the first.
						if(colors.Background == Colors.BackColor) { 
							colors.Background = (((Colors.Zone.Color & 4294967295L)));
						}
						else { 
							colors.Background = (((Colors.BackColor & 4294967295L)));
						}
						colors.Foreground = (((colors.Background & 4294967295L)));
						Segments[0].X = crossX;
						Segments[0].Y = zoneY;
						// lastPoint still holds the current vertex, which restores the far end of
						// the segment after Segments[1] was moved to the crossing.
						Segments[1] = (VisuPoint)lastPoint.__getDeepCopy(GlobalContext);
						ClientData.GlobalData.DrawingContext.DrawCurve(polyline, 1, MarkerPen, colors, (System.Boolean)true, (System.Boolean)false, ClientData, proxy, GlobalContext);
					}
					else { 
						// A segment that does not cross the threshold is drawn whole, in the
						// colour chosen from this index's value.
						polyline.Flags = (System.Int16)2;
						polyline.Items = Segments;
						ClientData.GlobalData.DrawingContext.DrawCurve(polyline, 1, MarkerPen, colors, (System.Boolean)true, (System.Boolean)false, ClientData, proxy, GlobalContext);
					}
				}
			}
		}
		index = (short)(index + 1);
	}
	return __function_result;
}


/// <summary>
/// Combines the binding's checksum with ErrorCode, so a changed bound value or a changed error both
/// trigger a redraw in GetUpdateRects.
/// </summary>
public virtual System.Int64 ComputeChecksum(IGlobalContext GlobalContext)
{
	__GlobalContext globals = (__GlobalContext)GlobalContext;
	System.Int64 __function_result = 0;
	__function_result = (((Binding.ComputeChecksum(GlobalContext) & 4294967295L)));
	__function_result = globals.Visuelembase.VisuFctAddChecksum(__function_result, ErrorCode, GlobalContext);
	return __function_result;
}


public virtual System.Int16 ElementInfo(IVisu_StructElementInfo info, IGlobalContext GlobalContext)
{
	__GlobalContext globals = (__GlobalContext)GlobalContext;
	System.Int16 __function_result = 0;
	System.Boolean handled = false;
	// One specific info request is answered at once with a fixed level; every other request goes
	// through ReadAccessValue.
	if(globals.Visuelembase.ElementInfo2.Slot10 == ((StructElementInfo)info).RequestedInfo) { 
		__function_result = globals.Visuelembase.ElementInfo2.Level0;
		return __function_result;
	}
	else { 
		IntWrapper indexWrapper = new IntWrapper(ElementIndex);
		// Placement is passed itself rather than a copy, so anything ReadAccessValue changes on it
		// changes the element.
		ElementGeometry geometry = Placement;
		System.Int16 result = globals.Visuelembase.ReadAccessValue((StructElementInfo)info, (System.Boolean)false, (System.Boolean)false, (System.Boolean)false, indexWrapper, geometry, GlobalContext);
		ElementIndex = indexWrapper.value;
		__function_result = result;
		return __function_result;
	}
}


public virtual bool DrawTitle(VisuElementProxy proxy, IGlobalContext GlobalContext)
{
	__GlobalContext globals = (__GlobalContext)GlobalContext;
	bool __function_result = false;
	System.Char[] caption;
	VisuRectangle rect = new VisuRectangle(GlobalContext);
	ElementStateArrayStruct area = new ElementStateArrayStruct(GlobalContext);
	if(Labels.Caption.Characters != globals.Visuelembase.Elements.Null) { 
		caption = Labels.Caption.Characters;
		// The terms cancel to InnerLeft + 2, so the caption box begins two pixels inside the plot,
		// just below the top of the scale, and is Labels.Width by Labels.Height in size.
		rect.TopLeft.X = (short)(LeftMargin + 2 + InnerLeft - LeftMargin);
		rect.TopLeft.Y = BarHalfHeight;
		rect.BottomRight.X = (short)(LeftMargin + 2 + InnerLeft - LeftMargin + Labels.Width);
		rect.BottomRight.Y = (short)(BarHalfHeight + Labels.Height);
		globals.Visuelembase.RectangleToPoints(rect.TopLeft, rect.BottomRight, area, GlobalContext);
		ClientData.GlobalData.DrawingContext.DrawGlyphs(area, Labels.Range, caption, globals.Visuelembase.Clients.IsLoaded, (System.Int64)4, (System.Boolean)true, ClientData, proxy, GlobalContext);
	}
	return __function_result;
}


/// <summary>
/// Sets ValueY to the linear position of CurrentValue, then, when both the major interval and the
/// value's offset are whole multiples of AlarmLevel, moves it onto the matching major or minor tick
/// as DrawScaleMarks and DrawTicks place it.
/// </summary>
public virtual bool UpdateValueY(IGlobalContext GlobalContext)
{
	bool __function_result = false;
	System.Single offset = 0;
	System.Single step = 0;
	System.Single subStep = 0;
	System.Int16 index = 0;
	System.Int16 subIndex = 0;
	System.Int16 tickY = 0;
	System.Single tickValue = 0;
	System.Single value = 0;
	System.Int16 startTick = 0;
	System.Single ratio = 0;
	System.Int16 whole = 0;
	ValueY = (short)(TrackTop - ScaleToPixel((short)(TrackTop - BarHalfHeight), Scale.MinValue, Scale.MaxValue, CurrentValue, GlobalContext));
	// At the minimum the linear position already equals TrackTop, so no snapping is needed.
	if(CurrentValue == Scale.MinValue) { 
		return __function_result;
	}
	if(Scale.AlarmLevel != 0) { 
		ratio = (Scale.WarningLevel / Scale.AlarmLevel);
		whole = __ConversionFunctions.REAL_TO_INT((float)ratio);
		// Multiplying both sides back by AlarmLevel tests whether the ratio is a whole number, so
		// minor ticks fall exactly on the values being matched.
		if((whole * Scale.AlarmLevel) == (ratio * Scale.AlarmLevel)) { 
			offset = (CurrentValue - Scale.MinValue);
			ratio = (offset / Scale.AlarmLevel);
			whole = __ConversionFunctions.REAL_TO_INT((float)ratio);
			if((whole * Scale.AlarmLevel) == (ratio * Scale.AlarmLevel)) { 
				step = (float)((TrackTop - BarHalfHeight + 1) / ((Scale.MaxValue - Scale.MinValue) / Scale.WarningLevel));
				if(SubTickCount != 0) { 
					subStep = (step / SubTickCount);
				}
				else { 
					subStep = 0;
				}
				// With Min 0, Warning 20, Alarm 5 and CurrentValue 45, startTick is 2. The scan
				// starts one major tick lower, reaches value 40, and at its first minor step
				// tickValue becomes 45, so ValueY is the 40 tick's y minus one subStep plus 0.5.
				startTick = __ConversionFunctions.REAL_TO_INT((float)(offset / Scale.WarningLevel));
				// When the value lies in the last major interval, the scan restarts from the
				// bottom, at index 0.
				if(((System.Int32)startTick) == TickCount - 1) { 
					startTick = 1;
				}
				index = (short)(startTick - 1);
				while(!(index > TickCount - 1)) {
					value = Scale.MinValue + index * Scale.WarningLevel;
					tickY = (short)(TrackTop - ScaleToPixel((short)(TrackTop - BarHalfHeight), Scale.MinValue, Scale.MaxValue, value, GlobalContext));
					tickValue = value;
					// A major tick at or above the value takes the tick's own y.
					if(tickValue >= CurrentValue) { 
						ValueY = tickY;
						return __function_result;
					}
					subIndex = 1;
					while(!(subIndex > SubTickCount - 1)) {
						ValueY = __ConversionFunctions.REAL_TO_INT((float)(tickY - subIndex * subStep + 0.5f));
						tickValue = tickValue + Scale.AlarmLevel;
						if(tickValue >= CurrentValue) { 
							return __function_result;
						}
						subIndex = (short)(subIndex + 1);
					}
					index = (short)(index + 1);
				}
			}
		}
	}
	return __function_result;
}

	}

}
