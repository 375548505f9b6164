namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase
{
using System;
using PELTELOR.ElreVia.ConvertedIECCode;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;
using PELTELOR.ElreVia.VisuGenerated;
/// <summary>
/// Gives access to the event currently pending for the visu. Instances carry no state, so copies
/// and moves do nothing.
/// </summary>
public class CurrentVisuProvider
{
    public CurrentVisuProvider(IGlobalContext GlobalContext)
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
    }
    /// <summary>
    /// deep copy method, tries to create a new instance, does a move otherwise
    /// </summary>
    /// <param name="GlobalContext"></param>
    /// <returns></returns>
    public virtual Object __getDeepCopy(IGlobalContext GlobalContext)
    {
        __GlobalContext __globData = (__GlobalContext) GlobalContext;
        CurrentVisuProvider copy = new CurrentVisuProvider(GlobalContext);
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
        CurrentVisuProvider source = (CurrentVisuProvider) obj;
    }
    public virtual bool Reset(bool initRetains, bool inCopyCode,IGlobalContext GlobalContext)
    {
        __init(GlobalContext);
        bool __Result = false;
        

        return __Result;
    }
    /// <summary>
    /// Copies the pending event into target. The return value is always false.
    /// </summary>
    public virtual bool GetCurrent(cmpvisuhandler.VisuEvent target,IGlobalContext GlobalContext)
    {
        __GlobalContext __globData = (__GlobalContext) GlobalContext;
        bool __Result = false;
        // __MOVE copies the event's contents into the caller's object, so the caller keeps using
        // its own instance, such as ClientInfo.
        target.__MOVE(__globData.Visuelembase.Runtime.EventQueue.GetNextEvent(GlobalContext),GlobalContext);
        return __Result;
    }
    public virtual void Process(IGlobalContext GlobalContext)
    {
    }
    /// <summary>
    /// Frees the current event so that bvn can deliver the next one. Each handled event must be
    /// released exactly once.
    /// </summary>
    public virtual void ReleaseCurrent(IGlobalContext GlobalContext)
    {
        __GlobalContext __globData = (__GlobalContext) GlobalContext;
        __globData.Visuelembase.Runtime.EventQueue.DequeueEvent(GlobalContext);
    }
}
}
