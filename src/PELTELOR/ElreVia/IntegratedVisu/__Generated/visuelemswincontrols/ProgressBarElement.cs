/*
 * Draws a progress-bar visualisation element: a frame, a fill sized from a bound online value
 * within MinValue..MaxValue, and optional text. The constructor runs Prepare, which runs __init to
 * set every default. CreateAnimationInstances creates ValueBinding and AnimationHost, and
 * SetValuesGeneric then writes properties through them by numeric key, so for those keys the
 * creation call has to come first. SetClientData must supply ClientData before Update, Paint,
 * ContainsPoint or GetUpdateRects, because all of them dereference it. Initialize resolves style
 * colours and enables the bar. Update computes fill geometry and LocalRect into fields that Paint
 * and GetUpdateRects read later. GetUpdateRects compares ComputeChecksum with a stored per-slot
 * value to decide which regions to report.
 */
using System;
using System.Collections;
using PELTELOR.ElreVia;
using PELTELOR.ElreVia.ConvertedIECCode;
using PELTELOR.ElreVia.VisuGenerated;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols;
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols
{

    public class ProgressBarElement : IVisualElementIECGenericAccess, IVisualElementIEC, IGenericAccess
    	{
    		/// <summary>
    		/// Initialize points its Text at TextContent.Buffer; Paint draws text only when this
    		/// text has a length above zero.
    		/// </summary>
    		public ElementTextsStruct TextData;
    	
    		/// <summary>
    		/// Farbe des Balkens (ColorReference)
    		/// </summary>
    		public ColorsStruct FillBrush;
    	
    		/// <summary>
    		/// Colours for the frame shape. Initialize fills Background when ElementStyle is 8 and
    		/// Foreground otherwise.
    		/// </summary>
    		public ColorsStruct OutlineBrush;

    		/// <summary>
    		/// Style index read from GetStyleIndex in Initialize. The value 8 switches the colour
    		/// scheme and, in Paint, skips the offset shadow shape and the border colour.
    		/// </summary>
    		public short ElementStyle;
    	
    		/// <summary>
    		/// Only its Style is used: GetUpdateRects passes it to InflateBox to grow the reported
    		/// update rectangle.
    		/// </summary>
    		public ElementLookStruct ClipState;

    		/// <summary>
    		/// Starting value for ComputeChecksum. It is 0 after __init and is only changed by
    		/// __MOVE.
    		/// </summary>
    		public short ChecksumSeed;
    	
    		/// <summary>
    		/// Handle für allgemeine Elementdaten
    		/// </summary>
    		public ClientData2 ClientData;
    	
    		/// <summary>
    		/// Interne Variable zum Ausdruck der statischen Ungültigkeit
    		/// </summary>
    		public bool IsStatic;
    	
    		/// <summary>
    		/// Zuordnung des übergeordneten Visualisierungsobjektes
    		/// </summary>
    		public IVisualisationIEC Visualisation;

    		/// <summary>
    		/// Starts at -1. ElementInfo passes it to ReadAccessValue in an IntWrapper and stores
    		/// back whatever value the wrapper holds afterwards.
    		/// </summary>
    		public int ElementInfoIndex;

    		/// <summary>
    		/// Orientation 0 only: the height of every segment, set by Update to Bounds.Height - 6.
    		/// </summary>
    		public short BarHeight;

    		/// <summary>
    		/// Orientation 0 only: Update sets it to min((Width-6)/2-2, BarHeight/2), and Paint
    		/// uses it as the width of each segment.
    		/// </summary>
    		public short BarCount;

    		/// <summary>
    		/// Orientation 0 only: (Width-6)/(BarCount+2), which is the upper limit for FilledBars.
    		/// </summary>
    		public short BarSlot;

    		/// <summary>
    		/// Number of segments Paint draws in orientation 0, clamped by Update to 0..BarSlot.
    		/// </summary>
    		public short FilledBars;

    		/// <summary>
    		/// Fill width in pixels for orientation 1, clamped by Update to 0..Bounds.Width-3.
    		/// </summary>
    		public short FilledSegments;

    		public FontStruct FontInfo;

    		/// <summary>
    		/// Set true by Initialize only when Bounds is larger than 6 in both directions. Update
    		/// clears it when the orientation-0 geometry leaves no room for a segment. While false,
    		/// Update and Paint skip all fill work.
    		/// </summary>
    		public bool HasProgressBar;

    		/// <summary>
    		/// Set to this instance in __init and handed to HitTestElement by HandleInput.
    		/// </summary>
    		public IVisualElementIEC OwnerElement;
    	
    		/// <summary>
    		/// Created only by CreateAnimationInstances. When it is absent, Update fills half the
    		/// available range instead of reading a value.
    		/// </summary>
    		public OnlineValueElement ValueBinding;

    		/// <summary>
    		/// Anfang des Anzeigebereichs der Füllstandsanzeige
    		/// </summary>
    		public short MinValue;
    	
    		/// <summary>
    		/// Ende des Anzeigebereichs der Füllstandsanzeige
    		/// </summary>
    		public short MaxValue;

    		/// <summary>
    		/// Orientierung
    		/// </summary>
    		public short BarOrientation;

    		/// <summary>
    		/// Element rectangle. Initialize replaces a 1x1 size with 150x30, and every geometry
    		/// computation starts from it.
    		/// </summary>
    		public ElementGeometry Bounds;
    	
    		/// <summary>
    		/// Set only through SetValuesGeneric; __init leaves it unassigned and __MOVE shares the
    		/// array reference.
    		/// </summary>
    		public char[] Label;
    	
    		/// <summary>
    		/// Buffer holds the text that Paint draws.
    		/// </summary>
    		public TextBuffers TextContent;

    		/// <summary>
    		/// (Animation) - Anzeige
    		/// </summary>
    		public SyncElement AnimationHost;
    	
    		/// <summary>
    		/// (Punkt) - SRECT - (absoluter) Anzeigebereich
    		/// </summary>
    		public ElementStateArrayStruct LocalRect;
    	
    		/// <summary>
    		/// Initialize fills Format, FontStyle and FontSize. Paint passes Format and FontStyle |
    		/// FontSize to DrawGlyphs.
    		/// </summary>
    		public VisuTextProperties TextFormat;
    	
    		/// <summary>
    		/// Flags that AnimationHost writes during Update. Paint draws the element only while
    		/// IsVisible here is false.
    		/// </summary>
    		public FlagsStruct CachedState;
    	
    		/// <summary>
    		/// Kept as one instance for the element's lifetime; __MOVE copies into it rather than
    		/// replacing it.
    		/// </summary>
    		public __IecString StringBuffer;
    	
    		/// <summary>
    		/// Set by SetErrorState. It is folded into the checksum, selects the tooltip, and
    		/// triggers the error text in Paint.
    		/// </summary>
    		protected long ErrorCode = 0;
    		protected string ErrorText = "???";

        /// <summary>
        /// Prepare calls __init, so a freshly built instance already has all defaults. The cast
        /// throws InvalidCastException if GlobalContext is not a __GlobalContext.
        /// </summary>
        public ProgressBarElement(IGlobalContext GlobalContext)
        {
        	__GlobalContext __globalContext = (__GlobalContext) GlobalContext;
        	Prepare(false, false, GlobalContext);
        }

        /// <summary>
        /// Resets every field except Label to its default. MaxValue starts at 100, so the default
        /// range is 0..100.
        /// </summary>
        public virtual void __init(IGlobalContext GlobalContext)
        {
        	__GlobalContext __globalContext = (__GlobalContext) GlobalContext;
        	TextData = new ElementTextsStruct(GlobalContext);
        	FillBrush = new ColorsStruct(GlobalContext);
        	OutlineBrush = new ColorsStruct(GlobalContext);
        	ElementStyle = 0;
        	ClipState = new ElementLookStruct(GlobalContext);
        	ChecksumSeed = 0;
        	ClientData = null;
        	IsStatic = false;
        	Visualisation = null;
        	ElementInfoIndex = -1;
        	BarHeight = 0;
        	BarCount = 0;
        	BarSlot = 0;
        	FilledBars = 0;
        	FilledSegments = 0;
        	FontInfo = new FontStruct(GlobalContext);
        	HasProgressBar = false;
        	OwnerElement = this;
        	ValueBinding = null;
        	MinValue = 0;
        	MaxValue = 100;
        	BarOrientation = 0;
        	Bounds = new ElementGeometry(GlobalContext);
        	TextContent = new TextBuffers(GlobalContext);
        	AnimationHost = null;
        	LocalRect = new ElementStateArrayStruct(GlobalContext);
        	TextFormat = new VisuTextProperties(GlobalContext);
        	CachedState = new FlagsStruct(GlobalContext);
        	StringBuffer = new __IecString();
        }

        /// <summary>
        /// The new instance is first given defaults by its constructor, and then __MOVE overwrites
        /// them with this element's state.
        /// </summary>
        public virtual object __getDeepCopy(IGlobalContext GlobalContext)
        {
        	__GlobalContext __globalContext = (__GlobalContext) GlobalContext;
        	ProgressBarElement __result = new ProgressBarElement(GlobalContext);
        	__result.__MOVE(this, GlobalContext);
        	return (object) __result;
        }

        /// <summary>
        /// Value-like structures are deep-copied, while ClientData, Visualisation, ValueBinding,
        /// AnimationHost, OwnerElement and Label are shared by reference. A copy's OwnerElement
        /// therefore still refers to the source element.
        /// </summary>
        public virtual void __MOVE(object obj, IGlobalContext GlobalContext)
        {
        	ProgressBarElement src = (ProgressBarElement) obj;
        	TextData = (ElementTextsStruct) (src.TextData.__getDeepCopy(GlobalContext));
        	FillBrush = (ColorsStruct) (src.FillBrush.__getDeepCopy(GlobalContext));
        	OutlineBrush = (ColorsStruct) (src.OutlineBrush.__getDeepCopy(GlobalContext));
        	ElementStyle = src.ElementStyle;
        	ClipState = (ElementLookStruct) (src.ClipState.__getDeepCopy(GlobalContext));
        	ChecksumSeed = src.ChecksumSeed;
        	ClientData = src.ClientData;
        	IsStatic = src.IsStatic;
        	Visualisation = src.Visualisation;
        	ElementInfoIndex = src.ElementInfoIndex;
        	BarHeight = src.BarHeight;
        	BarCount = src.BarCount;
        	BarSlot = src.BarSlot;
        	FilledBars = src.FilledBars;
        	FilledSegments = src.FilledSegments;
        	FontInfo = (FontStruct) (src.FontInfo.__getDeepCopy(GlobalContext));
        	HasProgressBar = src.HasProgressBar;
        	OwnerElement = src.OwnerElement;
        	ValueBinding = src.ValueBinding;
        	MinValue = src.MinValue;
        	MaxValue = src.MaxValue;
        	BarOrientation = src.BarOrientation;
        	Bounds = (ElementGeometry) (src.Bounds.__getDeepCopy(GlobalContext));
        	Label = src.Label;
        	TextContent = (TextBuffers) (src.TextContent.__getDeepCopy(GlobalContext));
        	AnimationHost = src.AnimationHost;
        	LocalRect = (ElementStateArrayStruct) (src.LocalRect.__getDeepCopy(GlobalContext));
        	TextFormat = (VisuTextProperties) (src.TextFormat.__getDeepCopy(GlobalContext));
        	CachedState = (FlagsStruct) (src.CachedState.__getDeepCopy(GlobalContext));
        	// Copies into this element's existing buffer instead of taking the source's instance.
        	StringBuffer.__MOVE(src.StringBuffer);
        }

        /// <summary>
        /// Applies each recognised key, in a fixed order. Keys are boxed long values, and a
        /// Hashtable treats a boxed int with the same number as a different key. The first failure
        /// stops all later assignments: a null target, a wrong cast, or an out-of-range number
        /// making Convert.ToInt16 throw OverflowException. The failing key and value are then
        /// logged.
        /// </summary>
        public virtual void SetValuesGeneric(Hashtable values)
        {
        object key = null;
        object val = null;
        try
        {
        // Writes through ValueBinding, so CreateAnimationInstances must have created it. It also
        // links the binding back to this element.
        key = 397264524L;
        if(values.ContainsKey(key))
        {
            val = values[key];
            ValueBinding.VariableName = (string) val;
                ValueBinding.VisualElement = this;
        }
        key = 1975726888L;
        if(values.ContainsKey(key))
        {
            val = values[key];
            MinValue = Convert.ToInt16(val);
        }
        key = 817983658L;
        if(values.ContainsKey(key))
        {
            val = values[key];
            MaxValue = Convert.ToInt16(val);
        }
        key = 2174865440L;
        if(values.ContainsKey(key))
        {
            val = values[key];
            BarOrientation = Convert.ToInt16(val);
        }
        // The next five keys set the geometry used by every drawing and hit-test method; each
        // value must fit in a short.
        key = 1649127785L;
        if(values.ContainsKey(key))
        {
            val = values[key];
            Bounds.Left = Convert.ToInt16(val);
        }
        key = 357335551L;
        if(values.ContainsKey(key))
        {
            val = values[key];
            Bounds.Top = Convert.ToInt16(val);
        }
        key = 2422045748L;
        if(values.ContainsKey(key))
        {
            val = values[key];
            Bounds.Width = Convert.ToInt16(val);
        }
        key = 2134141914L;
        if(values.ContainsKey(key))
        {
            val = values[key];
            Bounds.Height = Convert.ToInt16(val);
        }
        key = 3719097617L;
        if(values.ContainsKey(key))
        {
            val = values[key];
            Bounds.Angle = Convert.ToInt16(val);
        }
        key = 823443203L;
        if(values.ContainsKey(key))
        {
            val = values[key];
            // The value must be a string, or the cast throws and ends the method.
            Label = __IecString.__toCharArray((string) val);
        }
        key = 390574330L;
        if(values.ContainsKey(key))
        {
            val = values[key];
            TextContent.Buffer = __IecString.__toCharArray((string) val);
        }
        key = 571893170L;
        if(values.ContainsKey(key))
        {
            val = values[key];
            TextContent.ScratchBuffer = __IecString.__toCharArray((string) val);
        }
        // These three keys write through AnimationHost, which exists only if
        // CreateAnimationInstances saw one of the same keys.
        key = 2880254039L;
        if(values.ContainsKey(key))
        {
            val = values[key];
            AnimationHost.Source.IsVisible = (bool) val;
        }
        key = 2496894244L;
        if(values.ContainsKey(key))
        {
            val = values[key];
            AnimationHost.Source.IsEnabled = (bool) val;
        }
        key = 1992176533L;
        if(values.ContainsKey(key))
        {
            val = values[key];
            AnimationHost.Flags = Convert.ToInt32(val);
        }
        }
        catch(System.Exception e)
        {
            // Logging is the only error handling; the caller gets no sign that assignments were
            // skipped.
            Console.WriteLine("Invalid assignment: id = " + key + ", value = " + val);
            Console.WriteLine(e.StackTrace);
        }
        }

        /// <summary>
        /// Creates ValueBinding when either binding key is present, and AnimationHost when any of
        /// the three animation keys is present. Objects that already exist are kept, so calling
        /// this repeatedly is harmless.
        /// </summary>
        public virtual void CreateAnimationInstances(Hashtable values, IGlobalContext GlobalContext)
        {
        object key = null;
        try
        {
        key = 397264524L;
        if(values.ContainsKey(key))
        {
                if(ValueBinding == null)
                {
                    ValueBinding = new OnlineValueElement(GlobalContext);
                }
        }
        key = 2203921616L;
        if(values.ContainsKey(key))
        {
                if(ValueBinding == null)
                {
                    ValueBinding = new OnlineValueElement(GlobalContext);
                }
        }
        key = 2880254039L;
        if(values.ContainsKey(key))
        {
                if(AnimationHost == null)
                {
                    AnimationHost = new SyncElement(GlobalContext);
                }
        }
        key = 2496894244L;
        if(values.ContainsKey(key))
        {
                if(AnimationHost == null)
                {
                    AnimationHost = new SyncElement(GlobalContext);
                }
        }
        key = 1992176533L;
        if(values.ContainsKey(key))
        {
                if(AnimationHost == null)
                {
                    AnimationHost = new SyncElement(GlobalContext);
                }
        }
        }
        catch(System.Exception e)
        {
            Console.WriteLine(e.StackTrace);
        }
        }

        /// <summary>
        /// The try block is empty, so this method has no effect.
        /// </summary>
        public virtual void CreateMultipleUsageInstances(Hashtable values, IGlobalContext GlobalContext)
        {
        object key = null;
        try
        {
        }
        catch(System.Exception e)
        {
            Console.WriteLine(e.StackTrace);
        }
        }

        public void SetErrorState(long dwError)
        {
        	ErrorCode = dwError;
        }

        public void SetErrorText(string stError)
        {
        	ErrorText = stError;
        }

        /// <summary>
        /// Both flags are ignored. Every call resets all fields through __init and returns false.
        /// </summary>
        public virtual bool Prepare(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext)
        {
        	__init(GlobalContext);
        	bool result = false;
        	return result;
        } // End-Of: 'bool Prepare'

        /// <summary>
        /// Wert: Prüfsumme ueber alle internen änderbaren Variablen.
        /// </summary>
        public virtual long ComputeChecksum(IGlobalContext GlobalContext)
        {
        	// The result changes whenever the seed, the animation state, the bound value's
        	// checksum or ErrorCode changes. GetUpdateRects uses that change to decide on
        	// repainting.
        	__GlobalContext __globalContext = (__GlobalContext) GlobalContext;
        	long result = 0;
        	long ds = 0;
        	int i = 0;
        	// The seed is widened to an unsigned 32-bit value and masked. Each following step
        	// folds one more source into the running value.
        	result = (__ConversionFunctions.INT_TO_UDINT(ChecksumSeed) & 0xffffffff);
        	if((object) AnimationHost != __globalContext.Visuelembase.Elements.Null)
        	{
        		result = (__globalContext.Visuelembase.VisuFctAddChecksum((result), AnimationHost.GetChecksum(GlobalContext), GlobalContext) & 0xffffffff);
        	}
        	if((object) ValueBinding != __globalContext.Visuelembase.Elements.Null)
        	{
        		result = (__globalContext.Visuelembase.VisuFctAddChecksum((result), ValueBinding.GetChecksum(GlobalContext), GlobalContext) & 0xffffffff);
        	}
        	// ErrorCode is folded last, and this step is not masked; GetUpdateRects masks the
        	// result on its side.
        	result = (__globalContext.Visuelembase.VisuFctAddChecksum((result), ErrorCode, GlobalContext));
        	return result;
        } // End-Of: 'long ComputeChecksum'

        /// <summary>
        /// Aktualisiert das Element.
        /// </summary>
        public virtual bool Update(IGlobalContext GlobalContext)
        {
        	__GlobalContext __globalContext = (__GlobalContext) GlobalContext;
        	bool result = false;
        	VisuPoint p = new VisuPoint(GlobalContext);
        	VisuPoint q = new VisuPoint(GlobalContext);
        	short u = 0;
        	long w = 4278239232;
        	short cr = 0;
        	short mt = 0;
        	q.X = Bounds.Left;
        	q.Y = Bounds.Top;
        	// Clients older than PaintVersion4 get an inclusive bottom-right corner, and newer
        	// ones an exclusive corner. For example, Left 10 and Width 150 give X = 159 for an
        	// older client and 160 for a newer one.
        	if(ClientData.GlobalData.ClientPaintVersion < __globalContext.Cmpvisuhandler.HandlerConstants.PaintVersion4)
        	{
        		p.X = (short) (Bounds.Left + Bounds.Width - 1);
        		p.Y = (short) (Bounds.Top + Bounds.Height - 1);
        	}
        	else
        	{
        		p.X = (short) (Bounds.Left + Bounds.Width);
        		p.Y = (short) (Bounds.Top + Bounds.Height);
        	}
        	// Fills LocalRect, which GetUpdateRects and the error text in Paint rely on; Update
        	// must therefore run before them.
        	__globalContext.Visuelembase.RectangleToPoints(q, p, LocalRect, GlobalContext);
        	// AnimationHost writes into CachedState through Target. Taking a deep copy afterwards
        	// stops CachedState from remaining the same object as Target.
        	if(!IsStatic)
        	{
        		if((object) AnimationHost != __globalContext.Visuelembase.Elements.Null)
        		{
        			AnimationHost.Target = CachedState;
        			AnimationHost.Refresh(GlobalContext);
        			CachedState = (FlagsStruct) AnimationHost.Target.__getDeepCopy(GlobalContext);
        		}
        	}
        	// u is the value range. With the defaults it is 100 - 0 = 100.
        	u = (short) (MaxValue - MinValue);
        	if(HasProgressBar)
        	{
        		// Worked example with Bounds 150x30: BarHeight = 24, cr = 144/2-2 = 70, mt = 12,
        		// BarCount = 12 and BarSlot = 144/14 = 10. A value of 50 in the range 0..100 gives
        		// 50/(100/10) = 5 filled segments; with no binding the result is 10/2 = 5.
        		if(BarOrientation == 0)
        		{
        			BarHeight = (short) (Bounds.Height - 6);
        			cr = (short) ((Bounds.Width - 6) / 2 - 2);
        			mt = (short) (BarHeight / 2);
        			BarCount = System.Math.Min(cr, mt);
        			// When the width is too small, for example Width 10 giving cr = 4/2-2 = 0,
        			// HasProgressBar stays false until Initialize runs again.
        			if(BarCount > 0)
        			{
        				BarSlot = (short) ((Bounds.Width - 6) / (BarCount + 2));
        				if(BarSlot > 0)
        				{
        					if((object) ValueBinding != __globalContext.Visuelembase.Elements.Null)
        					FilledBars = __ConversionFunctions.REAL_TO_INT((float) ((ValueBinding.GetValue(GlobalContext) - MinValue) / ((float) u / (float) BarSlot)));
        					else
        					FilledBars = (short) (BarSlot / 2);
        					// Clamping keeps values outside MinValue..MaxValue from drawing a
        					// negative number of segments or more segments than fit.
        					FilledBars = System.Math.Max((short) 0, FilledBars);
        					FilledBars = System.Math.Min(FilledBars, BarSlot);
        				}
        				else
        					HasProgressBar = false;
        			}
        			else
        				HasProgressBar = false;
        		}
        		else if(BarOrientation == 1)
        		{
        			// Orientation 1 maps the value onto Width-3 pixels. With Width 150 and a value
        			// of 25 in 0..100, the result is 25/(100/147) = 36.75 before REAL_TO_INT. With
        			// no binding the width is 147/2 = 73.
        			if((object) ValueBinding != __globalContext.Visuelembase.Elements.Null)
        				FilledSegments = __ConversionFunctions.REAL_TO_INT((float) ((ValueBinding.GetValue(GlobalContext) - MinValue) / ((float) u / (float) (Bounds.Width - 3))));
        			else
        				FilledSegments = (short) ((Bounds.Width - 3) / 2);
        			// Clamping keeps the fill inside the frame even when the value lies outside
        			// the range.
        			FilledSegments = System.Math.Max((short) 0, FilledSegments);
        			FilledSegments = System.Math.Min(FilledSegments, (short) (Bounds.Width - 3));
        		}
        	}
        	// Always false; callers cannot learn from the return value whether anything changed.
        	return result;
        } // End-Of: 'bool Update'

        /// <summary>
        /// Überprüft ob der übergebene Punkt zum Element gehört.
        /// </summary>
        public virtual bool ContainsPoint(IVisuStructPoint sz, IGlobalContext GlobalContext)
        {
        	// Builds the shape from Bounds, passes it through the drawing context's CloneShape,
        	// and tests the copied point against it. ClientData must already be set.
        	__GlobalContext __globalContext = (__GlobalContext) GlobalContext;
        	sz = (VisuPoint) (((VisuPoint) sz).__getDeepCopy(GlobalContext));
        	bool result = false;
        	ElementStateArrayStruct w = new ElementStateArrayStruct(GlobalContext);
        	ElementStateArrayStruct aaa = new ElementStateArrayStruct(GlobalContext);
        	__globalContext.Visuelembase.ComputeBounds(Bounds, aaa, GlobalContext);
        	w = ClientData.GlobalData.DrawingContext.CloneShape(aaa, GlobalContext);
        	result = __globalContext.Visuelembase.IsPointInShape((VisuPoint) sz, w, GlobalContext);
        	return result;
        } // End-Of: 'bool ContainsPoint'

        /// <summary>
        /// Zeichnen des Elementes.
        /// </summary>
        public virtual bool Paint(long nb, IGlobalContext GlobalContext)
        {
        	// Drawing order is shadow, frame, fill, then text, each as a shape that ComputeBounds
        	// builds from a geometry.
        	__GlobalContext __globalContext = (__GlobalContext) GlobalContext;
        	bool result = false;
        	VisuElement bg = null;
        	ElementStateArrayStruct aaa = new ElementStateArrayStruct(GlobalContext);
        	VisuElementProxy bg_zgraphicssettings = null;
        	ElementLookStruct u = new ElementLookStruct(GlobalContext);
        	ColorsStruct w = new ColorsStruct(GlobalContext);
        	ElementGeometry zncoord = new ElementGeometry(GlobalContext);
        	ElementGeometry bbi = new ElementGeometry(GlobalContext);
        	ElementGeometry nrt = new ElementGeometry(GlobalContext);
        	short axj = (short) 0;
        	short integer1 = (short) 0;
        	// Drawing happens only when CachedState.IsVisible is false, EvaluateEdgeCondition
        	// accepts nb and IsStatic, and DrawShape succeeds.
        	if(!CachedState.IsVisible)
        	{
        		if(__globalContext.Visuelembase.EvaluateEdgeCondition(nb, IsStatic, GlobalContext))
        		{
        			bg_zgraphicssettings = ClientData.PaintBuffer;
        			__globalContext.Visuelembase.ComputeBounds(Bounds, aaa, GlobalContext);
        			bg = ClientData.GlobalData.DrawingContext;
        			if(bg.DrawShape(aaa, ClientData, GlobalContext))
        			{
        				// Outside style 8, a copy of Bounds shifted by one pixel right and down is
        				// drawn first in a fixed colour, and it shows beside the frame.
        				if(ElementStyle != 8)
        				{
        					w.Foreground  = 4290690750 ;
        					bbi = (ElementGeometry) Bounds.__getDeepCopy(GlobalContext);
        					bbi.Left = (short) (bbi.Left + 1);
        					bbi.Top = (short) (bbi.Top + 1);
        					__globalContext.Visuelembase.ComputeBounds(bbi, aaa, GlobalContext);
        					ClientData.GlobalData.DrawingContext.DrawEllipse(aaa, 1, u, w, true, ClientData, bg_zgraphicssettings, GlobalContext);
        				}
        				// The unbraced if covers only the next line. The frame uses border colour
        				// 1 outside style 8, and the reset afterwards makes all fill shapes use 0.
        				if(ElementStyle != 8)
        				u.BorderColor = 1;
        				__globalContext.Visuelembase.ComputeBounds(Bounds, aaa, GlobalContext);
        				ClientData.GlobalData.DrawingContext.DrawEllipse(aaa, 1, u, OutlineBrush, true, ClientData, bg_zgraphicssettings, GlobalContext);
        				u.BorderColor = 0;
        				if(HasProgressBar)
        				{
        					if(BarOrientation == 0)
        					{
        						// Segments start 3 px inside the frame. Each is BarCount wide and
        						// BarHeight tall, and the next starts BarCount+2 px further right.
        						// With the 150x30 example, 5 segments start at Left+3, +17, +31,
        						// +45 and +59. When FilledBars is 0 the loop draws nothing.
        						nrt.Left = (short) (Bounds.Left + 3);
        						nrt.Top = (short) (Bounds.Top + 3);
        						nrt.Height = BarHeight;
        						nrt.Width = BarCount;
        						axj = (short) 1;
        						for (;
        						!(axj > FilledBars); axj++)
        						{
        							__globalContext.Visuelembase.ComputeBounds(nrt, aaa, GlobalContext);
        							ClientData.GlobalData.DrawingContext.DrawEllipse(aaa, 1, u, FillBrush, true, ClientData, bg_zgraphicssettings, GlobalContext);
        							nrt.Left = (short) (nrt.Left + nrt.Width + 2);
        						}
        					}
        					else if(BarOrientation == 1)
        					{
        						// Both styles inset the fill by 2 px. Style 8 uses Height-4
        						// instead of Height-3, and the width is always FilledSegments.
        						if(ElementStyle != 8)
        						{
        							nrt.Left = (short) (Bounds.Left + 2);
        							nrt.Top = (short) (Bounds.Top + 2);
        							nrt.Height = (short) (Bounds.Height - 3);
        							nrt.Width = FilledSegments;
        						}
        						else
        						{
        							nrt.Left = (short) (Bounds.Left + 2);
        							nrt.Top = (short) (Bounds.Top + 2);
        							nrt.Height = (short) ((Bounds.Height - 4));
        							nrt.Width = FilledSegments;
        						}
        						__globalContext.Visuelembase.ComputeBounds(nrt, aaa, GlobalContext);
        						ClientData.GlobalData.DrawingContext.DrawEllipse(aaa, 1, u, FillBrush, true, ClientData, bg_zgraphicssettings, GlobalContext);
        					}
        				}
        				// TextData.Text is checked while TextContent.Buffer is drawn; Initialize
        				// makes the first refer to the second.
        				if(__globalContext.Visuelembase.GetStringLength(TextData.Text, GlobalContext) > 0)
        				{
        					bbi = (ElementGeometry) Bounds.__getDeepCopy(GlobalContext);
        					__globalContext.Visuelembase.ComputeBounds(bbi, aaa, GlobalContext);
        					bg.DrawGlyphs(aaa, TextFormat.Format, TextContent.Buffer, __globalContext.Visuelembase.Clients.IsLoaded, TextFormat.FontStyle | TextFormat.FontSize, true, ClientData, bg_zgraphicssettings, GlobalContext);
        				}
        			}
        		}
        	}
        	// Runs even when the element itself was not drawn. Codes with bit 31 set, such as
        	// 0x80000001, are not shown.
        	if(ErrorCode != 0 && ((ErrorCode & 0x80000000) == 0 ))
        	{
        		__globalContext.Visuelembase.SetElementText(ClientData, LocalRect, ErrorText, GlobalContext);
        	}
        	// Always false, whether or not drawing took place.
        	return result;
        } // End-Of: 'bool Paint'

        /// <summary>
        /// Berechnet das Rechteck, welches alle Koordinaten am Element enthält. Wird beim Scrollen des Bildes benutzt, um zu wissen, wie die Koordinaten des Bildes verschoben werden müssen.
        /// </summary>
        public virtual IVisuStructSimpleRectangle GetSurroundingRect(IGlobalContext GlobalContext)
        {
        	// Result is the axis-aligned box around the shape built from Bounds.
        	__GlobalContext __globalContext = (__GlobalContext) GlobalContext;
        	IVisuStructSimpleRectangle result = new VisuRectangle(GlobalContext);
        	ElementStateArrayStruct aaa = new ElementStateArrayStruct(GlobalContext);
        	__globalContext.Visuelembase.ComputeBounds(Bounds, aaa, GlobalContext);
        	result = __globalContext.Visuelembase.ComputeQuadBounds(aaa, GlobalContext);
        	return result;
        } // End-Of: 'IVisuStructSimpleRectangle GetSurroundingRect'

        /// <summary>
        /// Liefert alle im letzten Update-Vorgang veränderten Rechtecke.
        /// </summary>
        public virtual bool GetUpdateRects(short acb, IGlobalContext GlobalContext)
        {
        	// Reports regions only when the checksum differs from the value last stored in the
        	// slot at index acb. An index rejected by CheckElemIndexAccess returns at once.
        	__GlobalContext __globalContext = (__GlobalContext) GlobalContext;
        	bool result = false;
        	BindingSlot bu = null;
        	ElementStateArrayStruct aaa = new ElementStateArrayStruct(GlobalContext);
        	VisuRectangle zupdaterect = new VisuRectangle(GlobalContext);
        	VisuRectangle zupdaterectBkp = new VisuRectangle(GlobalContext);
        	bool zerrordisplayPresent = false;
        	long zuniquevalue = 0;
        	if(!__globalContext.Visuelembase.CheckElemIndexAccess(acb, __globalContext.Visuelembase.Clients.Counter, GlobalContext))
        	return result;
        	// Masked to 32 bits so it matches bu.Index, which is stored with the same mask.
        	zuniquevalue = (ComputeChecksum(GlobalContext) & 0xffffffff);
        	bu = ClientData.ElementList.Items[System.Convert.ToInt32((acb))];
        	if(zuniquevalue != bu.Index)
        	{
        		// When ClipToRegion returns true, the new rectangle is later cut down to the
        		// returned clip rectangle.
        		if(ClientData.GlobalData.DrawingContext.ClipToRegion(zupdaterectBkp, GlobalContext))
        		{
        			zerrordisplayPresent = true;
        		}
        		// Based on LocalRect from the last Update, enlarged by ClipState.Style.
        		zupdaterect = __globalContext.Visuelembase.ComputeQuadBounds(ClientData.GlobalData.DrawingContext.CloneShape(LocalRect, GlobalContext), GlobalContext);
        		__globalContext.Visuelembase.InflateBox(zupdaterect, ClipState.Style, GlobalContext);
        		if(zerrordisplayPresent)
        		{
        			zupdaterect = (VisuRectangle) __globalContext.Visuelembase.IntersectRectangles((VisuRectangle) zupdaterect, (VisuRectangle) zupdaterectBkp, GlobalContext);
        		}
        		ClientData.GlobalData.CurrentUpdateRects.AddRectangle(zupdaterect, GlobalContext);
        		bu.Index = zuniquevalue & 0xffffffff;
        		// The previous rectangle is also reported when it differs, so the area the element
        		// left gets repainted. Handler is only replaced when it already holds a rectangle;
        		// this method never fills an empty slot.
        		if((object) bu.Handler != __globalContext.Visuelembase.Elements.Null)
        		{
        			VisuRectangle zold = (VisuRectangle) bu.Handler;
        			VisuRectangle znew = (VisuRectangle) zupdaterect;
        			bool zsame = (__globalContext.Visuelembase.RectanglesEqual(zold, znew, GlobalContext));
        			if(! zsame)
        			{
        				ClientData.GlobalData.CurrentUpdateRects.AddRectangle(bu.Handler, GlobalContext);
        			}
        			bu.Handler = (VisuRectangle) zupdaterect.__getDeepCopy(GlobalContext);
        		}
        	}
        	// Always false; the reported rectangles go into CurrentUpdateRects.
        	return result;
        } // End-Of: 'bool GetUpdateRects'

        /// <summary>
        /// This element supplies no text through this call.
        /// </summary>
        public virtual char[] GetText(IGlobalContext GlobalContext)
        {
        	__GlobalContext __globalContext = (__GlobalContext) GlobalContext;
        	char[] result = default(char[]);
        	result = null;
        	return result;
        } // End-Of: 'char[] GetText'

        /// <summary>
        /// Nothing is released; always returns false.
        /// </summary>
        public virtual bool Destruct(IGlobalContext GlobalContext)
        {
        	bool result = false;
        	return result;
        } // End-Of: 'bool Destruct'

        /// <summary>
        /// Initialisierung
        /// </summary>
        public virtual bool Initialize(IVisualisationIEC adv, IGlobalContext GlobalContext)
        {
        	// Must run after SetValuesGeneric, because the default size and the HasProgressBar
        	// check read Bounds. dwq is handed to GetColor together with each style key.
        	__GlobalContext __globalContext = (__GlobalContext) GlobalContext;
        	bool result = false;
        	long dwq = 4278239232;
        	Visualisation = adv;
        	ElementStyle = (short) __globalContext.Visuelembase.GetStyleIndex(GlobalContext);
        	TextData.Text = TextContent.Buffer;
        	TextFormat.Format = (FontStruct) __globalContext.Visuelembase.Clients.Style.GetFont(__globalContext.Visuelemswincontrols.ElementStyleKeys.FontStandard.GetString(), FontInfo, default(LongWrapper), GlobalContext);
        	TextFormat.FontStyle = (short) 1;
        	TextFormat.FontSize = (short) 4;
        	if(ElementStyle == 8)
        	{
        		FillBrush.Background = (long) ((long) __globalContext.Visuelembase.Clients.Style.GetColor(__globalContext.Visuelemswincontrols.ElementStyleKeys.ProgressbarColor.GetString(), dwq, default(LongWrapper), GlobalContext) & 0xffffffff);
        		FillBrush.Foreground = (FillBrush.Background & 0xffffffff);
        		dwq = 4285032552;
        		OutlineBrush.Background = (long) ((long) __globalContext.Visuelembase.Clients.Style.GetColor(__globalContext.Visuelemswincontrols.ElementStyleKeys.ProgressbarFrameColor.GetString(), dwq, default(LongWrapper), GlobalContext) & 0xffffffff);
        		FillBrush.Foreground = (OutlineBrush.Background & 0xffffffff);
        	}
        	else
        	{
        		// Other styles derive the fill foreground by passing the fill background and 192
        		// to ColorAdd, and set the frame colour as OutlineBrush.Foreground.
        		FillBrush.Background = (long) ((long) __globalContext.Visuelembase.Clients.Style.GetColor(__globalContext.Visuelemswincontrols.ElementStyleKeys.ProgressbarColor.GetString(), dwq, default(LongWrapper), GlobalContext) & 0xffffffff);
        		FillBrush.Foreground = ((__globalContext.Visuelembase.ColorAdd((FillBrush.Background), 192, GlobalContext)) & 0xffffffff);
        		dwq = 4285032552;
        		OutlineBrush.Foreground = (long) ((long) __globalContext.Visuelembase.Clients.Style.GetColor(__globalContext.Visuelemswincontrols.ElementStyleKeys.ProgressbarFrameColor.GetString(), dwq, default(LongWrapper), GlobalContext) & 0xffffffff);
        	}
        	// A 1x1 size is replaced by the default 150x30.
        	if(Bounds.Height == 1  && Bounds.Width == 1 )
        	{
        		Bounds.Height = 30;
        		Bounds.Width = 150;
        	}
        	// Update subtracts 6 from both sizes, so a bar is enabled only above 6 in each. For
        	// example, 7x7 enables it and 6x30 does not.
        	if(Bounds.Height > 6  && Bounds.Width > 6 )
        	{
        		HasProgressBar = true;
        	}
        	return result;
        } // End-Of: 'bool Initialize'

        /// <summary>
        /// SetClientData wird bei der Initialisierung des Bildes aufgerufen.
        /// </summary>
        public virtual bool SetClientData(IVisuStructClientData qo, IGlobalContext GlobalContext)
        {
        	// The cast throws if qo is not ClientData2. Drawing, hit testing and update methods
        	// all need this call to have happened first.
        	bool result = false;
        	ClientData = (ClientData2) qo;
        	return result;
        } // End-Of: 'bool SetClientData'

        /// <summary>
        /// SetStaticState wird beim Init aufgerufen um evtl. statische Grafikobjekte beim nachfolgenden Paint setzen zu können
        /// </summary>
        public virtual bool SetStaticState(IGlobalContext GlobalContext)
        {
        	// The element counts as static exactly when it has no AnimationHost. Update then skips
        	// animation refresh, and Paint passes the flag to EvaluateEdgeCondition.
        	__GlobalContext __globalContext = (__GlobalContext) GlobalContext;
        	bool result = false;
        	if((object) AnimationHost != __globalContext.Visuelembase.Elements.Null)
        	{
        		IsStatic = false;
        	}
        	else
        	{
        		IsStatic = true;
        	}
        	return result;
        } // End-Of: 'bool SetStaticState'

        /// <summary>
        /// Reports no text properties; always false.
        /// </summary>
        public virtual bool GetTextProperties(IVisuStructFont rg, LongWrapper adw, LongWrapper nb, IGlobalContext GlobalContext)
        {
        	bool result = false;
        	result = false;
        	return result;
        } // End-Of: 'bool GetTextProperties'

        /// <summary>
        /// Animation state is refreshed inside Update instead.
        /// </summary>
        public virtual void RefreshAnimation(IGlobalContext GlobalContext)
        {
        } // End-Of: 'void RefreshAnimation'

        /// <summary>
        /// Liefert eventuelle Tooltip-Informationen
        /// </summary>
        public virtual char[] GetTooltip(IGlobalContext GlobalContext)
        {
        	// Unlike Paint, any nonzero ErrorCode produces a tooltip, including codes with bit 31
        	// set.
        	__GlobalContext __globalContext = (__GlobalContext) GlobalContext;
        	char[] result = default(char[]);
        	result = null;
        	if(ErrorCode != 0)
        	{
        		result = __globalContext.Visuelembase.Visu_FctGetErrorTextConverted(ErrorCode, GlobalContext);
        	}
        	return result;
        } // End-Of: 'char[] GetTooltip'

        /// <summary>
        /// Übergibt allgemeine Informationen des VisuElementes an den Aufrufer
        /// </summary>
        public virtual short ElementInfo(IVisu_StructElementInfo nd, IGlobalContext GlobalContext)
        {
        	// A request for Slot10 is answered with Level0 straight away. Every other request goes
        	// to ReadAccessValue with Bounds, and ElementInfoIndex is stored back from the
        	// wrapper.
        	__GlobalContext __globalContext = (__GlobalContext) GlobalContext;
        	short result = (short) 0;
        	bool zallPropertiesInitialized = false;
        	if(__globalContext.Visuelembase.ElementInfo2.Slot10 == ((StructElementInfo) nd).RequestedInfo)
        	{
        		result = __globalContext.Visuelembase.ElementInfo2.Level0;
        		return result;
        	}
        	ConvertedIECCode.IntWrapper elementVariantWrapper = new IntWrapper(ElementInfoIndex);
        	ElementGeometry zncoord = Bounds;
        	result = __globalContext.Visuelembase.ReadAccessValue(((StructElementInfo) nd), false, false, false, elementVariantWrapper, zncoord, GlobalContext);
        	ElementInfoIndex = elementVariantWrapper.value;
        	return result;
        } // End-Of: 'short ElementInfo'

        /// <summary>
        /// Übergibt Input-Events vom Visualisierungsmanager an das Element
        /// </summary>
        public virtual bool HandleInput(IVisuStructEvent vk, IGlobalContext GlobalContext)
        {
        	// Hit testing goes through HitTestElement with OwnerElement; the element's own event
        	// handling adds nothing more.
        	__GlobalContext __globalContext = (__GlobalContext) GlobalContext;
        	bool result = false;
        	result = __globalContext.Visuelembase.HitTestElement(((VisuEvent) vk), ClientData, OwnerElement, GlobalContext);
        	return result;
        } // End-Of: 'bool HandleInput'

        /// <summary>
        /// GetClientData wird beim Zerstören des Bildes aufgerufen (danach nicht mehr innerhalb von Visu_EvalVisuObjectDestruction).
        /// </summary>

        public virtual IVisuStructClientData GetClientData(IGlobalContext GlobalContext)
        {
        	// Returns the stored ClientData reference unchanged; it is null until SetClientData
        	// has run.
        	IVisuStructClientData result = null;
        	result = ClientData;
        	return result;
        } // End-Of: 'IVisuStructClientData GetClientData'

    } // End-Of: 'class ProgressBarElement'

}
