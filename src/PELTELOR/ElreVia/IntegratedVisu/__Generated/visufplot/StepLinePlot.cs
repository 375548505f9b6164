/*
 * Provides a fixed-size polyline buffer and a line renderer built on it that colours the curve by
 * value band. Projected points go to AddPoint, which stores them until the buffer fills or a null
 * sample arrives. FlushPolygon then draws the stored run in one DrawPolygon call with the pen as
 * it is at that moment. StepLinePlot.Draw flushes before every band change so each run keeps its
 * band's colour, draws the crossing pieces directly at interpolated points, and then starts a new
 * run at the current sample.
 */
using PELTELOR.ElreVia.IntegratedVisu.__Generated;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;
using PELTELOR.ElreVia.VisuInterfaceExtensions;
using PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot;
using PELTELOR.ElreVia.ConvertedIECCode;
#region __INIT__
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot
{
	/// <summary>
	/// Holds up to Capacity screen points of the run being built. PointCount is how many of them
	/// are valid, counted from index 0.
	/// </summary>
	public class PlotPolylineBuffer: PlotSeriesBase
	{
		public PlotPoint[] Points;
		public short PointCount;
		public short Capacity;
		#region Serializing Constructor
        public PlotPolylineBuffer(IGlobalContext GlobalContext): base(GlobalContext)
        {
            __GlobalContext __globalcontext = (__GlobalContext)GlobalContext;
			Reset(false, false, GlobalContext);
        }
		#endregion Serializing Constructor
		#region Init
		public override void __init(IGlobalContext GlobalContext)
		{
			base.__init(GlobalContext);
			__GlobalContext __globalcontext = (__GlobalContext)GlobalContext;
			// Each init allocates a new 100-entry array filled with fresh points and empties the
			// buffer.
			this.Points = __ArrayCopy.__CREATE_33(new int[] { 100 }, GlobalContext);
			int i;
			for (i = 0; i < 100; i++)
			{
				this.Points[i] = new PlotPoint(GlobalContext);
			}
			this.PointCount = 0;
			this.Capacity = 100;
		}
		#endregion Init
		#region Copy/Deep Copy
		public override object __getDeepCopy(IGlobalContext GlobalContext)
		{
			__GlobalContext __globalcontext = (__GlobalContext)GlobalContext;
			PlotPolylineBuffer __variable = new PlotPolylineBuffer(GlobalContext);
			__variable.__MOVE(this, GlobalContext);
			return __variable;
		}
		public override void __MOVE(object obj, IGlobalContext GlobalContext)
		{
			PlotPolylineBuffer __from = (PlotPolylineBuffer)obj;
			this.Element = __from.Element;
			this.DefaultPen = (Pen)__from.DefaultPen.__getDeepCopy(GlobalContext);
			this.Pen = __from.Pen;
			this.Data = __from.Data;
			this.Data2 = __from.Data2;
			this.IsExtended = __from.IsExtended;
			__ArrayCopy.__MOVE(__from.Points, this.Points, GlobalContext);
			this.PointCount = __from.PointCount;
			this.Capacity = __from.Capacity;
		}
		#endregion Copy/Deep Copy
		#region Code
		public override bool
		Reset
		(
			  bool bFirst
			, bool bSecond
			, IGlobalContext GlobalContext
		)
		{
			__init(GlobalContext);
			return false;
		}
		public virtual
		void FlushPolygon
		(
			  IDrawContext pDC
			, IGlobalContext GlobalContext
		)
		{
			// An empty buffer is not drawn. After drawing, only the count is reset, and later
			// points overwrite the old entries.
			if (PointCount > 0)
			{
				pDC.DrawPolygon(this.Pen, (IVisuStructVector[])this.Points, this.PointCount, GlobalContext);
				PointCount = 0;
			}
		}
		public override
		void Finish
		(
			IGlobalContext GlobalContext
		)
		{
		}
		public virtual
		void AddPoint
		(
			  IDrawContext pDC
			, PlotPoint pPoint
			, float fValue
			, IGlobalContext GlobalContext
		)
		{
			__GlobalContext __globalcontext = (__GlobalContext)GlobalContext;
			pPoint = (PlotPoint)pPoint.__getDeepCopy(GlobalContext);
			// A null value ends the current run by flushing, so the line shows a gap instead of
			// joining across the missing sample. The point itself is not stored.
			bool bValid = !__globalcontext.Visufplot.PlotLayers.Cursor.IsNullValue(fValue, GlobalContext);
			if (bValid)
			{
				// A full buffer is drawn and then reseeded with its last point, so the next run
				// starts where the drawn one ended and the line shows no break. For example, with
				// 100 points held, the next call draws points 0 to 99, copies point 99 to index 0
				// and stores the new point at index 1, leaving PointCount at 2.
				if (PointCount == Capacity)
				{
					FlushPolygon(pDC, GlobalContext);
					Points[(int)PointCount] = (PlotPoint)Points[Capacity - 1].__getDeepCopy(GlobalContext);
					this.PointCount++;
				}
				// The point is stored as a copy, so later changes to the caller's PlotPoint do not
				// reach the buffer.
				Points[(int)PointCount] = (PlotPoint)pPoint.__getDeepCopy(GlobalContext);
				this.PointCount++;
			}
			else
			{
				FlushPolygon(pDC, GlobalContext);
			}
		}
		#endregion Code
	}

	/// <summary>
	/// Despite its name, this renderer joins consecutive samples with straight lines. A line that
	/// crosses a band boundary is cut at the crossing, and each part gets its own band's colour.
	/// </summary>
	public class StepLinePlot: PlotPolylineBuffer, IPlotRenderer
	{
		#region Serializing Constructor
        public StepLinePlot(IGlobalContext GlobalContext): base(GlobalContext)
        {
            __GlobalContext __globalcontext = (__GlobalContext)GlobalContext;
			Reset(false, false, GlobalContext);
        }
		#endregion Serializing Constructor
		#region Init
		public override void __init(IGlobalContext GlobalContext)
		{
			base.__init(GlobalContext);
			__GlobalContext __globalcontext = (__GlobalContext)GlobalContext;
		}
		#endregion Init
		#region Copy/Deep Copy
		public override object __getDeepCopy(IGlobalContext GlobalContext)
		{
			__GlobalContext __globalcontext = (__GlobalContext)GlobalContext;
			StepLinePlot __variable = new StepLinePlot(GlobalContext);
			__variable.__MOVE(this, GlobalContext);
			return __variable;
		}
		public override void __MOVE(object obj, IGlobalContext GlobalContext)
		{
			StepLinePlot __from = (StepLinePlot)obj;
			this.Element = __from.Element;
			this.DefaultPen = (Pen)__from.DefaultPen.__getDeepCopy(GlobalContext);
			this.Pen = __from.Pen;
			this.Data = __from.Data;
			this.Data2 = __from.Data2;
			this.IsExtended = __from.IsExtended;
			__ArrayCopy.__MOVE(__from.Points, this.Points, GlobalContext);
			this.PointCount = __from.PointCount;
			this.Capacity = __from.Capacity;
		}
		#endregion Copy/Deep Copy
		#region Code
		public override bool
		Reset
		(
			  bool bFirst
			, bool bSecond
			, IGlobalContext GlobalContext
		)
		{
			__init(GlobalContext);
			return false;
		}
		public virtual
		DataPoint Interpolate
		(
			  DataPoint pFrom
			, DataPoint pTo
			, float fY
			, IGlobalContext GlobalContext
		)
		{
			__GlobalContext __globalcontext = (__GlobalContext)GlobalContext;
			#region VAR
			DataPoint result;
			DataPoint delta;
			float fFactor = 0f;
			#endregion VAR
			#region Code
			pFrom = (DataPoint)pFrom.__getDeepCopy(GlobalContext);
			pTo = (DataPoint)pTo.__getDeepCopy(GlobalContext);
			delta = __globalcontext.Visufplot.SubtractLongVectors(pTo, pFrom, GlobalContext);
			// Finds where the straight line from pFrom to pTo reaches Y = fY. fFactor is the share
			// of the Y distance covered, and the result moves that share along both axes. For
			// example, from (0, 0) to (10, 20) with fY 5 gives fFactor 0.25 and the point (2.5,
			// 5).
			fFactor = (float)((fY - pFrom.Y) / delta.Y);
			result = __globalcontext.Visufplot.AddLongVectors(pFrom, __globalcontext.Visufplot.ScaleLongVectorByFactor((float)fFactor, delta, GlobalContext), GlobalContext);
			return result;
			#endregion Code
		}
		public override
		void Finish
		(
			IGlobalContext GlobalContext
		)
		{
		}
		public virtual
		void Draw
			(
			  IDrawContext pDC
			, IVisuStructCSTransform2D pTrans
			, PlotConfig pConfig
			, IGlobalContext GlobalContext
			)
		{
			__GlobalContext __globalcontext = (__GlobalContext)GlobalContext;
			#region VAR
			IVisuStructCSTransform2D2 transform2 = null;
			DataPoint current = new DataPoint(GlobalContext);
			PlotPoint currentScreen = new PlotPoint(GlobalContext);
			DataPoint previous = new DataPoint(GlobalContext);
			PlotPoint previousScreen = new PlotPoint(GlobalContext);
			DataPoint startCross = new DataPoint(GlobalContext);
			PlotPoint startCrossScreen = new PlotPoint(GlobalContext);
			DataPoint endCross = new DataPoint(GlobalContext);
			PlotPoint endCrossScreen = new PlotPoint(GlobalContext);
			PlotPoint segmentStart = new PlotPoint(GlobalContext);
			short band = 0;
			short previousBand = 0;
			int count = 0;
			int index = 0;
			int firstIndex = 0;
			#endregion VAR
			#region Code
			pConfig = (PlotConfig)pConfig.__getDeepCopy(GlobalContext);
			if ((transform2 = pTrans as IVisuStructCSTransform2D2) != null)
			{
				SetData(pConfig.Data, GlobalContext);
				count = pConfig.Data.GetCount(GlobalContext);
				if (count != 0)
				{
					this.Pen.ApplyConfig((IVisuStructPenConfig)pConfig.Style, GlobalContext);
					firstIndex = 0;
					// Skips the leading null samples so that drawing starts at the first real
					// value. The loop stops at the last sample, so no index past the count is read.
					for (previous = GetPoint(firstIndex, GlobalContext); __globalcontext.Visufplot.PlotLayers.Cursor.IsNullValue((float)previous.Y, GlobalContext) && firstIndex + 1 < count; previous = GetPoint(firstIndex, GlobalContext))
					{
						firstIndex++;
					}
					// A series that holds only null samples draws nothing.
					if (__globalcontext.Visufplot.PlotLayers.Cursor.IsNullValue((float)previous.Y, GlobalContext))
					{
						return;
					}
					firstIndex++;
					previousScreen = (PlotPoint)transform2.ApplyToPoint2((IVisuStructLINT_REAL_Vector)previous, GlobalContext);
					previousBand = __globalcontext.Visufplot.GetAxisZone((float)previous.Y, pConfig, GlobalContext);
					this.Pen.SetColor(__globalcontext.Visufplot.GetAxisColor(previousBand, pConfig, GlobalContext), GlobalContext);
					Element.DrawPlotItem(pDC, previousScreen, this.Pen.GetColor(GlobalContext), GlobalContext);
					// Any points left in the buffer are discarded without drawing, and the first
					// real sample starts the new run.
					PointCount = 0;
					AddPoint(pDC, previousScreen, (float)previous.Y, GlobalContext);
					index = firstIndex;
					while (index < count)
					{
						current = GetPoint(index, GlobalContext);
						currentScreen = (PlotPoint)transform2.ApplyToPoint2((IVisuStructLINT_REAL_Vector)current, GlobalContext);
						// A sample closer on screen than the Aic.Threshold distance to the last drawn
						// point is skipped, except for the final sample, so the curve always
						// reaches its end.
						if (!(__globalcontext.Visufplot.GetVectorLength(__globalcontext.Visufplot.SubtractVectors(currentScreen, previousScreen, GlobalContext), GlobalContext) < __globalcontext.Visufplot.PlotSettings.Threshold && index + 1 < count))
						{
							if (__globalcontext.Visufplot.PlotLayers.Cursor.IsNullValue((float)current.Y, GlobalContext))
							{
								// A null sample keeps the previous band, so it goes to AddPoint,
								// which breaks the run instead of causing a colour change.
								band = previousBand;
							}
							else
							{
								band = __globalcontext.Visufplot.GetAxisZone((float)current.Y, pConfig, GlobalContext);
							}
							if (previousBand == band)
							{
								// Within one band a sample only extends the buffered run, and
								// nothing is drawn until a flush.
								AddPoint(pDC, currentScreen, (float)current.Y, GlobalContext);
							}
							else
							{
								// The flush must come before any SetColor below, because
								// FlushPolygon draws with the pen as it is then. Flushing later
								// would paint the finished run in the new band's colour.
								FlushPolygon(pDC, GlobalContext);
								segmentStart.X = 0f;
								segmentStart.Y = 0f;
								// Each crossing is interpolated between the data points and then
								// projected. These crossing pieces are drawn at once with DrawLine
								// instead of going through the buffer, starting in the previous
								// band's colour.
								if (previousBand == 0)
								{
									startCross = Interpolate(previous, current, (float)pConfig.Start.Thickness, GlobalContext);
									startCrossScreen = (PlotPoint)transform2.ApplyToPoint2((IVisuStructLINT_REAL_Vector)startCross, GlobalContext);
									pDC.DrawLine(this.Pen, (IVisuStructVector)previousScreen, (IVisuStructVector)startCrossScreen, GlobalContext);
									segmentStart = (PlotPoint)startCrossScreen.__getDeepCopy(GlobalContext);
									// A jump from band 0 to band 2 crosses both boundaries. The
									// second crossing is interpolated from the first crossing
									// towards current, and the piece between the two is drawn in
									// band 1's colour.
									if (band == 2)
									{
										endCross = Interpolate(startCross, current, (float)pConfig.End.Thickness, GlobalContext);
										endCrossScreen = (PlotPoint)transform2.ApplyToPoint2((IVisuStructLINT_REAL_Vector)endCross, GlobalContext);
										this.Pen.SetColor(__globalcontext.Visufplot.GetAxisColor(1, pConfig, GlobalContext), GlobalContext);
										pDC.DrawLine(this.Pen, (IVisuStructVector)startCrossScreen, (IVisuStructVector)endCrossScreen, GlobalContext);
										segmentStart = (PlotPoint)endCrossScreen.__getDeepCopy(GlobalContext);
									}
								}
								else if (previousBand == 1)
								{
									if (band == 0)
									{
										startCross = Interpolate(previous, current, (float)pConfig.Start.Thickness, GlobalContext);
										startCrossScreen = (PlotPoint)transform2.ApplyToPoint2((IVisuStructLINT_REAL_Vector)startCross, GlobalContext);
										pDC.DrawLine(this.Pen, (IVisuStructVector)previousScreen, (IVisuStructVector)startCrossScreen, GlobalContext);
										segmentStart = (PlotPoint)startCrossScreen.__getDeepCopy(GlobalContext);
									}
									else if (band == 2)
									{
										endCross = Interpolate(previous, current, (float)pConfig.End.Thickness, GlobalContext);
										endCrossScreen = (PlotPoint)transform2.ApplyToPoint2((IVisuStructLINT_REAL_Vector)endCross, GlobalContext);
										pDC.DrawLine(this.Pen, (IVisuStructVector)previousScreen, (IVisuStructVector)endCrossScreen, GlobalContext);
										segmentStart = (PlotPoint)endCrossScreen.__getDeepCopy(GlobalContext);
									}
								}
								else if (previousBand == 2)
								{
									endCross = Interpolate(previous, current, (float)pConfig.End.Thickness, GlobalContext);
									endCrossScreen = (PlotPoint)transform2.ApplyToPoint2((IVisuStructLINT_REAL_Vector)endCross, GlobalContext);
									pDC.DrawLine(this.Pen, (IVisuStructVector)previousScreen, (IVisuStructVector)endCrossScreen, GlobalContext);
									segmentStart = (PlotPoint)endCrossScreen.__getDeepCopy(GlobalContext);
									// The jump from band 2 to band 0 mirrors this: the End
									// crossing comes first, then the Start crossing, with the
									// middle piece in band 1's colour.
									if (band == 0)
									{
										startCross = Interpolate(endCross, current, (float)pConfig.Start.Thickness, GlobalContext);
										startCrossScreen = (PlotPoint)transform2.ApplyToPoint2((IVisuStructLINT_REAL_Vector)startCross, GlobalContext);
										this.Pen.SetColor(__globalcontext.Visufplot.GetAxisColor(1, pConfig, GlobalContext), GlobalContext);
										pDC.DrawLine(this.Pen, (IVisuStructVector)endCrossScreen, (IVisuStructVector)startCrossScreen, GlobalContext);
										segmentStart = (PlotPoint)startCrossScreen.__getDeepCopy(GlobalContext);
									}
								}
								// The last piece, from the last crossing to the current sample, is
								// drawn in the new band's colour. AddPoint then opens a new run at
								// the current sample, so later points in this band join on from
								// it.
								this.Pen.SetColor(__globalcontext.Visufplot.GetAxisColor(band, pConfig, GlobalContext), GlobalContext);
								pDC.DrawLine(this.Pen, (IVisuStructVector)segmentStart, (IVisuStructVector)currentScreen, GlobalContext);
								AddPoint(pDC, currentScreen, (float)current.Y, GlobalContext);
							}
							// The marker uses the pen's current colour, which after a change is
							// the new band's colour.
							Element.DrawPlotItem(pDC, currentScreen, this.Pen.GetColor(GlobalContext), GlobalContext);
							previous = (DataPoint)current.__getDeepCopy(GlobalContext);
							previousScreen = (PlotPoint)currentScreen.__getDeepCopy(GlobalContext);
							previousBand = band;
						}
						index++;
					}
					// Draws the run still in the buffer at the end, in the colour of the last
					// band.
					FlushPolygon(pDC, GlobalContext);
				}
			}
			#endregion Code
		}
		#endregion Code
	}
}
#endregion __INIT__
