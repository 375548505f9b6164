/*
 * Implements a radial meter visual element that adds two parameter blocks, LabelData and
 * LimitValues, to the RadialMeterElement base. Construction calls Reset, which calls __init to
 * build those blocks. __getDeepCopy builds a fresh instance and fills it through __MOVE.
 * Configuration arrives as a Hashtable that maps numeric ids to values. CreateAnimationInstances
 * creates the ValueBinding object when its ids are present, and SetValuesGeneric then writes each
 * present value into its field. The overridden queries each answer by reading one field of
 * LimitValues or LabelData.
 */
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter {
public class VisuMeter : RadialMeterElement,
PELTELOR.ElreVia.VisuGenerated.IVisualElementIECGenericAccess,
PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC,
PELTELOR.ElreVia.VisuGenerated.IGenericAccess {

/// <summary>
/// Holds the text returned by GetCurrentText and the value masked by GetFlagBits. It is replaced
/// with a fresh object on every __init, and so on every Reset.
/// </summary>
public MeterLabelData LabelData;
/// <summary>
/// Supplies the values returned by the five short getters. Each getter reads exactly one of its
/// fields.
/// </summary>
public MeterScaleSettings LimitValues;
/// <summary>
/// Starts at 0 and "???" and changes only through SetErrorState and SetErrorText. __MOVE does not
/// carry these two fields into a copy.
/// </summary>
protected long ErrorState = 0;
protected string ErrorText = "???";

public VisuMeter(
PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext
) : base(GlobalContext) {
__GlobalContext GC = (__GlobalContext) GlobalContext;
// Reset ignores both flags and only runs __init, so a newly constructed meter always has fresh
// LabelData and LimitValues objects.
Reset(false,false,GlobalContext);
}

public override void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
// The base class initialises its own members first, and only then does this class create its two
// blocks.
base.__init(GlobalContext);
__GlobalContext GC = (__GlobalContext) GlobalContext;
LabelData = new MeterLabelData( GlobalContext );
LimitValues = new MeterScaleSettings( GlobalContext );
}

public override object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
__GlobalContext GC = (__GlobalContext) GlobalContext;
// The constructor has already run Reset and __init, so __MOVE overwrites a fully initialised
// object rather than filling empty fields.
VisuMeter deepcopy = new VisuMeter(GlobalContext);
deepcopy.__MOVE(this,GlobalContext);
return deepcopy;
}

