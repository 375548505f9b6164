/*
 * Displays a plot inside an element's shape and overlays the messages of an attached error
 * container as centred red text lines, and also formats error headers and texts into a bounded
 * text buffer. Initialize must run first: it gives the plot a copy of Bounds and turns Bounds into
 * the corner points of RenderRect, which Paint, ContainsPoint, GetSurroundingRect and
 * DrawErrorLine read later. Paint draws the shape, then the plot when PlotVisible is set, then
 * calls ShowErrors, which pulls messages in order and passes each one to DrawErrorLine with its
 * line number. HandleInput forwards mouse events to Input and records mouse-move positions that
 * fall inside the shape. ClientData must be set through SetClientData before painting or
 * hit-testing, because those paths dereference it without a check.
 */
using System;

using PELTELOR.ElreVia.IntegratedVisu.__Generated;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;
using PELTELOR.ElreVia.VisuGenerated;
using PELTELOR.ElreVia.VisuInterfaceExtensions.Trace;

namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemtrace
{
	public class TraceManagerElement : PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC , PELTELOR.ElreVia.VisuInterfaceExtensions.Trace.IErrorChecker
	{
		/// <summary>
		/// Plot drawn inside the element when PlotVisible is set; Initialize gives it its own copy
		/// of Bounds and initializes it.
		/// </summary>
		public __Generated.visufplot.PlotControl2 Plot;
		/// <summary>
		/// Upper bound on the indexes AppendErrorText walks, from 0 to LineCount - 1; with 0 it
		/// writes no entries.
		/// </summary>
		public int LineCount;
		public __Generated.visuelembase.FlagsStruct State;
		public __Generated.visuelembase.ClientData2 ClientData;
		public __Generated.visuelembase.ElementTextsStruct Tooltip;
		public PELTELOR.ElreVia.VisuGenerated.IVisualisationIEC Visualisation;
		public int ElementIndex;
		public __Generated.visufplot.FPlotCursor Frame;
		public __Generated.visuinputs.VisuFbInput Input;
		/// <summary>
		/// Last mouse-move position that fell inside the element's shape, as recorded by
		/// HandleInput.
		/// </summary>
		public __Generated.cmpvisuhandler.VisuPoint LastPoint;
		public __Generated.cmpvisuhandler.VisuPoint PreviousPoint;
		public bool PlotVisible;
		/// <summary>
		/// Source of the messages drawn by ShowErrors; if it also implements IErrorContainer2, the
		/// count is taken from GetErrorCount2 instead of GetErrorCount.
		/// </summary>
		public PELTELOR.ElreVia.VisuInterfaceExtensions.Trace.IErrorContainer ErrorContainer;
		/// <summary>
		/// Paint reads FlagA and FlagB to measure representative characters only once, and sets
		/// FlagB after it measures.
		/// </summary>
		public ResetableFlags Measure;
		/// <summary>
		/// -1 means no client slot is registered; Initialize and ReleaseClientData test against -1
		/// before they act.
		/// </summary>
		public int ClientDataHandle;
		public short Status;
		/// <summary>
		/// Secondary client slot; -1 means none is held, and RegisterSecondaryData tests that
		/// before it registers.
		/// </summary>
		public int SecondaryHandle;
		/// <summary>
		/// Left, top, width and height from which Initialize derives both RenderRect and the plot's
		/// own bounds.
		/// </summary>
		public __Generated.visuelembase.ElementGeometry Bounds;
		public bool Enabled;
		/// <summary>
		/// Corner points of the element that Initialize fills through RectangleToPoints; drawing
		/// and hit-testing work on copies or clones of it, so it keeps its value between calls.
		/// </summary>
		public __Generated.visuelembase.ElementStateArrayStruct RenderRect;
		
		
		/// <summary>
		/// Calls Reset, which runs __init, so a new instance starts with every field at its
		/// default: handles and ElementIndex at -1, references null, nested structures newly built.
		/// </summary>
		public TraceManagerElement(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__GlobalContext __DataContext = (__GlobalContext)GlobalContext;
			this.Reset(false, false, GlobalContext);
		}
		
		
		public virtual void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__GlobalContext __DataContext = (__GlobalContext)GlobalContext;

			this.Plot = new __Generated.visufplot.PlotControl2( GlobalContext);
			this.LineCount = (int) 0;
			this.State = new __Generated.visuelembase.FlagsStruct( GlobalContext);
			this.ClientData = (__Generated.visuelembase.ClientData2) null;
			this.Tooltip = new __Generated.visuelembase.ElementTextsStruct( GlobalContext);
			this.Visualisation = (PELTELOR.ElreVia.VisuGenerated.IVisualisationIEC) null;
			this.ElementIndex = (int) -1;
			this.Frame = new __Generated.visufplot.FPlotCursor( GlobalContext);
			// Input is read from the global context rather than constructed, so __init assigns
			// whatever object that context holds at the time of the call.
			this.Input = __DataContext.Visuinputs.TriggerAccess.Element;
			this.LastPoint = new __Generated.cmpvisuhandler.VisuPoint( GlobalContext);
			this.PreviousPoint = new __Generated.cmpvisuhandler.VisuPoint( GlobalContext);
			this.PlotVisible = (bool) false;
			this.ErrorContainer = ((PELTELOR.ElreVia.VisuInterfaceExtensions.Trace.IErrorContainer) (object) null);
			this.Measure = new ResetableFlags( GlobalContext);
			this.ClientDataHandle = (int) -1;
			this.Status = (short) 0;
			this.SecondaryHandle = (int) -1;
			this.Bounds = new __Generated.visuelembase.ElementGeometry( GlobalContext);
			this.Enabled = (bool) false;
			this.RenderRect = new __Generated.visuelembase.ElementStateArrayStruct( GlobalContext);
		}
		
		
		/// <summary>
		/// Builds a fresh instance, which resets itself in its constructor, then overwrites every
		/// field from this one through __MOVE.
		/// </summary>
		public virtual object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__GlobalContext __DataContext = (__GlobalContext)GlobalContext;
			__Generated.visuelemtrace.TraceManagerElement _copy_this = new __Generated.visuelemtrace.TraceManagerElement(GlobalContext);
			_copy_this.__MOVE(this, GlobalContext);
			return _copy_this;
		}
		
		
		/// <summary>
		/// Nested structures are duplicated through their own __getDeepCopy, but ClientData,
		/// Visualisation and ErrorContainer are assigned directly, so the target refers to the same
		/// objects as obj. obj must be a TraceManagerElement, or the cast throws
		/// InvalidCastException.
		/// </summary>
		public virtual void __MOVE(object obj, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__Generated.visuelemtrace.TraceManagerElement __ref_value = (__Generated.visuelemtrace.TraceManagerElement) obj;

			this.Plot = (__Generated.visufplot.PlotControl2) __ref_value.Plot.__getDeepCopy( GlobalContext);
			this.LineCount = __ref_value.LineCount;
			this.State = (__Generated.visuelembase.FlagsStruct) __ref_value.State.__getDeepCopy( GlobalContext);
			this.ClientData = __ref_value.ClientData;
			this.Tooltip = (__Generated.visuelembase.ElementTextsStruct) __ref_value.Tooltip.__getDeepCopy( GlobalContext);
			this.Visualisation = __ref_value.Visualisation;
			this.ElementIndex = __ref_value.ElementIndex;
			this.Frame = (__Generated.visufplot.FPlotCursor) __ref_value.Frame.__getDeepCopy( GlobalContext);
			this.Input = __ref_value.Input;
			this.LastPoint = (__Generated.cmpvisuhandler.VisuPoint) __ref_value.LastPoint.__getDeepCopy( GlobalContext);
			this.PreviousPoint = (__Generated.cmpvisuhandler.VisuPoint) __ref_value.PreviousPoint.__getDeepCopy( GlobalContext);
			this.PlotVisible = __ref_value.PlotVisible;
			this.ErrorContainer = __ref_value.ErrorContainer;
			this.Measure = __ref_value.Measure;
			this.ClientDataHandle = __ref_value.ClientDataHandle;
			this.Status = __ref_value.Status;
			this.SecondaryHandle = __ref_value.SecondaryHandle;
			this.Bounds = (__Generated.visuelembase.ElementGeometry) __ref_value.Bounds.__getDeepCopy( GlobalContext);
			this.Enabled = __ref_value.Enabled;
			this.RenderRect = (__Generated.visuelembase.ElementStateArrayStruct) __ref_value.RenderRect.__getDeepCopy( GlobalContext);
			return;
		}
		
		
		/// <summary>
		/// Ignores init and retain, re-runs __init to restore every field to its default, and
		/// returns false.
		/// </summary>
		public virtual bool Reset(bool init, bool retain, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			this.__init(GlobalContext);
			bool Reset = (bool) false;
			
			return Reset;
		}
		
		
		#region Implementation of interface IVisualElementIEC

		
		/// <summary>
		/// Returns false for every index.
		/// </summary>
		public virtual bool GetUpdateRects(short index, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			bool GetUpdateRects = (bool) false;
			
			
			return GetUpdateRects;
			

		}

		
		/// <summary>
		/// Returns null; Paint and HandleInput compare the result with Elements.Null before they
		/// use it.
		/// </summary>
		public virtual PELTELOR.ElreVia.VisuGenerated.IStringApproxMeasurer GetStringMeasurer(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			PELTELOR.ElreVia.VisuGenerated.IStringApproxMeasurer GetStringMeasurer = (PELTELOR.ElreVia.VisuGenerated.IStringApproxMeasurer) null;
			
			return GetStringMeasurer;

		}

		
		#endregion

	
		#region Implementation of interface IErrorChecker

		
	
		/// <summary>
		/// Returns false without changing any state.
		/// </summary>
		public virtual bool SetStaticState(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			bool SetStaticState = (bool) false;
			

			return SetStaticState;
			

		}
		
		
		/// <summary>
		/// Draws nothing when ErrorContainer equals Elements.Null or the reported count is zero or
		/// less. The count is passed to DrawErrorLine only for vertical centring. Lines are
		/// numbered from 0 in the order GetFirstError and GetNextError return the messages.
		/// </summary>
		public virtual void ShowErrors(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__GlobalContext __DataContext = (__GlobalContext)GlobalContext;
			short errorCount = (short) 0;
			short index = (short) 0;
			PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString errorText = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString();
			short line = (short) 0;
			PELTELOR.ElreVia.VisuInterfaceExtensions.Trace.IErrorContainer2 container2 = (PELTELOR.ElreVia.VisuInterfaceExtensions.Trace.IErrorContainer2) null;
			
			
			if ((object)this.ErrorContainer != __DataContext.Visuelembase.Elements.Null)
			{

				line = (short) 0;
				
				container2 = this.ErrorContainer as PELTELOR.ElreVia.VisuInterfaceExtensions.Trace.IErrorContainer2;
				
				if (container2 != null)
				{
					errorCount = container2.GetErrorCount2(this, GlobalContext);
				}
				else
				{
					errorCount = this.ErrorContainer.GetErrorCount( GlobalContext);
				}
 
				 
				if (0 < errorCount)
				{
					// An empty first message is skipped without using up a line number, and
					// reading still goes on with GetNextError.
					errorText.__MOVE(this.ErrorContainer.GetFirstError( GlobalContext));
					
					if (!errorText.Equals( ""))
					{
						this.DrawErrorLine(errorText, line, errorCount, GlobalContext);
						line++;
					}
					
					
					errorText.__MOVE(this.ErrorContainer.GetNextError( GlobalContext));
					
					
					while (!errorText.Equals( ""))
					{
						this.DrawErrorLine(errorText, line, errorCount, GlobalContext);
						line++;
						errorText.__MOVE(this.ErrorContainer.GetNextError( GlobalContext));
					}
				}
			}
			
		}
		
		
		#endregion

	
		#region Implementation of interface IVisualElementIEC

		
		/// <summary>
		/// Returns AltText only when it differs from Elements.Null and CanShowTooltip agrees. As
		/// shown, CanShowTooltip returns false, so the result is null unless an override changes
		/// that.
		/// </summary>
		public virtual char[] GetTooltip(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__GlobalContext __DataContext = (__GlobalContext)GlobalContext;
			char[] GetTooltip = null;
			
			
			if ((object)this.Tooltip.AltText != __DataContext.Visuelembase.Elements.Null)
			{
				if (this.CanShowTooltip(GlobalContext))
				{
					GetTooltip = this.Tooltip.AltText;
				}
			}
			
			return GetTooltip;
			

		}
		
		
		/// <summary>
		/// Returns false and releases nothing.
		/// </summary>
		public virtual bool Destruct(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			bool Destruct = (bool) false;

			return Destruct;
			
		}
		
		
		/// <summary>
		/// Returns false, so GetTooltip yields null here.
		/// </summary>
		public virtual bool CanShowTooltip(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			bool CanShowTooltip = (bool) false;

			return CanShowTooltip;
			
		}
		
		
		/// <summary>
		/// Stores clientData as ClientData2; an object of another implementing type makes the cast
		/// throw InvalidCastException. Returns false.
		/// </summary>
		public virtual bool SetClientData(PELTELOR.ElreVia.VisuGenerated.IVisuStructClientData clientData, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			bool SetClientData = (bool) false;
			
			this.ClientData = (__Generated.visuelembase.ClientData2)clientData;
			
			if (this.ClientDataHandle != -1)
			{
			}
			
			return SetClientData;
			

		}
		
		
		/// <summary>
		/// Returns a new empty string whatever index and detailed are, and leaves suppressed
		/// unchanged, so AppendErrorText sees skip as false and an empty text.
		/// </summary>
		public virtual PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString GetErrorText(long index, bool detailed, PELTELOR.ElreVia.ConvertedIECCode.BoolWrapper suppressed, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString GetErrorText = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString();
			return GetErrorText;
			
		}
		
		
		/// <summary>
		/// Returns the stored ClientData, which is null until SetClientData has run.
		/// </summary>
		public virtual PELTELOR.ElreVia.VisuGenerated.IVisuStructClientData GetClientData(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			PELTELOR.ElreVia.VisuGenerated.IVisuStructClientData GetClientData = null;
			
			
			GetClientData = this.ClientData;
			
			return GetClientData;
			

		}
		
		
		/// <summary>
		/// Returns null; Paint and HandleInput pass this to the measuring calls as the character
		/// set.
		/// </summary>
		public virtual short[] GetRepresentativeCharacters(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			short[] GetRepresentativeCharacters = null;
			return GetRepresentativeCharacters;
			
		}
		
		
		
		/// <summary>
		/// The rectangle created at the declaration is replaced by ComputeQuadBounds, which works
		/// on RenderRect directly and not on the DrawingContext.CloneShape result that
		/// ContainsPoint and Paint use.
		/// </summary>
		public virtual PELTELOR.ElreVia.VisuGenerated.IVisuStructSimpleRectangle GetSurroundingRect(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__GlobalContext __DataContext = (__GlobalContext)GlobalContext;
			PELTELOR.ElreVia.VisuGenerated.IVisuStructSimpleRectangle GetSurroundingRect = (PELTELOR.ElreVia.VisuGenerated.IVisuStructSimpleRectangle)new __Generated.cmpvisuhandler.VisuRectangle(GlobalContext);
			
			
			GetSurroundingRect = (__Generated.cmpvisuhandler.VisuRectangle)__DataContext.Visuelembase.ComputeQuadBounds(this.RenderRect, GlobalContext);
			
			return GetSurroundingRect;
			

		}

		
		
		
		/// <summary>
		/// Works on a deep copy of point, so nothing done to it here reaches the caller's object.
		/// The shape tested comes from ClientData's drawing context, so ClientData must be set.
		/// </summary>
		public virtual bool ContainsPoint(PELTELOR.ElreVia.VisuGenerated.IVisuStructPoint point, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__GlobalContext __DataContext = (__GlobalContext)GlobalContext;
			point = (__Generated.cmpvisuhandler.VisuPoint)((__Generated.cmpvisuhandler.VisuPoint)point).__getDeepCopy( GlobalContext);
			
			bool ContainsPoint = (bool) false;
			// This empty structure is replaced at once by the result of CloneShape.
			__Generated.visuelembase.ElementStateArrayStruct absrct = new __Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
			
			
			absrct = this.ClientData.GlobalData.DrawingContext.CloneShape(this.RenderRect, GlobalContext);
			ContainsPoint = __DataContext.Visuelembase.IsPointInShape((__Generated.cmpvisuhandler.VisuPoint)point, absrct, GlobalContext);
			
			return ContainsPoint;
			

		}

		

		/// <summary>
		/// Returns null in every case.
		/// </summary>
		public virtual char[] GetText(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__GlobalContext __DataContext = (__GlobalContext)GlobalContext;
			char[] GetText = null;
			
			
			GetText = null;
			
			return GetText;
			

		}

		
		/// <summary>
		/// Centres a block of lineCount lines, spaced 20 apart, on the vertical span of RenderRect,
		/// and draws text at row lineIndex. For example, with the left corner at Y 100 and the
		/// bottom corner at Y 300, height is 200; with lineCount 3, top = 100 + (200 - 40) / 2 =
		/// 180, so rows 0, 1 and 2 go to Y 180, 200 and 220. Integer division truncates odd
		/// remainders. Returns false.
		/// </summary>
		public virtual bool DrawErrorLine(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString text, short lineIndex, short lineCount, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__GlobalContext __DataContext = (__GlobalContext)GlobalContext;
			bool DrawErrorLine = (bool) false;
			
			__Generated.visuelembase.FontStruct font = new __Generated.visuelembase.FontStruct(GlobalContext);
			__Generated.visuelembase.ElementStateArrayStruct absrct = new __Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
			short lineHeight = (short) 20;
			short height = (short) 0;
			short top = (short) 0;
			
			
			if (!"".Equals(text))
			{
				
				// Keeps only the low 32 bits of the red colour value.
				font.Color = (long)__DataContext.Visuelembase.Elements.ColorRed & 0xFFFFFFFF;
				
				// Works on a copy, so moving the corner Y values for this line leaves RenderRect
				// unchanged for later lines and for Paint.
				absrct =(__Generated.visuelembase.ElementStateArrayStruct) this.RenderRect.__getDeepCopy(GlobalContext);
				height = (short)(absrct.Entries[(int)__DataContext.Visuelembase.Elements.BottomIndex].Y - absrct.Entries[(int)__DataContext.Visuelembase.Elements.LeftIndex].Y);
				top = (short)( absrct.Entries[(int)__DataContext.Visuelembase.Elements.LeftIndex].Y + ((height - (lineCount - 1) * lineHeight) / 2));
				
				// Only the left and right corner Y values are moved to the line's row; the bottom
				// corner keeps its Y value, so the text box runs from the row down to the original
				// bottom.
				absrct.Entries[(int)__DataContext.Visuelembase.Elements.LeftIndex].Y =(short)( top + (lineIndex * lineHeight));
				absrct.Entries[(int)__DataContext.Visuelembase.Elements.RightIndex].Y = absrct.Entries[(int)__DataContext.Visuelembase.Elements.LeftIndex].Y;
				
				this.ClientData.GlobalData.DrawingContext.DrawText( absrct, font, text.value, (bool) false, 1L, this.ClientData, this.ClientData.PaintBuffer, GlobalContext);
				
			}
			
			return DrawErrorLine;
			

		}

		
		/// <summary>
		/// Returns null; HandleInput passes this to HandleMouseEvent as the parent.
		/// </summary>
		public virtual PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC GetParentElement(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC GetParentElement = null;
			
			return GetParentElement;
			

		}

		
		
		/// <summary>
		/// Stores the visualisation, gives the plot its own copy of Bounds and initializes it,
		/// clears the tooltip text, and then converts Bounds to the corner points in RenderRect.
		/// Returns false.
		/// </summary>
		public virtual bool Initialize(PELTELOR.ElreVia.VisuGenerated.IVisualisationIEC visualisation, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__GlobalContext __DataContext = (__GlobalContext)GlobalContext;
			bool Initialize = (bool) false;
			
			__Generated.cmpvisuhandler.VisuPoint topLeft =new __Generated.cmpvisuhandler.VisuPoint(GlobalContext);
			__Generated.cmpvisuhandler.VisuPoint bottomRight = new __Generated.cmpvisuhandler.VisuPoint(GlobalContext);
			
			
			this.Visualisation = (PELTELOR.ElreVia.VisuGenerated.IVisualisationIEC) visualisation;
			
		
			this.Plot.PlotBounds =(__Generated.visuelembase.ElementGeometry) this.Bounds.__getDeepCopy(GlobalContext);
			
			this.Plot.Initialize( GlobalContext);
			
			this.Tooltip.AltText = null;
		
			topLeft.X = this.Bounds.Left;
			topLeft.Y = this.Bounds.Top;
			// The bottom-right corner is inclusive: Left 10 and Width 100 give X 109.
			bottomRight.X = (short)(this.Bounds.Left + this.Bounds.Width - 1);
			bottomRight.Y = (short)(this.Bounds.Top + this.Bounds.Height - 1);
		
			__DataContext.Visuelembase.RectangleToPoints(topLeft, bottomRight, this.RenderRect, GlobalContext);
			
			
			// Registration runs only while the handle is still -1, so a repeated Initialize keeps
			// a handle that is already set.
			if ((int) this.ClientDataHandle == -1)
			{
				this.ClientDataHandle = (int) 0;
				if ( this.ClientDataHandle == -1)
				{
					__DataContext.Visuelembase.WriteVarLog(new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(88, "Visu.VisuFbAbstractCmpTraceMgrElement.Initialize: Registering clientspecific data failed"), __DataContext.Cmplog.LogCategories.FlagError, GlobalContext);
				}
			}

		
			return Initialize;
			

		}

		
		
		/// <summary>
		/// Returns false and leaves font, alignment and flags unchanged.
		/// </summary>
		public virtual bool GetTextProperties(PELTELOR.ElreVia.VisuGenerated.IVisuStructFont font, PELTELOR.ElreVia.ConvertedIECCode.LongWrapper alignment, PELTELOR.ElreVia.ConvertedIECCode.LongWrapper flags, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			bool GetTextProperties = (bool) false;
			return GetTextProperties;
			
		}
		
		
		
		/// <summary>
		/// Returns true for every error code.
		/// </summary>
		public virtual bool IsErrorToVisualize(long errorCode, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			bool IsErrorToVisualize = (bool) false;
			
			IsErrorToVisualize = true;
			return IsErrorToVisualize;
			
		}
		
		
		/// <summary>
		/// Returns null; Paint calls SetBounds and WriteRect only when this differs from
		/// Elements.Null.
		/// </summary>
		public virtual PELTELOR.ElreVia.VisuGenerated.IComplexElementCall GetComplexCall(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			PELTELOR.ElreVia.VisuGenerated.IComplexElementCall GetComplexCall = null;
			
			return GetComplexCall;
			
		}

		
		
		/// <summary>
		/// Returns false for every index, so as shown AppendErrorText writes only the prefix, the
		/// title and a line break.
		/// </summary>
		public virtual bool ShouldShowError(short index, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			bool ShouldShowError = (bool) false;
			return ShouldShowError;
			
		}

		
		/// <summary>
		/// Returns an empty string with the same 255 capacity as the header buffer in
		/// AppendErrorText; an empty header makes that entry be skipped.
		/// </summary>
		public virtual PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString GetErrorHeader(long index, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString GetErrorHeader = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(255);
			return GetErrorHeader;
			
		}

		
		
		
		/// <summary>
		/// With retain set, nothing is released. Otherwise each handle that is not -1 has its slot
		/// returned to the pool. Returns false.
		/// </summary>
		public virtual bool ReleaseClientData(bool retain, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__GlobalContext __DataContext = (__GlobalContext)GlobalContext;
			bool ReleaseClientData = (bool) false;
			
			if (!retain)
			{
		      if (this.ClientDataHandle != -1)
		      {
				  __DataContext.Visuelembase.Clients.Pool.ReleaseSlot((int)this.ClientDataHandle, GlobalContext);
				  this.ClientDataHandle = (int)0;
			  }
	  
			  if ((int)this.SecondaryHandle != -1)
			  {
				__DataContext.Visuelembase.Clients.Pool.ReleaseSlot((int)this.SecondaryHandle, GlobalContext);
				this.SecondaryHandle = (int) 0;
			 }
			}
			
			return ReleaseClientData;
			
		}

		
		
		/// <summary>
		/// Registers a secondary slot only while SecondaryHandle is -1 and RegisterClientData
		/// reports a positive result. RegisterClientData returns 0 here, so as shown nothing
		/// changes.
		/// </summary>
		public virtual void RegisterSecondaryData(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__GlobalContext __DataContext = (__GlobalContext)GlobalContext;
			short registered = (short) 0;
			
		
			if ((int) this.SecondaryHandle == -1)
			{
				registered = this.RegisterClientData(GlobalContext);
		
				if (registered > 0)
				{
					this.SecondaryHandle = (int) 0;
					if ( this.SecondaryHandle == -1)
					{
						__DataContext.Visuelembase.WriteVarLog(new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(88, "Visu.VisuFbAbstractCmpTraceMgrElement.Initialize: Registering clientspecific data failed"), __DataContext.Cmplog.LogCategories.FlagError, GlobalContext);
					}
				}
			}
			
			return;
			
		}

		
		/// <summary>
		/// Does nothing but the optional measuring unless State.IsVisible is false and
		/// EvaluateEdgeCondition accepts flags. Drawing order is shape, plot and then errors, so
		/// the error lines overlay the plot. Returns false.
		/// </summary>
		public virtual bool Paint(long flags, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__GlobalContext __DataContext = (__GlobalContext)GlobalContext;
			bool Paint = (bool) false;
			
			
			__Generated.visuelembase.ElementStateArrayStruct absrct = new __Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
			__Generated.cmpvisuhandler.VisuRectangle rct = new __Generated.cmpvisuhandler.VisuRectangle(GlobalContext);
			__Generated.visuelembase.VisuElementProxy pLayer = null;
			PELTELOR.ElreVia.VisuGenerated.IStringApproxMeasurer measurer = null;
			PELTELOR.ElreVia.VisuGenerated.IComplexElementCall complexCall = null;

			measurer = this.GetStringMeasurer( GlobalContext);
		
			// Measuring runs only when bit value 4 is set in flags and a measurer exists. Once
			// FlagB is set, it is skipped until something clears the flag.
			if ((flags & 4L) != 0 && (object)measurer != __DataContext.Visuelembase.Elements.Null)
			{
				if (!this.Measure.FlagA && !this.Measure.FlagB)
				{
					__DataContext.Visuelembase.MeasureRepresentativeCharacters(measurer, (bool) false, this.GetRepresentativeCharacters(GlobalContext), this.ClientData, GlobalContext);
					this.Measure.FlagB = (bool) true;
				}
			}
			
			if (!this.State.IsVisible && __DataContext.Visuelembase.EvaluateEdgeCondition(flags, false, GlobalContext))
			{
			
			
			
				pLayer = this.ClientData.PaintBuffer;
				absrct = (__Generated.visuelembase.ElementStateArrayStruct)this.RenderRect.__getDeepCopy(GlobalContext);
				// The plot and error overlay are drawn only when DrawShape reports success.
				if (this.ClientData.GlobalData.DrawingContext.DrawShape(absrct, this.ClientData, GlobalContext))
				{
				 
					// Bounding rectangle of the cloned shape. When a complex call exists, it
					// brackets the plot drawing: SetBounds goes before the plot and WriteRect
					// after it.
					rct = __DataContext.Visuelembase.ComputeQuadBounds(this.ClientData.GlobalData.DrawingContext.CloneShape(this.RenderRect,GlobalContext), GlobalContext);
					
					complexCall = this.GetComplexCall( GlobalContext);
					
					if ((object)complexCall != __DataContext.Visuelembase.Elements.Null)
					{
						pLayer.SetBounds(rct, GlobalContext);
					}
					
			
					
					/*
					 * paint of frequency plot
					 */
					if (this.PlotVisible)
					{
						// The data source is set again on each paint, because the client data can
						// be replaced through SetClientData between paints.
						this.Plot.SetDataSource(this.ClientData.GlobalData.DrawingContext, this.ClientData, this.ClientData.PaintBuffer, GlobalContext);
						this.Plot.Paint( GlobalContext);
					}
			
			
					if ((object)complexCall != __DataContext.Visuelembase.Elements.Null)
					{
						pLayer.WriteRect(rct, GlobalContext);
					}
					
					
					this.ShowErrors( GlobalContext);
				}
			}
		
			return Paint;
			

		}
		
		
		/// <summary>
		/// Acts only while State.IsVisible is false. Returns the result of HandleMouseEvent, or
		/// false when no event was forwarded.
		/// </summary>
		public virtual bool HandleInput(PELTELOR.ElreVia.VisuGenerated.IVisuStructEvent evnt, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__GlobalContext __DataContext = (__GlobalContext)GlobalContext;
			bool HandleInput = (bool) false;
			
			
			__Generated.cmpvisuhandler.VisuPoint p = new __Generated.cmpvisuhandler.VisuPoint(GlobalContext);
			__Generated.cmpvisuhandler.VisuPoint eventPoint = new __Generated.cmpvisuhandler.VisuPoint(GlobalContext);
			// Alias of Input taken at entry; the mouse event is forwarded through this reference.
			__Generated.visuinputs.VisuFbInput bFocus = this.Input;
			PELTELOR.ElreVia.VisuGenerated.IStringApproxMeasurer measurer = null;
			PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC parent = null;
			
			
			if (! ( this.State.IsVisible ))
			{
			
				measurer = this.GetStringMeasurer( GlobalContext);
			
				if (! ( (object)measurer == __DataContext.Visuelembase.Elements.Null ))
				{
					measurer.FinishMeasureRepresentativeCharacters( this.GetRepresentativeCharacters(GlobalContext),
						(PELTELOR.ElreVia.VisuGenerated.IVisuStructEvent) ((__Generated.cmpvisuhandler.VisuEvent)evnt),
						GlobalContext);
				}
			
			
				if (!( (object)this.Input == __DataContext.Visuelembase.Elements.Null ))
				{
					// Events are forwarded only once ElementIndex is zero or more; it starts at -1
					// and ElementInfo updates it.
					if (!( this.ElementIndex < 0 ))
					{
						parent = this.GetParentElement( GlobalContext);
						
						HandleInput = bFocus.HandleMouseEvent( (__Generated.cmpvisuhandler.VisuEvent)evnt,
							this.ClientData, parent, this.ElementIndex, GlobalContext);
					}
    
					// Runs whatever the forwarding returned: a mouse move inside the shape updates
					// LastPoint, and one outside leaves it as it was.
					if (((__Generated.cmpvisuhandler.VisuEvent)evnt).Kind == __DataContext.Cmpvisuhandler.HandlerConstants.EventMouseMove)
					{
						eventPoint = __DataContext.Visuelembase.GetEventPosition( ((__Generated.cmpvisuhandler.VisuEvent)evnt), GlobalContext);
						p = (__Generated.cmpvisuhandler.VisuPoint)eventPoint.__getDeepCopy( GlobalContext);
		
						if (this.ContainsPoint(p, GlobalContext))
						{
							// Stores a copy, so LastPoint does not share an object with the local
							// p.
							this.LastPoint = (__Generated.cmpvisuhandler.VisuPoint)p.__getDeepCopy( GlobalContext);
						}
					}
				}
			
			}
			
			return HandleInput;
			

		}
		
		
		/// <summary>
		/// Returns 0, so RegisterSecondaryData never takes its registration branch.
		/// </summary>
		public virtual short RegisterClientData(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			short RegisterClientData = (short) 0;
			return RegisterClientData;
			
		}

		
		
		/// <summary>
		/// Returns at once without releasing anything.
		/// </summary>
		public virtual void Cleanup(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			return;
			
		}

		
		
		/// <summary>
		/// Passes the visibility and enabled flags and the current ElementIndex, wrapped in an
		/// IntWrapper, to ReadAccessValue. Whatever index the wrapper holds afterwards is written
		/// back to ElementIndex, which HandleInput needs to be zero or more. LayoutInfo and absrct
		/// are the same newly built geometry.
		/// </summary>
		public virtual short ElementInfo(PELTELOR.ElreVia.VisuGenerated.IVisu_StructElementInfo info, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__GlobalContext __DataContext = (__GlobalContext)GlobalContext;
			short ElementInfo = (short) 0;

			__Generated.visuelembase.ElementGeometry LayoutInfo = new __Generated.visuelembase.ElementGeometry(GlobalContext);
			PELTELOR.ElreVia.ConvertedIECCode.IntWrapper index = new PELTELOR.ElreVia.ConvertedIECCode.IntWrapper(this.ElementIndex);
			__Generated.visuelembase.ElementGeometry absrct = LayoutInfo;
			short ElementInfo_return = __DataContext.Visuelembase.ReadAccessValue((__Generated.visuelembase.StructElementInfo)info, this.State.IsVisible, this.State.IsEnabled, false, index, absrct, GlobalContext);
			this.ElementIndex = index.value;
			ElementInfo = ElementInfo_return;
			
			return ElementInfo;
			

		}
		
		
		#endregion
		
	
		#region Own functions
		
		
		/// <summary>
		/// Writes the prefix, the title and a line break into buffer starting at position, and
		/// advances position.value with each CopyIecString. Each later entry is written as "header
		/// : text" plus a line break. Entries with an empty header or with skip set are passed over
		/// without stopping the loop. Returns false.
		/// </summary>
		public virtual bool AppendErrorText(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString prefix, PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString title, PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString buffer, bool detailed, short bufferSize, PELTELOR.ElreVia.ConvertedIECCode.LongWrapper position, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__GlobalContext __DataContext = (__GlobalContext)GlobalContext;
			// Works on copies, so the caller's prefix and title objects are not touched.
			prefix = prefix.__getDeepCopy();
			title = title.__getDeepCopy();
			bool AppendErrorText = (bool) false;
			
			short index = (short) 0;
			PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString header = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(255);
			PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString errorText = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString();
			bool skip = (bool) false;
			short headerLength = (short) 0;
			short textLength = (short) 0;
			bool continueLoop = (bool) false;
			
			
			position.value= __DataContext.Visuelembase.CopyIecString( buffer, prefix, position.value, __ConversionFunctions.INT_TO_DWORD(bufferSize), GlobalContext);
			position.value= __DataContext.Visuelembase.CopyIecString( buffer, title, position.value, __ConversionFunctions.INT_TO_DWORD(bufferSize), GlobalContext);
			position.value= __DataContext.Visuelembase.CopyIecString( buffer, new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(2, "\r\n"), position.value, __ConversionFunctions.INT_TO_DWORD(bufferSize), GlobalContext);
			
			continueLoop = true;
			
			index = (short)0;
			while ( continueLoop && index < __ConversionFunctions.UINT_TO_INT(this.LineCount))
			{
				if (this.ShouldShowError(index, GlobalContext))
				{
					header.__MOVE(this.GetErrorHeader( __ConversionFunctions.INT_TO_DWORD(index), GlobalContext));
					PELTELOR.ElreVia.ConvertedIECCode.BoolWrapper skipWrapper = new PELTELOR.ElreVia.ConvertedIECCode.BoolWrapper(false);
					PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString text = this.GetErrorText( __ConversionFunctions.INT_TO_DWORD(index), detailed, skipWrapper, GlobalContext);
					skip = skipWrapper.value;
					errorText.__MOVE(text);
					
					headerLength = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString.__LEN(header);
					textLength = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString.__LEN(errorText);
					
					
					if (!header.Equals("") && !skip)
					{
						// Reserves 7 characters beyond header and text, which covers the 3 of " :
						// " and the 2 of the line break. For example, with position 40, header
						// length 10, text length 30 and bufferSize 100, the total is 87, which is
						// below 100, so the entry is written.
						if (__ConversionFunctions.DWORD_TO_DINT(position.value) + headerLength + textLength + 7 < bufferSize)
						{
							position.value= __DataContext.Visuelembase.CopyIecString( buffer, header, position.value, __ConversionFunctions.INT_TO_DWORD(bufferSize), GlobalContext);
							position.value= __DataContext.Visuelembase.CopyIecString( buffer, new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(3, " : "), position.value, __ConversionFunctions.INT_TO_DWORD(bufferSize), GlobalContext);
							position.value= __DataContext.Visuelembase.CopyIecString( buffer, errorText, position.value, __ConversionFunctions.INT_TO_DWORD(bufferSize), GlobalContext);
							position.value= __DataContext.Visuelembase.CopyIecString( buffer, new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(2, "\r\n"), position.value, __ConversionFunctions.INT_TO_DWORD(bufferSize), GlobalContext);
						}
						else if (__ConversionFunctions.DWORD_TO_DINT(position.value) + 5 < bufferSize)
						{
							position.value= __DataContext.Visuelembase.CopyIecString( buffer, new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(5, "...\r\n"), position.value, __ConversionFunctions.INT_TO_DWORD(bufferSize), GlobalContext);
							continueLoop = false;
						}
						else
						{
							// Not even the marker fits, so the loop stops without writing anything
							// more.
							continueLoop = false;
						}
					}
				}
			
				index = (short)((int)index+(int)1);
			}

			return AppendErrorText;
			

		}

		
		#endregion
	
		#region Implementation of interface IVisualElementIEC

		
		/// <summary>
		/// Returns false without changing any state.
		/// </summary>
		public virtual bool Update(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			bool Update = (bool) false;
			
			return Update;
			

		}
		
		
		
		#endregion
		
	}
}
