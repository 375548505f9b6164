/*
 * Defines the data objects behind text-editor visual elements: fixed editor constants, two
 * families of value-bound elements with text subclasses, and a four-flag element whose subclass
 * fetches text from an online variable. Every element class follows one life cycle. The
 * constructor calls the virtual Reset, which calls the virtual __init to null each binding and
 * empty each string. __getDeepCopy builds a fresh instance and fills it through __MOVE. Each
 * accessor casts GlobalContext to __GlobalContext and touches a binding only when it differs by
 * reference from the shared Visuelembase.Elements.Null.
 */
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemtexteditor {
	/// <summary>
	/// Holds fixed editor values that only the constructor assigns; 10, 13 and 32 are the ASCII
	/// codes of line feed, carriage return and space.
	/// </summary>
	public class EditorConstants {
		public short NewLineChar;
		public short CarriageReturnChar;
		public short SpaceChar;
		public short IndentWidth;
		/// <summary>
		/// 16777215 equals 0xFFFFFF, the value with all 24 low bits set.
		/// </summary>
		public long DefaultBackColor;
		/// <summary>
		/// GlobalContext is not read here, so the constants hold as soon as the object exists,
		/// without any call to __Init.
		/// </summary>
		public EditorConstants(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
			NewLineChar = 10;
			CarriageReturnChar = 13;
			SpaceChar = 32;
			IndentWidth = 4;
			DefaultBackColor = 16777215;
		}
		/// <summary>
		/// __Init changes no field; its cast still throws InvalidCastException when GlobalContext
		/// is not a __GlobalContext. The constructor does not call it.
		/// </summary>
		public void __Init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
			__GlobalContext __context = (__GlobalContext)(GlobalContext);
		}
	}
