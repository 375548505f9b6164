/*
 * Implements a toggle-button element whose texts, frame flag, step index and on-state come from a
 * SwitchSettings record in Data and a few plain fields. Values arrive through SetValuesGeneric as
 * a Hashtable keyed by boxed long ids. CreateAnimationInstances should see the same table first,
 * so that ElementRef and LinkedElement exist before their members are written. The overrides then
 * answer from that state: texts are copied out of Data, flag words are masked to 32 bits, and
 * IsOn, GetIndex and GetCondition hand back Enabled, StepIndex and ElementRef. __init defines the
 * reset state, which construction, Setup and deep copying all pass through.
 */
using System;
using System.Collections;
using PELTELOR.ElreVia.ConvertedIECCode;

#pragma warning disable 0219, 0162


namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsspecialcontrols {
	public class SpecialControl : ToggleButtonElement, PELTELOR.ElreVia.VisuGenerated.IVisualElementIECGenericAccess, PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC, PELTELOR.ElreVia.VisuGenerated.IGenericAccess {

		/// <summary>
		/// Set to null by __init and only created by CreateAnimationInstances, so GetCondition
		/// returns null until that has run with a matching id.
		/// </summary>
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableBinding ElementRef;
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsspecialcontrols.SwitchSettings Data;
		/// <summary>
		/// Returned unchanged by GetIndex.
		/// </summary>
		public short StepIndex;
		/// <summary>
		/// Returned unchanged by IsOn.
		/// </summary>
		public bool Enabled;
		/// <summary>
		/// Set only through SetErrorState and SetErrorText; __MOVE does not carry these two fields,
		/// so a deep copy keeps 0 and "???".
		/// </summary>
		protected long ErrorCode = 0L;
		protected string ErrorText = "???";

		public SpecialControl(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) : base(GlobalContext) {
			PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext ____globalcontext = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext);
			// Setup calls __init, so every field starts at its reset value as soon as the element is
			// built.
			Setup(false, false, GlobalContext);
		}
  
		/// <summary>
		/// Runs the base reset first, then replaces Data with a fresh SwitchSettings, so any values
		/// set earlier through SetValuesGeneric are lost.
		/// </summary>
		public override void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
			base.__init(GlobalContext);
			PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext ____globalcontext = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext);
			ElementRef = null;
			Data = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsspecialcontrols.SwitchSettings(GlobalContext);
			StepIndex = 0;
			Enabled = false;
		}
    
		public override object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) { 
			PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext ____globalcontext = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext);
			// The new instance's constructor already runs Setup and __init; __MOVE then overwrites
			// that reset state with this element's values.
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsspecialcontrols.SpecialControl __CPYVAR0 = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsspecialcontrols.SpecialControl(GlobalContext);
			__CPYVAR0.__MOVE(this, GlobalContext);
			return __CPYVAR0;
		}
		/// <summary>
		/// Struct-like members are rebuilt with __getDeepCopy or __MOVE, while reference fields
		/// assigned directly, such as ElementRef and LinkedElement, end up shared between source
		/// and copy. Throws InvalidCastException if obj is not a SpecialControl.
		/// </summary>
		public override void __MOVE(Object obj, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsspecialcontrols.SpecialControl source = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsspecialcontrols.SpecialControl) obj;
			this.ClientData = source.ClientData;
			this.IsStatic = source.IsStatic;
			this.IsVisible = source.IsVisible;
			this.LineWidth = source.LineWidth;
			this.Visualisation = source.Visualisation;
			this.ElementInfoValue = source.ElementInfoValue;
			this.Target = source.Target;
			this.Bounds = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry)source.Bounds.__getDeepCopy(GlobalContext);
			this.Region = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct)source.Region.__getDeepCopy(GlobalContext);
			this.CurrentText.__MOVE(source.CurrentText);
			this.TextWhenTrue.__MOVE(source.TextWhenTrue);
			this.TextWhenFalse.__MOVE(source.TextWhenFalse);
			this.FallbackText.__MOVE(source.FallbackText);
			this.TooltipElement = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementTextsStruct)source.TooltipElement.__getDeepCopy(GlobalContext);
			this.BoundsElementRef = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct)source.BoundsElementRef.__getDeepCopy(GlobalContext);
			this.IsToggled = source.IsToggled;
			this.IsFirstRun = source.IsFirstRun;
			this.ToggleInputSource = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs.ToggleInputElement)source.ToggleInputSource.__getDeepCopy(GlobalContext);
			this.InputHandler = source.InputHandler;
			this.TooltipText = source.TooltipText;
			this.LayoutSource = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TextBuffers)source.LayoutSource.__getDeepCopy(GlobalContext);
			this.LinkedElement = source.LinkedElement;
			this.ElementState = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FlagsStruct)source.ElementState.__getDeepCopy(GlobalContext);
			this.ElementRef = source.ElementRef;
			this.Data = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsspecialcontrols.SwitchSettings)source.Data.__getDeepCopy(GlobalContext);
			this.StepIndex = source.StepIndex;
			this.Enabled = source.Enabled;
		}


		/// <summary>
		/// Applies each id found in values to one field, in the fixed order below. Lookups use
		/// boxed longs, so a key stored as a boxed int with the same number does not match. The
		/// string and bool casts need exactly those types, while Convert.ToInt16 and the other
		/// Convert calls accept any convertible value. The first exception stops the walk: earlier
		/// assignments stay, later ones are skipped, and only the failing id and value are logged.
		/// </summary>
		public virtual void SetValuesGeneric(System.Collections.Hashtable values) {
			object id = null;
			object value = null;
			try {

				id = 743958181L;
				if (values.ContainsKey(id)) {
					value = values[id];
					// ElementRef must already exist here, which CreateAnimationInstances ensures
					// for this id.
					this.ElementRef.VariableName = ((string)value);
					this.ElementRef.OwningElement = this;
				}

				id = 296037572L;
				if (values.ContainsKey(id)) {
					value = values[id];
					this.Data.Text = new __Predefined.__IecString(((string)value));
				}

				id = 427565733L;
				if (values.ContainsKey(id)) {
					value = values[id];
					this.Data.PictureOn = new __Predefined.__IecString(((string)value));
				}

				id = 3148411668L;
				if (values.ContainsKey(id)) {
					value = values[id];
					this.Data.PictureDisabled = new __Predefined.__IecString(((string)value));
				}

				id = 1357176423L;
				if (values.ContainsKey(id)) {
					value = values[id];
					this.Data.HasFrame = ((bool)value);
				}

				id = 318782457L;
				if (values.ContainsKey(id)) {
					value = values[id];
					this.Data.FrameColor = System.Convert.ToInt64(value);
				}

				id = 977183128L;
				if (values.ContainsKey(id)) {
					value = values[id];
					// For example, a value of 40000 makes Convert.ToInt16 throw OverflowException,
					// so Alignment and every id after it in this method stay unchanged.
					this.Data.Alignment = System.Convert.ToInt16(value);
				}

				id = 1485826586L;
				if (values.ContainsKey(id)) {
					value = values[id];
					this.Data.OffsetX = System.Convert.ToInt16(value);
				}

				id = 658287759L;
				if (values.ContainsKey(id)) {
					value = values[id];
					this.Data.OffsetY = System.Convert.ToInt16(value);
				}

				id = 1931512087L;
				if (values.ContainsKey(id)) {
					value = values[id];
					this.StepIndex = System.Convert.ToInt16(value);
				}

				id = 300685745L;
				if (values.ContainsKey(id)) {
					value = values[id];
					this.Enabled = ((bool)value);
				}

				id = 3438453433L;
				if (values.ContainsKey(id)) {
					value = values[id];
					// The string is turned into a char array by __toCharArray rather than wrapped
					// in an __IecString like the Data texts above.
					this.TooltipText = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString.__toCharArray(((string)value));
				}

				id = 390574330L;
				if (values.ContainsKey(id)) {
					value = values[id];
					this.LayoutSource.Buffer = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString.__toCharArray(((string)value));
				}

				id = 571893170L;
				if (values.ContainsKey(id)) {
					value = values[id];
					this.LayoutSource.ScratchBuffer = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString.__toCharArray(((string)value));
				}

				id = 2880254039L;
				if (values.ContainsKey(id)) {
					value = values[id];
					// Writes through LinkedElement.Source, so LinkedElement must have been created
					// first; CreateAnimationInstances does that for this id and the next two.
					this.LinkedElement.Source.IsVisible = ((bool)value);
				}

				id = 2496894244L;
				if (values.ContainsKey(id)) {
					value = values[id];
					this.LinkedElement.Source.IsEnabled = ((bool)value);
				}

				id = 1992176533L;
				if (values.ContainsKey(id)) {
					value = values[id];
					this.LinkedElement.Flags = System.Convert.ToInt32(value);
				}

				id = 1649127785L;
				if (values.ContainsKey(id)) {
					value = values[id];
					this.Bounds.Left = System.Convert.ToInt16(value);
				}

				id = 357335551L;
				if (values.ContainsKey(id)) {
					value = values[id];
					this.Bounds.Top = System.Convert.ToInt16(value);
				}

				id = 2422045748L;
				if (values.ContainsKey(id)) {
					value = values[id];
					this.Bounds.Width = System.Convert.ToInt16(value);
				}

				id = 2134141914L;
				if (values.ContainsKey(id)) {
					value = values[id];
					this.Bounds.Height = System.Convert.ToInt16(value);
				}

				id = 3719097617L;
				if (values.ContainsKey(id)) {
					value = values[id];
					this.Bounds.Angle = System.Convert.ToInt16(value);
				}
			} catch (System.Exception exception) {
				System.Console.WriteLine("Invalid assignment: id = " + id + ", value = " + value);
				System.Console.WriteLine(exception.StackTrace);
			}
		}

		/// <summary>
		/// Only creates missing objects and never replaces existing ones, so calling it twice on
		/// the same table is harmless. Two ids lead to ElementRef, three to LinkedElement, and the
		/// null checks keep one instance per field.
		/// </summary>
		public virtual void CreateAnimationInstances(System.Collections.Hashtable values, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
			object id = null;
			try {

				id = 743958181L;
				if (values.ContainsKey(id)) {
					if (null == this.ElementRef) {
						this.ElementRef = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableBinding(GlobalContext);
					}
				}
				id = 652264245L;
				if (values.ContainsKey(id)) {
					if (null == this.ElementRef) {
						this.ElementRef = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableBinding(GlobalContext);
					}
				}
				id = 2880254039L;
				if (values.ContainsKey(id)) {
					if (null == this.LinkedElement) {
						this.LinkedElement = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.SyncElement(GlobalContext);
					}
				}
				id = 2496894244L;
				if (values.ContainsKey(id)) {
					if (null == this.LinkedElement) {
						this.LinkedElement = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.SyncElement(GlobalContext);
					}
				}
				id = 1992176533L;
				if (values.ContainsKey(id)) {
					if (null == this.LinkedElement) {
						this.LinkedElement = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.SyncElement(GlobalContext);
					}
				}
			} catch (System.Exception exception) {
				System.Console.WriteLine(exception.StackTrace);
			}
		}

		/// <summary>
		/// Takes no action for any input.
		/// </summary>
		public virtual void CreateMultipleUsageInstances(System.Collections.Hashtable values, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
			object id = null;
			try {
			} catch (System.Exception exception) {
				System.Console.WriteLine(exception.StackTrace);
			}
		}

		public void SetErrorState(long dwError) {
			this.ErrorCode = dwError;
		}

		public void SetErrorText(string stError) {
			this.ErrorText = stError;
		}

		/// <summary>
		/// Calling this at any time resets every field through __init, and it always returns false.
		/// </summary>
		public override bool Setup(bool firstFlag, bool secondFlag, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
			__init(GlobalContext);
			bool result = false;
			return result;
		}

		/// <summary>
		/// Always returns false, whatever flag is passed.
		/// </summary>
		public override bool CanRefresh(bool flag, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
			bool result = false;
			return result;
		}

		/// <summary>
		/// Data.Text goes to TextWhenTrue, Data.PictureOn to TextWhenFalse and Data.PictureDisabled
		/// to FallbackText; the result is always false.
		/// </summary>
		public override bool BuildOnOffTexts(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
			bool result = false;

			TextWhenTrue.__MOVE(Data.Text);
			TextWhenFalse.__MOVE(Data.PictureOn);
			FallbackText.__MOVE(Data.PictureDisabled);

			return result;
		}

		/// <summary>
		/// When HasFrame is set, the FlagBit5 value is ORed in before masking. The mask keeps only
		/// the low 32 bits, so with HasFrame false, flags of 4294967298 come back as 2.
		/// </summary>
		public override long ApplyFlags(long flags, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
			PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext __globalcontext = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext);
			long result = 0L;

			if (Data.HasFrame) {
				result = (flags | __globalcontext.Visuelembase.Elements.FlagBit5) & 4294967295L;
			} else {
				result = flags & 4294967295L;
			}

			return result;
		}

		/// <summary>
		/// Returns Data.FrameColor cut to its low 32 bits; a FrameColor of -1, for example, comes
		/// back as 4294967295.
		/// </summary>
		public override long GetDefaultFlags(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
			long result = 0L;
			long flags = 0L;
			PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString text = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString();
			long length = 0L;

			flags = Data.FrameColor & 4294967295L;
			result = flags & 4294967295L;
			return result;
		}

		public override bool IsOn(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
			bool result = false;

			result = Enabled;

			return result;
		}

		public override short GetIndex(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
			short result = 0;

			result = StepIndex;

			return result;
		}

		/// <summary>
		/// Always returns a new __IecString object, into which Data.PictureOn is moved by way of
		/// the local text.
		/// </summary>
		public override PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString CreateEmptyString(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
			PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString result = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString();
			PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString text = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString();

			text.__MOVE(Data.PictureOn);
			result.__MOVE(text);

			return result;
		}

		/// <summary>
		/// Hands back ElementRef as its OnlineValueBase base type, or null when no binding was
		/// created.
		/// </summary>
		public override PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineValueBase GetCondition(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineValueBase result = null;
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineValueBase binding = null;
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineValueBase link = null;

			binding = this.ElementRef;

			link = binding;

			result = link;
			return result;
		}

		public override void ReleaseResources(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
		}

		/// <summary>
		/// Passes Data to GetStyleFlags and keeps only the low 32 bits of its result; applying the
		/// same mask a second time changes nothing.
		/// </summary>
		public override long GetBaseFlags(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
			long result = 0L;
			SwitchSettings settings = Data;
			long styleFlags = 0L;
			long maskedFlags = 0L;

			long flags = GetStyleFlags(settings, GlobalContext);
			styleFlags = flags;
			maskedFlags = styleFlags & 4294967295L;

			result = maskedFlags & 4294967295L;
			return result;
		}
	}
}
