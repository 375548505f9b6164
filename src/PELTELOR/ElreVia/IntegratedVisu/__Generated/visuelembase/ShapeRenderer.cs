/*
 * Draws small glyphs and control surfaces by building point lists, bounds and colors and handing
 * them to clientData.GlobalData.DrawingContext. For glyphs, DrawForState reads the current style
 * index and passes it to DispatchDraw, which picks one of twelve polygon builders by style group
 * and direction. Each builder derives a center and step sizes from the rectangle corners and calls
 * DrawPolygon once. For control surfaces, RenderControlState chooses by style index between a
 * decoration call, an asynchronous shape, RenderVariant, and RenderByState, which forwards to
 * DrawBorderedBar. DrawOutline and DrawBorderedBar draw bevel lines through DrawLine on a
 * separately constructed ShapeRenderer, and the class declares no fields.
 */
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase
{
    using Predefined = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;

    /// <summary>
    /// Holds only methods, so separate calls share nothing through the instance. Every method takes
    /// the global context as its last argument. Most cast that context to __GlobalContext to reach
    /// the Visuelembase helpers, so passing any other IGlobalContext implementation throws
    /// InvalidCastException at the first such cast.
    /// </summary>
    public class ShapeRenderer 
    {
        /// <summary>
        /// Construction runs ResetState with both flags false, which in turn calls the virtual
        /// __init, so a subclass override of __init runs during construction.
        /// </summary>
        public ShapeRenderer(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            // An explicit reference cast: a context that is not a __GlobalContext throws
            // InvalidCastException here, before ResetState is reached.
            __GlobalContext __globalcontext = (__GlobalContext) GlobalContext;
            // ResetState returns false in this class, and the constructor ignores that result.
            ResetState(false, false, GlobalContext);
        }

        /// <summary>
        /// Reached from ResetState on every call, including the one made by the constructor; in
        /// this class its body holds only the context cast, so any per-instance setup a subclass
        /// needs belongs in an override here.
        /// </summary>
        public virtual void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext __globalcontext = (__GlobalContext) GlobalContext;
        }

        /// <summary>
        /// Builds a new ShapeRenderer on the same context and then calls __MOVE on that new
        /// instance with this instance as the source. The class declares no fields, so __MOVE has
        /// nothing of its own to carry over; a subclass that adds state has to override __MOVE for
        /// the result to reflect it.
        /// </summary>
        public virtual object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext __globalcontext = (__GlobalContext) GlobalContext;
            ShapeRenderer copy = new ShapeRenderer(GlobalContext);
            // The order matters for subclasses: the constructor has already run ResetState and
            // __init on the copy, so anything __MOVE writes is not overwritten by initialization
            // afterwards.
            copy.__MOVE(this, GlobalContext);
            return copy;
        }
        /// <summary>
        /// Casts obj to ShapeRenderer, so an argument of another type throws InvalidCastException,
        /// while null passes the cast and leaves source null. No fields are transferred in this
        /// class.
        /// </summary>
        public virtual void __MOVE(object obj, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            ShapeRenderer source = (ShapeRenderer) obj;
        }

        /// <summary>
        /// Calls __init and reports false; neither retainFlag nor coldFlag is read in this body, so
        /// both flag combinations behave alike here.
        /// </summary>
        public virtual bool ResetState(bool retainFlag, bool coldFlag, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __init(GlobalContext);
            bool result = false;
            return result;
        }

        /// <summary>
        /// Draws a three-vertex triangle whose tip is to the right of the center and returns false
        /// on every path. The center lies between the LeftIndex and RightIndex X values and between
        /// the LeftIndex and BottomIndex Y values. The steps are truncated sixths of the
        /// TopIndex-minus-LeftIndex spans. The tip gets an extra pixel when stepX is odd, and a
        /// pressed state shifts the whole shape one pixel right and one pixel down.
        /// </summary>
        public virtual bool DrawTriangleRight(	PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct rectangle, bool pressed, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct colors, 
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 clientData, 	PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
			__GlobalContext __globalcontext = (__GlobalContext) GlobalContext;
            // The parameter is rebound to the object returned by __getDeepCopy, so DrawPolygon
            // receives that returned object rather than the caller's argument.
            colors = (ColorsStruct) colors.__getDeepCopy(GlobalContext);
            bool result = false;
			PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint point = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
			PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint center = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
			PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint[] points;
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateListStruct polygon = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateListStruct(GlobalContext);
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct look = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct(GlobalContext);
			short height = (short) 0;
			short width = (short) 0;
			short stepY = (short) 0;
			short stepX = (short) 0;
			short index = (short) 0;
			// A three-slot array whose slots are filled with fresh points. The slots are then
			// replaced one by one as each vertex is computed, so every slot holds its own object
			// by the time the pressed loop mutates X and Y in place.
			points = Predefined.__ArrayCopy.__CREATE_1(new int[] {3}, GlobalContext);
			points[0] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
			points[1] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
			points[2] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
            // Triangle builders take their polygon flag from StyleKeys.DefaultStyleIndex, whereas
            // the six-vertex builders set a literal 6. The value reaches DrawPolygon unchanged
            // through polygon.
            polygon.Flags = __globalcontext.Visuelembase.StyleKeys.DefaultStyleIndex; 
				// Height and width are the TopIndex minus LeftIndex differences in Y and X.
				// Example used below: LeftIndex at (10,20) and TopIndex at (70,80) give 60 for
				// both.
				height = (short) (rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.TopIndex].Y - rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.LeftIndex].Y); 
				width = (short) (rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.TopIndex].X - rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.LeftIndex].X); 
                // Integer division truncates toward zero. Widths of 60 through 65 all give stepX
                // 10, and widths of 0 to 5 give 0, which collapses the triangle onto the center
                // point.
                stepX = (short) (width / 6); 
				stepY = (short) (height / 6); 
                // With LeftIndex X 10, RightIndex X 70, LeftIndex Y 20 and BottomIndex Y 80, the
                // center is (40,50). An odd span such as 61 halves to 30, so the center sits on
                // the left or upper side of the true middle.
                center.X = (short) (rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.LeftIndex].X + (rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.RightIndex].X - rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.LeftIndex].X) / 2); 
                center.Y = (short) (rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.LeftIndex].Y + (rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.BottomIndex].Y - rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.LeftIndex].Y) / 2); 
                // The first vertex lies half a step left of center and a full step above it:
                // (35,40) in the running example.
                point.X = (short) (center.X - stepX / 2); 
                point.Y = (short) (center.Y - stepY); 
                // point serves as scratch for all three vertices, so each slot gets the object
                // returned by __getDeepCopy instead of point itself. Storing point directly would
                // make all three slots refer to one object holding only the last vertex.
                points[0] = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint) point.__getDeepCopy(GlobalContext); 
				// Corrects for the truncated halving when stepX is odd. A stepX of 11 gives stepX
				// / 2 = 5, so the tip moves to center.X + 6. A negative odd stepX has remainder -1
				// in C#, fails the test and gets no extra pixel.
				if (stepX % 2 > 0)
				{ 
                    point.X = (short) (center.X + stepX / 2 + 1); 
				} 
				else
				{ 
                    point.X = (short) (center.X + stepX / 2); 
				} 
                // The tip stays on the center row: (45,50) when stepX is 10.
                point.Y = (short) (center.Y); 
                points[1] = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint) point.__getDeepCopy(GlobalContext); 
                // The third vertex mirrors the first below the center, (35,60), so the base of the
                // triangle runs vertically at center.X - stepX / 2.
                point.X = (short) (center.X - stepX / 2); 
                point.Y = (short) (center.Y + stepY); 
                points[2] = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint) point.__getDeepCopy(GlobalContext); 
				// A pressed state offsets all three vertices by one pixel in X and Y, so (35,40)
				// becomes (36,41) and the shape keeps its size. The loop bound of 2 has to match
				// the array length of three.
				if (pressed)
				{ 
					for (index = (short) 0; index <= 2; index++)
					{ 
                        points[index].X = (short) (points[index].X + 1); 
                        points[index].Y = (short) (points[index].Y + 1); 
					} 
				} 
                // Items takes the points array itself, and the look passed to DrawPolygon is a
                // freshly constructed ElementLookStruct with no fields set in this method. The
                // drawing targets clientData.PaintBuffer through the shared drawing context.
                polygon.Items = points; 
                clientData.GlobalData.DrawingContext.DrawPolygon(polygon, 0, look, colors, clientData, clientData.PaintBuffer, GlobalContext); 
			return result;
        }

        /// <summary>
        /// Draws a broad triangle with its apex above the center and its base below, sized in
        /// tenths of the spans. This builder has no pressed parameter, so there is no one-pixel
        /// offset. Only DispatchDraw's style 8 branch selects it.
        /// </summary>
        public virtual void DrawWideTriangleUp(	PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct rectangle, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct colors, 
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 clientData, 	PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
			__GlobalContext __globalcontext = (__GlobalContext) GlobalContext;
            colors = (ColorsStruct) colors.__getDeepCopy(GlobalContext);
			PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint point = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
			PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint center = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
			PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint[] points;
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateListStruct polygon = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateListStruct(GlobalContext);
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct look = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct(GlobalContext);
			short height;
			short width;
			float stepY;
			float stepX;
			points = Predefined.__ArrayCopy.__CREATE_1(new int[] {3}, GlobalContext);
			points[0] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
			points[1] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
			points[2] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
            polygon.Flags = __globalcontext.Visuelembase.StyleKeys.DefaultStyleIndex; 
			height = (short) (rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.TopIndex].Y - rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.LeftIndex].Y); 
			width = (short) (rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.TopIndex].X - rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.LeftIndex].X); 
			// The tenths are computed in float, so fractions survive. A width of 65 gives stepX
			// 6.5, where integer division would give 6, and the multiples computed below are
			// converted back through REAL_TO_INT.
			stepX = (float) (width / 10f); 
			stepY = (float) (height / 10f); 
            center.X = (short) (rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.LeftIndex].X + (rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.RightIndex].X - rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.LeftIndex].X) / 2); 
            center.Y = (short) (rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.LeftIndex].Y + (rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.BottomIndex].Y - rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.LeftIndex].Y) / 2); 
            // The base vertices sit four steps to either side of center and three steps below it.
            // With width and height 60 and center (40,50), the offsets come from 24.0 and 18.0,
            // giving base points near (64,68) and (16,68).
            point.X = (short) (center.X + Predefined.__ConversionFunctions.REAL_TO_INT((float) (stepX * 4))); 
            point.Y = (short) (center.Y + Predefined.__ConversionFunctions.REAL_TO_INT((float) (stepY * 3))); 
            points[0] = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint) point.__getDeepCopy(GlobalContext); 
            point.X = (short) (center.X - Predefined.__ConversionFunctions.REAL_TO_INT((float) (stepX * 4))); 
            point.Y = (short) (center.Y + Predefined.__ConversionFunctions.REAL_TO_INT((float) (stepY * 3))); 
            points[1] = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint) point.__getDeepCopy(GlobalContext); 
            point.X = (short) (center.X); 
            // The apex is three steps above center on the center column, near (40,32) in the same
            // example; the base spans eight steps against six steps of height.
            point.Y = (short) (center.Y - Predefined.__ConversionFunctions.REAL_TO_INT((float) (stepY * 3))); 
            points[2] = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint) point.__getDeepCopy(GlobalContext); 
            polygon.Items = points; 
            // A single DrawPolygon call, with the same empty look and paint buffer as the other
            // polygon builders.
            clientData.GlobalData.DrawingContext.DrawPolygon(polygon, 0, look, colors, clientData, clientData.PaintBuffer, GlobalContext); 
        }

        /// <summary>
        /// Chooses a bar drawing from the global style index. Style 6 draws DrawBorderedBar with
        /// alternate false, style 7 draws it with alternate true, and any other style draws
        /// nothing. Every other argument is forwarded unchanged, and the method returns false in
        /// all cases.
        /// </summary>
        public virtual bool RenderByState(	PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct rectangle, bool pressed, bool vertical, bool styleFlag, short mode, long baseColor, short angle, 
            PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint anchor, short extra1, short extra2, short extra3, long extraColor, bool alwaysVisible, 
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 clientData,	PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementProxy proxy, 	PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
			__GlobalContext __globalcontext = (__GlobalContext) GlobalContext;
            // rectangle and anchor are rebound to the objects returned by __getDeepCopy before
            // they are forwarded, so DrawBorderedBar receives those returned objects.
            rectangle = (ElementStateArrayStruct) rectangle.__getDeepCopy(GlobalContext);
            anchor = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint) anchor.__getDeepCopy(GlobalContext);
            bool result = false;
			short style = 0;
            // The style is read from the global Visuelembase on each call rather than taken as a
            // parameter. When RenderControlState routes its styles 6 and 7 here, this is a second,
            // separate read of the style index.
            style = __globalcontext.Visuelembase.GetStyleIndex(GlobalContext); 
            if (style == 6) 
            { 
                DrawBorderedBar(rectangle, pressed, vertical, styleFlag, mode, baseColor, angle, anchor, extra1, extra2, extra3, extraColor, false, alwaysVisible, clientData, proxy, GlobalContext); 
            } 
            else if (style == 7) 
            { 
                DrawBorderedBar(rectangle, pressed, vertical, styleFlag, mode, baseColor, angle, anchor, extra1, extra2, extra3, extraColor, true, alwaysVisible, clientData, proxy, GlobalContext); 
            } 
            // Always false, whichever branch ran.
            return result;
        }

        /// <summary>
        /// Draws a six-vertex chevron: three outer vertices and three inner vertices, each inner
        /// one pulled half a step in from an outer one. The steps are fifths of the spans, the
        /// polygon flag is 6, and a pressed state shifts every vertex one pixel right and one pixel
        /// down.
        /// </summary>
        public virtual void DrawHexagonUp(	PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct rectangle, bool pressed, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct colors, 
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 clientData, 	PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
			__GlobalContext __globalcontext = (__GlobalContext) GlobalContext;
            // colors is rebound to the object returned by __getDeepCopy, and that object is what
            // DrawPolygon receives.
            colors = (ColorsStruct) colors.__getDeepCopy(GlobalContext);
			PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint point = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
			PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint center = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
			PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint[] points;
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateListStruct polygon = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateListStruct(GlobalContext);
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct look = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct(GlobalContext);
			short height;
			short width;
			short stepY;
			short stepX;
			short index;
			// Six slots, one per vertex. Both the pressed loop bound of 5 and the flag of 6 assume
			// this length.
			points = Predefined.__ArrayCopy.__CREATE_1(new int[] {6}, GlobalContext);
			points[0] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
			points[1] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
			points[2] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
			points[3] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
			points[4] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
			points[5] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
            // Six-vertex polygons use the literal flag 6, unlike the three-vertex builders, which
            // read StyleKeys.DefaultStyleIndex.
            polygon.Flags = 6; 
            height = (short) (rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.TopIndex].Y - rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.LeftIndex].Y); 
            width = (short) (rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.TopIndex].X - rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.LeftIndex].X); 
            // Fifths rather than sixths: with LeftIndex (10,20), TopIndex (60,70), RightIndex X 60
            // and BottomIndex Y 70, width and height are 50, both steps are 10, and the center is
            // (35,45).
            stepX = (short) (width / 5); 
            stepY = (short) (height / 5); 
            center.X = (short) (rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.LeftIndex].X + (rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.RightIndex].X - rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.LeftIndex].X) / 2); 
            center.Y = (short) (rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.LeftIndex].Y + (rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.BottomIndex].Y - rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.LeftIndex].Y) / 2); 
            // The outer edge runs (45,40), (35,50), (25,40) in that example: out one step on each
            // side at half a step above center, bending at half a step below center.
            point.X = (short) (center.X + stepX); 
            point.Y = (short) (center.Y - stepY / 2); 
            points[0] = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint) point.__getDeepCopy(GlobalContext); 
            point.X = (short) (center.X); 
            point.Y = (short) (center.Y + stepY / 2); 
            points[1] = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint) point.__getDeepCopy(GlobalContext); 
            point.X = (short) (center.X - stepX); 
            point.Y = (short) (center.Y - stepY / 2); 
            points[2] = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint) point.__getDeepCopy(GlobalContext); 
            // The inner vertices are derived from the outer ones already stored: (30,40) from the
            // left end, (35,45) from the bend, and (40,40) from the right end. Reordering these
            // assignments would change which outer vertex each inner one is measured from.
            point.X = (short) (points[2].X + stepX / 2); 
            point.Y = (short) (points[2].Y); 
            points[3] = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint) point.__getDeepCopy(GlobalContext); 
            point.X = (short) (points[1].X); 
            point.Y = (short) (points[1].Y - stepY / 2); 
            points[4] = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint) point.__getDeepCopy(GlobalContext); 
            point.X = (short) (points[0].X - stepX / 2); 
            point.Y = (short) (points[0].Y); 
            points[5] = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint) point.__getDeepCopy(GlobalContext); 
			// The pressed offset is applied after all six vertices exist, because the inner
			// vertices were measured from the unshifted outer ones; shifting earlier would offset
			// the inner vertices twice.
			if (pressed)
			{ 
				for (index = (short) 0; index <= 5; index++)
				{ 
                    points[index].X = (short) (points[index].X + 1); 
                    points[index].Y = (short) (points[index].Y + 1); 
				} 
			} 
            polygon.Items = points; 
            // One DrawPolygon call draws the whole band, with an empty look and the caller's
            // colors.
            clientData.GlobalData.DrawingContext.DrawPolygon(polygon, 0, look, colors, clientData, clientData.PaintBuffer, GlobalContext); 
        }

        /// <summary>
        /// Maps a style index and a direction to one polygon builder and returns false on every
        /// path. Directions outside 0 to 3 draw nothing in every style group. The style comes in as
        /// a parameter here; DrawForState is the caller that supplies the global style index.
        /// </summary>
        public virtual bool DispatchDraw(	PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct rectangle, bool pressed, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct colors, 
            short direction, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 clientData, short styleIndex, 	PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            // Both parameters are rebound to the objects returned by __getDeepCopy, and those are
            // what the chosen builder receives.
            rectangle = (ElementStateArrayStruct) rectangle.__getDeepCopy(GlobalContext);
            colors = (ColorsStruct) colors.__getDeepCopy(GlobalContext);
            bool result = false;
			short style = 0;
            // style only holds the parameter, so this method never reads the global style index
            // itself.
            style = styleIndex; 
			// Styles 0, 2, 4 and 6 use the plain triangles: direction 0 up, 1 down, 2 left and 3
			// right.
			if (style == 0 || style == 2 || style == 4 || style == 6) 
			{
                if (direction == 0) 
                { 
                    DrawTriangleUp(rectangle, pressed, colors, clientData, GlobalContext); 
                } 
                else if (direction == 1) 
                { 
                    DrawTriangleDown(rectangle, pressed, colors, clientData, GlobalContext); 
                } 
                else if (direction == 2)
                { 
                    DrawTriangleLeft(rectangle, pressed, colors, clientData, GlobalContext); 
                } 
                else if (direction == 3)
                { 
                    DrawTriangleRight(rectangle, pressed, colors, clientData, GlobalContext); 
                } 
                else { }
            } 
			else if (style == 1 || style == 3 || style == 5 || style == 7) 
			{
                // Styles 1, 3, 5 and 7 map direction 0 to DrawHexagonLeft, 1 to DrawHexagonUp, 2
                // to DrawHexagonDown and 3 to DrawHexagonRight. This group therefore numbers
                // directions differently from the triangle groups, which needs care when adding a
                // direction.
                if (direction == 0) 
                { 
                    DrawHexagonLeft(rectangle, pressed, colors, clientData, GlobalContext); 
                } 
                else if (direction == 1) 
                { 
                    DrawHexagonUp(rectangle, pressed, colors, clientData, GlobalContext); 
                } 
                else if (direction == 2)
                { 
                    DrawHexagonDown(rectangle, pressed, colors, clientData, GlobalContext); 
                } 
                else if (direction == 3)
                { 
                    DrawHexagonRight(rectangle, pressed, colors, clientData, GlobalContext); 
                } 
                else { }
            } 
			else if (style == 8) 
			{ 
				// Style 8 uses the wide triangles in the same up, down, left, right order as the
				// plain triangles; pressed is not forwarded because those builders take no such
				// parameter.
				if (direction == 0) 
				{ 
                    DrawWideTriangleUp(rectangle, colors, clientData, GlobalContext); 
				} 
				else if (direction == 1) 
				{ 
                    DrawWideTriangleDown(rectangle, colors, clientData, GlobalContext); 
				} 
				else if (direction == 2)
				{ 
                    DrawWideTriangleLeft(rectangle, colors, clientData, GlobalContext); 
				} 
				else if (direction == 3)
				{ 
                    DrawWideTriangleRight(rectangle, colors, clientData, GlobalContext); 
				} 
				else { }
			} 
			else 
			{ 
				// Any other style value, including negative values and values above 8, falls back
				// to the same plain-triangle mapping as styles 0, 2, 4 and 6.
				if (direction == 0) 
				{ 
                    DrawTriangleUp(rectangle, pressed, colors, clientData, GlobalContext); 
				} 
				else if (direction == 1) 
				{ 
                    DrawTriangleDown(rectangle, pressed, colors, clientData, GlobalContext); 
				} 
				else if (direction == 2)
				{ 
                    DrawTriangleLeft(rectangle, pressed, colors, clientData, GlobalContext); 
				} 
				else if (direction == 3)
				{ 
                    DrawTriangleRight(rectangle, pressed, colors, clientData, GlobalContext); 
				} 
				else { } 
			} 
            return result;
        }

        /// <summary>
        /// Draws one segment from start to end through element.DrawCurve, using the given colors
        /// and look, and returns false. DrawOutline and DrawBorderedBar call it with the drawing
        /// context as element and with corner entries as start and end.
        /// </summary>
        public virtual bool DrawLine(PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint start, PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint end, 
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct colors, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct look, 
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElement element, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 clientData, 	PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            // colors and look are rebound to the objects returned by __getDeepCopy before being
            // handed to DrawCurve.
            colors = (ColorsStruct) colors.__getDeepCopy(GlobalContext);
            look = (ElementLookStruct) look.__getDeepCopy(GlobalContext);
            bool result = false;
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateListStruct line = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateListStruct(GlobalContext);
			PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint[] linePoints;
			// Two slots. They are first filled with new points and then replaced by the objects
			// returned by __getDeepCopy of start and end, so the list holds those returned objects
			// rather than the caller's corner entries.
			linePoints = Predefined.__ArrayCopy.__CREATE_1(new int[] {2}, GlobalContext);
			linePoints[0] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
			linePoints[1] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
            linePoints[0] = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint) start.__getDeepCopy(GlobalContext); 
            linePoints[1] = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint) end.__getDeepCopy(GlobalContext); 
            // Flags is set to 2, the same as the number of points placed in Items.
            line.Flags = 2; 
            line.Items = linePoints; 
            // The segment goes through the element argument, not through
            // clientData.GlobalData.DrawingContext; both true flags are passed as they stand, and
            // the target is clientData.PaintBuffer.
            element.DrawCurve(line, 0, look, colors, true, true, clientData, clientData.PaintBuffer, GlobalContext); 
            return result;
        }

        /// <summary>
        /// Draws an outline or frame for a rectangle according to the global style index and
        /// returns false. Styles 1 and 8 draw an image over the rectangle. All other styles are
        /// treated as 0, which draws an ellipse and then two nested rings of bevel lines whose
        /// colors come either from fixed element colors or from an ElementCalculator fed with the
        /// caller's foreground.
        /// </summary>
        public virtual bool DrawOutline(	PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct rectangle, bool alwaysVisible, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 clientData, 
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct colors, bool useDefaultColors, 	PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
			__GlobalContext __globalcontext = (__GlobalContext) GlobalContext;
            // rectangle is rebound to the object returned by __getDeepCopy, so the InflateCorners
            // call below changes that returned object rather than the argument the caller passed.
            rectangle = (ElementStateArrayStruct) rectangle.__getDeepCopy(GlobalContext);
            colors = (ColorsStruct) colors.__getDeepCopy(GlobalContext);
            bool result = false;
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct shape = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct look = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct(GlobalContext);
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct lineLook = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct(GlobalContext);
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct drawColors = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct(GlobalContext);
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct outline = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct cloned = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElement element = null;
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ShapeRenderer renderer = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ShapeRenderer(GlobalContext);
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementCalculator calculator = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementCalculator(GlobalContext);
			long lowerColor = 0;
			long upperColor = 0;
			bool useDefaultStyle = false;
			short style = 0;
            // Read from the global Visuelembase on each call; the caller cannot choose the style.
            style = __globalcontext.Visuelembase.GetStyleIndex(GlobalContext); 
			// Every style other than 1 or 8 is forced to 0, so only three branches below can run:
			// a style of 5, say, becomes 0 and takes the frame path.
			useDefaultStyle = true; 
			if (style == 1 || style == 8) 
			{ 
                useDefaultStyle = false; 
			} 
            if (useDefaultStyle)
            { 
                style = 0; 
            } 
            // Style 1: colors are chosen and one DrawImage call covers the rectangle as received,
            // with no corner inflation.
            if (style == 1) 
            { 
                // Default colors are two fixed constants. Otherwise the caller's background and
                // foreground are masked to their low 32 bits, so a long of -1 becomes 4294967295.
                if (useDefaultColors) 
                { 
                    drawColors.Background = (long) 4294967295L; 
                    drawColors.Foreground = (long) 4278190080L; 
                } 
                else 
                { 
                    drawColors.Background = (long) colors.Background & 4294967295L; 
                    drawColors.Foreground = (long) colors.Foreground & 4294967295L; 
                } 
                // BorderColor and FillColor are cleared and Style is set to 1 before the image is
                // drawn, using the paint buffer from clientData.
                look.BorderColor = (long) 0; 
                look.FillColor = (long) 0; 
                look.Style = (short) 1; 
                clientData.GlobalData.DrawingContext.DrawImage(rectangle, 0, look, drawColors, clientData, clientData.PaintBuffer, GlobalContext); 
            } 
            else if (style == 8) 
            { 
                // Style 8 repeats the style 1 steps exactly: the same color choice, the same look
                // settings and the same DrawImage call.
                if (useDefaultColors) 
                { 
                    drawColors.Background = (long) 4294967295L; 
                    drawColors.Foreground = (long) 4278190080L; 
                } 
                else 
                { 
                    drawColors.Background = (long) colors.Background & 4294967295L; 
                    drawColors.Foreground = (long) colors.Foreground & 4294967295L; 
                } 
                look.BorderColor = (long) 0; 
                look.FillColor = (long) 0; 
                look.Style = (short) 1; 
                clientData.GlobalData.DrawingContext.DrawImage(rectangle, 0, look, drawColors, clientData, clientData.PaintBuffer, GlobalContext); 
            } 
            else if (style == 0) 
            { 
                // Style 0 sets look.Style to 1 first, because InflateCorners reads that value to
                // adjust rectangle.
                look.BorderColor = (long) 0; 
                look.FillColor = (long) 0; 
                look.Style = (short) 1; 
                // Every later step reads rectangle after this call, so whatever InflateCorners
                // changes carries into the ellipse, the outline coordinates and the bevel lines.
                __globalcontext.Visuelembase.InflateCorners(rectangle, look.Style, GlobalContext); 
                // The same default-or-masked color choice as in the image branches. The foreground
                // chosen here is also the value later stored in calculator.SourceKey.
                if (useDefaultColors) 
                { 
                    drawColors.Background = (long) 4294967295L; 
                    drawColors.Foreground = (long) 4278190080L; 
                } 
                else 
                { 
                    drawColors.Background = (long) colors.Background & 4294967295L; 
                    drawColors.Foreground = (long) colors.Foreground & 4294967295L; 
                } 
                // shape is taken from the object returned by copying rectangle, so the insets
                // applied to shape leave rectangle's corners as the basis for the frame below.
                shape = (ElementStateArrayStruct) rectangle.__getDeepCopy(GlobalContext); 
                // The drawing context is kept in element so that each DrawLine call below draws
                // its segment through that context.
                element = clientData.GlobalData.DrawingContext; 
                // The ellipse is drawn from shape as it stands after the (0, 0, -1, -1) inset.
                __globalcontext.Visuelembase.InsetPoints(shape, (short) 0, (short) 0, (short) -1, (short) -1, GlobalContext); 
                clientData.GlobalData.DrawingContext.DrawEllipse(shape, 0, look, drawColors, true, clientData, clientData.PaintBuffer, GlobalContext); 
                __globalcontext.Visuelembase.InsetPoints(shape, (short) 0, (short) 0, (short) 1, (short) 1, GlobalContext); 
                // outline is filled from rectangle with the RightIndex and TopIndex X values and
                // the BottomIndex and TopIndex Y values pushed out by one. Left (10,20), Right
                // (70,20), Bottom (10,80) and Top (70,80) become Left (10,20), Right (71,20),
                // Bottom (10,81) and Top (71,81).
                outline.Entries[(int)__globalcontext.Visuelembase.Elements.RightIndex].X = (short) (rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.RightIndex].X + 1); 
                outline.Entries[(int)__globalcontext.Visuelembase.Elements.TopIndex].X = (short) (rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.TopIndex].X + 1); 
                outline.Entries[(int)__globalcontext.Visuelembase.Elements.BottomIndex].Y = (short) (rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.BottomIndex].Y + 1); 
                outline.Entries[(int)__globalcontext.Visuelembase.Elements.TopIndex].Y = (short) (rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.TopIndex].Y + 1); 
                outline.Entries[(int)__globalcontext.Visuelembase.Elements.LeftIndex].X = (short) (rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.LeftIndex].X); 
                outline.Entries[(int)__globalcontext.Visuelembase.Elements.BottomIndex].X = (short) (rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.BottomIndex].X); 
                outline.Entries[(int)__globalcontext.Visuelembase.Elements.LeftIndex].Y = (short) (rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.LeftIndex].Y); 
                outline.Entries[(int)__globalcontext.Visuelembase.Elements.RightIndex].Y = (short) (rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.RightIndex].Y); 
                // The outer ring's lines are drawn from the clone that CloneShape returns, not
                // from outline directly, so outline can be edited afterwards for the inner ring.
                cloned = clientData.GlobalData.DrawingContext.CloneShape(outline, GlobalContext); 
                // With default colors the first pair of lines uses ColorGray. Otherwise the
                // calculator is fed the masked foreground, and its LowerResult and UpperResult are
                // stored so that both rings can use them.
                if (useDefaultColors) 
                { 
                    drawColors.Foreground = (long) __globalcontext.Visuelembase.Elements.ColorGray & 4294967295L; 
                } 
                else 
                { 
                    calculator.SourceKey = (long) drawColors.Foreground & 4294967295L; 
                    calculator.Calculate(GlobalContext); 
                    lowerColor = (long) calculator.LowerResult & 4294967295L; 
                    upperColor = (long) calculator.UpperResult & 4294967295L; 
                    drawColors.Foreground = (long) lowerColor & 4294967295L; 
                } 
                // The outer ring draws Left to Bottom and Left to Right in the color just chosen.
                renderer.DrawLine(cloned.Entries[(int)__globalcontext.Visuelembase.Elements.LeftIndex], cloned.Entries[(int)__globalcontext.Visuelembase.Elements.BottomIndex], drawColors, lineLook, element, clientData, GlobalContext); 
                renderer.DrawLine(cloned.Entries[(int)__globalcontext.Visuelembase.Elements.LeftIndex], cloned.Entries[(int)__globalcontext.Visuelembase.Elements.RightIndex], drawColors, lineLook, element, clientData, GlobalContext); 
                // The outer ring's other two edges, Right to Top and Bottom to Top, always use
                // ColorWhite, whatever useDefaultColors says.
                drawColors.Foreground = (long) __globalcontext.Visuelembase.Elements.ColorWhite & 4294967295L; 
                renderer.DrawLine(cloned.Entries[(int)__globalcontext.Visuelembase.Elements.RightIndex], cloned.Entries[(int)__globalcontext.Visuelembase.Elements.TopIndex], drawColors, lineLook, element, clientData, GlobalContext); 
                renderer.DrawLine(cloned.Entries[(int)__globalcontext.Visuelembase.Elements.BottomIndex], cloned.Entries[(int)__globalcontext.Visuelembase.Elements.TopIndex], drawColors, lineLook, element, clientData, GlobalContext); 
                // Each outline corner moves one pixel toward the interior. In the example Left
                // becomes (11,21), Right (70,21), Bottom (11,80) and Top (70,80), so the inner
                // ring lies one pixel inside the outer one.
                outline.Entries[(int)__globalcontext.Visuelembase.Elements.BottomIndex].Y = (short) (outline.Entries[(int)__globalcontext.Visuelembase.Elements.BottomIndex].Y - 1); 
                outline.Entries[(int)__globalcontext.Visuelembase.Elements.BottomIndex].X = (short) (outline.Entries[(int)__globalcontext.Visuelembase.Elements.BottomIndex].X + 1); 
                outline.Entries[(int)__globalcontext.Visuelembase.Elements.TopIndex].Y = (short) (outline.Entries[(int)__globalcontext.Visuelembase.Elements.TopIndex].Y - 1); 
                outline.Entries[(int)__globalcontext.Visuelembase.Elements.TopIndex].X = (short) (outline.Entries[(int)__globalcontext.Visuelembase.Elements.TopIndex].X - 1); 
                outline.Entries[(int)__globalcontext.Visuelembase.Elements.RightIndex].Y = (short) (outline.Entries[(int)__globalcontext.Visuelembase.Elements.RightIndex].Y + 1); 
                outline.Entries[(int)__globalcontext.Visuelembase.Elements.RightIndex].X = (short) (outline.Entries[(int)__globalcontext.Visuelembase.Elements.RightIndex].X - 1); 
                outline.Entries[(int)__globalcontext.Visuelembase.Elements.LeftIndex].Y = (short) (outline.Entries[(int)__globalcontext.Visuelembase.Elements.LeftIndex].Y + 1); 
                outline.Entries[(int)__globalcontext.Visuelembase.Elements.LeftIndex].X = (short) (outline.Entries[(int)__globalcontext.Visuelembase.Elements.LeftIndex].X + 1); 
                // The inner ring is cloned again so that its lines use the adjusted corners.
                cloned = clientData.GlobalData.DrawingContext.CloneShape(outline, GlobalContext); 
                // The inner ring's Right to Top and Bottom to Top edges use ColorLightGray by
                // default, or upperColor from the calculator.
                if (useDefaultColors) 
                { 
                    drawColors.Foreground = (long) __globalcontext.Visuelembase.Elements.ColorLightGray & 4294967295L; 
                } 
                else 
                { 
                    drawColors.Foreground = (long) upperColor & 4294967295L; 
                } 
                renderer.DrawLine(cloned.Entries[(int)__globalcontext.Visuelembase.Elements.RightIndex], cloned.Entries[(int)__globalcontext.Visuelembase.Elements.TopIndex], drawColors, lineLook, element, clientData, GlobalContext); 
                renderer.DrawLine(cloned.Entries[(int)__globalcontext.Visuelembase.Elements.BottomIndex], cloned.Entries[(int)__globalcontext.Visuelembase.Elements.TopIndex], drawColors, lineLook, element, clientData, GlobalContext); 
                // The last two inner edges use ColorDarkGray by default. Otherwise they use
                // calculator.SourceKey, which still holds the masked foreground chosen earlier.
                drawColors.Foreground = (long) __globalcontext.Visuelembase.Elements.ColorDarkGray & 4294967295L; 
                if (useDefaultColors) 
                { 
                    drawColors.Foreground = (long) __globalcontext.Visuelembase.Elements.ColorDarkGray & 4294967295L; 
                } 
                else 
                { 
                    drawColors.Foreground = (long) calculator.SourceKey & 4294967295L; 
                } 
                renderer.DrawLine(cloned.Entries[(int)__globalcontext.Visuelembase.Elements.LeftIndex], cloned.Entries[(int)__globalcontext.Visuelembase.Elements.RightIndex], drawColors, lineLook, element, clientData, GlobalContext); 
                renderer.DrawLine(cloned.Entries[(int)__globalcontext.Visuelembase.Elements.LeftIndex], cloned.Entries[(int)__globalcontext.Visuelembase.Elements.BottomIndex], drawColors, lineLook, element, clientData, GlobalContext); 
			} 
			// Returns false for every style, including the image branches.
			return result;
        }

        /// <summary>
        /// Draws a six-vertex chevron using sixths of the spans and the polygon flag 6. The outer
        /// vertices are computed as in DrawTriangleLeft, including its odd-step pixel, and then
        /// three inner vertices are derived from them. A pressed state shifts all six vertices one
        /// pixel right and one pixel down.
        /// </summary>
        public virtual void DrawHexagonDown(	PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct rectangle, bool pressed, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct colors, 
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 clientData, 	PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
			__GlobalContext __globalcontext = (__GlobalContext) GlobalContext;
            colors = (ColorsStruct) colors.__getDeepCopy(GlobalContext);
			PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint point = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
			PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint center = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
			PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint[] points;
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateListStruct polygon = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateListStruct(GlobalContext);
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct look = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct(GlobalContext);
			short height;
			short width;
			short stepY;
			short stepX;
			short index;
			points = Predefined.__ArrayCopy.__CREATE_1(new int[] {6}, GlobalContext);
			points[0] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
			points[1] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
			points[2] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
			points[3] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
			points[4] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
			points[5] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
            polygon.Flags = 6; 
            height = (short) (rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.TopIndex].Y - rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.LeftIndex].Y); 
            width = (short) (rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.TopIndex].X - rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.LeftIndex].X); 
            // Sixths, truncated: with LeftIndex (10,20), TopIndex (70,80), RightIndex X 70 and
            // BottomIndex Y 80, both steps are 10 and the center is (40,50).
            stepX = (short) (width / 6); 
            stepY = (short) (height / 6); 
            center.X = (short) (rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.LeftIndex].X + (rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.RightIndex].X - rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.LeftIndex].X) / 2); 
            center.Y = (short) (rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.LeftIndex].Y + (rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.BottomIndex].Y - rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.LeftIndex].Y) / 2); 
            // The outer vertices are (45,40), then (35,50) on the center row, then (45,60), all
            // measured from that center.
            point.X = (short) (center.X + stepX / 2); 
            point.Y = (short) (center.Y - stepY); 
            points[0] = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint) point.__getDeepCopy(GlobalContext); 
			// An odd stepX moves the middle vertex one extra pixel left. With stepX 11 it sits at
			// center.X - 6 instead of center.X - 5.
			if (stepX % 2 > 0)
			{ 
                point.X = (short) (center.X - stepX / 2 - 1); 
			} 
			else
			{ 
                point.X = (short) (center.X - stepX / 2); 
			} 
            point.Y = (short) (center.Y); 
            points[1] = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint) point.__getDeepCopy(GlobalContext); 
            point.X = (short) (center.X + stepX / 2); 
            point.Y = (short) (center.Y + stepY); 
            points[2] = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint) point.__getDeepCopy(GlobalContext); 
            // The inner vertices are (45,55), half a step above the lower end; (40,50), half a
            // step right of the middle; and (45,45), half a step below the upper end. The last one
            // takes its X from points[2] and its Y from points[0].
            point.X = (short) (points[2].X); 
            point.Y = (short) (points[2].Y - stepY / 2); 
            points[3] = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint) point.__getDeepCopy(GlobalContext); 
            point.X = (short) (points[1].X + stepX / 2); 
            point.Y = (short) (points[1].Y); 
            points[4] = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint) point.__getDeepCopy(GlobalContext); 
            point.X = (short) (points[2].X); 
            point.Y = (short) (points[0].Y + stepY / 2); 
            points[5] = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint) point.__getDeepCopy(GlobalContext); 
			// The shift is applied after the inner vertices have been measured from the unshifted
			// outer ones, so each vertex moves by exactly one pixel.
			if (pressed)
			{ 
				for (index = (short) 0; index <= 5; index++)
				{ 
                    points[index].X = (short) (points[index].X + 1); 
                    points[index].Y = (short) (points[index].Y + 1); 
				} 
			} 
            polygon.Items = points; 
            clientData.GlobalData.DrawingContext.DrawPolygon(polygon, 0, look, colors, clientData, clientData.PaintBuffer, GlobalContext); 
        }

        /// <summary>
        /// Draws a three-vertex triangle with its apex above the center and its base below, using
        /// sixths of the spans. The apex gets an extra pixel upward when stepY is odd. A pressed
        /// state shifts all three vertices one pixel right and one pixel down.
        /// </summary>
        public virtual void DrawTriangleUp(	PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct rectangle, bool pressed, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct colors, 
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 clientData, 	PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
			__GlobalContext __globalcontext = (__GlobalContext) GlobalContext;
            colors = (ColorsStruct) colors.__getDeepCopy(GlobalContext);
			PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint point = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
			PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint center = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
			PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint[] points;
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateListStruct polygon = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateListStruct(GlobalContext);
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct look = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct(GlobalContext);
			short height;
			short width;
			short stepY;
			short stepX;
			short index;
			points = Predefined.__ArrayCopy.__CREATE_1(new int[] {3}, GlobalContext);
			points[0] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
			points[1] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
			points[2] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
            polygon.Flags = __globalcontext.Visuelembase.StyleKeys.DefaultStyleIndex; 
            height = (short) (rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.TopIndex].Y - rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.LeftIndex].Y); 
            width = (short) (rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.TopIndex].X - rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.LeftIndex].X); 
            // Steps are truncated sixths, the same as in the other plain triangles: spans of 60
            // give steps of 10, and spans below 6 give 0, which collapses the triangle.
            stepX = (short) (width / 6); 
            stepY = (short) (height / 6); 
            center.X = (short) (rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.LeftIndex].X + (rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.RightIndex].X - rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.LeftIndex].X) / 2); 
            center.Y = (short) (rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.LeftIndex].Y + (rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.BottomIndex].Y - rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.LeftIndex].Y) / 2); 
            // The base vertices lie one full step to either side of center and half a step below
            // it: (50,55) and (30,55) for center (40,50).
            point.X = (short) (center.X + stepX); 
            point.Y = (short) (center.Y + stepY / 2); 
            points[0] = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint) point.__getDeepCopy(GlobalContext); 
            point.X = (short) (center.X - stepX); 
            point.Y = (short) (center.Y + stepY / 2); 
            points[1] = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint) point.__getDeepCopy(GlobalContext); 
            // The apex is on the center column.
            point.X = (short) (center.X); 
			// An odd stepY puts the apex one pixel higher to make up for the truncated half. stepY
			// 11 places it at center.Y - 6, while stepY 10 places it at center.Y - 5, i.e.
			// (40,45).
			if (stepY % 2 > 0)
			{ 
                point.Y = (short) (center.Y - stepY / 2 - 1); 
			} 
			else
			{ 
                point.Y = (short) (center.Y - stepY / 2); 
			} 
            points[2] = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint) point.__getDeepCopy(GlobalContext); 
			// A pressed state moves all three vertices by one pixel in X and Y, so (50,55) becomes
			// (51,56).
			if (pressed)
			{ 
				for (index = (short) 0; index <= 2; index++)
				{ 
                    points[index].X = (short) (points[index].X + 1); 
                    points[index].Y = (short) (points[index].Y + 1); 
				} 
			} 
            polygon.Items = points; 
            clientData.GlobalData.DrawingContext.DrawPolygon(polygon, 0, look, colors, clientData, clientData.PaintBuffer, GlobalContext); 
        }

        /// <summary>
        /// Draws a six-vertex chevron using sixths of the spans and the polygon flag 6. The outer
        /// vertices match DrawTriangleRight, including its odd-step pixel, and each inner vertex is
        /// pulled half a step toward the inside. A pressed state shifts all vertices one pixel
        /// right and one pixel down.
        /// </summary>
        public virtual void DrawHexagonRight(	PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct rectangle, bool pressed, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct colors, 
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 clientData, 	PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
			__GlobalContext __globalcontext = (__GlobalContext) GlobalContext;
            colors = (ColorsStruct) colors.__getDeepCopy(GlobalContext);
			PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint point = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
			PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint center = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
			PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint[] points;
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateListStruct polygon = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateListStruct(GlobalContext);
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct look = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct(GlobalContext);
			short height;
			short width;
			short stepY;
			short stepX;
			short index;
			points = Predefined.__ArrayCopy.__CREATE_1(new int[] {6}, GlobalContext);
			points[0] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
			points[1] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
			points[2] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
			points[3] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
			points[4] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
			points[5] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
            polygon.Flags = 6; 
            height = (short) (rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.TopIndex].Y - rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.LeftIndex].Y); 
            width = (short) (rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.TopIndex].X - rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.LeftIndex].X); 
            stepX = (short) (width / 6); 
            stepY = (short) (height / 6); 
            center.X = (short) (rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.LeftIndex].X + (rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.RightIndex].X - rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.LeftIndex].X) / 2); 
            center.Y = (short) (rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.LeftIndex].Y + (rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.BottomIndex].Y - rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.LeftIndex].Y) / 2); 
            // Using the same example as DrawHexagonDown, the outer vertices are (35,40), then
            // (45,50), or (46,50) when stepX is odd, then (35,60).
            point.X = (short) (center.X - stepX / 2); 
            point.Y = (short) (center.Y - stepY); 
            points[0] = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint) point.__getDeepCopy(GlobalContext); 
			if (stepX % 2 > 0)
			{ 
                point.X = (short) (center.X + stepX / 2 + 1); 
			} 
			else
			{ 
                point.X = (short) (center.X + stepX / 2); 
			} 
            point.Y = (short) (center.Y); 
            points[1] = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint) point.__getDeepCopy(GlobalContext); 
            point.X = (short) (center.X - stepX / 2); 
            point.Y = (short) (center.Y + stepY); 
            points[2] = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint) point.__getDeepCopy(GlobalContext); 
            // The inner vertices are (35,55) from the lower end, (40,50) from the middle, and
            // (35,45), which takes its X from points[2] and its Y from half a step below
            // points[0]. An odd-step middle vertex at 46 makes the inner middle vertex 41.
            point.X = (short) (points[2].X); 
            point.Y = (short) (points[2].Y - stepY / 2); 
            points[3] = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint) point.__getDeepCopy(GlobalContext); 
            point.X = (short) (points[1].X - stepX / 2); 
            point.Y = (short) (points[1].Y); 
            points[4] = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint) point.__getDeepCopy(GlobalContext); 
            point.X = (short) (points[2].X); 
            point.Y = (short) (points[0].Y + stepY / 2); 
            points[5] = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint) point.__getDeepCopy(GlobalContext); 
			// The offset loop runs over all six slots after every vertex has been derived.
			if (pressed)
			{ 
				for (index = (short) 0; index <= 5; index++)
				{ 
                    points[index].X = (short) (points[index].X + 1); 
                    points[index].Y = (short) (points[index].Y + 1); 
				} 
			} 
            polygon.Items = points; 
            clientData.GlobalData.DrawingContext.DrawPolygon(polygon, 0, look, colors, clientData, clientData.PaintBuffer, GlobalContext); 
        }

        /// <summary>
        /// Draws a broad triangle with its tip left of center, using float tenths of the spans and
        /// no pressed offset. Only DispatchDraw's style 8 branch selects it.
        /// </summary>
        public virtual void DrawWideTriangleLeft(	PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct rectangle, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct colors, 
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 clientData, 	PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
			__GlobalContext __globalcontext = (__GlobalContext) GlobalContext;
            colors = (ColorsStruct) colors.__getDeepCopy(GlobalContext);
			PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint point = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
			PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint center = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
			PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint[] points;
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateListStruct polygon = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateListStruct(GlobalContext);
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct look = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct(GlobalContext);
			short height;
			short width;
			float stepY;
			float stepX;
			points = Predefined.__ArrayCopy.__CREATE_1(new int[] {3}, GlobalContext);
			points[0] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
			points[1] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
			points[2] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
            polygon.Flags = __globalcontext.Visuelembase.StyleKeys.DefaultStyleIndex; 
			height = (short) (rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.TopIndex].Y - rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.LeftIndex].Y); 
			width = (short) (rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.TopIndex].X - rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.LeftIndex].X); 
			// The float tenths keep fractions, so a width of 65 gives 6.5 rather than 6.
			stepX = (float) (width / 10f); 
			stepY = (float) (height / 10f); 
            center.X = (short) (rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.LeftIndex].X + (rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.RightIndex].X - rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.LeftIndex].X) / 2); 
            center.Y = (short) (rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.LeftIndex].Y + (rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.BottomIndex].Y - rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.LeftIndex].Y) / 2); 
            // The two back vertices are three steps right of center and four steps above or below
            // it, and the tip is three steps left on the center row. With 60 spans and center
            // (40,50), the offsets come from 18.0 and 24.0, giving points near (58,26), (22,50)
            // and (58,74).
            point.X = (short) (center.X + Predefined.__ConversionFunctions.REAL_TO_INT((float) (stepX * 3))); 
            point.Y = (short) (center.Y - Predefined.__ConversionFunctions.REAL_TO_INT((float) (stepY * 4))); 
            points[0] = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint) point.__getDeepCopy(GlobalContext); 
            point.X = (short) (center.X - Predefined.__ConversionFunctions.REAL_TO_INT((float) (stepX * 3))); 
            point.Y = (short) (center.Y); 
            points[1] = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint) point.__getDeepCopy(GlobalContext); 
            point.X = (short) (center.X + Predefined.__ConversionFunctions.REAL_TO_INT((float) (stepX * 3))); 
            point.Y = (short) (center.Y + Predefined.__ConversionFunctions.REAL_TO_INT((float) (stepY * 4))); 
            points[2] = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint) point.__getDeepCopy(GlobalContext); 
            polygon.Items = points; 
            clientData.GlobalData.DrawingContext.DrawPolygon(polygon, 0, look, colors, clientData, clientData.PaintBuffer, GlobalContext); 
        }

        /// <summary>
        /// Draws a surface in one of three ways depending on the global style index, and returns
        /// false. Styles 1, 3, 5 and 7 draw a bounded shape followed by an ellipse outline. Style 8
        /// draws only the bounded shape, with style 0. All other styles hand the whole request to
        /// DrawAsyncShape. In the two drawn-here paths nothing happens unless the rectangle is
        /// visible.
        /// </summary>
        public virtual bool RenderVariant(	PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct rectangle, bool pressed, bool vertical, bool styleFlag, short mode, 
            long color1, long color2, short angle, PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint anchor, short extra1, short extra2, 
            short extra3, long extraColor, bool alwaysVisible, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 clientData,	PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementProxy proxy, 	PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
			__GlobalContext __globalcontext = (__GlobalContext) GlobalContext;
            // rectangle and anchor are rebound to the objects returned by __getDeepCopy, so all
            // drawing calls below receive those returned objects.
            rectangle = (ElementStateArrayStruct) rectangle.__getDeepCopy(GlobalContext);
            anchor = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint) anchor.__getDeepCopy(GlobalContext);
            bool result = false;
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry geometry = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry(GlobalContext);
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct shape = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct look = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct(GlobalContext);
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct shapeColors = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct(GlobalContext);
			short shade;
			bool visible = false;
			short variant;
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct boundLook = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct(GlobalContext);
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct fillColors = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct(GlobalContext);
			long secondColor = 0;
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct clipped = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
            // Read from the global Visuelembase on each call. A caller such as RenderControlState
            // that chose this method by its own style read gets a fresh read here.
            variant = __globalcontext.Visuelembase.GetStyleIndex(GlobalContext); 
			// The first DrawAsyncShape argument is true only when mode is above 1, so modes 0 and
			// 1 and negative modes pass false. Every other argument goes through as received.
			if (variant == 0 || variant == 2 || variant == 4 || variant == 6) 
			{ 
                if (mode > 1)
                { 
                    clientData.GlobalData.DrawingContext.DrawAsyncShape(true, pressed, mode, rectangle, color1, color2, angle, anchor, extra1, extra2, extra3, extraColor, alwaysVisible, clientData, proxy, GlobalContext); 
                } 
                else
                { 
                    clientData.GlobalData.DrawingContext.DrawAsyncShape(false, pressed, mode, rectangle, color1, color2, angle, anchor, extra1, extra2, extra3, extraColor, alwaysVisible, clientData, proxy, GlobalContext); 
                } 
			} 
			else if (variant == 1 || variant == 3 || variant == 5 || variant == 7) 
			{ 
				// alwaysVisible skips the check. Otherwise a copy of rectangle is passed to
				// NotifyShape and then tested with IsPointCovered against the current update
				// rectangles, and a false result skips all drawing in this branch.
				if (alwaysVisible) 
				{ 
					visible = true; 
				} 
				else
                { 
                    clipped = (ElementStateArrayStruct) rectangle.__getDeepCopy(GlobalContext); 
                    clientData.GlobalData.DrawingContext.NotifyShape(clipped, GlobalContext); 
                    visible = clientData.GlobalData.CurrentUpdateRects.IsPointCovered(clipped, GlobalContext); 
				} 
				if (visible)
				{ 
                    // Geometry is filled from the fixed entries 0, 1 and 3. Width includes one
                    // extra pixel, so entries 0.X 10 and 1.X 70 give 61, while Height is the plain
                    // difference of the Y values.
                    geometry.Left = (short) (rectangle.Entries[(int)0].X); 
                    geometry.Top = (short) (rectangle.Entries[(int)0].Y); 
                    geometry.Height = (short) (rectangle.Entries[(int)3].Y - rectangle.Entries[(int)0].Y); 
                    geometry.Width = (short) (rectangle.Entries[(int)1].X - rectangle.Entries[(int)0].X + 1); 
					// Pressed surfaces pass both colors through ColorAdd with 192 before use. Both
					// results, like the unpressed values, are masked to their low 32 bits.
					if (pressed)
					{ 
                        fillColors.Background = (long) (__globalcontext.Visuelembase.ColorAdd(color1, 192, GlobalContext)) & 4294967295L; 
                        secondColor = (long) (__globalcontext.Visuelembase.ColorAdd(color2, 192, GlobalContext)) & 4294967295L; 
					} 
					else
					{ 
                        fillColors.Background = (long) color1 & 4294967295L; 
                        secondColor = (long) color2 & 4294967295L; 
					} 
                    // DrawBoundedShape receives rectangle itself rather than the geometry. Its
                    // style is 1 or 0 from styleFlag, the second color travels as a separate
                    // argument, and extra1, extra2, extra3 and extraColor pass through.
                    clientData.GlobalData.DrawingContext.DrawBoundedShape(rectangle, styleFlag ? (short) 1 : (short) 0, boundLook, fillColors, secondColor, angle, anchor, extra1, true, true, extra2, extra3, extraColor, clientData, proxy, GlobalContext); 
                    // Geometry is refilled with Width lacking the extra pixel, 60 in the example,
                    // and ComputeBounds turns it into shape for the ellipse.
                    geometry.Left = (short) (rectangle.Entries[(int)0].X); 
                    geometry.Top = (short) (rectangle.Entries[(int)0].Y); 
                    geometry.Height = (short) (rectangle.Entries[(int)3].Y - rectangle.Entries[(int)0].Y); 
                    geometry.Width = (short) (rectangle.Entries[(int)1].X - rectangle.Entries[(int)0].X); 
                    // The ellipse gets BorderColor 1 and a foreground of ColorAdd(color1, 64). It
                    // uses the original color1 even when pressed is true, and it is drawn after
                    // the bounded shape.
                    look.BorderColor = (long) 1; 
                    shade = (short) 64; 
                    shapeColors.Foreground = (long) __globalcontext.Visuelembase.ColorAdd(color1, shade, GlobalContext) & 4294967295L; 
                    __globalcontext.Visuelembase.ComputeBounds(geometry, shape, GlobalContext); 
                    clientData.GlobalData.DrawingContext.DrawEllipse(shape, styleFlag ? (short) 1 : (short) 0, look, shapeColors, true, clientData, clientData.PaintBuffer, GlobalContext); 
				} 
			} 
			else if (variant == 8) 
			{ 
				// Style 8 repeats the same visibility check and pressed color handling, but it
				// draws only the bounded shape, with style 0 whatever styleFlag says.
				if (alwaysVisible) 
				{ 
					visible = true; 
				} 
				else
                { 
                    clipped = (ElementStateArrayStruct) rectangle.__getDeepCopy(GlobalContext); 
                    clientData.GlobalData.DrawingContext.NotifyShape(clipped, GlobalContext); 
                    visible = clientData.GlobalData.CurrentUpdateRects.IsPointCovered(clipped, GlobalContext); 
				} 
				if (visible)
				{ 
                    geometry.Left = (short) (rectangle.Entries[(int)0].X); 
                    geometry.Top = (short) (rectangle.Entries[(int)0].Y); 
                    geometry.Height = (short) (rectangle.Entries[(int)3].Y - rectangle.Entries[(int)0].Y); 
                    geometry.Width = (short) (rectangle.Entries[(int)1].X - rectangle.Entries[(int)0].X + 1); 
					if (pressed)
					{ 
                        fillColors.Background = (long) (__globalcontext.Visuelembase.ColorAdd(color1, 192, GlobalContext)) & 4294967295L; 
                        secondColor = (long) (__globalcontext.Visuelembase.ColorAdd(color2, 192, GlobalContext)) & 4294967295L; 
					} 
					else
					{ 
                        fillColors.Background = (long) color1 & 4294967295L; 
                        secondColor = (long) color2 & 4294967295L; 
					} 
                    clientData.GlobalData.DrawingContext.DrawBoundedShape(rectangle, (short) 0, boundLook, fillColors, secondColor, angle, anchor, extra1, true, true, extra2, extra3, extraColor, clientData, proxy, GlobalContext); 
				} 
			} 
			else 
			{ 
                // Unmatched styles take the same DrawAsyncShape route as styles 0, 2, 4 and 6,
                // with the same mode rule for the first argument.
                if (mode > 1)
                { 
                    clientData.GlobalData.DrawingContext.DrawAsyncShape(true, pressed, mode, rectangle, color1, color2, angle, anchor, extra1, extra2, extra3, extraColor, alwaysVisible, clientData, proxy, GlobalContext); 
                } 
                else
                { 
                    clientData.GlobalData.DrawingContext.DrawAsyncShape(false, pressed, mode, rectangle, color1, color2, angle, anchor, extra1, extra2, extra3, extraColor, alwaysVisible, clientData, proxy, GlobalContext); 
                } 
			} 
		    return result;
        }

        /// <summary>
        /// Draws a broad triangle with its base above the center and its apex below, using float
        /// tenths of the spans and no pressed offset. It mirrors DrawWideTriangleUp vertically.
        /// </summary>
        public virtual void DrawWideTriangleDown(	PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct rectangle, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct colors, 
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 clientData, 	PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
			__GlobalContext __globalcontext = (__GlobalContext) GlobalContext;
            colors = (ColorsStruct) colors.__getDeepCopy(GlobalContext);
			PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint point = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
			PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint center = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
			PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint[] points;
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateListStruct polygon = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateListStruct(GlobalContext);
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct look = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct(GlobalContext);
			short height;
			short width;
			float stepY;
			float stepX;
			points = Predefined.__ArrayCopy.__CREATE_1(new int[] {3}, GlobalContext);
			points[0] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
			points[1] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
			points[2] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
            polygon.Flags = __globalcontext.Visuelembase.StyleKeys.DefaultStyleIndex; 
			height = (short) (rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.TopIndex].Y - rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.LeftIndex].Y); 
			width = (short) (rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.TopIndex].X - rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.LeftIndex].X); 
			stepX = (float) (width / 10f); 
			stepY = (float) (height / 10f); 
            center.X = (short) (rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.LeftIndex].X + (rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.RightIndex].X - rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.LeftIndex].X) / 2); 
            center.Y = (short) (rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.LeftIndex].Y + (rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.BottomIndex].Y - rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.LeftIndex].Y) / 2); 
            // Base vertices lie four steps to either side of center and three steps above it, and
            // the apex lies three steps below. With 60 spans and center (40,50), these are near
            // (64,32), (16,32) and (40,68).
            point.X = (short) (center.X + Predefined.__ConversionFunctions.REAL_TO_INT((float) (stepX * 4))); 
            point.Y = (short) (center.Y - Predefined.__ConversionFunctions.REAL_TO_INT((float) (stepY * 3))); 
            points[0] = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint) point.__getDeepCopy(GlobalContext); 
            point.X = (short) (center.X - Predefined.__ConversionFunctions.REAL_TO_INT((float) (stepX * 4))); 
            point.Y = (short) (center.Y - Predefined.__ConversionFunctions.REAL_TO_INT((float) (stepY * 3))); 
            points[1] = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint) point.__getDeepCopy(GlobalContext); 
            point.X = (short) (center.X); 
            point.Y = (short) (center.Y + Predefined.__ConversionFunctions.REAL_TO_INT((float) (stepY * 3))); 
            points[2] = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint) point.__getDeepCopy(GlobalContext); 
            polygon.Items = points; 
            clientData.GlobalData.DrawingContext.DrawPolygon(polygon, 0, look, colors, clientData, clientData.PaintBuffer, GlobalContext); 
        }

        /// <summary>
        /// Draws a six-vertex chevron using fifths of the spans and the polygon flag 6. It mirrors
        /// DrawHexagonUp vertically: the outer edge bends above the center rather than below. A
        /// pressed state shifts all vertices one pixel right and one pixel down.
        /// </summary>
        public virtual void DrawHexagonLeft(	PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct rectangle, bool pressed, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct colors, 
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 clientData, 	PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
			__GlobalContext __globalcontext = (__GlobalContext) GlobalContext;
            colors = (ColorsStruct) colors.__getDeepCopy(GlobalContext);
			PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint point = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
			PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint center = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
			PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint[] points;
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateListStruct polygon = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateListStruct(GlobalContext);
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct look = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct(GlobalContext);
			short height;
			short width;
			short stepY;
			short stepX;
			short index;
			points = Predefined.__ArrayCopy.__CREATE_1(new int[] {6}, GlobalContext);
			points[0] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
			points[1] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
			points[2] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
			points[3] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
			points[4] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
			points[5] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
            polygon.Flags = 6; 
            height = (short) (rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.TopIndex].Y - rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.LeftIndex].Y); 
            width = (short) (rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.TopIndex].X - rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.LeftIndex].X); 
            // Fifths: with LeftIndex (10,20), TopIndex (60,70), RightIndex X 60 and BottomIndex Y
            // 70, both steps are 10 and the center is (35,45).
            stepX = (short) (width / 5); 
            stepY = (short) (height / 5); 
            center.X = (short) (rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.LeftIndex].X + (rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.RightIndex].X - rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.LeftIndex].X) / 2); 
            center.Y = (short) (rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.LeftIndex].Y + (rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.BottomIndex].Y - rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.LeftIndex].Y) / 2); 
            // The outer vertices are (45,50), (35,40) and (25,50): one step out on each side at
            // half a step below center, with the bend half a step above center.
            point.X = (short) (center.X + stepX); 
            point.Y = (short) (center.Y + stepY / 2); 
            points[0] = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint) point.__getDeepCopy(GlobalContext); 
            point.X = (short) (center.X); 
            point.Y = (short) (center.Y - stepY / 2); 
            points[1] = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint) point.__getDeepCopy(GlobalContext); 
            point.X = (short) (center.X - stepX); 
            point.Y = (short) (center.Y + stepY / 2); 
            points[2] = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint) point.__getDeepCopy(GlobalContext); 
            // The inner vertices are pulled half a step in from the outer ones: (30,50) from the
            // left end, (35,45) from the bend, and (40,50) from the right end. Each is measured
            // from the outer vertex already stored in its slot.
            point.X = (short) (points[2].X + stepX / 2); 
            point.Y = (short) (points[2].Y); 
            points[3] = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint) point.__getDeepCopy(GlobalContext); 
            point.X = (short) (points[1].X); 
            point.Y = (short) (points[1].Y + stepY / 2); 
            points[4] = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint) point.__getDeepCopy(GlobalContext); 
            point.X = (short) (points[0].X - stepX / 2); 
            point.Y = (short) (points[0].Y); 
            points[5] = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint) point.__getDeepCopy(GlobalContext); 
			// The offset is applied once all six vertices are derived, so each vertex moves by
			// exactly one pixel.
			if (pressed)
			{ 
				for (index = (short) 0; index <= 5; index++)
				{ 
                    points[index].X = (short) (points[index].X + 1); 
                    points[index].Y = (short) (points[index].Y + 1); 
				} 
			} 
            polygon.Items = points; 
            clientData.GlobalData.DrawingContext.DrawPolygon(polygon, 0, look, colors, clientData, clientData.PaintBuffer, GlobalContext); 
        }

        /// <summary>
        /// Draws a two-tone bar split into halves across or along its axis, depending on vertical.
        /// The default path draws an ellipse, two half shapes, and for unpressed bars two rings of
        /// bevel lines. The alternate path lightens pressed bars, draws a full shape, two inset
        /// halves and an ellipse border. Nothing is drawn when the visibility check fails, and the
        /// method returns false.
        /// </summary>
        public virtual bool DrawBorderedBar(	PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct rectangle, bool pressed, bool vertical, bool styleFlag, short mode, long baseColor, short angle, 
            PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint anchor, short extra1, short extra2, short extra3, long extraColor, bool alternate, bool alwaysVisible, 
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 clientData,	PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementProxy proxy, 	PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
			__GlobalContext __globalcontext = (__GlobalContext) GlobalContext;
            // rectangle is rebound to the object returned by __getDeepCopy. The bevel step later
            // overwrites its corners, and those writes land on that returned object.
            rectangle = (ElementStateArrayStruct) rectangle.__getDeepCopy(GlobalContext);
            anchor = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint) anchor.__getDeepCopy(GlobalContext);
            bool result = false;
			bool visible = false;
			long secondColor = 0;
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry geometry = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry(GlobalContext);
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct shape = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct look = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct(GlobalContext);
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct shapeColors = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct(GlobalContext);
			short style = (short) 0;
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct lineColors = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct(GlobalContext);
			long fillColor = 0;
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementCalculator calculator = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementCalculator(GlobalContext);
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElement element = null;
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ShapeRenderer renderer = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ShapeRenderer(GlobalContext);
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct clipped = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
			long lightFillColor = 0;
			long darkFillColor = 0;
			long lightColor = 0;
			long darkColor = 0;
			// alwaysVisible skips the check. Otherwise a copy of rectangle goes through
			// NotifyShape and IsPointCovered against the current update rectangles, and a false
			// result skips every drawing step.
			if (alwaysVisible) 
			{ 
                visible = true; 
			} 
			else
            { 
                clipped = (ElementStateArrayStruct) rectangle.__getDeepCopy(GlobalContext); 
                clientData.GlobalData.DrawingContext.NotifyShape(clipped, GlobalContext); 
                visible = clientData.GlobalData.CurrentUpdateRects.IsPointCovered(clipped, GlobalContext); 
			} 
			if (visible)
			{ 
				// On this path fillColor starts as baseColor with no pressed adjustment.
				// lightFillColor is derived from lightColor and darkFillColor from darkColor, so
				// changing the 168 or 148 offset also shifts the matching fill shade.
				if (!alternate)
				{ 
                    fillColor = (long) baseColor & 4294967295L; 
                    lightColor = (long) __globalcontext.Visuelembase.ColorAdd(fillColor, 168, GlobalContext) & 4294967295L; 
                    lightFillColor = (long) __globalcontext.Visuelembase.ColorAdd(lightColor, 255, GlobalContext) & 4294967295L; 
                    darkColor = (long) __globalcontext.Visuelembase.ColorAdd(fillColor, 148, GlobalContext) & 4294967295L; 
                    darkFillColor = (long) __globalcontext.Visuelembase.ColorAdd(darkColor, 50, GlobalContext) & 4294967295L; 
                    // The full ellipse uses ColorBlack as foreground and the base fill as
                    // background. Its style is 1 or 0 from styleFlag.
                    shapeColors.Foreground = (long) __globalcontext.Visuelembase.Elements.ColorBlack & 4294967295L; 
                    shapeColors.Background = (long) fillColor & 4294967295L; 
                    shape = (ElementStateArrayStruct) rectangle.__getDeepCopy(GlobalContext); 
                    clientData.GlobalData.DrawingContext.DrawEllipse(shape, styleFlag ? (short) 1 : (short) 0, look, shapeColors, true, clientData, clientData.PaintBuffer, GlobalContext); 
                    // Geometry comes from the fixed entries 0, 1 and 3, with no extra pixel in
                    // width or height.
                    geometry.Left = (short) (rectangle.Entries[(int)0].X); 
                    geometry.Top = (short) (rectangle.Entries[(int)0].Y); 
                    geometry.Height = (short) (rectangle.Entries[(int)3].Y - rectangle.Entries[(int)0].Y); 
                    geometry.Width = (short) (rectangle.Entries[(int)1].X - rectangle.Entries[(int)0].X); 
					// The first half keeps Left and Top and takes size / 2 + 2 along the split
					// axis. A vertical bar with height 40 gets 22 rows from the top, and a
					// horizontal bar with width 40 gets 22 columns from the left.
					if (vertical)
					{ 
                        geometry.Left = (short) (geometry.Left); 
                        geometry.Top = (short) (geometry.Top); 
                        geometry.Width = (short) (geometry.Width); 
                        geometry.Height = (short) (geometry.Height / 2 + 2); 
					} 
					else
					{ 
                        geometry.Left = (short) (geometry.Left); 
                        geometry.Top = (short) (geometry.Top); 
                        geometry.Width = (short) (geometry.Width / 2 + 2); 
                        geometry.Height = (short) (geometry.Height); 
					} 
                    // fillColor is overwritten with lightColor here. That value is the second
                    // color of this bounded shape and later the calculator source for the bevel
                    // lines. look.FillColor 5 stays set for the next bounded shape as well.
                    fillColor = (long) lightColor & 4294967295L; 
                    shapeColors.Background = (long) lightFillColor & 4294967295L; 
                    look.FillColor = (long) 5; 
                    __globalcontext.Visuelembase.ComputeBounds(geometry, shape, GlobalContext); 
                    // style is still 0 on this path, because only the alternate branch assigns it.
                    // alwaysVisible is forwarded in the position where RenderVariant passes true.
                    clientData.GlobalData.DrawingContext.DrawBoundedShape(shape, style, look, shapeColors, fillColor, angle, anchor, extra1, alwaysVisible, true, extra2, extra3, extraColor, clientData, proxy, GlobalContext); 
                    geometry.Left = (short) (rectangle.Entries[(int)0].X); 
                    geometry.Top = (short) (rectangle.Entries[(int)0].Y); 
                    geometry.Height = (short) (rectangle.Entries[(int)3].Y - rectangle.Entries[(int)0].Y); 
                    geometry.Width = (short) (rectangle.Entries[(int)1].X - rectangle.Entries[(int)0].X); 
					// The second half starts at T + H - H/2 - 1 and spans H/2 + 1. With H 40 that
					// is T + 19 and 21 rows, so the two halves share rows T + 19 to T + 21. With H
					// 41 it starts at T + 20, again for 21 rows.
					if (vertical)
					{ 
                        geometry.Left = (short) (geometry.Left); 
                        geometry.Top = (short) (geometry.Top + geometry.Height - geometry.Height / 2 - 1); 
                        geometry.Width = (short) (geometry.Width); 
                        geometry.Height = (short) (geometry.Height / 2 + 1); 
					} 
					else
					{ 
                        geometry.Left = (short) (geometry.Left + geometry.Width - geometry.Width / 2 - 1); 
                        geometry.Top = (short) (geometry.Top); 
                        geometry.Width = (short) (geometry.Width / 2 + 1); 
                        geometry.Height = (short) (geometry.Height); 
					} 
                    // The second half uses darkColor as background and darkFillColor as its second
                    // color, with the same style 0 and look.
                    shapeColors.Background = (long) darkColor & 4294967295L; 
                    secondColor = (long) darkFillColor & 4294967295L; 
                    __globalcontext.Visuelembase.ComputeBounds(geometry, shape, GlobalContext); 
                    clientData.GlobalData.DrawingContext.DrawBoundedShape(shape, style, look, shapeColors, secondColor, angle, anchor, extra1, alwaysVisible, true, extra2, extra3, extraColor, clientData, proxy, GlobalContext); 
					// Unpressed bars get bevel lines. On this path pressed affects nothing else,
					// so a pressed bar differs only by lacking them.
					if (!pressed)
					{ 
                        // look.FillColor is reset to 0 because the same look object is passed to
                        // every DrawLine call.
                        look.FillColor = (long) 0; 
                        // The calculator is fed fillColor, which by now holds lightColor, so the
                        // bevel shades derive from the light half rather than from baseColor.
                        calculator.SourceKey = (long) fillColor & 4294967295L; 
                        calculator.Calculate(GlobalContext); 
                        element = clientData.GlobalData.DrawingContext; 
                        // A fresh copy of rectangle goes through NotifyShape, and all eight corner
                        // coordinates are copied back into rectangle. The bevel therefore follows
                        // whatever corners NotifyShape leaves in the copy.
                        clipped = (ElementStateArrayStruct) rectangle.__getDeepCopy(GlobalContext); 
                        clientData.GlobalData.DrawingContext.NotifyShape(clipped, GlobalContext); 
                        rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.RightIndex].X = (short) (clipped.Entries[(int)__globalcontext.Visuelembase.Elements.RightIndex].X); 
                        rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.TopIndex].X = (short) (clipped.Entries[(int)__globalcontext.Visuelembase.Elements.TopIndex].X); 
                        rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.BottomIndex].Y = (short) (clipped.Entries[(int)__globalcontext.Visuelembase.Elements.BottomIndex].Y); 
                        rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.TopIndex].Y = (short) (clipped.Entries[(int)__globalcontext.Visuelembase.Elements.TopIndex].Y); 
                        rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.LeftIndex].X = (short) (clipped.Entries[(int)__globalcontext.Visuelembase.Elements.LeftIndex].X); 
                        rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.BottomIndex].X = (short) (clipped.Entries[(int)__globalcontext.Visuelembase.Elements.BottomIndex].X); 
                        rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.LeftIndex].Y = (short) (clipped.Entries[(int)__globalcontext.Visuelembase.Elements.LeftIndex].Y); 
                        rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.RightIndex].Y = (short) (clipped.Entries[(int)__globalcontext.Visuelembase.Elements.RightIndex].Y); 
                        // The outer ring draws Left to Bottom and Left to Right in UpperResult,
                        // then Right to Top and Bottom to Top in ColorBlack.
                        lineColors.Foreground = (long) calculator.UpperResult & 4294967295L; 
                        renderer.DrawLine(rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.LeftIndex], rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.BottomIndex], lineColors, look, element, clientData, GlobalContext); 
                        renderer.DrawLine(rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.LeftIndex], rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.RightIndex], lineColors, look, element, clientData, GlobalContext); 
                        lineColors.Foreground = (long) __globalcontext.Visuelembase.Elements.ColorBlack & 4294967295L; 
                        renderer.DrawLine(rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.RightIndex], rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.TopIndex], lineColors, look, element, clientData, GlobalContext); 
                        renderer.DrawLine(rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.BottomIndex], rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.TopIndex], lineColors, look, element, clientData, GlobalContext); 
                        // The inner ring uses LowerResult and moves three corners one pixel
                        // inward. Right (70,20) becomes (69,21), Top (70,80) becomes (69,79) and
                        // Bottom (10,80) becomes (11,79); Left is not adjusted because no inner
                        // line uses it.
                        lineColors.Foreground = (long) calculator.LowerResult & 4294967295L; 
                        rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.TopIndex].X = (short) (rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.TopIndex].X - 1); 
                        rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.RightIndex].X = (short) (rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.RightIndex].X - 1); 
                        rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.BottomIndex].Y = (short) (rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.BottomIndex].Y - 1); 
                        rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.BottomIndex].X = (short) (rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.BottomIndex].X + 1); 
                        rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.TopIndex].Y = (short) (rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.TopIndex].Y - 1); 
                        rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.RightIndex].Y = (short) (rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.RightIndex].Y + 1); 
                        // Only the Right to Top and Bottom to Top edges get an inner line.
                        renderer.DrawLine(rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.RightIndex], rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.TopIndex], lineColors, look, element, clientData, GlobalContext); 
                        renderer.DrawLine(rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.BottomIndex], rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.TopIndex], lineColors, look, element, clientData, GlobalContext); 
					} 
				} 
				else
				{ 
					// Reached only when alternate is true, so this test always passes.
					if (alternate)
					{ 
                        fillColor = (long) baseColor & 4294967295L; 
						// Pressed bars pass the base through ColorAdd with 192 before any shade is
						// derived, so the light, dark and border colors all follow the pressed
						// base.
						if (pressed)
						{ 
                            fillColor = (long) __globalcontext.Visuelembase.ColorAdd(fillColor, 192, GlobalContext) & 4294967295L; 
						} 
                        lightColor = (long) __globalcontext.Visuelembase.ColorAdd(fillColor, 168, GlobalContext) & 4294967295L; 
                        lightFillColor = (long) __globalcontext.Visuelembase.ColorAdd(lightColor, 255, GlobalContext) & 4294967295L; 
                        darkColor = (long) __globalcontext.Visuelembase.ColorAdd(fillColor, 148, GlobalContext) & 4294967295L; 
                        darkFillColor = (long) __globalcontext.Visuelembase.ColorAdd(darkColor, 50, GlobalContext) & 4294967295L; 
                        // Geometry here adds one pixel to both width and height. Entries 0 at
                        // (10,20), 1.X 70 and 3.Y 60 give width 61 and height 41.
                        geometry.Left = (short) (rectangle.Entries[(int)0].X); 
                        geometry.Top = (short) (rectangle.Entries[(int)0].Y); 
                        geometry.Height = (short) (rectangle.Entries[(int)3].Y - rectangle.Entries[(int)0].Y + 1); 
                        geometry.Width = (short) (rectangle.Entries[(int)1].X - rectangle.Entries[(int)0].X + 1); 
                        // Only this path turns styleFlag into style, and all four shapes below use
                        // it.
                        style = styleFlag ? (short) 1 : (short) 0; 
                        shapeColors.Background = (long) lightFillColor & 4294967295L; 
                        __globalcontext.Visuelembase.ComputeBounds(geometry, shape, GlobalContext); 
                        // The full-size bounded shape is drawn first, with lightFillColor as
                        // background and darkFillColor as the second color.
                        clientData.GlobalData.DrawingContext.DrawBoundedShape(shape, style, look, shapeColors, darkFillColor, angle, anchor, extra1, alwaysVisible, true, extra2, extra3, extraColor, clientData, proxy, GlobalContext); 
						// The first half is inset by one pixel. A vertical bar of height 41 gets
						// Top + 1 and 20 rows, and the width shrinks by 2. A horizontal bar of
						// width 61 gets Left + 1 and 30 columns, and the height shrinks by 2.
						if (vertical)
						{ 
                            geometry.Left = (short) (geometry.Left + 1); 
                            geometry.Top = (short) (geometry.Top + 1); 
                            geometry.Width = (short) (geometry.Width - 2); 
                            geometry.Height = (short) (geometry.Height / 2); 
						} 
						else
						{ 
                            geometry.Left = (short) (geometry.Left + 1); 
                            geometry.Top = (short) (geometry.Top + 1); 
                            geometry.Width = (short) (geometry.Width / 2); 
                            geometry.Height = (short) (geometry.Height - 2); 
						} 
                        // This half uses lightFillColor as background, lightColor as the second
                        // color, and look.FillColor 5.
                        shapeColors.Background = (long) lightFillColor & 4294967295L; 
                        look.FillColor = (long) 5; 
                        __globalcontext.Visuelembase.ComputeBounds(geometry, shape, GlobalContext); 
                        clientData.GlobalData.DrawingContext.DrawBoundedShape(shape, style, look, shapeColors, lightColor, angle, anchor, extra1, alwaysVisible, true, extra2, extra3, extraColor, clientData, proxy, GlobalContext); 
                        geometry.Left = (short) (rectangle.Entries[(int)0].X); 
                        geometry.Top = (short) (rectangle.Entries[(int)0].Y); 
                        geometry.Height = (short) (rectangle.Entries[(int)3].Y - rectangle.Entries[(int)0].Y + 1); 
                        geometry.Width = (short) (rectangle.Entries[(int)1].X - rectangle.Entries[(int)0].X + 1); 
						// The second half starts at the midpoint: a vertical bar of height 41
						// starts at Top + 20 and spans 20 rows, and a horizontal bar of width 61
						// starts at Left + 30 and spans 30 columns. Each keeps the one-pixel inset
						// on the cross axis.
						if (vertical)
						{ 
                            geometry.Left = (short) (geometry.Left + 1); 
                            geometry.Top = (short) (geometry.Top + geometry.Height / 2); 
                            geometry.Width = (short) (geometry.Width - 2); 
                            geometry.Height = (short) (geometry.Height / 2); 
						} 
						else
						{ 
                            geometry.Left = (short) (geometry.Left + geometry.Width / 2); 
                            geometry.Top = (short) (geometry.Top + 1); 
                            geometry.Width = (short) (geometry.Width / 2); 
                            geometry.Height = (short) (geometry.Height - 2); 
						} 
                        // The second half uses darkColor as background and darkFillColor as its
                        // second color.
                        shapeColors.Background = (long) darkColor & 4294967295L; 
                        __globalcontext.Visuelembase.ComputeBounds(geometry, shape, GlobalContext); 
                        clientData.GlobalData.DrawingContext.DrawBoundedShape(shape, style, look, shapeColors, darkFillColor, angle, anchor, extra1, alwaysVisible, true, extra2, extra3, extraColor, clientData, proxy, GlobalContext); 
                        geometry.Left = (short) (rectangle.Entries[(int)0].X); 
                        geometry.Top = (short) (rectangle.Entries[(int)0].Y); 
                        geometry.Height = (short) (rectangle.Entries[(int)3].Y - rectangle.Entries[(int)0].Y + 1); 
                        geometry.Width = (short) (rectangle.Entries[(int)1].X - rectangle.Entries[(int)0].X + 1); 
                        // The border ellipse covers the full geometry with BorderColor 1,
                        // FillColor 0 and a foreground of ColorAdd(fillColor, 64). Because it
                        // comes from fillColor, a pressed bar gets a border derived from the
                        // pressed base.
                        look.BorderColor = (long) 1; 
                        look.FillColor = (long) 0; 
                        shapeColors.Foreground = (long) __globalcontext.Visuelembase.ColorAdd(fillColor, 64, GlobalContext) & 4294967295L; 
                        __globalcontext.Visuelembase.ComputeBounds(geometry, shape, GlobalContext); 
                        clientData.GlobalData.DrawingContext.DrawEllipse(shape, styleFlag ? (short) 1 : (short) 0, look, shapeColors, true, clientData, clientData.PaintBuffer, GlobalContext); 
					} 
				} 
			} 
			return result;
        }

        /// <summary>
        /// Draws a three-vertex triangle with its tip left of center, using sixths of the spans.
        /// The tip gets an extra pixel leftward when stepX is odd. A pressed state shifts all
        /// vertices one pixel right and one pixel down. It mirrors DrawTriangleRight horizontally.
        /// </summary>
        public virtual void DrawTriangleLeft(	PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct rectangle, bool pressed, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct colors, 
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 clientData, 	PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
			__GlobalContext __globalcontext = (__GlobalContext) GlobalContext;
            colors = (ColorsStruct) colors.__getDeepCopy(GlobalContext);
			PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint point = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
			PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint center = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
			PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint[] points;
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateListStruct polygon = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateListStruct(GlobalContext);
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct look = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct(GlobalContext);
			short height;
			short width;
			short stepY;
			short stepX;
			short index;
			points = Predefined.__ArrayCopy.__CREATE_1(new int[] {3}, GlobalContext);
			points[0] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
			points[1] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
			points[2] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
            polygon.Flags = __globalcontext.Visuelembase.StyleKeys.DefaultStyleIndex; 
            height = (short) (rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.TopIndex].Y - rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.LeftIndex].Y); 
            width = (short) (rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.TopIndex].X - rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.LeftIndex].X); 
            // Truncated sixths: spans of 60 give steps of 10 and a center of (40,50) with the
            // usual example corners.
            stepX = (short) (width / 6); 
            stepY = (short) (height / 6); 
            center.X = (short) (rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.LeftIndex].X + (rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.RightIndex].X - rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.LeftIndex].X) / 2); 
            center.Y = (short) (rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.LeftIndex].Y + (rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.BottomIndex].Y - rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.LeftIndex].Y) / 2); 
            // The back vertices lie half a step right of center and a full step above or below it:
            // (45,40) and (45,60).
            point.X = (short) (center.X + stepX / 2); 
            point.Y = (short) (center.Y - stepY); 
            points[0] = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint) point.__getDeepCopy(GlobalContext); 
			// An odd stepX puts the tip one pixel further left. stepX 11 places it at center.X -
			// 6, while stepX 10 places it at (35,50).
			if (stepX % 2 > 0)
			{ 
                point.X = (short) (center.X - stepX / 2 - 1); 
			} 
			else
			{ 
                point.X = (short) (center.X - stepX / 2); 
			} 
            point.Y = (short) (center.Y); 
            points[1] = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint) point.__getDeepCopy(GlobalContext); 
            point.X = (short) (center.X + stepX / 2); 
            point.Y = (short) (center.Y + stepY); 
            points[2] = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint) point.__getDeepCopy(GlobalContext); 
			// A pressed state shifts all three vertices by one pixel in X and Y after they are
			// computed.
			if (pressed)
			{ 
				for (index = (short) 0; index <= 2; index++)
				{ 
                    points[index].X = (short) (points[index].X + 1); 
                    points[index].Y = (short) (points[index].Y + 1); 
				} 
			} 
            polygon.Items = points; 
            clientData.GlobalData.DrawingContext.DrawPolygon(polygon, 0, look, colors, clientData, clientData.PaintBuffer, GlobalContext); 
        }

        /// <summary>
        /// Has an empty body, so calling it has no effect in this class.
        /// </summary>
        public virtual void EmptyHook(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
        }

        /// <summary>
        /// Reads the global style index and hands it to DispatchDraw with the remaining arguments,
        /// then returns false. This is the entry point where the glyph shape follows the current
        /// style rather than a caller-chosen one.
        /// </summary>
        public virtual bool DrawForState(	PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct rectangle, bool pressed, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct colors, 
            short direction, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 clientData, 	PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
			__GlobalContext __globalcontext = (__GlobalContext) GlobalContext;
            // Both parameters are rebound to the objects returned by __getDeepCopy, and
            // DispatchDraw rebinds them again in the same way.
            rectangle = (ElementStateArrayStruct) rectangle.__getDeepCopy(GlobalContext);
            colors = (ColorsStruct) colors.__getDeepCopy(GlobalContext);
            bool result = false;
			short style = 0;
            style = __globalcontext.Visuelembase.GetStyleIndex(GlobalContext); 
            DispatchDraw(rectangle, pressed, colors, direction, clientData, style, GlobalContext); 
            return result;
        }

        /// <summary>
        /// Draws a control surface in one of nine styles chosen by the global style index;
        /// unmatched values fall back to the style 0 decoration. Colors come either from fixed
        /// defaults or the "Element-Control-Color" style entry, or from controlColors. Styles 2 to
        /// 7 pass a 90 angle for vertical controls and 0 otherwise. The method returns false on
        /// every path.
        /// </summary>
        public virtual bool RenderControlState(	PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct rectangle, bool pressed, bool vertical, bool styleFlag, bool alwaysVisible, 
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 clientData, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.LongTriple controlColors, bool useDefaultColors, 	PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
			__GlobalContext __globalcontext = (__GlobalContext) GlobalContext;
            // rectangle and controlColors are rebound to the objects returned by __getDeepCopy
            // before any branch reads them.
            rectangle = (ElementStateArrayStruct) rectangle.__getDeepCopy(GlobalContext);
            controlColors = (LongTriple) controlColors.__getDeepCopy(GlobalContext);
            bool result = false;
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry geometry = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry(GlobalContext);
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct shape = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct look = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct(GlobalContext);
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct shapeColors = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct(GlobalContext);
			long baseColor = 0;
			short shade;
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.LongTriple decorationColors = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.LongTriple(GlobalContext);
			bool visible = false;
			short style;
			long lightColor = 0;
			PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint anchor = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
			short angle;
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct clipped = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
            // A single read of the style index. RenderVariant and RenderByState, called from
            // styles 3, 5, 6 and 7, each read it again on their own.
            style = __globalcontext.Visuelembase.GetStyleIndex(GlobalContext); 
            // Style 0 hands the work to DrawDecoration. No visibility check is made here;
            // alwaysVisible is forwarded instead.
            if (style == 0) 
            { 
				// Default decoration colors are three fixed constants. Otherwise the three
				// controlColors members are masked to their low 32 bits.
				if (useDefaultColors)
				{ 
                    decorationColors.First = (long) 4292137160L; 
                    decorationColors.Second = (long) 4293585124L; 
                    decorationColors.Third = (long) 4283189046L; 
				} 
				else
				{ 
                    decorationColors.First = (long) controlColors.First & 4294967295L; 
                    decorationColors.Second = (long) controlColors.Second & 4294967295L; 
                    decorationColors.Third = (long) controlColors.Third & 4294967295L; 
				} 
                // decoration names the same LongTriple as decorationColors. DrawDecoration
                // receives false, pressed and 2 ahead of the rectangle.
                LongTriple decoration = decorationColors; 
                clientData.GlobalData.DrawingContext.DrawDecoration(false, pressed, 2, rectangle, alwaysVisible, clientData, clientData.PaintBuffer, decoration, GlobalContext); 
            } 
            else if (style == 1) 
            { 
                // alwaysVisible skips the check. Otherwise a copy of rectangle passes through
                // NotifyShape and IsPointCovered, and a false result skips style 1 drawing
                // entirely.
                if (alwaysVisible) 
                { 
                    visible = true; 
                } 
                else 
                {
                    clipped = (ElementStateArrayStruct) rectangle.__getDeepCopy(GlobalContext); 
                    clientData.GlobalData.DrawingContext.NotifyShape(clipped, GlobalContext); 
                    visible = clientData.GlobalData.CurrentUpdateRects.IsPointCovered(clipped, GlobalContext); 
                } 
                if (visible)
                { 
                    // GetColor looks up "Element-Control-Color" and falls back to the given
                    // constant. The result is masked to 32 bits, like controlColors.First on the
                    // custom path.
                    if (useDefaultColors)
                    { 
                        baseColor = (long) __globalcontext.Visuelembase.Clients.Style.GetColor("Element-Control-Color", (long) 4292137160L, null, GlobalContext) & 4294967295L; 
                    } 
                    else
                    { 
                        baseColor = (long) controlColors.First & 4294967295L; 
                    } 
                    // Geometry adds one pixel to both spans. Entries 0 at (0,0), 1.X 99 and 3.Y 29
                    // give width 100 and height 30.
                    geometry.Left = (short) (rectangle.Entries[(int)0].X); 
                    geometry.Top = (short) (rectangle.Entries[(int)0].Y); 
                    geometry.Height = (short) (rectangle.Entries[(int)3].Y - rectangle.Entries[(int)0].Y + 1); 
                    geometry.Width = (short) (rectangle.Entries[(int)1].X - rectangle.Entries[(int)0].X + 1); 
                    // Pressed controls pass the base through ColorAdd with 192 before every shade
                    // below is derived.
                    if (pressed)
                    { 
                        baseColor = (long) (__globalcontext.Visuelembase.ColorAdd(baseColor, 192, GlobalContext)) & 4294967295L; 
                    } 
                    // The outer ellipse uses ColorAdd(baseColor, 192) for both background and
                    // foreground.
                    shade = (short) 192; 
                    shapeColors.Background = (long) (__globalcontext.Visuelembase.ColorAdd(baseColor, shade, GlobalContext)) & 4294967295L; 
                    shapeColors.Foreground = (long) (__globalcontext.Visuelembase.ColorAdd(baseColor, shade, GlobalContext)) & 4294967295L; 
                    __globalcontext.Visuelembase.ComputeBounds(geometry, shape, GlobalContext); 
                    clientData.GlobalData.DrawingContext.DrawEllipse(shape, styleFlag ? (short) 1 : (short) 0, look, shapeColors, true, clientData, clientData.PaintBuffer, GlobalContext); 
                    // The inner ellipse covers the lower half of a vertical control or the right
                    // half of a horizontal one, inset by two on the cross axis. For the 100 by 30
                    // example, a horizontal control gives Left 50, Top 2, Height 26 and Width 48.
                    if (vertical)
                    { 
                        geometry.Top = (short) (geometry.Top + geometry.Height / 2); 
                        geometry.Left = (short) (geometry.Left + 2); 
                        geometry.Width = (short) (geometry.Width - 4); 
                        geometry.Height = (short) (geometry.Height / 2 - 2); 
                    } 
                    else
                    { 
                        geometry.Left = (short) (geometry.Left + geometry.Width / 2); 
                        geometry.Top = (short) (geometry.Top + 2); 
                        geometry.Height = (short) (geometry.Height - 4); 
                        geometry.Width = (short) (geometry.Width / 2 - 2); 
                    } 
                    // The inner ellipse uses the plain base color for both background and
                    // foreground.
                    shapeColors.Background = (long) baseColor & 4294967295L; 
                    shapeColors.Foreground = (long) baseColor & 4294967295L; 
                    __globalcontext.Visuelembase.ComputeBounds(geometry, shape, GlobalContext); 
                    clientData.GlobalData.DrawingContext.DrawEllipse(shape, styleFlag ? (short) 1 : (short) 0, look, shapeColors, true, clientData, clientData.PaintBuffer, GlobalContext); 
                    // BorderColor 1 applies to the final full-size ellipse. Its foreground ends up
                    // as ColorAdd(baseColor, 64), replacing the constant assigned just before.
                    look.BorderColor = (long) 1; 
                    shapeColors.Foreground = (long) 4292137682L; 
                    geometry.Left = (short) (rectangle.Entries[(int)0].X); 
                    geometry.Top = (short) (rectangle.Entries[(int)0].Y); 
                    geometry.Height = (short) (rectangle.Entries[(int)3].Y - rectangle.Entries[(int)0].Y + 1); 
                    geometry.Width = (short) (rectangle.Entries[(int)1].X - rectangle.Entries[(int)0].X + 1); 
                    shade = (short) 64; 
                    shapeColors.Foreground = (long) __globalcontext.Visuelembase.ColorAdd(baseColor, shade, GlobalContext) & 4294967295L; 
                    __globalcontext.Visuelembase.ComputeBounds(geometry, shape, GlobalContext); 
                    clientData.GlobalData.DrawingContext.DrawEllipse(shape, styleFlag ? (short) 1 : (short) 0, look, shapeColors, true, clientData, clientData.PaintBuffer, GlobalContext); 
                } 
            } 
            else if (style == 2) 
            { 
                // Style 2 draws one asynchronous shape: color1 is ColorAdd(baseColor, 220), color2
                // is baseColor, and baseColor is also the extra color.
                if (useDefaultColors)
                { 
                    baseColor = (long) __globalcontext.Visuelembase.Clients.Style.GetColor("Element-Control-Color", (long) 4292137160L, null, GlobalContext) & 4294967295L; 
                } 
                else
                { 
                    baseColor = (long) controlColors.First & 4294967295L; 
                } 
                // Computed after the base is chosen; unlike style 1, pressed does not alter the
                // base here and is forwarded instead.
                lightColor = (long) __globalcontext.Visuelembase.ColorAdd(baseColor, 220, GlobalContext) & 4294967295L; 
				if (vertical)
				{ 
                    angle = (short) 90; 
				} 
				else
				{ 
                    angle = (short) 0; 
				} 
                // anchor is a freshly constructed point that this method never sets.
                // clientData.PaintBuffer is passed in the last position before the context, and
                // mode is fixed at 1.
                clientData.GlobalData.DrawingContext.DrawAsyncShape(false, pressed, 1, rectangle, lightColor, baseColor, angle, anchor, 0, 0, 0, baseColor, alwaysVisible, clientData, clientData.PaintBuffer, GlobalContext); 
            } 
            else if (style == 3) 
            { 
                if (useDefaultColors)
                { 
                    baseColor = (long) __globalcontext.Visuelembase.Clients.Style.GetColor("Element-Control-Color", (long) 4292137160L, null, GlobalContext) & 4294967295L; 
                } 
                else
                { 
                    baseColor = (long) controlColors.First & 4294967295L; 
                } 
                lightColor = (long) __globalcontext.Visuelembase.ColorAdd(baseColor, 220, GlobalContext) & 4294967295L; 
				if (vertical)
				{ 
                    angle = (short) 90; 
				} 
				else
				{ 
                    angle = (short) 0; 
				} 
                // Style 3 passes clientData.PaintBuffer in the proxy position. If RenderVariant
                // reads style 3 again, it takes its 1, 3, 5, 7 branch with color1 lightColor and
                // color2 baseColor.
                RenderVariant(rectangle, pressed, vertical, styleFlag, 1, lightColor, baseColor, angle, anchor, 0, 0, 0, baseColor, alwaysVisible, clientData, clientData.PaintBuffer, GlobalContext); 
            } 
            else if (style == 4) 
            { 
                if (useDefaultColors)
                { 
                    baseColor = (long) __globalcontext.Visuelembase.Clients.Style.GetColor("Element-Control-Color", (long) 4292137160L, null, GlobalContext) & 4294967295L; 
                } 
                else
                { 
                    baseColor = (long) controlColors.First & 4294967295L; 
                } 
                lightColor = (long) __globalcontext.Visuelembase.ColorAdd(baseColor, 220, GlobalContext) & 4294967295L; 
				if (vertical)
				{ 
                    angle = (short) 90; 
				} 
				else
				{ 
                    angle = (short) 0; 
				} 
                // Style 4 swaps the two colors compared with style 2 and passes 2 as extra1.
                clientData.GlobalData.DrawingContext.DrawAsyncShape(false, pressed, 1, rectangle, baseColor, lightColor, angle, anchor, 2, 0, 0, baseColor, alwaysVisible, clientData, clientData.PaintBuffer, GlobalContext); 
            } 
            else if (style == 5) 
            { 
                if (useDefaultColors)
                { 
                    baseColor = (long) __globalcontext.Visuelembase.Clients.Style.GetColor("Element-Control-Color", (long) 4292137160L, null, GlobalContext) & 4294967295L; 
                } 
                else
                { 
                    baseColor = (long) controlColors.First & 4294967295L; 
                } 
                lightColor = (long) __globalcontext.Visuelembase.ColorAdd(baseColor, 220, GlobalContext) & 4294967295L; 
				if (vertical)
				{ 
                    angle = (short) 90; 
				} 
				else
				{ 
                    angle = (short) 0; 
				} 
                // Style 5 matches style 3 but with the colors swapped and extra1 set to 2. The
                // same RenderVariant path applies when the reread style is still 5.
                RenderVariant(rectangle, pressed, vertical, styleFlag, 1, baseColor, lightColor, angle, anchor, 2, 0, 0, baseColor, alwaysVisible, clientData, clientData.PaintBuffer, GlobalContext); 
            } 
            else if (style == 6) 
            { 
                if (useDefaultColors)
                { 
                    baseColor = (long) __globalcontext.Visuelembase.Clients.Style.GetColor("Element-Control-Color", (long) 4292137160L, null, GlobalContext) & 4294967295L; 
                } 
                else
                { 
                    baseColor = (long) controlColors.First & 4294967295L; 
                } 
				if (vertical)
				{ 
                    angle = (short) 90; 
				} 
				else
				{ 
                    angle = (short) 0; 
				} 
                // Style 6 forces styleFlag to false. RenderByState rereads the style and, on 6,
                // draws DrawBorderedBar with alternate false.
                RenderByState(rectangle, pressed, vertical, false, 1, baseColor, angle, anchor, 0, 0, 0, baseColor, alwaysVisible, clientData, clientData.PaintBuffer, GlobalContext); 
            } 
            else if (style == 7) 
            { 
                if (useDefaultColors)
                { 
                    baseColor = (long) __globalcontext.Visuelembase.Clients.Style.GetColor("Element-Control-Color", (long) 4292137160L, null, GlobalContext) & 4294967295L; 
                } 
                else
                { 
                    baseColor = (long) controlColors.First & 4294967295L; 
                } 
				if (vertical)
				{ 
                    angle = (short) 90; 
				} 
				else
				{ 
                    angle = (short) 0; 
				} 
                // Style 7 forwards styleFlag. RenderByState, on reading 7, draws DrawBorderedBar
                // with alternate true.
                RenderByState(rectangle, pressed, vertical, styleFlag, 1, baseColor, angle, anchor, 0, 0, 0, baseColor, alwaysVisible, clientData, clientData.PaintBuffer, GlobalContext); 
            } 
            else if (style == 8) 
            { 
                // alwaysVisible skips the check. Otherwise a copy of rectangle passes through
                // NotifyShape and IsPointCovered, and a false result skips style 8 drawing.
                if (alwaysVisible) 
                { 
                    visible = true; 
                } 
                else 
                {
                    clipped = (ElementStateArrayStruct) rectangle.__getDeepCopy(GlobalContext); 
                    clientData.GlobalData.DrawingContext.NotifyShape(clipped, GlobalContext); 
                    visible = clientData.GlobalData.CurrentUpdateRects.IsPointCovered(clipped, GlobalContext); 
                } 
                if (visible)
                { 
                    // Unpressed controls use "Element-Control-Color" and pressed controls use
                    // "Element-Control-BrightColor", each with its own fallback. With custom
                    // colors, controlColors.First serves unpressed and controlColors.Third
                    // pressed.
                    if (useDefaultColors)
                    { 
						if (!pressed)
						{ 
                            baseColor = (long) __globalcontext.Visuelembase.Clients.Style.GetColor("Element-Control-Color", (long) 4278252543L, null, GlobalContext) & 4294967295L; 
						} 
						else
						{ 
                            baseColor = (long) __globalcontext.Visuelembase.Clients.Style.GetColor("Element-Control-BrightColor", (long) 4290690750L, null, GlobalContext) & 4294967295L; 
						} 
                    } 
                    else
                    { 
						if (!pressed)
						{ 
                            baseColor = (long) controlColors.First & 4294967295L; 
						} 
						else
						{ 
                            baseColor = (long) controlColors.Third & 4294967295L; 
						} 
                    } 
                    geometry.Left = (short) (rectangle.Entries[(int)0].X); 
                    geometry.Top = (short) (rectangle.Entries[(int)0].Y); 
                    geometry.Height = (short) (rectangle.Entries[(int)3].Y - rectangle.Entries[(int)0].Y + 1); 
                    geometry.Width = (short) (rectangle.Entries[(int)1].X - rectangle.Entries[(int)0].X + 1); 
                    // The background is the base. The foreground matches it when styleFlag is set,
                    // and otherwise comes from ColorAdd(baseColor, 60) or from
                    // controlColors.Second.
                    shapeColors.Background = (long) baseColor & 4294967295L; 
					if (styleFlag)
					{ 
                        shapeColors.Foreground = (long) baseColor & 4294967295L; 
					} 
					else
					{ 
						if (useDefaultColors)
						{ 
                            shapeColors.Foreground = (long) (__globalcontext.Visuelembase.ColorAdd(baseColor, 60, GlobalContext)) & 4294967295L; 
						} 
						else
						{ 
                            shapeColors.Foreground = (long) controlColors.Second & 4294967295L; 
						} 
					} 
                    __globalcontext.Visuelembase.ComputeBounds(geometry, shape, GlobalContext); 
                    // A single full-size ellipse. Its style argument is 0 whatever styleFlag says,
                    // so styleFlag only affects the foreground.
                    clientData.GlobalData.DrawingContext.DrawEllipse(shape, (short) 0, look, shapeColors, true, clientData, clientData.PaintBuffer, GlobalContext); 
                } 
            } 
            else 
            { 
                // Any style index not handled above, including negative values, draws the same
                // decoration as style 0.
                if (useDefaultColors)
                { 
                    decorationColors.First = (long) 4292137160L; 
                    decorationColors.Second = (long) 4293585124L; 
                    decorationColors.Third = (long) 4283189046L; 
                } 
                else
                { 
                    decorationColors.First = (long) controlColors.First & 4294967295L; 
                    decorationColors.Second = (long) controlColors.Second & 4294967295L; 
                    decorationColors.Third = (long) controlColors.Third & 4294967295L; 
                } 
                LongTriple decoration = decorationColors; 
                clientData.GlobalData.DrawingContext.DrawDecoration(false, pressed, 2, rectangle, alwaysVisible, clientData, clientData.PaintBuffer, decoration, GlobalContext); 
            } 
            return result;
        }

        /// <summary>
        /// Draws a broad triangle with its tip right of center, using float tenths of the spans and
        /// no pressed offset, and returns false. It mirrors DrawWideTriangleLeft horizontally.
        /// </summary>
        public virtual bool DrawWideTriangleRight(	PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct rectangle, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct colors, 
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 clientData, 	PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
			__GlobalContext __globalcontext = (__GlobalContext) GlobalContext;
            colors = (ColorsStruct) colors.__getDeepCopy(GlobalContext);
            bool result = false;
			PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint point = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
			PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint center = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
			PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint[] points;
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateListStruct polygon = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateListStruct(GlobalContext);
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct look = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct(GlobalContext);
			short height;
			short width;
			float stepY;
			float stepX;
			points = Predefined.__ArrayCopy.__CREATE_1(new int[] {3}, GlobalContext);
			points[0] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
			points[1] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
			points[2] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
            polygon.Flags = __globalcontext.Visuelembase.StyleKeys.DefaultStyleIndex; 
			height = (short) (rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.TopIndex].Y - rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.LeftIndex].Y); 
			width = (short) (rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.TopIndex].X - rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.LeftIndex].X); 
			stepX = (float) (width / 10f); 
			stepY = (float) (height / 10f); 
            center.X = (short) (rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.LeftIndex].X + (rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.RightIndex].X - rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.LeftIndex].X) / 2); 
            center.Y = (short) (rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.LeftIndex].Y + (rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.BottomIndex].Y - rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.LeftIndex].Y) / 2); 
            // The back vertices lie three steps left of center and four steps above or below it,
            // and the tip lies three steps right on the center row. With 60 spans and center
            // (40,50), these are near (22,26), (58,50) and (22,74).
            point.X = (short) (center.X - Predefined.__ConversionFunctions.REAL_TO_INT((float) (stepX * 3))); 
            point.Y = (short) (center.Y - Predefined.__ConversionFunctions.REAL_TO_INT((float) (stepY * 4))); 
            points[0] = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint) point.__getDeepCopy(GlobalContext); 
            point.X = (short) (center.X + Predefined.__ConversionFunctions.REAL_TO_INT((float) (stepX * 3))); 
            point.Y = (short) (center.Y); 
            points[1] = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint) point.__getDeepCopy(GlobalContext); 
            point.X = (short) (center.X - Predefined.__ConversionFunctions.REAL_TO_INT((float) (stepX * 3))); 
            point.Y = (short) (center.Y + Predefined.__ConversionFunctions.REAL_TO_INT((float) (stepY * 4))); 
            points[2] = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint) point.__getDeepCopy(GlobalContext); 
            polygon.Items = points; 
            clientData.GlobalData.DrawingContext.DrawPolygon(polygon, 0, look, colors, clientData, clientData.PaintBuffer, GlobalContext); 
            return result;
        }

        /// <summary>
        /// Draws a three-vertex triangle with its base above the center and its apex below, using
        /// sixths of the spans. The apex gets an extra pixel downward when stepY is odd. A pressed
        /// state shifts all vertices one pixel right and one pixel down. It mirrors DrawTriangleUp
        /// vertically.
        /// </summary>
        public virtual void DrawTriangleDown(	PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct rectangle, bool pressed, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct colors, 
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 clientData, 	PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
			__GlobalContext __globalcontext = (__GlobalContext) GlobalContext;
            colors = (ColorsStruct) colors.__getDeepCopy(GlobalContext);
			PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint point = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
			PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint center = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
			PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint[] points;
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateListStruct polygon = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateListStruct(GlobalContext);
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct look = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct(GlobalContext);
			short height;
			short width;
			short stepY;
			short stepX;
			short index;
			points = Predefined.__ArrayCopy.__CREATE_1(new int[] {3}, GlobalContext);
			points[0] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
			points[1] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
			points[2] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
            polygon.Flags = __globalcontext.Visuelembase.StyleKeys.DefaultStyleIndex; 
            height = (short) (rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.TopIndex].Y - rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.LeftIndex].Y); 
            width = (short) (rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.TopIndex].X - rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.LeftIndex].X); 
            // Truncated sixths: spans of 60 give steps of 10 with center (40,50), and spans below
            // 6 collapse the triangle onto the center.
            stepX = (short) (width / 6); 
            stepY = (short) (height / 6); 
            center.X = (short) (rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.LeftIndex].X + (rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.RightIndex].X - rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.LeftIndex].X) / 2); 
            center.Y = (short) (rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.LeftIndex].Y + (rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.BottomIndex].Y - rectangle.Entries[(int)__globalcontext.Visuelembase.Elements.LeftIndex].Y) / 2); 
            // The base vertices lie a full step to either side of center and half a step above it:
            // (50,45) and (30,45).
            point.X = (short) (center.X + stepX); 
            point.Y = (short) (center.Y - stepY / 2); 
            points[0] = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint) point.__getDeepCopy(GlobalContext); 
            point.X = (short) (center.X - stepX); 
            point.Y = (short) (center.Y - stepY / 2); 
            points[1] = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint) point.__getDeepCopy(GlobalContext); 
            point.X = (short) (center.X); 
			// An odd stepY puts the apex one pixel lower. stepY 11 places it at center.Y + 6,
			// while stepY 10 places it at (40,55).
			if (stepY % 2 > 0)
			{ 
                point.Y = (short) (center.Y + stepY / 2 + 1); 
			} 
			else
			{ 
                point.Y = (short) (center.Y + stepY / 2); 
			} 
            points[2] = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint) point.__getDeepCopy(GlobalContext); 
			// A pressed state shifts all three vertices by one pixel in X and Y after they are
			// computed.
			if (pressed)
			{ 
				for (index = (short) 0; index <= 2; index++)
				{ 
                    points[index].X = (short) (points[index].X + 1); 
                    points[index].Y = (short) (points[index].Y + 1); 
				} 
			} 
            polygon.Items = points; 
            clientData.GlobalData.DrawingContext.DrawPolygon(polygon, 0, look, colors, clientData, clientData.PaintBuffer, GlobalContext); 
        }
    }
}
