/*
 * Holds the data types behind a two-dimensional array visual element: small records that can copy
 * themselves, groups of named constants, and an element class that passes array reads, writes and
 * checksums on to a caller object. Most record classes share one pattern. The constructor calls
 * Validate (or Reset), which runs __init to reset every field. __MOVE copies fields in from
 * another instance of the same type, and __getDeepCopy builds a fresh instance and then moves into
 * it. TwoDimensionalArrayElement talks to its Caller through one shared CallData object: it sets a
 * CallType and inputs, calls ElementCall, then reads results back from that same object.
 * ChangeTrackingElement copies visibility and enabled state from Source to Target when bits in
 * Flags ask for it.
 */
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase
{
    using PELTELOR.ElreVia.VisuGenerated;
    using PELTELOR.ElreVia.ConvertedIECCode;
    using PELTELOR.ElreVia.VisuInterfaceExtensions;
    using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;
    /// <summary>
    /// Record of three short fields that __init sets to zero; no method in this file reads them.
    /// </summary>
    public class IndexRange
    {
        public short StartIndex;
        public short EndIndex;
        public short StepCount;
        /// <summary>
        /// Runs Validate, and so __init, so a new instance always starts with all three fields at
        /// zero.
        /// </summary>
        public IndexRange(IGlobalContext GlobalContext)
        {
            __GlobalContext context = ((__GlobalContext)(GlobalContext));
            Validate(false, false, GlobalContext);
        }
        public virtual void __init(IGlobalContext GlobalContext)
        {
            __GlobalContext context = ((__GlobalContext)(GlobalContext));
            this.StartIndex = 0;
            this.EndIndex = 0;
            this.StepCount = 0;
        }
        /// <summary>
        /// The copy starts at zero from its constructor and is then overwritten field by field; the
        /// fields are value types, so copying them leaves nothing shared with the source.
        /// </summary>
        public virtual object __getDeepCopy(IGlobalContext GlobalContext)
        {
            __GlobalContext context = ((__GlobalContext)(GlobalContext));
            IndexRange copy = new IndexRange(GlobalContext);
            copy.__MOVE(this, GlobalContext);
            return copy;
        }
        /// <summary>
        /// The cast throws InvalidCastException when obj is another type; a null obj passes the
        /// cast and then fails with NullReferenceException on the first field read.
        /// </summary>
        public virtual void __MOVE(object obj, IGlobalContext GlobalContext)
        {
            IndexRange source = ((IndexRange)(obj));
            this.StartIndex = source.StartIndex;
            this.EndIndex = source.EndIndex;
            this.StepCount = source.StepCount;
        }
        /// <summary>
        /// Ignores both flags, resets every field through __init and always returns false, so
        /// calling it on a live instance throws away its data.
        /// </summary>
        public virtual bool Validate(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext)
        {
            __init(GlobalContext);
            // End of variable init section
            bool rety = false;
            return rety;
        }
    }
    public class TextState
    {
        public __IecString Text;
        public TextState(IGlobalContext GlobalContext)
        {
            __GlobalContext context = ((__GlobalContext)(GlobalContext));
            Validate(false, false, GlobalContext);
        }
        public virtual void __init(IGlobalContext GlobalContext)
        {
            __GlobalContext context = ((__GlobalContext)(GlobalContext));
            // Each reset makes a new string object rather than clearing the old one.
            this.Text = new __IecString();
        }
        public virtual object __getDeepCopy(IGlobalContext GlobalContext)
        {
            __GlobalContext context = ((__GlobalContext)(GlobalContext));
            TextState copy = new TextState(GlobalContext);
            copy.__MOVE(this, GlobalContext);
            return copy;
        }
        public virtual void __MOVE(object obj, IGlobalContext GlobalContext)
        {
            TextState source = ((TextState)(obj));
            // Copies the characters into this instance's own Text object instead of taking the
            // source's reference, so later changes to the source string do not show up here.
            this.Text.__MOVE(source.Text);
        }
        public virtual bool Validate(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext)
        {
            __init(GlobalContext);
            // End of variable init section
            bool rety = false;
            return rety;
        }
    }
    /// <summary>
    /// Named short constants 0 to 2; StatusModes and FillStates use int for the same range, so
    /// mixing them needs a conversion.
    /// </summary>
    public class LevelModes
    {
        public const short Low = 0;
        public const short Middle = 1;
        public const short High = 2;
        public LevelModes()
        {
        }
    }
    public class StatusModes
    {
        public const int Idle = 0;
        public const int Active = 1;
        public const int Paused = 2;
        public StatusModes()
        {
        }
    }
    public class FillStates
    {
        public const int Empty = 0;
        public const int Partial = 1;
        public const int Full = 2;
        public FillStates()
        {
        }
    }
    /// <summary>
    /// Drawing attributes with two constructors; only the one taking a context applies the defaults
    /// in __init.
    /// </summary>
    public class DisplayAttributes
    {
        public long AlphaMask;
        public long ColorMask;
        public short LineWidth;
        public short LineStyle;
        public short LineWeight;
        public short FillPattern;
        public short LineCap;
        public short LineJoin;
        public long FillMask;
        public DisplayAttributes(IGlobalContext GlobalContext)
        {
            __GlobalContext context = ((__GlobalContext)(GlobalContext));
            Validate(false, false, GlobalContext);
        }
        /// <summary>
        /// Skips __init, so every field keeps the runtime default of zero; __getDeepCopy uses it
        /// because __MOVE then overwrites every field anyway.
        /// </summary>
        public DisplayAttributes()
        {
        }
        public virtual void __init(IGlobalContext GlobalContext)
        {
            __GlobalContext context = ((__GlobalContext)(GlobalContext));
            // The masks are held in long so that values above int.MaxValue fit without going
            // negative.
            AlphaMask = 4278190080;
            ColorMask = 4294967295;
            LineWidth = 0;
            LineStyle = 0;
            LineWeight = 0;
            FillPattern = 0;
            LineCap = 0;
            LineJoin = 0;
            FillMask = 4294967295;
        }
        public virtual object __getDeepCopy(IGlobalContext GlobalContext)
        {
            __GlobalContext context = ((__GlobalContext)(GlobalContext));
            DisplayAttributes copy = new DisplayAttributes();
            copy.__MOVE(this, GlobalContext);
            return copy;
        }
        public virtual void __MOVE(object obj, IGlobalContext GlobalContext)
        {
            DisplayAttributes source = ((DisplayAttributes)(obj));
            this.AlphaMask = source.AlphaMask;
            this.ColorMask = source.ColorMask;
            this.LineWidth = source.LineWidth;
            this.LineStyle = source.LineStyle;
            this.LineWeight = source.LineWeight;
            this.FillPattern = source.FillPattern;
            this.LineCap = source.LineCap;
            this.LineJoin = source.LineJoin;
            this.FillMask = source.FillMask;
        }
        public virtual bool Validate(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext)
        {
            __init(GlobalContext);
            // End of variable init section
            bool rety = false;
            return rety;
        }
    }
    /// <summary>
    /// Base for array elements: bounds are plain fields, and most behaviour methods return zero,
    /// null, false or an empty string, or do nothing, until a subclass overrides them.
    /// </summary>
    public class ArrayElementBase
    {
        /// <summary>
        /// One parameter block reused for every call to Caller; each method overwrites only the
        /// fields it needs, so values left by an earlier call stay in it.
        /// </summary>
        public VisuTwoDimArrayElementParams CallData;
        public IComplexElementCall Caller;
        public short Mode;
        public int LowerBoundX;
        public int UpperBoundX;
        public int LowerBoundY;
        public int UpperBoundY;
        public ArrayElementBase(IGlobalContext GlobalContext)
        {
            __GlobalContext context = ((__GlobalContext)(GlobalContext));
            Validate(false, false, GlobalContext);
        }
        public virtual void __init(IGlobalContext GlobalContext)
        {
            __GlobalContext context = ((__GlobalContext)(GlobalContext));
            this.CallData = new VisuTwoDimArrayElementParams(GlobalContext);
            this.Caller = null;
            this.Mode = 0;
            this.LowerBoundX = 0;
            this.UpperBoundX = 0;
            this.LowerBoundY = 0;
            this.UpperBoundY = 0;
        }
        public virtual object __getDeepCopy(IGlobalContext GlobalContext)
        {
            __GlobalContext context = ((__GlobalContext)(GlobalContext));
            ArrayElementBase copy = new ArrayElementBase(GlobalContext);
            copy.__MOVE(this, GlobalContext);
            return copy;
        }
        public virtual void __MOVE(object obj, IGlobalContext GlobalContext)
        {
            ArrayElementBase source = ((ArrayElementBase)(obj));
            // CallData is deep-copied so the copy gets its own parameter block, while Caller below
            // is shared by reference between the two instances.
            this.CallData = ((VisuTwoDimArrayElementParams)(source.CallData.__getDeepCopy(GlobalContext)));
            this.Caller = source.Caller;
            this.Mode = source.Mode;
            this.LowerBoundX = source.LowerBoundX;
            this.UpperBoundX = source.UpperBoundX;
            this.LowerBoundY = source.LowerBoundY;
            this.UpperBoundY = source.UpperBoundY;
        }
        public virtual bool Validate(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext)
        {
            __init(GlobalContext);
            // End of variable init section
            bool rety = false;
            return rety;
        }
        public virtual long ComputeChecksum(IGlobalContext GlobalContext)
        {
            long rety = 0;
            return rety;
        }
        public virtual void UpdateElement(int indexX, int indexY, float dx, BoolWrapper outOfBounds, BoolWrapper typeMismatch, IGlobalContext GlobalContext)
        {
        }
        public virtual void FlushChanges(IGlobalContext GlobalContext)
        {
        }
        public virtual bool CheckBinding(IndexPair binding, IGlobalContext GlobalContext)
        {
            bool rety = false;
            return rety;
        }
        public virtual int ResolveIndex(short elementType, object value, IGlobalContext GlobalContext)
        {
            int rety = 0;
            return rety;
        }
        public virtual void ApplyBinding(IndexPair binding, bool apply, IGlobalContext GlobalContext)
        {
        }
        /// <summary>
        /// Replaces only the first occurrence of search in source and returns a new string; the
        /// three inputs are deep-copied first, so the caller's string objects are never changed.
        /// </summary>
        public virtual __IecString ReplaceSubstring(__IecString source, __IecString search, __IecString replacement, IGlobalContext GlobalContext)
        {
            source = source.__getDeepCopy();
            search = search.__getDeepCopy();
            replacement = replacement.__getDeepCopy();
            __IecString rety = new __IecString();
            short searchLength = 0;
            short position = 0;
            // FIND reports a 1-based position, and 0 means no match, in which case source is
            // returned unchanged.
            position = __IecString.__FIND(source, search);
            if ((position == 0))
            {
                rety.__MOVE(source);
            }
            else
            {
                searchLength = __IecString.__LEN(search);
                // Example: source "abcabc", search "bc", replacement "X" gives FIND 2 and LEN 2,
                // so REPLACE swaps two characters from position 2 and yields "aXabc", with the
                // second "bc" left in place.
                rety.__MOVE(__IecString.__REPLACE(source, replacement, ((int)(searchLength)), ((int)(position))));
            }
            return rety;
        }
        public virtual __IecString GetValueAsString(int indexX, int indexY, ShortWrapper elementType, BoolWrapper outOfBounds, IGlobalContext GlobalContext)
        {
            __IecString rety = new __IecString();
            // End of variable init section
            return rety;
        }
        /// <summary>
        /// Returns UpperBoundY as it is; the temp variable has no effect. The other three bound
        /// getters follow the same shape.
        /// </summary>
        public virtual int GetUpperBoundY(IGlobalContext GlobalContext)
        {
            int rety = 0;
            int temp = 0;
            temp = this.UpperBoundY;
            rety = temp;
            return rety;
        }
        /// <summary>
        /// Registers this element with its Caller using CallType 1 and passes itself as
        /// AnalyzeArray; nothing is sent when Caller equals the Elements.Null sentinel.
        /// </summary>
        public virtual bool Initialize(IVisualElementIEC element, IVisualisationIEC visualisation, IGlobalContext GlobalContext)
        {
            __GlobalContext visuelembase_ = ((__GlobalContext)(GlobalContext));
            bool rety = false;
            if ((Caller != visuelembase_.Visuelembase.Elements.Null))
            {
                this.CallData.CallType = 1;
                // The cast needs the runtime object to implement
                // IVisuFbAnalyzeTwoDimensionalArray, which TwoDimensionalArrayElement does and
                // ArrayElementBase alone does not, so on a plain base instance it throws
                // InvalidCastException.
                this.CallData.AnalyzeArray = ((IVisuFbAnalyzeTwoDimensionalArray)(this));
                this.Caller.ElementCall(element, visualisation, this.CallData, GlobalContext);
            }
            // rety is never set, so this always returns false, whether or not a call was made.
            return rety;
        }
        public virtual int GetUpperBoundX(IGlobalContext GlobalContext)
        {
            int rety = 0;
            int temp = 0;
            temp = this.UpperBoundX;
            rety = temp;
            return rety;
        }
        /// <summary>
        /// Rewrites the first match of __GlobalContext.IndexBracketSuffix in text so that it ends
        /// with the given index followed by a closing bracket, using ReplaceSubstring.
        /// </summary>
        public virtual __IecString FormatIndexedString(__IecString text, int index, IGlobalContext GlobalContext)
        {
            text = text.__getDeepCopy();
            __IecString rety = new __IecString();
            __IecString search = new __IecString();
            __IecString replace = new __IecString();
            // End of variable init section
            search.__MOVE(__GlobalContext.IndexBracketSuffix);
            // Example: index 7 builds the replacement "7]", and index -3 builds "-3]", since
            // DINT_TO_STRING keeps the sign.
            replace.__MOVE(__IecString.__CONCAT(__ConversionFunctions.DINT_TO_STRING(index), "]"));
            rety.__MOVE(this.ReplaceSubstring(text, search, replace, GlobalContext));
            return rety;
        }
        public virtual float GetFloatValue(int indexX, int indexY, ShortWrapper elementType, BoolWrapper outOfBounds, IGlobalContext GlobalContext)
        {
            float rety = (float)0;
            return rety;
        }
        public virtual int GetLowerBoundY(IGlobalContext GlobalContext)
        {
            int rety = 0;
            int temp = 0;
            temp = this.LowerBoundY;
            rety = temp;
            return rety;
        }
        public virtual int GetLowerBoundX(IGlobalContext GlobalContext)
        {
            int rety = 0;
            int temp = 0;
            temp = this.LowerBoundX;
            rety = temp;
            return rety;
        }
        /// <summary>
        /// SetOffset, SetEnabled, BindValues, ReadString and SetValue do nothing in the base;
        /// BindValues is not overridden below, so it stays a no-op on the derived element too.
        /// </summary>
        public virtual void SetOffset(int indexFrom, int indexTo, IGlobalContext GlobalContext)
        {
        }
        public virtual void SetEnabled(bool enable, IGlobalContext GlobalContext)
        {
        }
        public virtual void BindValues(object source, object target, short elementType, IGlobalContext GlobalContext)
        {
        }
        public virtual void ReadString(__IecString result, object value, short elementType, IGlobalContext GlobalContext)
        {
        }
        public virtual object GetValue(int indexX, int indexY, ShortWrapper elementType, BoolWrapper outOfBounds, IGlobalContext GlobalContext)
        {
            object rety = null;
            // End of variable init section
            return rety;
        }
        public virtual void SetValue(int indexX, int indexY, object value, short elementType, BoolWrapper outOfBounds, BoolWrapper typeMismatch, IGlobalContext GlobalContext)
        {
        }
    }
    /// <summary>
    /// Concrete element that forwards array access to Caller. Each forwarding method returns
    /// defaults and leaves its wrapper outputs untouched when Caller equals Elements.Null.
    /// </summary>
    public class TwoDimensionalArrayElement : ArrayElementBase, IVisuFbAnalyzeTwoDimensionalArray
    {
        /// <summary>
        /// The base constructor has already run Validate, which dispatches to the override here, so
        /// __init runs twice during construction; both runs only reset fields.
        /// </summary>
        public TwoDimensionalArrayElement(IGlobalContext GlobalContext) : 
                base(GlobalContext)
        {
            __GlobalContext context = ((__GlobalContext)(GlobalContext));
            Validate(false, false, GlobalContext);
        }
        public override void __init(IGlobalContext GlobalContext)
        {
            base.__init(GlobalContext);
            __GlobalContext context = ((__GlobalContext)(GlobalContext));
        }
        public override object __getDeepCopy(IGlobalContext GlobalContext)
        {
            __GlobalContext context = ((__GlobalContext)(GlobalContext));
            TwoDimensionalArrayElement copy = new TwoDimensionalArrayElement(GlobalContext);
            copy.__MOVE(this, GlobalContext);
            return copy;
        }
        /// <summary>
        /// Repeats the base copy: CallData is deep-copied and Caller is shared.
        /// </summary>
        public override void __MOVE(object obj, IGlobalContext GlobalContext)
        {
            TwoDimensionalArrayElement source = ((TwoDimensionalArrayElement)(obj));
            this.CallData = ((VisuTwoDimArrayElementParams)(source.CallData.__getDeepCopy(GlobalContext)));
            this.Caller = source.Caller;
            this.Mode = source.Mode;
            this.LowerBoundX = source.LowerBoundX;
            this.UpperBoundX = source.UpperBoundX;
            this.LowerBoundY = source.LowerBoundY;
            this.UpperBoundY = source.UpperBoundY;
        }
        public override bool Validate(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext)
        {
            __init(GlobalContext);
            // End of variable init section
            bool rety = false;
            return rety;
        }
        /// <summary>
        /// Folds one checksum per array cell into a running total, asking Caller for each cell with
        /// CallType 10 and reading CallData.Checksum back.
        /// </summary>
        public override long ComputeChecksum(IGlobalContext GlobalContext)
        {
            __GlobalContext context = ((__GlobalContext)(GlobalContext));
            long rety = 0;
            int x = 0;
            int y = 0;
            // End of variable init section
            if ((Caller != context.Visuelembase.Elements.Null))
            {
                CallData.CallType = 10;
                x = this.LowerBoundX;
                // Both bounds are inclusive, and a lower bound above the upper one gives zero
                // passes. Example: X from 1 to 2 and Y from 0 to 1 visits (1,0), (1,1), (2,0) and
                // (2,1), which makes four ElementCall calls.
                for (; !((x > this.UpperBoundX)); x++)
                {
                    y = this.LowerBoundY;
                    for (; !((y > this.UpperBoundY)); y++)
                    {
                        CallData.IndexX = x;
                        CallData.IndexY = y;
                        // The element and visualisation arguments are null here; only the index
                        // fields in CallData tell Caller which cell to report.
                        Caller.ElementCall(null, null, this.CallData, GlobalContext);
                        // The signed checksum is converted to UDINT before it is added, and the
                        // mask keeps only the low 32 bits, so the running total stays within the
                        // unsigned 32-bit range.
                        rety = (context.Visuelembase.VisuFctAddChecksum(rety, __ConversionFunctions.DINT_TO_UDINT(this.CallData.Checksum), GlobalContext) & 4294967295);
                    }
                }
            }
            return rety;
        }
        /// <summary>
        /// Sends dx to the cell at indexX and indexY as a REAL with CallType 7, then copies the
        /// type-mismatch and out-of-bounds flags back into the wrappers.
        /// </summary>
        public override void UpdateElement(int indexX, int indexY, float dx, BoolWrapper outOfBounds, BoolWrapper typeMismatch, IGlobalContext GlobalContext)
        {
            __GlobalContext context = ((__GlobalContext)(GlobalContext));
            if ((Caller != context.Visuelembase.Elements.Null))
            {
                CallData.CallType = 7;
                CallData.IndexX = indexX;
                CallData.IndexY = indexY;
                CallData.RealValue = ((float)(dx));
                Caller.ElementCall(null, null, this.CallData, GlobalContext);
                typeMismatch.value = CallData.TypeMismatch;
                outOfBounds.value = CallData.IndexOutOfBounds;
            }
        }
        /// <summary>
        /// The bound setters only store the value, with no check that lower is not above upper;
        /// reversed bounds make ComputeChecksum visit no cells.
        /// </summary>
        public virtual void SetLowerBoundX(int bound, IGlobalContext GlobalContext)
        {
            this.LowerBoundX = bound;
        }
        /// <summary>
        /// Reads one cell as text with CallType 4 and also reports its element type and whether the
        /// index was out of bounds.
        /// </summary>
        public override __IecString GetValueAsString(int indexX, int indexY, ShortWrapper elementType, BoolWrapper outOfBounds, IGlobalContext GlobalContext)
        {
            __GlobalContext context = ((__GlobalContext)(GlobalContext));
            __IecString rety = new __IecString();
            // End of variable init section
            if ((Caller != context.Visuelembase.Elements.Null))
            {
                CallData.CallType = 4;
                CallData.IndexX = indexX;
                CallData.IndexY = indexY;
                Caller.ElementCall(null, null, this.CallData, GlobalContext);
                // The text is copied into a new string, so later calls that overwrite
                // CallData.StringValue do not change the returned value.
                rety.__MOVE(CallData.StringValue);
                elementType.value = CallData.ElementType;
                outOfBounds.value = CallData.IndexOutOfBounds;
            }
            return rety;
        }
        public virtual void SetUpperBoundX(int bound, IGlobalContext GlobalContext)
        {
            this.UpperBoundX = bound;
        }
        public virtual void SetUpperBoundY(int bound, IGlobalContext GlobalContext)
        {
            this.UpperBoundY = bound;
        }
        /// <summary>
        /// Overrides the base no-op with another no-op.
        /// </summary>
        public override void FlushChanges(IGlobalContext GlobalContext)
        {
        }
        /// <summary>
        /// Same exchange as GetValueAsString but with CallType 5, returning CallData.RealValue.
        /// </summary>
        public override float GetFloatValue(int indexX, int indexY, ShortWrapper elementType, BoolWrapper outOfBounds, IGlobalContext GlobalContext)
        {
            __GlobalContext context = ((__GlobalContext)(GlobalContext));
            float rety = (float)0;
            // End of variable init section
            if ((Caller != context.Visuelembase.Elements.Null))
            {
                CallData.CallType = 5;
                CallData.IndexX = indexX;
                CallData.IndexY = indexY;
                Caller.ElementCall(null, null, this.CallData, GlobalContext);
                rety = ((float)(CallData.RealValue));
                elementType.value = CallData.ElementType;
                outOfBounds.value = CallData.IndexOutOfBounds;
            }
            return rety;
        }
        /// <summary>
        /// Passes an index range to Caller with CallType 3; nothing is returned, and no flags are
        /// read back.
        /// </summary>
        public override void SetOffset(int indexFrom, int indexTo, IGlobalContext GlobalContext)
        {
            __GlobalContext context = ((__GlobalContext)(GlobalContext));
            if ((Caller != context.Visuelembase.Elements.Null))
            {
                CallData.CallType = 3;
                CallData.IndexFrom = indexFrom;
                CallData.IndexTo = indexTo;
                Caller.ElementCall(null, null, this.CallData, GlobalContext);
            }
        }
        /// <summary>
        /// Passes the enable flag to Caller with CallType 2, stored in CallData.EnableMonitoring.
        /// </summary>
        public override void SetEnabled(bool enable, IGlobalContext GlobalContext)
        {
            __GlobalContext context = ((__GlobalContext)(GlobalContext));
            if ((Caller != context.Visuelembase.Elements.Null))
            {
                CallData.CallType = 2;
                CallData.EnableMonitoring = enable;
                Caller.ElementCall(null, null, this.CallData, GlobalContext);
            }
        }
        /// <summary>
        /// Converts value to text through Caller with CallType 9; result works as an output and is
        /// overwritten in place, and it keeps its old contents when there is no Caller.
        /// </summary>
        public override void ReadString(__IecString result, object value, short elementType, IGlobalContext GlobalContext)
        {
            __GlobalContext context = ((__GlobalContext)(GlobalContext));
            if ((Caller != context.Visuelembase.Elements.Null))
            {
                CallData.CallType = 9;
                CallData.ByValue = value;
                CallData.ElementType = elementType;
                Caller.ElementCall(null, null, this.CallData, GlobalContext);
                result.__MOVE(new __IecString(CallData.StringValue));
            }
        }
        public virtual void SetLowerBoundY(int bound, IGlobalContext GlobalContext)
        {
            this.LowerBoundY = bound;
        }
        /// <summary>
        /// Returns the cell value as an object taken from CallData.ByValue, after a CallType 6
        /// exchange; it returns null when there is no Caller.
        /// </summary>
        public override object GetValue(int indexX, int indexY, ShortWrapper elementType, BoolWrapper outOfBounds, IGlobalContext GlobalContext)
        {
            __GlobalContext context = ((__GlobalContext)(GlobalContext));
            object rety = null;
            // End of variable init section
            if ((Caller != context.Visuelembase.Elements.Null))
            {
                CallData.CallType = 6;
                CallData.IndexX = indexX;
                CallData.IndexY = indexY;
                Caller.ElementCall(null, null, this.CallData, GlobalContext);
                rety = CallData.ByValue;
                elementType.value = CallData.ElementType;
                outOfBounds.value = CallData.IndexOutOfBounds;
            }
            return rety;
        }
        /// <summary>
        /// Writes value with its declared elementType to the cell using CallType 8. ByValue and
        /// ElementType stay set in CallData after the call.
        /// </summary>
        public override void SetValue(int indexX, int indexY, object value, short elementType, BoolWrapper outOfBounds, BoolWrapper typeMismatch, IGlobalContext GlobalContext)
        {
            __GlobalContext context = ((__GlobalContext)(GlobalContext));
            if ((Caller != context.Visuelembase.Elements.Null))
            {
                CallData.CallType = 8;
                CallData.IndexX = indexX;
                CallData.IndexY = indexY;
                CallData.ByValue = value;
                CallData.ElementType = elementType;
                Caller.ElementCall(null, null, this.CallData, GlobalContext);
                typeMismatch.value = CallData.TypeMismatch;
                outOfBounds.value = CallData.IndexOutOfBounds;
            }
        }
    }
    /// <summary>
    /// Short constants 0 to 4, in rising order.
    /// </summary>
    public class ShortLevels
    {
        public const short Off = 0;
        public const short Low = 1;
        public const short Medium = 2;
        public const short High = 3;
        public const short Max = 4;
        public ShortLevels()
        {
        }
    }
    /// <summary>
    /// Every member is zero or a single power of two, so members can be combined with bitwise OR
    /// and tested with AND.
    /// </summary>
    public class BitFlags
    {
        public const int None = 0;
        public const int Bit1 = 1;
        public const int Bit2 = 2;
        public const int Bit4 = 4;
        public const int Bit16 = 16;
        public const int Bit32 = 32;
        public const int Bit64 = 64;
        public const int Bit128 = 128;
        public BitFlags()
        {
        }
    }
    /// <summary>
    /// Short constants 0 to 3.
    /// </summary>
    public class ProcessStates
    {
        public const short Idle = 0;
        public const short Busy = 1;
        public const short Done = 2;
        public const short Failed = 3;
        public ProcessStates()
        {
        }
    }
    /// <summary>
    /// Short constants 0 and 1.
    /// </summary>
    public class ActivityStates
    {
        public const short Inactive = 0;
        public const short Active = 1;
        public ActivityStates()
        {
        }
    }
    /// <summary>
    /// Long constants. Triple is Single plus bit 2 rather than a single bit, and HighBit is one
    /// more than int.MaxValue, so it only fits in a long.
    /// </summary>
    public class LongFlags
    {
        public const long Empty = 0;
        public const long Single = 1;
        public const long Triple = 3;
        public const long Quad = 4;
        public const long Octet = 8;
        public const long Sixteen = 16;
        public const long OneTwentyEight = 128;
        public const long HighBit = 2147483648;
        public LongFlags()
        {
        }
    }
    /// <summary>
    /// Holds a single constant with the value 1.
    /// </summary>
    public class DefaultSetting
    {
        public const short Default = 1;
        public DefaultSetting()
        {
        }
    }
    /// <summary>
    /// Record with no fields; it still has the usual copy methods, so NestedState can treat it like
    /// any other nested record.
    /// </summary>
    public class EmptyState
    {
        public EmptyState(IGlobalContext GlobalContext)
        {
            __GlobalContext context = ((__GlobalContext)(GlobalContext));
            Validate(false, false, GlobalContext);
        }
        public virtual void __init(IGlobalContext GlobalContext)
        {
            __GlobalContext context = ((__GlobalContext)(GlobalContext));
        }
        public virtual object __getDeepCopy(IGlobalContext GlobalContext)
        {
            __GlobalContext context = ((__GlobalContext)(GlobalContext));
            EmptyState copy = new EmptyState(GlobalContext);
            copy.__MOVE(this, GlobalContext);
            return copy;
        }
        public virtual void __MOVE(object obj, IGlobalContext GlobalContext)
        {
            // The cast is the only work here, and it throws InvalidCastException when obj is
            // another type.
            EmptyState source = ((EmptyState)(obj));
        }
        public virtual bool Validate(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext)
        {
            __init(GlobalContext);
            // End of variable init section
            bool rety = false;
            return rety;
        }
    }
    /// <summary>
    /// Record holding a short and a nested EmptyState; __init gives each instance its own nested
    /// object.
    /// </summary>
    public class NestedState
    {
        public short Level;
        public EmptyState Nested;
        public NestedState(IGlobalContext GlobalContext)
        {
            __GlobalContext context = ((__GlobalContext)(GlobalContext));
            Validate(false, false, GlobalContext);
        }
        public virtual void __init(IGlobalContext GlobalContext)
        {
            __GlobalContext context = ((__GlobalContext)(GlobalContext));
            this.Level = 0;
            this.Nested = new EmptyState(GlobalContext);
        }
        public virtual object __getDeepCopy(IGlobalContext GlobalContext)
        {
            __GlobalContext context = ((__GlobalContext)(GlobalContext));
            NestedState copy = new NestedState(GlobalContext);
            copy.__MOVE(this, GlobalContext);
            return copy;
        }
        public virtual void __MOVE(object obj, IGlobalContext GlobalContext)
        {
            NestedState source = ((NestedState)(obj));
            this.Level = source.Level;
            // The nested object is deep-copied rather than shared, so the copy and the source
            // never point at the same EmptyState.
            this.Nested = ((EmptyState)(source.Nested.__getDeepCopy(GlobalContext)));
        }
        public virtual bool Validate(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext)
        {
            __init(GlobalContext);
            // End of variable init section
            bool rety = false;
            return rety;
        }
    }
    /// <summary>
    /// Record of two flags and a priority, all reset to false or zero by __init.
    /// </summary>
    public class FlagState
    {
        public bool IsLocked;
        public bool IsVisible;
        public short Priority;
        public FlagState(IGlobalContext GlobalContext)
        {
            __GlobalContext context = ((__GlobalContext)(GlobalContext));
            Validate(false, false, GlobalContext);
        }
        public virtual void __init(IGlobalContext GlobalContext)
        {
            __GlobalContext context = ((__GlobalContext)(GlobalContext));
            this.IsLocked = false;
            this.IsVisible = false;
            this.Priority = 0;
        }
        public virtual object __getDeepCopy(IGlobalContext GlobalContext)
        {
            __GlobalContext context = ((__GlobalContext)(GlobalContext));
            FlagState copy = new FlagState(GlobalContext);
            copy.__MOVE(this, GlobalContext);
            return copy;
        }
        public virtual void __MOVE(object obj, IGlobalContext GlobalContext)
        {
            FlagState source = ((FlagState)(obj));
            this.IsLocked = source.IsLocked;
            this.IsVisible = source.IsVisible;
            this.Priority = source.Priority;
        }
        public virtual bool Validate(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext)
        {
            __init(GlobalContext);
            // End of variable init section
            bool rety = false;
            return rety;
        }
    }
    /// <summary>
    /// Syncs visibility and enabled state from Source to Target on demand; Source, Flags and Target
    /// are declared in SyncElement.
    /// </summary>
    public class ChangeTrackingElement : SyncElement
    {
        public ChangeTrackingElement(IGlobalContext GlobalContext) : 
                base(GlobalContext)
        {
            __GlobalContext context = ((__GlobalContext)(GlobalContext));
            // Resets through Reset, which runs __init.
            Reset(false, false, GlobalContext);
        }
        public override void __init(IGlobalContext GlobalContext)
        {
            base.__init(GlobalContext);
            __GlobalContext context = ((__GlobalContext)(GlobalContext));
        }
        public override object __getDeepCopy(IGlobalContext GlobalContext)
        {
            __GlobalContext context = ((__GlobalContext)(GlobalContext));
            ChangeTrackingElement copy = new ChangeTrackingElement(GlobalContext);
            copy.__MOVE(this, GlobalContext);
            return copy;
        }
        public override void __MOVE(object obj, IGlobalContext GlobalContext)
        {
            ChangeTrackingElement source = ((ChangeTrackingElement)(obj));
            // Source is deep-copied so each instance owns it, Flags is copied by value, and Target
            // stays shared with the source instance.
            this.Source = ((FlagsStruct)(source.Source.__getDeepCopy(GlobalContext)));
            this.Flags = source.Flags;
            this.Target = source.Target;
        }
        /// <summary>
        /// Ignores both flags, reruns __init and always returns false.
        /// </summary>
        public override bool Reset(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext)
        {
            __init(GlobalContext);
            // End of variable init section
            bool rety = false;
            return rety;
        }
        /// <summary>
        /// Applies the update requests held in Flags once, then clears them, and tells all clients
        /// to refresh only if a copied value actually changed.
        /// </summary>
        public override void Refresh(IGlobalContext GlobalContext)
        {
            __GlobalContext context = ((__GlobalContext)(GlobalContext));
            bool changed = false;
            if (((this.Flags & context.Visuelembase.Display.AlignLeft) != 0))
            {
                // Plain assignment is enough here because this is the first check; the next block
                // ORs its result in, so a change found here is kept.
                changed = (this.Target.IsVisible != this.Source.IsVisible);
                this.Target.IsVisible = this.Source.IsVisible;
            }
            if (((this.Flags & context.Visuelembase.Display.AlignRight) != 0))
            {
                // Example: with both bits set, Source.IsVisible true, Target.IsVisible false and
                // the enabled states equal, changed is true from the first block and stays true
                // here.
                changed = (changed || (this.Target.IsEnabled != this.Source.IsEnabled));
                this.Target.IsEnabled = this.Source.IsEnabled;
            }
            // Clearing Flags means a second Refresh without new requests copies nothing and
            // refreshes no clients.
            this.Flags = 0;
            if (changed)
            {
                // Runs only when a value differed, so a Refresh that changes nothing does not make
                // clients refresh.
                context.Visuelembase.RefreshAllClients(GlobalContext);
            }
        }
    }
}