#region Type: VisualElementBase
	/// <summary>
	/// Base for elements bound to one value through up to three OnlineValueElement links and one
	/// OnlineVariableBinding. Every link starts as null. The short, int and long setters and
	/// getters write and read the first, second and third link when it is bound (an unbound link
	/// reads 0); the bool getter reads the binding and Update resets it to false.
	/// </summary>
	public class VisualElementBase {
		/// <summary>
		/// FirstLink carries the short value, SecondLink the int value and ThirdLink the long
		/// value; ThirdLink only has a setter.
		/// </summary>
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineValueElement FirstLink;
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineValueElement SecondLink;
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineValueElement ThirdLink;
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableBinding ValueLink;
		/// <summary>
		/// Reset is virtual, so in a derived instance this call already runs the derived __init
		/// before the derived constructor body. The derived constructor then calls Reset again, so
		/// __init runs twice; that is harmless because it only assigns fixed values.
		/// </summary>
		public VisualElementBase(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
			__GlobalContext __context = (__GlobalContext)(GlobalContext);
			Reset(false, false, GlobalContext);
		}
		/// <summary>
		/// Overrides must call base.__init first so the links are cleared together with the derived
		/// fields, since Reset does all its work through this method.
		/// </summary>
		public virtual void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
			__GlobalContext __context = (__GlobalContext)(GlobalContext);
			this.FirstLink = null;
			this.SecondLink = null;
			this.ThirdLink = null;
			this.ValueLink = null;
		}
		/// <summary>
		/// The constructor first initialises the new instance, and __MOVE then overwrites it field
		/// by field. The links are copied by assignment, not cloned, so the original and the copy
		/// act on the same link objects.
		/// </summary>
		public virtual object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
			__GlobalContext __context = (__GlobalContext)(GlobalContext);
			VisualElementBase instance = new VisualElementBase(GlobalContext);
			instance.__MOVE(this, GlobalContext);
			return instance;
		}
		/// <summary>
		/// obj must be a VisualElementBase or a subclass, or the cast throws InvalidCastException.
		/// Only the four base fields are copied; each subclass overrides this to copy its own
		/// fields as well.
		/// </summary>
		public virtual void __MOVE(object obj, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
			VisualElementBase source = (VisualElementBase)(obj);
			this.FirstLink = source.FirstLink;
			this.SecondLink = source.SecondLink;
			this.ThirdLink = source.ThirdLink;
			this.ValueLink = source.ValueLink;
		}
		/// <summary>
		/// Re-runs the virtual __init, dropping every binding, and returns false.
		/// </summary>
		public virtual bool Reset(bool retainFlag, bool copyFlag, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
			this.__init(GlobalContext);
			bool RESULT = false;
			return RESULT;
		}
		public virtual void Refresh(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
		}
		/// <summary>
		/// The value goes to FirstLink unconverted; when FirstLink is Elements.Null the write is
		/// dropped without any signal to the caller.
		/// </summary>
		public virtual void SetShortValue(short value, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
			__GlobalContext __context = (__GlobalContext)(GlobalContext);
			// The (object) cast makes this a reference comparison with the one Elements.Null
			// instance in the global context, so any equality operator on the link type is not
			// used.
			if ((object)this.FirstLink != __context.Visuelembase.Elements.Null) {
				this.FirstLink.SetValue(value, GlobalContext);
			}
		}
		/// <summary>
		/// An unbound link gives 0, so 0 cannot tell an unbound element apart from a real zero
		/// value.
		/// </summary>
		public virtual short GetShortValue(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
			__GlobalContext __context = (__GlobalContext)(GlobalContext);
			short GetShortValue = 0;
			if ((object)this.FirstLink != __context.Visuelembase.Elements.Null) {
				// The link's value goes through REAL_TO_INT to give the short result.
				GetShortValue = __Predefined.__ConversionFunctions.REAL_TO_INT(this.FirstLink.GetValue(GlobalContext));
			}
			return GetShortValue;
		}
		/// <summary>
		/// Writes ThirdLink, the one link that no getter in this class reads back.
		/// </summary>
		public virtual void SetLongValue(long value, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
			__GlobalContext __context = (__GlobalContext)(GlobalContext);
			if ((object)this.ThirdLink != __context.Visuelembase.Elements.Null) {
				this.ThirdLink.SetValue(value, GlobalContext);
			}
		}
		/// <summary>
		/// Acknowledges the request: the bound flag is reset, so the request is not applied twice.
		/// </summary>
		public virtual void Update(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
			__GlobalContext __context = (__GlobalContext)(GlobalContext);
			// When ValueLink is Elements.Null nothing is written, and GetBoolValue returns false
			// for such an element anyway.
			if ((object)this.ValueLink != __context.Visuelembase.Elements.Null) {
				this.ValueLink.SetValue(false, GlobalContext);
			}
		}
		/// <summary>
		/// SecondLink is also what GetIntValue reads, so a value written here is what that getter
		/// converts back.
		/// </summary>
		public virtual void SetIntValue(int value, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
			__GlobalContext __context = (__GlobalContext)(GlobalContext);
			if ((object)this.SecondLink != __context.Visuelembase.Elements.Null) {
				this.SecondLink.SetValue(value, GlobalContext);
			}
		}
		public virtual int GetIntValue(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
			__GlobalContext __context = (__GlobalContext)(GlobalContext);
			int GetIntValue = 0;
			if ((object)this.SecondLink != __context.Visuelembase.Elements.Null) {
				// REAL_TO_DINT turns the link value into the int result; an unbound SecondLink
				// gives 0, as for the short getter.
				GetIntValue = __Predefined.__ConversionFunctions.REAL_TO_DINT(this.SecondLink.GetValue(GlobalContext));
			}
			return GetIntValue;
		}
		/// <summary>
		/// Returns false both for an unbound ValueLink and for a flag that Update has written
		/// false.
		/// </summary>
		public virtual bool GetBoolValue(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
			__GlobalContext __context = (__GlobalContext)(GlobalContext);
			bool GetBoolValue = false;
			if ((object)this.ValueLink != __context.Visuelembase.Elements.Null) {
				GetBoolValue = this.ValueLink.GetValue(GlobalContext);
			}
			return GetBoolValue;
		}
	}