public override void __MOVE(object obj, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
// An argument of another type makes this cast throw InvalidCastException. A null argument fails at
// the first field access.
VisuMeter pStruct = (VisuMeter) obj;
this.ElementKind = pStruct.ElementKind;
// Nested structures are replaced by deep copies, so later edits to the copy do not reach the
// source's nested objects.
this.Geometry = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry) pStruct.Geometry.__getDeepCopy(GlobalContext);
this.LinePen = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct) pStruct.LinePen.__getDeepCopy(GlobalContext);
this.FillStyle = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct) pStruct.FillStyle.__getDeepCopy(GlobalContext);
this.ScaleLineStyle = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct) pStruct.ScaleLineStyle.__getDeepCopy(GlobalContext);
this.NeedleStyle = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct) pStruct.NeedleStyle.__getDeepCopy(GlobalContext);
this.BaseStyle = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct) pStruct.BaseStyle.__getDeepCopy(GlobalContext);
// String-like members are moved into the objects this instance already owns instead of being
// replaced.
this.PrintFormat.__MOVE(pStruct.PrintFormat);
this.UnitText.__MOVE(pStruct.UnitText);
this.MinLabel = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementTextsStruct) pStruct.MinLabel.__getDeepCopy(GlobalContext);
this.MaxLabel = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementTextsStruct) pStruct.MaxLabel.__getDeepCopy(GlobalContext);
this.CenterX = (float) pStruct.CenterX;
this.CenterY = (float) pStruct.CenterY;
this.ScaleFactor = (float) pStruct.ScaleFactor;
this.TickCount = pStruct.TickCount;
this.MinorTickCount = pStruct.MinorTickCount;
this.TickStep = (float) pStruct.TickStep;
this.MinorTickStep = (float) pStruct.MinorTickStep;
this.ValueStep = (float) pStruct.ValueStep;
this.Pivot = (MeterPoint) pStruct.Pivot.__getDeepCopy(GlobalContext);
this.ArcInnerRadius = pStruct.ArcInnerRadius;
this.ArcOuterRadius = pStruct.ArcOuterRadius;
this.NeedlePosition = (MeterPolar) pStruct.NeedlePosition.__getDeepCopy(GlobalContext);
this.ScaleLabelStart = (MeterCircle) pStruct.ScaleLabelStart.__getDeepCopy(GlobalContext);
this.ScaleLabelEnd = (MeterCircle) pStruct.ScaleLabelEnd.__getDeepCopy(GlobalContext);
this.CurrentValue = pStruct.CurrentValue;
this.DrawBuffer = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateListStruct) pStruct.DrawBuffer.__getDeepCopy(GlobalContext);
this.Config = (MeterSettings) pStruct.Config.__getDeepCopy(GlobalContext);
this.NeedsRedraw = pStruct.NeedsRedraw;
// This field and others such as VisualisationContext, ElementCursor, ClientRegistration,
// SelfElement and ValueBinding are assigned directly, without __getDeepCopy.
this.ClientData = pStruct.ClientData;
this.Bounds = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct) pStruct.Bounds.__getDeepCopy(GlobalContext);
this.CurrentText.__MOVE(pStruct.CurrentText);
this.ValueSource = (MeterElement8) pStruct.ValueSource.__getDeepCopy(GlobalContext);
this.TextWriter = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.RealFormattedText) pStruct.TextWriter.__getDeepCopy(GlobalContext);
this.IsStaticState = pStruct.IsStaticState;
this.VisualisationContext = pStruct.VisualisationContext;
this.ElementCursor = pStruct.ElementCursor;
this.OffsetY = pStruct.OffsetY;
this.OffsetX = pStruct.OffsetX;
this.CurrentRect = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle) pStruct.CurrentRect.__getDeepCopy(GlobalContext);
this.PreviousRect = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle) pStruct.PreviousRect.__getDeepCopy(GlobalContext);
this.RepaintPending = pStruct.RepaintPending;
this.HasSurround = pStruct.HasSurround;
this.ForceUpdate = pStruct.ForceUpdate;
this.NeedleHighlight = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct) pStruct.NeedleHighlight.__getDeepCopy(GlobalContext);
this.NeedleArea = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct) pStruct.NeedleArea.__getDeepCopy(GlobalContext);
this.RectChanged = pStruct.RectChanged;
this.FlagTrue = pStruct.FlagTrue;
this.LastText.__MOVE(pStruct.LastText);
this.ReservedLong = pStruct.ReservedLong;
this.CursorStateRef = pStruct.CursorStateRef;
this.ClientRegistration = pStruct.ClientRegistration;
this.PreviousValue = (float) pStruct.PreviousValue;
this.CurrentValueFloat = (float) pStruct.CurrentValueFloat;
this.ZoomChanged = pStruct.ZoomChanged;
this.ValueFlags = pStruct.ValueFlags;
this.SelfElement = pStruct.SelfElement;
this.InitPhase = pStruct.InitPhase;
this.TemplateGeometry = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry) pStruct.TemplateGeometry.__getDeepCopy(GlobalContext);
this.Settings = (MeterSettings) pStruct.Settings.__getDeepCopy(GlobalContext);
this.DimensionsSource = (MeterLabels) pStruct.DimensionsSource.__getDeepCopy(GlobalContext);
this.ScaleDataSource = (MeterContainer) pStruct.ScaleDataSource.__getDeepCopy(GlobalContext);
this.Pointer = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.CommandState) pStruct.Pointer.__getDeepCopy(GlobalContext);
this.ValueBinding = pStruct.ValueBinding;
this.State = (AngleRange) pStruct.State.__getDeepCopy(GlobalContext);
// This class's own two blocks are copied last, after every base-class member.
this.LabelData = (MeterLabelData) pStruct.LabelData.__getDeepCopy(GlobalContext);
this.LimitValues = (MeterScaleSettings) pStruct.LimitValues.__getDeepCopy(GlobalContext);
}

