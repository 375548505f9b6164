/*
 * Defines a screen element, NativeControl, and the data types it holds. It keeps three ArrayValue
 * lists, each wrapping an ArrayData of MethodCallBinding entries plus a short flag value, along
 * with callback and binding types. Every type follows one lifecycle: the constructor calls Setup
 * or Reset, which calls __init to set defaults, and __getDeepCopy builds a fresh instance and then
 * overwrites it through __MOVE. Outside values arrive as a Hashtable keyed by numeric ids
 * (SetValuesGeneric) or as string keys (SetValueGeneric). CreateAnimationInstances creates
 * containerElement and linkedElement when they are null, and SetValuesGeneric writes into both.
 */
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visunativecontrol {
    using PELTELOR.ElreVia.ConvertedIECCode;
    using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;
    using PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler;
    using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase;
    using PELTELOR.ElreVia.VisuGenerated;
    using System;
    using System.Collections;
    
    
    /// <summary>
    /// Screen element whose three binding lists are returned by GetHeadItems, GetMiddleItems and
    /// GetTailItems. Its constructor runs Setup, which runs __init, so every field below is set
    /// before the constructor returns.
    /// </summary>
    public class NativeControl : NativeControlElement, IVisualElementIECGenericAccess {
        
        /// <summary>
        /// Text that GetElementName hands out and that DrawItemsFallback draws. SetValuesGeneric
        /// replaces the whole object rather than writing into it.
        /// </summary>
        public __IecString Caption;
        
        /// <summary>
        /// Returned by GetHeadItems. SetValuesGeneric writes its Data.Entries and Data.Flags, and
        /// __MOVE replaces it with a deep copy.
        /// </summary>
        public ArrayValue PrimaryValue;
        
        /// <summary>
        /// Returned by GetMiddleItems. It is filled the same way as PrimaryValue but under its own
        /// pair of ids.
        /// </summary>
        public ArrayValue SecondaryValue;
        
        /// <summary>
        /// Returned by GetTailItems. It is filled the same way as PrimaryValue but under its own
        /// pair of ids.
        /// </summary>
        public ArrayValue TertiaryValue;
        
        /// <summary>
        /// Starts at 0. In the code shown it is changed only through SetErrorState.
        /// </summary>
        protected long ErrorState = ((long)(0));
        
        /// <summary>
        /// Starts as "???" and is changed only through SetErrorText.
        /// </summary>
        protected string ErrorText = "???";
        
        public NativeControl(IGlobalContext GlobalContext) : 
                base(GlobalContext) {
            __GlobalContext __globalContext = ((__GlobalContext)(GlobalContext));
            // Both flags are passed as false. The Setup override shown here ignores them and only
            // calls __init.
            this.Setup(false, false, GlobalContext);
        }
        
        /// <summary>
        /// The base fields are set up first, then this class's fields. Every call builds new
        /// objects, so any values held before are dropped rather than cleared in place.
        /// </summary>
        public override void __init(IGlobalContext GlobalContext) {
            base.__init(GlobalContext);
            __GlobalContext __globalContext = ((__GlobalContext)(GlobalContext));
            this.Caption = new __IecString();
            this.PrimaryValue = new ArrayValue(GlobalContext);
            this.SecondaryValue = new ArrayValue(GlobalContext);
            this.TertiaryValue = new ArrayValue(GlobalContext);
        }
        
        /// <summary>
        /// The constructor already runs __init, so the copy starts from defaults, and __MOVE then
        /// overwrites every field it lists.
        /// </summary>
        public override object __getDeepCopy(IGlobalContext GlobalContext) {
            __GlobalContext __globalContext = ((__GlobalContext)(GlobalContext));
            NativeControl result = new NativeControl(GlobalContext);
            result.__MOVE(this, GlobalContext);
            return result;
        }
        
        /// <summary>
        /// Same result as __getDeepCopy, exposed under a Clone name.
        /// </summary>
        public object Clone(IGlobalContext GlobalContext) {
            return this.__getDeepCopy(GlobalContext);
        }
        
        /// <summary>
        /// The cast throws InvalidCastException when obj is not a NativeControl. Bounds, Region,
        /// defaultState, currentState and the three ArrayValue lists get their own deep copies.
        /// Caption and elementName are filled through __MOVE. All other fields, including
        /// containerElement and linkedElement, are plain assignments, so source and copy hold the
        /// same reference for any of them that is a reference type.
        /// </summary>
        public override void __MOVE(object obj, IGlobalContext GlobalContext) {
            NativeControl __elemOp = ((NativeControl)(obj));
            this.ClientData = __elemOp.ClientData;
            this.IsStatic = __elemOp.IsStatic;
            this.IsVisible = __elemOp.IsVisible;
            this.LineWidth = __elemOp.LineWidth;
            this.Visualisation = __elemOp.Visualisation;
            this.ElementInfoValue = __elemOp.ElementInfoValue;
            this.Target = __elemOp.Target;
            this.Bounds = ((ElementGeometry)(__elemOp.Bounds.__getDeepCopy(GlobalContext)));
            this.Region = ((ElementStateArrayStruct)(__elemOp.Region.__getDeepCopy(GlobalContext)));
            this.redrawPending = __elemOp.redrawPending;
            this.clearPending = __elemOp.clearPending;
            this.rectChanged = __elemOp.rectChanged;
            this.nameChanged = __elemOp.nameChanged;
            this.elementName.__MOVE(__elemOp.elementName);
            this.elementHandle = __elemOp.elementHandle;
            this.defaultState = ((FlagsStruct)(__elemOp.defaultState.__getDeepCopy(GlobalContext)));
            this.runtimeState = __elemOp.runtimeState;
            this.clientDataSlot = __elemOp.clientDataSlot;
            this.pollCount = __elemOp.pollCount;
            this.idleStep = __elemOp.idleStep;
            this.activeStep = __elemOp.activeStep;
            this.refreshIntervalMs = __elemOp.refreshIntervalMs;
            this.containerElement = __elemOp.containerElement;
            this.linkedElement = __elemOp.linkedElement;
            this.currentState = ((FlagsStruct)(__elemOp.currentState.__getDeepCopy(GlobalContext)));
            this.Caption.__MOVE(__elemOp.Caption);
            // ArrayData.__MOVE assigns Entries directly, so this deep copy still shares the
            // source's MethodCallBinding array with the original.
            this.PrimaryValue = ((ArrayValue)(__elemOp.PrimaryValue.__getDeepCopy(GlobalContext)));
            this.SecondaryValue = ((ArrayValue)(__elemOp.SecondaryValue.__getDeepCopy(GlobalContext)));
            this.TertiaryValue = ((ArrayValue)(__elemOp.TertiaryValue.__getDeepCopy(GlobalContext)));
        }
        
        /// <summary>
        /// Each id is looked up as a boxed long. A Hashtable only matches a key that is also a
        /// boxed long, so an int key with the same number is not found and is skipped. Ids that are
        /// absent leave their fields untouched. The first failed cast or conversion jumps to the
        /// catch: assignments made before it stay, and every id after it in this order is never
        /// applied.
        /// </summary>
        public virtual void SetValuesGeneric(Hashtable values) {
            // Declared outside the try so the catch can log the id and value that were being
            // handled when an exception was thrown.
            object key = default;
            object value = default;
            try {
                key = ((long)(3873840581));
                if (values.ContainsKey(key)) {
                    value = values[key];
                    // The (string) cast throws InvalidCastException for any other type.
                    this.Caption = new __IecString(((string)(value)));
                }
                key = ((long)(1893444466));
                if (values.ContainsKey(key)) {
                    value = values[key];
                    // The array is stored as is, not copied, so later changes the caller makes to
                    // its items are seen by this element.
                    this.PrimaryValue.Data.Entries = ((MethodCallBinding[])(value));
                }
                key = ((long)(1853782345));
                if (values.ContainsKey(key)) {
                    value = values[key];
                    // Convert.ToInt16 throws OverflowException outside -32768..32767; for example,
                    // 40000 stops the method here. Strings such as "12" are parsed.
                    this.PrimaryValue.Data.Flags = Convert.ToInt16(value);
                }
                key = ((long)(2671281969));
                if (values.ContainsKey(key)) {
                    value = values[key];
                    this.SecondaryValue.Data.Entries = ((MethodCallBinding[])(value));
                }
                key = ((long)(3918252684));
                if (values.ContainsKey(key)) {
                    value = values[key];
                    this.SecondaryValue.Data.Flags = Convert.ToInt16(value);
                }
                key = ((long)(3818281949));
                if (values.ContainsKey(key)) {
                    value = values[key];
                    this.TertiaryValue.Data.Entries = ((MethodCallBinding[])(value));
                }
                key = ((long)(943825123));
                if (values.ContainsKey(key)) {
                    value = values[key];
                    this.TertiaryValue.Data.Flags = Convert.ToInt16(value);
                }
                key = ((long)(3560616238));
                if (values.ContainsKey(key)) {
                    value = values[key];
                    // containerElement must already exist. If it is null the access throws, the
                    // catch logs it, and no later id is applied. CreateAnimationInstances creates
                    // it for this id and the four that follow.
                    this.containerElement.Transform.Handle.X = Convert.ToInt16(value);
                }
                key = ((long)(2738717112));
                if (values.ContainsKey(key)) {
                    value = values[key];
                    this.containerElement.Transform.Handle.Y = Convert.ToInt16(value);
                }
                key = ((long)(2277200375));
                if (values.ContainsKey(key)) {
                    value = values[key];
                    this.containerElement.Transform.Index = Convert.ToInt16(value);
                }
                key = ((long)(1097714728));
                if (values.ContainsKey(key)) {
                    value = values[key];
                    this.containerElement.Transform.Width = Convert.ToInt16(value);
                }
                key = ((long)(2858320360));
                if (values.ContainsKey(key)) {
                    value = values[key];
                    this.containerElement.Transform.Depth = Convert.ToInt16(value);
                }
                key = ((long)(2880254039));
                if (values.ContainsKey(key)) {
                    value = values[key];
                    // linkedElement must already exist, just as containerElement must.
                    // CreateAnimationInstances creates it for this id and the next two.
                    this.linkedElement.Source.IsVisible = ((bool)(value));
                }
                key = ((long)(2496894244));
                if (values.ContainsKey(key)) {
                    value = values[key];
                    this.linkedElement.Source.IsEnabled = ((bool)(value));
                }
                key = ((long)(1992176533));
                if (values.ContainsKey(key)) {
                    value = values[key];
                    // Unlike the other numeric fields this one goes through Convert.ToInt32, so
                    // values up to about 2.1 billion are accepted.
                    this.linkedElement.Flags = Convert.ToInt32(value);
                }
                key = ((long)(1649127785));
                if (values.ContainsKey(key)) {
                    value = values[key];
                    // Bounds is replaced with a new deep copy by __MOVE, so these writes change
                    // only this element's geometry and never a source it was copied from.
                    this.Bounds.Left = Convert.ToInt16(value);
                }
                key = ((long)(357335551));
                if (values.ContainsKey(key)) {
                    value = values[key];
                    this.Bounds.Top = Convert.ToInt16(value);
                }
                key = ((long)(2422045748));
                if (values.ContainsKey(key)) {
                    value = values[key];
                    this.Bounds.Width = Convert.ToInt16(value);
                }
                key = ((long)(2134141914));
                if (values.ContainsKey(key)) {
                    value = values[key];
                    this.Bounds.Height = Convert.ToInt16(value);
                }
                key = ((long)(3719097617));
                if (values.ContainsKey(key)) {
                    value = values[key];
                    this.Bounds.Angle = Convert.ToInt16(value);
                }
            }
            catch (Exception e) {
                // Prints the id and value that failed and the stack trace. Nothing is rethrown, so
                // the caller gets no signal that the assignment stopped early.
                Console.WriteLine("Invalid assignment: id = " + key + ", value = " + value);
                Console.WriteLine(e.StackTrace);
            }
        }
        
        /// <summary>
        /// Uses the same ids as SetValuesGeneric. Five of them create containerElement and three
        /// create linkedElement, each only when the field is still null. Repeating an id, or
        /// calling the method again, keeps the existing object and its values. Running it before
        /// SetValuesGeneric lets those writes find their targets.
        /// </summary>
        public virtual void CreateAnimationInstances(Hashtable values, IGlobalContext GlobalContext) {
            object key = default;
            try {
                key = ((long)(3560616238));
                if (values.ContainsKey(key)) {
                    if (null == this.containerElement) {
                        this.containerElement = new VectorTransform(GlobalContext);
                    }
                }
                key = ((long)(2738717112));
                if (values.ContainsKey(key)) {
                    if (null == this.containerElement) {
                        this.containerElement = new VectorTransform(GlobalContext);
                    }
                }
                key = ((long)(2277200375));
                if (values.ContainsKey(key)) {
                    if (null == this.containerElement) {
                        this.containerElement = new VectorTransform(GlobalContext);
                    }
                }
                key = ((long)(1097714728));
                if (values.ContainsKey(key)) {
                    if (null == this.containerElement) {
                        this.containerElement = new VectorTransform(GlobalContext);
                    }
                }
                key = ((long)(2858320360));
                if (values.ContainsKey(key)) {
                    if (null == this.containerElement) {
                        this.containerElement = new VectorTransform(GlobalContext);
                    }
                }
                key = ((long)(2880254039));
                if (values.ContainsKey(key)) {
                    if (null == this.linkedElement) {
                        this.linkedElement = new SyncElement(GlobalContext);
                    }
                }
                key = ((long)(2496894244));
                if (values.ContainsKey(key)) {
                    if (null == this.linkedElement) {
                        this.linkedElement = new SyncElement(GlobalContext);
                    }
                }
                key = ((long)(1992176533));
                if (values.ContainsKey(key)) {
                    if (null == this.linkedElement) {
                        this.linkedElement = new SyncElement(GlobalContext);
                    }
                }
            }
            catch (Exception e) {
                Console.WriteLine(e.StackTrace);
            }
        }
        
        public virtual void CreateMultipleUsageInstances(Hashtable values, IGlobalContext GlobalContext) {
            object key = default;
            try {
            }
            catch (Exception e) {
                Console.WriteLine(e.StackTrace);
            }
        }
        
        /// <summary>
        /// Stores the number as given, with no check on its range.
        /// </summary>
        public void SetErrorState(long dwError) {
            this.ErrorState = dwError;
        }
        
        public void SetErrorText(string stError) {
            this.ErrorText = stError;
        }
        
        /// <summary>
        /// Always returns false, the default bool. Both flags are ignored.
        /// </summary>
        public override bool Setup(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext) {
            this.__init(GlobalContext);
            bool result = default;
            return result;
        }
        
        /// <summary>
        /// Does nothing and returns false.
        /// </summary>
        public override bool ReleaseClientData(bool inCopyCode, IGlobalContext GlobalContext) {
            bool result = default;
            return result;
        }
        
        public override void ReleaseResources(IGlobalContext GlobalContext) {
        }
        
        /// <summary>
        /// Returns the PrimaryValue object itself, not a copy, so a caller that changes it changes
        /// this element.
        /// </summary>
        public override ArrayValue GetHeadItems(IGlobalContext GlobalContext) {
            ArrayValue result = default;
            result = this.PrimaryValue;
            return result;
        }
        
        /// <summary>
        /// Builds a new __IecString filled from Caption through __MOVE rather than returning the
        /// Caption field itself.
        /// </summary>
        public override __IecString GetElementName(IGlobalContext GlobalContext) {
            __IecString result = new __IecString();
            result.__MOVE(this.Caption);
            return result;
        }
        
        /// <summary>
        /// Draws the caption as plain text inside Region, using Arial at size 12 from the global
        /// context. It is called with the element and proxy the caller passes, and passes
        /// ClientData on to DrawText.
        /// </summary>
        public override void DrawItemsFallback(VisuElement visuElement, VisuElementProxy elementProxy, VisuRectangle rectangle, IGlobalContext GlobalContext) {
            VisuTextProperties textProperties = new VisuTextProperties(GlobalContext);
            __IecString text = new __IecString();
            textProperties.Format.FontName.__MOVE(((__IecString)(__GlobalContext.ArialFontName)));
            textProperties.Format.Size = ((short)(12));
            text.__MOVE(this.GetElementName(GlobalContext));
            visuElement.DrawText(this.Region, textProperties.Format, text.value, false, ((long)(5)), this.ClientData, elementProxy, GlobalContext);
        }
        
        /// <summary>
        /// Returns the SecondaryValue object itself, with no copy made.
        /// </summary>
        public override ArrayValue GetMiddleItems(IGlobalContext GlobalContext) {
            ArrayValue result = default;
            result = this.SecondaryValue;
            return result;
        }
        
        /// <summary>
        /// Returns the TertiaryValue object itself, with no copy made.
        /// </summary>
        public override ArrayValue GetTailItems(IGlobalContext GlobalContext) {
            ArrayValue result = default;
            result = this.TertiaryValue;
            return result;
        }
    }
    
    /// <summary>
    /// Three plain value fields. The constructor that takes a context resets them through Reset and
    /// __init. The parameterless constructor skips that and leaves the .NET defaults, which are the
    /// same values __init sets.
    /// </summary>
    public class StatusBlock {
        
        public short Priority;
        
        public bool IsEnabled;
        
        public long Timestamp;
        
        public StatusBlock(IGlobalContext GlobalContext) {
            __GlobalContext __globalContext = ((__GlobalContext)(GlobalContext));
            this.Reset(false, false, GlobalContext);
        }
        
        /// <summary>
        /// Used by __getDeepCopy, because __MOVE overwrites all three fields anyway.
        /// </summary>
        public StatusBlock() {
        }
        
        public virtual void __init(IGlobalContext GlobalContext) {
            __GlobalContext __globalContext = ((__GlobalContext)(GlobalContext));
            this.Priority = ((short)(0));
            this.IsEnabled = false;
            this.Timestamp = ((long)(0));
        }
        
        public virtual object __getDeepCopy(IGlobalContext GlobalContext) {
            __GlobalContext __globalContext = ((__GlobalContext)(GlobalContext));
            StatusBlock result = new StatusBlock();
            result.__MOVE(this, GlobalContext);
            return result;
        }
        
        public virtual void __MOVE(object obj, IGlobalContext GlobalContext) {
            StatusBlock __elemOp = ((StatusBlock)(obj));
            this.Priority = __elemOp.Priority;
            this.IsEnabled = __elemOp.IsEnabled;
            this.Timestamp = __elemOp.Timestamp;
        }
        
        public virtual bool Reset(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext) {
            this.__init(GlobalContext);
            bool result = default;
            return result;
        }
    }
    
    /// <summary>
    /// Wrapper around one ArrayData. Both its deep copy and its __MOVE create a separate ArrayData,
    /// but that ArrayData still shares its Entries array.
    /// </summary>
    public class ArrayValue {
        
        public ArrayData Data;
        
        public ArrayValue(IGlobalContext GlobalContext) {
            __GlobalContext __globalContext = ((__GlobalContext)(GlobalContext));
            this.Reset(false, false, GlobalContext);
        }
        
        public virtual void __init(IGlobalContext GlobalContext) {
            __GlobalContext __globalContext = ((__GlobalContext)(GlobalContext));
            // A new ArrayData starts with Entries null and Flags 0. Code that reads Entries before
            // SetValuesGeneric fills it gets null.
            this.Data = new ArrayData(GlobalContext);
        }
        
        public virtual object __getDeepCopy(IGlobalContext GlobalContext) {
            __GlobalContext __globalContext = ((__GlobalContext)(GlobalContext));
            ArrayValue result = new ArrayValue(GlobalContext);
            result.__MOVE(this, GlobalContext);
            return result;
        }
        
        public virtual void __MOVE(object obj, IGlobalContext GlobalContext) {
            ArrayValue __elemOp = ((ArrayValue)(obj));
            this.Data = ((ArrayData)(__elemOp.Data.__getDeepCopy(GlobalContext)));
        }
        
        public virtual bool Reset(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext) {
            this.__init(GlobalContext);
            bool result = default;
            return result;
        }
    }
    
    /// <summary>
    /// Holds the binding array and a short flag value. Copies made through __MOVE or __getDeepCopy
    /// share the same array instance.
    /// </summary>
    public class ArrayData {
        
        public MethodCallBinding[] Entries;
        
        public short Flags;
        
        public ArrayData(IGlobalContext GlobalContext) {
            __GlobalContext __globalContext = ((__GlobalContext)(GlobalContext));
            this.Reset(false, false, GlobalContext);
        }
        
        public virtual void __init(IGlobalContext GlobalContext) {
            __GlobalContext __globalContext = ((__GlobalContext)(GlobalContext));
            this.Entries = null;
            this.Flags = ((short)(0));
        }
        
        public virtual object __getDeepCopy(IGlobalContext GlobalContext) {
            __GlobalContext __globalContext = ((__GlobalContext)(GlobalContext));
            ArrayData result = new ArrayData(GlobalContext);
            result.__MOVE(this, GlobalContext);
            return result;
        }
        
        public virtual void __MOVE(object obj, IGlobalContext GlobalContext) {
            ArrayData __elemOp = ((ArrayData)(obj));
            // A reference copy: both objects point to one array, so changing an item is seen
            // through either.
            this.Entries = __elemOp.Entries;
            this.Flags = __elemOp.Flags;
        }
        
        public virtual bool Reset(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext) {
            this.__init(GlobalContext);
            bool result = default;
            return result;
        }
    }
    
    /// <summary>
    /// Describes one method call: a method name, a call binding, a parameter list and a result
    /// binding. SetValueGeneric fills these from string keys.
    /// </summary>
    public class MethodCallBinding : IGenericSetterProvider {
        
        public __IecString MethodName;
        
        /// <summary>
        /// Qualified with visuelembase so it uses that namespace's OnlineVariableBinding rather
        /// than the class of the same name declared below.
        /// </summary>
        public visuelembase.OnlineVariableBinding Call;
        
        public MethodParameterList ParameterList;
        
        public OnlineVariableBinding2 ResultParameter;
        
        public MethodCallBinding(IGlobalContext GlobalContext) {
            __GlobalContext __globalContext = ((__GlobalContext)(GlobalContext));
            this.Reset(false, false, GlobalContext);
        }
        
        public virtual void __init(IGlobalContext GlobalContext) {
            __GlobalContext __globalContext = ((__GlobalContext)(GlobalContext));
            this.MethodName = new __IecString();
            this.Call = null;
            this.ParameterList = new MethodParameterList(GlobalContext);
            this.ResultParameter = null;
        }
        
        public virtual object __getDeepCopy(IGlobalContext GlobalContext) {
            __GlobalContext __globalContext = ((__GlobalContext)(GlobalContext));
            MethodCallBinding result = new MethodCallBinding(GlobalContext);
            result.__MOVE(this, GlobalContext);
            return result;
        }
        
        /// <summary>
        /// Only ParameterList is deep-copied. Call and ResultParameter are shared with the source,
        /// and MethodName is filled through __MOVE.
        /// </summary>
        public virtual void __MOVE(object obj, IGlobalContext GlobalContext) {
            MethodCallBinding __elemOp = ((MethodCallBinding)(obj));
            this.MethodName.__MOVE(__elemOp.MethodName);
            this.Call = __elemOp.Call;
            this.ParameterList = ((MethodParameterList)(__elemOp.ParameterList.__getDeepCopy(GlobalContext)));
            this.ResultParameter = __elemOp.ResultParameter;
        }
        
        /// <summary>
        /// Keys are compared after ToLowerInvariant, so "StMethod" and "stmethod" match the same
        /// field. An unknown key does nothing. A null key throws in ToLowerInvariant and goes to
        /// the catch. A value of the wrong type throws on its cast and is logged the same way.
        /// </summary>
        public void SetValueGeneric(string key, object value) {
            try {
                string lkey = key.ToLowerInvariant();
                if (lkey.Equals("stmethod")) {
                    this.MethodName = new __IecString(((string)(value)));
                }
                else {
                    if (lkey.Equals("m_pcall")) {
                        this.Call = ((visuelembase.OnlineVariableBinding)(value));
                    }
                    else {
                        // A dotted key names a path through nested objects and writes the array
                        // two levels down, into ParameterList.MethodParameters.
                        if (lkey.Equals("parameters.methodparameters.parameters")) {
                            this.ParameterList.MethodParameters.Elements = ((OnlineVariableBinding2[])(value));
                        }
                        else {
                            if (lkey.Equals("parameters.methodparameters.iparametercount")) {
                                // Values outside the Int16 range throw OverflowException, which is
                                // caught and logged.
                                this.ParameterList.MethodParameters.ElementCount = Convert.ToInt16(value);
                            }
                            else {
                                if (lkey.Equals("resultparameter")) {
                                    this.ResultParameter = ((OnlineVariableBinding2)(value));
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception e) {
                Console.WriteLine("Invalid assignment: key = " + key + ", value = " + value);
                Console.WriteLine(e.StackTrace);
            }
        }
        
        public virtual bool Reset(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext) {
            this.__init(GlobalContext);
            bool result = default;
            return result;
        }
    }
    
    /// <summary>
    /// Holds one VariableGroup. Its deep copy deep-copies that group as well.
    /// </summary>
    public class MethodParameterList {
        
        public VariableGroup MethodParameters;
        
        public MethodParameterList(IGlobalContext GlobalContext) {
            __GlobalContext __globalContext = ((__GlobalContext)(GlobalContext));
            this.Reset(false, false, GlobalContext);
        }
        
        public virtual void __init(IGlobalContext GlobalContext) {
            __GlobalContext __globalContext = ((__GlobalContext)(GlobalContext));
            this.MethodParameters = new VariableGroup(GlobalContext);
        }
        
        public virtual object __getDeepCopy(IGlobalContext GlobalContext) {
            __GlobalContext __globalContext = ((__GlobalContext)(GlobalContext));
            MethodParameterList result = new MethodParameterList(GlobalContext);
            result.__MOVE(this, GlobalContext);
            return result;
        }
        
        public virtual void __MOVE(object obj, IGlobalContext GlobalContext) {
            MethodParameterList __elemOp = ((MethodParameterList)(obj));
            this.MethodParameters = ((VariableGroup)(__elemOp.MethodParameters.__getDeepCopy(GlobalContext)));
        }
        
        public virtual bool Reset(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext) {
            this.__init(GlobalContext);
            bool result = default;
            return result;
        }
    }
    
    /// <summary>
    /// Three call references, all null after __init. In this base class GetValueText returns an
    /// empty string and Release does nothing. OnlineVariableBinding overrides both.
    /// </summary>
    public class CallbackSet {
        
        public visuelembase.OnlineVariableBinding PrimaryCall;
        
        public visuelembase.OnlineVariableBinding SecondaryCall;
        
        public visuelembase.OnlineVariableBinding TertiaryCall;
        
        public CallbackSet(IGlobalContext GlobalContext) {
            __GlobalContext __globalContext = ((__GlobalContext)(GlobalContext));
            this.Reset(false, false, GlobalContext);
        }
        
        public virtual void __init(IGlobalContext GlobalContext) {
            __GlobalContext __globalContext = ((__GlobalContext)(GlobalContext));
            this.PrimaryCall = null;
            this.SecondaryCall = null;
            this.TertiaryCall = null;
        }
        
        public virtual object __getDeepCopy(IGlobalContext GlobalContext) {
            __GlobalContext __globalContext = ((__GlobalContext)(GlobalContext));
            CallbackSet result = new CallbackSet(GlobalContext);
            result.__MOVE(this, GlobalContext);
            return result;
        }
        
        /// <summary>
        /// Plain reference copies, so the copy and the source share all three bindings.
        /// </summary>
        public virtual void __MOVE(object obj, IGlobalContext GlobalContext) {
            CallbackSet __elemOp = ((CallbackSet)(obj));
            this.PrimaryCall = __elemOp.PrimaryCall;
            this.SecondaryCall = __elemOp.SecondaryCall;
            this.TertiaryCall = __elemOp.TertiaryCall;
        }
        
        public virtual bool Reset(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext) {
            this.__init(GlobalContext);
            bool result = default;
            return result;
        }
        
        /// <summary>
        /// Always returns a new, empty __IecString.
        /// </summary>
        public virtual __IecString GetValueText(IGlobalContext GlobalContext) {
            __IecString result = new __IecString();
            return result;
        }
        
        public virtual void Release(IGlobalContext GlobalContext) {
        }
    }
    
    /// <summary>
    /// Adds an online variable, the element it belongs to and a variable name to the three calls.
    /// The variable is registered lazily by EnsureRegistered on the first GetValueText call.
    /// </summary>
    public class OnlineVariableBinding : CallbackSet {
        
        public IVisuOnlineVariable OnlineVariable;
        
        public IVisualElementIEC Element;
        
        public string VariableName;
        
        /// <summary>
        /// The base constructor's Reset call already runs this class's __init override, so __init
        /// runs twice while an object is built. Both passes set the same values.
        /// </summary>
        public OnlineVariableBinding(IGlobalContext GlobalContext) : 
                base(GlobalContext) {
            __GlobalContext __globalContext = ((__GlobalContext)(GlobalContext));
            this.Reset(false, false, GlobalContext);
        }
        
        public override void __init(IGlobalContext GlobalContext) {
            base.__init(GlobalContext);
            __GlobalContext __globalContext = ((__GlobalContext)(GlobalContext));
            this.OnlineVariable = null;
            this.Element = null;
            this.VariableName = "";
        }
        
        public override object __getDeepCopy(IGlobalContext GlobalContext) {
            __GlobalContext __globalContext = ((__GlobalContext)(GlobalContext));
            OnlineVariableBinding result = new OnlineVariableBinding(GlobalContext);
            result.__MOVE(this, GlobalContext);
            return result;
        }
        
        /// <summary>
        /// Repeats the three base assignments instead of calling base.__MOVE. All six fields are
        /// plain reference copies.
        /// </summary>
        public override void __MOVE(object obj, IGlobalContext GlobalContext) {
            OnlineVariableBinding __elemOp = ((OnlineVariableBinding)(obj));
            this.PrimaryCall = __elemOp.PrimaryCall;
            this.SecondaryCall = __elemOp.SecondaryCall;
            this.TertiaryCall = __elemOp.TertiaryCall;
            this.OnlineVariable = __elemOp.OnlineVariable;
            this.Element = __elemOp.Element;
            this.VariableName = __elemOp.VariableName;
        }
        
        public override bool Reset(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext) {
            this.__init(GlobalContext);
            bool result = default;
            return result;
        }
        
        /// <summary>
        /// EnsureRegistered must run first so OnlineVariable refers to a registered variable. When
        /// IsGood reports false, the result stays empty instead of holding a stale value.
        /// </summary>
        public override __IecString GetValueText(IGlobalContext GlobalContext) {
            __IecString result = new __IecString();
            this.EnsureRegistered(GlobalContext);
            if (this.OnlineVariable.IsGood(GlobalContext)) {
                result.__MOVE(this.OnlineVariable.GetValueAsString(GlobalContext));
            }
            return result;
        }
        
        public override void Release(IGlobalContext GlobalContext) {
        }
        
        /// <summary>
        /// Registers only while OnlineVariable equals the Elements.Null value of the global
        /// context. RegisterVariable uses Element and VariableName, and Resume is called on the new
        /// variable right away. A later call registers again only if OnlineVariable still equals
        /// that value.
        /// </summary>
        public virtual void EnsureRegistered(IGlobalContext GlobalContext) {
            __GlobalContext __globalContext = ((__GlobalContext)(GlobalContext));
            if ((this.OnlineVariable == __globalContext.Visuelembase.Elements.Null)) {
                this.OnlineVariable = __globalContext.Visuelembase.Runtime.OnlineManager.RegisterVariable(this.Element, this.VariableName, GlobalContext);
                this.OnlineVariable.Resume(GlobalContext);
            }
        }
    }
}
