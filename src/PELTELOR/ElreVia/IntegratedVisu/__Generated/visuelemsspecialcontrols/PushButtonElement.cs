/*
 * Keeps a push-button control's binding, settings, index and latched flag on top of the
 * StyledToggleElement base. CreateAnimationInstances must run on a Hashtable before
 * SetValuesGeneric uses it, because SetValuesGeneric writes through TextElement and LinkedElement,
 * and CreateAnimationInstances creates those only when they are null. SetValuesGeneric applies
 * each boxed-long key it finds and stops at the first failure. GetCondition, GetIndex and IsOn
 * return TextElement, State and IsLatched. BuildOnOffTexts fills the on, off and pushed texts from
 * a style lookup, and __getDeepCopy clones through __MOVE.
 */
using System;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase;
using PELTELOR.ElreVia.ConvertedIECCode;

namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsspecialcontrols
{
    public class PushButtonElement : PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsspecialcontrols.StyledToggleElement, PELTELOR.ElreVia.VisuGenerated.IVisualElementIECGenericAccess, PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC, PELTELOR.ElreVia.VisuGenerated.IGenericAccess
    {
        /// <summary>
        /// Null after __init. It gets an object only from CreateAnimationInstances or when __MOVE
        /// shares the source's object.
        /// </summary>
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableBinding TextElement;
        /// <summary>
        /// GetBaseFlags passes this to GetStyleFlags. Each reset allocates a new one and __MOVE
        /// deep-copies it, so instances never point at the same Settings after a copy.
        /// </summary>
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsspecialcontrols.SwitchSettings Settings;
        /// <summary>
        /// Returned unchanged by GetIndex, and 0 after a reset.
        /// </summary>
        public short State;
        /// <summary>
        /// Returned by IsOn, and false after a reset.
        /// </summary>
        public bool IsLatched;
        /// <summary>
        /// Starts at 0 and is replaced by each SetErrorState call.
        /// </summary>
        protected long ErrorCode = (long)0;
        /// <summary>
        /// Starts as "???" and is replaced by each SetErrorText call.
        /// </summary>
        protected string ErrorText = "???";
        public PushButtonElement(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext): base(GlobalContext)
        { __GlobalContext __globalContext = (__GlobalContext)GlobalContext;
            // The base constructor runs first, then Setup calls __init, so every field below starts
            // at its reset value before any copy or assignment.
            Setup(false,false,GlobalContext);
        }
        
        
        /// <summary>
        /// The base fields are reset first, then this level's. The constructor reaches this method
        /// through Setup.
        /// </summary>
        public override void __init(global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        { base.__init(GlobalContext);
            __GlobalContext __globalContext = (__GlobalContext)GlobalContext;
            // No binding exists yet, so anything that writes through TextElement needs
            // CreateAnimationInstances first.
            TextElement = null;
            Settings = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsspecialcontrols.SwitchSettings(GlobalContext);
            State = (Int16)0;
            IsLatched = false;
        }
        
        /// <summary>
        /// The new instance is first reset by its constructor and then overwritten by __MOVE. The
        /// result therefore holds a deep copy of Settings rather than the one the constructor made.
        /// </summary>
        public override object __getDeepCopy(global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        { __GlobalContext __globalContext = (__GlobalContext)GlobalContext;
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsspecialcontrols.PushButtonElement __visuelemsspecialcontrols__PushButtonElement;
			__visuelemsspecialcontrols__PushButtonElement = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsspecialcontrols.PushButtonElement(GlobalContext);
			__visuelemsspecialcontrols__PushButtonElement.__MOVE(this, GlobalContext);
			return __visuelemsspecialcontrols__PushButtonElement;
        }
        
        /// <summary>
        /// Throws InvalidCastException unless obj is a PushButtonElement. Fields assigned directly
        /// end up shared with obj, while the ones copied through __getDeepCopy are independent.
        /// </summary>
        public override void __MOVE(object obj, global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        { PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsspecialcontrols.PushButtonElement __visuelemsspecialcontrols__PushButtonElement = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsspecialcontrols.PushButtonElement)obj; 
ClientData = __visuelemsspecialcontrols__PushButtonElement.ClientData;
IsStatic = __visuelemsspecialcontrols__PushButtonElement.IsStatic;
IsVisible = __visuelemsspecialcontrols__PushButtonElement.IsVisible;
LineWidth = __visuelemsspecialcontrols__PushButtonElement.LineWidth;
Visualisation = __visuelemsspecialcontrols__PushButtonElement.Visualisation;
ElementInfoValue = __visuelemsspecialcontrols__PushButtonElement.ElementInfoValue;
Target = __visuelemsspecialcontrols__PushButtonElement.Target;
// These structures go through their own __getDeepCopy instead of reference assignment.
Bounds = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry)__visuelemsspecialcontrols__PushButtonElement.Bounds.__getDeepCopy(GlobalContext);
Region = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct)__visuelemsspecialcontrols__PushButtonElement.Region.__getDeepCopy(GlobalContext);
// Strings are moved into this instance's existing fields with __MOVE rather than being reassigned.
CurrentText.__MOVE(__visuelemsspecialcontrols__PushButtonElement.CurrentText);
TextWhenTrue.__MOVE(__visuelemsspecialcontrols__PushButtonElement.TextWhenTrue);
TextWhenFalse.__MOVE(__visuelemsspecialcontrols__PushButtonElement.TextWhenFalse);
FallbackText.__MOVE(__visuelemsspecialcontrols__PushButtonElement.FallbackText);
TooltipElement = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementTextsStruct)__visuelemsspecialcontrols__PushButtonElement.TooltipElement.__getDeepCopy(GlobalContext);
BoundsElementRef = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct)__visuelemsspecialcontrols__PushButtonElement.BoundsElementRef.__getDeepCopy(GlobalContext);
IsToggled = __visuelemsspecialcontrols__PushButtonElement.IsToggled;
IsFirstRun = __visuelemsspecialcontrols__PushButtonElement.IsFirstRun;
ToggleInputSource = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs.ToggleInputElement)__visuelemsspecialcontrols__PushButtonElement.ToggleInputSource.__getDeepCopy(GlobalContext);
InputHandler = __visuelemsspecialcontrols__PushButtonElement.InputHandler;
TooltipText = __visuelemsspecialcontrols__PushButtonElement.TooltipText;
LayoutSource = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TextBuffers)__visuelemsspecialcontrols__PushButtonElement.LayoutSource.__getDeepCopy(GlobalContext);
LinkedElement = __visuelemsspecialcontrols__PushButtonElement.LinkedElement;
ElementState = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FlagsStruct)__visuelemsspecialcontrols__PushButtonElement.ElementState.__getDeepCopy(GlobalContext);
StyleName.__MOVE(__visuelemsspecialcontrols__PushButtonElement.StyleName);
StyleCaption = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsspecialcontrols.CaptionBase)__visuelemsspecialcontrols__PushButtonElement.StyleCaption.__getDeepCopy(GlobalContext);
// TextElement and LinkedElement are shared with the source. A later SetValuesGeneric on either
// instance changes the binding both of them use.
TextElement = __visuelemsspecialcontrols__PushButtonElement.TextElement;
Settings = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsspecialcontrols.SwitchSettings)__visuelemsspecialcontrols__PushButtonElement.Settings.__getDeepCopy(GlobalContext);
State = __visuelemsspecialcontrols__PushButtonElement.State;
IsLatched = __visuelemsspecialcontrols__PushButtonElement.IsLatched;
        }
        /// <summary>
        /// Applies each key that is present in values and leaves the fields for absent keys
        /// untouched. Lookups only match boxed longs: a boxed int 5 is not equal to a boxed long 5.
        /// A single try block wraps all the keys, so one bad value logs and drops every key after
        /// it.
        /// </summary>
        public virtual void SetValuesGeneric(System.Collections.Hashtable values)
        {
            object key = null ;
            object val = null ;
            try
            {

                key = 0x2C57E6A5L;
                if (values.ContainsKey(key))
                {
                    val = values[key];
                    // Throws if TextElement is still null. The catch then ends the assignment with
                    // the later keys unapplied.
                    TextElement.VariableName = (string)val;
                    TextElement.OwningElement = this;
                }

                key = 0x11A52CC4L;
                if (values.ContainsKey(key))
                {
                    val = values[key];
                    Settings.Text = new __IecString((string) val);
                }

                key = 0x197C22A5L;
                if (values.ContainsKey(key))
                {
                    val = values[key];
                    Settings.PictureOn = new __IecString((string) val);
                }

                key = 0xBBA8F314L;
                if (values.ContainsKey(key))
                {
                    val = values[key];
                    Settings.PictureDisabled = new __IecString((string) val);
                }

                key = 0x50E4DE67L;
                if (values.ContainsKey(key))
                {
                    val = values[key];
                    Settings.HasFrame = (bool)val;
                }

                key = 0x13003BF9L;
                if (values.ContainsKey(key))
                {
                    val = values[key];
                    // Convert.ToInt64 accepts numeric types and numeric strings alike, so "255"
                    // and 255 both store 255.
                    Settings.FrameColor = (Int64) System.Convert.ToInt64(val);
                }

                key = 0x3A3EA198L;
                if (values.ContainsKey(key))
                {
                    val = values[key];
                    // Values outside -32768 to 32767 throw OverflowException. For example, 70000
                    // stops the assignment at this key.
                    Settings.Alignment = (Int16) System.Convert.ToInt16(val);
                }

                key = 0x588FEA1AL;
                if (values.ContainsKey(key))
                {
                    val = values[key];
                    Settings.OffsetX = (Int16) System.Convert.ToInt16(val);
                }

                key = 0x273CAC8FL;
                if (values.ContainsKey(key))
                {
                    val = values[key];
                    Settings.OffsetY = (Int16) System.Convert.ToInt16(val);
                }

                key = 0x73208917L;
                if (values.ContainsKey(key))
                {
                    val = values[key];
                    State = (Int16) System.Convert.ToInt16(val);
                }

                key = 0x11EC19B1L;
                if (values.ContainsKey(key))
                {
                    val = values[key];
                    // Unboxes directly, so a boxed int or a string such as "true" throws
                    // InvalidCastException.
                    IsLatched = (bool)val;
                }

                key = 0xF2292DAAL;
                if (values.ContainsKey(key))
                {
                    val = values[key];
                    StyleCaption.Caption = new __IecString((string) val);
                }

                key = 0xCCF2A2B9L;
                if (values.ContainsKey(key))
                {
                    val = values[key];
                    // Stores a new array. Copies made later by __MOVE share it, because
                    // TooltipText is assigned there by reference.
                    TooltipText = __IecString.__toCharArray((string) val);
                }

                key = 0x1747B0FAL;
                if (values.ContainsKey(key))
                {
                    val = values[key];
                    LayoutSource.Buffer = __IecString.__toCharArray((string) val);
                }

                key = 0x221665B2L;
                if (values.ContainsKey(key))
                {
                    val = values[key];
                    LayoutSource.ScratchBuffer = __IecString.__toCharArray((string) val);
                }

                key = 0xABAD3057L;
                if (values.ContainsKey(key))
                {
                    val = values[key];
                    // Relies on LinkedElement, which CreateAnimationInstances creates for this key
                    // and the two after it.
                    LinkedElement.Source.IsVisible = (bool)val;
                }

                key = 0x94D39524L;
                if (values.ContainsKey(key))
                {
                    val = values[key];
                    LinkedElement.Source.IsEnabled = (bool)val;
                }

                key = 0x76BE3395L;
                if (values.ContainsKey(key))
                {
                    val = values[key];
                    LinkedElement.Flags = (Int32) System.Convert.ToInt32(val);
                }

                key = 0x624BB169L;
                if (values.ContainsKey(key))
                {
                    val = values[key];
                    // Each Bounds member is set separately, so supplying only the width leaves the
                    // other members as they were.
                    Bounds.Left = (Int16) System.Convert.ToInt16(val);
                }

                key = 0x154C81FFL;
                if (values.ContainsKey(key))
                {
                    val = values[key];
                    Bounds.Top = (Int16) System.Convert.ToInt16(val);
                }

                key = 0x905D7C34L;
                if (values.ContainsKey(key))
                {
                    val = values[key];
                    Bounds.Width = (Int16) System.Convert.ToInt16(val);
                }

                key = 0x7F346BDAL;
                if (values.ContainsKey(key))
                {
                    val = values[key];
                    Bounds.Height = (Int16) System.Convert.ToInt16(val);
                }

                key = 0xDDACED11L;
                if (values.ContainsKey(key))
                {
                    val = values[key];
                    Bounds.Angle = (Int16) System.Convert.ToInt16(val);
                }



            }
            catch (System.Exception ex) {
                // Logs the key that was being processed. val can hold the previous key's value, or
                // null, if the failure happened before it was read.
                System.Console.WriteLine("Invalid assignment: id = " + key + ", value = " + val);
                System.Console.WriteLine(ex.StackTrace);
            }
		}

		/// <summary>
		/// For each present key, makes the object that SetValuesGeneric will write into, and only
		/// when that field is null. An existing TextElement or LinkedElement survives repeated
		/// calls.
		/// </summary>
		public virtual void CreateAnimationInstances(System.Collections.Hashtable values,IGlobalContext GlobalContext)
		{
			object key = null ;
			try
			{
				key = 0x2C57E6A5L;
				if (values.ContainsKey(key))
				{
					if (null == TextElement)
					{
						TextElement = new __Generated.visuelembase.OnlineVariableBinding(GlobalContext);
					}

                }

				// Also creates the binding, and the null check prevents a second object when both
				// this key and the one above are present.
				key = 0x26E0C335L;
				if (values.ContainsKey(key))
				{
					if (null == TextElement)
					{
						TextElement = new __Generated.visuelembase.OnlineVariableBinding(GlobalContext);
					}

                }

				// Each of these three keys can create LinkedElement, and the first one found does
				// so.
				key = 0xABAD3057L;
				if (values.ContainsKey(key))
				{
					if (null == LinkedElement)
					{
						LinkedElement = new __Generated.visuelembase.SyncElement(GlobalContext);
					}

                }

				key = 0x94D39524L;
				if (values.ContainsKey(key))
				{
					if (null == LinkedElement)
					{
						LinkedElement = new __Generated.visuelembase.SyncElement(GlobalContext);
					}

                }

				key = 0x76BE3395L;
				if (values.ContainsKey(key))
				{
					if (null == LinkedElement)
					{
						LinkedElement = new __Generated.visuelembase.SyncElement(GlobalContext);
					}

                }


            }
            catch (System.Exception ex) {
                System.Console.WriteLine(ex.StackTrace);
            }
		}

		/// <summary>
		/// Has an empty try block, so it creates nothing.
		/// </summary>
		public virtual void CreateMultipleUsageInstances(System.Collections.Hashtable values,IGlobalContext GlobalContext)
		{
			object key = null ;
            try
			{
			}
            catch (System.Exception ex) {
                System.Console.WriteLine(ex.StackTrace);
            }
		}
        public void SetErrorState(long dwError)
        {
            ErrorCode = dwError;
        }
        public void SetErrorText(string stError)
        {
            ErrorText = stError;
        }
        /// <summary>
        /// Resets through __init and returns false. Neither flag argument changes the outcome.
        /// </summary>
        public override bool Setup(bool initRetains, bool inCopyCode,IGlobalContext GlobalContext)
        {
            __init(GlobalContext);
            bool __ARGEXIST = false;
            return __ARGEXIST;
        }
        
        /// <summary>
        /// Returns false in every case.
        /// </summary>
        public override bool CanRefresh(bool inCopyCode,IGlobalContext GlobalContext)
        { bool __ARGEXIST = false;
            return __ARGEXIST;
        }
        
        /// <summary>
        /// Returns the TextElement binding, which is null until CreateAnimationInstances has made
        /// one.
        /// </summary>
        public override PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineValueBase GetCondition(global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineValueBase __ARGFUNCtVisuElemsSpecialControls_IBTNAXIS_GETELEMENT__ = null;
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineValueBase __getElement = null;
   __getElement = TextElement;
__ARGFUNCtVisuElemsSpecialControls_IBTNAXIS_GETELEMENT__ = __getElement;
return __ARGFUNCtVisuElemsSpecialControls_IBTNAXIS_GETELEMENT__;
        }
        
        /// <summary>
        /// Hands back State without change.
        /// </summary>
        public override Int16 GetIndex(global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        { Int16 __ARGFUNCtVisuElemsSpecialControls_IBTNAXIS_GETDIRECTION__ = (Int16)0;
            Int16 __getDirection = (Int16)0;
   __getDirection = State;
__ARGFUNCtVisuElemsSpecialControls_IBTNAXIS_GETDIRECTION__ = __getDirection;
return __ARGFUNCtVisuElemsSpecialControls_IBTNAXIS_GETDIRECTION__;
        }
        
        public override bool IsOn(global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        { bool __ARGFUNCtVisuElemsSpecialControls_IBTNAXIS_GETVALUE__ = false;
            bool __getValue = false;
   __getValue = IsLatched;
__ARGFUNCtVisuElemsSpecialControls_IBTNAXIS_GETVALUE__ = __getValue;
return __ARGFUNCtVisuElemsSpecialControls_IBTNAXIS_GETVALUE__;
        }
        
        public override void ReleaseResources(global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
         }
        
        /// <summary>
        /// Rewrites TextWhenTrue and TextWhenFalse on each call and always returns false.
        /// FallbackText is set only when the style lookup gives TRUE, and otherwise keeps its
        /// earlier value.
        /// </summary>
        public override bool BuildOnOffTexts(global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        { __GlobalContext __globalContext = (__GlobalContext)GlobalContext;
            bool __ARGFUNCtVisuElemsSpecialControls_IBTNAXIS_SYNCHRONIZEOUTPUTS__ = false;
            __IecString __strOutput = new __IecString();
            __IecString __func____strResult = null;
TextWhenTrue.__MOVE(__IecString.__CONCAT(CreateEmptyString(GlobalContext), "-On"));
TextWhenFalse.__MOVE(__IecString.__CONCAT(CreateEmptyString(GlobalContext), "-Off"));
__strOutput.__MOVE(__GlobalContext.FalseText);
// Looks up the client style entry named by PushSwitchImage, with FalseText as the second argument.
__func____strResult = new __IecString(__globalContext.Visuelembase.Clients.Style.GetString(__globalContext.Visuelemsspecialcontrols.SwitchImageSet.PushSwitchImage.GetString(), __strOutput.GetString(), null, GlobalContext));
// Compares the lookup result with TRUE through __IecString.Equals. Any other answer skips the
// FallbackText update.
if (__func____strResult.Equals("TRUE"))
{
FallbackText.__MOVE(__IecString.__CONCAT(CreateEmptyString(GlobalContext), "-Pushed"));
}

return __ARGFUNCtVisuElemsSpecialControls_IBTNAXIS_SYNCHRONIZEOUTPUTS__;
        }
        
        /// <summary>
        /// Masks the GetStyleFlags result for Settings down to its low 32 bits. For example,
        /// 0x1FFFFFFFF gives 0xFFFFFFFF, and -2 gives 0xFFFFFFFE as a positive long.
        /// </summary>
        public override long GetBaseFlags(global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        { long __ARGFUNCtVisuElemsSpecialControls_IBTNAXIS_GETBRUSH__ = (long)0;
            long __getBrushChain = (long)0;
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsspecialcontrols.SwitchSettings __element = Settings;
            long GetStyleFlags__Ret = GetStyleFlags(__element ,GlobalContext );
__getBrushChain = GetStyleFlags__Ret & 0xffffffff;

            // The second mask changes nothing, because the value is already limited to 32 bits.
            __ARGFUNCtVisuElemsSpecialControls_IBTNAXIS_GETBRUSH__ = __getBrushChain & 0xffffffff;
            return __ARGFUNCtVisuElemsSpecialControls_IBTNAXIS_GETBRUSH__;
        }
        

    }
}
