/*
 * Provides a visual element that passes mouse input on to a VisuFbInput and keeps its flag state
 * in step with a SyncElement animation instance, plus two small holder types that use the same
 * reset and copy pattern. Each type resets its fields through __init, and __getDeepCopy builds a
 * new object and then fills it with __MOVE. For AnimatedInputElement, CreateAnimationInstances has
 * to run before SetValuesGeneric for the keys that write through AnimationInstanceRef. After that,
 * OnUpdateNeeded pushes CurrentState into the animation instance and takes back a copy,
 * HandleInput reads CurrentState to decide whether to pass an event on, and OnPaint draws from
 * Bounds and records the computed Region.
 */
using System;
using PELTELOR.ElreVia.IntegratedVisu.__Generated;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs;

namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols
{
    /// <summary>
    /// Holds two booleans; both start false whether built through the context constructor, which
    /// resets through __init, or through the parameterless one, which relies on field defaults.
    /// </summary>
    public class FlagPairState
    {
        public bool FlagOne;
        public bool FlagTwo;

        public FlagPairState(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext _globalcontext = (__GlobalContext)GlobalContext;
            ResetWithResult(false, false, GlobalContext); /* Initialization of FB - Funnktion */
        }
        /// <summary>
        /// Skips __init on purpose so __getDeepCopy can build an empty shell that __MOVE then
        /// overwrites.
        /// </summary>
        public FlagPairState() {}

        public virtual void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext _globalcontext = (__GlobalContext)GlobalContext;
            FlagOne = false;
            FlagTwo = false;
        }

        public virtual object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext _globalcontext = (__GlobalContext)GlobalContext;
            FlagPairState _deepcopy = new FlagPairState();
            _deepcopy.__MOVE(this, GlobalContext);
            return _deepcopy;
        }

        public virtual void __MOVE(object obj, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            FlagPairState _orgObj = (FlagPairState)obj;
            FlagOne = _orgObj.FlagOne;
            FlagTwo = _orgObj.FlagTwo;
        }

        /// <summary>
        /// Each true flag adds the same rotated constant, so one true flag in either field gives
        /// the same checksum. The value therefore counts set flags and cannot tell FlagOne from
        /// FlagTwo; two true flags give twice the single-flag value.
        /// </summary>
        public virtual long __checksum()
        {
            long _result = 0;
            _result += __Predefined.__Rotate.ror((FlagOne == true ? 65552 : 0), 1, 32);
            _result += __Predefined.__Rotate.ror((FlagTwo == true ? 65552 : 0), 1, 32);
            return _result;
        }

        /// <summary>
        /// The arguments are ignored; the call only clears both flags and always returns false.
        /// </summary>
        public virtual bool ResetWithResult(bool enable, bool enableOut, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __init(GlobalContext);
            bool RESULT = false;
            return RESULT;
        }
    }

    /// <summary>
    /// Holds two OnlineValueElement references; __init sets both to null.
    /// </summary>
    public class VisualRefPair
    {
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineValueElement FirstRef;
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineValueElement SecondRef;

        public VisualRefPair(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext _globalcontext = (__GlobalContext)GlobalContext;
            ResetWithResult(false, false, GlobalContext); /* Initialization of FB - Funnktion */
        }

        public virtual void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext _globalcontext = (__GlobalContext)GlobalContext;
            FirstRef = null;
            SecondRef = null;
        }

        /// <summary>
        /// Unlike FlagPairState, the copy is built with the context constructor, which first resets
        /// it, before __MOVE assigns the fields.
        /// </summary>
        public virtual object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext _globalcontext = (__GlobalContext)GlobalContext;
            VisualRefPair _deepcopy = new VisualRefPair(GlobalContext);
            _deepcopy.__MOVE(this, GlobalContext);
            return _deepcopy;
        }

        /// <summary>
        /// Assigns FirstRef and SecondRef directly with no __getDeepCopy call, so the copy holds
        /// the same values the source holds.
        /// </summary>
        public virtual void __MOVE(object obj, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            VisualRefPair _orgObj = (VisualRefPair)obj;
            FirstRef = _orgObj.FirstRef;
            SecondRef = _orgObj.SecondRef;
        }

        public virtual bool ResetWithResult(bool enable, bool enableOut, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __init(GlobalContext);
            bool RESULT = false;
            return RESULT;
        }
    }

    /// <summary>
    /// Element whose animation instance and input source are supplied through the generic key/value
    /// interface rather than set up by Setup, which leaves both null.
    /// </summary>
    public class AnimatedInputElement : PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisualElement, PELTELOR.ElreVia.VisuGenerated.IVisualElementIECGenericAccess, PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC, PELTELOR.ElreVia.VisuGenerated.IGenericAccess
    {
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.SyncElement AnimationInstanceRef;
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs.VisuFbInput InputSource;
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FlagsStruct CurrentState;
        protected long ErrorCode = 0;
        /// <summary>
        /// Starts as "???" until SetErrorText replaces it.
        /// </summary>
        protected string ErrorText = "???";

        public AnimatedInputElement(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) : base(GlobalContext)
        {
            __GlobalContext _globalcontext = (__GlobalContext)GlobalContext;
            // Setup only reinitialises the element, leaving both references null and CurrentState a
            // fresh FlagsStruct; enable and enableOut are not consulted.
            Setup(false, false, GlobalContext); /* Initialization of FB - Funnktion */
        }

        public override void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            base.__init(GlobalContext);
            __GlobalContext _globalcontext = (__GlobalContext)GlobalContext;
            AnimationInstanceRef = null;
            InputSource = null;
            CurrentState = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FlagsStruct(GlobalContext);
        }

        public override object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext _globalcontext = (__GlobalContext)GlobalContext;
            AnimatedInputElement _deepcopy = new AnimatedInputElement(GlobalContext);
            _deepcopy.__MOVE(this, GlobalContext);
            return _deepcopy;
        }

        /// <summary>
        /// Source must have non-null Bounds, Region and CurrentState, since each is deep-copied
        /// through __getDeepCopy; a null one throws. The remaining fields, including
        /// AnimationInstanceRef and InputSource, are assigned directly, so the copy shares them
        /// with the source.
        /// </summary>
        public override void __MOVE(object obj, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            AnimatedInputElement _orgObj = (AnimatedInputElement)obj;
            ClientData = _orgObj.ClientData;
            IsStatic = _orgObj.IsStatic;
            IsVisible = _orgObj.IsVisible;
            LineWidth = _orgObj.LineWidth;
            Visualisation = _orgObj.Visualisation;
            ElementInfoValue = _orgObj.ElementInfoValue;
            Target = _orgObj.Target;
            Bounds = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry)_orgObj.Bounds.__getDeepCopy(GlobalContext);
            Region = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct)_orgObj.Region.__getDeepCopy(GlobalContext);
            AnimationInstanceRef = _orgObj.AnimationInstanceRef;
            InputSource = _orgObj.InputSource;
            CurrentState = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FlagsStruct)_orgObj.CurrentState.__getDeepCopy(GlobalContext);
        }

        // VisualIECGenericAccess routines
        public virtual void SetValuesGeneric(System.Collections.Hashtable values)
        {
            // Kept outside the try so the catch can report which key and value were being applied
            // when the failure happened.
            object index = null;
            object value = null;
            try
            {
                // Keys are boxed longs, and Hashtable matches keys by Equals, so a caller that
                // stored the same number as an int would not match any of these entries.
                index = 2880254039L;
                if (values.ContainsKey(index))
                {
                    value = values[index];
                    // Writes through AnimationInstanceRef, which is null until
                    // CreateAnimationInstances sees this key or one of the next two. If that has
                    // not run, the NullReferenceException lands in the catch and every later key
                    // in this method is skipped.
                    AnimationInstanceRef.Source.IsVisible = (bool)value;
                }
                index = 2496894244L;
                if (values.ContainsKey(index))
                {
                    value = values[index];
                    AnimationInstanceRef.Source.IsEnabled = (bool)value;
                }
                index = 1992176533L;
                if (values.ContainsKey(index))
                {
                    value = values[index];
                    AnimationInstanceRef.Flags = System.Convert.ToInt32(value);
                }
                index = 2831247615L;
                if (values.ContainsKey(index))
                {
                    value = values[index];
                    InputSource = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs.VisuFbInput)value;
                }
                index = 1649127785L;
                if (values.ContainsKey(index))
                {
                    value = values[index];
                    // Convert.ToInt16 accepts any convertible numeric or string value but throws
                    // OverflowException outside -32768..32767; for example, 40000 stops processing
                    // here.
                    Bounds.Left = System.Convert.ToInt16(value);
                }
                index = 357335551L;
                if (values.ContainsKey(index))
                {
                    value = values[index];
                    Bounds.Top = System.Convert.ToInt16(value);
                }
                index = 2422045748L;
                if (values.ContainsKey(index))
                {
                    value = values[index];
                    Bounds.Width = System.Convert.ToInt16(value);
                }
                index = 2134141914L;
                if (values.ContainsKey(index))
                {
                    value = values[index];
                    Bounds.Height = System.Convert.ToInt16(value);
                }
                index = 3719097617L;
                if (values.ContainsKey(index))
                {
                    value = values[index];
                    Bounds.Angle = System.Convert.ToInt16(value);
                }
                // Also assigns InputSource; when both InputSource keys are present this one is
                // applied last and wins.
                index = 9223372036854775793L;
                if (values.ContainsKey(index))
                {
                    value = values[index];
                    InputSource = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs.VisuFbInput)value;
                }
            }
            catch (Exception e)
            {
                System.Console.WriteLine("Invalid assignment: id = " + index + ", value = " + value);
                System.Console.WriteLine(e.StackTrace);
            }
        }

        /// <summary>
        /// Creates at most one SyncElement, and only when one of the three keys that
        /// SetValuesGeneric writes through AnimationInstanceRef is present. An existing instance is
        /// kept, so calling this again does not drop state already set on it.
        /// </summary>
        public virtual void CreateAnimationInstances(System.Collections.Hashtable values, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            object index = null;
            try
            {
                index = 2880254039L;
                if (values.ContainsKey(index))
                {
                    if (null == AnimationInstanceRef)
                        AnimationInstanceRef = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.SyncElement(GlobalContext);
                }
                index = 2496894244L;
                if (values.ContainsKey(index))
                {
                    if (null == AnimationInstanceRef)
                        AnimationInstanceRef = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.SyncElement(GlobalContext);
                }
                index = 1992176533L;
                if (values.ContainsKey(index))
                {
                    if (null == AnimationInstanceRef)
                        AnimationInstanceRef = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.SyncElement(GlobalContext);
                }
            }
            catch (Exception e)
            {
                System.Console.WriteLine(e.StackTrace);
            }
        }

        public virtual void CreateMultipleUsageInstances(System.Collections.Hashtable values, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            object index = null;
            try
            {
            }
            catch (Exception e)
            {
                System.Console.WriteLine(e.StackTrace);
            }
        }
        // VisualElementBase routines
        public void SetErrorState(long dwError)
        {
            ErrorCode = dwError;
        }
        public void SetErrorText(string stError)
        {
            ErrorText = stError;
        }

        /// <summary>
        /// Arguments are ignored; the call resets the element through __init and always returns
        /// false.
        /// </summary>
        public override bool Setup(bool enable, bool enableOut, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __init(GlobalContext);
            bool RESULT = false;
            return RESULT;
        }

        /// <summary>
        /// Does nothing when IsStatic is true, or when AnimationInstanceRef is the Elements.Null
        /// sentinel, which is compared by reference through the object cast. Always returns false.
        /// </summary>
        public override bool OnUpdateNeeded(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext _globalcontext = (__GlobalContext)GlobalContext;
            bool RESULT = false;
            if (!IsStatic)
            {
                if ((object)AnimationInstanceRef != _globalcontext.Visuelembase.Elements.Null)
                { /* <> 0 */
                    // Hands the current state to the animation instance so Refresh can update it,
                    // then replaces CurrentState with a copy of the result. Afterwards the element
                    // and the instance no longer share one FlagsStruct, and the next call passes
                    // the new copy.
                    AnimationInstanceRef.Target = CurrentState;
                    AnimationInstanceRef.Refresh(GlobalContext);
                    CurrentState = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FlagsStruct)AnimationInstanceRef.Target.__getDeepCopy(GlobalContext);
                }
            }
            return RESULT;
        }

        /// <summary>
        /// Passes the event on only when CurrentState.IsEnabled is false, InputSource is not the
        /// Null sentinel, and ElementInfoValue is zero or more. Otherwise it returns false.
        /// </summary>
        public override bool HandleInput(PELTELOR.ElreVia.VisuGenerated.IVisuStructEvent visuEvent, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext _globalcontext = (__GlobalContext)GlobalContext;
            bool RESULT = false;
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs.VisuFbInput fb = InputSource;
            if (!CurrentState.IsEnabled)
            { /* Not */
                if ((object)InputSource != _globalcontext.Visuelembase.Elements.Null)
                { /* <> 0 */
                    if (!(ElementInfoValue < 0))
                    {
                        // visuEvent must actually be a cmpvisuhandler.VisuEvent, or the cast
                        // throws InvalidCastException; the result of HandleMouseEvent becomes the
                        // return value.
                        RESULT = fb.HandleMouseEvent((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent)visuEvent, ClientData, this, ElementInfoValue, GlobalContext);
                    }
                }
            }
            return RESULT;
        }

        /// <summary>
        /// Ignores the visualisation and always returns false.
        /// </summary>
        public override bool AttachVisualisation(PELTELOR.ElreVia.VisuGenerated.IVisualisationIEC visualisation, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            bool RESULT = false;
            return RESULT;
        }

        /// <summary>
        /// hookIndex is not used; painting happens only while Clients.IsEnabled is true, and the
        /// method always returns false.
        /// </summary>
        public override bool OnPaint(long hookIndex, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext _globalcontext = (__GlobalContext)GlobalContext;
            bool RESULT = false;
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct instance = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct(GlobalContext);
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct point = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct(GlobalContext);
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct rc = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementProxy sg = null;
            if (_globalcontext.Visuelembase.Clients.IsEnabled)
            {
                sg = ClientData.PaintBuffer;
                _globalcontext.Visuelembase.ComputeBounds(Bounds, rc, GlobalContext);
                // Region takes a copy of rc before InflateCorners receives rc, so changes that
                // call makes to rc do not reach Region, which is what DrawImage then draws.
                Region = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct)rc.__getDeepCopy(GlobalContext);
                instance.FillColor = 1;
                _globalcontext.Visuelembase.InflateCorners(rc, instance.Style, GlobalContext);
                // point is a freshly constructed ColorsStruct, and instance has only FillColor
                // set, so every other look and colour setting comes from their constructors.
                ClientData.GlobalData.DrawingContext.DrawImage(Region, 0, instance, point, ClientData, sg, GlobalContext);
            }
            return RESULT;
        }

        public override void ReleaseResources(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
        }

        /// <summary>
        /// Clearing IsStatic keeps OnUpdateNeeded refreshing from the animation instance; the
        /// method always returns false.
        /// </summary>
        public override bool SetStaticState(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            bool RESULT = false;
            IsStatic = false;
            return RESULT;
        }
    }
}
