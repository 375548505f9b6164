/*
 * Groups references to one OnlineValueElement and five OnlineVariableBinding objects: Left, Top,
 * Right, Bottom and Label. All are null after __init, and nothing here creates them, so callers
 * assign them. __getDeepCopy builds a fresh instance, and __MOVE copies the references into it.
 * The copy therefore points at the same element and binding objects as the original, and changes
 * made through either are seen by both.
 */
using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler;
using PELTELOR.ElreVia.ConvertedIECCode;
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemcamdisplayer
{
    ///<summary>
    ///Declaration section
    ///</summary>
    public class ElementBindings
    {
        ///<summary>
        ///OnlineValueElement
        ///</summary>
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineValueElement Parent;
        ///<summary>
        ///OnlineVariableBinding
        ///</summary>
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableBinding Left;
        ///<summary>
        ///OnlineVariableBinding
        ///</summary>
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableBinding Top;
        ///<summary>
        ///OnlineVariableBinding
        ///</summary>
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableBinding Right;
        ///<summary>
        ///OnlineVariableBinding
        ///</summary>
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableBinding Bottom;
        ///<summary>
        ///OnlineVariableBinding
        ///</summary>
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableBinding Label;
        ///<summary>
        ///DefaultConstructor
        ///</summary>
        public ElementBindings(IGlobalContext GlobalContext)
        {
            // The cast throws InvalidCastException unless GlobalContext is null or a
            // __GlobalContext. Reset then leaves every reference null.
            __GlobalContext __globalContext = (__GlobalContext)GlobalContext;
            Reset(false,false,GlobalContext);
        }
        ///<summary>
        ///Constructor function - Initialize declared instances and methods
        ///</summary>
        public virtual void __init(IGlobalContext GlobalContext)
        {
            // Every field starts null, so code that reads a binding must handle null until a
            // caller assigns it.
            __GlobalContext __globalContext = (__GlobalContext)GlobalContext;
            Parent=(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineValueElement)null;
            Left=(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableBinding)null;
            Top=(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableBinding)null;
            Right=(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableBinding)null;
            Bottom=(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableBinding)null;
            Label=(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableBinding)null;
        }
        
        ///<summary>
        ///Copy constructor
        ///</summary>
        public virtual object __getDeepCopy(IGlobalContext GlobalContext)
        {
            __GlobalContext __globalContext = (__GlobalContext)GlobalContext;
            // The new instance is first reset to all-null and then receives the source's six
            // references.
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemcamdisplayer.ElementBindings tmp = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemcamdisplayer.ElementBindings(GlobalContext);
            tmp.__MOVE(this,GlobalContext);
            return (tmp);
        }
        public virtual void __MOVE(object obj, IGlobalContext GlobalContext)
        {
            // Passing another type throws InvalidCastException. Otherwise this assigns references
            // only, so Parent and the bindings themselves are not duplicated.
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemcamdisplayer.ElementBindings other = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemcamdisplayer.ElementBindings)obj;
            Parent = other.Parent;
            Left = other.Left;
            Top = other.Top;
            Right = other.Right;
            Bottom = other.Bottom;
            Label = other.Label;
        }
        ///<summary>
        ///Definition of method Reset
        ///</summary>
        ///<returns>[C++]=bool</returns>
        public virtual bool Reset(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext)
        {
            // Clears all six references through __init and returns false in every case.
            __init(GlobalContext);
            bool result = false;
            return result;
        }
    }
}
