/*
 * Implements one visualization element that draws a shape through DrawShape and DrawEllipse,
 * optionally draws text inside it and a border chosen from a style setting, and passes pointer
 * input to an attached input handler. Configuration arrives as keyed Hashtable entries:
 * CreateMultipleUsageInstances and CreateAnimationInstances allocate the objects those keys need,
 * and SetValuesGeneric then writes the values into them. Initialize and Update derive
 * BorderStyleIndex, the Coordinates colors and the ContentWidth/ContentHeight frame colors, and
 * Update also lets bound variables overwrite RuntimeState, Coordinates and TextStyle.
 * GetUpdateRects compares ComputeChecksum with a value stored per slot to decide when to
 * invalidate, and Paint or BuildVisuObject draw through ClientData's drawing context.
 * GetUpdateRects, ContainsPoint, Paint and BuildVisuObject can dereference ClientData, which
 * __init leaves null, so SetClientData must run before them.
 */
using System;
using System.Text;
using System.Collections;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;


namespace PELTELOR.ElreVia.IntegratedVisu.__Generated
{
namespace visuelemswincontrols
{
/// <summary>
/// Keeps every property as a public field so that the generic setters and __MOVE reach them
/// directly. PositionRect, AnimationValue, GeometryData, StateSelector, the text fields and the
/// bindings are written by SetValuesGeneric. TextStyle, ElementTexts, Coordinates,
/// BorderStyleIndex, ContentWidth, ContentHeight, RuntimeState and IsStatic are recomputed from
/// them by Initialize, Update and SetStaticState.
/// </summary>
public class WinControlElement : PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuObjectBuilder, PELTELOR.ElreVia.VisuGenerated.IVisualElementIECGenericAccess, PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC, PELTELOR.ElreVia.VisuGenerated.IGenericAccess
{
/// <summary>
/// Text and alternate text read by Paint, BuildVisuObject, GetText and GetTooltip. Update points
/// Text at TextBox.Buffer and AltText at TextBox.ScratchBuffer on every call, and BuildVisuObject
/// can replace the whole struct with a copy of PrimaryBinding.Buffer.
/// </summary>
public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementTextsStruct ElementTexts = null;
/// <summary>
/// Effective text format used for drawing and returned by GetTextProperties. Update rebuilds it on
/// every call as a deep copy of DisplayStyle and then lets ValueBinding overwrite it.
/// </summary>
public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties TextStyle = null;
/// <summary>
/// Selects the frame that Paint draws: 2 gives the raised frame, 0 the deepened frame, and any
/// other value gives none. It starts as StateSelector and is replaced from the style lookup only
/// when StateSelector is 3. It is also folded into ComputeChecksum, so changing it enters the
/// invalidation test.
/// </summary>
public Int16 BorderStyleIndex = 0;
/// <summary>
/// Colors passed to DrawEllipse in Paint. Update sets Background from
/// AnimationValue.Color.ColorStart and Foreground from ColorEnd, keeping only the low 32 bits of
/// each, and VisibilityBinding can then replace the struct with a copy of its own Colors.
/// Foreground also feeds the calculator and the inner frame lines.
/// </summary>
public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct Coordinates = null;
/// <summary>
/// Despite the names, these are colors. They hold ElementCalculator results for the foreground
/// color and are read as line colors in DrawDeepenedFrame and DrawRaisedFrame.
/// </summary>
public long ContentWidth = 0;
public long ContentHeight = 0;
/// <summary>
/// Set by SetInputValue, which stores the low 32 bits of the value and raises InputReceived. __init
/// clears both.
/// </summary>
public long LastInputValue = 0;
public bool InputReceived = false;
/// <summary>
/// Passed unchanged as the flags argument of DrawEllipse in Paint and BuildVisuObject.
/// </summary>
public Int16 Flags = 0;
public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FlagsStruct StateFlags = null;
/// <summary>
/// Rendering context assigned by SetClientData. It is null after __init, and __MOVE copies it by
/// reference.
/// </summary>
public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 ClientData = null;
/// <summary>
/// Point set that Initialize builds from PositionRect with the bottom-right corner at Left+Width
/// and Top+Height. That corner is one pixel beyond the one GetElementRect produces, because
/// GetElementRect subtracts 1.
/// </summary>
public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct ClipRect = null;
/// <summary>
/// Set by SetStaticState. When true, GetUpdateRects never invalidates and Update skips every
/// binding refresh and the translator. Paint passes it to EvaluateEdgeCondition.
/// </summary>
public bool IsStatic = false;
/// <summary>
/// Assigned by Initialize. Update needs it to obtain the translator and namespace.
/// </summary>
public PELTELOR.ElreVia.VisuGenerated.IVisualisationIEC Visualisation = null;
/// <summary>
/// Position of the element in its input handler's list, -1 after __init. A negative value stops
/// HandleInput from calling the handler and makes IsBuildReady skip the handler query. ElementInfo
/// can overwrite it through the wrapper it gives to ReadAccessValue.
/// </summary>
public Int32 ElementIndex = -1;
/// <summary>
/// __init points both fields at this element. MeasureVisuObject compares the requested element with
/// OwnerElement by reference, and HandleInput passes OwnerElement to HitTestElement when there is
/// no input handler.
/// </summary>
public PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC OwnerElement = null;
public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuObjectBuilder ParentElement = null;
/// <summary>
/// Configured Left, Top, Width and Height. GetElementRect turns them into the inclusive corner
/// points that the drawing, hit-test and invalidation paths use.
/// </summary>
public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry PositionRect = null;
/// <summary>
/// Configured colors. Color.ColorStart and ColorEnd become Coordinates, and Border becomes
/// VisibilityBinding's default colors in Update.
/// </summary>
public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStyle AnimationValue = null;
/// <summary>
/// Three configured values that Paint reuses as look.Style, look.BorderColor and look.FillColor.
/// Enabled also sets how far GetUpdateRects inflates the invalidated box.
/// </summary>
public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementFlags2 GeometryData = null;
/// <summary>
/// Configured frame choice, copied into BorderStyleIndex. The value 3 defers to the style setting
/// that Initialize and Update look up.
/// </summary>
public Int16 StateSelector = 0;
/// <summary>
/// Set from strings by SetValuesGeneric and handed to the translator in Update together with
/// AltTextValue.
/// </summary>
public char[] TextValue = null;
public char[] AltTextValue = null;
/// <summary>
/// Buffer and ScratchBuffer become ElementTexts.Text and ElementTexts.AltText on every Update.
/// </summary>
public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TextBuffers TextBox = null;
/// <summary>
/// __init shares Clients.Layout here instead of creating an instance. CreateMultipleUsageInstances
/// swaps in a fresh VisuTextProperties when any of its keys is configured, so SetValuesGeneric then
/// writes to this element's own object.
/// </summary>
public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties DisplayStyle = null;
/// <summary>
/// Optional bindings are null after __init, and CreateAnimationInstances creates each one when one
/// of its keys is present. Update, BuildVisuObject, ComputeChecksum and SetStaticState compare them
/// with Elements.Null before using them.
/// </summary>
public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TextVariableBinding PrimaryBinding = null;
/// <summary>
/// Like DisplayStyle, this starts as the shared Clients.SecondaryLayout.
/// CreateMultipleUsageInstances replaces it, while CreateAnimationInstances creates it only when it
/// is null.
/// </summary>
public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.DynamicTextsStruct DynamicTextBinding = null;
public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ExtendedSync ValueBinding = null;
public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.StyleBinding VisibilityBinding = null;
public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.SyncElement StateBinding = null;
/// <summary>
/// Receives pointer events and answers GetElementInfo. When it equals Elements.Null, HandleInput
/// falls back to HitTestElement and IsBuildReady reports not ready.
/// </summary>
public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs.VisuFbInput InputHandler = null;
/// <summary>
/// Paint, BuildVisuObject and HandleInput act only while IsVisible is false, and IsBuildReady also
/// requires IsEnabled to be false. Update replaces this struct with a copy refreshed by
/// StateBinding.
/// </summary>
public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FlagsStruct RuntimeState = null;
/// <summary>
/// Error code set by SetErrorState. Any nonzero value makes GetTooltip return the converted error
/// text and enters the checksum. In Paint, a nonzero value shows errorText unless bit 31 is set.
/// </summary>
protected long errorState = 0;
/// <summary>
/// Text that Paint draws for an error. It starts as "???" and changes only through SetErrorText or
/// a new instance.
/// </summary>
protected string errorText = "???";





/// <summary>
/// Builds a fully initialized element: Reset ignores its flags and only runs __init, so every
/// struct-valued field is allocated before the constructor returns.
/// </summary>
public WinControlElement(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
// The cast throws InvalidCastException if GlobalContext is not a __GlobalContext, before any field
// is set.
__GlobalContext __globalContext = (__GlobalContext)GlobalContext;
Reset(false,false, GlobalContext);


}
/// <summary>
/// Restores defaults. Value-like members get new instances, the bindings and the input handler
/// become null, and DisplayStyle and DynamicTextBinding are pointed at shared objects from Clients.
/// </summary>
public virtual void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
__GlobalContext __globalContext = (__GlobalContext)GlobalContext;
 ElementTexts = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementTextsStruct(GlobalContext);
 TextStyle = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties(GlobalContext);
 BorderStyleIndex = 0;
 Coordinates = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct(GlobalContext);
 ContentWidth = 0;
 ContentHeight = 0;
 LastInputValue = 0;
 InputReceived = false;
 Flags = 0;
 StateFlags = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FlagsStruct(GlobalContext);
 ClientData = null;
 ClipRect = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
 IsStatic = false;
 Visualisation = null;
 ElementIndex = -1;
 OwnerElement = this;
 ParentElement = this;
 PositionRect = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry(GlobalContext);
 AnimationValue = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStyle(GlobalContext);
 GeometryData = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementFlags2(GlobalContext);
 StateSelector = 0;
 TextBox = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TextBuffers(GlobalContext);
 // These two become references to shared objects, not copies. The deep copy in Update is what
 // keeps TextStyle from aliasing Clients.Layout.
 DisplayStyle = __globalContext.Visuelembase.Clients.Layout;
 PrimaryBinding = null;
 DynamicTextBinding = __globalContext.Visuelembase.Clients.SecondaryLayout;
 ValueBinding = null;
 VisibilityBinding = null;
 StateBinding = null;
 InputHandler = null;
 RuntimeState = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FlagsStruct(GlobalContext);
}
/// <summary>
/// The constructor allocates a full default state that __MOVE then overwrites. The copy therefore
/// owns new struct members, but it shares bindings, ClientData, Visualisation, the input handler
/// and the char arrays with the source, because __MOVE assigns those by reference.
/// </summary>
public virtual object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
__GlobalContext __globalContext = (__GlobalContext)GlobalContext;
WinControlElement __deepCopyResult = new WinControlElement(GlobalContext);
__deepCopyResult.__MOVE(this,GlobalContext); return __deepCopyResult; }
/// <summary>
/// obj must be a WinControlElement whose struct members are non-null, since each one is deep-copied
/// through __getDeepCopy. The other members are plain assignments, so afterwards both elements
/// refer to the same bindings and input handler, and changes made through one are seen through the
/// other.
/// </summary>
public virtual void __MOVE(object obj,PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
 // The cast throws InvalidCastException for any other type, before any field is written.
 WinControlElement __obj = (WinControlElement)obj;
 ElementTexts = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementTextsStruct)__obj.ElementTexts.__getDeepCopy(GlobalContext);
 TextStyle = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties)__obj.TextStyle.__getDeepCopy(GlobalContext);
 BorderStyleIndex = __obj.BorderStyleIndex;
 Coordinates = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct)__obj.Coordinates.__getDeepCopy(GlobalContext);
 ContentWidth = __obj.ContentWidth;
 ContentHeight = __obj.ContentHeight;
 LastInputValue = __obj.LastInputValue;
 InputReceived = __obj.InputReceived;
 Flags = __obj.Flags;
 StateFlags = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FlagsStruct)__obj.StateFlags.__getDeepCopy(GlobalContext);
 ClientData = __obj.ClientData;
 ClipRect = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct)__obj.ClipRect.__getDeepCopy(GlobalContext);
 IsStatic = __obj.IsStatic;
 Visualisation = __obj.Visualisation;
 ElementIndex = __obj.ElementIndex;
 OwnerElement = __obj.OwnerElement;
 ParentElement = __obj.ParentElement;
 PositionRect = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry)__obj.PositionRect.__getDeepCopy(GlobalContext);
 AnimationValue = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStyle)__obj.AnimationValue.__getDeepCopy(GlobalContext);
 GeometryData = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementFlags2)__obj.GeometryData.__getDeepCopy(GlobalContext);
 StateSelector = __obj.StateSelector;
 TextValue = __obj.TextValue;
 AltTextValue = __obj.AltTextValue;
 TextBox = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TextBuffers)__obj.TextBox.__getDeepCopy(GlobalContext);
 DisplayStyle = __obj.DisplayStyle;
 PrimaryBinding = __obj.PrimaryBinding;
 DynamicTextBinding = __obj.DynamicTextBinding;
 ValueBinding = __obj.ValueBinding;
 VisibilityBinding = __obj.VisibilityBinding;
 StateBinding = __obj.StateBinding;
 InputHandler = __obj.InputHandler;
 RuntimeState = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FlagsStruct)__obj.RuntimeState.__getDeepCopy(GlobalContext);
}

