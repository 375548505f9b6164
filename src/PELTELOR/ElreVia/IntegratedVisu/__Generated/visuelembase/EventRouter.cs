/*
 * Tracks which visual element owns each in-flight input event, and keeps two kinds of element
 * geometry in step with their last drawn state. EventSlotTable holds six slots. Occupy fills a
 * slot with an element, a key read from the event by ParseDurationFlags, and a draw-state binding
 * from TimeSource; FindSlot looks slots up by that key. EventRouter builds on the table: Register
 * places an event in a matching or free slot, and TryResolve maps a mouse-release event back to
 * its element, falling back to the client's primary element. ElementState and PairState snapshot
 * their geometry after each apply and call RefreshAllClients when it has moved. Initialize must
 * run before Occupy, Reset or any fallback lookup, because __init leaves ClientSource and
 * TimeSource null.
 */
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase
{
    using System;
    using PELTELOR.ElreVia.ConvertedIECCode;
    using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;

    
    /// <summary>
    /// Keeps Current as a snapshot of the inherited Transform, taken after each ApplyTransform, so
    /// the next call can tell whether the handle position, Index, Depth or Width has moved since
    /// then.
    /// </summary>
    public class ElementState : PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VectorTransform
    {
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateStruct Current;

        /// <summary>
        /// Runs InitializeInstance, which calls __init, so Current is ready by the time the
        /// constructor returns.
        /// </summary>
        public ElementState (PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) : 
                base(GlobalContext)
        {
            // The cast throws InvalidCastException if the context passed in is not a
            // __GlobalContext; the same holds for every such cast in this file.
            __GlobalContext __globalContextAsT = ((__GlobalContext)(GlobalContext));
            this.InitializeInstance(false, false, GlobalContext);
        }
        
        public override void __init (PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            // The base part is initialised first, and Current is then replaced by a freshly built
            // ElementStateStruct, so the first HasChanged after __init compares Transform against
            // that new struct.
            base.__init(GlobalContext);
            __GlobalContext __globalContextAsT = ((__GlobalContext)(GlobalContext));
            this.Current = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateStruct(GlobalContext);
        }
        
        /// <summary>
        /// Builds a fresh instance through the constructor, then overwrites its fields from this
        /// one with __MOVE.
        /// </summary>
        public override object __getDeepCopy (PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext __globalContextAsT = ((__GlobalContext)(GlobalContext));
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementState __basicDeepCopy__ = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementState(GlobalContext);
            __basicDeepCopy__.__MOVE(this, GlobalContext);
            return __basicDeepCopy__;
        }
        
        public override void __MOVE (object __ObjectToCopy__, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            // __ObjectToCopy__ must be an ElementState; any other type makes this cast throw
            // InvalidCastException.
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementState __ElementState_OBJtoCopy__ = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementState)(__ObjectToCopy__));
            this.Transform = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateStruct)(__ElementState_OBJtoCopy__.Transform.__getDeepCopy(GlobalContext)));
            this.Current = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateStruct)(__ElementState_OBJtoCopy__.Current.__getDeepCopy(GlobalContext)));
        }
        
        /// <summary>
        /// Ignores both flags, reruns __init (which resets Current) and always returns false.
        /// </summary>
        public override bool InitializeInstance (bool  initRetains, bool  inCopyCode, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            this.__init(GlobalContext);
            bool result = false;
            return result;
        }
        
        public override void Flush (PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
        }
        
        /// <summary>
        /// Compares the five tracked fields of Transform with the snapshot in Current. A difference
        /// in any one of them makes the result true; for example, Width going from 10 to 12 with
        /// everything else equal is enough.
        /// </summary>
        public virtual bool HasChanged (PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            bool changed;
            changed = ((((this.Transform.Handle.X != this.Current.Handle.X) 
                        || (this.Transform.Handle.Y != this.Current.Handle.Y)) 
                        || (this.Transform.Index != this.Current.Index)) 
                        || (this.Transform.Depth != this.Current.Depth));
            changed = (changed || (this.Transform.Width != this.Current.Width));
            return changed;
        }
        
        /// <summary>
        /// The change test uses the snapshot from the previous call and runs before the base
        /// transform. The snapshot is renewed only afterwards, so a given change triggers
        /// RefreshAllClients once, and later calls with the same Transform do not. The result is
        /// always false.
        /// </summary>
        public override bool ApplyTransform (short count, PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint[] points, PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint origin, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext __globalContextAsT = ((__GlobalContext)(GlobalContext));
            bool result = false;
            if (this.HasChanged(GlobalContext))
            {
                __globalContextAsT.Visuelembase.RefreshAllClients(GlobalContext);
            }
            base.ApplyTransform(count, points, origin, GlobalContext);
            this.Current = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateStruct)(this.Transform.__getDeepCopy(GlobalContext)));
            return result;
        }
    }
    
    /// <summary>
    /// Remembers the StartPoint and EndPoint used in the last ApplyAlignment as LastFirst and
    /// LastSecond, so that alignment can ask all clients to refresh when either endpoint has moved.
    /// </summary>
    public class PairState : PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.LineGeometry
    {
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint LastFirst;
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint LastSecond;

        public PairState (PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) : 
                base(GlobalContext)
        {
            __GlobalContext __globalContextAsT = ((__GlobalContext)(GlobalContext));
            // Runs InitializeInstance, which calls __init, so LastFirst and LastSecond exist by
            // the time the constructor returns.
            this.InitializeInstance(false, false, GlobalContext);
        }
        
        public override void __init (PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            base.__init(GlobalContext);
            __GlobalContext __globalContextAsT = ((__GlobalContext)(GlobalContext));
            // LastFirst and LastSecond start as new VisuPoint objects, so the first HasChanged
            // compares the endpoints against these fresh points.
            this.LastFirst = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
            this.LastSecond = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
        }
        
        public override object __getDeepCopy (PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext __globalContextAsT = ((__GlobalContext)(GlobalContext));
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.PairState __basicDeepCopy__ = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.PairState(GlobalContext);
            __basicDeepCopy__.__MOVE(this, GlobalContext);
            return __basicDeepCopy__;
        }
        
        public override void __MOVE (object __ObjectToCopy__, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            // The four VisuPoint fields go through __getDeepCopy, while Points is assigned
            // directly from the source.
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.PairState __PairState_OBJtoCopy__ = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.PairState)(__ObjectToCopy__));
            this.StartPoint = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint)(__PairState_OBJtoCopy__.StartPoint.__getDeepCopy(GlobalContext)));
            this.EndPoint = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint)(__PairState_OBJtoCopy__.EndPoint.__getDeepCopy(GlobalContext)));
            this.Points = __PairState_OBJtoCopy__.Points;
            this.LastFirst = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint)(__PairState_OBJtoCopy__.LastFirst.__getDeepCopy(GlobalContext)));
            this.LastSecond = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint)(__PairState_OBJtoCopy__.LastSecond.__getDeepCopy(GlobalContext)));
        }
        
        public override bool InitializeInstance (bool  initRetains, bool  inCopyCode, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            this.__init(GlobalContext);
            bool result = false;
            return result;
        }
        
        /// <summary>
        /// The change test must run before LastFirst and LastSecond are overwritten at the end;
        /// otherwise a moved endpoint would be compared with itself and would never trigger
        /// RefreshAllClients.
        /// </summary>
        public override void ApplyAlignment (PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext __globalContextAsT = ((__GlobalContext)(GlobalContext));
            if (this.HasChanged(GlobalContext))
            {
                __globalContextAsT.Visuelembase.RefreshAllClients(GlobalContext);
            }
            // Points is read into a local and passed to AlignPoints together with the current
            // endpoints.
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct points = this.Points;
            base.AlignPoints(this.StartPoint, this.EndPoint, points, GlobalContext);
            this.LastFirst = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint)(this.StartPoint.__getDeepCopy(GlobalContext)));
            this.LastSecond = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint)(this.EndPoint.__getDeepCopy(GlobalContext)));
        }
        
        /// <summary>
        /// True when any of the four coordinates differs from the last aligned endpoints; moving
        /// only EndPoint.Y from 5 to 6 is enough.
        /// </summary>
        public virtual bool HasChanged (PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            bool changed;
            changed = (((this.LastFirst.X != this.StartPoint.X) 
                        || (this.LastFirst.Y != this.StartPoint.Y)) 
                        || (this.LastSecond.X != this.EndPoint.X));
            changed = (changed || (this.LastSecond.Y != this.EndPoint.Y));
            return changed;
        }
    }
    
    public class StateCodes4
    {
        public const short Idle = 0;
        public const short Pending = 1;
        public const short Active = 2;
        public const short Done = 3;
    }
    
    /// <summary>
    /// A fixed table of event slots. IsDirty marks a slot as in use, IsLocked marks that it was
    /// taken by an event that carried a key, and Index holds that key for lookups.
    /// </summary>
    public class EventSlotTable
    {
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementSlot[] Slots;
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuInputData ClientSource;
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElement TimeSource;

        public EventSlotTable (PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext __globalContextAsT = ((__GlobalContext)(GlobalContext));
            this.InitializeInstance(false, false, GlobalContext);
        }
        
        public virtual void __init (PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext __globalContextAsT = ((__GlobalContext)(GlobalContext));
            // __CREATE_3 is given the length 6, and each of the six entries is then filled with
            // its own ElementSlot, so no slot is null after __init.
            this.Slots = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementSlot[])(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ArrayCopy.__CREATE_3(new int[] {
                            6}, GlobalContext)));
            this.Slots[0] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementSlot(GlobalContext);
            this.Slots[1] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementSlot(GlobalContext);
            this.Slots[2] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementSlot(GlobalContext);
            this.Slots[3] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementSlot(GlobalContext);
            this.Slots[4] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementSlot(GlobalContext);
            this.Slots[5] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementSlot(GlobalContext);
            // Both sources stay null until Initialize. Occupy reads TimeSource and EventRouter
            // reads ClientSource, so Initialize has to come first.
            this.ClientSource = null;
            this.TimeSource = null;
        }
        
        public virtual object __getDeepCopy (PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext __globalContextAsT = ((__GlobalContext)(GlobalContext));
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.EventSlotTable __basicDeepCopy__ = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.EventSlotTable(GlobalContext);
            __basicDeepCopy__.__MOVE(this, GlobalContext);
            return __basicDeepCopy__;
        }
        
        public virtual void __MOVE (object __ObjectToCopy__, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.EventSlotTable __EventSlotTable_OBJtoCopy__ = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.EventSlotTable)(__ObjectToCopy__));
            // Slot contents are moved into this table's own array by __ArrayCopy.__MOVE.
            // ClientSource and TimeSource are assigned directly, so the copy refers to the same
            // source objects as the original.
            PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ArrayCopy.__MOVE(__EventSlotTable_OBJtoCopy__.Slots, this.Slots, GlobalContext);
            this.ClientSource = __EventSlotTable_OBJtoCopy__.ClientSource;
            this.TimeSource = __EventSlotTable_OBJtoCopy__.TimeSource;
        }
        
        public virtual bool InitializeInstance (bool  initRetains, bool  inCopyCode, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            this.__init(GlobalContext);
            bool result = false;
            return result;
        }
        
        /// <summary>
        /// Looks only among in-use slots. ParseDurationFlags reports whether the event carries a
        /// key and writes the key to keyWrapper. Without a key, the first in-use slot that is not
        /// locked is returned; with a key, the first locked slot whose Index equals the key. For
        /// example, with slot 0 locked under key 7 and slot 2 in use and unlocked, a keyless event
        /// gives 2 and an event with key 7 gives 0. The result is -1 when nothing matches.
        /// </summary>
        public virtual short FindSlot (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent visuEvent, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext __globalContextAsT = ((__GlobalContext)(GlobalContext));
            short result = ((short)(0));
            short index = ((short)(0));
            bool hasKey = false;
            int eventKey = ((int)(0));
            PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent eventCopy = visuEvent;
            PELTELOR.ElreVia.ConvertedIECCode.IntWrapper keyWrapper = new PELTELOR.ElreVia.ConvertedIECCode.IntWrapper(eventKey);
            PELTELOR.ElreVia.ConvertedIECCode.BoolWrapper flagWrapper = new PELTELOR.ElreVia.ConvertedIECCode.BoolWrapper(hasKey);
            bool found = __globalContextAsT.Visuelembase.ParseDurationFlags(eventCopy, keyWrapper, flagWrapper, GlobalContext);
            eventKey = ((int)(keyWrapper.value));
            hasKey = found;
            index = ((short)(0));
            // The inclusive upper bound comes from Elements.ShortLimit, not from Slots.Length.
            for (; (index <= __globalContextAsT.Visuelembase.Elements.ShortLimit); index = ((short)((index + 1))))
            {
                if (this.Slots[((int)(index))].IsDirty)
                {
                    if ((hasKey == false))
                    {
                        if ((this.Slots[((int)(index))].IsLocked == false))
                        {
                            result = ((short)(index));
                            return result;
                        }
                    }
                    else
                    {
                        if (this.Slots[((int)(index))].IsLocked)
                        {
                            if ((eventKey 
                                        == this.Slots[((int)(index))].Index))
                            {
                                result = ((short)(index));
                                return result;
                            }
                        }
                    }
                }
            }
            result = ((short)(-1));
            return result;
        }
        
        /// <summary>
        /// Frees the slot that FindSlot picks for the event, but only if that slot holds this very
        /// element. A slot owned by another element stays in use, and false is returned.
        /// </summary>
        public virtual bool Release (PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC element, PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent visuEvent, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            bool result = false;
            short slot = ((short)(0));
            PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent eventCopy = visuEvent;
            slot = ((short)(this.FindSlot(eventCopy, GlobalContext)));
            if ((slot < 0))
            {
                return result;
            }
            // The comparison is on interface references, so the stored element must be the same
            // object as element.
            if ((this.Slots[((int)(slot))].Element.Element == element))
            {
                // Only IsDirty is cleared; the element, key and binding stay in the slot until it
                // is occupied again.
                this.Slots[((int)(slot))].IsDirty = false;
                result = true;
            }
            return result;
        }
        
        /// <summary>
        /// Overwrites every field of the slot at index, which the caller must have picked within
        /// Slots. The slot is locked only when ParseDurationFlags reports a key, and only then is
        /// Index updated. An unlocked slot may therefore keep an older Index, which FindSlot
        /// ignores because it checks IsLocked first.
        /// </summary>
        public virtual void Occupy (PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC element, short index, PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent visuEvent, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext __globalContextAsT = ((__GlobalContext)(GlobalContext));
            int eventKey = ((int)(0));
            this.Slots[((int)(index))].IsDirty = true;
            PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent eventCopy = visuEvent;
            PELTELOR.ElreVia.ConvertedIECCode.IntWrapper keyWrapper = new PELTELOR.ElreVia.ConvertedIECCode.IntWrapper(eventKey);
            PELTELOR.ElreVia.ConvertedIECCode.BoolWrapper flagWrapper = new PELTELOR.ElreVia.ConvertedIECCode.BoolWrapper(false);
            bool hasKey = __globalContextAsT.Visuelembase.ParseDurationFlags(eventCopy, keyWrapper, flagWrapper, GlobalContext);
            eventKey = ((int)(keyWrapper.value));
            this.Slots[((int)(index))].IsLocked = hasKey;
            if (this.Slots[((int)(index))].IsLocked)
            {
                // Only the low 16 bits of the key are stored; a key of 65543 (0x10007) is stored
                // as 7.
                this.Slots[((int)(index))].Index = (eventKey & 65535);
            }
            this.Slots[((int)(index))].Element.Element = element;
            // The binding is taken from TimeSource at the moment the slot is occupied, and
            // GetSlotResult later returns this stored value.
            this.Slots[((int)(index))].Element.Binding = this.TimeSource.GetDrawState(GlobalContext);
        }
        
        /// <summary>
        /// Marks each slot up to Elements.ShortLimit as free. Element, lock and key fields are left
        /// as they are and are overwritten by the next Occupy.
        /// </summary>
        public virtual void ClearAll (PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext __globalContextAsT = ((__GlobalContext)(GlobalContext));
            short index = ((short)(0));
            index = ((short)(0));
            for (; (index <= __globalContextAsT.Visuelembase.Elements.ShortLimit); index = ((short)((index + 1))))
            {
                this.Slots[((int)(index))].IsDirty = false;
            }
        }
        
        /// <summary>
        /// Stores references to ClientData's InputData and DrawingContext objects rather than
        /// copies of them.
        /// </summary>
        public virtual void Initialize (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 ClientData, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext __globalContextAsT = ((__GlobalContext)(GlobalContext));
            this.ClientSource = ClientData.InputData;
            this.TimeSource = ClientData.GlobalData.DrawingContext;
        }
        
        /// <summary>
        /// Takes the first free slot in index order, fills it through Occupy and returns its index.
        /// When every slot up to Elements.ShortLimit is in use, it returns -1 and changes nothing.
        /// It does not check whether the element or key already owns a slot; callers such as
        /// Register try FindSlot first.
        /// </summary>
        public virtual short AllocateSlot (PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC element, PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent visuEvent, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext __globalContextAsT = ((__GlobalContext)(GlobalContext));
            short result = ((short)(0));
            short index = ((short)(0));
            int eventKey = ((int)(0));
            index = ((short)(0));
            for (; (index <= __globalContextAsT.Visuelembase.Elements.ShortLimit); index = ((short)((index + 1))))
            {
                if ((this.Slots[((int)(index))].IsDirty == false))
                {
                    PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent eventCopy = visuEvent;
                    this.Occupy(element, index, eventCopy, GlobalContext);
                    result = ((short)(index));
                    return result;
                }
            }
            result = ((short)(-1));
            return result;
        }
        
        public virtual void Flush (PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
        }
        
        /// <summary>
        /// Unlike Release, frees whatever slot FindSlot picks for the event without checking its
        /// element, so a keyless event frees the first in-use unlocked slot.
        /// </summary>
        public virtual bool ReleaseByKey (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent visuEvent, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            bool result = false;
            short slot = ((short)(0));
            PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent eventCopy = visuEvent;
            slot = ((short)(this.FindSlot(eventCopy, GlobalContext)));
            if ((slot < 0))
            {
                return result;
            }
            this.Slots[((int)(slot))].IsDirty = false;
            result = true;
            return result;
        }
    }
    
    /// <summary>
    /// Adds lookups from an event or an element to the owning slot. CachedEvent is a single object
    /// that is rebound to the matched slot and handed out as the target, while DefaultElement is
    /// handed out when the client's primary element is the match.
    /// </summary>
    public class EventRouter : PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.EventSlotTable
    {
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementReference CachedEvent;
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementHolder DefaultElement;

        /// <summary>
        /// EventSlotTable's constructor already calls InitializeInstance, which virtual dispatch
        /// routes to this class's override. __init therefore runs twice, and this second pass
        /// replaces all slots, CachedEvent and DefaultElement with new objects.
        /// </summary>
        public EventRouter (PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) : 
                base(GlobalContext)
        {
            __GlobalContext __globalContextAsT = ((__GlobalContext)(GlobalContext));
            this.InitializeInstance(false, false, GlobalContext);
        }
        
        public override void __init (PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            // Slots are built by the base __init first, and CachedEvent and DefaultElement are
            // created afterwards.
            base.__init(GlobalContext);
            __GlobalContext __globalContextAsT = ((__GlobalContext)(GlobalContext));
            this.CachedEvent = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementReference(GlobalContext);
            this.DefaultElement = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementHolder(GlobalContext);
        }
        
        public override object __getDeepCopy (PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext __globalContextAsT = ((__GlobalContext)(GlobalContext));
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.EventRouter __basicDeepCopy__ = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.EventRouter(GlobalContext);
            __basicDeepCopy__.__MOVE(this, GlobalContext);
            return __basicDeepCopy__;
        }
        
        public override void __MOVE (object __ObjectToCopy__, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            // Does what the base __MOVE does for the slots and sources, then gives the copy
            // CachedEvent and DefaultElement from __getDeepCopy. The source must be an
            // EventRouter.
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.EventRouter __EventRouter_OBJtoCopy__ = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.EventRouter)(__ObjectToCopy__));
            PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ArrayCopy.__MOVE(__EventRouter_OBJtoCopy__.Slots, this.Slots, GlobalContext);
            this.ClientSource = __EventRouter_OBJtoCopy__.ClientSource;
            this.TimeSource = __EventRouter_OBJtoCopy__.TimeSource;
            this.CachedEvent = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementReference)(__EventRouter_OBJtoCopy__.CachedEvent.__getDeepCopy(GlobalContext)));
            this.DefaultElement = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementHolder)(__EventRouter_OBJtoCopy__.DefaultElement.__getDeepCopy(GlobalContext)));
        }
        
        public override bool InitializeInstance (bool  initRetains, bool  inCopyCode, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            this.__init(GlobalContext);
            bool result = false;
            return result;
        }
        
        /// <summary>
        /// True only when TryResolve succeeds for the event and the element it resolves is the same
        /// reference as element. target receives whatever TryResolve wrote, even when the two
        /// elements differ.
        /// </summary>
        public virtual bool TryGetElement (PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC element, PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent visuEvent, PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__GenericWrapper target, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            bool result = false;
            short slot = ((short)(0));
            PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC found = null;
            PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent eventCopy = visuEvent;
            PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__GenericWrapper elementWrapper = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__GenericWrapper();
            PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__GenericWrapper targetWrapper = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__GenericWrapper();
            bool resolved = this.TryResolve(eventCopy, elementWrapper, target, GlobalContext);
            found = ((PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC)(elementWrapper.value));
            result = resolved;
            result = (result && (found == element));
            return result;
        }
        
        /// <summary>
        /// Returns the binding that Occupy stored for the slot, whether or not the slot is still in
        /// use. An index outside Slots throws IndexOutOfRangeException.
        /// </summary>
        public virtual PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ZoomTransform GetSlotResult (short index, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ZoomTransform result = null;
            result = this.Slots[((int)(index))].Element.Binding;
            return result;
        }
        
        /// <summary>
        /// Searches by element rather than by event. The first in-use slot holding element wins,
        /// and CachedEvent is rebound to it; otherwise the client's primary element is checked and
        /// DefaultElement is returned. ClientSource must have been set by Initialize before this
        /// fallback runs.
        /// </summary>
        public virtual bool TryFindElement (PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC element, PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__GenericWrapper target, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext __globalContextAsT = ((__GlobalContext)(GlobalContext));
            bool result = false;
            short index = ((short)(0));
            index = ((short)(0));
            for (; (index <= __globalContextAsT.Visuelembase.Elements.ShortLimit); index = ((short)((index + 1))))
            {
                if (this.Slots[((int)(index))].IsDirty)
                {
                    if ((this.Slots[((int)(index))].Element.Element == element))
                    {
                        // Because the same CachedEvent object is rebound on each match, a target
                        // handed out earlier ends up bound to the latest slot.
                        this.CachedEvent.Bind(this, index, GlobalContext);
                        target.value = this.CachedEvent;
                        result = true;
                        return result;
                    }
                }
            }
            if ((this.ClientSource.PrimaryElementRef.Element == element))
            {
                target.value = this.DefaultElement;
                result = true;
                return result;
            }
            return result;
        }
        
        /// <summary>
        /// Resolves only mouse-release events; for any other event it returns false and leaves both
        /// wrappers untouched.
        /// </summary>
        public virtual bool TryResolve (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent visuEvent, PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__GenericWrapper element, PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__GenericWrapper target, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext __globalContextAsT = ((__GlobalContext)(GlobalContext));
            bool result = false;
            short index = ((short)(0));
            if ((__globalContextAsT.Visuelembase.IsMouseReleaseEvent(visuEvent, GlobalContext) 
                        == false))
            {
                return result;
            }
            PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent eventCopy = visuEvent;
            // A slot match takes precedence over the primary-element fallback.
            index = ((short)(this.FindSlot(eventCopy, GlobalContext)));
            if ((index < 0))
            {
                // The fallback is taken only when ClientSource.aev.blu is not Elements.Null and chv reports
                // no key for the event. An event with a key that no slot owns is not resolved.
                if ((this.ClientSource.PrimaryElementRef.Element 
                            != __globalContextAsT.Visuelembase.Elements.Null))
                {
                    PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent keyEvent = visuEvent;
                    PELTELOR.ElreVia.ConvertedIECCode.IntWrapper keyWrapper = new PELTELOR.ElreVia.ConvertedIECCode.IntWrapper(0);
                    PELTELOR.ElreVia.ConvertedIECCode.BoolWrapper flagWrapper = new PELTELOR.ElreVia.ConvertedIECCode.BoolWrapper(false);
                    // The key is parsed again here because FindSlot returns only an index and does
                    // not say whether the event had a key.
                    bool hasKey = __globalContextAsT.Visuelembase.ParseDurationFlags(keyEvent, keyWrapper, flagWrapper, GlobalContext);
                    if ((hasKey == false))
                    {
                        element.value = this.ClientSource.PrimaryElementRef.Element;
                        target.value = this.DefaultElement;
                        result = true;
                    }
                }
                return result;
            }
            // element gets the slot's stored element and target the rebound CachedEvent, so the
            // caller learns both the owner and its slot.
            element.value = this.Slots[((int)(index))].Element.Element;
            this.CachedEvent.Bind(this, index, GlobalContext);
            target.value = this.CachedEvent;
            result = true;
            return result;
        }
        
        /// <summary>
        /// Sets the sources through the base method, then hands the same ClientData to
        /// DefaultElement.
        /// </summary>
        public override void Initialize (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 ClientData, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 clientCopy = ClientData;
            base.Initialize(clientCopy, GlobalContext);
            this.DefaultElement.SetElement(ClientData, GlobalContext);
        }
        
        /// <summary>
        /// Reuses the slot that FindSlot picks for the event, overwriting its element and binding;
        /// a free slot is allocated only when nothing matches. For a keyless event this means the
        /// first in-use unlocked slot is taken over: a second keyless event while slot 0 holds an
        /// unlocked element replaces slot 0's element. When the table is full, a warning is logged
        /// and the event is dropped without an error.
        /// </summary>
        public virtual void Register (PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC element, PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent visuEvent, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext __globalContextAsT = ((__GlobalContext)(GlobalContext));
            short slot = ((short)(0));
            PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent findEvent = visuEvent;
            slot = ((short)(this.FindSlot(findEvent, GlobalContext)));
            if ((slot >= 0))
            {
                PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent occupyEvent = visuEvent;
                this.Occupy(element, slot, occupyEvent, GlobalContext);
                return;
            }
            PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent allocateEvent = visuEvent;
            slot = ((short)(this.AllocateSlot(element, allocateEvent, GlobalContext)));
            if ((slot < 0))
            {
                __globalContextAsT.Visuelembase.WriteVarLog(new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(61, "No free space for capturing events too many parallel inputs?"), __globalContextAsT.Cmplog.LogCategories.FlagWarning, GlobalContext);
            }
        }
        
        /// <summary>
        /// Same as TryResolve, except that the element wrapper is filled for the caller and the
        /// target goes into a local wrapper that is discarded.
        /// </summary>
        public virtual bool TryGetByKey (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent visuEvent, PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__GenericWrapper element, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            bool result = false;
            short slot = ((short)(0));
            PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent eventCopy = visuEvent;
            PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__GenericWrapper elementWrapper = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__GenericWrapper();
            PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__GenericWrapper targetWrapper = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__GenericWrapper();
            bool resolved = this.TryResolve(eventCopy, element, targetWrapper, GlobalContext);
            result = resolved;
            return result;
        }
        
        /// <summary>
        /// Returns TryGetElement's answer and discards the target it produces.
        /// </summary>
        public virtual bool Matches (PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC element, PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent visuEvent, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            bool result = false;
            short slot = ((short)(0));
            PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC found = null;
            PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent eventCopy = visuEvent;
            PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__GenericWrapper targetWrapper = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__GenericWrapper();
            bool matched = this.TryGetElement(element, eventCopy, targetWrapper, GlobalContext);
            result = matched;
            return result;
        }
        
        public override void Flush (PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
        }
        
        /// <summary>
        /// Frees every slot, then sets the primary element to null and clears its binding.
        /// ClientSource must already have been set by Initialize.
        /// </summary>
        public virtual void Reset (PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext __globalContextAsT = ((__GlobalContext)(GlobalContext));
            this.ClearAll(GlobalContext);
            this.ClientSource.PrimaryElementRef.Element = null;
            this.ClientSource.PrimaryElementRef.Binding.Clear(GlobalContext);
        }
        
        /// <summary>
        /// True when element owns an in-use slot or is the client's primary element. The target
        /// from TryFindElement is discarded, but a slot match still rebinds CachedEvent.
        /// </summary>
        public virtual bool IsTracked (PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC element, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            bool result = false;
            PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__GenericWrapper targetWrapper = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__GenericWrapper();
            bool found = this.TryFindElement(element, targetWrapper, GlobalContext);
            result = found;
            return result;
        }
    }
}
