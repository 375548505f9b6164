/*
 * Extends RadialMeterElement with three extra settings objects, a label, a scale and an override
 * block, and answers the base element's queries from them or from named style entries.
 * SetValuesGeneric pushes configuration into these and into inherited members from a Hashtable
 * keyed by boxed long ids. For the value-binding key, CreateAnimationInstances must run first,
 * because it creates the ValueBinding object that SetValuesGeneric then writes into. Many getters
 * pick one of three sources: the override block when OverrideMode is exactly 1, the label format
 * when its Name equals the style defaults' DefaultName, or a style lookup through the global
 * context. __getDeepCopy builds a fresh element and copies every field into it with __MOVE.
 */
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter {
    using System;
    using PELTELOR.ElreVia.VisuGenerated;
    using PELTELOR.ElreVia.ConvertedIECCode;
    public class PotentiometerMeter : RadialMeterElement, IVisualElementIECGenericAccess {
        /// <summary>
        /// Replaced by a new MeterLabel on every __init. Its Format.Name decides whether the
        /// getters below use style-driven values or explicit ones.
        /// </summary>
        public MeterLabel LabelConfig;
        public MeterScaleSettings2 Scale;
        /// <summary>
        /// OverrideMode == 1 makes several getters return this block's Scale values instead of
        /// style entries.
        /// </summary>
        public MeterModeOverride Override;
        /// <summary>
        /// Set by SetErrorState and SetErrorText below; errorText starts as "???" until then.
        /// </summary>
        protected long errorCode = 0L;
        protected string errorText = "???";
        /// <summary>
        /// GlobalContext must be a __GlobalContext, or the cast below throws InvalidCastException.
        /// The base constructor runs first, then Reset rebuilds the meter-specific members through
        /// __init.
        /// </summary>
        public PotentiometerMeter(IGlobalContext GlobalContext) : 
                base(GlobalContext) {
            __GlobalContext _globalcontext = ((__GlobalContext)(GlobalContext));
            this.Reset(false, false, GlobalContext);
        }
        /// <summary>
        /// Initialises base state first, then replaces LabelConfig, Scale and Override with new
        /// instances, dropping whatever they held. Both the constructor (through Reset) and Reset
        /// itself arrive here.
        /// </summary>
        public override void __init(IGlobalContext GlobalContext) {
            base.__init(GlobalContext);
            __GlobalContext _globalcontext = ((__GlobalContext)(GlobalContext));
            this.LabelConfig = new MeterLabel(GlobalContext);
            this.Scale = new MeterScaleSettings2(GlobalContext);
            this.Override = new MeterModeOverride(GlobalContext);
        }
        /// <summary>
        /// The copy's constructor already runs Reset and __init. __MOVE then overwrites every
        /// field, so the result holds this element's values rather than defaults.
        /// </summary>
        public override object __getDeepCopy(IGlobalContext GlobalContext) {
            __GlobalContext _globalcontext = ((__GlobalContext)(GlobalContext));
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.PotentiometerMeter temp0 = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.PotentiometerMeter(GlobalContext);
            temp0.__MOVE(this, GlobalContext);
            return temp0;
        }
        /// <summary>
        /// Copies field by field from obj, which must be a PotentiometerMeter or the cast throws.
        /// Nested structures are taken as deep copies through __getDeepCopy. The text members
        /// PrintFormat, UnitText, CurrentText and LastText are filled in place with their own
        /// __MOVE. The remaining members are assigned directly.
        /// </summary>
        public override void __MOVE(object obj, IGlobalContext GlobalContext) {
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.PotentiometerMeter _out = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.PotentiometerMeter)(obj));
            this.ElementKind = _out.ElementKind;
            this.Geometry = ((__Generated.visuelembase.ElementGeometry)(_out.Geometry.__getDeepCopy(GlobalContext)));
            this.LinePen = ((__Generated.visuelembase.ColorsStruct)(_out.LinePen.__getDeepCopy(GlobalContext)));
            this.FillStyle = ((__Generated.visuelembase.ElementLookStruct)(_out.FillStyle.__getDeepCopy(GlobalContext)));
            this.ScaleLineStyle = ((__Generated.visuelembase.ElementLookStruct)(_out.ScaleLineStyle.__getDeepCopy(GlobalContext)));
            this.NeedleStyle = ((__Generated.visuelembase.ElementLookStruct)(_out.NeedleStyle.__getDeepCopy(GlobalContext)));
            this.BaseStyle = ((__Generated.visuelembase.ColorsStruct)(_out.BaseStyle.__getDeepCopy(GlobalContext)));
            this.PrintFormat.__MOVE(_out.PrintFormat);
            this.UnitText.__MOVE(_out.UnitText);
            this.MinLabel = ((__Generated.visuelembase.ElementTextsStruct)(_out.MinLabel.__getDeepCopy(GlobalContext)));
            this.MaxLabel = ((__Generated.visuelembase.ElementTextsStruct)(_out.MaxLabel.__getDeepCopy(GlobalContext)));
            this.CenterX = ((float)(_out.CenterX));
            this.CenterY = ((float)(_out.CenterY));
            this.ScaleFactor = ((float)(_out.ScaleFactor));
            this.TickCount = _out.TickCount;
            this.MinorTickCount = _out.MinorTickCount;
            this.TickStep = ((float)(_out.TickStep));
            this.MinorTickStep = ((float)(_out.MinorTickStep));
            this.ValueStep = ((float)(_out.ValueStep));
            this.Pivot = ((MeterPoint)(_out.Pivot.__getDeepCopy(GlobalContext)));
            this.ArcInnerRadius = _out.ArcInnerRadius;
            this.ArcOuterRadius = _out.ArcOuterRadius;
            this.NeedlePosition = ((MeterPolar)(_out.NeedlePosition.__getDeepCopy(GlobalContext)));
            this.ScaleLabelStart = ((MeterCircle)(_out.ScaleLabelStart.__getDeepCopy(GlobalContext)));
            this.ScaleLabelEnd = ((MeterCircle)(_out.ScaleLabelEnd.__getDeepCopy(GlobalContext)));
            this.CurrentValue = _out.CurrentValue;
            this.DrawBuffer = ((__Generated.visuelembase.ElementStateListStruct)(_out.DrawBuffer.__getDeepCopy(GlobalContext)));
            this.Config = ((MeterSettings)(_out.Config.__getDeepCopy(GlobalContext)));
            this.NeedsRedraw = _out.NeedsRedraw;
            this.ClientData = _out.ClientData;
            this.Bounds = ((__Generated.visuelembase.ElementStateArrayStruct)(_out.Bounds.__getDeepCopy(GlobalContext)));
            this.CurrentText.__MOVE(_out.CurrentText);
            this.ValueSource = ((MeterElement8)(_out.ValueSource.__getDeepCopy(GlobalContext)));
            this.TextWriter = ((__Generated.visuelembase.RealFormattedText)(_out.TextWriter.__getDeepCopy(GlobalContext)));
            this.IsStaticState = _out.IsStaticState;
            this.VisualisationContext = _out.VisualisationContext;
            this.ElementCursor = _out.ElementCursor;
            this.OffsetY = _out.OffsetY;
            this.OffsetX = _out.OffsetX;
            this.CurrentRect = ((__Generated.cmpvisuhandler.VisuRectangle)(_out.CurrentRect.__getDeepCopy(GlobalContext)));
            this.PreviousRect = ((__Generated.cmpvisuhandler.VisuRectangle)(_out.PreviousRect.__getDeepCopy(GlobalContext)));
            this.RepaintPending = _out.RepaintPending;
            this.HasSurround = _out.HasSurround;
            this.ForceUpdate = _out.ForceUpdate;
            this.NeedleHighlight = ((__Generated.visuelembase.ElementStateArrayStruct)(_out.NeedleHighlight.__getDeepCopy(GlobalContext)));
            this.NeedleArea = ((__Generated.visuelembase.ElementStateArrayStruct)(_out.NeedleArea.__getDeepCopy(GlobalContext)));
            this.RectChanged = _out.RectChanged;
            this.FlagTrue = _out.FlagTrue;
            this.LastText.__MOVE(_out.LastText);
            this.ReservedLong = _out.ReservedLong;
            this.CursorStateRef = _out.CursorStateRef;
            this.ClientRegistration = _out.ClientRegistration;
            this.PreviousValue = ((float)(_out.PreviousValue));
            this.CurrentValueFloat = ((float)(_out.CurrentValueFloat));
            this.ZoomChanged = _out.ZoomChanged;
            this.ValueFlags = _out.ValueFlags;
            this.SelfElement = _out.SelfElement;
            this.InitPhase = _out.InitPhase;
            this.TemplateGeometry = ((__Generated.visuelembase.ElementGeometry)(_out.TemplateGeometry.__getDeepCopy(GlobalContext)));
            this.Settings = ((MeterSettings)(_out.Settings.__getDeepCopy(GlobalContext)));
            this.DimensionsSource = ((MeterLabels)(_out.DimensionsSource.__getDeepCopy(GlobalContext)));
            this.ScaleDataSource = ((MeterContainer)(_out.ScaleDataSource.__getDeepCopy(GlobalContext)));
            this.Pointer = ((__Generated.visuelembase.CommandState)(_out.Pointer.__getDeepCopy(GlobalContext)));
            // ValueBinding is a class reference, so the copy and the source share one binding
            // object. That binding's VisualElement still points at the source element if
            // SetValuesGeneric set it there.
            this.ValueBinding = _out.ValueBinding;
            // State is the AngleRange whose fields SetValuesGeneric writes by key. The cast
            // requires the deep copy to be an AngleRange.
            this.State = ((AngleRange)(_out.State.__getDeepCopy(GlobalContext)));
            // These three deep copies replace the fresh instances that the copy's own __init
            // created.
            this.LabelConfig = ((MeterLabel)(_out.LabelConfig.__getDeepCopy(GlobalContext)));
            this.Scale = ((MeterScaleSettings2)(_out.Scale.__getDeepCopy(GlobalContext)));
            this.Override = ((MeterModeOverride)(_out.Override.__getDeepCopy(GlobalContext)));
        }
        /// <summary>
        /// Applies configuration from values one key at a time. Each id is boxed as a long and
        /// looked up, and only keys that are present are written, so absent keys leave fields
        /// untouched. Lookup matches on both boxed value and type, so an entry stored under an int
        /// key (for example 381541060 as int) is not found. Keys are checked in a fixed sequence,
        /// and any failed cast or conversion jumps to the catch. Assignments made before the
        /// failing key stay in effect; all later keys are skipped.
        /// </summary>
        public virtual void SetValuesGeneric(System.Collections.Hashtable values) {
            object tempKey = null;
            object tempValue = null;
            try {
                // Each string is wrapped in a new __IecString. A value that is not a string throws
                // InvalidCastException here.
                tempKey = ((long)(4062784938));
                if ((values.ContainsKey(tempKey) == true)) {
                    tempValue = values[tempKey];
                    this.LabelConfig.Label = new __Generated.__Predefined.__IecString(((string)(tempValue)));
                }
                tempKey = ((long)(3451962224));
                if ((values.ContainsKey(tempKey) == true)) {
                    tempValue = values[tempKey];
                    this.LabelConfig.Format.Name = new __Generated.__Predefined.__IecString(((string)(tempValue)));
                }
                tempKey = ((long)(2662675643));
                if ((values.ContainsKey(tempKey) == true)) {
                    tempValue = values[tempKey];
                    // Convert.ToInt64 accepts any numeric IConvertible or numeric string, and a
                    // null value converts to 0.
                    this.LabelConfig.Format.Value = System.Convert.ToInt64(tempValue);
                }
                tempKey = ((long)(381541060));
                if ((values.ContainsKey(tempKey) == true)) {
                    tempValue = values[tempKey];
                    // The unboxing cast needs exactly a boxed bool. An int 1 or a null value
                    // throws and ends the method.
                    this.LabelConfig.IsVisible = ((bool)(tempValue));
                }
                tempKey = ((long)(229573994));
                if ((values.ContainsKey(tempKey) == true)) {
                    tempValue = values[tempKey];
                    // Convert.ToInt16 throws OverflowException outside −32768..32767, so a value
                    // of 40000 aborts the remaining assignments.
                    this.Scale.NeedleMovement = System.Convert.ToInt16(tempValue);
                }
                tempKey = ((long)(2057794560));
                if ((values.ContainsKey(tempKey) == true)) {
                    tempValue = values[tempKey];
                    this.Scale.ScaleMovement = System.Convert.ToInt16(tempValue);
                }
                tempKey = ((long)(1849277259));
                if ((values.ContainsKey(tempKey) == true)) {
                    tempValue = values[tempKey];
                    this.Scale.ScaleLength = System.Convert.ToInt16(tempValue);
                }
                tempKey = ((long)(279462651));
                if ((values.ContainsKey(tempKey) == true)) {
                    tempValue = values[tempKey];
                    this.Scale.LabelOffset = System.Convert.ToInt16(tempValue);
                }
                tempKey = ((long)(2469282224));
                if ((values.ContainsKey(tempKey) == true)) {
                    tempValue = values[tempKey];
                    this.Scale.UnitOffset = System.Convert.ToInt16(tempValue);
                }
                tempKey = ((long)(956296584));
                if ((values.ContainsKey(tempKey) == true)) {
                    tempValue = values[tempKey];
                    this.Scale.OriginalOffset = System.Convert.ToInt16(tempValue);
                }
                tempKey = ((long)(3277965554));
                if ((values.ContainsKey(tempKey) == true)) {
                    tempValue = values[tempKey];
                    // A value of 1 switches GetScalePercent, GetCenterValue and GetOffsetStep to
                    // the Override.Scale values written by the next six keys. When the label
                    // format is not DefaultName, it also switches GetZeroInt and GetScaleAngle.
                    this.Override.OverrideMode = System.Convert.ToInt16(tempValue);
                }
                tempKey = ((long)(1472280613));
                if ((values.ContainsKey(tempKey) == true)) {
                    tempValue = values[tempKey];
                    this.Override.Scale.NeedleMovement = System.Convert.ToInt16(tempValue);
                }
                tempKey = ((long)(289743102));
                if ((values.ContainsKey(tempKey) == true)) {
                    tempValue = values[tempKey];
                    this.Override.Scale.ScaleMovement = System.Convert.ToInt16(tempValue);
                }
                tempKey = ((long)(3088583634));
                if ((values.ContainsKey(tempKey) == true)) {
                    tempValue = values[tempKey];
                    this.Override.Scale.ScaleLength = System.Convert.ToInt16(tempValue);
                }
                tempKey = ((long)(3330929250));
                if ((values.ContainsKey(tempKey) == true)) {
                    tempValue = values[tempKey];
                    this.Override.Scale.LabelOffset = System.Convert.ToInt16(tempValue);
                }
                tempKey = ((long)(1681731600));
                if ((values.ContainsKey(tempKey) == true)) {
                    tempValue = values[tempKey];
                    this.Override.Scale.UnitOffset = System.Convert.ToInt16(tempValue);
                }
                tempKey = ((long)(4135565798));
                if ((values.ContainsKey(tempKey) == true)) {
                    tempValue = values[tempKey];
                    this.Override.Scale.OriginalOffset = System.Convert.ToInt16(tempValue);
                }
                tempKey = ((long)(397264524));
                if ((values.ContainsKey(tempKey) == true)) {
                    tempValue = values[tempKey];
                    // Writes into the existing ValueBinding object, which CreateAnimationInstances
                    // creates when this same key is present. If ValueBinding is still null, the
                    // resulting exception ends the method here. VisualElement is then pointed back
                    // at this element.
                    this.ValueBinding.VariableName = ((string)(tempValue));
                    this.ValueBinding.VisualElement = this;
                }
                tempKey = ((long)(1937167831));
                if ((values.ContainsKey(tempKey) == true)) {
                    tempValue = values[tempKey];
                    // This key and the next three fill the four AngleRange fields of State,
                    // replacing its defaults (0, all low 32 bits set, 220 and −40).
                    this.State.Position = System.Convert.ToInt16(tempValue);
                }
                tempKey = ((long)(1362193026));
                if ((values.ContainsKey(tempKey) == true)) {
                    tempValue = values[tempKey];
                    this.State.Mask = System.Convert.ToInt64(tempValue);
                }
                tempKey = ((long)(3176031255));
                if ((values.ContainsKey(tempKey) == true)) {
                    tempValue = values[tempKey];
                    this.State.MaxAngle = System.Convert.ToInt16(tempValue);
                }
                tempKey = ((long)(2457173913));
                if ((values.ContainsKey(tempKey) == true)) {
                    tempValue = values[tempKey];
                    this.State.MinAngle = System.Convert.ToInt16(tempValue);
                }
                tempKey = ((long)(3549563837));
                if ((values.ContainsKey(tempKey) == true)) {
                    tempValue = values[tempKey];
                    this.InitPhase = System.Convert.ToInt16(tempValue);
                }
                tempKey = ((long)(1649127785));
                if ((values.ContainsKey(tempKey) == true)) {
                    tempValue = values[tempKey];
                    this.TemplateGeometry.Left = System.Convert.ToInt16(tempValue);
                }
                tempKey = ((long)(357335551));
                if ((values.ContainsKey(tempKey) == true)) {
                    tempValue = values[tempKey];
                    this.TemplateGeometry.Top = System.Convert.ToInt16(tempValue);
                }
                tempKey = ((long)(2422045748));
                if ((values.ContainsKey(tempKey) == true)) {
                    tempValue = values[tempKey];
                    this.TemplateGeometry.Width = System.Convert.ToInt16(tempValue);
                }
                tempKey = ((long)(2134141914));
                if ((values.ContainsKey(tempKey) == true)) {
                    tempValue = values[tempKey];
                    this.TemplateGeometry.Height = System.Convert.ToInt16(tempValue);
                }
                tempKey = ((long)(3719097617));
                if ((values.ContainsKey(tempKey) == true)) {
                    tempValue = values[tempKey];
                    this.TemplateGeometry.Angle = System.Convert.ToInt16(tempValue);
                }
                tempKey = ((long)(407095135));
                if ((values.ContainsKey(tempKey) == true)) {
                    tempValue = values[tempKey];
                    this.Settings.Factor = System.Convert.ToInt16(tempValue);
                }
                tempKey = ((long)(339945632));
                if ((values.ContainsKey(tempKey) == true)) {
                    tempValue = values[tempKey];
                    this.Settings.Offset = System.Convert.ToInt16(tempValue);
                }
                tempKey = ((long)(1404881523));
                if ((values.ContainsKey(tempKey) == true)) {
                    tempValue = values[tempKey];
                    // Float settings go through Convert.ToSingle, so both a double such as 12.5
                    // and the string "12.5" are accepted. Strings are parsed with the current
                    // culture's number format.
                    this.Settings.Value = System.Convert.ToSingle(tempValue);
                }
                tempKey = ((long)(3837067714));
                if ((values.ContainsKey(tempKey) == true)) {
                    tempValue = values[tempKey];
                    this.Settings.MaxValue = System.Convert.ToSingle(tempValue);
                }
                tempKey = ((long)(2867424708));
                if ((values.ContainsKey(tempKey) == true)) {
                    tempValue = values[tempKey];
                    this.Settings.MajorStep = System.Convert.ToSingle(tempValue);
                }
                tempKey = ((long)(440407611));
                if ((values.ContainsKey(tempKey) == true)) {
                    tempValue = values[tempKey];
                    this.Settings.MinorStep = System.Convert.ToSingle(tempValue);
                }
                tempKey = ((long)(2114303691));
                if ((values.ContainsKey(tempKey) == true)) {
                    tempValue = values[tempKey];
                    this.Settings.LineWidth = System.Convert.ToInt16(tempValue);
                }
                tempKey = ((long)(1527935698));
                if ((values.ContainsKey(tempKey) == true)) {
                    tempValue = values[tempKey];
                    this.Settings.Color = System.Convert.ToInt64(tempValue);
                }
                tempKey = ((long)(3242473866));
                if ((values.ContainsKey(tempKey) == true)) {
                    tempValue = values[tempKey];
                    this.Settings.IsVisible = ((bool)(tempValue));
                }
                tempKey = ((long)(2969766029));
                if ((values.ContainsKey(tempKey) == true)) {
                    tempValue = values[tempKey];
                    this.Settings.IsEnabled = ((bool)(tempValue));
                }
                tempKey = ((long)(3645302305));
                if ((values.ContainsKey(tempKey) == true)) {
                    tempValue = values[tempKey];
                    this.Settings.IsActive = ((bool)(tempValue));
                }
                tempKey = ((long)(904667769));
                if ((values.ContainsKey(tempKey) == true)) {
                    tempValue = values[tempKey];
                    this.Settings.IsDirty = ((bool)(tempValue));
                }
                tempKey = ((long)(2431819421));
                if ((values.ContainsKey(tempKey) == true)) {
                    tempValue = values[tempKey];
                    this.DimensionsSource.Style = System.Convert.ToInt16(tempValue);
                }
                tempKey = ((long)(518627256));
                if ((values.ContainsKey(tempKey) == true)) {
                    tempValue = values[tempKey];
                    // Characters receives the char array that __toCharArray builds from the
                    // string, while the following key sets Text as an __IecString. The two are set
                    // independently, so supplying only one leaves the other unchanged.
                    this.DimensionsSource.Caption.Characters = global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString.__toCharArray(((string)(tempValue)));
                }
                tempKey = ((long)(2750573338));
                if ((values.ContainsKey(tempKey) == true)) {
                    tempValue = values[tempKey];
                    this.DimensionsSource.Caption.Text = new __Generated.__Predefined.__IecString(((string)(tempValue)));
                }
                tempKey = ((long)(2798229494));
                if ((values.ContainsKey(tempKey) == true)) {
                    tempValue = values[tempKey];
                    this.DimensionsSource.Range.FontName = new __Generated.__Predefined.__IecString(((string)(tempValue)));
                }
                tempKey = ((long)(942122628));
                if ((values.ContainsKey(tempKey) == true)) {
                    tempValue = values[tempKey];
                    this.DimensionsSource.Range.Size = System.Convert.ToInt16(tempValue);
                }
                tempKey = ((long)(3057670479));
                if ((values.ContainsKey(tempKey) == true)) {
                    tempValue = values[tempKey];
                    this.DimensionsSource.Range.Style = System.Convert.ToInt64(tempValue);
                }
                tempKey = ((long)(4249794590));
                if ((values.ContainsKey(tempKey) == true)) {
                    tempValue = values[tempKey];
                    this.DimensionsSource.Range.Weight = System.Convert.ToInt64(tempValue);
                }
                tempKey = ((long)(3675475996));
                if ((values.ContainsKey(tempKey) == true)) {
                    tempValue = values[tempKey];
                    this.DimensionsSource.Range.Color = System.Convert.ToInt64(tempValue);
                }
                tempKey = ((long)(1500670465));
                if ((values.ContainsKey(tempKey) == true)) {
                    tempValue = values[tempKey];
                    this.DimensionsSource.Unit.Characters = global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString.__toCharArray(((string)(tempValue)));
                }
                tempKey = ((long)(637329562));
                if ((values.ContainsKey(tempKey) == true)) {
                    tempValue = values[tempKey];
                    this.DimensionsSource.Unit.Text = new __Generated.__Predefined.__IecString(((string)(tempValue)));
                }
                tempKey = ((long)(993465544));
                if ((values.ContainsKey(tempKey) == true)) {
                    tempValue = values[tempKey];
                    this.DimensionsSource.Width = System.Convert.ToInt16(tempValue);
                }
                tempKey = ((long)(743178379));
                if ((values.ContainsKey(tempKey) == true)) {
                    tempValue = values[tempKey];
                    this.DimensionsSource.Height = System.Convert.ToInt16(tempValue);
                }
                tempKey = ((long)(533464156));
                if ((values.ContainsKey(tempKey) == true)) {
                    tempValue = values[tempKey];
                    this.ScaleDataSource.Binding.IsBound = ((bool)(tempValue));
                }
                tempKey = ((long)(2317034552));
                if ((values.ContainsKey(tempKey) == true)) {
                    tempValue = values[tempKey];
                    // The array reference is stored directly, so later changes to the caller's
                    // array show through Geometry.Items. The value must be an array castable to
                    // MeterScale2[].
                    this.ScaleDataSource.Binding.Geometry.Items = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterScale2[])(tempValue));
                }
                tempKey = ((long)(179174263));
                if ((values.ContainsKey(tempKey) == true)) {
                    tempValue = values[tempKey];
                    this.ScaleDataSource.Binding.Geometry.Index = System.Convert.ToInt16(tempValue);
                }
            }
            catch (System.Exception e) {
                // Logs the failing id and value, then the stack trace, and does not rethrow. A
                // null values table also lands here on the first ContainsKey, logged with the
                // first id and an empty value.
                System.Console.WriteLine((("Invalid assignment: id = " 
                                + (tempKey + (", value = " + tempValue)))));
                System.Console.WriteLine(e.StackTrace);
            }
        }
        /// <summary>
        /// Ensures ValueBinding exists before SetValuesGeneric writes into it. Either of the two
        /// ids, present with any value, creates one OnlineValueElement. An existing binding is
        /// kept, so both keys or repeated calls still leave a single instance.
        /// </summary>
        public virtual void CreateAnimationInstances(System.Collections.Hashtable values, IGlobalContext GlobalContext) {
            object tempKey = null;
            try {
                tempKey = ((long)(397264524));
                if ((values.ContainsKey(tempKey) == true)) {
                    if ((this.ValueBinding == null)) {
                        this.ValueBinding = new __Generated.visuelembase.OnlineValueElement(GlobalContext);
                    }
                }
                tempKey = ((long)(2203921616));
                if ((values.ContainsKey(tempKey) == true)) {
                    if ((this.ValueBinding == null)) {
                        this.ValueBinding = new __Generated.visuelembase.OnlineValueElement(GlobalContext);
                    }
                }
            }
            catch (System.Exception e) {
                System.Console.WriteLine(e.StackTrace);
            }
        }
        /// <summary>
        /// Reads nothing from values and changes no state, so it returns without effect for any
        /// table.
        /// </summary>
        public virtual void CreateMultipleUsageInstances(System.Collections.Hashtable values, IGlobalContext GlobalContext) {
            object tempKey = null;
            try {
            }
            catch (System.Exception e) {
                System.Console.WriteLine(e.StackTrace);
            }
        }
        /// <summary>
        /// Stores dwError as given, with no range check.
        /// </summary>
        public void SetErrorState(long dwError) {
            this.errorCode = dwError;
        }
        public void SetErrorText(string stError) {
            this.errorText = stError;
        }
        /// <summary>
        /// Re-runs __init whatever initRetains and inCopyCode say, replacing LabelConfig, Scale and
        /// Override with new instances. It then returns false.
        /// </summary>
        public override bool Reset(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext) {
            this.__init(GlobalContext);
            bool RETVAL = default(bool);
            return RETVAL;
        }
        /// <summary>
        /// Answers with LabelConfig.IsVisible as last set, for example by key 381541060 in
        /// SetValuesGeneric.
        /// </summary>
        public override bool IsTimeoutPending(IGlobalContext GlobalContext) {
            bool RETVAL = default(bool);
            bool temp0 = default(bool);
            temp0 = this.LabelConfig.IsVisible;
            RETVAL = temp0;
            return RETVAL;
        }
        /// <summary>
        /// Always returns true.
        /// </summary>
        public override bool IsRotated(IGlobalContext GlobalContext) {
            bool RETVAL = default(bool);
            bool temp1 = default(bool);
            temp1 = true;
            RETVAL = temp1;
            return RETVAL;
        }
        /// <summary>
        /// Returns Scale.UnitOffset directly, with no override or style lookup, unlike the
        /// neighbouring getters.
        /// </summary>
        public override short GetHalfPercent(IGlobalContext GlobalContext) {
            short RETVAL = default(short);
            short temp2 = default(short);
            temp2 = this.Scale.UnitOffset;
            RETVAL = temp2;
            return RETVAL;
        }
        /// <summary>
        /// Only an OverrideMode of exactly 1 selects Override.Scale.NeedleMovement. Any other
        /// value, such as 0 or 2, reads the style entry instead, passing 85 alongside its key. The
        /// style result is narrowed to a short through DINT_TO_INT.
        /// </summary>
        public override short GetScalePercent(IGlobalContext GlobalContext) {
            __GlobalContext _globalcontext = ((__GlobalContext)(GlobalContext));
            short RETVAL = default(short);
            short temp3 = default(short);
            if ((this.Override.OverrideMode == 1)) {
                temp3 = this.Override.Scale.NeedleMovement;
            }
            else {
                temp3 = global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DINT_TO_INT(_globalcontext.Visuelembase.Clients.Style.GetDINT("Element-Potentiometer-Common-NeedleMovement", ((int)(85)), null, GlobalContext));
            }
            RETVAL = temp3;
            return RETVAL;
        }
        /// <summary>
        /// Uses the same selection as GetScalePercent for LabelOffset, with 50 passed to the style
        /// lookup.
        /// </summary>
        public override short GetCenterValue(IGlobalContext GlobalContext) {
            __GlobalContext _globalcontext = ((__GlobalContext)(GlobalContext));
            short RETVAL = default(short);
            short temp4 = default(short);
            if ((this.Override.OverrideMode == 1)) {
                temp4 = this.Override.Scale.LabelOffset;
            }
            else {
                temp4 = global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DINT_TO_INT(_globalcontext.Visuelembase.Clients.Style.GetDINT("Element-Potentiometer-Common-LabelOffset", 50, null, GlobalContext));
            }
            RETVAL = temp4;
            return RETVAL;
        }
        /// <summary>
        /// When the label format's Name equals DefaultName, the value comes from the style entry
        /// whose key string is taken from PotentiometerTransparentColorKey. Otherwise it is
        /// Format.Value. Either way the result is masked to the low 32 bits, so it always lies in
        /// 0..4294967295; for example, a Format.Value of −1 yields 4294967295.
        /// </summary>
        public override long GetFlagBits(IGlobalContext GlobalContext) {
            __GlobalContext _globalcontext = ((__GlobalContext)(GlobalContext));
            long RETVAL = default(long);
            long temp5 = default(long);
            global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString temp6 = new global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString();
            long temp7 = default(long);
            if (this.LabelConfig.Format.Name.Equals(_globalcontext.Visuelemmeter.StyleDefaults.DefaultName)) {
                temp6.__MOVE(__GlobalContext.PotentiometerTransparentColorKey);
                // GetUDINT takes its fourth argument as a LongWrapper. temp7 is passed in through
                // it and read back after the call.
                ConvertedIECCode.LongWrapper tempParam0 = new ConvertedIECCode.LongWrapper();
                tempParam0.value = temp7;
                long tmp0 = _globalcontext.Visuelembase.Clients.Style.GetUDINT(temp6.GetString(), 4286578943L, tempParam0, GlobalContext);
                temp7 = tempParam0.value;
                temp5 = (tmp0 & 4294967295L);
            }
            else {
                temp5 = (this.LabelConfig.Format.Value & 4294967295L);
            }
            RETVAL = (temp5 & 4294967295L);
            return RETVAL;
        }
        /// <summary>
        /// A label format named DefaultName forces the style entry and ignores the override block.
        /// Only otherwise does OverrideMode 1 select Override.Scale.ScaleLength. For example, with
        /// DefaultName and OverrideMode 1, this returns the style value while GetScalePercent
        /// returns the override. The short from DINT_TO_INT widens to int.
        /// </summary>
        public override int GetZeroInt(IGlobalContext GlobalContext) {
            __GlobalContext _globalcontext = ((__GlobalContext)(GlobalContext));
            int RETVAL = default(int);
            int temp8 = default(int);
            if (this.LabelConfig.Format.Name.Equals(_globalcontext.Visuelemmeter.StyleDefaults.DefaultName)) {
                temp8 = global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DINT_TO_INT(_globalcontext.Visuelembase.Clients.Style.GetDINT("Element-Potentiometer-Common-ScaleLength", 15, null, GlobalContext));
            }
            else {
                if ((this.Override.OverrideMode == 1)) {
                    temp8 = this.Override.Scale.ScaleLength;
                }
                else {
                    temp8 = global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DINT_TO_INT(_globalcontext.Visuelembase.Clients.Style.GetDINT("Element-Potentiometer-Common-ScaleLength", 15, null, GlobalContext));
                }
            }
            RETVAL = temp8;
            return RETVAL;
        }
        /// <summary>
        /// Returns 0.0 for any dx.
        /// </summary>
        public override float GetFloatZero(float dx, IGlobalContext GlobalContext) {
            float RETVAL = default(float);
            float temp9 = default(float);
            RETVAL = temp9;
            return RETVAL;
        }
        /// <summary>
        /// True exactly when the label format's Name equals DefaultName. This is the same test that
        /// switches GetFlagBits, GetZeroInt, GetScaleAngle and GetCurrentText to style values.
        /// </summary>
        public override bool IsTextOverride(IGlobalContext GlobalContext) {
            __GlobalContext _globalcontext = ((__GlobalContext)(GlobalContext));
            bool RETVAL = default(bool);
            bool temp10 = default(bool);
            if (this.LabelConfig.Format.Name.Equals(_globalcontext.Visuelemmeter.StyleDefaults.DefaultName)) {
                temp10 = true;
            }
            else {
                temp10 = false;
            }
            RETVAL = temp10;
            return RETVAL;
        }
        /// <summary>
        /// Uses the same precedence as GetZeroInt for ScaleMovement, with 64 passed to the style
        /// lookup.
        /// </summary>
        public override short GetScaleAngle(IGlobalContext GlobalContext) {
            __GlobalContext _globalcontext = ((__GlobalContext)(GlobalContext));
            short RETVAL = default(short);
            short temp11 = default(short);
            if (this.LabelConfig.Format.Name.Equals(_globalcontext.Visuelemmeter.StyleDefaults.DefaultName)) {
                temp11 = global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DINT_TO_INT(_globalcontext.Visuelembase.Clients.Style.GetDINT("Element-Potentiometer-Common-ScaleMovement", 64, null, GlobalContext));
            }
            else {
                if ((this.Override.OverrideMode == 1)) {
                    temp11 = this.Override.Scale.ScaleMovement;
                }
                else {
                    temp11 = global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DINT_TO_INT(_globalcontext.Visuelembase.Clients.Style.GetDINT("Element-Potentiometer-Common-ScaleMovement", 64, null, GlobalContext));
                }
            }
            RETVAL = temp11;
            return RETVAL;
        }
        /// <summary>
        /// Chooses among three texts. With DefaultName it prefixes the label, so Label "Needle"
        /// gives "__VisualizationStyle.Needle". With EmptyName it returns EmptyName, and any other
        /// name is returned as it is. The DefaultName test comes first, so it wins if both names
        /// are equal.
        /// </summary>
        public override PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString GetCurrentText(IGlobalContext GlobalContext) {
            __GlobalContext _globalcontext = ((__GlobalContext)(GlobalContext));
            PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString RETVAL = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString();
            global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString temp13 = new global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString();
            if (this.LabelConfig.Format.Name.Equals(_globalcontext.Visuelemmeter.StyleDefaults.DefaultName)) {
                temp13.__MOVE(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString.__CONCAT("__VisualizationStyle.", this.LabelConfig.Label));
            }
            else {
                if (this.LabelConfig.Format.Name.Equals(_globalcontext.Visuelemmeter.StyleDefaults.EmptyName)) {
                    temp13.__MOVE(_globalcontext.Visuelemmeter.StyleDefaults.EmptyName);
                }
                else {
                    temp13.__MOVE(this.LabelConfig.Format.Name);
                }
            }
            RETVAL.__MOVE(temp13);
            return RETVAL;
        }
        /// <summary>
        /// Takes no action.
        /// </summary>
        public override void OnDetach(IGlobalContext GlobalContext) {
        }
        /// <summary>
        /// Returns false without touching ClientData.
        /// </summary>
        public override bool ReleaseClientData(bool inCopyCode, IGlobalContext GlobalContext) {
            bool RETVAL = default(bool);
            bool temp14 = default(bool);
            RETVAL = temp14;
            return RETVAL;
        }
        /// <summary>
        /// Uses the same selection as GetScalePercent for OriginalOffset, with 0 passed to the
        /// style lookup.
        /// </summary>
        public override short GetOffsetStep(IGlobalContext GlobalContext) {
            __GlobalContext _globalcontext = ((__GlobalContext)(GlobalContext));
            short RETVAL = default(short);
            short temp15 = default(short);
            if ((this.Override.OverrideMode == 1)) {
                temp15 = this.Override.Scale.OriginalOffset;
            }
            else {
                temp15 = global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DINT_TO_INT(_globalcontext.Visuelembase.Clients.Style.GetDINT("Element-Potentiometer-Common-OriginalOffset", 0, null, GlobalContext));
            }
            RETVAL = temp15;
            return RETVAL;
        }
    }
}