public virtual void SetValuesGeneric(
                System.Collections.Hashtable values
                ) {
// id and val are declared outside the try so the catch block can report which entry failed.
object id = null;
object val = null;
// One try block covers every assignment. The first failure stops all later keys, and assignments
// already made stay in place.
try {
// Keys are boxed longs, and Hashtable compares keys with Equals. A table keyed with an Int32 of
// the same number therefore matches nothing here.
id = 4062784938L; 
if(values.ContainsKey(id)){
val = values[id];
// A value that is not a string throws InvalidCastException. A null value yields a string built
// from null.
LabelData.Text = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString( (string) val );
}


id = 3939671795L; 
if(values.ContainsKey(id)){
val = values[id];
// Convert.ToInt64 accepts any IConvertible value, so the string "12" gives 12. A null value gives
// 0.
LabelData.Value = System.Convert.ToInt64(val);
}


id = 229573994L; 
if(values.ContainsKey(id)){
val = values[id];
// Convert.ToInt16 throws OverflowException outside -32768..32767; for example, 40000 aborts the
// remaining keys. Floating values are rounded half to even, so 2.5 gives 2 and 3.6 gives 4.
LimitValues.NeedleMovement = System.Convert.ToInt16(val);
}


id = 2057794560L; 
if(values.ContainsKey(id)){
val = values[id];
LimitValues.ScaleMovement = System.Convert.ToInt16(val);
}


id = 1849277259L; 
if(values.ContainsKey(id)){
val = values[id];
LimitValues.ScaleLength = System.Convert.ToInt16(val);
}


id = 279462651L; 
if(values.ContainsKey(id)){
val = values[id];
LimitValues.LabelOffset = System.Convert.ToInt16(val);
}


id = 2469282224L; 
if(values.ContainsKey(id)){
val = values[id];
LimitValues.UnitOffset = System.Convert.ToInt16(val);
}


id = 956296584L; 
if(values.ContainsKey(id)){
val = values[id];
LimitValues.OriginalOffset = System.Convert.ToInt16(val);
}


id = 397264524L; 
if(values.ContainsKey(id)){
val = values[id];
// This line needs ValueBinding to exist. CreateAnimationInstances creates it for this same id, so
// call that method first with the same table.
ValueBinding.VariableName = (string) val;
// Points the binding back at this element so it knows which element owns the variable.
ValueBinding.VisualElement = this;
}


id = 1937167831L; 
if(values.ContainsKey(id)){
val = values[id];
State.Position = System.Convert.ToInt16(val);
}


id = 1362193026L; 
if(values.ContainsKey(id)){
val = values[id];
State.Mask = System.Convert.ToInt64(val);
}


id = 3176031255L; 
if(values.ContainsKey(id)){
val = values[id];
State.MaxAngle = System.Convert.ToInt16(val);
}


id = 2457173913L; 
if(values.ContainsKey(id)){
val = values[id];
State.MinAngle = System.Convert.ToInt16(val);
}


id = 3549563837L; 
if(values.ContainsKey(id)){
val = values[id];
InitPhase = System.Convert.ToInt16(val);
}


id = 1649127785L; 
if(values.ContainsKey(id)){
val = values[id];
TemplateGeometry.Left = System.Convert.ToInt16(val);
}


id = 357335551L; 
if(values.ContainsKey(id)){
val = values[id];
TemplateGeometry.Top = System.Convert.ToInt16(val);
}


id = 2422045748L; 
if(values.ContainsKey(id)){
val = values[id];
TemplateGeometry.Width = System.Convert.ToInt16(val);
}


id = 2134141914L; 
if(values.ContainsKey(id)){
val = values[id];
TemplateGeometry.Height = System.Convert.ToInt16(val);
}


id = 3719097617L; 
if(values.ContainsKey(id)){
val = values[id];
TemplateGeometry.Angle = System.Convert.ToInt16(val);
}


id = 407095135L; 
if(values.ContainsKey(id)){
val = values[id];
Settings.Factor = System.Convert.ToInt16(val);
}


id = 339945632L; 
if(values.ContainsKey(id)){
val = values[id];
Settings.Offset = System.Convert.ToInt16(val);
}


id = 1404881523L; 
if(values.ContainsKey(id)){
val = values[id];
Settings.Value = System.Convert.ToSingle(val);
}


id = 3837067714L; 
if(values.ContainsKey(id)){
val = values[id];
Settings.MaxValue = System.Convert.ToSingle(val);
}


id = 2867424708L; 
if(values.ContainsKey(id)){
val = values[id];
Settings.MajorStep = System.Convert.ToSingle(val);
}


id = 440407611L; 
if(values.ContainsKey(id)){
val = values[id];
Settings.MinorStep = System.Convert.ToSingle(val);
}


id = 2114303691L; 
if(values.ContainsKey(id)){
val = values[id];
Settings.LineWidth = System.Convert.ToInt16(val);
}


id = 1527935698L; 
if(values.ContainsKey(id)){
val = values[id];
Settings.Color = System.Convert.ToInt64(val);
}


id = 3242473866L; 
if(values.ContainsKey(id)){
val = values[id];
// This is an unboxing cast, not a Convert call. A string "true" or an int 1 throws
// InvalidCastException and stops the remaining keys.
Settings.IsVisible = (bool) val;
}


id = 2969766029L; 
if(values.ContainsKey(id)){
val = values[id];
Settings.IsEnabled = (bool) val;
}


id = 3645302305L; 
if(values.ContainsKey(id)){
val = values[id];
Settings.IsActive = (bool) val;
}


id = 904667769L; 
if(values.ContainsKey(id)){
val = values[id];
Settings.IsDirty = (bool) val;
}


id = 2431819421L; 
if(values.ContainsKey(id)){
val = values[id];
DimensionsSource.Style = System.Convert.ToInt16(val);
}


id = 518627256L; 
if(values.ContainsKey(id)){
val = values[id];
// Characters and Text come from separate ids. When both are present, Characters is written first
// and Text second.
DimensionsSource.Caption.Characters = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString.__toCharArray((string) val);
}


id = 2750573338L; 
if(values.ContainsKey(id)){
val = values[id];
DimensionsSource.Caption.Text = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString( (string) val );
}


id = 2798229494L; 
if(values.ContainsKey(id)){
val = values[id];
DimensionsSource.Range.FontName = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString( (string) val );
}


id = 942122628L; 
if(values.ContainsKey(id)){
val = values[id];
DimensionsSource.Range.Size = System.Convert.ToInt16(val);
}


id = 3057670479L; 
if(values.ContainsKey(id)){
val = values[id];
DimensionsSource.Range.Style = System.Convert.ToInt64(val);
}


id = 4249794590L; 
if(values.ContainsKey(id)){
val = values[id];
DimensionsSource.Range.Weight = System.Convert.ToInt64(val);
}


id = 3675475996L; 
if(values.ContainsKey(id)){
val = values[id];
DimensionsSource.Range.Color = System.Convert.ToInt64(val);
}


id = 1500670465L; 
if(values.ContainsKey(id)){
val = values[id];
DimensionsSource.Unit.Characters = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString.__toCharArray((string) val);
}


id = 637329562L; 
if(values.ContainsKey(id)){
val = values[id];
DimensionsSource.Unit.Text = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString( (string) val );
}


id = 993465544L; 
if(values.ContainsKey(id)){
val = values[id];
DimensionsSource.Width = System.Convert.ToInt16(val);
}


id = 743178379L; 
if(values.ContainsKey(id)){
val = values[id];
DimensionsSource.Height = System.Convert.ToInt16(val);
}


id = 533464156L; 
if(values.ContainsKey(id)){
val = values[id];
ScaleDataSource.Binding.IsBound = (bool) val;
}


id = 2317034552L; 
if(values.ContainsKey(id)){
val = values[id];
// The array object itself is stored, not a copy. Later changes the caller makes to its elements
// show up in this meter.
ScaleDataSource.Binding.Geometry.Items =  (MeterScale2[]) val;
}


id = 179174263L; 
if(values.ContainsKey(id)){
val = values[id];
ScaleDataSource.Binding.Geometry.Index = System.Convert.ToInt16(val);
}

}catch(System.Exception ex) {
// The exception is swallowed after it is written to the console, so the caller gets no sign that
// some keys were skipped.
System.Console.WriteLine( "Invalid assignment: id = " + id + ", value = " + val );
System.Console.WriteLine( ex.StackTrace );
}
}

