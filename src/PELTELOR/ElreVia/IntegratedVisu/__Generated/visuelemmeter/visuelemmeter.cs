/*
 * Implements a meter visual element whose settings arrive as a hashtable keyed by numeric ids and
 * whose drawing parameters are read back through overridden getter methods. Construction runs
 * Reset, which calls __init. __init builds fresh LabelData, Inputs, Scale and Override objects and
 * leaves Needle null. CreateAnimationInstances creates Needle only when its id is present, and
 * SetValuesGeneric then writes the incoming values into these objects and into inherited members.
 * Most getters return a stored field, but the scale getters choose between Override.Settings, when
 * Override.Mode is 1, and a style lookup with a fixed default. __getDeepCopy builds a new element
 * and fills it through __MOVE, and the helper classes below follow the same constructor, __init,
 * __getDeepCopy and __MOVE pattern.
 */
using System;
using System.Collections;

namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter
{
	/// <summary>
	/// Overrides the base element's getters so that each one returns either a field of this
	/// element's sub-objects or a style entry. It also adds the hashtable-driven setters used to
	/// configure an instance.
	/// </summary>
	public class MeterVisualElement : PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterElement7, PELTELOR.ElreVia.VisuGenerated.IVisualElementIECGenericAccess
	{
		/// <summary>
		/// Stays null after __init. CreateAnimationInstances creates it only when id 2216112 is in
		/// the table. SetValuesGeneric and GetNormalizedValue dereference it, so it has to be
		/// created before they run.
		/// </summary>
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterValue Needle;
		/// <summary>
		/// Holds the text returned by GetCurrentText and the numeric Value that GetFlagBits masks.
		/// </summary>
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterLabelData LabelData;
		/// <summary>
		/// Source for GetStartAngle, GetEndAngle, GetZeroLong, GetDialStyle and IsAnimated. Each of
		/// these returns one field of this object, and only RawValue is masked.
		/// </summary>
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterDialSettings Inputs;
		/// <summary>
		/// Filled by SetValuesGeneric, but it is kept apart from Override.Settings: the scale
		/// getters in this class consult Override.Settings or the style table, never this object.
		/// </summary>
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterScaleSettings Scale;
		/// <summary>
		/// A Mode of 1 makes the six scale getters return Override.Settings fields. Any other Mode,
		/// including the default 0, sends them to the style lookup.
		/// </summary>
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterOverrideSettings Override;
		/// <summary>
		/// Written only by SetErrorState. It starts at 0, and neither __init nor __MOVE touches it,
		/// so it survives Reset and is not carried into copies.
		/// </summary>
		protected long ErrorState = 0;
		/// <summary>
		/// Starts as "???" and, like ErrorState, is left alone by __init and __MOVE. A copy made by
		/// __getDeepCopy therefore keeps its own initial text rather than the source's.
		/// </summary>
		protected string ErrorText = "???";
		
		/// <summary>
		/// The base constructor runs first. Reset then calls __init, which re-runs base.__init and
		/// builds this class's sub-objects, so a new instance never has null LabelData, Inputs,
		/// Scale or Override.
		/// </summary>
		public MeterVisualElement (ConvertedIECCode.IGlobalContext GlobalContext) : base (GlobalContext)
		{
			// The cast requires GlobalContext to be the generated __GlobalContext type; any other
			// implementation throws InvalidCastException here. The same cast repeats in the other
			// methods that take the context.
			PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext Global = (PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
			Reset (false, false, GlobalContext);
		}
		
		/// <summary>
		/// Order matters: base.__init sets up inherited members before the members of this class
		/// are created. Every call replaces LabelData, Inputs, Scale and Override with default
		/// objects and drops Needle. So after a Reset, CreateAnimationInstances has to run again
		/// before SetValuesGeneric sets the needle value.
		/// </summary>
		public override void __init (ConvertedIECCode.IGlobalContext GlobalContext)
		{
			base.__init (GlobalContext);
			PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext Global = (PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
			Needle = null;
			LabelData = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterLabelData (GlobalContext);
			Inputs = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterDialSettings (GlobalContext);
			Scale = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterScaleSettings (GlobalContext);
			Override = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterOverrideSettings (GlobalContext);
		}
		
		/// <summary>
		/// The new instance is fully initialised by its constructor before __MOVE overwrites its
		/// state. Members that __MOVE does not assign, such as ErrorState and ErrorText, keep the
		/// new instance's defaults rather than the source's.
		/// </summary>
		public override object __getDeepCopy (ConvertedIECCode.IGlobalContext GlobalContext)
		{
			PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext Global = (PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterVisualElement x= new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterVisualElement (GlobalContext);
			x.__MOVE (this, GlobalContext);
			return x;
		}
		
		/// <summary>
		/// Copies the state of another MeterVisualElement into this one; obj must be a
		/// MeterVisualElement or the cast throws InvalidCastException. Members routed through
		/// __getDeepCopy get their own copies. Members assigned with = take the source value as it
		/// is, which for reference types means both elements point at the same object.
		/// </summary>
		public override void __MOVE (object obj, ConvertedIECCode.IGlobalContext GlobalContext)
		{
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterVisualElement stTempObj = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterVisualElement)obj;
			this.ElementKind = stTempObj.ElementKind;
			// Geometry and the style structures are replaced by new copies, so later edits to the
			// source's geometry or colours do not reach this element.
			this.Geometry = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry)stTempObj.Geometry.__getDeepCopy(GlobalContext);
			this.LinePen = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct)stTempObj.LinePen.__getDeepCopy(GlobalContext);
			this.FillStyle = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct)stTempObj.FillStyle.__getDeepCopy(GlobalContext);
			this.ScaleLineStyle = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct)stTempObj.ScaleLineStyle.__getDeepCopy(GlobalContext);
			this.NeedleStyle = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct)stTempObj.NeedleStyle.__getDeepCopy(GlobalContext);
			this.BaseStyle = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct)stTempObj.BaseStyle.__getDeepCopy(GlobalContext);
			// PrintFormat, UnitText, CurrentText and LastText are moved into this element's
			// existing string objects instead of being replaced. Those objects must therefore
			// already exist on this instance.
			this.PrintFormat.__MOVE(stTempObj.PrintFormat);
			this.UnitText.__MOVE(stTempObj.UnitText);
			this.MinLabel = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementTextsStruct)stTempObj.MinLabel.__getDeepCopy(GlobalContext);
			this.MaxLabel = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementTextsStruct)stTempObj.MaxLabel.__getDeepCopy(GlobalContext);
			this.CenterX = (System.Single)stTempObj.CenterX;
			this.CenterY = (System.Single)stTempObj.CenterY;
			this.ScaleFactor = (System.Single)stTempObj.ScaleFactor;
			this.TickCount = stTempObj.TickCount;
			this.MinorTickCount = stTempObj.MinorTickCount;
			this.TickStep = (System.Single)stTempObj.TickStep;
			this.MinorTickStep = (System.Single)stTempObj.MinorTickStep;
			this.ValueStep = (System.Single)stTempObj.ValueStep;
			this.Pivot = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterPoint)stTempObj.Pivot.__getDeepCopy(GlobalContext);
			this.ArcInnerRadius = stTempObj.ArcInnerRadius;
			this.ArcOuterRadius = stTempObj.ArcOuterRadius;
			this.NeedlePosition = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterPolar)stTempObj.NeedlePosition.__getDeepCopy(GlobalContext);
			this.ScaleLabelStart = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterCircle)stTempObj.ScaleLabelStart.__getDeepCopy(GlobalContext);
			this.ScaleLabelEnd = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterCircle)stTempObj.ScaleLabelEnd.__getDeepCopy(GlobalContext);
			this.CurrentValue = stTempObj.CurrentValue;
			this.DrawBuffer = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateListStruct)stTempObj.DrawBuffer.__getDeepCopy(GlobalContext);
			this.Config = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterSettings)stTempObj.Config.__getDeepCopy(GlobalContext);
			this.NeedsRedraw = stTempObj.NeedsRedraw;
			// ClientData is assigned directly, as are VisualisationContext, ElementCursor,
			// CursorStateRef, ClientRegistration and SelfElement below. None of them goes through
			// __getDeepCopy.
			this.ClientData = stTempObj.ClientData;
			this.Bounds = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct)stTempObj.Bounds.__getDeepCopy(GlobalContext);
			this.CurrentText.__MOVE(stTempObj.CurrentText);
			this.ValueSource = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterElement8)stTempObj.ValueSource.__getDeepCopy(GlobalContext);
			this.TextWriter = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.RealFormattedText)stTempObj.TextWriter.__getDeepCopy(GlobalContext);
			this.IsStaticState = stTempObj.IsStaticState;
			this.VisualisationContext = stTempObj.VisualisationContext;
			this.ElementCursor = stTempObj.ElementCursor;
			this.OffsetY = stTempObj.OffsetY;
			this.OffsetX = stTempObj.OffsetX;
			this.CurrentRect = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle)stTempObj.CurrentRect.__getDeepCopy(GlobalContext);
			this.PreviousRect = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle)stTempObj.PreviousRect.__getDeepCopy(GlobalContext);
			this.RepaintPending = stTempObj.RepaintPending;
			this.HasSurround = stTempObj.HasSurround;
			this.ForceUpdate = stTempObj.ForceUpdate;
			this.NeedleHighlight = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct)stTempObj.NeedleHighlight.__getDeepCopy(GlobalContext);
			this.NeedleArea = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct)stTempObj.NeedleArea.__getDeepCopy(GlobalContext);
			this.RectChanged = stTempObj.RectChanged;
			this.FlagTrue = stTempObj.FlagTrue;
			this.LastText.__MOVE(stTempObj.LastText);
			this.ReservedLong = stTempObj.ReservedLong;
			this.CursorStateRef = stTempObj.CursorStateRef;
			this.ClientRegistration = stTempObj.ClientRegistration;
			this.PreviousValue = (System.Single)stTempObj.PreviousValue;
			this.CurrentValueFloat = (System.Single)stTempObj.CurrentValueFloat;
			this.ZoomChanged = stTempObj.ZoomChanged;
			this.ValueFlags = stTempObj.ValueFlags;
			this.SelfElement = stTempObj.SelfElement;
			this.InitPhase = stTempObj.InitPhase;
			this.TemplateGeometry = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry)stTempObj.TemplateGeometry.__getDeepCopy(GlobalContext);
			this.Settings = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterSettings)stTempObj.Settings.__getDeepCopy(GlobalContext);
			this.DimensionsSource = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterLabels)stTempObj.DimensionsSource.__getDeepCopy(GlobalContext);
			this.ScaleDataSource = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterContainer)stTempObj.ScaleDataSource.__getDeepCopy(GlobalContext);
			// Needle is shared, not copied, so after a copy both elements hold the same MeterValue
			// instance. Setting the needle value on either element through SetValuesGeneric
			// changes what GetNormalizedValue reports on both. A null Needle stays null.
			this.Needle = stTempObj.Needle;
			// The remaining sub-objects of this class get independent copies, and Override's copy
			// in turn deep-copies its Settings.
			this.LabelData = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterLabelData)stTempObj.LabelData.__getDeepCopy(GlobalContext);
			this.Inputs = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterDialSettings)stTempObj.Inputs.__getDeepCopy(GlobalContext);
			this.Scale = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterScaleSettings)stTempObj.Scale.__getDeepCopy(GlobalContext);
			this.Override = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterOverrideSettings)stTempObj.Override.__getDeepCopy(GlobalContext);
		}
		
		/// <summary>
		/// Applies configuration values keyed by fixed 64-bit ids. Each id present in the table is
		/// converted and written to one field, and absent ids leave their field as it was.
		/// Hashtable matches keys with Equals on the boxed key, so callers must use boxed long
		/// keys; an int key with the same number is not found. Ids are processed in the order
		/// listed, and the first failing conversion jumps to the catch. Every later id in that call
		/// is skipped, while the earlier writes remain.
		/// </summary>
		public virtual void SetValuesGeneric (System.Collections.Hashtable values)
		{
			object key = null;
			object value = null;
			try
			{
				// Needle must exist before this write. If CreateAnimationInstances has not created
				// it, the dereference throws and no id is applied at all, because this one is
				// first.
				key = 2216112L;
				if (values.ContainsKey (key))	{
					value = values [key];
					this.Needle.Value = System.Convert.ToSingle (value);
				}
				key = 4062784938L;
				if (values.ContainsKey (key))	{
					value = values [key];
					// The (string) cast accepts a string or null and throws InvalidCastException
					// for any other type. The same holds for every __IecString and character-array
					// id below.
					this.LabelData.Text = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString ((string)value);
				}
				key = 3939671795L;
				if (values.ContainsKey (key))	{
					value = values [key];
					// Convert.ToInt64 accepts numeric types and numeric strings, so a value up to
					// the full 64-bit range is stored before any masking happens in GetFlagBits.
					this.LabelData.Value = System.Convert.ToInt64 (value);
				}
				key = 1937167831L;
				if (values.ContainsKey (key))	{
					value = values [key];
					// Convert.ToInt16 rounds non-integer numbers to the nearest integer, with ties
					// going to the even one: 3.7 becomes 4 and 2.5 becomes 2. It throws
					// OverflowException outside -32768 to 32767, for example for 40000.
					this.Inputs.CurrentValue = System.Convert.ToInt16 (value);
				}
				key = 1362193026L;
				if (values.ContainsKey (key))	{
					value = values [key];
					this.Inputs.RawValue = System.Convert.ToInt64 (value);
				}
				key = 3176031255L;
				if (values.ContainsKey (key))	{
					value = values [key];
					this.Inputs.StartAngle = System.Convert.ToInt16 (value);
				}
				key = 2457173913L;
				if (values.ContainsKey (key))	{
					value = values [key];
					this.Inputs.EndAngle = System.Convert.ToInt16 (value);
				}
				key = 3277628950L;
				if (values.ContainsKey (key))	{
					value = values [key];
					// This is a direct unbox, not a conversion: only a boxed bool works. A boxed 1
					// or the string "true" throws InvalidCastException, unlike the numeric ids,
					// which go through Convert.
					this.Inputs.Enabled = (System.Boolean)value;
				}
				key = 229573994L;
				if (values.ContainsKey (key))	{
					value = values [key];
					this.Scale.NeedleMovement = System.Convert.ToInt16 (value);
				}
				key = 2057794560L;
				if (values.ContainsKey (key))	{
					value = values [key];
					this.Scale.ScaleMovement = System.Convert.ToInt16 (value);
				}
				key = 1849277259L;
				if (values.ContainsKey (key))	{
					value = values [key];
					this.Scale.ScaleLength = System.Convert.ToInt16 (value);
				}
				key = 279462651L;
				if (values.ContainsKey (key))	{
					value = values [key];
					this.Scale.LabelOffset = System.Convert.ToInt16 (value);
				}
				key = 2469282224L;
				if (values.ContainsKey (key))	{
					value = values [key];
					this.Scale.UnitOffset = System.Convert.ToInt16 (value);
				}
				key = 956296584L;
				if (values.ContainsKey (key))	{
					value = values [key];
					this.Scale.OriginalOffset = System.Convert.ToInt16 (value);
				}
				key = 3277965554L;
				if (values.ContainsKey (key))	{
					value = values [key];
					// Mode is written before the Override.Settings ids. A failure in one of those
					// later conversions therefore still leaves the new Mode in force, together
					// with whatever override fields were set before it.
					this.Override.Mode = System.Convert.ToInt16 (value);
				}
				key = 1472280613L;
				if (values.ContainsKey (key))	{
					value = values [key];
					// These six override ids feed the scale getters, but only while Override.Mode
					// is 1.
					this.Override.Settings.NeedleMovement = System.Convert.ToInt16 (value);
				}
				key = 289743102L;
				if (values.ContainsKey (key))	{
					value = values [key];
					this.Override.Settings.ScaleMovement = System.Convert.ToInt16 (value);
				}
				key = 3088583634L;
				if (values.ContainsKey (key))	{
					value = values [key];
					this.Override.Settings.ScaleLength = System.Convert.ToInt16 (value);
				}
				key = 3330929250L;
				if (values.ContainsKey (key))	{
					value = values [key];
					this.Override.Settings.LabelOffset = System.Convert.ToInt16 (value);
				}
				key = 1681731600L;
				if (values.ContainsKey (key))	{
					value = values [key];
					this.Override.Settings.UnitOffset = System.Convert.ToInt16 (value);
				}
				key = 4135565798L;
				if (values.ContainsKey (key))	{
					value = values [key];
					this.Override.Settings.OriginalOffset = System.Convert.ToInt16 (value);
				}
				key = 3549563837L;
				if (values.ContainsKey (key))	{
					value = values [key];
					// InitPhase and TemplateGeometry are inherited members. The geometry ids write
					// into the existing TemplateGeometry object field by field.
					this.InitPhase = System.Convert.ToInt16 (value);
				}
				key = 1649127785L;
				if (values.ContainsKey (key))	{
					value = values [key];
					this.TemplateGeometry.Left = System.Convert.ToInt16 (value);
				}
				key = 357335551L;
				if (values.ContainsKey (key))	{
					value = values [key];
					this.TemplateGeometry.Top = System.Convert.ToInt16 (value);
				}
				key = 2422045748L;
				if (values.ContainsKey (key))	{
					value = values [key];
					this.TemplateGeometry.Width = System.Convert.ToInt16 (value);
				}
				key = 2134141914L;
				if (values.ContainsKey (key))	{
					value = values [key];
					this.TemplateGeometry.Height = System.Convert.ToInt16 (value);
				}
				key = 3719097617L;
				if (values.ContainsKey (key))	{
					value = values [key];
					this.TemplateGeometry.Angle = System.Convert.ToInt16 (value);
				}
				key = 407095135L;
				if (values.ContainsKey (key))	{
					value = values [key];
					this.Settings.Factor = System.Convert.ToInt16 (value);
				}
				key = 339945632L;
				if (values.ContainsKey (key))	{
					value = values [key];
					this.Settings.Offset = System.Convert.ToInt16 (value);
				}
				key = 1404881523L;
				if (values.ContainsKey (key))	{
					value = values [key];
					// Convert.ToSingle parses strings with the current culture. Under a culture
					// that uses a comma as the decimal separator, the string "1.5" may be read as
					// 15 or rejected.
					this.Settings.Value = System.Convert.ToSingle (value);
				}
				key = 3837067714L;
				if (values.ContainsKey (key))	{
					value = values [key];
					this.Settings.MaxValue = System.Convert.ToSingle (value);
				}
				key = 2867424708L;
				if (values.ContainsKey (key))	{
					value = values [key];
					this.Settings.MajorStep = System.Convert.ToSingle (value);
				}
				key = 440407611L;
				if (values.ContainsKey (key))	{
					value = values [key];
					this.Settings.MinorStep = System.Convert.ToSingle (value);
				}
				key = 2114303691L;
				if (values.ContainsKey (key))	{
					value = values [key];
					this.Settings.LineWidth = System.Convert.ToInt16 (value);
				}
				key = 1527935698L;
				if (values.ContainsKey (key))	{
					value = values [key];
					this.Settings.Color = System.Convert.ToInt64 (value);
				}
				key = 3242473866L;
				if (values.ContainsKey (key))	{
					value = values [key];
					// Like the other flag ids, these four need a boxed bool; a numeric 0 or 1
					// fails here and stops the remaining ids.
					this.Settings.IsVisible = (System.Boolean)value;
				}
				key = 2969766029L;
				if (values.ContainsKey (key))	{
					value = values [key];
					this.Settings.IsEnabled = (System.Boolean)value;
				}
				key = 3645302305L;
				if (values.ContainsKey (key))	{
					value = values [key];
					this.Settings.IsActive = (System.Boolean)value;
				}
				key = 904667769L;
				if (values.ContainsKey (key))	{
					value = values [key];
					this.Settings.IsDirty = (System.Boolean)value;
				}
				key = 2431819421L;
				if (values.ContainsKey (key))	{
					value = values [key];
					this.DimensionsSource.Style = System.Convert.ToInt16 (value);
				}
				key = 518627256L;
				if (values.ContainsKey (key))	{
					value = values [key];
					// Caption and Unit each accept a string through two ids, one stored as a
					// character array and one as an __IecString. The two writes are independent,
					// so a table may set either or both.
					this.DimensionsSource.Caption.Characters = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString.__toCharArray ((string)value);
				}
				key = 2750573338L;
				if (values.ContainsKey (key))	{
					value = values [key];
					this.DimensionsSource.Caption.Text = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString ((string)value);
				}
				key = 2798229494L;
				if (values.ContainsKey (key))	{
					value = values [key];
					this.DimensionsSource.Range.FontName = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString ((string)value);
				}
				key = 942122628L;
				if (values.ContainsKey (key))	{
					value = values [key];
					this.DimensionsSource.Range.Size = System.Convert.ToInt16 (value);
				}
				key = 3057670479L;
				if (values.ContainsKey (key))	{
					value = values [key];
					this.DimensionsSource.Range.Style = System.Convert.ToInt64 (value);
				}
				key = 4249794590L;
				if (values.ContainsKey (key))	{
					value = values [key];
					this.DimensionsSource.Range.Weight = System.Convert.ToInt64 (value);
				}
				key = 3675475996L;
				if (values.ContainsKey (key))	{
					value = values [key];
					this.DimensionsSource.Range.Color = System.Convert.ToInt64 (value);
				}
				key = 1500670465L;
				if (values.ContainsKey (key))	{
					value = values [key];
					this.DimensionsSource.Unit.Characters = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString.__toCharArray ((string)value);
				}
				key = 637329562L;
				if (values.ContainsKey (key))	{
					value = values [key];
					this.DimensionsSource.Unit.Text = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString ((string)value);
				}
				key = 993465544L;
				if (values.ContainsKey (key))	{
					value = values [key];
					this.DimensionsSource.Width = System.Convert.ToInt16 (value);
				}
				key = 743178379L;
				if (values.ContainsKey (key))	{
					value = values [key];
					this.DimensionsSource.Height = System.Convert.ToInt16 (value);
				}
				key = 533464156L;
				if (values.ContainsKey (key))	{
					value = values [key];
					this.ScaleDataSource.Binding.IsBound = (System.Boolean)value;
				}
				key = 2317034552L;
				if (values.ContainsKey (key))	{
					value = values [key];
					// The array is cast and stored by reference, not copied, so the element keeps
					// the caller's array. The cast fails unless the value is such an array or
					// null.
					this.ScaleDataSource.Binding.Geometry.Items = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterScale2[])value;
				}
				key = 179174263L;
				if (values.ContainsKey (key))	{
					value = values [key];
					this.ScaleDataSource.Binding.Geometry.Index = System.Convert.ToInt16 (value);
				}
			}
			catch (System.Exception e)
			{
				// Logs the id being processed and the value fetched for it; when the failure is in
				// the conversion, value is the offending input. The exception is not rethrown, so
				// the caller cannot tell that part of the table was ignored.
				System.Console.WriteLine("Invalid assignment: id = " + key + ", value = " + value);
				System.Console.WriteLine(e.StackTrace);
			}
		}
		
		/// <summary>
		/// Creates Needle on demand, only when id 2216112 is present and Needle is still null.
		/// Calling it again keeps the existing instance, so a value already set is not discarded.
		/// It must run before SetValuesGeneric whenever the table carries the needle id.
		/// </summary>
		public virtual void CreateAnimationInstances (System.Collections.Hashtable values, ConvertedIECCode.IGlobalContext GlobalContext)
		{
			object key = null;
			try
			{
				key = 2216112L;
				if (values.ContainsKey (key))	{
					if (null == this.Needle) {
						this.Needle = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterValue(GlobalContext);
					}
				}
			}
			catch (System.Exception e)
			{
				// Any exception, for instance from a null table, is only written to the console.
				System.Console.WriteLine(e.StackTrace);
			}
		}
		
		/// <summary>
		/// Reads neither argument, and its try block is empty, so this call has no effect for this
		/// element.
		/// </summary>
		public virtual void CreateMultipleUsageInstances (System.Collections.Hashtable values, ConvertedIECCode.IGlobalContext GlobalContext)
		{
			object key = null;
			try
			{
			}
			catch (System.Exception e)
			{
				System.Console.WriteLine(e.StackTrace);
			}
		}
		/// <summary>
		/// Overwrites the stored error code without checking it.
		/// </summary>
		public void SetErrorState (System.Int64 dwError)
		{
			this.ErrorState = dwError;
		}

		/// <summary>
		/// Stores the reference as given; null is accepted.
		/// </summary>
		public void SetErrorText (System.String stError)
		{
			this.ErrorText = stError;
		}

		/// <summary>
		/// Both flags are ignored. Every reset runs __init in full, discarding Needle and all
		/// sub-object values, and returns false.
		/// </summary>
		public override bool Reset (bool initRetains, bool inCopyCode, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			this.__init (GlobalContext);
			bool resetRetVal = false;
			return resetRetVal;
		}

		/// <summary>
		/// Returns Inputs.StartAngle as stored. There is no range check, so any Int16 set through
		/// SetValuesGeneric passes through, for example -90 or 400.
		/// </summary>
		public override System.Int16 GetStartAngle (PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			System.Int16 functionRetVal = 0;
			System.Int16 startAngleLocal = 0;
			startAngleLocal = this.Inputs.StartAngle;
			functionRetVal = startAngleLocal;
			return functionRetVal;
		}

		/// <summary>
		/// Always returns true, whatever the element's state.
		/// </summary>
		public override bool IsRotated (PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			bool functionRetVal = false;
			bool rotatedLocal = false;
			rotatedLocal = true;
			functionRetVal = rotatedLocal;
			return functionRetVal;
		}

		/// <summary>
		/// Releases nothing and always returns false. inCopyCode is ignored.
		/// </summary>
		public override bool ReleaseClientData (bool inCopyCode, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			bool releaseRetVal = false;
			return releaseRetVal;
		}

		/// <summary>
		/// Returns Inputs.EndAngle unchanged and, like GetStartAngle, applies no check against the
		/// start angle.
		/// </summary>
		public override System.Int16 GetEndAngle (PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			System.Int16 functionRetVal = 0;
			System.Int16 endAngleLocal = 0;
			endAngleLocal = this.Inputs.EndAngle;
			functionRetVal = endAngleLocal;
			return functionRetVal;
		}

		/// <summary>
		/// With Mode 1, returns Override.Settings.UnitOffset. Otherwise it asks the style table for
		/// the named entry, passes 50 as the default argument to GetDINT, and narrows the result
		/// with DINT_TO_INT.
		/// </summary>
		public override System.Int16 GetHalfPercent (PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext Global = (PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
			System.Int16 functionRetVal = 0;
			System.Int16 halfPercentLocal = 0;
			// Only exactly 1 selects the override. A Mode of 0, 2 or -1 all fall through to the
			// style lookup.
			if (this.Override.Mode == 1) {
				halfPercentLocal = this.Override.Settings.UnitOffset;
			}
			else {
				halfPercentLocal = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DINT_TO_INT(Global.Visuelembase.Clients.Style.GetDINT ("Element-Meter-Meter360-Common-UnitOffset", 50, null, GlobalContext));
			}
			functionRetVal = halfPercentLocal;
			return functionRetVal;
		}

		/// <summary>
		/// Maps to Override.Settings.NeedleMovement under Mode 1, otherwise to the NeedleMovement
		/// style entry with 100 passed as its default. That default matches the override's own
		/// default of 100.
		/// </summary>
		public override System.Int16 GetScalePercent (PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext Global = (PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
			System.Int16 functionRetVal = 0;
			System.Int16 scalePercentLocal = 0;
			if (this.Override.Mode == 1) {
				scalePercentLocal = this.Override.Settings.NeedleMovement;
			}
			else {
				scalePercentLocal = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DINT_TO_INT(Global.Visuelembase.Clients.Style.GetDINT ("Element-Meter-Meter360-Common-NeedleMovement", 100, null, GlobalContext));
			}
			functionRetVal = scalePercentLocal;
			return functionRetVal;
		}

		/// <summary>
		/// Maps to Override.Settings.LabelOffset under Mode 1, otherwise to the LabelOffset style
		/// entry with 50 passed as its default.
		/// </summary>
		public override System.Int16 GetCenterValue (PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext Global = (PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
			System.Int16 functionRetVal = 0;
			System.Int16 centerValueLocal = 0;
			if (this.Override.Mode == 1) {
				centerValueLocal = this.Override.Settings.LabelOffset;
			}
			else {
				centerValueLocal = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DINT_TO_INT(Global.Visuelembase.Clients.Style.GetDINT ("Element-Meter-Meter360-Common-LabelOffset", 50, null, GlobalContext));
			}
			functionRetVal = centerValueLocal;
			return functionRetVal;
		}

		/// <summary>
		/// Returns Int32, but both sources are 16-bit: ScaleLength is widened, and the style value
		/// goes through DINT_TO_INT. The default passed is 50, the same as the override's default.
		/// </summary>
		public override System.Int32 GetZeroInt (PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext Global = (PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
			System.Int32 functionRetVal = 0;
			System.Int32 zeroIntLocal = 0;
			if (this.Override.Mode == 1) {
				zeroIntLocal = this.Override.Settings.ScaleLength;
			}
			else {
				zeroIntLocal = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DINT_TO_INT(Global.Visuelembase.Clients.Style.GetDINT ("Element-Meter-Meter360-Common-ScaleLength", 50, null, GlobalContext));
			}
			functionRetVal = zeroIntLocal;
			return functionRetVal;
		}

		/// <summary>
		/// The style default passed here is 49, while MeterScaleSettings.__init gives ScaleMovement
		/// 51. Suppose the style table holds no entry, so the default is used: switching Mode to 1
		/// without setting the override id then moves the result from 49 to 51.
		/// </summary>
		public override System.Int16 GetScaleAngle (PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext Global = (PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
			System.Int16 functionRetVal = 0;
			System.Int16 scaleAngleLocal = 0;
			if (this.Override.Mode == 1) {
				scaleAngleLocal = this.Override.Settings.ScaleMovement;
			}
			else {
				scaleAngleLocal = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DINT_TO_INT(Global.Visuelembase.Clients.Style.GetDINT ("Element-Meter-Meter360-Common-ScaleMovement", 49, null, GlobalContext));
			}
			functionRetVal = scaleAngleLocal;
			return functionRetVal;
		}

		/// <summary>
		/// Keeps only the low 32 bits of LabelData.Value; the second mask changes nothing. For
		/// example, -1 becomes 4294967295, 4294967296 becomes 0, and the default from
		/// MeterLabelData.__init passes unchanged because it is below 4294967296.
		/// </summary>
		public override System.Int64 GetFlagBits (PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			System.Int64 functionRetVal = 0;
			System.Int64 flagBitsLocal = 0;
			flagBitsLocal = this.LabelData.Value & 4294967295L;
			functionRetVal = flagBitsLocal & 4294967295L;
			return functionRetVal;
		}

		/// <summary>
		/// Reads Needle.Value directly, so it needs Needle to have been created by
		/// CreateAnimationInstances. With a null Needle this throws NullReferenceException.
		/// </summary>
		public override System.Single GetNormalizedValue (PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			System.Single functionRetVal = 0;
			System.Single normalizedValueLocal = 0;
			normalizedValueLocal = this.Needle.Value;
			functionRetVal = normalizedValueLocal;
			return functionRetVal;
		}

		/// <summary>
		/// Returns a new __IecString filled from LabelData.Text through __MOVE, not the
		/// LabelData.Text object itself.
		/// </summary>
		public override PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString GetCurrentText (PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString functionRetVal = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString();
			PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString currentTextLocal = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString();
			currentTextLocal.__MOVE (this.LabelData.Text);
			functionRetVal.__MOVE (currentTextLocal);
			return functionRetVal;
		}

		/// <summary>
		/// The object casts make this a reference comparison: the result is true when Needle is a
		/// different object from Global.Visuelembase.Elements.Null.
		/// </summary>
		public override bool IsDynamicRange (PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext Global = (PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
			bool functionRetVal = false;
			bool dynamicRangeLocal = false;
			dynamicRangeLocal = ((object)this.Needle != Global.Visuelembase.Elements.Null);
			functionRetVal = dynamicRangeLocal;
			return functionRetVal;
		}

		/// <summary>
		/// Does nothing on detach; Needle and the sub-objects stay in place.
		/// </summary>
		public override void OnDetach (PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
		}

		/// <summary>
		/// Applies the same 32-bit mask as GetFlagBits, here to Inputs.RawValue. For example, a
		/// RawValue of 8589934593 yields 1.
		/// </summary>
		public override System.Int64 GetZeroLong (PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			System.Int64 functionRetVal = 0;
			System.Int64 zeroLongLocal = 0;
			zeroLongLocal = this.Inputs.RawValue & 4294967295L;
			functionRetVal = zeroLongLocal & 4294967295L;
			return functionRetVal;
		}

		/// <summary>
		/// Returns Inputs.CurrentValue as stored, which SetValuesGeneric fills from id 1937167831.
		/// </summary>
		public override System.Int16 GetDialStyle (PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			System.Int16 functionRetVal = 0;
			System.Int16 dialStyleLocal = 0;
			dialStyleLocal = this.Inputs.CurrentValue;
			functionRetVal = dialStyleLocal;
			return functionRetVal;
		}

		/// <summary>
		/// Returns Inputs.Enabled, which is false after __init until a boxed bool is applied for
		/// it.
		/// </summary>
		public override bool IsAnimated (PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			bool functionRetVal = false;
			bool animatedLocal = false;
			animatedLocal = this.Inputs.Enabled;
			functionRetVal = animatedLocal;
			return functionRetVal;
		}

		/// <summary>
		/// Maps to Override.Settings.OriginalOffset under Mode 1, otherwise to the OriginalOffset
		/// style entry with 0 passed as its default. Both defaults are 0, so an untouched element
		/// returns the same value in either mode as long as the style table falls back to its
		/// default.
		/// </summary>
		public override System.Int16 GetOffsetStep (PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext Global = (PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
			System.Int16 functionRetVal = 0;
			System.Int16 offsetStepLocal = 0;
			if (this.Override.Mode == 1) {
				offsetStepLocal = this.Override.Settings.OriginalOffset;
			}
			else {
				offsetStepLocal = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DINT_TO_INT(Global.Visuelembase.Clients.Style.GetDINT ("Element-Meter-Meter360-Common-OriginalOffset", 0, null, GlobalContext));
			}
			functionRetVal = offsetStepLocal;
			return functionRetVal;
		}
	}

	/// <summary>
	/// Pairs a label string with a 64-bit value. The constructor calls Activate, which runs __init,
	/// so Text starts as an empty string and Value starts at the default below.
	/// </summary>
	public class MeterLabelData
	{
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString Text;
		public System.Int64 Value;
		
		public MeterLabelData (ConvertedIECCode.IGlobalContext GlobalContext)
		{
			PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext Global = (PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
			Activate (false, false, GlobalContext);
		}
		
		public virtual void __init (ConvertedIECCode.IGlobalContext GlobalContext)
		{
			PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext Global = (PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
			this.Text = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString("");
			// This default is below 4294967296, so GetFlagBits returns it unchanged.
			this.Value = 4294901760;
		}
		
		/// <summary>
		/// Builds a new instance through the full constructor and then overwrites both fields
		/// through __MOVE.
		/// </summary>
		public virtual object __getDeepCopy (ConvertedIECCode.IGlobalContext GlobalContext)
		{
			PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext Global = (PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterLabelData x= new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterLabelData (GlobalContext);
			x.__MOVE (this, GlobalContext);
			return x;
		}
		
		public virtual void __MOVE (object obj, ConvertedIECCode.IGlobalContext GlobalContext)
		{
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterLabelData stTempObj = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterLabelData)obj;
			// Text is moved into the existing Text object rather than replaced, so this instance
			// keeps its own string object.
			this.Text.__MOVE (stTempObj.Text);
			this.Value = stTempObj.Value;
		}
		
		/// <summary>
		/// Both flags are ignored. It always re-runs __init and returns false.
		/// </summary>
		public virtual bool Activate (bool initRetains, bool inCopyCode, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			this.__init (GlobalContext);
			bool activateRetVal = false;
			return activateRetVal;
		}
	}

	/// <summary>
	/// Holds six Int16 scale parameters. The meter stores one set directly in Scale and another
	/// inside MeterOverrideSettings, and only the second set is read by the meter's scale getters.
	/// </summary>
	public class MeterScaleSettings
	{
		public System.Int16 NeedleMovement;
		public System.Int16 ScaleMovement;
		public System.Int16 ScaleLength;
		public System.Int16 LabelOffset;
		public System.Int16 UnitOffset;
		public System.Int16 OriginalOffset;
		
		public MeterScaleSettings (ConvertedIECCode.IGlobalContext GlobalContext)
		{
			PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext Global = (PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
			Activate (false, false, GlobalContext);
		}
		
		/// <summary>
		/// Leaves all six fields at zero. __getDeepCopy uses this constructor because __MOVE
		/// overwrites every field straight afterwards.
		/// </summary>
		public MeterScaleSettings ()
		{
		}
		
		public virtual void __init (ConvertedIECCode.IGlobalContext GlobalContext)
		{
			PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext Global = (PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
			this.NeedleMovement = 100;
			// This default of 51 differs from the fallback of 49 that GetScaleAngle passes to the
			// style lookup; the other defaults here match their getters' fallbacks.
			this.ScaleMovement = 51;
			this.ScaleLength = 50;
			this.LabelOffset = 50;
			this.UnitOffset = 50;
			this.OriginalOffset = 0;
		}
		
		public virtual object __getDeepCopy (ConvertedIECCode.IGlobalContext GlobalContext)
		{
			PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext Global = (PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterScaleSettings x= new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterScaleSettings ();
			x.__MOVE (this, GlobalContext);
			return x;
		}
		
		public virtual void __MOVE (object obj, ConvertedIECCode.IGlobalContext GlobalContext)
		{
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterScaleSettings stTempObj = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterScaleSettings)obj;
			// The Int16 casts leave the values unchanged, since source and target fields share the
			// type.
			this.NeedleMovement = (System.Int16)stTempObj.NeedleMovement;
			this.ScaleMovement = (System.Int16)stTempObj.ScaleMovement;
			this.ScaleLength = (System.Int16)stTempObj.ScaleLength;
			this.LabelOffset = (System.Int16)stTempObj.LabelOffset;
			this.UnitOffset = (System.Int16)stTempObj.UnitOffset;
			this.OriginalOffset = (System.Int16)stTempObj.OriginalOffset;
		}
		
		public virtual bool Activate (bool initRetains, bool inCopyCode, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			this.__init (GlobalContext);
			bool activateRetVal = false;
			return activateRetVal;
		}
	}

	/// <summary>
	/// Decides whether the meter's scale getters use the Settings held here (Mode 1) or the style
	/// table (any other Mode).
	/// </summary>
	public class MeterOverrideSettings
	{
		public System.Int16 Mode;
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterScaleSettings Settings;
		
		public MeterOverrideSettings (ConvertedIECCode.IGlobalContext GlobalContext)
		{
			PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext Global = (PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
			Activate (false, false, GlobalContext);
		}
		
		public virtual void __init (ConvertedIECCode.IGlobalContext GlobalContext)
		{
			PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext Global = (PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
			// Mode 0 means a new element uses the style table until Mode is set to 1.
			this.Mode = 0;
			// Each __init, and so each Activate, replaces Settings with a fresh object carrying
			// the MeterScaleSettings defaults.
			this.Settings = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterScaleSettings(GlobalContext);
		}
		
		public virtual object __getDeepCopy (ConvertedIECCode.IGlobalContext GlobalContext)
		{
			PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext Global = (PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterOverrideSettings x= new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterOverrideSettings (GlobalContext);
			x.__MOVE (this, GlobalContext);
			return x;
		}
		
		public virtual void __MOVE (object obj, ConvertedIECCode.IGlobalContext GlobalContext)
		{
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterOverrideSettings stTempObj = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterOverrideSettings)obj;
			this.Mode = (System.Int16)stTempObj.Mode;
			// Settings is deep-copied, so a copied override can be changed without affecting the
			// source element's override.
			this.Settings = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterScaleSettings)stTempObj.Settings.__getDeepCopy(GlobalContext);
		}
		
		/// <summary>
		/// Both flags are ignored; it always re-runs __init and returns false.
		/// </summary>
		public virtual bool Activate (bool initRetains, bool inCopyCode, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			this.__init (GlobalContext);
			bool activateRetVal = false;
			return activateRetVal;
		}
	}
}
