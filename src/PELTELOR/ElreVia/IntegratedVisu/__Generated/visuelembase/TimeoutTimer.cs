namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase
{
using System;
using PELTELOR.ElreVia.ConvertedIECCode;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;
using PELTELOR.ElreVia.VisuGenerated;
/// <summary>
/// Periodic timer whose Expired output is true on the first Process call and again each time
/// Interval elapses.
/// </summary>
public class TimeoutTimer
{
    public standard.OnDelayTimer Controller;
    public bool FirstRun;
    public long Interval;
    public bool Expired;

    /// <summary>
    /// default initializer
    /// </summary>
    /// <param name="GlobalContext"></param>
    
    public TimeoutTimer(IGlobalContext GlobalContext)
    {
        __GlobalContext __globData = (__GlobalContext) GlobalContext;
        Reset(false,false ,GlobalContext);
    }
    /// <summary>
    /// called before each usage of a function block to assure its complete initialization
    /// </summary>
    /// <param name="GlobalContext"></param>
    public virtual void __init(IGlobalContext GlobalContext)
    {
        __GlobalContext __globData = (__GlobalContext) GlobalContext;
        Controller = new standard.OnDelayTimer(GlobalContext);
        // FirstRun makes the very first Process call report Expired before any time has run.
        FirstRun = true;
        // Zero until the owner sets it. ElementState3 sets it to 2000.
        Interval = 0;
        Expired = false;
    }
    /// <summary>
    /// deep copy method, tries to create a new instance, does a move otherwise
    /// </summary>
    /// <param name="GlobalContext"></param>
    /// <returns></returns>
    public virtual Object __getDeepCopy(IGlobalContext GlobalContext)
    {
        __GlobalContext __globData = (__GlobalContext) GlobalContext;
        TimeoutTimer copy = new TimeoutTimer(GlobalContext);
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
        TimeoutTimer source = (TimeoutTimer) obj;
        Controller = (standard.OnDelayTimer) source.Controller.__getDeepCopy(GlobalContext);
        FirstRun = source.FirstRun;
        Interval = source.Interval;
        Expired = source.Expired;
    }
    public virtual bool Reset(bool initRetains, bool inCopyCode,IGlobalContext GlobalContext)
    {
        __init(GlobalContext);
        bool __Result = false;
        

        return __Result;
    }
    public virtual void Process(IGlobalContext GlobalContext)
    {
        // PresetTime is reloaded on every call, so a change to Interval takes effect on the next
        // cycle.
        Controller.PresetTime = Interval;
        Controller.Enable = true;
        Controller.Update(GlobalContext);
        // Expired holds for one call only. After Done the timer is re-armed below, so the next
        // call starts a new period.
        Expired = Controller.Done || FirstRun;
        if (Controller.Done)
        {
            Controller.PresetTime = Interval;
            // Dropping Enable resets the on-delay timer. Process sets Enable again on the next
            // call, which starts the following interval.
            Controller.Enable = false;
            Controller.Update(GlobalContext);
        }
        FirstRun = false;
    }
}
}