public virtual void CreateAnimationInstances(
                System.Collections.Hashtable values,
                PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
object id = null;
try {
id = 397264524L; 
if(values.ContainsKey(id)){
// Either of the two ids causes creation. An existing binding is kept, so a repeat call does not
// replace it.
if (null == ValueBinding) {
ValueBinding = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineValueElement(GlobalContext);
}
}


id = 2203921616L; 
if(values.ContainsKey(id)){
if (null == ValueBinding) {
ValueBinding = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineValueElement(GlobalContext);
}
}

}catch(System.Exception ex) {
System.Console.WriteLine( ex.StackTrace );
}
}

/// <summary>
/// The try block is empty, so this method creates nothing for any table.
/// </summary>
public virtual void CreateMultipleUsageInstances(
                System.Collections.Hashtable values,
                PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
object id = null;
try {

} catch(System.Exception ex) {
System.Console.WriteLine( ex.StackTrace );
}
}

public void SetErrorState( long dwError )
{
ErrorState = dwError;
}

public void SetErrorText( string stError )
{
ErrorText = stError; 
}

public override bool Reset(bool initRetains,bool inCopyCode,PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
// Both flags are ignored. The method rebuilds the two blocks and always returns false.
__init(GlobalContext);
bool RET = (bool) false;
return RET;
}

