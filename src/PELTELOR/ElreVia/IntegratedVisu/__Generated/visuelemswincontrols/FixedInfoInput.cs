/*
 * Holds the input block FixedInfoInput and several small value types used by window-control visual
 * elements. FixedInfoInput inherits the event handling of VisuFbInput unchanged, but answers
 * GetElementInfo with the constant 1 instead of asking an input delegate. As a result,
 * HasDefaultElementInfo in the base compares 1 with FieldGroupAccess.Start. ElementState and
 * ElementList share one life cycle: the constructor calls ResetState, ResetState calls __init to
 * set defaults, and __getDeepCopy builds a fresh instance and fills it through __MOVE.
 * ToggleStates and CaptureModes each carry two short constants.
 */
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols {
    using PELTELOR.ElreVia.ConvertedIECCode;
    using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;
    using PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler;
    using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase;
    using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs;
    using PELTELOR.ElreVia.VisuGenerated;

    public class FixedInfoInput : PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs.VisuFbInput {
        public FixedInfoInput(IGlobalContext GlobalContext) : 
                base(GlobalContext) {
            __GlobalContext GCC = ((__GlobalContext)(GlobalContext));
            // ResetState runs twice during construction. The base constructor's virtual call
            // already reaches this override, and this line calls it again; both runs only set
            // IsActive to false through __init.
            this.ResetState(false, false, GlobalContext);
        }
        
        public override void __init(IGlobalContext GlobalContext) {
            // VisuFbInput.__init sets IsActive to false, and this class has no fields of its own
            // to reset.
            base.__init(GlobalContext);
            __GlobalContext GCC = ((__GlobalContext)(GlobalContext));
        }

        /// <summary>
        /// returns a deep copy of this instance. The returned instance will not be initially constructed and will have to be initialized with __init()
        /// </summary>
        public override object __getDeepCopy(IGlobalContext GlobalContext) {
            __GlobalContext GCC = ((__GlobalContext)(GlobalContext));
            // The new instance is already reset by its constructor, and __MOVE then overwrites
            // IsActive. The input delegate is private to VisuFbInput and is not transferred, so
            // the copy has none until SetInputDelegate is called on it.
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols.FixedInfoInput ret_val = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols.FixedInfoInput(GlobalContext);
            ret_val.__MOVE(this, GlobalContext);
            return ret_val;
        }
        
        /// <summary>
        /// copies the contents of the object passed as argument
        /// </summary>
        public override void __MOVE(object obj, IGlobalContext GlobalContext) {
            // The cast throws InvalidCastException when obj is not a FixedInfoInput or a subclass
            // of it. Only IsActive is transferred.
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols.FixedInfoInput o = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols.FixedInfoInput)(obj));
            this.IsActive = o.IsActive;
        }
        
        /// <summary>
        /// VisuElemsWinControls.ResetState
        /// </summary>
        public override bool ResetState(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext) {
            // Both flags are ignored, the reset is just __init, and the result is always false.
            __init(GlobalContext);
            bool ret_val = false;
            ret_val = false;
            return ret_val;
        }
        
        /// <summary>
        /// VisuElemsWinControls.GetElementInfo
        /// </summary>
        public override long GetElementInfo(ClientData2 clientData, IVisualElementIEC element, int elementId, IGlobalContext GlobalContext) {
            long ret_val = 0L;
            // The answer is the same for every client, element and id. The base version returns 0
            // without a delegate, or the delegate's value otherwise. HasDefaultElementInfo and
            // therefore DispatchMouseEvent base their results on this number.
            ret_val = 1L;
            return ret_val;
        }
        
        /// <summary>
        /// VisuElemsWinControls.ReleaseResources
        /// </summary>
        public override void ReleaseResources(IGlobalContext GlobalContext) {
        }
    }
    
    public class ToggleStates {
        /// <summary>
        /// Off and On are 0 and 1 as short, read through the class name since the constructor adds
        /// nothing.
        /// </summary>
        public const short Off = 0;
        
        public const short On = 1;
        
        public ToggleStates() {
        }
    }
    
    /// <summary>
    /// STRUCT ElementState
    /// </summary>
    public class ElementState {
        /// <summary>
        /// __init resets Priority, IsCaptured and Tag to 0, false and 0 on every construction and
        /// every ResetState.
        /// </summary>
        public short Priority;
        public bool IsCaptured;
        public long Tag;
        
        public ElementState(IGlobalContext GlobalContext) {
            __GlobalContext GCC = ((__GlobalContext)(GlobalContext));
            this.ResetState(false, false, GlobalContext);
        }
        
        public virtual void __init(IGlobalContext GlobalContext) {
            __GlobalContext GCC = ((__GlobalContext)(GlobalContext));
            this.Priority = 0;
            this.IsCaptured = false;
            this.Tag = 0;
        }
        
        /// <summary>
        /// returns a deep copy of this instance. The returned instance will not be initially constructed and will have to be initialized with __init()
        /// </summary>
        public virtual object __getDeepCopy(IGlobalContext GlobalContext) {
            __GlobalContext GCC = ((__GlobalContext)(GlobalContext));
            // The copy goes through a constructed, reset instance, and __MOVE then overwrites it
            // field by field. All three fields are value types, so the copy shares nothing with
            // the source.
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols.ElementState ret_val = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols.ElementState(GlobalContext);
            ret_val.__MOVE(this, GlobalContext);
            return ret_val;
        }
        
        /// <summary>
        /// copies the contents of the object passed as argument
        /// </summary>
        public virtual void __MOVE(object obj, IGlobalContext GlobalContext) {
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols.ElementState o = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols.ElementState)(obj));
            this.Priority = o.Priority;
            this.IsCaptured = o.IsCaptured;
            this.Tag = o.Tag;
        }

        /// <summary>
        /// VisuElemsWinControls.ResetState
        /// </summary>
        public virtual bool ResetState(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext) {
            __init(GlobalContext);
            bool ret_val = false;
            ret_val = false;
            return ret_val;
        }
    }
    
    public class CaptureModes {
        /// <summary>
        /// NotCaptured and Captured are 0 and 1 as short.
        /// </summary>
        public const short NotCaptured = 0;
        
        public const short Captured = 1;
        
        public CaptureModes() {
        }
    }

    /// <summary>
    /// STRUCT ElementList
    /// </summary>
    public class ElementList {
        /// <summary>
        /// __init sets Elements to GCC.Visuelembase.Elements.Null cast to TableColumn[] and
        /// ItemCount to 0. Nothing in this type keeps ItemCount in step with the array length.
        /// </summary>
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols.TableColumn[] Elements;
        public short ItemCount;
        
        public ElementList(IGlobalContext GlobalContext) {
            __GlobalContext GCC = ((__GlobalContext)(GlobalContext));
            this.ResetState(false, false, GlobalContext);
        }
        
        public virtual void __init(IGlobalContext GlobalContext) {
            __GlobalContext GCC = ((__GlobalContext)(GlobalContext));
            this.Elements = ((TableColumn[])(GCC.Visuelembase.Elements.Null));
            this.ItemCount = 0;
        }
        
        /// <summary>
        /// returns a deep copy of this instance. The returned instance will not be initially constructed and will have to be initialized with __init()
        /// </summary>
        public virtual object __getDeepCopy(IGlobalContext GlobalContext) {
            __GlobalContext GCC = ((__GlobalContext)(GlobalContext));
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols.ElementList ret_val = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols.ElementList(GlobalContext);
            ret_val.__MOVE(this, GlobalContext);
            return ret_val;
        }
        
        /// <summary>
        /// copies the contents of the object passed as argument
        /// </summary>
        public virtual void __MOVE(object obj, IGlobalContext GlobalContext) {
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols.ElementList o = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols.ElementList)(obj));
            // This assigns the array reference, so the source and the copy share one Elements
            // array, and a change to an entry through either is seen by both. ItemCount is copied
            // by value.
            this.Elements = o.Elements;
            this.ItemCount = o.ItemCount;
        }

        /// <summary>
        /// VisuElemsWinControls.ResetState
        /// </summary>
        public virtual bool ResetState(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext) {
            // As in the other types, both flags are ignored and the result is always false.
            __init(GlobalContext);
            bool ret_val = false;
            ret_val = false;
            return ret_val;
        }
    }
}
