namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase
{
using System;
using PELTELOR.ElreVia.ConvertedIECCode;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;
using PELTELOR.ElreVia.VisuGenerated;
/// <summary>
/// One registry table entry. A slot counts as free only when InUse is false; the other fields may
/// hold stale values after release.
/// </summary>
public class ControlSlot
{
    public long ControlId;
    public ClientData2 Client;
    public IVisualElementIEC Element;
    public bool InUse;

    /// <summary>
    /// default initializer
    /// </summary>
    /// <param name="GlobalContext"></param>
    
    public ControlSlot(IGlobalContext GlobalContext)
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
        ControlId = 0;
        Client = null;
        Element = null;
        InUse = false;
    }
    /// <summary>
    /// deep copy method, tries to create a new instance, does a move otherwise
    /// </summary>
    /// <param name="GlobalContext"></param>
    /// <returns></returns>
    public virtual Object __getDeepCopy(IGlobalContext GlobalContext)
    {
        __GlobalContext __globData = (__GlobalContext) GlobalContext;
        ControlSlot copy = new ControlSlot(GlobalContext);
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
        ControlSlot source = (ControlSlot) obj;
        ControlId = source.ControlId;
        // Client and Element are reference copies, so a copied slot points at the same client and
        // element objects.
        Client = source.Client;
        Element = source.Element;
        InUse = source.InUse;
    }
    public virtual bool Reset(bool initRetains, bool inCopyCode,IGlobalContext GlobalContext)
    {
        __init(GlobalContext);
        bool __Result = false;
        

        return __Result;
    }
}
}