public override bool IsRotated(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
bool RET = (bool) false;
bool rotated = (bool) false;
// Always reports true, whatever the element's state.
rotated = true;
RET = rotated;
return RET;
}

public override bool ReleaseClientData(bool inCopyCode,PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
// Releases nothing and always returns false.
bool RET = (bool) false;
return RET;
}

public override short GetHalfPercent(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
short RET = (short) 0;
// Returns LimitValues.UnitOffset, which SetValuesGeneric may have written.
RET = LimitValues.UnitOffset;
return RET;
}

public override short GetScalePercent(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
short RET = (short) 0;
// Returns LimitValues.NeedleMovement.
RET = LimitValues.NeedleMovement;
return RET;
}

public override short GetCenterValue(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
short RET = (short) 0;
// Returns LimitValues.LabelOffset.
RET = LimitValues.LabelOffset;
return RET;
}

public override int GetZeroInt(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
int RET = (int) 0;
// Widens the short LimitValues.ScaleLength to int without any change of value.
RET = LimitValues.ScaleLength;
return RET;
}

public override short GetScaleAngle(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
short RET = (short) 0;
// Returns LimitValues.ScaleMovement.
RET = LimitValues.ScaleMovement;
return RET;
}

public override long GetFlagBits(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
long RET = (long) 0;
long value = (long) 0;
// Masking with 4294967295 keeps only the low 32 bits. For example, a Value of -1 becomes
// 4294967295 and 0x100000005 becomes 5. The second mask on the next line leaves the result
// unchanged.
value = LabelData.Value & (long) (uint) 4294967295;
RET = value & (long) (uint) 4294967295;
return RET;
}

public override PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString GetCurrentText(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString RET = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString();
PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString text = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString();
// The text passes through a fresh local into a fresh return object, so the caller never receives
// the LabelData.Text object itself.
text.__MOVE(LabelData.Text);
RET.__MOVE(text);
return RET;
}

/// <summary>
/// Detaching does nothing for this element.
/// </summary>
public override void OnDetach(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
}

public override short GetOffsetStep(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
short RET = (short) 0;
// Returns LimitValues.OriginalOffset.
RET = LimitValues.OriginalOffset;
return RET;
}
}
}
