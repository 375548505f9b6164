/*
 * Models a base screen element that keeps its geometry, text and appearance, refreshes its
 * per-cycle state through optional animation data, paints a shape with text into a client's
 * drawing context, and reports changed screen areas per client slot by checksum. A small record
 * pairs a short state code with a text-properties reference. Construction runs ResetState, which
 * runs __init, and leaves ClientData and Visualisation null, so SetClientData and Initialize must
 * come before Update, Paint, ContainsPoint or GetUpdateRects. Configuration values arrive as a
 * Hashtable keyed by numeric ids: CreateAnimationInstances and CreateMultipleUsageInstances
 * prepare the target objects, then SetValuesGeneric writes into them. Update derives CurrentState,
 * RenderAppearance and ElementRegion, which painting, hit-testing, tooltip and update-rectangle
 * methods then read.
 */
using System;
using System.Collections;
using PELTELOR.ElreVia.ConvertedIECCode;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;
using PELTELOR.ElreVia.VisuGenerated;

namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols
{
	/// <summary>
	/// Pairs a short state code with a text-properties reference; the constructor sets both through
	/// ResetState and __init.
	/// </summary>
	public class ElementStateRecord 
	{
		public short StateCode;
		public VisuTextProperties Layout;
		/// <summary>
		/// ResetState calls the virtual __init, so an override of __init in a derived class runs
		/// before that class's constructor body.
		/// </summary>
		public ElementStateRecord(IGlobalContext GlobalContext)
		{
			__GlobalContext __currentGlobalContext = (__GlobalContext) GlobalContext;
			ResetState(false, false,GlobalContext);
		}
		
		public virtual void __init(IGlobalContext GlobalContext)
		{
			__GlobalContext __currentGlobalContext = (__GlobalContext) GlobalContext;
			this.StateCode = 0;
			// Layout is taken from Visuelembase.Clients.Layout rather than built with new.
			this.Layout = __currentGlobalContext.Visuelembase.Clients.Layout;
			return;
		}

		public virtual object __getDeepCopy(IGlobalContext GlobalContext)
		{
			__GlobalContext __currentGlobalContext = (__GlobalContext) GlobalContext;
			// The fresh record has already run __init; __MOVE then overwrites both fields with
			// this record's values.
			ElementStateRecord temp = new ElementStateRecord(GlobalContext);
			
			temp.__MOVE(this, GlobalContext);
			return temp;
		}

		/// <summary>
		/// obj must be an ElementStateRecord, or the cast throws InvalidCastException. Layout is
		/// assigned directly, not passed through __getDeepCopy.
		/// </summary>
		public virtual void __MOVE(object obj, IGlobalContext GlobalContext)
		{
			ElementStateRecord source = (ElementStateRecord) obj;
			
			this.StateCode = source.StateCode;
            this.Layout = source.Layout;
			return;
		}

		/// <summary>
		/// retain and copy are not read; every call reinitializes through __init and returns false.
		/// </summary>
		public virtual bool ResetState(bool retain, bool copy, IGlobalContext GlobalContext)
		{
			__init(GlobalContext);
			
			bool currentReturnValue = (System.Boolean)false;

			return currentReturnValue;
		}
	} /* ElementStateRecord */
	/// <summary><para>Basiselement für Wince-spezifische und CE-spezifische Visualisierungselemente</para></summary>
	public class VisualElement : IVisualElementStaticIEC, IVisualElementIECGenericAccess, PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC, IGenericAccess
    {
		/// <summary>
		/// Update points Text at TextLayoutData.Buffer; Paint measures it and GetText returns it.
		/// </summary>
		public ElementTextsStruct TextData;
		/// <summary>
		/// Configured flags; Update copies them into CurrentState at the start of each cycle,
		/// before animation is applied.
		/// </summary>
		public FlagsStruct BaseState;
		/// <summary>
		/// Null after __init until SetClientData is called; Update, Paint, ContainsPoint and
		/// GetUpdateRects dereference it.
		/// </summary>
		public ClientData2 ClientData;
		/// <summary>
		/// <para>Flag zeigt, ob das Element statisch ist und damit nicht neu gezeichnet werden muss. Wird in SetStaticState() gesetzt.</para>
		/// </summary>
		public bool IsStatic;
        /// <summary>
        /// Set by Initialize; supplies the translator and namespace used by Update and Paint.
        /// </summary>
        public IVisualisationIEC Visualisation;
		/// <summary>
		/// Starts at -1 after __init; ElementInfo passes it through a wrapper and stores back
		/// whatever value the callee leaves there.
		/// </summary>
		public int ElementIndex;
        /// <summary><para>Visu-Element im Makro, ansonsten "this"</para></summary>
		public PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC Owner;
        public FontStruct FontSettings;
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString TextBuffer;
		/// <summary><para>Text, auf den dynamisch zugegriffen wird</para></summary>
		public char[] TextChars;
		/// <summary>
		/// Buffer becomes TextData.Text in Update; SetValuesGeneric can replace Buffer and
		/// ScratchBuffer.
		/// </summary>
		public TextBuffers TextLayoutData;
		/// <summary><para>(Xpos,Ypos,Breite,Höhe), Bildschirmkoord., wohin gezeichnet wird</para></summary>
		public ElementGeometry ElementBounds;
		/// <summary>
		/// Configured text properties; Update copies them into RenderAppearance, and
		/// CreateMultipleUsageInstances can replace the object.
		/// </summary>
		public VisuTextProperties ElementAppearance;
		/// <summary>
		/// <para>(Av_miAnim); Animationsdaten </para>
		/// </summary>
		public SyncElement Animation;
		/// <summary>
		/// <para>Absoluter Positions- und Großenangabenbereich</para>
		/// </summary>
		public ElementStateArrayStruct ElementRegion;
		/// <summary>
		/// <para>(DwlAttr) Dynamische Attribute </para>
		/// </summary>
		public VisuTextProperties RenderAppearance;
		/// <summary>
		/// Per-cycle flags: a copy of BaseState after the animation, if any, has refreshed it.
		/// Paint and ElementInfo read it.
		/// </summary>
		public FlagsStruct CurrentState;
		/// <summary>
		/// <para>(DwError) Nummer der aktuellen Fehlermeldung  </para>
		/// </summary>
		protected long ErrorState = 0L;
		/// <summary>
		/// <para>(StError) Text der aktuellen Fehlermeldung </para>
		/// </summary>
		protected string ErrorText = "???";

        /// <summary>
        /// ResetState runs __init here, so every field listed there is set before the constructor
        /// returns.
        /// </summary>
        public VisualElement(IGlobalContext GlobalContext)
		{
            		__GlobalContext __currentGlobalContext = (__GlobalContext) GlobalContext;
			ResetState(false, false,GlobalContext);
		}
		
		/// <summary>
		/// Resets every field except TextChars, ErrorState and ErrorText, which keep their current
		/// or initializer values. Owner points back at this element.
		/// </summary>
		public virtual void __init(IGlobalContext GlobalContext)
		{
            __GlobalContext __currentGlobalContext = (__GlobalContext) GlobalContext;
			this.TextData = new ElementTextsStruct(GlobalContext);
			this.BaseState = new FlagsStruct(GlobalContext);
			this.ClientData = null;
			this.IsStatic = (System.Boolean)false;
			this.Visualisation = null;
			this.ElementIndex = (System.Int32)(-1);
			this.Owner = this;
			this.FontSettings = new FontStruct(GlobalContext);
			this.TextBuffer = new __IecString();
			this.TextLayoutData = new TextBuffers(GlobalContext);
			this.ElementBounds = new ElementGeometry(GlobalContext);
			this.ElementAppearance = __currentGlobalContext.Visuelembase.Clients.Layout;
			this.Animation = null;
			this.ElementRegion = new ElementStateArrayStruct(GlobalContext);
			this.RenderAppearance = new VisuTextProperties(GlobalContext);
			this.CurrentState = new FlagsStruct(GlobalContext);
			return;
		}

		/// <summary>
		/// The new element runs __init first; __MOVE then overwrites its fields from this one.
		/// </summary>
		public virtual object __getDeepCopy(IGlobalContext GlobalContext)
		{
			__GlobalContext __currentGlobalContext = (__GlobalContext) GlobalContext;
			VisualElement temp = new VisualElement(GlobalContext);
			
			temp.__MOVE(this, GlobalContext);
			return temp;
		}

		/// <summary>
		/// Struct-like members are duplicated through __getDeepCopy, while ClientData,
		/// Visualisation, Owner, TextChars and Animation are assigned as references. Owner is
		/// copied as-is: if the source's Owner was the source itself, the copy's Owner still points
		/// at the source.
		/// </summary>
		public virtual void __MOVE(object obj, IGlobalContext GlobalContext)
		{
			VisualElement source = (VisualElement) obj;
			
			this.TextData = (ElementTextsStruct)source.TextData.__getDeepCopy(GlobalContext);
			this.BaseState = (FlagsStruct)source.BaseState.__getDeepCopy(GlobalContext);
			this.ClientData = source.ClientData;
			this.IsStatic = source.IsStatic;
			this.Visualisation = source.Visualisation;
			this.ElementIndex = source.ElementIndex;
			this.Owner = source.Owner;
			this.FontSettings = (FontStruct)source.FontSettings.__getDeepCopy(GlobalContext);
			// Moves the content into the buffer that __init already created instead of replacing
			// the buffer object.
			this.TextBuffer.__MOVE(source.TextBuffer);
			this.TextChars = source.TextChars;
			this.TextLayoutData = (TextBuffers)source.TextLayoutData.__getDeepCopy(GlobalContext);
			this.ElementBounds = (ElementGeometry)source.ElementBounds.__getDeepCopy(GlobalContext);
            this.ElementAppearance = source.ElementAppearance;
			this.Animation = source.Animation;
			this.ElementRegion = (ElementStateArrayStruct)source.ElementRegion.__getDeepCopy(GlobalContext);
			this.RenderAppearance = (VisuTextProperties)source.RenderAppearance.__getDeepCopy(GlobalContext);
			this.CurrentState = (FlagsStruct)source.CurrentState.__getDeepCopy(GlobalContext);
			
			return;
		}

		/// <summary>
		/// Checks each known id in a fixed order and converts its value to the field's type. Keys
		/// are boxed longs, and a Hashtable matches keys by Equals, so a key stored as an int with
		/// the same number is not found. The first failing conversion stops the rest: later ids are
		/// skipped, earlier assignments stay, and the id and value are printed. The Animation
		/// fields need Animation to exist, so CreateAnimationInstances must run first.
		/// </summary>
		public virtual void SetValuesGeneric(Hashtable values)
		{
		    object id = null;
		    object val = null;
		    try
		    {
		        id = 823443203L;   /* Id of TextChars */
		        if (values.ContainsKey(id))
		        {
		            val = values[id];
		            // A value that is not a string throws InvalidCastException here.
		            this.TextChars = __IecString.__toCharArray((string)val);
		        }
		        id = 390574330L;   /* Id of Buffer */
		        if (values.ContainsKey(id))
		        {
		            val = values[id];
		            this.TextLayoutData.Buffer = __IecString.__toCharArray((string)val);
		        }
		        id = 571893170L;   /* Id of ScratchBuffer */
		        if (values.ContainsKey(id))
		        {
		            val = values[id];
		            this.TextLayoutData.ScratchBuffer = __IecString.__toCharArray((string)val);
		        }
		        id = 1649127785L;   /* Id of Left */
		        if (values.ContainsKey(id))
		        {
		            val = values[id];
		            // Convert.ToInt16 throws OverflowException outside -32768..32767, for example
		            // 40000, which ends the loop through the catch block.
		            this.ElementBounds.Left = System.Convert.ToInt16(val);
		        }
		        id = 357335551L;   /* Id of Top */
		        if (values.ContainsKey(id))
		        {
		            val = values[id];
		            this.ElementBounds.Top = System.Convert.ToInt16(val);
		        }
		        id = 2422045748L;   /* Id of Width */
		        if (values.ContainsKey(id))
		        {
		            val = values[id];
		            this.ElementBounds.Width = System.Convert.ToInt16(val);
		        }
		        id = 2134141914L;   /* Id of Height */
		        if (values.ContainsKey(id))
		        {
		            val = values[id];
		            this.ElementBounds.Height = System.Convert.ToInt16(val);
		        }
		        id = 3719097617L;   /* Id of Angle */
		        if (values.ContainsKey(id))
		        {
		            val = values[id];
		            this.ElementBounds.Angle = System.Convert.ToInt16(val);
		        }
		        id = 2340015797L;   /* Id of FontStyle */
		        if (values.ContainsKey(id))
		        {
		            val = values[id];
		            // When CreateMultipleUsageInstances saw any of the font ids, these writes go
		            // to the new VisuTextProperties it created rather than to Clients.Layout.
		            this.ElementAppearance.FontStyle = System.Convert.ToInt16(val);
		        }
		        id = 2565699834L;   /* Id of FontSize */
		        if (values.ContainsKey(id))
		        {
		            val = values[id];
		            this.ElementAppearance.FontSize = System.Convert.ToInt16(val);
		        }
		        id = 1603690730L;   /* Id of FontName */
		        if (values.ContainsKey(id))
		        {
		            val = values[id];
		            this.ElementAppearance.Format.FontName = new __IecString((string)val);
		        }
		        id = 4253639993L;   /* Id of Size */
		        if (values.ContainsKey(id))
		        {
		            val = values[id];
		            this.ElementAppearance.Format.Size = System.Convert.ToInt16(val);
		        }
		        id = 2729990903L;   /* Id of Style */
		        if (values.ContainsKey(id))
		        {
		            val = values[id];
		            this.ElementAppearance.Format.Style = System.Convert.ToInt64(val);
		        }
		        id = 1213979116L;   /* Id of Weight */
		        if (values.ContainsKey(id))
		        {
		            val = values[id];
		            this.ElementAppearance.Format.Weight = System.Convert.ToInt64(val);
		        }
		        id = 3488306084L;   /* Id of Color */
		        if (values.ContainsKey(id))
		        {
		            val = values[id];
		            this.ElementAppearance.Format.Color = System.Convert.ToInt64(val);
		        }
		        id = 2880254039L;   /* Id of IsVisible */
		        if (values.ContainsKey(id))
		        {
		            val = values[id];
		            // Unboxing requires a boxed Boolean; a string such as "true" throws
		            // InvalidCastException.
		            this.Animation.Source.IsVisible = (System.Boolean)val;
		        }
		        id = 2496894244L;   /* Id of IsEnabled */
		        if (values.ContainsKey(id))
		        {
		            val = values[id];
		            this.Animation.Source.IsEnabled = (System.Boolean)val;
		        }
		        id = 1992176533L;   /* Id of Flags */
		        if (values.ContainsKey(id))
		        {
		            val = values[id];
		            this.Animation.Flags = System.Convert.ToInt32(val);
		        }
		    }
		    catch (System.Exception e)
		    {
		        System.Console.WriteLine("Invalid assignment: id = " + id + ", value = " + val);
		        System.Console.WriteLine(e.StackTrace);
		    }
		}

		/// <summary>
		/// Creates at most one SyncElement, when any of the three animation ids is present, and
		/// keeps an existing one. Example: with IsVisible and Flags both present, the first check
		/// creates the instance and the later check finds it non-null.
		/// </summary>
		public virtual void CreateAnimationInstances(Hashtable values, IGlobalContext GlobalContext)
		{
		    object id = null;
		    try
		    {
		        id = 2880254039L;   /* Id of IsVisible */
		        if (values.ContainsKey(id))
		        {
		            if (null == this.Animation)
		            {
		                this.Animation = new SyncElement(GlobalContext);
		            }
		        }
		        id = 2496894244L;   /* Id of IsEnabled */
		        if (values.ContainsKey(id))
		        {
		            if (null == this.Animation)
		            {
		                this.Animation = new SyncElement(GlobalContext);
		            }
		        }
		        id = 1992176533L;   /* Id of Flags */
		        if (values.ContainsKey(id))
		        {
		            if (null == this.Animation)
		            {
		                this.Animation = new SyncElement(GlobalContext);
		            }
		        }
		    }
		    catch (System.Exception e)
		    {
		        System.Console.WriteLine(e.StackTrace);
		    }
		}

		/// <summary>
		/// Each font-related id present assigns a fresh VisuTextProperties, so with several ids
		/// only the last instance remains, and any values set earlier on ElementAppearance are
		/// discarded. This must run before SetValuesGeneric writes those fields.
		/// </summary>
		public virtual void CreateMultipleUsageInstances(Hashtable values, IGlobalContext GlobalContext)
		{
		    object id = null;
		    try
		    {
		        id = 2340015797L;   /* Id of FontStyle */
		        if (values.ContainsKey(id))
		        {
		            this.ElementAppearance = new VisuTextProperties(GlobalContext);
		        }
		        id = 2565699834L;   /* Id of FontSize */
		        if (values.ContainsKey(id))
		        {
		            this.ElementAppearance = new VisuTextProperties(GlobalContext);
		        }
		        id = 1603690730L;   /* Id of FontName */
		        if (values.ContainsKey(id))
		        {
		            this.ElementAppearance = new VisuTextProperties(GlobalContext);
		        }
		        id = 4253639993L;   /* Id of Size */
		        if (values.ContainsKey(id))
		        {
		            this.ElementAppearance = new VisuTextProperties(GlobalContext);
		        }
		        id = 2729990903L;   /* Id of Style */
		        if (values.ContainsKey(id))
		        {
		            this.ElementAppearance = new VisuTextProperties(GlobalContext);
		        }
		        id = 1213979116L;   /* Id of Weight */
		        if (values.ContainsKey(id))
		        {
		            this.ElementAppearance = new VisuTextProperties(GlobalContext);
		        }
		        id = 3488306084L;   /* Id of Color */
		        if (values.ContainsKey(id))
		        {
		            this.ElementAppearance = new VisuTextProperties(GlobalContext);
		        }
		    }
		    catch (System.Exception e)
		    {
		        System.Console.WriteLine(e.StackTrace);
		    }
		}


        /// <summary>
        /// The stored value changes ComputeChecksum, GetTooltip and whether Paint draws ErrorText.
        /// </summary>
        public void SetErrorState(long dwError)
        {
            this.ErrorState = dwError;
        }
        public void SetErrorText(string stError)
        {
            this.ErrorText = stError;
        }


		/// <summary>
		/// As in ElementStateRecord, retain and copy are not read; the element is fully
		/// reinitialized and false is returned.
		/// </summary>
		public virtual bool ResetState(bool retain, bool copy, IGlobalContext GlobalContext)
		{
			__init(GlobalContext);
			
			bool currentReturnValue = (System.Boolean)false;
			
			return currentReturnValue;
		}

		/// <summary>
		/// Starts at 0 and folds in the animation checksum, when Animation differs from
		/// Elements.Null, and then ErrorState through VisuFctAddChecksum. GetUpdateRects compares
		/// the result with the value stored in the client slot.
		/// </summary>
		public virtual long ComputeChecksum(IGlobalContext GlobalContext)
		{
			__GlobalContext __currentGlobalContext = (__GlobalContext) GlobalContext;
			long currentReturnValue = (System.Int32)0;
			
			if (((object)this.Animation != __currentGlobalContext.Visuelembase.Elements.Null))
			{
				// The mask keeps only the low 32 bits of the combined value.
				currentReturnValue = ((long)__currentGlobalContext.Visuelembase.VisuFctAddChecksum(currentReturnValue, this.Animation.GetChecksum(GlobalContext), GlobalContext) & 0xFFFFFFFFL);
			}
			currentReturnValue = __currentGlobalContext.Visuelembase.VisuFctAddChecksum(currentReturnValue, this.ErrorState, GlobalContext);
			return currentReturnValue;
		}

        /// <summary>
        /// The order of steps matters: CurrentState is rebuilt from BaseState before the animation
        /// refreshes it, and RenderAppearance and ElementRegion are rebuilt here so that Paint and
        /// the hit-test methods use this cycle's values.
        /// </summary>
        public virtual bool Update(IGlobalContext GlobalContext)
		{
			__GlobalContext __currentGlobalContext = (__GlobalContext) GlobalContext;
			bool currentReturnValue = (System.Boolean)false;
			VisuPoint rightBottom = new VisuPoint(GlobalContext);
			VisuPoint leftTop = new VisuPoint(GlobalContext);
			IVisuTextTranslator translator = null;
			this.CurrentState = (FlagsStruct)this.BaseState.__getDeepCopy(GlobalContext);
			this.TextData.Text = this.TextLayoutData.Buffer;
			this.RenderAppearance = (VisuTextProperties)this.ElementAppearance.__getDeepCopy(GlobalContext);
			leftTop.X = this.ElementBounds.Left;
			leftTop.Y = this.ElementBounds.Top;
			// Older paint versions use an inclusive corner. Example: Left 10 and Width 20 give
			// right X 29 below PaintVersion4, and 30 from that version on.
			if (this.ClientData.GlobalData.ClientPaintVersion < __currentGlobalContext.Cmpvisuhandler.HandlerConstants.PaintVersion4)
			{
                rightBottom.X = (short)(this.ElementBounds.Left + this.ElementBounds.Width - 1);
                rightBottom.Y = (short)(this.ElementBounds.Top + this.ElementBounds.Height - 1);
			}
			else
			{
                rightBottom.X = (short)(this.ElementBounds.Left + this.ElementBounds.Width);
                rightBottom.Y = (short)(this.ElementBounds.Top + this.ElementBounds.Height);
			}
            // Fills ElementRegion with the shape points spanned by the two corners.
            __currentGlobalContext.Visuelembase.RectangleToPoints(leftTop, rightBottom, this.ElementRegion, GlobalContext);
			if (((object)this.Animation != __currentGlobalContext.Visuelembase.Elements.Null))
			{
				// The animation works on CurrentState as its Target, and the refreshed result is
				// read back as a deep copy.
				this.Animation.Target = this.CurrentState;
				this.Animation.Refresh(GlobalContext);
				this.CurrentState = (FlagsStruct)this.Animation.Target.__getDeepCopy(GlobalContext);
			}
			if (!(this.CurrentState.IsVisible))
			{
				// The translator fills TextData from TextChars within the visualisation's
				// namespace; Visualisation must already be set.
				translator = this.Visualisation.GetTranslator(GlobalContext);
				translator.GetLanguageText((IVisuStructElementTexts)this.TextData, (IVisuStructDynamicTexts)null, this.Visualisation.GetNamespace(GlobalContext), this.TextChars, (char[])null, GlobalContext);
			}
			return currentReturnValue;
		}

		/// <summary>
		/// The point is deep-copied first, so the caller's object is never changed. The test uses a
		/// region cloned by the drawing context, not ElementRegion directly.
		/// </summary>
		public virtual bool ContainsPoint(IVisuStructPoint point, IGlobalContext GlobalContext)
		{
			__GlobalContext __currentGlobalContext = (__GlobalContext) GlobalContext;
            point = (VisuPoint)((VisuPoint)point).__getDeepCopy(GlobalContext);
			bool currentReturnValue = (System.Boolean)false;
			ElementStateArrayStruct region = new ElementStateArrayStruct(GlobalContext);
			region = this.ClientData.GlobalData.DrawingContext.CloneShape(this.ElementRegion, GlobalContext);
			currentReturnValue = __currentGlobalContext.Visuelembase.IsPointInShape((VisuPoint)point, region, GlobalContext);
			return currentReturnValue;
		}

		/// <summary>
		/// Drawing proceeds only when four checks pass in order: the CurrentState.IsVisible test,
		/// EvaluateEdgeCondition for paintFlags and IsStatic, a successful DrawShape, and non-empty
		/// text. Clients.IsReady then chooses between DrawIecText with namespace and TextChars, and
		/// DrawGlyphs with text resolved by ResolveElementText. Both receive FontStyle | FontSize
		/// as combined text flags.
		/// </summary>
		public virtual bool Paint(long paintFlags, IGlobalContext GlobalContext)
		{
			__GlobalContext __currentGlobalContext = (__GlobalContext) GlobalContext;
			bool currentReturnValue = (System.Boolean)false;
            char[] text;
			ElementStateArrayStruct region = new ElementStateArrayStruct(GlobalContext);
			VisuElementProxy proxy = null;
			if (!(this.CurrentState.IsVisible))
			{
				if (__currentGlobalContext.Visuelembase.EvaluateEdgeCondition(paintFlags, this.IsStatic, GlobalContext))
				{
					proxy = (VisuElementProxy)this.ClientData.PaintBuffer;
					region = (ElementStateArrayStruct)this.ElementRegion.__getDeepCopy(GlobalContext);
					if (this.ClientData.GlobalData.DrawingContext.DrawShape(region, this.ClientData, GlobalContext))
					{
						if (__currentGlobalContext.Visuelembase.GetStringLength(this.TextData.Text, GlobalContext) > 0)
						{
							if (__currentGlobalContext.Visuelembase.Clients.IsReady)
							{
								this.ClientData.GlobalData.DrawingContext.DrawIecText(this.ElementRegion, this.RenderAppearance.Format, new __IecString(this.Visualisation.GetNamespace(GlobalContext)), this.TextChars, this.TextData.Text, __currentGlobalContext.Visuelembase.Clients.IsLoaded, this.RenderAppearance.FontStyle | this.RenderAppearance.FontSize, this.ClientData, proxy, GlobalContext);
							}
							else
							{
								text = __currentGlobalContext.Visuelembase.ResolveElementText(null, this.TextData, GlobalContext);
								this.ClientData.GlobalData.DrawingContext.DrawGlyphs(this.ElementRegion, this.RenderAppearance.Format, text, __currentGlobalContext.Visuelembase.Clients.IsLoaded, this.RenderAppearance.FontStyle | this.RenderAppearance.FontSize, true, this.ClientData, proxy, GlobalContext);
							}
						}
					}
				}
			}
			// Runs independently of the drawing branch. Example: ErrorState 5 draws ErrorText,
			// while 0x80000005 has bit 31 set and draws nothing.
			if (this.ErrorState != 0L && (this.ErrorState & 0x80000000L) == 0L)
			{
				__currentGlobalContext.Visuelembase.SetElementText(this.ClientData, this.ElementRegion, this.ErrorText, GlobalContext);
			}
			return currentReturnValue;
		}

		/// <summary>
		/// Returns the bounds that ComputeQuadBounds derives from ElementRegion, as built by the
		/// last Update.
		/// </summary>
		public virtual IVisuStructSimpleRectangle GetSurroundingRect(IGlobalContext GlobalContext)
		{
			__GlobalContext __currentGlobalContext = (__GlobalContext) GlobalContext;
			IVisuStructSimpleRectangle currentReturnValue = new VisuRectangle(GlobalContext);
			currentReturnValue = __currentGlobalContext.Visuelembase.ComputeQuadBounds(this.ElementRegion, GlobalContext);
			return currentReturnValue;
		}

		/// <summary>
		/// Static elements report nothing. For dynamic ones, a checksum different from the one
		/// stored in the client's slot means the element changed, so its current bounds are added,
		/// clipped when ClipToRegion succeeds, and the new checksum is stored. Example: an
		/// unchanged ErrorState and animation checksum leave the slot untouched and add no
		/// rectangle. The method returns false in every case.
		/// </summary>
		public virtual bool GetUpdateRects(short clientIndex, IGlobalContext GlobalContext)
		{
			__GlobalContext __currentGlobalContext = (__GlobalContext) GlobalContext;
			bool currentReturnValue = (System.Boolean)false;
			BindingSlot slot = null;
			VisuRectangle updateRect = new VisuRectangle(GlobalContext);
			VisuRectangle clipRect = new VisuRectangle(GlobalContext);
			bool hasClip = (System.Boolean)false;
			long checksum = 0L;
			if (!(this.IsStatic))
			{
				// Rejects a clientIndex that fails the check against Clients.Counter before it is
				// used to index ElementList.Items.
				if (!(__currentGlobalContext.Visuelembase.CheckElemIndexAccess(clientIndex, __currentGlobalContext.Visuelembase.Clients.Counter, GlobalContext)))
				{
					return currentReturnValue;
				}
				checksum = (long)this.ComputeChecksum(GlobalContext) & 0xFFFFFFFFL;
				slot = this.ClientData.ElementList.Items[(int)clientIndex];
				if (!(checksum == slot.Index))
				{
					if (this.ClientData.GlobalData.DrawingContext.ClipToRegion(clipRect, GlobalContext))
					{
						hasClip = (System.Boolean)true;
					}
					updateRect = __currentGlobalContext.Visuelembase.ComputeQuadBounds(this.ClientData.GlobalData.DrawingContext.CloneShape(this.ElementRegion, GlobalContext), GlobalContext);
					if (hasClip)
					{
						updateRect = __currentGlobalContext.Visuelembase.IntersectRectangles(updateRect, clipRect, GlobalContext);
					}
					this.ClientData.GlobalData.CurrentUpdateRects.AddRectangle(updateRect, GlobalContext);
					slot.Index = (long)checksum & 0xFFFFFFFFL;
					// When the slot holds a previous rectangle that differs from the new one, the
					// old area is added too, so both old and new positions get repainted; the slot
					// then keeps a copy of the new rectangle.
					if (!(((object)slot.Handler == __currentGlobalContext.Visuelembase.Elements.Null)))
					{
						VisuRectangle previousRect = slot.Handler;
						VisuRectangle currentRect = updateRect;
						bool isSame = __currentGlobalContext.Visuelembase.RectanglesEqual(previousRect, currentRect, GlobalContext);
						if (!isSame)
						{
							this.ClientData.GlobalData.CurrentUpdateRects.AddRectangle(slot.Handler, GlobalContext);
						}
						slot.Handler = (VisuRectangle)updateRect.__getDeepCopy(GlobalContext);
					}
				}
			}
			return currentReturnValue;
		}

		/// <summary>
		/// Returns the same array that Update assigned from TextLayoutData.Buffer, not a copy.
		/// </summary>
		public virtual char[] GetText(IGlobalContext GlobalContext)
		{
			char[] currentReturnValue = null;
			currentReturnValue = this.TextData.Text;
			return currentReturnValue;
		}

		/// <summary>
		/// Does nothing and returns false.
		/// </summary>
		public virtual bool Destruct(IGlobalContext GlobalContext)
		{
			bool currentReturnValue = (System.Boolean)false;
			
			return currentReturnValue;
		}

		/// <summary>
		/// Only stores the visualisation; Update and Paint need it for the translator and
		/// namespace.
		/// </summary>
		public virtual bool Initialize(IVisualisationIEC visualisation, IGlobalContext GlobalContext)
		{
			bool currentReturnValue = (System.Boolean)false;
			
			this.Visualisation = visualisation;
			return currentReturnValue;
		}

		/// <summary>
		/// clientData must be a ClientData2, or the cast throws InvalidCastException.
		/// </summary>
		public virtual bool SetClientData(IVisuStructClientData clientData, IGlobalContext GlobalContext)
		{
			bool currentReturnValue = (System.Boolean)false;
			
			this.ClientData = (ClientData2)clientData;
			return currentReturnValue;
		}

		/// <summary>
		/// An element counts as static exactly when it has no Animation, so this must run after
		/// CreateAnimationInstances. Static elements are skipped by GetUpdateRects, and the flag is
		/// passed to EvaluateEdgeCondition in Paint.
		/// </summary>
		public virtual bool SetStaticState(IGlobalContext GlobalContext)
		{
			__GlobalContext __currentGlobalContext = (__GlobalContext) GlobalContext;
			bool currentReturnValue = (System.Boolean)false;
			
			if (((object)this.Animation != __currentGlobalContext.Visuelembase.Elements.Null))
			{
				this.IsStatic = (System.Boolean)false;
			}
			else
			{
				this.IsStatic = (System.Boolean)true;
			}
			currentReturnValue = this.IsStatic;
			return currentReturnValue;
		}

		/// <summary>
		/// Copies RenderAppearance.Format into the caller's font and writes the combined style and
		/// size flags, masked to 32 bits, into textFlags. extra is left unchanged, and the result
		/// is always false.
		/// </summary>
		public virtual bool GetTextProperties(IVisuStructFont font, LongWrapper textFlags, LongWrapper extra, IGlobalContext GlobalContext)
		{
			bool currentReturnValue = (System.Boolean)false;
			((FontStruct)font).__MOVE(this.RenderAppearance.Format, GlobalContext);
			textFlags.value = (this.RenderAppearance.FontStyle | this.RenderAppearance.FontSize) & 0xFFFFFFFFL;
			return currentReturnValue;
		}

		public virtual void OnUpdated(IGlobalContext GlobalContext)
		{
			return;
		}

		/// <summary>
		/// Returns null while ErrorState is zero, otherwise the converted text for that error
		/// number.
		/// </summary>
		public virtual char[] GetTooltip(IGlobalContext GlobalContext)
		{
			__GlobalContext __currentGlobalContext = (__GlobalContext) GlobalContext;
			char[] currentReturnValue = null;
			
			
			currentReturnValue = null;
			if (this.ErrorState != 0L)
			{
				currentReturnValue = __currentGlobalContext.Visuelembase.Visu_FctGetErrorTextConverted(this.ErrorState, GlobalContext);
			}
			return currentReturnValue;
		}

		public virtual short ElementInfo(IVisu_StructElementInfo elementInfo, IGlobalContext GlobalContext)
		{
			__GlobalContext __currentGlobalContext = (__GlobalContext) GlobalContext;
			short currentReturnValue = (System.Int16)0;
			VisuFbInput input = null;
			bool isActive = (System.Boolean)false;
			if ((((object)input != __currentGlobalContext.Visuelembase.Elements.Null) && (this.ElementIndex >= (int)0)))
			{
				isActive = (input.GetElementInfo(this.ClientData, this, this.ElementIndex, GlobalContext) == __currentGlobalContext.Visuinputs.FieldGroupAccess.Start);
			}
			IntWrapper indexWrapper = new IntWrapper(this.ElementIndex);
		    // ReadAccessValue receives the current visibility and enabled flags and the bounds;
		    // the index goes in through a wrapper so the callee can change it, and that value is
		    // written back to ElementIndex.
		    currentReturnValue = __currentGlobalContext.Visuelembase.ReadAccessValue((StructElementInfo)elementInfo, this.CurrentState.IsVisible, this.CurrentState.IsEnabled, false, indexWrapper, this.ElementBounds, GlobalContext);
		    this.ElementIndex = indexWrapper.value;
		    return currentReturnValue;
		}

		public virtual bool HandleInput(IVisuStructEvent inputEvent, IGlobalContext GlobalContext)
		{
			bool currentReturnValue = (System.Boolean)false;
			
			return currentReturnValue;
		}

		public virtual IVisuStructClientData GetClientData(IGlobalContext GlobalContext)
		{
			IVisuStructClientData currentReturnValue = null;
			
			currentReturnValue = this.ClientData;
			return currentReturnValue;
		}

		/// <summary>
		/// Reports the flag last computed by SetStaticState, or false after __init.
		/// </summary>
		public virtual bool IsStaticElement(IGlobalContext GlobalContext)
		{
			bool currentReturnValue = (System.Boolean)false;
			
			currentReturnValue = this.IsStatic;
			return currentReturnValue;
		}
	} /* VisualElement */
} /* PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols */
