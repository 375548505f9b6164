/*
 * Draws an element made of eight four-point polygons and cycles their fill colours through four
 * phases on a timer. AttachVisualisation computes the polygon corners once from Bounds into the
 * Outline arrays and links them to Segments. OnUpdateNeeded copies Segments into Slot0 to Slot7
 * and applies the optional Animation to Settings and visibility. OnPaint copies each slot into
 * ScratchControl and draws it in the colour chosen by FrameCounter modulo 4. ComputeChecksum
 * drives the Blink timer, advances FrameCounter each time it expires, and combines FrameCounter,
 * the animation's checksum and ErrorState into its result. Generic values arrive as a Hashtable
 * keyed by numeric ids, and CreateAnimationInstances must run before SetValuesGeneric so that
 * Animation exists for the ids that write to it.
 */
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsspecialcontrols
{
	using System;
	using System.Drawing;
	using System.Collections;
	using PELTELOR.ElreVia;
	using PELTELOR.ElreVia.VisuGenerated;
	using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase;
	using PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler;
	using PELTELOR.ElreVia.IntegratedVisu.__Generated.standard;
	using PELTELOR.ElreVia.ConvertedIECCode;
	using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;

	/// <summary>
	/// Element whose state lives in public fields so that generic copy and value-setting code can
	/// reach it. Every array and struct field is allocated in __init, and only Animation starts out
	/// null.
	/// </summary>
	public class CompositeControlElement : PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisualElement, PELTELOR.ElreVia.VisuGenerated.IVisualElementIECGenericAccess, PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC, PELTELOR.ElreVia.VisuGenerated.IGenericAccess
	{
		/// <summary>
		/// Flag block that OnUpdateNeeded hands to Animation as its target and then replaces with a
		/// deep copy of the refreshed target. While Animation is present, its IsVisible flag
		/// decides the element's visibility.
		/// </summary>
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FlagsStruct Settings;
		/// <summary>
		/// Slot0 to Slot7 each receive a copy of the matching Segments entry on every
		/// OnUpdateNeeded call. OnPaint draws from these copies rather than from Segments, so a
		/// paint before the first update draws the slots as __init created them.
		/// </summary>
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateListStruct Slot0;
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateListStruct Slot1;
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateListStruct Slot2;
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateListStruct Slot3;
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateListStruct Slot4;
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateListStruct Slot5;
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateListStruct Slot6;
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateListStruct Slot7;
		/// <summary>
		/// Reused buffer. OnPaint copies one slot into it before each DrawCurve call, so its
		/// content only means something between those two calls.
		/// </summary>
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateListStruct ScratchControl;
		/// <summary>
		/// Eight polygon descriptors, one per Outline array. AttachVisualisation points each
		/// descriptor's Items at its outline array, so later writes to those points are seen
		/// through the segment.
		/// </summary>
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateListStruct[] Segments;
		/// <summary>
		/// Four corners of segment 0. Outline1 to Outline7 hold the other seven segments in the
		/// same way, and __init gives each of them four points.
		/// </summary>
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint[] Outline0;
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint[] Outline1;
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint[] Outline2;
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint[] Outline3;
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint[] Outline4;
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint[] Outline5;
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint[] Outline6;
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint[] Outline7;
		public long TickCount;
		/// <summary>
		/// Animation phase. ComputeChecksum adds one each time Blink expires, OnPaint chooses a
		/// colour set from its value modulo 4, and the value is also part of the checksum.
		/// </summary>
		public long FrameCounter;
		/// <summary>
		/// True until AttachVisualisation has built the outline geometry from a Bounds with
		/// non-zero width and height. The layout is computed once, so later Bounds changes,
		/// including those from SetValuesGeneric, take effect only if this flag is set true again.
		/// </summary>
		public bool LayoutPending;
		/// <summary>
		/// Timer polled from ComputeChecksum. When it reports Done, it is disabled and updated once
		/// more so that the next call starts a fresh interval.
		/// </summary>
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.standard.OnDelayTimer Blink;
		/// <summary>
		/// Preset time for Blink, 1000 after __init. It is in whatever unit OnDelayTimer counts in.
		/// </summary>
		public long BlinkInterval;
		/// <summary>
		/// Optional. Only CreateAnimationInstances creates it, and only when the value table
		/// carries one of its three ids. __MOVE shares it between copies rather than deep-copying
		/// it.
		/// </summary>
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.SyncElement Animation;
		/// <summary>
		/// Set through SetErrorState, and folded into the checksum as the last step.
		/// </summary>
		protected long ErrorState = 0;
		/// <summary>
		/// Set through SetErrorText; it starts as "???".
		/// </summary>
		protected string ErrorText = "???";
		
		/// <summary>
		/// Setup runs __init, so every field is allocated before the constructor returns. __MOVE
		/// relies on the target arrays existing.
		/// </summary>
		public CompositeControlElement(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) : base(GlobalContext)
		{
			// The cast requires the context to be a __GlobalContext. Any other IGlobalContext
			// implementation makes the constructor throw InvalidCastException.
			__GlobalContext __Globals = (__GlobalContext)GlobalContext;
			{
			 // Setup ignores both flags and only runs __init, so the instance is complete when the
			 // constructor returns.
			 this.Setup(false, false, GlobalContext);
			}
		}
		
		/// <summary>
		/// Allocates every field in a fixed order: base fields first, then the flag and slot
		/// structs, the eight segment descriptors, the eight four-point outlines, the counters and
		/// the timer. LayoutPending starts true so the first AttachVisualisation with non-zero
		/// Bounds builds the geometry. Animation starts null, so only CreateAnimationInstances can
		/// create it. Calling this again throws away all current state.
		/// </summary>
		public override void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			base.__init(GlobalContext);
			__GlobalContext __Globals = (__GlobalContext)GlobalContext;
			Settings = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FlagsStruct(GlobalContext);
			Slot0 = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateListStruct(GlobalContext);
			Slot1 = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateListStruct(GlobalContext);
			Slot2 = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateListStruct(GlobalContext);
			Slot3 = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateListStruct(GlobalContext);
			Slot4 = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateListStruct(GlobalContext);
			Slot5 = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateListStruct(GlobalContext);
			Slot6 = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateListStruct(GlobalContext);
			Slot7 = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateListStruct(GlobalContext);
			ScratchControl = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateListStruct(GlobalContext);
			{
			 // __CREATE_29 returns the 8-element array, and the loop then fills indices 0 to 7
			 // with fresh descriptors. OnUpdateNeeded and AttachVisualisation index these eight
			 // entries without null checks.
			 this.Segments = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateListStruct[])(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ArrayCopy.__CREATE_29(new int[] { 8 }, GlobalContext));
			 for(int i = 0; i <= 8-1; i++) { 
			    Segments[i] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateListStruct(GlobalContext); 
			 } 
			}
			{
			 // Each outline needs exactly four points, because AttachVisualisation writes indices
			 // 0 to 3 of every one.
			 this.Outline0 = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint[])(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ArrayCopy.__CREATE_1(new int[] { 4 }, GlobalContext));
			}
			{
			 Outline0[0] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
			 Outline0[1] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
			 Outline0[2] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
			 Outline0[3] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
			}
			{
			 this.Outline1 = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint[])(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ArrayCopy.__CREATE_1(new int[] { 4 }, GlobalContext));
			}
			{
			 Outline1[0] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
			 Outline1[1] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
			 Outline1[2] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
			 Outline1[3] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
			}
			{
			 this.Outline2 = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint[])(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ArrayCopy.__CREATE_1(new int[] { 4 }, GlobalContext));
			}
			{
			 Outline2[0] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
			 Outline2[1] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
			 Outline2[2] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
			 Outline2[3] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
			}
			{
			 this.Outline3 = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint[])(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ArrayCopy.__CREATE_1(new int[] { 4 }, GlobalContext));
			}
			{
			 Outline3[0] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
			 Outline3[1] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
			 Outline3[2] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
			 Outline3[3] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
			}
			{
			 this.Outline4 = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint[])(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ArrayCopy.__CREATE_1(new int[] { 4 }, GlobalContext));
			}
			{
			 Outline4[0] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
			 Outline4[1] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
			 Outline4[2] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
			 Outline4[3] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
			}
			{
			 this.Outline5 = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint[])(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ArrayCopy.__CREATE_1(new int[] { 4 }, GlobalContext));
			}
			{
			 Outline5[0] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
			 Outline5[1] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
			 Outline5[2] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
			 Outline5[3] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
			}
			{
			 this.Outline6 = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint[])(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ArrayCopy.__CREATE_1(new int[] { 4 }, GlobalContext));
			}
			{
			 Outline6[0] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
			 Outline6[1] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
			 Outline6[2] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
			 Outline6[3] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
			}
			{
			 this.Outline7 = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint[])(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ArrayCopy.__CREATE_1(new int[] { 4 }, GlobalContext));
			}
			{
			 Outline7[0] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
			 Outline7[1] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
			 Outline7[2] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
			 Outline7[3] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
			}
			{
			 TickCount = (long)0;
			}
			{
			 FrameCounter = (long)0;
			}
			{
			 LayoutPending = (bool)true;
			}
			Blink = new PELTELOR.ElreVia.IntegratedVisu.__Generated.standard.OnDelayTimer(GlobalContext);
			{
			 // Default preset for Blink. ComputeChecksum reapplies the field on every call, so a
			 // change to it takes effect on the next call.
			 BlinkInterval = (long)1000;
			}
			// Stays null unless CreateAnimationInstances sees one of its ids. OnUpdateNeeded and
			// ComputeChecksum test for that before using it.
			Animation = null;
		}
		
		/// <summary>
		/// Builds a complete new instance, so all its arrays are allocated, then overwrites that
		/// instance's state from this one with __MOVE. The new object's constructor must run first,
		/// because the array copies in __MOVE write into arrays that already exist.
		/// </summary>
		public override object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__GlobalContext __Globals = (__GlobalContext)GlobalContext;
			CompositeControlElement __Result = new CompositeControlElement(GlobalContext);
			__Result.__MOVE(this, GlobalContext);
			return __Result;
		}
		
		/// <summary>
		/// Copies every field from obj, which must be a CompositeControlElement or the cast throws.
		/// Plain values are assigned, structured fields are replaced by deep copies, and array
		/// contents are moved into this instance's own arrays.
		/// </summary>
		public override void __MOVE(object obj, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			CompositeControlElement __Source = (CompositeControlElement)obj;
			this.ClientData = __Source.ClientData;
			this.IsStatic = __Source.IsStatic;
			this.IsVisible = __Source.IsVisible;
			this.LineWidth = __Source.LineWidth;
			this.Visualisation = __Source.Visualisation;
			this.ElementInfoValue = __Source.ElementInfoValue;
			this.Target = __Source.Target;
			// Bounds and Region belong to the base element. Deep copies keep the two instances'
			// geometry independent, so editing one copy's Bounds leaves the other unchanged.
			Bounds = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry)(__Source.Bounds.__getDeepCopy(GlobalContext));
			Region = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct)(__Source.Region.__getDeepCopy(GlobalContext));
			Settings = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FlagsStruct)(__Source.Settings.__getDeepCopy(GlobalContext));
			Slot0 = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateListStruct)(__Source.Slot0.__getDeepCopy(GlobalContext));
			Slot1 = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateListStruct)(__Source.Slot1.__getDeepCopy(GlobalContext));
			Slot2 = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateListStruct)(__Source.Slot2.__getDeepCopy(GlobalContext));
			Slot3 = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateListStruct)(__Source.Slot3.__getDeepCopy(GlobalContext));
			Slot4 = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateListStruct)(__Source.Slot4.__getDeepCopy(GlobalContext));
			Slot5 = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateListStruct)(__Source.Slot5.__getDeepCopy(GlobalContext));
			Slot6 = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateListStruct)(__Source.Slot6.__getDeepCopy(GlobalContext));
			Slot7 = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateListStruct)(__Source.Slot7.__getDeepCopy(GlobalContext));
			ScratchControl = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateListStruct)(__Source.ScratchControl.__getDeepCopy(GlobalContext));
			// The array fields are passed by value and never reassigned, so this instance keeps
			// referring to the arrays allocated in its own __init. Only their contents come from
			// the source.
			PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ArrayCopy.__MOVE(__Source.Segments, this.Segments, GlobalContext);
			PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ArrayCopy.__MOVE(__Source.Outline0, this.Outline0, GlobalContext);
			PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ArrayCopy.__MOVE(__Source.Outline1, this.Outline1, GlobalContext);
			PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ArrayCopy.__MOVE(__Source.Outline2, this.Outline2, GlobalContext);
			PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ArrayCopy.__MOVE(__Source.Outline3, this.Outline3, GlobalContext);
			PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ArrayCopy.__MOVE(__Source.Outline4, this.Outline4, GlobalContext);
			PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ArrayCopy.__MOVE(__Source.Outline5, this.Outline5, GlobalContext);
			PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ArrayCopy.__MOVE(__Source.Outline6, this.Outline6, GlobalContext);
			PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ArrayCopy.__MOVE(__Source.Outline7, this.Outline7, GlobalContext);
			this.TickCount = __Source.TickCount;
			this.FrameCounter = __Source.FrameCounter;
			// LayoutPending is copied too. A copy of an element whose layout is already built will
			// not rebuild its outlines when attached, and instead relies on the outline contents
			// copied above.
			this.LayoutPending = __Source.LayoutPending;
			Blink = (PELTELOR.ElreVia.IntegratedVisu.__Generated.standard.OnDelayTimer)(__Source.Blink.__getDeepCopy(GlobalContext));
			this.BlinkInterval = __Source.BlinkInterval;
			// Animation is assigned, not deep-copied. The source and the copy refer to the same
			// instance, so a refresh through one is seen by the other.
			this.Animation = __Source.Animation;
		}
		
		/// <summary>
		/// Applies values from a table keyed by boxed long ids, writing each id that is present to
		/// one animation or geometry member. Animation must already exist, so
		/// CreateAnimationInstances has to be called first with the same table. Everything runs in
		/// one try block: the first failed cast or conversion is printed with its id and value, and
		/// the remaining ids are skipped.
		/// </summary>
		public virtual void SetValuesGeneric(System.Collections.Hashtable values)
		{
			Object key = null;
			Object objVal = null;
			try
			{
			 // Keys are boxed as long, and Hashtable compares boxed keys by type and value. A
			 // table whose keys were stored as int or another type will therefore not match.
			 key = (long)2880254039;
			 if (values.ContainsKey(key))
			 {
			   objVal = values[key];
			   // A direct unboxing cast. The value must be a boxed bool, or the cast throws and
			   // the remaining ids are skipped.
			   Animation.Source.IsVisible = (bool)objVal;
			 }
			 key = (long)2496894244;
			 if (values.ContainsKey(key))
			 {
			   objVal = values[key];
			   Animation.Source.IsEnabled = (bool)objVal;
			 }
			 key = (long)1992176533;
			 if (values.ContainsKey(key))
			 {
			   objVal = values[key];
			   // Convert.ToInt32 accepts any convertible value, such as a numeric string or a
			   // double. It throws when the value is out of range or cannot be converted.
			   Animation.Flags = System.Convert.ToInt32(objVal);
			 }
			 key = (long)1649127785;
			 if (values.ContainsKey(key))
			 {
			   objVal = values[key];
			   // Convert.ToInt16 throws OverflowException outside -32768 to 32767, for example for
			   // 40000. The layout reads these geometry values only while LayoutPending is true.
			   Bounds.Left = System.Convert.ToInt16(objVal);
			 }
			 key = (long)357335551;
			 if (values.ContainsKey(key))
			 {
			   objVal = values[key];
			   Bounds.Top = System.Convert.ToInt16(objVal);
			 }
			 key = (long)2422045748;
			 if (values.ContainsKey(key))
			 {
			   objVal = values[key];
			   Bounds.Width = System.Convert.ToInt16(objVal);
			 }
			 key = (long)2134141914;
			 if (values.ContainsKey(key))
			 {
			   objVal = values[key];
			   Bounds.Height = System.Convert.ToInt16(objVal);
			 }
			 key = (long)3719097617;
			 if (values.ContainsKey(key))
			 {
			   objVal = values[key];
			   Bounds.Angle = System.Convert.ToInt16(objVal);
			 }
			}
			catch (Exception e)
			{
			 // Writes to the console only. The exception does not propagate to the caller, and
			 // values assigned before the failure stay in place.
			 System.Console.WriteLine("Invalid assignment: id = " + key + ", value = " + objVal);
			 System.Console.WriteLine(e.StackTrace);
			}
		}
		
		/// <summary>
		/// Creates Animation at the first id present among the three that SetValuesGeneric writes
		/// into Animation. Later ids and repeat calls find it non-null and keep the existing
		/// instance. The geometry ids are not checked here.
		/// </summary>
		public virtual void CreateAnimationInstances(System.Collections.Hashtable values, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			Object key = null;
			try
			{
			 key = (long)2880254039;
			 if (values.ContainsKey(key))
			 {
			  if (null == Animation)
			  {
			     Animation = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.SyncElement(GlobalContext);
			  }
			 }
			 key = (long)2496894244;
			 if (values.ContainsKey(key))
			 {
			  if (null == Animation)
			  {
			     Animation = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.SyncElement(GlobalContext);
			  }
			 }
			 key = (long)1992176533;
			 if (values.ContainsKey(key))
			 {
			  if (null == Animation)
			  {
			     Animation = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.SyncElement(GlobalContext);
			  }
			 }
			}
			catch (Exception e)
			{
			 System.Console.WriteLine(e.StackTrace);
			}
		}
		
		/// <summary>
		/// The try block is empty, so any table leaves the element unchanged.
		/// </summary>
		public virtual void CreateMultipleUsageInstances(System.Collections.Hashtable values, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			Object key = null;
			try
			{
			}
			catch (Exception e)
			{
			 System.Console.WriteLine(e.StackTrace);
			}
		}
		
		/// <summary>
		/// The value is added to the checksum on every ComputeChecksum call, so setting a different
		/// value changes the result.
		/// </summary>
		public void SetErrorState(long dwError)
		{
			ErrorState = dwError;
		}
		
		/// <summary>
		/// Replaces the text without any check; null is stored as given.
		/// </summary>
		public void SetErrorText(string stError)
		{
			ErrorText = stError;
		}
		
		/// <summary>
		/// Both flags are ignored. Every call re-runs __init, which reallocates all fields and
		/// resets the counters, the layout flag and Animation. The result is always false.
		/// </summary>
		public override bool Setup(bool initRetains, bool inCopyCode, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__init(GlobalContext);
			bool returnVal = false;
			return returnVal;
		}
		
		/// <summary>
		/// Runs on each update. It first refreshes Slot0 to Slot7 from the segment descriptors,
		/// then, when Animation is present, lets it update Settings and takes visibility from the
		/// result. It marks the element non-static in both branches and always returns false.
		/// </summary>
		public override bool OnUpdateNeeded(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__GlobalContext __Globals = (__GlobalContext)GlobalContext;
			bool returnVal = false;
			{
			 // Slot i always mirrors Segments[i]. OnPaint relies on this pairing for its colour
			 // order, so the indices must stay matched.
			 __Globals.Visuelembase.CopyPolygon(Segments[0], Slot0, GlobalContext);
			 __Globals.Visuelembase.CopyPolygon(Segments[1], Slot1, GlobalContext);
			 __Globals.Visuelembase.CopyPolygon(Segments[2], Slot2, GlobalContext);
			 __Globals.Visuelembase.CopyPolygon(Segments[3], Slot3, GlobalContext);
			 __Globals.Visuelembase.CopyPolygon(Segments[4], Slot4, GlobalContext);
			 __Globals.Visuelembase.CopyPolygon(Segments[5], Slot5, GlobalContext);
			 __Globals.Visuelembase.CopyPolygon(Segments[6], Slot6, GlobalContext);
			 __Globals.Visuelembase.CopyPolygon(Segments[7], Slot7, GlobalContext);
			 // Compared with the shared Elements.Null value rather than with null directly. An
			 // Animation left unset by __init is null.
			 if (Animation != __Globals.Visuelembase.Elements.Null)
			 {
			  // Animation writes into its Target during Refresh. The deep copy afterwards gives
			  // this element its own Settings instance, separate from the one held as Target, and
			  // the next update hands that new instance over again.
			  Animation.Target = Settings;
			  Animation.Refresh(GlobalContext);
			  this.Settings = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FlagsStruct)(Animation.Target.__getDeepCopy(GlobalContext));
			  IsStatic = false;
			  IsVisible = !Settings.IsVisible;
			 }
			 else
			 {
			  // Without an animation the element is always visible.
			  IsStatic = false;
			  IsVisible = true;
			 }
			}
			return returnVal;
		}
		
		/// <summary>
		/// Stores the visualisation before attaching, so that AttachVisualisation and later calls
		/// can use it. Always returns false.
		/// </summary>
		public override bool Initialize(PELTELOR.ElreVia.VisuGenerated.IVisualisationIEC adv, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			bool returnVal = false;
			this.Visualisation = adv;
			this.AttachVisualisation(adv, GlobalContext);
			return returnVal;
		}
		
		/// <summary>
		/// Builds the eight four-point outlines once, inside a square whose side is diameter =
		/// min(Width, Height), centred in Bounds, and links them to Segments. Does nothing while
		/// LayoutPending is false or either dimension is zero. All the arithmetic uses short
		/// integers, so every fraction of diameter is truncated, and the result always returns
		/// false.
		/// </summary>
		public override bool AttachVisualisation(PELTELOR.ElreVia.VisuGenerated.IVisualisationIEC adv, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			bool returnVal = false;
			short diameter = (short)0;
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry sourceRect = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry(GlobalContext);
			short x = (short)0;
			short x_4 = (short)0;
			short x_8 = (short)0;
			short yMin = (short)0;
			short yMin_8 = (short)0;
			short yMin_4 = (short)0;
			short yMax_4 = (short)0;
			short yMin_16 = (short)0;
			short yMax_16 = (short)0;
			short yMax = (short)0;
			short xOuter = (short)0;
			if ((LayoutPending && (Bounds.Height != 0) && (Bounds.Width != 0)))
			{
			 diameter = (short)(System.Math.Min(Bounds.Height, Bounds.Width));
			 // If Width equals Height, the first branch runs and gives the same square as the
			 // second. With Left 10, Top 20, Width 100 and Height 60, the second branch runs: Left
			 // = 10 + 50 - 30 = 30, Top = 20.
			 if (diameter == Bounds.Width)
			 {
			   sourceRect.Left = (short)(Bounds.Left);
			   sourceRect.Top = (short)(Bounds.Top + (Bounds.Height / (short)2) - (diameter / (short)2));
			 }
			 else
			 {
			   sourceRect.Left = (short)(Bounds.Left + (Bounds.Width / (short)2) - (diameter / (short)2));
			   sourceRect.Top = (short)(Bounds.Top);
			 }
			 sourceRect.Width = diameter;
			 sourceRect.Height = diameter;
			 // x is the centre column of Bounds. x_4 and x_8 lie a quarter diameter to its left
			 // and right, and xOuter lies at the square's right edge, up to rounding. With Left
			 // 10, Width 100 and diameter 60: x 60, x_4 45, x_8 75, xOuter 90.
			 x = (short)(Bounds.Left + (Bounds.Width / (short)2));
			 x_4 = (short)(x - (diameter / (short)4));
			 x_8 = (short)(x + (diameter / (short)4));
			 xOuter = (short)(x + (diameter / (short)2));
			 // Rows step down from the square's top in eighths of the diameter, with a
			 // three-eighths gap between yMin_8 and yMin_4. With Top 20 and diameter 60 (60/8 = 7,
			 // 3*60/8 = 180/8 = 22): yMin 27, yMin_8 34, yMin_16 41, yMax_16 48, yMin_4 56, yMax_4
			 // 63, yMax 70.
			 yMin = (short)(sourceRect.Top + (diameter / (short)8));
			 yMin_8 = (short)(yMin + (diameter / (short)8));
			 yMin_16 = (short)(yMin_8 + (diameter / (short)8));
			 yMax_16 = (short)(yMin_16 + (diameter / (short)8));
			 yMin_4 = (short)(yMin_8 + ((short)(3) * diameter / (short)8));
			 yMax_4 = (short)(yMin_4 + (diameter / (short)8));
			 yMax = (short)(yMax_4 + (diameter / (short)8));
			 Outline0[(int)0].X = x;
			 Outline0[(int)0].Y = sourceRect.Top;
			 Outline0[(int)1].X = x_8;
			 Outline0[(int)1].Y = yMin;
			 Outline0[(int)2].X = x;
			 Outline0[(int)2].Y = yMin_8;
			 Outline0[(int)3].X = x_4;
			 Outline0[(int)3].Y = yMin;
			 // Items receives the Outline0 array itself, so the segment sees later writes to these
			 // points. Each of the eight segments is set up the same way, with the same Flags
			 // value.
			 this.Segments[(int)0].Items = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint[])Outline0;
			 this.Segments[(int)0].Flags = (short)4;
			 Outline1[(int)0].X = x_8;
			 Outline1[(int)0].Y = yMin;
			 Outline1[(int)1].X = xOuter;
			 Outline1[(int)1].Y = yMin_8;
			 Outline1[(int)2].X = x_8;
			 Outline1[(int)2].Y = yMin_16;
			 Outline1[(int)3].X = x;
			 Outline1[(int)3].Y = yMin_8;
			 this.Segments[(int)1].Items = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint[])Outline1;
			 this.Segments[(int)1].Flags = (short)4;
			 Outline2[(int)0].X = x;
			 Outline2[(int)0].Y = yMin_8;
			 Outline2[(int)1].X = x_8;
			 Outline2[(int)1].Y = yMin_16;
			 Outline2[(int)2].X = x;
			 Outline2[(int)2].Y = yMax_16;
			 Outline2[(int)3].X = x_4;
			 Outline2[(int)3].Y = yMin_16;
			 this.Segments[(int)2].Items = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint[])Outline2;
			 this.Segments[(int)2].Flags = (short)4;
			 Outline3[(int)0].X = x_4;
			 Outline3[(int)0].Y = yMin;
			 Outline3[(int)1].X = x;
			 Outline3[(int)1].Y = yMin_8;
			 Outline3[(int)2].X = x_4;
			 Outline3[(int)2].Y = yMin_16;
			 Outline3[(int)3].X = sourceRect.Left;
			 Outline3[(int)3].Y = yMin_8;
			 this.Segments[(int)3].Items = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint[])Outline3;
			 this.Segments[(int)3].Flags = (short)4;
			 Outline4[(int)0].X = xOuter;
			 Outline4[(int)0].Y = yMin_8;
			 Outline4[(int)1].X = xOuter;
			 Outline4[(int)1].Y = yMin_4;
			 Outline4[(int)2].X = x_8;
			 Outline4[(int)2].Y = yMax_4;
			 Outline4[(int)3].X = x_8;
			 Outline4[(int)3].Y = yMin_16;
			 this.Segments[(int)4].Items = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint[])Outline4;
			 this.Segments[(int)4].Flags = (short)4;
			 Outline5[(int)0].X = x_8;
			 Outline5[(int)0].Y = yMin_16;
			 Outline5[(int)1].X = x_8;
			 Outline5[(int)1].Y = yMax_4;
			 Outline5[(int)2].X = x;
			 Outline5[(int)2].Y = yMax;
			 Outline5[(int)3].X = x;
			 Outline5[(int)3].Y = yMax_16;
			 this.Segments[(int)5].Items = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint[])Outline5;
			 this.Segments[(int)5].Flags = (short)4;
			 Outline6[(int)0].X = x;
			 Outline6[(int)0].Y = yMax_16;
			 Outline6[(int)1].X = x;
			 Outline6[(int)1].Y = yMax;
			 Outline6[(int)2].X = x_4;
			 Outline6[(int)2].Y = yMax_4;
			 Outline6[(int)3].X = x_4;
			 Outline6[(int)3].Y = yMin_16;
			 this.Segments[(int)6].Items = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint[])Outline6;
			 this.Segments[(int)6].Flags = (short)4;
			 Outline7[(int)0].X = x_4;
			 Outline7[(int)0].Y = yMin_16;
			 Outline7[(int)1].X = x_4;
			 Outline7[(int)1].Y = yMax_4;
			 Outline7[(int)2].X = sourceRect.Left;
			 Outline7[(int)2].Y = yMin_4;
			 Outline7[(int)3].X = sourceRect.Left;
			 Outline7[(int)3].Y = yMin_8;
			 this.Segments[(int)7].Items = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint[])Outline7;
			 this.Segments[(int)7].Flags = (short)4;
			 // Cleared only after all eight segments are set, so the geometry is built once per
			 // pending request.
			 LayoutPending = false;
			}
			return returnVal;
		}
		
		/// <summary>
		/// Writes the rectangle qk into bdu as corner points. qk is deep-copied first so the
		/// caller's geometry is not touched. Corners are inclusive: Left 10 with Width 100 gives a
		/// right edge of 109, and a zero Width gives a right edge of Left - 1. Always returns
		/// false.
		/// </summary>
		public virtual bool DrawRegion(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry qk, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct bdu, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__GlobalContext __Globals = (__GlobalContext)GlobalContext;
			qk = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry)(qk.__getDeepCopy(GlobalContext));
			bool returnVal = false;
			PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint pos_right_buttom = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
			PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint pos_left_top = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
			pos_left_top.X = (short)(qk.Left);
			pos_left_top.Y = (short)(qk.Top);
			pos_right_buttom.X = (short)(qk.Left + qk.Width - (short)1);
			pos_right_buttom.Y = (short)(qk.Top + qk.Height - (short)1);
			__Globals.Visuelembase.RectangleToPoints(pos_left_top, pos_right_buttom, bdu, GlobalContext);
			return returnVal;
		}
		
		/// <summary>
		/// Advances the animation and returns a checksum built, in order, from FrameCounter, the
		/// animation's own checksum when present, and ErrorState. Each call re-arms Blink with
		/// BlinkInterval and polls it. When the delay has elapsed, the timer is switched off and
		/// updated once more so the next call starts timing afresh, and FrameCounter moves to the
		/// next phase.
		/// </summary>
		public override long ComputeChecksum(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__GlobalContext __Globals = (__GlobalContext)GlobalContext;
			long returnVal = 0;
			long checksum = 0;
			{
			 this.Blink.Enable = (bool)true;
			 this.Blink.PresetTime = this.BlinkInterval;
			 this.Blink.Update(GlobalContext);
			 if (this.Blink.Done)
			 {
			  this.Blink.Enable = (bool)false;
			  this.Blink.PresetTime = this.BlinkInterval;
			  this.Blink.Update(GlobalContext);
			  // Truncated to 32 bits, so 4294967295 + 1 wraps to 0. Because 2^32 is a multiple of
			  // 4, the phase sequence in OnPaint goes from 3 to 0 without a jump.
			  this.FrameCounter = (long)(uint)(this.FrameCounter + 1);
			 }
			}
			// Starts from zero. The sums from the first two steps are masked to 32 bits.
			checksum = (long)(uint)(__Globals.Visuelembase.VisuFctAddChecksum(checksum, (long)this.FrameCounter, GlobalContext));
			if (Animation != __Globals.Visuelembase.Elements.Null)
			{
			 checksum = (long)(uint)(__Globals.Visuelembase.VisuFctAddChecksum(checksum, Animation.GetChecksum(GlobalContext), GlobalContext));
			}
			checksum = __Globals.Visuelembase.VisuFctAddChecksum(checksum, ErrorState, GlobalContext);
			returnVal = checksum;
			return returnVal;
		}
		
		/// <summary>
		/// Draws the eight slots in order, each in a fill colour chosen by FrameCounter modulo 4,
		/// and always with a white foreground. Each slot is copied into ScratchControl and drawn
		/// from there, so a single scratch buffer serves all eight. FrameCounter stays non-negative
		/// through ComputeChecksum, so exactly one branch matches and every slot is drawn once per
		/// call. The shadow colour moves from slot 2 to slot 3, then slot 0, then slot 1 as the
		/// phase goes from 0 to 3.
		/// </summary>
		public override bool OnPaint(long nb, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__GlobalContext __Globals = (__GlobalContext)GlobalContext;
			bool returnVal = false;
			short dwlayer = (short)0;
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct pwDC_tmp = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct(GlobalContext);
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct fillparams = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct(GlobalContext);
			// A new colour set is created on each paint, and all fill colours come from its
			// members.
			SpecialControlColors colors = new SpecialControlColors(GlobalContext);
			fillparams.Foreground = (long)(uint)(__Globals.Visuelembase.Elements.ColorWhite);
			// Phase 0 colours for slots 0 to 7: border, border, shadow, border, foreground,
			// disabled, highlight, background.
			if (FrameCounter % 4 == 0)
			{
			 fillparams.Background = (long)(uint)(colors.BorderColor);
			 __Globals.Visuelembase.CopyPolygon(Slot0, ScratchControl, GlobalContext);
			 ClientData.GlobalData.DrawingContext.DrawCurve(ScratchControl, 0, pwDC_tmp, fillparams, (bool)true, false, ClientData, ClientData.PaintBuffer, GlobalContext);
			 fillparams.Background = (long)(uint)(colors.BorderColor);
			 __Globals.Visuelembase.CopyPolygon(Slot1, ScratchControl, GlobalContext);
			 ClientData.GlobalData.DrawingContext.DrawCurve(ScratchControl, 0, pwDC_tmp, fillparams, (bool)true, false, ClientData, ClientData.PaintBuffer, GlobalContext);
			 fillparams.Background = (long)(uint)(colors.ShadowColor);
			 __Globals.Visuelembase.CopyPolygon(Slot2, ScratchControl, GlobalContext);
			 ClientData.GlobalData.DrawingContext.DrawCurve(ScratchControl, 0, pwDC_tmp, fillparams, (bool)true, false, ClientData, ClientData.PaintBuffer, GlobalContext);
			 fillparams.Background = (long)(uint)(colors.BorderColor);
			 __Globals.Visuelembase.CopyPolygon(Slot3, ScratchControl, GlobalContext);
			 ClientData.GlobalData.DrawingContext.DrawCurve(ScratchControl, 0, pwDC_tmp, fillparams, (bool)true, false, ClientData, ClientData.PaintBuffer, GlobalContext);
			 fillparams.Background = (long)(uint)(colors.ForegroundColor);
			 __Globals.Visuelembase.CopyPolygon(Slot4, ScratchControl, GlobalContext);
			 ClientData.GlobalData.DrawingContext.DrawCurve(ScratchControl, 0, pwDC_tmp, fillparams, (bool)true, false, ClientData, ClientData.PaintBuffer, GlobalContext);
			 fillparams.Background = (long)(uint)(colors.DisabledColor);
			 __Globals.Visuelembase.CopyPolygon(Slot5, ScratchControl, GlobalContext);
			 ClientData.GlobalData.DrawingContext.DrawCurve(ScratchControl, 0, pwDC_tmp, fillparams, (bool)true, false, ClientData, ClientData.PaintBuffer, GlobalContext);
			 fillparams.Background = (long)(uint)(colors.HighlightColor);
			 __Globals.Visuelembase.CopyPolygon(Slot6, ScratchControl, GlobalContext);
			 ClientData.GlobalData.DrawingContext.DrawCurve(ScratchControl, 0, pwDC_tmp, fillparams, (bool)true, false, ClientData, ClientData.PaintBuffer, GlobalContext);
			 fillparams.Background = (long)(uint)(colors.BackgroundColor);
			 __Globals.Visuelembase.CopyPolygon(Slot7, ScratchControl, GlobalContext);
			 ClientData.GlobalData.DrawingContext.DrawCurve(ScratchControl, 0, pwDC_tmp, fillparams, (bool)true, false, ClientData, ClientData.PaintBuffer, GlobalContext);
			}
			// Phase 1 colours for slots 0 to 7: border, border, border, shadow, foreground,
			// foreground, background, highlight.
			if (FrameCounter % 4 == 1)
			{
			 fillparams.Background = (long)(uint)(colors.BorderColor);
			 __Globals.Visuelembase.CopyPolygon(Slot0, ScratchControl, GlobalContext);
			 ClientData.GlobalData.DrawingContext.DrawCurve(ScratchControl, 0, pwDC_tmp, fillparams, (bool)true, false, ClientData, ClientData.PaintBuffer, GlobalContext);
			 fillparams.Background = (long)(uint)(colors.BorderColor);
			 __Globals.Visuelembase.CopyPolygon(Slot1, ScratchControl, GlobalContext);
			 ClientData.GlobalData.DrawingContext.DrawCurve(ScratchControl, 0, pwDC_tmp, fillparams, (bool)true, false, ClientData, ClientData.PaintBuffer, GlobalContext);
			 fillparams.Background = (long)(uint)(colors.BorderColor);
			 __Globals.Visuelembase.CopyPolygon(Slot2, ScratchControl, GlobalContext);
			 ClientData.GlobalData.DrawingContext.DrawCurve(ScratchControl, 0, pwDC_tmp, fillparams, (bool)true, false, ClientData, ClientData.PaintBuffer, GlobalContext);
			 fillparams.Background = (long)(uint)(colors.ShadowColor);
			 __Globals.Visuelembase.CopyPolygon(Slot3, ScratchControl, GlobalContext);
			 ClientData.GlobalData.DrawingContext.DrawCurve(ScratchControl, 0, pwDC_tmp, fillparams, (bool)true, false, ClientData, ClientData.PaintBuffer, GlobalContext);
			 fillparams.Background = (long)(uint)(colors.ForegroundColor);
			 __Globals.Visuelembase.CopyPolygon(Slot4, ScratchControl, GlobalContext);
			 ClientData.GlobalData.DrawingContext.DrawCurve(ScratchControl, 0, pwDC_tmp, fillparams, (bool)true, false, ClientData, ClientData.PaintBuffer, GlobalContext);
			 fillparams.Background = (long)(uint)(colors.ForegroundColor);
			 __Globals.Visuelembase.CopyPolygon(Slot5, ScratchControl, GlobalContext);
			 ClientData.GlobalData.DrawingContext.DrawCurve(ScratchControl, 0, pwDC_tmp, fillparams, (bool)true, false, ClientData, ClientData.PaintBuffer, GlobalContext);
			 fillparams.Background = (long)(uint)(colors.BackgroundColor);
			 __Globals.Visuelembase.CopyPolygon(Slot6, ScratchControl, GlobalContext);
			 ClientData.GlobalData.DrawingContext.DrawCurve(ScratchControl, 0, pwDC_tmp, fillparams, (bool)true, false, ClientData, ClientData.PaintBuffer, GlobalContext);
			 fillparams.Background = (long)(uint)(colors.HighlightColor);
			 __Globals.Visuelembase.CopyPolygon(Slot7, ScratchControl, GlobalContext);
			 ClientData.GlobalData.DrawingContext.DrawCurve(ScratchControl, 0, pwDC_tmp, fillparams, (bool)true, false, ClientData, ClientData.PaintBuffer, GlobalContext);
			}
			// Phase 2 colours for slots 0 to 7: shadow, border, border, border, foreground,
			// foreground, background, background.
			if (FrameCounter % 4 == 2)
			{
			 fillparams.Background = (long)(uint)(colors.ShadowColor);
			 __Globals.Visuelembase.CopyPolygon(Slot0, ScratchControl, GlobalContext);
			 ClientData.GlobalData.DrawingContext.DrawCurve(ScratchControl, 0, pwDC_tmp, fillparams, (bool)true, false, ClientData, ClientData.PaintBuffer, GlobalContext);
			 fillparams.Background = (long)(uint)(colors.BorderColor);
			 __Globals.Visuelembase.CopyPolygon(Slot1, ScratchControl, GlobalContext);
			 ClientData.GlobalData.DrawingContext.DrawCurve(ScratchControl, 0, pwDC_tmp, fillparams, (bool)true, false, ClientData, ClientData.PaintBuffer, GlobalContext);
			 fillparams.Background = (long)(uint)(colors.BorderColor);
			 __Globals.Visuelembase.CopyPolygon(Slot2, ScratchControl, GlobalContext);
			 ClientData.GlobalData.DrawingContext.DrawCurve(ScratchControl, 0, pwDC_tmp, fillparams, (bool)true, false, ClientData, ClientData.PaintBuffer, GlobalContext);
			 fillparams.Background = (long)(uint)(colors.BorderColor);
			 __Globals.Visuelembase.CopyPolygon(Slot3, ScratchControl, GlobalContext);
			 ClientData.GlobalData.DrawingContext.DrawCurve(ScratchControl, 0, pwDC_tmp, fillparams, (bool)true, false, ClientData, ClientData.PaintBuffer, GlobalContext);
			 fillparams.Background = (long)(uint)(colors.ForegroundColor);
			 __Globals.Visuelembase.CopyPolygon(Slot4, ScratchControl, GlobalContext);
			 ClientData.GlobalData.DrawingContext.DrawCurve(ScratchControl, 0, pwDC_tmp, fillparams, (bool)true, false, ClientData, ClientData.PaintBuffer, GlobalContext);
			 fillparams.Background = (long)(uint)(colors.ForegroundColor);
			 __Globals.Visuelembase.CopyPolygon(Slot5, ScratchControl, GlobalContext);
			 ClientData.GlobalData.DrawingContext.DrawCurve(ScratchControl, 0, pwDC_tmp, fillparams, (bool)true, false, ClientData, ClientData.PaintBuffer, GlobalContext);
			 fillparams.Background = (long)(uint)(colors.BackgroundColor);
			 __Globals.Visuelembase.CopyPolygon(Slot6, ScratchControl, GlobalContext);
			 ClientData.GlobalData.DrawingContext.DrawCurve(ScratchControl, 0, pwDC_tmp, fillparams, (bool)true, false, ClientData, ClientData.PaintBuffer, GlobalContext);
			 fillparams.Background = (long)(uint)(colors.BackgroundColor);
			 __Globals.Visuelembase.CopyPolygon(Slot7, ScratchControl, GlobalContext);
			 ClientData.GlobalData.DrawingContext.DrawCurve(ScratchControl, 0, pwDC_tmp, fillparams, (bool)true, false, ClientData, ClientData.PaintBuffer, GlobalContext);
			}
			// Phase 3 colours for slots 0 to 7: border, shadow, border, border, disabled,
			// foreground, background, background.
			if (FrameCounter % 4 == 3)
			{
			 fillparams.Background = (long)(uint)(colors.BorderColor);
			 __Globals.Visuelembase.CopyPolygon(Slot0, ScratchControl, GlobalContext);
			 ClientData.GlobalData.DrawingContext.DrawCurve(ScratchControl, 0, pwDC_tmp, fillparams, (bool)true, false, ClientData, ClientData.PaintBuffer, GlobalContext);
			 fillparams.Background = (long)(uint)(colors.ShadowColor);
			 __Globals.Visuelembase.CopyPolygon(Slot1, ScratchControl, GlobalContext);
			 ClientData.GlobalData.DrawingContext.DrawCurve(ScratchControl, 0, pwDC_tmp, fillparams, (bool)true, false, ClientData, ClientData.PaintBuffer, GlobalContext);
			 fillparams.Background = (long)(uint)(colors.BorderColor);
			 __Globals.Visuelembase.CopyPolygon(Slot2, ScratchControl, GlobalContext);
			 ClientData.GlobalData.DrawingContext.DrawCurve(ScratchControl, 0, pwDC_tmp, fillparams, (bool)true, false, ClientData, ClientData.PaintBuffer, GlobalContext);
			 fillparams.Background = (long)(uint)(colors.BorderColor);
			 __Globals.Visuelembase.CopyPolygon(Slot3, ScratchControl, GlobalContext);
			 ClientData.GlobalData.DrawingContext.DrawCurve(ScratchControl, 0, pwDC_tmp, fillparams, (bool)true, false, ClientData, ClientData.PaintBuffer, GlobalContext);
			 fillparams.Background = (long)(uint)(colors.DisabledColor);
			 __Globals.Visuelembase.CopyPolygon(Slot4, ScratchControl, GlobalContext);
			 ClientData.GlobalData.DrawingContext.DrawCurve(ScratchControl, 0, pwDC_tmp, fillparams, (bool)true, false, ClientData, ClientData.PaintBuffer, GlobalContext);
			 fillparams.Background = (long)(uint)(colors.ForegroundColor);
			 __Globals.Visuelembase.CopyPolygon(Slot5, ScratchControl, GlobalContext);
			 ClientData.GlobalData.DrawingContext.DrawCurve(ScratchControl, 0, pwDC_tmp, fillparams, (bool)true, false, ClientData, ClientData.PaintBuffer, GlobalContext);
			 fillparams.Background = (long)(uint)(colors.BackgroundColor);
			 __Globals.Visuelembase.CopyPolygon(Slot6, ScratchControl, GlobalContext);
			 ClientData.GlobalData.DrawingContext.DrawCurve(ScratchControl, 0, pwDC_tmp, fillparams, (bool)true, false, ClientData, ClientData.PaintBuffer, GlobalContext);
			 fillparams.Background = (long)(uint)(colors.BackgroundColor);
			 __Globals.Visuelembase.CopyPolygon(Slot7, ScratchControl, GlobalContext);
			 ClientData.GlobalData.DrawingContext.DrawCurve(ScratchControl, 0, pwDC_tmp, fillparams, (bool)true, false, ClientData, ClientData.PaintBuffer, GlobalContext);
			}
			return returnVal;
		}
		
		/// <summary>
		/// Empty, so calling it leaves every field, including Animation, in place.
		/// </summary>
		public override void ReleaseResources(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
		}
		
		/// <summary>
		/// Always reports false and leaves the element non-static, matching what OnUpdateNeeded
		/// sets.
		/// </summary>
		public override bool SetStaticState(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			bool returnVal = false;
			this.IsStatic = false;
			return returnVal;
		}
		
	}
}
