/*
 * Maps data values to pixel positions along a linear scale on each axis. Initialize reads range,
 * minimum, length and position from an X and a Y axis and turns them into an offset and scale per
 * axis. ApplyToPoint and ApplyToPoint2 then use those fields for every point. Until Initialize
 * runs, all fields are 0, so every point that is not a null value maps to (0, 0).
 */
using System;
using PELTELOR.ElreVia.ConvertedIECCode;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase;
using PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot;
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot {
  public class PlotTransform2D : IVisuStructCSTransform2D2, IVisuStructCSTransform2D {
    /// <summary>
    /// ScaleFactor, MinValue and PixelOffset describe the X mapping; ValueScale, ValueMin and
    /// PixelOrigin describe the Y mapping.
    /// </summary>
    public double ScaleFactor;
    public Int64 MinValue;
    public Int16 PixelOffset;
    public float ValueScale;
    public float ValueMin;
    public Int16 PixelOrigin;

    public PlotTransform2D(IGlobalContext GlobalContext) {
      __GlobalContext Global = ((__GlobalContext)(GlobalContext));
      ResetState(false, false, GlobalContext);
    }

    public virtual void __init(IGlobalContext GlobalContext) {
      __GlobalContext Global = ((__GlobalContext)(GlobalContext));
      ScaleFactor = 0L; MinValue = 0L; PixelOffset = 0; ValueScale = 0f; ValueMin = 0f; PixelOrigin = 0;
    }

    public virtual object __getDeepCopy(IGlobalContext GlobalContext) {
      __GlobalContext Global = ((__GlobalContext)(GlobalContext));
      PlotTransform2D Res = new PlotTransform2D(GlobalContext);
      Res.__MOVE(this, GlobalContext);
      return Res;
    }

    public virtual void __MOVE(object obj, IGlobalContext GlobalContext) {
      PlotTransform2D source = ((PlotTransform2D)(obj));
      ScaleFactor = ((double)(source.ScaleFactor));
      MinValue = source.MinValue;
      PixelOffset = ((short)(source.PixelOffset));
      ValueScale = ((float)(source.ValueScale));
      ValueMin = ((float)(source.ValueMin));
      PixelOrigin = ((short)(source.PixelOrigin));
    }

    public virtual bool ResetState(bool retainFlag, bool copyFlag, IGlobalContext GlobalContext) {
      __init(GlobalContext);
      bool Error = false;
      return Error;
    }

    public virtual void Finish(IGlobalContext GlobalContext) { }

    public virtual IVisuStructVector ApplyToPoint2(IVisuStructLINT_REAL_Vector point, IGlobalContext GlobalContext) {
      __GlobalContext Global = ((__GlobalContext)(GlobalContext));
      point = ((__Generated.visufplot.DataPoint)(((__Generated.visufplot.DataPoint)(point)).__getDeepCopy(GlobalContext)));
      IVisuStructVector result = new PlotPoint(GlobalContext);
      // A value the cursor layer treats as null is passed through unscaled, so it keeps its null
      // meaning after the transform.
      if (Global.Visufplot.PlotLayers.Cursor.IsNullValue(((__Generated.visufplot.DataPoint)(point)).Y, GlobalContext)) {
        ((PlotPoint)(result)).Y = ((__Generated.visufplot.DataPoint)(point)).Y;
      }
      else {
        ((PlotPoint)(result)).Y = (float)((double)((PixelOrigin-(ValueScale*(((__Generated.visufplot.DataPoint)(point)).Y-ValueMin)))));
      }
      ((PlotPoint)(result)).X = (float)((float)((ScaleFactor*(((__Generated.visufplot.DataPoint)(point)).X-MinValue))+PixelOffset));
      return result;
    }

    /// <summary>
    /// Has to run before any ApplyToPoint call, and again whenever an axis range, length or
    /// position changes, because the scale fields are computed only here.
    /// </summary>
    public virtual void Initialize(IPlotAxis axisX, IPlotAxis axisY, IGlobalContext GlobalContext) {
      IPlotAxis3 axis3 = null;
      __Generated.visufplot.PlotPoint position = new PlotPoint(GlobalContext);
      Int64 range = 0L;
      Int16 length = 0;
      float rangeY = 0f;
      // An axis that implements IPlotAxis3 gives its range and minimum as 64-bit integers; the
      // other branch goes through float, which can lose precision for large X values.
      if (((axis3 = (axisX as IPlotAxis3))!= null)) {
        range = axis3.GetRange2(GlobalContext);
        MinValue = axis3.GetMinVal2(GlobalContext);
      }
      else {
        range = __Generated.__Predefined.__ConversionFunctions.REAL_TO_LINT((float)(axisX.GetRange(GlobalContext)));
        MinValue = __Generated.__Predefined.__ConversionFunctions.REAL_TO_LINT((float)(axisX.GetMinVal(GlobalContext)));
      }
      length = __Generated.__Predefined.__ConversionFunctions.REAL_TO_INT((float)(axisX.GetLength(GlobalContext)));
      position = ((__Generated.visufplot.PlotPoint)(axisX.GetPos(GlobalContext)));
      PixelOffset = __Generated.__Predefined.__ConversionFunctions.REAL_TO_INT((float)(((__Generated.visufplot.PlotPoint)(position)).X));
      // A zero X range leaves ScaleFactor at 0, so every X maps to PixelOffset.
      if (0L==range) {
        ScaleFactor = 0L;
      }
      else {
        // With 500 pixels for a range of 1000, ScaleFactor is 0.5, so an x 200 above MinValue
        // lands at PixelOffset + 100.
        ScaleFactor = ((double)(length))/((double)(range));
      }
      rangeY = (float)(axisY.GetRange(GlobalContext));
      ValueMin = (float)(axisY.GetMinVal(GlobalContext));
      length = __Generated.__Predefined.__ConversionFunctions.REAL_TO_INT((float)(axisY.GetLength(GlobalContext)));
      position = ((__Generated.visufplot.PlotPoint)(axisY.GetPos(GlobalContext)));
      PixelOrigin = __Generated.__Predefined.__ConversionFunctions.REAL_TO_INT((float)(((__Generated.visufplot.PlotPoint)(position)).Y));
      // As on X, a zero Y range would give infinity or NaN, so the scale drops to 0 and every
      // point lands on PixelOrigin.
      if (0f==rangeY) {
        ValueScale = 0f;
      }
      else {
        // With 200 pixels for a Y range of 50, ValueScale is 4, so a y 10 above ValueMin lands at
        // PixelOrigin - 40; larger values get smaller pixel Y.
        ValueScale = (float)(length/rangeY);
      }
    }

    /// <summary>
    /// Same mapping as ApplyToPoint2, but it reads the point by index from a data source.
    /// </summary>
    public virtual IVisuStructVector ApplyToPoint(IPlotData data, int index, IGlobalContext GlobalContext) {
      __GlobalContext Global = ((__GlobalContext)(GlobalContext));
      IVisuStructVector result = new PlotPoint(GlobalContext);
      __Generated.visufplot.PlotPoint dataPoint = new PlotPoint(GlobalContext);
      IPlotData2 data2 = null;
      Int64 x = 0;
      float y = 0f;
      // IPlotData2 supplies X as a 64-bit integer; otherwise X comes as a float in a PlotPoint and
      // is rounded to LINT with REAL_TO_LINT.
      if (((data2 = (data as IPlotData2))!= null)) {
        x = data2.GetDataPointX(index, GlobalContext);
        y = (float)(data2.GetDataPointY(index, GlobalContext));
      }
      else {
        dataPoint = ((__Generated.visufplot.PlotPoint)(data.GetDataPoint(index, GlobalContext)));
        x = __Generated.__Predefined.__ConversionFunctions.REAL_TO_LINT((float)(((__Generated.visufplot.PlotPoint)(dataPoint)).X));
        y = (float)(((__Generated.visufplot.PlotPoint)(dataPoint)).Y);
      }
      // As in ApplyToPoint2, a null Y is copied as is instead of being scaled.
      if (Global.Visufplot.PlotLayers.Cursor.IsNullValue(y, GlobalContext)) {
        ((PlotPoint)(result)).Y = (float)(y);
      }
      else {
        ((PlotPoint)(result)).Y = (float)((double)((PixelOrigin-(ValueScale*(y-ValueMin)))));
      }
      ((PlotPoint)(result)).X = (float)((float)((ScaleFactor*(x-MinValue))+PixelOffset));
      return result;
    }
  }
}
