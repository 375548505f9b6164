/*
 * Keeps a fixed-size list of IFlagSource instances and later calls IsActive on each of them.
 * RegisterInstance appends at index Count until Count reaches Capacity. InitializeRegistered walks
 * slots 0 to Count - 1 in registration order and skips entries equal to Elements.Null.
 * Construction and Reset empty the list through __init, and __MOVE carries the slots, Count and
 * Capacity over from another instance.
 */
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase {
    using System;
    using PELTELOR.ElreVia.ConvertedIECCode;
    using PELTELOR.ElreVia.VisuGenerated;
    using PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler;
    using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;

    public class StartupRegistry {
        public IFlagSource[] Slots;
        public Int16 Count;
        /// <summary>
        /// Capacity is the bound RegisterInstance checks, so it has to stay no larger than the
        /// length of Slots; __init sets both to 2.
        /// </summary>
        public Int16 Capacity;
        public StartupRegistry(IGlobalContext GlobalContext)
        {
            var __GlobalContext = ((__GlobalContext)(GlobalContext));
            this.Reset(false, false, GlobalContext);
        }

        public virtual void __init(IGlobalContext GlobalContext)
        {
            var __GlobalContext = ((__GlobalContext)(GlobalContext));
            var dimensions = new Int32[1] { 2 };
            this.Slots = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ArrayCopy.__CREATE_11(dimensions, GlobalContext);
            this.Count = 0;
            this.Capacity = 2;
        }

        public virtual Object __getDeepCopy(IGlobalContext GlobalContext)
        {
            var __GlobalContext = ((__GlobalContext)(GlobalContext));
            StartupRegistry __temp = new StartupRegistry(GlobalContext);
            __temp.__MOVE(this, GlobalContext);
            return __temp;
        }

        public virtual void __MOVE(Object obj, IGlobalContext GlobalContext)
        {
            var temp = ((StartupRegistry)(obj));
            PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ArrayCopy.__MOVE(temp.Slots, this.Slots, GlobalContext);
            this.Count = temp.Count;
            this.Capacity = temp.Capacity;
        }

        public virtual Boolean Reset(Boolean initRetains, Boolean inCopyCode, IGlobalContext GlobalContext)
        {
            this.__init(GlobalContext);
            var retVal = false;
            return retVal;
        }

        /// <summary>
        /// Instances equal to Elements.Null are ignored. When the list is full the call is logged and
        /// rejected, with no growth. Duplicates are accepted, and the return value is always false.
        /// </summary>
        public virtual Boolean RegisterInstance(IFlagSource instance, IGlobalContext GlobalContext)
        {
            var __GlobalContext = ((__GlobalContext)(GlobalContext));
            var retVal = false;
            if (instance != __GlobalContext.Visuelembase.Elements.Null)
            {
                if (this.Count >= this.Capacity)
                {
                    __GlobalContext.Visuelembase.WriteVarLog(new __IecString(72, @"Could not register an instance for startupinitialization. No more slots!"), __GlobalContext.Cmplog.LogCategories.FlagError, GlobalContext);
                    return retVal;
                }

                // For example, from an empty list the first two calls fill slots 0 and 1 and leave
                // Count at 2, and a third call is logged and dropped.
                this.Slots[this.Count] = instance;
                this.Count = ((Int16)((this.Count + 1)));
            }

            return retVal;
        }

        public virtual void Refresh(IGlobalContext GlobalContext)
        {
        }

        public virtual void InitializeRegistered(IGlobalContext GlobalContext)
        {
            var __GlobalContext = ((__GlobalContext)(GlobalContext));
            Int16 index = 0;
            // With Count 0 the bound is -1, so the loop body never runs.
            for (index = 0; index <= (this.Count - 1); index++)
            {
                if (this.Slots[index] != __GlobalContext.Visuelembase.Elements.Null)
                {
                    // IsActive is called once per registration, so an instance registered twice is
                    // called twice.
                    this.Slots[index].IsActive(GlobalContext);
                }
            }
        }
    }
}