/// <summary>
/// Applies configured values by probing fixed numeric keys. Each key is a boxed long, so a
/// Hashtable entry holding the same number as an int does not match, because Int32.Equals of a
/// boxed Int64 is false. Missing keys leave fields untouched. The catch prints the key and value of
/// the first failing conversion or cast and skips every later key, keeping the assignments already
/// made.
/// </summary>
public virtual void SetValuesGeneric( System.Collections.Hashtable values)
{
object __id = null; object __value = null;
try
{
// Convert.ToInt16 throws OverflowException for values outside -32768..32767 instead of wrapping,
// which ends the method at this key.
__id=1649127785L; if(values.ContainsKey(__id)){ __value=values[__id]; PositionRect.Left = Convert.ToInt16(__value); }
__id=357335551L; if(values.ContainsKey(__id)){ __value=values[__id]; PositionRect.Top = Convert.ToInt16(__value); }
__id=2422045748L; if(values.ContainsKey(__id)){ __value=values[__id]; PositionRect.Width = Convert.ToInt16(__value); }
__id=2134141914L; if(values.ContainsKey(__id)){ __value=values[__id]; PositionRect.Height = Convert.ToInt16(__value); }
__id=3719097617L; if(values.ContainsKey(__id)){ __value=values[__id]; PositionRect.Angle = Convert.ToInt16(__value); }
// Colors are stored as 64-bit values here. Update and CopyAnimationValue keep only their low 32
// bits.
__id=494569607L; if(values.ContainsKey(__id)){ __value=values[__id]; AnimationValue.Color.ColorEnd = Convert.ToInt64(__value); }
__id=2812299069L; if(values.ContainsKey(__id)){ __value=values[__id]; AnimationValue.Color.ColorStart = Convert.ToInt64(__value); }
__id=135947015L; if(values.ContainsKey(__id)){ __value=values[__id]; AnimationValue.Border.Foreground = Convert.ToInt64(__value); }
__id=493260384L; if(values.ContainsKey(__id)){ __value=values[__id]; AnimationValue.Border.Background = Convert.ToInt64(__value); }
__id=2678395525L; if(values.ContainsKey(__id)){ __value=values[__id]; GeometryData.Enabled = Convert.ToInt16(__value); }
__id=1782330054L; if(values.ContainsKey(__id)){ __value=values[__id]; GeometryData.Mode = Convert.ToInt16(__value); }
__id=2827249010L; if(values.ContainsKey(__id)){ __value=values[__id]; GeometryData.Priority = Convert.ToInt16(__value); }
__id=1337389588L; if(values.ContainsKey(__id)){ __value=values[__id]; StateSelector = Convert.ToInt16(__value); }
// A non-string value makes the cast throw. A null value passes the cast and reaches __toCharArray
// as null.
__id=823443203L; if(values.ContainsKey(__id)){ __value=values[__id]; TextValue = __IecString.__toCharArray((string)__value); }
__id=3438453433L; if(values.ContainsKey(__id)){ __value=values[__id]; AltTextValue = __IecString.__toCharArray((string)__value); }
__id=390574330L; if(values.ContainsKey(__id)){ __value=values[__id]; TextBox.Buffer = __IecString.__toCharArray((string)__value); }
__id=571893170L; if(values.ContainsKey(__id)){ __value=values[__id]; TextBox.ScratchBuffer = __IecString.__toCharArray((string)__value); }
// Without an earlier call to CreateMultipleUsageInstances, these writes land on the shared
// Clients.Layout object, so that method has to run first.
__id=2340015797L; if(values.ContainsKey(__id)){ __value=values[__id]; DisplayStyle.FontStyle = Convert.ToInt16(__value); }
__id=2565699834L; if(values.ContainsKey(__id)){ __value=values[__id]; DisplayStyle.FontSize = Convert.ToInt16(__value); }
__id=1603690730L; if(values.ContainsKey(__id)){ __value=values[__id]; DisplayStyle.Format.FontName=new __IecString((string)__value); }
__id=4253639993L; if(values.ContainsKey(__id)){ __value=values[__id]; DisplayStyle.Format.Size = Convert.ToInt16(__value); }
__id=2729990903L; if(values.ContainsKey(__id)){ __value=values[__id]; DisplayStyle.Format.Style = Convert.ToInt64(__value); }
__id=1213979116L; if(values.ContainsKey(__id)){ __value=values[__id]; DisplayStyle.Format.Weight = Convert.ToInt64(__value); }
__id=3488306084L; if(values.ContainsKey(__id)){ __value=values[__id]; DisplayStyle.Format.Color = Convert.ToInt64(__value); }
// PrimaryBinding must already exist; CreateAnimationInstances creates it for this key. Assigning
// the text also sets the binding's OwningElement to this element and clears IsRegistered.
__id=2477733581L; if(values.ContainsKey(__id)){ __value=values[__id]; PrimaryBinding.VarText = (string)__value; PrimaryBinding.OwningElement = this; PrimaryBinding.IsRegistered = false; }
__id=2477733598L; if(values.ContainsKey(__id)){ __value=values[__id]; PrimaryBinding.TextConversion = (string)__value; }
__id=4168582468L; if(values.ContainsKey(__id)){ __value=values[__id]; PrimaryBinding.VarTooltip = (string)__value; PrimaryBinding.OwningElement = this; PrimaryBinding.IsRegistered = false; }
__id=4168582485L; if(values.ContainsKey(__id)){ __value=values[__id]; PrimaryBinding.TooltipConversion = (string)__value; }
__id=2589246937L; if(values.ContainsKey(__id)){ __value=values[__id]; PrimaryBinding.Mode = Convert.ToInt32(__value); }
// Same ordering rule as DisplayStyle: unless CreateMultipleUsageInstances ran first, these writes
// change the shared Clients.SecondaryLayout.
__id=2114174855L; if(values.ContainsKey(__id)){ __value=values[__id]; DynamicTextBinding.FirstText=new __IecString((string)__value); }
__id=3774423699L; if(values.ContainsKey(__id)){ __value=values[__id]; DynamicTextBinding.SecondText=new __IecString((string)__value); }
__id=1759708742L; if(values.ContainsKey(__id)){ __value=values[__id]; DynamicTextBinding.ThirdText=new __IecString((string)__value); }
__id=1965383614L; if(values.ContainsKey(__id)){ __value=values[__id]; DynamicTextBinding.Index = Convert.ToInt32(__value); }
// ValueBinding, VisibilityBinding and StateBinding are null after __init, so each write below
// needs CreateAnimationInstances to have seen the same key. Otherwise the NullReferenceException
// lands in the catch, and the remaining keys are skipped.
__id=3913753950L; if(values.ContainsKey(__id)){ __value=values[__id]; ValueBinding.Source.FontName=new __IecString((string)__value); }
__id=2073431371L; if(values.ContainsKey(__id)){ __value=values[__id]; ValueBinding.Source.Size = Convert.ToInt16(__value); }
__id=1845689383L; if(values.ContainsKey(__id)){ __value=values[__id]; ValueBinding.Source.Style = Convert.ToInt64(__value); }
__id=4141274772L; if(values.ContainsKey(__id)){ __value=values[__id]; ValueBinding.Source.Weight = Convert.ToInt64(__value); }
__id=55702900L; if(values.ContainsKey(__id)){ __value=values[__id]; ValueBinding.Source.Color = Convert.ToInt64(__value); }
__id=3718999670L; if(values.ContainsKey(__id)){ __value=values[__id]; ValueBinding.Bits = Convert.ToInt64(__value); }
__id=518523764L; if(values.ContainsKey(__id)){ __value=values[__id]; ValueBinding.Flags = Convert.ToInt32(__value); }
// Unboxing with (bool) requires a boxed bool, so an integer 0 or 1 throws InvalidCastException.
__id=1999528970L; if(values.ContainsKey(__id)){ __value=values[__id]; VisibilityBinding.Active = (bool)__value; }
__id=3450524324L; if(values.ContainsKey(__id)){ __value=values[__id]; VisibilityBinding.ColorPair.First.Foreground = Convert.ToInt64(__value); }
__id=401380312L; if(values.ContainsKey(__id)){ __value=values[__id]; VisibilityBinding.ColorPair.First.Background = Convert.ToInt64(__value); }
__id=3092690914L; if(values.ContainsKey(__id)){ __value=values[__id]; VisibilityBinding.ColorPair.Second.Foreground = Convert.ToInt64(__value); }
__id=2167032090L; if(values.ContainsKey(__id)){ __value=values[__id]; VisibilityBinding.ColorPair.Second.Background = Convert.ToInt64(__value); }
__id=2801311658L; if(values.ContainsKey(__id)){ __value=values[__id]; VisibilityBinding.ChangeFlags = Convert.ToInt32(__value); }
__id=2880254039L; if(values.ContainsKey(__id)){ __value=values[__id]; StateBinding.Source.IsVisible = (bool)__value; }
__id=2496894244L; if(values.ContainsKey(__id)){ __value=values[__id]; StateBinding.Source.IsEnabled = (bool)__value; }
__id=1992176533L; if(values.ContainsKey(__id)){ __value=values[__id]; StateBinding.Flags = Convert.ToInt32(__value); }
// The value is stored by reference. It must be a VisuFbInput or null, or the cast throws.
__id=2831247615L; if(values.ContainsKey(__id)){ __value=values[__id]; InputHandler = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs.VisuFbInput)__value; }
__id=9223372036854775793L; if(values.ContainsKey(__id)){ __value=values[__id]; InputHandler = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs.VisuFbInput)__value; }
} catch(Exception e) {Console.WriteLine((string)("Invalid assignment: id = "+ __id + ", value = " + __value)); Console.WriteLine(e.StackTrace);}
}

