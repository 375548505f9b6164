/*
 * Wraps the values shown by visual elements and provides helpers that copy data between structures
 * when flag bits are set. ValueElementBase declares virtual value, checksum and formatting methods
 * whose base bodies return defaults. OnlineValueElement serves them through an online variable
 * that it registers on first use, and OwnedVariableElement serves them through an owner object
 * looked up by name. Every class follows one lifecycle: the constructor calls Reset, Reset calls
 * __init, and __getDeepCopy builds a fresh instance and fills it through __MOVE. ValueTracker,
 * SyncElement and ExtendedSync test Flags against masks from context.Visuelembase.Display in
 * Refresh, copy the selected data and then clear Flags, so the bits must be set again before each
 * Refresh. TimeValue splits a stored time value into date and time parts.
 */
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase {
	using PELTELOR.ElreVia.VisuGenerated;
	using PELTELOR.ElreVia.ConvertedIECCode;
	using visuelembase;

	/// <summary>
	/// Base of the value-element hierarchy: SetEnabled stores Enabled, while the other value
	/// methods here return their type's default (0, false or null) until a subclass overrides them.
	/// </summary>
	public class ValueElementBase {
		public System.Boolean Enabled;
		public System.Int64 Counter;

		public ValueElementBase(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
			// Reset is virtual, so when a subclass is constructed this call already runs the
			// subclass's __init before the subclass constructor body starts.
			Reset(false, false, GlobalContext);
		}

		public virtual void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
			Enabled = false;
			Counter = (System.Int64) 0;
		}

		/// <summary>
		/// The cast throws if obj is not a ValueElementBase; subclasses override this to copy their
		/// own fields as well.
		/// </summary>
		public virtual void __MOVE(object obj, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
			var __source = (ValueElementBase) obj;
			this.Enabled = __source.Enabled;
			this.Counter = __source.Counter;
		}

		public virtual object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
			// A fresh instance is built first so that every field starts from __init, and then
			// __MOVE overwrites it with this object's values.
			var __tmp = new ValueElementBase(GlobalContext);
			__tmp.__MOVE(this, GlobalContext);
			return __tmp;
		}

		/// <summary>
		/// Both flag parameters go unread; the method runs __init and returns false.
		/// </summary>
		public virtual System.Boolean Reset(System.Boolean initRetains, System.Boolean inCopyCode, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
			System.Boolean Reset = default(System.Boolean);

			__init(GlobalContext);
			return Reset;
		}

		public virtual System.Single GetScaledValue(System.Single value, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
			System.Single GetScaledValue = default(System.Single);

			return GetScaledValue;
		}

		/// <summary>
		///Changes the value of the variable (the value is represented as double for
		///all value types [even for string variables it would change the first
		///character])
		///</summary>
		public virtual void SetValue(System.Single value, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
		}

		/// <summary>
		/// Stores the flag and returns false whatever value is passed.
		/// </summary>
		public virtual System.Boolean SetEnabled(System.Boolean enabled, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
			System.Boolean SetEnabled = default(System.Boolean);

			Enabled = enabled;
			return SetEnabled;
		}

		public virtual System.Boolean IsEnabled(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
			System.Boolean IsEnabled = default(System.Boolean);

			return IsEnabled;
		}

		public virtual System.Char[] ConvertString(System.Char[] format, System.Char[] buffer, System.Int16 length, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
			System.Char[] ConvertString = default(System.Char[]);

			return ConvertString;
		}

		public virtual System.Int64 GetChecksum(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
			System.Int64 GetChecksum = default(System.Int64);

			return GetChecksum;
		}

		/// <summary>
		///Gets the value as double for all value types (for example for strings it 
		///returns the first character).
		///</summary>
		public virtual System.Single GetValue(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
			System.Single GetValue = default(System.Single);

			return GetValue;
		}

		public virtual void Refresh(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) { }
	}

	public class OnlineValueElement: PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ValueElementBase {
		public PELTELOR.ElreVia.VisuGenerated.IVisuOnlineVariable OnlineVariable;
		public System.String VariableName;
		public PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC VisualElement;

		/// <summary>
		/// The base constructor has already run Reset through the virtual call, so this second call
		/// runs __init again and leaves the same start state.
		/// </summary>
		public OnlineValueElement(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) : base(GlobalContext) {
		
			Reset(false, false, GlobalContext);
		}

		/// <summary>
		/// Runs the base __init first so Enabled and Counter are reset too; VisualElement and
		/// VariableName start empty and must be set before any value call, since registration reads
		/// them.
		/// </summary>
		public override void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
			base.__init(GlobalContext);
			OnlineVariable = null;
			VariableName = "";
			VisualElement = null;
		}

		/// <summary>
		/// OnlineVariable is copied as a reference, so a copy made after registration uses the same
		/// online variable object as this one.
		/// </summary>
		public override void __MOVE(object obj, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
			var __source = (OnlineValueElement) obj;
			this.Enabled = __source.Enabled;
			this.Counter = __source.Counter;
			this.OnlineVariable = __source.OnlineVariable;
			this.VariableName = __source.VariableName;
			this.VisualElement = __source.VisualElement;
		}

		public override object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
			var __tmp = new OnlineValueElement(GlobalContext);
			__tmp.__MOVE(this, GlobalContext);
			return __tmp;
		}

		public override System.Boolean Reset(System.Boolean initRetains, System.Boolean inCopyCode, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
			System.Boolean Reset = default(System.Boolean);

			__init(GlobalContext);
			return Reset;
		}

		/// <summary>
		///Changes the value of the variable (the value is represented as double for
		///all value types [even for string variables it would change the first
		///character])
		///</summary>
		public override void SetValue(System.Single value, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
			// Registers the variable on first use, then writes only while IsGood reports true;
			// otherwise the write is dropped without notice. The float widens to double for the
			// write.
			this.EnsureRegistered(GlobalContext);
			if (this.OnlineVariable.IsGood(GlobalContext)) {
				this.OnlineVariable.WriteValueAsDouble((System.Double) value, GlobalContext);
			}
		}

		public override void Refresh(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) { }

		/// <summary>
		/// Returns null when the online variable is not good; otherwise the formatted text comes
		/// from the Visuelembase printf helper, which reads the variable itself.
		/// </summary>
		public override System.Char[] ConvertString(System.Char[] format, System.Char[] buffer, System.Int16 length, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
			var context = (__GlobalContext) GlobalContext;
			System.Char[] ConvertString = default(System.Char[]);

			this.EnsureRegistered(GlobalContext);
			if (this.OnlineVariable.IsGood(GlobalContext)) {
				ConvertString = context.Visuelembase.Visu_FctPrintfForVisuStringConverted(format, this.OnlineVariable, GlobalContext);
			}
			return ConvertString;
		}

		/// <summary>
		/// Every value, checksum and formatting method in this class calls this first, so the first
		/// of them to run performs the registration.
		/// </summary>
		public virtual void EnsureRegistered(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
			var context = (__GlobalContext) GlobalContext;

			// The comparison is by object reference against context.Visuelembase.Elements.Null. Once a
			// registered variable is stored, the test fails, so registration and Resume run only
			// once.
			if ((System.Object)(this.OnlineVariable) == ((System.Object)(context.Visuelembase.Elements.Null))) {
				// Registration uses VisualElement and VariableName as they stand at that moment,
				// so changing them afterwards does not register again.
				this.OnlineVariable = context.Visuelembase.Runtime.OnlineManager.RegisterVariable(this.VisualElement, this.VariableName, GlobalContext);
				this.OnlineVariable.Resume(GlobalContext);
			}
		}

		public override System.Int64 GetChecksum(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
			System.Int64 GetChecksum = default(System.Int64);

			this.EnsureRegistered(GlobalContext);
			// The mask keeps only the low 32 bits, so a checksum of -1 becomes 4294967295.
			GetChecksum = this.OnlineVariable.GetChecksum(GlobalContext) & 4294967295L;
			return GetChecksum;
		}

		/// <summary>
		///Gets the value as double for all value types (for example for strings it 
		///returns the first character).
		///</summary>
		public override System.Single GetValue(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
			System.Single GetValue = default(System.Single);

			// Returns 0 when the variable is not good; a good value is narrowed from double to
			// float and may lose precision.
			this.EnsureRegistered(GlobalContext);
			if (this.OnlineVariable.IsGood(GlobalContext)) {
				GetValue = (System.Single) this.OnlineVariable.GetValueAsDouble(GlobalContext);
			}
			return GetValue;
		}
	}

	/// <summary>
	/// Reads and writes its value through an IVariableOwner under OwnerVariableName instead of
	/// through the online variable; ConvertString is inherited and still goes through the online
	/// variable.
	/// </summary>
	public class OwnedVariableElement: PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineValueElement, PELTELOR.ElreVia.ConvertedIECCode.IVariableUser {
		public System.String OwnerVariableName;
		public PELTELOR.ElreVia.ConvertedIECCode.IVariableOwner VariableOwner;

		public OwnedVariableElement(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) : base(GlobalContext) {
		
			// As in the parent class, the virtual Reset has already run from the base constructor,
			// so __init runs again here.
			Reset(false, false, GlobalContext);
		}

		/// <summary>
		/// VariableOwner starts null, so SetVariable must be called before GetValue, SetValue or
		/// GetChecksum.
		/// </summary>
		public override void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
			base.__init(GlobalContext);
			OwnerVariableName = "";
			VariableOwner = null;
		}

		public override void __MOVE(object obj, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
			var __source = (OwnedVariableElement) obj;
			this.Enabled = __source.Enabled;
			this.Counter = __source.Counter;
			this.OnlineVariable = __source.OnlineVariable;
			this.VariableName = __source.VariableName;
			this.VisualElement = __source.VisualElement;
			this.OwnerVariableName = __source.OwnerVariableName;
			this.VariableOwner = __source.VariableOwner;
		}

		public override object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
			var __tmp = new OwnedVariableElement(GlobalContext);
			__tmp.__MOVE(this, GlobalContext);
			return __tmp;
		}

		public override System.Boolean Reset(System.Boolean initRetains, System.Boolean inCopyCode, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
			System.Boolean Reset = default(System.Boolean);

			__init(GlobalContext);
			return Reset;
		}

		public override void Refresh(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) { }

		/// <summary>
		/// Only stores the name and owner; nothing is read or registered until a value method runs.
		/// </summary>
		public virtual void SetVariable(System.String variableName, PELTELOR.ElreVia.ConvertedIECCode.IVariableOwner owner, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
			this.OwnerVariableName = variableName;
			this.VariableOwner = owner;
		}

		public override System.Int64 GetChecksum(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
			System.Int64 GetChecksum = default(System.Int64);

			// The checksum is derived from the current value rather than from the online variable,
			// so it never triggers registration; the conversion result is masked to its low 32
			// bits.
			GetChecksum = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.REAL_TO_UDINT(this.GetValue(GlobalContext)) & 4294967295L;
			return GetChecksum;
		}

		/// <summary>
		///Gets the value as double for all value types (for example for strings it 
		///returns the first character).
		///</summary>
		public override System.Single GetValue(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
			System.Single GetValue = default(System.Single);

			// The owner returns a double, which is narrowed to float here.
			GetValue = (System.Single) this.VariableOwner.GetValueAsDouble(this.OwnerVariableName, GlobalContext);
			return GetValue;
		}

		/// <summary>
		///Changes the value of the variable (the value is represented as double for
		///all value types [even for string variables it would change the first
		///character])
		///</summary>
		public override void SetValue(System.Single value, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
			// The float widens to double before the owner writes it under OwnerVariableName.
			this.VariableOwner.WriteValueAsDouble(this.OwnerVariableName, (System.Double) value, GlobalContext);
		}
	}

	/// <summary>
	/// Picks an OutputValue from InputValue or one of the Value masks according to the Flags bits
	/// and IsChanged, each time Refresh runs.
	/// </summary>
	public class ValueTracker {
		public System.Boolean IsChanged;
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorMasks Value;
		public System.Int64 InputValue;
		public System.Int32 Flags;
		public System.Int64 OutputValue;

		public ValueTracker(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
			Reset(false, false, GlobalContext);
		}

		public virtual void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
			IsChanged = false;
			// A new ColorMasks replaces any earlier one on reset; OutputValue is not assigned here
			// and keeps its value across Reset.
			Value = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorMasks(GlobalContext);
			InputValue = (System.Int64) 0;
			Flags = (System.Int32) 0;
		}

		public virtual void __MOVE(object obj, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
			var __source = (ValueTracker) obj;
			this.IsChanged = __source.IsChanged;
			// Value is deep-copied so that the copy and the source do not share one ColorMasks.
			this.Value = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorMasks) __source.Value.__getDeepCopy(GlobalContext);
			this.InputValue = __source.InputValue;
			this.Flags = __source.Flags;
			this.OutputValue = __source.OutputValue;
		}

		public virtual object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
			var __tmp = new ValueTracker(GlobalContext);
			__tmp.__MOVE(this, GlobalContext);
			return __tmp;
		}

		/// <summary>
		/// Each field goes through __Rotate.ror with arguments 1 and 32 and the results are summed
		/// in Int64 without a mask; a true IsChanged contributes 65552 before rotation and a false
		/// one contributes 0.
		/// </summary>
		public virtual System.Int64 __checksum() {
			System.Int64 __checksum = (System.Int64) 0;
			__checksum += PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__Rotate.ror((this.IsChanged ? (System.Int64) 65552 : 0), 1, 32);
			__checksum += PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__Rotate.ror(this.Value.__checksum(), 1, 32);
			__checksum += PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__Rotate.ror(this.InputValue, 1, 32);
			__checksum += PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__Rotate.ror((System.Int64) this.Flags, 1, 32);
			__checksum += PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__Rotate.ror(this.OutputValue, 1, 32);
			return __checksum;
		}

		public virtual System.Boolean Reset(System.Boolean initRetains, System.Boolean inCopyCode, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
			System.Boolean Reset = default(System.Boolean);

			__init(GlobalContext);
			return Reset;
		}

		public virtual void Refresh(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
			var context = (__GlobalContext) GlobalContext;

			// The large branch needs both the SizeLarge bit and IsChanged; if either is missing,
			// control falls to the else branch, where StateBusy is tested.
			if (((((System.Int32) this.Flags) & context.Visuelembase.Display.SizeLarge) != 0) && this.IsChanged) {
				// These two tests are complementary: with SizeMedium set OutputValue takes
				// MaskHigh, otherwise it takes InputValue.
				if ((((System.Int32) this.Flags) & context.Visuelembase.Display.SizeMedium) != 0) {
					this.OutputValue = this.Value.MaskHigh;
				}
				if ((((System.Int32) this.Flags) & context.Visuelembase.Display.SizeMedium) == 0) {
					this.OutputValue = this.InputValue;
				}
			} else {
				// When no branch applies, OutputValue keeps its previous value.
				if ((((System.Int32) this.Flags) & context.Visuelembase.Display.StateBusy) != 0) {
					this.OutputValue = this.Value.MaskLow;
				}
			}
			// Clearing Flags makes each set of bits act once; a second Refresh without new bits
			// changes nothing.
			this.Flags = 0;
		}

		public virtual System.Int64 GetChecksum(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
			System.Int64 GetChecksum = default(System.Int64);

			GetChecksum = this.__checksum();
			return GetChecksum;
		}
	}

	/// <summary>
	/// Copies the IsVisible and IsEnabled fields from Source to Target when Refresh finds the
	/// matching Flags bits.
	/// </summary>
	public class SyncElement {
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FlagsStruct Source;
		public System.Int32 Flags;
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FlagsStruct Target;

		public SyncElement(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
			Reset(false, false, GlobalContext);
		}

		public virtual void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
			Source = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FlagsStruct(GlobalContext);
			Flags = (System.Int32) 0;
			Target = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FlagsStruct(GlobalContext);
		}

		public virtual void __MOVE(object obj, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
			var __source = (SyncElement) obj;
			// Source is deep-copied, while Target is assigned directly from the source object.
			this.Source = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FlagsStruct) __source.Source.__getDeepCopy(GlobalContext);
			this.Flags = __source.Flags;
			this.Target = __source.Target;
		}

		public virtual object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
			var __tmp = new SyncElement(GlobalContext);
			__tmp.__MOVE(this, GlobalContext);
			return __tmp;
		}

		public virtual System.Int64 __checksum() {
			System.Int64 __checksum = (System.Int64) 0;
			__checksum += PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__Rotate.ror(this.Source.__checksum(), 1, 32);
			__checksum += PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__Rotate.ror((System.Int64) this.Flags, 1, 32);
			__checksum += PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__Rotate.ror(this.Target.__checksum(), 1, 32);
			return __checksum;
		}

		public virtual System.Boolean Reset(System.Boolean initRetains, System.Boolean inCopyCode, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
			System.Boolean Reset = default(System.Boolean);

			__init(GlobalContext);
			return Reset;
		}

		public virtual void Refresh(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
			var context = (__GlobalContext) GlobalContext;

			// The AlignLeft and AlignRight tests are independent, so both fields are copied when
			// both bits are set.
			if ((((System.Int32) this.Flags) & context.Visuelembase.Display.AlignLeft) != 0) {
				this.Target.IsVisible = this.Source.IsVisible;
			}
			if ((((System.Int32) this.Flags) & context.Visuelembase.Display.AlignRight) != 0) {
				this.Target.IsEnabled = this.Source.IsEnabled;
			}
			// Flags is cleared even when no bit matched, so bits set before a Refresh apply to
			// that call only.
			this.Flags = (System.Int32) 0;
		}

		public virtual System.Int64 GetChecksum(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
			System.Int64 GetChecksum = default(System.Int64);

			GetChecksum = this.__checksum();
			return GetChecksum;
		}
	}

	/// <summary>
	/// Copies font fields from a FontStruct into a VisuTextProperties under Flags control and
	/// splits Bits into two masked values.
	/// </summary>
	public class ExtendedSync {
		public System.Int64 LowMask;
		public System.Int64 HighMask;
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FontStruct Source;
		public System.Int64 Bits;
		public System.Int32 Flags;
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties Target;

		public ExtendedSync(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
			Reset(false, false, GlobalContext);
		}

		public virtual void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
			// These masks are the defaults restored on every Reset: 3 selects the two lowest bits
			// of Bits and 12 selects the next two.
			LowMask = (System.Int64) 3;
			HighMask = (System.Int64) 12;
			Source = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FontStruct(GlobalContext);
			Bits = (System.Int64) 0;
			Flags = (System.Int32) 0;
			Target = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties(GlobalContext);
		}

		public virtual void __MOVE(object obj, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
			var __source = (ExtendedSync) obj;
			this.LowMask = __source.LowMask;
			this.HighMask = __source.HighMask;
			this.Source = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FontStruct) __source.Source.__getDeepCopy(GlobalContext);
			this.Bits = __source.Bits;
			this.Flags = __source.Flags;
			this.Target = __source.Target;
		}

		public virtual object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
			var __tmp = new ExtendedSync(GlobalContext);
			__tmp.__MOVE(this, GlobalContext);
			return __tmp;
		}

		/// <summary>
		/// Same summing scheme as the other classes, covering the masks, Bits, Flags and both
		/// nested structures.
		/// </summary>
		public virtual System.Int64 __checksum() {
			System.Int64 __checksum = (System.Int64) 0;
			__checksum += PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__Rotate.ror(this.LowMask, 1, 32);
			__checksum += PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__Rotate.ror(this.HighMask, 1, 32);
			__checksum += PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__Rotate.ror(this.Source.__checksum(), 1, 32);
			__checksum += PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__Rotate.ror(this.Bits, 1, 32);
			__checksum += PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__Rotate.ror((System.Int64) this.Flags, 1, 32);
			__checksum += PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__Rotate.ror(this.Target.__checksum(), 1, 32);
			return __checksum;
		}

		public virtual System.Boolean Reset(System.Boolean initRetains, System.Boolean inCopyCode, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
			System.Boolean Reset = default(System.Boolean);

			__init(GlobalContext);
			return Reset;
		}

		/// <summary>
		///Copies the selected font data from the source structure into the target.
		///</summary>
		public virtual void Refresh(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
			var context = (__GlobalContext) GlobalContext;

			if ((((System.Int32) this.Flags) & context.Visuelembase.Display.OptionD) != 0) {
				// The name is moved through the target's own __MOVE instead of being assigned as a
				// reference.
				this.Target.Format.FontName.__MOVE(this.Source.FontName);
			}
			if ((((System.Int32) this.Flags) & context.Visuelembase.Display.OptionH) != 0) {
				// Color and Style are masked to their low 32 bits before being stored.
				this.Target.Format.Color = this.Source.Color & 4294967295L;
			}
			if ((((System.Int32) this.Flags) & context.Visuelembase.Display.OptionF) != 0) {
				this.Target.Format.Style = this.Source.Style & 4294967295L;
			}
			if ((((System.Int32) this.Flags) & context.Visuelembase.Display.OptionE) != 0) {
				this.Target.Format.Size = this.Source.Size;
			}
			if ((((System.Int32) this.Flags) & context.Visuelembase.Display.OptionI) != 0) {
				// The masked bits are not shifted: with Bits = 6 and the default masks, FontStyle
				// gets 6 & 3 = 2 and FontSize gets 6 & 12 = 4, not 1.
				this.Target.FontStyle = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DWORD_TO_INT(this.Bits & this.LowMask);
				this.Target.FontSize = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DWORD_TO_INT(this.Bits & this.HighMask);
			}
			// All option bits are consumed by this call, whatever combination was set.
			this.Flags = (System.Int32) 0;
		}

		public virtual System.Int64 GetChecksum(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
			System.Int64 GetChecksum = default(System.Int64);

			GetChecksum = this.__checksum();
			return GetChecksum;
		}
	}

	/// <summary>
	/// Holds a type code and time data and converts them into date and time parts in ToDateParts.
	/// </summary>
	public class TimeValue {
		public System.Boolean IsValid;
		public System.Int64 TypeValue;
		public System.Int64 Secondary;
		public System.Int32 Mode;
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementTextsStruct Buffer;
		public System.Char[] Text;
		public System.Int64 Extra;

		public TimeValue(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
			Reset(false, false, GlobalContext);
		}

		/// <summary>
		/// Text and Extra are not assigned here, so Reset leaves their values unchanged.
		/// </summary>
		public virtual void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
			IsValid = false;
			TypeValue = (System.Int64) 0;
			Secondary = (System.Int64) 0;
			Mode = (System.Int32) 0;
			Buffer = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementTextsStruct(GlobalContext);
		}

		public virtual void __MOVE(object obj, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
			var __source = (TimeValue) obj;
			this.IsValid = __source.IsValid;
			this.TypeValue = __source.TypeValue;
			this.Secondary = __source.Secondary;
			this.Mode = __source.Mode;
			this.Buffer = __source.Buffer;
			this.Text = __source.Text;
			this.Extra = __source.Extra;
		}

		public virtual object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
			var __tmp = new TimeValue(GlobalContext);
			__tmp.__MOVE(this, GlobalContext);
			return __tmp;
		}

		public virtual System.Boolean Reset(System.Boolean initRetains, System.Boolean inCopyCode, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
			System.Boolean Reset = default(System.Boolean);

			__init(GlobalContext);
			return Reset;
		}

		/// <summary>
		/// Returns 0 in this class; ToDateParts relies on an override to supply real seconds.
		/// </summary>
		public virtual System.Int64 GetTimeValue(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
			System.Int64 GetTimeValue = default(System.Int64);

			return GetTimeValue;
		}

		public virtual void Refresh(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) { }

		/// <summary>
		///Returns the time value as RTC structure
		///</summary>
		public virtual PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.SysTimeDateValue ToDateParts(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
			// The type code selects the source: codes 18 and 20 read seconds through GetTimeValue,
			// codes 7 and 19 read a millisecond count through GetLongValue, and NanosecondTimeType
			// reads GetLongValue and first peels off nanoseconds and microseconds.
			var context = (__GlobalContext) GlobalContext;
			var ToDateParts = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.SysTimeDateValue(GlobalContext);
			System.Int16 type = (System.Int16) 0;
			System.Int64 timestamp = (System.Int64) 0;
			System.Int64 seconds = (System.Int64) 0;
			var rtc = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.SysTimeDateValue(GlobalContext);

			type = this.GetType(GlobalContext);
			if ((((System.Int32) type) == ((System.Int32) 18)) || (((System.Int32) type) == ((System.Int32) 20))) {
				// Only the low 32 bits of the seconds value are kept.
				seconds = this.GetTimeValue(GlobalContext) & 4294967295L;
			} else if ((((System.Int32) type) == ((System.Int32) 7)) || (((System.Int32) type) == ((System.Int32) 19))) {
				timestamp = this.GetLongValue(GlobalContext);
			} else if ((((System.Int32) type) == context.Visuelembase.Display.NanosecondTimeType)) {
				timestamp = this.GetLongValue(GlobalContext);
				// For example, 1500250 gives Nanosecond 250 and leaves 1500, then Microsecond 500
				// and leaves 1, which the shared block below turns into Millisecond 1.
				ToDateParts.Nanosecond = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.LINT_TO_UINT(timestamp % (System.Int64) 1000) & 65535;
				timestamp = timestamp / (System.Int64) 1000;
				ToDateParts.Microsecond = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.LINT_TO_UINT(timestamp % (System.Int64) 1000) & 65535;
				timestamp = timestamp / (System.Int64) 1000;
			}
			// A millisecond count is split by plain division: 90061001 gives Millisecond 1, Second
			// 1, Minute 1, Hour 1 and Day 1, where Day counts whole days rather than a calendar
			// date, and Year and Month stay 0.
			if (timestamp != (System.Int64) 0) {
				ToDateParts.Millisecond = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.LINT_TO_UINT(timestamp % (System.Int64) 1000) & 65535;
				timestamp = (System.Int64) (timestamp / (System.Int64) 1000);
				ToDateParts.Second = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.LINT_TO_UINT(timestamp % (System.Int64) 60) & 65535;
				timestamp = (System.Int64) (timestamp / (System.Int64) 60);
				ToDateParts.Minute = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.LINT_TO_UINT(timestamp % (System.Int64) 60) & 65535;
				timestamp = (System.Int64) (timestamp / (System.Int64) 60);
				ToDateParts.Hour = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.LINT_TO_UINT(timestamp % (System.Int64) 24) & 65535;
				timestamp = (System.Int64) (timestamp / (System.Int64) 24);
				ToDateParts.Day = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.LINT_TO_UINT(timestamp) & 65535;
			} else {
				// The seconds path runs only when no millisecond count was found; when both are 0
				// the result keeps every part at its default.
				if (seconds != (System.Int64) 0) {
					var rtcRef = rtc;
					// The converter fills rtc, and the calendar fields are then read back from rtc
					// and masked to 16 bits.
					context.Visuelembase.VisuFctSysTimeRtcConvertUtcToDate(seconds, rtcRef, GlobalContext);
					ToDateParts.Year = rtc.Year & 65535;
					ToDateParts.Month = rtc.Month & 65535;
					ToDateParts.Day = rtc.Day & 65535;
					ToDateParts.Hour = rtc.Hour & 65535;
					ToDateParts.Minute = rtc.Minute & 65535;
					ToDateParts.Second = rtc.Second & 65535;
					ToDateParts.Millisecond = rtc.Millisecond & 65535;
					ToDateParts.DayOfWeek = rtc.DayOfWeek & 65535;
					ToDateParts.DayOfYear = rtc.DayOfYear & 65535;
				}
			}
			return ToDateParts;
		}

		/// <summary>
		/// Returns 0 in this class.
		/// </summary>
		public virtual System.Int64 GetChecksum(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
			System.Int64 GetChecksum = default(System.Int64);

			return GetChecksum;
		}

		public virtual System.Int16 GetType(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
			System.Int16 GetType = default(System.Int16);

			// The type code comes from TypeValue through DWORD_TO_INT and is what ToDateParts
			// branches on.
			GetType = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DWORD_TO_INT(this.TypeValue);
			return GetType;
		}

		/// <summary>
		/// Returns 0 in this class, so the millisecond and nanosecond paths of ToDateParts yield
		/// empty parts unless a subclass overrides it.
		/// </summary>
		public virtual System.Int64 GetLongValue(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
			System.Int64 GetLongValue = default(System.Int64);

			return GetLongValue;
		}
	}
}
