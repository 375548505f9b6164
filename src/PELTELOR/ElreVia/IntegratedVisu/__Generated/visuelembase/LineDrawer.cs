/*
 * Draws one-unit-wide vertical and horizontal bars and plain two-point lines into a visual
 * element's paint buffer. Each bar method fills the four corner entries named by the Elements
 * indices. When IsDirect is set, it passes that shape straight to DrawImage. Otherwise it runs the
 * shape through the drawing context's CloneShape, takes two of the resulting corners as end points
 * and draws them with DrawCurve. DrawLine and the curve path of both bar methods share LinePoints
 * and Polyline, so each call overwrites the points left by the previous one. LinePoints must be
 * allocated by __init before any drawing, which the constructor ensures through Arm.
 */
using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler;
using PELTELOR.ElreVia.VisuGenerated;
using System;
using PELTELOR.ElreVia.ConvertedIECCode;

namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase
{
	public class LineDrawer
	{
		/// <summary> Polyline handed to the element </summary>
		public ElementStateListStruct Polyline;
		/// <summary> End points of the line </summary>
		public cmpvisuhandler.VisuPoint[] LinePoints;
		/// <summary> Variable of type BOOL </summary>
		public bool IsDirect;
		
		public LineDrawer(IGlobalContext GlobalContext)
		{
			__GlobalContext __GC = (__GlobalContext)GlobalContext;
			// Arm runs __init, so Polyline and both entries of LinePoints exist once construction
			// finishes.
			Arm(false, false, GlobalContext);
		}
		
		public virtual object __getDeepCopy(IGlobalContext GlobalContext)
		{
			__GlobalContext __GC = (__GlobalContext)GlobalContext;
			LineDrawer __COPY = new LineDrawer(GlobalContext);
			// This instance's own LinePoints is passed as the target, so it relies on the
			// two-entry array the constructor has already allocated.
			__COPY.__MOVE( this, GlobalContext);
			return __COPY;
		}
		
		public virtual void __MOVE(object obj, IGlobalContext GlobalContext)
		{
			LineDrawer __ARG__ = (LineDrawer) obj;
			Polyline = (ElementStateListStruct)__ARG__.Polyline.__getDeepCopy(GlobalContext);
			__ArrayCopy.__MOVE(__ARG__.LinePoints, LinePoints, GlobalContext);
			IsDirect = __ARG__.IsDirect;
		}
		
		public virtual bool Arm(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext)
		{
			__init(GlobalContext);
			// Arm always returns false.
			bool Arm = false;
			return Arm;
		}
		
		/// <summary>
		/// Action: Execute all initializations of the class.<br/>
		/// No user initialization allowed
		/// </summary>
		/// <param name="GlobalContext">Global context of the ANYPLC runtime</param>
		/// <returns>VOID</returns>
		public virtual void __init(IGlobalContext GlobalContext)
		{
			__GlobalContext __GC = (__GlobalContext)GlobalContext;
			Polyline = new ElementStateListStruct(GlobalContext);
			// The array has exactly two entries, one per end point. The drawing methods write only
			// indices 0 and 1.
			LinePoints = __ArrayCopy.__CREATE_1(new int[] { 2 }, GlobalContext);
			LinePoints[0] = new cmpvisuhandler.VisuPoint(GlobalContext);
			LinePoints[1] = new cmpvisuhandler.VisuPoint(GlobalContext);
			IsDirect = false;
			#line 46
		}
		
		/// <summary>
		/// Action: Cycle actions, optional
		/// </summary>
		/// <param name="GlobalContext">Global context of the ANYPLC runtime</param>
		/// <returns>VOID</returns>
		public virtual void OnUpdate(IGlobalContext GlobalContext) {
			#line 50
		}
		
		/// <summary>
		/// Action: DrawVerticalBar
		/// </summary>
		/// <param name="GlobalContext">Global context of the ANYPLC runtime</param>
		/// <returns>VOID</returns>
		public virtual void DrawVerticalBar(VisuElement element, ClientData2 clientData, short x, short y1, short y2, long color, IGlobalContext GlobalContext)
		{
			__GlobalContext __GC = (__GlobalContext)GlobalContext;
			#line 344
			ElementStateArrayStruct Points = new ElementStateArrayStruct(GlobalContext);
			ElementLookStruct P2 = new ElementLookStruct(GlobalContext);
			ColorsStruct CP = new ColorsStruct(GlobalContext);
			
			
			#line 345
			// Masking keeps only the low 32 bits of the colour, so 0x1_00FF0000 becomes
			// 0x00FF0000.
			CP.Background = color & 0xFFFFFFFF;
			#line 346
			// This is set before the IsDirect branch so the DrawImage path uses it. The curve path
			// replaces it with 0 further down.
			P2.FillColor = 5;
			#line 355
			// With x=10, y1=20 and y2=40, the corners become Left (10,20), Bottom (10,40), Right
			// (11,20) and Top (11,40), a rectangle one unit wide.
			Points.Entries[__GC.Visuelembase.Elements.LeftIndex].X = x;
			#line 356
			Points.Entries[__GC.Visuelembase.Elements.LeftIndex].Y = y1;
			#line 357
			Points.Entries[__GC.Visuelembase.Elements.BottomIndex].X = x;
			#line 358
			Points.Entries[__GC.Visuelembase.Elements.BottomIndex].Y = y2;
			#line 359
			Points.Entries[__GC.Visuelembase.Elements.RightIndex].X = (short) (x + 1);
			#line 360
			Points.Entries[__GC.Visuelembase.Elements.RightIndex].Y = y1;
			#line 361
			Points.Entries[__GC.Visuelembase.Elements.TopIndex].X = (short) (x + 1);
			#line 362
			Points.Entries[__GC.Visuelembase.Elements.TopIndex].Y = y2;
			// In direct mode the filled shape is drawn and the method returns, leaving LinePoints
			// and Polyline untouched.
			if (IsDirect)
			{
				#line 375
				element.DrawImage(Points, 0, P2, CP, clientData, clientData.PaintBuffer, GlobalContext);
				#line 376
				return;
			}
			
			#line 379
			// From here on, corners are read from the shape returned by CloneShape, not from the
			// one built above.
			Points = clientData.GlobalData.DrawingContext.CloneShape(Points, GlobalContext);
			#line 400
			P2.FillColor = 0;
			#line 402
			// The end points are Left and Bottom, the (x,y1)-(x,y2) edge. Deep copies keep
			// LinePoints separate from the cloned shape's entries.
			LinePoints[0] = (cmpvisuhandler.VisuPoint) Points.Entries[__GC.Visuelembase.Elements.LeftIndex].__getDeepCopy(GlobalContext);
			#line 403
			LinePoints[1] = (cmpvisuhandler.VisuPoint) Points.Entries[__GC.Visuelembase.Elements.BottomIndex].__getDeepCopy(GlobalContext);
			#line 405
			Polyline.Flags = 2;
			#line 406
			Polyline.Items = LinePoints;
			#line 407
			// Foreground is set only on the curve path. The direct path uses Background alone.
			CP.Foreground = color & 0xFFFFFFFF;
			#line 408
			element.DrawCurve(Polyline, 0, P2, CP, true, true, clientData, clientData.PaintBuffer, GlobalContext);
		}
		
		/// <summary>
		/// Action: DrawLine
		/// </summary>
		/// <param name="GlobalContext">Global context of the ANYPLC runtime</param>
		public virtual bool DrawLine(cmpvisuhandler.VisuPoint start, cmpvisuhandler.VisuPoint end, ColorsStruct colors, ElementLookStruct look, VisuElement element, ClientData2 clientData, IGlobalContext GlobalContext)
		{
			// Both structures are replaced by copies, so anything done to them during this call
			// stays local to it.
			colors = (ColorsStruct)colors.__getDeepCopy(GlobalContext);
			look = (ElementLookStruct)look.__getDeepCopy(GlobalContext);
			bool DrawLine = false;
			
			#line 325
			// The end points are copied into the shared LinePoints array, so the caller's start
			// and end are not aliased by Polyline.
			LinePoints[0] = (cmpvisuhandler.VisuPoint) start.__getDeepCopy(GlobalContext);
			#line 326
			LinePoints[1] = (cmpvisuhandler.VisuPoint) end.__getDeepCopy(GlobalContext);
			#line 327
			Polyline.Flags = 2;
			#line 328
			Polyline.Items = LinePoints;
			#line 330
			element.DrawCurve(Polyline, 0, look, colors, true, true, clientData, clientData.PaintBuffer, GlobalContext);
			// DrawLine always returns false.
			return DrawLine;
		}
		
		/// <summary>
		/// Action: DrawHorizontalBar
		/// </summary>
		/// <param name="GlobalContext">Global context of the ANYPLC runtime</param>
		/// <returns>VOID</returns>
		public virtual void DrawHorizontalBar(VisuElement element, ClientData2 clientData, short y, short x1, short x2, long color, IGlobalContext GlobalContext)
		{
			__GlobalContext __GC = (__GlobalContext)GlobalContext;
			#line 312
			ElementStateArrayStruct Points = new ElementStateArrayStruct(GlobalContext);
			ElementLookStruct P2 = new ElementLookStruct(GlobalContext);
			ColorsStruct CP = new ColorsStruct(GlobalContext);
			
			
			#line 313
			CP.Background = color & 0xFFFFFFFF;
			#line 314
			P2.FillColor = 5;
			#line 315
			// With y=5, x1=0 and x2=30, the corners become Left (0,5), Bottom (0,6), Right (30,5)
			// and Top (30,6), a band one unit tall.
			Points.Entries[__GC.Visuelembase.Elements.LeftIndex].X = x1;
			#line 316
			Points.Entries[__GC.Visuelembase.Elements.LeftIndex].Y = y;
			#line 317
			Points.Entries[__GC.Visuelembase.Elements.BottomIndex].X = x1;
			#line 318
			Points.Entries[__GC.Visuelembase.Elements.BottomIndex].Y = (short) (y + 1);
			#line 319
			Points.Entries[__GC.Visuelembase.Elements.RightIndex].X = x2;
			#line 320
			Points.Entries[__GC.Visuelembase.Elements.RightIndex].Y = y;
			#line 321
			Points.Entries[__GC.Visuelembase.Elements.TopIndex].X = x2;
			#line 322
			Points.Entries[__GC.Visuelembase.Elements.TopIndex].Y = (short) (y + 1);
			if (IsDirect)
			{
				#line 324
				element.DrawImage(Points, 0, P2, CP, clientData, clientData.PaintBuffer, GlobalContext);
				return;
			}
			
			Points = clientData.GlobalData.DrawingContext.CloneShape(Points, GlobalContext);
			#line 335
			P2.FillColor = 0;
			#line 336
			// Unlike the vertical bar, the line runs from Left to Right, the (x1,y)-(x2,y) edge of
			// the cloned shape.
			LinePoints[0] = (cmpvisuhandler.VisuPoint) Points.Entries[__GC.Visuelembase.Elements.LeftIndex].__getDeepCopy(GlobalContext);
			#line 337
			LinePoints[1] = (cmpvisuhandler.VisuPoint) Points.Entries[__GC.Visuelembase.Elements.RightIndex].__getDeepCopy(GlobalContext);
			#line 338
			Polyline.Flags = 2;
			#line 339
			Polyline.Items = LinePoints;
			#line 340
			CP.Foreground = color & 0xFFFFFFFF;
			#line 341
			element.DrawCurve(Polyline, 0, P2, CP, true, true, clientData, clientData.PaintBuffer, GlobalContext);
		}
	}
}
