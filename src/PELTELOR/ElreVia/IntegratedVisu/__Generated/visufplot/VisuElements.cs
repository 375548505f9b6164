/*
 * Turns plotting requests for polygons, lines, rectangles, text and clip regions into calls on a
 * renderer element, and adds small helper types for fonts, chained value enumeration, 2x2
 * coordinate transforms and a bundle of axis objects. In the drawing context, the public calls
 * funnel into a few workers: DrawLine goes to DrawPolygon, and both it and FillPolygon end in
 * DrawPolygonCore; Clear goes through FillRect; and DrawText reaches DrawText3 via DrawText2. All
 * drawing shares the context's Renderer, ClipState and ClipStack, which start null and must be
 * assigned before the first draw, plus a reused point buffer. Most classes build their fields
 * through constructor, then Construct, then __init, and copy themselves via __getDeepCopy, which
 * creates a fresh instance and fills it with __MOVE. PlotAxes instead creates nothing until its
 * __Init is called.
 */
#pragma warning disable 1591
#pragma warning disable 109
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot
{
    using System;

    /// <summary>
    /// Drawing context that converts floating-point plot coordinates and brush, pen and font
    /// objects into the renderer's structs. It reuses one point buffer across polygon calls, so two
    /// polygon draws on the same instance must not overlap.
    /// </summary>
    public class FPlotDrawContext : PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IDrawContext, PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IDrawContext2, PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IDrawContext3
    {
        /// <summary>
        /// Scratch buffer of 101 renderer points that DrawPolygonCore overwrites on each call and
        /// hands to the renderer by reference, so it is shared state between calls.
        /// </summary>
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint[] Points;

        /// <summary>
        /// Upper limit on how many points DrawPolygonCore converts; larger counts are logged and
        /// cut to this value.
        /// </summary>
        public System.Int16 MaxPoints;

        /// <summary>
        /// Element that receives every drawing call; it is null after __init, so any draw before it
        /// is assigned fails on dereference.
        /// </summary>
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElement Renderer;

        /// <summary>
        /// Passed unchanged to each renderer call alongside ClipStack; nothing here reads or
        /// changes it.
        /// </summary>
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 ClipState;

        /// <summary>
        /// Receives clip rectangles from AddClipRect and AddUnclipRect and is passed to every
        /// renderer call; null until assigned.
        /// </summary>
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementProxy ClipStack;

        /// <summary>
        /// ClearX1 and ClearY1 become the corner of the rectangle Clear fills, while ClearX2 and
        /// ClearY2 are used as its size, not as a second corner.
        /// </summary>
        public System.Int32 ClearX1;

        public System.Int32 ClearY1;

        public System.Int32 ClearX2;

        public System.Int32 ClearY2;

        /// <summary>
        /// Runs Construct, which in turn runs __init, so a new instance already holds a filled
        /// point buffer and null collaborators.
        /// </summary>
        public FPlotDrawContext(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext Glob = ((__GlobalContext)(GlobalContext));
            this.Construct(false, false, GlobalContext);
        }

        public virtual void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext Glob = ((__GlobalContext)(GlobalContext));
            FPlotDrawContext _this;
            _this = this;
            System.Int32 _cnt;
            System.Int32[] dims = new System.Int32[1];;
            dims[0] = 101;
            // The array is created with 101 slots and every slot is then given its own VisuPoint,
            // so DrawPolygonCore can write X and Y without null checks.
            _this.Points = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ArrayCopy.__CREATE_1(dims, GlobalContext);
            _cnt = 0;
            for (; _cnt < 101; _cnt += 1)
            {
                this.Points[_cnt] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
            }
            // With the cap at 100 and the loop in DrawPolygonCore running up to pointCount - 1,
            // indices 0 to 99 are the only ones ever written there.
            MaxPoints = 100;
            // All collaborators start null; callers must set Renderer, and ClipStack for clip
            // calls, before drawing.
            Renderer = null;
            ClipState = null;
            ClipStack = null;
            ClearX1 = 0;
            ClearY1 = 0;
            ClearX2 = 0;
            ClearY2 = 0;
        }

        /// <summary>
        /// Creates a fresh context, whose constructor builds its own buffer, and then copies this
        /// one's state into it with __MOVE.
        /// </summary>
        public virtual System.Object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext Glob = ((__GlobalContext)(GlobalContext));
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.FPlotDrawContext _tmp = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.FPlotDrawContext(GlobalContext);
            _tmp.__MOVE(this, GlobalContext);
            return _tmp;
        }

        public virtual void __MOVE(System.Object obj, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.FPlotDrawContext _src = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.FPlotDrawContext)(obj));
            // Point values go into this object's own Points array through the array helper, while
            // the three collaborator fields below are plain reference assignments, so a copy
            // shares its Renderer, ClipState and ClipStack with the source.
            PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ArrayCopy.__MOVE(_src.Points, this.Points, GlobalContext);
            this.MaxPoints = _src.MaxPoints;
            this.Renderer = _src.Renderer;
            this.ClipState = _src.ClipState;
            this.ClipStack = _src.ClipStack;
            this.ClearX1 = _src.ClearX1;
            this.ClearY1 = _src.ClearY1;
            this.ClearX2 = _src.ClearX2;
            this.ClearY2 = _src.ClearY2;
        }

        /// <summary>
        /// Runs __init and always reports false; neither flag changes what it does.
        /// </summary>
        public virtual System.Boolean Construct(System.Boolean isRetain, System.Boolean inCopyCode, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            this.__init(GlobalContext);
            System.Boolean __self = false;
            return __self;
        }

        /// <summary>
        /// The rectangle is cast to VisuRectangle, so an object of any other
        /// IVisuStructSimpleRectangle type throws InvalidCastException before ClipStack is reached.
        /// </summary>
        public virtual void AddUnclipRect(PELTELOR.ElreVia.VisuGenerated.IVisuStructSimpleRectangle rect, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            this.ClipStack.WriteRect(((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle)(rect)), GlobalContext);
        }

        /// <summary>
        /// Shared worker for polygon outlines and fills. It converts up to MaxPoints float points
        /// into the Points buffer, packs colors into the renderer's structs, then issues
        /// DrawLineSegment followed by DrawCurve with the given mode. FillPolygon calls it with
        /// mode 0 and zero border and fill values, and DrawPolygon with mode 1.
        /// </summary>
        public virtual void DrawPolygonCore(System.Int64 color, System.Int64 borderColor, System.Int64 fillColor, PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint[] points, System.Int16 pointCount, System.Int16 mode, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext Glob = ((__GlobalContext)(GlobalContext));
            System.Int16 _cnt;
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateListStruct stateList;
            stateList = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateListStruct(GlobalContext);
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct look;
            look = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct(GlobalContext);
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct colors;
            colors = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct(GlobalContext);
            // Too many points is not an error for the caller: it writes one error log entry and
            // then draws only the first MaxPoints points. For example, 150 points are logged and
            // drawn as 100.
            if ((pointCount > this.MaxPoints))
            {
                ((__GlobalContext)(Glob)).Visuelembase.WriteVarLog(new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(59, "VisuFbDrawContext.prvDrawPolygon: Too many points specified"), ((__GlobalContext)(Glob)).Cmplog.LogCategories.FlagError, GlobalContext);
                pointCount = this.MaxPoints;
            }
            _cnt = ((System.Int16)0);
            // The bound is pointCount - 1, so a count of 0 or less converts nothing. The renderer
            // still receives that count in Flags.
            for (; (_cnt <= ((System.Int16)(pointCount - 1))); _cnt += 1)
            {
                // Each float coordinate is converted with REAL_TO_INT and cast to Int16 before it
                // is stored, so sub-pixel detail is lost here.
                this.Points[_cnt].X = ((System.Int16)(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.REAL_TO_INT(((System.Single)(points[_cnt].X)))));
                this.Points[_cnt].Y = ((System.Int16)(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.REAL_TO_INT(((System.Single)(points[_cnt].Y)))));
            }
            // Items refers to the Points buffer itself rather than a copy, and Flags tells the
            // renderer how many leading entries are valid. Entries past the count may still hold
            // points from an earlier call.
            stateList.Items = this.Points;
            stateList.Flags = pointCount;
            // Masking with 4294967295 keeps only the low 32 bits of each color value. Foreground
            // is then set to the same value as Background.
            colors.Background = ((System.Int64)(color & 4294967295L));
            colors.Foreground = ((System.Int64)(colors.Background & 4294967295L));
            look.BorderColor = ((System.Int64)(borderColor & 4294967295L));
            look.FillColor = ((System.Int64)(fillColor & 4294967295L));
            // Both calls receive the same state list; the line-segment call comes first and the
            // curve call then draws with colors, look, mode and clipping.
            this.Renderer.DrawLineSegment(stateList, GlobalContext);
            this.Renderer.DrawCurve(stateList, mode, look, colors, true, ((System.Boolean)(true)), this.ClipState, this.ClipStack, GlobalContext);
        }

        /// <summary>
        /// Fills with the brush color, passing 0 for both border and fill values and mode 0. The
        /// cast to PlotPoint[] throws if the caller's array is of another element type.
        /// </summary>
        public virtual void FillPolygon(PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IBrush brush, PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructVector[] points, System.Int16 pointCount, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            this.DrawPolygonCore(brush.GetColor(GlobalContext), 0, 0, ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint[])(points)), pointCount, ((System.Int16)(0)), GlobalContext);
        }

        /// <summary>
        /// Fills an axis-aligned rectangle by turning its corner and size into four renderer points
        /// and drawing them with DrawEllipse in mode 0. It works on a deep copy of the rectangle.
        /// </summary>
        public virtual void FillRect(PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IBrush brush, PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructRect rect, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext Glob = ((__GlobalContext)(GlobalContext));
            rect = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotRect)(((PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotRect)(rect)).__getDeepCopy(GlobalContext)));
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct states;
            states = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct colors;
            colors = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct(GlobalContext);
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct look;
            look = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct(GlobalContext);
            // Left holds the minimum corner and Top holds the opposite corner, MinCorner + Size.
            // For example, MinCorner (10,20) and Size (30,40) give Left (10,20) and Top (40,60).
            states.Entries[((System.Int32)(((__GlobalContext)(Glob)).Visuelembase.Elements.LeftIndex))].X = ((System.Int16)(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.REAL_TO_INT(((System.Single)(((PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotRect)(rect)).MinCorner.X)))));
            states.Entries[((System.Int32)(((__GlobalContext)(Glob)).Visuelembase.Elements.LeftIndex))].Y = ((System.Int16)(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.REAL_TO_INT(((System.Single)(((PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotRect)(rect)).MinCorner.Y)))));
            states.Entries[((System.Int32)(((__GlobalContext)(Glob)).Visuelembase.Elements.TopIndex))].X = ((System.Int16)(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.REAL_TO_INT(((System.Single)(((PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotRect)(rect)).MinCorner.X + ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotRect)(rect)).Size.X)))));
            states.Entries[((System.Int32)(((__GlobalContext)(Glob)).Visuelembase.Elements.TopIndex))].Y = ((System.Int16)(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.REAL_TO_INT(((System.Single)(((PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotRect)(rect)).MinCorner.Y + ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotRect)(rect)).Size.Y)))));
            // Right and Bottom are built from Left and Top so the four entries are all corners.
            // With the example above, Right is (40,20) and Bottom is (10,60). These must be set
            // after Top, since they read it.
            states.Entries[((System.Int32)(((__GlobalContext)(Glob)).Visuelembase.Elements.RightIndex))].X = ((System.Int16)(states.Entries[((System.Int32)(((__GlobalContext)(Glob)).Visuelembase.Elements.TopIndex))].X));
            states.Entries[((System.Int32)(((__GlobalContext)(Glob)).Visuelembase.Elements.RightIndex))].Y = ((System.Int16)(states.Entries[((System.Int32)(((__GlobalContext)(Glob)).Visuelembase.Elements.LeftIndex))].Y));
            states.Entries[((System.Int32)(((__GlobalContext)(Glob)).Visuelembase.Elements.BottomIndex))].X = ((System.Int16)(states.Entries[((System.Int32)(((__GlobalContext)(Glob)).Visuelembase.Elements.LeftIndex))].X));
            states.Entries[((System.Int32)(((__GlobalContext)(Glob)).Visuelembase.Elements.BottomIndex))].Y = ((System.Int16)(states.Entries[((System.Int32)(((__GlobalContext)(Glob)).Visuelembase.Elements.TopIndex))].Y));
            // Only the brush color is used; border and fill in the look are forced to 0.
            colors.Background = ((System.Int64)(brush.GetColor(GlobalContext) & 4294967295L));
            colors.Foreground = ((System.Int64)(colors.Background & 4294967295L));
            look.BorderColor = ((System.Int64)0);
            look.FillColor = ((System.Int64)0);
            this.Renderer.DrawEllipse(states, 0, look, colors, true, this.ClipState, this.ClipStack, GlobalContext);
        }

        /// <summary>
        /// Draws text inside a box computed from the anchor position, the character count and the
        /// font size. Each character counts as size units wide and each line as 2*size units tall.
        /// The alignment values move the box as traced below, and their OR goes to DrawGlyphs.
        /// </summary>
        public virtual void DrawText3(System.Char[] text, System.Boolean isWide, PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructVector position, PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IFont font, PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IBrush brush, System.Int16 horizontalAlign, System.Int16 verticalAlign, System.Int16 lineCount, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext Glob = ((__GlobalContext)(GlobalContext));
            position = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint)(((PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint)(position)).__getDeepCopy(GlobalContext)));
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct states;
            states = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FontStruct fontStruct;
            fontStruct = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FontStruct(GlobalContext);
            System.Int16 size;
            System.Int16 cnt;
            // Font size is converted to a whole number once and reused for box geometry and for
            // the font struct.
            size = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.REAL_TO_INT(((System.Single)(font.GetSize(GlobalContext))));
            // isWide chooses GetCharArrayLengthSafe, otherwise GetCharArrayLength is used. Either
            // result is narrowed to Int16 by DINT_TO_INT.
            if (isWide)
            {
                cnt = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DINT_TO_INT(((__GlobalContext)(Glob)).Stringutils.GetCharArrayLengthSafe(text, GlobalContext))));
            }
            else
            {
                cnt = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DINT_TO_INT(((__GlobalContext)(Glob)).Stringutils.GetCharArrayLength(text, GlobalContext))));
            }
            // Left starts at the anchor position. Worked case: position (100,50), size 10, 5
            // characters, lineCount 1 and both alignments 0 give Left (100,50) and Top (150,70).
            states.Entries[((System.Int32)(((__GlobalContext)(Glob)).Visuelembase.Elements.LeftIndex))].X = ((System.Int16)(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.REAL_TO_INT(((System.Single)(((PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint)(position)).X)))));
            states.Entries[((System.Int32)(((__GlobalContext)(Glob)).Visuelembase.Elements.LeftIndex))].Y = ((System.Int16)(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.REAL_TO_INT(((System.Single)(((PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint)(position)).Y)))));
            // With horizontalAlign 2 the anchor X is moved left before Top is computed, so the
            // whole box shifts. In the example, Left.X becomes 50 and Top.X becomes 100.
            if ((2 == horizontalAlign))
            {
                states.Entries[((System.Int32)(((__GlobalContext)(Glob)).Visuelembase.Elements.LeftIndex))].X = ((System.Int16)(states.Entries[((System.Int32)(((__GlobalContext)(Glob)).Visuelembase.Elements.LeftIndex))].X - cnt * size));
            }
            // Width is cnt*size and height is 2*size*lineCount, both measured from Left as it
            // stands at this point.
            states.Entries[((System.Int32)(((__GlobalContext)(Glob)).Visuelembase.Elements.TopIndex))].X = ((System.Int16)(states.Entries[((System.Int32)(((__GlobalContext)(Glob)).Visuelembase.Elements.LeftIndex))].X + cnt * size));
            states.Entries[((System.Int32)(((__GlobalContext)(Glob)).Visuelembase.Elements.TopIndex))].Y = ((System.Int16)(states.Entries[((System.Int32)(((__GlobalContext)(Glob)).Visuelembase.Elements.LeftIndex))].Y + 2 * size * lineCount));
            // With horizontalAlign 1, Left.X is moved only after Top.X is fixed, so the box spans
            // both sides of the anchor. In the example it runs from 50 to 150.
            if ((1 == horizontalAlign))
            {
                states.Entries[((System.Int32)(((__GlobalContext)(Glob)).Visuelembase.Elements.LeftIndex))].X = ((System.Int16)(states.Entries[((System.Int32)(((__GlobalContext)(Glob)).Visuelembase.Elements.LeftIndex))].X - cnt * size));
            }
            // With verticalAlign 4, Left.Y moves up by one line height after Top.Y is fixed. In
            // the example, Left.Y becomes 30 while Top.Y stays 70.
            if ((4 == verticalAlign))
            {
                states.Entries[((System.Int32)(((__GlobalContext)(Glob)).Visuelembase.Elements.LeftIndex))].Y = ((System.Int16)(states.Entries[((System.Int32)(((__GlobalContext)(Glob)).Visuelembase.Elements.LeftIndex))].Y - 2 * size));
            }
            // Right and Bottom are derived from the final Left and Top, so they follow any
            // alignment shifts made above.
            states.Entries[((System.Int32)(((__GlobalContext)(Glob)).Visuelembase.Elements.RightIndex))].X = ((System.Int16)(states.Entries[((System.Int32)(((__GlobalContext)(Glob)).Visuelembase.Elements.TopIndex))].X));
            states.Entries[((System.Int32)(((__GlobalContext)(Glob)).Visuelembase.Elements.RightIndex))].Y = ((System.Int16)(states.Entries[((System.Int32)(((__GlobalContext)(Glob)).Visuelembase.Elements.LeftIndex))].Y));
            states.Entries[((System.Int32)(((__GlobalContext)(Glob)).Visuelembase.Elements.BottomIndex))].X = ((System.Int16)(states.Entries[((System.Int32)(((__GlobalContext)(Glob)).Visuelembase.Elements.LeftIndex))].X));
            states.Entries[((System.Int32)(((__GlobalContext)(Glob)).Visuelembase.Elements.BottomIndex))].Y = ((System.Int16)(states.Entries[((System.Int32)(((__GlobalContext)(Glob)).Visuelembase.Elements.TopIndex))].Y));
            // The font struct takes the font name, the rounded size, the brush color as the text
            // color, and the font flags as the style, with the last two masked to 32 bits.
            fontStruct.FontName.__MOVE(font.GetName(GlobalContext));
            fontStruct.Size = size;
            fontStruct.Color = ((System.Int64)(brush.GetColor(GlobalContext) & 4294967295L));
            fontStruct.Style = ((System.Int64)(font.GetFlags(GlobalContext) & 4294967295L));
            // Both alignment values are combined with bitwise OR into one argument, so they are
            // expected to occupy separate bits.
            this.Renderer.DrawGlyphs(states, fontStruct, text, isWide, (horizontalAlign | verticalAlign), true, this.ClipState, this.ClipStack, GlobalContext);
        }

        /// <summary>
        /// Single-line form: forwards to DrawText3 with lineCount 1, which sets the box height to
        /// 2*size.
        /// </summary>
        public virtual void DrawText2(System.Char[] text, System.Boolean isWide, PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructVector position, PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IFont font, PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IBrush brush, System.Int16 horizontalAlign, System.Int16 verticalAlign, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            position = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint)(((PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint)(position)).__getDeepCopy(GlobalContext)));
            this.DrawText3(text, isWide, ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint)(position)), font, brush, horizontalAlign, verticalAlign, ((System.Int16)(1)), GlobalContext);
        }

        /// <summary>
        /// Fills the area described by ClearX1, ClearY1, ClearX2 and ClearY2 with a fresh solid
        /// brush of the given color, going through FillRect.
        /// </summary>
        public virtual void Clear(System.Int64 color, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotRect rect;
            rect = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotRect(GlobalContext);
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.SolidBrush brush;
            brush = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.SolidBrush(GlobalContext);
            brush.SetColor(color, GlobalContext);
            rect.MinCorner.X = ((System.Single)(this.ClearX1));
            rect.MinCorner.Y = ((System.Single)(this.ClearY1));
            // The second pair of clear values is stored as Size. FillRect therefore reaches from
            // (ClearX1,ClearY1) to (ClearX1+ClearX2, ClearY1+ClearY2).
            rect.Size.X = ((System.Single)(this.ClearX2));
            rect.Size.Y = ((System.Single)(this.ClearY2));
            this.FillRect(brush, rect, GlobalContext);
        }

        /// <summary>
        /// Converts the string to a char array and draws it as narrow text (isWide false) through
        /// DrawText2.
        /// </summary>
        public virtual void DrawText(System.String text, PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructVector position, PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IFont font, PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IBrush brush, System.Int16 horizontalAlign, System.Int16 verticalAlign, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            position = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint)(((PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint)(position)).__getDeepCopy(GlobalContext)));
            this.DrawText2(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString.__toCharArray(text), false, ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint)(position)), font, brush, horizontalAlign, verticalAlign, GlobalContext);
        }

        /// <summary>
        /// The rectangle is first given to the renderer's UpdatePointPair and then set as the
        /// ClipStack bounds. Both calls use the same object, cast to VisuRectangle, so any other
        /// rectangle type throws InvalidCastException.
        /// </summary>
        public virtual void AddClipRect(PELTELOR.ElreVia.VisuGenerated.IVisuStructSimpleRectangle rect, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle rectangle;
            rectangle = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle)(rect));
            this.Renderer.UpdatePointPair(rectangle, GlobalContext);
            this.ClipStack.SetBounds(((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle)(rect)), GlobalContext);
        }

        /// <summary>
        /// Draws a single segment by building a two-point array of copies of start and end and
        /// handing it to DrawPolygon with count 2.
        /// </summary>
        public virtual void DrawLine(PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPen pen, PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructVector start, PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructVector end, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            start = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint)(((PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint)(start)).__getDeepCopy(GlobalContext)));
            end = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint)(((PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint)(end)).__getDeepCopy(GlobalContext)));
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint[] pointArray;
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint[] linePoints;
            System.Int32[] dims = new System.Int32[1];;
            dims[0] = 2;
            linePoints = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ArrayCopy.__CREATE_33(dims, GlobalContext);
            linePoints[0] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint(GlobalContext);
            linePoints[1] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint(GlobalContext);
            // The array receives deep copies, so the points passed on do not alias the caller's
            // objects.
            linePoints[0] = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint)(((PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint)(start)).__getDeepCopy(GlobalContext)));
            linePoints[1] = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint)(((PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint)(end)).__getDeepCopy(GlobalContext)));
            pointArray = linePoints;
            this.DrawPolygon(pen, ((PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructVector[])(pointArray)), ((System.Int16)(2)), GlobalContext);
        }

        public virtual void Finish(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
        }

        /// <summary>
        /// Draws an outline with the pen color. It passes 1 as the border value, the pen's dashing
        /// code as the fill value, and mode 1 to DrawPolygonCore.
        /// </summary>
        public virtual void DrawPolygon(PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPen pen, PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructVector[] points, System.Int16 pointCount, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            System.Int64 dashing;
            dashing = 0;
            // Dashing codes 0, 1 and 2 pass through unchanged, and any other value falls to 0.
            // GetDashing may be called up to three times.
            if ((pen.GetDashing(GlobalContext) == 0))
            {
                dashing = 0;
            }
            else if ((pen.GetDashing(GlobalContext) == 1))
            {
                dashing = 1;
            }
            else if ((pen.GetDashing(GlobalContext) == 2))
            {
                dashing = 2;
            }
            else
            {
            }
            this.DrawPolygonCore(pen.GetColor(GlobalContext), 1, dashing, ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint[])(points)), pointCount, ((System.Int16)(1)), GlobalContext);
        }
    }
}
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot
{
    using System;

    /// <summary>
    /// Font description read by DrawText3 through the IFont getters: a name, a float size and a
    /// flags word. All three are zero or empty after __init.
    /// </summary>
    public class FontInfo : PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IFont
    {
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString Name;

        public System.Single Size;

        public System.Int64 Flags;

        public FontInfo(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext Glob = ((__GlobalContext)(GlobalContext));
            this.Construct(false, false, GlobalContext);
        }

        public virtual void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext Glob = ((__GlobalContext)(GlobalContext));
            Name = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString();
            Size = 0f;
            Flags = 0;
        }

        public virtual System.Object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext Glob = ((__GlobalContext)(GlobalContext));
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.FontInfo _tmp = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.FontInfo(GlobalContext);
            _tmp.__MOVE(this, GlobalContext);
            return _tmp;
        }

        public virtual void __MOVE(System.Object obj, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.FontInfo _src = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.FontInfo)(obj));
            // Name is moved into this object's existing string object rather than replaced by a
            // reference to the source's.
            this.Name.__MOVE(_src.Name);
            this.Size = _src.Size;
            this.Flags = _src.Flags;
        }

        public virtual System.Boolean Construct(System.Boolean isRetain, System.Boolean inCopyCode, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            this.__init(GlobalContext);
            System.Boolean __self = false;
            return __self;
        }

        public virtual void Finish(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
        }

        /// <summary>
        /// Returns only the low 32 bits of Flags. A stored value of 0x1_0000_0005, for example,
        /// reads as 5.
        /// </summary>
        public virtual System.Int64 GetFlags(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            System.Int64 __self;
            __self = ((System.Int64)(this.Flags & 4294967295L));
            return __self;
        }

        public virtual System.Single GetSize(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            System.Single __self;
            __self = this.Size;
            return __self;
        }

        /// <summary>
        /// Returns the text of the Name string object as a .NET string.
        /// </summary>
        public virtual System.String GetName(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            System.String __self;
            __self = this.Name.GetString();
            return __self;
        }
    }
}
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot
{
    using System;

    /// <summary>
    /// Enumerator over 32-bit unsigned values that first yields its own Items and then continues
    /// into a tail enumerator. It is also its own enumerable: GetEnumerator hands out
    /// SelfEnumerator after resetting.
    /// </summary>
    public class UdintEnumerator : PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IUDINTEnumerator, PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IUDINTEnumerable
    {
        /// <summary>
        /// Local values. Initialize fills them in reverse order of its source list.
        /// </summary>
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.UdintList Items;

        /// <summary>
        /// Position in Items. Reset sets it to -1; values at or past Items' count mean the tail
        /// enumerator is active.
        /// </summary>
        public System.Int16 Index;

        /// <summary>
        /// Tail enumerator used once Items is exhausted. It is null until Initialize, and Reset
        /// dereferences it, so Initialize must run before Reset or GetEnumerator.
        /// </summary>
        public PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IUDINTEnumerator SourceEnumerator;

        /// <summary>
        /// Object returned by GetEnumerator. It points to this instance after __init.
        /// </summary>
        public PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IUDINTEnumerator SelfEnumerator;

        public UdintEnumerator(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext Glob = ((__GlobalContext)(GlobalContext));
            this.Construct(false, false, GlobalContext);
        }

        public virtual void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext Glob = ((__GlobalContext)(GlobalContext));
            Items = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.UdintList(GlobalContext);
            Index = 0;
            SourceEnumerator = null;
            SelfEnumerator = this;
        }

        public virtual System.Object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext Glob = ((__GlobalContext)(GlobalContext));
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.UdintEnumerator _tmp = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.UdintEnumerator(GlobalContext);
            _tmp.__MOVE(this, GlobalContext);
            return _tmp;
        }

        public virtual void __MOVE(System.Object obj, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.UdintEnumerator _src = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.UdintEnumerator)(obj));
            // Items is deep copied, so the copy can be re-initialized without touching the
            // source's list. The tail enumerator, however, is shared.
            this.Items = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.UdintList)(_src.Items.__getDeepCopy(GlobalContext)));
            this.Index = _src.Index;
            this.SourceEnumerator = _src.SourceEnumerator;
            // A source that pointed to itself makes the copy point to itself, so GetEnumerator on
            // the copy hands out the copy and not the original.
            this.SelfEnumerator = ((_src.SelfEnumerator == _src) ? this : _src.SelfEnumerator);
        }

        public virtual System.Boolean Construct(System.Boolean isRetain, System.Boolean inCopyCode, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            this.__init(GlobalContext);
            System.Boolean __self = false;
            return __self;
        }

        /// <summary>
        /// Always reports false and does nothing else.
        /// </summary>
        public virtual System.Boolean TryStart(System.Boolean inCopyCode, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            System.Boolean __self = false;
            return __self;
        }

        public virtual void Finish(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
        }

        /// <summary>
        /// Returns the value at Index while it lies inside Items, 0 while Index is negative (before
        /// the first MoveNext), and otherwise the tail's current value. Every result is masked to
        /// 32 bits.
        /// </summary>
        public virtual System.Int64 GetCurrent(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            System.Int64 __self;
            System.Int64 result;
            result = 0;
            if ((this.Index < 0))
            {
                result = 0;
            }
            else
            {
                // With Items holding [9,7,5], Index 1 returns 7 and Index 3 falls through to the
                // tail.
                if (((0 <= this.Index) 
                            && (this.Index < this.Items.GetCount(GlobalContext))))
                {
                    PELTELOR.ElreVia.ConvertedIECCode.LongWrapper wrapper = new ConvertedIECCode.LongWrapper(0);
                    // The wrapper argument is passed as GetUDINT requires, but only the returned
                    // value is used here.
                    System.Int64 value = this.Items.GetUDINT(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.INT_TO_UDINT(this.Index), wrapper, GlobalContext);
                    result = ((System.Int64)(value & 4294967295L));
                }
                else
                {
                    result = ((System.Int64)(this.SourceEnumerator.GetCurrent(GlobalContext) & 4294967295L));
                }
            }
            __self = ((System.Int64)(result & 4294967295L));
            return __self;
        }

        /// <summary>
        /// Advances through Items and then through the tail. Trace with 2 items after Reset: Index
        /// -1 to 0 gives true, 0 to 1 gives true, and 1 to 2 reaches the count, so the tail is
        /// advanced and its result is returned. Later calls go straight to the tail.
        /// </summary>
        public virtual System.Boolean MoveNext(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            System.Boolean result;
            System.Boolean moved;
            moved = false;
            result = false;
            if ((this.Index < this.Items.GetCount(GlobalContext)))
            {
                this.Index += 1;
                moved = true;
                // The tail is advanced as soon as Index steps past the last local item, so
                // GetCurrent can read the tail's first value on that same step. With empty Items,
                // the first call after Reset lands here at once.
                if ((this.Index == this.Items.GetCount(GlobalContext)))
                {
                    moved = this.SourceEnumerator.MoveNext(GlobalContext);
                }
            }
            else
            {
                moved = this.SourceEnumerator.MoveNext(GlobalContext);
            }
            result = moved;
            return result;
        }

        /// <summary>
        /// Sets Index to -1 so the first MoveNext lands on Items[0], and resets the tail as well.
        /// SourceEnumerator must not be null here.
        /// </summary>
        public virtual void Reset(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            Index = ((System.Int16)(-1));
            this.SourceEnumerator.Reset(GlobalContext);
        }

        /// <summary>
        /// Replaces Items with the source values in reverse order, takes a fresh enumerator from
        /// tail, and resets. The source list itself is only read.
        /// </summary>
        public virtual void Initialize(PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.UdintList source, PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IUDINTEnumerable tail, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            System.Int32 count;
            System.Int32 top;
            System.Int32 cnt;
            System.Int64 tmp;
            count = source.GetCount(GlobalContext);
            Items.Clear(GlobalContext);
            cnt = 0;
            top = count - 1;
            // top walks down from the last index while cnt walks up from 0, so a source of [5,7,9]
            // becomes Items [9,7,5]. An empty source leaves Items empty.
            for (; (top >= 0); top += -1)
            {
                PELTELOR.ElreVia.ConvertedIECCode.LongWrapper wrapper = new ConvertedIECCode.LongWrapper(0);
                System.Int64 value = source.GetUDINT(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DINT_TO_UDINT(top), wrapper, GlobalContext);
                tmp = ((System.Int64)(value & 4294967295L));
                PELTELOR.ElreVia.ConvertedIECCode.LongWrapper valueWrapper = new ConvertedIECCode.LongWrapper();
                valueWrapper.value = tmp;
                PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.UdintList items = Items;
                items.SetValueAt(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DINT_TO_UDINT(cnt), valueWrapper, GlobalContext);
                tmp = valueWrapper.value;
                cnt += ((System.Int16)(1));
            }
            // The tail's enumerator is requested only after Items is filled, and Reset then
            // rewinds both parts.
            SourceEnumerator = tail.GetEnumerator(GlobalContext);
            this.Reset(GlobalContext);
        }

        /// <summary>
        /// Resets this instance and returns SelfEnumerator. Every caller therefore gets the same
        /// object and shares its position, instead of getting an independent cursor.
        /// </summary>
        public virtual PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IUDINTEnumerator GetEnumerator(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IUDINTEnumerator othis;
            othis = this.SelfEnumerator;
            this.Reset(GlobalContext);
            return othis;
        }
    }
}
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot
{
    using System;

    /// <summary>
    /// 2x2 linear transform held in four doubles in row order. There is no offset term, so the
    /// point (0,0) always maps to (0,0).
    /// </summary>
    public class AffineTransform
    {
        public System.Double[] Matrix;

        public AffineTransform(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext Glob = ((__GlobalContext)(GlobalContext));
            this.Construct(false, false, GlobalContext);
        }

        public virtual void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext Glob = ((__GlobalContext)(GlobalContext));
            AffineTransform _this;
            _this = this;
            System.Int32[] dims = new System.Int32[1];;
            dims[0] = 4;
            // The matrix has exactly four entries; Initialize and Transform use indices 0 to 3.
            _this.Matrix = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ArrayCopy.__CREATE_34(dims, GlobalContext);
        }

        public virtual System.Object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext Glob = ((__GlobalContext)(GlobalContext));
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.AffineTransform _tmp = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.AffineTransform(GlobalContext);
            _tmp.__MOVE(this, GlobalContext);
            return _tmp;
        }

        public virtual void __MOVE(System.Object obj, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.AffineTransform _src = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.AffineTransform)(obj));
            PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ArrayCopy.__MOVE(_src.Matrix, this.Matrix, GlobalContext);
        }

        public virtual System.Boolean Construct(System.Boolean isRetain, System.Boolean inCopyCode, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            this.__init(GlobalContext);
            System.Boolean __self = false;
            return __self;
        }

        /// <summary>
        /// Multiplies a copy of the point by the matrix and returns a new point; the argument is
        /// not modified. Results are narrowed from double to float.
        /// </summary>
        public virtual PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint Transform(PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint point, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            point = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint)(point.__getDeepCopy(GlobalContext)));
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint __self;
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint ret;
            ret = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint(GlobalContext);
            // X' = m11*x + m12*y and Y' = m21*x + m22*y. With Initialize(2,0,0,3) the point (1,4)
            // becomes (2,12), and with (0,-1,1,0) the point (1,0) becomes (0,1).
            ret.X = ((System.Single)((this.Matrix[0] * point.X) + (this.Matrix[1] * point.Y)));
            ret.Y = ((System.Single)((this.Matrix[2] * point.X) + (this.Matrix[3] * point.Y)));
            __self = ret;
            return __self;
        }

        public virtual void Finish(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
        }

        /// <summary>
        /// Fills the matrix row by row: m11 and m12 form the row used for X, and m21 and m22 the
        /// row used for Y.
        /// </summary>
        public virtual void Initialize(System.Double m11, System.Double m12, System.Double m21, System.Double m22, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            this.Matrix[0] = m11;
            this.Matrix[1] = m12;
            this.Matrix[2] = m21;
            this.Matrix[3] = m22;
        }
    }
}
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot
{
    using System;

    /// <summary>
    /// Holds one instance each of several axis, renderer, formatter and plot-source types. Three
    /// formatter interface fields point at the concrete formatter instances.
    /// </summary>
    public class PlotAxes
    {
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.AxisLabelLayout AxisConfig;

        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotAxisRenderer GridConfig;

        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.LinearAxisRenderer TickConfig;

        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.TimeAxisValueFormatter LabelFormatter;

        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.LtimeAxisValueFormatter LinearFormatter;

        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.InfinityAxisFormatter LogFormatter;

        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.ScheduledPlotSource ScaleConfig;

        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.DoubledPlotSource RangeConfig;

        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.SimplePlotSource ZoomConfig;

        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.StandalonePlotSource CursorConfig;

        public PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IAxisValueFormatter PrimaryFormatter;

        public PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IAxisValueFormatter SecondaryFormatter;

        public PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IAxisValueFormatter TertiaryFormatter;

        /// <summary>
        /// Creates nothing, so every field stays null until __Init is called.
        /// </summary>
        public PlotAxes(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
        }

        /// <summary>
        /// Allocates every member; it must run before any field is read.
        /// </summary>
        public void __Init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext Glob = ((__GlobalContext)(GlobalContext));
            AxisConfig = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.AxisLabelLayout(GlobalContext);
            GridConfig = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotAxisRenderer(GlobalContext);
            TickConfig = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.LinearAxisRenderer(GlobalContext);
            LabelFormatter = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.TimeAxisValueFormatter(GlobalContext);
            LinearFormatter = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.LtimeAxisValueFormatter(GlobalContext);
            LogFormatter = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.InfinityAxisFormatter(GlobalContext);
            ScaleConfig = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.ScheduledPlotSource(GlobalContext);
            RangeConfig = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.DoubledPlotSource(GlobalContext);
            ZoomConfig = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.SimplePlotSource(GlobalContext);
            CursorConfig = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.StandalonePlotSource(GlobalContext);
            // The interface fields refer to the same objects as the concrete fields, not copies.
            // Primary is LabelFormatter, Secondary is LinearFormatter and Tertiary is
            // LogFormatter, so a change through either field is seen by both.
            PrimaryFormatter = LabelFormatter;
            SecondaryFormatter = LinearFormatter;
            TertiaryFormatter = LogFormatter;
        }
    }
}
#pragma warning restore 109
#pragma warning restore 1591
