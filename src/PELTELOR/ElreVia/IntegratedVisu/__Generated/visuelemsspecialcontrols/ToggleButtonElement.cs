/*
 * Implements a clickable toggle element over a boolean condition. HandleInput sets or inverts the
 * condition on mouse events inside the element's shape and keeps IsToggled true while the button
 * is held. IsToggled feeds ComputeChecksum, and GetUpdateRects compares that checksum with the
 * value stored for each client to decide which rectangles must be repainted. AttachVisualisation
 * builds the on and off captions once, on the first call that sees a non-zero size; OnUpdateNeeded
 * recomputes the region from Bounds and pulls state from an optional linked element. Input,
 * drawing and measuring go ahead only while ElementState.IsVisible is false.
 */
using System;
using PELTELOR.ElreVia.ConvertedIECCode;
using PELTELOR.ElreVia.VisuGenerated;

namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsspecialcontrols
{
	using cmpvisuhandler = PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler;
	using visuelembase = PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase;
	using __Predefined = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;
	using __IecString = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString;

	public class ToggleButtonElement : StringDisplayElement, IVisualElementIEC, visuelembase.IVisuObjectBuilder, visuelembase.IVisuContainerVisitor
	{
		#region Variable Declarations
		
		/// <summary>
		/// OnUpdateNeeded and AttachVisualisation point its AltText at LayoutSource.ScratchBuffer,
		/// and GetTooltip returns that same array.
		/// </summary>
		public visuelembase.ElementTextsStruct TooltipElement;
		/// <summary>
		/// Only its Style is read here, to grow the update rectangle in GetUpdateRects.
		/// </summary>
		public visuelembase.ElementLookStruct BoundsElementRef;
		/// <summary>
		/// Set by a press inside the shape and cleared by the next mouse-up; while GetIndex returns
		/// 0, ComputeChecksum folds it in through ShouldUseFallback, so changing it changes the
		/// checksum.
		/// </summary>
		public bool IsToggled;
		/// <summary>
		/// Cleared by the first AttachVisualisation call that sees a non-zero size, so the captions
		/// are built only once.
		/// </summary>
		public bool IsFirstRun;
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs.ToggleInputElement ToggleInputSource;
		/// <summary>
		/// __init points this at ToggleInputSource, so by default both fields name the same object.
		/// </summary>
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs.VisuFbInput InputHandler;
		public char[] TooltipText;
		public visuelembase.TextBuffers LayoutSource;
		/// <summary>
		/// Null after __init; when it is set, OnUpdateNeeded refreshes ElementState through it and
		/// ComputeChecksum includes its checksum.
		/// </summary>
		public visuelembase.SyncElement LinkedElement;
		/// <summary>
		/// Its IsVisible and IsEnabled flags gate input, drawing and IsBuildReady, and those paths
		/// go ahead only when the flags are false.
		/// </summary>
		public visuelembase.FlagsStruct ElementState;
		#endregion Variable Declarations
		
		#region LifeCycle Functions
		
		public ToggleButtonElement(IGlobalContext GlobalContext) : base(GlobalContext)
		{
			__GlobalContext _GlobalContext = (__GlobalContext)GlobalContext;
			
			// Setup runs __init, so every field gets its start value before any other call reaches
			// the element.
			Setup(false, false, GlobalContext);
		}
		
		public override void __init(IGlobalContext GlobalContext)
		{
			base.__init(GlobalContext);
			__GlobalContext _GlobalContext = (__GlobalContext)GlobalContext;
			
			this.TooltipElement = new visuelembase.ElementTextsStruct(GlobalContext);
			this.BoundsElementRef = new visuelembase.ElementLookStruct(GlobalContext);
			this.IsToggled = false;
			this.IsFirstRun = true;
			this.ToggleInputSource = new visuinputs.ToggleInputElement(GlobalContext);
			this.InputHandler = this.ToggleInputSource;
			this.LayoutSource = new visuelembase.TextBuffers(GlobalContext);
			this.LinkedElement = null;
			this.ElementState = new visuelembase.FlagsStruct(GlobalContext);
		}

		public override object __getDeepCopy(IGlobalContext GlobalContext)
		{
			__GlobalContext _GlobalContext = (__GlobalContext)GlobalContext;
			// The constructor initialises the copy fully before __MOVE overwrites it.
			ToggleButtonElement copy = new ToggleButtonElement(GlobalContext);
			copy.__MOVE(this, GlobalContext);
			return copy;
		}
		
		/// <summary>
		/// Each field is copied here instead of calling the base __MOVE, so any inherited field or
		/// field added to this class must be listed explicitly.
		/// </summary>
		public override void __MOVE(object obj, IGlobalContext GlobalContext)
		{
			ToggleButtonElement other = (ToggleButtonElement)obj;
			this.ClientData = other.ClientData;
			this.IsStatic = other.IsStatic;
			this.IsVisible = other.IsVisible;
			this.LineWidth = other.LineWidth;
			this.Visualisation = other.Visualisation;
			this.ElementInfoValue = other.ElementInfoValue;
			this.Target = other.Target;
			this.Bounds = (visuelembase.ElementGeometry)other.Bounds.__getDeepCopy(GlobalContext);
			this.Region = (visuelembase.ElementStateArrayStruct)other.Region.__getDeepCopy(GlobalContext);
			this.CurrentText.__MOVE(other.CurrentText);
			this.TextWhenTrue.__MOVE(other.TextWhenTrue);
			this.TextWhenFalse.__MOVE(other.TextWhenFalse);
			this.FallbackText.__MOVE(other.FallbackText);
			this.TooltipElement = (visuelembase.ElementTextsStruct)other.TooltipElement.__getDeepCopy(GlobalContext);
			this.BoundsElementRef = (visuelembase.ElementLookStruct)other.BoundsElementRef.__getDeepCopy(GlobalContext);
			this.IsToggled = other.IsToggled;
			this.IsFirstRun = other.IsFirstRun;
			this.ToggleInputSource = (visuinputs.ToggleInputElement)other.ToggleInputSource.__getDeepCopy(GlobalContext);
			this.InputHandler = other.InputHandler;
			this.TooltipText = other.TooltipText;
			this.LayoutSource = (visuelembase.TextBuffers)other.LayoutSource.__getDeepCopy(GlobalContext);
			this.LinkedElement = other.LinkedElement;
			this.ElementState = (visuelembase.FlagsStruct)other.ElementState.__getDeepCopy(GlobalContext);
		}
		#endregion LifeCycle Functions
		
		#region Generated Functions
		
		/// <summary>
		/// Only runs __init; the flags are ignored, and the result is always false.
		/// </summary>
		public override bool Setup(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext)
		{
			this.__init(GlobalContext);
			
			bool Setup = false;
			return Setup;
		}
		
		public override IVisuStructSimpleRectangle GetSurroundingRect(IGlobalContext GlobalContext)
		{
			__GlobalContext _GlobalContext = (__GlobalContext)GlobalContext;
			IVisuStructSimpleRectangle GetSurroundingRect = new cmpvisuhandler.VisuRectangle(GlobalContext);
			
			visuelembase.ElementStateArrayStruct Result = new visuelembase.ElementStateArrayStruct(GlobalContext);
			
			// UpdateBounds is given Bounds and the empty point array, and ComputeQuadBounds
			// reduces that array to the returned rectangle, so the rectangle allocated above is
			// discarded.
			this.UpdateBounds(this.Bounds, Result, GlobalContext);
			GetSurroundingRect = _GlobalContext.Visuelembase.ComputeQuadBounds(Result, GlobalContext);
			
			return GetSurroundingRect;
		}
		
		public override long ComputeChecksum(IGlobalContext GlobalContext)
		{
			__GlobalContext _GlobalContext = (__GlobalContext)GlobalContext;
			long ComputeChecksum = 0L;
			
			long TotalCS = 0L;
			int i = 0;
			
			// Each contribution is folded in through VisuFctAddChecksum and masked to 32 bits, so
			// the running value stays a UDINT.
			if (this.LinkedElement != _GlobalContext.Visuelembase.Elements.Null)
			{
				ComputeChecksum = _GlobalContext.Visuelembase.VisuFctAddChecksum(ComputeChecksum, this.LinkedElement.GetChecksum(GlobalContext), GlobalContext) & 0xFFFFFFFFL;
			}
			
			if (this.GetCondition(GlobalContext) != _GlobalContext.Visuelembase.Elements.Null)
			{
				ComputeChecksum = _GlobalContext.Visuelembase.VisuFctAddChecksum(ComputeChecksum, this.GetCondition(GlobalContext).Checksum(GlobalContext), GlobalContext) & 0xFFFFFFFFL;
			}
			
			// GetIndex returns 0 in this class, so the toggle state is always folded in; a press
			// flips IsToggled from false to true (0 to 1) and so changes the value that
			// GetUpdateRects compares.
			if (this.GetIndex(GlobalContext) == 0)
			{
				ComputeChecksum = _GlobalContext.Visuelembase.VisuFctAddChecksum(ComputeChecksum, __Predefined.__ConversionFunctions.BOOL_TO_UDINT(this.ShouldUseFallback(GlobalContext)), GlobalContext) & 0xFFFFFFFFL;
			};
			
			return ComputeChecksum;
		}
		
		public virtual bool CanRefresh(bool inCopyCode, IGlobalContext GlobalContext)
		{
			// Always false here.
			bool CanRefresh = false;
			return CanRefresh;
		}
		
		public virtual bool BuildOnOffTexts(IGlobalContext GlobalContext)
		{
			bool BuildOnOffTexts = false;
			
			// CreateEmptyString returns an empty string in this class, so the captions are "-On"
			// and "-Off"; a subclass that overrides it gets its prefix in front of both.
			this.TextWhenTrue.__MOVE(__IecString.__CONCAT(this.CreateEmptyString(GlobalContext), "-On"));
			this.TextWhenFalse.__MOVE(__IecString.__CONCAT(this.CreateEmptyString(GlobalContext), "-Off"));
			
			return BuildOnOffTexts;
		}
		
		public virtual bool VisitContainer(visuelembase.IVisuElementContainer container, IGlobalContext GlobalContext)
		{
			bool VisitContainer = false;
			
			// Runs only when GetIndex returns 1, which this class's GetIndex never does.
			if (this.GetIndex(GlobalContext) == 1)
			{
				container.FindElementIndex(128L, (cmpvisuhandler.VisuRectangle)this.GetSurroundingRect(GlobalContext), GlobalContext);
			}
			
			return VisitContainer;
		}
		
		public override bool ContainsPoint(IVisuStructPoint point, IGlobalContext GlobalContext)
		{
			__GlobalContext _GlobalContext = (__GlobalContext)GlobalContext;
			// The caller's point is replaced by a copy before use, so nothing here touches the
			// caller's object.
			point = (cmpvisuhandler.VisuPoint)((cmpvisuhandler.VisuPoint)point).__getDeepCopy(GlobalContext);
			
			bool ContainsPoint = false;
			visuelembase.ElementStateArrayStruct elementRect = new visuelembase.ElementStateArrayStruct(GlobalContext);
			visuelembase.ElementStateArrayStruct ResultElem = new visuelembase.ElementStateArrayStruct(GlobalContext);
			
			this.UpdateBounds(this.Bounds, ResultElem, GlobalContext);
			elementRect = this.ClientData.GlobalData.DrawingContext.CloneShape(ResultElem, GlobalContext);
			ContainsPoint = _GlobalContext.Visuelembase.IsPointInShape((cmpvisuhandler.VisuPoint)point, elementRect, GlobalContext);
			
			return ContainsPoint;
		}
		
		public override bool HandleInput(IVisuStructEvent inputEvent, IGlobalContext GlobalContext)
		{
			__GlobalContext _GlobalContext = (__GlobalContext)GlobalContext;
			
			bool HandleInput = false;
			
			visuelembase.ElementStateArrayStruct elementRect = new visuelembase.ElementStateArrayStruct(GlobalContext);
			cmpvisuhandler.VisuPoint point = new cmpvisuhandler.VisuPoint(GlobalContext);
			visuinputs.VisuFbInput Userinput = this.InputHandler;
			
			// Input is handled only when both ElementState flags, IsVisible and IsEnabled, are
			// false; otherwise the method returns false without touching the condition or
			// IsToggled.
			if (this.ElementState.IsVisible == false)
			{
				if (this.ElementState.IsEnabled == false)
				{
					// Index 1 acts as a push button: because IsOn returns false in this class, a
					// press inside the shape writes true to the condition and the next release
					// writes false.
					if (this.GetIndex(GlobalContext) == 1)
					{
						point = _GlobalContext.Visuelembase.GetEventPosition((cmpvisuhandler.VisuEvent)inputEvent, GlobalContext);
						point = this.ClientData.GlobalData.DrawingContext.TransformPoint(point, GlobalContext);
						this.UpdateBounds(this.Bounds, elementRect, GlobalContext);
						
						// The release is checked before the hit test and without it, so a release
						// outside the shape still ends the press.
						if (((cmpvisuhandler.VisuEvent)inputEvent).Kind == _GlobalContext.Cmpvisuhandler.HandlerConstants.EventMouseUp
							&& this.IsToggled == true)
						{
							if (this.GetCondition(GlobalContext) != _GlobalContext.Visuelembase.Elements.Null)
							{
								if (this.IsOn(GlobalContext))
								{
									this.GetCondition(GlobalContext).SetValue(true, GlobalContext);
								}
								else
								{
									this.GetCondition(GlobalContext).SetValue(false, GlobalContext);
								}
							}
							this.IsToggled = false;
						}
						
						if (_GlobalContext.Visuelembase.IsPointInShape(point, elementRect, GlobalContext))
						{
							if (((cmpvisuhandler.VisuEvent)inputEvent).Kind == _GlobalContext.Cmpvisuhandler.HandlerConstants.EventMouseDown)
							{
								if (this.GetCondition(GlobalContext) != _GlobalContext.Visuelembase.Elements.Null)
								{
									if (this.IsOn(GlobalContext))
									{
										this.GetCondition(GlobalContext).SetValue(false, GlobalContext);
									}
									else
									{
										this.GetCondition(GlobalContext).SetValue(true, GlobalContext);
									}
								}
								// In this branch IsToggled is set even when there is no condition.
								this.IsToggled = true;
							}
						}
						
					}
					else
					{
						// Index 0, the case in this class, is a true toggle: each press inside the
						// shape inverts the condition, so a false condition becomes true and stays
						// true after the release.
						point = _GlobalContext.Visuelembase.GetEventPosition((cmpvisuhandler.VisuEvent)inputEvent, GlobalContext);
						point = this.ClientData.GlobalData.DrawingContext.TransformPoint(point, GlobalContext);
						this.UpdateBounds(this.Bounds, elementRect, GlobalContext);
						
						if (((cmpvisuhandler.VisuEvent)inputEvent).Kind == _GlobalContext.Cmpvisuhandler.HandlerConstants.EventMouseDown)
						{
							if (_GlobalContext.Visuelembase.IsPointInShape(point, elementRect, GlobalContext))
							{
								if (this.GetCondition(GlobalContext) != _GlobalContext.Visuelembase.Elements.Null)
								{
									this.GetCondition(GlobalContext).SetValue(!this.GetCondition(GlobalContext).GetValue(GlobalContext), GlobalContext);
									// IsToggled is set only when a condition exists, so presses
									// without one leave the checksum unchanged.
									this.IsToggled = true;
								}
							}
						}
						
						// A release clears IsToggled wherever it happens, which changes the
						// checksum back for the next GetUpdateRects pass.
						if (((cmpvisuhandler.VisuEvent)inputEvent).Kind == _GlobalContext.Cmpvisuhandler.HandlerConstants.EventMouseUp
							&& this.IsToggled == true)
						{
							this.IsToggled = false;
						}
					}
					
					// The event also goes to the input handler when ElementInfoValue is
					// non-negative, and the handler's answer becomes the return value; the
					// condition updates above never set it.
					if (this.InputHandler != _GlobalContext.Visuelembase.Elements.Null)
					{
						if (this.ElementInfoValue >= 0)
						{
							HandleInput = Userinput.HandleMouseEvent((cmpvisuhandler.VisuEvent)inputEvent, this.ClientData, this, this.ElementInfoValue, GlobalContext);
						}
					}
				}
			}
			
			return HandleInput;
		}
		
		/// <summary>
		/// Always 0 here, which selects the toggle branch of HandleInput, includes IsToggled in
		/// ComputeChecksum and skips the body of VisitContainer.
		/// </summary>
		public override short GetIndex(IGlobalContext GlobalContext)
		{
			short GetIndex = 0;
			
			short Result = 0;
			
			GetIndex = Result;
			return GetIndex;
		}
		
		public override bool OnUpdateNeeded(IGlobalContext GlobalContext)
		{
			__GlobalContext _GlobalContext = (__GlobalContext)GlobalContext;
			bool OnUpdateNeeded = false;
			
			cmpvisuhandler.VisuPoint bottomRight = new cmpvisuhandler.VisuPoint(GlobalContext);
			cmpvisuhandler.VisuPoint topLeft = new cmpvisuhandler.VisuPoint(GlobalContext);
			
			topLeft.X = this.Bounds.Left;
			topLeft.Y = this.Bounds.Top;
			
			// Clients below PaintVersion4 get an inclusive bottom-right corner and newer clients
			// an exclusive one: Left 10 and Width 20 give X 29 for an old client and 30 otherwise;
			// the cast to short wraps sums outside the short range.
			if (this.ClientData.GlobalData.ClientPaintVersion < _GlobalContext.Cmpvisuhandler.HandlerConstants.PaintVersion4)
			{
				bottomRight.X = (short)(this.Bounds.Left + this.Bounds.Width - 1);
				bottomRight.Y = (short)(this.Bounds.Top + this.Bounds.Height - 1);
			}
			else
			{
				bottomRight.X = (short)(this.Bounds.Left + this.Bounds.Width);
				bottomRight.Y = (short)(this.Bounds.Top + this.Bounds.Height);
			}
			
			_GlobalContext.Visuelembase.RectangleToPoints(topLeft, bottomRight, this.Region, GlobalContext);
			// Assigning the array shares it, so later writes to ScratchBuffer show up in the
			// tooltip without another update.
			this.TooltipElement.AltText = this.LayoutSource.ScratchBuffer;
			
			// Static elements keep their current flags and visibility.
			if (this.IsStatic == false)
			{
				if (this.LinkedElement != _GlobalContext.Visuelembase.Elements.Null)
				{
					// The linked element receives the current flags and refreshes them, and a deep
					// copy of its Target then replaces ElementState, so the two elements do not
					// share one flags object.
					this.LinkedElement.Target = this.ElementState;
					this.LinkedElement.Refresh(GlobalContext);
					this.ElementState = (visuelembase.FlagsStruct)this.LinkedElement.Target.__getDeepCopy(GlobalContext);
				}
				
				// IsVisible is the inverse of ElementState.IsVisible, so a flag value of false
				// makes the element visible.
				this.IsVisible = !this.ElementState.IsVisible;
			}
			
			return OnUpdateNeeded;
		}
		
		public override short GetElementStatus(visuelembase.StructElementInfo info, IGlobalContext GlobalContext)
		{
			__GlobalContext _GlobalContext = (__GlobalContext)GlobalContext;
			short GetElementStatus = 0;
			
			visuinputs.VisuFbInput Userinput = this.InputHandler;
			bool bVSTCompliantCalculation = false;
			// bVSTCompliantCalculation is true only when the handler reports
			// FieldGroupAccess.Start for this element's info value; a negative ElementInfoValue or
			// a null handler leaves it false.
			if (Userinput != _GlobalContext.Visuelembase.Elements.Null && this.ElementInfoValue >= 0)
			{
				bVSTCompliantCalculation = Userinput.GetElementInfo(this.ClientData, this, this.ElementInfoValue, GlobalContext) == _GlobalContext.Visuinputs.FieldGroupAccess.Start;
			}
			
			// Level3 is the result when there is no condition.
			GetElementStatus = _GlobalContext.Visuelembase.ElementInfo2.Level3;
			
			if (this.GetCondition(GlobalContext) != _GlobalContext.Visuelembase.Elements.Null)
			{
				// ReadAccessValue can change the info value through the wrapper, and the new value
				// is stored back into ElementInfoValue.
				IntWrapper elementInfo = new IntWrapper(this.ElementInfoValue);
				visuelembase.ElementGeometry bounds = this.Bounds;
				short Result = _GlobalContext.Visuelembase.ReadAccessValue(info, this.ElementState.IsVisible, this.ElementState.IsEnabled, !bVSTCompliantCalculation, elementInfo, bounds, GlobalContext);
				
				this.ElementInfoValue = elementInfo.value;
				GetElementStatus = Result;
			}
			
			return GetElementStatus;
		}
		
		public override bool ShouldUseFallback(IGlobalContext GlobalContext)
		{
			bool ShouldUseFallback = false;
			
			bool Result = false;
			// The toggle state doubles as the fallback flag that ComputeChecksum folds in.
			Result = this.IsToggled;
			
			ShouldUseFallback = Result;
			return ShouldUseFallback;
		}
		
		public virtual bool IsOn(IGlobalContext GlobalContext)
		{
			bool IsOn = false;
			
			bool Result = false;
			// Always false here, so the index-1 branch of HandleInput writes fixed values: true on
			// a press and false on the release.
			Result = false;
			
			IsOn = Result;
			return IsOn;
		}
		
		public override char[] GetTooltip(IGlobalContext GlobalContext)
		{
			char[] GetTooltip = null;
			
			// Returns the array that OnUpdateNeeded or AttachVisualisation assigned, not a copy of
			// it.
			GetTooltip = this.TooltipElement.AltText;
			
			return GetTooltip;
		}
		
		public override void ReleaseResources(IGlobalContext GlobalContext)
		{
		}
		
		public virtual bool IsBuildReady(IGlobalContext GlobalContext)
		{
			__GlobalContext _GlobalContext = (__GlobalContext)GlobalContext;
			bool IsBuildReady = false;
			
			visuinputs.VisuFbInput Userinput = this.InputHandler;
			
			// Ready only when both ElementState flags are false and an input handler is set; in
			// that case the element is ready unless the handler reports FieldGroupAccess.Start.
			if (this.ElementState.IsVisible == false)
			{
				if (this.ElementState.IsEnabled == false)
				{
					if (this.InputHandler != _GlobalContext.Visuelembase.Elements.Null)
					{
						// Userinput holds the same value as InputHandler, which was already
						// checked above, so the else branch is taken only for a negative
						// ElementInfoValue; for example, -1 gives true.
						if (Userinput != _GlobalContext.Visuelembase.Elements.Null && this.ElementInfoValue >= 0)
						{
							IsBuildReady = !(Userinput.GetElementInfo(this.ClientData, this, this.ElementInfoValue, GlobalContext) == _GlobalContext.Visuinputs.FieldGroupAccess.Start);
						}
						else
						{
							IsBuildReady = true;
						}
					}
				}
			}
			
			return IsBuildReady;
		}
		
		public override bool AttachVisualisation(IVisualisationIEC visualisation, IGlobalContext GlobalContext)
		{
			bool AttachVisualisation = false;
			
			// A zero Width or Height skips everything and leaves IsFirstRun set, so a later call
			// retries; after a successful run, further calls do nothing, not even store the new
			// visualisation.
			if (this.IsFirstRun
				&& this.Bounds.Height != 0
				&& this.Bounds.Width != 0)
			{
				this.Visualisation = visualisation;
				this.BuildOnOffTexts(GlobalContext);
				// The element starts by showing the off caption.
				this.CurrentText.__MOVE(this.TextWhenFalse);
				this.TooltipElement.AltText = this.LayoutSource.ScratchBuffer;
				this.IsStatic = false;
				this.IsFirstRun = false;
			}
			
			return AttachVisualisation;
		}
		
		public override bool SetStaticState(IGlobalContext GlobalContext)
		{
			bool SetStaticState = false;
			
			// Clearing IsStatic keeps OnUpdateNeeded refreshing ElementState and IsVisible.
			this.IsStatic = false;
			
			return SetStaticState;
		}
		
		public override bool GetUpdateRects(short clientId, IGlobalContext GlobalContext)
		{
			__GlobalContext _GlobalContext = (__GlobalContext)GlobalContext;
			bool GetUpdateRects = false;
			
			visuelembase.BindingSlot Info = null;
			visuelembase.ElementStateArrayStruct Result = new visuelembase.ElementStateArrayStruct(GlobalContext);
			cmpvisuhandler.VisuRectangle Newrect = new cmpvisuhandler.VisuRectangle(GlobalContext);
			cmpvisuhandler.VisuRectangle Oldrect = new cmpvisuhandler.VisuRectangle(GlobalContext);
			bool bChecksumDiffers = false;
			long un32OwnCS = 0L;
			
			// An invalid client id returns false at once, before Items[clientId] is read.
			if (_GlobalContext.Visuelembase.CheckElemIndexAccess(clientId, _GlobalContext.Visuelembase.Clients.Counter, GlobalContext) == false)
			{
				return GetUpdateRects;
			}
			
			// The element's checksum is compared with the one stored in the client's slot, and
			// nothing is queued when the two match.
			un32OwnCS = this.ComputeChecksum(GlobalContext) & 0xFFFFFFFFL;
			
			Info = this.ClientData.ElementList.Items[clientId];
			if (un32OwnCS != Info.Index)
			{
				// The new rectangle is cut down to its intersection with Oldrect only when
				// ClipToRegion on Oldrect returns true.
				if (this.ClientData.GlobalData.DrawingContext.ClipToRegion(Oldrect, GlobalContext))
				{
					bChecksumDiffers = true;
				}
				
				this.UpdateBounds(this.Bounds, Result, GlobalContext);
				Newrect = _GlobalContext.Visuelembase.ComputeQuadBounds(this.ClientData.GlobalData.DrawingContext.CloneShape(Result, GlobalContext), GlobalContext);
				// The rectangle is grown by the look's Style before it is queued.
				_GlobalContext.Visuelembase.InflateBox(Newrect, this.BoundsElementRef.Style, GlobalContext);
				
				if (bChecksumDiffers)
				{
					Newrect = _GlobalContext.Visuelembase.IntersectRectangles(Newrect, Oldrect, GlobalContext);
				}
				this.ClientData.GlobalData.CurrentUpdateRects.AddRectangle(Newrect, GlobalContext);
				// Storing the checksum means an unchanged element adds no rectangle on the next
				// pass.
				Info.Index = un32OwnCS & 0xFFFFFFFFL;
				
				// When the slot holds an earlier rectangle that differs from the new one, the old
				// area is queued as well so it gets repainted, and a copy of the new rectangle
				// then replaces it.
				if (Info.Handler != _GlobalContext.Visuelembase.Elements.Null)
				{
				 	visuelembase.BindingSlot slot = Info;
					bool Result1 = _GlobalContext.Visuelembase.RectanglesEqual(slot.Handler, Newrect, GlobalContext);
	
					if (!Result1)
					{
						this.ClientData.GlobalData.CurrentUpdateRects.AddRectangle(Info.Handler, GlobalContext);
					}
	
					Info.Handler = (cmpvisuhandler.VisuRectangle)Newrect.__getDeepCopy(GlobalContext);
				}
			}
			
			return GetUpdateRects;
		}
		
		public virtual bool BuildVisuObject(visuelembase.VisuElementState state, visuelembase.ColorsStruct colors, visuelembase.ElementLookStruct look, short inflate, short position, long flags, IGlobalContext GlobalContext)
		{
			__GlobalContext _GlobalContext = (__GlobalContext)GlobalContext;
			// colors and look are replaced by deep copies, so nothing done to them here reaches
			// the caller's objects.
			colors = (visuelembase.ColorsStruct)colors.__getDeepCopy(GlobalContext);
			look = (visuelembase.ElementLookStruct)look.__getDeepCopy(GlobalContext);
			bool BuildVisuObject = false;
			
			char[] buffer;
			long bCnt = 0L;
			visuelembase.ElementStateArrayStruct elementRect = new visuelembase.ElementStateArrayStruct(GlobalContext);
			visuelembase.ElementStateArrayStruct inflatedRect = new visuelembase.ElementStateArrayStruct(GlobalContext);
			
			if (this.ElementState.IsVisible == false)
			{
				this.UpdateBounds(this.Bounds, elementRect, GlobalContext);
				// inflatedRect starts as a copy of the outline and is passed to InsetPoints with
				// inflate for all four sides, while the outline's corners go through
				// InflateCorners with the look's Style.
				inflatedRect = (visuelembase.ElementStateArrayStruct)elementRect.__getDeepCopy(GlobalContext);
				
				_GlobalContext.Visuelembase.InflateCorners(elementRect, look.Style, GlobalContext);
				
				_GlobalContext.Visuelembase.InsetPoints(inflatedRect, inflate, inflate, inflate, inflate, GlobalContext);
					
				// The ellipse is drawn into the inner rectangle only when DrawShape reports
				// success for the outline.
				if (this.ClientData.GlobalData.DrawingContext.DrawShape(elementRect, this.ClientData, GlobalContext))
				{
					this.ClientData.GlobalData.DrawingContext.DrawEllipse(inflatedRect, 0, look, colors, true, this.ClientData, this.ClientData.PaintBuffer, GlobalContext);
				}
			}
			return BuildVisuObject;
		}
		
		public override bool Initialize(IVisualisationIEC visualisation, IGlobalContext GlobalContext)
		{
			bool Initialize = false;
			
			// Visualisation is stored here on every call, whereas AttachVisualisation stores it
			// only on its first run with a non-zero size.
			this.Visualisation = visualisation;
			this.AttachVisualisation(visualisation, GlobalContext);
			
			return Initialize;
		}
		
		public override __IecString CreateEmptyString(IGlobalContext GlobalContext)
		{
			__IecString CreateEmptyString = new __IecString();
			
			__IecString ret = new __IecString();
			CreateEmptyString.__MOVE(ret);
			
			return CreateEmptyString;
		}
		
		public virtual long MeasureVisuObject(visuelembase.ClientData2 clientData, visuelembase.VisuElementState clientState, visuelembase.VisuElementState elementState, long actionCode, long actionParam, short[] actionBuffer, IVisualElementIEC input, short version, short code, short position, IGlobalContext GlobalContext)
		{
			__GlobalContext _GlobalContext = (__GlobalContext)GlobalContext;
			long MeasureVisuObject = 0L;
			
			Boolean boImplCalculation = false;
			
			// CodeBetaOne is the result whenever no bounds calculation runs.
			MeasureVisuObject = (uint)_GlobalContext.Visuelembase.InputActions.CodeBetaOne & 0xFFFFFFFFL;
			
			// For CodeNine the entry at actionBuffer[position] is compared with code; a position
			// outside the array throws IndexOutOfRangeException.
			if (actionCode == _GlobalContext.Visuelembase.InputActions.CodeNine)
			{
				if (actionBuffer[position] == code)
				{
					boImplCalculation = true;
				}
			}
			else if (actionCode == _GlobalContext.Visuelembase.InputActions.CodeSixteen)
			{
				// For CodeSixteen only this element's own Target qualifies, and the element must
				// also be build-ready.
				if (input == this.Target)
				{
					if (this.IsBuildReady(GlobalContext))
					{
						boImplCalculation = true;
					}
				}
			}
			else
			{
				// Any other code qualifies only when AreCoordinatesEqual reports that the client
				// and element states differ.
				if (!_GlobalContext.Visuelembase.AreCoordinatesEqual(clientState, elementState, version, code, position, GlobalContext))
				{
					if (this.IsBuildReady(GlobalContext))
					{
						boImplCalculation = true;
					}
				}
			}
			
			// IsBuildReady is checked again here, so the CodeNine path also needs it before the
			// bounds are calculated.
			if (this.IsBuildReady(GlobalContext)
				&& boImplCalculation)
			{
				// The element puts itself into elementState before CalculateElementBounds runs,
				// and the uint cast and mask keep the result to its low 32 bits.
				elementState.Element = this;
				MeasureVisuObject = ((uint) _GlobalContext.Visuelembase.CalculateElementBounds(this.ClientData, elementState, (cmpvisuhandler.VisuRectangle)this.GetSurroundingRect(GlobalContext), version, code, position, GlobalContext)) & 0xFFFFFFFFL;
			}
			
			return MeasureVisuObject;
		}
		#endregion Generated Functions
	};
}
