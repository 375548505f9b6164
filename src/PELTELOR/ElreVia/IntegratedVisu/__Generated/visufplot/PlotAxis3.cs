/*
 * Maps plot values to screen points along one axis and paints the axis arrow, its title, and its
 * major and minor tick marks, grid lines and labels. Initialize and SetConfig copy in a
 * configuration and push its pen, brush and font settings into drawing objects the axis owns.
 * SetRange, SetPos and SetLength then fix the value range and screen placement used by
 * GlobalToAxis, AxisToGlobal, GetOrigin and GetDelta. PaintTicks is the single tick layout
 * routine: MeasureAxisLabels runs it through the shared AxisConfig painter, and
 * DrawTickMarksAndGrid runs it through the shared GridConfig painter, both reached through the
 * global context. Unless fixed distances are chosen, PaintTicks gets its major spacing and minor
 * count from CalcTickDistance, which reuses the tickDivisors and tickEnumerator fields from one
 * call to the next.
 */
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot
{
    using System;
    using System.Runtime.Serialization;
    using PELTELOR.ElreVia.ConvertedIECCode;
    using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;
    using PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot;

    /// <summary>
    /// All state lives in public fields, so callers of either interface and any code holding the
    /// object see and can change the same values.
    /// </summary>
    public class PlotAxis3 : PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPlotAxis2, PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPlotAxis
    {
        /// <summary>
        /// SetConfig replaces this copy only when the new AxisKind equals the current one. Only
        /// Initialize can switch an axis to a different kind.
        /// </summary>
        public PlotAxisConfig config;
        /// <summary>
        /// Screen point where minValue lies and where the axis starts. SetPos stores a deep copy of
        /// its argument, and GetPos hands out a deep copy of this field.
        /// </summary>
        public PlotPoint position;
        /// <summary>
        /// Screen distance from position to the axis end along the target direction. SetLength
        /// stores it unchecked, and a value of 0 makes PaintTicks return before painting anything.
        /// </summary>
        public float length;
        public PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IDisplayDriver displayDriver;
        /// <summary>
        /// Only SetRange sets these to a caller's interval, and only when IsEmptyRange accepts it.
        /// Initialize resets both to 0, so GetRange stays 0 until SetRange succeeds.
        /// </summary>
        public float minValue;
        public float maxValue;
        /// <summary>
        /// These are owned drawing objects that __MOVE deep-copies. SetConfig writes the title font
        /// settings straight into titleFontInstance.
        /// </summary>
        public Pen axisPenInstance;
        public Pen majorTickPenInstance;
        public Pen majorGridPenInstance;
        public Pen minorTickPenInstance;
        public Pen minorGridPenInstance;
        public SolidBrush labelBrushInstance;
        public FontInfo titleFontInstance;
        /// <summary>
        /// All drawing and configuration go through these interface references, which __init aims
        /// at the owned instances above. Initialize and SetConfig call ApplyConfig and SetColor on
        /// whatever object a field references at that moment.
        /// </summary>
        public PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPen axisPen;
        public PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPen majorTickPen;
        public PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPen majorGridPen;
        public PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPen minorTickPen;
        public PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPen minorGridPen;
        public PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IBrush labelBrush;
        public PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IFont titleFont;
        /// <summary>
        /// When true, PaintTicks takes the major distance from config.Spacing and the minors per
        /// major from config.Precision, and CalcTickDistance is not called.
        /// </summary>
        public bool useFixedTickDistance;
        /// <summary>
        /// Scratch state for CalcTickDistance. The list is cleared and refilled with the factors
        /// taken from config.Ticks on every call, and the enumerator is re-initialized over that
        /// list.
        /// </summary>
        public UdintList tickDivisors;
        public UdintEnumerator tickEnumerator;
        
        public PlotAxis3(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext ptc = ((__GlobalContext)(GlobalContext));
            // Construct runs __init, so a new axis has zero length and an empty range. It needs
            // Initialize, SetRange, SetPos and SetLength before PaintTicks draws anything.
            this.Construct(false, false, GlobalContext);
        }
        
        public virtual void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext ptc = ((__GlobalContext)(GlobalContext));
            // The owned instances are created before the interface fields are linked to them
            // below.
            this.config = new PlotAxisConfig(GlobalContext);
            this.position = new PlotPoint(GlobalContext);
            this.length = 0f;
            this.displayDriver = null;
            this.minValue = 0f;
            this.maxValue = 0f;
            this.axisPenInstance = new Pen(GlobalContext);
            this.majorTickPenInstance = new Pen(GlobalContext);
            this.majorGridPenInstance = new Pen(GlobalContext);
            this.minorTickPenInstance = new Pen(GlobalContext);
            this.minorGridPenInstance = new Pen(GlobalContext);
            this.labelBrushInstance = new SolidBrush(GlobalContext);
            this.titleFontInstance = new FontInfo(GlobalContext);
            // With each interface field linked to its owned instance, configuring through the
            // interface changes the objects that this axis owns and that __MOVE copies.
            this.axisPen = this.axisPenInstance;
            this.majorTickPen = this.majorTickPenInstance;
            this.majorGridPen = this.majorGridPenInstance;
            this.minorTickPen = this.minorTickPenInstance;
            this.minorGridPen = this.minorGridPenInstance;
            this.labelBrush = this.labelBrushInstance;
            this.titleFont = this.titleFontInstance;
            this.useFixedTickDistance = false;
            this.tickDivisors = new UdintList(GlobalContext);
            this.tickEnumerator = new UdintEnumerator(GlobalContext);
        }
        
        public virtual object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext ptc = ((__GlobalContext)(GlobalContext));
            PlotAxis3 tmp;
            // __MOVE overwrites every field the constructor just initialized, so the result
            // carries this axis's state rather than defaults.
            tmp = new PlotAxis3(GlobalContext);
            tmp.__MOVE(this, GlobalContext);
            return tmp;
        }
        
        public virtual void __MOVE(object obj, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            PlotAxis3 tmp = ((PlotAxis3)(obj));
            // Configuration and the owned pen, brush and font objects are deep-copied. An interface
            // field that points at the source's owned object is pointed at this copy's own; other
            // interface fields and the driver are copied as references.
            this.config = ((PlotAxisConfig)(tmp.config.__getDeepCopy(GlobalContext)));
            this.position = ((PlotPoint)(tmp.position.__getDeepCopy(GlobalContext)));
            this.length = ((float)(tmp.length));
            this.displayDriver = tmp.displayDriver;
            this.minValue = ((float)(tmp.minValue));
            this.maxValue = ((float)(tmp.maxValue));
            this.axisPenInstance = ((Pen)(tmp.axisPenInstance.__getDeepCopy(GlobalContext)));
            this.majorTickPenInstance = ((Pen)(tmp.majorTickPenInstance.__getDeepCopy(GlobalContext)));
            this.majorGridPenInstance = ((Pen)(tmp.majorGridPenInstance.__getDeepCopy(GlobalContext)));
            this.minorTickPenInstance = ((Pen)(tmp.minorTickPenInstance.__getDeepCopy(GlobalContext)));
            this.minorGridPenInstance = ((Pen)(tmp.minorGridPenInstance.__getDeepCopy(GlobalContext)));
            this.labelBrushInstance = ((SolidBrush)(tmp.labelBrushInstance.__getDeepCopy(GlobalContext)));
            this.titleFontInstance = ((FontInfo)(tmp.titleFontInstance.__getDeepCopy(GlobalContext)));
            this.axisPen = ((object)(tmp.axisPen) == tmp.axisPenInstance) ? this.axisPenInstance : tmp.axisPen;
            this.majorTickPen = ((object)(tmp.majorTickPen) == tmp.majorTickPenInstance) ? this.majorTickPenInstance : tmp.majorTickPen;
            this.majorGridPen = ((object)(tmp.majorGridPen) == tmp.majorGridPenInstance) ? this.majorGridPenInstance : tmp.majorGridPen;
            this.minorTickPen = ((object)(tmp.minorTickPen) == tmp.minorTickPenInstance) ? this.minorTickPenInstance : tmp.minorTickPen;
            this.minorGridPen = ((object)(tmp.minorGridPen) == tmp.minorGridPenInstance) ? this.minorGridPenInstance : tmp.minorGridPen;
            this.labelBrush = ((object)(tmp.labelBrush) == tmp.labelBrushInstance) ? this.labelBrushInstance : tmp.labelBrush;
            this.titleFont = ((object)(tmp.titleFont) == tmp.titleFontInstance) ? this.titleFontInstance : tmp.titleFont;
            this.useFixedTickDistance = tmp.useFixedTickDistance;
            this.tickDivisors = ((UdintList)(tmp.tickDivisors.__getDeepCopy(GlobalContext)));
            this.tickEnumerator = ((UdintEnumerator)(tmp.tickEnumerator.__getDeepCopy(GlobalContext)));
        }
        
        public virtual bool Construct(bool initRetains, bool inCopyCode, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            // Both flags are ignored. The method resets every field through __init and then
            // reports false.
            this.__init(GlobalContext);
            bool constructOutput = false;
            return constructOutput;
        }
        
        public virtual PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IFont GetFont(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IFont GetFont;
            GetFont = this.titleFont;
            return GetFont;
        }
        
        public virtual void SetRange(PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructInterval interval, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext ptc = ((__GlobalContext)(GlobalContext));
            interval = ((PlotInterval)(((PlotInterval)(interval)).__getDeepCopy(GlobalContext)));
            // An interval that IsEmptyRange rejects is logged as an error, and the previous
            // minValue and maxValue stay in place.
            if (ptc.Visufplot.IsEmptyRange(((PlotInterval)(interval)), GlobalContext))
            {
                ptc.Visuelembase.WriteVarLog(new __IecString(38, "VisuFbPlotAxis.SetRange: invalid range"), ptc.Cmplog.LogCategories.FlagError, GlobalContext);
                return ;
            }
            // X becomes the value at position and Y the value at the axis end; for example, X 0
            // and Y 100 give GetRange 100.
            this.minValue = ((float)(((PlotInterval)(interval)).X));
            this.maxValue = ((float)(((PlotInterval)(interval)).Y));
        }
        
        public virtual float GlobalToAxis(PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructVector point, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext ptc = ((__GlobalContext)(GlobalContext));
            point = ((PlotPoint)(((PlotPoint)(point)).__getDeepCopy(GlobalContext)));
            float GlobalToAxis;
            PlotPoint direction;
            direction = new PlotPoint(GlobalContext);
            float offset;
            offset = ((float)(0f));
            // The target direction is a unit vector, (1,0) or (0,-1), so the dot product below
            // measures screen distance along the axis.
            direction = ((PlotPoint)(this.GetTargetDirection(GlobalContext)));
            // Projecting point minus position onto the direction keeps only the along-axis
            // component, so points beside the axis map to the same value as their foot point on
            // it.
            offset = ((float)(ptc.Visufplot.DotProduct(direction, ptc.Visufplot.SubtractVectors(((PlotPoint)(point)), position, GlobalContext), GlobalContext)));
            // Screen units are converted to axis units by range/length. Example: min 0, max 100,
            // length 200, a horizontal axis at (10,50) and the point (110,50) give offset 100 and
            // 100/200*100+0 = 50. A vertical axis at (0,300) with range 0..10 maps (0,200) to 5.
            GlobalToAxis = ((float)(((this.GetRange(GlobalContext) / this.GetLength(GlobalContext)) * offset) + this.minValue));
            return GlobalToAxis;
        }
        
        public virtual float GetMinVal(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            float GetMinVal;
            GetMinVal = ((float)(this.minValue));
            return GetMinVal;
        }
        
        public virtual PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructVector GetPos(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructVector GetPos = new PlotPoint(GlobalContext);
            // A deep copy is returned, so a caller that changes the result does not move the axis.
            GetPos = ((PlotPoint)(this.position.__getDeepCopy(GlobalContext)));
            return GetPos;
        }
        
        public virtual float GetMaxVal(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            float GetMaxVal;
            GetMaxVal = ((float)(this.maxValue));
            return GetMaxVal;
        }
        
        public virtual PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructPlotAxisConfig GetConfig(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructPlotAxisConfig GetConfig = new PlotAxisConfig(GlobalContext);
            // A deep copy is returned, so the configuration can only be changed through SetConfig
            // or Initialize.
            GetConfig = ((PlotAxisConfig)(this.config.__getDeepCopy(GlobalContext)));
            return GetConfig;
        }
        
        public virtual void DrawArrow(PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IDrawContext drawContext, PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPen pen, PlotPoint start, PlotPoint end, float arrowLength, float arrowWidth, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext ptc = ((__GlobalContext)(GlobalContext));
            start = ((PlotPoint)(start.__getDeepCopy(GlobalContext)));
            end = ((PlotPoint)(end.__getDeepCopy(GlobalContext)));
            
            PlotPoint delta;
            delta = new PlotPoint(GlobalContext);
            PlotPoint direction;
            direction = new PlotPoint(GlobalContext);
            AffineTransform leftNormal;
            leftNormal = new AffineTransform(GlobalContext);
            AffineTransform rightNormal;
            rightNormal = new AffineTransform(GlobalContext);
            PlotPoint[] tip;
            tip = new PlotPoint[((int)(3d))];
            int index;
            for(index = 0; index <= 2; index++)
            {
                tip[index] = new PlotPoint(GlobalContext);
            }
            
            // The shaft is drawn first and the filled head afterwards, so the head covers the
            // shaft's end.
            drawContext.DrawLine(pen, ((PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructVector)(start)), ((PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructVector)(end)), GlobalContext);
            delta = ((PlotPoint)(ptc.Visufplot.SubtractVectors(((PlotPoint)(end)), ((PlotPoint)(start)), GlobalContext)));
            // -delta*arrowLength/|delta| is a vector of length arrowLength pointing from end back
            // toward start. For start (0,0) and end (100,0) with arrowLength 10, it is (-10,0).
            direction = ((PlotPoint)(ptc.Visufplot.DivideVector(ptc.Visufplot.ScaleVector(ptc.Visufplot.NegateVector(((PlotPoint)(delta)), GlobalContext), arrowLength, GlobalContext), ((float)(ptc.Visufplot.GetVectorLength(((PlotPoint)(delta)), GlobalContext))), GlobalContext)));
            // arrowWidth is a rotation angle, not a width: DrawAxis passes Pi/7, about 25.7
            // degrees. Turning the back vector by plus and minus this angle opens the head
            // symmetrically around the shaft.
            leftNormal = ((AffineTransform)(ptc.Visufplot.CreateRotation(arrowWidth, GlobalContext)));
            rightNormal = ((AffineTransform)(ptc.Visufplot.CreateRotation((0f - arrowWidth), GlobalContext)));
            // The triangle is the end point plus the two rotated back vectors. With the (-10,0)
            // example, the two base corners lie about 9.0 behind the end and about 4.3 to either
            // side.
            tip[0] = ((PlotPoint)(((PlotPoint)(end)).__getDeepCopy(GlobalContext)));
            tip[1] = ((PlotPoint)(ptc.Visufplot.AddVectors(((PlotPoint)(end)), ((AffineTransform)(leftNormal)).Transform(direction, GlobalContext), GlobalContext)));
            tip[2] = ((PlotPoint)(ptc.Visufplot.AddVectors(((PlotPoint)(end)), ((AffineTransform)(rightNormal)).Transform(direction, GlobalContext), GlobalContext)));
            // The pen's own brush fills the head so that it matches the shaft color.
            drawContext.FillPolygon(((PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPen)(pen)).GetBrush(GlobalContext), ((PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructVector[])(tip)), ((short)(3)), GlobalContext);
        }
        
        public virtual PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPen GetMinorTickMarkPen(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPen GetMinorTickMarkPen;
            GetMinorTickMarkPen = this.minorTickPen;
            return GetMinorTickMarkPen;
        }
        
        public virtual void SetPos(PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructVector pos, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            pos = ((PlotPoint)(((PlotPoint)(pos)).__getDeepCopy(GlobalContext)));
            // The point is stored as its own copy, so later changes to the caller's object do not
            // move the axis.
            this.position = ((PlotPoint)(((PlotPoint)(pos)).__getDeepCopy(GlobalContext)));
        }
        
        public virtual PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IBrush GetLabelBrush(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IBrush GetLabelBrush;
            GetLabelBrush = this.labelBrush;
            return GetLabelBrush;
        }
        
        public virtual short MeasureAxisLabels(PELTELOR.ElreVia.VisuGenerated.IStringApproxMeasurer measurer, short[] sizes, float extent, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext ptc = ((__GlobalContext)(GlobalContext));
            short MeasureAxisLabels = ((short)(0));
            // The AxisConfig painter lives in the global context and is shared by every axis, so
            // all of its inputs are set on each call before PaintTicks runs.
            ptc.Visufplot.PlotAxes.AxisConfig.ApproxMeasurer = measurer;
            ptc.Visufplot.PlotAxes.AxisConfig.LabelCodes = sizes;
            ptc.Visufplot.PlotAxes.AxisConfig.Scale = ((float)(extent));
            // Label Text, Width and Value are passed here as the text, precision and offset.
            // SetConfig uses the same three fields as the title font's name, size and flags.
            ptc.Visufplot.PlotAxes.AxisConfig.LabelText = this.config.Label.Text.GetString();
            ptc.Visufplot.PlotAxes.AxisConfig.Precision = __ConversionFunctions.REAL_TO_INT(((float)(this.config.Label.Width)));
            // Masking with 4294967295 keeps the value within the unsigned 32-bit range.
            ptc.Visufplot.PlotAxes.AxisConfig.Offset = ((long)(this.config.Label.Value)) & 4294967295L;
            this.PaintTicks(ptc.Visufplot.PlotAxes.AxisConfig, GlobalContext);
            // The result is TotalExtent as the painter leaves it, narrowed to short. If PaintTicks
            // returned early, the painter received no calls from this run, so this reads whatever
            // it held before.
            MeasureAxisLabels = ((short)(ptc.Visufplot.PlotAxes.AxisConfig.TotalExtent));
            return MeasureAxisLabels;
        }
        
        // <summary>
        // return vector to target side of the axis
        // </summary>
        public virtual PlotPoint GetTargetDirection(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            PlotPoint direction;
            direction = new PlotPoint(GlobalContext);
            // AxisKind 0 runs along +X. Every other kind runs along -Y, so on those axes values
            // grow as the screen Y coordinate falls.
            if (((0) == (this.config.AxisKind)))
            {
                direction.X = 1f;
                direction.Y = 0f;
            }
            else
            {
                direction.X = 0f;
                direction.Y = -1f;
            }
            return direction;
        }
        
        public virtual PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPen GetMajorTickMarkGridPen(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPen GetMajorTickMarkGridPen;
            GetMajorTickMarkGridPen = this.majorGridPen;
            return GetMajorTickMarkGridPen;
        }
        
        public virtual void DrawTickMarksAndGrid(PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IDrawContext drawContext, PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPlotDiagramEnumerable diagrams, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext ptc = ((__GlobalContext)(GlobalContext));
            // This uses the same PaintTicks layout as MeasureAxisLabels but through the shared
            // GridConfig painter, which first receives the canvas, this axis and the diagrams.
            ptc.Visufplot.PlotAxes.GridConfig.Canvas = drawContext;
            ptc.Visufplot.PlotAxes.GridConfig.Axis = this;
            ptc.Visufplot.PlotAxes.GridConfig.Diagrams = diagrams;
            this.PaintTicks(ptc.Visufplot.PlotAxes.GridConfig, GlobalContext);
        }
        
        public virtual PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructVector AxisToGlobal(float value, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext ptc = ((__GlobalContext)(GlobalContext));
            PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructVector AxisToGlobal = new PlotPoint(GlobalContext);
            PlotPoint delta;
            delta = new PlotPoint(GlobalContext);
            delta = ((PlotPoint)(this.GetDelta(GlobalContext)));
            // The result is position + delta*(value-min)/range, the inverse of GlobalToAxis.
            // Example: min 0, max 100, length 200 and a horizontal axis at (10,50) map value 50 to
            // (10,50)+(200,0)*0.5 = (110,50).
            AxisToGlobal = ((PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructVector)(ptc.Visufplot.AddVectors(position, ptc.Visufplot.ScaleVectorByFactor((float)((value - minValue) / GetRange(GlobalContext)), delta, GlobalContext), GlobalContext)));
            return AxisToGlobal;
        }
        
        public virtual void SetUseTickMarkFixedDistance(bool useFixed, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            this.useFixedTickDistance = useFixed;
        }
        
        public virtual PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPen GetMinorTickMarkGridPen(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPen GetMinorTickMarkGridPen;
            GetMinorTickMarkGridPen = this.minorGridPen;
            return GetMinorTickMarkGridPen;
        }
        
        public virtual bool TryStart(bool inCopyCode, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            // Nothing is started, and the result is always false.
            bool tryStartOutput = false;
            return tryStartOutput;
        }
        
        public virtual float GetRange(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            float GetRange;
            // After Initialize this is 0. PaintTicks treats any range of 0 or less as nothing to
            // draw.
            GetRange = ((float)(this.maxValue - this.minValue));
            return GetRange;
        }
        
        public virtual void SetLength(float newLength, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            this.length = ((float)(newLength));
        }
        
        public virtual PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructVector GetOrigin(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext ptc = ((__GlobalContext)(GlobalContext));
            PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructVector GetOrigin = new PlotPoint(GlobalContext);
            float span;
            span = ((float)(0f));
            float factor;
            factor = ((float)(0f));
            PlotPoint delta;
            delta = new PlotPoint(GlobalContext);
            // span is the negative of GetRange, so minValue/span below equals -minValue/range.
            span = ((float)(this.minValue - this.maxValue));
            // A near-zero span would make the division meaningless, so the origin then falls back
            // to position itself.
            if (((float)(System.Math.Abs(((float)(span))))) < 1E-07f)
            {
                factor = 0f;
            }
            else
            {
                // factor is the fraction of the axis at which value 0 lies. Example: min -50 and
                // max 50 give -50/-100 = 0.5.
                factor = ((float)((this.minValue / span)));
            }
            delta = ((PlotPoint)(this.GetDelta(GlobalContext)));
            // In the example above, a horizontal axis at (0,0) with length 200 has its origin at
            // (100,0), the same point AxisToGlobal(0) returns. With min 0 the factor is 0 and the
            // origin is position.
            GetOrigin = ((PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructVector)(ptc.Visufplot.AddVectors(position, ptc.Visufplot.ScaleVector(delta, factor, GlobalContext), GlobalContext)));
            return GetOrigin;
        }
        
        // <summary>
        // returns the vector from the origin of the axis to the ending of the axis.
        // </summary>
        public virtual PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructVector GetDelta(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext ptc = ((__GlobalContext)(GlobalContext));
            PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructVector GetDelta = new PlotPoint(GlobalContext);
            PlotPoint direction;
            direction = new PlotPoint(GlobalContext);
            direction = ((PlotPoint)(this.GetTargetDirection(GlobalContext)));
            // A horizontal axis gives (length,0) and any other kind gives (0,-length). For
            // example, a vertical axis of length 200 ends 200 above position.
            GetDelta = ((PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructVector)(ptc.Visufplot.ScaleVectorByFactor(((float)(this.length)), direction, GlobalContext)));
            return GetDelta;
        }
        
        public virtual void Initialize(PlotAxisConfig axisConfig, PlotPoint pos, float axisLength, PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IDisplayDriver driver, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext ptc = ((__GlobalContext)(GlobalContext));
            axisConfig = ((PlotAxisConfig)(((PlotAxisConfig)(axisConfig)).__getDeepCopy(GlobalContext)));
            pos = ((PlotPoint)(((PlotPoint)(pos)).__getDeepCopy(GlobalContext)));
            PenConfig defaultPen;
            defaultPen = new PenConfig(GlobalContext);
            // config is set directly rather than through SetConfig, so this is the only place the
            // axis kind can change.
            this.config = ((PlotAxisConfig)(((PlotAxisConfig)(axisConfig)).__getDeepCopy(GlobalContext)));
            this.position = ((PlotPoint)(((PlotPoint)(pos)).__getDeepCopy(GlobalContext)));
            this.length = ((float)(axisLength));
            this.displayDriver = driver;
            // The range is reset to empty, so PaintTicks draws nothing until SetRange is called.
            this.minValue = 0f;
            this.maxValue = 0f;
            // The default pen is black and undashed, with the color masked to an unsigned 32-bit
            // value.
            defaultPen.Color = ((long)(ptc.Visuelembase.Elements.ColorBlack)) & 4294967295L;
            defaultPen.Dashing = 0;
            // The default goes to all five pens, but SetConfig below reapplies the four tick and
            // grid pens from the configuration, so only axisPen keeps this black default.
            this.axisPen.ApplyConfig(((PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructPenConfig)(defaultPen)), GlobalContext);
            this.majorTickPen.ApplyConfig(((PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructPenConfig)(defaultPen)), GlobalContext);
            this.majorGridPen.ApplyConfig(((PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructPenConfig)(defaultPen)), GlobalContext);
            this.minorTickPen.ApplyConfig(((PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructPenConfig)(defaultPen)), GlobalContext);
            this.minorGridPen.ApplyConfig(((PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructPenConfig)(defaultPen)), GlobalContext);
            // The black label color is also replaced by SetConfig, which applies config.Tag.
            this.labelBrush.SetColor(ptc.Visuelembase.Elements.ColorBlack, GlobalContext);
            this.useFixedTickDistance = false;
            // config already holds a copy of axisConfig, so the AxisKind check in SetConfig passes
            // and its pens, label color and font settings take effect.
            this.SetConfig(axisConfig, GlobalContext);
        }
        
        public virtual void Initialize2(PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructPlotAxisConfig axisConfig, PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IDisplayDriver driver, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            axisConfig = ((PlotAxisConfig)(((PlotAxisConfig)(axisConfig)).__getDeepCopy(GlobalContext)));
            PlotPoint origin;
            origin = new PlotPoint(GlobalContext);
            // The axis is placed at a freshly constructed point with length 0, so SetPos and
            // SetLength are needed before PaintTicks or GetDelta give a usable extent.
            this.Initialize(((PlotAxisConfig)(axisConfig)), origin, ((float)(0f)), driver, GlobalContext);
        }
        
        public virtual short GetAxisType(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            short GetAxisType = ((short)(0));
            // The returned value is the same AxisKind that GetTargetDirection and PaintTicks test
            // against 0.
            GetAxisType = ((short)(this.config.AxisKind));
            return GetAxisType;
        }
        
        public virtual void PaintTicks(IPlotPainter painter, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext ptc = ((__GlobalContext)(GlobalContext));
            float range;
            range = ((float)(0f));
            AxisRange majorTicks = default(AxisRange);
            
            AxisRange minorTicks = default(AxisRange);
            
            PlotPoint unitVector;
            unitVector = new PlotPoint(GlobalContext);
            long minorPerMajor;
            minorPerMajor = ((long)(0));
            float majorDistance;
            majorDistance = ((float)(0f));
            float firstMajor;
            firstMajor = ((float)(0f));
            int majorCount;
            majorCount = ((int)(0));
            PlotPoint normal;
            normal = new PlotPoint(GlobalContext);
            float minorDistance;
            minorDistance = ((float)(0f));
            int leadingMinorCount;
            leadingMinorCount = ((int)(0));
            float tickPos;
            tickPos = ((float)(0f));
            int tickIndex;
            tickIndex = ((int)(0));
            PlotPoint tickPoint;
            tickPoint = new PlotPoint(GlobalContext);
            char[] labelText;
            bool labelIsBool;
            labelIsBool = false;
            int trailingMinorCount;
            trailingMinorCount = ((int)(0));
            float steps;
            steps = ((float)(0f));
            range = ((float)(this.GetRange(GlobalContext)));
            // config.MinRange serves as the major tick settings and config.MaxRange as the minor
            // ones. SetConfig uses the same pairing when it applies the tick and grid pens.
            majorTicks = ((AxisRange)(this.config.MinRange));
            minorTicks = ((AxisRange)(this.config.MaxRange));
            // The method returns before BeginPaint, so the painter gets neither BeginPaint nor
            // EndPaint when length is 0, the range or config.Step is not positive, or there are no
            // major tick settings.
            if (((((0f) == (this.GetLength(GlobalContext))) || ((range <= 0f))) || ((this.config.Step <= 0f))) || (((object)majorTicks == ptc.Visuelembase.Elements.Null)))
            {
                return ;
            }
            // unitVector is the screen vector for one axis unit. For example, a horizontal length
            // of 200 over a range of 50 gives (4,0).
            unitVector = ((PlotPoint)(ptc.Visufplot.DivideVector(((PlotPoint)(this.GetDelta(GlobalContext))), range, GlobalContext)));
            // These fixed settings apply only when useFixedTickDistance is true. Otherwise
            // CalcTickDistance overwrites both values.
            minorPerMajor = ((long)(__ConversionFunctions.DINT_TO_UDINT(this.config.Precision)) & 4294967295L);
            majorDistance = ((float)(this.config.Spacing));
            if (!(this.useFixedTickDistance))
            {
                PELTELOR.ElreVia.ConvertedIECCode.LongWrapper divisorCount = new PELTELOR.ElreVia.ConvertedIECCode.LongWrapper(0L);
                float distance;
                // CalcTickDistance returns the major distance and reports the minors per major
                // through the wrapper.
                distance = ((float)(this.CalcTickDistance(((float)(range)), ((float)(this.GetLength(GlobalContext))), this.config, divisorCount, GlobalContext)));
                minorPerMajor = divisorCount.value;
                majorDistance = ((float)(distance));
            }
            steps = ((float)((minValue / majorDistance)));
            steps = ((float)(System.Math.Ceiling(((double)(((float)(steps)))))));
            // firstMajor is the first multiple of majorDistance at or above minValue. Example: min
            // -3 and distance 10 give ceil(-0.3) = 0, so firstMajor is 0.
            firstMajor = ((float)((steps * majorDistance)));
            steps = ((float)(((maxValue - firstMajor) / majorDistance)));
            steps = ((float)(System.Math.Floor(((double)(((float)(steps)))))));
            // With max 47, floor(4.7) = 4 gives 5 majors, at 0, 10, 20, 30 and 40. The Max with 0
            // keeps the count at least 1 even when the step count comes out negative.
            majorCount = 1 + System.Math.Max(((short)(0)), __ConversionFunctions.REAL_TO_INT(((float)(steps))));
            // The normal is perpendicular to the axis direction. Tick marks and labels are offset
            // along it.
            if (((0) == (this.config.AxisKind)))
            {
                normal.X = 0f;
                normal.Y = 1f;
            }
            else
            {
                normal.X = -1f;
                normal.Y = 0f;
            }
            // In the example, 5 minors per major give minorDistance 2.
            minorDistance = ((float)((majorDistance / minorPerMajor)));
            painter.BeginPaint(GlobalContext);
            if (!((object)minorTicks == ptc.Visuelembase.Elements.Null))
            {
                // The count of minors between minValue and firstMajor is floor((0-(-3))/2) = 1 in
                // the example.
                steps = ((float)(((firstMajor - minValue) / minorDistance)));
                steps = ((float)(System.Math.Floor(((double)(((float)(steps)))))));
                leadingMinorCount = __ConversionFunctions.REAL_TO_DINT(((float)(steps)));
                // A negative step makes the painter walk from firstMajor back toward minValue.
                painter.DrawLine(((float)(firstMajor)), ((float)((0f - minorDistance))), ((int)(leadingMinorCount)), ((PlotPoint)(unitVector)), ((PlotPoint)(normal)), GlobalContext);
            }
            tickPos = ((float)(firstMajor));
            tickIndex = ((int)(0));
            while (!(tickIndex > (majorCount - 1)))
            {
                // tickPos is computed from the index instead of being accumulated, so float error
                // does not grow from tick to tick.
                tickPos = ((float)((firstMajor + (tickIndex * majorDistance))));
                // In the example with unitVector (4,0), the major at 10 sits at position+(52,0).
                tickPoint = ((PlotPoint)(ptc.Visufplot.AddVectors(position, ptc.Visufplot.ScaleVectorByFactor(((float)((tickPos - minValue))), unitVector, GlobalContext), GlobalContext)));
                // The marker depends on Enabled, but the DrawRect along the normal by
                // majorTicks.Scale is issued for every major.
                if (((majorTicks.Enabled) == true))
                {
                    painter.DrawMarker(((PlotPoint)(tickPoint)), GlobalContext);
                }
                painter.DrawRect(((PlotPoint)(tickPoint)), ((PlotPoint)(ptc.Visufplot.AddVectors(tickPoint, ptc.Visufplot.ScaleVectorByFactor(((float)(majorTicks.Scale)), normal, GlobalContext), GlobalContext))), GlobalContext);
                // Minors are drawn between neighboring majors only, minorPerMajor-1 per gap (4 in
                // the example), so nothing is drawn after the last major here.
                if ((((object)minorTicks != ptc.Visuelembase.Elements.Null) && ((tickIndex != (majorCount - 1)))))
                {
                    painter.DrawLine(((float)(tickPos)), ((float)(minorDistance)), ((int)(__ConversionFunctions.UDINT_TO_INT(((long)(minorPerMajor) - 1L)))), ((PlotPoint)(unitVector)), ((PlotPoint)(normal)), GlobalContext);
                }
                if (((this.config.Visible) == true))
                {
                    PELTELOR.ElreVia.ConvertedIECCode.BoolWrapper isBoolWrapper = new PELTELOR.ElreVia.ConvertedIECCode.BoolWrapper(false);
                    // The formatter also receives the major distance and reports through the
                    // wrapper whether the label is boolean.
                    labelText = ((char[])(this.config.Formatter.TValueToStr(((float)(tickPos)), ((float)(majorDistance)), isBoolWrapper, GlobalContext)));
                    labelIsBool = isBoolWrapper.value;
                    // The label uses the normalized axis direction, because unitVector is scaled
                    // by pixels per unit.
                    painter.DrawText(((char[])(labelText)), ((bool)(labelIsBool)), ((PlotPoint)(tickPoint)), ((PlotPoint)(normal)), ((PlotPoint)(ptc.Visufplot.NormalizeVector(unitVector, GlobalContext))), GlobalContext);
                }
                tickIndex = ((int)((tickIndex + 1)));
            }
            if (!((object)minorTicks == ptc.Visuelembase.Elements.Null))
            {
                // After the loop, tickPos holds the last major (40 in the example), so
                // floor((47-40)/2) = 3 trailing minors are drawn.
                steps = ((float)(((maxValue - tickPos) / minorDistance)));
                steps = ((float)(System.Math.Floor(((double)(((float)(steps)))))));
                trailingMinorCount = __ConversionFunctions.REAL_TO_DINT(((float)(steps)));
                painter.DrawLine(((float)(tickPos)), ((float)(minorDistance)), ((int)(trailingMinorCount)), ((PlotPoint)(unitVector)), ((PlotPoint)(normal)), GlobalContext);
            }
            painter.EndPaint(GlobalContext);
        }
        
        public virtual void DrawAxis(PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IDrawContext drawContext, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext ptc = ((__GlobalContext)(GlobalContext));
            PlotPoint start;
            start = new PlotPoint(GlobalContext);
            PlotPoint delta;
            delta = new PlotPoint(GlobalContext);
            start = ((PlotPoint)(this.GetPos(GlobalContext)));
            delta = ((PlotPoint)(this.GetDelta(GlobalContext)));
            // The arrow runs from position to the axis end, with a 10-unit head opened by Pi/7
            // radians on each side.
            this.DrawArrow(drawContext, axisPen, start, ptc.Visufplot.AddVectors(start, delta, GlobalContext), 10f, ((float)((ptc.Visufplot.PlotSettings.Pi / 7d))), GlobalContext);
        }
        
        public virtual void DrawDescription(PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IDrawContext drawContext, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext ptc = ((__GlobalContext)(GlobalContext));
            PlotPoint textPos;
            textPos = new PlotPoint(GlobalContext);
            PlotPoint delta;
            delta = new PlotPoint(GlobalContext);
            PlotPoint offset;
            offset = new PlotPoint(GlobalContext);
            bool isReference;
            isReference = false;
            PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IDrawContext2 drawContext2;
            drawContext2 = null;
            bool hasDrawContext2;
            hasDrawContext2 = false;
            // No title is drawn unless config.Flag is set.
            if (((this.config.Flag) == true))
            {
                delta = ((PlotPoint)(this.GetDelta(GlobalContext)));
                // Kind 1 puts the text 5 units to the right of the axis end. Every other kind puts
                // it 50 left of and 15 above the end.
                if (((1) == (this.GetAxisType(GlobalContext))))
                {
                    offset.X = 5f;
                    offset.Y = 0f;
                    textPos = ((PlotPoint)(ptc.Visufplot.AddVectors(ptc.Visufplot.AddVectors(position, delta, GlobalContext), offset, GlobalContext)));
                }
                else
                {
                    offset.X = 50f;
                    offset.Y = 15f;
                    textPos = ((PlotPoint)(ptc.Visufplot.SubtractVectors(ptc.Visufplot.AddVectors(position, delta, GlobalContext), offset, GlobalContext)));
                }
                // The cast yields null when the context does not implement IDrawContext2. That
                // case always takes the plain DrawText branch below.
                drawContext2 = ((object)drawContext) as PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IDrawContext2;
                hasDrawContext2 = !(((object)drawContext2) == null);
                // A non-empty Title with no Buffer is drawn as plain text. Without IDrawContext2,
                // plain text is drawn whatever the Title and Buffer hold.
                if ((((!(config.Title.Equals((object)""))) && (config.Buffer == ptc.Visuelembase.Elements.Null)) || (!(hasDrawContext2))))
                {
                    drawContext.DrawText(config.Title.GetString(), ((PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructVector)(textPos)), titleFont, labelBrush, ((short)(0)), ((short)(0)), GlobalContext);
                }
                else
                {
                    // Buffer is passed by reference to DrawText2 only when a Title is set, a
                    // Buffer exists and the context supports it. An empty Title on an
                    // IDrawContext2 context draws nothing.
                    if ((((!(config.Title.Equals((object)""))) && (config.Buffer != ptc.Visuelembase.Elements.Null)) && (hasDrawContext2)))
                    {
                        isReference = true;
                        drawContext2.DrawText2(config.Buffer, ((bool)(isReference)), ((PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructVector)(textPos)), titleFont, labelBrush, ((short)(0)), ((short)(0)), GlobalContext);
                    }
                }
            }
        }
        
        // <summary>
        // calculates the tick label distance
        // </summary>
        public virtual float CalcTickDistance(float range, float axisLength, PlotAxisConfig axisConfig, PELTELOR.ElreVia.ConvertedIECCode.LongWrapper divisorCount, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext ptc = ((__GlobalContext)(GlobalContext));
            // The configuration is copied, so the caller's object is not touched.
            axisConfig = ((PlotAxisConfig)(axisConfig.__getDeepCopy(GlobalContext)));
            float distance;
            double baseStep;
            baseStep = ((double)(0d));
            double digits;
            digits = ((double)(0d));
            double majorFactor;
            majorFactor = ((double)(0d));
            double pixelsPerTick;
            pixelsPerTick = ((double)(0d));
            double minorFactor;
            minorFactor = ((double)(0d));
            PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IUDINTEnumerator divisors;
            double limit;
            limit = ((double)(0d));
            long divisor;
            divisor = ((long)(0));
            double magnitude;
            magnitude = ((double)(0d));
            // limit is the largest float value. The loop guards keep each factor times the step
            // below it, so the float distance returned at the end cannot overflow.
            limit = ((double)(3.4028234663852886E+38));
            baseStep = ((double)(axisConfig.Step));
            magnitude = ((double)(range / baseStep));
            magnitude = ((double)(ptc.Visufplot.FloorValue(magnitude, GlobalContext)));
            // digits is one more than FloorValue of range/step, which is the number of tick
            // positions at the current spacing.
            digits = ((double)(1d + magnitude));
            // Each call rebuilds the divisor list that tickEnumerator walks afterwards.
            tickDivisors.Clear(GlobalContext);
            divisors = axisConfig.Ticks.GetEnumerator(GlobalContext);
            // The first MoveNext positions the enumerator on the first factor before GetCurrent is
            // read.
            divisors.MoveNext(GlobalContext);
            majorFactor = ((double)(1d));
            // A horizontal axis allows one tick per 150 screen units and any other kind one per
            // 50. The target count is clamped to between 3 and 11.
            if (((0) == (axisConfig.AxisKind)))
            {
                pixelsPerTick = ((double)(150d));
            }
            else
            {
                pixelsPerTick = ((double)(50d));
            }
            // The spacing is widened while there are more ticks than the target allows. Example:
            // range 1000, Step 1, horizontal length 600 (target 4) and Ticks yielding 10, 10, 10
            // make digits go from 1001 to 101, 11 and then 2, with majorFactor 1000.
            while (((digits > ((double)(System.Math.Min(11d, ((double)(System.Math.Max(3d, ((double)(axisLength / pixelsPerTick))))))))) && (majorFactor <= (limit / (divisors.GetCurrent(GlobalContext) * baseStep)))))
            {
                divisor = ((long)(divisors.GetCurrent(GlobalContext)) & 4294967295L);
                {
                    PELTELOR.ElreVia.ConvertedIECCode.LongWrapper divisorWrapper = new PELTELOR.ElreVia.ConvertedIECCode.LongWrapper(divisor);
                    // Every factor applied to the major spacing is recorded, so tickEnumerator can
                    // revisit them below.
                    tickDivisors.AddValue(divisorWrapper, GlobalContext);
                    divisor = divisorWrapper.value;
                }
                majorFactor = ((double)((majorFactor * divisors.GetCurrent(GlobalContext))));
                magnitude = ((double)((range / (baseStep * majorFactor))));
                magnitude = ((double)(ptc.Visufplot.FloorValue(magnitude, GlobalContext)));
                digits = ((double)(1d + magnitude));
                divisors.MoveNext(GlobalContext);
            }
            // The enumerator walks the recorded factors together with config.Labels.
            tickEnumerator.Initialize(((UdintList)(tickDivisors)), axisConfig.Labels, GlobalContext);
            tickEnumerator.MoveNext(GlobalContext);
            minorFactor = ((double)(1d));
            // With fewer than 3 tick positions, the spacing is narrowed again. In the example, a
            // current value of 2 gives minorFactor 2 and digits 1+1000/500 = 3, which ends the
            // loop.
            while (((digits < 3d) && (minorFactor <= (limit / tickEnumerator.GetCurrent(GlobalContext)))))
            {
                minorFactor = ((double)((minorFactor * tickEnumerator.GetCurrent(GlobalContext))));
                magnitude = ((double)((range / (baseStep * (majorFactor / minorFactor)))));
                magnitude = ((double)(ptc.Visufplot.FloorValue(magnitude, GlobalContext)));
                digits = ((double)(1d + magnitude));
                tickEnumerator.MoveNext(GlobalContext);
            }
            // The enumerator's current value after the loop becomes the minors per major, never
            // less than 2, and is masked to unsigned 32 bits.
            divisorCount.value = ((long)(System.Math.Max(2L, tickEnumerator.GetCurrent(GlobalContext)))) & 4294967295L;
            // The major distance is majorFactor/minorFactor times the step; the example gives
            // 1000/2*1 = 500.
            distance = ((float)(((double)((majorFactor / minorFactor) * baseStep))));
            return distance;
        }
        
        public virtual void Finish(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
        }
        
        public virtual float GetLength(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            float GetLength;
            GetLength = ((float)(this.length));
            return GetLength;
        }
        
        public virtual PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPen GetMajorTickMarkPen(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPen GetMajorTickMarkPen;
            GetMajorTickMarkPen = this.majorTickPen;
            return GetMajorTickMarkPen;
        }
        
        public virtual void SetConfig(PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructPlotAxisConfig axisConfig, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext ptc = ((__GlobalContext)(GlobalContext));
            axisConfig = ((PlotAxisConfig)(((PlotAxisConfig)(axisConfig)).__getDeepCopy(GlobalContext)));
            // A configuration of a different axis kind is rejected with a log entry, and the
            // previous settings stay in place.
            if (((config.AxisKind) == (((PlotAxisConfig)(axisConfig)).AxisKind)))
            {
                config = ((PlotAxisConfig)(((PlotAxisConfig)(axisConfig)).__getDeepCopy(GlobalContext)));
                // The label brush color comes from config.Tag.
                labelBrush.SetColor(config.Tag, GlobalContext);
                // MinRange.Min and MinRange.Max configure the major tick and grid pens.
                // MaxRange.Min and MaxRange.Max configure the minor ones, matching how PaintTicks
                // reads MinRange and MaxRange.
                majorTickPen.ApplyConfig(((PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructPenConfig)(config.MinRange.Min)), GlobalContext);
                majorGridPen.ApplyConfig(((PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructPenConfig)(config.MinRange.Max)), GlobalContext);
                minorTickPen.ApplyConfig(((PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructPenConfig)(config.MaxRange.Min)), GlobalContext);
                minorGridPen.ApplyConfig(((PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructPenConfig)(config.MaxRange.Max)), GlobalContext);
                // Label Text, Width and Value become the title font's name, size and flags. They
                // are written into titleFontInstance, so GetFont shows them only while titleFont
                // still references that instance.
                this.titleFontInstance.Name.__MOVE(this.config.Label.Text);
                this.titleFontInstance.Size = ((float)(this.config.Label.Width));
                this.titleFontInstance.Flags = ((long)(this.config.Label.Value)) & 4294967295L;
            }
            else
            {
                ptc.Visuelembase.WriteVarLog(new __IecString(44, "VisuFbPlotAxis.SetConfig: Type must be equal"), ptc.Cmplog.LogCategories.FlagError, GlobalContext);
            }
        }
    }
}
