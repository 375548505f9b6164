/*
 * Maps values along one straight plot axis to drawing coordinates and back, and draws that axis:
 * its line with an arrowhead, its title, and its tick marks and grid through a PlotAxis2 helper.
 * The axis state is a start point, a length, a direction chosen by the configured axis kind, and
 * an Int64 value range whose float-based methods delegate to Int64 versions. Construction runs
 * Reset and so __init; Initialize or Initialize2 and then SetConfig install a configuration and
 * pen colours; SetRange, SetRange2, SetPos and SetLength must give a non-empty range and a
 * non-zero length before the mapping methods give finite results. Pens, brush and font are held
 * twice: as concrete *Config objects, and as interface fields that alias those objects after
 * __init. DrawTickMarksAndGrid shares its drawing parameters with the tick drawer through a
 * TickConfig object in the global context.
 */
using PELTELOR.ElreVia.ConvertedIECCode;
using global::System;
using global::System.Collections;
using global::System.Collections.Generic;
using PELTELOR.ElreVia;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;

namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot
{
    /// <summary>
    /// Implements both axis interfaces and the configuration-provider interface, so one instance
    /// can act as its own provider, which __init sets up by assigning configProvider to this.
    /// </summary>
    public class PlotAxis : PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPlotAxis3, PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPlotAxis2, PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPlotAxis, PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPlotAxisConfigurationProvider
    {
        /// <summary>
        /// Puts every field into its starting state, creating new objects for the struct-like
        /// members. The constructor reaches this through Reset, so a fresh axis and a reset axis
        /// look the same.
        /// </summary>
        public virtual void __init(IGlobalContext GlobalContext)
        {
            __GlobalContext __context = (__GlobalContext)GlobalContext;
            #region User AQ Init1
            #region User AQ Init1
            #endregion
            #endregion
        #region User AQ Init2
        #region User AQ Init2
        #endregion
        #endregion
        #region General AQ Init
        #region General AQ Init
        // New objects are created here rather than reused, so a reset never shares configuration
        // or origin with any earlier holder.
        configuration = new PlotAxisConfig(GlobalContext);
        origin = new PlotPoint(GlobalContext);
        // Zero length and min equal to max leave a degenerate axis; GlobalToAxis2 divides by the
        // length and AxisToGlobal2 divides by the range, so both need SetLength or SetPos and
        // SetRange first.
        length = 0;
        displayDriver = null;
        minValue = 0;
        maxValue = 0;
        axisPenConfig = new Pen(GlobalContext);
        majorTickPenConfig = new Pen(GlobalContext);
        majorGridPenConfig = new Pen(GlobalContext);
        minorTickPenConfig = new Pen(GlobalContext);
        minorGridPenConfig = new Pen(GlobalContext);
        labelBrushConfig = new SolidBrush(GlobalContext);
        labelFontConfig = new FontInfo(GlobalContext);
        // Each interface field starts as an alias of its concrete *Config object. Changes made
        // through the interface field, such as ApplyConfig in Initialize and SetConfig, therefore
        // land in the *Config object until someone assigns a different object to the interface
        // field.
        axisPen = axisPenConfig;
        majorTickMarkPen = majorTickPenConfig;
        majorTickMarkGridPen = majorGridPenConfig;
        minorTickMarkPen = minorTickPenConfig;
        minorTickMarkGridPen = minorGridPenConfig;
        labelBrush = labelBrushConfig;
        labelFont = labelFontConfig;
        useTickMarkFixedDistance = false;
        axisValueFormatter = null;
        // The tick-mark helper is owned by this axis and deep-copied in __MOVE, so copies of an
        // axis never share tick-drawing state.
        tickMarkDrawer = new PlotAxis2(GlobalContext);
        // Self-reference that DrawTickMarksAndGrid hands to the tick drawer; __MOVE redirects it
        // to the copy when it points at the source.
        configProvider = this;
        gridEnabled = false;
        // Passed on as TickConfig.Rotation by DrawTickMarksAndGrid; 1 is the value every fresh or
        // reset axis uses.
        drawScale = 1;
        #endregion
        #endregion
        }
        #region User AQ Functions Outside
        #region User AQ Functions Outside
        #endregion
        #endregion
        #region User AQ Functions Inside
        #region User AQ Functions Inside
        #endregion
        #endregion
        /// <summary>
        /// Builds the copy by constructing a new axis and then overwriting all its fields from this
        /// one with __MOVE. The objects the constructor creates for the copy are replaced by deep
        /// copies of this instance's own objects.
        /// </summary>
        public virtual object __getDeepCopy(IGlobalContext GlobalContext)
        {
            __GlobalContext __context = (__GlobalContext)GlobalContext;
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotAxis __result = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotAxis(GlobalContext);
            __result.__MOVE(this, GlobalContext);
            return __result;
        }
        /// <summary>
        /// Struct-like fields (configuration, origin, the *Config objects, tickMarkDrawer) get
        /// their own deep copies. Interface fields that point at the source's own *Config objects,
        /// and configProvider when it points at the source, are redirected to this instance's
        /// counterparts. Other interface fields, displayDriver and axisValueFormatter are copied as
        /// references, so they still point at the objects the source held.
        /// </summary>
        public virtual void __MOVE(object obj, IGlobalContext GlobalContext)
        {
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotAxis __THIS_OBJ = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotAxis)obj;
            configuration = (PlotAxisConfig)__THIS_OBJ.configuration.__getDeepCopy(GlobalContext);
            origin = (PlotPoint)__THIS_OBJ.origin.__getDeepCopy(GlobalContext);
            length = (float)__THIS_OBJ.length;
            displayDriver = __THIS_OBJ.displayDriver;
            minValue = __THIS_OBJ.minValue;
            maxValue = __THIS_OBJ.maxValue;
            axisPenConfig = (Pen)__THIS_OBJ.axisPenConfig.__getDeepCopy(GlobalContext);
            majorTickPenConfig = (Pen)__THIS_OBJ.majorTickPenConfig.__getDeepCopy(GlobalContext);
            majorGridPenConfig = (Pen)__THIS_OBJ.majorGridPenConfig.__getDeepCopy(GlobalContext);
            minorTickPenConfig = (Pen)__THIS_OBJ.minorTickPenConfig.__getDeepCopy(GlobalContext);
            minorGridPenConfig = (Pen)__THIS_OBJ.minorGridPenConfig.__getDeepCopy(GlobalContext);
            labelBrushConfig = (SolidBrush)__THIS_OBJ.labelBrushConfig.__getDeepCopy(GlobalContext);
            labelFontConfig = (FontInfo)__THIS_OBJ.labelFontConfig.__getDeepCopy(GlobalContext);
            // The cast to object makes == compare references, so the alias is redirected only when
            // the source field is the very same object as its *Config field, not merely an equal
            // one.
            axisPen = (object)__THIS_OBJ.axisPen == __THIS_OBJ.axisPenConfig ? axisPenConfig : __THIS_OBJ.axisPen;
            majorTickMarkPen = (object)__THIS_OBJ.majorTickMarkPen == __THIS_OBJ.majorTickPenConfig ? majorTickPenConfig : __THIS_OBJ.majorTickMarkPen;
            majorTickMarkGridPen = (object)__THIS_OBJ.majorTickMarkGridPen == __THIS_OBJ.majorGridPenConfig ? majorGridPenConfig : __THIS_OBJ.majorTickMarkGridPen;
            minorTickMarkPen = (object)__THIS_OBJ.minorTickMarkPen == __THIS_OBJ.minorTickPenConfig ? minorTickPenConfig : __THIS_OBJ.minorTickMarkPen;
            minorTickMarkGridPen = (object)__THIS_OBJ.minorTickMarkGridPen == __THIS_OBJ.minorGridPenConfig ? minorGridPenConfig : __THIS_OBJ.minorTickMarkGridPen;
            labelBrush = (object)__THIS_OBJ.labelBrush == __THIS_OBJ.labelBrushConfig ? labelBrushConfig : __THIS_OBJ.labelBrush;
            labelFont = (object)__THIS_OBJ.labelFont == __THIS_OBJ.labelFontConfig ? labelFontConfig : __THIS_OBJ.labelFont;
            useTickMarkFixedDistance = __THIS_OBJ.useTickMarkFixedDistance;
            axisValueFormatter = __THIS_OBJ.axisValueFormatter;
            tickMarkDrawer = (PlotAxis2)__THIS_OBJ.tickMarkDrawer.__getDeepCopy(GlobalContext);
            // A configProvider that is the source axis itself becomes the copy, so the copy draws
            // its ticks with its own configuration rather than the source's.
            configProvider = (object)__THIS_OBJ.configProvider == __THIS_OBJ ? this : __THIS_OBJ.configProvider;
            gridEnabled = __THIS_OBJ.gridEnabled;
            drawScale = __THIS_OBJ.drawScale;
        }
        /// <summary>
        /// Returns the axis to the state __init builds, discarding configuration, range, geometry
        /// and any pen, brush or font objects assigned from outside. The constructor calls it with
        /// false, false; the returned value is false.
        /// </summary>
        public virtual System.Boolean Reset(System.Boolean initRetains, System.Boolean inCopyCode, IGlobalContext GlobalContext)
        {
            __GlobalContext __context = (__GlobalContext)GlobalContext;
        #region User AQš FB See(AH:3A82--AG:BQ) 6471
        #region User AQš FB See(AH:3A82--AG:BQ) 6471
        __init(GlobalContext);
        System.Boolean Reset = false;
        #endregion
        #endregion
        #region End return
        #region End return
        return Reset;
        #endregion
        #endregion
        }
        /// <summary>
        /// Returns the live brush object, not a copy, so a colour set through the result changes
        /// how this axis draws its labels.
        /// </summary>
        public virtual PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IBrush GetLabelBrush(IGlobalContext GlobalContext)
        {
            __GlobalContext __context = (__GlobalContext)GlobalContext;
        #region User AQš FB See(AH:2A63--AG:?L) 6481
        #region User AQš FB See(AH:2A63--AG:?L) 6481
        PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IBrush GetLabelBrush = null;
        GetLabelBrush = labelBrush;
        #endregion
        #endregion
        #region End return
        #region End return
        return GetLabelBrush;
        #endregion
        #endregion
        }
        /// <summary>
        /// Takes a float interval with X as the minimum and Y as the maximum and stores both as
        /// Int64 values. An interval that IsEmptyRange rejects is only logged as an error, and the
        /// previous range stays in force.
        /// </summary>
        public virtual void SetRange(PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructInterval interval, IGlobalContext GlobalContext)
        {
            __GlobalContext MyGC = (__GlobalContext)GlobalContext;
            __GlobalContext __context = (__GlobalContext)GlobalContext;
        // The cast requires the argument to be a PlotInterval; any other implementation of the
        // interface throws InvalidCastException here. The method then works on its own copy.
        interval = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotInterval)((PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotInterval)interval).__getDeepCopy(GlobalContext);
        #region User AQš FB See(AH:1B49--AG:ST) 6491
        #region User AQš FB See(AH:1B49--AG:ST) 6491
        if (MyGC.Visufplot.IsEmptyRange((PlotInterval)interval, GlobalContext))
        {
        MyGC.Visuelembase.WriteVarLog(new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(38, "VisuFbPlotAxis.SetRange: invalid range"), MyGC.Cmplog.LogCategories.FlagError, GlobalContext);
        }
        else
        {
        // REAL_TO_LINT turns each bound into a whole number, so fractional bounds such as 0.5
        // cannot be kept; the range is always integral.
        minValue = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.REAL_TO_LINT((float)(((PlotInterval)interval).X));
        maxValue = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.REAL_TO_LINT((float)(((PlotInterval)interval).Y));
        }
        #endregion
        #endregion
        #region End return
        #region End return
        return;
        #endregion
        #endregion
        }
        /// <summary>
        /// Float wrapper around GlobalToAxis2; because the work is done in Int64, the returned
        /// float always holds a whole number.
        /// </summary>
        public virtual System.Single GlobalToAxis(PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructVector point, IGlobalContext GlobalContext)
        {
            __GlobalContext __context = (__GlobalContext)GlobalContext;
        // As in GlobalToAxis2, the point must be a PlotPoint or the cast throws.
        point = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint)((PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint)point).__getDeepCopy(GlobalContext);
        #region User AQš FB See(AH:2A63--AG:?L) 6501
        #region User AQš FB See(AH:2A63--AG:?L) 6501
        System.Single GlobalToAxis = 0;
        GlobalToAxis = (float)GlobalToAxis2((PlotPoint)point, GlobalContext);
        #endregion
        #endregion
        #region End return
        #region End return
        return GlobalToAxis;
        #endregion
        #endregion
        }
        /// <summary>
        /// Int64 counterpart of SetRange: Min and Max are taken over unchanged, so no conversion
        /// loses precision. An interval that IsEmptyLongRange rejects is logged and leaves the
        /// range as it was.
        /// </summary>
        public virtual void SetRange2(PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructLintInterval interval, IGlobalContext GlobalContext)
        {
            __GlobalContext MyGC = (__GlobalContext)GlobalContext;
            __GlobalContext __context = (__GlobalContext)GlobalContext;
        interval = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.LintInterval)((PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.LintInterval)interval).__getDeepCopy(GlobalContext);
        #region User AQš FB See(AH:1B49--AG:ST) 6511
        #region User AQš FB See(AH:1B49--AG:ST) 6511
        if (MyGC.Visufplot.IsEmptyLongRange((LintInterval)interval, GlobalContext))
        {
        MyGC.Visuelembase.WriteVarLog(new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(39, "VisuFbPlotAxis.SetRange2: invalid range"), MyGC.Cmplog.LogCategories.FlagError, GlobalContext);
        }
        else
        {
        minValue = (long)((LintInterval)interval).Min;
        maxValue = (long)((LintInterval)interval).Max;
        }
        #endregion
        #endregion
        #region End return
        #region End return
        return;
        #endregion
        #endregion
        }
        /// <summary>
        /// Converting the Int64 minimum to float is exact only up to 2^24 in magnitude
        /// (16,777,216); beyond that, nearby values collapse to the same float. GetMinVal2 returns
        /// the exact value.
        /// </summary>
        public virtual System.Single GetMinVal(IGlobalContext GlobalContext)
        {
            __GlobalContext __context = (__GlobalContext)GlobalContext;
        #region User AQš FB See(AH:2A63--AG:?L) 6521
        #region User AQš FB See(AH:2A63--AG:?L) 6521
        System.Single GetMinVal = 0;
        GetMinVal = (float)(float/* REAL */)(minValue);
        #endregion
        #endregion
        #region End return
        #region End return
        return GetMinVal;
        #endregion
        #endregion
        }
        public virtual System.Boolean IsAutoScaled(System.Boolean inCopyCode, IGlobalContext GlobalContext)
        {
            __GlobalContext __context = (__GlobalContext)GlobalContext;
        #region User AQš FB See(AH:3A82--AG:BQ) 6531
        #region User AQš FB See(AH:3A82--AG:BQ) 6531
        System.Boolean IsAutoScaled = false;
        #endregion
        #endregion
        #region End return
        #region End return
        return IsAutoScaled;
        #endregion
        #endregion
        }
        /// <summary>
        /// Exact Int64 minimum, with no float rounding.
        /// </summary>
        public virtual System.Int64 GetMinVal2(IGlobalContext GlobalContext)
        {
            __GlobalContext __context = (__GlobalContext)GlobalContext;
        #region User AQš FB See(AH:3AN3--AG:BQ) 6541
        #region User AQš FB See(AH:3AN3--AG:BQ) 6541
        System.Int64 GetMinVal2 = 0;
        GetMinVal2 = (long)(minValue);
        #endregion
        #endregion
        #region End return
        #region End return
        return GetMinVal2;
        #endregion
        #endregion
        }
        /// <summary>
        /// Same float precision limit as GetMinVal, applied to the maximum.
        /// </summary>
        public virtual System.Single GetMaxVal(IGlobalContext GlobalContext)
        {
            __GlobalContext __context = (__GlobalContext)GlobalContext;
        #region User AQš FB See(AH:2A63--AG:?L) 6551
        #region User AQš FB See(AH:2A63--AG:?L) 6551
        System.Single GetMaxVal = 0;
        GetMaxVal = (float)(float/* REAL */)(maxValue);
        #endregion
        #endregion
        #region End return
        #region End return
        return GetMaxVal;
        #endregion
        #endregion
        }
        /// <summary>
        /// Reports the flag set by SetUseTickMarkFixedDistance; __init and Initialize both clear
        /// it.
        /// </summary>
        public virtual System.Boolean IsTickMarkFixedDistance(IGlobalContext GlobalContext)
        {
            __GlobalContext __context = (__GlobalContext)GlobalContext;
        #region User AQš FB See(AH:2A63--AG:?L) 6561
        #region User AQš FB See(AH:2A63--AG:?L) 6561
        System.Boolean IsTickMarkFixedDistance = false;
        IsTickMarkFixedDistance = (bool)useTickMarkFixedDistance;
        #endregion
        #endregion
        #region End return
        #region End return
        return IsTickMarkFixedDistance;
        #endregion
        #endregion
        }
        /// <summary>
        /// Projects a global point onto the axis and returns the axis value there. The offset from
        /// origin is dotted with the direction, divided by length, scaled by the range and shifted
        /// by minValue. For example, a horizontal axis at (100,200) with length 400 and range 0 to
        /// 1000 maps (200,250) to 100/400*1000+0 = 250, ignoring the Y offset. This is the inverse
        /// of AxisToGlobal2.
        /// </summary>
        public virtual System.Int64 GlobalToAxis2(PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructVector point, IGlobalContext GlobalContext)
        {
            __GlobalContext MyGC = (__GlobalContext)GlobalContext;
            __GlobalContext __context = (__GlobalContext)GlobalContext;
        point = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint)((PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint)point).__getDeepCopy(GlobalContext);
        #region User AQš FB See(AH:2A63--AG:?L) 6572
        #region User AQš FB See(AH:2A63--AG:?L) 6572
        System.Int64 GlobalToAxis2 = 0;
        PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint axisbeg = new PlotPoint(GlobalContext);
        double num = 0;
        double num2 = 0;
        double range = 0;
        double num3 = 0;

        // A unit vector, either (1,0) or (0,-1), so the dot product below measures distance along
        // the axis in drawing units.
        axisbeg = (PlotPoint)GetDirection(GlobalContext);
        // Only the component along the axis survives the dot product, so points beside the axis
        // map to the same value as their foot point on it. Points before the start give negative
        // distances and values below minValue.
        num = MyGC.Visufplot.DotProduct(axisbeg, MyGC.Visufplot.SubtractVectors((PlotPoint)point, origin, GlobalContext), GlobalContext);
        num2 = (double)GetLength(GlobalContext);
        // Divides in double, so a zero length gives an infinite or NaN fraction rather than an
        // exception; a non-zero length is a precondition for a usable value.
        range = num / num2;
        num3 = (double)GetRange2(GlobalContext);
        // The product is converted to Int64 before minValue is added. With a vertical axis at
        // (100,400), length 300 and range 0 to 600, the point (130,250) gives offset (30,-150),
        // distance 150, fraction 0.5 and value 300.
        GlobalToAxis2 = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.LREAL_TO_LINT((num3 * range)) + minValue;
        #endregion
        #endregion
        #region End return
        #region End return
        return GlobalToAxis2;
        #endregion
        #endregion
        }
        /// <summary>
        /// Returns the labelFont field. SetConfig writes font settings into labelFontConfig, so the
        /// result reflects them only while labelFont still aliases that object.
        /// </summary>
        public virtual PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IFont GetFont(IGlobalContext GlobalContext)
        {
            __GlobalContext __context = (__GlobalContext)GlobalContext;
        #region User AQš FB See(AH:2A63--AG:?L) 6582
        #region User AQš FB See(AH:2A63--AG:?L) 6582
        PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IFont GetFont = null;
        GetFont = labelFont;
        #endregion
        #endregion
        #region End return
        #region End return
        return GetFont;
        #endregion
        #endregion
        }
        /// <summary>
        /// Draws a straight line from start to end, then fills a triangular arrowhead whose tip is
        /// at end. The arrowhead's sides have length arrowLength and lie arrowAngle to either side
        /// of the line. Start and end are copied first, so the caller's points are never changed.
        /// </summary>
        public virtual void DrawAxisLine(PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IDrawContext drawContext, PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPen pen, PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint start, PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint end, System.Single arrowLength, System.Single arrowAngle, IGlobalContext GlobalContext)
        {
            __GlobalContext MyGC = (__GlobalContext)GlobalContext;
            __GlobalContext __context = (__GlobalContext)GlobalContext;
        start = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint)(start).__getDeepCopy(GlobalContext);
        end = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint)(end).__getDeepCopy(GlobalContext);
        #region User AQš FB See(AH:2A63--AG:?L) 6594
        #region User AQš FB See(AH:2A63--AG:?L) 6594
        PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint delta = new PlotPoint(GlobalContext);
        PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint pseudoFreeVec = new PlotPoint(GlobalContext);
        PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.AffineTransform angle1 = new AffineTransform(GlobalContext);
        PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.AffineTransform angle2 = new AffineTransform(GlobalContext);
        // The array is allocated with three slots and filled with fresh points, then the slots are
        // replaced by the computed corners below; FillPolygon receives exactly these three.
        PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint[] triangle;
        int[] __ARRAY_DIM_1 = new int[1];
        __ARRAY_DIM_1[0] = 3 - 1 + 1;
        triangle = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ArrayCopy.__CREATE_33(__ARRAY_DIM_1, GlobalContext);
        triangle[0] = new PlotPoint(GlobalContext);
        triangle[1] = new PlotPoint(GlobalContext);
        triangle[2] = new PlotPoint(GlobalContext);


        // The line is drawn before the arrowhead, so the filled triangle is painted over the
        // line's last stretch.
        drawContext.DrawLine(pen, (PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructVector)start, (PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructVector)end, GlobalContext);
        delta = MyGC.Visufplot.SubtractVectors((PlotPoint)end, start, GlobalContext);
        // Reverses the line direction, scales it by arrowLength and divides by the line's length,
        // giving a vector of length arrowLength that points back from end towards start. A
        // zero-length line makes the divisor zero, so start and end must differ. For start
        // (100,200), end (500,200) and arrowLength 10, this vector is (-10,0).
        pseudoFreeVec = MyGC.Visufplot.DivideVector(MyGC.Visufplot.ScaleVector(MyGC.Visufplot.NegateVector(delta, GlobalContext), (float)arrowLength, GlobalContext), (float)MyGC.Visufplot.GetVectorLength(delta, GlobalContext), GlobalContext);
        // Two opposite rotations of the back-pointing vector give the two base corners symmetric
        // about the line.
        angle1 = MyGC.Visufplot.CreateRotation((float)arrowAngle, GlobalContext);
        angle2 = MyGC.Visufplot.CreateRotation(-(float)arrowAngle, GlobalContext);
        triangle[0] = (PlotPoint)((PlotPoint)end).__getDeepCopy(GlobalContext);
        // Continuing the example with arrowAngle Pi/7 (cos about 0.901, sin about 0.434), the
        // corners land near (491.0, 195.7) and (491.0, 204.3), with the tip at (500,200).
        triangle[1] = MyGC.Visufplot.AddVectors((PlotPoint)end, angle1.Transform(pseudoFreeVec, GlobalContext), GlobalContext);
        triangle[2] = MyGC.Visufplot.AddVectors((PlotPoint)end, angle2.Transform(pseudoFreeVec, GlobalContext), GlobalContext);
        // The arrowhead is filled with the brush that the pen reports, so it follows the pen's
        // colour rather than the label brush.
        drawContext.FillPolygon(pen.GetBrush(GlobalContext), (PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructVector[])triangle, (short)3, GlobalContext);
        #endregion
        #endregion
        #region End return
        #region End return
        return;
        #endregion
        #endregion
        }
        /// <summary>
        /// Returns the live pen object; SetConfig updates it from configuration.MaxRange.Min.
        /// </summary>
        public virtual PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPen GetMinorTickMarkPen(IGlobalContext GlobalContext)
        {
            __GlobalContext __context = (__GlobalContext)GlobalContext;
        #region User AQš FB See(AH:2A63--AG:?L) 6604
        #region User AQš FB See(AH:2A63--AG:?L) 6604
        PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPen GetMinorTickMarkPen = null;
        GetMinorTickMarkPen = minorTickMarkPen;
        #endregion
        #endregion
        #region End return
        #region End return
        return GetMinorTickMarkPen;
        #endregion
        #endregion
        }
        /// <summary>
        /// Moves the axis start point. The value is copied, so later changes to the caller's point
        /// do not move the axis. GetPos, GetOrigin, the mapping methods and the drawing methods all
        /// work from this point.
        /// </summary>
        public virtual void SetPos(PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructVector position, IGlobalContext GlobalContext)
        {
            __GlobalContext __context = (__GlobalContext)GlobalContext;
        position = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint)((PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint)position).__getDeepCopy(GlobalContext);
        #region User AQš FB See(AH:2A63--AG:?L) 6614
        #region User AQš FB See(AH:2A63--AG:?L) 6614
        origin = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint)((PlotPoint)position).__getDeepCopy(GlobalContext);
        #endregion
        #endregion
        #region End return
        #region End return
        return;
        #endregion
        #endregion
        }
        public virtual System.Int64 GetMaxVal2(IGlobalContext GlobalContext)
        {
            __GlobalContext __context = (__GlobalContext)GlobalContext;
        #region User AQš FB See(AH:3AN3--AG:BQ) 6625
        #region User AQš FB See(AH:3AN3--AG:BQ) 6625
        System.Int64 GetMaxVal2 = 0;
        GetMaxVal2 = (long)(maxValue);
        #endregion
        #endregion
        #region End return
        #region End return
        return GetMaxVal2;
        #endregion
        #endregion
        }
        public virtual System.Int16 MeasureAxisLabels(PELTELOR.ElreVia.VisuGenerated.IStringApproxMeasurer measurer, System.Int16[] labelWidths, System.Single maxWidth, IGlobalContext GlobalContext)
        {
            __GlobalContext MyGC = (__GlobalContext)GlobalContext;
            __GlobalContext __context = (__GlobalContext)GlobalContext;
        #region User AQš FB See(AH:3A82--AG:BQ) 6635
        #region User AQš FB See(AH:3A82--AG:BQ) 6635
        System.Int16 MeasureAxisLabels = 0;
        MeasureAxisLabels = (short)0;
        #endregion
        #endregion
        #region End return
        #region End return
        return MeasureAxisLabels;
        #endregion
        #endregion
        }
        /// <summary>
        /// Returns a new unit vector on each call. AxisKind 0 points towards larger X; any other
        /// value points towards smaller Y. The choice decides the direction of GetDelta, the
        /// projection in GlobalToAxis2 and where DrawAxis draws.
        /// </summary>
        public virtual PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint GetDirection(IGlobalContext GlobalContext)
        {
            __GlobalContext __context = (__GlobalContext)GlobalContext;
        #region User AQš FB See(AH:3A82--AG:BQ) 6651
        #region User AQš FB See(AH:3A82--AG:BQ) 6651
        PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint GetDirection = new PlotPoint(GlobalContext);
        // Only the value 0 selects the X direction; every non-zero AxisKind is treated alike here.
        if ((short)0 == configuration.AxisKind)
        {
        GetDirection.X = (float)1;
        GetDirection.Y = (float)0;
        }
        else
        {
        GetDirection.X = (float)0;
        GetDirection.Y = (float)-1;
        }
        #endregion
        #endregion
        #region End return
        #region End return
        return GetDirection;
        #endregion
        #endregion
        }
        /// <summary>
        /// Returns the live pen object; SetConfig updates it from configuration.MinRange.Max.
        /// </summary>
        public virtual PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPen GetMajorTickMarkGridPen(IGlobalContext GlobalContext)
        {
            __GlobalContext __context = (__GlobalContext)GlobalContext;
        #region User AQš FB See(AH:2A63--AG:?L) 6661
        #region User AQš FB See(AH:2A63--AG:?L) 6661
        PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPen GetMajorTickMarkGridPen = null;
        GetMajorTickMarkGridPen = majorTickMarkGridPen;
        #endregion
        #endregion
        #region End return
        #region End return
        return GetMajorTickMarkGridPen;
        #endregion
        #endregion
        }
        /// <summary>
        /// Delegates tick and grid drawing to tickMarkDrawer. The drawing canvas, this axis, the
        /// diagrams and the drawScale value are first placed into a TickConfig object held in the
        /// global context.
        /// </summary>
        public virtual void DrawTickMarksAndGrid(PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IDrawContext drawContext, PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPlotDiagramEnumerable diagrams, IGlobalContext GlobalContext)
        {
            __GlobalContext MyGC = (__GlobalContext)GlobalContext;
            __GlobalContext __context = (__GlobalContext)GlobalContext;
        #region User AQš FB See(AH:2A63--AG:?L) 6671
        #region User AQš FB See(AH:2A63--AG:?L) 6671
        // TickConfig lives in the global context, not in this axis, so each call overwrites the
        // values left by any axis that drew before. The tick drawer must read them within this
        // call.
        MyGC.Visufplot.PlotAxes.TickConfig.Canvas = drawContext;
        MyGC.Visufplot.PlotAxes.TickConfig.Axis = this;
        MyGC.Visufplot.PlotAxes.TickConfig.Diagrams = diagrams;
        MyGC.Visufplot.PlotAxes.TickConfig.Rotation = drawScale;
        // The gridEnabled field is handed to the helper as its IsTimeBased setting just before
        // drawing, so changing gridEnabled takes effect at the next call.
        tickMarkDrawer.IsTimeBased = gridEnabled;
        // configProvider is this axis unless it has been assigned another provider; the tick
        // drawer reads the axis configuration through it.
        tickMarkDrawer.DrawAxis(configProvider, MyGC.Visufplot.PlotAxes.TickConfig, GlobalContext);
        #endregion
        #endregion
        #region End return
        #region End return
        return;
        #endregion
        #endregion
        }
        /// <summary>
        /// Float wrapper that turns the value into Int64 with REAL_TO_LINT before mapping, so
        /// fractional values are positioned as whole axis values.
        /// </summary>
        public virtual PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructVector AxisToGlobal(System.Single value, IGlobalContext GlobalContext)
        {
            __GlobalContext __context = (__GlobalContext)GlobalContext;
        #region User AQš FB See(AH:2A63--AG:?L) 6683
        #region User AQš FB See(AH:2A63--AG:?L) 6683
        PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructVector AxisToGlobal = new PlotPoint(GlobalContext);
        AxisToGlobal = (PlotPoint)AxisToGlobal2(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.REAL_TO_LINT((float)value), GlobalContext);
        #endregion
        #endregion
        #region End return
        #region End return
        return AxisToGlobal;
        #endregion
        #endregion
        }
        /// <summary>
        /// Only stores the flag; IsTickMarkFixedDistance reports it, and Initialize clears it
        /// again.
        /// </summary>
        public virtual void SetUseTickMarkFixedDistance(System.Boolean useFixedDistance, IGlobalContext GlobalContext)
        {
            __GlobalContext __context = (__GlobalContext)GlobalContext;
        #region User AQš FB See(AH:2A63--AG:?L) 6693
        #region User AQš FB See(AH:2A63--AG:?L) 6693
        useTickMarkFixedDistance = (bool)useFixedDistance;
        #endregion
        #endregion
        #region End return
        #region End return
        return;
        #endregion
        #endregion
        }
        /// <summary>
        /// Returns the live pen object; SetConfig updates it from configuration.MaxRange.Max.
        /// </summary>
        public virtual PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPen GetMinorTickMarkGridPen(IGlobalContext GlobalContext)
        {
            __GlobalContext __context = (__GlobalContext)GlobalContext;
        #region User AQš FB See(AH:2A63--AG:?L) 6701
        #region User AQš FB See(AH:2A63--AG:?L) 6701
        PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPen GetMinorTickMarkGridPen = null;
        GetMinorTickMarkGridPen = minorTickMarkGridPen;
        #endregion
        #endregion
        #region End return
        #region End return
        return GetMinorTickMarkGridPen;
        #endregion
        #endregion
        }
        /// <summary>
        /// Returns a deep copy, so changes to the result do not affect the axis. GetConfiguration
        /// instead returns the live object.
        /// </summary>
        public virtual PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructPlotAxisConfig GetConfig(IGlobalContext GlobalContext)
        {
            __GlobalContext __context = (__GlobalContext)GlobalContext;
        #region User AQš FB See(AH:2A63--AG:?L) 6711
        #region User AQš FB See(AH:2A63--AG:?L) 6711
        PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructPlotAxisConfig GetConfig = new PlotAxisConfig(GlobalContext);
        GetConfig = (PlotAxisConfig)configuration.__getDeepCopy(GlobalContext);
        #endregion
        #endregion
        #region End return
        #region End return
        return GetConfig;
        #endregion
        #endregion
        }
        /// <summary>
        /// Float form of GetRange2, with the same 2^24 precision limit as GetMinVal.
        /// </summary>
        public virtual System.Single GetRange(IGlobalContext GlobalContext)
        {
            __GlobalContext __context = (__GlobalContext)GlobalContext;
        #region User AQš FB See(AH:3A82--AG:BQ) 6721
        #region User AQš FB See(AH:3A82--AG:BQ) 6721
        System.Single GetRange = 0;
        GetRange = (float)GetRange2(GlobalContext);
        #endregion
        #endregion
        #region End return
        #region End return
        return GetRange;
        #endregion
        #endregion
        }
        /// <summary>
        /// Axis span in value units, used as the scale factor in both mapping directions. It is
        /// zero after __init and Initialize until a range is set. The Int64 subtraction wraps
        /// around for spans beyond the Int64 range unless overflow checking is enabled.
        /// </summary>
        public virtual System.Int64 GetRange2(IGlobalContext GlobalContext)
        {
            __GlobalContext __context = (__GlobalContext)GlobalContext;
        #region User AQš FB See(AH:3AN3--AG:BQ) 6732
        #region User AQš FB See(AH:3AN3--AG:BQ) 6732
        System.Int64 GetRange2 = 0;
        GetRange2 = maxValue - minValue;
        #endregion
        #endregion
        #region End return
        #region End return
        return GetRange2;
        #endregion
        #endregion
        }
        /// <summary>
        /// Changes only the length in drawing units; the range stays the same, so each value unit
        /// stretches or shrinks accordingly.
        /// </summary>
        public virtual void SetLength(System.Single newLength, IGlobalContext GlobalContext)
        {
            __GlobalContext __context = (__GlobalContext)GlobalContext;
        #region User AQš FB See(AH:2A63--AG:?L) 6742
        #region User AQš FB See(AH:2A63--AG:?L) 6742
        length = (float)newLength;
        #endregion
        #endregion
        #region End return
        #region End return
        return;
        #endregion
        #endregion
        }
        /// <summary>
        /// Returns the global point where axis value 0 lies, which may be outside the drawn axis,
        /// unlike GetPos, which returns the axis start. With min -200, max 800 and a horizontal
        /// axis at (100,200) of length 400: p = -1000, q = 0.2, so the point is (180,200). That
        /// matches AxisToGlobal2(0).
        /// </summary>
        public virtual PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructVector GetOrigin(IGlobalContext GlobalContext)
        {
            __GlobalContext MyGC = (__GlobalContext)GlobalContext;
            __GlobalContext __context = (__GlobalContext)GlobalContext;
        #region User AQš FB See(AH:2A63--AG:?L) 6754
        #region User AQš FB See(AH:2A63--AG:?L) 6754
        PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructVector GetOrigin = new PlotPoint(GlobalContext);
        System.Int64 p = 0;
        System.Single q = 0;
        PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint delta = new PlotPoint(GlobalContext);

        p = minValue - maxValue;
        // Guards the division: when min equals max, q falls back to 0 and the result is the axis
        // start itself.
        if (p == 0) {
        q = (float)0;
        }
        else {
        // q is min/(min-max), the fraction of the axis that lies before value 0. For min 100 and
        // max 500 it is -0.25, a point a quarter-length before the start.
        q = (float)(float)((double)minValue / (double)p);
        }
        delta = (PlotPoint)GetDelta(GlobalContext);
        GetOrigin = MyGC.Visufplot.AddVectors((PlotPoint)origin, MyGC.Visufplot.ScaleVector((PlotPoint)delta, (float)q, GlobalContext), GlobalContext);
        #endregion
        #endregion
        #region End return
        #region End return
        return GetOrigin;
        #endregion
        #endregion
        }
        /// <summary>
        /// Returns the live configuration object, so changes through it alter this axis at once.
        /// They do not pass through SetConfig, so pens, brush and font are not updated to match.
        /// </summary>
        public virtual PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructPlotAxisConfig GetConfiguration(IGlobalContext GlobalContext)
        {
            __GlobalContext __context = (__GlobalContext)GlobalContext;
        #region User AQš FB See(AH:2A63--AG:?L) 6765
        #region User AQš FB See(AH:2A63--AG:?L) 6765
        PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructPlotAxisConfig GetConfiguration = null;
        GetConfiguration = configuration;
        #endregion
        #endregion
        #region End return
        #region End return
        return GetConfiguration;
        #endregion
        #endregion
        }
        /// <summary>
        /// Sets up the axis from scratch. It stores configuration, start point, length and display
        /// driver, clears the range to 0 to 0, paints every pen solid black and the label brush
        /// black, and then lets SetConfig apply the configuration's own colours and font. A range
        /// must be set afterwards before values can be mapped.
        /// </summary>
        public virtual void Initialize(PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotAxisConfig config, PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint origin, System.Single length, PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IDisplayDriver displayDriver, IGlobalContext GlobalContext)
        {
            __GlobalContext MyGC = (__GlobalContext)GlobalContext;
            __GlobalContext context = (__GlobalContext)GlobalContext;
        // The config and origin parameters are replaced by copies, so the caller's objects are
        // never stored in or changed by the axis.
        config = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotAxisConfig)((PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotAxisConfig)config).__getDeepCopy(GlobalContext);
        origin = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint)((PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint)origin).__getDeepCopy(GlobalContext);
        #region User AQš FB See(AH:3B39--AG:ER) 6782
        #region User AQš FB See(AH:3B39--AG:ER) 6782
        PenConfig ShIn = new PenConfig(GlobalContext);

        this.configuration = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotAxisConfig)((PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotAxisConfig)config).__getDeepCopy(GlobalContext);
        this.origin = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint)((PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint)origin).__getDeepCopy(GlobalContext);
        this.length = (float)length;
        this.displayDriver = displayDriver;
        this.minValue = 0;
        this.maxValue = 0;
        // A solid black pen setting; the mask keeps only the low 32 bits of the colour value.
        ShIn.Color = MyGC.Visuelembase.Elements.ColorBlack & 0xFFFFFFFF;
        ShIn.Dashing = 0;
        // Applied through the interface fields, so after __init these calls change the matching
        // *Config pen objects. axisPen keeps this black setting, because SetConfig does not touch
        // it.
        this.axisPen.ApplyConfig((PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructPenConfig)ShIn, GlobalContext);
        this.majorTickMarkPen.ApplyConfig((PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructPenConfig)ShIn, GlobalContext);
        this.majorTickMarkGridPen.ApplyConfig((PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructPenConfig)ShIn, GlobalContext);
        this.minorTickMarkPen.ApplyConfig((PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructPenConfig)ShIn, GlobalContext);
        this.minorTickMarkGridPen.ApplyConfig((PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructPenConfig)ShIn, GlobalContext);
        // A default label colour; SetConfig below replaces it with configuration.Tag.
        this.labelBrush.SetColor(MyGC.Visuelembase.Elements.ColorBlack, GlobalContext);
        this.useTickMarkFixedDistance = false;
        // configuration was assigned from the same config a few lines earlier, so SetConfig's
        // AxisKind check always matches here. The call then overrides the four tick and grid pens,
        // the label colour and the font set above.
        SetConfig((PlotAxisConfig)config, GlobalContext);
        #endregion
        #endregion
        #region End return
        #region End return
        return;
        #endregion
        #endregion
        }
        /// <summary>
        /// Maps an axis value to a global point: origin plus delta times (value - min) / range.
        /// With a horizontal axis at (100,200), length 400 and range 0 to 1000, value 250 gives
        /// fraction 0.25 and the point (200,200). This is the inverse of GlobalToAxis2.
        /// </summary>
        public virtual PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructVector AxisToGlobal2(System.Int64 value, IGlobalContext GlobalContext)
        {
            __GlobalContext MyGC = (__GlobalContext)GlobalContext;
            __GlobalContext __context = (__GlobalContext)GlobalContext;
        #region User AQš FB See(AH:2A63--AG:?L) 6793
        #region User AQš FB See(AH:2A63--AG:?L) 6793
        PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructVector AxisToGlobal2 = new PlotPoint(GlobalContext);
        PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint delta = new PlotPoint(GlobalContext);
        System.Int64 v1 = 0;
        System.Int64 range = 0;
        System.Single relationToTransformVector = 0;


        delta = (PlotPoint)GetDelta(GlobalContext);
        // Values outside min..max are not clamped; they give fractions below 0 or above 1 and
        // points beyond the ends of the drawn axis.
        v1 = value - minValue;
        range = GetRange2(GlobalContext);
        // The division is in double, so a zero range yields an infinite or NaN fraction instead of
        // throwing; min and max must differ for a usable point.
        relationToTransformVector = (float)(float)((double)v1 / (double)range);
        AxisToGlobal2 = MyGC.Visufplot.AddVectors((PlotPoint)origin, MyGC.Visufplot.ScaleVectorByFactor((float)relationToTransformVector, (PlotPoint)delta, GlobalContext), GlobalContext);
        #endregion
        #endregion
        #region End return
        #region End return
        return AxisToGlobal2;
        #endregion
        #endregion
        }
        /// <summary>
        /// Shorthand for Initialize with a freshly constructed start point and length 0. SetPos and
        /// SetLength must follow before the axis can be drawn or mapped meaningfully.
        /// </summary>
        public virtual void Initialize2(PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructPlotAxisConfig config, PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IDisplayDriver displayDriver, IGlobalContext GlobalContext)
        {
            __GlobalContext __context = (__GlobalContext)GlobalContext;
        // The argument must be a PlotAxisConfig, or the cast throws InvalidCastException.
        config = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotAxisConfig)((PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotAxisConfig)config).__getDeepCopy(GlobalContext);
        #region User AQš FB See(AH:3B39--AG:ER) 6805
        #region User AQš FB See(AH:3B39--AG:ER) 6805
        PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint origin = new PlotPoint(GlobalContext);


        Initialize((PlotAxisConfig)config, origin, (float)0, displayDriver, GlobalContext);
        #endregion
        #endregion
        #region End return
        #region End return
        return;
        #endregion
        #endregion
        }
        /// <summary>
        /// Returns the raw AxisKind, which GetDirection treats as 0 for the X direction and any
        /// other value as the negative Y direction.
        /// </summary>
        public virtual System.Int16 GetAxisType(IGlobalContext GlobalContext)
        {
            __GlobalContext __context = (__GlobalContext)GlobalContext;
        #region User AQš FB See(AH:2A63--AG:?L) 6827
        #region User AQš FB See(AH:2A63--AG:?L) 6827
        System.Int16 GetAxisType = 0;
        GetAxisType = (short)configuration.AxisKind;
        #endregion
        #endregion
        #region End return
        #region End return
        return GetAxisType;
        #endregion
        #endregion
        }
        /// <summary>
        /// The vector from the axis start to its end: direction times length. A horizontal axis of
        /// length 400 gives (400,0); any other kind of length 300 gives (0,-300).
        /// </summary>
        public virtual PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructVector GetDelta(IGlobalContext GlobalContext)
        {
            __GlobalContext MyGC = (__GlobalContext)GlobalContext;
            __GlobalContext __context = (__GlobalContext)GlobalContext;
        #region User AQš FB See(AH:2A63--AG:?L) 6837
        #region User AQš FB See(AH:2A63--AG:?L) 6837
        PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructVector GetDelta = new PlotPoint(GlobalContext);
        PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint deltaPseudoUnit = new PlotPoint(GlobalContext);

        deltaPseudoUnit = (PlotPoint)GetDirection(GlobalContext);
        GetDelta = MyGC.Visufplot.ScaleVectorByFactor((float)length, (PlotPoint)deltaPseudoUnit, GlobalContext);
        #endregion
        #endregion
        #region End return
        #region End return
        return GetDelta;
        #endregion
        #endregion
        }
        /// <summary>
        /// Draws the axis from its start point to start plus GetDelta with axisPen, ending in a
        /// filled arrowhead at the far end.
        /// </summary>
        public virtual void DrawAxis(PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IDrawContext drawContext, IGlobalContext GlobalContext)
        {
            __GlobalContext MyGC = (__GlobalContext)GlobalContext;
            __GlobalContext __context = (__GlobalContext)GlobalContext;
        #region User AQš FB See(AH:2A63--AG:?L) 6853
        #region User AQš FB See(AH:2A63--AG:?L) 6853
        PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint axisBeg = new PlotPoint(GlobalContext);
        PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint axisEnd = new PlotPoint(GlobalContext);


        axisBeg = (PlotPoint)GetPos(GlobalContext);
        axisEnd = (PlotPoint)GetDelta(GlobalContext);
        // Fixed arrowhead size: sides of 10 drawing units at an angle of Pi/7 (about 25.7 degrees)
        // to the axis line.
        DrawAxisLine(drawContext, axisPen, (PlotPoint)axisBeg, MyGC.Visufplot.AddVectors((PlotPoint)axisBeg, (PlotPoint)axisEnd, GlobalContext), (float)10, (float)(MyGC.Visufplot.PlotSettings.Pi / (double)7), GlobalContext);
        #endregion
        #endregion
        #region End return
        #region End return
        return;
        #endregion
        #endregion
        }
        /// <summary>
        /// Draws the axis title near the far end of the axis, but only when configuration.Flag is
        /// set. The text comes either from configuration.Title through DrawText or from
        /// configuration.Buffer through DrawText2, depending on which is filled and on whether the
        /// canvas supports IDrawContext2.
        /// </summary>
        public virtual void DrawDescription(PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IDrawContext drawContext, IGlobalContext GlobalContext)
        {
            __GlobalContext MyGC = (__GlobalContext)GlobalContext;
            __GlobalContext __context = (__GlobalContext)GlobalContext;
        #region User AQš FB See(AH:2A63--AG:?L) 6864
        #region User AQš FB See(AH:2A63--AG:?L) 6864
        PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint axisBeg = new PlotPoint(GlobalContext);
        PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint axisEnd = new PlotPoint(GlobalContext);
        PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint guard = new PlotPoint(GlobalContext);
        System.Boolean realDescription = false;
        PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IDrawContext2 idc2 = null;
        System.Boolean isIDrawContext2 = false;


        if (configuration.Flag) {
        axisEnd = (PlotPoint)GetDelta(GlobalContext);
        // Axis type 1 places the text 5 units to the right of the far end: for a start of
        // (100,400) and length 300 that is (105,100). Every other type places it 50 left of and 15
        // above the far end: for a horizontal axis at (100,200) with length 400 that is (450,185).
        if ((short)1 == GetAxisType(GlobalContext)) {
        guard.X = (float)5;
        guard.Y = (float)0;
        axisBeg = MyGC.Visufplot.AddVectors(MyGC.Visufplot.AddVectors((PlotPoint)origin, (PlotPoint)axisEnd, GlobalContext), (PlotPoint)guard, GlobalContext);
        }
        else {
        guard.X = (float)50;
        guard.Y = (float)15;
        axisBeg = MyGC.Visufplot.SubtractVectors(MyGC.Visufplot.AddVectors((PlotPoint)origin, (PlotPoint)axisEnd, GlobalContext), (PlotPoint)guard, GlobalContext);
        }
        // The as-cast yields null when the canvas lacks IDrawContext2, so the flag records whether
        // DrawText2 is available.
        isIDrawContext2 = !((object)(idc2 = drawContext as PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IDrawContext2) == null);
        // && binds tighter than ||, so plain DrawText runs either when the title is non-empty and
        // Buffer equals Elements.Null, or on any canvas without IDrawContext2, even with an empty
        // title.
        if (!configuration.Title.Equals((object)"") && configuration.Buffer == MyGC.Visuelembase.Elements.Null || !isIDrawContext2) {
        drawContext.DrawText(configuration.Title.GetString(), (PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructVector)axisBeg, labelFont, labelBrush, (short)0, (short)0, GlobalContext);
        }
        else {
        // The Buffer path needs an empty title, a Buffer other than Elements.Null and an
        // IDrawContext2 canvas. With both title and Buffer filled, or both empty, on an
        // IDrawContext2 canvas, neither branch draws anything.
        if (configuration.Title.Equals((object)"") && !(configuration.Buffer == MyGC.Visuelembase.Elements.Null) && isIDrawContext2) {
        realDescription = true;
        idc2.DrawText2(configuration.Buffer, realDescription, (PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructVector)axisBeg, labelFont, labelBrush, (short)0, (short)0, GlobalContext);
        }
        }
        }
        #endregion
        #endregion
        #region End return
        #region End return
        return;
        #endregion
        #endregion
        }
        public virtual void ResetDrawState(IGlobalContext GlobalContext)
        {
            __GlobalContext __context = (__GlobalContext)GlobalContext;
        #region User AQš FB See(AH:2A63--AG:?L) 6875
        #region User AQš FB See(AH:2A63--AG:?L) 6875
        #endregion
        #endregion
        #region End return
        #region End return
        return;
        #endregion
        #endregion
        }
        /// <summary>
        /// Length in drawing units, as set by Initialize, SetLength or a deep copy.
        /// </summary>
        public virtual System.Single GetLength(IGlobalContext GlobalContext)
        {
            __GlobalContext __context = (__GlobalContext)GlobalContext;
        #region User AQš FB See(AH:2A63--AG:?L) 6881
        #region User AQš FB See(AH:2A63--AG:?L) 6881
        System.Single GetLength = 0;
        GetLength = (float)length;
        #endregion
        #endregion
        #region End return
        #region End return
        return GetLength;
        #endregion
        #endregion
        }
        /// <summary>
        /// Returns a copy of the axis start point, so changes to the result never move the axis;
        /// GetOrigin instead gives the point of value 0.
        /// </summary>
        public virtual PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructVector GetPos(IGlobalContext GlobalContext)
        {
            __GlobalContext __context = (__GlobalContext)GlobalContext;
        #region User AQš FB See(AH:2A63--AG:?L) 6891
        #region User AQš FB See(AH:2A63--AG:?L) 6891
        PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructVector GetPos = new PlotPoint(GlobalContext);
        GetPos = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint)((PlotPoint)origin).__getDeepCopy(GlobalContext);
        #endregion
        #endregion
        #region End return
        #region End return
        return GetPos;
        #endregion
        #endregion
        }
        /// <summary>
        /// Returns the live pen object; SetConfig updates it from configuration.MinRange.Min.
        /// </summary>
        public virtual PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPen GetMajorTickMarkPen(IGlobalContext GlobalContext)
        {
            __GlobalContext __context = (__GlobalContext)GlobalContext;
        #region User AQš FB See(AH:2A63--AG:?L) 6901
        #region User AQš FB See(AH:2A63--AG:?L) 6901
        PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPen GetMajorTickMarkPen = null;
        GetMajorTickMarkPen = majorTickMarkPen;
        #endregion
        #endregion
        #region End return
        #region End return
        return GetMajorTickMarkPen;
        #endregion
        #endregion
        }
        /// <summary>
        /// Stores the formatter by reference; passing null clears it. Deep copies share the same
        /// formatter object.
        /// </summary>
        public virtual void SetAxisValueFormatter(PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IAxisValueFormatter2 formatter, IGlobalContext GlobalContext)
        {
            __GlobalContext __context = (__GlobalContext)GlobalContext;
        #region User AQš FB See(AH:3A82--AG:BQ) 6912
        #region User AQš FB See(AH:3A82--AG:BQ) 6912
        axisValueFormatter = formatter;
        #endregion
        #endregion
        #region End return
        #region End return
        return;
        #endregion
        #endregion
        }
        /// <summary>
        /// Replaces the configuration with a copy of config and derives the label colour, the four
        /// tick and grid pens and the label font from it. A config whose AxisKind differs from the
        /// current one is only logged as an error, and nothing changes.
        /// </summary>
        public virtual void SetConfig(PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructPlotAxisConfig config, IGlobalContext GlobalContext)
        {
            __GlobalContext MyGC = (__GlobalContext)GlobalContext;
            __GlobalContext __context = (__GlobalContext)GlobalContext;
        config = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotAxisConfig)((PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotAxisConfig)config).__getDeepCopy(GlobalContext);
        #region User AQš FB See(AH:2A63--AG:?L) 6924
        #region User AQš FB See(AH:2A63--AG:?L) 6924
        // Because the kind is fixed once configured, a horizontal axis cannot be turned into a
        // vertical one here; Initialize or Reset is the way to change it.
        if (configuration.AxisKind == ((PlotAxisConfig)config).AxisKind) {
        this.configuration = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotAxisConfig)((PlotAxisConfig)config).__getDeepCopy(GlobalContext);
        // Each setting is read from this.configuration, the stored copy, so later changes to the
        // caller's config have no effect.
        this.labelBrush.SetColor(this.configuration.Tag, GlobalContext);
        // Mapping of the configuration's range members to pens: MinRange.Min to the major tick
        // pen, MinRange.Max to the major grid pen, MaxRange.Min to the minor tick pen and
        // MaxRange.Max to the minor grid pen. axisPen is left unchanged.
        this.majorTickMarkPen.ApplyConfig((PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructPenConfig)this.configuration.MinRange.Min, GlobalContext);
        this.majorTickMarkGridPen.ApplyConfig((PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructPenConfig)this.configuration.MinRange.Max, GlobalContext);
        this.minorTickMarkPen.ApplyConfig((PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructPenConfig)this.configuration.MaxRange.Min, GlobalContext);
        this.minorTickMarkGridPen.ApplyConfig((PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructPenConfig)this.configuration.MaxRange.Max, GlobalContext);
        // Font settings are written into labelFontConfig directly, not through labelFont, so they
        // reach drawing only while labelFont still aliases labelFontConfig.
        this.labelFontConfig.Name.__MOVE(this.configuration.Label.Text);
        this.labelFontConfig.Size = (float)this.configuration.Label.Width;
        // The mask keeps the low 32 bits of the label value as the font flags.
        this.labelFontConfig.Flags = this.configuration.Label.Value & 0xFFFFFFFF;
        }
        else {
        // Only the log entry records the rejection; no value is returned, so callers cannot tell
        // from the call itself that the new configuration was ignored.
        MyGC.Visuelembase.WriteVarLog(new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(44, "VisuFbPlotAxis.SetConfig: Type must be equal"), MyGC.Cmplog.LogCategories.FlagError, GlobalContext);
        }
        #endregion
        #endregion
        #region End return
        #region End return
        return;
        #endregion
        #endregion
        }
        /// <summary>
        /// Construction runs Reset, which runs __init, so every field is set before the first use.
        /// </summary>
        public PlotAxis(IGlobalContext GlobalContext)
        {
            __GlobalContext __context = (__GlobalContext)GlobalContext;
        #region User AQ Init1
        #region User AQ Init1
        #endregion
        #endregion
        #region User AQ Init2
        #region User AQ Init2
        #endregion
        #endregion
            Reset(false,false,GlobalContext
);
        }
        /// <summary>
        /// Current axis settings. They are replaced by Initialize and SetConfig and read for the
        /// axis kind, the title flag and the title text.
        /// </summary>
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotAxisConfig configuration;
        /// <summary>
        /// Start point of the axis in global drawing coordinates; both mapping directions and all
        /// drawing are measured from here.
        /// </summary>
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint origin;
        /// <summary>
        /// Axis length in drawing units along GetDirection; it must be non-zero for GlobalToAxis2
        /// to give a finite value.
        /// </summary>
        public float length;
        public PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IDisplayDriver displayDriver;
        /// <summary>
        /// Lower end of the value range in Int64; it is 0 after __init and Initialize until
        /// SetRange or SetRange2 replaces it.
        /// </summary>
        public System.Int64 minValue;
        /// <summary>
        /// Upper end of the value range; GetRange2 subtracts minValue from it.
        /// </summary>
        public System.Int64 maxValue;
        /// <summary>
        /// The *Config pens, brush and font are the concrete objects owned by the axis and
        /// deep-copied by __MOVE; the interface fields below point at them by default.
        /// </summary>
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.Pen axisPenConfig;
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.Pen majorTickPenConfig;
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.Pen majorGridPenConfig;
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.Pen minorTickPenConfig;
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.Pen minorGridPenConfig;
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.SolidBrush labelBrushConfig;
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.FontInfo labelFontConfig;
        /// <summary>
        /// Interface views used for drawing and returned by the getters. They may be reassigned to
        /// other objects, in which case __MOVE copies them as references instead of redirecting
        /// them.
        /// </summary>
        public PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPen axisPen;
        public PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPen majorTickMarkPen;
        public PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPen majorTickMarkGridPen;
        public PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPen minorTickMarkPen;
        public PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPen minorTickMarkGridPen;
        public PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IBrush labelBrush;
        public PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IFont labelFont;
        /// <summary>
        /// Set by SetUseTickMarkFixedDistance and reported by IsTickMarkFixedDistance.
        /// </summary>
        public System.Boolean useTickMarkFixedDistance;
        /// <summary>
        /// Stored by SetAxisValueFormatter and null after __init.
        /// </summary>
        public PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IAxisValueFormatter2 axisValueFormatter;
        /// <summary>
        /// Helper that draws ticks and grid lines for DrawTickMarksAndGrid; it is created by __init
        /// and deep-copied by __MOVE.
        /// </summary>
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotAxis2 tickMarkDrawer;
        /// <summary>
        /// Passed to the tick drawer as the source of axis configuration; it is this axis after
        /// __init.
        /// </summary>
        public PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPlotAxisConfigurationProvider configProvider;
        /// <summary>
        /// Passed to tickMarkDrawer as IsTimeBased on every DrawTickMarksAndGrid call; false after
        /// __init.
        /// </summary>
        public System.Boolean gridEnabled;
        /// <summary>
        /// Passed as TickConfig.Rotation on every DrawTickMarksAndGrid call; 1 after __init.
        /// </summary>
        public System.Int16 drawScale;
    }
}
