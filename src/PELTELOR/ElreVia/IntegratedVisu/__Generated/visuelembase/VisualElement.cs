/*
 * Base visual element that keeps a rectangle in Bounds, turns it into a corner shape in Region,
 * and uses that shape to draw, hit-test and report repaint areas for one client. Update must run
 * before Paint, GetUpdateRect, GetUpdateRects, GetSurroundingRect or ContainsPoint, because they
 * read Region, which __init leaves as a fresh struct. ClientData supplies the drawing context,
 * paint version and per-client update lists, and SetClientData must set it first. Subclasses hook
 * in by overriding OnUpdateNeeded, OnPaint, ComputeChecksum and GetElementStatus, which here
 * return fixed defaults.
 */
using System;
using PELTELOR.ElreVia.ConvertedIECCode;
using PELTELOR.ElreVia.VisuGenerated;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler;

namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase
{
	public class VisualElement : IVisualElementIEC
	{
		/// <summary>
		/// Source of the drawing context, the client paint version, the list of update rectangles,
		/// and the element list indexed by client id in GetUpdateRects.
		/// </summary>
		public ClientData2 ClientData;
		/// <summary>
		/// Starts true. When true, GetUpdateRects returns at once, and Update calls OnUpdateNeeded
		/// only if Clients.IsEnabled is false; Paint passes it to EvaluateEdgeCondition.
		/// </summary>
		public bool IsStatic;
		public bool IsVisible;
		public short LineWidth;
		/// <summary>
		/// Set by Initialize and passed back to AttachVisualisation when ElementInfo sees
		/// RequestedInfo equal to Slot10.
		/// </summary>
		public IVisualisationIEC Visualisation;
		/// <summary>
		/// Starts at -1 and is sent by reference to ReadAccessValue through an IntWrapper in
		/// ElementInfo, which writes back any change.
		/// </summary>
		public int ElementInfoValue;
		/// <summary>
		/// Defaults to this element and is the target handed to HitTestElement. __MOVE copies it as
		/// is, so a copy made by __getDeepCopy targets the source element unless it is reassigned.
		/// </summary>
		public IVisualElementIEC Target;
		public ElementGeometry Bounds;
		/// <summary>
		/// Corner shape that Update builds from Bounds and that every drawing, bounds and hit-test
		/// method reads.
		/// </summary>
		public ElementStateArrayStruct Region;
		/// <summary>
		/// The constructor runs Setup, which calls __init, so every field has its default before the
		/// instance is used. ClientData starts as null and must be set through SetClientData before
		/// Update, Paint, GetUpdateRect, GetUpdateRects or ContainsPoint, since these dereference
		/// it.
		/// </summary>
		public VisualElement(IGlobalContext GlobalContext) 
		{
			__GlobalContext GlobalContextImpl = (__GlobalContext)GlobalContext;
			Setup(false,false, GlobalContext);
		}
		/// <summary>
		/// Resets every field. The constructor reaches this virtual method through Setup, so a
		/// subclass override runs before the subclass constructor body.
		/// </summary>
		public virtual void __init(IGlobalContext GlobalContext) 
		{
			__GlobalContext GlobalContextImpl = (__GlobalContext)GlobalContext;
			this.ClientData = null;
			this.IsStatic = true;
			this.IsVisible = true;
			this.LineWidth = 1;
			this.Visualisation = null;
			this.ElementInfoValue = -1;
			this.Target = this;
			this.Bounds = new ElementGeometry(GlobalContext);
			this.Region = new ElementStateArrayStruct(GlobalContext);
		}
		/// <summary>
		/// Always builds a plain VisualElement, not the runtime subclass. Bounds and Region get
		/// their own copies, while ClientData, Visualisation and Target are assigned directly.
		/// </summary>
		public virtual object __getDeepCopy(IGlobalContext GlobalContext) 
		{
			__GlobalContext GlobalContextImpl = (__GlobalContext)GlobalContext;
			VisualElement lo0VisuElem = new VisualElement(GlobalContext);
			lo0VisuElem.__MOVE(this, GlobalContext);

			return lo0VisuElem;
		}
		/// <summary>
		/// The cast throws if obj is some other type. A null obj fails on the first field read.
		/// </summary>
		public virtual void __MOVE(object obj, IGlobalContext GlobalContext) 
		{
			VisualElement source = (VisualElement)obj;
			this.ClientData = source.ClientData;
			this.IsStatic = source.IsStatic;
			this.IsVisible = source.IsVisible;
			this.LineWidth = source.LineWidth;
			this.Visualisation = source.Visualisation;
			this.ElementInfoValue = source.ElementInfoValue;
			this.Target = source.Target;
			this.Bounds = (ElementGeometry)source.Bounds.__getDeepCopy(GlobalContext);
			this.Region = (ElementStateArrayStruct)source.Region.__getDeepCopy(GlobalContext);
		}
		/// <summary>
		/// Both flags are ignored, and the result is always false.
		/// </summary>
		public virtual bool Setup(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext) 
		{
			__init(GlobalContext);
			bool loRetVal = false;

			return loRetVal;
		}
		/// <summary>
		/// Returns 0 here. GetUpdateRects keeps its low 32 bits and compares them with the slot's
		/// stored Index to decide whether a repaint is needed.
		/// </summary>
		public virtual long ComputeChecksum(IGlobalContext GlobalContext) 
		{
			long loRetVal = 0;

			return loRetVal;
		}
		public virtual bool HandleInput(PELTELOR.ElreVia.VisuGenerated.IVisuStructEvent visuEvent, IGlobalContext GlobalContext) 
		{
			__GlobalContext GlobalContextImpl = (__GlobalContext)GlobalContext;
			bool loRetVal = false;
			 
			loRetVal = GlobalContextImpl.Visuelembase.HitTestElement((VisuEvent)visuEvent, this.ClientData, this.Target, GlobalContext);

			return loRetVal;
		}
		public virtual bool OnUpdateNeeded(IGlobalContext GlobalContext) 
		{
			bool loRetVal = false;

			return loRetVal;
		}
		/// <summary>
		/// Fills Region from Bounds through RectangleToPoints. It returns OnUpdateNeeded's result
		/// only when the element is not static or client handling is disabled, and false otherwise.
		/// </summary>
		public virtual bool Update(IGlobalContext GlobalContext) 
		{
			__GlobalContext GlobalContextImpl = (__GlobalContext)GlobalContext;
			bool loRetVal = false;
			VisuPoint loRectMove = new VisuPoint(GlobalContext);
			VisuPoint loType = new VisuPoint(GlobalContext);

			loType.X = this.Bounds.Left;
			loType.Y = this.Bounds.Top;
			// The end corner is inclusive (Left + Width - 1) only when ClientPaintVersion is below PaintVersion4; otherwise
			// it is exclusive. For Left 10 and Width 20 that gives X 29 or X 30.
			if (this.ClientData.GlobalData.ClientPaintVersion < GlobalContextImpl.Cmpvisuhandler.HandlerConstants.PaintVersion4 )
			{
				loRectMove.X = (short)(this.Bounds.Left + this.Bounds.Width -1);
				loRectMove.Y = (short)(this.Bounds.Top + this.Bounds.Height - 1);
			}
			else
			{
				loRectMove.X = (short)(this.Bounds.Left + this.Bounds.Width);
				loRectMove.Y = (short)(this.Bounds.Top + this.Bounds.Height );
			}
			
			GlobalContextImpl.Visuelembase.RectangleToPoints(loType,loRectMove, this.Region, GlobalContext);

			if (!this.IsStatic || !GlobalContextImpl.Visuelembase.Clients.IsEnabled)
			{
				loRetVal = OnUpdateNeeded(GlobalContext);
			}

			return loRetVal;
		}
		/// <summary>
		/// Returns true only if the element is visible, EvaluateEdgeCondition passes, DrawShape
		/// succeeds and OnPaint returns true.
		/// </summary>
		public virtual bool Paint(long flags, IGlobalContext GlobalContext) 
		{
			__GlobalContext GlobalContextImpl = (__GlobalContext)GlobalContext;
			bool loRetVal = false;
			ElementStateArrayStruct loRectangle = new ElementStateArrayStruct(GlobalContext);

			if (this.IsVisible)
			{
				if (GlobalContextImpl.Visuelembase.EvaluateEdgeCondition(flags, this.IsStatic, GlobalContext))
				{
					// Works on a copy so that InflateCorners widens only the drawn shape and
					// leaves the stored Region unchanged.
					loRectangle = (ElementStateArrayStruct)this.Region.__getDeepCopy(GlobalContext);
					GlobalContextImpl.Visuelembase.InflateCorners(loRectangle, this.LineWidth, GlobalContext);
					if (this.ClientData.GlobalData.DrawingContext.DrawShape(loRectangle, this.ClientData, GlobalContext))
					{
						loRetVal = OnPaint(flags, GlobalContext);
					}
				}
			}

			return loRetVal;
		}
		/// <summary>
		/// Bounds of Region as stored, without the LineWidth margin that GetUpdateRect adds.
		/// </summary>
		public virtual IVisuStructSimpleRectangle GetSurroundingRect(IGlobalContext GlobalContext) 
		{
			__GlobalContext GlobalContextImpl = (__GlobalContext)GlobalContext;
			IVisuStructSimpleRectangle loRetVal = new VisuRectangle(GlobalContext);
			 
			loRetVal = GlobalContextImpl.Visuelembase.ComputeQuadBounds(this.Region, GlobalContext);

			return loRetVal;
		}
		/// <summary>
		/// Takes the bounds of a cloned Region and widens them by LineWidth, so thick outlines are
		/// covered. It then clips to the border rectangle when ClipToRegion returns true, and
		/// returns a deep copy.
		/// </summary>
		public virtual VisuRectangle GetUpdateRect(IGlobalContext GlobalContext) 
		{
			__GlobalContext GlobalContextImpl = (__GlobalContext)GlobalContext;
			VisuRectangle loRetVal = new VisuRectangle(GlobalContext);
			VisuRectangle loRetValLoc = new VisuRectangle(GlobalContext);
			VisuRectangle loBorderVal = new VisuRectangle(GlobalContext);
			bool loHasBorder = false;

			if (this.ClientData.GlobalData.DrawingContext.ClipToRegion(loBorderVal, GlobalContext))
			{
				loHasBorder = true;
			}
			loRetValLoc = GlobalContextImpl.Visuelembase.ComputeQuadBounds(
				this.ClientData.GlobalData.DrawingContext.CloneShape(this.Region, GlobalContext), GlobalContext);
			GlobalContextImpl.Visuelembase.InflateBox(loRetValLoc, this.LineWidth, GlobalContext);
			if (loHasBorder)
			{
				loRetValLoc = GlobalContextImpl.Visuelembase.IntersectRectangles(loRetValLoc,loBorderVal, GlobalContext);
			}
			loRetVal = (VisuRectangle)loRetValLoc.__getDeepCopy(GlobalContext);	

			return loRetVal;
		}
		/// <summary>
		/// Always returns false and works only by adding rectangles to CurrentUpdateRects. It skips
		/// static elements, client ids rejected against Clients.Counter, and elements whose
		/// checksum matches the stored one.
		/// </summary>
		public virtual bool GetUpdateRects(short clientId, IGlobalContext GlobalContext) 
		{
			__GlobalContext GlobalContextImpl = (__GlobalContext)GlobalContext;
			bool loRetVal = false;
			BindingSlot loUpdRectData = null;
			VisuRectangle loRectNeu = new VisuRectangle(GlobalContext);
			long loStaticState = 0;

			if (this.IsStatic)
			{
				return loRetVal;
			}
			if (!GlobalContextImpl.Visuelembase.CheckElemIndexAccess(clientId, GlobalContextImpl.Visuelembase.Clients.Counter, GlobalContext))
			{
				return loRetVal;
			}
			// The mask keeps the low 32 bits, so a checksum of 0x100000005 becomes 5 before it is
			// compared with Index.
			loStaticState = ComputeChecksum(GlobalContext) & 4294967295;
			loUpdRectData = this.ClientData.ElementList.Items[clientId];
			if (loStaticState == loUpdRectData.Index)
			{
				return loRetVal;
			}
			loRectNeu = GetUpdateRect(GlobalContext);
			this.ClientData.GlobalData.CurrentUpdateRects.AddRectangle(loRectNeu, GlobalContext);
			loUpdRectData.Index = loStaticState & 4294967295;
			// A stored earlier rectangle that differs from the new one is also queued, so the area
			// the element has left is repainted too. The new rectangle is then stored as a copy.
			if (loUpdRectData.Handler != GlobalContextImpl.Visuelembase.Elements.Null)
			{
				VisuRectangle loRectOld = loUpdRectData.Handler;
				VisuRectangle loRectNew = loRectNeu;
				// Holds whether the two rectangles are equal, so the old one is added only when
				// they differ.
				bool loOverlap = GlobalContextImpl.Visuelembase.RectanglesEqual(loRectOld,loRectNew, GlobalContext);
				if (!loOverlap)
				{
					this.ClientData.GlobalData.CurrentUpdateRects.AddRectangle(loUpdRectData.Handler, GlobalContext);
				}
				loUpdRectData.Handler = (VisuRectangle)loRectNeu.__getDeepCopy(GlobalContext);
			}

			return loRetVal;
		}
		/// <summary>
		/// Returns Level10, a value that ElementInfo ignores, so the base class keeps
		/// ReadAccessValue's result.
		/// </summary>
		public virtual short GetElementStatus(StructElementInfo elementInfo, IGlobalContext GlobalContext) 
		{
			__GlobalContext GlobalContextImpl = (__GlobalContext)GlobalContext;
			short loRetVal = 0;

			loRetVal = GlobalContextImpl.Visuelembase.ElementInfo2.Level10;
			
			return loRetVal;
		}
		/// <summary>
		/// The base element has no text, and GetTooltip likewise returns null.
		/// </summary>
		public virtual char[] GetText(IGlobalContext GlobalContext) 
		{
			__GlobalContext GlobalContextImpl = (__GlobalContext)GlobalContext;
			char[] loRetVal = null;

			loRetVal = null;

			return loRetVal;
		}
		public virtual bool Destruct(IGlobalContext GlobalContext) 
		{
			bool loRetVal = false;
			 
			return loRetVal;
		}
		public virtual bool Initialize(IVisualisationIEC visualisation, IGlobalContext GlobalContext) 
		{
			bool loRetVal = false;
			 
			this.Visualisation = visualisation;

			return loRetVal;
		}
		public virtual bool AttachVisualisation(IVisualisationIEC visualisation, IGlobalContext GlobalContext) 
		{
			bool loRetVal = false;
			 

			return loRetVal;
		}
		/// <summary>
		/// Always leaves the element static and returns true.
		/// </summary>
		public virtual bool SetStaticState(IGlobalContext GlobalContext) 
		{
			bool loRetVal = false;
			 
			this.IsStatic = true;
			loRetVal = this.IsStatic;

			return loRetVal;
		}
		/// <summary>
		/// The cast throws for any client data that is not a ClientData2, and the method always
		/// returns false.
		/// </summary>
		public virtual bool SetClientData(PELTELOR.ElreVia.VisuGenerated.IVisuStructClientData clientData, IGlobalContext GlobalContext) 
		{
			bool loRetVal = false;
			 
			this.ClientData = (ClientData2)clientData;

			return loRetVal;
		}
		public virtual bool GetTextProperties(PELTELOR.ElreVia.VisuGenerated.IVisuStructFont font,LongWrapper alignmentFlags, LongWrapper flags, IGlobalContext GlobalContext) 
		{
			bool loRetVal = false;
			 
			loRetVal = false;

			return loRetVal;
		}
		public virtual char[] GetTooltip(IGlobalContext GlobalContext) 
		{
			__GlobalContext GlobalContextImpl = (__GlobalContext)GlobalContext;
			char[] loRetVal = null;

			loRetVal = null;

			return loRetVal;
		}
		/// <summary>
		/// Asks ReadAccessValue for the answer, passing the inverse of IsVisible and Bounds. A
		/// subclass status from GetElementStatus replaces that answer unless it is Level10 or
		/// Level3.
		/// </summary>
		public virtual short ElementInfo(PELTELOR.ElreVia.VisuGenerated.IVisu_StructElementInfo elementInfo, IGlobalContext GlobalContext) 
		{
			__GlobalContext GlobalContextImpl = (__GlobalContext)GlobalContext;
			short loRetVal = 0;
			short loRetLocal = 0;

			IntWrapper pocKorrVertCntRef = new IntWrapper(this.ElementInfoValue);
			ElementGeometry pocKorrVertRef = this.Bounds;
			loRetVal = GlobalContextImpl.Visuelembase.ReadAccessValue((StructElementInfo)elementInfo,!this.IsVisible,false,false,pocKorrVertCntRef,
				pocKorrVertRef, GlobalContext);
			this.ElementInfoValue = pocKorrVertCntRef.value;

			if (((StructElementInfo)elementInfo).RequestedInfo == GlobalContextImpl.Visuelembase.ElementInfo2.Slot10)
			{
				AttachVisualisation(this.Visualisation, GlobalContext);
			}
			loRetLocal = GetElementStatus((StructElementInfo)elementInfo, GlobalContext);
			if (loRetLocal != GlobalContextImpl.Visuelembase.ElementInfo2.Level10 &&
				loRetLocal != GlobalContextImpl.Visuelembase.ElementInfo2.Level3)
			{
				loRetVal = loRetLocal;
			}

			return loRetVal;
		}
		public virtual bool OnPaint(long flags, IGlobalContext GlobalContext) 
		{
			bool loRetVal = false;

			return loRetVal;
		}
		/// <summary>
		/// Copies the point before the test, then checks it against a clone of Region without the
		/// LineWidth margin, so clicks on the outer part of a thick outline miss.
		/// </summary>
		public virtual bool ContainsPoint(PELTELOR.ElreVia.VisuGenerated.IVisuStructPoint point, IGlobalContext GlobalContext) 
		{
			__GlobalContext GlobalContextImpl = (__GlobalContext)GlobalContext;
			point = (VisuPoint)((VisuPoint)point).__getDeepCopy(GlobalContext);
			bool loRetVal = false;
			ElementStateArrayStruct loRectAdd = new ElementStateArrayStruct(GlobalContext);

			loRectAdd = this.ClientData.GlobalData.DrawingContext.CloneShape(this.Region, GlobalContext);
			loRetVal =GlobalContextImpl.Visuelembase.IsPointInShape((VisuPoint)point, loRectAdd, GlobalContext);

			return loRetVal;
		}
		public virtual PELTELOR.ElreVia.VisuGenerated.IVisuStructClientData GetClientData(IGlobalContext GlobalContext) 
		{
			PELTELOR.ElreVia.VisuGenerated.IVisuStructClientData loRetVal = null;
			 
			loRetVal = this.ClientData;

			return loRetVal;
		}
		public virtual void ReleaseResources(IGlobalContext GlobalContext) 
		{
			return;
		}
	}
}
