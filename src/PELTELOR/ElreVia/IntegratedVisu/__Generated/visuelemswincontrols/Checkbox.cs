/*
 * Holds two plain state records. One has five 16-bit index fields and a threshold; the other has
 * an enabled flag, a minimum, a maximum and an active flag. Constructing either with a global
 * context runs Prepare, which calls __init to load default values, while the parameterless
 * constructor skips that step. __getDeepCopy builds a bare instance and fills it through __MOVE,
 * which copies every field from another instance of the same class. All fields are value types, so
 * a copy shares no state with its source.
 */
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols
{
    using PELTELOR.ElreVia.ConvertedIECCode;

    #pragma warning disable 0219  // disable statement never used for local variables
    
    public class GridControlState
    {
        public System.Int16 FirstIndex;
        public System.Int16 SecondIndex;
        public System.Int16 ThirdIndex;
        public System.Int16 FourthIndex;
        public System.Int16 FifthIndex;
        public System.Int16 Threshold;

        public GridControlState(IGlobalContext GlobalContext)
        {
            __GlobalContext ID = (__GlobalContext) GlobalContext;
            Prepare(false, false, GlobalContext);
        }
        /// <summary>
        /// Leaves all six fields at 0 rather than the -1 and 20 that __init sets; __getDeepCopy
        /// relies on __MOVE to overwrite them straight after.
        /// </summary>
        public GridControlState()
        {
        }

        public virtual void __init(IGlobalContext GlobalContext)
        {
            __GlobalContext ID = (__GlobalContext) GlobalContext;
            // Calling __init again on a used instance resets every field, discarding any values
            // set since construction.
            this.FirstIndex = -1;
            this.SecondIndex = -1;
            this.ThirdIndex = -1;
            this.FourthIndex = -1;
            this.FifthIndex = -1;
            this.Threshold = 20;
        }

        public virtual object __getDeepCopy(IGlobalContext GlobalContext)
        {
            __GlobalContext ID = (__GlobalContext) GlobalContext;
            GridControlState __deepcopy = new GridControlState();
            __deepcopy.__MOVE(this, GlobalContext);
            return __deepcopy;
        }

        /// <summary>
        /// Overwrites this instance in place; a source of another type throws InvalidCastException,
        /// and a null source fails at the first field read.
        /// </summary>
        public virtual void __MOVE(object obj, IGlobalContext GlobalContext)
        {
            GridControlState source = (GridControlState) obj;
            this.FirstIndex = source.FirstIndex;
            this.SecondIndex = source.SecondIndex;
            this.ThirdIndex = source.ThirdIndex;
            this.FourthIndex = source.FourthIndex;
            this.FifthIndex = source.FifthIndex;
            this.Threshold = source.Threshold;
        }

        /// <summary>
        /// The initialize and __linkinit flags are not read here; the result is always false, the
        /// default of Boolean.
        /// </summary>
        public virtual System.Boolean Prepare(System.Boolean initialize, System.Boolean __linkinit, IGlobalContext GlobalContext)
        {
            this.__init(GlobalContext);
            System.Boolean __result = default(System.Boolean);
            return __result;
        }
    }

    public class ToggleControlState
    {
        public System.Boolean IsEnabled;
        public System.Int16 Minimum;
        public System.Int16 Maximum;
        public System.Boolean IsActive;

        public ToggleControlState(IGlobalContext GlobalContext)
        {
            __GlobalContext ID = (__GlobalContext) GlobalContext;
            Prepare(false, false, GlobalContext);
        }
        /// <summary>
        /// Unlike GridControlState, the bare defaults here (false, 0, 0, false) already equal what
        /// __init sets.
        /// </summary>
        public ToggleControlState()
        {
        }

        public virtual void __init(IGlobalContext GlobalContext)
        {
            __GlobalContext ID = (__GlobalContext) GlobalContext;
            this.IsEnabled = false;
            this.Minimum = 0;
            this.Maximum = 0;
            this.IsActive = false;
        }

        /// <summary>
        /// Because every field is a Boolean or Int16, this field-by-field copy yields a fully
        /// independent object.
        /// </summary>
        public virtual object __getDeepCopy(IGlobalContext GlobalContext)
        {
            __GlobalContext ID = (__GlobalContext) GlobalContext;
            ToggleControlState __deepcopy = new ToggleControlState();
            __deepcopy.__MOVE(this, GlobalContext);
            return __deepcopy;
        }

        public virtual void __MOVE(object obj, IGlobalContext GlobalContext)
        {
            ToggleControlState source = (ToggleControlState) obj;
            this.IsEnabled = source.IsEnabled;
            this.Minimum = source.Minimum;
            this.Maximum = source.Maximum;
            this.IsActive = source.IsActive;
        }

        public virtual System.Boolean Prepare(System.Boolean initialize, System.Boolean __linkinit, IGlobalContext GlobalContext)
        {
            this.__init(GlobalContext);
            System.Boolean __result = default(System.Boolean);
            return __result;
        }
    }
    #pragma warning restore 0219  // re-enable statement never used for local variables
}
