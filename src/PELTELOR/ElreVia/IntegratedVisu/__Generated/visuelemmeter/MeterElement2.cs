/*
 * Defines a meter element, MeterElement2, together with the small data classes that hold its
 * scale, labels, limits, thresholds, needle style and live value. Each data class follows one
 * lifecycle: the context constructor calls Reset, Reset calls __init to set defaults, and
 * __getDeepCopy builds a fresh instance and then lets __MOVE overwrite its fields. Outside data
 * reaches the element through SetValuesGeneric, a Hashtable keyed by boxed long ids, where each id
 * writes one nested field. CreateAnimationInstances has to run first for the value id so that
 * ValueSource exists when SetValuesGeneric writes to it. The classes that hold only constants
 * supply short codes.
 */
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter {
using System;
using System.Collections;
using PELTELOR.ElreVia.ConvertedIECCode;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;
using PELTELOR.ElreVia.VisuGenerated;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler;
/// <summary>
/// Adds ElementText to the fields inherited from MeterElement3 and supplies the copy,
/// generic-assignment and reset members for the whole field set.
/// </summary>
public class MeterElement2:MeterElement3
,IVisualElementIECGenericAccess
,IVisualElementIEC
,IGenericAccess
 {
/// <summary>
/// Holds the last code passed to SetErrorState and starts at zero.
/// </summary>
protected long errorCode=0L;
/// <summary>
/// Holds the last text passed to SetErrorText and starts as "???".
/// </summary>
protected string errorText="???";
/// <summary>
/// The cast throws InvalidCastException for a non-null context of another IGlobalContext type, so a
/// __GlobalContext is required. ResetState then runs __init, which creates ElementText.
/// </summary>
public MeterElement2(IGlobalContext GlobalContext) : base (GlobalContext) {
__GlobalContext globalContext = (__GlobalContext)GlobalContext;
ResetState(false, false, GlobalContext);
}
/// <summary>
/// Base fields are set first. ElementText is then replaced with a new TextValue, so any Reset
/// discards the previous text object.
/// </summary>
public override void __init(IGlobalContext GlobalContext) {
base.__init(GlobalContext);
__GlobalContext globalContext = (__GlobalContext)GlobalContext;
ElementText = new TextValue(GlobalContext);
}
public TextValue  ElementText;
/// <summary>
/// The constructor runs __init with defaults, and __MOVE then overwrites every field from this
/// instance.
/// </summary>
public override object __getDeepCopy(IGlobalContext GlobalContext){
__GlobalContext globalContext = (__GlobalContext)GlobalContext;
MeterElement2 copy = new MeterElement2(GlobalContext);
copy.__MOVE(this, GlobalContext);
return copy;
}
/// <summary>
/// Copies in three ways. Plain fields and object references such as HostVisualisation, ClientData,
/// SelfElement and ValueSource are assigned directly, so source and copy share those objects.
/// NormalText, AlternateText and StatusText receive the source content through their own __MOVE.
/// The structured fields get new objects from __getDeepCopy.
/// </summary>
public override void __MOVE(object obj,IGlobalContext GlobalContext){
MeterElement2 source = (MeterElement2)obj;
ShapeKind = source.ShapeKind;
LineColor = source.LineColor;
ShadowColor2 = source.ShadowColor2;
LineWidth = source.LineWidth;
NormalText.__MOVE(source.NormalText);
AlternateText.__MOVE(source.AlternateText);
ValueLabel = (ElementTextsStruct)source.ValueLabel.__getDeepCopy(GlobalContext);
ScaleLabel = (ElementTextsStruct)source.ScaleLabel.__getDeepCopy(GlobalContext);
// The float cast only restates the type; the value is assigned unchanged.
CurrentValue = (float)source.CurrentValue;
ScaleColor = source.ScaleColor;
ScaleShadowColor = source.ScaleShadowColor;
PointerColor = source.PointerColor;
TickCount = source.TickCount;
SubTickCount = source.SubTickCount;
TickStep = (float)source.TickStep;
IsValueBound = source.IsValueBound;
ScaleStartX = source.ScaleStartX;
ScaleStartY = source.ScaleStartY;
ScaleEndX = source.ScaleEndX;
ScaleEndY = source.ScaleEndY;
ScaleMargin = source.ScaleMargin;
ArcStartX = source.ArcStartX;
ArcStartY = source.ArcStartY;
ArcEndX = source.ArcEndX;
ArcEndY = source.ArcEndY;
ArcStepX = (float)source.ArcStepX;
ArcStepY = (float)source.ArcStepY;
PlotLeft = source.PlotLeft;
PlotTop = source.PlotTop;
InnerRight = source.InnerRight;
InnerBottom = source.InnerBottom;
InnerLeft = source.InnerLeft;
InnerTop = source.InnerTop;
HasShadow = source.HasShadow;
IsReversed = source.IsReversed;
Outline = (ElementStateListStruct)source.Outline.__getDeepCopy(GlobalContext);
ClientData = source.ClientData;
ClipShape = (ElementStateArrayStruct)source.ClipShape.__getDeepCopy(GlobalContext);
ValueFormatter = (RealFormattedText)source.ValueFormatter.__getDeepCopy(GlobalContext);
IsStatic = source.IsStatic;
HostVisualisation = source.HostVisualisation;
ElementInfoIndex = source.ElementInfoIndex;
CurrentRect = (VisuRectangle)source.CurrentRect.__getDeepCopy(GlobalContext);
UpdateRect = (VisuRectangle)source.UpdateRect.__getDeepCopy(GlobalContext);
SurroundingRect = (VisuRectangle)source.SurroundingRect.__getDeepCopy(GlobalContext);
SegmentLength = source.SegmentLength;
RangeSnapshot = (MeterScale)source.RangeSnapshot.__getDeepCopy(GlobalContext);
NeedsRedraw = source.NeedsRedraw;
StatusText.__MOVE(source.StatusText);
IsRotated = source.IsRotated;
SelectionState = source.SelectionState;
ClientRegistrationId = source.ClientRegistrationId;
SelfElement = source.SelfElement;
// ValueSource is shared, not deep-copied. Setting ValueSource.Value on the copy through
// SetValuesGeneric therefore also changes what the source element sees.
ValueSource = source.ValueSource;
PendingFlags = source.PendingFlags;
ElementBounds = (ElementGeometry)source.ElementBounds.__getDeepCopy(GlobalContext);
LayoutMode = (ThresholdLevels)source.LayoutMode.__getDeepCopy(GlobalContext);
ValueRange = (MeterScale)source.ValueRange.__getDeepCopy(GlobalContext);
ElementSettings = (MeterLabels)source.ElementSettings.__getDeepCopy(GlobalContext);
ScaleMargins = (MeterLimits)source.ScaleMargins.__getDeepCopy(GlobalContext);
ZoneData = (NeedleStyle)source.ZoneData.__getDeepCopy(GlobalContext);
// ElementText is deep-copied, so later text changes on the copy do not reach the source.
ElementText = (TextValue)source.ElementText.__getDeepCopy(GlobalContext);
}
/// <summary>
/// Looks up each known id as a boxed long. A key boxed as int with the same number does not match,
/// because Int64 and Int32 are not equal as objects. Entries are applied in the fixed order below.
/// The first failing conversion jumps to the catch, so earlier fields stay changed and later ones
/// are skipped.
/// </summary>
public virtual void SetValuesGeneric(Hashtable values){
// id and val sit outside the try so that the catch can report which entry failed.
object id = null;
object val = null;
try {
id = 4062784938L;
if(values.ContainsKey(id)) {
val = values[id];
// val must be a string. Any other type throws InvalidCastException here and stops the remaining
// assignments.
ElementText.Text = new __IecString((string)val);
}
id = 2216112L;
if(values.ContainsKey(id)) {
val = values[id];
// ValueSource is only created by CreateAnimationInstances or by a copy. If it is still null, this
// line throws NullReferenceException, the catch logs it, and every later id is skipped.
ValueSource.Value=(Convert.ToSingle(val));
}
id = 3549563837L;
if(values.ContainsKey(id)) {
val = values[id];
// Convert.ToInt16 throws OverflowException outside -32768..32767. For example, 40000 stops
// processing here and leaves the bounds and everything after them unchanged.
PendingFlags=(Convert.ToInt16(val));
}
id = 1649127785L;
if(values.ContainsKey(id)) {
val = values[id];
// The five bounds values (Left, Top, Width, Height, Angle) each have their own id, so a table can
// move or resize the element without touching the other four.
ElementBounds.Left=(Convert.ToInt16(val));
}
id = 357335551L;
if(values.ContainsKey(id)) {
val = values[id];
ElementBounds.Top=(Convert.ToInt16(val));
}
id = 2422045748L;
if(values.ContainsKey(id)) {
val = values[id];
ElementBounds.Width=(Convert.ToInt16(val));
}
id = 2134141914L;
if(values.ContainsKey(id)) {
val = values[id];
ElementBounds.Height=(Convert.ToInt16(val));
}
id = 3719097617L;
if(values.ContainsKey(id)) {
val = values[id];
ElementBounds.Angle=(Convert.ToInt16(val));
}
id = 3087024125L;
if(values.ContainsKey(id)) {
val = values[id];
LayoutMode.Level1=(Convert.ToInt16(val));
}
id = 2640826223L;
if(values.ContainsKey(id)) {
val = values[id];
LayoutMode.Level2=(Convert.ToInt16(val));
}
id = 3675497837L;
if(values.ContainsKey(id)) {
val = values[id];
LayoutMode.Level3=(Convert.ToInt16(val));
}
id = 3841252171L;
if(values.ContainsKey(id)) {
val = values[id];
LayoutMode.Level4=(Convert.ToInt16(val));
}
id = 1404881523L;
if(values.ContainsKey(id)) {
val = values[id];
// The scale range values are converted with Convert.ToSingle, so strings and numbers of any
// numeric type are accepted as long as they parse.
ValueRange.Minimum=(Convert.ToSingle(val));
}
id = 3837067714L;
if(values.ContainsKey(id)) {
val = values[id];
ValueRange.Maximum=(Convert.ToSingle(val));
}
id = 2867424708L;
if(values.ContainsKey(id)) {
val = values[id];
ValueRange.MajorStep=(Convert.ToSingle(val));
}
id = 440407611L;
if(values.ContainsKey(id)) {
val = values[id];
ValueRange.MinorStep=(Convert.ToSingle(val));
}
id = 2114303691L;
if(values.ContainsKey(id)) {
val = values[id];
ValueRange.Decimals=(Convert.ToInt16(val));
}
id = 1527935698L;
if(values.ContainsKey(id)) {
val = values[id];
ValueRange.Flags=(Convert.ToInt64(val));
}
id = 3242473866L;
if(values.ContainsKey(id)) {
val = values[id];
// A direct unboxing cast: only a boxed bool works. A string such as "true" or an int 1 throws and
// ends processing.
ValueRange.ShowLabels=(bool)val;
}
id = 2835560641L;
if(values.ContainsKey(id)) {
val = values[id];
ValueRange.ShowUnits=(bool)val;
}
id = 2431819421L;
if(values.ContainsKey(id)) {
val = values[id];
ElementSettings.Style=(Convert.ToInt16(val));
}
id = 518627256L;
if(values.ContainsKey(id)) {
val = values[id];
// The caption has two ids. This one fills Characters from the string, and the next replaces Text,
// so a table may set either form or both.
ElementSettings.Caption.Characters=(__IecString.__toCharArray((string)val));
}
id = 2750573338L;
if(values.ContainsKey(id)) {
val = values[id];
ElementSettings.Caption.Text = new __IecString((string)val);
}
id = 2798229494L;
if(values.ContainsKey(id)) {
val = values[id];
ElementSettings.Range.FontName = new __IecString((string)val);
}
id = 942122628L;
if(values.ContainsKey(id)) {
val = values[id];
ElementSettings.Range.Size=(Convert.ToInt16(val));
}
id = 3057670479L;
if(values.ContainsKey(id)) {
val = values[id];
ElementSettings.Range.Style=(Convert.ToInt64(val));
}
id = 4249794590L;
if(values.ContainsKey(id)) {
val = values[id];
ElementSettings.Range.Weight=(Convert.ToInt64(val));
}
id = 3675475996L;
if(values.ContainsKey(id)) {
val = values[id];
ElementSettings.Range.Color=(Convert.ToInt64(val));
}
id = 1500670465L;
if(values.ContainsKey(id)) {
val = values[id];
ElementSettings.Unit.Characters=(__IecString.__toCharArray((string)val));
}
id = 637329562L;
if(values.ContainsKey(id)) {
val = values[id];
ElementSettings.Unit.Text = new __IecString((string)val);
}
id = 993465544L;
if(values.ContainsKey(id)) {
val = values[id];
ElementSettings.Width=(Convert.ToInt16(val));
}
id = 743178379L;
if(values.ContainsKey(id)) {
val = values[id];
ElementSettings.Height=(Convert.ToInt16(val));
}
id = 1424605876L;
if(values.ContainsKey(id)) {
val = values[id];
ScaleMargins.LowLimit=(Convert.ToInt16(val));
}
id = 602862114L;
if(values.ContainsKey(id)) {
val = values[id];
ScaleMargins.HighLimit=(Convert.ToInt16(val));
}
id = 1014894607L;
if(values.ContainsKey(id)) {
val = values[id];
ScaleMargins.WarnLow=(Convert.ToInt16(val));
}
id = 1266229401L;
if(values.ContainsKey(id)) {
val = values[id];
ScaleMargins.WarnHigh=(Convert.ToInt16(val));
}
id = 4034249374L;
if(values.ContainsKey(id)) {
val = values[id];
ZoneData.LineColor=(Convert.ToInt64(val));
}
id = 2170283381L;
if(values.ContainsKey(id)) {
val = values[id];
ZoneData.Filled=(bool)val;
}
id = 2193440500L;
if(values.ContainsKey(id)) {
val = values[id];
ZoneData.FillColor=(Convert.ToInt64(val));
}
id = 2517998836L;
if(values.ContainsKey(id)) {
val = values[id];
ZoneData.Rounded=(bool)val;
}
id = 1765149973L;
if(values.ContainsKey(id)) {
val = values[id];
ZoneData.Shadow=(bool)val;
}
id = 1796243933L;
if(values.ContainsKey(id)) {
val = values[id];
ZoneData.LineWidth=(Convert.ToInt16(val));
}
id = 2264771898L;
if(values.ContainsKey(id)) {
val = values[id];
// Needs an actual MeterScale2[] instance. The array is stored by reference, not copied.
ZoneData.Segments.Items=((MeterScale2[])val);
}
id = 27094815L;
if(values.ContainsKey(id)) {
val = values[id];
ZoneData.Segments.Index=(Convert.ToInt16(val));
}
} catch(Exception exc) {
// Prints the id and value of the failing entry, then the stack trace, to the console. The caller
// gets no exception and no return value.
Console.WriteLine("Invalid assignment: id = " + id + ", value = " + val);
Console.WriteLine(exc.StackTrace);
};
}
/// <summary>
/// Creates ValueSource only when the value id is present and the field is still null. An existing
/// instance is kept, so repeated calls do not replace it.
/// </summary>
public virtual void CreateAnimationInstances(Hashtable values,IGlobalContext GlobalContext){
object id = null;
try {
id = 2216112L;
if(values.ContainsKey(id)) {
if(null == ValueSource) ValueSource = new MeterValue(GlobalContext);
}
} catch(Exception exc) {
Console.WriteLine(exc.StackTrace);
};
}
/// <summary>
/// The try block is empty: nothing is created and the values table is not read.
/// </summary>
public virtual void CreateMultipleUsageInstances(Hashtable values,IGlobalContext GlobalContext){
object id = null;
try {
} catch(Exception exc) {
Console.WriteLine(exc.StackTrace);
};
}
/// <summary>
/// Only stores the code in errorCode. Nothing in this class reads it.
/// </summary>
public void SetErrorState(long dwError){
errorCode = dwError;
}
public void SetErrorText(string stError){
errorText = stError;
}
/// <summary>
/// Re-runs __init, which rebuilds the base state and a new ElementText. initRetains and inCopyCode
/// are ignored, and the result is always false.
/// </summary>
public override bool ResetState(bool initRetains,bool inCopyCode,IGlobalContext GlobalContext){
__init(GlobalContext);
bool result = false;
return result;
}
/// <summary>
/// Does nothing and always returns false.
/// </summary>
public override  bool UnregisterClientData(bool inCopyCode, IGlobalContext GlobalContext){
bool result = false;
return result;
}
/// <summary>
/// Empty, so refreshing this element changes no state.
/// </summary>
public override  void Refresh(IGlobalContext GlobalContext){}
/// <summary>
/// Returns a new __IecString object, not ElementText.Text itself. Its content comes from
/// ElementText.Text via two __MOVE steps through a temporary string, so despite the name it is not
/// empty when ElementText holds text.
/// </summary>
public override  __IecString CreateEmptyString(IGlobalContext GlobalContext) {
__IecString result = new __IecString();
__IecString text = new __IecString();
text.__MOVE(ElementText.Text);
result.__MOVE(text);
return result;
}
}
/// <summary>
/// Range and step values for the meter scale, as written through the ValueRange and RangeSnapshot
/// fields.
/// </summary>
public class MeterScale {
public float Minimum;
public float Maximum;
public float MajorStep;
public float MinorStep;
public short Decimals;
public long Flags;
public bool ShowLabels;
public bool ShowUnits;
/// <summary>
/// The context constructor fills in defaults through Reset. The parameterless constructor leaves
/// every field at zero or false and relies on __MOVE to fill it.
/// </summary>
public MeterScale(IGlobalContext GlobalContext) {
__GlobalContext globalContext = (__GlobalContext)GlobalContext;
Reset(false, false, GlobalContext);
}
public MeterScale(){}
public virtual  void __init(IGlobalContext GlobalContext) {
__GlobalContext globalContext = (__GlobalContext)GlobalContext;
// Defaults: range 0 to 100, major step 20, minor step 5, one decimal, labels and units hidden.
Minimum=0.0f;
Maximum=100.0f;
MajorStep=20.0f;
MinorStep=5.0f;
Decimals=1;
Flags=((long)4294967295L);
ShowLabels=false;
ShowUnits=false;
}
/// <summary>
/// Uses the parameterless constructor because __MOVE overwrites all eight fields anyway.
/// </summary>
public virtual object __getDeepCopy(IGlobalContext GlobalContext){
__GlobalContext globalContext = (__GlobalContext)GlobalContext;
MeterScale copy = new MeterScale();
copy.__MOVE(this, GlobalContext);
return copy;
}
public virtual void __MOVE(object obj, IGlobalContext GlobalContext)
{
MeterScale source = (MeterScale)obj;
Minimum=(float)source.Minimum;
Maximum=(float)source.Maximum;
MajorStep=(float)source.MajorStep;
MinorStep=(float)source.MinorStep;
Decimals=source.Decimals;
Flags=source.Flags;
ShowLabels=source.ShowLabels;
ShowUnits=source.ShowUnits;
}
public virtual  bool Reset(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext) {
__init(GlobalContext);
bool result = false;
return result;
}
}
/// <summary>
/// A float Offset with an IsEnabled switch, both reset to 0 and false.
/// </summary>
public class MeterOffset {
public float Offset;
public bool IsEnabled;
public MeterOffset(IGlobalContext GlobalContext) {
__GlobalContext globalContext = (__GlobalContext)GlobalContext;
Reset(false, false, GlobalContext);
}
public MeterOffset(){}
public virtual  void __init(IGlobalContext GlobalContext) {
__GlobalContext globalContext = (__GlobalContext)GlobalContext;
Offset=0.0f;
IsEnabled=false;
}
public virtual object __getDeepCopy(IGlobalContext GlobalContext){
__GlobalContext globalContext = (__GlobalContext)GlobalContext;
MeterOffset copy = new MeterOffset();
copy.__MOVE(this, GlobalContext);
return copy;
}
public virtual void __MOVE(object obj, IGlobalContext GlobalContext)
{
MeterOffset source = (MeterOffset)obj;
Offset=(float)source.Offset;
IsEnabled=source.IsEnabled;
}
public virtual  bool Reset(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext) {
__init(GlobalContext);
bool result = false;
return result;
}
}
/// <summary>
/// Holds the raw value written through SetValuesGeneric and a separate DisplayValue that changes
/// only through SyncDisplay or __MOVE.
/// </summary>
public class MeterValue {
public float Value;
public float DisplayValue;
public MeterValue(IGlobalContext GlobalContext) {
__GlobalContext globalContext = (__GlobalContext)GlobalContext;
Reset(false, false, GlobalContext);
}
/// <summary>
/// Only Value is reset. DisplayValue starts at the float default 0 on construction and keeps its
/// current value on later Resets.
/// </summary>
public virtual  void __init(IGlobalContext GlobalContext) {
__GlobalContext globalContext = (__GlobalContext)GlobalContext;
Value=0.0f;
}
public virtual object __getDeepCopy(IGlobalContext GlobalContext){
__GlobalContext globalContext = (__GlobalContext)GlobalContext;
MeterValue copy = new MeterValue(GlobalContext);
copy.__MOVE(this, GlobalContext);
return copy;
}
public virtual void __MOVE(object obj, IGlobalContext GlobalContext)
{
MeterValue source = (MeterValue)obj;
Value=(float)source.Value;
DisplayValue=(float)source.DisplayValue;
}
/// <summary>
/// Truncates each float toward zero, passes it to __Rotate.ror with 1 and 32, and adds the two
/// results. For example, Value 3.7 and 3.2 both become 3, so fractional changes do not alter the
/// checksum.
/// </summary>
public virtual long __checksum() {
long checksum = 0L;
checksum += __Predefined.__Rotate.ror((long)Value, 1, 32);
checksum += __Predefined.__Rotate.ror((long)DisplayValue, 1, 32);
return checksum;
}
public virtual  bool Reset(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext) {
__init(GlobalContext);
bool result = false;
return result;
}
/// <summary>
/// Copies Value into DisplayValue. Until this runs, DisplayValue keeps whatever it held before.
/// </summary>
public virtual void SyncDisplay(IGlobalContext GlobalContext){
DisplayValue=(float)Value;
}
public virtual long GetChecksum(IGlobalContext GlobalContext) {
return __checksum();
}
}
/// <summary>
/// Codes 0 and 2; no code 1 is defined.
/// </summary>
public class ValueModes {
public const short Absolute=0;
public const short Relative=2;
public ValueModes(){}
}
/// <summary>
/// Four short levels, all reset to 0 and written through the LayoutMode ids of SetValuesGeneric.
/// </summary>
public class ThresholdLevels {
public short Level1;
public short Level2;
public short Level3;
public short Level4;
public ThresholdLevels(IGlobalContext GlobalContext) {
__GlobalContext globalContext = (__GlobalContext)GlobalContext;
Reset(false, false, GlobalContext);
}
public virtual  void __init(IGlobalContext GlobalContext) {
__GlobalContext globalContext = (__GlobalContext)GlobalContext;
Level1=(short)0;
Level2=(short)0;
Level3=(short)0;
Level4=(short)0;
}
public virtual object __getDeepCopy(IGlobalContext GlobalContext){
__GlobalContext globalContext = (__GlobalContext)GlobalContext;
ThresholdLevels copy = new ThresholdLevels(GlobalContext);
copy.__MOVE(this, GlobalContext);
return copy;
}
public virtual void __MOVE(object obj, IGlobalContext GlobalContext)
{
ThresholdLevels source = (ThresholdLevels)obj;
Level1=source.Level1;
Level2=source.Level2;
Level3=source.Level3;
Level4=source.Level4;
}
public virtual  bool Reset(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext) {
__init(GlobalContext);
bool result = false;
return result;
}
}
/// <summary>
/// Shape codes 0 to 3 as shorts.
/// </summary>
public class Shapes {
public const short Round=0;
public const short Square=1;
public const short Triangle=2;
public const short Diamond=3;
public Shapes(){}
}
public class Toggle {
public const short Off=0;
public const short On=1;
public Toggle(){}
}
public class Orientation {
public const short Horizontal=0;
public const short Vertical=1;
public Orientation(){}
}
public class Alignment {
public const short Left=0;
public const short Right=1;
public Alignment(){}
}
/// <summary>
/// Label settings: a style code, caption, font, unit text and a size that defaults to 34 by 14.
/// </summary>
public class MeterLabels {
public short Style;
public CaptionText Caption;
public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FontStruct Range;
public UnitText Unit;
public short Width;
public short Height;
public MeterLabels(IGlobalContext GlobalContext) {
__GlobalContext globalContext = (__GlobalContext)GlobalContext;
Reset(false, false, GlobalContext);
}
public virtual  void __init(IGlobalContext GlobalContext) {
__GlobalContext globalContext = (__GlobalContext)GlobalContext;
Style=(short)0;
// New Caption, Range and Unit objects are created on every Reset, so references taken earlier keep
// the old objects.
Caption = new CaptionText(GlobalContext);
Range = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FontStruct(GlobalContext);
Unit = new UnitText(GlobalContext);
Width=(short)34;
Height=(short)14;
}
public virtual object __getDeepCopy(IGlobalContext GlobalContext){
__GlobalContext globalContext = (__GlobalContext)GlobalContext;
MeterLabels copy = new MeterLabels(GlobalContext);
copy.__MOVE(this, GlobalContext);
return copy;
}
/// <summary>
/// The three nested objects are deep-copied, so the copy can change its caption, font or unit
/// without affecting the source.
/// </summary>
public virtual void __MOVE(object obj, IGlobalContext GlobalContext)
{
MeterLabels source = (MeterLabels)obj;
Style=source.Style;
Caption = (CaptionText) source.Caption.__getDeepCopy(GlobalContext);
Range = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FontStruct) source.Range.__getDeepCopy(GlobalContext);
Unit = (UnitText) source.Unit.__getDeepCopy(GlobalContext);
Width=source.Width;
Height=source.Height;
}
public virtual  bool Reset(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext) {
__init(GlobalContext);
bool result = false;
return result;
}
}
public class Activity {
public const short Inactive=0;
public const short Active=1;
public Activity(){}
}
/// <summary>
/// Stores a caption both as a char array and as an __IecString. The two are set by separate ids and
/// are not kept in step with each other.
/// </summary>
public class CaptionText {
public char[] Characters;
public __IecString Text;
public CaptionText(IGlobalContext GlobalContext) {
__GlobalContext globalContext = (__GlobalContext)GlobalContext;
Reset(false, false, GlobalContext);
}
public virtual  void __init(IGlobalContext GlobalContext) {
__GlobalContext globalContext = (__GlobalContext)GlobalContext;
// Characters is not set here and stays null until assigned.
Text = new __IecString();
}
public virtual object __getDeepCopy(IGlobalContext GlobalContext){
__GlobalContext globalContext = (__GlobalContext)GlobalContext;
CaptionText copy = new CaptionText(GlobalContext);
copy.__MOVE(this, GlobalContext);
return copy;
}
public virtual void __MOVE(object obj, IGlobalContext GlobalContext)
{
CaptionText source = (CaptionText)obj;
// The array reference is shared with the source, while Text receives content through __MOVE into
// this object's own string.
Characters=(char[])source.Characters;
Text.__MOVE(source.Text);
}
public virtual  bool Reset(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext) {
__init(GlobalContext);
bool result = false;
return result;
}
}
/// <summary>
/// Same layout and copy rules as CaptionText, used for the unit label.
/// </summary>
public class UnitText {
public char[] Characters;
public __IecString Text;
public UnitText(IGlobalContext GlobalContext) {
__GlobalContext globalContext = (__GlobalContext)GlobalContext;
Reset(false, false, GlobalContext);
}
public virtual  void __init(IGlobalContext GlobalContext) {
__GlobalContext globalContext = (__GlobalContext)GlobalContext;
Text = new __IecString();
}
public virtual object __getDeepCopy(IGlobalContext GlobalContext){
__GlobalContext globalContext = (__GlobalContext)GlobalContext;
UnitText copy = new UnitText(GlobalContext);
copy.__MOVE(this, GlobalContext);
return copy;
}
public virtual void __MOVE(object obj, IGlobalContext GlobalContext)
{
UnitText source = (UnitText)obj;
// The array reference is shared with the source, while Text is moved into this object's own
// string.
Characters=(char[])source.Characters;
Text.__MOVE(source.Text);
}
public virtual  bool Reset(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext) {
__init(GlobalContext);
bool result = false;
return result;
}
}
/// <summary>
/// Four short limits, all reset to 0 and written through the ScaleMargins ids.
/// </summary>
public class MeterLimits {
public short LowLimit;
public short HighLimit;
public short WarnLow;
public short WarnHigh;
public MeterLimits(IGlobalContext GlobalContext) {
__GlobalContext globalContext = (__GlobalContext)GlobalContext;
Reset(false, false, GlobalContext);
}
public MeterLimits(){}
public virtual  void __init(IGlobalContext GlobalContext) {
__GlobalContext globalContext = (__GlobalContext)GlobalContext;
LowLimit=(short)0;
HighLimit=(short)0;
WarnLow=(short)0;
WarnHigh=(short)0;
}
/// <summary>
/// Uses the parameterless constructor because __MOVE overwrites all four fields.
/// </summary>
public virtual object __getDeepCopy(IGlobalContext GlobalContext){
__GlobalContext globalContext = (__GlobalContext)GlobalContext;
MeterLimits copy = new MeterLimits();
copy.__MOVE(this, GlobalContext);
return copy;
}
public virtual void __MOVE(object obj, IGlobalContext GlobalContext)
{
MeterLimits source = (MeterLimits)obj;
LowLimit=source.LowLimit;
HighLimit=source.HighLimit;
WarnLow=source.WarnLow;
WarnHigh=source.WarnHigh;
}
public virtual  bool Reset(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext) {
__init(GlobalContext);
bool result = false;
return result;
}
}
/// <summary>
/// Drawing settings: line and fill colours, flags for fill, rounding and shadow, line width, and a
/// segment set.
/// </summary>
public class NeedleStyle {
public long LineColor;
public bool Filled;
public long FillColor;
public bool Rounded;
public bool Shadow;
public short LineWidth;
public SegmentSet Segments;
public NeedleStyle(IGlobalContext GlobalContext) {
__GlobalContext globalContext = (__GlobalContext)GlobalContext;
Reset(false, false, GlobalContext);
}
public virtual  void __init(IGlobalContext GlobalContext) {
__GlobalContext globalContext = (__GlobalContext)GlobalContext;
// The colour defaults are fixed long constants. LineWidth starts at 0 and the segment set is new
// on each Reset.
LineColor=((long)4278255360L);
Filled=false;
FillColor=((long)4292137160L);
Rounded=false;
Shadow=false;
LineWidth=(short)0;
Segments = new SegmentSet(GlobalContext);
}
public virtual object __getDeepCopy(IGlobalContext GlobalContext){
__GlobalContext globalContext = (__GlobalContext)GlobalContext;
NeedleStyle copy = new NeedleStyle(GlobalContext);
copy.__MOVE(this, GlobalContext);
return copy;
}
public virtual void __MOVE(object obj, IGlobalContext GlobalContext)
{
NeedleStyle source = (NeedleStyle)obj;
LineColor=source.LineColor;
Filled=source.Filled;
FillColor=source.FillColor;
Rounded=source.Rounded;
Shadow=source.Shadow;
LineWidth=source.LineWidth;
// Segments is deep-copied, but the copied SegmentSet still shares its Items array with the source.
Segments = (SegmentSet) source.Segments.__getDeepCopy(GlobalContext);
}
public virtual  bool Reset(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext) {
__init(GlobalContext);
bool result = false;
return result;
}
}
/// <summary>
/// Severity codes 0 to 2 as shorts.
/// </summary>
public class Severity {
public const short Normal=0;
public const short Warning=1;
public const short Alarm=2;
public Severity(){}
}
/// <summary>
/// An array of MeterScale2 items plus a short Index, both set through the ZoneData ids.
/// </summary>
public class SegmentSet {
public MeterScale2[] Items;
public short Index;
public SegmentSet(IGlobalContext GlobalContext) {
__GlobalContext globalContext = (__GlobalContext)GlobalContext;
Reset(false, false, GlobalContext);
}
public virtual  void __init(IGlobalContext GlobalContext) {
__GlobalContext globalContext = (__GlobalContext)GlobalContext;
// Items starts as the Null member of globalContext.Visuelembase.Elements, cast to MeterScale2[]. A
// null context throws here.
Items=(MeterScale2[])globalContext.Visuelembase.Elements.Null;
Index=(short)0;
}
public virtual object __getDeepCopy(IGlobalContext GlobalContext){
__GlobalContext globalContext = (__GlobalContext)GlobalContext;
SegmentSet copy = new SegmentSet(GlobalContext);
copy.__MOVE(this, GlobalContext);
return copy;
}
public virtual void __MOVE(object obj, IGlobalContext GlobalContext)
{
SegmentSet source = (SegmentSet)obj;
// Only the array reference is copied, so element changes made through either set are seen by both.
Items=source.Items;
Index=source.Index;
}
public virtual  bool Reset(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext) {
__init(GlobalContext);
bool result = false;
return result;
}
}
}
