namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase
{
using System;
using PELTELOR.ElreVia.ConvertedIECCode;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;
using PELTELOR.ElreVia.VisuGenerated;
/// <summary>
/// Per-element state holder. A fresh instance always starts with Initialized false, Counter 0,
/// Pending false and a TimeoutTimer set to 2000.
/// </summary>
public class ElementState3
{
    public bool Initialized;
    public long Counter;
    public TimeoutTimer Timeout;
    public bool Pending;

    /// <summary>
    /// default initializer
    /// </summary>
    /// <param name="GlobalContext"></param>
    
    public ElementState3(IGlobalContext GlobalContext)
    {
        __GlobalContext __globData = (__GlobalContext) GlobalContext;
        // The constructor goes through Reset, so a new instance holds exactly the values that
        // __init assigns.
        Reset(false,false ,GlobalContext);
    }
    /// <summary>
    /// called before each usage of a function block to assure its complete initialization
    /// </summary>
    /// <param name="GlobalContext"></param>
    public virtual void __init(IGlobalContext GlobalContext)
    {
        __GlobalContext __globData = (__GlobalContext) GlobalContext;
        Initialized = false;
        Counter = 0;
        // Each reset builds a new timer instead of reusing the old one, so no elapsed time or
        // FirstRun state survives a reset.
        Timeout = new TimeoutTimer(GlobalContext);
        // This value is handed to the timer's PresetTime on every Process call.
        Timeout.Interval = 2000;
        Pending = false;
    }
    /// <summary>
    /// deep copy method, tries to create a new instance, does a move otherwise
    /// </summary>
    /// <param name="GlobalContext"></param>
    /// <returns></returns>
    public virtual Object __getDeepCopy(IGlobalContext GlobalContext)
    {
        __GlobalContext __globData = (__GlobalContext) GlobalContext;
        ElementState3 copy = new ElementState3(GlobalContext);
        copy.__MOVE(this,GlobalContext);
        return copy;
    }
    /// <summary>
    /// deep move method
    /// </summary>
    /// <param name="obj"></param>
    /// <param name="GlobalContext"></param>
    public virtual void __MOVE(Object obj,IGlobalContext GlobalContext)
    {
        ElementState3 source = (ElementState3) obj;
        Initialized = source.Initialized;
        Counter = source.Counter;
        // The timer is deep-copied, so the copy and the source never share one timer instance.
        Timeout = (TimeoutTimer) source.Timeout.__getDeepCopy(GlobalContext);
        Pending = source.Pending;
    }
    public virtual bool Reset(bool initRetains, bool inCopyCode,IGlobalContext GlobalContext)
    {
        __init(GlobalContext);
        bool __Result = false;
        

        return __Result;
    }
    /// <summary>
    /// Always returns false; inCopyCode is not read.
    /// </summary>
    public virtual bool CheckReady(bool inCopyCode,IGlobalContext GlobalContext)
    {
        bool __Result = false;
        return __Result;
    }
    public virtual void CyclicCall(IGlobalContext GlobalContext)
    {
    }
    public virtual void Update(IGlobalContext GlobalContext)
    {
        return;
    }
    public virtual void Process(IGlobalContext GlobalContext)
    {
        return;
    }
}
}
