/*
 * Holds a line geometry, four points and an element state for one visualization element, and keeps
 * them paired. The constructor goes through Reset, which calls __init to allocate fresh members.
 * __getDeepCopy builds a new instance and then has __MOVE replace each of its members with a deep
 * copy of the source's member. RefreshPair derives the front and back slots from the two source
 * points and hands them, with the state, to the layout for alignment. __checksum, also reached
 * through GetChecksum, folds every member's checksum into one value.
 */
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelems {
    public class VisuElementSet {
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.LineGeometry Layout;
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint FrontSlot;
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint BackSlot;
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint FirstSource;
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint SecondSource;
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct SharedHandle;
        public VisuElementSet(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            __GlobalContext context = (__GlobalContext)(object)GlobalContext;
            // Both flags are passed as false, but Reset as shown never reads them; it only calls
            // __init, which is what leaves every member field non-null after construction.
            Reset(false, false, GlobalContext);
        }
        
        public virtual void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            __GlobalContext context = (__GlobalContext)(object)GlobalContext;
            // Every member is replaced by a new object, so any values held before are discarded.
            Layout = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.LineGeometry(GlobalContext);
            FrontSlot = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
            BackSlot = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
            FirstSource = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
            SecondSource = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
            SharedHandle = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
        }
        public virtual object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            __GlobalContext context = (__GlobalContext)(object)GlobalContext;
            // The constructor already allocates a full set of members, which the __MOVE call then
            // overwrites one by one.
            VisuElementSet copy = new VisuElementSet(GlobalContext);
            copy.__MOVE(this, GlobalContext);
            return copy;
        }
        public virtual void __MOVE(object obj, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            // A non-VisuElementSet argument fails this cast, and any null member in the source
            // fails at its __getDeepCopy call.
            VisuElementSet source = (VisuElementSet)obj;
            Layout = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.LineGeometry)source.Layout.__getDeepCopy(GlobalContext);
            FrontSlot = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint)source.FrontSlot.__getDeepCopy(GlobalContext);
            BackSlot = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint)source.BackSlot.__getDeepCopy(GlobalContext);
            FirstSource = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint)source.FirstSource.__getDeepCopy(GlobalContext);
            SecondSource = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint)source.SecondSource.__getDeepCopy(GlobalContext);
            // SharedHandle is deep-copied as well, so a copy and its source each hold their own
            // state object.
            SharedHandle = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct)source.SharedHandle.__getDeepCopy(GlobalContext);
        }
        public virtual long __checksum() {
            long sum = 0L;
            // Each member's checksum goes through __Rotate.ror with the same arguments before
            // being added. Because the results are only summed, exchanging the values of two
            // members, such as FrontSlot and BackSlot, gives the same total.
            sum += PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__Rotate.ror(Layout.__checksum(), 1, 32);
            sum += PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__Rotate.ror(FrontSlot.__checksum(), 1, 32);
            sum += PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__Rotate.ror(BackSlot.__checksum(), 1, 32);
            sum += PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__Rotate.ror(FirstSource.__checksum(), 1, 32);
            sum += PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__Rotate.ror(SecondSource.__checksum(), 1, 32);
            sum += PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__Rotate.ror(SharedHandle.__checksum(), 1, 32);
            return sum;
        }
        /// <summary>
        /// Re-creates all members through __init regardless of the flags, and always returns false.
        /// </summary>
        public virtual bool Reset(bool firstOption, bool secondOption, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            __init(GlobalContext);
            bool result = false;
            return result;
        }
        public virtual void RefreshPair(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            // FrontSlot starts from SecondSource and BackSlot from FirstSource, with only X
            // crossed back. For example, with FirstSource.X 1 and SecondSource.X 3, FrontSlot is
            // SecondSource with X 1, and BackSlot is FirstSource with X 3.
            FrontSlot =
                (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint)SecondSource.__getDeepCopy(GlobalContext);
            BackSlot =
                (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint)FirstSource.__getDeepCopy(GlobalContext);
            // X is set only after the copies are made, because a copy taken later would overwrite
            // it. The slots are deep copies, so these writes and AlignPoints leave the source
            // points unchanged.
            FrontSlot.X = FirstSource.X;
            BackSlot.X = SecondSource.X;
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct state = SharedHandle;
            Layout.AlignPoints(FrontSlot, BackSlot, state, GlobalContext);
        }
        public virtual long GetChecksum(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            // The context is not used; the result is the same as calling __checksum directly.
            return __checksum();
        }
    }
}
