/*
 * Draws a data series as a chain of right-triangle polygons with a marker at each drawn point. The
 * constructor calls Reset, which calls __init to give the renderer a fixed three-entry Points
 * buffer and a PointCount of 3. Draw loads the series into the base class with SetData. It maps
 * each data point to screen space with the transform and walks the points in order. It fills
 * Points with the previous point, a corner and the current point, then passes them to the draw
 * context. __getDeepCopy and __MOVE duplicate a renderer, including its base-class fields.
 */
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot
{
    using __Predefined;

    using PELTELOR.ElreVia.ConvertedIECCode;

    using PELTELOR.ElreVia.IntegratedVisu.__Generated;

    using PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot;

    using PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot;

    public class PlotPolygonRenderer : PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotSeriesBase, PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.IPlotRenderer
    {

        /// <summary>
        /// ARRAY [0..2] OF PlotPoint
        /// </summary>
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint[] Points;

        /// <summary>
        /// INT
        /// </summary>
        public short PointCount;


        public PlotPolygonRenderer(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) : 
                base(GlobalContext)
        {
            __GlobalContext __CONTEXTVAR = ((__GlobalContext)(GlobalContext));
            Reset(false, false, GlobalContext);
        }

        public override void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            // The base fields are set first, then the three-entry buffer is rebuilt with fresh
            // PlotPoint objects. Any points left from an earlier Draw are discarded.
            base.__init(GlobalContext);
            __GlobalContext __CONTEXTVAR = ((__GlobalContext)(GlobalContext));
            this.Points = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint[])(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ArrayCopy.__CREATE_33(new int[] {
                        3}, GlobalContext)));
            this.Points[0] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint(GlobalContext);
            this.Points[1] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint(GlobalContext);
            this.Points[2] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint(GlobalContext);
            this.PointCount = 3;
        }

        public override object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext __CONTEXTVAR = ((__GlobalContext)(GlobalContext));
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPolygonRenderer deepcopy = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPolygonRenderer(GlobalContext);
            deepcopy.__MOVE(this, GlobalContext);
            return deepcopy;
        }

        /// <summary>
        /// Element, Pen, Data, Data2 and IsExtended are assigned directly. DefaultPen is replaced
        /// by a deep copy, and Points is filled through __ArrayCopy.__MOVE into this renderer's
        /// existing array.
        /// </summary>
        public override void __MOVE(object obj, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPolygonRenderer Src = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPolygonRenderer)(obj));
            this.Element = Src.Element;
            this.DefaultPen = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.Pen)(Src.DefaultPen.__getDeepCopy(GlobalContext)));
            this.Pen = Src.Pen;
            this.Data = Src.Data;
            this.Data2 = Src.Data2;
            this.IsExtended = Src.IsExtended;
            PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ArrayCopy.__MOVE(Src.Points, this.Points, 
                    GlobalContext);
            this.PointCount = Src.PointCount;
        }

        /// <summary>
        /// Both flags are ignored and the result is always false; the only effect is rebuilding the
        /// state through __init.
        /// </summary>
        public override bool Reset(bool initRetains, bool inCopyCode, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            this.__init(GlobalContext);
            bool ReturnArmVar = false;
            return ReturnArmVar;
        }

        public override void Finish(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
        }

        public virtual void Draw(PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IDrawContext drawContext, PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructCSTransform2D transform, PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotConfig config, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext __CONTEXTVAR = ((__GlobalContext)(GlobalContext));
            // Draw works on its own deep copy of config, so nothing it does to config reaches the
            // caller's object.
            config = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotConfig)(config.__getDeepCopy(GlobalContext)));
            IVisuStructCSTransform2D2 __transform__0 = null;
            System.Int32 i = 0;
            System.Int32 j = 0;
            System.Int64 arg = 0;
            PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPlotData __config__0 = null;
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint p1 = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint(GlobalContext);
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint p2 = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint(GlobalContext);
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint TmpVar0 = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint(GlobalContext);
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.DataPoint TmpVar1 = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.DataPoint(GlobalContext);
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.DataPoint TmpVar2 = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.DataPoint(GlobalContext);
            __config__0 = config.Data;
            // If transform does not implement IVisuStructCSTransform2D2, Draw returns without
            // calling SetData and draws nothing.
            if ((null != (__transform__0 = (transform as PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructCSTransform2D2))))
            {
                this.SetData(config.Data, GlobalContext);
                j = config.Data.GetCount(GlobalContext);
                // An empty series draws nothing. A series with one point draws only the marker at
                // that point, because the loop below needs at least two points.
                if ((0 != j))
                {
                    this.Pen.ApplyConfig(((PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructPenConfig)(config.Style)), GlobalContext);
                    // Color is widened to Int64 and masked to its low 32 bits. For example, if
                    // Color holds -1 as a 32-bit value, arg becomes 4294967295 rather than -1.
                    arg = (((System.Int64)(config.Style.Color)) & 4294967295);
                    // TmpVar2 keeps the data-space point behind p1, so the null check below can
                    // test its Y value.
                    TmpVar2 = this.GetPoint(0, GlobalContext);
                    p1 = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint)(__transform__0.ApplyToPoint2(((PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructLINT_REAL_Vector)(TmpVar2)), 
                                GlobalContext)));
                    this.Element.DrawPlotItem(drawContext, p1, arg, GlobalContext);
                    i = 1;
                    for (; (i <= (j - 1)); i = (i + 1))
                    {
                        TmpVar1 = this.GetPoint(i, GlobalContext);
                        p2 = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint)(__transform__0.ApplyToPoint2(((PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructLINT_REAL_Vector)(TmpVar1)), 
                                    GlobalContext)));
                        // A point is drawn only if its screen distance from the last drawn point
                        // p1 reaches PlotSettings.Threshold. Points that are closer are skipped,
                        // and p1 stays where it is. The final point (i equal to j-1) is always
                        // taken, so the series still ends at its last data point.
                        if (((__CONTEXTVAR.Visufplot.GetVectorLength(__CONTEXTVAR.Visufplot.SubtractVectors(p2, p1, GlobalContext), GlobalContext) >= __CONTEXTVAR.Visufplot.PlotSettings.Threshold) 
                                    || ((i + 1) >= j)))
                        {
                            // The corner takes X from the new point and Y from the previous one.
                            // For example, p1=(10,20) and p2=(30,50) give the corner (30,20) and
                            // the triangle (10,20), (30,20), (30,50).
                            TmpVar0.X = ((float)(p2.X));
                            TmpVar0.Y = ((float)(p1.Y));
                            // If either end of the step has a Y value that the cursor layer treats
                            // as null, no polygon or marker is drawn. The anchors below still
                            // advance, so the gap covers just this step.
                            if (((false == __CONTEXTVAR.Visufplot.PlotLayers.Cursor.IsNullValue(((float)(TmpVar1.Y)), 
                                            GlobalContext)) 
                                        && (false == __CONTEXTVAR.Visufplot.PlotLayers.Cursor.IsNullValue(((float)(TmpVar2.Y)), 
                                            GlobalContext))))
                            {
                                // Deep copies keep Points independent of p1, TmpVar0 and p2.
                                // Otherwise, TmpVar0, whose X and Y are overwritten on the next
                                // step, would change Points[1] after the draw.
                                this.Points[0] = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint)(p1.__getDeepCopy(GlobalContext)));
                                this.Points[1] = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint)(TmpVar0.__getDeepCopy(GlobalContext)));
                                this.Points[2] = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint)(p2.__getDeepCopy(GlobalContext)));
                                // PointCount is 3 after __init, so the context receives the three
                                // entries just stored as one closed polygon drawn with Pen.
                                drawContext.DrawPolygon(this.Pen, ((PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructVector[])(this.Points)), 
                                        this.PointCount, GlobalContext);
                                this.Element.DrawPlotItem(drawContext, p2, arg, GlobalContext);
                            }
                            // The current point becomes the anchor for the next distance test and
                            // corner, in both screen space (p1) and data space (TmpVar2).
                            p1 = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint)(p2.__getDeepCopy(GlobalContext)));
                            TmpVar2 = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.DataPoint)(TmpVar1.__getDeepCopy(GlobalContext)));
                        }
                    }
                }
            }
        }
    }
}
