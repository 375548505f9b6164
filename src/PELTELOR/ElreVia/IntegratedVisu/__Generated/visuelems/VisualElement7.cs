/*
 * Implements one arc-shaped screen element and the interfaces the visualisation runtime uses to
 * configure, draw, hit-test and checksum it. Configuration arrives as a Hashtable keyed by boxed
 * long ids and must be applied in a fixed order: CreateMultipleUsageInstances and
 * CreateAnimationInstances first create the helper objects that some ids write into, then
 * SetValuesGeneric writes the values. Each cycle, Update rebuilds the working state (CurrentState,
 * CurrentFont, Extent, Value, Angle, Sweep) from the configured fields and runs whichever helpers
 * exist. Paint and GetTextProperties read only that working state. GetUpdateRects uses GetChecksum
 * as a change detector against a value stored per buffer slot in ClientData, so a new checksum is
 * what triggers dirty rectangles.
 */
using System.Linq;
using PELTELOR.ElreVia.ConvertedIECCode;
using PELTELOR.ElreVia.IntegratedVisu.__Generated;

namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelems
{
	/// <summary>
	/// Arc element for the operator screen. Update computes the state and texts for the current
	/// cycle, Paint draws from that state, and GetUpdateRects reports the area that has to be
	/// redrawn. The optional helper objects (AngleAnimation, SweepAnimation, Children, TextBinding,
	/// DynamicTexts, ValueLimits, Comparator, Scaler, Toggler, InputHandler) stay at the null value
	/// from __init unless CreateAnimationInstances or SetValuesGeneric supplies them. Code
	/// throughout compares them against Visuelembase.Elements.Null before using them.
	/// </summary>
	public class VisualElement7: PELTELOR.ElreVia.VisuGenerated.IVisualElementStaticIEC, PELTELOR.ElreVia.VisuGenerated.IVisualElementIECGenericAccess, PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC, PELTELOR.ElreVia.VisuGenerated.IGenericAccess 
	{
		/// <summary>
		/// Refreshed at the start of every Update from TextSource. Text feeds Paint and GetText,
		/// AltText feeds GetTooltip, and the whole struct is handed to the translator and to
		/// GetChecksum.
		/// </summary>
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementTextsStruct ElementTexts;
		/// <summary>
		/// Working start angle that Paint passes to the drawing calls; Update overwrites it from
		/// AngleInput each cycle and UpdateAngles then converts it.
		/// </summary>
		public short   Angle;
		/// <summary>
		/// Working sweep that Paint passes to the drawing calls; Update overwrites it from
		/// SweepInput each cycle and UpdateAngles then converts it.
		/// </summary>
		public short   Sweep; 
		/// <summary>
		/// Copied from IsPreviousVisible whenever Update rebuilds its derived state. In the
		/// non-full-redraw case it decides whether Paint calls plain DrawSizedShape or the
		/// DrawShapeWithSize path that uses PreviousGeometry.
		/// </summary>
		public bool   UseDynamicState;
		/// <summary>
		/// Snapshot of Geometry taken during the NeedsRefresh block of Update. Paint reads masks,
		/// line and fill settings from this copy, so direct edits to Geometry show only after the
		/// next refresh.
		/// </summary>
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.DisplayAttributes PreviousGeometry;
		/// <summary>
		/// Mirrors Comparator.Active after the Comparator has run. Together with IsPositionChanged
		/// it selects the colour source in Paint's DrawShapeWithSize branch.
		/// </summary>
		public bool   IsBlinking;
		/// <summary>
		/// True when the Comparator left Value.Background different from Position.Color.ColorStart,
		/// meaning it replaced the configured start colour this cycle.
		/// </summary>
		public bool   IsPositionChanged;
		/// <summary>
		/// Template flags: Update deep-copies this into CurrentState at the start of every cycle,
		/// so changes Toggler makes to CurrentState never carry over into the next cycle.
		/// </summary>
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FlagsStruct BaseState;
		/// <summary>
		/// Set by SetClientData and only referenced, never copied. Paint, GetUpdateRects,
		/// HandleInput, ElementInfo and ContainsPoint dereference it, so it must be assigned before
		/// any of them runs.
		/// </summary>
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 ClientData;
		/// <summary>
		/// Starts true so the first Update builds CurrentFont, Extent, Value, PreviousGeometry and
		/// Corners. Update clears it after rebuilding, and every helper that runs sets it again, so
		/// the rebuild repeats on the next cycle.
		/// </summary>
		public bool   NeedsRefresh;
		/// <summary>
		/// Result of SetStaticState. When true, Update skips all helpers, GetUpdateRects reports
		/// nothing, and the value is also passed to EvaluateEdgeCondition in Paint.
		/// </summary>
		public bool   IsStatic;
		/// <summary>
		/// Assigned by Initialize. Update and Paint call GetTranslator and GetNamespace on it
		/// without a null check, so Initialize must run first.
		/// </summary>
		public PELTELOR.ElreVia.VisuGenerated.IVisualisationIEC Visualisation;
		/// <summary>
		/// Stays -1 until ElementInfo writes back the index returned by ReadAccessValue. While it
		/// is negative, HandleInput and ElementInfo never query InputHandler.
		/// </summary>
		public int    ElementIndex;		
		public float  Pi;
		/// <summary>
		/// Configured position, size and rotation. ComputeBounds derives Corners from it, and its
		/// Angle drives the rotation in Update and GetUpdateRects.
		/// </summary>
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry Placement;
		/// <summary>
		/// Configured base start angle, default 0, copied into Angle at every Update before any
		/// animation offset is added.
		/// </summary>
		public short   AngleInput;
		/// <summary>
		/// Configured base sweep, default 1, copied into Sweep at every Update before any animation
		/// offset is added.
		/// </summary>
		public short   SweepInput;
		/// <summary>
		/// Present only when CreateAnimationInstances saw one of its ids. Its value is then added
		/// to Angle in UpdateAngles, and its presence makes the element non-static and adds to the
		/// checksum.
		/// </summary>
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineValueElement AngleAnimation;
		/// <summary>
		/// Present only when CreateAnimationInstances saw one of its ids. Its value is then added
		/// to Sweep in UpdateAngles, with the same effect on static state and checksum.
		/// </summary>
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineValueElement SweepAnimation;
		/// <summary>
		/// When true, Paint draws with DrawSizedShape and flag 0 regardless of UseDynamicState, and
		/// HandleInput skips its hit test.
		/// </summary>
		public bool   IsFullRedraw;
		/// <summary>
		/// Reference point passed both to Children.ApplyTransform in Update and to
		/// TransformQuadPoints in GetUpdateRects.
		/// </summary>
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint Offset;
		/// <summary>
		/// Color.ColorStart and ColorEnd become Value's background and foreground on refresh, and
		/// Border supplies the Comparator's default colours.
		/// </summary>
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStyle Position;
		public bool   IsPreviousVisible;
		/// <summary>
		/// Configured drawing attributes. Nothing reads them directly except the deep copy into
		/// PreviousGeometry taken during refresh.
		/// </summary>
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.DisplayAttributes Geometry;
		/// <summary>
		/// Its Enabled, Mode and Priority values are copied into Extent's Style, BorderColor and
		/// FillColor during refresh.
		/// </summary>
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementFlags2 Shape;
		/// <summary>
		/// Passed to the translator's GetLanguageText each Update and to DrawIecText in Paint.
		/// SetValuesGeneric replaces the array rather than filling it.
		/// </summary>
		public char[] PrimaryText;
		public char[] SecondaryText;
		/// <summary>
		/// Buffer and ScratchBuffer become ElementTexts.Text and AltText by reference each Update.
		/// SetStaticState also checks Buffer with ContainsTypeMarker.
		/// </summary>
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TextBuffers TextSource;
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties FontInfo;
		/// <summary>
		/// Present only when CreateAnimationInstances saw one of its ids. Update then applies its
		/// transform to Corners, and its presence suppresses TransformQuadPoints in GetUpdateRects
		/// unless Clients.IsEnabled is false.
		/// </summary>
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VectorTransform Children;
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TextVariableBinding TextBinding;
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.DynamicTextsStruct DynamicTexts;
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ExtendedSync ValueLimits;
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.StyleBinding Comparator;
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateD Scaler;
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.SyncElement Toggler;
		/// <summary>
		/// Set directly by SetValuesGeneric, not created here. HandleInput and ElementInfo route
		/// through it only while it is not the Null element and ElementIndex is non-negative.
		/// </summary>
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs.VisuFbInput InputHandler;
		/// <summary>
		/// Four corner points produced by ComputeBounds. Update, Paint, GetUpdateRects,
		/// GetSurroundingRect and ContainsPoint all work from these.
		/// </summary>
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct Corners;
		/// <summary>
		/// Per-cycle copy of FontInfo, possibly changed by ValueLimits. Paint and GetTextProperties
		/// read fonts only from here.
		/// </summary>
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties CurrentFont;
		/// <summary>
		/// Working foreground and background colours. They are rebuilt from Position on refresh and
		/// may be overwritten by the Comparator.
		/// </summary>
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct Value;
		/// <summary>
		/// Working style and colours for the outline. Style also inflates the drawn rectangle in
		/// Paint and sets the margin in GetUpdateRects.
		/// </summary>
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct Extent;
		/// <summary>
		/// Per-cycle flags: reset from BaseState, possibly changed by Toggler. Its IsVisible and
		/// IsEnabled values gate Update, Paint, HandleInput and ElementInfo.
		/// </summary>
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FlagsStruct CurrentState;
		                
		/// <summary>
		/// Zero means no error. A non-zero value replaces the tooltip and enters the checksum, and
		/// Paint draws ErrorText when bit 31 is clear.
		/// </summary>
		protected long ErrorState=(long)0;
		/// <summary>
		/// Text drawn by Paint over the element while ErrorState is non-zero with bit 31 clear. It
		/// is changed through SetErrorText.
		/// </summary>
		protected string ErrorText="???";
		
		// constructor
		public VisualElement7(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) 
		{
			// Casting to __GlobalContext throws InvalidCastException if a different IGlobalContext
			// implementation is supplied.
			__GlobalContext __GlobalContextInstance = (__GlobalContext)GlobalContext;					
			// Activate calls __init, so every field has its default before the constructor
			// returns.
			this.Activate(false,false,GlobalContext);
		}
		
		/// <summary>
		/// Restores every field to its default. Value-like members get fresh instances, while the
		/// optional helpers and InputHandler are set back to null, so calling it after
		/// configuration discards all configured values.
		/// </summary>
		public virtual void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__GlobalContext __GlobalContextInstance = (__GlobalContext)GlobalContext;
				this.ElementTexts=new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementTextsStruct(GlobalContext);
				this.Angle=(short)0;
				this.Sweep=(short)0;
				this.UseDynamicState=false;
				this.PreviousGeometry=new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.DisplayAttributes(GlobalContext);
				this.IsBlinking=false;
				this.IsPositionChanged=false;
				this.BaseState=new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FlagsStruct(GlobalContext);
				this.ClientData=null;
				this.NeedsRefresh=true;
				this.IsStatic=false;
				this.Visualisation=null;
				// Negative marks the element as not yet registered; see the guards in HandleInput
				// and ElementInfo.
				this.ElementIndex=(int)-1;			
				this.Pi=(float)3.1415927;
				this.Placement=new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry(GlobalContext);
				this.AngleInput=(short)0;
				// With AngleInput 0 and no animations, UpdateAngles turns this into Angle 0 and
				// Sweep 359: oldAngle 0 is less than 1, so Sweep becomes 360 - (1 - 0).
				this.SweepInput=(short)1;
				this.AngleAnimation=(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineValueElement)null;
				this.SweepAnimation=(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineValueElement)null;
				this.IsFullRedraw=false;
				this.Offset=new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);		
				this.Position=new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStyle(GlobalContext);
				this.IsPreviousVisible=false;
				this.Geometry=new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.DisplayAttributes(GlobalContext);
				this.Shape=new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementFlags2(GlobalContext);				
				this.TextSource=new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TextBuffers(GlobalContext);				
				// FontInfo starts as the shared instance from Visuelembase.Clients.Layout.
				// CreateMultipleUsageInstances replaces it with a private instance before
				// SetValuesGeneric writes font values, so those writes do not change the shared
				// object.
				this.FontInfo=__GlobalContextInstance.Visuelembase.Clients.Layout;
				this.Children=(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VectorTransform)null;
				this.TextBinding=(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TextVariableBinding)null;
				this.DynamicTexts=(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.DynamicTextsStruct)null;
				this.ValueLimits=(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ExtendedSync)null;
				this.Comparator=(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.StyleBinding)null;
				this.Scaler=(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateD)null;
				this.Toggler=(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.SyncElement)null;
				this.InputHandler=(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs.VisuFbInput)null;
				this.Corners=new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
				this.CurrentFont=new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties(GlobalContext);
				this.Value=new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct(GlobalContext);
				this.Extent=new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct(GlobalContext);
				this.CurrentState=new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FlagsStruct(GlobalContext);
		}
		
		/// <summary>
		/// Builds a fresh instance, whose constructor runs __init, and then overwrites its fields
		/// from this one through __MOVE.
		/// </summary>
		public virtual object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__GlobalContext __GlobalContextInstance = (__GlobalContext)GlobalContext;
			VisualElement7 __this=new VisualElement7(GlobalContext); 
			__this.__MOVE(this, GlobalContext);
			return __this;
		}
		
		/// <summary>
		/// Value-like members are deep-copied through their own __getDeepCopy, so the source must
		/// be fully initialised or those calls throw. ClientData, Visualisation, FontInfo, the text
		/// arrays, InputHandler and all optional helpers are assigned by reference, so the copy and
		/// the source share those objects.
		/// </summary>
		public virtual void __MOVE(object obj, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{			
			VisualElement7 src = (VisualElement7)obj;
			this.ElementTexts=(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementTextsStruct)src.ElementTexts.__getDeepCopy(GlobalContext);
			this.Angle=(short)src.Angle;
			this.Sweep=(short)src.Sweep;
			this.UseDynamicState=(bool)src.UseDynamicState;
			this.PreviousGeometry=(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.DisplayAttributes)src.PreviousGeometry.__getDeepCopy(GlobalContext);
			this.IsBlinking=(bool)src.IsBlinking;
			this.IsPositionChanged=(bool)src.IsPositionChanged;
			this.BaseState=(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FlagsStruct)src.BaseState.__getDeepCopy(GlobalContext);
			this.ClientData=(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2)src.ClientData;
			this.NeedsRefresh=(bool)src.NeedsRefresh;
			this.IsStatic=(bool)src.IsStatic;
			this.Visualisation=(PELTELOR.ElreVia.VisuGenerated.IVisualisationIEC)src.Visualisation;
			this.ElementIndex=(int)src.ElementIndex;
			this.Pi=(float)src.Pi;
			this.Placement=(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry)src.Placement.__getDeepCopy(GlobalContext);
			this.AngleInput=(short)src.AngleInput;
			this.SweepInput=(short)src.SweepInput;
			this.AngleAnimation=(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineValueElement)src.AngleAnimation;
			this.SweepAnimation=(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineValueElement)src.SweepAnimation;
			this.IsFullRedraw=(bool)src.IsFullRedraw;
			this.Offset=(PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint)src.Offset.__getDeepCopy(GlobalContext);
			this.Position=(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStyle)src.Position.__getDeepCopy(GlobalContext);
			this.IsPreviousVisible=(bool)src.IsPreviousVisible;
			this.Geometry=(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.DisplayAttributes)src.Geometry.__getDeepCopy(GlobalContext);
			this.Shape=(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementFlags2)src.Shape.__getDeepCopy(GlobalContext);
			this.PrimaryText=(char[])src.PrimaryText;
			this.SecondaryText=(char[])src.SecondaryText;
			this.TextSource=(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TextBuffers)src.TextSource.__getDeepCopy(GlobalContext);
			this.FontInfo=(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties)src.FontInfo;
			this.Children=(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VectorTransform)src.Children;
			this.TextBinding=(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TextVariableBinding)src.TextBinding;
			this.DynamicTexts=(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.DynamicTextsStruct)src.DynamicTexts;
			this.ValueLimits=(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ExtendedSync)src.ValueLimits;
			this.Comparator=(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.StyleBinding)src.Comparator;
			this.Scaler=(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateD)src.Scaler;
			this.Toggler=(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.SyncElement)src.Toggler;
			this.InputHandler=(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs.VisuFbInput)src.InputHandler;
			this.Corners=(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct)src.Corners.__getDeepCopy(GlobalContext);
			this.CurrentFont=(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties)src.CurrentFont.__getDeepCopy(GlobalContext);
			this.Value=(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct)src.Value.__getDeepCopy(GlobalContext);
			this.Extent=(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct)src.Extent.__getDeepCopy(GlobalContext);
			this.CurrentState=(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FlagsStruct)src.CurrentState.__getDeepCopy(GlobalContext);
		}
		
		/// <summary>
		/// For each known id present in the table, converts the value and writes it to a field or
		/// helper. Keys are boxed longs; a Hashtable key boxed as int does not equal them and is
		/// ignored. Any failure, such as Convert.ToInt16 overflowing, a non-bool value for a bool
		/// field, or a null helper, is caught once at the end, so ids after the failing one are not
		/// applied.
		/// </summary>
		public virtual void SetValuesGeneric(System.Collections.Hashtable values)
		{
			object index = null;
			object val = null;			
			try {
				index = (long)1649127785;
				if (values.ContainsKey(index)) {
					val = (object)values[index];
					// Convert.ToInt16 accepts any IConvertible, but throws OverflowException
					// outside -32768..32767, which ends the whole method.
					this.Placement.Left=(short)System.Convert.ToInt16(val);					
				}
				
				index = (long)357335551;
				if (values.ContainsKey(index)) {
					val = (object)values[index];
					this.Placement.Top=(short)System.Convert.ToInt16(val);					
				}
				
				index = (long)2422045748;
				if (values.ContainsKey(index)) {
					val = (object)values[index];
					this.Placement.Width=(short)System.Convert.ToInt16(val);					
				}
				
				index = (long)2134141914;
				if (values.ContainsKey(index)) {
					val = (object)values[index];
					this.Placement.Height=(short)System.Convert.ToInt16(val);					
				}
				
				index = (long)3719097617;
				if (values.ContainsKey(index)) {
					val = (object)values[index];
					this.Placement.Angle=(short)System.Convert.ToInt16(val);					
				}
				
				index = (long)1892739093;
				if (values.ContainsKey(index)) {
					val = (object)values[index];
					this.AngleInput=(short)System.Convert.ToInt16(val);					
				}
				
				index = (long)3606942214;
				if (values.ContainsKey(index)) {
					val = (object)values[index];
					this.SweepInput=(short)System.Convert.ToInt16(val);					
				}
				
				index = (long)426801730;
				if (values.ContainsKey(index)) {
					val = (object)values[index];
					// AngleAnimation must already exist from CreateAnimationInstances, otherwise a
					// NullReferenceException aborts the rest. The back-link to this element is set
					// together with the variable name.
					this.AngleAnimation.VariableName=(string)val; this.AngleAnimation.VisualElement=this;					
				}
				
				index = (long)2124672552;
				if (values.ContainsKey(index)) {
					val = (object)values[index];
					// Same precondition as the angle animation: SweepAnimation must have been
					// created for this table first.
					this.SweepAnimation.VariableName=(string)val; this.SweepAnimation.VisualElement=this;					
				}
				
				index = (long)555222051;
				if (values.ContainsKey(index)) {
					val = (object)values[index];
					// A direct unboxing cast, so only a boxed bool works here; an integer 1 throws
					// InvalidCastException.
					this.IsFullRedraw=(bool)val;					
				}
				
				index = (long)550940142;
				if (values.ContainsKey(index)) {
					val = (object)values[index];
					this.Offset.X=(short)System.Convert.ToInt16(val);					
				}
				
				index = (long)1473355128;
				if (values.ContainsKey(index)) {
					val = (object)values[index];
					this.Offset.Y=(short)System.Convert.ToInt16(val);					
				}
				
				index = (long)494569607;
				if (values.ContainsKey(index)) {
					val = (object)values[index];
					// Colours are stored as 64-bit values here, but Update masks them to their low
					// 32 bits when copying them into Value.
					this.Position.Color.ColorEnd=(long)System.Convert.ToInt64(val);					
				}
				
				index = (long)2812299069;
				if (values.ContainsKey(index)) {
					val = (object)values[index];
					this.Position.Color.ColorStart=(long)System.Convert.ToInt64(val);					
				}
				
				index = (long)135947015;
				if (values.ContainsKey(index)) {
					val = (object)values[index];
					this.Position.Border.Foreground=(long)System.Convert.ToInt64(val);					
				}
				
				index = (long)493260384;
				if (values.ContainsKey(index)) {
					val = (object)values[index];
					this.Position.Border.Background=(long)System.Convert.ToInt64(val);					
				}
				
				index = (long)1375557818;
				if (values.ContainsKey(index)) {
					val = (object)values[index];
					this.IsPreviousVisible=(bool)val;					
				}
				
				index = (long)1353889518;
				if (values.ContainsKey(index)) {
					val = (object)values[index];
					this.Geometry.AlphaMask=(long)System.Convert.ToInt64(val);					
				}
				
				index = (long)3384534868;
				if (values.ContainsKey(index)) {
					val = (object)values[index];
					this.Geometry.ColorMask=(long)System.Convert.ToInt64(val);					
				}
				
				index = (long)3594283532;
				if (values.ContainsKey(index)) {
					val = (object)values[index];
					this.Geometry.LineWidth=(short)System.Convert.ToInt16(val);					
				}
				
				index = (long)1050875856;
				if (values.ContainsKey(index)) {
					val = (object)values[index];
					this.Geometry.LineStyle=(short)System.Convert.ToInt16(val);					
				}
				
				index = (long)1235494726;
				if (values.ContainsKey(index)) {
					val = (object)values[index];
					this.Geometry.LineWeight=(short)System.Convert.ToInt16(val);					
				}
				
				index = (long)3583066966;
				if (values.ContainsKey(index)) {
					val = (object)values[index];
					this.Geometry.FillPattern=(short)System.Convert.ToInt16(val);					
				}
				
				index = (long)1486727708;
				if (values.ContainsKey(index)) {
					val = (object)values[index];
					this.Geometry.LineCap=(short)System.Convert.ToInt16(val);					
				}
				
				index = (long)4079216929;
				if (values.ContainsKey(index)) {
					val = (object)values[index];
					this.Geometry.LineJoin=(short)System.Convert.ToInt16(val);					
				}
				
				index = (long)3940554153;
				if (values.ContainsKey(index)) {
					val = (object)values[index];
					this.Geometry.FillMask=(long)System.Convert.ToInt64(val);					
				}
				
				index = (long)2678395525;
				if (values.ContainsKey(index)) {
					val = (object)values[index];
					this.Shape.Enabled=(short)System.Convert.ToInt16(val);					
				}
				
				index = (long)1782330054;
				if (values.ContainsKey(index)) {
					val = (object)values[index];
					this.Shape.Mode=System.Convert.ToInt16(val);					
				}
				
				index = (long)2827249010;
				if (values.ContainsKey(index)) {
					val = (object)values[index];
					this.Shape.Priority=System.Convert.ToInt16(val);					
				}
				
				index = (long)823443203;
				if (values.ContainsKey(index)) {
					val = (object)values[index];
					// Each assignment replaces the char array, so code still holding the old
					// array, such as a previous ElementTexts.Text, keeps the old text until the
					// next Update.
					this.PrimaryText=(char[])__Generated.__Predefined.__IecString.__toCharArray((string)val);					
				}
				
				index = (long)3438453433;
				if (values.ContainsKey(index)) {
					val = (object)values[index];
					this.SecondaryText=(char[])__Generated.__Predefined.__IecString.__toCharArray((string)val);					
				}
				
				index = (long)390574330;
				if (values.ContainsKey(index)) {
					val = (object)values[index];
					// Update hands this array to ElementTexts.Text by reference on every cycle;
					// SetStaticState also inspects it.
					this.TextSource.Buffer=(char[])__Generated.__Predefined.__IecString.__toCharArray((string)val);					
				}
				
				index = (long)571893170;
				if (values.ContainsKey(index)) {
					val = (object)values[index];
					this.TextSource.ScratchBuffer=(char[])__Generated.__Predefined.__IecString.__toCharArray((string)val);					
				}
				
				index = (long)2340015797;
				if (values.ContainsKey(index)) {
					val = (object)values[index];
					// Fails with NullReferenceException only if FontInfo is null; otherwise it
					// writes into whichever instance FontInfo currently holds.
					this.FontInfo.FontStyle=System.Convert.ToInt16(val);					
				}
				
				index = (long)2565699834;
				if (values.ContainsKey(index)) {
					val = (object)values[index];
					this.FontInfo.FontSize=System.Convert.ToInt16(val);					
				}
				
				index = (long)1603690730;
				if (values.ContainsKey(index)) {
					val = (object)values[index];
					this.FontInfo.Format.FontName=new __Generated.__Predefined.__IecString((string)val);					
				}
				
				index = (long)4253639993;
				if (values.ContainsKey(index)) {
					val = (object)values[index];
					this.FontInfo.Format.Size=(short)System.Convert.ToInt16(val);					
				}
				
				index = (long)2729990903;
				if (values.ContainsKey(index)) {
					val = (object)values[index];
					this.FontInfo.Format.Style=(long)System.Convert.ToInt64(val);					
				}
				
				index = (long)1213979116;
				if (values.ContainsKey(index)) {
					val = (object)values[index];
					this.FontInfo.Format.Weight=(long)System.Convert.ToInt64(val);					
				}
				
				index = (long)3488306084;
				if (values.ContainsKey(index)) {
					val = (object)values[index];
					this.FontInfo.Format.Color=(long)System.Convert.ToInt64(val);					
				}
				
				index = (long)3560616238;
				if (values.ContainsKey(index)) {
					val = (object)values[index];
					// Children is created by CreateAnimationInstances for these five ids; without
					// it, this write throws and the remaining ids are skipped.
					this.Children.Transform.Handle.X=(short)System.Convert.ToInt16(val);					
				}
				
				index = (long)2738717112;
				if (values.ContainsKey(index)) {
					val = (object)values[index];
					this.Children.Transform.Handle.Y=(short)System.Convert.ToInt16(val);					
				}
				
				index = (long)2277200375;
				if (values.ContainsKey(index)) {
					val = (object)values[index];
					this.Children.Transform.Index=(short)System.Convert.ToInt16(val);					
				}
				
				index = (long)1097714728;
				if (values.ContainsKey(index)) {
					val = (object)values[index];
					this.Children.Transform.Width=(short)System.Convert.ToInt16(val);					
				}
				
				index = (long)2858320360;
				if (values.ContainsKey(index)) {
					val = (object)values[index];
					this.Children.Transform.Depth=(short)System.Convert.ToInt16(val);					
				}
				
				index = (long)2477733581;
				if (values.ContainsKey(index)) {
					val = (object)values[index];
					// Changing the text variable also sets the back-link and resets IsRegistered
					// to false, the same as the tooltip variable below.
					this.TextBinding.VarText=(string)val; this.TextBinding.OwningElement=this;  this.TextBinding.IsRegistered=(bool)false;					
				}
				
				index = (long)2477733598;
				if (values.ContainsKey(index)) {
					val = (object)values[index];
					// Only the conversion string is stored; OwningElement and IsRegistered are
					// left as they are.
					this.TextBinding.TextConversion=(string)val;					
				}
				
				index = (long)4168582468;
				if (values.ContainsKey(index)) {
					val = (object)values[index];
					this.TextBinding.VarTooltip=(string)val; this.TextBinding.OwningElement=this;  this.TextBinding.IsRegistered=(bool)false;					
				}
				
				index = (long)4168582485;
				if (values.ContainsKey(index)) {
					val = (object)values[index];
					this.TextBinding.TooltipConversion=(string)val;					
				}
				
				index = (long)2589246937;
				if (values.ContainsKey(index)) {
					val = (object)values[index];
					this.TextBinding.Mode=(int)System.Convert.ToInt32(val);					
				}
				
				index = (long)2114174855;
				if (values.ContainsKey(index)) {
					val = (object)values[index];
					// DynamicTexts is created by CreateMultipleUsageInstances or
					// CreateAnimationInstances for these ids.
					this.DynamicTexts.FirstText=new __Generated.__Predefined.__IecString((string)val);					
				}
				
				index = (long)3774423699;
				if (values.ContainsKey(index)) {
					val = (object)values[index];
					this.DynamicTexts.SecondText=new __Generated.__Predefined.__IecString((string)val);					
				}
				
				index = (long)1759708742;
				if (values.ContainsKey(index)) {
					val = (object)values[index];
					this.DynamicTexts.ThirdText=new __Generated.__Predefined.__IecString((string)val);					
				}
				
				index = (long)1965383614;
				if (values.ContainsKey(index)) {
					val = (object)values[index];
					this.DynamicTexts.Index=(int)System.Convert.ToInt32(val);					
				}
				
				index = (long)3913753950;
				if (values.ContainsKey(index)) {
					val = (object)values[index];
					// ValueLimits must exist from CreateAnimationInstances. Its Source font values
					// are what its Refresh applies to CurrentFont in Update.
					this.ValueLimits.Source.FontName=new __Generated.__Predefined.__IecString((string)val);					
				}
				
				index = (long)2073431371;
				if (values.ContainsKey(index)) {
					val = (object)values[index];
					this.ValueLimits.Source.Size=(short)System.Convert.ToInt16(val);					
				}
				
				index = (long)1845689383;
				if (values.ContainsKey(index)) {
					val = (object)values[index];
					this.ValueLimits.Source.Style=(long)System.Convert.ToInt64(val);					
				}
				
				index = (long)4141274772;
				if (values.ContainsKey(index)) {
					val = (object)values[index];
					this.ValueLimits.Source.Weight=(long)System.Convert.ToInt64(val);					
				}
				
				index = (long)55702900;
				if (values.ContainsKey(index)) {
					val = (object)values[index];
					this.ValueLimits.Source.Color=(long)System.Convert.ToInt64(val);					
				}
				
				index = (long)3718999670;
				if (values.ContainsKey(index)) {
					val = (object)values[index];
					this.ValueLimits.Bits=(long)System.Convert.ToInt64(val);					
				}
				
				index = (long)518523764;
				if (values.ContainsKey(index)) {
					val = (object)values[index];
					this.ValueLimits.Flags=(int)System.Convert.ToInt32(val);					
				}
				
				index = (long)1999528970;
				if (values.ContainsKey(index)) {
					val = (object)values[index];
					// Comparator must exist; Active is what Update copies into IsBlinking after
					// each Comparator refresh.
					this.Comparator.Active=(bool)val;					
				}
				
				index = (long)3450524324;
				if (values.ContainsKey(index)) {
					val = (object)values[index];
					this.Comparator.ColorPair.First.Foreground=(long)System.Convert.ToInt64(val);					
				}
				
				index = (long)401380312;
				if (values.ContainsKey(index)) {
					val = (object)values[index];
					this.Comparator.ColorPair.First.Background=(long)System.Convert.ToInt64(val);					
				}
				
				index = (long)3092690914;
				if (values.ContainsKey(index)) {
					val = (object)values[index];
					this.Comparator.ColorPair.Second.Foreground=(long)System.Convert.ToInt64(val);					
				}
				
				index = (long)2167032090;
				if (values.ContainsKey(index)) {
					val = (object)values[index];
					this.Comparator.ColorPair.Second.Background=(long)System.Convert.ToInt64(val);					
				}
				
				index = (long)2801311658;
				if (values.ContainsKey(index)) {
					val = (object)values[index];
					this.Comparator.ChangeFlags=(int)System.Convert.ToInt32(val);					
				}
				
				index = (long)1271844420;
				if (values.ContainsKey(index)) {
					val = (object)values[index];
					// Scaler must exist from CreateAnimationInstances before any of its values can
					// be written.
					this.Scaler.Data.Style=(short)System.Convert.ToInt16(val);					
				}
				
				index = (long)2257300284;
				if (values.ContainsKey(index)) {
					val = (object)values[index];
					this.Scaler.Data.BorderColor=(long)System.Convert.ToInt64(val);					
				}
				
				index = (long)4110469609;
				if (values.ContainsKey(index)) {
					val = (object)values[index];
					this.Scaler.Data.FillColor=(long)System.Convert.ToInt64(val);					
				}
				
				index = (long)1417691004;
				if (values.ContainsKey(index)) {
					val = (object)values[index];					
				}
				
				index = (long)1395034673;
				if (values.ContainsKey(index)) {
					val = (object)values[index];					
				}
				
				index = (long)1357845152;
				if (values.ContainsKey(index)) {
					val = (object)values[index];
					this.Scaler.Data.Thickness=(short)System.Convert.ToInt16(val);					
				}
				
				index = (long)3812933378;
				if (values.ContainsKey(index)) {
					val = (object)values[index];
					this.Scaler.Dirty=(int)System.Convert.ToInt32(val);					
				}
				
				index = (long)2880254039;
				if (values.ContainsKey(index)) {
					val = (object)values[index];
					// Toggler must exist; its Source flags are what Update lets it write into
					// CurrentState.
					this.Toggler.Source.IsVisible=(bool)val;					
				}
				
				index = (long)2496894244;
				if (values.ContainsKey(index)) {
					val = (object)values[index];
					this.Toggler.Source.IsEnabled=(bool)val;					
				}
				
				index = (long)1992176533;
				if (values.ContainsKey(index)) {
					val = (object)values[index];
					this.Toggler.Flags=(int)System.Convert.ToInt32(val);					
				}
				
				index = (long)2831247615;
				if (values.ContainsKey(index)) {
					val = (object)values[index];
					// The value is cast straight to VisuFbInput, so any other type throws
					// InvalidCastException and aborts the remaining ids.
					this.InputHandler=(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs.VisuFbInput)val;					
				}
				
				index = (long)9223372036854775793;
				if (values.ContainsKey(index)) {
					val = (object)values[index];
					// Checked after the previous id, so when both are present this value is the
					// one that remains in InputHandler.
					this.InputHandler=(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs.VisuFbInput)val;					
				}

			} catch (System.Exception e) {
				// Logs the id being processed and its value, then returns; all assignments made
				// before the failure stay in place.
				System.Console.WriteLine("Invalid assignment: id = "+index+", value = "+val);
				System.Console.WriteLine(e.StackTrace);
			}
		}
		/// <summary>
		/// Creates each optional helper the first time any id that writes into it is present; the
		/// null checks make repeated ids reuse the same instance. Some ids here have no matching
		/// assignment in SetValuesGeneric, yet they still create the helper, which alone makes
		/// SetStaticState report the element as non-static. Must run before SetValuesGeneric for
		/// the same table.
		/// </summary>
		public virtual void CreateAnimationInstances(System.Collections.Hashtable values, IGlobalContext GlobalContext)
		{
			object index = null;			
			try {
				index = (long)426801730;
				if (values.ContainsKey(index)) {
					  if (null == AngleAnimation ) {   AngleAnimation = new visuelembase.OnlineValueElement(GlobalContext);  }
				}
				index = (long)2567831717;
				if (values.ContainsKey(index)) {
					  if (null == AngleAnimation ) {   AngleAnimation = new visuelembase.OnlineValueElement(GlobalContext);  }
				}
				index = (long)2124672552;
				if (values.ContainsKey(index)) {
					  if (null == SweepAnimation ) {   SweepAnimation = new visuelembase.OnlineValueElement(GlobalContext);  }
				}
				index = (long)3722276787;
				if (values.ContainsKey(index)) {
					  if (null == SweepAnimation ) {   SweepAnimation = new visuelembase.OnlineValueElement(GlobalContext);  }
				}
				index = (long)3560616238;
				if (values.ContainsKey(index)) {
					  if (null == Children ) {   Children = new visuelembase.VectorTransform(GlobalContext);  }
				}
				index = (long)2738717112;
				if (values.ContainsKey(index)) {
					  if (null == Children ) {   Children = new visuelembase.VectorTransform(GlobalContext);  }
				}
				index = (long)2277200375;
				if (values.ContainsKey(index)) {
					  if (null == Children ) {   Children = new visuelembase.VectorTransform(GlobalContext);  }
				}
				index = (long)1097714728;
				if (values.ContainsKey(index)) {
					  if (null == Children ) {   Children = new visuelembase.VectorTransform(GlobalContext);  }
				}
				index = (long)2858320360;
				if (values.ContainsKey(index)) {
					  if (null == Children ) {   Children = new visuelembase.VectorTransform(GlobalContext);  }
				}
				index = (long)2477733581;
				if (values.ContainsKey(index)) {
					  if (null == TextBinding ) {   TextBinding = new visuelembase.TextVariableBinding(GlobalContext);  }
				}
				index = (long)3079812980;
				if (values.ContainsKey(index)) {
					  if (null == TextBinding ) {   TextBinding = new visuelembase.TextVariableBinding(GlobalContext);  }
				}
				index = (long)4168582468;
				if (values.ContainsKey(index)) {
					  if (null == TextBinding ) {   TextBinding = new visuelembase.TextVariableBinding(GlobalContext);  }
				}
				index = (long)356777407;
				if (values.ContainsKey(index)) {
					  if (null == TextBinding ) {   TextBinding = new visuelembase.TextVariableBinding(GlobalContext);  }
				}
				index = (long)2029024410;
				if (values.ContainsKey(index)) {
					  if (null == TextBinding ) {   TextBinding = new visuelembase.TextVariableBinding(GlobalContext);  }
				}
				index = (long)1154294896;
				if (values.ContainsKey(index)) {
					  if (null == TextBinding ) {   TextBinding = new visuelembase.TextVariableBinding(GlobalContext);  }
				}
				index = (long)2589246937;
				if (values.ContainsKey(index)) {
					  if (null == TextBinding ) {   TextBinding = new visuelembase.TextVariableBinding(GlobalContext);  }
				}
				index = (long)2114174855;
				if (values.ContainsKey(index)) {
					  if (null == DynamicTexts ) {   DynamicTexts = new visuelembase.DynamicTextsStruct(GlobalContext);  }
				}
				index = (long)3774423699;
				if (values.ContainsKey(index)) {
					  if (null == DynamicTexts ) {   DynamicTexts = new visuelembase.DynamicTextsStruct(GlobalContext);  }
				}
				index = (long)1759708742;
				if (values.ContainsKey(index)) {
					  if (null == DynamicTexts ) {   DynamicTexts = new visuelembase.DynamicTextsStruct(GlobalContext);  }
				}
				index = (long)1965383614;
				if (values.ContainsKey(index)) {
					  if (null == DynamicTexts ) {   DynamicTexts = new visuelembase.DynamicTextsStruct(GlobalContext);  }
				}
				index = (long)3913753950;
				if (values.ContainsKey(index)) {
					  if (null == ValueLimits ) {   ValueLimits = new visuelembase.ExtendedSync(GlobalContext);  }
				}
				index = (long)2073431371;
				if (values.ContainsKey(index)) {
					  if (null == ValueLimits ) {   ValueLimits = new visuelembase.ExtendedSync(GlobalContext);  }
				}
				index = (long)1845689383;
				if (values.ContainsKey(index)) {
					  if (null == ValueLimits ) {   ValueLimits = new visuelembase.ExtendedSync(GlobalContext);  }
				}
				index = (long)4141274772;
				if (values.ContainsKey(index)) {
					  if (null == ValueLimits ) {   ValueLimits = new visuelembase.ExtendedSync(GlobalContext);  }
				}
				index = (long)55702900;
				if (values.ContainsKey(index)) {
					  if (null == ValueLimits ) {   ValueLimits = new visuelembase.ExtendedSync(GlobalContext);  }
				}
				index = (long)3718999670;
				if (values.ContainsKey(index)) {
					  if (null == ValueLimits ) {   ValueLimits = new visuelembase.ExtendedSync(GlobalContext);  }
				}
				index = (long)518523764;
				if (values.ContainsKey(index)) {
					  if (null == ValueLimits ) {   ValueLimits = new visuelembase.ExtendedSync(GlobalContext);  }
				}
				index = (long)1999528970;
				if (values.ContainsKey(index)) {
					  if (null == Comparator ) {   Comparator = new visuelembase.StyleBinding(GlobalContext);  }
				}
				index = (long)3450524324;
				if (values.ContainsKey(index)) {
					  if (null == Comparator ) {   Comparator = new visuelembase.StyleBinding(GlobalContext);  }
				}
				index = (long)401380312;
				if (values.ContainsKey(index)) {
					  if (null == Comparator ) {   Comparator = new visuelembase.StyleBinding(GlobalContext);  }
				}
				index = (long)3092690914;
				if (values.ContainsKey(index)) {
					  if (null == Comparator ) {   Comparator = new visuelembase.StyleBinding(GlobalContext);  }
				}
				index = (long)2167032090;
				if (values.ContainsKey(index)) {
					  if (null == Comparator ) {   Comparator = new visuelembase.StyleBinding(GlobalContext);  }
				}
				index = (long)2801311658;
				if (values.ContainsKey(index)) {
					  if (null == Comparator ) {   Comparator = new visuelembase.StyleBinding(GlobalContext);  }
				}
				index = (long)1271844420;
				if (values.ContainsKey(index)) {
					  if (null == Scaler ) {   Scaler = new visuelembase.ElementStateD(GlobalContext);  }
				}
				index = (long)2257300284;
				if (values.ContainsKey(index)) {
					  if (null == Scaler ) {   Scaler = new visuelembase.ElementStateD(GlobalContext);  }
				}
				index = (long)4110469609;
				if (values.ContainsKey(index)) {
					  if (null == Scaler ) {   Scaler = new visuelembase.ElementStateD(GlobalContext);  }
				}
				index = (long)1417691004;
				if (values.ContainsKey(index)) {
					  if (null == Scaler ) {   Scaler = new visuelembase.ElementStateD(GlobalContext);  }
				}
				index = (long)1395034673;
				if (values.ContainsKey(index)) {
					  if (null == Scaler ) {   Scaler = new visuelembase.ElementStateD(GlobalContext);  }
				}
				index = (long)1357845152;
				if (values.ContainsKey(index)) {
					  if (null == Scaler ) {   Scaler = new visuelembase.ElementStateD(GlobalContext);  }
				}
				index = (long)3812933378;
				if (values.ContainsKey(index)) {
					  if (null == Scaler ) {   Scaler = new visuelembase.ElementStateD(GlobalContext);  }
				}
				index = (long)2880254039;
				if (values.ContainsKey(index)) {
					  if (null == Toggler ) {   Toggler = new visuelembase.SyncElement(GlobalContext);  }
				}
				index = (long)2496894244;
				if (values.ContainsKey(index)) {
					  if (null == Toggler ) {   Toggler = new visuelembase.SyncElement(GlobalContext);  }
				}
				index = (long)1992176533;
				if (values.ContainsKey(index)) {
					  if (null == Toggler ) {   Toggler = new visuelembase.SyncElement(GlobalContext);  }
				}				
			} catch (System.Exception e) {
				// Only the stack trace is printed; any helpers created before the failure are
				// kept.
				System.Console.WriteLine(e.StackTrace);
			}
		}
		/// <summary>
		/// Unlike CreateAnimationInstances, this replaces FontInfo or DynamicTexts unconditionally
		/// for every matching id, so several ids yield several new instances and the last one
		/// stays. Running it after SetValuesGeneric would discard the values that had been written.
		/// </summary>
		public virtual void CreateMultipleUsageInstances(System.Collections.Hashtable values, IGlobalContext GlobalContext)
		{
			object index = null;			
			try {
				index = (long)2340015797;
				if (values.ContainsKey(index)) {					
					// Replaces the shared Layout instance that __init assigned with a private
					// instance.
					this.FontInfo=new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties(GlobalContext);
				}
				index = (long)2565699834;
				if (values.ContainsKey(index)) {					
					this.FontInfo=new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties(GlobalContext);
				}
				index = (long)1603690730;
				if (values.ContainsKey(index)) {					
					this.FontInfo=new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties(GlobalContext);
				}
				index = (long)4253639993;
				if (values.ContainsKey(index)) {					
					this.FontInfo=new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties(GlobalContext);
				}
				index = (long)2729990903;
				if (values.ContainsKey(index)) {					
					this.FontInfo=new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties(GlobalContext);
				}
				index = (long)1213979116;
				if (values.ContainsKey(index)) {					
					this.FontInfo=new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties(GlobalContext);
				}
				index = (long)3488306084;
				if (values.ContainsKey(index)) {					
					this.FontInfo=new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties(GlobalContext);
				}
				index = (long)2114174855;
				if (values.ContainsKey(index)) {					
					this.DynamicTexts=new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.DynamicTextsStruct(GlobalContext);
				}
				index = (long)3774423699;
				if (values.ContainsKey(index)) {					
					this.DynamicTexts=new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.DynamicTextsStruct(GlobalContext);
				}
				index = (long)1759708742;
				if (values.ContainsKey(index)) {					
					this.DynamicTexts=new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.DynamicTextsStruct(GlobalContext);
				}
				index = (long)1965383614;
				if (values.ContainsKey(index)) {					
					this.DynamicTexts=new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.DynamicTextsStruct(GlobalContext);
				}
			} catch (System.Exception e) {
				System.Console.WriteLine(e.StackTrace);
			}
		}
		
		public void SetErrorState(long dwError)
		{
			// No redraw is forced directly; the new value reaches the screen through GetChecksum,
			// Paint and GetTooltip.
			ErrorState=dwError;
		}
		
		public void SetErrorText(string stError)
		{
			ErrorText=stError;
		}
		
		/// <summary>
		/// Reinitialises every field through __init and always returns false. The retain and
		/// copy-code flags are not examined.
		/// </summary>
		public virtual bool Activate(bool initRetains, bool inCopyCode, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__init(GlobalContext);
			bool __arm = false;
			return __arm;
		}
		
		/// <summary>
		/// Folds the checksums of the helpers that exist, in a fixed order, then the text checksum
		/// and ErrorState, into one value. Each intermediate result is masked with &amp;
		/// 4294967295, which keeps only the low 32 bits: -1 becomes 4294967295. GetUpdateRects
		/// compares the result with the value stored per buffer slot, so any state that should
		/// trigger a redraw must reach this sum.
		/// </summary>
		public virtual long GetChecksum(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__GlobalContext __GlobalContextInstance = (__GlobalContext)GlobalContext;					
			long cs = 0;
			long visuFctAddChecksumRetVal=0;
			if(!(__GlobalContextInstance.Visuelembase.Elements.Null == this.Children)){				
			visuFctAddChecksumRetVal=(long)this.Children.GetChecksum(GlobalContext) & 4294967295;
			cs=(long)__GlobalContextInstance.Visuelembase.VisuFctAddChecksum(cs,visuFctAddChecksumRetVal,GlobalContext) & 4294967295;
			}
			
			if(!(__GlobalContextInstance.Visuelembase.Elements.Null == this.Comparator)){				
			cs=(long)__GlobalContextInstance.Visuelembase.VisuFctAddChecksum(cs,(long)this.Comparator.Checksum(GlobalContext),GlobalContext) & 4294967295;
			}
			
			if(!(__GlobalContextInstance.Visuelembase.Elements.Null == this.Scaler)){				
			cs=(long)__GlobalContextInstance.Visuelembase.VisuFctAddChecksum(cs,(long)this.Scaler.Checksum(GlobalContext),GlobalContext) & 4294967295;
			}
			
			if(!(__GlobalContextInstance.Visuelembase.Elements.Null == this.Toggler)){				
			cs=(long)__GlobalContextInstance.Visuelembase.VisuFctAddChecksum(cs,(long)this.Toggler.GetChecksum(GlobalContext),GlobalContext) & 4294967295;
			}
			
			if(!(__GlobalContextInstance.Visuelembase.Elements.Null == this.ValueLimits)){				
			cs=(long)__GlobalContextInstance.Visuelembase.VisuFctAddChecksum(cs,(long)this.ValueLimits.GetChecksum(GlobalContext),GlobalContext) & 4294967295;
			}
			
			if(!(__GlobalContextInstance.Visuelembase.Elements.Null == this.TextBinding)){				
			cs=(long)__GlobalContextInstance.Visuelembase.VisuFctAddChecksum(cs,(long)this.TextBinding.GetChecksum(GlobalContext),GlobalContext) & 4294967295;
			}
			
			if(!(__GlobalContextInstance.Visuelembase.Elements.Null == this.SweepAnimation)){				
			cs=(long)__GlobalContextInstance.Visuelembase.VisuFctAddChecksum(cs,(long)this.SweepAnimation.GetChecksum(GlobalContext),GlobalContext) & 4294967295;
			}
			
			if(!(__GlobalContextInstance.Visuelembase.Elements.Null == this.AngleAnimation)){				
			cs=(long)__GlobalContextInstance.Visuelembase.VisuFctAddChecksum(cs,(long)this.AngleAnimation.GetChecksum(GlobalContext),GlobalContext) & 4294967295;
			}
			
			// Texts enter the sum even when DynamicTexts is null; only the helper checks above
			// guard against missing objects.
			visuFctAddChecksumRetVal=(long)__GlobalContextInstance.Visuelembase.ComputeChecksum(this.DynamicTexts,this.ElementTexts,GlobalContext) & 4294967295;
			cs=(long)__GlobalContextInstance.Visuelembase.VisuFctAddChecksum(cs,visuFctAddChecksumRetVal,GlobalContext) & 4294967295;
			// The final addition is not masked; GetUpdateRects masks the result itself.
			cs=(long)__GlobalContextInstance.Visuelembase.VisuFctAddChecksum(cs,this.ErrorState,GlobalContext);
			return cs;
		}
		
		/// <summary>
		/// Acts only while CurrentState.IsVisible is false. With InputHandler and a non-negative
		/// ElementIndex, it first asks the handler for access and lets it process the mouse event.
		/// The hit test then runs when there is no handler or access equals Start, and not in
		/// full-redraw mode; its result replaces the handler's.
		/// </summary>
		public virtual bool HandleInput(PELTELOR.ElreVia.VisuGenerated.IVisuStructEvent visuEvent, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__GlobalContext __GlobalContextInstance = (__GlobalContext)GlobalContext;					
			bool __HandleInput = false;
			visuinputs.VisuFbInput inputItemHandle=this.InputHandler;
			bool res_GetElementInfo_Access=false;
			if(!(this.CurrentState.IsVisible)){
			if(!(__GlobalContextInstance.Visuelembase.Elements.Null == this.InputHandler)){
			if(!(this.ElementIndex < 0)){
			// True only when GetElementInfo returns FieldGroupAccess.Start; that is the one value
			// that allows the hit test below to run as well.
			res_GetElementInfo_Access=(__GlobalContextInstance.Visuinputs.FieldGroupAccess.Start == inputItemHandle.GetElementInfo(this.ClientData,this,(int)this.ElementIndex,GlobalContext));
			// The event is cast through object to VisuEvent; any other event implementation throws
			// InvalidCastException.
			__HandleInput=inputItemHandle.HandleMouseEvent((cmpvisuhandler.VisuEvent)(object)visuEvent,this.ClientData,this,(int)this.ElementIndex,GlobalContext);
			}
			}
			
			if((__GlobalContextInstance.Visuelembase.Elements.Null == this.InputHandler) || res_GetElementInfo_Access){
			if(!(this.IsFullRedraw)){
			__HandleInput=__GlobalContextInstance.Visuelembase.HitTestElement((cmpvisuhandler.VisuEvent)(object)visuEvent,this.ClientData,this,GlobalContext);
			}
			}
			}
			
			return __HandleInput;
		}
		
		/// <summary>
		/// Resets per-cycle state, rebuilds derived look data when NeedsRefresh is set, computes
		/// the angles and texts, and then, unless static, runs Toggler followed by the
		/// visibility-gated helpers. Always returns false.
		/// </summary>
		public virtual bool Update(IGlobalContext GlobalContext)
		{
			__GlobalContext __GlobalContextInstance = (__GlobalContext)GlobalContext;					
			bool __Update=false;
			PELTELOR.ElreVia.VisuGenerated.IVisuTextTranslator translator=null;
			// Starting from a copy of BaseState each cycle stops Toggler's previous output from
			// carrying over.
			this.CurrentState=(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FlagsStruct)this.BaseState.__getDeepCopy(GlobalContext);			
			// Text and AltText become the same arrays as TextSource, not copies.
			this.ElementTexts.Text=(char[])this.TextSource.Buffer;
			this.ElementTexts.AltText=(char[])this.TextSource.ScratchBuffer;
			// Derived look data is rebuilt only when flagged. A helper that ran in the last cycle
			// forces a rebuild, so each cycle's helpers start again from the configured values.
			if(NeedsRefresh){
			this.CurrentFont=(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties)this.FontInfo.__getDeepCopy(GlobalContext);
			this.Extent.Style=(short)this.Shape.Enabled;
			// Shape.Mode and Shape.Priority are shorts; masking the sign-extended value keeps 32
			// bits, so a Mode of -1 becomes 4294967295.
			this.Extent.BorderColor=(long)this.Shape.Mode & 4294967295;
			this.Extent.FillColor=(long)this.Shape.Priority & 4294967295;
			this.Value.Background=(long)this.Position.Color.ColorStart & 4294967295;
			this.Value.Foreground=(long)this.Position.Color.ColorEnd & 4294967295;
			this.PreviousGeometry=(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.DisplayAttributes)this.Geometry.__getDeepCopy(GlobalContext);
			this.UseDynamicState=(bool)this.IsPreviousVisible;
			// Turns Placement into the four Corners used for drawing, hit testing and bounds. It
			// runs only during a refresh, so Placement changes take effect after NeedsRefresh is
			// set.
			__GlobalContextInstance.Visuelembase.ComputeBounds(this.Placement,this.Corners,GlobalContext);
			this.NeedsRefresh=false;
			}
			
			// Starting from the inputs every cycle stops animation offsets from accumulating
			// across cycles.
			this.Angle=(short)this.AngleInput;
			this.Sweep=(short)this.SweepInput;
			this.UpdateAngles(GlobalContext);
			// Visualisation must already be set by Initialize, otherwise this throws
			// NullReferenceException.
			translator=this.Visualisation.GetTranslator(GlobalContext);
			translator.GetLanguageText(this.ElementTexts,this.DynamicTexts,this.Visualisation.GetNamespace(GlobalContext),this.PrimaryText,this.SecondaryText,GlobalContext);
			// Static elements skip every helper, so their state stays as the refresh block built
			// it.
			if(!(this.IsStatic)){				
			if(!(__GlobalContextInstance.Visuelembase.Elements.Null == this.Toggler)){				
			// Toggler writes into the CurrentState object it is given; copying Target back keeps
			// Toggler's Target and CurrentState as separate objects afterwards.
			this.Toggler.Target=this.CurrentState;
			this.Toggler.Refresh(GlobalContext);
			this.CurrentState=(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FlagsStruct)this.Toggler.Target.__getDeepCopy(GlobalContext);
			}
			
			// The remaining helpers run only while CurrentState.IsVisible is false, the same
			// condition Paint and HandleInput use.
			if(!(this.CurrentState.IsVisible)){				
			if(!(__GlobalContextInstance.Visuelembase.Elements.Null == this.ValueLimits)){				
			this.ValueLimits.Target=this.CurrentFont;
			this.ValueLimits.Refresh(GlobalContext);
			// ValueLimits works on the per-cycle font; the copy taken back becomes what Paint and
			// GetTextProperties use.
			this.CurrentFont=(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties)this.ValueLimits.Target.__getDeepCopy(GlobalContext);
			// Setting the flag makes the next Update rebuild CurrentFont from FontInfo before
			// ValueLimits applies again.
			this.NeedsRefresh=(bool)true;
			}
			
			if(!(__GlobalContextInstance.Visuelembase.Elements.Null == this.Scaler)){				
			this.Scaler.Snapshot=this.Extent;
			this.Scaler.Commit(GlobalContext);
			// Scaler may rewrite the style and colours of Extent; the copy taken back replaces
			// Extent for this cycle's Paint.
			this.Extent=(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct)this.Scaler.Snapshot.__getDeepCopy(GlobalContext);
			this.NeedsRefresh=(bool)true;
			}
			
			if(!(__GlobalContextInstance.Visuelembase.Elements.Null == this.Comparator)){				
			// The Comparator gets a fresh copy of Position.Border as defaults, but Value itself as
			// its working colours, so it edits Value directly before the copy below replaces the
			// reference.
			this.Comparator.DefaultColors=(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct)this.Position.Border.__getDeepCopy(GlobalContext);
			this.Comparator.Colors=(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct)this.Value;
			this.Comparator.Refresh(GlobalContext);
			this.Value=(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct)this.Comparator.Colors.__getDeepCopy(GlobalContext);
			if(this.Comparator.Active){			
			this.IsBlinking=(bool)true;
			} else {//ELSE TO AN IF STATEMENT
			this.IsBlinking=(bool)false;
			}
			// Example: ColorStart 255 and Comparator leaving Background 255 gives false; any other
			// background gives true.
			if(!(this.Value.Background == this.Position.Color.ColorStart)){			
			this.IsPositionChanged=(bool)true;
			} else {//ELSE TO AN IF STATEMENT
			this.IsPositionChanged=(bool)false;
			}
			this.NeedsRefresh=(bool)true;
			}
			
			if(!(__GlobalContextInstance.Visuelembase.Elements.Null == this.Children)){				
			// Placement.Angle is added to Depth only for the ApplyTransform call and subtracted
			// afterwards, so the configured Depth comes back. For example, Depth 10 and angle 30
			// give 40 during the call and 10 again after it. Short arithmetic wraps on overflow.
			this.Children.Transform.Depth=(short)((short) this.Children.Transform.Depth + (short) this.Placement.Angle);			
			{
				// The count 4 matches the four corner entries that ComputeBounds produces.
				this.Children.ApplyTransform((int)4,this.Corners.Entries,this.Offset,GlobalContext);
			}
			this.Children.Transform.Depth=(short)((short) this.Children.Transform.Depth - (short) this.Placement.Angle);
			this.NeedsRefresh=(bool)true;
			}
			
			}
			
			}
			
			return __Update;
		}
		
		/// <summary>
		/// Draws nothing while CurrentState.IsVisible is true or EvaluateEdgeCondition rejects the
		/// paint flags. Otherwise it draws the arc in one of three ways, then the text, and finally
		/// the error text independent of those conditions. Always returns false.
		/// </summary>
		public virtual bool Paint(long paintFlags, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__GlobalContext __GlobalContextInstance = (__GlobalContext)GlobalContext;					
			bool __Paint=false;
			char[] toShow;
			/* Initialize automatic local variables */
			visuelembase.ElementStateArrayStruct myRect=new visuelembase.ElementStateArrayStruct(GlobalContext);		
			visuelembase.VisuElementProxy renderer=null;
			visuelembase.ColorsStruct myEl_ControlParams=new visuelembase.ColorsStruct(GlobalContext);
			long trans_obj=(long)0;
			long trans_bg=(long)0;
			cmpvisuhandler.VisuPoint mDPoint=new cmpvisuhandler.VisuPoint(GlobalContext);
			if(!(this.CurrentState.IsVisible)){//MAIN STATEMENT
			if(__GlobalContextInstance.Visuelembase.EvaluateEdgeCondition(paintFlags,this.IsStatic,GlobalContext)){			
			// ClientData must be set; its PaintBuffer is cast to VisuElementProxy and used as the
			// renderer for every drawing call.
			renderer=(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementProxy)this.ClientData.PaintBuffer;
			// Drawing uses a copy so that inflating it by Extent.Style does not change Corners,
			// which hit tests and bounds rely on.
			myRect=(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct)this.Corners.__getDeepCopy(GlobalContext);
			__GlobalContextInstance.Visuelembase.InflateCorners(myRect, this.Extent.Style, GlobalContext);
			// If DrawShape reports false, the arc is skipped but the text below is still drawn.
			if(this.ClientData.GlobalData.DrawingContext.DrawShape(myRect,this.ClientData,GlobalContext)){			
			// Full redraw uses flag 0; the other two paths use flag 1.
			if(this.IsFullRedraw){			
			{
				this.ClientData.GlobalData.DrawingContext.DrawSizedShape(myRect,this.Angle,this.Sweep,(byte)0,this.Extent, this.Value,this.ClientData, renderer,GlobalContext);
			}
			
			} else {//ELSE TO AN IF STATEMENT
			// Without the dynamic state, the arc is drawn from Extent and Value alone;
			// PreviousGeometry matters only in the branch below.
			if(!(this.UseDynamicState)){			
			{
				this.ClientData.GlobalData.DrawingContext.DrawSizedShape(myRect,this.Angle,this.Sweep,(byte)1,this.Extent, this.Value,this.ClientData, renderer,GlobalContext);
			}
			
			} else {//ELSE TO AN IF STATEMENT
			// When the Comparator is active or has changed the start colour, both transparency
			// values come from Value's background shifted by ColorAdd with 220; otherwise colours
			// and masks come from PreviousGeometry.
			if(this.IsBlinking || this.IsPositionChanged){			
			myEl_ControlParams=(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct)this.Value.__getDeepCopy(GlobalContext);
			trans_obj=(long) __GlobalContextInstance.Visuelembase.ColorAdd(myEl_ControlParams.Background, (short)220, GlobalContext) & 4294967295;			
			trans_bg=(long)trans_obj & 4294967295;			
			} else {//ELSE TO AN IF STATEMENT
			// Starts from the fresh ColorsStruct created at the top, so only Background and
			// Foreground are set here.
			myEl_ControlParams.Background=(long)this.PreviousGeometry.AlphaMask & 4294967295;
			myEl_ControlParams.Foreground=(long)this.Value.Foreground & 4294967295;
			trans_obj=(long)this.PreviousGeometry.ColorMask & 4294967295;
			trans_bg=(long)this.PreviousGeometry.FillMask & 4294967295;
			}
			
			// LineStyle and LineWeight are packed into a point argument for DrawShapeWithSize.
			mDPoint.X=(short)this.PreviousGeometry.LineStyle;
			mDPoint.Y=(short)this.PreviousGeometry.LineWeight;
			{
				this.ClientData.GlobalData.DrawingContext.DrawShapeWithSize(myRect,this.Angle,this.Sweep,(byte)1,this.Extent, myEl_ControlParams,trans_obj, (short) this.PreviousGeometry.LineWidth, mDPoint, this.PreviousGeometry.FillPattern, this.PreviousGeometry.LineCap, this.PreviousGeometry.LineJoin, trans_bg, true, true, false,this.ClientData, this.ClientData.PaintBuffer,GlobalContext);
			}
			
			}
			}
			
			{
				var Visuelem_Access = __GlobalContextInstance.Visuelembase;
				// Text is drawn only when ElementTexts.Text has a non-zero length; an empty buffer
				// skips both text paths.
				if(Visuelem_Access.GetStringLength(this.ElementTexts.Text,GlobalContext) > 0){
				// When Clients.IsReady, the translated text goes through DrawIecText with the
				// namespace; otherwise ResolveElementText produces the string and DrawGlyphs draws
				// it.
				if(Visuelem_Access.Clients.IsReady){
					{
					// FontStyle and FontSize are combined with a bitwise OR into one flags
					// argument, the same value GetTextProperties reports.
					this.ClientData.GlobalData.DrawingContext.DrawIecText(myRect,this.CurrentFont.Format,new __Generated.__Predefined.__IecString(this.Visualisation.GetNamespace(GlobalContext)),this.PrimaryText,this.ElementTexts.Text,Visuelem_Access.Clients.IsLoaded,(long)(this.CurrentFont.FontStyle | this.CurrentFont.FontSize),this.ClientData,renderer,GlobalContext);
					}
				} else {
					{
					visuelembase.ElementTextsStruct visuelem_Eg_Access_Inst=this.ElementTexts;
					char[] visuFctGetRelativeStringRetVal=Visuelem_Access.ResolveElementText(this.TextBinding, visuelem_Eg_Access_Inst,GlobalContext);
					toShow=visuFctGetRelativeStringRetVal;
					this.ClientData.GlobalData.DrawingContext.DrawGlyphs(myRect,this.CurrentFont.Format,toShow,Visuelem_Access.Clients.IsLoaded,(long)(this.CurrentFont.FontStyle | this.CurrentFont.FontSize),(bool)true,this.ClientData,renderer,GlobalContext);
					}
				}
				}
			}
			
			}
			
			}
			
			}
			
			// Drawn only for a non-zero ErrorState with bit 31 clear: 5 shows ErrorText, while
			// 2147483653 (bit 31 plus 5) does not. This check runs even when the element itself
			// was not drawn.
			if(!(this.ErrorState == (long)0) && (0 ==(this.ErrorState & 2147483648)) ){			
			{
				__GlobalContextInstance.Visuelembase.SetElementText(this.ClientData,this.Corners,this.ErrorText,GlobalContext);
			}
			
			}
			
			return __Paint;
		}
		
		/// <summary>
		/// The rectangle created first is replaced by the bounds ComputeQuadBounds computes from
		/// Corners.
		/// </summary>
		public virtual PELTELOR.ElreVia.VisuGenerated.IVisuStructSimpleRectangle GetSurroundingRect(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__GlobalContext __GlobalContextInstance = (__GlobalContext)GlobalContext;					
			PELTELOR.ElreVia.VisuGenerated.IVisuStructSimpleRectangle __GetSurroundingRect = new cmpvisuhandler.VisuRectangle(GlobalContext);
			__GetSurroundingRect=__GlobalContextInstance.Visuelembase.ComputeQuadBounds(this.Corners,GlobalContext);
			return __GetSurroundingRect;
		}
		
		/// <summary>
		/// For non-static elements, compares the current checksum with the one stored in this
		/// buffer slot and only on a change reports the new rectangle, plus the previous one when
		/// it differs. It then stores the new checksum and rectangle in the slot. Always returns
		/// false.
		/// </summary>
		public virtual bool GetUpdateRects(short bufferIndex, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__GlobalContext __GlobalContextInstance = (__GlobalContext)GlobalContext;					
			bool __GetUpdateRects=false;
			visuelembase.BindingSlot dataObj=null;
			cmpvisuhandler.VisuRectangle currRect=new cmpvisuhandler.VisuRectangle(GlobalContext);
			cmpvisuhandler.VisuRectangle outRect = new cmpvisuhandler.VisuRectangle(GlobalContext);
			bool bUpdateOutRect=(bool)false;
			long hBufferCurrent=(long)0;
			short s = (short)0;
			visuelembase.ElementStateArrayStruct myRect=new visuelembase.ElementStateArrayStruct(GlobalContext);
			cmpvisuhandler.VisuRectangle prevRect=new cmpvisuhandler.VisuRectangle(GlobalContext);
			if(!(this.IsStatic)){			
			// bufferIndex is checked against Clients.Counter before it indexes ElementList.Items;
			// an index that fails returns without doing anything.
			if(!__GlobalContextInstance.Visuelembase.CheckElemIndexAccess(bufferIndex,__GlobalContextInstance.Visuelembase.Clients.Counter,GlobalContext)){
			return __GetUpdateRects;
			}
			// Masking makes the value comparable with dataObj.Index, which is stored masked below.
			hBufferCurrent=(long) this.GetChecksum(GlobalContext) & 4294967295;
			dataObj=this.ClientData.ElementList.Items[(int)bufferIndex];
			// An unchanged checksum means nothing visible changed since this slot was last
			// updated, so no rectangle is reported.
			if(!(hBufferCurrent == dataObj.Index)){			
			// Rotation is applied to Corners here when clients are not enabled, or when there is
			// no Children helper and the placement angle is non-zero; Children otherwise handles
			// rotation in Update.
			if((! __GlobalContextInstance.Visuelembase.Clients.IsEnabled) || ((__GlobalContextInstance.Visuelembase.Elements.Null == this.Children) && (this.Placement.Angle != 0))){			
			{
				__GlobalContextInstance.Visuelembase.TransformQuadPoints(this.Corners,this.Placement.Angle,this.Offset,GlobalContext);
			}
			
			}
			
			{				
				// The bool result says whether outRect now holds a region to clip against.
				var rectInvalidateClientRetVal=this.ClientData.GlobalData.DrawingContext.ClipToRegion(outRect,GlobalContext);
				bUpdateOutRect = rectInvalidateClientRetVal;
			}
			
			// The margin is Extent.Style + 2 for a positive style and 2 otherwise: a style of 3
			// gives 5.
			if(this.Extent.Style > 0){			
			s=(short) (this.Extent.Style+2);
			} else {//ELSE TO AN IF STATEMENT
			s=(short)2;
			}
			{
				cmpvisuhandler.VisuRectangle VisuFctGetSurroundingRectRetVal = __GlobalContextInstance.Visuelembase.ComputeQuadBounds(this.Corners, GlobalContext);
				prevRect = (cmpvisuhandler.VisuRectangle)(object)VisuFctGetSurroundingRectRetVal;				
				// The margin is passed negated to all four sides of OffsetRect.
				__GlobalContextInstance.Visuelembase.OffsetRect((cmpvisuhandler.VisuRectangle)prevRect,(short) -s,(short) -s,(short) -s,(short) -s,GlobalContext);
			}
			
			// The bounding rectangle is rewritten as four points in the order top-left, top-right,
			// bottom-right, bottom-left, matching the four-entry layout of Corners.
			myRect.Entries[(int)0].X=(short)prevRect.TopLeft.X;
			myRect.Entries[(int)0].Y=(short)prevRect.TopLeft.Y;
			myRect.Entries[(int)1].X=(short)prevRect.BottomRight.X;
			myRect.Entries[(int)1].Y=(short)prevRect.TopLeft.Y;
			myRect.Entries[(int)2].X=(short)prevRect.BottomRight.X;
			myRect.Entries[(int)2].Y=(short)prevRect.BottomRight.Y;
			myRect.Entries[(int)3].X=(short)prevRect.TopLeft.X;
			myRect.Entries[(int)3].Y=(short)prevRect.BottomRight.Y;
			{
				myRect = this.ClientData.GlobalData.DrawingContext.CloneShape(myRect,GlobalContext);
			}
			
			{				
				var VisuFctGetSurroundingRectRetVal = __GlobalContextInstance.Visuelembase.ComputeQuadBounds(myRect, GlobalContext);
				currRect = (cmpvisuhandler.VisuRectangle)(object)VisuFctGetSurroundingRectRetVal;
			}
			
			// Only when ClipToRegion reported a region is the rectangle intersected with it.
			if(bUpdateOutRect){			
			{
				cmpvisuhandler.VisuRectangle visuFctMergeRectsRetVal = __GlobalContextInstance.Visuelembase.IntersectRectangles(currRect,outRect,GlobalContext);
				currRect = visuFctMergeRectsRetVal;
			}
			
			}
			
			{
				this.ClientData.GlobalData.CurrentUpdateRects.AddRectangle(currRect,GlobalContext);
			}
			
			// Stores the new checksum so the next call reports nothing until the state changes
			// again.
			dataObj.Index=(long) hBufferCurrent & 4294967295;
			// When the slot already holds a rectangle that differs from the new one, the old area
			// is also added, so both the old and the new positions get redrawn.
			if(! (__GlobalContextInstance.Visuelembase.Elements.Null == dataObj.Handler)){			
			cmpvisuhandler.VisuRectangle VisuFctMergeRectsRetVal;
			{				
				VisuFctMergeRectsRetVal = (cmpvisuhandler.VisuRectangle)dataObj.Handler;
				cmpvisuhandler.VisuRectangle VisuFctMergeRectsRetVal1 = (cmpvisuhandler.VisuRectangle)currRect;
				var displayOptimDelRetVal = __GlobalContextInstance.Visuelembase.RectanglesEqual(VisuFctMergeRectsRetVal,VisuFctMergeRectsRetVal1,GlobalContext);
				if((bool)(!displayOptimDelRetVal)){				
				{
					this.ClientData.GlobalData.CurrentUpdateRects.AddRectangle(dataObj.Handler,GlobalContext);
				}
				
				}
				
			}
			
			// A copy is stored so later changes to currRect do not alter what the slot remembers.
			dataObj.Handler=(cmpvisuhandler.VisuRectangle)((cmpvisuhandler.VisuRectangle)currRect.__getDeepCopy(GlobalContext));
			}
			
			}
			
			}
			return __GetUpdateRects;
		}
		/// <summary>
		/// Returns the array itself, which after Update is the same array as TextSource.Buffer.
		/// </summary>
		public virtual char[] GetText(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			char[] __GetText=null;
			
			__GetText=this.ElementTexts.Text;
			return __GetText;
		}
		
		/// <summary>
		/// Releases nothing and always returns false.
		/// </summary>
		public virtual bool Destruct(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			bool __Destruct=false;
			return __Destruct;
		}
		
		/// <summary>
		/// Must run before Update and Paint, which both call into the stored visualisation. Always
		/// returns false.
		/// </summary>
		public virtual bool Initialize(PELTELOR.ElreVia.VisuGenerated.IVisualisationIEC visualisation, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			bool __Initialize=false;
			this.Visualisation=(PELTELOR.ElreVia.VisuGenerated.IVisualisationIEC)visualisation;
			return __Initialize;
		}
		
		/// <summary>
		/// The element is static only when none of the nine optional helpers exist and
		/// TextSource.Buffer holds no type marker. For example, a lone Scaler, or a marker in the
		/// buffer, makes it non-static. The result is also stored in IsStatic for Update, Paint and
		/// GetUpdateRects.
		/// </summary>
		public virtual bool SetStaticState(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__GlobalContext __GlobalContextInstance = (__GlobalContext)GlobalContext;					
			bool __SetStaticState=false;
			if(
            ( !(__GlobalContextInstance.Visuelembase.Elements.Null == this.AngleAnimation))
             || ( !(__GlobalContextInstance.Visuelembase.Elements.Null == this.SweepAnimation))
             || ( !(__GlobalContextInstance.Visuelembase.Elements.Null == this.Children))
             || ( !(__GlobalContextInstance.Visuelembase.Elements.Null == this.Comparator))
             || ( !(__GlobalContextInstance.Visuelembase.Elements.Null == this.Scaler))
             || ( !(__GlobalContextInstance.Visuelembase.Elements.Null == this.Toggler))
             || ( !(__GlobalContextInstance.Visuelembase.Elements.Null == this.TextBinding))
             || ( !(__GlobalContextInstance.Visuelembase.Elements.Null == this.ValueLimits))
             || ( !(__GlobalContextInstance.Visuelembase.Elements.Null == this.DynamicTexts))){
			this.IsStatic=(bool)false;
			} else {//ELSE TO AN IF STATEMENT
			this.IsStatic=(bool)true;
			}
			if((bool)this.IsStatic){			
			if(__GlobalContextInstance.Visuelembase.ContainsTypeMarker(this.TextSource.Buffer,GlobalContext)){
			this.IsStatic=(bool)false;
			}
			
			}
			
			__SetStaticState = this.IsStatic;
			return __SetStaticState;
		}
		
		public virtual bool SetClientData(PELTELOR.ElreVia.VisuGenerated.IVisuStructClientData clientData, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			bool __SetClientData=false;
			
			
			// The cast throws InvalidCastException for any client data type other than
			// ClientData2.
			this.ClientData=(visuelembase.ClientData2)clientData;
			return __SetClientData;
		}
		
		/// <summary>
		/// Copies CurrentFont.Format into the caller's font through __MOVE, which requires a
		/// FontStruct. textFlags receives FontStyle | FontSize masked to 32 bits; extraFlags is not
		/// written. Always returns false.
		/// </summary>
		public virtual bool GetTextProperties(PELTELOR.ElreVia.VisuGenerated.IVisuStructFont font,PELTELOR.ElreVia.ConvertedIECCode.LongWrapper textFlags,PELTELOR.ElreVia.ConvertedIECCode.LongWrapper extraFlags,PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			bool __GetTextProperties=false;
			((visuelembase.FontStruct)font).__MOVE(this.CurrentFont.Format,GlobalContext);
			textFlags.value=(long) (this.CurrentFont.FontStyle | this.CurrentFont.FontSize) & 4294967295;
			return __GetTextProperties;
		}
		
		/// <summary>
		/// Does nothing; recalculation happens in Update.
		/// </summary>
		public virtual void Recalculate(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
		}
		
		/// <summary>
		/// Starts from the resolved alt text, but any non-zero ErrorState replaces it with the
		/// converted error text. This differs from Paint, which ignores errors with bit 31 set.
		/// </summary>
		public virtual char[] GetTooltip(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__GlobalContext __GlobalContextInstance = (__GlobalContext)GlobalContext;					
			char[] __GetTooltip = null;						
			__GetTooltip=__GlobalContextInstance.Visuelembase.ResolveDisplayText(this.TextBinding,this.ElementTexts.AltText,GlobalContext);
			if(!(this.ErrorState == (long)0)){			
			__GetTooltip=__GlobalContextInstance.Visuelembase.Visu_FctGetErrorTextConverted(this.ErrorState,GlobalContext);
			}
			
			return __GetTooltip;
		}
		
		/// <summary>
		/// Asks InputHandler for access under the same conditions as HandleInput. A request for
		/// Slot17 answers directly with IsEnabled as a DWORD in Param1 and returns Level0. Every
		/// other request goes to ReadAccessValue, which receives the element index in a wrapper and
		/// may change it.
		/// </summary>
		public virtual short ElementInfo(PELTELOR.ElreVia.VisuGenerated.IVisu_StructElementInfo elementInfo, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__GlobalContext __GlobalContextInstance = (__GlobalContext)GlobalContext;					
			short __ElementInfo = 0;
			visuinputs.VisuFbInput inputItemHandle = this.InputHandler;
			bool res_GetElementInfo_Access = false;
			if(__GlobalContextInstance.Visuelembase.Elements.Null != inputItemHandle){
			if(this.ElementIndex >= (int)0){
			res_GetElementInfo_Access = (__GlobalContextInstance.Visuinputs.FieldGroupAccess.Start == inputItemHandle.GetElementInfo(this.ClientData,this,(int)this.ElementIndex,GlobalContext));
			}
			}
			
			if((__GlobalContextInstance.Visuelembase.ElementInfo2.Slot17 == ((visuelembase.StructElementInfo)(object)elementInfo).RequestedInfo)){			
			((visuelembase.StructElementInfo)(object)elementInfo).Param1=(long) PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.BOOL_TO_DWORD(this.CurrentState.IsEnabled) & 4294967295;
			__ElementInfo=__GlobalContextInstance.Visuelembase.ElementInfo2.Level0;
			} else {//ELSE TO AN IF STATEMENT
			PELTELOR.ElreVia.ConvertedIECCode.IntWrapper amp_refTemp= new PELTELOR.ElreVia.ConvertedIECCode.IntWrapper(this.ElementIndex);
			visuelembase.ElementGeometry visuelem_Eo_RefTemp_IP=this.Placement;
			{
				// The blocked argument is true when an input handler exists but did not grant
				// Start access.
				short visuelemInfoRetVal = __GlobalContextInstance.Visuelembase.ReadAccessValue((visuelembase.StructElementInfo)(object)elementInfo, (bool)(this.CurrentState.IsVisible), (bool)(this.CurrentState.IsEnabled), (bool) !(__GlobalContextInstance.Visuelembase.Elements.Null == inputItemHandle) && !res_GetElementInfo_Access, amp_refTemp, visuelem_Eo_RefTemp_IP, GlobalContext);
				
				// Writing the index back is how ElementIndex leaves its initial -1 and enables
				// InputHandler in HandleInput.
				this.ElementIndex = amp_refTemp.value;
				__ElementInfo = visuelemInfoRetVal;
			}		
			}
			
			return __ElementInfo;
		}
		
		/// <summary>
		/// Adds animation offsets, normalises the results, and converts start angle and end angle
		/// into the form the drawing calls take. Always returns false. Example without animations:
		/// Angle 30 and Sweep 90 give Angle 330 and Sweep 360 - (90 - 30) = 300, while Angle 90 and
		/// Sweep 30 give Angle 270 and Sweep 90 - 30 = 60.
		/// </summary>
		public virtual bool UpdateAngles(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__GlobalContext __GlobalContextInstance = (__GlobalContext)GlobalContext;					
			bool __ezu = false;
			short oldAngle = (short)0;
			short oldSweep = (short)0;
			short remainder = (short)0;		
			if(!(__GlobalContextInstance.Visuelembase.Elements.Null == this.AngleAnimation)){			
			// REAL_TO_INT turns the animation value into an integer offset, and the sum is cast to
			// short.
			this.Angle=(short) ((short) this.Angle + (short)  PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.REAL_TO_INT((float)this.AngleAnimation.GetValue(GlobalContext)));
			// Negative angles fold into 0..360: -20 gives remainder 20 and Angle 340, and -360
			// gives remainder 0 and Angle 360.
			if(this.Angle < 0){			
			remainder=(short) ((-1) * (short)  this.Angle);
			remainder=(short) ((short) remainder  % (int)360);
			this.Angle=(short) ((int)360 - (int) remainder);
			}
			
			// Only values above 360 are reduced, so 370 becomes 10 while exactly 360 stays 360.
			if(this.Angle > 360){			
			this.Angle=(short) ((short) this.Angle  % (int)360);
			}
			
			}
			
			if(!(__GlobalContextInstance.Visuelembase.Elements.Null == this.SweepAnimation)){			
			this.Sweep=(short) ((short) this.Sweep + (short)  PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.REAL_TO_INT((float)this.SweepAnimation.GetValue(GlobalContext)));
			if(this.Sweep < 0){			
			remainder=(short) ((-1) * (short)  this.Sweep);
			remainder=(short) ((short) remainder  % (int)360);
			this.Sweep=(short) ((int)360 - (int) remainder);
			}
			
			if(this.Sweep > 360){			
			this.Sweep=(short) ((short) this.Sweep  % (int)360);
			}
			
			}
			
			// The normalised values are saved because the conversion below overwrites Angle before
			// Sweep is computed from both.
			oldAngle=(short)this.Angle;
			oldSweep=(short)this.Sweep;
			// A start angle of 0 stays 0; any positive angle a becomes 360 - a.
			if(this.Angle > 0){			
			this.Angle=(short)((int)360 - (int) this.Angle);
			}
			
			// Equal start and end give a zero sweep, and nothing is drawn around the arc.
			if(oldAngle == this.Sweep){			
			this.Sweep=(short)0;
			} else {//ELSE TO AN IF STATEMENT
			if(oldAngle < this.Sweep){				
			this.Sweep=(short)((int)360 - ((int) oldSweep -(int) oldAngle));
			} else {//ELSE TO AN IF STATEMENT
			if(oldAngle > this.Sweep){			
			this.Sweep=(short)((int) oldAngle - (int) oldSweep);
			}
			
			}
			
			}
			
			return __ezu;
		}
		
		/// <summary>
		/// Works on a copy of the point, so the caller's point is left untouched. Corners are
		/// cloned through the drawing context before IsPointInShape tests them, which requires
		/// ClientData to be set.
		/// </summary>
		public virtual bool ContainsPoint(PELTELOR.ElreVia.VisuGenerated.IVisuStructPoint point, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__GlobalContext __GlobalContextInstance = (__GlobalContext)GlobalContext;					
			point=(cmpvisuhandler.VisuPoint)((cmpvisuhandler.VisuPoint)point).__getDeepCopy(GlobalContext);
			bool __ContainsPoint = false;
			visuelembase.ElementStateArrayStruct myRect=new visuelembase.ElementStateArrayStruct(GlobalContext);
			{				
				var VisuFctGetRelativeRectRetVal = this.ClientData.GlobalData.DrawingContext.CloneShape(this.Corners, GlobalContext);
				myRect = (VisuFctGetRelativeRectRetVal);
			}
			{				
				var VisuFctContainsPointRetVal = __GlobalContextInstance.Visuelembase.IsPointInShape((cmpvisuhandler.VisuPoint)point, myRect, GlobalContext);
				__ContainsPoint = (VisuFctContainsPointRetVal);
			}
			return __ContainsPoint;
		}
		
		/// <summary>
		/// Returns the same ClientData reference SetClientData stored, or null before that call.
		/// </summary>
		public virtual PELTELOR.ElreVia.VisuGenerated.IVisuStructClientData GetClientData(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			PELTELOR.ElreVia.VisuGenerated.IVisuStructClientData __GetClientData=null;
			
			__GetClientData=(PELTELOR.ElreVia.VisuGenerated.IVisuStructClientData)this.ClientData;
			return __GetClientData;
		}

		/// <summary>
		/// Reports IsStatic as last computed by SetStaticState; it is false until SetStaticState
		/// has run.
		/// </summary>
		public virtual bool IsStaticElement(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			bool __IsStaticElement=false;
			
			__IsStaticElement=this.IsStatic;
			return __IsStaticElement;
		}
		
	}
}