/// <summary>
/// Allocates each optional binding the first time one of its keys appears, so SetValuesGeneric can
/// write into it. A binding that already exists is kept together with its values, so several keys
/// for one binding still yield one instance. An exception prints the stack trace and stops the
/// remaining checks.
/// </summary>
public virtual void CreateAnimationInstances(System.Collections.Hashtable values, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
object __id = null;
try
{
__id=2477733581L; if(values.ContainsKey(__id)){ if(null==PrimaryBinding) PrimaryBinding = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TextVariableBinding(GlobalContext); }
__id=3079812980L; if(values.ContainsKey(__id)){ if(null==PrimaryBinding) PrimaryBinding = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TextVariableBinding(GlobalContext); }
__id=4168582468L; if(values.ContainsKey(__id)){ if(null==PrimaryBinding) PrimaryBinding = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TextVariableBinding(GlobalContext); }
__id=356777407L; if(values.ContainsKey(__id)){ if(null==PrimaryBinding) PrimaryBinding = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TextVariableBinding(GlobalContext); }
__id=2029024410L; if(values.ContainsKey(__id)){ if(null==PrimaryBinding) PrimaryBinding = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TextVariableBinding(GlobalContext); }
__id=1154294896L; if(values.ContainsKey(__id)){ if(null==PrimaryBinding) PrimaryBinding = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TextVariableBinding(GlobalContext); }
__id=2589246937L; if(values.ContainsKey(__id)){ if(null==PrimaryBinding) PrimaryBinding = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TextVariableBinding(GlobalContext); }
// DynamicTextBinding is created here only when it is null, which after __init depends on
// Clients.SecondaryLayout. CreateMultipleUsageInstances replaces it either way.
__id=2114174855L; if(values.ContainsKey(__id)){ if(null==DynamicTextBinding) DynamicTextBinding = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.DynamicTextsStruct(GlobalContext); }
__id=3774423699L; if(values.ContainsKey(__id)){ if(null==DynamicTextBinding) DynamicTextBinding = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.DynamicTextsStruct(GlobalContext); }
__id=1759708742L; if(values.ContainsKey(__id)){ if(null==DynamicTextBinding) DynamicTextBinding = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.DynamicTextsStruct(GlobalContext); }
__id=1965383614L; if(values.ContainsKey(__id)){ if(null==DynamicTextBinding) DynamicTextBinding = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.DynamicTextsStruct(GlobalContext); }
__id=3913753950L; if(values.ContainsKey(__id)){ if(null==ValueBinding) ValueBinding = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ExtendedSync(GlobalContext); }
__id=2073431371L; if(values.ContainsKey(__id)){ if(null==ValueBinding) ValueBinding = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ExtendedSync(GlobalContext); }
__id=1845689383L; if(values.ContainsKey(__id)){ if(null==ValueBinding) ValueBinding = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ExtendedSync(GlobalContext); }
__id=4141274772L; if(values.ContainsKey(__id)){ if(null==ValueBinding) ValueBinding = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ExtendedSync(GlobalContext); }
__id=55702900L; if(values.ContainsKey(__id)){ if(null==ValueBinding) ValueBinding = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ExtendedSync(GlobalContext); }
__id=3718999670L; if(values.ContainsKey(__id)){ if(null==ValueBinding) ValueBinding = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ExtendedSync(GlobalContext); }
__id=518523764L; if(values.ContainsKey(__id)){ if(null==ValueBinding) ValueBinding = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ExtendedSync(GlobalContext); }
__id=1999528970L; if(values.ContainsKey(__id)){ if(null==VisibilityBinding) VisibilityBinding = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.StyleBinding(GlobalContext); }
__id=3450524324L; if(values.ContainsKey(__id)){ if(null==VisibilityBinding) VisibilityBinding = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.StyleBinding(GlobalContext); }
__id=401380312L; if(values.ContainsKey(__id)){ if(null==VisibilityBinding) VisibilityBinding = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.StyleBinding(GlobalContext); }
__id=3092690914L; if(values.ContainsKey(__id)){ if(null==VisibilityBinding) VisibilityBinding = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.StyleBinding(GlobalContext); }
__id=2167032090L; if(values.ContainsKey(__id)){ if(null==VisibilityBinding) VisibilityBinding = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.StyleBinding(GlobalContext); }
__id=2801311658L; if(values.ContainsKey(__id)){ if(null==VisibilityBinding) VisibilityBinding = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.StyleBinding(GlobalContext); }
__id=2880254039L; if(values.ContainsKey(__id)){ if(null==StateBinding) StateBinding = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.SyncElement(GlobalContext); }
__id=2496894244L; if(values.ContainsKey(__id)){ if(null==StateBinding) StateBinding = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.SyncElement(GlobalContext); }
__id=1992176533L; if(values.ContainsKey(__id)){ if(null==StateBinding) StateBinding = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.SyncElement(GlobalContext); }
} catch(Exception e) {Console.WriteLine(e.StackTrace);}
}

/// <summary>
/// Replaces DisplayStyle and DynamicTextBinding with new objects whenever any of their keys is
/// configured, detaching the element from the shared Clients objects set by __init. There is no
/// null check, so calling this after SetValuesGeneric discards the values already written. With two
/// DisplayStyle keys present, two default objects are created and the second is kept.
/// </summary>
public virtual void CreateMultipleUsageInstances(System.Collections.Hashtable values, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
object __id = null;
try
{
__id=2340015797L; if(values.ContainsKey(__id)){ DisplayStyle = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties(GlobalContext); }
__id=2565699834L; if(values.ContainsKey(__id)){ DisplayStyle = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties(GlobalContext); }
__id=1603690730L; if(values.ContainsKey(__id)){ DisplayStyle = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties(GlobalContext); }
__id=4253639993L; if(values.ContainsKey(__id)){ DisplayStyle = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties(GlobalContext); }
__id=2729990903L; if(values.ContainsKey(__id)){ DisplayStyle = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties(GlobalContext); }
__id=1213979116L; if(values.ContainsKey(__id)){ DisplayStyle = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties(GlobalContext); }
__id=3488306084L; if(values.ContainsKey(__id)){ DisplayStyle = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties(GlobalContext); }
__id=2114174855L; if(values.ContainsKey(__id)){ DynamicTextBinding = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.DynamicTextsStruct(GlobalContext); }
__id=3774423699L; if(values.ContainsKey(__id)){ DynamicTextBinding = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.DynamicTextsStruct(GlobalContext); }
__id=1759708742L; if(values.ContainsKey(__id)){ DynamicTextBinding = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.DynamicTextsStruct(GlobalContext); }
__id=1965383614L; if(values.ContainsKey(__id)){ DynamicTextBinding = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.DynamicTextsStruct(GlobalContext); }
} catch(Exception e) {Console.WriteLine(e.StackTrace);}
}

