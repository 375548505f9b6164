/*
 * Holds one drawable element whose shape is defined by four corner points in Bounds, built from
 * Placement and reshaped by optional animation members that are created on demand from a Hashtable
 * of long keys. SetValuesGeneric writes into those optional members, so CreateAnimationInstances
 * and CreateMultipleUsageInstances must first create them for the same keys. SetStaticState then
 * decides whether Update runs the animation members at all. Each Update resets the working copies
 * (CurrentState, RenderStateCopy, ElapsedTime, IsFlipped, Offset, TimeStamp, Bounds) and lets the
 * members rewrite them. Paint, BuildVisuObject and ContainsPoint all work from two opposite
 * corners of Bounds chosen by IsFlipped. GetUpdateRects uses ComputeChecksum to report dirty
 * rectangles only when that state has changed.
 */
using System;
using System.Collections;
using System.Diagnostics;
using PELTELOR.ElreVia.ConvertedIECCode;
using PELTELOR.ElreVia.IntegratedVisu;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined; 
using PELTELOR.ElreVia.VisuGenerated;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelems;


namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelems

{
	/// <summary>
	/// Keeps all state in public fields, split into configured values (Placement, RenderState,
	/// TimeValues, FlagValues) and per-cycle working copies derived from them in Update (Bounds,
	/// RenderStateCopy, ElapsedTime, Offset, TimeStamp, IsFlipped, CurrentState).
	/// </summary>
	public class VisualElement5 : __Generated.visuelembase.IVisuObjectBuilder, PELTELOR.ElreVia.VisuGenerated.IVisualElementStaticIEC, PELTELOR.ElreVia.VisuGenerated.IVisualElementIECGenericAccess, PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC, PELTELOR.ElreVia.VisuGenerated.IGenericAccess
	{

		/// <summary>
		/// Update points Text and AltText at RangeData.Buffer and RangeData.ScratchBuffer on every
		/// call, then hands TextElements to the translator to fill with language text.
		/// </summary>
		public __Generated.visuelembase.ElementTextsStruct TextElements;
		/// <summary>
		/// Update deep-copies this into CurrentState at the start of every call, so any change
		/// DragData makes to CurrentState lasts for one cycle only.
		/// </summary>
		public __Generated.visuelembase.FlagsStruct ElementStateTemplate;
		/// <summary>
		/// Null after __init until SetClientData assigns it; GetUpdateRects, ContainsPoint, Paint
		/// and BuildVisuObject all dereference it without a check.
		/// </summary>
		public __Generated.visuelembase.ClientData2 ClientData;
		/// <summary>
		/// True after __init so the first Update derives the working values; Update clears it after
		/// deriving them, and any animation member that runs sets it again so the next cycle starts
		/// from the configured values.
		/// </summary>
		public bool NeedsRefresh;
		/// <summary>
		/// Written by SetStaticState; when true, Update skips every animation member and
		/// GetUpdateRects adds no rectangles.
		/// </summary>
		public bool IsStatic;
		/// <summary>
		/// Assigned by Initialize; Update and Paint call GetTranslator and GetNamespace on it, so
		/// Initialize must run before either of them.
		/// </summary>
		public PELTELOR.ElreVia.VisuGenerated.IVisualisationIEC Visualisation;
		/// <summary>
		/// Starts at -1; HandleInput, IsBuildReady and ElementInfo only ask InputHandler about the
		/// element when this is zero or more, and ElementInfo can overwrite it through the wrapper
		/// passed to ReadAccessValue.
		/// </summary>
		public int ElementIndex;
		/// <summary>
		/// Left, Top, Width and Height become the Bounds corners when NeedsRefresh is set; Angle
		/// drives the rotation in GetUpdateRects and is added to the animation depth in Update.
		/// </summary>
		public __Generated.visuelembase.ElementGeometry Placement;
		/// <summary>
		/// When Flags equals 2 and ToggleData is Elements.Null, Update recomputes IsFlipped from
		/// the corner order in Bounds.
		/// </summary>
		public __Generated.visuelembase.ElementStateListStruct PolygonData;
		/// <summary>
		/// Pivot passed to TransformQuadPoints in GetUpdateRects and to ApplyTransform in Update.
		/// </summary>
		public __Generated.cmpvisuhandler.VisuPoint OriginPoint;
		/// <summary>
		/// MaskLow seeds ElapsedTime on each refresh, while MaskHigh is fed to TransitionData as
		/// its input value.
		/// </summary>
		public __Generated.visuelembase.ColorMasks TimeValues;
		/// <summary>
		/// On each refresh Flag seeds IsFlipped, First seeds Offset, and Second seeds TimeStamp.
		/// </summary>
		public __Generated.visuelembase.ShortPairFlags FlagValues;
		/// <summary>
		/// Passed to the translator in Update and to DrawIecText in Paint; __init does not assign
		/// it, so a Reset leaves its previous value.
		/// </summary>
		public char[] LabelText;
		public char[] CommentText;
		/// <summary>
		/// Buffer and ScratchBuffer become TextElements.Text and AltText in Update, and
		/// SetStaticState checks Buffer for a type marker.
		/// </summary>
		public __Generated.visuelembase.TextBuffers RangeData;
		/// <summary>
		/// Starts as Clients.Layout from the global context; CreateMultipleUsageInstances gives the
		/// element its own new instance when any font key is present, before SetValuesGeneric
		/// writes the font values.
		/// </summary>
		public __Generated.visuelembase.VisuTextProperties RenderState;
		/// <summary>
		/// This and the following animation members stay null after __init until
		/// CreateAnimationInstances creates them; any one of them that differs from Elements.Null
		/// makes SetStaticState report the element as non-static.
		/// </summary>
		public __Generated.visuelembase.VectorTransform AnimationData;
		public __Generated.visuelems.VisuElementSet MovementData;
		public __Generated.visuelembase.TextVariableBinding ActionData;
		public __Generated.visuelembase.DynamicTextsStruct DynamicTexts;
		public __Generated.visuelembase.ExtendedSync SliderData;
		public __Generated.visuelembase.ValueTracker TransitionData;
		public __Generated.visuelembase.SyncElement DragData;
		public __Generated.visuelembase.ValueState FirstLimit;
		public __Generated.visuelembase.ValueState SecondLimit;
		public __Generated.visuelembase.FlagSet ToggleData;
		/// <summary>
		/// Set by SetValuesGeneric from either of two keys; HandleInput, IsBuildReady and
		/// ElementInfo forward to it only when it differs from Elements.Null.
		/// </summary>
		public __Generated.visuinputs.VisuFbInput InputHandler;
		/// <summary>
		/// The four working corners; rebuilt from Placement on refresh, then possibly rotated,
		/// animated or moved, and read by drawing, hit testing and GetSurroundingRect.
		/// </summary>
		public __Generated.visuelembase.ElementStateArrayStruct Bounds;
		/// <summary>
		/// Per-cycle copy of RenderState that SliderData may rewrite; Paint and GetTextProperties
		/// read the font from here, not from RenderState.
		/// </summary>
		public __Generated.visuelembase.VisuTextProperties RenderStateCopy;
		/// <summary>
		/// Masked to 32 bits and used as both background and foreground color in Paint;
		/// TransitionData can replace it during Update.
		/// </summary>
		public long ElapsedTime;
		public __Generated.visuelembase.FlagsStruct CurrentState;
		/// <summary>
		/// Line width for the element: Paint uses it as the look style, GetUpdateRects inflates the
		/// dirty rectangle by it, and ContainsPoint derives the hit band from it.
		/// </summary>
		public short Offset;
		/// <summary>
		/// Masked to 32 bits and used as the fill color in Paint; SecondLimit can replace it during
		/// Update.
		/// </summary>
		public long TimeStamp;
		/// <summary>
		/// Chooses which corner pair ComputeCorners returns and whether shape kind 4 or 3 is drawn.
		/// </summary>
		public bool IsFlipped;
		/// <summary>
		/// Nonzero values replace the tooltip, enter the checksum, and make Paint draw errorText
		/// unless bit 31 is set.
		/// </summary>
		protected long errorCode = 0;
		protected string errorText = "???";
		
		/// <summary>
		/// Construction runs Reset, which calls __init, so every field starts from its default; the
		/// cast throws InvalidCastException when the context is not a __GlobalContext.
		/// </summary>
		public VisualElement5 (IGlobalContext GlobalContext)
		{
			__GlobalContext __varGlobal = (__GlobalContext) GlobalContext;
			Reset((bool)false, (bool)false, GlobalContext);
		} // End of constructor
		
		/// <summary>
		/// Gives every field its starting value. Structural members get fresh objects, the optional
		/// animation members and ClientData become null, and RenderState takes the global layout
		/// object. Calling it again through Reset discards any animation members and values set
		/// earlier.
		/// </summary>
		public virtual void __init (IGlobalContext GlobalContext)
		{
			__GlobalContext __varGlobal = (__GlobalContext) GlobalContext;
			TextElements = new __Generated.visuelembase.ElementTextsStruct (GlobalContext);
			ElementStateTemplate = new __Generated.visuelembase.FlagsStruct (GlobalContext);
			ClientData = null ;
			NeedsRefresh = (bool) true;
			IsStatic = (bool) false;
			Visualisation = null ;
			ElementIndex = (int) -1;
			Placement = new __Generated.visuelembase.ElementGeometry (GlobalContext);
			PolygonData = new __Generated.visuelembase.ElementStateListStruct (GlobalContext);
			OriginPoint = new __Generated.cmpvisuhandler.VisuPoint (GlobalContext);
			TimeValues = new __Generated.visuelembase.ColorMasks (GlobalContext);
			FlagValues = new __Generated.visuelembase.ShortPairFlags (GlobalContext);
			RangeData = new __Generated.visuelembase.TextBuffers (GlobalContext);
			// Unlike the other structural members, RenderState is not newly constructed here, so
			// until CreateMultipleUsageInstances replaces it, it refers to whatever Clients.Layout
			// holds.
			RenderState = __varGlobal.Visuelembase.Clients.Layout;
			AnimationData = null ;
			MovementData = null ;
			ActionData = null ;
			DynamicTexts = null ;
			SliderData = null ;
			TransitionData = null ;
			DragData = null ;
			FirstLimit = null ;
			SecondLimit = null ;
			ToggleData = null ;
			InputHandler = null ;
			Bounds = new __Generated.visuelembase.ElementStateArrayStruct (GlobalContext);
			RenderStateCopy = new __Generated.visuelembase.VisuTextProperties (GlobalContext);
			ElapsedTime = (long) 0;
			CurrentState = new __Generated.visuelembase.FlagsStruct (GlobalContext);
			Offset = (short) 0;
			TimeStamp = (long) 0;
			IsFlipped = (bool) false;
		
		} // End of method __init
		
		/// <summary>
		/// The constructor already runs __init, and __MOVE then overwrites every field from this
		/// element, so the copy ends up with this element's values rather than defaults.
		/// </summary>
		public virtual object __getDeepCopy (IGlobalContext GlobalContext)
		{
			__GlobalContext __varGlobal = (__GlobalContext) GlobalContext;
			__Generated.visuelems.VisualElement5 returnValue = new __Generated.visuelems.VisualElement5 (GlobalContext);
			returnValue.__MOVE(this, GlobalContext);
			return returnValue;
		} // End of method __getDeepCopy
		
		/// <summary>
		/// Copies every field from obj, which must be a VisualElement5 or the cast throws.
		/// Structural members such as Placement, Bounds and CurrentState go through __getDeepCopy
		/// and become independent. ClientData, Visualisation, RenderState, InputHandler, the
		/// animation members and the LabelText and CommentText arrays are assigned directly. The
		/// arrays are therefore shared, so a change to their characters through either element
		/// shows in both.
		/// </summary>
		public virtual void __MOVE(object obj, IGlobalContext GlobalContext)
		{
			__Generated.visuelems.VisualElement5 orig = (__Generated.visuelems.VisualElement5) obj;
			TextElements = (__Generated.visuelembase.ElementTextsStruct) orig.TextElements.__getDeepCopy(GlobalContext);
			ElementStateTemplate = (__Generated.visuelembase.FlagsStruct) orig.ElementStateTemplate.__getDeepCopy(GlobalContext);
			ClientData = orig.ClientData;
			NeedsRefresh = orig.NeedsRefresh;
			IsStatic = orig.IsStatic;
			Visualisation = orig.Visualisation;
			ElementIndex = orig.ElementIndex;
			Placement = (__Generated.visuelembase.ElementGeometry) orig.Placement.__getDeepCopy(GlobalContext);
			PolygonData = (__Generated.visuelembase.ElementStateListStruct) orig.PolygonData.__getDeepCopy(GlobalContext);
			OriginPoint = (__Generated.cmpvisuhandler.VisuPoint) orig.OriginPoint.__getDeepCopy(GlobalContext);
			TimeValues = (__Generated.visuelembase.ColorMasks) orig.TimeValues.__getDeepCopy(GlobalContext);
			FlagValues = (__Generated.visuelembase.ShortPairFlags) orig.FlagValues.__getDeepCopy(GlobalContext);
			LabelText = orig.LabelText;
			CommentText = orig.CommentText;
			RangeData = (__Generated.visuelembase.TextBuffers) orig.RangeData.__getDeepCopy(GlobalContext);
			RenderState = orig.RenderState;
			AnimationData = orig.AnimationData;
			MovementData = orig.MovementData;
			ActionData = orig.ActionData;
			DynamicTexts = orig.DynamicTexts;
			SliderData = orig.SliderData;
			TransitionData = orig.TransitionData;
			DragData = orig.DragData;
			FirstLimit = orig.FirstLimit;
			SecondLimit = orig.SecondLimit;
			ToggleData = orig.ToggleData;
			InputHandler = orig.InputHandler;
			Bounds = (__Generated.visuelembase.ElementStateArrayStruct) orig.Bounds.__getDeepCopy(GlobalContext);
			RenderStateCopy = (__Generated.visuelembase.VisuTextProperties) orig.RenderStateCopy.__getDeepCopy(GlobalContext);
			ElapsedTime = orig.ElapsedTime;
			CurrentState = (__Generated.visuelembase.FlagsStruct) orig.CurrentState.__getDeepCopy(GlobalContext);
			Offset = orig.Offset;
			TimeStamp = orig.TimeStamp;
			IsFlipped = orig.IsFlipped;
		
		} // End of method __MOVE
		
		/// <summary>
		/// Applies each known key in turn. Keys must be boxed long values, because Hashtable
		/// compares boxed keys with Equals and a boxed int never equals a boxed long of the same
		/// number. The first failing conversion or null member throws and jumps to the catch, so
		/// the remaining keys are skipped while earlier assignments stay in place.
		/// </summary>
		public virtual void SetValuesGeneric (Hashtable values)
		{
			object id = null;
			object val = null;
			
			try
			{
				// The id variable is kept outside each block so the catch can report the last key
				// that was attempted.
				id = 1649127785L;
				if (values.ContainsKey(id))
				{
					val = values[id];
					// Convert.ToInt16 accepts any convertible value: a double 12.6 becomes 13,
					// 12.5 rounds to even and becomes 12, and 40000 throws OverflowException,
					// which ends the whole pass.
					Placement.Left = System.Convert.ToInt16 (val);
				}
				id = 357335551L;
				if (values.ContainsKey(id))
				{
					val = values[id];
					Placement.Top = System.Convert.ToInt16 (val);
				}
				id = 2422045748L;
				if (values.ContainsKey(id))
				{
					val = values[id];
					Placement.Width = System.Convert.ToInt16 (val);
				}
				id = 2134141914L;
				if (values.ContainsKey(id))
				{
					val = values[id];
					Placement.Height = System.Convert.ToInt16 (val);
				}
				id = 3719097617L;
				if (values.ContainsKey(id))
				{
					val = values[id];
					Placement.Angle = System.Convert.ToInt16 (val);
				}
				id = 1976098288L;
				if (values.ContainsKey(id))
				{
					val = values[id];
					// The value must already be a VisuPoint array; the reference is stored as
					// given, and any other array type throws InvalidCastException.
					PolygonData.Items = (VisuPoint[]) val;
				}
				id = 3905702663L;
				if (values.ContainsKey(id))
				{
					val = values[id];
					PolygonData.Flags = System.Convert.ToInt16 (val);
				}
				id = 550940142L;
				if (values.ContainsKey(id))
				{
					val = values[id];
					OriginPoint.X = System.Convert.ToInt16 (val);
				}
				id = 1473355128L;
				if (values.ContainsKey(id))
				{
					val = values[id];
					OriginPoint.Y = System.Convert.ToInt16 (val);
				}
				id = 2341735680L;
				if (values.ContainsKey(id))
				{
					val = values[id];
					TimeValues.MaskLow = System.Convert.ToInt64 (val);
				}
				id = 438423234L;
				if (values.ContainsKey(id))
				{
					val = values[id];
					TimeValues.MaskHigh = System.Convert.ToInt64 (val);
				}
				id = 3107618019L;
				if (values.ContainsKey(id))
				{
					val = values[id];
					FlagValues.First = System.Convert.ToInt16 (val);
				}
				id = 2648674388L;
				if (values.ContainsKey(id))
				{
					val = values[id];
					FlagValues.Second = System.Convert.ToInt16 (val);
				}
				id = 1238215619L;
				if (values.ContainsKey(id))
				{
					val = values[id];
					// Unboxing requires an actual boxed bool, so a string such as "true" or an
					// integer 1 throws InvalidCastException here.
					FlagValues.Flag = (bool) val;
				}
				id = 823443203L;
				if (values.ContainsKey(id))
				{
					val = values[id];
					// The value must be a string; any other type throws on the cast before
					// __toCharArray runs.
					LabelText = __Predefined.__IecString.__toCharArray ((string) val);
				}
				id = 3438453433L;
				if (values.ContainsKey(id))
				{
					val = values[id];
					CommentText = __Predefined.__IecString.__toCharArray ((string) val);
				}
				id = 390574330L;
				if (values.ContainsKey(id))
				{
					val = values[id];
					RangeData.Buffer = __Predefined.__IecString.__toCharArray ((string) val);
				}
				id = 571893170L;
				if (values.ContainsKey(id))
				{
					val = values[id];
					RangeData.ScratchBuffer = __Predefined.__IecString.__toCharArray ((string) val);
				}
				id = 2340015797L;
				if (values.ContainsKey(id))
				{
					val = values[id];
					// RenderState is whichever object the field holds at this point, so
					// CreateMultipleUsageInstances must run first if these font values should go
					// into the element's own instance.
					RenderState.FontStyle = System.Convert.ToInt16 (val);
				}
				id = 2565699834L;
				if (values.ContainsKey(id))
				{
					val = values[id];
					RenderState.FontSize = System.Convert.ToInt16 (val);
				}
				id = 1603690730L;
				if (values.ContainsKey(id))
				{
					val = values[id];
					RenderState.Format.FontName = new __Predefined.__IecString ((string) val);
				}
				id = 4253639993L;
				if (values.ContainsKey(id))
				{
					val = values[id];
					RenderState.Format.Size = System.Convert.ToInt16 (val);
				}
				id = 2729990903L;
				if (values.ContainsKey(id))
				{
					val = values[id];
					RenderState.Format.Style = System.Convert.ToInt64 (val);
				}
				id = 1213979116L;
				if (values.ContainsKey(id))
				{
					val = values[id];
					RenderState.Format.Weight = System.Convert.ToInt64 (val);
				}
				id = 3488306084L;
				if (values.ContainsKey(id))
				{
					val = values[id];
					RenderState.Format.Color = System.Convert.ToInt64 (val);
				}
				id = 3560616238L;
				if (values.ContainsKey(id))
				{
					val = values[id];
					// AnimationData must exist already; if CreateAnimationInstances did not create
					// it, this throws NullReferenceException and every later key is skipped.
					AnimationData.Transform.Handle.X = System.Convert.ToInt16 (val);
				}
				id = 2738717112L;
				if (values.ContainsKey(id))
				{
					val = values[id];
					AnimationData.Transform.Handle.Y = System.Convert.ToInt16 (val);
				}
				id = 2277200375L;
				if (values.ContainsKey(id))
				{
					val = values[id];
					AnimationData.Transform.Index = System.Convert.ToInt16 (val);
				}
				id = 1097714728L;
				if (values.ContainsKey(id))
				{
					val = values[id];
					AnimationData.Transform.Width = System.Convert.ToInt16 (val);
				}
				id = 2858320360L;
				if (values.ContainsKey(id))
				{
					val = values[id];
					AnimationData.Transform.Depth = System.Convert.ToInt16 (val);
				}
				id = 3528305787L;
				if (values.ContainsKey(id))
				{
					val = values[id];
					// MovementData must have been created by CreateAnimationInstances for one of
					// its four keys, or this assignment throws.
					MovementData.FirstSource.X = System.Convert.ToInt16 (val);
				}
				id = 2773130477L;
				if (values.ContainsKey(id))
				{
					val = values[id];
					MovementData.FirstSource.Y = System.Convert.ToInt16 (val);
				}
				id = 874137650L;
				if (values.ContainsKey(id))
				{
					val = values[id];
					MovementData.SecondSource.X = System.Convert.ToInt16 (val);
				}
				id = 1126004900L;
				if (values.ContainsKey(id))
				{
					val = values[id];
					MovementData.SecondSource.Y = System.Convert.ToInt16 (val);
				}
				id = 2477733581L;
				if (values.ContainsKey(id))
				{
					val = values[id];
					// Setting the text variable also links the binding back to this element and
					// clears IsRegistered; the conversion key below changes only the conversion
					// string.
					ActionData.VarText = (string) val;
					ActionData.OwningElement = this;
					ActionData.IsRegistered = false;
				}
				id = 2477733598L;
				if (values.ContainsKey(id))
				{
					val = values[id];
					ActionData.TextConversion = (string) val;
				}
				id = 4168582468L;
				if (values.ContainsKey(id))
				{
					val = values[id];
					// Like the text variable, a new tooltip variable resets the link to this
					// element and clears IsRegistered.
					ActionData.VarTooltip = (string) val;
					ActionData.OwningElement = this;
					ActionData.IsRegistered = false;
				}
				id = 4168582485L;
				if (values.ContainsKey(id))
				{
					val = values[id];
					ActionData.TooltipConversion = (string) val;
				}
				id = 2589246937L;
				if (values.ContainsKey(id))
				{
					val = values[id];
					ActionData.Mode = System.Convert.ToInt32 (val);
				}
				id = 2114174855L;
				if (values.ContainsKey(id))
				{
					val = values[id];
					// DynamicTexts must exist, which CreateMultipleUsageInstances and
					// CreateAnimationInstances both ensure for these four keys.
					DynamicTexts.FirstText = new __Predefined.__IecString ((string) val);
				}
				id = 3774423699L;
				if (values.ContainsKey(id))
				{
					val = values[id];
					DynamicTexts.SecondText = new __Predefined.__IecString ((string) val);
				}
				id = 1759708742L;
				if (values.ContainsKey(id))
				{
					val = values[id];
					DynamicTexts.ThirdText = new __Predefined.__IecString ((string) val);
				}
				id = 1965383614L;
				if (values.ContainsKey(id))
				{
					val = values[id];
					DynamicTexts.Index = System.Convert.ToInt32 (val);
				}
				id = 3913753950L;
				if (values.ContainsKey(id))
				{
					val = values[id];
					// SliderData must exist; CreateAnimationInstances creates it for any of its
					// seven keys.
					SliderData.Source.FontName = new __Predefined.__IecString ((string) val);
				}
				id = 2073431371L;
				if (values.ContainsKey(id))
				{
					val = values[id];
					SliderData.Source.Size = System.Convert.ToInt16 (val);
				}
				id = 1845689383L;
				if (values.ContainsKey(id))
				{
					val = values[id];
					SliderData.Source.Style = System.Convert.ToInt64 (val);
				}
				id = 4141274772L;
				if (values.ContainsKey(id))
				{
					val = values[id];
					SliderData.Source.Weight = System.Convert.ToInt64 (val);
				}
				id = 55702900L;
				if (values.ContainsKey(id))
				{
					val = values[id];
					SliderData.Source.Color = System.Convert.ToInt64 (val);
				}
				id = 3718999670L;
				if (values.ContainsKey(id))
				{
					val = values[id];
					SliderData.Bits = System.Convert.ToInt64 (val);
				}
				id = 518523764L;
				if (values.ContainsKey(id))
				{
					val = values[id];
					SliderData.Flags = System.Convert.ToInt32 (val);
				}
				id = 1999528970L;
				if (values.ContainsKey(id))
				{
					val = values[id];
					// Needs a boxed bool, and TransitionData must have been created for one of its
					// four keys.
					TransitionData.IsChanged = (bool) val;
				}
				id = 2175578022L;
				if (values.ContainsKey(id))
				{
					val = values[id];
					TransitionData.Value.MaskLow = System.Convert.ToInt64 (val);
				}
				id = 573394764L;
				if (values.ContainsKey(id))
				{
					val = values[id];
					TransitionData.Value.MaskHigh = System.Convert.ToInt64 (val);
				}
				id = 2801311658L;
				if (values.ContainsKey(id))
				{
					val = values[id];
					TransitionData.Flags = System.Convert.ToInt32 (val);
				}
				id = 2880254039L;
				if (values.ContainsKey(id))
				{
					val = values[id];
					// DragData must have been created by CreateAnimationInstances for one of its
					// three keys.
					DragData.Source.IsVisible = (bool) val;
				}
				id = 2496894244L;
				if (values.ContainsKey(id))
				{
					val = values[id];
					DragData.Source.IsEnabled = (bool) val;
				}
				id = 1992176533L;
				if (values.ContainsKey(id))
				{
					val = values[id];
					DragData.Flags = System.Convert.ToInt32 (val);
				}
				id = 1710891705L;
				if (values.ContainsKey(id))
				{
					val = values[id];
					// FirstLimit and SecondLimit are created separately, each by its own single
					// key.
					FirstLimit.Current = System.Convert.ToInt16 (val);
				}
				id = 2086823670L;
				if (values.ContainsKey(id))
				{
					val = values[id];
					SecondLimit.Current = System.Convert.ToInt16 (val);
				}
				id = 3969663700L;
				if (values.ContainsKey(id))
				{
					val = values[id];
					ToggleData.Value = (bool) val;
				}
				id = 2831247615L;
				if (values.ContainsKey(id))
				{
					val = values[id];
					// Two different keys both assign InputHandler; when both are present, the
					// second assignment wins. The value must be a VisuFbInput.
					InputHandler = (__Generated.visuinputs.VisuFbInput) val;
				}
				id = 9223372036854775793L;
				if (values.ContainsKey(id))
				{
					val = values[id];
					InputHandler = (__Generated.visuinputs.VisuFbInput) val;
				}
			}
			catch (System.Exception e)
			{
				// Only the failing key and value are logged; the method returns normally, so the
				// caller gets no sign that later keys were skipped.
				Console.WriteLine("Invalid assignment: id = " + id + ", value = " + val);
				Console.WriteLine(e.StackTrace);
			} // End of catch block
		} // End of method SetValuesGeneric
		
		/// <summary>
		/// Creates each optional animation member when at least one of its keys is present and the
		/// member is still null. An existing member is kept, so a second call does not discard
		/// values already written. Any of seven keys creates ActionData, and FirstLimit,
		/// SecondLimit and ToggleData each have one key.
		/// </summary>
		public virtual void CreateAnimationInstances (Hashtable values, IGlobalContext GlobalContext)
		{
			object id = null;
			
			try
			{
				id = 3560616238L;
				if (values.ContainsKey(id))
				{
					// The null check means five keys for AnimationData create at most one
					// instance.
					if (null == AnimationData) { AnimationData = new VectorTransform (GlobalContext); }
				}
				id = 2738717112L;
				if (values.ContainsKey(id))
				{
					if (null == AnimationData) { AnimationData = new VectorTransform (GlobalContext); }
				}
				id = 2277200375L;
				if (values.ContainsKey(id))
				{
					if (null == AnimationData) { AnimationData = new VectorTransform (GlobalContext); }
				}
				id = 1097714728L;
				if (values.ContainsKey(id))
				{
					if (null == AnimationData) { AnimationData = new VectorTransform (GlobalContext); }
				}
				id = 2858320360L;
				if (values.ContainsKey(id))
				{
					if (null == AnimationData) { AnimationData = new VectorTransform (GlobalContext); }
				}
				id = 3528305787L;
				if (values.ContainsKey(id))
				{
					if (null == MovementData) { MovementData = new VisuElementSet (GlobalContext); }
				}
				id = 2773130477L;
				if (values.ContainsKey(id))
				{
					if (null == MovementData) { MovementData = new VisuElementSet (GlobalContext); }
				}
				id = 874137650L;
				if (values.ContainsKey(id))
				{
					if (null == MovementData) { MovementData = new VisuElementSet (GlobalContext); }
				}
				id = 1126004900L;
				if (values.ContainsKey(id))
				{
					if (null == MovementData) { MovementData = new VisuElementSet (GlobalContext); }
				}
				id = 2477733581L;
				if (values.ContainsKey(id))
				{
					if (null == ActionData) { ActionData = new TextVariableBinding (GlobalContext); }
				}
				id = 3079812980L;
				if (values.ContainsKey(id))
				{
					if (null == ActionData) { ActionData = new TextVariableBinding (GlobalContext); }
				}
				id = 4168582468L;
				if (values.ContainsKey(id))
				{
					if (null == ActionData) { ActionData = new TextVariableBinding (GlobalContext); }
				}
				id = 356777407L;
				if (values.ContainsKey(id))
				{
					if (null == ActionData) { ActionData = new TextVariableBinding (GlobalContext); }
				}
				id = 2029024410L;
				if (values.ContainsKey(id))
				{
					if (null == ActionData) { ActionData = new TextVariableBinding (GlobalContext); }
				}
				id = 1154294896L;
				if (values.ContainsKey(id))
				{
					if (null == ActionData) { ActionData = new TextVariableBinding (GlobalContext); }
				}
				id = 2589246937L;
				if (values.ContainsKey(id))
				{
					if (null == ActionData) { ActionData = new TextVariableBinding (GlobalContext); }
				}
				id = 2114174855L;
				if (values.ContainsKey(id))
				{
					if (null == DynamicTexts) { DynamicTexts = new DynamicTextsStruct (GlobalContext); }
				}
				id = 3774423699L;
				if (values.ContainsKey(id))
				{
					if (null == DynamicTexts) { DynamicTexts = new DynamicTextsStruct (GlobalContext); }
				}
				id = 1759708742L;
				if (values.ContainsKey(id))
				{
					if (null == DynamicTexts) { DynamicTexts = new DynamicTextsStruct (GlobalContext); }
				}
				id = 1965383614L;
				if (values.ContainsKey(id))
				{
					if (null == DynamicTexts) { DynamicTexts = new DynamicTextsStruct (GlobalContext); }
				}
				id = 3913753950L;
				if (values.ContainsKey(id))
				{
					if (null == SliderData) { SliderData = new ExtendedSync (GlobalContext); }
				}
				id = 2073431371L;
				if (values.ContainsKey(id))
				{
					if (null == SliderData) { SliderData = new ExtendedSync (GlobalContext); }
				}
				id = 1845689383L;
				if (values.ContainsKey(id))
				{
					if (null == SliderData) { SliderData = new ExtendedSync (GlobalContext); }
				}
				id = 4141274772L;
				if (values.ContainsKey(id))
				{
					if (null == SliderData) { SliderData = new ExtendedSync (GlobalContext); }
				}
				id = 55702900L;
				if (values.ContainsKey(id))
				{
					if (null == SliderData) { SliderData = new ExtendedSync (GlobalContext); }
				}
				id = 3718999670L;
				if (values.ContainsKey(id))
				{
					if (null == SliderData) { SliderData = new ExtendedSync (GlobalContext); }
				}
				id = 518523764L;
				if (values.ContainsKey(id))
				{
					if (null == SliderData) { SliderData = new ExtendedSync (GlobalContext); }
				}
				id = 1999528970L;
				if (values.ContainsKey(id))
				{
					if (null == TransitionData) { TransitionData = new ValueTracker (GlobalContext); }
				}
				id = 2175578022L;
				if (values.ContainsKey(id))
				{
					if (null == TransitionData) { TransitionData = new ValueTracker (GlobalContext); }
				}
				id = 573394764L;
				if (values.ContainsKey(id))
				{
					if (null == TransitionData) { TransitionData = new ValueTracker (GlobalContext); }
				}
				id = 2801311658L;
				if (values.ContainsKey(id))
				{
					if (null == TransitionData) { TransitionData = new ValueTracker (GlobalContext); }
				}
				id = 2880254039L;
				if (values.ContainsKey(id))
				{
					if (null == DragData) { DragData = new SyncElement (GlobalContext); }
				}
				id = 2496894244L;
				if (values.ContainsKey(id))
				{
					if (null == DragData) { DragData = new SyncElement (GlobalContext); }
				}
				id = 1992176533L;
				if (values.ContainsKey(id))
				{
					if (null == DragData) { DragData = new SyncElement (GlobalContext); }
				}
				id = 1710891705L;
				if (values.ContainsKey(id))
				{
					if (null == FirstLimit) { FirstLimit = new ValueState (GlobalContext); }
				}
				id = 2086823670L;
				if (values.ContainsKey(id))
				{
					if (null == SecondLimit) { SecondLimit = new ValueState (GlobalContext); }
				}
				id = 3969663700L;
				if (values.ContainsKey(id))
				{
					if (null == ToggleData) { ToggleData = new FlagSet (GlobalContext); }
				}
			}
			catch (System.Exception e)
			{
				// Only the stack trace is logged here, without the key.
				Console.WriteLine(e.StackTrace);
			} // End of catch block
		} // End of method CreateAnimationInstances
		
		/// <summary>
		/// Unlike CreateAnimationInstances, this replaces RenderState or DynamicTexts with a new
		/// instance whenever a matching key is present, even if one exists. Calling it after
		/// SetValuesGeneric therefore discards the font or dynamic text values that were set.
		/// Several matching keys only rebuild the same member repeatedly, leaving one fresh
		/// instance.
		/// </summary>
		public virtual void CreateMultipleUsageInstances (Hashtable values, IGlobalContext GlobalContext)
		{
			object id = null;
			
			try
			{
				id = 2340015797L;
				if (values.ContainsKey(id))
				{
					// Replacing RenderState detaches the element from the Clients.Layout object it
					// received in __init.
					RenderState = new __Generated.visuelembase.VisuTextProperties (GlobalContext);
				}
				id = 2565699834L;
				if (values.ContainsKey(id))
				{
					RenderState = new __Generated.visuelembase.VisuTextProperties (GlobalContext);
				}
				id = 1603690730L;
				if (values.ContainsKey(id))
				{
					RenderState = new __Generated.visuelembase.VisuTextProperties (GlobalContext);
				}
				id = 4253639993L;
				if (values.ContainsKey(id))
				{
					RenderState = new __Generated.visuelembase.VisuTextProperties (GlobalContext);
				}
				id = 2729990903L;
				if (values.ContainsKey(id))
				{
					RenderState = new __Generated.visuelembase.VisuTextProperties (GlobalContext);
				}
				id = 1213979116L;
				if (values.ContainsKey(id))
				{
					RenderState = new __Generated.visuelembase.VisuTextProperties (GlobalContext);
				}
				id = 3488306084L;
				if (values.ContainsKey(id))
				{
					RenderState = new __Generated.visuelembase.VisuTextProperties (GlobalContext);
				}
				id = 2114174855L;
				if (values.ContainsKey(id))
				{
					// This replaces any DynamicTexts instance that CreateAnimationInstances
					// created for the same keys.
					DynamicTexts = new DynamicTextsStruct (GlobalContext);
				}
				id = 3774423699L;
				if (values.ContainsKey(id))
				{
					DynamicTexts = new DynamicTextsStruct (GlobalContext);
				}
				id = 1759708742L;
				if (values.ContainsKey(id))
				{
					DynamicTexts = new DynamicTextsStruct (GlobalContext);
				}
				id = 1965383614L;
				if (values.ContainsKey(id))
				{
					DynamicTexts = new DynamicTextsStruct (GlobalContext);
				}
			}
			catch (System.Exception e)
			{
				Console.WriteLine(e.StackTrace);
			} // End of catch block
		} // End of method CreateMultipleUsageInstances
		
		/// <summary>
		/// A nonzero value changes the tooltip, the checksum and painting; setting it back to 0
		/// removes those effects.
		/// </summary>
		public void SetErrorState (long dwError)
		{
			errorCode = dwError;
		} // End of method SetErrorState
		
		/// <summary>
		/// Stored only; Paint draws it while errorCode is nonzero with bit 31 clear.
		/// </summary>
		public void SetErrorText (string stError)
		{
			errorText = stError;
		} // End of method SetErrorText
		
		/// <summary>
		/// Both flags are ignored; it reinitialises every field through __init and always returns
		/// false.
		/// </summary>
		public virtual bool Reset (bool firstFlag, bool secondFlag, IGlobalContext GlobalContext)
		{
			this.__init (GlobalContext);
			bool returnValue = (bool)false;
			return returnValue;
		} // End of method Reset
		
		/// <summary>
		/// Adds dirty rectangles for the client slot slotIndex, but only when the element's
		/// checksum differs from the one stored in that slot. Static elements and slot indexes
		/// rejected by CheckElemIndexAccess add nothing. It always returns false.
		/// </summary>
		public virtual bool GetUpdateRects (short slotIndex, IGlobalContext GlobalContext)
		{
			__GlobalContext __varGlobal = (__GlobalContext) GlobalContext;
			bool returnValue = (bool)false;
			__Generated.visuelembase.BindingSlot slot = null ;
			VisuRectangle rect = new __Generated.cmpvisuhandler.VisuRectangle (GlobalContext);
			VisuRectangle clipRect = new __Generated.cmpvisuhandler.VisuRectangle (GlobalContext);
			bool hasClip = (bool) false;
			long checksum = (long) 0;
			short lineWidth = 0;
			
			if (!IsStatic)
			{
				if (!__varGlobal.Visuelembase.CheckElemIndexAccess (slotIndex, __varGlobal.Visuelembase.Clients.Counter, GlobalContext))
				{
					return returnValue;
				} // End of if
				// The checksum is masked to its low 32 bits, so it can be compared with
				// slot.Index, which is stored with the same mask.
				checksum = (long) (this.ComputeChecksum (GlobalContext) & 0xFFFFFFFF);
				slot = ClientData.ElementList.Items [(int)(slotIndex)];
				if ((checksum != slot.Index))
				{
					// Bounds is rotated by Placement.Angle about OriginPoint when
					// Clients.IsEnabled is false, or when there is no AnimationData and the angle
					// is nonzero.
					if (!__varGlobal.Visuelembase.Clients.IsEnabled || (AnimationData == __varGlobal.Visuelembase.Elements.Null && Placement.Angle != (short)(0)))
					{
						__varGlobal.Visuelembase.TransformQuadPoints (Bounds, Placement.Angle, OriginPoint, GlobalContext);
					} // End of if
					// When ClipToRegion returns true, clipRect is later intersected with the dirty
					// rectangle so the update stays inside the clip region.
					if (ClientData.GlobalData.DrawingContext.ClipToRegion (clipRect, GlobalContext))
					{
						hasClip = (bool) true;
					} // End of if
					rect = __varGlobal.Visuelembase.ComputeQuadBounds (ClientData.GlobalData.DrawingContext.CloneShape (Bounds, GlobalContext), GlobalContext);
					// The rectangle is inflated by the line width plus 2 when IsDrawn is set: an
					// Offset of 3 inflates by 5, otherwise by 3.
					lineWidth = (short) (Offset);
					if (ClientData.GlobalData.IsDrawn)
					{
						lineWidth += (short)(2);
					} // End of if
					__varGlobal.Visuelembase.InflateBox (rect, lineWidth, GlobalContext);
					if (hasClip)
					{
						rect = __varGlobal.Visuelembase.IntersectRectangles (rect, clipRect, GlobalContext);
					} // End of if
					ClientData.GlobalData.CurrentUpdateRects.AddRectangle (rect, GlobalContext);
					// Storing the new checksum means a later call with unchanged state adds no
					// rectangle.
					slot.Index = (long) (checksum & 0xFFFFFFFF);
					// When the slot already holds a rectangle and it differs from the new one, the
					// old area is also added so it gets repainted. The new rectangle is then
					// stored as a deep copy, so later changes to rect do not alter it.
					if (!(slot.Handler == __varGlobal.Visuelembase.Elements.Null))
					{
						VisuRectangle oldRect = slot.Handler;
						VisuRectangle newRect = rect;
						bool isSame = (bool) __varGlobal.Visuelembase.RectanglesEqual (oldRect, newRect, GlobalContext);
						if (!isSame)
						{
							ClientData.GlobalData.CurrentUpdateRects.AddRectangle (slot.Handler, GlobalContext);
						} // End of if
						slot.Handler = (VisuRectangle) rect.__getDeepCopy (GlobalContext);
					} // End of if
				} // End of if
			} // End of if
			return returnValue;
		} // End of method GetUpdateRects
		
		/// <summary>
		/// Hit-tests point against a four-point band around the segment between the two corners
		/// that ComputeCorners picks. The caller's point is deep-copied first, so it is never
		/// modified.
		/// </summary>
		public virtual bool ContainsPoint (IVisuStructPoint point, IGlobalContext GlobalContext)
		{
			__GlobalContext __varGlobal = (__GlobalContext) GlobalContext;
			point = (VisuPoint) ((VisuPoint) point).__getDeepCopy(GlobalContext);
			bool returnValue = (bool)false;
			VisuPoint[] corners = __Predefined.__ArrayCopy.__CREATE_1(new int[]{4},GlobalContext);
			ElementStateListStruct polygon = new __Generated.visuelembase.ElementStateListStruct (GlobalContext);
			short halfWidth = (short) 0;
			short widthX = (short) 0;
			VisuPoint point1 = new __Generated.cmpvisuhandler.VisuPoint (GlobalContext);
			VisuPoint point2 = new __Generated.cmpvisuhandler.VisuPoint (GlobalContext);
			short pointCount = (short) 4;
			
			corners[0]= new __Generated.cmpvisuhandler.VisuPoint (GlobalContext);
			corners[1]= new __Generated.cmpvisuhandler.VisuPoint (GlobalContext);
			corners[2]= new __Generated.cmpvisuhandler.VisuPoint (GlobalContext);
			corners[3]= new __Generated.cmpvisuhandler.VisuPoint (GlobalContext);
			polygon.Items = corners;
			// Flags holds the point count, 4, and travels with the corner array to DrawLineSegment
			// and IsPointInPolygon.
			polygon.Flags = pointCount;
			// The hit band reaches Offset / 2 + 1 pixels to each side of the line, using integer
			// division. An Offset of 5 gives 3, and an Offset of 0 still gives 1, so even a
			// zero-width line can be hit. A negative Offset of -3 gives 0.
			halfWidth = (short) ((Offset / 2) + 1);
			// Fills point1 and point2 with Bounds corners 0 and 2 when IsFlipped is set, or
			// corners 3 and 1 otherwise.
			this.ComputeCorners ((VisuPoint)(point1), (VisuPoint)(point2), GlobalContext);
			// The test polygon is widened by halfWidth across the line: vertically, or horizontally
			// when the line is steeper than 45 degrees, so a vertical line has a band as well.
			// Items 0 and 1 sit at the start point, and items 2 and 3 at the end point.
			widthX = (short) ((Math.Abs (point2.X - point1.X) < Math.Abs (point2.Y - point1.Y)) ? halfWidth : 0);
			polygon.Items[0].X = (short)((point1).X - widthX);
			polygon.Items[1].X = (short)((point1).X + widthX);
			polygon.Items[2].X = (short)((point2).X + widthX);
			polygon.Items[3].X = (short)((point2).X - widthX);
			// Example: point1 (0,0), point2 (10,2) and Offset 4 give halfWidth 3 and widthX 0,
			// since 10 is not less than 2. The polygon becomes (0,-3), (0,3), (10,5), (10,-1).
			polygon.Items[0].Y = (short)((point1).Y - (halfWidth - widthX));
			polygon.Items[1].Y = (short)((point1).Y + (halfWidth - widthX));
			polygon.Items[2].Y = (short)((point2).Y + (halfWidth - widthX));
			polygon.Items[3].Y = (short)((point2).Y - (halfWidth - widthX));
			ClientData.GlobalData.DrawingContext.DrawLineSegment (polygon, GlobalContext);
			returnValue = (bool) __varGlobal.Visuelembase.IsPointInPolygon ((VisuPoint)(point), polygon, GlobalContext);
			return returnValue;
		} // End of method ContainsPoint
		
		/// <summary>
		/// Decides whether Update may skip animation and stores the result in IsStatic. It must run
		/// after CreateAnimationInstances, because it tests the animation members that method
		/// creates.
		/// </summary>
		public virtual bool SetStaticState (IGlobalContext GlobalContext)
		{
			__GlobalContext __varGlobal = (__GlobalContext) GlobalContext;
			bool returnValue = (bool)false;
			// The element counts as static only when none of these animation members differs from
			// Elements.Null.
			if (AnimationData != __varGlobal.Visuelembase.Elements.Null || TransitionData != __varGlobal.Visuelembase.Elements.Null || MovementData != __varGlobal.Visuelembase.Elements.Null || DragData != __varGlobal.Visuelembase.Elements.Null || ActionData != __varGlobal.Visuelembase.Elements.Null || SliderData != __varGlobal.Visuelembase.Elements.Null || FirstLimit != __varGlobal.Visuelembase.Elements.Null || SecondLimit != __varGlobal.Visuelembase.Elements.Null || ToggleData != __varGlobal.Visuelembase.Elements.Null || DynamicTexts != __varGlobal.Visuelembase.Elements.Null)
			{
				IsStatic = false;
			}
			else
			{
				IsStatic = true;
			} // End of if-else
			// An element with no animation members still becomes non-static when
			// ContainsTypeMarker finds a marker in RangeData.Buffer.
			if (IsStatic)
			if (__varGlobal.Visuelembase.ContainsTypeMarker (RangeData.Buffer, GlobalContext))
			{
				IsStatic=false;
			} // End of if
			returnValue = (bool) IsStatic;
			return returnValue;
		} // End of method SetStaticState
		
		/// <summary>
		/// Runs once per cycle: resets CurrentState, points the texts at the current buffers, and
		/// rederives the working values when NeedsRefresh is set. It then fetches language texts
		/// and, for non-static elements, lets each present animation member rewrite its working
		/// value. It always returns false.
		/// </summary>
		public virtual bool Update (IGlobalContext GlobalContext)
		{
			__GlobalContext __varGlobal = (__GlobalContext) GlobalContext;
			bool returnValue = (bool)false;
			VisuPoint bottomRight = new __Generated.cmpvisuhandler.VisuPoint (GlobalContext);
			VisuPoint topLeft = new __Generated.cmpvisuhandler.VisuPoint (GlobalContext);
			IVisuTextTranslator translator = null ;
			short limit = (short)0;
			
			// Starting each cycle from the template keeps DragData's changes from accumulating
			// across calls.
			CurrentState = (__Generated.visuelembase.FlagsStruct) ElementStateTemplate.__getDeepCopy (GlobalContext);
			// These are array reference assignments, so TextElements and RangeData share the same
			// character arrays.
			TextElements.Text = (char[]) RangeData.Buffer;
			TextElements.AltText = (char[]) RangeData.ScratchBuffer;
			// Reloads the working values from the configured ones. Because every animation member
			// below sets NeedsRefresh again, the next cycle restarts from configured values rather
			// than from the previous cycle's animated results.
			if (NeedsRefresh)
			{
				RenderStateCopy = (__Generated.visuelembase.VisuTextProperties) RenderState.__getDeepCopy (GlobalContext);
				// The mask keeps the low 32 bits: a MaskLow of -1 becomes 4294967295.
				ElapsedTime = (long) ((long) (TimeValues.MaskLow) & 0xFFFFFFFF);
				IsFlipped = (bool) FlagValues.Flag;
				Offset = (short) FlagValues.First;
				TimeStamp = (long) ((long) (FlagValues.Second) & 0xFFFFFFFF);
				// Example: Left 10, Top 20, Width 30, Height 40 give corners (10,20) and (40,60),
				// which RectangleToPoints spreads into the four entries of Bounds.
				topLeft.X = (short)(Placement.Left);
				topLeft.Y = (short)(Placement.Top);
				bottomRight.X = (short)(Placement.Left + Placement.Width);
				bottomRight.Y =(short)(Placement.Top + Placement.Height);
				__varGlobal.Visuelembase.RectangleToPoints (topLeft, bottomRight, Bounds, GlobalContext);
				NeedsRefresh = (bool) false;
			} // End of if
			// The translator runs on every call, including for static elements, and receives
			// DynamicTexts even when it is null.
			translator = Visualisation.GetTranslator (GlobalContext);
			translator.GetLanguageText ((IVisuStructElementTexts) TextElements, (IVisuStructDynamicTexts) DynamicTexts, Visualisation.GetNamespace (GlobalContext), LabelText, CommentText, GlobalContext);
			if (!IsStatic)
			{
				if (!(DragData == __varGlobal.Visuelembase.Elements.Null))
				{
					// DragData works on CurrentState as its target, and the result is deep-copied
					// back so CurrentState and DragData.Target end up as separate objects.
					DragData.Target = CurrentState;
					DragData.Refresh (GlobalContext);
					CurrentState = (__Generated.visuelembase.FlagsStruct) DragData.Target.__getDeepCopy (GlobalContext);
				} // End of if
				// The remaining members run only when CurrentState.IsVisible is false after
				// DragData has had its turn.
				if (!(CurrentState.IsVisible))
				{
					if (!(SliderData == __varGlobal.Visuelembase.Elements.Null))
					{
						SliderData.Target = RenderStateCopy;
						SliderData.Refresh (GlobalContext);
						RenderStateCopy = (__Generated.visuelembase.VisuTextProperties) SliderData.Target.__getDeepCopy (GlobalContext);
						NeedsRefresh = (bool) true;
					} // End of if
					if (!(TransitionData == __varGlobal.Visuelembase.Elements.Null))
					{
						// TransitionData receives MaskHigh as input and the current ElapsedTime as
						// its starting output, and its output becomes the new ElapsedTime.
						TransitionData.InputValue = (long) (TimeValues.MaskHigh);
						TransitionData.OutputValue = (long) (ElapsedTime);
						TransitionData.Refresh (GlobalContext);
						ElapsedTime = (long) (TransitionData.OutputValue);
						ElapsedTime = (long) (TransitionData.OutputValue);
						NeedsRefresh = (bool) true;
					} // End of if
					if (!(ToggleData == __varGlobal.Visuelembase.Elements.Null))
					{
						// ToggleData starts from the IsFlipped value derived from FlagValues.Flag,
						// and its committed value becomes the new IsFlipped.
						ToggleData.Committed = (bool) (IsFlipped);
						ToggleData.Commit (GlobalContext);
						IsFlipped = (bool) (ToggleData.Committed);
						IsFlipped = (bool) (ToggleData.Committed);
						NeedsRefresh = (bool) true;
					} // End of if
					if (!(FirstLimit == __varGlobal.Visuelembase.Elements.Null))
					{
						// FirstLimit starts from the current Offset, and its committed value
						// becomes the new Offset.
						FirstLimit.Previous = (short) (Offset);
						FirstLimit.Commit (GlobalContext);
						Offset = (short) (FirstLimit.Previous);
						Offset = (short) (FirstLimit.Previous);
						NeedsRefresh = (bool) true;
					} // End of if
					if (!(SecondLimit == __varGlobal.Visuelembase.Elements.Null))
					{
						// SecondLimit starts from the local limit, which is always 0 here, not
						// from TimeStamp; its result goes through INT_TO_DWORD, is masked to 32
						// bits, and becomes TimeStamp.
						SecondLimit.Previous = (short) (limit);
						SecondLimit.Commit (GlobalContext);
						limit = (short) (SecondLimit.Previous);
						limit = (short) (SecondLimit.Previous);
						TimeStamp = (long) ((long) (__ConversionFunctions.INT_TO_DWORD (limit)) & 0xFFFFFFFF);
						NeedsRefresh = (bool) true;
					} // End of if
					if (!(AnimationData == __varGlobal.Visuelembase.Elements.Null))
					{
						// Depth is raised by Placement.Angle only for the ApplyTransform call and
						// lowered afterwards. A Depth of 30 with an angle of 15 is 45 during the
						// call and 30 again after it.
						AnimationData.Transform.Depth += (short) (Placement.Angle);
						AnimationData.ApplyTransform (4, Bounds.Entries, OriginPoint, GlobalContext);
						AnimationData.Transform.Depth -= (short) (Placement.Angle);
						NeedsRefresh = (bool) true;
					} // End of if
					if (!(MovementData == __varGlobal.Visuelembase.Elements.Null))
					{
						// MovementData works on Bounds, and the result is deep-copied back into
						// Bounds.
						MovementData.SharedHandle = Bounds;
						MovementData.RefreshPair (GlobalContext);
						Bounds = (__Generated.visuelembase.ElementStateArrayStruct) MovementData.SharedHandle.__getDeepCopy (GlobalContext);
						NeedsRefresh = (bool) true;
					} // End of if
				} // End of if
			} // End of if
			// Without ToggleData, a PolygonData.Flags of 2 makes IsFlipped follow the corner order
			// in Bounds, overriding the value taken from FlagValues.Flag.
			if (ToggleData == __varGlobal.Visuelembase.Elements.Null)
			if (PolygonData.Flags == 2)
			{
				this.UpdateFlipState (GlobalContext);
			} // End of if
			return returnValue;
		} // End of method Update
		
		/// <summary>
		/// Resolves the tooltip from ActionData and the alternative text. Any nonzero errorCode
		/// replaces that result with the converted error text.
		/// </summary>
		public virtual char[] GetTooltip (IGlobalContext GlobalContext)
		{
			__GlobalContext __varGlobal = (__GlobalContext) GlobalContext;
			char[] returnValue = null ;
			returnValue = (char[]) __varGlobal.Visuelembase.ResolveDisplayText (ActionData, TextElements.AltText, GlobalContext);
			if ((errorCode != 0L))
			{
				returnValue = (char[]) __varGlobal.Visuelembase.Visu_FctGetErrorTextConverted (errorCode, GlobalContext);
			} // End of if
			return returnValue;
		} // End of method GetTooltip
		
		public virtual bool Destruct (IGlobalContext GlobalContext)
		{
			bool returnValue = (bool)false;
			return returnValue;
		} // End of method Destruct
		
		/// <summary>
		/// Sets IsFlipped from the direction from corner 0 to corner 2 and always returns false.
		/// When X and Y both grow, or both shrink, the element is not flipped; (0,0) to (10,10)
		/// gives false. (0,0) to (10,-5) gives true, and so does an equal X or Y, since neither
		/// strict comparison then holds.
		/// </summary>
		public virtual bool UpdateFlipState (IGlobalContext GlobalContext)
		{
			bool returnValue = (bool)false;
			if ((Bounds.Entries[2].X<Bounds.Entries[0].X)&&(Bounds.Entries[2].Y<Bounds.Entries[0].Y)||(Bounds.Entries[2].X>Bounds.Entries[0].X)&&(Bounds.Entries[2].Y>Bounds.Entries[0].Y))
			{
				IsFlipped = (bool) false;
			}
			else
			{
				IsFlipped = (bool) true;
			} // End of if-else
			return returnValue;
		} // End of method UpdateFlipState
		
		/// <summary>
		/// Draws the shape into the caller's look and colors, which are deep-copied first so the
		/// caller's objects stay unchanged. The DrawShape test uses corners inflated by look.Style,
		/// but DrawEllipse receives the uninflated Bounds. It always returns false.
		/// </summary>
		public virtual bool BuildVisuObject (__Generated.visuelembase.VisuElementState state, __Generated.visuelembase.ColorsStruct colors, __Generated.visuelembase.ElementLookStruct look, short firstArg, short secondArg, long longArg, IGlobalContext GlobalContext)
		{
			__GlobalContext __varGlobal = (__GlobalContext) GlobalContext;
			colors = (__Generated.visuelembase.ColorsStruct) colors.__getDeepCopy(GlobalContext);
			look = (__Generated.visuelembase.ElementLookStruct) look.__getDeepCopy(GlobalContext);
			bool returnValue = (bool)false;
			short shapeKind = (short) 0;
			__Generated.visuelembase.ElementStateArrayStruct boundsCopy = new __Generated.visuelembase.ElementStateArrayStruct (GlobalContext);
			if (!(CurrentState.IsVisible))
			{
				boundsCopy = (__Generated.visuelembase.ElementStateArrayStruct) Bounds.__getDeepCopy (GlobalContext);
				__varGlobal.Visuelembase.InflateCorners (boundsCopy, look.Style, GlobalContext);
				if (ClientData.GlobalData.DrawingContext.DrawShape (boundsCopy, ClientData, GlobalContext))
				{
					// Shape kind 4 is used when IsFlipped is set and 3 otherwise, matching the
					// corner pair ComputeCorners picks.
					if (IsFlipped)
					{
						shapeKind = (short) (4);
					}
					else
					{
						shapeKind = (short) (3);
					} // End of if-else
					ClientData.GlobalData.DrawingContext.DrawEllipse (Bounds, shapeKind, (__Generated.visuelembase.ElementLookStruct) look, (__Generated.visuelembase.ColorsStruct) colors, (bool) true, ClientData, ClientData.PaintBuffer, GlobalContext);
				} // End of if
			} // End of if
			return returnValue;
		} // End of method BuildVisuObject
		
		public virtual bool SetClientData (IVisuStructClientData clientData, IGlobalContext GlobalContext)
		{
			bool returnValue = (bool)false;
			// The cast throws InvalidCastException unless the object is a ClientData2.
			ClientData = (__Generated.visuelembase.ClientData2) clientData;
			return returnValue;
		} // End of method SetClientData
		
		/// <summary>
		/// Passes the input to ProcessElementInput together with this element, then masks the
		/// result to its low 32 bits before returning it.
		/// </summary>
		public virtual long MeasureVisuObject (__Generated.visuelembase.ClientData2 clientData, __Generated.visuelembase.VisuElementState state, __Generated.visuelembase.VisuElementState previousState, long firstValue, long secondValue, short[] values, IVisualElementIEC element, short firstIndex, short secondIndex, short thirdIndex, IGlobalContext GlobalContext)
		{
			__GlobalContext __varGlobal = (__GlobalContext) GlobalContext;
			long returnValue = (long)0;
			returnValue = (long) ((long) (__varGlobal.Visuelems.ProcessElementInput (clientData, state, previousState, firstValue, values, element, firstIndex, secondIndex, thirdIndex, this, GlobalContext)) & 0xFFFFFFFF);
			return returnValue;
		} // End of method MeasureVisuObject
		
		public virtual IVisuStructClientData GetClientData (IGlobalContext GlobalContext)
		{
			IVisuStructClientData returnValue = null ;
			returnValue = (IVisuStructClientData) ClientData;
			return returnValue;
		} // End of method GetClientData
		
		/// <summary>
		/// Draws the element when CurrentState.IsVisible is false and EvaluateEdgeCondition accepts
		/// paintFlags for this static or non-static element. Error text is handled after that
		/// block, so it is drawn even when the shape is not. It always returns false.
		/// </summary>
		public virtual bool Paint (long paintFlags, IGlobalContext GlobalContext)
		{
			__GlobalContext __varGlobal = (__GlobalContext) GlobalContext;
			bool returnValue = (bool)false;
			short shapeKind = 0;
			__Generated.visuelembase.ElementLookStruct look = new __Generated.visuelembase.ElementLookStruct (GlobalContext);
			__Generated.visuelembase.ColorsStruct colors = new __Generated.visuelembase.ColorsStruct (GlobalContext);
			char[] displayText ;
			__Generated.visuelembase.ElementStateArrayStruct boundsCopy = new __Generated.visuelembase.ElementStateArrayStruct (GlobalContext);
			__Generated.visuelembase.VisuElementProxy proxy = null ;
			
			if (!(CurrentState.IsVisible))
			{
				if (__varGlobal.Visuelembase.EvaluateEdgeCondition (paintFlags, (bool) IsStatic, GlobalContext))
				{
					proxy = (__Generated.visuelembase.VisuElementProxy) ClientData.PaintBuffer;
					boundsCopy = (__Generated.visuelembase.ElementStateArrayStruct) Bounds.__getDeepCopy (GlobalContext);
					// The DrawShape test uses corners inflated by Offset, while the drawing below
					// uses a fresh, normalised copy of Bounds.
					__varGlobal.Visuelembase.InflateCorners (boundsCopy, (short) Offset, GlobalContext);
					if (ClientData.GlobalData.DrawingContext.DrawShape (boundsCopy, ClientData, GlobalContext))
					{
						if (IsFlipped)
						{
							shapeKind = (short) (4);
						}
						else
						{
							shapeKind = (short) (3);
						} // End of if-else
						// The style never drops below 1: an Offset of 0 or -2 gives 1, and an
						// Offset of 4 gives 4.
						look.Style = (short)((Offset <= 0) ? (short)1 : (short)Offset);
						look.FillColor = (long) ((long) (TimeStamp) & 0xFFFFFFFF);
						colors.Background = (long) ((long) (ElapsedTime) & 0xFFFFFFFF);
						colors.Foreground = (long) ((long) (ElapsedTime) & 0xFFFFFFFF);
						boundsCopy = (__Generated.visuelembase.ElementStateArrayStruct) Bounds.__getDeepCopy (GlobalContext);
						// After NormalizeBounds, the top-left corner is not to the right of or
						// below the bottom-right corner, whatever rotation or flipping produced.
						this.NormalizeBounds (boundsCopy, GlobalContext);
						ClientData.GlobalData.DrawingContext.DrawEllipse (boundsCopy, shapeKind, look, colors, (bool) true, ClientData, proxy, GlobalContext);
						// Text is drawn only when the text is not empty. With Clients.IsReady set,
						// the raw text goes with the namespace and label to DrawIecText; otherwise
						// the text is resolved through ActionData and drawn as glyphs.
						if (__varGlobal.Visuelembase.GetStringLength (TextElements.Text, GlobalContext) > 0)
						{
							if (__varGlobal.Visuelembase.Clients.IsReady)
							{
								// The text flags OR FontStyle with FontSize, so a style of 16 and
								// a size of 2 give 18.
								ClientData.GlobalData.DrawingContext.DrawIecText (Bounds, RenderStateCopy.Format, new __Predefined.__IecString (Visualisation.GetNamespace (GlobalContext)), LabelText, (char[]) TextElements.Text, __varGlobal.Visuelembase.Clients.IsLoaded, (short) (RenderStateCopy.FontStyle | RenderStateCopy.FontSize), ClientData, proxy, GlobalContext);
							}
							else
							{
								__Generated.visuelembase.ElementTextsStruct texts = TextElements;
								displayText = (char[]) __varGlobal.Visuelembase.ResolveElementText (ActionData, texts, GlobalContext);
								ClientData.GlobalData.DrawingContext.DrawGlyphs (Bounds, RenderStateCopy.Format, (char[]) displayText, __varGlobal.Visuelembase.Clients.IsLoaded, (short) (RenderStateCopy.FontStyle | RenderStateCopy.FontSize), (bool) true, ClientData, proxy, GlobalContext);
							} // End of if-else
						} // End of if
					} // End of if
				} // End of if
			} // End of if
			// Bit 31 of errorCode suppresses the error text: 5 is drawn, but 0x80000005 is not.
			if (!(errorCode == 0L) && ((errorCode & 2147483648) == 0))
			{
				__varGlobal.Visuelembase.SetElementText (ClientData, Bounds, (string) errorText, GlobalContext);
			} // End of if
			return returnValue;
		} // End of method Paint
		
		/// <summary>
		/// The rectangle created first is replaced straight away by the bounds that
		/// ComputeQuadBounds computes from the current, possibly rotated or animated, Bounds.
		/// </summary>
		public virtual IVisuStructSimpleRectangle GetSurroundingRect (IGlobalContext GlobalContext)
		{
			__GlobalContext __varGlobal = (__GlobalContext) GlobalContext;
			IVisuStructSimpleRectangle returnValue = new __Generated.cmpvisuhandler.VisuRectangle (GlobalContext);
			returnValue = (IVisuStructSimpleRectangle) __varGlobal.Visuelembase.ComputeQuadBounds (Bounds, GlobalContext);
			return returnValue;
		} // End of method GetSurroundingRect
		
		/// <summary>
		/// Moves the two opposite corners of Bounds that describe the drawn segment into the
		/// caller's points: corners 0 and 2 when flipped, otherwise 3 and 1. It always returns
		/// false.
		/// </summary>
		public virtual bool ComputeCorners (VisuPoint startPoint, VisuPoint endPoint, IGlobalContext GlobalContext)
		{
			bool returnValue = (bool)false;
			if (IsFlipped)
			{
				startPoint.__MOVE(Bounds.Entries[0],GlobalContext);
				endPoint.__MOVE(Bounds.Entries[2],GlobalContext);
			}
			else
			{
				startPoint.__MOVE(Bounds.Entries[3],GlobalContext);
				endPoint.__MOVE(Bounds.Entries[1],GlobalContext);
			} // End of if-else
			return returnValue;
		} // End of method ComputeCorners
		
		public virtual char[] GetText (IGlobalContext GlobalContext)
		{
			char[] returnValue = null ;
			// Returns the array itself, which Update points at RangeData.Buffer.
			returnValue = (char[]) TextElements.Text;
			return returnValue;
		} // End of method GetText
		
		/// <summary>
		/// Moves the working font into font, which must be a FontStruct or the cast throws. It
		/// writes FontStyle OR FontSize, masked to 32 bits, into textFlags and leaves extra
		/// untouched.
		/// </summary>
		public virtual bool GetTextProperties (IVisuStructFont font, LongWrapper textFlags, LongWrapper extra, IGlobalContext GlobalContext)
		{
			bool returnValue = (bool)false;
			((__Generated.visuelembase.FontStruct) font).__MOVE(RenderStateCopy.Format,GlobalContext);
			textFlags.value =(long) ((long) (RenderStateCopy.FontStyle | RenderStateCopy.FontSize) & 0xFFFFFFFF);
			return returnValue;
		} // End of method GetTextProperties
		
		/// <summary>
		/// Rewrites area as an axis-aligned rectangle with its top-left corner not past its
		/// bottom-right corner. The bounding rectangle of the four entries is computed first; a
		/// BottomRight.X of 5 with a TopLeft.X of 20 is swapped so X runs from 5 to 20, and Y is
		/// handled the same way.
		/// </summary>
		public virtual bool NormalizeBounds (__Generated.visuelembase.ElementStateArrayStruct area, IGlobalContext GlobalContext)
		{
			__GlobalContext __varGlobal = (__GlobalContext) GlobalContext;
			bool returnValue = (bool)false;
			short tmp = (short) 0;
			VisuRectangle rect = new __Generated.cmpvisuhandler.VisuRectangle (GlobalContext);
			
			// An area equal to Elements.Null is returned unchanged.
			if (area == __varGlobal.Visuelembase.Elements.Null)
			{
				return returnValue;
			}
			else
			{
				rect = __varGlobal.Visuelembase.GetBoundingRectangle (area.Entries, (short)(4), GlobalContext);
				if (rect.BottomRight.X < rect.TopLeft.X)
				{
					tmp = (short) (rect.BottomRight.X);
					rect.BottomRight.X = (short) (rect.TopLeft.X);
					rect.TopLeft.X = (short) (tmp);
				} // End of if
				if (rect.BottomRight.Y < rect.TopLeft.Y)
				{
					tmp = (short) (rect.BottomRight.Y);
					rect.BottomRight.Y = (short) (rect.TopLeft.Y);
					rect.TopLeft.Y = (short) (tmp);
				} // End of if
				__varGlobal.Visuelembase.RectangleToPoints ((VisuPoint) rect.TopLeft, (VisuPoint) rect.BottomRight, area, GlobalContext);
				return returnValue;
			} // End of if-else
		} // End of method NormalizeBounds
		
		public virtual bool Initialize (IVisualisationIEC visualisation, IGlobalContext GlobalContext)
		{
			bool returnValue = (bool)false;
			// Must run before Update or Paint, which both call methods on this reference.
			Visualisation = (IVisualisationIEC) visualisation;
			return returnValue;
		} // End of method Initialize
		
		public virtual bool IsStaticElement (IGlobalContext GlobalContext)
		{
			bool returnValue = (bool)false;
			// Returns the value from the last SetStaticState call, or false after __init.
			returnValue = (bool) IsStatic;
			return returnValue;
		} // End of method IsStaticElement
		
		/// <summary>
		/// Reports true only when CurrentState.IsVisible and IsEnabled are both false and
		/// InputHandler differs from Elements.Null. With a valid ElementIndex, the handler must
		/// also report an element state other than Start; with a negative index, the answer is
		/// true.
		/// </summary>
		public virtual bool IsBuildReady (IGlobalContext GlobalContext)
		{
			__GlobalContext __varGlobal = (__GlobalContext) GlobalContext;
			bool returnValue = (bool)false;
			__Generated.visuinputs.VisuFbInput handler = InputHandler;
			
			if (!(CurrentState.IsVisible) && !(CurrentState.IsEnabled))
			if (!(InputHandler == __varGlobal.Visuelembase.Elements.Null))
			{
				if (handler != __varGlobal.Visuelembase.Elements.Null && ElementIndex >= 0)
				{
					returnValue = (bool) (handler.GetElementInfo (ClientData, this, ElementIndex, GlobalContext) != __varGlobal.Visuinputs.FieldGroupAccess.Start);
				}
				else
				{
					returnValue = (bool) true;
				} // End of if-else
			} // End of if
			return returnValue;
		} // End of method IsBuildReady
		
		/// <summary>
		/// Intentionally empty; changes take effect through Update.
		/// </summary>
		public virtual void ApplyChanges (IGlobalContext GlobalContext)
		{
		} // End of method ApplyChanges
		
		/// <summary>
		/// Forwards the event to InputHandler only when CurrentState.IsVisible is false, a handler
		/// exists, and ElementIndex is zero or more. The event must be a VisuEvent for the cast to
		/// succeed.
		/// </summary>
		public virtual bool HandleInput (IVisuStructEvent visuEvent, IGlobalContext GlobalContext)
		{
			__GlobalContext __varGlobal = (__GlobalContext) GlobalContext;
			bool returnValue = (bool)false;
			__Generated.visuinputs.VisuFbInput handler = InputHandler;
			
			if (!(CurrentState.IsVisible))
			if (!(InputHandler == __varGlobal.Visuelembase.Elements.Null))
			{
				if (!(ElementIndex < 0))
				{
					returnValue = (bool) handler.HandleMouseEvent ((VisuEvent) visuEvent, ClientData, this, ElementIndex, GlobalContext);
				} // End of if
			} // End of if
			return returnValue;
		} // End of method HandleInput
		
		/// <summary>
		/// Answers an element information request. A Slot17 request gets IsEnabled as a DWORD in
		/// Param1 and returns Level0. Every other request goes to ReadAccessValue, which is told an
		/// input handler is present only when one exists and its element state is not Start.
		/// ReadAccessValue may also rewrite ElementIndex through the wrapper.
		/// </summary>
		public virtual short ElementInfo (IVisu_StructElementInfo info, IGlobalContext GlobalContext)
		{
			__GlobalContext __varGlobal = (__GlobalContext) GlobalContext;
			short returnValue = 0;
			__Generated.visuinputs.VisuFbInput handler = InputHandler;
			bool noInputHandler = (bool) false;
			
			if (handler != __varGlobal.Visuelembase.Elements.Null && ElementIndex >= 0)
			{
				noInputHandler = (bool) (handler.GetElementInfo (ClientData, this, ElementIndex, GlobalContext) == __varGlobal.Visuinputs.FieldGroupAccess.Start);
			} // End of if
			if (__varGlobal.Visuelembase.ElementInfo2.Slot17 == ((__Generated.visuelembase.StructElementInfo) info).RequestedInfo)
			{
				((__Generated.visuelembase.StructElementInfo) info).Param1 = (long) ((long) (__ConversionFunctions.BOOL_TO_DWORD (CurrentState.IsEnabled)) & 0xFFFFFFFF);
				returnValue = (short) __varGlobal.Visuelembase.ElementInfo2.Level0;
				return returnValue;
			}
			else
			{
				IntWrapper indexWrapper = new IntWrapper (ElementIndex);
				__Generated.visuelembase.ElementGeometry placement = Placement;
				short result = (short) (__varGlobal.Visuelembase.ReadAccessValue ((__Generated.visuelembase.StructElementInfo) info, (bool) CurrentState.IsVisible, (bool) CurrentState.IsEnabled, (bool) ((handler != __varGlobal.Visuelembase.Elements.Null) && (!noInputHandler)), indexWrapper, placement, GlobalContext));
				ElementIndex = indexWrapper.value;
				returnValue = (short) result;
				return returnValue;
			} // End of if-else
		} // End of method ElementInfo
		
		/// <summary>
		/// Combines, in a fixed order, the checksums of whichever animation members exist, then
		/// those of the dynamic and element texts, and finally errorCode. Changing any of these
		/// therefore changes the value GetUpdateRects compares, which triggers a repaint.
		/// </summary>
		public virtual long ComputeChecksum (IGlobalContext GlobalContext)
		{
			__GlobalContext __varGlobal = (__GlobalContext) GlobalContext;
			long returnValue = (long)0;
			long partialSum = (long) 0;
			if (!(AnimationData == __varGlobal.Visuelembase.Elements.Null))
			{
				partialSum = (long) ((long) (AnimationData.GetChecksum (GlobalContext)) & 0xFFFFFFFF);
				returnValue = (long) ((long) (__varGlobal.Visuelembase.VisuFctAddChecksum (returnValue, (long) (partialSum), GlobalContext)) & 0xFFFFFFFF);
			} // End of if
			if (!(MovementData == __varGlobal.Visuelembase.Elements.Null))
			{
				returnValue = (long) ((long) (__varGlobal.Visuelembase.VisuFctAddChecksum (returnValue, (long) (MovementData.GetChecksum (GlobalContext)), GlobalContext)) & 0xFFFFFFFF);
			} // End of if
			if (!(TransitionData == __varGlobal.Visuelembase.Elements.Null))
			{
				returnValue = (long) ((long) (__varGlobal.Visuelembase.VisuFctAddChecksum (returnValue, (long) (TransitionData.GetChecksum (GlobalContext)), GlobalContext)) & 0xFFFFFFFF);
			} // End of if
			if (!(DragData == __varGlobal.Visuelembase.Elements.Null))
			{
				returnValue = (long) ((long) (__varGlobal.Visuelembase.VisuFctAddChecksum (returnValue, (long) (DragData.GetChecksum (GlobalContext)), GlobalContext)) & 0xFFFFFFFF);
			} // End of if
			if (!(SliderData == __varGlobal.Visuelembase.Elements.Null))
			{
				returnValue = (long) ((long) (__varGlobal.Visuelembase.VisuFctAddChecksum (returnValue, (long) (SliderData.GetChecksum (GlobalContext)), GlobalContext)) & 0xFFFFFFFF);
			} // End of if
			if (!(ActionData == __varGlobal.Visuelembase.Elements.Null))
			{
				returnValue = (long) ((long) (__varGlobal.Visuelembase.VisuFctAddChecksum (returnValue, (long) (ActionData.GetChecksum (GlobalContext)), GlobalContext)) & 0xFFFFFFFF);
			} // End of if
			if (!(ToggleData == __varGlobal.Visuelembase.Elements.Null))
			{
				returnValue = (long) ((long) (__varGlobal.Visuelembase.VisuFctAddChecksum (returnValue, (long) (ToggleData.Checksum (GlobalContext)), GlobalContext)) & 0xFFFFFFFF);
			} // End of if
			if (!(FirstLimit == __varGlobal.Visuelembase.Elements.Null))
			{
				returnValue = (long) ((long) (__varGlobal.Visuelembase.VisuFctAddChecksum (returnValue, (long) (FirstLimit.Checksum (GlobalContext)), GlobalContext)) & 0xFFFFFFFF);
			} // End of if
			if (!(SecondLimit == __varGlobal.Visuelembase.Elements.Null))
			{
				returnValue = (long) ((long) (__varGlobal.Visuelembase.VisuFctAddChecksum (returnValue, (long) (SecondLimit.Checksum (GlobalContext)), GlobalContext)) & 0xFFFFFFFF);
			} // End of if
			partialSum = (long) ((long) (__varGlobal.Visuelembase.ComputeChecksum (DynamicTexts, TextElements, GlobalContext)) & 0xFFFFFFFF);
			returnValue = (long) ((long) (__varGlobal.Visuelembase.VisuFctAddChecksum (returnValue, (long) (partialSum), GlobalContext)) & 0xFFFFFFFF);
			// This last step is not masked here; GetUpdateRects applies the 32-bit mask before
			// comparing.
			returnValue = (long) ((long) (__varGlobal.Visuelembase.VisuFctAddChecksum (returnValue, (long) (errorCode), GlobalContext)));
			return returnValue;
		} // End of method ComputeChecksum
		
	}
}
