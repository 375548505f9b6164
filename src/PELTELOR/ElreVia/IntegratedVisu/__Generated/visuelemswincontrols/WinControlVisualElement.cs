/*
 * Wraps a scrollbar-based visual element whose configuration arrives as a Hashtable keyed by boxed
 * long ids, and adds an error code and an error text that callers can set. Construction runs
 * Reset, which runs __init; copying builds a fresh element and then runs __MOVE to overwrite its
 * fields from the source. The Hashtable path works in two stages: CreateAnimationInstances and
 * CreateMultipleUsageInstances allocate binding, text and font objects for the keys present, and
 * SetValuesGeneric then writes values into those objects without null checks, so allocation must
 * come first. Calling CreateMultipleUsageInstances after SetValuesGeneric replaces defaultFormat
 * or dynamicTexts with fresh objects and drops the values just written. All three Hashtable
 * methods catch any exception, print it to the console and skip the keys that follow.
 */
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols {
    using System;
    using PELTELOR.ElreVia.ConvertedIECCode;
    using PELTELOR.ElreVia.VisuGenerated;

    /// <summary>
    /// Apart from errorState and errorText, every field this class touches is declared in
    /// ScrollbarElement or above it; the class adds the generic Hashtable setters, the copy logic
    /// and fixed answers for highlighting and client-data release.
    /// </summary>
    public class WinControlVisualElement: PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ScrollbarElement, PELTELOR.ElreVia.VisuGenerated.IVisualElementIECGenericAccess, PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC, PELTELOR.ElreVia.VisuGenerated.IGenericAccess {
        /// <summary>
        /// Last code passed to SetErrorState; starts at 0, and neither Reset nor __init as shown
        /// here changes it.
        /// </summary>
        protected long errorState = 0;
        
        /// <summary>
        /// Last text passed to SetErrorText; holds the literal "???" until the setter replaces it,
        /// and may become null because the setter does not check its argument.
        /// </summary>
        protected string errorText = "???";
        
        /// <summary>
        /// The base constructor runs first. Reset is virtual, so a subclass override of Reset or
        /// __init runs during this call, before the subclass's own constructor body has run.
        /// </summary>
        public WinControlVisualElement(IGlobalContext GlobalContext): base(GlobalContext) {
            // A non-null context that is not a __GlobalContext makes this cast throw
            // InvalidCastException and ends construction; a null context passes the cast.
            __GlobalContext context = ((__GlobalContext)(GlobalContext));
            this.Reset(false, false, GlobalContext);
        }
        
        /// <summary>
        /// Runs the base initialisation before anything of this class; this class has no fields of
        /// its own to set here.
        /// </summary>
        public override void __init(IGlobalContext GlobalContext) {
            base.__init(GlobalContext);
            // A non-null context of another type throws InvalidCastException here, after the base
            // has already initialised itself.
            __GlobalContext context = ((__GlobalContext)(GlobalContext));
        }
        
        /// <summary>
        /// Builds the copy in two steps: the constructor gives a fully initialised element through
        /// Reset and __init, then __MOVE overwrites its fields from this one. The result is typed
        /// object and has to be cast back to use it as the element type.
        /// </summary>
        public override object __getDeepCopy(IGlobalContext GlobalContext) {
            __GlobalContext context = ((__GlobalContext)(GlobalContext));
            // The type is named explicitly rather than taken from GetType, so a subclass that does
            // not override this method gets a plain WinControlVisualElement as its copy.
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols.WinControlVisualElement entity = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols.WinControlVisualElement(GlobalContext);
            entity.__MOVE(this, GlobalContext);
            return entity;
        }
        
        /// <summary>
        /// Copies state from obj into this element field by field. obj must be a
        /// WinControlVisualElement or a subclass, otherwise the cast throws InvalidCastException; a
        /// null obj passes the cast and then fails with NullReferenceException at the first member
        /// access.
        /// </summary>
        public override void __MOVE(object obj, IGlobalContext GlobalContext) {
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols.WinControlVisualElement casted = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols.WinControlVisualElement)(obj));
            // Members of the nested structure types are copied through their own __getDeepCopy, so
            // this element gets its own instance instead of the source's; a null member in the
            // source throws at its line and leaves the later fields uncopied.
            this.staticState = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FlagsStruct)(casted.staticState.__getDeepCopy(GlobalContext)));
            // Members assigned directly, such as clientData, are copied by reference when their
            // type is a class, so source and copy then share that object.
            this.clientData = casted.clientData;
            this.isStatic = casted.isStatic;
            this.visualisation = casted.visualisation;
            this.fillColor = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct)(casted.fillColor.__getDeepCopy(GlobalContext)));
            this.infoIndex = casted.infoIndex;
            this.scrollbar = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.SliderHandler)(casted.scrollbar.__getDeepCopy(GlobalContext)));
            this.scrollState = casted.scrollState;
            this.registrationIdC = casted.registrationIdC;
            this.position = ((float)(casted.position));
            this.pageStep = ((float)(casted.pageStep));
            this.scaleFactor = ((float)(casted.scaleFactor));
            this.trackLength = casted.trackLength;
            this.marginX = casted.marginX;
            this.marginY = casted.marginY;
            this.trackBounds = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct)(casted.trackBounds.__getDeepCopy(GlobalContext)));
            this.decreaseButtonBounds = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct)(casted.decreaseButtonBounds.__getDeepCopy(GlobalContext)));
            this.increaseButtonBounds = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct)(casted.increaseButtonBounds.__getDeepCopy(GlobalContext)));
            this.decreaseRegionBounds = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct)(casted.decreaseRegionBounds.__getDeepCopy(GlobalContext)));
            this.increaseRegionBounds = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct)(casted.increaseRegionBounds.__getDeepCopy(GlobalContext)));
            this.leadingInset = casted.leadingInset;
            this.trailingInset = casted.trailingInset;
            this.thumbBounds = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct)(casted.thumbBounds.__getDeepCopy(GlobalContext)));
            this.idleColor = casted.idleColor;
            this.thumbColor = casted.thumbColor;
            this.altColor = casted.altColor;
            this.isToggled = casted.isToggled;
            this.trackColor = casted.trackColor;
            this.lastCommand = casted.lastCommand;
            this.registrationIdA = casted.registrationIdA;
            this.previousCommand = casted.previousCommand;
            this.registrationIdB = casted.registrationIdB;
            this.visuStyle = casted.visuStyle;
            this.useDefaultColor = casted.useDefaultColor;
            this.isFocused = casted.isFocused;
            this.isActive = casted.isActive;
            // The bindings and text sources that SetValuesGeneric fills are assigned directly as
            // well; when they are class instances, a later SetValuesGeneric on either element
            // changes what both elements see.
            this.positionBinding = casted.positionBinding;
            this.minimumBinding = casted.minimumBinding;
            this.maximumBinding = casted.maximumBinding;
            this.minimumValue = ((float)(casted.minimumValue));
            this.maximumValue = ((float)(casted.maximumValue));
            this.stepBinding = casted.stepBinding;
            this.isHorizontal = casted.isHorizontal;
            this.bounds = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry)(casted.bounds.__getDeepCopy(GlobalContext)));
            this.orientation = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IndexRange)(casted.orientation.__getDeepCopy(GlobalContext)));
            this.colorPalette = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorMasks)(casted.colorPalette.__getDeepCopy(GlobalContext)));
            // When textBuffer and tooltipBuffer hold arrays, the copy and the source share the
            // same characters, because these two are not deep-copied.
            this.textBuffer = casted.textBuffer;
            this.tooltipBuffer = casted.tooltipBuffer;
            this.textSource = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TextBuffers)(casted.textSource.__getDeepCopy(GlobalContext)));
            this.defaultFormat = casted.defaultFormat;
            this.tooltipSource = casted.tooltipSource;
            this.dynamicTexts = casted.dynamicTexts;
            this.fontLink = casted.fontLink;
            this.colorLink = casted.colorLink;
            this.stateLink = casted.stateLink;
            this.elementBounds = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct)(casted.elementBounds.__getDeepCopy(GlobalContext)));
            this.textFormat = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties)(casted.textFormat.__getDeepCopy(GlobalContext)));
            this.textInfo = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementTextsStruct)(casted.textInfo.__getDeepCopy(GlobalContext)));
            this.currentColor = casted.currentColor;
            this.shadeSettings = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.LongTriple)(casted.shadeSettings.__getDeepCopy(GlobalContext)));
            this.style = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct)(casted.style.__getDeepCopy(GlobalContext)));
            this.effectiveState = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FlagsStruct)(casted.effectiveState.__getDeepCopy(GlobalContext)));
            // spareCounter is the last field copied; a field added to this hierarchy needs its own
            // line here, or the copy keeps whatever value the constructor gave it.
            this.spareCounter = casted.spareCounter;
        }
        
        /// <summary>
        /// Applies each value whose key is present in values, in the fixed order below; absent keys
        /// leave the member unchanged. Keys must be boxed longs: Hashtable matches by Equals, and
        /// an Int64 never equals an Int32, so a key stored as the int 357335551 is not found. The
        /// bound objects such as positionBinding, tooltipSource, defaultFormat and fontLink are
        /// dereferenced without null checks, so they must already exist, for example as allocated
        /// by CreateAnimationInstances or CreateMultipleUsageInstances.
        /// </summary>
        public virtual void SetValuesGeneric(System.Collections.Hashtable values) {
            // id and o are declared outside the try so the catch block can report which key and
            // value were being applied when the failure happened.
            object id = null;
            object o = null;
            try {
                // Assigning a variable name also sets VisualElement to this element, linking the
                // binding back to its owner; the minimum, maximum and step bindings repeat the
                // same pair of writes. A non-string value throws InvalidCastException at the cast,
                // while null passes and leaves the name null.
                id = 1057716461L;
                if (values.ContainsKey(id)) {
                    o = values[id];
                    this.positionBinding.VariableName = ((string)(o));
                    this.positionBinding.VisualElement = this;
                }
                id = 3598130195L;
                if (values.ContainsKey(id)) {
                    o = values[id];
                    this.minimumBinding.VariableName = ((string)(o));
                    this.minimumBinding.VisualElement = this;
                }
                id = 2245068023L;
                if (values.ContainsKey(id)) {
                    o = values[id];
                    this.maximumBinding.VariableName = ((string)(o));
                    this.maximumBinding.VisualElement = this;
                }
                // Convert.ToSingle accepts any IConvertible: a boxed double 2.5 gives 2.5f, and a
                // string such as "2.5" is parsed with the current culture, so under a
                // comma-decimal culture it is read differently.
                id = 270203676L;
                if (values.ContainsKey(id)) {
                    o = values[id];
                    this.minimumValue = Convert.ToSingle(o);
                }
                id = 1427683486L;
                if (values.ContainsKey(id)) {
                    o = values[id];
                    this.maximumValue = Convert.ToSingle(o);
                }
                id = 2541109501L;
                if (values.ContainsKey(id)) {
                    o = values[id];
                    this.stepBinding.VariableName = ((string)(o));
                    this.stepBinding.VisualElement = this;
                }
                // The value must be a boxed bool: unboxing a string "true" or an int 1 throws
                // InvalidCastException, which stops processing of all remaining keys.
                id = 681815230L;
                if (values.ContainsKey(id)) {
                    o = values[id];
                    this.isHorizontal = ((bool)(o));
                }
                // Geometry values go through Convert.ToInt16, so they must fit in -32768 to 32767:
                // 40000 throws OverflowException, and a double rounds to the nearest even integer
                // at a tie, so 12.5 becomes 12 and 13.5 becomes 14.
                id = 1649127785L;
                if (values.ContainsKey(id)) {
                    o = values[id];
                    this.bounds.Left = Convert.ToInt16(o);
                }
                id = 357335551L;
                if (values.ContainsKey(id)) {
                    o = values[id];
                    this.bounds.Top = Convert.ToInt16(o);
                }
                id = 2422045748L;
                if (values.ContainsKey(id)) {
                    o = values[id];
                    this.bounds.Width = Convert.ToInt16(o);
                }
                id = 2134141914L;
                if (values.ContainsKey(id)) {
                    o = values[id];
                    this.bounds.Height = Convert.ToInt16(o);
                }
                id = 3719097617L;
                if (values.ContainsKey(id)) {
                    o = values[id];
                    this.bounds.Angle = Convert.ToInt16(o);
                }
                id = 2640826223L;
                if (values.ContainsKey(id)) {
                    o = values[id];
                    this.orientation.StartIndex = Convert.ToInt16(o);
                }
                id = 3675497837L;
                if (values.ContainsKey(id)) {
                    o = values[id];
                    this.orientation.EndIndex = Convert.ToInt16(o);
                }
                id = 3841252171L;
                if (values.ContainsKey(id)) {
                    o = values[id];
                    this.orientation.StepCount = Convert.ToInt16(o);
                }
                // Palette masks use Convert.ToInt64; a boxed int or uint is widened without loss,
                // whereas a double such as 1e20 is outside the long range and throws
                // OverflowException.
                id = 2341735680L;
                if (values.ContainsKey(id)) {
                    o = values[id];
                    this.colorPalette.MaskLow = Convert.ToInt64(o);
                }
                id = 438423234L;
                if (values.ContainsKey(id)) {
                    o = values[id];
                    this.colorPalette.MaskHigh = Convert.ToInt64(o);
                }
                // Text is turned into a character buffer by __IecString.__toCharArray; the value
                // must be a string, since the direct cast rejects any other type.
                id = 823443203L;
                if (values.ContainsKey(id)) {
                    o = values[id];
                    this.textBuffer = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString.__toCharArray(((string)(o)));
                }
                id = 3438453433L;
                if (values.ContainsKey(id)) {
                    o = values[id];
                    this.tooltipBuffer = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString.__toCharArray(((string)(o)));
                }
                id = 390574330L;
                if (values.ContainsKey(id)) {
                    o = values[id];
                    this.textSource.Buffer = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString.__toCharArray(((string)(o)));
                }
                id = 571893170L;
                if (values.ContainsKey(id)) {
                    o = values[id];
                    this.textSource.ScratchBuffer = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString.__toCharArray(((string)(o)));
                }
                id = 2340015797L;
                if (values.ContainsKey(id)) {
                    o = values[id];
                    this.defaultFormat.FontStyle = Convert.ToInt16(o);
                }
                id = 2565699834L;
                if (values.ContainsKey(id)) {
                    o = values[id];
                    this.defaultFormat.FontSize = Convert.ToInt16(o);
                }
                // The font name is wrapped in a new __IecString on each call, replacing the
                // previous object instead of editing it.
                id = 1603690730L;
                if (values.ContainsKey(id)) {
                    o = values[id];
                    this.defaultFormat.Format.FontName = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(((string)(o)));
                }
                id = 4253639993L;
                if (values.ContainsKey(id)) {
                    o = values[id];
                    this.defaultFormat.Format.Size = Convert.ToInt16(o);
                }
                id = 2729990903L;
                if (values.ContainsKey(id)) {
                    o = values[id];
                    this.defaultFormat.Format.Style = Convert.ToInt64(o);
                }
                id = 1213979116L;
                if (values.ContainsKey(id)) {
                    o = values[id];
                    this.defaultFormat.Format.Weight = Convert.ToInt64(o);
                }
                id = 3488306084L;
                if (values.ContainsKey(id)) {
                    o = values[id];
                    this.defaultFormat.Format.Color = Convert.ToInt64(o);
                }
                // Setting VarText also links the binding back to this element and sets
                // IsRegistered to false; VarTooltip below does the same, while the conversion
                // strings and Mode at the neighbouring keys change only their own member.
                id = 2477733581L;
                if (values.ContainsKey(id)) {
                    o = values[id];
                    this.tooltipSource.VarText = ((string)(o));
                    this.tooltipSource.OwningElement = this;
                    this.tooltipSource.IsRegistered = false;
                }
                id = 2477733598L;
                if (values.ContainsKey(id)) {
                    o = values[id];
                    this.tooltipSource.TextConversion = ((string)(o));
                }
                id = 4168582468L;
                if (values.ContainsKey(id)) {
                    o = values[id];
                    this.tooltipSource.VarTooltip = ((string)(o));
                    this.tooltipSource.OwningElement = this;
                    this.tooltipSource.IsRegistered = false;
                }
                id = 4168582485L;
                if (values.ContainsKey(id)) {
                    o = values[id];
                    this.tooltipSource.TooltipConversion = ((string)(o));
                }
                id = 2589246937L;
                if (values.ContainsKey(id)) {
                    o = values[id];
                    this.tooltipSource.Mode = Convert.ToInt32(o);
                }
                // Each of the three dynamic texts is wrapped in a new __IecString, and Index goes
                // through Convert.ToInt32, so a value beyond the int range throws
                // OverflowException.
                id = 2114174855L;
                if (values.ContainsKey(id)) {
                    o = values[id];
                    this.dynamicTexts.FirstText = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(((string)(o)));
                }
                id = 3774423699L;
                if (values.ContainsKey(id)) {
                    o = values[id];
                    this.dynamicTexts.SecondText = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(((string)(o)));
                }
                id = 1759708742L;
                if (values.ContainsKey(id)) {
                    o = values[id];
                    this.dynamicTexts.ThirdText = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(((string)(o)));
                }
                id = 1965383614L;
                if (values.ContainsKey(id)) {
                    o = values[id];
                    this.dynamicTexts.Index = Convert.ToInt32(o);
                }
                // fontLink takes a font description in Source plus Bits and Flags; Size is
                // narrowed to Int16, while Style, Weight, Color and Bits are Int64 and Flags is
                // Int32.
                id = 3913753950L;
                if (values.ContainsKey(id)) {
                    o = values[id];
                    this.fontLink.Source.FontName = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(((string)(o)));
                }
                id = 2073431371L;
                if (values.ContainsKey(id)) {
                    o = values[id];
                    this.fontLink.Source.Size = Convert.ToInt16(o);
                }
                id = 1845689383L;
                if (values.ContainsKey(id)) {
                    o = values[id];
                    this.fontLink.Source.Style = Convert.ToInt64(o);
                }
                id = 4141274772L;
                if (values.ContainsKey(id)) {
                    o = values[id];
                    this.fontLink.Source.Weight = Convert.ToInt64(o);
                }
                id = 55702900L;
                if (values.ContainsKey(id)) {
                    o = values[id];
                    this.fontLink.Source.Color = Convert.ToInt64(o);
                }
                id = 3718999670L;
                if (values.ContainsKey(id)) {
                    o = values[id];
                    this.fontLink.Bits = Convert.ToInt64(o);
                }
                id = 518523764L;
                if (values.ContainsKey(id)) {
                    o = values[id];
                    this.fontLink.Flags = Convert.ToInt32(o);
                }
                // IsChanged is unboxed directly, so it needs a boxed bool just as isHorizontal
                // does; the two mask parts of Value follow the same Int64 conversion as
                // colorPalette.
                id = 1999528970L;
                if (values.ContainsKey(id)) {
                    o = values[id];
                    this.colorLink.IsChanged = ((bool)(o));
                }
                id = 2175578022L;
                if (values.ContainsKey(id)) {
                    o = values[id];
                    this.colorLink.Value.MaskLow = Convert.ToInt64(o);
                }
                id = 573394764L;
                if (values.ContainsKey(id)) {
                    o = values[id];
                    this.colorLink.Value.MaskHigh = Convert.ToInt64(o);
                }
                id = 2801311658L;
                if (values.ContainsKey(id)) {
                    o = values[id];
                    this.colorLink.Flags = Convert.ToInt32(o);
                }
                // Visibility and enabled state are unboxed as bools; Flags for stateLink, like
                // those of fontLink and colorLink, goes through Convert.ToInt32.
                id = 2880254039L;
                if (values.ContainsKey(id)) {
                    o = values[id];
                    this.stateLink.Source.IsVisible = ((bool)(o));
                }
                id = 2496894244L;
                if (values.ContainsKey(id)) {
                    o = values[id];
                    this.stateLink.Source.IsEnabled = ((bool)(o));
                }
                id = 1992176533L;
                if (values.ContainsKey(id)) {
                    o = values[id];
                    this.stateLink.Flags = Convert.ToInt32(o);
                }
            }
            catch (System.Exception ex) {
                // Prints the failing key and the raw value, then the stack trace; a null value
                // prints nothing after "value = ". The exception is swallowed, so the caller gets
                // no signal, assignments made before the failure stay, and every key after it is
                // skipped. For example, a null values table fails at the first ContainsKey and
                // prints id = 1057716461 with an empty value.
                System.Console.WriteLine((("Invalid assignment: id = " + id) + ", value = " + o));
                System.Console.WriteLine(ex.StackTrace);
            }
        }
        
        /// <summary>
        /// Allocates each binding or text object whose key is present and which is still null, so
        /// an existing object and the values in it are kept. Each online value binding is reached
        /// from two keys, one of which SetValuesGeneric also reads; either key alone triggers the
        /// allocation. A second call with the same table changes nothing, because every member it
        /// would create already exists.
        /// </summary>
        public virtual void CreateAnimationInstances(System.Collections.Hashtable values, IGlobalContext GlobalContext) {
            object id = null;
            try {
                id = 1057716461L;
                if (values.ContainsKey(id)) {
                    if ((null == this.positionBinding)) {
                        this.positionBinding = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineValueElement(GlobalContext);
                    }
                }
                id = 1510655228L;
                if (values.ContainsKey(id)) {
                    if ((null == this.positionBinding)) {
                        this.positionBinding = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineValueElement(GlobalContext);
                    }
                }
                id = 3598130195L;
                if (values.ContainsKey(id)) {
                    if ((null == this.minimumBinding)) {
                        this.minimumBinding = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineValueElement(GlobalContext);
                    }
                }
                id = 3407713029L;
                if (values.ContainsKey(id)) {
                    if ((null == this.minimumBinding)) {
                        this.minimumBinding = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineValueElement(GlobalContext);
                    }
                }
                id = 2245068023L;
                if (values.ContainsKey(id)) {
                    if ((null == this.maximumBinding)) {
                        this.maximumBinding = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineValueElement(GlobalContext);
                    }
                }
                id = 3481772591L;
                if (values.ContainsKey(id)) {
                    if ((null == this.maximumBinding)) {
                        this.maximumBinding = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineValueElement(GlobalContext);
                    }
                }
                id = 2541109501L;
                if (values.ContainsKey(id)) {
                    if ((null == this.stepBinding)) {
                        this.stepBinding = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineValueElement(GlobalContext);
                    }
                }
                id = 897732306L;
                if (values.ContainsKey(id)) {
                    if ((null == this.stepBinding)) {
                        this.stepBinding = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineValueElement(GlobalContext);
                    }
                }
                // tooltipSource is created from any of seven keys, fontLink below from seven,
                // colorLink from four and stateLink from three; the first present key allocates
                // and the rest find the object already there.
                id = 2477733581L;
                if (values.ContainsKey(id)) {
                    if ((null == this.tooltipSource)) {
                        this.tooltipSource = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TextVariableBinding(GlobalContext);
                    }
                }
                id = 3079812980L;
                if (values.ContainsKey(id)) {
                    if ((null == this.tooltipSource)) {
                        this.tooltipSource = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TextVariableBinding(GlobalContext);
                    }
                }
                id = 4168582468L;
                if (values.ContainsKey(id)) {
                    if ((null == this.tooltipSource)) {
                        this.tooltipSource = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TextVariableBinding(GlobalContext);
                    }
                }
                id = 356777407L;
                if (values.ContainsKey(id)) {
                    if ((null == this.tooltipSource)) {
                        this.tooltipSource = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TextVariableBinding(GlobalContext);
                    }
                }
                id = 2029024410L;
                if (values.ContainsKey(id)) {
                    if ((null == this.tooltipSource)) {
                        this.tooltipSource = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TextVariableBinding(GlobalContext);
                    }
                }
                id = 1154294896L;
                if (values.ContainsKey(id)) {
                    if ((null == this.tooltipSource)) {
                        this.tooltipSource = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TextVariableBinding(GlobalContext);
                    }
                }
                id = 2589246937L;
                if (values.ContainsKey(id)) {
                    if ((null == this.tooltipSource)) {
                        this.tooltipSource = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TextVariableBinding(GlobalContext);
                    }
                }
                // dynamicTexts is allocated here only when null, while
                // CreateMultipleUsageInstances reacts to the same four keys by always replacing
                // it, so whichever of the two methods runs last decides which object survives.
                id = 2114174855L;
                if (values.ContainsKey(id)) {
                    if ((null == this.dynamicTexts)) {
                        this.dynamicTexts = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.DynamicTextsStruct(GlobalContext);
                    }
                }
                id = 3774423699L;
                if (values.ContainsKey(id)) {
                    if ((null == this.dynamicTexts)) {
                        this.dynamicTexts = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.DynamicTextsStruct(GlobalContext);
                    }
                }
                id = 1759708742L;
                if (values.ContainsKey(id)) {
                    if ((null == this.dynamicTexts)) {
                        this.dynamicTexts = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.DynamicTextsStruct(GlobalContext);
                    }
                }
                id = 1965383614L;
                if (values.ContainsKey(id)) {
                    if ((null == this.dynamicTexts)) {
                        this.dynamicTexts = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.DynamicTextsStruct(GlobalContext);
                    }
                }
                id = 3913753950L;
                if (values.ContainsKey(id)) {
                    if ((null == this.fontLink)) {
                        this.fontLink = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ExtendedSync(GlobalContext);
                    }
                }
                id = 2073431371L;
                if (values.ContainsKey(id)) {
                    if ((null == this.fontLink)) {
                        this.fontLink = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ExtendedSync(GlobalContext);
                    }
                }
                id = 1845689383L;
                if (values.ContainsKey(id)) {
                    if ((null == this.fontLink)) {
                        this.fontLink = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ExtendedSync(GlobalContext);
                    }
                }
                id = 4141274772L;
                if (values.ContainsKey(id)) {
                    if ((null == this.fontLink)) {
                        this.fontLink = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ExtendedSync(GlobalContext);
                    }
                }
                id = 55702900L;
                if (values.ContainsKey(id)) {
                    if ((null == this.fontLink)) {
                        this.fontLink = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ExtendedSync(GlobalContext);
                    }
                }
                id = 3718999670L;
                if (values.ContainsKey(id)) {
                    if ((null == this.fontLink)) {
                        this.fontLink = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ExtendedSync(GlobalContext);
                    }
                }
                id = 518523764L;
                if (values.ContainsKey(id)) {
                    if ((null == this.fontLink)) {
                        this.fontLink = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ExtendedSync(GlobalContext);
                    }
                }
                id = 1999528970L;
                if (values.ContainsKey(id)) {
                    if ((null == this.colorLink)) {
                        this.colorLink = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ValueTracker(GlobalContext);
                    }
                }
                id = 2175578022L;
                if (values.ContainsKey(id)) {
                    if ((null == this.colorLink)) {
                        this.colorLink = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ValueTracker(GlobalContext);
                    }
                }
                id = 573394764L;
                if (values.ContainsKey(id)) {
                    if ((null == this.colorLink)) {
                        this.colorLink = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ValueTracker(GlobalContext);
                    }
                }
                id = 2801311658L;
                if (values.ContainsKey(id)) {
                    if ((null == this.colorLink)) {
                        this.colorLink = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ValueTracker(GlobalContext);
                    }
                }
                id = 2880254039L;
                if (values.ContainsKey(id)) {
                    if ((null == this.stateLink)) {
                        this.stateLink = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.SyncElement(GlobalContext);
                    }
                }
                id = 2496894244L;
                if (values.ContainsKey(id)) {
                    if ((null == this.stateLink)) {
                        this.stateLink = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.SyncElement(GlobalContext);
                    }
                }
                id = 1992176533L;
                if (values.ContainsKey(id)) {
                    if ((null == this.stateLink)) {
                        this.stateLink = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.SyncElement(GlobalContext);
                    }
                }
            }
            catch (System.Exception ex) {
                // Only the stack trace is printed, not the key; allocations already made stay, and
                // later keys are skipped, so members after a failing constructor keep whatever
                // value they had.
                System.Console.WriteLine(ex.StackTrace);
            }
        }
        
        /// <summary>
        /// Creates a new defaultFormat or dynamicTexts for every matching key with no null check,
        /// so any object already there and its values are discarded. With several keys of one group
        /// present, one new object is built per key and only the last survives: all seven
        /// defaultFormat keys give seven constructions and keep the seventh. Running this after
        /// SetValuesGeneric therefore resets the font and dynamic text settings.
        /// </summary>
        public virtual void CreateMultipleUsageInstances(System.Collections.Hashtable values, IGlobalContext GlobalContext) {
            object id = null;
            try {
                id = 2340015797L;
                if (values.ContainsKey(id)) {
                    // defaultFormat is allocated only in this method and not in
                    // CreateAnimationInstances, so SetValuesGeneric can write its FontStyle,
                    // FontSize and Format members only when the object already exists.
                    this.defaultFormat = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties(GlobalContext);
                }
                id = 2565699834L;
                if (values.ContainsKey(id)) {
                    this.defaultFormat = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties(GlobalContext);
                }
                id = 1603690730L;
                if (values.ContainsKey(id)) {
                    this.defaultFormat = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties(GlobalContext);
                }
                id = 4253639993L;
                if (values.ContainsKey(id)) {
                    this.defaultFormat = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties(GlobalContext);
                }
                id = 2729990903L;
                if (values.ContainsKey(id)) {
                    this.defaultFormat = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties(GlobalContext);
                }
                id = 1213979116L;
                if (values.ContainsKey(id)) {
                    this.defaultFormat = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties(GlobalContext);
                }
                id = 3488306084L;
                if (values.ContainsKey(id)) {
                    this.defaultFormat = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties(GlobalContext);
                }
                id = 2114174855L;
                if (values.ContainsKey(id)) {
                    this.dynamicTexts = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.DynamicTextsStruct(GlobalContext);
                }
                id = 3774423699L;
                if (values.ContainsKey(id)) {
                    this.dynamicTexts = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.DynamicTextsStruct(GlobalContext);
                }
                id = 1759708742L;
                if (values.ContainsKey(id)) {
                    this.dynamicTexts = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.DynamicTextsStruct(GlobalContext);
                }
                id = 1965383614L;
                if (values.ContainsKey(id)) {
                    this.dynamicTexts = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.DynamicTextsStruct(GlobalContext);
                }
            }
            catch (System.Exception ex) {
                // Handled as in CreateAnimationInstances: only the stack trace is printed, and the
                // keys after the failure are skipped.
                System.Console.WriteLine(ex.StackTrace);
            }
        }
        
        /// <summary>
        /// Stores the code as given, with no range check; zero and negative codes are kept as they
        /// are.
        /// </summary>
        public void SetErrorState(long dwError) {
            this.errorState = dwError;
        }
        
        /// <summary>
        /// Stores the reference as given; null replaces the "???" default.
        /// </summary>
        public void SetErrorText(string stError) {
            this.errorText = stError;
        }
        
        /// <summary>
        /// Reinitialises through __init, and initRetains and inCopyCode are not used. The result is always false.
        /// </summary>
        public override bool Reset(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext) {
            #pragma warning disable 219, 168
            // __init is virtual, so this calls the most derived override; here that runs
            // base.__init and then the context cast.
            bool ret = false;
            this.__init(GlobalContext);
            return ret;
        }
        
        /// <summary>
        /// Nothing is released here; the result is false whatever inCopyCode says.
        /// </summary>
        public override bool UnregisterClientData(bool inCopyCode, IGlobalContext GlobalContext) {
            #pragma warning disable 219, 168
            bool ret = false;
            return ret;
        }
        
        /// <summary>
        /// Empty: a change notification has no effect on this element.
        /// </summary>
        public override void OnChanged(IGlobalContext GlobalContext) {
            #pragma warning disable 219, 168
        }
        
        /// <summary>
        /// Reports the element as highlighted in every state.
        /// </summary>
        public override bool IsHighlighted(IGlobalContext GlobalContext) {
            #pragma warning disable 219, 168
            // ret starts as false but is overwritten with true before the return, so false is
            // never returned.
            bool ret = false;
            bool tmpVarRet0 = false;
            tmpVarRet0 = true; ret = tmpVarRet0; return ret;
        }
    }
}
