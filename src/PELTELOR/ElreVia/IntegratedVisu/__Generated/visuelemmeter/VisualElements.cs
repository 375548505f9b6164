/*
 * Holds the state of a 180-degree meter element and answers the base class's layout and text
 * queries from it: the angles the arc spans, the needle, scale, label and unit offsets, the text
 * to show and whether a value is bound. Values arrive as a Hashtable keyed by numeric ids through
 * SetValuesGeneric, which writes them into Settings2, Defaults, Overrides, LabelStyle,
 * TemplateGeometry, Settings, DimensionsSource and ScaleDataSource. CreateAnimationInstances has
 * to run first so that Reading exists to receive its value. Most getters choose between an
 * Overrides.Style value and a value fetched by key from the style client in the global context,
 * with LabelStyle.Format.Name and Overrides.OverrideMode deciding which one. Construction, Reset
 * and __init rebuild the owned parts, __getDeepCopy clones through __MOVE, and MeterState2 and
 * MeterDefaults follow the same construct, reset and copy pattern.
 */
using System;
using System.Collections;

namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter
{
	/// <summary>
	/// Meter element for the 180-degree gauge. Its start and end angles, movement, offset and
	/// text-key values depend on Settings2.Orientation (0 Top, 1 Bottom, 2 Left, 3 Right, as in
	/// Orientation2), Overrides.OverrideMode and LabelStyle.Format.Name.
	/// </summary>
	public class MeterElement9 : PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterElement6, PELTELOR.ElreVia.VisuGenerated.IVisualElementIECGenericAccess, PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC, PELTELOR.ElreVia.VisuGenerated.IGenericAccess
	{
		/// <summary>
		/// Source of the needle value. It is null after __init and is created only by
		/// CreateAnimationInstances, yet GetNormalizedValue reads it and SetValuesGeneric writes
		/// into it, so both need it to exist first. __MOVE assigns this reference instead of
		/// cloning it, so a copy and its source share one value object.
		/// </summary>
		public MeterValue Reading;
		/// <summary>
		/// Stored by SetErrorState and starts at 0. Reset does not clear it, because __init only
		/// reinitialises the base and the owned parts, and __MOVE does not copy it either.
		/// </summary>
		protected long ErrorCode = 0L;
		/// <summary>
		/// Stored by SetErrorText and stays "???" until then; like ErrorCode it survives Reset and
		/// is not carried over by __MOVE or __getDeepCopy.
		/// </summary>
		protected string ErrorText = "???";
		/// <summary>
		/// Holds the orientation (0 to 3), a raw flags word, a dial value and an inversion flag.
		/// The angle, text, offset and flag getters below read it.
		/// </summary>
		public MeterState2 Settings2;
		/// <summary>
		/// Starts with the values preset in MeterDefaults.__init, and SetValuesGeneric can
		/// overwrite each of its six fields.
		/// </summary>
		public MeterDefaults Defaults;
		/// <summary>
		/// When OverrideMode is 1, the getters take their values from Style instead of asking the
		/// style client. Any other mode value leaves the style client in charge.
		/// </summary>
		public MeterOverride Overrides;
		
		/// <summary>
		/// Running Reset here means a new instance already has Settings2, Defaults and Overrides
		/// built and Reading null. __getDeepCopy relies on this before __MOVE overwrites the
		/// fields.
		/// </summary>
		public MeterElement9(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) : base(GlobalContext)
		{
			PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext vScope = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)(GlobalContext));
			this.Reset(false, false, GlobalContext);
		}
		
		/// <summary>
		/// Calls the base first so inherited parts are set up, then replaces the three owned parts
		/// with new instances. Any other reference to the old parts keeps pointing at the old
		/// objects.
		/// </summary>
		public override void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			base.__init(GlobalContext);
			PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext vScope = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)(GlobalContext));
			// Reading stays null here. It is created later only when a value map passed to
			// CreateAnimationInstances contains its id.
			this.Reading = null;
			this.Settings2 = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterState2(GlobalContext);
			this.Defaults = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterDefaults(GlobalContext);
			this.Overrides = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterOverride(GlobalContext);
		}
		
		/// <summary>
		/// Builds the copy through the normal constructor and then overwrites its fields from this
		/// element with __MOVE. Because __MOVE skips ErrorCode and ErrorText, the copy keeps 0 and
		/// "???" for them.
		/// </summary>
		public override object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext vScope = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)(GlobalContext));
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterElement9 vFBInstance = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterElement9(GlobalContext);
			vFBInstance.__MOVE(this, GlobalContext);
			return vFBInstance;
		}
		
		/// <summary>
		/// obj must be a MeterElement9 or a derived type, or the cast throws InvalidCastException.
		/// Nested parts are cloned with their own __getDeepCopy, and text fields are filled in
		/// place with __MOVE. Plain values and Reading are assigned directly.
		/// </summary>
		public override void __MOVE(object obj, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterElement9 vScope = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterElement9)(obj));
			this.ElementKind = vScope.ElementKind;
			this.Geometry = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry)(vScope.Geometry.__getDeepCopy(GlobalContext)));
			this.LinePen = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct)(vScope.LinePen.__getDeepCopy(GlobalContext)));
			this.FillStyle = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct)(vScope.FillStyle.__getDeepCopy(GlobalContext)));
			this.ScaleLineStyle = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct)(vScope.ScaleLineStyle.__getDeepCopy(GlobalContext)));
			this.NeedleStyle = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct)(vScope.NeedleStyle.__getDeepCopy(GlobalContext)));
			this.BaseStyle = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct)(vScope.BaseStyle.__getDeepCopy(GlobalContext)));
			// PrintFormat, UnitText, CurrentText and LastText are filled in place rather than
			// replaced, so this element keeps its own text instances.
			this.PrintFormat.__MOVE(vScope.PrintFormat);
			this.UnitText.__MOVE(vScope.UnitText);
			this.MinLabel = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementTextsStruct)(vScope.MinLabel.__getDeepCopy(GlobalContext)));
			this.MaxLabel = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementTextsStruct)(vScope.MaxLabel.__getDeepCopy(GlobalContext)));
			this.CenterX = ((float)(vScope.CenterX));
			this.CenterY = ((float)(vScope.CenterY));
			this.ScaleFactor = ((float)(vScope.ScaleFactor));
			this.TickCount = vScope.TickCount;
			this.MinorTickCount = vScope.MinorTickCount;
			this.TickStep = ((float)(vScope.TickStep));
			this.MinorTickStep = ((float)(vScope.MinorTickStep));
			this.ValueStep = ((float)(vScope.ValueStep));
			this.Pivot = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterPoint)(vScope.Pivot.__getDeepCopy(GlobalContext)));
			this.ArcInnerRadius = vScope.ArcInnerRadius;
			this.ArcOuterRadius = vScope.ArcOuterRadius;
			this.NeedlePosition = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterPolar)(vScope.NeedlePosition.__getDeepCopy(GlobalContext)));
			this.ScaleLabelStart = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterCircle)(vScope.ScaleLabelStart.__getDeepCopy(GlobalContext)));
			this.ScaleLabelEnd = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterCircle)(vScope.ScaleLabelEnd.__getDeepCopy(GlobalContext)));
			this.CurrentValue = vScope.CurrentValue;
			this.DrawBuffer = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateListStruct)(vScope.DrawBuffer.__getDeepCopy(GlobalContext)));
			this.Config = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterSettings)(vScope.Config.__getDeepCopy(GlobalContext)));
			this.NeedsRedraw = vScope.NeedsRedraw;
			this.ClientData = vScope.ClientData;
			this.Bounds = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct)(vScope.Bounds.__getDeepCopy(GlobalContext)));
			this.CurrentText.__MOVE(vScope.CurrentText);
			this.ValueSource = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterElement8)(vScope.ValueSource.__getDeepCopy(GlobalContext)));
			this.TextWriter = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.RealFormattedText)(vScope.TextWriter.__getDeepCopy(GlobalContext)));
			this.IsStaticState = vScope.IsStaticState;
			this.VisualisationContext = vScope.VisualisationContext;
			this.ElementCursor = vScope.ElementCursor;
			this.OffsetY = vScope.OffsetY;
			this.OffsetX = vScope.OffsetX;
			this.CurrentRect = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle)(vScope.CurrentRect.__getDeepCopy(GlobalContext)));
			this.PreviousRect = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle)(vScope.PreviousRect.__getDeepCopy(GlobalContext)));
			this.RepaintPending = vScope.RepaintPending;
			this.HasSurround = vScope.HasSurround;
			this.ForceUpdate = vScope.ForceUpdate;
			this.NeedleHighlight = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct)(vScope.NeedleHighlight.__getDeepCopy(GlobalContext)));
			this.NeedleArea = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct)(vScope.NeedleArea.__getDeepCopy(GlobalContext)));
			this.RectChanged = vScope.RectChanged;
			this.FlagTrue = vScope.FlagTrue;
			this.LastText.__MOVE(vScope.LastText);
			this.ReservedLong = vScope.ReservedLong;
			this.CursorStateRef = vScope.CursorStateRef;
			this.ClientRegistration = vScope.ClientRegistration;
			this.PreviousValue = ((float)(vScope.PreviousValue));
			this.CurrentValueFloat = ((float)(vScope.CurrentValueFloat));
			this.ZoomChanged = vScope.ZoomChanged;
			this.ValueFlags = vScope.ValueFlags;
			this.SelfElement = vScope.SelfElement;
			this.InitPhase = vScope.InitPhase;
			this.TemplateGeometry = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry)(vScope.TemplateGeometry.__getDeepCopy(GlobalContext)));
			this.Settings = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterSettings)(vScope.Settings.__getDeepCopy(GlobalContext)));
			this.DimensionsSource = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterLabels)(vScope.DimensionsSource.__getDeepCopy(GlobalContext)));
			this.ScaleDataSource = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterContainer)(vScope.ScaleDataSource.__getDeepCopy(GlobalContext)));
			this.LabelStyle = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterLabel)(vScope.LabelStyle.__getDeepCopy(GlobalContext)));
			// Reading is assigned, not cloned, so source and copy share one value object. A null
			// Reading stays null in the copy.
			this.Reading = vScope.Reading;
			// Settings2 is cloned through MeterState2.__getDeepCopy, so a later change to either
			// element's orientation or flags does not affect the other.
			this.Settings2 = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterState2)(vScope.Settings2.__getDeepCopy(GlobalContext)));
			this.Defaults = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterDefaults)(vScope.Defaults.__getDeepCopy(GlobalContext)));
			this.Overrides = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterOverride)(vScope.Overrides.__getDeepCopy(GlobalContext)));
		}
		
		/// <summary>
		/// Checks each known id in a fixed order and converts the stored value to the target
		/// field's type; ids missing from the map leave their fields unchanged. Keys must be boxed
		/// long values, because Hashtable matches keys with Equals and a boxed int with the same
		/// number is not equal to a boxed long.
		/// </summary>
		public virtual void SetValuesGeneric(System.Collections.Hashtable values)
		{
			object _tmpId = null;
			object _tmpValue = null;
			// All assignments share one try block, so the first failing conversion or null part
			// stops the method there. Ids already handled stay applied, later ids are skipped, and
			// the failing id and value are printed.
			try
			{
				// This id writes Reading.Value. If CreateAnimationInstances has not created
				// Reading, the write throws NullReferenceException and no later id in the map is
				// applied.
				_tmpId = ((long)(2216112));
				if (values.ContainsKey(_tmpId))
				{
					_tmpValue = values[_tmpId];
					// Convert.ToSingle accepts any IConvertible; for example, a boxed double 12.5
					// becomes 12.5f. A string is parsed using the current culture.
					this.Reading.Value = System.Convert.ToSingle(_tmpValue);
				}
				_tmpId = ((long)(1937167831));
				if (values.ContainsKey(_tmpId))
				{
					_tmpValue = values[_tmpId];
					// Convert.ToInt16 throws OverflowException for values outside -32768 to 32767,
					// for example 40000, and the method then ends at this id.
					this.Settings2.CurrentValue = System.Convert.ToInt16(_tmpValue);
				}
				_tmpId = ((long)(1362193026));
				if (values.ContainsKey(_tmpId))
				{
					_tmpValue = values[_tmpId];
					this.Settings2.Flags = System.Convert.ToInt64(_tmpValue);
				}
				_tmpId = ((long)(3357809399));
				if (values.ContainsKey(_tmpId))
				{
					_tmpValue = values[_tmpId];
					// Stored as given without a range check. A value outside 0 to 3 makes both
					// angle getters return 0, adds no suffix in GetCurrentText, and leaves the
					// computed branches of GetOffsetStep at 0.
					this.Settings2.Orientation = System.Convert.ToInt16(_tmpValue);
				}
				_tmpId = ((long)(3277628950));
				if (values.ContainsKey(_tmpId))
				{
					_tmpValue = values[_tmpId];
					// This cast unboxes directly, so the value must be a boxed bool. Anything
					// else, even the string "true", throws InvalidCastException.
					this.Settings2.Inverted = ((bool)(_tmpValue));
				}
				_tmpId = ((long)(229573994));
				if (values.ContainsKey(_tmpId))
				{
					_tmpValue = values[_tmpId];
					this.Defaults.NeedleMovement = System.Convert.ToInt16(_tmpValue);
				}
				_tmpId = ((long)(2057794560));
				if (values.ContainsKey(_tmpId))
				{
					_tmpValue = values[_tmpId];
					this.Defaults.ScaleMovement = System.Convert.ToInt16(_tmpValue);
				}
				_tmpId = ((long)(1849277259));
				if (values.ContainsKey(_tmpId))
				{
					_tmpValue = values[_tmpId];
					this.Defaults.ScaleLength = System.Convert.ToInt16(_tmpValue);
				}
				_tmpId = ((long)(279462651));
				if (values.ContainsKey(_tmpId))
				{
					_tmpValue = values[_tmpId];
					this.Defaults.LabelOffset = System.Convert.ToInt16(_tmpValue);
				}
				_tmpId = ((long)(2469282224));
				if (values.ContainsKey(_tmpId))
				{
					_tmpValue = values[_tmpId];
					this.Defaults.UnitOffset = System.Convert.ToInt16(_tmpValue);
				}
				_tmpId = ((long)(956296584));
				if (values.ContainsKey(_tmpId))
				{
					_tmpValue = values[_tmpId];
					this.Defaults.OriginOffsetFactor = System.Convert.ToInt16(_tmpValue);
				}
				_tmpId = ((long)(3277965554));
				if (values.ContainsKey(_tmpId))
				{
					_tmpValue = values[_tmpId];
					// Only the value 1 switches the getters to the Overrides.Style fields set just
					// below.
					this.Overrides.OverrideMode = System.Convert.ToInt16(_tmpValue);
				}
				_tmpId = ((long)(1472280613));
				if (values.ContainsKey(_tmpId))
				{
					_tmpValue = values[_tmpId];
					this.Overrides.Style.NeedleMovement = System.Convert.ToInt16(_tmpValue);
				}
				_tmpId = ((long)(289743102));
				if (values.ContainsKey(_tmpId))
				{
					_tmpValue = values[_tmpId];
					this.Overrides.Style.ScaleMovement = System.Convert.ToInt16(_tmpValue);
				}
				_tmpId = ((long)(3088583634));
				if (values.ContainsKey(_tmpId))
				{
					_tmpValue = values[_tmpId];
					this.Overrides.Style.ScaleLength = System.Convert.ToInt16(_tmpValue);
				}
				_tmpId = ((long)(3330929250));
				if (values.ContainsKey(_tmpId))
				{
					_tmpValue = values[_tmpId];
					this.Overrides.Style.LabelOffset = System.Convert.ToInt16(_tmpValue);
				}
				_tmpId = ((long)(1681731600));
				if (values.ContainsKey(_tmpId))
				{
					_tmpValue = values[_tmpId];
					this.Overrides.Style.UnitOffset = System.Convert.ToInt16(_tmpValue);
				}
				_tmpId = ((long)(4135565798));
				if (values.ContainsKey(_tmpId))
				{
					_tmpValue = values[_tmpId];
					this.Overrides.Style.OriginOffsetFactor = System.Convert.ToInt16(_tmpValue);
				}
				_tmpId = ((long)(4062784938));
				if (values.ContainsKey(_tmpId))
				{
					_tmpValue = values[_tmpId];
					// The value must be a string or null. Any other type throws
					// InvalidCastException at the cast.
					this.LabelStyle.Label = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(((string)(_tmpValue)));
				}
				_tmpId = ((long)(3451962224));
				if (values.ContainsKey(_tmpId))
				{
					_tmpValue = values[_tmpId];
					// Format.Name decides, in GetZeroInt, GetScaleAngle, GetOffsetStep and
					// GetCurrentText, whether the element counts as using the default name or the
					// empty name.
					this.LabelStyle.Format.Name = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(((string)(_tmpValue)));
				}
				_tmpId = ((long)(2662675643));
				if (values.ContainsKey(_tmpId))
				{
					_tmpValue = values[_tmpId];
					this.LabelStyle.Format.Value = System.Convert.ToInt64(_tmpValue);
				}
				_tmpId = ((long)(381541060));
				if (values.ContainsKey(_tmpId))
				{
					_tmpValue = values[_tmpId];
					this.LabelStyle.IsVisible = ((bool)(_tmpValue));
				}
				_tmpId = ((long)(3549563837));
				if (values.ContainsKey(_tmpId))
				{
					_tmpValue = values[_tmpId];
					// InitPhase is copied over by __MOVE like the other inherited fields.
					this.InitPhase = System.Convert.ToInt16(_tmpValue);
				}
				_tmpId = ((long)(1649127785));
				if (values.ContainsKey(_tmpId))
				{
					_tmpValue = values[_tmpId];
					// The TemplateGeometry sizes set here are what GetOffsetStep divides when
					// ElementKind is 8.
					this.TemplateGeometry.Left = System.Convert.ToInt16(_tmpValue);
				}
				_tmpId = ((long)(357335551));
				if (values.ContainsKey(_tmpId))
				{
					_tmpValue = values[_tmpId];
					this.TemplateGeometry.Top = System.Convert.ToInt16(_tmpValue);
				}
				_tmpId = ((long)(2422045748));
				if (values.ContainsKey(_tmpId))
				{
					_tmpValue = values[_tmpId];
					this.TemplateGeometry.Width = System.Convert.ToInt16(_tmpValue);
				}
				_tmpId = ((long)(2134141914));
				if (values.ContainsKey(_tmpId))
				{
					_tmpValue = values[_tmpId];
					this.TemplateGeometry.Height = System.Convert.ToInt16(_tmpValue);
				}
				_tmpId = ((long)(3719097617));
				if (values.ContainsKey(_tmpId))
				{
					_tmpValue = values[_tmpId];
					this.TemplateGeometry.Angle = System.Convert.ToInt16(_tmpValue);
				}
				_tmpId = ((long)(407095135));
				if (values.ContainsKey(_tmpId))
				{
					_tmpValue = values[_tmpId];
					this.Settings.Factor = System.Convert.ToInt16(_tmpValue);
				}
				_tmpId = ((long)(339945632));
				if (values.ContainsKey(_tmpId))
				{
					_tmpValue = values[_tmpId];
					this.Settings.Offset = System.Convert.ToInt16(_tmpValue);
				}
				_tmpId = ((long)(1404881523));
				if (values.ContainsKey(_tmpId))
				{
					_tmpValue = values[_tmpId];
					this.Settings.Value = System.Convert.ToSingle(_tmpValue);
				}
				_tmpId = ((long)(3837067714));
				if (values.ContainsKey(_tmpId))
				{
					_tmpValue = values[_tmpId];
					this.Settings.MaxValue = System.Convert.ToSingle(_tmpValue);
				}
				_tmpId = ((long)(2867424708));
				if (values.ContainsKey(_tmpId))
				{
					_tmpValue = values[_tmpId];
					this.Settings.MajorStep = System.Convert.ToSingle(_tmpValue);
				}
				_tmpId = ((long)(440407611));
				if (values.ContainsKey(_tmpId))
				{
					_tmpValue = values[_tmpId];
					this.Settings.MinorStep = System.Convert.ToSingle(_tmpValue);
				}
				_tmpId = ((long)(2114303691));
				if (values.ContainsKey(_tmpId))
				{
					_tmpValue = values[_tmpId];
					this.Settings.LineWidth = System.Convert.ToInt16(_tmpValue);
				}
				_tmpId = ((long)(1527935698));
				if (values.ContainsKey(_tmpId))
				{
					_tmpValue = values[_tmpId];
					this.Settings.Color = System.Convert.ToInt64(_tmpValue);
				}
				_tmpId = ((long)(3242473866));
				if (values.ContainsKey(_tmpId))
				{
					_tmpValue = values[_tmpId];
					this.Settings.IsVisible = ((bool)(_tmpValue));
				}
				_tmpId = ((long)(2969766029));
				if (values.ContainsKey(_tmpId))
				{
					_tmpValue = values[_tmpId];
					this.Settings.IsEnabled = ((bool)(_tmpValue));
				}
				_tmpId = ((long)(3645302305));
				if (values.ContainsKey(_tmpId))
				{
					_tmpValue = values[_tmpId];
					this.Settings.IsActive = ((bool)(_tmpValue));
				}
				_tmpId = ((long)(904667769));
				if (values.ContainsKey(_tmpId))
				{
					_tmpValue = values[_tmpId];
					this.Settings.IsDirty = ((bool)(_tmpValue));
				}
				_tmpId = ((long)(2431819421));
				if (values.ContainsKey(_tmpId))
				{
					_tmpValue = values[_tmpId];
					this.DimensionsSource.Style = System.Convert.ToInt16(_tmpValue);
				}
				_tmpId = ((long)(518627256));
				if (values.ContainsKey(_tmpId))
				{
					_tmpValue = values[_tmpId];
					this.DimensionsSource.Caption.Characters = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString.__toCharArray(((string)(_tmpValue)));
				}
				_tmpId = ((long)(2750573338));
				if (values.ContainsKey(_tmpId))
				{
					_tmpValue = values[_tmpId];
					this.DimensionsSource.Caption.Text = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(((string)(_tmpValue)));
				}
				_tmpId = ((long)(2798229494));
				if (values.ContainsKey(_tmpId))
				{
					_tmpValue = values[_tmpId];
					this.DimensionsSource.Range.FontName = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(((string)(_tmpValue)));
				}
				_tmpId = ((long)(942122628));
				if (values.ContainsKey(_tmpId))
				{
					_tmpValue = values[_tmpId];
					this.DimensionsSource.Range.Size = System.Convert.ToInt16(_tmpValue);
				}
				_tmpId = ((long)(3057670479));
				if (values.ContainsKey(_tmpId))
				{
					_tmpValue = values[_tmpId];
					this.DimensionsSource.Range.Style = System.Convert.ToInt64(_tmpValue);
				}
				_tmpId = ((long)(4249794590));
				if (values.ContainsKey(_tmpId))
				{
					_tmpValue = values[_tmpId];
					this.DimensionsSource.Range.Weight = System.Convert.ToInt64(_tmpValue);
				}
				_tmpId = ((long)(3675475996));
				if (values.ContainsKey(_tmpId))
				{
					_tmpValue = values[_tmpId];
					this.DimensionsSource.Range.Color = System.Convert.ToInt64(_tmpValue);
				}
				_tmpId = ((long)(1500670465));
				if (values.ContainsKey(_tmpId))
				{
					_tmpValue = values[_tmpId];
					this.DimensionsSource.Unit.Characters = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString.__toCharArray(((string)(_tmpValue)));
				}
				_tmpId = ((long)(637329562));
				if (values.ContainsKey(_tmpId))
				{
					_tmpValue = values[_tmpId];
					this.DimensionsSource.Unit.Text = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(((string)(_tmpValue)));
				}
				_tmpId = ((long)(993465544));
				if (values.ContainsKey(_tmpId))
				{
					_tmpValue = values[_tmpId];
					this.DimensionsSource.Width = System.Convert.ToInt16(_tmpValue);
				}
				_tmpId = ((long)(743178379));
				if (values.ContainsKey(_tmpId))
				{
					_tmpValue = values[_tmpId];
					this.DimensionsSource.Height = System.Convert.ToInt16(_tmpValue);
				}
				_tmpId = ((long)(533464156));
				if (values.ContainsKey(_tmpId))
				{
					_tmpValue = values[_tmpId];
					this.ScaleDataSource.Binding.IsBound = ((bool)(_tmpValue));
				}
				_tmpId = ((long)(2317034552));
				if (values.ContainsKey(_tmpId))
				{
					_tmpValue = values[_tmpId];
					// The caller's array reference is stored, not copied, so later changes to that
					// array are visible through the element. The value must be an array of
					// MeterScale2, or of a type derived from it, for the cast to succeed.
					this.ScaleDataSource.Binding.Geometry.Items = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterScale2[])(_tmpValue));
				}
				_tmpId = ((long)(179174263));
				if (values.ContainsKey(_tmpId))
				{
					_tmpValue = values[_tmpId];
					this.ScaleDataSource.Binding.Geometry.Index = System.Convert.ToInt16(_tmpValue);
				}
			}
			catch (System.Exception e)
			{
				// For example, id 2216112 with value 12 prints "Invalid assignment: id = 2216112,
				// value = 12". A null value concatenates as empty text.
				System.Console.WriteLine(((("Invalid assignment: id = " + _tmpId) 
								+ (", value = " + _tmpValue))));
				System.Console.WriteLine(e.StackTrace);
			}
		}
		
		/// <summary>
		/// Creates Reading only when the map contains its id and Reading does not exist yet, so
		/// repeated calls keep the existing object. It must run before SetValuesGeneric with the
		/// same map, or that call fails at the Reading id.
		/// </summary>
		public virtual void CreateAnimationInstances(System.Collections.Hashtable values, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			object _tmpId = null;
			try
			{
				_tmpId = ((long)(2216112));
				if (values.ContainsKey(_tmpId))
				{
					if ((null == this.Reading))
					{
						this.Reading = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterValue(GlobalContext);
					}
				}
			}
			catch (System.Exception e)
			{
				// A null map throws at ContainsKey and ends up here; only the stack trace is
				// printed.
				System.Console.WriteLine(e.StackTrace);
			}
		}
		
		/// <summary>
		/// There is nothing to create for this element, so the empty try returns at once.
		/// </summary>
		public virtual void CreateMultipleUsageInstances(System.Collections.Hashtable values, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			object _tmpId = null;
			try
			{
			}
			catch (System.Exception e)
			{
				System.Console.WriteLine(e.StackTrace);
			}
		}
		
		/// <summary>
		/// Stores the code as given. ErrorCode is protected, so derived types can read it.
		/// </summary>
		public void SetErrorState(long dwError)
		{
			this.ErrorCode = dwError;
		}
		
		public void SetErrorText(string stError)
		{
			this.ErrorText = stError;
		}
		
		/// <summary>
		/// Reinitialises through __init whatever retain and inCopyCode are, and always returns
		/// false. ErrorCode and ErrorText are left as they are.
		/// </summary>
		public override bool Reset(bool retain, bool inCopyCode, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			this.__init(GlobalContext);
			bool result = false;
			return result;
		}
		
		/// <summary>
		/// Gives the start angle for each orientation: Top 180, Bottom 360, Left 270, Right 90. An
		/// orientation outside 0 to 3 matches no branch and returns 0.
		/// </summary>
		public override short GetStartAngle(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			short result = 0;
			short value = 0;
			if ((this.Settings2.Orientation == 0))
			{
				value = 180;
			}
			else
			{
				if ((this.Settings2.Orientation == 1))
				{
					value = 360;
				}
				else
				{
					if ((this.Settings2.Orientation == 3))
					{
						value = 90;
					}
					else
					{
						if ((this.Settings2.Orientation == 2))
						{
							value = 270;
						}
						else
						{
						}
					}
				}
			}
			result = value;
			return result;
		}
		
		/// <summary>
		/// Always returns true, whatever the element's state.
		/// </summary>
		public override bool IsRotated(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			bool result = false;
			bool value = false;
			value = true;
			result = value;
			return result;
		}
		
		/// <summary>
		/// Releases nothing and always returns false.
		/// </summary>
		public override bool ReleaseClientData(bool inCopyCode, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			bool result = false;
			return result;
		}
		
		/// <summary>
		/// Gives the end angle for each orientation: Top 0, Bottom 180, Left 90, Right -90. Start
		/// minus end is 180 in every case, for example Right: 90 - (-90) = 180. An unknown
		/// orientation returns 0 here and 0 from GetStartAngle.
		/// </summary>
		public override short GetEndAngle(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			short result = 0;
			short value = 0;
			if ((this.Settings2.Orientation == 0))
			{
				value = 0;
			}
			else
			{
				if ((this.Settings2.Orientation == 1))
				{
					value = 180;
				}
				else
				{
					if ((this.Settings2.Orientation == 3))
					{
						value = -90;
					}
					else
					{
						if ((this.Settings2.Orientation == 2))
						{
							value = 90;
						}
						else
						{
						}
					}
				}
			}
			result = value;
			return result;
		}
		
		/// <summary>
		/// Returns the unit offset: Overrides.Style.UnitOffset when OverrideMode is 1. Otherwise it
		/// reads the style client's "Element-Meter-Meter180-Common-UnitOffset" entry, passing 50 as
		/// the default argument, and narrows the result to short with DINT_TO_INT.
		/// </summary>
		public override short GetHalfPercent(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext vScope = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)(GlobalContext));
			short result = 0;
			short value = 0;
			if ((this.Overrides.OverrideMode == 1))
			{
				value = this.Overrides.Style.UnitOffset;
			}
			else
			{
				value = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DINT_TO_INT(vScope.Visuelembase.Clients.Style.GetDINT("Element-Meter-Meter180-Common-UnitOffset", 50, ((PELTELOR.ElreVia.ConvertedIECCode.LongWrapper)(null)), GlobalContext));
			}
			result = value;
			return result;
		}
		
		/// <summary>
		/// Returns 0 for any dx.
		/// </summary>
		public override float GetFloatZero(float dx, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			float result = 0;
			return result;
		}
		
		/// <summary>
		/// Returns the needle movement by the same override-or-style choice as GetHalfPercent. It
		/// uses the NeedleMovement key and passes 100 as the default argument.
		/// </summary>
		public override short GetScalePercent(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext vScope = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)(GlobalContext));
			short result = 0;
			short value = 0;
			if ((this.Overrides.OverrideMode == 1))
			{
				value = this.Overrides.Style.NeedleMovement;
			}
			else
			{
				value = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DINT_TO_INT(vScope.Visuelembase.Clients.Style.GetDINT("Element-Meter-Meter180-Common-NeedleMovement", 100, ((PELTELOR.ElreVia.ConvertedIECCode.LongWrapper)(null)), GlobalContext));
			}
			result = value;
			return result;
		}
		
		/// <summary>
		/// Returns the label offset by the same override-or-style choice, using the LabelOffset key
		/// and passing 50 as the default argument.
		/// </summary>
		public override short GetCenterValue(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext vScope = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)(GlobalContext));
			short result = 0;
			short value = 0;
			if ((this.Overrides.OverrideMode == 1))
			{
				value = this.Overrides.Style.LabelOffset;
			}
			else
			{
				value = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DINT_TO_INT(vScope.Visuelembase.Clients.Style.GetDINT("Element-Meter-Meter180-Common-LabelOffset", 50, ((PELTELOR.ElreVia.ConvertedIECCode.LongWrapper)(null)), GlobalContext));
			}
			result = value;
			return result;
		}
		
		/// <summary>
		/// Returns the scale length. When Format.Name equals the default name, the style client
		/// value is used even if OverrideMode is 1, so only a non-default name lets the override
		/// win. Example: default name, OverrideMode 1 and Style.ScaleLength 70 still return the
		/// style client value, not 70.
		/// </summary>
		public override int GetZeroInt(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext vScope = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)(GlobalContext));
			int result = 0;
			int value = 0;
			if (this.LabelStyle.Format.Name.Equals(vScope.Visuelemmeter.StyleDefaults.DefaultName))
			{
				value = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DINT_TO_INT(vScope.Visuelembase.Clients.Style.GetDINT("Element-Meter-Meter180-Common-ScaleLength", 30, ((PELTELOR.ElreVia.ConvertedIECCode.LongWrapper)(null)), GlobalContext));
			}
			else
			{
				if ((this.Overrides.OverrideMode == 1))
				{
					value = this.Overrides.Style.ScaleLength;
				}
				else
				{
					// This is the same lookup as the default-name branch and is reached when the
					// name is not the default and OverrideMode is not 1.
					value = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DINT_TO_INT(vScope.Visuelembase.Clients.Style.GetDINT("Element-Meter-Meter180-Common-ScaleLength", 30, ((PELTELOR.ElreVia.ConvertedIECCode.LongWrapper)(null)), GlobalContext));
				}
			}
			result = value;
			return result;
		}
		
		/// <summary>
		/// Returns the scale movement with the same three-way rule as GetZeroInt. It uses the
		/// ScaleMovement key and passes 40 as the default argument.
		/// </summary>
		public override short GetScaleAngle(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext vScope = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)(GlobalContext));
			short result = 0;
			short value = 0;
			if (this.LabelStyle.Format.Name.Equals(vScope.Visuelemmeter.StyleDefaults.DefaultName))
			{
				value = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DINT_TO_INT(vScope.Visuelembase.Clients.Style.GetDINT("Element-Meter-Meter180-Common-ScaleMovement", 40, ((PELTELOR.ElreVia.ConvertedIECCode.LongWrapper)(null)), GlobalContext));
			}
			else
			{
				if ((this.Overrides.OverrideMode == 1))
				{
					value = this.Overrides.Style.ScaleMovement;
				}
				else
				{
					value = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DINT_TO_INT(vScope.Visuelembase.Clients.Style.GetDINT("Element-Meter-Meter180-Common-ScaleMovement", 40, ((PELTELOR.ElreVia.ConvertedIECCode.LongWrapper)(null)), GlobalContext));
				}
			}
			result = value;
			return result;
		}
		
		/// <summary>
		/// Returns Reading.Value unchanged. Reading must already have been created by
		/// CreateAnimationInstances, or this throws NullReferenceException.
		/// </summary>
		public override float GetNormalizedValue(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			float result = 0;
			result = this.Reading.Value;
			return result;
		}
		
		/// <summary>
		/// Chooses among three cases by Format.Name. The empty name is returned as is. The default
		/// name gives the base text plus "-" and an orientation suffix. Any other name gives the
		/// base text unchanged. Example: base text K with Orientation 3 gives "K-Right", while
		/// Orientation 7 gives just "K-".
		/// </summary>
		public override PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString GetCurrentText(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext vScope = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)(GlobalContext));
			PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString result = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString();
			PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString value = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString();
			PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString text = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString();
			// This check runs before the default-name check, so in this case the base text is
			// never requested.
			if (this.LabelStyle.Format.Name.Equals(vScope.Visuelemmeter.StyleDefaults.EmptyName))
			{
				value.__MOVE(vScope.Visuelemmeter.StyleDefaults.EmptyName);
			}
			else
			{
				if (this.LabelStyle.Format.Name.Equals(vScope.Visuelemmeter.StyleDefaults.DefaultName))
				{
					text.__MOVE(base.GetCurrentText(GlobalContext));
					// Each __CONCAT result is moved back into text, so the suffixes build up on
					// one instance.
					text.__MOVE(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString.__CONCAT(text, "-"));
					if ((this.Settings2.Orientation == 0))
					{
						text.__MOVE(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString.__CONCAT(text, "Top"));
					}
					else
					{
						if ((this.Settings2.Orientation == 1))
						{
							text.__MOVE(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString.__CONCAT(text, "Bottom"));
						}
						else
						{
							if ((this.Settings2.Orientation == 2))
							{
								text.__MOVE(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString.__CONCAT(text, "Left"));
							}
							else
							{
								if ((this.Settings2.Orientation == 3))
								{
									text.__MOVE(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString.__CONCAT(text, "Right"));
								}
								else
								{
								}
							}
						}
					}
					value.__MOVE(text);
				}
				else
				{
					value.__MOVE(base.GetCurrentText(GlobalContext));
				}
			}
			// The result is filled in place from value and returned as a new instance, separate
			// from the style defaults it may have been copied from.
			result.__MOVE(value);
			return result;
		}
		
		/// <summary>
		/// Returns true whenever Reading is not the same object as the shared Elements.Null. Both
		/// sides are compared as object, so this tests reference identity, not value equality.
		/// </summary>
		public override bool IsDynamicRange(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext vScope = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)(GlobalContext));
			bool result = false;
			result = !((((object)(this.Reading)) == vScope.Visuelembase.Elements.Null));
			return result;
		}
		
		/// <summary>
		/// Does nothing when the element is detached.
		/// </summary>
		public override void OnDetach(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
		}
		
		/// <summary>
		/// Returns the low 32 bits of Settings2.Flags as a non-negative long. Example: Flags
		/// 4294967303 gives 7, the initial 4294967295 comes back unchanged, and -1 gives
		/// 4294967295.
		/// </summary>
		public override long GetZeroLong(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			long result = 0L;
			long value = 0L;
			value = (this.Settings2.Flags & 4294967295);
			result = (value & 4294967295);
			return result;
		}
		
		/// <summary>
		/// Returns Settings2.CurrentValue as stored.
		/// </summary>
		public override short GetDialStyle(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			short result = 0;
			short value = 0;
			value = this.Settings2.CurrentValue;
			result = value;
			return result;
		}
		
		/// <summary>
		/// Returns Settings2.Inverted, so this getter is driven only by that flag.
		/// </summary>
		public override bool IsAnimated(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			bool result = false;
			bool value = false;
			value = this.Settings2.Inverted;
			result = value;
			return result;
		}
		
		/// <summary>
		/// Divides a size by the style client's OriginOffsetFactor, passing 13 as the default
		/// argument. This happens with the default name, or with any name when OverrideMode is not
		/// 1. Top and Bottom use the width and Left and Right the height, taken from
		/// TemplateGeometry when ElementKind is 8 and from Geometry otherwise. Example:
		/// Geometry.Width 200 with factor 13 and Top gives 200 / 13 = 15 after integer truncation.
		/// </summary>
		public override short GetOffsetStep(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext vScope = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)(GlobalContext));
			short result = 0;
			short value = 0;
			short factor = 0;
			if (this.LabelStyle.Format.Name.Equals(vScope.Visuelemmeter.StyleDefaults.DefaultName))
			{
				// The factor must be nonzero, because dividing shorts is integer division and
				// throws DivideByZeroException on 0.
				factor = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DINT_TO_INT(vScope.Visuelembase.Clients.Style.GetDINT("Element-Meter-Meter180-Common-OriginOffsetFactor", 13, ((PELTELOR.ElreVia.ConvertedIECCode.LongWrapper)(null)), GlobalContext));
				if ((this.ElementKind == 8))
				{
					if (((this.Settings2.Orientation == 0) 
								|| (this.Settings2.Orientation == 1)))
					{
						// The quotient is an int and is cast back to short; it cannot exceed the
						// size it was divided from when the factor is 1 or more.
						value = ((short)((this.TemplateGeometry.Width / factor)));
					}
					else
					{
						if (((this.Settings2.Orientation == 2) 
									|| (this.Settings2.Orientation == 3)))
						{
							value = ((short)((this.TemplateGeometry.Height / factor)));
						}
						else
						{
						}
					}
				}
				else
				{
					// When ElementKind is not 8, the live Geometry is used instead of
					// TemplateGeometry.
					if (((this.Settings2.Orientation == 0) 
								|| (this.Settings2.Orientation == 1)))
					{
						value = ((short)((this.Geometry.Width / factor)));
					}
					else
					{
						if (((this.Settings2.Orientation == 2) 
									|| (this.Settings2.Orientation == 3)))
						{
							value = ((short)((this.Geometry.Height / factor)));
						}
						else
						{
						}
					}
				}
			}
			else
			{
				// With a non-default name and OverrideMode 1, the override value is returned as
				// the whole result, not used as a divisor.
				if ((this.Overrides.OverrideMode == 1))
				{
					value = this.Overrides.Style.OriginOffsetFactor;
				}
				else
				{
					// This repeats the default-name computation above, reached when the name is
					// not the default and OverrideMode is not 1.
					factor = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DINT_TO_INT(vScope.Visuelembase.Clients.Style.GetDINT("Element-Meter-Meter180-Common-OriginOffsetFactor", 13, ((PELTELOR.ElreVia.ConvertedIECCode.LongWrapper)(null)), GlobalContext));
					if ((this.ElementKind == 8))
					{
						if (((this.Settings2.Orientation == 0) 
									|| (this.Settings2.Orientation == 1)))
						{
							value = ((short)((this.TemplateGeometry.Width / factor)));
						}
						else
						{
							if (((this.Settings2.Orientation == 2) 
										|| (this.Settings2.Orientation == 3)))
							{
								value = ((short)((this.TemplateGeometry.Height / factor)));
							}
							else
							{
							}
						}
					}
					else
					{
						if (((this.Settings2.Orientation == 0) 
									|| (this.Settings2.Orientation == 1)))
						{
							value = ((short)((this.Geometry.Width / factor)));
						}
						else
						{
							if (((this.Settings2.Orientation == 2) 
										|| (this.Settings2.Orientation == 3)))
							{
								value = ((short)((this.Geometry.Height / factor)));
							}
							else
							{
							}
						}
					}
				}
			}
			// An orientation outside 0 to 3 leaves value at 0 in every computed branch.
			result = value;
			return result;
		}
	}
	
	/// <summary>
	/// Holds orientation, flags, a dial value and an inversion flag. The context constructor runs
	/// Reset so the fields start at the __init values, and __getDeepCopy builds a new instance and
	/// then copies all four fields.
	/// </summary>
	public class MeterState2
	{
		public short CurrentValue;
		public long Flags;
		public short Orientation;
		public bool Inverted;
		
		public MeterState2(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext vScope = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)(GlobalContext));
			this.Reset(false, false, GlobalContext);
		}
		
		public virtual void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext vScope = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)(GlobalContext));
			this.CurrentValue = 0;
			// Starts with all low 32 bits set, so GetZeroLong returns 4294967295 until
			// SetValuesGeneric writes Flags.
			this.Flags = 4294967295;
			// Starts at 0, which the getters treat as Top: start 180, end 0 and suffix "Top".
			Orientation = 0;
			this.Inverted = false;
		}
		
		public virtual object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext vScope = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)(GlobalContext));
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterState2 vFBInstance = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterState2(GlobalContext);
			vFBInstance.__MOVE(this, GlobalContext);
			return vFBInstance;
		}
		
		/// <summary>
		/// obj must be a MeterState2 or a derived type, or the cast throws InvalidCastException;
		/// all four fields are then assigned directly.
		/// </summary>
		public virtual void __MOVE(object obj, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterState2 vScope = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterState2)(obj));
			this.CurrentValue = vScope.CurrentValue;
			this.Flags = vScope.Flags;
			this.Orientation = vScope.Orientation;
			this.Inverted = vScope.Inverted;
		}
		
		/// <summary>
		/// Reinitialises through __init whatever the arguments are, and always returns false.
		/// </summary>
		public virtual bool Reset(bool retain, bool inCopyCode, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			this.__init(GlobalContext);
			bool result = false;
			return result;
		}
	}
	
	/// <summary>
	/// Names the values the getters compare Settings2.Orientation against. The getters use the
	/// literals 0 to 3 directly, so these constants have to keep the same numbers to describe the
	/// same cases.
	/// </summary>
	public class Orientation2
	{
		public const short Top = 0;
		public const short Bottom = 1;
		public const short Left = 2;
		public const short Right = 3;
	}
	
	/// <summary>
	/// Holds six short style values. The context constructor presets them through Reset, while the
	/// parameterless one leaves them at 0.
	/// </summary>
	public class MeterDefaults
	{
		public short NeedleMovement;
		public short ScaleMovement;
		public short ScaleLength;
		public short LabelOffset;
		public short UnitOffset;
		public short OriginOffsetFactor;
		
		public MeterDefaults(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext vScope = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)(GlobalContext));
			this.Reset(false, false, GlobalContext);
		}

		/// <summary>
		/// Leaves every field at 0. __getDeepCopy uses this constructor because __MOVE then
		/// overwrites all six fields.
		/// </summary>
		public MeterDefaults()
		{
		}
		
		public virtual void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext vScope = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)(GlobalContext));
			// Preset values applied on construction with a context and on every Reset.
			this.NeedleMovement = 100;
			this.ScaleMovement = 51;
			this.ScaleLength = 50;
			this.LabelOffset = 50;
			this.UnitOffset = 50;
			this.OriginOffsetFactor = 0;
		}
		
		public virtual object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext vScope = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)(GlobalContext));
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterDefaults vFBInstance = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterDefaults();
			vFBInstance.__MOVE(this, GlobalContext);
			return vFBInstance;
		}
		
		/// <summary>
		/// obj must be a MeterDefaults or a derived type, or the cast throws InvalidCastException;
		/// all six fields are then copied.
		/// </summary>
		public virtual void __MOVE(object obj, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterDefaults vScope = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterDefaults)(obj));
			this.NeedleMovement = vScope.NeedleMovement;
			this.ScaleMovement = vScope.ScaleMovement;
			this.ScaleLength = vScope.ScaleLength;
			this.LabelOffset = vScope.LabelOffset;
			this.UnitOffset = vScope.UnitOffset;
			this.OriginOffsetFactor = vScope.OriginOffsetFactor;
		}
		
		/// <summary>
		/// Restores the preset values through __init whatever the arguments are, and always returns
		/// false.
		/// </summary>
		public virtual bool Reset(bool retain, bool inCopyCode, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			this.__init(GlobalContext);
			bool result = false;
			return result;
		}
	}
}