#endregion
#region Type: TextElementBase
	/// <summary>
	/// Adds a visual element reference and a text string to VisualElementBase. No accessor is
	/// overridden, so the link behaviour is inherited unchanged.
	/// </summary>
	public class TextElementBase : VisualElementBase {
		public PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC VisualElement;
		public string Text;
		/// <summary>
		/// base(GlobalContext) has already run Reset, which dispatched to this class's __init; this
		/// call repeats it.
		/// </summary>
		public TextElementBase(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) : base(GlobalContext) {
			__GlobalContext __context = (__GlobalContext)(GlobalContext);
			Reset(false, false, GlobalContext);
		}
		/// <summary>
		/// base.__init runs first, so the four links are null before VisualElement and Text are
		/// set; Text starts as the empty string, not null.
		/// </summary>
		public override void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
			base.__init(GlobalContext);
			__GlobalContext __context = (__GlobalContext)(GlobalContext);
			this.VisualElement = null;
			this.Text = "";
		}
		/// <summary>
		/// Overridden so that the copy is a TextElementBase; with the inherited version a copy
		/// would lose the derived type and its two fields.
		/// </summary>
		public override object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
			__GlobalContext __context = (__GlobalContext)(GlobalContext);
			TextElementBase instance = new TextElementBase(GlobalContext);
			instance.__MOVE(this, GlobalContext);
			return instance;
		}
		/// <summary>
		/// The base fields are assigned here directly rather than through base.__MOVE, so a field
		/// added to VisualElementBase must be added here too. obj must be a TextElementBase.
		/// </summary>
		public override void __MOVE(object obj, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
			TextElementBase source = (TextElementBase)(obj);
			this.FirstLink = source.FirstLink;
			this.SecondLink = source.SecondLink;
			this.ThirdLink = source.ThirdLink;
			this.ValueLink = source.ValueLink;
			this.VisualElement = source.VisualElement;
			this.Text = source.Text;
		}
		/// <summary>
		/// Through the virtual __init this reaches the override above, clearing the links as well
		/// as VisualElement and Text.
		/// </summary>
		public override bool Reset(bool retainFlag, bool copyFlag, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
			this.__init(GlobalContext);
			bool RESULT = false;
			return RESULT;
		}
		public override void Refresh(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
		}
	}
