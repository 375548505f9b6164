/*
 * Keeps two fixed tables of control slots. Native slots carry a visual element; client slots carry
 * only an id and the client that owns them. RegisterNative fills or updates native slots and
 * returns the id. FindElement maps an id back to its element, and ProcessElementInfo uses that
 * lookup to pass element-info events on. RegisterElement claims client slots, and ReleaseClient
 * and RemoveClient free them, matching the client by reference. Free slots are found by a linear
 * scan for InUse false, so a slot freed by either release method is reused by the next
 * registration.
 */
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase
{
using System;
using PELTELOR.ElreVia.ConvertedIECCode;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;
using PELTELOR.ElreVia.VisuGenerated;
public class NativeControlRegistry
{
    /// <summary>
    /// Holds slots 0 through 100. NativeLastIndex is the inclusive upper bound that every scan over
    /// this table uses.
    /// </summary>
    public ControlSlot[] NativeControls;
    /// <summary>
    /// Same layout as NativeControls, bounded by ClientLastIndex. RegisterElement sets Element to
    /// null in every slot it claims.
    /// </summary>
    public ControlSlot[] ClientControls;
    public short NativeLastIndex;
    public short ClientLastIndex;

    /// <summary>
    /// default initializer
    /// </summary>
    /// <param name="GlobalContext"></param>
    
    public NativeControlRegistry(IGlobalContext GlobalContext)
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
        int slotIndex;
        // Each table gets 101 fresh slots, matching the last index of 100 set below. Reset runs
        // __init, so a Reset drops every registration.
        NativeControls = __Predefined.__ArrayCopy.__CREATE_10(new int[1] {101}, GlobalContext);
        slotIndex = 0;
        for (; slotIndex < 101; slotIndex++)
        {
            NativeControls[slotIndex] = new ControlSlot(GlobalContext);
        }
        ClientControls = __Predefined.__ArrayCopy.__CREATE_10(new int[1] {101}, GlobalContext);
        slotIndex = 0;
        for (; slotIndex < 101; slotIndex++)
        {
            ClientControls[slotIndex] = new ControlSlot(GlobalContext);
        }
        // The scans use index <= LastIndex, so a value of 100 covers all 101 slots; a larger value
        // would index past the arrays.
        NativeLastIndex = 100;
        ClientLastIndex = 100;
    }
    /// <summary>
    /// deep copy method, tries to create a new instance, does a move otherwise
    /// </summary>
    /// <param name="GlobalContext"></param>
    /// <returns></returns>
    public virtual Object __getDeepCopy(IGlobalContext GlobalContext)
    {
        __GlobalContext __globData = (__GlobalContext) GlobalContext;
        NativeControlRegistry copy = new NativeControlRegistry(GlobalContext);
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
        NativeControlRegistry source = (NativeControlRegistry) obj;
        __Predefined.__ArrayCopy.__MOVE(source.NativeControls, NativeControls, GlobalContext);
        __Predefined.__ArrayCopy.__MOVE(source.ClientControls, ClientControls, GlobalContext);
        NativeLastIndex = source.NativeLastIndex;
        ClientLastIndex = source.ClientLastIndex;
    }
    public virtual bool Reset(bool initRetains, bool inCopyCode,IGlobalContext GlobalContext)
    {
        __init(GlobalContext);
        bool __Result = false;
        

        return __Result;
    }
    public virtual void Process(IGlobalContext GlobalContext)
    {
        return;
    }
    public virtual bool ProcessElementInfo(ClientData2 client,cmpvisuhandler.VisuEvent visuEvent,IGlobalContext GlobalContext)
    {
        __GlobalContext __globData = (__GlobalContext) GlobalContext;
        bool __Result = false;
        long controlId = 0;
        long infoIndex = 0;
        IVisualElementIEC element = null;
        StructElementInfo info = new StructElementInfo(GlobalContext);
        // Only events of kind aof are handled; any other kind returns with nothing done. The
        // event's Time field carries the control id and its Duration field carries the info index,
        // each cut to its low 32 bits.
        if (visuEvent.Kind == __globData.Cmpvisuhandler.HandlerConstants.aof)
        {
            // Example: a Time of 0x1_0000_0007 becomes control id 7 before the lookup.
            controlId = visuEvent.Time & 0xFFFFFFFF;
            infoIndex = visuEvent.Duration & 0xFFFFFFFF;
            // The lookup searches native slots only, so ids stored through RegisterElement are not
            // found here.
            element = FindElement(controlId,GlobalContext);
            info.RequestedInfo = __globData.Visuelembase.ElementInfo2.Slot12;
            info.Param1 = infoIndex & 0xFFFFFFFF;
            info.Param2Object = visuEvent.Data;
            // FindElement returns null for an unknown id, and the event is then not passed on.
            if (element != null)
            {
                element.ElementInfo((IVisu_StructElementInfo) info,GlobalContext);
            }
        }
        return __Result;
    }
    /// <summary>
    /// Claims the first free client slot for controlId and client. When all 101 slots are in use,
    /// nothing is stored and nothing is logged. The result is false on every path.
    /// </summary>
    public virtual bool RegisterElement(long controlId,ClientData2 client,IGlobalContext GlobalContext)
    {
        __GlobalContext __globData = (__GlobalContext) GlobalContext;
        bool __Result = false;
        short index = 0;
        index = 0;
        for (; index <= ClientLastIndex; index++)
        {
            if (!ClientControls[index].InUse)
            {
                ClientControls[index].InUse = true;
                ClientControls[index].Element = null;
                // The id is kept to its low 32 bits, the same masking that ProcessElementInfo
                // applies to ids taken from events.
                ClientControls[index].ControlId = controlId & 0xFFFFFFFF;
                ClientControls[index].Client = client;
                return __Result;
            }
        }
        return __Result;
    }
    public virtual IVisualElementIEC FindElement(long controlId,IGlobalContext GlobalContext)
    {
        IVisualElementIEC __Result = null;
        short index = 0;
        index = 0;
        // Returns the element of the first in-use slot whose id equals controlId, or null. Stored
        // ids are always masked to 32 bits, so a controlId with higher bits set matches no slot.
        for (; index <= NativeLastIndex; index++)
        {
            if (NativeControls[index].InUse && NativeControls[index].ControlId == controlId)
            {
                __Result = NativeControls[index].Element;
                return __Result;
            }
        }
        return __Result;
    }
    public virtual bool ReleaseClient(ClientData2 client,IGlobalContext GlobalContext)
    {
        __GlobalContext __globData = (__GlobalContext) GlobalContext;
        bool __Result = false;
        short index = 0;
        index = 0;
        for (; index <= ClientLastIndex; index++)
        {
            // The object casts force a reference comparison, so only the very client instance
            // passed in matches.
            if (ClientControls[index].InUse && (object) ClientControls[index].Client == (object) client)
            {
                // Before each slot of this client is freed, its id is written with Display.SlotD
                // into that client's paint buffer. RemoveClient frees the same slots without
                // writing anything.
                client.PaintBuffer.WriteSizeAndId(ClientControls[index].ControlId,__globData.Visuelembase.Display.SlotD,GlobalContext);
                ClientControls[index].InUse = false;
            }
        }
        return __Result;
    }
    /// <summary>
    /// The outcome depends on existing and controlId. If existing is true and the id is real, the
    /// matching in-use slot gets the new element and the id is returned. If controlId is
    /// Display.MaxUInt32, the first free slot is taken and its index becomes the new id. Every
    /// other case, and any case where no slot is found, returns Display.MaxUInt32.
    /// </summary>
    public virtual long RegisterNative(IVisualElementIEC element,long controlId,bool existing,IGlobalContext GlobalContext)
    {
        __GlobalContext __globData = (__GlobalContext) GlobalContext;
        long __Result = 0;
        short index = 0;
        // If existing is true but controlId equals Display.MaxUInt32, this block is skipped and
        // the call falls through to allocate a new slot.
        if (existing)
        {
            if (controlId != __globData.Visuelembase.Display.MaxUInt32)
            {
                index = 0;
                for (; index <= NativeLastIndex; index++)
                {
                    if (NativeControls[index].InUse && NativeControls[index].ControlId == controlId)
                    {
                        NativeControls[index].Element = element;
                        __Result = controlId & 0xFFFFFFFF;
                        return __Result;
                    }
                }
                // After this error the call falls through: the id is not Display.MaxUInt32, so the
                // allocation block is skipped and the failure value is returned.
                __globData.Visuelembase.WriteVarLog(
                    new __IecString(63,"Visu_FbNativeControlManager: Native contol cannot be registered"), 
                    __globData.Cmplog.LogCategories.FlagError,GlobalContext);
            }
        }
        // If existing is false and the id is anything else, neither block runs and
        // Display.MaxUInt32 comes back without a log entry.
        if (controlId == __globData.Visuelembase.Display.MaxUInt32)
        {
            index = 0;
            for (; index <= NativeLastIndex; index++)
            {
                if (!NativeControls[index].InUse)
                {
                    NativeControls[index].InUse = true;
                    NativeControls[index].Element = element;
                    // The new id is the slot index itself: claiming slot 7 yields id 7, which
                    // FindElement later finds in that same slot.
                    NativeControls[index].ControlId = __Predefined.__ConversionFunctions.INT_TO_DWORD(index) & 0xFFFFFFFF;
                    __Result = NativeControls[index].ControlId & 0xFFFFFFFF;
                    return __Result;
                }
            }
            __globData.Visuelembase.WriteVarLog(
                new __IecString(63,"Visu_FbNativeControlManager: Native contol cannot be registered"), 
                __globData.Cmplog.LogCategories.FlagError,GlobalContext);
        }
        // This failure value is shared by every path that did not return from a slot.
        __Result = __globData.Visuelembase.Display.MaxUInt32 & 0xFFFFFFFF;
        return __Result;
    }
    /// <summary>
    /// Frees every client slot owned by this client, matched by reference, without writing to its
    /// paint buffer. The result is false on every path.
    /// </summary>
    public virtual bool RemoveClient(ClientData2 client,IGlobalContext GlobalContext)
    {
        bool __Result = false;
        short index = 0;
        index = 0;
        for (; index <= ClientLastIndex; index++)
        {
            if (ClientControls[index].InUse && (object) ClientControls[index].Client == (object) client)
            {
                ClientControls[index].InUse = false;
            }
        }
        return __Result;
    }
}
}
