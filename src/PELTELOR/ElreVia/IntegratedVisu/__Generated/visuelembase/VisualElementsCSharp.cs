/*
 * Defines record types and constant tables that work through the global context's Visuelembase.
 * The constants are a call-parameter record for one element of a two-dimensional array, state,
 * access-mode, offset and key-code tables, an index pair, a color helper and a bit-tracked slot
 * table. Each record type follows one lifecycle: the context constructor calls Prepare, which
 * calls __init to reset every field, and __getDeepCopy builds a fresh instance that __MOVE fills
 * from the source. ElementCalculator round-trips SourceKey through the context's color conversions
 * to derive two values. SlotTable keeps Int16 values in an array and tracks occupancy in a
 * BitBuffer. It starts dense, with slots 0..Count-1 in use, and after its first successful release
 * it stays sparse until __init runs again; in sparse mode lookups and counts scan the bits.
 */
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase
{
    using PELTELOR.ElreVia.VisuInterfaceExtensions;
    using PELTELOR.ElreVia.ConvertedIECCode;
    
    #region datatypes
    
    /// <summary>
    /// Carries one call's parameters for the interface it implements: the fields are public, and
    /// the Get_/Set_ methods below expose them under that interface's member names.
    /// </summary>
    public class VisuTwoDimArrayElementParams : IVisuStructTwoDimensionalArrayElementCallParam      
    {
        #region __fieldnames
        public System.Int16 CallType;
        /// <summary>
        /// AnalyzeArray and ByValue are references, and __MOVE copies only the reference, so a deep
        /// copy still points at the same analyzer and value object as its source.
        /// </summary>
        public IVisuFbAnalyzeTwoDimensionalArray AnalyzeArray;
        public System.Boolean EnableMonitoring;
        public System.Int32 IndexFrom;
        public System.Int32 IndexTo;
        public System.Int32 IndexX;
        public System.Int32 IndexY;
        public System.Int16 ElementType;
        /// <summary>
        /// IndexOutOfBounds, StringValue, TypeMismatch and Checksum have setters but no getters
        /// below, so code outside this class reads them through the public fields.
        /// </summary>
        public System.Boolean IndexOutOfBounds;
        public System.String StringValue;
        public System.Single RealValue;
        public System.Object ByValue;
        public System.Boolean TypeMismatch;
        public System.Int32 Checksum;
        
        #endregion
        
        #region __enumconstants
        
        #endregion
        
        #region __propertynames
        
        #endregion
        
        #region Constructors
        /// <summary>
        /// The explicit cast throws InvalidCastException unless the context is a __GlobalContext.
        /// Prepare then resets every field through __init.
        /// </summary>
        public VisuTwoDimArrayElementParams(IGlobalContext GlobalContext)
        {
            __GlobalContext __globalContext = ((__GlobalContext)(GlobalContext)); 
            Prepare(false, false, GlobalContext);
        }
        
        #endregion
        
        #region __datatypemethods
        /// <summary>
        /// Resets every field to zero, false or null, except StringValue, which becomes an empty
        /// string, not null, so it is non-null right after construction.
        /// </summary>
        public virtual void __init(IGlobalContext GlobalContext)
        {
            __GlobalContext __globalContext = ((__GlobalContext)(GlobalContext)); 
            
            CallType = 0;
            AnalyzeArray = null;
            EnableMonitoring = false;
            IndexFrom = 0;
            IndexTo = 0;
            IndexX = 0;
            IndexY = 0;
            ElementType = 0;
            IndexOutOfBounds = false;
            StringValue = "";
            RealValue = 0;
            ByValue = null;
            TypeMismatch = false;
            Checksum = 0;
        }
        /// <summary>
        /// The context constructor already resets the new instance, and __MOVE then overwrites
        /// every field with this instance's values.
        /// </summary>
        public virtual object __getDeepCopy(IGlobalContext GlobalContext)
        {
            __GlobalContext __globalContext = ((__GlobalContext)(GlobalContext));
            
            VisuTwoDimArrayElementParams tmp = new VisuTwoDimArrayElementParams(GlobalContext); 
            tmp.__MOVE(this, GlobalContext);
            return tmp;
        }
        /// <summary>
        /// obj must be a VisuTwoDimArrayElementParams or the cast throws InvalidCastException; a
        /// null obj passes the cast and then throws NullReferenceException at the first field read.
        /// </summary>
        public virtual void __MOVE(object obj, IGlobalContext GlobalContext)
        {
            VisuTwoDimArrayElementParams src = ((VisuTwoDimArrayElementParams)(obj));
            
            CallType = src.CallType;
            AnalyzeArray = src.AnalyzeArray;
            EnableMonitoring = src.EnableMonitoring;
            IndexFrom = src.IndexFrom;
            IndexTo = src.IndexTo;
            IndexX = src.IndexX;
            IndexY = src.IndexY;
            ElementType = src.ElementType;
            IndexOutOfBounds = src.IndexOutOfBounds;
            StringValue = src.StringValue;
            RealValue = (System.Single)(src.RealValue);
            ByValue = src.ByValue;
            TypeMismatch = src.TypeMismatch;
            Checksum = src.Checksum;
        }
        
        #endregion
        
        #region __LIBMETHODS
        /// <summary>
        /// Runs __init and returns false whatever the flags are; initFlag and copyFlag do not
        /// change what it does.
        /// </summary>
        virtual public bool Prepare(bool initFlag, bool copyFlag, IGlobalContext GlobalContext)
        {
            __init(GlobalContext);
            bool result = false;
            return result;
        }
        
        #endregion
        
        #region __operators
        
        #endregion
        
        #region __literalblocks
        
        #endregion
        
        #region __uniontypes
        
        #endregion
        
        #region Code from object - Implementation
        
        #endregion
        
        #region __lexicalscopelocals
        
        #endregion
        
        
        #region __properties
        /// <summary>
        /// CallType, AnalyzeArray, EnableMonitoring, IndexFrom, IndexTo, IndexX and IndexY have
        /// getters only; none of the accessors here writes them.
        /// </summary>
        public System.Int16 Get_m_icalltype() {
            return CallType;    
        }
        public IVisuFbAnalyzeTwoDimensionalArray Get_m_pvisufbanalyzetwodimensionalarray() {
            return AnalyzeArray;    
        }
        public System.Boolean Get_m_xenablemonitoring() {
            return EnableMonitoring;    
        }
        public System.Int32 Get_m_diyindexfrom() {
            return IndexFrom;    
        }
        public System.Int32 Get_m_diyindexto() {
            return IndexTo;    
        }
        public System.Int32 Get_m_diindexx() {
            return IndexX;    
        }
        public System.Int32 Get_m_diindexy() {
            return IndexY;    
        }
        /// <summary>
        /// ElementType, RealValue and ByValue have both a setter and a getter, so a value written
        /// through one accessor can be read back through the other.
        /// </summary>
        public void Set_m_itype(System.Int16 m_itype) {
            ElementType = m_itype;    
        }
        public System.Int16 Get_m_itype() {
            return ElementType;    
        }
        public void Set_m_xindexoutofbounds(System.Boolean m_xindexoutofbounds) {
            IndexOutOfBounds = m_xindexoutofbounds;    
        }
        public void Set_m_svalue(System.String m_svalue) {
            StringValue = m_svalue;    
        }
        public void Set_m_rvalue(System.Single m_rvalue) {
            RealValue = m_rvalue;    
        }
        public System.Single Get_m_rvalue() {
            return RealValue;    
        }
        public void Set_m_pbyvalue(System.Object m_pbyvalue) {
            ByValue = m_pbyvalue;    
        }
        public System.Object Get_m_pbyvalue() {
            return ByValue;    
        }
        public void Set_m_xtypemismatch(System.Boolean m_xtypemismatch) {
            TypeMismatch = m_xtypemismatch;    
        }
        public void Set_m_dichecksum(System.Int32 m_dichecksum) {
            Checksum = m_dichecksum;    
        }
         
        #endregion
    }
    #endregion
    
    #region actions
    
    #endregion
    /// <summary>
    /// Int16 state constants numbered 0 to 10 in sequence. As C# constants they are compiled into
    /// the code that uses them, so changing a value requires rebuilding every user.
    /// </summary>
    public class StateCodes
    {
        #region enumconstants
        public const System.Int16 None = 0;
        public const System.Int16 Initialize = 1;
        public const System.Int16 Ready = 2;
        public const System.Int16 Running = 3;
        public const System.Int16 Paused = 4;
        public const System.Int16 Stopped = 5;
        public const System.Int16 Waiting = 6;
        public const System.Int16 Finished = 7;
        public const System.Int16 Failed = 8;
        public const System.Int16 Cancelled = 9;
        public const System.Int16 Closed = 10;
        #endregion
        
    }
     
    /// <summary>
    /// ReadWrite is 3, which equals Read (1) OR Write (2), so the modes can be tested bitwise; Off
    /// is 0 and has no bits set.
    /// </summary>
    public class AccessModes
    {
        #region enumconstants
        public const System.Int16 Off = 0;
        public const System.Int16 Read = 1;
        public const System.Int16 Write = 2;
        public const System.Int16 ReadWrite = 3;
        #endregion
        
    }
     
    /// <summary>
    /// Three Int16 positions spaced four apart: Start 0, Middle 4, End 8.
    /// </summary>
    public class Offsets
    {
        #region constants
        public const System.Int16 Start = 0;
        
        public const System.Int16 Middle = 4;
        
        public const System.Int16 End = 8;
        #endregion
        
    }
     
    /// <summary>
    /// Two Int32 values copied as a pair; __MOVE copies both and nothing else.
    /// </summary>
    public class IndexPair
    {
        #region __fieldnames
        public System.Int32 FirstValue;
        public System.Int32 SecondValue;
        
        #endregion
        
        #region __enumconstants
        
        #endregion
        
        #region __propertynames
        
        #endregion
        
        #region Constructors
        /// <summary>
        /// Casts the context, throwing InvalidCastException for any other implementation, then
        /// resets both values through Prepare.
        /// </summary>
        public IndexPair(IGlobalContext GlobalContext)
        {
            __GlobalContext __globalContext = ((__GlobalContext)(GlobalContext)); 
            Prepare(false, false, GlobalContext);
        }
        /// <summary>
        /// Skips Prepare and the context cast. Both fields still start at 0, because C#
        /// zero-initializes int fields, which matches what __init would set.
        /// </summary>
        public IndexPair()
        {
        }
        
        #endregion
        
        #region __datatypemethods
        public virtual void __init(IGlobalContext GlobalContext)
        {
            __GlobalContext __globalContext = ((__GlobalContext)(GlobalContext)); 
            
            FirstValue = 0;
            SecondValue = 0;
        }
        /// <summary>
        /// Uses the parameterless constructor, so the copy needs no context for its own setup, and
        /// __MOVE then fills both values.
        /// </summary>
        public virtual object __getDeepCopy(IGlobalContext GlobalContext)
        {
            __GlobalContext __globalContext = ((__GlobalContext)(GlobalContext));
            
            IndexPair tmp = new IndexPair(); 
            tmp.__MOVE(this, GlobalContext);
            return tmp;
        }
        public virtual void __MOVE(object obj, IGlobalContext GlobalContext)
        {
            IndexPair src = ((IndexPair)(obj));
            
            FirstValue = src.FirstValue;
            SecondValue = src.SecondValue;
        }
        #endregion
        
        #region __conversionoperators
        
        #endregion 
        
        #region __methods
        
        #endregion 
        
        #region __LIBMETHODS
        /// <summary>
        /// Runs __init and returns false whatever the flags are.
        /// </summary>
        virtual public bool Prepare(bool initFlag, bool copyFlag, IGlobalContext GlobalContext)
        {
            __init(GlobalContext);
            bool result = false;
            return result;
        }
        
        #endregion
        
        #region __literalblocks
        
        #endregion
        
        #region __uniontypes
        
        #endregion
        
        #region Code from object - Methods
        #endregion
        
        #region __lexicalscopelocals
        
        #endregion
        
    }
     
    /// <summary>
    /// Long key-code constants. Several runs are consecutive: Digit0 48 to Digit9 57, LetterA 65 to
    /// LetterZ 90, Numpad0 96 to Numpad9 105, and F1 112 to F24 135. Within a run a code follows by
    /// offset from its first member, e.g. F1 + 11 = 123 = F12, and range tests can use the listed
    /// ends.
    /// </summary>
    public class KeyCodes
    {
        #region constants
        public const long Backspace = 8;
        
        public const long Tab = 9;
        
        public const long Enter = 13;
        
        public const long Pause = 19;
        
        public const long Escape = 27;
        
        public const long Space = 32;
        
        public const long PageUp = 33;
        
        public const long PageDown = 34;
        
        public const long End = 35;
        
        public const long Home = 36;
        
        public const long Left = 37;
        
        public const long Up = 38;
        
        public const long Right = 39;
        
        public const long Down = 40;
        
        public const long Print = 42;
        
        public const long Insert = 45;
        
        public const long Delete = 46;
        
        public const long Digit0 = 48;
        
        public const long Digit9 = 57;
        
        public const long LetterA = 65;
        
        public const long LetterZ = 90;
        
        public const long Numpad0 = 96;
        
        public const long Numpad1 = 97;
        
        public const long Numpad2 = 98;
        
        public const long Numpad3 = 99;
        
        public const long Numpad4 = 100;
        
        public const long Numpad5 = 101;
        
        public const long Numpad6 = 102;
        
        public const long Numpad7 = 103;
        
        public const long Numpad8 = 104;
        
        public const long Numpad9 = 105;
        
        public const long NumpadMultiply = 106;
        
        public const long NumpadAdd = 107;
        
        public const long NumpadSeparator = 108;
        
        public const long NumpadSubtract = 109;
        
        public const long NumpadDecimal = 110;
        
        public const long NumpadDivide = 111;
        
        public const long F1 = 112;
        
        public const long F2 = 113;
        
        public const long F3 = 114;
        
        public const long F4 = 115;
        
        public const long F5 = 116;
        
        public const long F6 = 117;
        
        public const long F7 = 118;
        
        public const long F8 = 119;
        
        public const long F9 = 120;
        
        public const long F10 = 121;
        
        public const long F11 = 122;
        
        public const long F12 = 123;
        
        public const long F13 = 124;
        
        public const long F14 = 125;
        
        public const long F15 = 126;
        
        public const long F16 = 127;
        
        public const long F17 = 128;
        
        public const long F18 = 129;
        
        public const long F19 = 130;
        
        public const long F20 = 131;
        
        public const long F21 = 132;
        
        public const long F22 = 133;
        
        public const long F23 = 134;
        
        public const long F24 = 135;
        
        /// <summary>
        /// Six consecutive codes from 136 to 141, directly after F24 at 135.
        /// </summary>
        public const long Key136 = 136;
        
        public const long Key137 = 137;
        
        public const long Key138 = 138;
        
        public const long Key139 = 139;
        
        public const long Key140 = 140;
        
        public const long Key141 = 141;
        
        /// <summary>
        /// ExtendedLimit 256 is 0x100, and ExtendedMask 511 is 0x1FF, the nine low bits; so 256
        /// &amp; 511 keeps 256, while any code below 256 keeps its own value under the mask.
        /// </summary>
        public const long ExtendedLimit = 256;
        
        public const long ExtendedMask = 511;
        #endregion
        
    }
     
    /// <summary>
    /// Derives UpperResult and LowerResult from SourceKey in Calculate; the other members only
    /// reset and copy the seven fields.
    /// </summary>
    public class ElementCalculator
    {
        #region __fieldnames
        /// <summary>
        /// Column, Row, Level and Flags are overwritten by Calculate with the four components read
        /// back from the conversion of SourceKey.
        /// </summary>
        public System.Int16 Column;
        public System.Int16 Row;
        public System.Int16 Level;
        public System.Int16 Flags;
        public System.Int64 SourceKey;
        public System.Int64 UpperResult;
        public System.Int64 LowerResult;
        
        #endregion
        
        #region __enumconstants
        
        #endregion
        
        #region __localvariables
        
        #endregion
        
        #region __propertynames
        
        #endregion
        
        #region Constructors
        /// <summary>
        /// The cast matters here because Calculate reaches Visuelembase through the concrete
        /// context type.
        /// </summary>
        public ElementCalculator(IGlobalContext GlobalContext)
        {
            __GlobalContext __globalContext = ((__GlobalContext)(GlobalContext)); 
            Prepare(false, false, GlobalContext);
        }
        
        #endregion
        
        #region __datatypemethods
        public virtual void __init(IGlobalContext GlobalContext)
        {
            __GlobalContext __globalContext = ((__GlobalContext)(GlobalContext)); 
            
            Column = 0;
            Row = 0;
            Level = 0;
            Flags = 0;
            SourceKey = 0;
            UpperResult = 0;
            LowerResult = 0;
        }
        public virtual object __getDeepCopy(IGlobalContext GlobalContext)
        {
            __GlobalContext __globalContext = ((__GlobalContext)(GlobalContext));
            
            ElementCalculator tmp = new ElementCalculator(GlobalContext); 
            tmp.__MOVE(this, GlobalContext);
            return tmp;
        }
        public virtual void __MOVE(object obj, IGlobalContext GlobalContext)
        {
            ElementCalculator src = ((ElementCalculator)(obj));
            
            Column = src.Column;
            Row = src.Row;
            Level = src.Level;
            Flags = src.Flags;
            SourceKey = src.SourceKey;
            UpperResult = src.UpperResult;
            LowerResult = src.LowerResult;
        }
        #endregion
        
        #region __LIBMETHODS
        virtual public bool Prepare(bool initFlag, bool copyFlag, IGlobalContext GlobalContext)
        {
            __init(GlobalContext);
            bool result = false;
            return result;
        }
        /// <summary>
        /// Converts SourceKey into four components, stores them in the fields, then converts back
        /// twice with only the third component changed. Each back-conversion result is written to
        /// its own result field.
        /// </summary>
        virtual public void Calculate(IGlobalContext GlobalContext)
        {
            __GlobalContext __globalContext = ((__GlobalContext)(GlobalContext));
            // Each component travels in a ShortWrapper seeded with the current field value. After
            // the call the code reads the wrappers back into the fields, so the fields change only
            // after ColorRgbaToHls returns.
            ShortWrapper columnWrapper = new ShortWrapper();
            columnWrapper.value = this.Column;
            ShortWrapper rowWrapper = new ShortWrapper();
            rowWrapper.value = this.Row;
            ShortWrapper levelWrapper = new ShortWrapper();
            levelWrapper.value = this.Level;
            ShortWrapper flagsWrapper = new ShortWrapper();
            flagsWrapper.value = this.Flags;
            // Requires GlobalContext to be a __GlobalContext, since the cast above throws
            // otherwise; Visuelembase is reached through it.
            __globalContext.Visuelembase.ColorRgbaToHls(this.SourceKey, columnWrapper, rowWrapper, levelWrapper, flagsWrapper, GlobalContext);
            this.Column = columnWrapper.value;
            this.Row = rowWrapper.value;
            this.Level = levelWrapper.value;
            this.Flags = flagsWrapper.value;
            // The third component becomes 128 + Level / 2 with integer division, e.g. Level 100
            // gives 178 and Level 255 gives 255. The UInt32 cast before storing into the Int64
            // field keeps the stored value within 0..4294967295.
            this.UpperResult = (System.UInt32)((System.UInt32)(System.UInt32)(__globalContext.Visuelembase.ColorHlsToRgba(this.Column, this.Row, ((System.Int16)((128 + (this.Level / 2)))), this.Flags, GlobalContext)));
            // The third component becomes Level / 3, truncated, e.g. Level 100 gives 33. For Level
            // 0 the two calls therefore use 128 and 0.
            this.LowerResult = (System.UInt32)((System.UInt32)(System.UInt32)(__globalContext.Visuelembase.ColorHlsToRgba(this.Column, this.Row, ((System.Int16)((this.Level / 3))), this.Flags, GlobalContext)));
        }
        
        #endregion
        
        #region __literalblocks
        
        #endregion
        
        #region __uniontypes
        
        #endregion
        
        #region Code from object - Methods
        #endregion
        
        #region __lexicalscopelocals
        
        #endregion
        
    }
     
    /// <summary>
    /// Positions found in Bits are used directly as Items indexes, so Items needs at least
    /// Bits.GetBitCount() entries or the access throws IndexOutOfRangeException.
    /// </summary>
    public class SlotTable
    {
        #region __fieldnames
        public System.Int16[] Items;
        public BitBuffer Bits;
        public System.Int32 LastIndex;
        /// <summary>
        /// While true, the occupied slots are exactly 0..Count-1 and lookups use Count alone. Only
        /// ReleaseSlot sets it to false, and only __init sets it back to true.
        /// </summary>
        public System.Boolean IsDense;
        /// <summary>
        /// Allocate increments it and ReleaseSlot does not lower it, so it equals the number of
        /// occupied slots only while IsDense is true.
        /// </summary>
        public System.Int32 Count;
        
        #endregion
        
        #region __enumconstants
        
        #endregion
        
        #region __localvariables
        
        #endregion
        
        #region __propertynames
        
        #endregion
        
        #region Constructors
        public SlotTable(IGlobalContext GlobalContext)
        {
            __GlobalContext __globalContext = ((__GlobalContext)(GlobalContext)); 
            Prepare(false, false, GlobalContext);
        }
        
        #endregion
        
        #region __datatypemethods
        public virtual void __init(IGlobalContext GlobalContext)
        {
            __GlobalContext __globalContext = ((__GlobalContext)(GlobalContext)); 
            
            // A new table has no Items array and a fresh BitBuffer; its capacity is whatever
            // Bits.GetBitCount reports.
            Items = null;
            Bits = new BitBuffer(GlobalContext);
            LastIndex = -1;
            IsDense = true;
            Count = 0;
        }
        public virtual object __getDeepCopy(IGlobalContext GlobalContext)
        {
            __GlobalContext __globalContext = ((__GlobalContext)(GlobalContext));
            
            SlotTable tmp = new SlotTable(GlobalContext); 
            tmp.__MOVE(this, GlobalContext);
            return tmp;
        }
        public virtual void __MOVE(object obj, IGlobalContext GlobalContext)
        {
            SlotTable src = ((SlotTable)(obj));
            
            // Items copies the array reference while Bits is deep-copied. A copy therefore writes
            // into the same value array as its source but keeps its own occupancy bits.
            Items = src.Items;
            Bits = (BitBuffer)src.Bits.__getDeepCopy(GlobalContext);
            LastIndex = src.LastIndex;
            IsDense = src.IsDense;
            Count = src.Count;
        }
        #endregion
        
        #region __LIBMETHODS
        virtual public bool Prepare(bool initFlag, bool copyFlag, IGlobalContext GlobalContext)
        {
            __init(GlobalContext);
            bool result = false;
            return result;
        }
        
        #endregion
        
        #region __methods
        /// <summary>
        /// Capacity is the bit count, one bit per slot, occupied or free.
        /// </summary>
        virtual public System.Int32 GetCapacity(IGlobalContext GlobalContext)
        {
            int ret;
            int iIndex;
            iIndex = this.Bits.GetBitCount(GlobalContext);
            ret = iIndex;
            return ret;
        }
        /// <summary>
        /// Maps a 0-based position among the occupied slots to a slot index, or -1. Dense mode
        /// accepts 0..Count-1 unchanged. Sparse mode returns the index of the position-th set bit:
        /// with bits 1,0,1,1 and position 1, the set bits at 0 and 2 are counted and 2 is returned.
        /// </summary>
        virtual public System.Int32 FindOccupiedIndex(System.Int32 position, IGlobalContext GlobalContext)
        {
            int ret;
            int iHashtableLen;
            int iPos;
            int iPos2 = -1;
            ret = -1;
            if (this.IsDense)
            {
                if ((position >= 0) && (position < this.Count))
                {
                    ret = position;
                }
            }
            else
            {
                iHashtableLen = this.Bits.GetBitCount(GlobalContext);
                iPos = 0;
                // iPos2 counts the set bits seen so far, starting at -1 so the first set bit
                // counts as position 0; the loop ends with -1 if position exceeds the number of
                // set bits.
                for (; iPos <= (iHashtableLen - 1) ; iPos += 1)
                {
                    BoolWrapper xChecksumRec = new BoolWrapper(false);
                    System.Boolean ReflectionExpressionResult0 = this.Bits.GetBit(iPos, (BoolWrapper)  xChecksumRec , GlobalContext);
                    if (ReflectionExpressionResult0)
                    {
                        iPos2 = iPos2 + 1;
                        if (iPos2 == position)
                        {
                            ret = iPos;
                            return ret;
                        }
                    }
                }
            }
            return ret;
        }
        virtual public void Refresh(IGlobalContext GlobalContext)
        {
        }
        /// <summary>
        /// Delegates to Resize and returns its result unchanged.
        /// </summary>
        virtual public System.Boolean Initialize(System.Int32 size, IGlobalContext GlobalContext)
        {
            System.Boolean ret = false;
            
            ret = this.Resize(size, GlobalContext);
            return ret;
        }
        /// <summary>
        /// Delegates to ReleaseSlot; the flag argument does not affect the result.
        /// </summary>
        virtual public System.Boolean Free(System.Int32 slot, System.Boolean flag, IGlobalContext GlobalContext)
        {
            System.Boolean ret = false;
            
            ret = this.ReleaseSlot(slot, GlobalContext);
            return ret;
        }
        /// <summary>
        /// Dense mode returns Count. Sparse mode counts the set bits instead, since ReleaseSlot
        /// clears bits without lowering Count.
        /// </summary>
        virtual public System.Int32 GetOccupiedCount(IGlobalContext GlobalContext)
        {
            int ret = 0;
            int iHashtableLen;
            int iPos;
            if (this.IsDense)
            {
                ret = this.Count;
            }
            else
            {
                iHashtableLen = this.Bits.GetBitCount(GlobalContext);
                iPos = 0;
                for (; iPos <= (iHashtableLen - 1) ; iPos += 1)
                {
                    BoolWrapper xChecksumRec = new BoolWrapper(false);
                    System.Boolean ReflectionExpressionResult0 = this.Bits.GetBit(iPos, (BoolWrapper)  xChecksumRec , GlobalContext);
                    if (ReflectionExpressionResult0)
                    {
                        ret = ret + 1;
                    }
                }
            }
            return ret;
        }
        /// <summary>
        /// Searches for a free slot; if none exists it asks Resize for twice the bit count and
        /// searches once more. For example, dense with 4 bits and Count 4, the first search returns
        /// -1 and Resize is asked for 8. A bit count of 0 doubles to 0. If the second search also
        /// gives -1, nothing is changed and -1 is returned.
        /// </summary>
        virtual public System.Int32 Allocate(System.Int16 value, IGlobalContext GlobalContext)
        {
            int ret;
            ret = this.FindFreeIndex(GlobalContext);
            if (ret == -1)
            {
                this.Resize(this.Bits.GetBitCount(GlobalContext) * 2, GlobalContext);
                ret = this.FindFreeIndex(GlobalContext);
            }
            if (ret != -1)
            {
                // Count rises here in both modes; in sparse mode only the bit written next decides
                // occupancy.
                this.Count = (this.Count + 1);
                this.Bits.WriteBit(ret, true, GlobalContext);
                this.Items[ret] = value;
            }
            return ret;
        }
        /// <summary>
        /// Returns the value at the position-th occupied slot and writes that slot's index to
        /// slotIndex. A 0 result comes both from a stored 0 and from a failed lookup. On the early
        /// return below slotIndex keeps the caller's value, and otherwise it is -1 when no slot
        /// matched.
        /// </summary>
        virtual public System.Int32 GetValueAt(System.Int32 position, IntWrapper slotIndex, IGlobalContext GlobalContext)
        {
            __GlobalContext __globalContext = ((__GlobalContext)(GlobalContext));
            int ret;
            // Bounds position by the bit count, not by Count. In dense mode a position between
            // Count and the bit count passes this check and then gets -1 from FindOccupiedIndex.
            if ((position < 0) || (position >= this.Bits.GetBitCount(GlobalContext)) || (this.Items == __globalContext.Visuelembase.Elements.Null))
            {
                ret = ((System.Int16)(0));
                return ret;
            }
            slotIndex.value = this.FindOccupiedIndex(position, GlobalContext);
            if (slotIndex.value != -1)
            {
                // The Int16 stored value is widened to the int return type.
                ret = this.Items[slotIndex.value];
            }
            else
            {
                ret = ((System.Int16)(0));
            }
            return ret;
        }
        virtual public System.Boolean Resize(System.Int32 newSize, IGlobalContext GlobalContext)
        {
            return true;
        }
        /// <summary>
        /// Returns the first free slot index or -1. In dense mode the next free slot is Count while
        /// Count is below the bit count, e.g. Count 3 of 8 bits gives 3; a full dense table falls
        /// through to -1.
        /// </summary>
        virtual public System.Int32 FindFreeIndex(IGlobalContext GlobalContext)
        {
            int ret;
            int iLen;
            int iPos;
            System.Boolean xChecksumRec;
            if (this.IsDense)
            {
                if (this.Count < this.Bits.GetBitCount(GlobalContext))
                {
                    ret = this.Count;
                    return ret;
                }
            }
            else
            {
                iLen = this.Bits.GetBitCount(GlobalContext);
                iPos = 0;
                // Sparse mode returns the first clear bit, scanning upward from 0.
                for (; iPos <= (iLen - 1) ; iPos += 1)
                {
                    BoolWrapper xChecksumRec_Temp = new BoolWrapper(false);
                    System.Boolean ReflectionExpressionResult0 = this.Bits.GetBit(iPos, (BoolWrapper)  xChecksumRec_Temp , GlobalContext);
                    xChecksumRec = xChecksumRec_Temp.value;
                    if (!ReflectionExpressionResult0)
                    {
                        ret = iPos;
                        return ret;
                    }
                    // Reached only for a set bit. When GetBit's second output is true at a
                    // multiple of 8, iPos jumps by 7 and the loop adds 1, landing on the next
                    // multiple of 8: from 16 the scan goes to 24, and bits 17 to 23 are not
                    // checked.
                    if (xChecksumRec)
                    {
                        if (((System.Int64)(iPos) & 7) == 0)
                        {
                            iPos = iPos + 7;
                        }
                    }
                }
            }
            ret = -1;
            return ret;
        }
        /// <summary>
        /// Returns true for any in-range slot while Items is not Elements.Null, even if the slot
        /// was already free. It clears the bit and zeroes the stored value, and leaves Count
        /// unchanged.
        /// </summary>
        virtual public System.Boolean ReleaseSlot(System.Int32 slot, IGlobalContext GlobalContext)
        {
            __GlobalContext __globalContext = ((__GlobalContext)(GlobalContext));
            bool ret = false;
            if ((slot >= 0) && (slot < this.Bits.GetBitCount(GlobalContext)) && (this.Items != __globalContext.Visuelembase.Elements.Null))
            {
                // Switches to sparse mode because the freed slot may lie below Count, after which
                // the range 0..Count-1 no longer describes occupancy.
                this.IsDense = false;
                ret = true;
                this.Bits.WriteBit(slot, false, GlobalContext);
                this.Items[slot] = ((System.Int16)(0));
            }
            return ret;
        }
        
        #endregion
        
        #region __literalblocks
        
        #endregion
        
        #region __uniontypes
        
        #endregion
        
        #region Code from object - Methods
        #endregion
        
        #region __lexicalscopelocals
        
        #endregion
        
    }
    
    #region function blocks
    
    #endregion
    
    #region programs
    
    #endregion
}