#endregion
#region Type: LinkedElementBase
	/// <summary>
	/// Not derived from VisualElementBase, though it repeats its pattern with seven value links and
	/// one bool binding. A LinkedElementBase cannot be passed where a VisualElementBase is
	/// expected.
	/// </summary>
	public class LinkedElementBase {
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineValueElement FirstLink;
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineValueElement SecondLink;
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineValueElement ThirdLink;
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineValueElement FourthLink;
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineValueElement FifthLink;
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineValueElement SixthLink;
		/// <summary>
		/// SeventhLink is the only link read back, through GetIntValue; the first six are only
		/// written.
		/// </summary>
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineValueElement SeventhLink;
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableBinding ValueLink;
		/// <summary>
		/// Reset dispatches to the most derived __init, so a LinkedTextElement also has its text
		/// fields set during this call.
		/// </summary>
		public LinkedElementBase(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
			__GlobalContext __context = (__GlobalContext)(GlobalContext);
			Reset(false, false, GlobalContext);
		}
		/// <summary>
		/// Every link, the binding included, starts as null; an override must call this first.
		/// </summary>
		public virtual void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
			__GlobalContext __context = (__GlobalContext)(GlobalContext);
			this.FirstLink = null;
			this.SecondLink = null;
			this.ThirdLink = null;
			this.FourthLink = null;
			this.FifthLink = null;
			this.SixthLink = null;
			this.SeventhLink = null;
			this.ValueLink = null;
		}
		/// <summary>
		/// The copy shares all eight binding objects with the original, because __MOVE assigns
		/// references.
		/// </summary>
		public virtual object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
			__GlobalContext __context = (__GlobalContext)(GlobalContext);
			LinkedElementBase instance = new LinkedElementBase(GlobalContext);
			instance.__MOVE(this, GlobalContext);
			return instance;
		}
		/// <summary>
		/// obj must be a LinkedElementBase or a subclass. Only the eight base fields are copied.
		/// </summary>
		public virtual void __MOVE(object obj, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
			LinkedElementBase source = (LinkedElementBase)(obj);
			this.FirstLink = source.FirstLink;
			this.SecondLink = source.SecondLink;
			this.ThirdLink = source.ThirdLink;
			this.FourthLink = source.FourthLink;
			this.FifthLink = source.FifthLink;
			this.SixthLink = source.SixthLink;
			this.SeventhLink = source.SeventhLink;
			this.ValueLink = source.ValueLink;
		}
		/// <summary>
		/// Re-runs the virtual __init, so every binding is dropped, and returns false.
		/// </summary>
		public virtual bool Reset(bool retainFlag, bool copyFlag, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
			this.__init(GlobalContext);
			bool RESULT = false;
			return RESULT;
		}
		/// <summary>
		/// The first to fourth int setters write the first to fourth link, the first and second
		/// long setters the fifth and sixth, each when it is bound; GetIntValue reads the seventh
		/// (0 when unbound), GetBoolValue the binding, and Update resets the binding to false.
		/// </summary>
		public virtual void SetFirstIntValue(int value, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
			__GlobalContext __context = (__GlobalContext)(GlobalContext);
			if ((object)this.FirstLink != __context.Visuelembase.Elements.Null) {
				this.FirstLink.SetValue(value, GlobalContext);
			}
		}
		public virtual void SetSecondIntValue(int value, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
			__GlobalContext __context = (__GlobalContext)(GlobalContext);
			if ((object)this.SecondLink != __context.Visuelembase.Elements.Null) {
				this.SecondLink.SetValue(value, GlobalContext);
			}
		}
		/// <summary>
		/// Writes FifthLink; SetSecondLongValue is its partner on SixthLink.
		/// </summary>
		public virtual void SetLongValue(long value, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
			__GlobalContext __context = (__GlobalContext)(GlobalContext);
			if ((object)this.FifthLink != __context.Visuelembase.Elements.Null) {
				this.FifthLink.SetValue(value, GlobalContext);
			}
		}
		/// <summary>
		/// Reads SeventhLink, which none of the setters write; an unbound SeventhLink gives 0.
		/// </summary>
		public virtual int GetIntValue(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
			__GlobalContext __context = (__GlobalContext)(GlobalContext);
			int GetIntValue = 0;
			if ((object)this.SeventhLink != __context.Visuelembase.Elements.Null) {
				GetIntValue = __Predefined.__ConversionFunctions.REAL_TO_DINT(this.SeventhLink.GetValue(GlobalContext));
			}
			return GetIntValue;
		}
		/// <summary>
		/// Acknowledges the request: the bound flag is reset, so the request is not applied twice.
		/// </summary>
		public virtual void Update(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
			__GlobalContext __context = (__GlobalContext)(GlobalContext);
			// Writing false leaves GetBoolValue reporting false afterwards.
			if ((object)this.ValueLink != __context.Visuelembase.Elements.Null) {
				this.ValueLink.SetValue(false, GlobalContext);
			}
		}
		/// <summary>
		/// Reads the same binding that Update writes false into; false both when the flag is
		/// cleared and when ValueLink is Elements.Null.
		/// </summary>
		public virtual bool GetBoolValue(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
			__GlobalContext __context = (__GlobalContext)(GlobalContext);
			bool GetBoolValue = false;
			if ((object)this.ValueLink != __context.Visuelembase.Elements.Null) {
				GetBoolValue = this.ValueLink.GetValue(GlobalContext);
			}
			return GetBoolValue;
		}
		/// <summary>
		/// Third of the four int setters; its write is dropped while ThirdLink is Elements.Null.
		/// </summary>
		public virtual void SetThirdIntValue(int value, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
			__GlobalContext __context = (__GlobalContext)(GlobalContext);
			if ((object)this.ThirdLink != __context.Visuelembase.Elements.Null) {
				this.ThirdLink.SetValue(value, GlobalContext);
			}
		}
		/// <summary>
		/// Writes SixthLink; nothing in this class reads it back.
		/// </summary>
		public virtual void SetSecondLongValue(long value, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
			__GlobalContext __context = (__GlobalContext)(GlobalContext);
			if ((object)this.SixthLink != __context.Visuelembase.Elements.Null) {
				this.SixthLink.SetValue(value, GlobalContext);
			}
		}
		public virtual void Refresh(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
		}
		/// <summary>
		/// Fourth int setter, writing FourthLink only when it is bound.
		/// </summary>
		public virtual void SetFourthIntValue(int value, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
			__GlobalContext __context = (__GlobalContext)(GlobalContext);
			if ((object)this.FourthLink != __context.Visuelembase.Elements.Null) {
				this.FourthLink.SetValue(value, GlobalContext);
			}
		}
	}
