/*
 * Records which slot of an EventRouter an element belongs to and later fetches that slot's result
 * as a ZoomTransform. Bind must run before GetOwnerContext, because Source is null until Bind sets
 * it.
 */
using PELTELOR.ElreVia.ConvertedIECCode;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler;

namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase
{
    // Refers to one slot of an event router
    public class ElementReference : IElementOwner
    {
        /// <summary>
        /// This is a shared reference: __MOVE copies it, so a copy points at the same router as the
        /// original.
        /// </summary>
        public EventRouter Source;                                                    // VAR
        public short Index;                                                           // VAR

        public ElementReference(IGlobalContext GlobalContext)
        {
            __GlobalContext global = (__GlobalContext)GlobalContext;
            this.ResetState(false, false, GlobalContext);
        }

        public virtual void __init(IGlobalContext GlobalContext)                      // VAR
        {
            __GlobalContext global = (__GlobalContext)GlobalContext;
            this.Source = null;
            this.Index = 0;
        }

        public virtual object __getDeepCopy(IGlobalContext GlobalContext)
        {
            __GlobalContext global = (__GlobalContext)GlobalContext;
            ElementReference __value = new ElementReference(GlobalContext);
            __value.__MOVE(this, GlobalContext);
            return __value;
        }

        public virtual void __MOVE(object obj, IGlobalContext GlobalContext)          // VAR
        {
            ElementReference src = (ElementReference)obj;
            this.Source = src.Source;
            this.Index = src.Index;
        }

        public virtual bool ResetState(bool bFBInit, bool bDoCalls, IGlobalContext GlobalContext)  // VAR
        {
            this.__init(GlobalContext);
            bool ResetState = false;
            return ResetState;
        }

        public virtual void Cleanup(IGlobalContext GlobalContext)
        {
        }

        public virtual VisuEvent Bind(EventRouter source, short index, IGlobalContext GlobalContext)
        {
            // The returned event is newly constructed and not filled from source or index; the
            // lasting effect of this call is storing both.
            VisuEvent Bind = new VisuEvent(GlobalContext);
            this.Source = source;
            this.Index = index;
            return Bind;
        }

        public virtual ZoomTransform GetOwnerContext(IGlobalContext GlobalContext)
        {
            // Looks up the slot stored by Bind and returns the result of its __getDeepCopy rather
            // than the router's own object. The cast throws InvalidCastException if the slot holds
            // another type.
            ZoomTransform GetOwnerContext = (ZoomTransform)this.Source.GetSlotResult(this.Index, GlobalContext).__getDeepCopy(GlobalContext);
            return GetOwnerContext;
        }
    }
}
