/*
 * State holders for visualization elements that keep a working value next to a committed copy:
 * Commit moves working values into the committed field or snapshot. __checksum and Checksum sum
 * each field after passing it through __Rotate.ror with 1 and 32, using nested structs' own
 * checksums. Each constructor calls Reset, which ignores its flags and runs __init, and
 * __getDeepCopy builds a new object and fills it with __MOVE. CommandState reads a VisuEvent
 * through Visuelembase.ParseDurationFlags, latches a command on mouse down and reports whether
 * later events match it.
 */
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase
{
    using System;
    using System.Drawing;
    using PELTELOR.ElreVia.ConvertedIECCode;
    using PELTELOR.ElreVia.IntegratedVisu;
    using PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler;
    using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;

    /// <summary>
    /// A boolean with a committed copy; Commit copies Value into Committed.
    /// </summary>
    public class FlagSet
    {
        public System.Boolean Value;
        public System.Boolean Committed;
        
        // c'tor(s) & d'tor
        public FlagSet(IGlobalContext GlobalContext)
        {
            __GlobalContext system = (__GlobalContext)GlobalContext;
            this.Reset(false, false, GlobalContext);
        }
        // initialization
        public virtual void __init(IGlobalContext GlobalContext)
        {
            __GlobalContext system = (__GlobalContext)GlobalContext;
            // Only Value is reset, so Reset keeps Committed at its last committed value; a new
            // object starts with Committed false from the C# default.
            this.Value = false;
        }
        // getter for a deep copy
        public virtual /*FlagSet*/System.Object __getDeepCopy(IGlobalContext GlobalContext)
        {
            __GlobalContext system = (__GlobalContext)GlobalContext;
            FlagSet newObj = new FlagSet(GlobalContext);
            newObj.__MOVE(this, GlobalContext);
            return newObj;
        }
        // adding another object of same class (move without constructor call/destructor)
        public virtual void __MOVE(System.Object obj, IGlobalContext GlobalContext)
        {
            FlagSet es = (FlagSet)obj;
            this.Value = es.Value;
            this.Committed = es.Committed;
        }
        public virtual System.Int64 __checksum()
        {
            System.Int64 __sum = 0;
            // A set flag adds the rotated constant and a clear flag adds 0.
            __sum += __Rotate.ror((System.Int64)(Value ? 65552 : 0), 1, 32);
            __sum += __Rotate.ror((System.Int64)(Committed ? 65552 : 0), 1, 32);
            return __sum;
        }
        public virtual System.Boolean Reset(System.Boolean init /* IN */, System.Boolean reInit /* IN */, IGlobalContext GlobalContext)
        {
            this.__init(GlobalContext);

            return false;
        }
        public virtual void Commit(IGlobalContext GlobalContext)
        {


            this.Committed = this.Value;
        }


        public virtual System.Int64 Checksum(IGlobalContext GlobalContext)
        {
            return __checksum();


        }
    }


    /// <summary>
    /// Latched command state: the flag and argument from a triggered mouse down, plus Pending and
    /// WasSet markers.
    /// </summary>
    public class CommandState
    {
        public System.Boolean Active;
        public int Argument;
        public System.Boolean WasSet;
        public System.Boolean Pending;
        
        // c'tor(s) & d'tor
        public CommandState(IGlobalContext GlobalContext)
        {
            __GlobalContext system = (__GlobalContext)GlobalContext;
            this.Reset(false, false, GlobalContext);
        }
        // initialization
        public virtual void __init(IGlobalContext GlobalContext)
        {
            __GlobalContext system = (__GlobalContext)GlobalContext;
            this.Active = false;
            this.Argument = 0;
            this.WasSet = false;
            this.Pending = false;
        }
        // getter for a deep copy
        public virtual /*CommandState*/System.Object __getDeepCopy(IGlobalContext GlobalContext)
        {
            __GlobalContext system = (__GlobalContext)GlobalContext;
            CommandState newObj = new CommandState(GlobalContext);
            newObj.__MOVE(this, GlobalContext);
            return newObj;
        }
        // adding another object of same class (move without constructor call/destructor)
        public virtual void __MOVE(System.Object obj, IGlobalContext GlobalContext)
        {
            CommandState es = (CommandState)obj;
            this.Active = es.Active;
            this.Argument = es.Argument;
            this.WasSet = es.WasSet;
            this.Pending = es.Pending;
        }
        public virtual System.Boolean Reset(System.Boolean init /* IN */, System.Boolean reInit /* IN */, IGlobalContext GlobalContext)
        {
            this.__init(GlobalContext);

            return false;
        }
        /// <summary>
        /// Parses visuEvent with ParseDurationFlags, taking the integer from the IntWrapper and the
        /// flag from the call's return value. On mouse down with trigger it stores that flag and
        /// the low 16 bits of the integer, sets Pending and returns true; mouse down without
        /// trigger returns false. For any other event kind it returns true when the parsed flag
        /// equals Active and either Active is false or the parsed integer equals Argument.
        /// </summary>
        public virtual System.Boolean ProcessCommand(System.Boolean trigger, VisuEvent visuEvent /* IN */, IGlobalContext GlobalContext)
        {
            __GlobalContext system = (__GlobalContext)GlobalContext;
            System.Boolean rslt;
            System.Int32 value2;
            System.Boolean rslt2;
            VisuEvent tmpVar;
            IntWrapper tmpVar2;
            BoolWrapper tmpVar3;
            System.Boolean tmpVarResult;
            tmpVar = default(VisuEvent);
            tmpVar2 = default(IntWrapper);
            tmpVar3 = default(BoolWrapper);
            tmpVarResult = default(System.Boolean);

            value2 = 0;
            rslt = false;
            rslt2 = false;
            tmpVar = visuEvent;
            tmpVar2 = new IntWrapper(0);
            tmpVar3 = new BoolWrapper(false);
            tmpVarResult = system.Visuelembase.ParseDurationFlags(tmpVar, tmpVar2, tmpVar3, GlobalContext);
            value2 = tmpVar2.value;
            rslt2 = tmpVarResult;
            if (visuEvent.Kind == system.Cmpvisuhandler.HandlerConstants.EventMouseDown)
            {
                if (trigger)
                {
                    this.Active = rslt2;
                    // Keeps the low 16 bits: a parsed value of 65541 (0x10005) is stored as 5.
                    this.Argument = (System.Int32)(value2 & 65535);
                    this.Pending = true;
                    rslt = true;
                }
            }
            else
            {
                if (this.Active == rslt2)
                {
                    if (!this.Active || value2 == this.Argument)
                    {
                        rslt = true;
                    }
                }
            }

            return rslt;
        }


        public virtual void Commit(IGlobalContext GlobalContext)
        {

        }
        /// <summary>
        /// Returns ProcessCommand's result. When that is true, Pending is cleared on a mouse-up
        /// event, or when trigger is false while WasSet is true. Pending therefore stays set from a
        /// triggered mouse down until a matching release is handled.
        /// </summary>
        public virtual System.Boolean HandleCommand(System.Boolean trigger, VisuEvent visuEvent /* IN */, IGlobalContext GlobalContext)
        {
            __GlobalContext system = (__GlobalContext)GlobalContext;
            System.Boolean handled;
            VisuEvent eventCopy;
            System.Boolean rslt;

            handled = false;
            eventCopy = visuEvent;
            rslt = this.ProcessCommand(trigger, eventCopy, GlobalContext);
            if (rslt)
            {
                if ((!trigger && this.WasSet) || (visuEvent.Kind == system.Cmpvisuhandler.HandlerConstants.EventMouseUp))
                {
                    this.Pending = false;
                }
                handled = true;
            }

            return handled;
        }
    }


    /// <summary>
    /// Working LookStruct Data, a Dirty bit mask and a Snapshot that Commit updates only for the
    /// parts marked dirty.
    /// </summary>
    public class ElementStateB
    {
        public LookStruct Data;
        public System.Int32 Dirty;
        public LookStruct Snapshot;
        
        // c'tor(s) & d'tor
        public ElementStateB(IGlobalContext GlobalContext)
        {
            __GlobalContext system = (__GlobalContext)GlobalContext;
            this.Reset(false, false, GlobalContext);
        }
        // initialization
        public virtual void __init(IGlobalContext GlobalContext)
        {
            __GlobalContext system = (__GlobalContext)GlobalContext;
            this.Data = new LookStruct(GlobalContext);
            this.Dirty = 0;
            this.Snapshot = new LookStruct(GlobalContext);
        }
        // getter for a deep copy
        public virtual /*ElementStateB*/System.Object __getDeepCopy(IGlobalContext GlobalContext)
        {
            __GlobalContext system = (__GlobalContext)GlobalContext;
            ElementStateB newObj = new ElementStateB(GlobalContext);
            newObj.__MOVE(this, GlobalContext);
            return newObj;
        }
        // adding another object of same class (move without constructor call/destructor)
        public virtual void __MOVE(System.Object obj, IGlobalContext GlobalContext)
        {
            ElementStateB es = (ElementStateB)obj;
            this.Data = (LookStruct)es.Data.__getDeepCopy(GlobalContext);
            this.Dirty = es.Dirty;
            // Snapshot is copied by reference, unlike Data, so the copy and the source share one
            // Snapshot and a Commit on either changes it for both.
            this.Snapshot = es.Snapshot;
        }
        public virtual System.Int64 __checksum()
        {
            System.Int64 __sum = 0;
            // Nested structs add their own __checksum before rotation.
            __sum += __Rotate.ror(Data.__checksum(), 1, 32);
            __sum += __Rotate.ror((System.Int64)Dirty, 1, 32);
            __sum += __Rotate.ror(Snapshot.__checksum(), 1, 32);
            return __sum;
        }
        public virtual System.Boolean Reset(System.Boolean init /* IN */, System.Boolean reInit /* IN */, IGlobalContext GlobalContext)
        {
            this.__init(GlobalContext);

            return false;
        }
        /// <summary>
        /// Copies Color when the OptionC bit is set and Style when OptionA is set, then clears
        /// Dirty. Example: Dirty = OptionC alone copies only Color, and Dirty = 0 copies nothing.
        /// Bits must be set before Commit, because they are cleared here.
        /// </summary>
        public virtual void Commit(IGlobalContext GlobalContext)
        {
            __GlobalContext system = (__GlobalContext)GlobalContext;
            if ((this.Dirty & system.Visuelembase.Display.OptionC) != 0)
            {
                // Masking keeps only the low 32 bits of Color.
                this.Snapshot.Color = (this.Data.Color & 0xFFFFFFFF);
            }
            if ((this.Dirty & system.Visuelembase.Display.OptionA) != 0)
            {
                this.Snapshot.Style = this.Data.Style;
            }
            this.Dirty = 0;
        }


        public virtual System.Int64 Checksum(IGlobalContext GlobalContext)
        {
            return __checksum();
        }
    }


    /// <summary>
    /// Current value and the value it had at the last Commit.
    /// </summary>
    public class ValueState
    {
        public System.Int16 Current;
        public System.Int16 Previous;
        
        // c'tor(s) & d'tor
        public ValueState(IGlobalContext GlobalContext)
        {
            __GlobalContext system = (__GlobalContext)GlobalContext;
            this.Reset(false, false, GlobalContext);
        }
        // initialization
        public virtual void __init(IGlobalContext GlobalContext)
        {
            __GlobalContext system = (__GlobalContext)GlobalContext;
            // Only Current is reset; Previous keeps its last committed value across Reset.
            this.Current = 0;
        }
        // getter for a deep copy
        public virtual /*ValueState*/System.Object __getDeepCopy(IGlobalContext GlobalContext)
        {
            __GlobalContext system = (__GlobalContext)GlobalContext;
            ValueState newObj = new ValueState(GlobalContext);
            newObj.__MOVE(this, GlobalContext);
            return newObj;
        }
        // adding another object of same class (move without constructor call/destructor)
        public virtual void __MOVE(System.Object obj, IGlobalContext GlobalContext)
        {
            ValueState es = (ValueState)obj;
            this.Current = es.Current;
            this.Previous = es.Previous;
        }
        public virtual System.Int64 __checksum()
        {
            System.Int64 __sum = 0;
            __sum += __Rotate.ror((System.Int64)Current, 1, 32);
            __sum += __Rotate.ror((System.Int64)Previous, 1, 32);
            return __sum;
        }
        public virtual System.Boolean Reset(System.Boolean init /* IN */, System.Boolean reInit /* IN */, IGlobalContext GlobalContext)
        {
            this.__init(GlobalContext);

            return false;
        }
        public virtual void Commit(IGlobalContext GlobalContext)
        {


            this.Previous = this.Current;
        }


        public virtual System.Int64 Checksum(IGlobalContext GlobalContext)
        {
            return __checksum();
        }
    }


    /// <summary>
    /// Same scheme as ElementStateB for ElementLookStruct, with three dirty bits: OptionC for
    /// FillColor, OptionB for BorderColor and OptionA for Style.
    /// </summary>
    public class ElementStateD
    {
        public ElementLookStruct Data;
        public System.Int32 Dirty;
        public ElementLookStruct Snapshot;
        
        // c'tor(s) & d'tor
        public ElementStateD(IGlobalContext GlobalContext)
        {
            __GlobalContext system = (__GlobalContext)GlobalContext;
            this.Reset(false, false, GlobalContext);
        }
        // initialization
        public virtual void __init(IGlobalContext GlobalContext)
        {
            __GlobalContext system = (__GlobalContext)GlobalContext;
            this.Data = new ElementLookStruct(GlobalContext);
            this.Dirty = 0;
            this.Snapshot = new ElementLookStruct(GlobalContext);
        }
        // getter for a deep copy
        public virtual /*ElementStateD*/System.Object __getDeepCopy(IGlobalContext GlobalContext)
        {
            __GlobalContext system = (__GlobalContext)GlobalContext;
            ElementStateD newObj = new ElementStateD(GlobalContext);
            newObj.__MOVE(this, GlobalContext);
            return newObj;
        }
        // adding another object of same class (move without constructor call/destructor)
        public virtual void __MOVE(System.Object obj, IGlobalContext GlobalContext)
        {
            ElementStateD es = (ElementStateD)obj;
            this.Data = (ElementLookStruct)es.Data.__getDeepCopy(GlobalContext);
            this.Dirty = es.Dirty;
            // Snapshot is shared with the source rather than deep-copied, so commits through
            // either object write into the same Snapshot.
            this.Snapshot = es.Snapshot;
        }
        public virtual System.Int64 __checksum()
        {
            System.Int64 __sum = 0;
            __sum += __Rotate.ror(Data.__checksum(), 1, 32);
            __sum += __Rotate.ror((System.Int64)Dirty, 1, 32);
            __sum += __Rotate.ror(Snapshot.__checksum(), 1, 32);
            return __sum;
        }
        public virtual System.Boolean Reset(System.Boolean init /* IN */, System.Boolean reInit /* IN */, IGlobalContext GlobalContext)
        {
            this.__init(GlobalContext);

            return false;
        }
        /// <summary>
        /// Each tested bit selects one field to copy, and all of Dirty is cleared afterwards,
        /// including bits none of these tests match.
        /// </summary>
        public virtual void Commit(IGlobalContext GlobalContext)
        {
            __GlobalContext system = (__GlobalContext)GlobalContext;
            if ((this.Dirty & system.Visuelembase.Display.OptionC) != 0)
            {
                this.Snapshot.FillColor = (this.Data.FillColor & 0xFFFFFFFF);
            }
            if ((this.Dirty & system.Visuelembase.Display.OptionB) != 0)
            {
                this.Snapshot.BorderColor = (this.Data.BorderColor & 0xFFFFFFFF);
            }
            if ((this.Dirty & system.Visuelembase.Display.OptionA) != 0)
            {
                this.Snapshot.Style = this.Data.Style;
            }
            this.Dirty = 0;
        }


        public virtual System.Int64 Checksum(IGlobalContext GlobalContext)
        {
            return __checksum();


        }
    }
}