#endregion
#region Type: LinkedTextElement
	/// <summary>
	/// Adds a visual element and two strings to LinkedElementBase. Construction, copying and reset
	/// follow the same pattern as TextElementBase.
	/// </summary>
	public class LinkedTextElement : LinkedElementBase {
		public PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC VisualElement;
		public string FirstText;
		public string SecondText;
		public LinkedTextElement(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) : base(GlobalContext) {
			__GlobalContext __context = (__GlobalContext)(GlobalContext);
			Reset(false, false, GlobalContext);
		}
		/// <summary>
		/// base.__init clears all eight bindings before the two strings are set to empty.
		/// </summary>
		public override void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
			base.__init(GlobalContext);
			__GlobalContext __context = (__GlobalContext)(GlobalContext);
			this.VisualElement = null;
			this.FirstText = "";
			this.SecondText = "";
		}
		public override object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
			__GlobalContext __context = (__GlobalContext)(GlobalContext);
			LinkedTextElement instance = new LinkedTextElement(GlobalContext);
			instance.__MOVE(this, GlobalContext);
			return instance;
		}
		/// <summary>
		/// All eleven fields are assigned directly, so a field added to LinkedElementBase must also
		/// be added here. obj must be a LinkedTextElement.
		/// </summary>
		public override void __MOVE(object obj, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
			LinkedTextElement source = (LinkedTextElement)(obj);
			this.FirstLink = source.FirstLink;
			this.SecondLink = source.SecondLink;
			this.ThirdLink = source.ThirdLink;
			this.FourthLink = source.FourthLink;
			this.FifthLink = source.FifthLink;
			this.SixthLink = source.SixthLink;
			this.SeventhLink = source.SeventhLink;
			this.ValueLink = source.ValueLink;
			this.VisualElement = source.VisualElement;
			this.FirstText = source.FirstText;
			this.SecondText = source.SecondText;
		}
		public override bool Reset(bool retainFlag, bool copyFlag, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
			this.__init(GlobalContext);
			bool RESULT = false;
			return RESULT;
		}
		public override void Refresh(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
		}
	}
