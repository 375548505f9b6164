/*
 * Groups short constant tables with three classes that visual elements use. TextVariableBinding
 * receives its variable names, conversions and type words through SetValueGeneric. It registers
 * the text and tooltip variables with the online manager the first time a checksum, formatted
 * text, refresh or tooltip is asked for, and from then on formats Buffer.Text through the text
 * variable whenever Mode has the ModeRead bit. ResetVariables releases both variables and lets the
 * next such call register again. VectorTransform moves a caller's point array in place from its
 * Transform state, and PointArrayElement hands its points and count to Data on Sync.
 */
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase {
    using System;
    using PELTELOR.ElreVia.VisuGenerated;
    using  PELTELOR.ElreVia.ConvertedIECCode;

    public class EdgeKind{

        public const short Edge0 = ((short)(0));
        public const short Edge1 = ((short)(1));
        public const short Edge2 = ((short)(2));
        public const short Edge3 = ((short)(3));
        public const short Edge4 = ((short)(4));
        public const short Edge5 = ((short)(5));

    }

    public class VariableTypeCode{

        public const short Type0 = ((short)(0));
        public const short Type1 = ((short)(1));
        public const short Type2 = ((short)(2));
        public const short Type3 = ((short)(3));
        public const short Type4 = ((short)(4));
        public const short Type5 = ((short)(5));
        public const short Type6 = ((short)(6));
        public const short Type7 = ((short)(7));
        public const short Type8 = ((short)(8));
        public const short Type9 = ((short)(9));
        public const short Type10 = ((short)(10));
        public const short Type11 = ((short)(11));
        public const short Type12 = ((short)(12));
        public const short Type13 = ((short)(13));
        public const short Type14 = ((short)(14));

    }

    public class AnchorMode{

        public const short AnchorNone = ((short)(0));
        public const short AnchorLeft = ((short)(1));
        public const short AnchorRight = ((short)(2));

    }

    public class ModeSelector{

        public const short Mode0 = ((short)(0));
        public const short Mode1 = ((short)(1));
        public const short Mode2 = ((short)(2));
        public const short Mode3 = ((short)(3));
        public const short Mode4 = ((short)(4));
        public const short Mode5 = ((short)(5));
        public const short Mode6 = ((short)(6));
        public const short Mode7 = ((short)(7));

    }

    /// <summary>
    /// Binds one element's text and tooltip to online variables. The inherited TypeValue, Secondary
    /// and Mode fields hold the text type, the tooltip type and the word that SetValueGeneric
    /// stores under the wtextvarvalid key.
    /// </summary>
    public class TextVariableBinding : TimeValue, IVariableResetter, IVisuFbAnalyzeTextVarsConverted, IGenericSetterProvider{

        public IVisuOnlineVariable TextVariable;
        public IVisuOnlineVariable TooltipVariable;
        /// <summary>
        /// RegisterVariables recomputes both flags: each is true only when its name is a non-empty
        /// string other than the Elements.Null reference. GetChecksum reads a variable's checksum
        /// only when its flag is set.
        /// </summary>
        public bool HasText;
        public bool HasTooltip;
        /// <summary>
        /// Guards RegisterVariables so that registration and Resume happen once. Only
        /// ResetVariables and Reset clear it, so a name changed after registration takes effect
        /// only after one of them runs.
        /// </summary>
        public bool IsRegistered;
        /// <summary>
        /// Holds the last formatted text. Getpstformat returns it even when Mode lacks the ModeRead
        /// bit; it is then the value from an earlier call, or null on a new instance because __init
        /// does not assign it.
        /// </summary>
        public char[] FormattedText;
        public string VarText;
        public string VarTooltip;
        public string TextConversion;
        public string TooltipConversion;
        /// <summary>
        /// Passed to the online manager as the owner of both registrations. It is set through the
        /// _owningelement key and left null by __init.
        /// </summary>
        public IVisualElementIEC OwningElement;
        
        public TextVariableBinding(IGlobalContext GlobalContext) : 
                base(GlobalContext) {
            __GlobalContext __Context = ((__GlobalContext)(GlobalContext));
            // Reset only runs __init, so a new binding starts with empty names, no variables and
            // IsRegistered false.
            this.Reset(false, false, GlobalContext);
        }
        
        public override void __init(IGlobalContext GlobalContext) {
            base.__init(GlobalContext);
            __GlobalContext __Context = ((__GlobalContext)(GlobalContext));
            TextVariable = null;
            TooltipVariable = null;
            HasText = false;
            HasTooltip = false;
            IsRegistered = false;
            VarText = "";
            VarTooltip = "";
            TextConversion = "";
            TooltipConversion = "";
            OwningElement = null;
        }
        
        /// <summary>
        /// __MOVE copies references, so the copy shares TextVariable, TooltipVariable and the
        /// FormattedText array with the source. Because IsRegistered is copied too, the copy does
        /// not register again, and a Release through either one acts on the same variable objects.
        /// </summary>
        public override object __getDeepCopy(IGlobalContext GlobalContext) {
            __GlobalContext __Context = ((__GlobalContext)(GlobalContext));
            TextVariableBinding __deepCopy = new TextVariableBinding(GlobalContext);
            __deepCopy.__MOVE(this, GlobalContext);
            return __deepCopy;
        }
        
        public override void __MOVE(object obj, IGlobalContext GlobalContext) {
            TextVariableBinding __copyTemp = ((TextVariableBinding)(obj));
            IsValid = __copyTemp.IsValid;
            TypeValue = __copyTemp.TypeValue;
            Secondary = __copyTemp.Secondary;
            Mode = __copyTemp.Mode;
            Buffer = __copyTemp.Buffer;
            Text = __copyTemp.Text;
            Extra = __copyTemp.Extra;
            TextVariable = __copyTemp.TextVariable;
            TooltipVariable = __copyTemp.TooltipVariable;
            HasText = __copyTemp.HasText;
            HasTooltip = __copyTemp.HasTooltip;
            IsRegistered = __copyTemp.IsRegistered;
            FormattedText = __copyTemp.FormattedText;
            VarText = __copyTemp.VarText;
            VarTooltip = __copyTemp.VarTooltip;
            TextConversion = __copyTemp.TextConversion;
            TooltipConversion = __copyTemp.TooltipConversion;
            OwningElement = __copyTemp.OwningElement;
        }

        /// <summary>
        /// Sets one field by a case-insensitive key; for example, "PVarText" is lowered to
        /// "pvartext" and stored in VarText, and unknown keys are ignored. A wrong value type makes
        /// the cast or Convert call throw, which is caught and printed to the console with the key,
        /// value and stack trace, leaving the field unchanged. A null key fails in ToLowerInvariant
        /// and is reported the same way.
        /// </summary>
        public void SetValueGeneric(string key, object value) {
            try {
	            string __source = key.ToLowerInvariant();
	            if (__source.Equals("pvartext")) {
		            VarText = ((string)(value));
	            }
	            else if (__source.Equals("pvartooltip")) {
		            VarTooltip = ((string)(value));
	            }
	            else if (__source.Equals("ptextconversion")) {
		            TextConversion = ((string)(value));
	            }
	            else if (__source.Equals("ptooltipconversion")) {
		            TooltipConversion = ((string)(value));
	            }
	            else if (__source.Equals("_owningelement")) {
		            OwningElement = ((IVisualElementIEC)(value));
	            }
	            else if (__source.Equals("dwvartexttype")) {
		            // The numeric keys go through Convert, so a string such as "18" or a boxed
		            // integer of any width is accepted, and a null value becomes 0. A value
		            // outside the Int32 range for wtextvarvalid throws OverflowException, which is
		            // reported by the catch below.
		            TypeValue = global::System.Convert.ToInt64(value);
	            }
	            else if (__source.Equals("dwvartooltiptype")) {
		            Secondary = global::System.Convert.ToInt64(value);
	            }
	            else if (__source.Equals("wtextvarvalid")) {
		            // Refresh and Getpstformat test Mode against Display.ModeRead, and GetChecksum
		            // folds Mode in before either variable.
		            Mode = global::System.Convert.ToInt32(value);
	            }
            }
            catch (global::System.Exception __exc) {
	            object[] arr = new object[4];
	            arr[0] = "Invalid assignment: key = ";
	            arr[1] = key;
	            arr[2] = ", value = ";
	            arr[3] = value;
	            global::System.Console.WriteLine(string.Concat(((object[])(arr))));
	            global::System.Console.WriteLine(((string)(__exc.StackTrace)));
            }	
        }
        
        /// <summary>
        /// Returns false in every case. It reinitializes through __init, which drops both variable
        /// references and clears IsRegistered without calling Release on them, unlike
        /// ResetVariables.
        /// </summary>
        public override bool Reset(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext) {
            this.__init(GlobalContext);
            bool __ret = false;
            return __ret;
        }
        
        /// <summary>
        /// Registers each non-empty name once. A name with a conversion string is registered
        /// through RegisterVariableAndConversion only when the manager implements
        /// IVisuOnlineManager2; otherwise that variable field keeps its previous value. A name
        /// without a conversion uses the plain RegisterVariable. Each variable that is registered
        /// is resumed right away. IsRegistered is set even when both names are empty, so empty
        /// names are not retried on later calls.
        /// </summary>
        public virtual void RegisterVariables(IGlobalContext GlobalContext) {
            __GlobalContext __Context = ((__GlobalContext)(GlobalContext));
            IVisuOnlineManager2 __visuOnlineManager2 = null;
            if (!( IsRegistered)) {
                // Example: VarText "" gives HasText false, so no text variable is registered and
                // GetChecksum skips it.
                HasText = (object.ReferenceEquals( VarText, __Context.Visuelembase.Elements.Null) == false && !VarText.Equals(""));
                HasTooltip = (object.ReferenceEquals( VarTooltip, __Context.Visuelembase.Elements.Null) == false && !VarTooltip.Equals(""));
                if ( HasText) {
                    if (object.ReferenceEquals( TextConversion, __Context.Visuelembase.Elements.Null) == false && !TextConversion.Equals("")) {
                        __visuOnlineManager2 = __Context.Visuelembase.Runtime.OnlineManager as IVisuOnlineManager2;
                        if (( __visuOnlineManager2 != null)) {
                            TextVariable = __visuOnlineManager2.RegisterVariableAndConversion(OwningElement, VarText, TextConversion, GlobalContext);
                            TextVariable.Resume(GlobalContext);
                        }
                    }
                    else {
                        TextVariable = __Context.Visuelembase.Runtime.OnlineManager.RegisterVariable(OwningElement, VarText, GlobalContext);
                        TextVariable.Resume(GlobalContext);
                    }
                }
                if ( HasTooltip) {
                    if (object.ReferenceEquals( TooltipConversion, __Context.Visuelembase.Elements.Null) == false && !TooltipConversion.Equals("")) {
                        __visuOnlineManager2 = __Context.Visuelembase.Runtime.OnlineManager as IVisuOnlineManager2;
                        if (( __visuOnlineManager2 != null)) {
                            TooltipVariable = __visuOnlineManager2.RegisterVariableAndConversion(OwningElement, VarTooltip, TooltipConversion, GlobalContext);
                            TooltipVariable.Resume(GlobalContext);
                        }
                    }
                    else {
                        TooltipVariable = __Context.Visuelembase.Runtime.OnlineManager.RegisterVariable(OwningElement, VarTooltip, GlobalContext);
                        TooltipVariable.Resume(GlobalContext);
                    }
                }
                IsRegistered = true;
            }
        }
        
        /// <summary>
        /// Registers first so that the variable checksums exist, then starts from 0 and folds in
        /// Mode, the text variable and the tooltip variable in that order. Masking with 4294967295
        /// after each fold keeps the running value within 0 through 4294967295.
        /// </summary>
        public override long GetChecksum(IGlobalContext GlobalContext) {
            __GlobalContext __Context = ((__GlobalContext)(GlobalContext));
            long __ret = 0;
            this.RegisterVariables(GlobalContext);
            __ret = 0;
            // Mode is widened from WORD to UDINT and always counts, so with both names empty the
            // result depends on Mode alone.
            __ret = ((__Context.Visuelembase.VisuFctAddChecksum(__ret, PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.WORD_TO_UDINT(Mode), GlobalContext)) & 4294967295);
            if ( HasText) {
                __ret = ((__Context.Visuelembase.VisuFctAddChecksum(__ret, TextVariable.GetChecksum(GlobalContext), GlobalContext)) & 4294967295);
            }
            if ( HasTooltip) {
                __ret = ((__Context.Visuelembase.VisuFctAddChecksum(__ret, TooltipVariable.GetChecksum(GlobalContext), GlobalContext)) & 4294967295);
            }
            return __ret;
        }
        
        /// <summary>
        /// Does the same work as Refresh but also returns FormattedText. After registration, when
        /// Mode has the ModeRead bit, the current Buffer.Text is formatted with the text variable's
        /// value and written back.
        /// </summary>
        public virtual char[] Getpstformat(IGlobalContext GlobalContext) {
            __GlobalContext __Context = ((__GlobalContext)(GlobalContext));
            char[] __ret = null;
            this.RegisterVariables(GlobalContext);
            if (((Mode & __Context.Visuelembase.Display.ModeRead) != 0)) {
                // Buffer.Text is both the input and the output, so after this block it holds the
                // formatted text rather than what Seteffectivetext stored.
                FormattedText = Buffer.Text;
                FormattedText = __Context.Visuelembase.Visu_FctPrintfForVisuStringConverted(FormattedText, TextVariable, GlobalContext);
                Buffer.Text = FormattedText;
            }
            __ret = FormattedText;
            return __ret;
        }
        
        /// <summary>
        /// Returns a value only when the type id is 18 or 20 and the variable's quality is good.
        /// The double value goes through LREAL_TO_DWORD and is masked to 32 bits; in every other
        /// case the result is 0. It does not register first. With TextVariable null, GetType
        /// returns 29, so neither id matches and TextVariable is not touched.
        /// </summary>
        public override long GetTimeValue(IGlobalContext GlobalContext) {
            long __ret = 0;
            short IOTypeid = 0;
            double myDouble = 0;
            IOTypeid = this.GetType(GlobalContext);
            if (((((short)(18)) == IOTypeid) 
                        || (((short)(20)) == IOTypeid))) {
                if (TextVariable.IsGood(GlobalContext)) {
                    myDouble = TextVariable.GetValueAsDouble(GlobalContext);
                    __ret = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.LREAL_TO_DWORD(myDouble)) & 4294967295);
                }
            }
            return __ret;
        }
        
        /// <summary>
        /// Type ids 7, 19 and Kd.NanosecondTimeType are read as integers; other types or bad quality give 0.
        /// </summary>
        public override long GetLongValue(IGlobalContext GlobalContext) {
            __GlobalContext __Context = ((__GlobalContext)(GlobalContext));
            long __ret = 0;
            short IOTypeid = 0;
            double myDouble = 0;
            IVisuOnlineVariable2 __visuOnlineVariable2 = null;
            IOTypeid = this.GetType(GlobalContext);
            if (((((short)(7)) == IOTypeid) 
                        || ((((short)(19)) == IOTypeid) 
                        || (__Context.Visuelembase.Display.NanosecondTimeType == IOTypeid)))) {
                if (TextVariable.IsGood(GlobalContext)) {
                    // An IVisuOnlineVariable2 gives the value directly as a long. Any other
                    // variable is read as a double and converted with LREAL_TO_LINT, and a double
                    // cannot represent every 64-bit integer exactly.
                    __visuOnlineVariable2 = TextVariable as IVisuOnlineVariable2;
                    if (( __visuOnlineVariable2 != null)) {
                        __ret = __visuOnlineVariable2.GetValueAsLong(GlobalContext);
                    }
                    else {
                        myDouble = TextVariable.GetValueAsDouble(GlobalContext);
                        __ret = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.LREAL_TO_LINT(myDouble);
                    }
                }
            }
            return __ret;
        }
        
        /// <summary>
        /// Releases each variable that is not the Elements.Null reference and nulls its field. It
        /// then clears IsRegistered so the next RegisterVariables reads the current names and
        /// conversions again. HasText and HasTooltip keep their values until that call recomputes
        /// them.
        /// </summary>
        public virtual void ResetVariables(IGlobalContext GlobalContext) {
            __GlobalContext __Context = ((__GlobalContext)(GlobalContext));
            if (!object.ReferenceEquals( TextVariable, __Context.Visuelembase.Elements.Null)) {
                TextVariable.Release(GlobalContext);
                TextVariable = null;
            }
            if (!object.ReferenceEquals( TooltipVariable, __Context.Visuelembase.Elements.Null)) {
                TooltipVariable.Release(GlobalContext);
                TooltipVariable = null;
            }
            IsRegistered = false;
        }
        
        /// <summary>
        /// Reports the text variable's own type id when it implements IVisuOnlineVariable2. A null
        /// variable, or one without that interface, gives 29, which GetTimeValue and GetLongValue
        /// compare against the ids they accept.
        /// </summary>
        public override short GetType(IGlobalContext GlobalContext) {
            short __ret = 0;
            IVisuOnlineVariable2 __visuOnlineVariable2 = null;
            __visuOnlineVariable2 = TextVariable as IVisuOnlineVariable2;
            if (( __visuOnlineVariable2 != null)) {
                __ret = __visuOnlineVariable2.GetType(GlobalContext);
            }
            else {
                __ret = 29;
            }
            return __ret;
        }
        
        /// <summary>
        /// Stores np as the text that the next Refresh or Getpstformat formats. It also sets Text
        /// and Extra to the context's Clients.ScratchChars and Elements.DefaultDelay.
        /// </summary>
        public virtual void Seteffectivetext(char[] np, IGlobalContext GlobalContext) {
            __GlobalContext __Context = ((__GlobalContext)(GlobalContext));
            Buffer.Text = np;
            Text = __Context.Visuelembase.Clients.ScratchChars;
            Extra = __Context.Visuelembase.Elements.DefaultDelay;
        }
        
        /// <summary>
        /// Registers if needed. With the ModeRead bit set in Mode, it replaces Buffer.Text with its
        /// formatted form and keeps the same result in FormattedText for Getpstformat.
        /// </summary>
        public override void Refresh(IGlobalContext GlobalContext) {
            __GlobalContext __Context = ((__GlobalContext)(GlobalContext));
            this.RegisterVariables(GlobalContext);
            if (((Mode & __Context.Visuelembase.Display.ModeRead) != 0)) {
                FormattedText = Buffer.Text;
                FormattedText = __Context.Visuelembase.Visu_FctPrintfForVisuStringConverted(FormattedText, TextVariable, GlobalContext);
                Buffer.Text = FormattedText;
            }
        }
        
        /// <summary>
        /// Registers first, so calling this method alone is enough to create the tooltip variable.
        /// It returns null when VarTooltip was empty at registration.
        /// </summary>
        public virtual IVisuOnlineVariable GetTooltipVariable(IGlobalContext GlobalContext) {
            __GlobalContext __Context = ((__GlobalContext)(GlobalContext));
            IVisuOnlineVariable __ret = null;
            this.RegisterVariables(GlobalContext);
            if ( HasTooltip) {
                __ret = TooltipVariable;
            }
            else {
                __ret = default(IVisuOnlineVariable);
            }
            return __ret;
        }
    }
    

    /// <summary>
    /// Holds one ElementStateStruct whose Width, Index, Depth and Handle drive ApplyTransform and
    /// CombineTransforms.
    /// </summary>
    public class VectorTransform{

        public ElementStateStruct Transform;
        
        public VectorTransform(IGlobalContext GlobalContext) {
            __GlobalContext __Context = ((__GlobalContext)(GlobalContext));
            this.InitializeInstance(false, false, GlobalContext);
        }
        
        public virtual void __init(IGlobalContext GlobalContext) {
            __GlobalContext __Context = ((__GlobalContext)(GlobalContext));
            // Each instance gets its own Transform; __MOVE replaces it with a deep copy, so a copy
            // and its source do not share it.
            Transform = new ElementStateStruct(GlobalContext);
        }
        
        public virtual object __getDeepCopy(IGlobalContext GlobalContext) {
            __GlobalContext __Context = ((__GlobalContext)(GlobalContext));
            VectorTransform __deepCopy = new VectorTransform(GlobalContext);
            __deepCopy.__MOVE(this, GlobalContext);
            return __deepCopy;
        }
        
        public virtual void __MOVE(object obj, IGlobalContext GlobalContext) {
            VectorTransform __copyTemp = ((VectorTransform)(obj));
            Transform = ((ElementStateStruct)(__copyTemp.Transform.__getDeepCopy(GlobalContext)));
        }
        
        public virtual long __checksum() {
            long __localChecksum = 0;
            // Rotates the Transform checksum right by one bit within 32 bits; with a single field,
            // the sum is just that rotated value.
            __localChecksum += PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__Rotate.ror(Transform.__checksum(), 1, 32);
            return __localChecksum;
        }
        
        public virtual bool InitializeInstance(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext) {
            this.__init(GlobalContext);
            bool __ret = false;
            return __ret;
        }
        
        public virtual void Flush(IGlobalContext GlobalContext) {
        }
        
        public virtual long GetChecksum(IGlobalContext GlobalContext) {
            return this.__checksum();
        }

        /// <summary>
        /// Works in place on the first count entries of points and always returns false. Three
        /// steps run in order, each only when its field is set. First, Width different from
        /// Display.TimeoutMs interpolates every point with origin. Second, a nonzero Index
        /// translates the whole shape. Third, a nonzero Handle or Depth rotates each point by Depth
        /// and then adds Handle. count must not exceed the array length, and a zero or negative
        /// count skips the loops.
        /// </summary>
        public virtual bool ApplyTransform(short count, PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint[] points, PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint origin, IGlobalContext GlobalContext) {
            __GlobalContext __Context = ((__GlobalContext)(GlobalContext));
            bool __ret = false;
            PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint center = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
            PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint offset = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
            short index = 0;
            if ((Transform.Width != __Context.Visuelembase.Display.TimeoutMs)) {
                for (index = 0; index <= count - 1; index++) {
                    points[index] = __Context.Visuelembase.InterpolatePoint(points[index], origin, Transform.Width, GlobalContext);
                }
            }
            // center starts as a separate copy of origin. When Index is 0 it stays that copy and
            // is the pivot for the Depth rotation below.
            center = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint)(origin.__getDeepCopy(GlobalContext)));
            if ((Transform.Index != 0)) {
                // Rotates the bounding-box center about origin by Index, keeps only the
                // displacement and adds it to every point, so the shape moves as a whole without
                // turning. Afterwards center holds this displacement rather than origin, and the
                // Depth rotation pivots on it.
                offset = __Context.Visuelembase.GetCenter(__Context.Visuelembase.GetBoundingRectangle(points, count, GlobalContext), GlobalContext);
                center = __Context.Visuelembase.RotatePoint(offset, center, Transform.Index, GlobalContext);
                center = __Context.Visuelembase.SubtractPoints(center, offset, GlobalContext);
                for (index = 0; index <= count - 1; index++) {
                    points[index] = __Context.Visuelembase.AddPoints(center, points[index], GlobalContext);
                }
            }
            // Handle is added after the Depth rotation, so the rotation pivots on center and the
            // shift applies to the rotated points.
            if (((Transform.Handle.X != 0) 
                        || ((Transform.Handle.Y != 0) 
                        || (Transform.Depth != 0)))) {
                for (index = 0; index <= count - 1; index++) {
                    if ((Transform.Depth != 0)) {
                        points[index] = __Context.Visuelembase.RotatePoint(points[index], center, Transform.Depth, GlobalContext);
                    }
                    points[index] = __Context.Visuelembase.AddPoints(Transform.Handle, points[index], GlobalContext);
                }
            }
            return __ret;
        }

        /// <summary>
        /// Returns point rotated about center by Depth, using copies of both arguments. When Depth
        /// is 0 it returns a newly constructed VisuPoint rather than point.
        /// </summary>
        public virtual PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint CombineTransforms(PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint center, PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint point, IGlobalContext GlobalContext) {
            __GlobalContext __Context = ((__GlobalContext)(GlobalContext));
            center = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint)(center.__getDeepCopy(GlobalContext)));
            point = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint)(point.__getDeepCopy(GlobalContext)));
            PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint __ret = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
            if ((Transform.Depth != 0)) {
                __ret = __Context.Visuelembase.RotatePoint(point, center, Transform.Depth, GlobalContext);
            }
            return __ret;
        }
    }
    

    /// <summary>
    /// Keeps a reference to a caller's point array together with the number of points in use; Sync
    /// publishes both into Data.
    /// </summary>
    public class PointArrayElement{

        public PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint[] Points;
        public short PointCount;
        public ElementStateListStruct Data;
        
        public PointArrayElement(IGlobalContext GlobalContext) {
            __GlobalContext __Context = ((__GlobalContext)(GlobalContext));
            this.InitializeInstance(false, false, GlobalContext);
        }
        
        public virtual void __init(IGlobalContext GlobalContext) {
            __GlobalContext __Context = ((__GlobalContext)(GlobalContext));
            Points = null;
            PointCount = 0;
            Data = new ElementStateListStruct(GlobalContext);
        }
        
        public virtual object __getDeepCopy(IGlobalContext GlobalContext) {
            __GlobalContext __Context = ((__GlobalContext)(GlobalContext));
            PointArrayElement __deepCopy = new PointArrayElement(GlobalContext);
            __deepCopy.__MOVE(this, GlobalContext);
            return __deepCopy;
        }
        
        public virtual void __MOVE(object obj, IGlobalContext GlobalContext) {
            PointArrayElement __copyTemp = ((PointArrayElement)(obj));
            // Points is an array, so the copy shares it with the source.
            Points = __copyTemp.Points;
            PointCount = __copyTemp.PointCount;
            Data = __copyTemp.Data;
        }
        
        public virtual bool InitializeInstance(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext) {
            this.__init(GlobalContext);
            bool __ret = false;
            return __ret;
        }
        
        /// <summary>
        /// PointCount goes to Data.Flags and the array reference to Data.Items. Later element
        /// changes show through Data without another Sync, but a new array or a new count needs
        /// one.
        /// </summary>
        public virtual void Sync(IGlobalContext GlobalContext) {
            Data.Flags = PointCount;
            Data.Items = Points;
        }
        
        /// <summary>
        /// Uses the polygon area of the first PointCount points, masked to 32 bits, as the
        /// checksum. When Points is the Elements.Null reference, it returns the fixed value 12345.
        /// </summary>
        public virtual long ComputeChecksum(IGlobalContext GlobalContext) {
            __GlobalContext __Context = ((__GlobalContext)(GlobalContext));
            long __ret = 0;
            if (!object.ReferenceEquals( Points, __Context.Visuelembase.Elements.Null)) {
                __ret = ((__Context.Visuelembase.ComputePolygonArea(Points, PointCount, GlobalContext)) & 4294967295);
            }
            else {
                __ret = 12345;
            }
            return __ret;
        }
    }

    public class ElementFlags{

        public const short None = ((short)(0));
        public const short Flag1 = ((short)(1));
        public const short Flag2 = ((short)(2));
        public const short Flag4 = ((short)(4));
        public const short Flag8 = ((short)(8));
        public const short Flag16 = ((short)(16));
        /// <summary>
        /// Flag27 equals Flag16 + Flag8 + Flag2 + Flag1, and Flag31 equals all five single-bit
        /// flags together.
        /// </summary>
        public const short Flag27 = ((short)(27));
        public const short Flag31 = ((short)(31));

    }

    public class ToggleMode{

        public const short Off = ((short)(0));
        public const short On = ((short)(1));

    }

    public class OrientationCode{

        public const short Horizontal = ((short)(0));
        public const short Vertical = ((short)(1));
        public const short Diagonal = ((short)(2));

    }

    public class StepMode{

        public const short StepFirst = ((short)(0));
        public const short StepSecond = ((short)(1));
        public const short StepThird = ((short)(2));

    }

    public class FillMode{

        public const short FillNone = ((short)(0));
        public const short FillSolid = ((short)(1));
        public const short FillPattern = ((short)(2));

    }

    public class StateCode{

        public const short StateOff = ((short)(0));
        public const short StateOn = ((short)(1));

    }
}
