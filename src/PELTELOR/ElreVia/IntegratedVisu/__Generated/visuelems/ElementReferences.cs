/*
 * Holds two OnlineValueElement references and gives them reset, copy and move operations. The
 * constructor calls Reset, which calls __init to set both fields to null, and __getDeepCopy builds
 * a new instance and then fills it from this one through __MOVE.
 */
using System;
using PELTELOR.ElreVia.ConvertedIECCode;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase;
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelems {
public class ElementReferences  {
    
        public OnlineValueElement FirstElement;
        public OnlineValueElement SecondElement;
    public ElementReferences (IGlobalContext GlobalContext) {
        __GlobalContext __globalContext = (__GlobalContext)GlobalContext;
        // Because Reset runs __init, a new instance starts with both references null.
        Reset (false, false, GlobalContext);
    }

    public virtual void __init (IGlobalContext GlobalContext) {
      __GlobalContext __globalContext = (__GlobalContext)GlobalContext;
        FirstElement = null;
        SecondElement = null;
    }

    public virtual object __getDeepCopy (IGlobalContext GlobalContext) {
      __GlobalContext __globalContext = (__GlobalContext)GlobalContext;
      ElementReferences __temp = new ElementReferences(GlobalContext);

      __temp.__MOVE(this , GlobalContext );
      return __temp;
        }


    /// <summary>
    /// A null obj passes the cast but throws NullReferenceException on the first field read, and an
    /// object of another type throws InvalidCastException.
    /// </summary>
    public virtual void __MOVE (object obj, IGlobalContext GlobalContext) {
      ElementReferences source = (ElementReferences)obj;

        FirstElement = source.FirstElement;
        SecondElement = source.SecondElement;
        return;
    }

    /// <summary>
    /// Both flags are ignored and the result is always false.
    /// </summary>
    public virtual Boolean Reset (Boolean firstPass, Boolean firstArming, IGlobalContext GlobalContext) {
        __init(GlobalContext);
        Boolean __ret = false;
        return __ret;
    }
}
}
