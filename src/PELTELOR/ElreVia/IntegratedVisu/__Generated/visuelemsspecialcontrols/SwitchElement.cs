/*
 * Implements a rectangular switch element that holds on/off texts and routes pointer input through
 * a toggle input object. AttachVisualisation does one-time setup once the element has non-zero
 * width and height. OnUpdateNeeded then recomputes the outline from Bounds and, while the element
 * is dynamic, refreshes ElementState through LinkedElement. GetUpdateRects builds a checksum from
 * LinkedElement and the condition and compares it with the value stored for each client, queueing
 * repaint rectangles only when it changes. ContainsPoint and GetSurroundingRect rebuild the shape
 * from Bounds on each call instead of reading Region.
 */
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsspecialcontrols {
    using PELTELOR.ElreVia.ConvertedIECCode;
    using PELTELOR.ElreVia.VisuGenerated;
    using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;
    using PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler;
    using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase;
    using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs;
    
    public class SwitchElement : StringDisplayElement, PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC {
	/// <summary>
	/// Its AltText is what GetTooltip returns; OnUpdateNeeded and AttachVisualisation set it to
	/// LayoutSource.ScratchBuffer.
	/// </summary>
	public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementTextsStruct TooltipElement;
	
	/// <summary>
	/// Its Style sets how far GetUpdateRects inflates the repaint rectangle.
	/// </summary>
	public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct BoundsElementRef;
	
	public bool IsToggled;
	
	/// <summary>
	/// True until AttachVisualisation finishes its one-time setup; every __init sets it back to
	/// true.
	/// </summary>
	public bool IsFirstRun;
	
	/// <summary>
	/// __init points InputHandler at this same object, so HandleInput goes through the toggle input
	/// until InputHandler is reassigned.
	/// </summary>
	public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs.ToggleInputElement ToggleInputSource;
	
	public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs.VisuFbInput InputHandler;
	
	public char[] TooltipText;
	
	/// <summary>
	/// ScratchBuffer supplies the tooltip text; SwitchControl fills Buffer and ScratchBuffer from
	/// its value table.
	/// </summary>
	public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TextBuffers LayoutSource;
	
	/// <summary>
	/// Null by default. When set, OnUpdateNeeded refreshes ElementState through it and
	/// ComputeChecksum folds in its checksum.
	/// </summary>
	public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.SyncElement LinkedElement;
	
	/// <summary>
	/// Its IsVisible flag gates HandleInput and sets the element's own IsVisible in OnUpdateNeeded.
	/// </summary>
	public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FlagsStruct ElementState;
	
	/// <summary>
	/// Setup runs __init here, so every field below holds its default as soon as construction ends.
	/// </summary>
	public SwitchElement(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) : 
		base(GlobalContext) {
	    __GlobalContext GC = ((__GlobalContext)(GlobalContext));
	    this.Setup(false, false, GlobalContext);
	}
	
	/// <summary>
	/// Calls the base __init first; LinkedElement is reset to null on every call, including each
	/// Setup.
	/// </summary>
	public override void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
	    base.__init(GlobalContext);
	    __GlobalContext GC = ((__GlobalContext)(GlobalContext));
	    this.TooltipElement = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementTextsStruct(GlobalContext);
	    this.BoundsElementRef = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct(GlobalContext);
	    this.IsToggled = false;
	    this.IsFirstRun = true;
	    this.ToggleInputSource = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs.ToggleInputElement(GlobalContext);
	    this.InputHandler = this.ToggleInputSource;
	    this.LayoutSource = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TextBuffers(GlobalContext);
	    this.LinkedElement = null;
	    this.ElementState = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FlagsStruct(GlobalContext);
	}
	
	/// <summary>
	/// Constructs a default instance and lets __MOVE overwrite it with this element's fields.
	/// </summary>
	public override object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
	    __GlobalContext GC = ((__GlobalContext)(GlobalContext));
	    SwitchElement __CreatedObject = new SwitchElement(GlobalContext);
	    __CreatedObject.__MOVE(this, GlobalContext);
	    return __CreatedObject;
	}
	
	/// <summary>
	/// obj must be a SwitchElement. Nested structures are deep-copied. ClientData, Visualisation,
	/// Target, InputHandler, TooltipText and LinkedElement are assigned by reference and stay
	/// shared with the source.
	/// </summary>
	public override void __MOVE(object obj, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
	    SwitchElement coll = ((SwitchElement)(obj));
	    this.ClientData = coll.ClientData;
	    this.IsStatic = coll.IsStatic;
	    this.IsVisible = coll.IsVisible;
	    this.LineWidth = coll.LineWidth;
	    this.Visualisation = coll.Visualisation;
	    this.ElementInfoValue = coll.ElementInfoValue;
	    this.Target = coll.Target;
	    this.Bounds = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry)(coll.Bounds.__getDeepCopy(GlobalContext)));
	    this.Region = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct)(coll.Region.__getDeepCopy(GlobalContext)));
	    this.CurrentText.__MOVE(coll.CurrentText);
	    this.TextWhenTrue.__MOVE(coll.TextWhenTrue);
	    this.TextWhenFalse.__MOVE(coll.TextWhenFalse);
	    this.FallbackText.__MOVE(coll.FallbackText);
	    this.TooltipElement = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementTextsStruct)(coll.TooltipElement.__getDeepCopy(GlobalContext)));
	    this.BoundsElementRef = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct)(coll.BoundsElementRef.__getDeepCopy(GlobalContext)));
	    this.IsToggled = coll.IsToggled;
	    this.IsFirstRun = coll.IsFirstRun;
	    this.ToggleInputSource = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs.ToggleInputElement)(coll.ToggleInputSource.__getDeepCopy(GlobalContext)));
	    this.InputHandler = coll.InputHandler;
	    this.TooltipText = coll.TooltipText;
	    this.LayoutSource = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TextBuffers)(coll.LayoutSource.__getDeepCopy(GlobalContext)));
	    this.LinkedElement = coll.LinkedElement;
	    this.ElementState = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FlagsStruct)(coll.ElementState.__getDeepCopy(GlobalContext)));
	}
	
	public override bool Setup(bool retain, bool inCopyCode, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
	    this.__init(GlobalContext);
	    bool result = false;
	    return result;
	}
	
	/// <summary>
	/// Starts at 0 and folds in each available part through VisuFctAddChecksum, keeping only the
	/// low 32 bits. With neither LinkedElement nor a condition, the result stays 0. GetCondition is
	/// evaluated twice, once for the null test and once for the value.
	/// </summary>
	public override long ComputeChecksum(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
	    __GlobalContext GC = ((__GlobalContext)(GlobalContext));
	    long checksum = 0L;
	    long tempValue = 0L;
	    int counter = 0;
	    if ((this.LinkedElement 
			!= GC.Visuelembase.Elements.Null)) {
	        checksum = (GC.Visuelembase.VisuFctAddChecksum(checksum, this.LinkedElement.GetChecksum(GlobalContext), GlobalContext) & 4294967295);
	    }
	
	    if ((this.GetCondition(GlobalContext) 
			!= GC.Visuelembase.Elements.Null)) {
	        checksum = (GC.Visuelembase.VisuFctAddChecksum(checksum, this.GetCondition(GlobalContext).Checksum(GlobalContext), GlobalContext) & 
	                4294967295);
	    }
	
	    return checksum;
	}
	
	/// <summary>
	/// Returns false and changes nothing.
	/// </summary>
	public virtual bool Validate(bool inCopyCode, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
	    bool result = false;
	    return result;
	}
	
	/// <summary>
	/// With the empty prefix from CreateEmptyString, TextWhenTrue becomes "-On" and TextWhenFalse
	/// becomes "-Off"; the return value is false.
	/// </summary>
	public virtual bool BuildOnOffTexts(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
	    bool result = false;
	    this.TextWhenTrue.__MOVE(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString.__CONCAT(this.CreateEmptyString(GlobalContext), "-On"));
	    this.TextWhenFalse.__MOVE(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString.__CONCAT(this.CreateEmptyString(GlobalContext), "-Off"));
	    return result;
	}
	
	/// <summary>
	/// Recomputes outline, tooltip and visibility on every call and always returns false.
	/// </summary>
	public override bool OnUpdateNeeded(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
	    __GlobalContext GC = ((__GlobalContext)(GlobalContext));
	    bool result = false;
	    PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint bottomRight = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
	    PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint topLeft = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
	    topLeft.X = this.Bounds.Left;
	    topLeft.Y = this.Bounds.Top;
	    // For clients below PaintVersion4 the bottom-right corner is the last inside pixel, so
	    // Left 10 with Width 20 gives X 29. Otherwise it is the edge after it, X 30.
	    if ((this.ClientData.GlobalData.ClientPaintVersion 
			< GC.Cmpvisuhandler.HandlerConstants.PaintVersion4)) {
	        bottomRight.X = ((short)((this.Bounds.Left + (this.Bounds.Width - 1))));
	        bottomRight.Y = ((short)((this.Bounds.Top + (this.Bounds.Height - 1))));
	    }
	    else {
	        bottomRight.X = ((short)((this.Bounds.Left + this.Bounds.Width)));
	        bottomRight.Y = ((short)((this.Bounds.Top + this.Bounds.Height)));
	    }
	
	    // Fills Region from the two corners; UpdateBounds-based methods below build their own
	    // regions instead.
	    GC.Visuelembase.RectangleToPoints(topLeft, bottomRight, this.Region, GlobalContext);
	    this.TooltipElement.AltText = this.LayoutSource.ScratchBuffer;
	    if ((this.IsStatic == false)) {
	        if ((this.LinkedElement 
				!= GC.Visuelembase.Elements.Null)) {
	            // LinkedElement refreshes the state through its Target. The deep copy afterwards
	            // gives ElementState its own object, separate from the one LinkedElement holds.
	            this.LinkedElement.Target = this.ElementState;
	            this.LinkedElement.Refresh(GlobalContext);
	            this.ElementState = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FlagsStruct)(this.LinkedElement.Target.__getDeepCopy(GlobalContext)));
	        }
	
	        // Sets IsVisible to the negation of the ElementState flag, which is the same flag
	        // HandleInput requires to be false.
	        this.IsVisible = (this.ElementState.IsVisible == false);
	    }
	
	    return result;
	}
	
	/// <summary>
	/// Does its work only once, and only when Bounds has non-zero width and height. A call on a
	/// zero-size element leaves IsFirstRun true, so a later call can retry. On success the element
	/// starts on the off text and becomes non-static. It always returns false.
	/// </summary>
	public override bool AttachVisualisation(PELTELOR.ElreVia.VisuGenerated.IVisualisationIEC visualisation, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
	    bool result = false;
	    if (((this.IsFirstRun 
				&& (this.Bounds.Height != 0)) 
				&& (this.Bounds.Width != 0))) {
	        this.Visualisation = visualisation;
	        this.BuildOnOffTexts(GlobalContext);
	        this.CurrentText.__MOVE(this.TextWhenFalse);
	        this.TooltipElement.AltText = this.LayoutSource.ScratchBuffer;
	        this.IsStatic = false;
	        this.IsFirstRun = false;
	    }
	
	    return result;
	}
	
	/// <summary>
	/// Builds a fresh region from the current Bounds, so the result holds even before
	/// OnUpdateNeeded has run. The rectangle allocated first is replaced by the one
	/// ComputeQuadBounds returns.
	/// </summary>
	public override PELTELOR.ElreVia.VisuGenerated.IVisuStructSimpleRectangle GetSurroundingRect(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
	    __GlobalContext GC = ((__GlobalContext)(GlobalContext));
	    PELTELOR.ElreVia.VisuGenerated.IVisuStructSimpleRectangle rect = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle(GlobalContext);
	    PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct region = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
	    this.UpdateBounds(this.Bounds, region, GlobalContext);
	    rect = GC.Visuelembase.ComputeQuadBounds(region, GlobalContext);
	    return rect;
	}
	
	/// <summary>
	/// Queues repaint areas for one client only when this element's checksum differs from the value
	/// stored in that client's slot, so an unchanged element adds nothing. An out-of-range clientId
	/// returns at once. The method always returns false.
	/// </summary>
	public override bool GetUpdateRects(short clientId, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
	    __GlobalContext GC = ((__GlobalContext)(GlobalContext));
	    bool result = false;
	    PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.BindingSlot slot = null;
	    PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct region = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
	    PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle updateRect = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle(GlobalContext);
	    PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle clipRect = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle(GlobalContext);
	    bool hasClip = false;
	    long checksum = 0L;
	    if ((GC.Visuelembase.CheckElemIndexAccess(clientId, GC.Visuelembase.Clients.Counter, GlobalContext) == false)) {
	        return result;
	    }
	
	    checksum = (this.ComputeChecksum(GlobalContext) & 4294967295);
	    slot = this.ClientData.ElementList.Items[clientId];
	    if ((checksum 
				!= slot.Index)) {
	        // When the drawing context has a clip region, the new rectangle is later cut down to
	        // it.
	        if ((this.ClientData.GlobalData.DrawingContext.ClipToRegion(clipRect, GlobalContext) == true)) {
	            hasClip = true;
	        }
	
	        this.UpdateBounds(this.Bounds, region, GlobalContext);
	        updateRect = GC.Visuelembase.ComputeQuadBounds(this.ClientData.GlobalData.DrawingContext.CloneShape(region, GlobalContext), GlobalContext);
	        // Grows the box by the look style before any clipping.
	        GC.Visuelembase.InflateBox(updateRect, this.BoundsElementRef.Style, GlobalContext);
	        if ((hasClip == true)) {
	            updateRect = GC.Visuelembase.IntersectRectangles(updateRect, clipRect, GlobalContext);
	        }
	
	        this.ClientData.GlobalData.CurrentUpdateRects.AddRectangle(updateRect, GlobalContext);
	        // Stores the new checksum so the next call in the same state queues nothing.
	        slot.Index = (checksum & 4294967295);
	        // If the slot already holds a rectangle that differs from the new one, the old area is
	        // queued as well so the previous position is repainted. The slot then keeps a copy of
	        // the new rectangle. A slot without one is not given one here.
	        if ((slot.Handler 
				!= GC.Visuelembase.Elements.Null)) {
	            PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle previousRect = slot.Handler;
	            PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle currentRect = updateRect;
	            bool isEqual = GC.Visuelembase.RectanglesEqual(previousRect, currentRect, GlobalContext);
	            if ((isEqual == false)) {
	                this.ClientData.GlobalData.CurrentUpdateRects.AddRectangle(slot.Handler, GlobalContext);
	            }
	
	            slot.Handler = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle)(updateRect.__getDeepCopy(GlobalContext)));
	        }
	
	    }
	
	    return result;
	}
	
	/// <summary>
	/// Input is considered only while ElementState.IsVisible is false. With an InputHandler and a
	/// non-negative ElementInfoValue, the handler processes the event. If GetElementInfo returned
	/// FieldGroupAccess.Start, or there is no handler, HitTestElement runs and its result replaces
	/// the handler's. visuEvent must be a VisuEvent or the cast throws.
	/// </summary>
	public override bool HandleInput(PELTELOR.ElreVia.VisuGenerated.IVisuStructEvent visuEvent, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
	    __GlobalContext GC = ((__GlobalContext)(GlobalContext));
	    bool result = false;
	    PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs.VisuFbInput input = this.InputHandler;
	    bool passOn = false;
	    if ((this.ElementState.IsVisible == false)) {
	        if ((this.InputHandler 
				!= GC.Visuelembase.Elements.Null)) {
	            if ((this.ElementInfoValue >= 0)) {
	                passOn = (input.GetElementInfo(this.ClientData, this, this.ElementInfoValue, GlobalContext) == GC.Visuinputs.FieldGroupAccess.Start);
	                result = input.HandleMouseEvent(((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent)(visuEvent)), this.ClientData, this, this.ElementInfoValue, GlobalContext);
	            }
	
	        }
	
	        if (((this.InputHandler 
					== GC.Visuelembase.Elements.Null) 
					|| passOn)) {
	            result = GC.Visuelembase.HitTestElement(((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent)(visuEvent)), this.ClientData, this.Target, GlobalContext);
	        }
	
	    }
	
	    return result;
	}
	
	/// <summary>
	/// Stores Visualisation unconditionally, so it is set even when AttachVisualisation skips its
	/// one-time setup.
	/// </summary>
	public override bool Initialize(PELTELOR.ElreVia.VisuGenerated.IVisualisationIEC visualisation, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
	    bool result = false;
	    this.Visualisation = visualisation;
	    this.AttachVisualisation(visualisation, GlobalContext);
	    return result;
	}
	
	/// <summary>
	/// Always 0 here; SwitchControl overrides it with ObjectKind.
	/// </summary>
	public override short GetIndex(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
	    short result = 0;
	    short value = 0;
	    result = value;
	    return result;
	}
	
	/// <summary>
	/// Returns a new empty string on each call, used as the prefix for the on/off texts.
	/// </summary>
	public override PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString CreateEmptyString(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
	    PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString result = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString();
	    PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString empty = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString();
	    result.__MOVE(empty);
	    return result;
	}
	
	/// <summary>
	/// Forces the element to be dynamic, so OnUpdateNeeded takes its refresh branch.
	/// </summary>
	public override bool SetStaticState(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
	    bool result = false;
	    this.IsStatic = false;
	    return result;
	}
	
	public override void ReleaseResources(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
	}
	
	/// <summary>
	/// Returns the array held in TooltipElement itself, not a copy.
	/// </summary>
	public override char[] GetTooltip(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
	    char[] tooltip = null;
	    tooltip = this.TooltipElement.AltText;
	    return tooltip;
	}
	
	/// <summary>
	/// Works on a copy of the point, so the caller's object is left untouched. It rebuilds the
	/// outline from Bounds, maps it through the drawing context's CloneShape and tests the point
	/// against that shape.
	/// </summary>
	public override bool ContainsPoint(PELTELOR.ElreVia.VisuGenerated.IVisuStructPoint point, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
	    __GlobalContext GC = ((__GlobalContext)(GlobalContext));
	    point = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint)(((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint)(point)).__getDeepCopy(GlobalContext)));
	    bool result = false;
	    PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct transformed = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
	    PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct region = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
	    this.UpdateBounds(this.Bounds, region, GlobalContext);
	    transformed = this.ClientData.GlobalData.DrawingContext.CloneShape(region, GlobalContext);
	    result = GC.Visuelembase.IsPointInShape(((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint)(point)), transformed, GlobalContext);
	    return result;
	}
    }
}
