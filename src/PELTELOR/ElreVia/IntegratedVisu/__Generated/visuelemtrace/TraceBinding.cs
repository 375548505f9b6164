/*
 * Holds one reference to an OnlineVariableBinding and moves a boolean between the caller and that
 * binding. Both methods skip the binding when Target equals __ctx.Visuelembase.Elements.Null.
 * Construction runs Reset and __init, which set Target to null, so Target has to be assigned
 * before either call can reach a variable. Copies share the same binding because __MOVE copies the
 * reference.
 */
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemtrace {
    using PELTELOR.ElreVia.ConvertedIECCode;
    using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase;
    using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;
    
    
    public class TraceBinding {
        
        public OnlineVariableBinding Target;
        
        public TraceBinding(IGlobalContext GlobalContext) {
            __GlobalContext __ctx = ((__GlobalContext)(GlobalContext));
            this.Reset(false, false, GlobalContext);
        }
        
        public virtual void __init(IGlobalContext GlobalContext) {
            __GlobalContext __ctx = ((__GlobalContext)(GlobalContext));
            this.Target = null;
        }
        
        public virtual object __getDeepCopy(IGlobalContext GlobalContext) {
            __GlobalContext __ctx = ((__GlobalContext)(GlobalContext));
            TraceBinding __deepCopy = new TraceBinding(GlobalContext);
            __deepCopy.__MOVE(this, GlobalContext);
            return __deepCopy;
        }
        
        public virtual void __MOVE(object obj, IGlobalContext GlobalContext) {
            TraceBinding __x = ((TraceBinding)(obj));
            // Reference copy: the copy and the source push to and pull from the same binding, and
            // reassigning Target on one does not change the other.
            this.Target = __x.Target;
        }
        
        public virtual bool Reset(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext) {
            this.__init(GlobalContext);
            bool retval = false;
            return retval;
        }
        
        public virtual void Refresh(IGlobalContext GlobalContext) {
        }
        
        /// <summary>
        /// Only acts when Target differs from __ctx.Visuelembase.Elements.Null, and then always writes
        /// false. The return value is false in every case, so callers cannot tell whether a write
        /// happened.
        /// </summary>
        public virtual bool PushValue(IGlobalContext GlobalContext) {
            __GlobalContext __ctx = ((__GlobalContext)(GlobalContext));
            bool retval = false;
            if ((this.Target != __ctx.Visuelembase.Elements.Null)) {
                this.Target.SetValue(false, GlobalContext);
            }
            return retval;
        }
        
        /// <summary>
        /// When Target equals __ctx.Visuelembase.Elements.Null, this returns false, the same as a variable
        /// that really reads false.
        /// </summary>
        public virtual bool PullValue(IGlobalContext GlobalContext) {
            __GlobalContext __ctx = ((__GlobalContext)(GlobalContext));
            bool retval = false;
            if ((this.Target != __ctx.Visuelembase.Elements.Null)) {
                retval = this.Target.GetValue(GlobalContext);
            }
            return retval;
        }
        
        /// <summary>
        /// Builds a new __IecString with the parameterless constructor on each call. The result
        /// does not depend on Target or any other state.
        /// </summary>
        public virtual __IecString CreateText(IGlobalContext GlobalContext) {
            __IecString retval = new __IecString();
            return retval;
        }
    }
}
