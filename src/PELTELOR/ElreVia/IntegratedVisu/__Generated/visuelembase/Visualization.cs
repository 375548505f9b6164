/*
 * Defines the data records behind visual elements (geometry, offsets, colour ranges, styles,
 * flags, text properties and buffers), together with online value holders and a gradient builder.
 * Every record has the same lifecycle. A constructor that takes a context calls Reset, which calls
 * __init to load defaults. __getDeepCopy builds a fresh instance and fills it through __MOVE,
 * which copies scalars, deep-copies nested records and shares array and interface references.
 * OnlineVariableBinding links a boolean to a runtime variable looked up by name, and
 * GradientPalette derives two shade tables from one base colour. Constructors that take a context,
 * __init and __getDeepCopy cast it to __GlobalContext, so any other IGlobalContext implementation
 * throws InvalidCastException.
 */
using PELTELOR.ElreVia.ConvertedIECCode;
using PELTELOR.ElreVia.IntegratedVisu.__Generated;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;
using System;
using PELTELOR.ElreVia.VisuGenerated;
using PELTELOR.ElreVia.VisuInterfaceExtensions;
using Visuelembase = PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase;
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase
{
/// <summary>
/// Five short fields that __init sets to zero. The parameterless constructor skips __init, and
/// __getDeepCopy relies on __MOVE to overwrite every field afterwards.
/// </summary>
public class ElementGeometry
{
	public short Left;
	public short Top;
	public short Width;
	public short Height;
	public short Angle;
	public ElementGeometry(IGlobalContext GlobalContext)
	{
		__GlobalContext GCx = (__GlobalContext) GlobalContext;
		Reset(false, false, GlobalContext);
	}

	public ElementGeometry()
	{ }

	public virtual void __init(IGlobalContext GlobalContext)
	{
		__GlobalContext GCx = (__GlobalContext) GlobalContext;
		Left=(short)0;
		Top=(short)0;
		Width=(short)0;
		Height=(short)0;
		Angle=(short)0;
	}
	public virtual object __getDeepCopy(IGlobalContext GlobalContext)
	{
		__GlobalContext GCx = (__GlobalContext) GlobalContext;
		ElementGeometry __result = new ElementGeometry();
		__result.__MOVE(this,GlobalContext);
		return __result;
	}
	public virtual void __MOVE(object obj, IGlobalContext GlobalContext)
	{
		ElementGeometry o = (ElementGeometry) obj;
		Left = o.Left;
		Top = o.Top;
		Width = o.Width;
		Height = o.Height;
		Angle = o.Angle;
	}
	/// <summary>
	/// Ignores both flags and always returns false; its only effect is to reload the __init
	/// defaults, which discards the current values. Every Reset in this file follows this pattern.
	/// </summary>
	public virtual bool Reset(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext)
	{
		__init(GlobalContext);	
		bool __ret = false;	
		return __ret;
	}
}
/// <summary>
/// Children and Count are separate fields, and nothing here keeps Count equal to the length of
/// Children.
/// </summary>
public class ChildElementSet
{
	public IVisualisationIEC[] Children = null;
	public short Count;
	public ChildElementSet(IGlobalContext GlobalContext)
	{
		__GlobalContext GCx = (__GlobalContext) GlobalContext;
		Reset(false, false, GlobalContext);
	}
	public virtual void __init(IGlobalContext GlobalContext)
	{
		__GlobalContext GCx = (__GlobalContext) GlobalContext;
		Children=null;
		Count=(short)0;
	}
	public virtual object __getDeepCopy(IGlobalContext GlobalContext)
	{
		__GlobalContext GCx = (__GlobalContext) GlobalContext;
		ChildElementSet __result = new ChildElementSet(GlobalContext);
		__result.__MOVE(this,GlobalContext);
		return __result;
	}
	/// <summary>
	/// Children is assigned by reference, so a copy and its source share one array, and writing an
	/// element through either is visible in both.
	/// </summary>
	public virtual void __MOVE(object obj, IGlobalContext GlobalContext)
	{
		ChildElementSet o = (ChildElementSet) obj;
		Children = o.Children;
		Count = o.Count;
	}
	public virtual bool Reset(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext)
	{
		__init(GlobalContext);	
		bool __ret = false;	
		return __ret;
	}
}
/// <summary>
/// Holds two colour values whose defaults come from __init. An instance made with the parameterless
/// constructor keeps both at zero until __MOVE fills them.
/// </summary>
public class ColorRange
{
	public long ColorStart;
	public long ColorEnd;
	public ColorRange(IGlobalContext GlobalContext)
	{
		__GlobalContext GCx = (__GlobalContext) GlobalContext;
		Reset(false, false, GlobalContext);
	}

	public ColorRange()
	{ }

	public virtual void __init(IGlobalContext GlobalContext)
	{
		__GlobalContext GCx = (__GlobalContext) GlobalContext;
		ColorStart=4278190080L;
		ColorEnd=4294967295L;
	}
	public virtual object __getDeepCopy(IGlobalContext GlobalContext)
	{
		__GlobalContext GCx = (__GlobalContext) GlobalContext;
		ColorRange __result = new ColorRange();
		__result.__MOVE(this,GlobalContext);
		return __result;
	}
	public virtual void __MOVE(object obj, IGlobalContext GlobalContext)
	{
		ColorRange o = (ColorRange) obj;
		ColorStart = o.ColorStart;
		ColorEnd = o.ColorEnd;
	}
	public virtual bool Reset(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext)
	{
		__init(GlobalContext);	
		bool __ret = false;	
		return __ret;
	}
}
/// <summary>
/// Two short offsets, both zero after __init; it has the same copy pattern as ElementGeometry.
/// </summary>
public class PositionOffset
{
	public short OffsetX;
	public short OffsetY;
	public PositionOffset(IGlobalContext GlobalContext)
	{
		__GlobalContext GCx = (__GlobalContext) GlobalContext;
		Reset(false, false, GlobalContext);
	}

	public PositionOffset()
	{ }

	public virtual void __init(IGlobalContext GlobalContext)
	{
		__GlobalContext GCx = (__GlobalContext) GlobalContext;
		OffsetX=(short)0;
		OffsetY=(short)0;
	}
	public virtual object __getDeepCopy(IGlobalContext GlobalContext)
	{
		__GlobalContext GCx = (__GlobalContext) GlobalContext;
		PositionOffset __result = new PositionOffset();
		__result.__MOVE(this,GlobalContext);
		return __result;
	}
	public virtual void __MOVE(object obj, IGlobalContext GlobalContext)
	{
		PositionOffset o = (PositionOffset) obj;
		OffsetX = o.OffsetX;
		OffsetY = o.OffsetY;
	}
	public virtual bool Reset(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext)
	{
		__init(GlobalContext);	
		bool __ret = false;	
		return __ret;
	}
}
/// <summary>
/// Groups a ColorRange and a ColorsStruct. Each __init replaces both with freshly initialized
/// instances, so Reset drops any nested objects held before.
/// </summary>
public class ElementStyle
{
	public ColorRange Color;
	public ColorsStruct Border;
	public ElementStyle(IGlobalContext GlobalContext)
	{
		__GlobalContext GCx = (__GlobalContext) GlobalContext;
		Reset(false, false, GlobalContext);
	}
	public virtual void __init(IGlobalContext GlobalContext)
	{
		__GlobalContext GCx = (__GlobalContext) GlobalContext;
		Color = new ColorRange(GlobalContext);
		Border = new ColorsStruct(GlobalContext);
	}
	public virtual object __getDeepCopy(IGlobalContext GlobalContext)
	{
		__GlobalContext GCx = (__GlobalContext) GlobalContext;
		ElementStyle __result = new ElementStyle(GlobalContext);
		__result.__MOVE(this,GlobalContext);
		return __result;
	}
	/// <summary>
	/// Deep-copies both nested records so the new style shares no objects with the source; it needs
	/// the source's Color and Border to be non-null, which holds after its __init.
	/// </summary>
	public virtual void __MOVE(object obj, IGlobalContext GlobalContext)
	{
		ElementStyle o = (ElementStyle) obj;
		Color = (ColorRange)o.Color.__getDeepCopy(GlobalContext);
		Border = (ColorsStruct)o.Border.__getDeepCopy(GlobalContext);
	}
	public virtual bool Reset(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext)
	{
		__init(GlobalContext);	
		bool __ret = false;	
		return __ret;
	}
}
/// <summary>
/// Enabled starts at 1, while Mode and Priority start at 0, so a freshly reset instance has a
/// non-zero Enabled.
/// </summary>
public class ElementFlags2
{
	public short Enabled;
	public short Mode;
	public short Priority;
	public ElementFlags2(IGlobalContext GlobalContext)
	{
		__GlobalContext GCx = (__GlobalContext) GlobalContext;
		Reset(false, false, GlobalContext);
	}
	public virtual void __init(IGlobalContext GlobalContext)
	{
		__GlobalContext GCx = (__GlobalContext) GlobalContext;
		Enabled=(short)1;
		Mode=(short)0;
		Priority=(short)0;
	}
	public virtual object __getDeepCopy(IGlobalContext GlobalContext)
	{
		__GlobalContext GCx = (__GlobalContext) GlobalContext;
		ElementFlags2 __result = new ElementFlags2(GlobalContext);
		__result.__MOVE(this,GlobalContext);
		return __result;
	}
	public virtual void __MOVE(object obj, IGlobalContext GlobalContext)
	{
		ElementFlags2 o = (ElementFlags2) obj;
		Enabled = o.Enabled;
		Mode = o.Mode;
		Priority = o.Priority;
	}
	public virtual bool Reset(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext)
	{
		__init(GlobalContext);	
		bool __ret = false;	
		return __ret;
	}
}
/// <summary>
/// Same defaults as the matching fields of ElementFlags2: Enabled 1 and Priority 0.
/// </summary>
public class ElementPriority
{
	public short Enabled;
	public short Priority;
	public ElementPriority(IGlobalContext GlobalContext)
	{
		__GlobalContext GCx = (__GlobalContext) GlobalContext;
		Reset(false, false, GlobalContext);
	}
	public virtual void __init(IGlobalContext GlobalContext)
	{
		__GlobalContext GCx = (__GlobalContext) GlobalContext;
		Enabled=(short)1;
		Priority=(short)0;
	}
	public virtual object __getDeepCopy(IGlobalContext GlobalContext)
	{
		__GlobalContext GCx = (__GlobalContext) GlobalContext;
		ElementPriority __result = new ElementPriority(GlobalContext);
		__result.__MOVE(this,GlobalContext);
		return __result;
	}
	public virtual void __MOVE(object obj, IGlobalContext GlobalContext)
	{
		ElementPriority o = (ElementPriority) obj;
		Enabled = o.Enabled;
		Priority = o.Priority;
	}
	public virtual bool Reset(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext)
	{
		__init(GlobalContext);	
		bool __ret = false;	
		return __ret;
	}
}
/// <summary>
/// X and Y start at zero. The parameterless constructor exists so that __getDeepCopy can build the
/// copy without running __init first.
/// </summary>
public class ElementPosition
{
	public short X;
	public short Y;
	public ElementPosition(IGlobalContext GlobalContext)
	{
		__GlobalContext GCx = (__GlobalContext) GlobalContext;
		Reset(false, false, GlobalContext);
	}

	public ElementPosition()
	{ }

	public virtual void __init(IGlobalContext GlobalContext)
	{
		__GlobalContext GCx = (__GlobalContext) GlobalContext;
		X=(short)0;
		Y=(short)0;
	}
	public virtual object __getDeepCopy(IGlobalContext GlobalContext)
	{
		__GlobalContext GCx = (__GlobalContext) GlobalContext;
		ElementPosition __result = new ElementPosition();
		__result.__MOVE(this,GlobalContext);
		return __result;
	}
	public virtual void __MOVE(object obj, IGlobalContext GlobalContext)
	{
		ElementPosition o = (ElementPosition) obj;
		X = o.X;
		Y = o.Y;
	}
	public virtual bool Reset(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext)
	{
		__init(GlobalContext);	
		bool __ret = false;	
		return __ret;
	}
}
/// <summary>
/// __init assigns nothing, so Reset leaves both buffers as they are; only the field initializers
/// set them to null at construction. __MOVE shares both arrays by reference.
/// </summary>
public class TextBuffers
{
	public char[] Buffer = null;
	public char[] ScratchBuffer = null;
	public TextBuffers(IGlobalContext GlobalContext)
	{
		__GlobalContext GCx = (__GlobalContext) GlobalContext;
		Reset(false, false, GlobalContext);
	}
	public virtual void __init(IGlobalContext GlobalContext)
	{
		__GlobalContext GCx = (__GlobalContext) GlobalContext;
	}
	public virtual object __getDeepCopy(IGlobalContext GlobalContext)
	{
		__GlobalContext GCx = (__GlobalContext) GlobalContext;
		TextBuffers __result = new TextBuffers(GlobalContext);
		__result.__MOVE(this,GlobalContext);
		return __result;
	}
	public virtual void __MOVE(object obj, IGlobalContext GlobalContext)
	{
		TextBuffers o = (TextBuffers) obj;
		Buffer = o.Buffer;
		ScratchBuffer = o.ScratchBuffer;
	}
	public virtual bool Reset(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext)
	{
		__init(GlobalContext);	
		bool __ret = false;	
		return __ret;
	}
}
}
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase
{
/// <summary>
/// Text settings for a visual element: FontStyle defaults to 1, FontSize defaults to 4, and Format
/// gets a new FontStruct on every __init.
/// </summary>
public class VisuTextProperties : IVisuStructTextProperties, IDeeplyCloneable
{
	public short FontStyle;
	public short FontSize;
	public FontStruct Format;
	public VisuTextProperties(IGlobalContext GlobalContext)
	{
		__GlobalContext GCx = (__GlobalContext) GlobalContext;
		Reset(false, false, GlobalContext);
	}
	public virtual void __init(IGlobalContext GlobalContext)
	{
		__GlobalContext GCx = (__GlobalContext) GlobalContext;
		FontStyle=(short)1;
		FontSize=(short)4;
		Format = new FontStruct(GlobalContext);
	}
	public virtual object __getDeepCopy(IGlobalContext GlobalContext)
	{
		__GlobalContext GCx = (__GlobalContext) GlobalContext;
		VisuTextProperties __result = new VisuTextProperties(GlobalContext);
		__result.__MOVE(this,GlobalContext);
		return __result;
	}
	/// <summary>
	/// Satisfies IDeeplyCloneable by returning the same deep copy that __getDeepCopy builds, so
	/// Format in the clone is a separate object.
	/// </summary>
	public object Clone(IGlobalContext GlobalContext) { return __getDeepCopy(GlobalContext); }
	public virtual void __MOVE(object obj, IGlobalContext GlobalContext)
	{
		VisuTextProperties o = (VisuTextProperties) obj;
		FontStyle = o.FontStyle;
		FontSize = o.FontSize;
		Format = (FontStruct)o.Format.__getDeepCopy(GlobalContext);
	}
	/// <summary>
	/// Sums the __Rotate.ror result of each field, using Format's own checksum for the nested
	/// struct. Because addition ignores order, swapping the values of FontStyle and FontSize gives
	/// the same checksum, for example 1 and 4 or 4 and 1.
	/// </summary>
	public virtual long __checksum()
	{
		long h =0;
		h += __Rotate.ror(FontStyle, 1, 32);
		h += __Rotate.ror(FontSize, 1, 32);
		h += __Rotate.ror(Format.__checksum(), 1, 32);
		return h;
	}
	public virtual bool Reset(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext)
	{
		__init(GlobalContext);	
		bool __ret = false;	
		return __ret;
	}
}
/// <summary>
/// Values is null after __init, and __MOVE copies the reference, so copies share one array.
/// </summary>
public class ShortArrayValue
{
	public short[] Values = null;
	public ShortArrayValue(IGlobalContext GlobalContext)
	{
		__GlobalContext GCx = (__GlobalContext) GlobalContext;
		Reset(false, false, GlobalContext);
	}
	public virtual void __init(IGlobalContext GlobalContext)
	{
		__GlobalContext GCx = (__GlobalContext) GlobalContext;
		Values=null;
	}
	public virtual object __getDeepCopy(IGlobalContext GlobalContext)
	{
		__GlobalContext GCx = (__GlobalContext) GlobalContext;
		ShortArrayValue __result = new ShortArrayValue(GlobalContext);
		__result.__MOVE(this,GlobalContext);
		return __result;
	}
	public virtual void __MOVE(object obj, IGlobalContext GlobalContext)
	{
		ShortArrayValue o = (ShortArrayValue) obj;
		Values = o.Values;
	}
	public virtual bool Reset(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext)
	{
		__init(GlobalContext);	
		bool __ret = false;	
		return __ret;
	}
}
}
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase
{
/// <summary>
/// Base for online values: these default methods do nothing and return false or 0, and subclasses
/// override them to reach a real variable.
/// </summary>
public class OnlineValueBase
{
	public long VarType;
	public OnlineValueBase(IGlobalContext GlobalContext)
	{
		__GlobalContext GCx = (__GlobalContext) GlobalContext;
		Reset(false, false, GlobalContext);
	}
	public virtual void __init(IGlobalContext GlobalContext)
	{
		__GlobalContext GCx = (__GlobalContext) GlobalContext;
		VarType=0L;
	}
	public virtual object __getDeepCopy(IGlobalContext GlobalContext)
	{
		__GlobalContext GCx = (__GlobalContext) GlobalContext;
		OnlineValueBase __result = new OnlineValueBase(GlobalContext);
		__result.__MOVE(this,GlobalContext);
		return __result;
	}
	public virtual void __MOVE(object obj, IGlobalContext GlobalContext)
	{
		OnlineValueBase o = (OnlineValueBase) obj;
		VarType = o.VarType;
	}
	public virtual bool Reset(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext)
	{
		__init(GlobalContext);	
		bool __ret = false;	
		return __ret;
	}

	#region FB_METHODS

	public virtual void Refresh(IGlobalContext GlobalContext)
	{ }

	public virtual long Checksum(IGlobalContext GlobalContext)
	{
		long __ret = 0;
		return __ret;
	}

	public virtual bool GetValue(IGlobalContext GlobalContext)
	{
		bool __ret = false;
		return __ret;
	}

	public virtual void SetValue(bool value, IGlobalContext GlobalContext)
	{ }

	public virtual bool BindElement(IVisualElementIEC element, IGlobalContext GlobalContext)
	{
		bool __ret = false;
		return __ret;
	}

	#endregion
}
/// <summary>
/// Binds a boolean value to a runtime variable that is looked up by VariableName for OwningElement.
/// The variable is registered lazily on the first read, write or checksum.
/// </summary>
public class OnlineVariableBinding : OnlineValueBase, IGenericSetterProvider
{
	public IVisuOnlineVariable Variable = null;
	public string VariableName = "";
	public IVisualElementIEC OwningElement = null;
	/// <summary>
	/// The base constructor's Reset call already dispatches to this class's override, so these
	/// fields are initialized before this constructor runs Reset a second time.
	/// </summary>
	public OnlineVariableBinding(IGlobalContext GlobalContext) : base(GlobalContext)
	{
		__GlobalContext GCx = (__GlobalContext) GlobalContext;
		Reset(false, false, GlobalContext);
	}
	public override void __init(IGlobalContext GlobalContext)
	{
		base.__init(GlobalContext);
		__GlobalContext GCx = (__GlobalContext) GlobalContext;
		Variable=null;
		VariableName="";
		OwningElement=null;
	}
	public override object __getDeepCopy(IGlobalContext GlobalContext)
	{
		__GlobalContext GCx = (__GlobalContext) GlobalContext;
		OnlineVariableBinding __result = new OnlineVariableBinding(GlobalContext);
		__result.__MOVE(this,GlobalContext);
		return __result;
	}
	public override void __MOVE(object obj, IGlobalContext GlobalContext)
	{
		OnlineVariableBinding o = (OnlineVariableBinding) obj;
		VarType = o.VarType;
		Variable = o.Variable;
		VariableName = o.VariableName;
		OwningElement = o.OwningElement;
	}
	/// <summary>
	/// Matches keys without regard to case, so "PVARIABLE" and "pVariable" both set VariableName.
	/// Unknown keys are ignored. A null key, a failed cast or a failed conversion is caught and
	/// logged to the console, and the field is left unchanged.
	/// </summary>
	public void SetValueGeneric(string key, object value) {
		try
		{
			switch (key.ToLowerInvariant())
			{
				case "pvariable": this.VariableName = (string) value; return;
				case "_owningelement": this.OwningElement = (PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC) value; return;
				// Convert.ToInt64 accepts numeric strings and boxed numbers, for example "42"
				// gives 42 and null gives 0, while "abc" throws a FormatException that the catch
				// below logs.
				case "dwvartype": this.VarType = Convert.ToInt64(value); return;
			}
		}
		catch(Exception e)
		{
			Console.WriteLine("Invalid assignment: key = " + key + ", value = " + value);
			Console.WriteLine(e.StackTrace);
		}
	}
	public override bool Reset(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext)
	{
		__init(GlobalContext);	
		bool __ret = false;	
		return __ret;
	}

	#region FB_METHODS
	/// <summary>
	/// Writes the boolean as text only when the variable reports good quality; otherwise the value
	/// is dropped without any signal to the caller.
	/// </summary>
	public override void SetValue(bool value, IGlobalContext GlobalContext)
	{
		EnsureVariable(GlobalContext);
		if (Variable.IsGood(GlobalContext))
		{
			Variable.WriteValueAsString( __ConversionFunctions.BOOL_TO_STRING(value).GetString(), GlobalContext);
		}
	}
	public override void Refresh(IGlobalContext GlobalContext)
	{ }
	/// <summary>
	/// OwningElement and VariableName must be set before the first call, because registration reads
	/// them once. Later changes to either field do not register again while Variable holds the
	/// registered handle.
	/// </summary>
	public virtual void EnsureVariable(IGlobalContext GlobalContext)
	{
		__GlobalContext GCx = (__GlobalContext) GlobalContext;
		// The variable is registered on first use only, while Variable still equals Elements.Null. Resume
		// must follow registration before any read or write is made.
		if ((Variable == GCx.Visuelembase.Elements.Null))
		{
			this.Variable = GCx.Visuelembase.Runtime.OnlineManager.RegisterVariable(this.OwningElement, this.VariableName, GlobalContext);
			this.Variable.Resume(GlobalContext);
		}
	}
	/// <summary>
	/// The mask keeps only the low 32 bits, so the result always lies between 0 and 4294967295
	/// whatever sign the variable's checksum has.
	/// </summary>
	public override long Checksum(IGlobalContext GlobalContext)
	{
		long __ret = 0;
		EnsureVariable(GlobalContext);
		__ret = (Variable.GetChecksum(GlobalContext) & 4294967295) ;
		return __ret;
	}
	/// <summary>
	/// Returns true only when the variable is good and its text compares equal to "true" through
	/// CompareStrings. A bad variable or any other text yields false.
	/// </summary>
	public override bool GetValue(IGlobalContext GlobalContext)
	{
		__GlobalContext GCx = (__GlobalContext) GlobalContext;
		bool __ret = false;
		__IecString valueText = new __IecString();
		__IecString trueText = new __IecString("true");
		EnsureVariable(GlobalContext);
		if (Variable.IsGood(GlobalContext))
		{
			valueText.__MOVE(Variable.GetValueAsString(GlobalContext));
			if ((GCx.Visuelembase.CompareStrings(valueText, trueText, GlobalContext) == 0))
			{
				__ret = true;
			}
			else
			{
				__ret = false;
			}
		}
		return __ret;
	}
	/// <summary>
	/// Only records the element and always returns false; it does not register the variable, so it
	/// must be called before the first EnsureVariable to take effect.
	/// </summary>
	public override bool BindElement(IVisualElementIEC element, IGlobalContext GlobalContext)
	{
		bool __ret = false;
		this.OwningElement = element;
		return __ret;
	}

	#endregion
}
/// <summary>
/// Builds two colour tables from the base colour in Level. Colors and Steps point into Primary and
/// Secondary after BuildGradient, and Count sets how many entries are filled.
/// </summary>
public class GradientPalette
{
	public long[] Primary = null;
	public long[] Secondary = null;
	public long Level;
	public long[] Colors = null;
	public long[] Steps = null;
	public short Count;
	public GradientPalette(IGlobalContext GlobalContext)
	{
		__GlobalContext GCx = (__GlobalContext) GlobalContext;
		Reset(false, false, GlobalContext);
	}
	public virtual void __init(IGlobalContext GlobalContext)
	{
		__GlobalContext GCx = (__GlobalContext) GlobalContext;
	    // Both tables are created with a size argument of 128. Count is not touched here, so after
	    // construction it stays 0 until set.
	    Primary = __ArrayCopy.__CREATE_25(new int[] { 128 }, GlobalContext);
	    Secondary = __ArrayCopy.__CREATE_25(new int[] { 128 }, GlobalContext);
		Level=0L;
		Colors=null;
		Steps=null;
	}
	public virtual object __getDeepCopy(IGlobalContext GlobalContext)
	{
		__GlobalContext GCx = (__GlobalContext) GlobalContext;
		GradientPalette __result = new GradientPalette(GlobalContext);
		__result.__MOVE(this,GlobalContext);
		return __result;
	}
	/// <summary>
	/// Colors and Steps take the source's references, which after the source's BuildGradient point
	/// at the source's own tables. Calling BuildGradient on the copy points them at its own Primary
	/// and Secondary.
	/// </summary>
	public virtual void __MOVE(object obj, IGlobalContext GlobalContext)
	{
		GradientPalette o = (GradientPalette) obj;
		__ArrayCopy.__MOVE(o.Primary, Primary, GlobalContext);
		__ArrayCopy.__MOVE(o.Secondary, Secondary, GlobalContext);
		Level = o.Level;
		Colors = o.Colors;
		Steps = o.Steps;
		Count = o.Count;
	}
	public virtual bool Reset(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext)
	{
		__init(GlobalContext);	
		bool __ret = false;	
		return __ret;
	}

	#region FB_METHODS
	/// <summary>
	/// Splits Level into hue, saturation, lightness and alpha, then, for step 1 to Count, varies
	/// only the lightness to produce one entry in each table. Entries at index Count and above keep
	/// their previous contents.
	/// </summary>
	public virtual void BuildGradient(IGlobalContext GlobalContext)
	{
		__GlobalContext GCx = (__GlobalContext) GlobalContext;
		short hue=(short)(0);
		short saturation=(short)(0);
		short lightness=(short)(0);
		short shade=(short)(0);
		short alpha=(short)(0);
		short step=(short)(0);
		// Clamps Count to the range 1 to 127, for example 0 becomes 1 and 200 becomes 127, so
		// indices stay between 0 and 126.
		this.Count = (short)(System.Math.Min(System.Math.Max((short)(1), this.Count), (short)(127)));
		ShortWrapper hueWrapper = new ShortWrapper();
		hueWrapper.value=hue;
		ShortWrapper saturationWrapper = new ShortWrapper();
		saturationWrapper.value=saturation;
		ShortWrapper lightnessWrapper = new ShortWrapper();
		lightnessWrapper.value=lightness;
		ShortWrapper alphaWrapper = new ShortWrapper();
		alphaWrapper.value=alpha;
		// The wrappers carry the four components out of ColorRgbaToHls; their values are copied
		// back into the locals right after the call.
		GCx.Visuelembase.ColorRgbaToHls(Level, hueWrapper, saturationWrapper, lightnessWrapper, alphaWrapper, GlobalContext);
		hue=hueWrapper.value;
		saturation=saturationWrapper.value;
		lightness=lightnessWrapper.value;
		alpha=alphaWrapper.value;
		// From here on, writes to Colors and Steps land in Primary and Secondary themselves.
		Colors = Primary;
		Steps = Secondary;
		for((step)=((short)(1)); (step)<=((this.Count)); (step)++)
		{
			// Lightness rises from the base toward a higher value and is stored from the end
			// backwards. With lightness 60 and Count 4, step 1 gives 60 + 98/4 = 84 at index 3,
			// and step 4 gives 60 + 392/4 = 158 at index 0. The & 255 keeps the low 8 bits.
			shade = (short)(__ConversionFunctions.INT_TO_BYTE((short)((int)lightness + (int)step*((int)128 - (int)lightness/(int)2)/(int)this.Count)) & 255);
			Colors[this.Count-step] = GCx.Visuelembase.ColorHlsToRgba(hue, saturation, shade, alpha, GlobalContext) & 4294967295L;
			// Darker shades are stored in ascending order. With lightness 60 and Count 4, each
			// step adds 2*(step-1)*60/12, so index 0 gets 20 and index 3 gets 50.
			shade = (short)(__ConversionFunctions.INT_TO_BYTE((short)((int)lightness/(int)3 + (int)2*((int)step - (int)1)*(int)lightness/((int)3*(int)this.Count))) & 255);
			Steps[step-1] = GCx.Visuelembase.ColorHlsToRgba(hue, saturation, shade, alpha, GlobalContext) & 4294967295L;
		};
	}

	#endregion
}
/// <summary>
/// Holds a type and a cookie value, both 0 after __init. Its online methods return fixed results
/// and do not touch these fields.
/// </summary>
public class ValueHolder
{
	public long VarType;
	public long Cookie;
	public ValueHolder(IGlobalContext GlobalContext)
	{
		__GlobalContext GCx = (__GlobalContext) GlobalContext;
		Reset(false, false, GlobalContext);
	}
	public virtual void __init(IGlobalContext GlobalContext)
	{
		__GlobalContext GCx = (__GlobalContext) GlobalContext;
		VarType=0L;
		Cookie=0L;
	}
	public virtual object __getDeepCopy(IGlobalContext GlobalContext)
	{
		__GlobalContext GCx = (__GlobalContext) GlobalContext;
		ValueHolder __result = new ValueHolder(GlobalContext);
		__result.__MOVE(this,GlobalContext);
		return __result;
	}
	public virtual void __MOVE(object obj, IGlobalContext GlobalContext)
	{
		ValueHolder o = (ValueHolder) obj;
		VarType = o.VarType;
		Cookie = o.Cookie;
	}
	public virtual bool Reset(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext)
	{
		__init(GlobalContext);	
		bool __ret = false;	
		return __ret;
	}

	#region FB_METHODS
	public virtual void Refresh(IGlobalContext GlobalContext)
	{ }

	/// <summary>
	/// Always returns 0, whatever VarType and Cookie hold.
	/// </summary>
	public virtual long Checksum(IGlobalContext GlobalContext)
	{
		long __ret = 0;
		VariableHolder holder = new VariableHolder(GlobalContext);
		return __ret;
	}

	/// <summary>
	/// Always returns null, and SetValue below ignores its argument, so this holder stores no
	/// value.
	/// </summary>
	public virtual object GetValue(IGlobalContext GlobalContext)
	{
		object __ret = null;
		return __ret;
	}

	public virtual void SetValue(object value, IGlobalContext GlobalContext)
	{
		TextValue text = new TextValue(GlobalContext);
	}

	public virtual bool BindElement(IVisualElementIEC element, IGlobalContext GlobalContext)
	{
		bool __ret = false;
		return __ret;
	}

	#endregion
}
}
