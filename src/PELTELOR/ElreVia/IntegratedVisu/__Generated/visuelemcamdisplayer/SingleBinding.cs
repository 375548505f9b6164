/*
 * Wraps a single OnlineVariableBinding reference, Target, which starts null and is assigned by
 * callers. A copy made by __getDeepCopy shares the same Target object as its source, because
 * __MOVE copies the reference.
 */
using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler;
using PELTELOR.ElreVia.ConvertedIECCode;
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemcamdisplayer
{
    ///<summary>
    ///Declaration section
    ///</summary>
    public class SingleBinding
    {
        ///<summary>
        ///OnlineVariableBinding
        ///</summary>
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableBinding Target;
        ///<summary>
        ///DefaultConstructor
        ///</summary>
        public SingleBinding(IGlobalContext GlobalContext)
        {
            // The cast throws InvalidCastException unless GlobalContext is null or a
            // __GlobalContext. Reset then sets Target to null.
            __GlobalContext __globalContext = (__GlobalContext)GlobalContext;
            Reset(false,false,GlobalContext);
        }
        ///<summary>
        ///Constructor function - Initialize declared instances and methods
        ///</summary>
        public virtual void __init(IGlobalContext GlobalContext)
        {
            __GlobalContext __globalContext = (__GlobalContext)GlobalContext;
            // Target stays null until a caller assigns it, so readers must check it first.
            Target=(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableBinding)null;
        }
        
        ///<summary>
        ///Copy constructor
        ///</summary>
        public virtual object __getDeepCopy(IGlobalContext GlobalContext)
        {
            __GlobalContext __globalContext = (__GlobalContext)GlobalContext;
            // The new instance has Target cleared by its constructor before it takes the source's
            // reference.
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemcamdisplayer.SingleBinding tmp = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemcamdisplayer.SingleBinding(GlobalContext);
            tmp.__MOVE(this,GlobalContext);
            return (tmp);
        }
        public virtual void __MOVE(object obj, IGlobalContext GlobalContext)
        {
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemcamdisplayer.SingleBinding other = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemcamdisplayer.SingleBinding)obj;
            // Copies the reference only. A failed cast throws InvalidCastException before anything
            // changes.
            Target = other.Target;
        }
        ///<summary>
        ///Definition of method Reset
        ///</summary>
        ///<returns>[C++]=bool</returns>
        public virtual bool Reset(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext)
        {
            // Drops the current Target by setting it to null and returns false in every case.
            __init(GlobalContext);
            bool result = false;
            return result;
        }
    }
}