#endregion
#region Type: FlagElementBase
	/// <summary>
	/// Holds four boolean flag bindings. Each getter or clear touches its binding only when that
	/// binding differs from the Elements.Null reference kept in the global context.
	/// </summary>
	public class FlagElementBase {
		/// <summary>
		/// Each flag binding has one getter and one clear method, which write and read only that
		/// binding.
		/// </summary>
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableBinding FirstFlagLink;
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableBinding SecondFlagLink;
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableBinding ThirdFlagLink;
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableBinding FourthFlagLink;
		public FlagElementBase(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
			__GlobalContext __context = (__GlobalContext)(GlobalContext);
			Reset(false, false, GlobalContext);
		}
		public virtual void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
			__GlobalContext __context = (__GlobalContext)(GlobalContext);
			this.FirstFlagLink = null;
			this.SecondFlagLink = null;
			this.ThirdFlagLink = null;
			this.FourthFlagLink = null;
		}
		/// <summary>
		/// The copy shares the four flag bindings with the original, because __MOVE copies
		/// references.
		/// </summary>
		public virtual object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
			__GlobalContext __context = (__GlobalContext)(GlobalContext);
			FlagElementBase instance = new FlagElementBase(GlobalContext);
			instance.__MOVE(this, GlobalContext);
			return instance;
		}
		/// <summary>
		/// obj must be a FlagElementBase or a subclass; only the four flag fields are copied.
		/// </summary>
		public virtual void __MOVE(object obj, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
			FlagElementBase source = (FlagElementBase)(obj);
			this.FirstFlagLink = source.FirstFlagLink;
			this.SecondFlagLink = source.SecondFlagLink;
			this.ThirdFlagLink = source.ThirdFlagLink;
			this.FourthFlagLink = source.FourthFlagLink;
		}
		/// <summary>
		/// Re-runs the virtual __init, so all four flags become unbound, and returns false.
		/// </summary>
		public virtual bool Reset(bool retainFlag, bool copyFlag, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
			this.__init(GlobalContext);
			bool RESULT = false;
			return RESULT;
		}
		public virtual bool GetFirstFlag(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
			__GlobalContext __context = (__GlobalContext)(GlobalContext);
			bool GetFirstFlag = false;
			// The comparison is by reference, through the object cast. When the binding equals
			// Elements.Null, nothing is read and false is returned, so an unbound flag reads the same as a
			// cleared one.
			if ((object)this.FirstFlagLink != __context.Visuelembase.Elements.Null) {
				GetFirstFlag = this.FirstFlagLink.GetValue(GlobalContext);
			}
			return GetFirstFlag;
		}
		/// <summary>
		/// An unbound ThirdFlagLink gives false, the same as a cleared flag.
		/// </summary>
		public virtual bool GetThirdFlag(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
			__GlobalContext __context = (__GlobalContext)(GlobalContext);
			bool GetThirdFlag = false;
			if ((object)this.ThirdFlagLink != __context.Visuelembase.Elements.Null) {
				GetThirdFlag = this.ThirdFlagLink.GetValue(GlobalContext);
			}
			return GetThirdFlag;
		}
		/// <summary>
		/// Builds a new __IecString(255) on each call and reads no binding, so callers never share
		/// a buffer; FlagTextElement starts from this buffer.
		/// </summary>
		public virtual PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString GetTextBuffer(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
			PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString GetTextBuffer = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(255);
			return GetTextBuffer;
		}
		/// <summary>
		/// The result stays false whether or not the flag was written, so it cannot tell the caller
		/// whether the binding exists.
		/// </summary>
		public virtual bool ClearFourthFlag(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
			__GlobalContext __context = (__GlobalContext)(GlobalContext);
			bool ClearFourthFlag = false;
			// The write happens only when the binding is not Elements.Null. Otherwise the call has no
			// effect.
			if ((object)this.FourthFlagLink != __context.Visuelembase.Elements.Null) {
				this.FourthFlagLink.SetValue(false, GlobalContext);
			}
			return ClearFourthFlag;
		}
		/// <summary>
		/// Writes false to ThirdFlagLink only when it is bound; returns false in every case.
		/// </summary>
		public virtual bool ClearThirdFlag(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
			__GlobalContext __context = (__GlobalContext)(GlobalContext);
			bool ClearThirdFlag = false;
			if ((object)this.ThirdFlagLink != __context.Visuelembase.Elements.Null) {
				this.ThirdFlagLink.SetValue(false, GlobalContext);
			}
			return ClearThirdFlag;
		}
		/// <summary>
		/// Same as ClearThirdFlag, for SecondFlagLink.
		/// </summary>
		public virtual bool ClearSecondFlag(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
			__GlobalContext __context = (__GlobalContext)(GlobalContext);
			bool ClearSecondFlag = false;
			if ((object)this.SecondFlagLink != __context.Visuelembase.Elements.Null) {
				this.SecondFlagLink.SetValue(false, GlobalContext);
			}
			return ClearSecondFlag;
		}
		/// <summary>
		/// Same as ClearThirdFlag, for FirstFlagLink.
		/// </summary>
		public virtual bool ClearFirstFlag(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
			__GlobalContext __context = (__GlobalContext)(GlobalContext);
			bool ClearFirstFlag = false;
			if ((object)this.FirstFlagLink != __context.Visuelembase.Elements.Null) {
				this.FirstFlagLink.SetValue(false, GlobalContext);
			}
			return ClearFirstFlag;
		}
		public virtual void Refresh(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
		}
		/// <summary>
		/// An unbound SecondFlagLink gives false.
		/// </summary>
		public virtual bool GetSecondFlag(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
			__GlobalContext __context = (__GlobalContext)(GlobalContext);
			bool GetSecondFlag = false;
			if ((object)this.SecondFlagLink != __context.Visuelembase.Elements.Null) {
				GetSecondFlag = this.SecondFlagLink.GetValue(GlobalContext);
			}
			return GetSecondFlag;
		}
		/// <summary>
		/// An unbound FourthFlagLink gives false.
		/// </summary>
		public virtual bool GetFourthFlag(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
			__GlobalContext __context = (__GlobalContext)(GlobalContext);
			bool GetFourthFlag = false;
			if ((object)this.FourthFlagLink != __context.Visuelembase.Elements.Null) {
				GetFourthFlag = this.FourthFlagLink.GetValue(GlobalContext);
			}
			return GetFourthFlag;
		}
	}
