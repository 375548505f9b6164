/*
 * Pairs an Int16 Priority with a text-properties reference, starting at 0 and at the Layout object
 * held by the global context's Visuelembase.Clients. The constructor runs Reset, which calls
 * __init. __getDeepCopy creates a default instance and __MOVE then overwrites both fields from the
 * source.
 */
using PELTELOR.ElreVia.ConvertedIECCode;
using System;
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols
{
    public class ElementHandle
    {
        public Int16 Priority;
        public visuelembase.VisuTextProperties DefaultHandle;
        public ElementHandle(IGlobalContext GlobalContext) {
            __GlobalContext g = (__GlobalContext) GlobalContext;
            Reset(false, false, GlobalContext);
        }
        public virtual void __init(IGlobalContext GlobalContext) {
            __GlobalContext g = (__GlobalContext) GlobalContext;
            Priority = 0;
            DefaultHandle = g.Visuelembase.Clients.Layout;
        }
        public virtual object __getDeepCopy(IGlobalContext GlobalContext) {
            __GlobalContext g = (__GlobalContext) GlobalContext;
            ElementHandle i = new ElementHandle(GlobalContext);
            i.__MOVE(this, GlobalContext);
            return i;
        }
        public virtual void __MOVE(object obj, IGlobalContext GlobalContext) {
            ElementHandle g = (ElementHandle) obj;
            Priority = g.Priority;
            // DefaultHandle is assigned by reference, so a copy keeps pointing at the same
            // properties object as its source.
            DefaultHandle = g.DefaultHandle;
        }
        virtual public Boolean Reset(Boolean initRetains, Boolean inCopyCode, IGlobalContext GlobalContext) {
            __init(GlobalContext);
            Boolean Reset = false;
            return Reset;
        }
    }
}
