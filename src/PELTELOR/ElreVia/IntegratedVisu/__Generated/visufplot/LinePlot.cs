/*
 * Draws a data series as a connected line (LinePlot) and as a stepped line whose colour follows
 * value bands (SegmentedLinePlot). Both Draw methods work on a copy of the config and need a
 * transform that implements IVisuStructCSTransform2D2. They load the series with SetData, read
 * samples by index with GetPoint and project each sample to screen coordinates. A sample closer on
 * screen than PlotSettings.Threshold to the last kept sample is skipped unless it is the last one.
 * LinePlot gathers kept points in the inherited polyline buffer and flushes it before a separate
 * marker pass, while SegmentedLinePlot draws every piece immediately.
 */
using System;
using PELTELOR.ElreVia.IntegratedVisu.__Generated;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;
using PELTELOR.ElreVia.VisuInterfaceExtensions;
using PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot;
using PELTELOR.ElreVia.ConvertedIECCode;
#region __INIT__
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot
{
	/// <summary>
	/// Renders the series as one polyline held in the inherited Points buffer, then draws markers
	/// in a second pass. A sample with a null Y ends the current polyline, because AddPoint flushes
	/// on null values, so a gap in the data shows as a break in the line.
	/// </summary>
	public class LinePlot: PlotPolylineBuffer, IPlotRenderer
	{
		#region Serializing Constructor
        public LinePlot(IGlobalContext GlobalContext): base(GlobalContext)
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
			// The constructor runs first, so the new instance already has its own point buffer
			// before __MOVE writes this instance's state onto it.
			LinePlot __variable = new LinePlot(GlobalContext);
			__variable.__MOVE(this, GlobalContext);
			return __variable;
		}
		public override void __MOVE(object obj, IGlobalContext GlobalContext)
		{
			LinePlot __from = (LinePlot)obj;
			this.Element = __from.Element;
			// DefaultPen goes through __getDeepCopy, while Pen, Element and the data members are
			// assigned as they are.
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
			int count = 0;
			long color = 0L;
			PlotPoint previousScreen = new PlotPoint(GlobalContext);
			int index = 0;
			IPlotData data = null;
			PlotPoint currentScreen = new PlotPoint(GlobalContext);
			DataPoint current = new DataPoint(GlobalContext);
			float deltaX = 0f;
			float deltaY = 0f;
			#endregion VAR
			#region Code
			// Works on a deep copy of the config, so nothing done here changes the caller's
			// PlotConfig.
			pConfig = (PlotConfig)pConfig.__getDeepCopy(GlobalContext);
			data = pConfig.Data;
			// With a transform that lacks IVisuStructCSTransform2D2 the method returns without
			// drawing; an empty series likewise draws nothing, not even markers.
			if ((transform2 = pTrans as IVisuStructCSTransform2D2) != null)
			{
				SetData(pConfig.Data, GlobalContext);
				count = pConfig.Data.GetCount(GlobalContext);
				if (count != 0)
				{
					this.Pen.ApplyConfig((IVisuStructPenConfig)pConfig.Style, GlobalContext);
					// The mask keeps only the low 32 bits of the style colour. Every marker after
					// the first uses this masked value, while the first marker gets the unmasked
					// Style.Color.
					color = pConfig.Style.Color & 4294967295L;
					// Empties the buffer so that no points left from an earlier draw get joined to
					// this line.
					PointCount = 0;
					// The first sample is always offered to the buffer and becomes the reference
					// for the distance test. If its Y is null, AddPoint stores nothing.
					current = GetPoint(0, GlobalContext);
					previousScreen = (PlotPoint)transform2.ApplyToPoint2((IVisuStructLINT_REAL_Vector)current, GlobalContext);
					AddPoint(pDC, previousScreen, (float)current.Y, GlobalContext);
					for (index = 1; index < count; index++)
					{
						current = GetPoint(index, GlobalContext);
						currentScreen = (PlotPoint)transform2.ApplyToPoint2((IVisuStructLINT_REAL_Vector)current, GlobalContext);
						// Same thinning as in the marker pass. A sample is only taken if it is at
						// least Aic.Threshold away on screen from the last taken sample, or if it is the
						// final sample.
						if (__globalcontext.Visufplot.GetVectorLength(__globalcontext.Visufplot.SubtractVectors(currentScreen, previousScreen, GlobalContext), GlobalContext) >= __globalcontext.Visufplot.PlotSettings.Threshold || index + 1 >= count)
						{
							// deltaX and deltaY measure from the last buffered point, not from
							// previousScreen. When the buffer is empty they are not recomputed,
							// but the PointCount == 0 test then admits the point anyway.
							if (PointCount > 0)
							{
								deltaX = (float)System.Math.Abs(currentScreen.X - Points[PointCount - 1].X);
								deltaY = (float)System.Math.Abs(currentScreen.Y - Points[PointCount - 1].Y);
							}
							// A point that moves less than one pixel on both axes from the last
							// buffered point is dropped. For example, with the last buffered point
							// at (10, 20), a sample at (10.4, 20.7) gives deltas 0.4 and 0.7 and
							// is skipped, while (11.2, 20.1) is kept because deltaX is 1.2.
							if (deltaX >= 1f || deltaY >= 1f || PointCount == 0)
							{
								AddPoint(pDC, currentScreen, (float)current.Y, GlobalContext);
							}
							// previousScreen moves on to every sample that passed the threshold
							// test, even one dropped by the pixel test. The next distance is
							// therefore measured from this sample, not from the last buffered
							// point.
							previousScreen = (PlotPoint)currentScreen.__getDeepCopy(GlobalContext);
						}
					}
					// Draws what the buffer still holds, since AddPoint only flushes when the
					// buffer fills up or meets a null value.
					FlushPolygon(pDC, GlobalContext);
					// The marker pass projects samples with ApplyToPoint from the data source and
					// an index, not with GetPoint and ApplyToPoint2. It restarts the distance test
					// from sample 0.
					previousScreen = (PlotPoint)transform2.ApplyToPoint(pConfig.Data, 0, GlobalContext);
					Element.DrawPlotItem(pDC, previousScreen, pConfig.Style.Color, GlobalContext);
					for (index = 1; index < count; index++)
					{
						currentScreen = (PlotPoint)transform2.ApplyToPoint(data, index, GlobalContext);
						// Uses the same threshold rule as the line pass, so the last sample always
						// gets a marker.
						if (__globalcontext.Visufplot.GetVectorLength(__globalcontext.Visufplot.SubtractVectors(currentScreen, previousScreen, GlobalContext), GlobalContext) >= __globalcontext.Visufplot.PlotSettings.Threshold || index + 1 >= count)
						{
							Element.DrawPlotItem(pDC, currentScreen, color, GlobalContext);
							previousScreen = (PlotPoint)currentScreen.__getDeepCopy(GlobalContext);
						}
					}
				}
			}
			#endregion Code
		}
		#endregion Code
	}

	/// <summary>
	/// Renders the series as steps. From each kept sample, a horizontal piece runs to the next
	/// sample's X and then a vertical piece runs to its Y. The pen colour switches wherever the
	/// vertical crosses the band boundaries at pConfig.Start.Thickness and pConfig.End.Thickness.
	/// </summary>
	public class SegmentedLinePlot: PlotSeriesBase, IPlotRenderer
	{
		#region Serializing Constructor
        public SegmentedLinePlot(IGlobalContext GlobalContext): base(GlobalContext)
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
			SegmentedLinePlot __variable = new SegmentedLinePlot(GlobalContext);
			__variable.__MOVE(this, GlobalContext);
			return __variable;
		}
		public override void __MOVE(object obj, IGlobalContext GlobalContext)
		{
			SegmentedLinePlot __from = (SegmentedLinePlot)obj;
			this.Element = __from.Element;
			this.DefaultPen = (Pen)__from.DefaultPen.__getDeepCopy(GlobalContext);
			this.Pen = __from.Pen;
			this.Data = __from.Data;
			this.Data2 = __from.Data2;
			this.IsExtended = __from.IsExtended;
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
		void DrawSegment
		(
			  IDrawContext pDC
			, PlotPoint pStart
			, PlotPoint pEnd
			, DataPoint pStartData
			, DataPoint pEndData
			, IGlobalContext GlobalContext
		)
		{
			__GlobalContext __globalcontext = (__GlobalContext)GlobalContext;
			pStart = (PlotPoint)pStart.__getDeepCopy(GlobalContext);
			pEnd = (PlotPoint)pEnd.__getDeepCopy(GlobalContext);
			pStartData = (DataPoint)pStartData.__getDeepCopy(GlobalContext);
			pEndData = (DataPoint)pEndData.__getDeepCopy(GlobalContext);
			// Draws the piece only when neither end's data Y is null. The X of the data points is
			// never read, so a DataPoint with only Y set, like the corner point, is enough.
			if (!__globalcontext.Visufplot.PlotLayers.Cursor.IsNullValue((float)pStartData.Y, GlobalContext) && !__globalcontext.Visufplot.PlotLayers.Cursor.IsNullValue((float)pEndData.Y, GlobalContext))
			{
				pDC.DrawLine(this.Pen, (IVisuStructVector)pStart, (IVisuStructVector)pEnd, GlobalContext);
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
			int count = 0;
			int index = 0;
			DataPoint current = new DataPoint(GlobalContext);
			PlotPoint currentScreen = new PlotPoint(GlobalContext);
			DataPoint previous = new DataPoint(GlobalContext);
			PlotPoint previousScreen = new PlotPoint(GlobalContext);
			DataPoint cornerData = new DataPoint(GlobalContext);
			PlotPoint cornerScreen = new PlotPoint(GlobalContext);
			DataPoint segmentStartData = new DataPoint(GlobalContext);
			PlotPoint segmentStartScreen = new PlotPoint(GlobalContext);
			DataPoint startCross = new DataPoint(GlobalContext);
			PlotPoint startCrossScreen = new PlotPoint(GlobalContext);
			DataPoint endCross = new DataPoint(GlobalContext);
			PlotPoint endCrossScreen = new PlotPoint(GlobalContext);
			short previousBand = 0;
			short band = 0;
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
					// Moves firstIndex past leading null samples. The loop stops on the last
					// sample, so GetPoint is never asked for an index at or past count.
					firstIndex = 0;
					for (previous = GetPoint(firstIndex, GlobalContext); __globalcontext.Visufplot.PlotLayers.Cursor.IsNullValue((float)previous.Y, GlobalContext) && firstIndex + 1 < count; previous = GetPoint(firstIndex, GlobalContext))
					{
						firstIndex++;
					}
					// A series that holds only null samples draws nothing.
					if (__globalcontext.Visufplot.PlotLayers.Cursor.IsNullValue((float)previous.Y, GlobalContext))
					{
						return;
					}
					// firstIndex now points at the sample after the first real one, where the main
					// loop starts.
					firstIndex++;
					previousScreen = (PlotPoint)transform2.ApplyToPoint2((IVisuStructLINT_REAL_Vector)previous, GlobalContext);
					// The band of the first real sample sets the starting pen colour, and its
					// marker is drawn in that colour.
					previousBand = __globalcontext.Visufplot.GetAxisZone((float)previous.Y, pConfig, GlobalContext);
					this.Pen.SetColor(__globalcontext.Visufplot.GetAxisColor(previousBand, pConfig, GlobalContext), GlobalContext);
					Element.DrawPlotItem(pDC, previousScreen, this.Pen.GetColor(GlobalContext), GlobalContext);
					index = firstIndex;
					while (index < count)
					{
						current = GetPoint(index, GlobalContext);
						currentScreen = (PlotPoint)transform2.ApplyToPoint2((IVisuStructLINT_REAL_Vector)current, GlobalContext);
						// The negated test keeps a sample when it is at least
						// PlotSettings.Threshold away on screen from the last kept sample, or when
						// it is the last sample.
						if (!(__globalcontext.Visufplot.GetVectorLength(__globalcontext.Visufplot.SubtractVectors(currentScreen, previousScreen, GlobalContext), GlobalContext) < __globalcontext.Visufplot.PlotSettings.Threshold && index + 1 < count))
						{
							// A null sample takes over the previous band, so no colour change
							// happens. DrawSegment then leaves out its vertical piece because the
							// end Y is null, while the horizontal piece is still drawn.
							if (__globalcontext.Visufplot.PlotLayers.Cursor.IsNullValue((float)current.Y, GlobalContext))
							{
								band = previousBand;
							}
							else
							{
								band = __globalcontext.Visufplot.GetAxisZone((float)current.Y, pConfig, GlobalContext);
							}
							// The corner sits at the current sample's screen X and the previous
							// sample's screen Y. cornerData carries only the previous Y, which is
							// all that DrawSegment checks.
							cornerScreen.X = (float)currentScreen.X;
							cornerScreen.Y = (float)previousScreen.Y;
							cornerData.Y = (float)previous.Y;
							// The horizontal piece is drawn directly, without the null check, and
							// the pen still has the previous band's colour.
							pDC.DrawLine(this.Pen, (IVisuStructVector)previousScreen, (IVisuStructVector)cornerScreen, GlobalContext);
							if (previousBand == band)
							{
								DrawSegment(pDC, cornerScreen, currentScreen, cornerData, current, GlobalContext);
							}
							else
							{
								// The vertical piece is split where it crosses Start.Thickness and
								// End.Thickness, with each crossing placed at the current sample's
								// X. For example, going from band 0 to band 2 draws corner to
								// Start.Thickness in band 0's colour, then Start.Thickness to
								// End.Thickness in band 1's, then End.Thickness to the current Y
								// in band 2's.
								segmentStartData.Y = 0f;
								segmentStartScreen.X = 0f;
								segmentStartScreen.Y = 0f;
								if (previousBand == 0)
								{
									startCross.X = current.X;
									startCross.Y = (float)pConfig.Start.Thickness;
									startCrossScreen = (PlotPoint)transform2.ApplyToPoint2((IVisuStructLINT_REAL_Vector)startCross, GlobalContext);
									DrawSegment(pDC, cornerScreen, startCrossScreen, cornerData, startCross, GlobalContext);
									segmentStartScreen = (PlotPoint)startCrossScreen.__getDeepCopy(GlobalContext);
									segmentStartData = (DataPoint)startCross.__getDeepCopy(GlobalContext);
									// A jump from band 0 straight to band 2 passes both crossings,
									// so the piece between them is drawn in band 1's colour.
									if (band == 2)
									{
										endCross.X = current.X;
										endCross.Y = (float)pConfig.End.Thickness;
										endCrossScreen = (PlotPoint)transform2.ApplyToPoint2((IVisuStructLINT_REAL_Vector)endCross, GlobalContext);
										this.Pen.SetColor(__globalcontext.Visufplot.GetAxisColor(1, pConfig, GlobalContext), GlobalContext);
										DrawSegment(pDC, startCrossScreen, endCrossScreen, startCross, endCross, GlobalContext);
										segmentStartScreen = (PlotPoint)endCrossScreen.__getDeepCopy(GlobalContext);
										segmentStartData = (DataPoint)endCross.__getDeepCopy(GlobalContext);
									}
								}
								else if (previousBand == 1)
								{
									if (band == 0)
									{
										startCross.X = current.X;
										startCross.Y = (float)pConfig.Start.Thickness;
										startCrossScreen = (PlotPoint)transform2.ApplyToPoint2((IVisuStructLINT_REAL_Vector)startCross, GlobalContext);
										DrawSegment(pDC, cornerScreen, startCrossScreen, cornerData, startCross, GlobalContext);
										segmentStartScreen = (PlotPoint)startCrossScreen.__getDeepCopy(GlobalContext);
										segmentStartData = (DataPoint)startCross.__getDeepCopy(GlobalContext);
									}
									else if (band == 2)
									{
										endCross.X = current.X;
										endCross.Y = (float)pConfig.End.Thickness;
										endCrossScreen = (PlotPoint)transform2.ApplyToPoint2((IVisuStructLINT_REAL_Vector)endCross, GlobalContext);
										DrawSegment(pDC, cornerScreen, endCrossScreen, cornerData, endCross, GlobalContext);
										segmentStartScreen = (PlotPoint)endCrossScreen.__getDeepCopy(GlobalContext);
										segmentStartData = (DataPoint)endCross.__getDeepCopy(GlobalContext);
									}
								}
								else if (previousBand == 2)
								{
									endCross.X = current.X;
									endCross.Y = (float)pConfig.End.Thickness;
									endCrossScreen = (PlotPoint)transform2.ApplyToPoint2((IVisuStructLINT_REAL_Vector)endCross, GlobalContext);
									DrawSegment(pDC, cornerScreen, endCrossScreen, cornerData, endCross, GlobalContext);
									segmentStartScreen = (PlotPoint)endCrossScreen.__getDeepCopy(GlobalContext);
									segmentStartData = (DataPoint)endCross.__getDeepCopy(GlobalContext);
									// The jump from band 2 to band 0 likewise gets a band 1 piece,
									// drawn from the End crossing down to the Start crossing.
									if (band == 0)
									{
										startCross.X = current.X;
										startCross.Y = (float)pConfig.Start.Thickness;
										startCrossScreen = (PlotPoint)transform2.ApplyToPoint2((IVisuStructLINT_REAL_Vector)startCross, GlobalContext);
										this.Pen.SetColor(__globalcontext.Visufplot.GetAxisColor(1, pConfig, GlobalContext), GlobalContext);
										DrawSegment(pDC, endCrossScreen, startCrossScreen, endCross, startCross, GlobalContext);
										segmentStartScreen = (PlotPoint)startCrossScreen.__getDeepCopy(GlobalContext);
										segmentStartData = (DataPoint)startCross.__getDeepCopy(GlobalContext);
									}
								}
								// The last piece, from the last crossing to the current sample,
								// takes the new band's colour. The pen keeps that colour for the
								// marker and for the next horizontal piece.
								this.Pen.SetColor(__globalcontext.Visufplot.GetAxisColor(band, pConfig, GlobalContext), GlobalContext);
								DrawSegment(pDC, segmentStartScreen, currentScreen, segmentStartData, current, GlobalContext);
							}
							Element.DrawPlotItem(pDC, currentScreen, this.Pen.GetColor(GlobalContext), GlobalContext);
							// The kept sample becomes the reference for the next distance test and
							// the next horizontal piece.
							previous = (DataPoint)current.__getDeepCopy(GlobalContext);
							previousScreen = (PlotPoint)currentScreen.__getDeepCopy(GlobalContext);
							previousBand = band;
						}
						index++;
					}
				}
			}
			#endregion Code
		}
		#endregion Code
	}
}
#endregion __INIT__