#endregion
#region Type: FlagTextElement
	/// <summary>
	/// Adds a visual element and a caption to FlagElementBase and replaces the empty text buffer
	/// with one filled from an online variable.
	/// </summary>
	public class FlagTextElement : FlagElementBase {
		public PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC VisualElement;
		/// <summary>
		/// The string that GetTextBuffer passes to RegisterVariable together with VisualElement.
		/// </summary>
		public string Caption;
		public FlagTextElement(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) : base(GlobalContext) {
			__GlobalContext __context = (__GlobalContext)(GlobalContext);
			Reset(false, false, GlobalContext);
		}
		/// <summary>
		/// Caption starts empty and VisualElement null, and GetTextBuffer passes both to
		/// RegisterVariable as they are.
		/// </summary>
		public override void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
			base.__init(GlobalContext);
			__GlobalContext __context = (__GlobalContext)(GlobalContext);
			this.VisualElement = null;
			this.Caption = "";
		}
		public override object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
			__GlobalContext __context = (__GlobalContext)(GlobalContext);
			FlagTextElement instance = new FlagTextElement(GlobalContext);
			instance.__MOVE(this, GlobalContext);
			return instance;
		}
		/// <summary>
		/// All six fields are assigned directly; obj must be a FlagTextElement.
		/// </summary>
		public override void __MOVE(object obj, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
			FlagTextElement source = (FlagTextElement)(obj);
			this.FirstFlagLink = source.FirstFlagLink;
			this.SecondFlagLink = source.SecondFlagLink;
			this.ThirdFlagLink = source.ThirdFlagLink;
			this.FourthFlagLink = source.FourthFlagLink;
			this.VisualElement = source.VisualElement;
			this.Caption = source.Caption;
		}
		public override bool Reset(bool retainFlag, bool copyFlag, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
			this.__init(GlobalContext);
			bool RESULT = false;
			return RESULT;
		}
		public override void Refresh(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
		}
		/// <summary>
		/// The text of the variable that the caption names (the editor's file name).
		/// </summary>
		public override PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString GetTextBuffer(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
			__GlobalContext __context = (__GlobalContext)(GlobalContext);
			// Starting from the base buffer means a failed lookup still returns a fresh
			// __IecString, not null.
			PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString GetTextBuffer = base.GetTextBuffer(GlobalContext);
			// RegisterVariable runs on every call, with VisualElement and Caption as they stand at
			// that moment.
			PELTELOR.ElreVia.VisuGenerated.IVisuOnlineVariable variable = __context.Visuelembase.Runtime.OnlineManager.RegisterVariable(this.VisualElement, this.Caption, GlobalContext);
			// The value is copied only when IsGood reports true; otherwise the base buffer is
			// returned as it was built.
			if (variable.IsGood(GlobalContext)) {
				// The value string is wrapped in a new __IecString(255, ...), and __MOVE copies it
				// into the result buffer, keeping the buffer object the method returns.
				GetTextBuffer.__MOVE(new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(255, variable.GetValueAsString(GlobalContext)));
			}
			return GetTextBuffer;
		}
	}
#endregion
}