/// <summary>
/// Stores the code read by Paint, GetTooltip and ComputeChecksum. The new code enters the checksum
/// that GetUpdateRects compares.
/// </summary>
public void SetErrorState(long dwError)
{
{errorState = dwError;} }
/// <summary>
/// Sets the text that Paint shows while errorState is nonzero with bit 31 clear. It is not part of
/// the checksum, so changing only the text does not enter the invalidation test.
/// </summary>
public void SetErrorText(string stError)
{
{errorText = stError;} }
/// <summary>
/// retain and copy are ignored. Every call runs __init and returns false, discarding all configured
/// values and bindings.
/// </summary>
public virtual bool Reset(bool retain, bool copy, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
__init(GlobalContext);bool result=false;
return result; }
/// <summary>
/// Invalidates the element's screen area when its checksum differs from the one stored for this
/// slot. Static elements, and slot indices rejected by CheckElemIndexAccess, return at once. The
/// new area is the bounding box of the shape from CloneShape, grown by GeometryData.Enabled and
/// clipped when the drawing context reports a clip. It is added to CurrentUpdateRects and the
/// checksum goes into slot.Index. The result is always false.
/// </summary>
public virtual bool GetUpdateRects(Int16 slotIndex, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
__GlobalContext __globalContext = (__GlobalContext)GlobalContext;
bool __innerResult = false;
PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.BindingSlot slot = null;
PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct elementRect = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle updateRect = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle(GlobalContext);
PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle clipRect = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle(GlobalContext);
bool isClipped = false;
long checksum = 0;
if(!IsStatic) {
if(!__globalContext.Visuelembase.CheckElemIndexAccess(slotIndex,__globalContext.Visuelembase.Clients.Counter, GlobalContext)) {
return __innerResult; }
checksum=this.ComputeChecksum(GlobalContext) & 4294967295L;
// slot.Index holds the checksum from the previous invalidation, and equal values skip all
// invalidation. slotIndex must fall inside ElementList.Items, which CheckElemIndexAccess tested
// against Clients.Counter above.
slot = ClientData.ElementList.Items[(int)slotIndex]; if(!(checksum == slot.Index)) {
// ClipToRegion fills clipRect. The update rectangle is intersected with it only when ClipToRegion
// returns true.
if(ClientData.GlobalData.DrawingContext.ClipToRegion(clipRect, GlobalContext)) {
isClipped = true; }
this.GetElementRect(PositionRect,elementRect, GlobalContext);
// ComputeQuadBounds takes the bounding box of the shape that the drawing context's CloneShape
// returns, not of the raw element rectangle.
updateRect=__globalContext.Visuelembase.ComputeQuadBounds(ClientData.GlobalData.DrawingContext.CloneShape(elementRect, GlobalContext), GlobalContext);
// The box is grown by GeometryData.Enabled, the same value that Paint passes to InflateCorners as
// look.Style.
__globalContext.Visuelembase.InflateBox(updateRect,GeometryData.Enabled, GlobalContext);
if(isClipped) {
updateRect=__globalContext.Visuelembase.IntersectRectangles(updateRect,clipRect, GlobalContext); }
ClientData.GlobalData.CurrentUpdateRects.AddRectangle(updateRect, GlobalContext);
slot.Index=checksum & 4294967295L;
// slot.Handler holds the rectangle from the previous invalidation. When it is the object
// referenced by Elements.Null, there is no previous area to compare with.
if(!object.ReferenceEquals(slot.Handler,__globalContext.Visuelembase.Elements.Null)) {
PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle previousRect = slot.Handler;
PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle currentRect = updateRect;
// When the old and new rectangles differ, both are added, so the area the element left is
// repainted as well as its new area. An unchanged rectangle is added only once.
bool isSame = __globalContext.Visuelembase.RectanglesEqual(previousRect,currentRect, GlobalContext);
if(!isSame) {
ClientData.GlobalData.CurrentUpdateRects.AddRectangle(slot.Handler, GlobalContext); }
// A deep copy is stored so that later changes to updateRect do not alter the remembered area.
slot.Handler=((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle)(updateRect).__getDeepCopy(GlobalContext)); } }
}
return __innerResult; }
/// <summary>
/// Hit-tests a point against the element rectangle after the same CloneShape step that
/// GetUpdateRects uses. The point is deep-copied first, leaving the caller's object untouched, and
/// it must be a VisuPoint or the cast throws. RuntimeState and IsStatic are not consulted.
/// </summary>
public virtual bool ContainsPoint( PELTELOR.ElreVia.VisuGenerated.IVisuStructPoint point, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
__GlobalContext __globalContext = (__GlobalContext)GlobalContext;
point=((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint)((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint)point).__getDeepCopy(GlobalContext));
bool result=false;
PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct transformedRect = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct elementRect = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
{GetElementRect(PositionRect, elementRect, GlobalContext);}
{transformedRect=ClientData.GlobalData.DrawingContext.CloneShape(elementRect, GlobalContext);}
{result=__globalContext.Visuelembase.IsPointInShape((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint)point,transformedRect, GlobalContext);}
return result; }
/// <summary>
/// Decides IsStatic once the bindings are known. A static element is skipped by GetUpdateRects and
/// by the binding refreshes in Update. The result is always false.
/// </summary>
public virtual bool SetStaticState(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
__GlobalContext __globalContext = (__GlobalContext)GlobalContext;
bool result=false;
// The element stays non-static while any of the text, value, state or dynamic-text bindings
// differs from Elements.Null. VisibilityBinding is not part of this test.
if((!object.ReferenceEquals(PrimaryBinding,__globalContext.Visuelembase.Elements.Null)) || (!object.ReferenceEquals(ValueBinding,__globalContext.Visuelembase.Elements.Null)) || (!object.ReferenceEquals(StateBinding,__globalContext.Visuelembase.Elements.Null)) || (!object.ReferenceEquals(DynamicTextBinding,__globalContext.Visuelembase.Elements.Null)))
{ IsStatic = false;}
else
{ IsStatic = true;}
return result; }
/// <summary>
/// Recomputes the drawing inputs from configuration on each call: TextStyle from DisplayStyle,
/// ElementTexts from TextBox, Coordinates from AnimationValue, and BorderStyleIndex from
/// StateSelector or the style setting. For non-static elements, StateBinding refreshes
/// RuntimeState, and while IsVisible is false the translator, VisibilityBinding and ValueBinding
/// refresh texts, colors and TextStyle. Finally ContentWidth and ContentHeight are derived from the
/// final foreground color. The result is always false.
/// </summary>
public virtual bool Update(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
__GlobalContext __globalContext = (__GlobalContext)GlobalContext;
bool result=false;
PELTELOR.ElreVia.VisuGenerated.IVisuTextTranslator translator = null;
PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString styleKey = null;
PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString styleName = null;
// Filled from __GlobalContext.DeepenedStyle and passed to the style lookup below, together with
// the TextfieldShadow key.
PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString styleLiteral = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString();
// The calculator runs at the end with Coordinates.Foreground, after VisibilityBinding has had the
// chance to change it. The frame colors in ContentWidth and ContentHeight therefore follow the
// bound foreground color, and both results are cut to 32 bits.
PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementCalculator calculator = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementCalculator(GlobalContext);
{ TextStyle=((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties)DisplayStyle.__getDeepCopy(GlobalContext));}
{ ElementTexts.Text=TextBox.Buffer;}
{ ElementTexts.AltText=TextBox.ScratchBuffer;}
{styleLiteral.__MOVE((__GlobalContext.DeepenedStyle));}
{Coordinates.Background=AnimationValue.Color.ColorStart & 4294967295L;}
{Coordinates.Foreground=AnimationValue.Color.ColorEnd & 4294967295L;}
{BorderStyleIndex=(Int16)(StateSelector);}
// Worked cases for StateSelector 3: a style of "RAISED" gives 2 (raised frame), "NONE" gives 1 (no
// frame), and "DEEPENED" or any other string gives 0. For StateSelector 2, the lookup is skipped
// and BorderStyleIndex stays 2.
if(StateSelector == 3)
{
{styleKey=(styleLiteral);}
{styleName=new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(__globalContext.Visuelembase.Clients.Style.GetString(__globalContext.Visuelemswincontrols.ElementStyleKeys.TextfieldShadow.GetString(),styleKey.GetString(),null, GlobalContext));}
if(styleName.Equals("NONE"))
{

BorderStyleIndex = (short)(1);
}
else { if(styleName.Equals("DEEPENED"))
{

BorderStyleIndex = (short)(0);
}
else { if(styleName.Equals("RAISED"))
{

BorderStyleIndex = (short)(2);
}
else {{BorderStyleIndex = (short)(0);}}}}
}
// Static elements keep their previous RuntimeState, plus the Coordinates and TextStyle just
// computed, without consulting any binding.
if(IsStatic)
{

}
else
{
// The binding writes into RuntimeState in place through Target. The element then keeps a deep copy
// of the result, so the binding's Target and RuntimeState are separate objects afterwards.
if(!object.ReferenceEquals(StateBinding,__globalContext.Visuelembase.Elements.Null))
{
{StateBinding.Target=RuntimeState;}
{StateBinding.Refresh(GlobalContext);}
{RuntimeState=((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FlagsStruct)StateBinding.Target.__getDeepCopy(GlobalContext));}
}
// Texts, colors and TextStyle are refreshed only while RuntimeState.IsVisible is false. Otherwise
// Coordinates and TextStyle keep the plain values set above.
if(RuntimeState.IsVisible)
{

}
else
{
{translator=Visualisation.GetTranslator(GlobalContext);
// Visualisation must have been set by Initialize, or GetTranslator is called on null and throws.
translator.GetLanguageText(ElementTexts,DynamicTextBinding,Visualisation.GetNamespace(GlobalContext),TextValue,AltTextValue, GlobalContext);}
// VisibilityBinding gets a copy of AnimationValue.Border as its defaults and the current
// Coordinates as its working colors. Coordinates is then replaced by a copy of the result.
if(!object.ReferenceEquals(VisibilityBinding,__globalContext.Visuelembase.Elements.Null))
{{VisibilityBinding.DefaultColors=((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct)AnimationValue.Border.__getDeepCopy(GlobalContext));}
{VisibilityBinding.Colors=Coordinates;}
{VisibilityBinding.Refresh(GlobalContext);}
{Coordinates=((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct)VisibilityBinding.Colors.__getDeepCopy(GlobalContext));}
}
// ValueBinding edits TextStyle in place, and TextStyle is then replaced by a copy. DisplayStyle,
// which TextStyle was copied from, is not touched.
if(!object.ReferenceEquals(ValueBinding,__globalContext.Visuelembase.Elements.Null))
{{ValueBinding.Target=TextStyle;}
{ValueBinding.Refresh(GlobalContext);}
{TextStyle=((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties)ValueBinding.Target.__getDeepCopy(GlobalContext));}
}
}
}
{calculator.SourceKey=Coordinates.Foreground & 4294967295L;}
{calculator.Calculate(GlobalContext);}
{ContentWidth=calculator.LowerResult & 4294967295L;}
{ContentHeight=calculator.UpperResult & 4294967295L;}
return result; }
/// <summary>
/// Returns the display text resolved from PrimaryBinding and the alternate text. When errorState is
/// nonzero, the converted error message replaces it. errorText is not used here.
/// </summary>
public virtual System.Char[] GetTooltip(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
__GlobalContext __globalContext = (__GlobalContext)GlobalContext;
System.Char[]  __innerResult = null;
__innerResult=__globalContext.Visuelembase.ResolveDisplayText(PrimaryBinding,ElementTexts.AltText, GlobalContext);
if(errorState != 0)
{
__innerResult=__globalContext.Visuelembase.Visu_FctGetErrorTextConverted(errorState, GlobalContext);
}
return __innerResult; }
/// <summary>
/// Nothing is released; the result is always false.
/// </summary>
public virtual bool Destruct(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
bool result=false;
return result; }
/// <summary>
/// Draws the element with caller-supplied colors and look instead of its own: the shape is inflated
/// by look.Style, and the frame rectangle is inset by lineWidth in all four InsetPoints arguments.
/// colors and look are deep-copied on entry, so the caller's objects stay unchanged. Drawing
/// happens only while IsVisible is false and DrawShape returns true.
/// </summary>
public virtual bool BuildVisuObject( PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementState state,  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct colors,  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct look, Int16 lineWidth, Int16 index, long flags, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
__GlobalContext __globalContext = (__GlobalContext)GlobalContext;
colors=((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct)(colors).__getDeepCopy(GlobalContext));
look=((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct)(look).__getDeepCopy(GlobalContext));
bool result=false;
System.Char[]  text = null;
long extra = 0;
PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct elementRect = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct frameRect = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
if(!RuntimeState.IsVisible)
{
{GetElementRect(PositionRect, elementRect, GlobalContext);}
{frameRect=((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct)(elementRect).__getDeepCopy(GlobalContext));}
{__globalContext.Visuelembase.InflateCorners(elementRect,look.Style, GlobalContext);}
{__globalContext.Visuelembase.InsetPoints(frameRect,lineWidth,lineWidth,lineWidth,lineWidth, GlobalContext);}
if(ClientData.GlobalData.DrawingContext.DrawShape(elementRect,ClientData, GlobalContext))
{
{ClientData.GlobalData.DrawingContext.DrawEllipse(frameRect,Flags,look,colors,true,ClientData,ClientData.PaintBuffer, GlobalContext);}
if(!((look.BorderColor) == (PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DINT_TO_DWORD(1))))
{
if(__globalContext.Visuelembase.GetStringLength(ElementTexts.Text, GlobalContext) > 0)
{
// With a PrimaryBinding present, the binding is refreshed with ElementTexts as its buffer, the
// scratch characters from Clients and DefaultDelay. ElementTexts then becomes a deep copy of the
// binding's buffer, and DrawGlyphs draws ElementTexts.Text from that copy.
if(!object.ReferenceEquals(PrimaryBinding,__globalContext.Visuelembase.Elements.Null))
{
text=__globalContext.Visuelembase.Clients.ScratchChars;
extra=__globalContext.Visuelembase.Elements.DefaultDelay & 4294967295L;
{ PrimaryBinding.Buffer=ElementTexts;}
{ PrimaryBinding.Text=text;}
{ PrimaryBinding.Extra=extra;}
{PrimaryBinding.Refresh(GlobalContext);}
text=PrimaryBinding.Text;
extra=PrimaryBinding.Extra;
{ElementTexts=((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementTextsStruct)PrimaryBinding.Buffer.__getDeepCopy(GlobalContext));}
text=PrimaryBinding.Text;
extra=PrimaryBinding.Extra;
}
{ClientData.GlobalData.DrawingContext.DrawGlyphs(elementRect,TextStyle.Format,ElementTexts.Text,__globalContext.Visuelembase.Clients.IsLoaded,TextStyle.FontStyle | TextStyle.FontSize,true,ClientData,ClientData.PaintBuffer, GlobalContext);}
}
}
}
}
return result; }
/// <summary>
/// Records that a value arrived and keeps its low 32 bits; for example, -1 is stored as 4294967295.
/// The result is always false.
/// </summary>
public virtual bool SetInputValue(long value, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
bool result=false;
InputReceived = true;
LastInputValue=value & 4294967295L;
return result; }
/// <summary>
/// Writes the start and end colors of style into colors as Background and Foreground, each cut to
/// 32 bits, the same mapping Update applies to Coordinates. style is deep-copied first, so only
/// colors is modified.
/// </summary>
public virtual bool CopyAnimationValue( PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStyle style,  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct colors, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
style=((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStyle)(style).__getDeepCopy(GlobalContext));
bool result=false;

 colors.Background=style.Color.ColorStart & 4294967295L;
 colors.Foreground=style.Color.ColorEnd & 4294967295L;
return result; }
/// <summary>
/// clientData must be a ClientData2, or the cast throws InvalidCastException. It is stored by
/// reference, so the element and the caller share one object.
/// </summary>
public virtual bool SetClientData( PELTELOR.ElreVia.VisuGenerated.IVisuStructClientData clientData, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
bool result=false;
 ClientData=((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2)clientData);
return result; }
/// <summary>
/// Decides whether this element is the hit for the request described by mode. On a hit it stores
/// itself in newState.Element and returns CalculateElementBounds for its surrounding rectangle;
/// otherwise it returns InputActions.CodeBetaOne cut to 32 bits. CodeNine matches by id at
/// indices[depth], CodeSixteen by reference to OwnerElement, and any other mode when
/// AreCoordinatesEqual reports a difference. Every hit also needs IsBuildReady.
/// </summary>
public virtual long MeasureVisuObject( PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 clientData,  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementState currentState,  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementState newState, long mode, long param, Int16[] indices,  PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC element, Int16 level, Int16 elementId, Int16 depth, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
__GlobalContext __globalContext = (__GlobalContext)GlobalContext;
long result=0;
bool isHit = false;
{result=__globalContext.Visuelembase.InputActions.CodeBetaOne & 4294967295L;}
if(mode == __globalContext.Visuelembase.InputActions.CodeNine)
{
// depth must index into indices, or the lookup throws IndexOutOfRangeException. For CodeNine,
// IsBuildReady is checked only in the final test.
if(indices[(int)depth] == elementId)
{
{isHit=true;}
}
}
else { if(mode == __globalContext.Visuelembase.InputActions.CodeSixteen)
{
if(object.ReferenceEquals(element,OwnerElement))
{
if(this.IsBuildReady(GlobalContext))
{
{isHit=true;}
}
}
}
else
{
if(!__globalContext.Visuelembase.AreCoordinatesEqual(currentState,newState,level,elementId,depth, GlobalContext))
{
if((this).IsBuildReady(GlobalContext))
{
{isHit=true;}
}
}
}}
// IsBuildReady is evaluated again here, so a CodeSixteen or coordinate hit calls it twice, and the
// handler query inside it runs each time.
if(((this).IsBuildReady(GlobalContext)) && (isHit))
{
{newState.Element = this;}
{result=__globalContext.Visuelembase.CalculateElementBounds(ClientData,newState,(PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle)(this).GetSurroundingRect(GlobalContext),level,elementId,depth, GlobalContext) & 4294967295L;}
}
return result; }
/// <summary>
/// Returns the stored reference, which is null until SetClientData runs.
/// </summary>
public virtual PELTELOR.ElreVia.VisuGenerated.IVisuStructClientData GetClientData(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
PELTELOR.ElreVia.VisuGenerated.IVisuStructClientData result=null;
{ result=ClientData;}
return result; }
/// <summary>
/// Draws the element's own appearance: the shape inflated by GeometryData.Enabled, the fill through
/// DrawEllipse with Coordinates, the resolved text, and then the frame chosen by BorderStyleIndex.
/// Drawing needs IsVisible to be false, EvaluateEdgeCondition to accept paintFlags for the current
/// IsStatic, and DrawShape to return true. The error text check runs afterwards, whatever the
/// visibility.
/// </summary>
public virtual bool Paint(long paintFlags, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
__GlobalContext __globalContext = (__GlobalContext)GlobalContext;
bool result=false;
System.Char[]  text = null;
PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElement painter = null;
PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct elementRect = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct frameRect = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct colors = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct(GlobalContext);
PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct look = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct(GlobalContext);
PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementProxy proxy = null;
if(!RuntimeState.IsVisible)
{
// look is rebuilt from GeometryData: Enabled serves as Style, and Mode and Priority, cut to 32
// bits, serve as BorderColor and FillColor. proxy is the client's PaintBuffer.
if(__globalContext.Visuelembase.EvaluateEdgeCondition(paintFlags,IsStatic, GlobalContext))
{
{proxy=ClientData.PaintBuffer;}
{GetElementRect(PositionRect,elementRect, GlobalContext);}
{frameRect=((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct)(elementRect).__getDeepCopy(GlobalContext));}
{look.Style=GeometryData.Enabled;}
{look.BorderColor=GeometryData.Mode & 4294967295L;}
{look.FillColor=GeometryData.Priority & 4294967295L;}
{__globalContext.Visuelembase.InflateCorners(elementRect,look.Style, GlobalContext);}
{painter=ClientData.GlobalData.DrawingContext;}
// InsetPoints(0,0,-1,-1) moves the frame rectangle for the fill and the text. The later call
// passes the negated values (0,0,1,1) before the frame is drawn.
if(painter.DrawShape(elementRect,ClientData, GlobalContext))
{
{__globalContext.Visuelembase.InsetPoints(frameRect,0,0,-1,-1, GlobalContext);}
{painter.DrawEllipse(frameRect,Flags,look,Coordinates,true,ClientData,proxy, GlobalContext);}
// Text is drawn only when ElementTexts.Text has at least one character. ResolveElementText builds
// the glyphs from PrimaryBinding and these texts.
if(__globalContext.Visuelembase.GetStringLength(ElementTexts.Text, GlobalContext) > 0)
{
PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementTextsStruct texts = ElementTexts;
{text=__globalContext.Visuelembase.ResolveElementText(PrimaryBinding,texts, GlobalContext);}
System.Char[] glyphs = text;
{painter.DrawGlyphs(frameRect,TextStyle.Format,glyphs,__globalContext.Visuelembase.Clients.IsLoaded,TextStyle.FontStyle | TextStyle.FontSize,true,ClientData,proxy, GlobalContext);}
}
{__globalContext.Visuelembase.InsetPoints(frameRect,0,0,1,1, GlobalContext);}
// BorderStyleIndex 2 draws DrawRaisedFrame and 0 draws DrawDeepenedFrame. The value 1, which the
// style "NONE" yields, and any other value draw no frame.
if(BorderStyleIndex == 2)
{
{(this).DrawRaisedFrame(frameRect,painter,ClientData, GlobalContext);}
}
else {if(BorderStyleIndex == 0)
{
{(this).DrawDeepenedFrame(frameRect,painter,ClientData, GlobalContext);}
}
else {{}}}
}
}
}
if(errorState != 0)
{
// Bit 31 of errorState suppresses the text: 5 draws errorText, while 2147483653 (5 with bit 31
// set) does not. GetTooltip still returns the converted error in both cases.
if((errorState & 2147483648L) == 0)
{
{__globalContext.Visuelembase.SetElementText(ClientData,frameRect,errorText, GlobalContext);}
}
}
return result; }
/// <summary>
/// Returns the array itself, not a copy, so the caller shares it with ElementTexts.
/// </summary>
public virtual System.Char[] GetText(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
System.Char[]  result = null;
{result=ElementTexts.Text;}
return result; }
/// <summary>
/// Copies TextStyle.Format into the caller's font, which must be a FontStruct. textFlags receives
/// FontStyle OR FontSize; for example, 4 and 16 give 20. flags is not written.
/// </summary>
public virtual bool GetTextProperties( PELTELOR.ElreVia.VisuGenerated.IVisuStructFont font, PELTELOR.ElreVia.ConvertedIECCode.LongWrapper textFlags, PELTELOR.ElreVia.ConvertedIECCode.LongWrapper flags, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
bool result=false;
{((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FontStruct)font).__MOVE(TextStyle.Format,GlobalContext);}
{textFlags.value=(TextStyle.FontStyle | TextStyle.FontSize) & 4294967295L;}
return result; }
/// <summary>
/// Stores the visualisation that Update uses for the translator and records the element's outer
/// corners in ClipRect. BorderStyleIndex is resolved the same way Update does it. ContentWidth and
/// ContentHeight come from AnimationValue.Color.ColorEnd, which equals the Coordinates.Foreground
/// that Update starts from before any binding. The result is always false.
/// </summary>
public virtual bool Initialize(PELTELOR.ElreVia.VisuGenerated.IVisualisationIEC visualisation, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
__GlobalContext __globalContext = (__GlobalContext)GlobalContext;
bool result=false;
// Example: Left 10, Top 20, Width 100 and Height 30 give ClipRect corners (10,20) and (110,50),
// one beyond the corners GetElementRect produces. In the default unchecked context, the Int16 sums
// wrap once Left+Width passes 32767.
PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint bottomRight = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint topLeft = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString styleKey = null;
PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString styleName = null;
PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString styleLiteral = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString();
PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementCalculator calculator = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementCalculator(GlobalContext);
{Visualisation=visualisation;}
{topLeft.X=(Int16)(PositionRect.Left);}
{topLeft.Y=(Int16)(PositionRect.Top);}
{bottomRight.X=(Int16)((Int16)((Int16)(PositionRect.Left)) + (Int16)((Int16)(PositionRect.Width)));}
{bottomRight.Y=(Int16)((Int16)((Int16)(PositionRect.Top)) + (Int16)((Int16)(PositionRect.Height)));}
{__globalContext.Visuelembase.RectangleToPoints(topLeft,bottomRight,ClipRect,GlobalContext);}
{styleLiteral.__MOVE((__GlobalContext.DeepenedStyle));}
{BorderStyleIndex=(Int16)(StateSelector);}
// This branch repeats the logic in Update, so the two must stay in step. Update runs it again on
// every call and overrides what Initialize set.
if(StateSelector == 3)
{
{styleKey=(styleLiteral);}
{styleName=new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(__globalContext.Visuelembase.Clients.Style.GetString(__globalContext.Visuelemswincontrols.ElementStyleKeys.TextfieldShadow.GetString(),styleKey.GetString(),null, GlobalContext));}
if(styleName.Equals("NONE"))
{

BorderStyleIndex = (short)(1);
}
else { if(styleName.Equals("DEEPENED"))
{

BorderStyleIndex = (short)(0);
}
else { if(styleName.Equals("RAISED"))
{

BorderStyleIndex = (short)(2);
}
else {{BorderStyleIndex = (short)(0);}}}}
}
{calculator.SourceKey=AnimationValue.Color.ColorEnd & 4294967295L;}
{calculator.Calculate(GlobalContext);}
{ContentWidth=calculator.LowerResult & 4294967295L;}
{ContentHeight=calculator.UpperResult & 4294967295L;}
return result; }
/// <summary>
/// Returns the bounding box of the element rectangle taken straight from PositionRect. Unlike
/// GetUpdateRects, it skips CloneShape and the GeometryData inflation. MeasureVisuObject passes the
/// result to CalculateElementBounds.
/// </summary>
public virtual PELTELOR.ElreVia.VisuGenerated.IVisuStructSimpleRectangle GetSurroundingRect(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
__GlobalContext __globalContext = (__GlobalContext)GlobalContext;
PELTELOR.ElreVia.VisuGenerated.IVisuStructSimpleRectangle result = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle(GlobalContext);
PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct elementRect = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
{GetElementRect(PositionRect, elementRect, GlobalContext);}
{result=__globalContext.Visuelembase.ComputeQuadBounds(elementRect, GlobalContext);}
return result; }
/// <summary>
/// Draws a two-layer frame with four lines per layer through LineDrawer, working on a deep copy of
/// rect so the caller's frame rectangle is not shifted. The outer layer uses ContentWidth for the
/// two lines from LeftIndex and ColorWhite for the two lines ending at TopIndex. The inner layer
/// uses ContentHeight for the lines ending at TopIndex and Coordinates.Foreground for those from
/// LeftIndex. Each layer's points go through CloneShape before drawing, and look is a default
/// ElementLookStruct.
/// </summary>
public virtual bool DrawDeepenedFrame(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct rect,  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElement painter,  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 clientData, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
__GlobalContext __globalContext = (__GlobalContext)GlobalContext;
rect=((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct)(rect).__getDeepCopy(GlobalContext));
bool result=false;
PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct look = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct(GlobalContext);
PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.LineDrawer lineDrawer = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.LineDrawer(GlobalContext);
PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct lineColors = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct(GlobalContext);
// Example: a RightIndex X of 109 and a TopIndex Y of 49 become 110 and 50 for the outer layer and
// return to 109 and 49 for the inner layer. LeftIndex X and Y, BottomIndex X and RightIndex Y each
// move by +1 for the inner layer only.
PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct transformedRect = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
{rect.Entries[(int)__globalContext.Visuelembase.Elements.RightIndex].X=(Int16)((Int16)((Int16)(rect.Entries[(int)__globalContext.Visuelembase.Elements.RightIndex].X)) + (Int16)(1));}
{rect.Entries[(int)__globalContext.Visuelembase.Elements.TopIndex].X=(Int16)((Int16)((Int16)(rect.Entries[(int)__globalContext.Visuelembase.Elements.TopIndex].X)) + (Int16)(1));}
{rect.Entries[(int)__globalContext.Visuelembase.Elements.BottomIndex].Y=(Int16)((Int16)((Int16)(rect.Entries[(int)__globalContext.Visuelembase.Elements.BottomIndex].Y)) + (Int16)(1));}
{rect.Entries[(int)__globalContext.Visuelembase.Elements.TopIndex].Y=(Int16)((Int16)((Int16)(rect.Entries[(int)__globalContext.Visuelembase.Elements.TopIndex].Y)) + (Int16)(1));}
{rect.Entries[(int)__globalContext.Visuelembase.Elements.LeftIndex].X=rect.Entries[(int)__globalContext.Visuelembase.Elements.LeftIndex].X;}
{rect.Entries[(int)__globalContext.Visuelembase.Elements.BottomIndex].X=rect.Entries[(int)__globalContext.Visuelembase.Elements.BottomIndex].X;}
{rect.Entries[(int)__globalContext.Visuelembase.Elements.LeftIndex].Y=rect.Entries[(int)__globalContext.Visuelembase.Elements.LeftIndex].Y;}
{rect.Entries[(int)__globalContext.Visuelembase.Elements.RightIndex].Y=rect.Entries[(int)__globalContext.Visuelembase.Elements.RightIndex].Y;}
{transformedRect=clientData.GlobalData.DrawingContext.CloneShape(rect, GlobalContext);}
{lineColors.Foreground=ContentWidth & 4294967295L;}
{lineDrawer.DrawLine(transformedRect.Entries[(int)__globalContext.Visuelembase.Elements.LeftIndex],transformedRect.Entries[(int)__globalContext.Visuelembase.Elements.BottomIndex],lineColors,look,painter,clientData, GlobalContext);}
{lineDrawer.DrawLine(transformedRect.Entries[(int)__globalContext.Visuelembase.Elements.LeftIndex],transformedRect.Entries[(int)__globalContext.Visuelembase.Elements.RightIndex],lineColors,look,painter,clientData, GlobalContext);}
{lineColors.Foreground=__globalContext.Visuelembase.Elements.ColorWhite & 4294967295L;}
{lineDrawer.DrawLine(transformedRect.Entries[(int)__globalContext.Visuelembase.Elements.RightIndex],transformedRect.Entries[(int)__globalContext.Visuelembase.Elements.TopIndex],lineColors,look,painter,clientData, GlobalContext);}
{lineDrawer.DrawLine(transformedRect.Entries[(int)__globalContext.Visuelembase.Elements.BottomIndex],transformedRect.Entries[(int)__globalContext.Visuelembase.Elements.TopIndex],lineColors,look,painter,clientData, GlobalContext);}
{rect.Entries[(int)__globalContext.Visuelembase.Elements.BottomIndex].Y=(Int16)((Int16)((Int16)(rect.Entries[(int)__globalContext.Visuelembase.Elements.BottomIndex].Y)) + ((-1)));}
{rect.Entries[(int)__globalContext.Visuelembase.Elements.BottomIndex].X=(Int16)((Int16)((Int16)(rect.Entries[(int)__globalContext.Visuelembase.Elements.BottomIndex].X)) + (Int16)(1));}
{rect.Entries[(int)__globalContext.Visuelembase.Elements.TopIndex].Y=(Int16)((Int16)((Int16)(rect.Entries[(int)__globalContext.Visuelembase.Elements.TopIndex].Y)) + ((-1)));}
{rect.Entries[(int)__globalContext.Visuelembase.Elements.TopIndex].X=(Int16)((Int16)((Int16)(rect.Entries[(int)__globalContext.Visuelembase.Elements.TopIndex].X)) + ((-1)));}
{rect.Entries[(int)__globalContext.Visuelembase.Elements.RightIndex].Y=(Int16)((Int16)((Int16)(rect.Entries[(int)__globalContext.Visuelembase.Elements.RightIndex].Y)) + (Int16)(1));}
{rect.Entries[(int)__globalContext.Visuelembase.Elements.RightIndex].X=(Int16)((Int16)((Int16)(rect.Entries[(int)__globalContext.Visuelembase.Elements.RightIndex].X)) + ((-1)));}
{rect.Entries[(int)__globalContext.Visuelembase.Elements.LeftIndex].Y=(Int16)((Int16)((Int16)(rect.Entries[(int)__globalContext.Visuelembase.Elements.LeftIndex].Y)) + (Int16)(1));}
{rect.Entries[(int)__globalContext.Visuelembase.Elements.LeftIndex].X=(Int16)((Int16)((Int16)(rect.Entries[(int)__globalContext.Visuelembase.Elements.LeftIndex].X)) + (Int16)(1));}
{transformedRect=clientData.GlobalData.DrawingContext.CloneShape(rect, GlobalContext);}
{lineColors.Foreground=ContentHeight & 4294967295L;}
{lineDrawer.DrawLine(transformedRect.Entries[(int)__globalContext.Visuelembase.Elements.RightIndex],transformedRect.Entries[(int)__globalContext.Visuelembase.Elements.TopIndex],lineColors,look,painter,clientData, GlobalContext);}
{lineDrawer.DrawLine(transformedRect.Entries[(int)__globalContext.Visuelembase.Elements.BottomIndex],transformedRect.Entries[(int)__globalContext.Visuelembase.Elements.TopIndex],lineColors,look,painter,clientData, GlobalContext);}
{lineColors.Foreground=Coordinates.Foreground & 4294967295L;}
{lineDrawer.DrawLine(transformedRect.Entries[(int)__globalContext.Visuelembase.Elements.LeftIndex],transformedRect.Entries[(int)__globalContext.Visuelembase.Elements.RightIndex],lineColors,look,painter,clientData, GlobalContext);}
{lineDrawer.DrawLine(transformedRect.Entries[(int)__globalContext.Visuelembase.Elements.LeftIndex],transformedRect.Entries[(int)__globalContext.Visuelembase.Elements.BottomIndex],lineColors,look,painter,clientData, GlobalContext);}
return result; }
/// <summary>
/// Converts a geometry into the point set used for drawing, with an inclusive bottom-right corner:
/// Left 10, Top 20, Width 100 and Height 30 give (10,20) and (109,49). geometry is deep-copied
/// first, so only rect is written. A width of 0 puts the right edge one pixel left of Left.
/// </summary>
public virtual bool GetElementRect(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry geometry,  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct rect, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
__GlobalContext __globalContext = (__GlobalContext)GlobalContext;
geometry=((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry)(geometry).__getDeepCopy(GlobalContext));
bool result=false;
PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint bottomRight = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint topLeft = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
{topLeft.X=(Int16)(geometry.Left);}
{topLeft.Y=(Int16)(geometry.Top);}
{bottomRight.X=(Int16)((Int16)((Int16)(geometry.Left)) + (Int16)((Int16)(geometry.Width)) - 1);}
{bottomRight.Y=(Int16)((Int16)((Int16)(geometry.Top)) + (Int16)((Int16)(geometry.Height)) - 1);}
{__globalContext.Visuelembase.RectangleToPoints(topLeft,bottomRight,rect,GlobalContext);}
return result; }
/// <summary>
/// Tells MeasureVisuObject whether the element may take part in a hit. It returns false whenever
/// the flag and handler test below fails.
/// </summary>
public virtual bool IsBuildReady(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
__GlobalContext __globalContext = (__GlobalContext)GlobalContext;
bool result=false;
PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs.VisuFbInput input = InputHandler;
// Readiness needs both state flags false and an input handler that differs from Elements.Null.
if(!RuntimeState.IsVisible && !RuntimeState.IsEnabled && !object.ReferenceEquals(InputHandler,__globalContext.Visuelembase.Elements.Null))
{
// input is InputHandler, which the outer test has already compared with Elements.Null. The else
// branch is therefore reached only when ElementIndex is negative, and it counts as ready.
// Otherwise the element is ready unless GetElementInfo answers FieldGroupAccess.Start.
if(!object.ReferenceEquals(input,__globalContext.Visuelembase.Elements.Null) && ElementIndex >= 0)
{

result = (input.GetElementInfo(ClientData,this,ElementIndex, GlobalContext) != __globalContext.Visuinputs.FieldGroupAccess.Start);
}
else { {result = true;}}}
return result; }
/// <summary>
/// Does nothing. The bindings are refreshed from Update.
/// </summary>
public virtual void Refresh( PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
}
/// <summary>
/// Draws a frame from horizontal and vertical bars, without CloneShape, so the coordinates reach
/// LineDrawer as given. The first pass draws the bars at LeftIndex in ContentHeight and the bars at
/// RightIndex X and BottomIndex Y in ContentWidth. Then TopIndex X, RightIndex X, BottomIndex Y and
/// TopIndex Y each step back by 1, RightIndex Y steps forward by 1, and Coordinates.Foreground
/// draws the inner bars. rect is deep-copied, so the caller's rectangle stays unchanged.
/// </summary>
public virtual bool DrawRaisedFrame(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct rect,  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElement painter,  PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 clientData, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
__GlobalContext __globalContext = (__GlobalContext)GlobalContext;
rect=((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct)(rect).__getDeepCopy(GlobalContext));
bool result=false;
PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.LineDrawer lineDrawer = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.LineDrawer(GlobalContext);
// Example: with BottomIndex Y at 49, the shift makes it 50, and the first vertical bar at
// LeftIndex runs to 51. The last horizontal bar ends at TopIndex X + 1; a TopIndex X of 109
// becomes 110, steps back to 109, and the bar ends at 110.
PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct lineColors = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct(GlobalContext);
{rect.Entries[(int)__globalContext.Visuelembase.Elements.RightIndex].X=(Int16)((Int16)((Int16)(rect.Entries[(int)__globalContext.Visuelembase.Elements.RightIndex].X)) + (Int16)(1));}
{rect.Entries[(int)__globalContext.Visuelembase.Elements.TopIndex].X=(Int16)((Int16)((Int16)(rect.Entries[(int)__globalContext.Visuelembase.Elements.TopIndex].X)) + (Int16)(1));}
{rect.Entries[(int)__globalContext.Visuelembase.Elements.BottomIndex].Y=(Int16)((Int16)((Int16)(rect.Entries[(int)__globalContext.Visuelembase.Elements.BottomIndex].Y)) + (Int16)(1));}
{rect.Entries[(int)__globalContext.Visuelembase.Elements.TopIndex].Y=(Int16)((Int16)((Int16)(rect.Entries[(int)__globalContext.Visuelembase.Elements.TopIndex].Y)) + (Int16)(1));}
{rect.Entries[(int)__globalContext.Visuelembase.Elements.LeftIndex].X=rect.Entries[(int)__globalContext.Visuelembase.Elements.LeftIndex].X;}
{rect.Entries[(int)__globalContext.Visuelembase.Elements.BottomIndex].X=rect.Entries[(int)__globalContext.Visuelembase.Elements.BottomIndex].X;}
{rect.Entries[(int)__globalContext.Visuelembase.Elements.LeftIndex].Y=rect.Entries[(int)__globalContext.Visuelembase.Elements.LeftIndex].Y;}
{rect.Entries[(int)__globalContext.Visuelembase.Elements.RightIndex].Y=rect.Entries[(int)__globalContext.Visuelembase.Elements.RightIndex].Y;}
{lineColors.Foreground=ContentHeight & 4294967295L;}
{lineDrawer.DrawVerticalBar(painter,clientData,rect.Entries[(int)__globalContext.Visuelembase.Elements.LeftIndex].X,rect.Entries[(int)__globalContext.Visuelembase.Elements.LeftIndex].Y,(short)((Int16)((Int16)(rect.Entries[(int)__globalContext.Visuelembase.Elements.BottomIndex].Y)) + (Int16)(1)),lineColors.Foreground, GlobalContext);}
{lineDrawer.DrawHorizontalBar(painter,clientData,rect.Entries[(int)__globalContext.Visuelembase.Elements.LeftIndex].Y,rect.Entries[(int)__globalContext.Visuelembase.Elements.LeftIndex].X,rect.Entries[(int)__globalContext.Visuelembase.Elements.RightIndex].X,lineColors.Foreground, GlobalContext);}
{lineColors.Foreground=ContentWidth & 4294967295L;}
{lineDrawer.DrawVerticalBar(painter,clientData,rect.Entries[(int)__globalContext.Visuelembase.Elements.RightIndex].X,rect.Entries[(int)__globalContext.Visuelembase.Elements.RightIndex].Y,rect.Entries[(int)__globalContext.Visuelembase.Elements.TopIndex].Y,lineColors.Foreground, GlobalContext);}
{lineDrawer.DrawHorizontalBar(painter,clientData,rect.Entries[(int)__globalContext.Visuelembase.Elements.BottomIndex].Y,rect.Entries[(int)__globalContext.Visuelembase.Elements.BottomIndex].X,rect.Entries[(int)__globalContext.Visuelembase.Elements.TopIndex].X,lineColors.Foreground, GlobalContext);}
{rect.Entries[(int)__globalContext.Visuelembase.Elements.TopIndex].X=(Int16)((Int16)((Int16)(rect.Entries[(int)__globalContext.Visuelembase.Elements.TopIndex].X)) + ((-1)));}
{rect.Entries[(int)__globalContext.Visuelembase.Elements.RightIndex].X=(Int16)((Int16)((Int16)(rect.Entries[(int)__globalContext.Visuelembase.Elements.RightIndex].X)) + ((-1)));}
{rect.Entries[(int)__globalContext.Visuelembase.Elements.BottomIndex].Y=(Int16)((Int16)((Int16)(rect.Entries[(int)__globalContext.Visuelembase.Elements.BottomIndex].Y)) + ((-1)));}
{rect.Entries[(int)__globalContext.Visuelembase.Elements.TopIndex].Y=(Int16)((Int16)((Int16)(rect.Entries[(int)__globalContext.Visuelembase.Elements.TopIndex].Y)) + ((-1)));}
{rect.Entries[(int)__globalContext.Visuelembase.Elements.RightIndex].Y=(Int16)((Int16)((Int16)(rect.Entries[(int)__globalContext.Visuelembase.Elements.RightIndex].Y)) + (Int16)(1));}
{lineColors.Foreground=Coordinates.Foreground & 4294967295L;}
{lineDrawer.DrawVerticalBar(painter,clientData,rect.Entries[(int)__globalContext.Visuelembase.Elements.RightIndex].X,rect.Entries[(int)__globalContext.Visuelembase.Elements.RightIndex].Y,rect.Entries[(int)__globalContext.Visuelembase.Elements.TopIndex].Y,lineColors.Foreground, GlobalContext);}
{lineDrawer.DrawHorizontalBar(painter,clientData,rect.Entries[(int)__globalContext.Visuelembase.Elements.BottomIndex].Y,rect.Entries[(int)__globalContext.Visuelembase.Elements.BottomIndex].X,(short)((Int16)((Int16)(rect.Entries[(int)__globalContext.Visuelembase.Elements.TopIndex].X)) + (Int16)(1)),lineColors.Foreground, GlobalContext);}
return result; }
/// <summary>
/// Routes a pointer event while IsVisible is false. With an input handler and a non-negative
/// ElementIndex, the handler's HandleMouseEvent decides. With a handler but a negative index,
/// nothing happens and the result is false. Without a handler, HitTestElement tests the event
/// against OwnerElement. visuEvent must be a VisuEvent, or the cast throws.
/// </summary>
public virtual bool HandleInput( PELTELOR.ElreVia.VisuGenerated.IVisuStructEvent visuEvent, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
__GlobalContext __globalContext = (__GlobalContext)GlobalContext;
bool result=false;
PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs.VisuFbInput input = InputHandler;



if(!RuntimeState.IsVisible)
{
if(!object.ReferenceEquals(InputHandler,__globalContext.Visuelembase.Elements.Null))
{
if(!(ElementIndex < 0))
{

result = input.HandleMouseEvent((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent)visuEvent,ClientData,this,ElementIndex, GlobalContext);
}
}
else { {result = __globalContext.Visuelembase.HitTestElement((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent)visuEvent,ClientData,OwnerElement, GlobalContext);}}}
return result; }
/// <summary>
/// Answers a query about the element. For RequestedInfo Slot17, it puts IsEnabled, converted by
/// BOOL_TO_DWORD, into Param1 and returns Level0. Any other request goes to ReadAccessValue with
/// the state flags, whether an active handler exists, the geometry and ElementIndex in a wrapper.
/// The value left in the wrapper is written back, so this call can change ElementIndex.
/// </summary>
public virtual System.Int16 ElementInfo( PELTELOR.ElreVia.VisuGenerated.IVisu_StructElementInfo info, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
__GlobalContext __globalContext = (__GlobalContext)GlobalContext;
System.Int16 result=0;
PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs.VisuFbInput input = InputHandler;
bool isInactive = false;
// isInactive is true when the handler reports FieldGroupAccess.Start, the same answer that
// IsBuildReady treats as not ready. Without a handler, or with a negative index, it stays false.
if(!object.ReferenceEquals(input,__globalContext.Visuelembase.Elements.Null) && ElementIndex >= 0)
{
{isInactive = (input.GetElementInfo(ClientData,this,ElementIndex, GlobalContext)==__globalContext.Visuinputs.FieldGroupAccess.Start);}
}
if(__globalContext.Visuelembase.ElementInfo2.Slot17 == ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.StructElementInfo)info).RequestedInfo)
{
{((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.StructElementInfo)info).Param1=PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.BOOL_TO_DWORD(RuntimeState.IsEnabled) & 4294967295L;}
{result=__globalContext.Visuelembase.ElementInfo2.Level0;}
return result; }
else
{
// geometry refers to PositionRect itself, not a copy, so ReadAccessValue sees the live values.
PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry geometry = PositionRect;
PELTELOR.ElreVia.ConvertedIECCode.IntWrapper indexWrapper = new PELTELOR.ElreVia.ConvertedIECCode.IntWrapper(ElementIndex);
{result=__globalContext.Visuelembase.ReadAccessValue((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.StructElementInfo)info,RuntimeState.IsVisible,RuntimeState.IsEnabled,!object.ReferenceEquals(InputHandler,__globalContext.Visuelembase.Elements.Null) && !isInactive,indexWrapper,geometry, GlobalContext);}
ElementIndex=indexWrapper.value;
return result; }
}
/// <summary>
/// Combines into one value the checksums of each binding that differs from Elements.Null, the text
/// checksum over the dynamic texts and ElementTexts, BorderStyleIndex and errorState, masking to 32
/// bits between the folds. GetUpdateRects compares this value with the one stored in the slot.
/// Values not folded in here, such as errorText and PositionRect, do not enter that comparison.
/// </summary>
public virtual long ComputeChecksum(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
__GlobalContext __globalContext = (__GlobalContext)GlobalContext;
long result=0;
long textChecksum = 0;
if(!object.ReferenceEquals(StateBinding,__globalContext.Visuelembase.Elements.Null))
{
{result=__globalContext.Visuelembase.VisuFctAddChecksum(result,StateBinding.GetChecksum(GlobalContext), GlobalContext);}
{result=result & 4294967295L;}
}
if(!object.ReferenceEquals(ValueBinding,__globalContext.Visuelembase.Elements.Null))
{
{result=__globalContext.Visuelembase.VisuFctAddChecksum(result,ValueBinding.GetChecksum(GlobalContext), GlobalContext);}
{result=result & 4294967295L;}
}
if(!object.ReferenceEquals(PrimaryBinding,__globalContext.Visuelembase.Elements.Null))
{
{result=__globalContext.Visuelembase.VisuFctAddChecksum(result,PrimaryBinding.GetChecksum(GlobalContext), GlobalContext);}
{result=result & 4294967295L;}
}
if(!object.ReferenceEquals(VisibilityBinding,__globalContext.Visuelembase.Elements.Null))
{
{result=__globalContext.Visuelembase.VisuFctAddChecksum(result,VisibilityBinding.Checksum(GlobalContext), GlobalContext);}
{result=result & 4294967295L;}
}
{textChecksum=__globalContext.Visuelembase.ComputeChecksum(DynamicTextBinding,ElementTexts, GlobalContext) & 4294967295L;}
{result=__globalContext.Visuelembase.VisuFctAddChecksum(result,textChecksum, GlobalContext);}
{result=result & 4294967295L;}
{result=__globalContext.Visuelembase.VisuFctAddChecksum(result,BorderStyleIndex, GlobalContext);}
{result=result & 4294967295L;}
{result=__globalContext.Visuelembase.VisuFctAddChecksum(result,errorState, GlobalContext);}
return result; }
}
}
}
