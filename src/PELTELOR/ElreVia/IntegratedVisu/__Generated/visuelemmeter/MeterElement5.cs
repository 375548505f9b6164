/*
 * Models a quarter-circle meter element whose arc angles, label text and sizes come from a
 * quadrant selector, an override switch and style lookups. The constructor calls Reset, which
 * calls __init to build fresh Layout, Metrics and Config2 parts and leave Needle null.
 * CreateAnimationInstances must create Needle before SetValuesGeneric copies values into it;
 * SetValuesGeneric takes values from a hashtable keyed by boxed long ids and writes them into the
 * parts and inherited fields. The getters then read that state: Layout.Step picks the quadrant,
 * Config2.Value of 1 lets Config2.Layout replace style values, and LabelStyle.Format.Name chooses
 * the text path. __getDeepCopy builds a new instance and fills it through __MOVE.
 */
#pragma warning restore 1591, 0162

namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter
{
	// FB: Meter, OOP
	public class MeterElement5 : MeterElement6, global::PELTELOR.ElreVia.VisuGenerated.IVisualElementIECGenericAccess, global::PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC, global::PELTELOR.ElreVia.VisuGenerated.IGenericAccess
	{
		// VAR_INST
		public MeterValue Needle;
		/// <summary>
		/// Holds the quadrant selector Step (0 to 3) that the angle and text getters branch on,
		/// plus Position, Limit and IsEnabled, which GetDialStyle, GetZeroLong and IsAnimated
		/// return.
		/// </summary>
		public MeterRange Layout;
		/// <summary>
		/// Receives Width, Height, Radius, CenterX, CenterY and StartAngle from SetValuesGeneric;
		/// __init replaces it with a new instance.
		/// </summary>
		public MeterLayout Metrics;
		/// <summary>
		/// When Value is 1, Config2.Layout supplies the sizes that GetHalfPercent, GetScalePercent,
		/// GetCenterValue, GetZeroInt, GetScaleAngle and GetOffsetStep otherwise read from style
		/// keys.
		/// </summary>
		public MeterDisplay Config2;
		
		/// <summary>
		/// Starts at 0 and "???" and changes only through SetErrorState and SetErrorText.
		/// </summary>
		protected long ErrorState = 0;
		protected string ErrorText = "???";
		/// <summary>
		/// The base constructor runs first, and Reset then runs this class's __init, so every new
		/// instance starts with its own parts already built.
		/// </summary>
		public MeterElement5(global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) : base(GlobalContext)
		{
			__GlobalContext __global = (__GlobalContext)(global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext)GlobalContext;
			// Reset ignores both flags and just calls __init.
			this.Reset(false, false, (global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext)GlobalContext);
		}

		/// <summary>
		/// Rebuilds the owned parts. The base part runs first so inherited state is ready before
		/// this class adds its own fields.
		/// </summary>
		public override void __init(global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			base.__init(GlobalContext);
			__GlobalContext __global = (__GlobalContext)(global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext)GlobalContext;
			// Needle stays null until CreateAnimationInstances sees its key, so anything that
			// reads Needle.Value before then throws.
			this.Needle = null;
			this.Layout = new MeterRange(GlobalContext);
			this.Metrics = new MeterLayout(GlobalContext);
			this.Config2 = new MeterDisplay(GlobalContext);
		}

		/// <summary>
		/// The constructor has already run __init on the new object, so __MOVE only has to
		/// overwrite the fields with the values of this instance.
		/// </summary>
		public override object __getDeepCopy(global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__GlobalContext __global = (__GlobalContext)(global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext)GlobalContext;
			MeterElement5 __copyObj = new MeterElement5(GlobalContext);
			// The new object is the target and this instance is the source, so the copy takes this
			// object's state.
			__copyObj.__MOVE(this, GlobalContext);
			return __copyObj;
		}
		/// <summary>
		/// Copies every field from obj into this instance. Nested structures are duplicated with
		/// __getDeepCopy, strings are copied into the existing string objects with __MOVE, and
		/// plain values and object references are assigned directly.
		/// </summary>
		public override void __MOVE(object obj, global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			// Although named __target, this is the source of the copy; the cast throws
			// InvalidCastException if obj is not a MeterElement5.
			MeterElement5 __target = (MeterElement5)obj;
			this.ElementKind = __target.ElementKind;
			this.Geometry = (global::PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry)__target.Geometry.__getDeepCopy
(GlobalContext);
			this.LinePen = (global::PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct)__target.LinePen.__getDeepCopy
(GlobalContext);
			this.FillStyle = (global::PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct)__target.FillStyle.__getDeepCopy
(GlobalContext);
			this.ScaleLineStyle = (global::PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct)__target.ScaleLineStyle.__getDeepCopy
(GlobalContext);
			this.NeedleStyle = (global::PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct)__target.NeedleStyle.__getDeepCopy
(GlobalContext);
			this.BaseStyle = (global::PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct)__target.BaseStyle.__getDeepCopy
(GlobalContext);
			// Copies the characters into this object's existing string instead of replacing the
			// reference, so the two elements do not share one string.
			this.PrintFormat.__MOVE(__target.PrintFormat);
			this.UnitText.__MOVE(__target.UnitText);
			this.MinLabel = (global::PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementTextsStruct)__target.MinLabel.__getDeepCopy
(GlobalContext);
			this.MaxLabel = (global::PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementTextsStruct)__target.MaxLabel.__getDeepCopy
(GlobalContext);
			this.CenterX = (float)__target.CenterX;
			this.CenterY = (float)__target.CenterY;
			this.ScaleFactor = (float)__target.ScaleFactor;
			this.TickCount = __target.TickCount;
			this.MinorTickCount = __target.MinorTickCount;
			this.TickStep = (float)__target.TickStep;
			this.MinorTickStep = (float)__target.MinorTickStep;
			this.ValueStep = (float)__target.ValueStep;
			this.Pivot = (MeterPoint)__target.Pivot.__getDeepCopy
(GlobalContext);
			this.ArcInnerRadius = __target.ArcInnerRadius;
			this.ArcOuterRadius = __target.ArcOuterRadius;
			this.NeedlePosition = (MeterPolar)__target.NeedlePosition.__getDeepCopy
(GlobalContext);
			this.ScaleLabelStart = (MeterCircle)__target.ScaleLabelStart.__getDeepCopy
(GlobalContext);
			this.ScaleLabelEnd = (MeterCircle)__target.ScaleLabelEnd.__getDeepCopy
(GlobalContext);
			this.CurrentValue = __target.CurrentValue;
			this.DrawBuffer = (global::PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateListStruct)__target.DrawBuffer.__getDeepCopy
(GlobalContext);
			this.Config = (MeterSettings)__target.Config.__getDeepCopy
(GlobalContext);
			this.NeedsRedraw = __target.NeedsRedraw;
			// ClientData, VisualisationContext, ElementCursor, CursorStateRef, ClientRegistration
			// and SelfElement are assigned rather than deep-copied, so after the copy both
			// elements refer to the same objects.
			this.ClientData = __target.ClientData;
			this.Bounds = (global::PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct)__target.Bounds.__getDeepCopy
(GlobalContext);
			this.CurrentText.__MOVE(__target.CurrentText);
			this.ValueSource = (MeterElement8)__target.ValueSource.__getDeepCopy
(GlobalContext);
			this.TextWriter = (global::PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.RealFormattedText)__target.TextWriter.__getDeepCopy
(GlobalContext);
			this.IsStaticState = __target.IsStaticState;
			this.VisualisationContext = __target.VisualisationContext;
			this.ElementCursor = __target.ElementCursor;
			this.OffsetY = __target.OffsetY;
			this.OffsetX = __target.OffsetX;
			this.CurrentRect = (global::PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle)__target.CurrentRect.__getDeepCopy
(GlobalContext);
			this.PreviousRect = (global::PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle)__target.PreviousRect.__getDeepCopy
(GlobalContext);
			this.RepaintPending = __target.RepaintPending;
			this.HasSurround = __target.HasSurround;
			this.ForceUpdate = __target.ForceUpdate;
			this.NeedleHighlight = (global::PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct)__target.NeedleHighlight.__getDeepCopy
(GlobalContext);
			this.NeedleArea = (global::PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct)__target.NeedleArea.__getDeepCopy
(GlobalContext);
			this.RectChanged = __target.RectChanged;
			this.FlagTrue = __target.FlagTrue;
			this.LastText.__MOVE(__target.LastText);
			this.ReservedLong = __target.ReservedLong;
			this.CursorStateRef = __target.CursorStateRef;
			this.ClientRegistration = __target.ClientRegistration;
			this.PreviousValue = (float)__target.PreviousValue;
			this.CurrentValueFloat = (float)__target.CurrentValueFloat;
			this.ZoomChanged = __target.ZoomChanged;
			this.ValueFlags = __target.ValueFlags;
			this.SelfElement = __target.SelfElement;
			this.InitPhase = __target.InitPhase;
			this.TemplateGeometry = (global::PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry)__target.TemplateGeometry.__getDeepCopy
(GlobalContext);
			this.Settings = (MeterSettings)__target.Settings.__getDeepCopy
(GlobalContext);
			this.DimensionsSource = (MeterLabels)__target.DimensionsSource.__getDeepCopy
(GlobalContext);
			this.ScaleDataSource = (MeterContainer)__target.ScaleDataSource.__getDeepCopy
(GlobalContext);
			this.LabelStyle = (MeterLabel)__target.LabelStyle.__getDeepCopy
(GlobalContext);
			// Needle is assigned by reference, not deep-copied, so both elements share one
			// MeterValue: a value set through either one shows in both, and a null Needle stays
			// null in the copy.
			this.Needle = (global::PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterValue)__target.Needle;
			this.Layout = (MeterRange)__target.Layout.__getDeepCopy
(GlobalContext);
			this.Metrics = (MeterLayout)__target.Metrics.__getDeepCopy
(GlobalContext);
			this.Config2 = (MeterDisplay)__target.Config2.__getDeepCopy
(GlobalContext);
		}

		/// <summary>
		/// Applies each key found in values to one field and leaves fields for missing keys
		/// unchanged. Lookup uses Hashtable equality on boxed longs, so a caller that stores a
		/// boxed int with the same number does not match, because Int32.Equals(Int64) is false.
		/// Numeric fields go through Convert, which throws OverflowException for out-of-range
		/// input, for example 40000 for an Int16 field. Bool fields use an unboxing cast, so a
		/// string such as "true" throws InvalidCastException.
		/// </summary>
		public virtual void SetValuesGeneric(System.Collections.Hashtable values)
		{
			// Declared outside the try block so the catch block can report which id and value
			// failed.
			object id = null, valueObject = null;

			try
			{
				id = (object)2216112L;
				// Needle is non-null only if CreateAnimationInstances ran with this key. Because
				// this is the first key, an exception here skips every later key.
				if(values.ContainsKey(id)) { valueObject = values[id]; this.Needle.Value = global::System.Convert.ToSingle(valueObject); } else { }

				id = (object)1937167831L;
				if(values.ContainsKey(id)) { valueObject = values[id]; this.Layout.Position = global::System.Convert.ToInt16(valueObject); } else { }

				id = (object)1362193026L;
				if(values.ContainsKey(id)) { valueObject = values[id]; this.Layout.Limit = global::System.Convert.ToInt64(valueObject); } else { }

				id = (object)3357809399L;
				if(values.ContainsKey(id)) { valueObject = values[id]; this.Layout.Step = global::System.Convert.ToInt16(valueObject); } else { }

				id = (object)3277628950L;
				// A direct unboxing cast, so the stored object must be a bool; a boxed int of 1
				// throws.
				if(values.ContainsKey(id)) { valueObject = values[id]; this.Layout.IsEnabled = (bool)valueObject; } else { }

				id = (object)229573994L;
				if(values.ContainsKey(id)) { valueObject = values[id]; this.Metrics.Width = global::System.Convert.ToInt16(valueObject); } else { }

				id = (object)2057794560L;
				if(values.ContainsKey(id)) { valueObject = values[id]; this.Metrics.Height = global::System.Convert.ToInt16(valueObject); } else { }

				id = (object)1849277259L;
				if(values.ContainsKey(id)) { valueObject = values[id]; this.Metrics.Radius = global::System.Convert.ToInt16(valueObject); } else { }

				id = (object)279462651L;
				if(values.ContainsKey(id)) { valueObject = values[id]; this.Metrics.CenterX = global::System.Convert.ToInt16(valueObject); } else { }

				id = (object)2469282224L;
				if(values.ContainsKey(id)) { valueObject = values[id]; this.Metrics.CenterY = global::System.Convert.ToInt16(valueObject); } else { }

				id = (object)956296584L;
				if(values.ContainsKey(id)) { valueObject = values[id]; this.Metrics.StartAngle = global::System.Convert.ToInt16(valueObject); } else { }

				id = (object)3277965554L;
				if(values.ContainsKey(id)) { valueObject = values[id]; this.Config2.Value = global::System.Convert.ToInt16(valueObject); } else { }

				id = (object)1472280613L;
				if(values.ContainsKey(id)) { valueObject = values[id]; this.Config2.Layout.Width = global::System.Convert.ToInt16(valueObject); } else { }

				id = (object)289743102L;
				if(values.ContainsKey(id)) { valueObject = values[id]; this.Config2.Layout.Height = global::System.Convert.ToInt16(valueObject); } else { }

				id = (object)3088583634L;
				if(values.ContainsKey(id)) { valueObject = values[id]; this.Config2.Layout.Radius = global::System.Convert.ToInt16(valueObject); } else { }

				id = (object)3330929250L;
				if(values.ContainsKey(id)) { valueObject = values[id]; this.Config2.Layout.CenterX = global::System.Convert.ToInt16(valueObject); } else { }

				id = (object)1681731600L;
				if(values.ContainsKey(id)) { valueObject = values[id]; this.Config2.Layout.CenterY = global::System.Convert.ToInt16(valueObject); } else { }

				id = (object)4135565798L;
				if(values.ContainsKey(id)) { valueObject = values[id]; this.Config2.Layout.StartAngle = global::System.Convert.ToInt16(valueObject); } else { }

				id = (object)4062784938L;
				// The value must be a string or null; any other type throws InvalidCastException,
				// which stops the remaining assignments.
				if(values.ContainsKey(id)) { valueObject = values[id]; this.LabelStyle.Label = new global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString((string)valueObject); } else { }

				id = (object)3451962224L;
				if(values.ContainsKey(id)) { valueObject = values[id]; this.LabelStyle.Format.Name = new global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString((string)valueObject); } else { }

				id = (object)2662675643L;
				if(values.ContainsKey(id)) { valueObject = values[id]; this.LabelStyle.Format.Value = global::System.Convert.ToInt64(valueObject); } else { }

				id = (object)381541060L;
				if(values.ContainsKey(id)) { valueObject = values[id]; this.LabelStyle.IsVisible = (bool)valueObject; } else { }

				id = (object)3549563837L;
				// InitPhase and the fields after it belong to the inherited element state rather
				// than to this class's own parts.
				if(values.ContainsKey(id)) { valueObject = values[id]; this.InitPhase = global::System.Convert.ToInt16(valueObject); } else { }

				id = (object)1649127785L;
				if(values.ContainsKey(id)) { valueObject = values[id]; this.TemplateGeometry.Left = global::System.Convert.ToInt16(valueObject); } else { }

				id = (object)357335551L;
				if(values.ContainsKey(id)) { valueObject = values[id]; this.TemplateGeometry.Top = global::System.Convert.ToInt16(valueObject); } else { }

				id = (object)2422045748L;
				if(values.ContainsKey(id)) { valueObject = values[id]; this.TemplateGeometry.Width = global::System.Convert.ToInt16(valueObject); } else { }

				id = (object)2134141914L;
				if(values.ContainsKey(id)) { valueObject = values[id]; this.TemplateGeometry.Height = global::System.Convert.ToInt16(valueObject); } else { }

				id = (object)3719097617L;
				if(values.ContainsKey(id)) { valueObject = values[id]; this.TemplateGeometry.Angle = global::System.Convert.ToInt16(valueObject); } else { }

				id = (object)407095135L;
				if(values.ContainsKey(id)) { valueObject = values[id]; this.Settings.Factor = global::System.Convert.ToInt16(valueObject); } else { }

				id = (object)339945632L;
				if(values.ContainsKey(id)) { valueObject = values[id]; this.Settings.Offset = global::System.Convert.ToInt16(valueObject); } else { }

				id = (object)1404881523L;
				if(values.ContainsKey(id)) { valueObject = values[id]; this.Settings.Value = global::System.Convert.ToSingle(valueObject); } else { }

				id = (object)3837067714L;
				if(values.ContainsKey(id)) { valueObject = values[id]; this.Settings.MaxValue = global::System.Convert.ToSingle(valueObject); } else { }

				id = (object)2867424708L;
				if(values.ContainsKey(id)) { valueObject = values[id]; this.Settings.MajorStep = global::System.Convert.ToSingle(valueObject); } else { }

				id = (object)440407611L;
				if(values.ContainsKey(id)) { valueObject = values[id]; this.Settings.MinorStep = global::System.Convert.ToSingle(valueObject); } else { }

				id = (object)2114303691L;
				if(values.ContainsKey(id)) { valueObject = values[id]; this.Settings.LineWidth = global::System.Convert.ToInt16(valueObject); } else { }

				id = (object)1527935698L;
				if(values.ContainsKey(id)) { valueObject = values[id]; this.Settings.Color = global::System.Convert.ToInt64(valueObject); } else { }

				id = (object)3242473866L;
				if(values.ContainsKey(id)) { valueObject = values[id]; this.Settings.IsVisible = (bool)valueObject; } else { }

				id = (object)2969766029L;
				if(values.ContainsKey(id)) { valueObject = values[id]; this.Settings.IsEnabled = (bool)valueObject; } else { }

				id = (object)3645302305L;
				if(values.ContainsKey(id)) { valueObject = values[id]; this.Settings.IsActive = (bool)valueObject; } else { }

				id = (object)904667769L;
				if(values.ContainsKey(id)) { valueObject = values[id]; this.Settings.IsDirty = (bool)valueObject; } else { }

				id = (object)2431819421L;
				if(values.ContainsKey(id)) { valueObject = values[id]; this.DimensionsSource.Style = global::System.Convert.ToInt16(valueObject); } else { }

				id = (object)518627256L;
				// Characters and Text of the caption are filled from separate keys, so one can
				// change without the other.
				if(values.ContainsKey(id)) { valueObject = values[id]; this.DimensionsSource.Caption.Characters = global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString.__toCharArray((string)valueObject); } else { }

				id = (object)2750573338L;
				if(values.ContainsKey(id)) { valueObject = values[id]; this.DimensionsSource.Caption.Text = new global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString((string)valueObject); } else { }

				id = (object)2798229494L;
				if(values.ContainsKey(id)) { valueObject = values[id]; this.DimensionsSource.Range.FontName = new global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString((string)valueObject); } else { }

				id = (object)942122628L;
				if(values.ContainsKey(id)) { valueObject = values[id]; this.DimensionsSource.Range.Size = global::System.Convert.ToInt16(valueObject); } else { }

				id = (object)3057670479L;
				if(values.ContainsKey(id)) { valueObject = values[id]; this.DimensionsSource.Range.Style = global::System.Convert.ToInt64(valueObject); } else { }

				id = (object)4249794590L;
				if(values.ContainsKey(id)) { valueObject = values[id]; this.DimensionsSource.Range.Weight = global::System.Convert.ToInt64(valueObject); } else { }

				id = (object)3675475996L;
				if(values.ContainsKey(id)) { valueObject = values[id]; this.DimensionsSource.Range.Color = global::System.Convert.ToInt64(valueObject); } else { }

				id = (object)1500670465L;
				if(values.ContainsKey(id)) { valueObject = values[id]; this.DimensionsSource.Unit.Characters = global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString.__toCharArray((string)valueObject); } else { }

				id = (object)637329562L;
				if(values.ContainsKey(id)) { valueObject = values[id]; this.DimensionsSource.Unit.Text = new global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString((string)valueObject); } else { }

				id = (object)993465544L;
				if(values.ContainsKey(id)) { valueObject = values[id]; this.DimensionsSource.Width = global::System.Convert.ToInt16(valueObject); } else { }

				id = (object)743178379L;
				if(values.ContainsKey(id)) { valueObject = values[id]; this.DimensionsSource.Height = global::System.Convert.ToInt16(valueObject); } else { }

				id = (object)533464156L;
				if(values.ContainsKey(id)) { valueObject = values[id]; this.ScaleDataSource.Binding.IsBound = (bool)valueObject; } else { }

				id = (object)2317034552L;
				// The array is cast and stored by reference, so the caller's array becomes this
				// element's Items.
				if(values.ContainsKey(id)) { valueObject = values[id]; this.ScaleDataSource.Binding.Geometry.Items = (global::PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterScale2[])valueObject; } else { }

				id = (object)179174263L;
				if(values.ContainsKey(id)) { valueObject = values[id]; this.ScaleDataSource.Binding.Geometry.Index = global::System.Convert.ToInt16(valueObject); } else { }
			}
			catch(global::System.Exception e)
			{
				// Any exception ends processing at the failing key. Earlier assignments stay in
				// place, and the error is only written to the console, so the caller is not told.
				global::System.Console.WriteLine("Invalid assignment: id = " + id + ", value = " + valueObject);
				global::System.Console.WriteLine(e.StackTrace);
			}
		}

		/// <summary>
		/// Builds the Needle part that SetValuesGeneric and GetNormalizedValue depend on. It does
		/// so only when the Needle key is present, so elements without that binding keep a null
		/// Needle.
		/// </summary>
		public virtual void CreateAnimationInstances(System.Collections.Hashtable values, global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			object id = null;

			try
			{
				id = (object)2216112L;
				// The null check keeps an existing Needle, so repeated calls do not discard its
				// current value.
				if(values.ContainsKey(id)) { if (null == this.Needle) { this.Needle = new global::PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterValue(GlobalContext); } }
			}
			catch(global::System.Exception e)
			{
				global::System.Console.WriteLine(e.StackTrace);
			}
		}

		/// <summary>
		/// The try block is empty, so a call has no effect.
		/// </summary>
		public virtual void CreateMultipleUsageInstances(System.Collections.Hashtable values, global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			object id = null;

			try
			{
			}
			catch(global::System.Exception e)
			{
				global::System.Console.WriteLine(e.StackTrace);
			}
		}

		/// <summary>
		/// Stores the code as given; nothing in this class reads ErrorState.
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
		/// Always calls __init whatever the flags are, which replaces Layout, Metrics and Config2
		/// and clears Needle, and then returns false.
		/// </summary>
		public override bool Reset(bool isRetain, bool inCopyCode, global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			this.__init(GlobalContext);
			bool _TMP_ret = false;
			return _TMP_ret;
		} // Reset

		/// <summary>
		/// Maps the quadrant in Layout.Step to the arc start: 0→90, 1→180, 2→270, 3→360. Any other
		/// Step leaves the result at 0. GetEndAngle returns the start minus 90 for each of the four
		/// quadrants, so each arc spans 90 degrees; for example, Step 2 gives 270 to 180.
		/// </summary>
		public override short GetStartAngle(global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			short _TMP_ret = 0;

			short result = 0;
		
			if
(this.Layout.Step == 0)
			{
				result = 90;
			}
			else
				if
(this.Layout.Step == 1)
				{
					result = 180;
				}
				else
					if
(this.Layout.Step == 2)
					{
						result = 270;
					}
					else
						if
(this.Layout.Step == 3)
						{
							result = 360;
						}
						else
						{
						}

			_TMP_ret = result;
			return _TMP_ret;
		}

		/// <summary>
		/// Always returns true.
		/// </summary>
		public override bool IsRotated(global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			bool _TMP_ret = false;

			bool result = false;
			result = true;

			_TMP_ret = result;
			return _TMP_ret;
		}

		/// <summary>
		/// Releases nothing and always returns false.
		/// </summary>
		public override bool ReleaseClientData(bool inCopyCode, global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			bool _TMP_ret = false;
		
			return _TMP_ret;
		}

		/// <summary>
		/// Arc end for each Layout.Step: 0→0, 1→90, 2→180, 3→270. Any other Step returns 0, the
		/// same as GetStartAngle, which gives an empty span.
		/// </summary>
		public override short GetEndAngle(global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			short _TMP_ret = 0;

			short result = 0;
		
			if
(this.Layout.Step == 0)
			{
				result = 0;
			}
			else
				if
(this.Layout.Step == 1)
				{
					result = 90;
				}
				else
					if
(this.Layout.Step == 2)
					{
						result = 180;
					}
					else
						if
(this.Layout.Step == 3)
						{
							result = 270;
						}
						else
						{
						}

			_TMP_ret = result;
			return _TMP_ret;
		}

		/// <summary>
		/// With Config2.Value equal to 1, returns Config2.Layout.CenterY. Otherwise it looks up the
		/// UnitOffset style key, passes 50 as the default argument, and narrows the DINT result to
		/// INT.
		/// </summary>
		public override short GetHalfPercent(global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__GlobalContext __global = (__GlobalContext)(global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext)GlobalContext;
			short _TMP_ret = 0;

			short result = 0;
		
			if
(this.Config2.Value == 1)
			{
				result = this.Config2.Layout.CenterY;
			}
			else
			{
				result = global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DINT_TO_INT(__global.Visuelembase.Clients.Style.GetDINT("Element-Meter-Meter90-Common-UnitOffset", 50, null, GlobalContext));
			}

			_TMP_ret = result;
			return _TMP_ret;
		}

		/// <summary>
		/// Ignores dx and always returns 0.
		/// </summary>
		public override float GetFloatZero(float dx, global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			float _TMP_ret = 0;

			return _TMP_ret;
		}

		/// <summary>
		/// With Config2.Value equal to 1, returns Config2.Layout.Width; otherwise returns the
		/// NeedleMovement style value, with 100 as the default argument.
		/// </summary>
		public override short GetScalePercent(global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__GlobalContext __global = (__GlobalContext)(global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext)GlobalContext;
			short _TMP_ret = 0;

			short result = 0;
		
			if
(this.Config2.Value == 1)
			{
				result = this.Config2.Layout.Width;
			}
			else
			{
				result = global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DINT_TO_INT(__global.Visuelembase.Clients.Style.GetDINT("Element-Meter-Meter90-Common-NeedleMovement", 100, null, GlobalContext));
			}


			_TMP_ret = result;
			return _TMP_ret;
		}

		/// <summary>
		/// With Config2.Value equal to 1, returns Config2.Layout.CenterX; otherwise returns the
		/// LabelOffset style value, with 50 as the default argument.
		/// </summary>
		public override short GetCenterValue(global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__GlobalContext __global = (__GlobalContext)(global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext)GlobalContext;
			short _TMP_ret = 0;

			short result = 0;
		
			if
(this.Config2.Value == 1)
			{
				result = this.Config2.Layout.CenterX;
			}
			else
			{
				result = global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DINT_TO_INT(__global.Visuelembase.Clients.Style.GetDINT("Element-Meter-Meter90-Common-LabelOffset", 50, null, GlobalContext));
			}

			_TMP_ret = result;
			return _TMP_ret;
		}

		/// <summary>
		/// The default label name takes priority over the Config2 override. For example, with the
		/// default name and Config2.Value 1, the result is still the ScaleLength style value
		/// (default argument 30), not Config2.Layout.Radius. Only a non-default name with
		/// Config2.Value 1 uses Radius.
		/// </summary>
		public override int GetZeroInt(global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__GlobalContext __global = (__GlobalContext)(global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext)GlobalContext;
			int _TMP_ret = 0;

			int result = 0;
		
			if
(this.LabelStyle.Format.Name.Equals(__global.Visuelemmeter.StyleDefaults.DefaultName))
			{
				result = global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DINT_TO_INT(__global.Visuelembase.Clients.Style.GetDINT("Element-Meter-Meter90-Common-ScaleLength", 30, null, GlobalContext));
			}
			else
			{
				if
(this.Config2.Value == 1)
				{
					result = this.Config2.Layout.Radius;
				}
				else
				{
					result = global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DINT_TO_INT(__global.Visuelembase.Clients.Style.GetDINT("Element-Meter-Meter90-Common-ScaleLength", 30, null, GlobalContext));
				}
				;
			}
			;

			_TMP_ret = result;
			return _TMP_ret;
		}

		/// <summary>
		/// Follows the same order as GetZeroInt. The default name gives the ScaleMovement style
		/// value (default argument 38); otherwise Config2.Value 1 gives Config2.Layout.Height, and
		/// any other value gives the style value.
		/// </summary>
		public override short GetScaleAngle(global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__GlobalContext __global = (__GlobalContext)(global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext)GlobalContext;
			short _TMP_ret = 0;

			short result = 0;
		
			if
(this.LabelStyle.Format.Name.Equals(__global.Visuelemmeter.StyleDefaults.DefaultName))
			{
				result = global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DINT_TO_INT(__global.Visuelembase.Clients.Style.GetDINT("Element-Meter-Meter90-Common-ScaleMovement", 38, null, GlobalContext));
			}
			else
			{
				if
(this.Config2.Value == 1)
				{
					result = this.Config2.Layout.Height;
				}
				else
				{
					result = global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DINT_TO_INT(__global.Visuelembase.Clients.Style.GetDINT("Element-Meter-Meter90-Common-ScaleMovement", 38, null, GlobalContext));
				}
			}

			_TMP_ret = result;
			return _TMP_ret;
		}

		/// <summary>
		/// Reads the needle value straight from Needle, so it throws a NullReferenceException if
		/// CreateAnimationInstances never created Needle.
		/// </summary>
		public override float GetNormalizedValue(global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			float _TMP_ret = 0;
		
			_TMP_ret = this.Needle.Value;
			return _TMP_ret;
		}

		/// <summary>
		/// Builds the label in three ways. The empty name gives the empty name itself. The default
		/// name gives the base text plus "-" plus a corner chosen by Layout.Step. Any other name is
		/// used as it is. For example, base text "M" with Step 2 gives "M-BottomLeft"; a Step
		/// outside 0 to 3 gives "M-".
		/// </summary>
		public override global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString GetCurrentText(global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__GlobalContext __global = (__GlobalContext)(global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext)GlobalContext;
			global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString _TMP_ret = new global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString();

			global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString finalText = new global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString();


			global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString text = new global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString();

			global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString typeText = new global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString();
		
			// The empty name is tested first, so if the two style defaults were equal, the empty
			// path would win.
			if
(this.LabelStyle.Format.Name.Equals(__global.Visuelemmeter.StyleDefaults.EmptyName))
			{
				text.__MOVE(__global.Visuelemmeter.StyleDefaults.EmptyName);
			}
			else
			{
				if
(this.LabelStyle.Format.Name.Equals(__global.Visuelemmeter.StyleDefaults.DefaultName))
				{
					// Starts from the inherited element's text so that the corner suffix is added
					// to it.
					typeText.__MOVE(base.GetCurrentText((global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext)GlobalContext));
					typeText.__MOVE(global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString.__CONCAT(typeText, "-"));
					if
(this.Layout.Step == 0)
					{
						typeText.__MOVE(global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString.__CONCAT(typeText, "TopRight"));
					}
					else
						if
(this.Layout.Step == 1)
						{
							typeText.__MOVE(global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString.__CONCAT(typeText, "TopLeft"));
						}
						else
							if
(this.Layout.Step == 2)
							{
								typeText.__MOVE(global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString.__CONCAT(typeText, "BottomLeft"));
							}
							else
								if
(this.Layout.Step == 3)
								{
									typeText.__MOVE(global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString.__CONCAT(typeText, "BottomRight"));
								}
								else
								{
								}
					// The corner suffixes follow the same Step order as the angle getters:
					// TopRight for 0 through BottomRight for 3.
					text.__MOVE(typeText);
				}
				else
				{
					text.__MOVE(this.LabelStyle.Format.Name);
				}
			}
			finalText.__MOVE(text);
			// The text is copied into a fresh return object, so callers never hold a reference to
			// the default or label strings.
			_TMP_ret.__MOVE(finalText);
			return _TMP_ret;
		}

		/// <summary>
		/// Returns true when Needle is a different reference from the shared Null element. The cast
		/// to object makes this a reference comparison, not a call to a value Equals.
		/// </summary>
		public override bool IsDynamicRange(global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__GlobalContext __global = (__GlobalContext)(global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext)GlobalContext;
			bool _TMP_ret = false;

			bool result = false;
			result = !((object)this.Needle == __global.Visuelembase.Elements.Null);

			_TMP_ret = result;
			return _TMP_ret;
		}

		public override void OnDetach(global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{}

		/// <summary>
		/// Keeps only the low 32 bits of Layout.Limit. For example, -1 becomes 4294967295 and
		/// 0x100000005 becomes 5, so the result always falls between 0 and 4294967295.
		/// </summary>
		public override long GetZeroLong(global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			long _TMP_ret = 0;

			long result = 0;

			result = this.Layout.Limit & 0xFFFFFFFF;

			_TMP_ret = result & 0xFFFFFFFF;
			return _TMP_ret;
		}

		/// <summary>
		/// Returns Layout.Position unchanged.
		/// </summary>
		public override short GetDialStyle(global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			short _TMP_ret = 0;

			short result = 0;
		
			result = this.Layout.Position;

			_TMP_ret =result;
			return _TMP_ret;
		}

		/// <summary>
		/// Returns Layout.IsEnabled unchanged.
		/// </summary>
		public override bool IsAnimated(global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			bool _TMP_ret = false;

			bool result = false;
			result = this.Layout.IsEnabled;

			_TMP_ret = result;
			return _TMP_ret;
		}

		/// <summary>
		/// Computes an offset from the smaller side of the element divided by the
		/// OriginOffsetFactor style value (default argument 20). For example, a 200×120 geometry
		/// gives 120 / 20 = 6, and integer division truncates 130 / 20 to 6. A non-default name
		/// with Config2.Value 1 returns Config2.Layout.StartAngle instead. A style value of 0 makes
		/// the division throw DivideByZeroException, which this method does not catch.
		/// </summary>
		public override short GetOffsetStep(global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__GlobalContext __global = (__GlobalContext)(global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext)GlobalContext;
			short _TMP_ret = 0;

			short result = 0;
			short offset = 0;
			short divisor = 0;
		
			if
(this.LabelStyle.Format.Name.Equals(__global.Visuelemmeter.StyleDefaults.DefaultName))
			{
				divisor = (short)global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DINT_TO_INT(__global.Visuelembase.Clients.Style.GetDINT("Element-Meter-Meter90-Common-OriginOffsetFactor", 20, null, GlobalContext));
				// ElementKind 8 sizes the offset from TemplateGeometry; every other kind uses the
				// live Geometry.
				if
(this.ElementKind == 8)
				{
					offset = (short)(System.Math.Min(this.TemplateGeometry.Width,this.TemplateGeometry.Height) / divisor);
				}
				else
				{
					offset = (short)(System.Math.Min(this.Geometry.Width,this.Geometry.Height) / divisor);
				}
			}
			else
			{
				if
(this.Config2.Value == 1)
				{
					// On this path the offset is taken directly from the override without any
					// division.
					offset = this.Config2.Layout.StartAngle;
				}
				else
				{
					divisor = (short)global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DINT_TO_INT(__global.Visuelembase.Clients.Style.GetDINT("Element-Meter-Meter90-Common-OriginOffsetFactor", 20, null, GlobalContext));
					if
(this.ElementKind == 8)
					{
						offset = (short)(System.Math.Min(this.TemplateGeometry.Width,this.TemplateGeometry.Height) / divisor);
					}
					else
					{
						offset = (short)(System.Math.Min(this.Geometry.Width,this.Geometry.Height) / divisor);
					}
				}
			}
			result = offset;

			_TMP_ret = result;
			return _TMP_ret;
		}
	} //  FB Meter
}
