/*
 * Defines the state records behind a text editor element, a registry that pairs names with client
 * objects, and several holders of numeric codes. Most classes share one lifecycle: the constructor
 * calls Reset, Reset ignores its two flags and calls __init to set defaults, and __getDeepCopy
 * builds a fresh instance and then fills it through __MOVE. In __MOVE, nested state objects are
 * replaced by their own deep copies, while arrays, bindings and owner references are copied by
 * reference and stay shared with the source. TextEditorState alone also exposes fields by string
 * name through IVariableOwner.
 */
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemtexteditor {
    using System;
    using PELTELOR.ElreVia.ConvertedIECCode;
    using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase;
    using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;
    
    
    /// <summary>
    /// Field record for one editor instance. Apart from the lifecycle members, only
    /// FirstVisibleColumn and FirstVisibleRow can be read or written by name; every other field is
    /// reached directly.
    /// </summary>
    public class TextEditorState : IVariableOwner {
        
        /// <summary>
        /// Exposed by name as m_ifirstvisiblecolumn in GetValueAsDouble and WriteValueAsDouble, and
        /// writes through that path cast the incoming double down to short.
        /// </summary>
        public short FirstVisibleColumn;
        
        /// <summary>
        /// Exposed by name as m_difirstvisiblerow. It is an int while FirstVisibleColumn is a
        /// short, so the two write paths use different casts and accept different ranges.
        /// </summary>
        public int FirstVisibleRow;
        
        public int CursorColumn;
        
        public short CursorRow;
        
        public short SelectionStartColumn;
        
        public short SelectionEndColumn;
        
        public short ScrollOffsetX;
        
        public bool IsDirty;
        
        public long ModifiedStamp;
        
        public ElementStateArrayStruct CaretPosition;
        
        public long LineCount;
        
        public long MaxLineLength;
        
        public bool IsReadOnly;
        
        public long LeftMargin;
        
        public long RightMargin;
        
        public long TopMargin;
        
        public long BottomMargin;
        
        public TextBuffer UndoStack;
        
        public CaretState CaretState;
        
        public long TabWidth;
        
        public bool AutoIndent;

        public long Timestamp;

        public long LineHeight;
        
        public long CharWidth;
        
        public ShortRangeState Selection;
        
        public short ZoomLevel;
        
        public float ScrollX;
        
        public float ScrollY;
        
        public short MaxVisibleColumns;
        
        public long BlinkPhase;
        
        public bool IsFocused;
        
        public bool IsInsertMode;
        
        public short PageUpRows;
        
        public short PageDownRows;
        
        /// <summary>
        /// Typed TextBuffer2, not TextBuffer; the TextBuffer type is the one held by UndoStack, so
        /// the field name and the type name do not match.
        /// </summary>
        public TextBuffer2 TextBuffer;
        
        public bool IsMultiLine;
        
        public bool WordWrap;
        
        public long AnchorOffset;
        
        public long CursorOffset;
        
        public long LengthOffset;
        
        /// <summary>
        /// Runs Reset and therefore __init, so every nested object (CaretPosition, UndoStack,
        /// CaretState, Selection, TextBuffer) exists as soon as construction returns and no
        /// reference field is left null.
        /// </summary>
        public TextEditorState(IGlobalContext GlobalContext) {
            __GlobalContext __ctx = ((__GlobalContext)(GlobalContext));
            this.Reset(false, false, GlobalContext);
        }
        
        public virtual void __init(IGlobalContext GlobalContext) {
            __GlobalContext __ctx = ((__GlobalContext)(GlobalContext));
            this.FirstVisibleColumn = 0;
            this.FirstVisibleRow = 0;
            this.CursorColumn = 0;
            this.CursorRow = 0;
            // Both selection columns default to 1, whereas the cursor, scroll and first-visible
            // fields default to 0.
            this.SelectionStartColumn = 1;
            this.SelectionEndColumn = 1;
            this.ScrollOffsetX = 0;
            this.IsDirty = false;
            this.ModifiedStamp = 0L;
            // Each run of __init, including every Reset, allocates new nested objects, so
            // references held elsewhere to the previous ones no longer follow this editor's state.
            this.CaretPosition = new ElementStateArrayStruct(GlobalContext);
            this.LineCount = 0L;
            this.MaxLineLength = 0L;
            this.IsReadOnly = false;
            this.LeftMargin = 0L;
            this.RightMargin = 0L;
            this.TopMargin = 0L;
            this.BottomMargin = 0L;
            this.UndoStack = new TextBuffer(GlobalContext);
            this.CaretState = new CaretState(GlobalContext);
            this.TabWidth = 0L;
            this.AutoIndent = false;
            this.Timestamp = 0L;
            this.LineHeight = 0L;
            this.CharWidth = 0L;
            this.Selection = new ShortRangeState(GlobalContext);
            this.ZoomLevel = 0;
            this.ScrollX = 0F;
            this.ScrollY = 0F;
            this.MaxVisibleColumns = 0;
            this.BlinkPhase = 0L;
            this.IsFocused = false;
            this.IsInsertMode = false;
            this.PageUpRows = 0;
            this.PageDownRows = 0;
            this.TextBuffer = new TextBuffer2(GlobalContext);
            this.IsMultiLine = false;
            this.WordWrap = false;
            this.AnchorOffset = 0L;
            this.CursorOffset = 0L;
            this.LengthOffset = 0L;
        }
        
        public virtual object __getDeepCopy(IGlobalContext GlobalContext) {
            __GlobalContext __ctx = ((__GlobalContext)(GlobalContext));
            TextEditorState __deepCopy = new TextEditorState(GlobalContext);
            // The new instance first gets defaults from its constructor, and __MOVE then
            // overwrites every declared field, so none of those defaults survive in the returned
            // copy.
            __deepCopy.__MOVE(this, GlobalContext);
            return __deepCopy;
        }
        
        /// <summary>
        /// obj must be a TextEditorState: any other type throws InvalidCastException at the cast,
        /// and null throws NullReferenceException at the first field read.
        /// </summary>
        public virtual void __MOVE(object obj, IGlobalContext GlobalContext) {
            TextEditorState __x = ((TextEditorState)(obj));
            this.FirstVisibleColumn = __x.FirstVisibleColumn;
            this.FirstVisibleRow = __x.FirstVisibleRow;
            this.CursorColumn = __x.CursorColumn;
            this.CursorRow = __x.CursorRow;
            this.SelectionStartColumn = __x.SelectionStartColumn;
            this.SelectionEndColumn = __x.SelectionEndColumn;
            this.ScrollOffsetX = __x.ScrollOffsetX;
            this.IsDirty = __x.IsDirty;
            this.ModifiedStamp = __x.ModifiedStamp;
            // Nested objects are replaced with deep copies of the source's, so later changes to
            // either editor's caret, undo, selection or text state do not reach the other; this
            // instance's previous nested objects are dropped, not updated in place.
            this.CaretPosition = ((ElementStateArrayStruct)(__x.CaretPosition.__getDeepCopy(GlobalContext)));
            this.LineCount = __x.LineCount;
            this.MaxLineLength = __x.MaxLineLength;
            this.IsReadOnly = __x.IsReadOnly;
            this.LeftMargin = __x.LeftMargin;
            this.RightMargin = __x.RightMargin;
            this.TopMargin = __x.TopMargin;
            this.BottomMargin = __x.BottomMargin;
            this.UndoStack = ((TextBuffer)(__x.UndoStack.__getDeepCopy(GlobalContext)));
            this.CaretState = ((CaretState)(__x.CaretState.__getDeepCopy(GlobalContext)));
            this.TabWidth = __x.TabWidth;
            this.AutoIndent = __x.AutoIndent;
            this.Timestamp = __x.Timestamp;
            this.LineHeight = __x.LineHeight;
            this.CharWidth = __x.CharWidth;
            this.Selection = ((ShortRangeState)(__x.Selection.__getDeepCopy(GlobalContext)));
            this.ZoomLevel = __x.ZoomLevel;
            this.ScrollX = ((float)(__x.ScrollX));
            this.ScrollY = ((float)(__x.ScrollY));
            this.MaxVisibleColumns = __x.MaxVisibleColumns;
            this.BlinkPhase = __x.BlinkPhase;
            this.IsFocused = __x.IsFocused;
            this.IsInsertMode = __x.IsInsertMode;
            this.PageUpRows = __x.PageUpRows;
            this.PageDownRows = __x.PageDownRows;
            this.TextBuffer = ((TextBuffer2)(__x.TextBuffer.__getDeepCopy(GlobalContext)));
            this.IsMultiLine = __x.IsMultiLine;
            this.WordWrap = __x.WordWrap;
            this.AnchorOffset = __x.AnchorOffset;
            this.CursorOffset = __x.CursorOffset;
            this.LengthOffset = __x.LengthOffset;
        }
        
        public virtual bool Reset(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext) {
            this.__init(GlobalContext);
            bool retval = false;
            return retval;
        }
        
        /// <summary>
        /// Matches the name with string.Equals, which is exact and case-sensitive, so
        /// "M_IFIRSTVISIBLECOLUMN" does not match. Any unmatched name yields 0, which cannot be
        /// told apart from a field that really holds 0. stVariable must not be null, because Equals
        /// is called on it.
        /// </summary>
        public double GetValueAsDouble( string stVariable, IGlobalContext GlobalContext) {
            double retval = 0;
            if ((stVariable.Equals("m_ifirstvisiblecolumn") == true)) {
                retval = this.FirstVisibleColumn;
            }
            else {
                if ((stVariable.Equals("m_difirstvisiblerow") == true)) {
                    retval = this.FirstVisibleRow;
                }
            }
            return retval;
        }
        
        /// <summary>
        /// No boolean field is exposed by name, so false comes back for every name.
        /// </summary>
        public bool GetValueAsBoolean( string stVariable, IGlobalContext GlobalContext) {
            bool retval = false;
            return retval;
        }
        
        /// <summary>
        /// No string field is exposed by name, so every name yields null and callers must handle a
        /// null result.
        /// </summary>
        public string GetValueAsString( string stVariable, IGlobalContext GlobalContext) {
            string retval = null;
            return retval;
        }
        
        /// <summary>
        /// Handles the same two names as GetValueAsDouble and ignores any other name without error.
        /// The cast truncates toward zero: writing 12.9 stores 12, and -0.5 stores 0.
        /// </summary>
        public void WriteValueAsDouble( string stVariable, double value, IGlobalContext GlobalContext) {
            if ((stVariable.Equals("m_ifirstvisiblecolumn") == true)) {
                this.FirstVisibleColumn = ((short)(value));
            }
            else {
                if ((stVariable.Equals("m_difirstvisiblerow") == true)) {
                    this.FirstVisibleRow = ((int)(value));
                }
            }
        }
        
        /// <summary>
        /// Accepts any name and value and changes nothing, matching GetValueAsBoolean, which
        /// exposes no boolean fields.
        /// </summary>
        public void WriteValueAsBoolean( string stVariable, bool value, IGlobalContext GlobalContext) {
        }
        
        /// <summary>
        /// Accepts any name and value and changes nothing, matching GetValueAsString, which exposes
        /// no string fields.
        /// </summary>
        public void WriteValueAsString( string stVariable, string value, IGlobalContext GlobalContext) {
        }
    }
    
    /// <summary>
    /// Holds caret and anchor positions, a bounding box and a stamp. __init sets CaretRow,
    /// CaretColumn, AnchorRow and AnchorColumn to -1, while offsets, line, bounds and stamp start
    /// at 0, so -1 in those four fields is the reset value.
    /// </summary>
    public class CaretState {
        
        public int CaretRow;
        
        public long CaretOffset;
        
        public short CaretColumn;
        
        public long CaretLine;
        
        public short AnchorColumn;
        
        public short AnchorRow;
        
        public ElementStateArrayStruct CaretPositionState;
        
        public long LeftBound;
        
        public long RightBound;
        
        public long TopBound;
        
        public long BottomBound;
        
        public long Stamp;
        
        public CaretState(IGlobalContext GlobalContext) {
            __GlobalContext __ctx = ((__GlobalContext)(GlobalContext));
            this.Reset(false, false, GlobalContext);
        }
        
        public virtual void __init(IGlobalContext GlobalContext) {
            __GlobalContext __ctx = ((__GlobalContext)(GlobalContext));
            this.CaretRow = -1;
            this.CaretOffset = 0L;
            this.CaretColumn = -1;
            this.CaretLine = 0L;
            this.AnchorColumn = -1;
            this.AnchorRow = -1;
            this.CaretPositionState = new ElementStateArrayStruct(GlobalContext);
            this.LeftBound = 0L;
            this.RightBound = 0L;
            this.TopBound = 0L;
            this.BottomBound = 0L;
            this.Stamp = 0L;
        }
        
        public virtual object __getDeepCopy(IGlobalContext GlobalContext) {
            __GlobalContext __ctx = ((__GlobalContext)(GlobalContext));
            CaretState __deepCopy = new CaretState(GlobalContext);
            __deepCopy.__MOVE(this, GlobalContext);
            return __deepCopy;
        }
        
        public virtual void __MOVE(object obj, IGlobalContext GlobalContext) {
            CaretState __x = ((CaretState)(obj));
            this.CaretRow = __x.CaretRow;
            this.CaretOffset = __x.CaretOffset;
            this.CaretColumn = __x.CaretColumn;
            this.CaretLine = __x.CaretLine;
            this.AnchorColumn = __x.AnchorColumn;
            this.AnchorRow = __x.AnchorRow;
            // CaretPositionState is the only member that is deep-copied; every other field is a
            // value type and is assigned directly.
            this.CaretPositionState = ((ElementStateArrayStruct)(__x.CaretPositionState.__getDeepCopy(GlobalContext)));
            this.LeftBound = __x.LeftBound;
            this.RightBound = __x.RightBound;
            this.TopBound = __x.TopBound;
            this.BottomBound = __x.BottomBound;
            this.Stamp = __x.Stamp;
        }
        
        public virtual bool Reset(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext) {
            this.__init(GlobalContext);
            bool retval = false;
            return retval;
        }
    }
    
    /// <summary>
    /// Stores Length, IsTruncated and Encoding beside Text as separate fields. No code in this
    /// class derives Length from Text, so keeping the two consistent is up to whoever writes them.
    /// </summary>
    public class TextBuffer2 {
        
        public __IecString Text;
        
        public short Length;
        
        public bool IsTruncated;
        
        public short Encoding;
        
        public TextBuffer2(IGlobalContext GlobalContext) {
            __GlobalContext __ctx = ((__GlobalContext)(GlobalContext));
            this.Reset(false, false, GlobalContext);
        }
        
        public virtual void __init(IGlobalContext GlobalContext) {
            __GlobalContext __ctx = ((__GlobalContext)(GlobalContext));
            this.Text = new __IecString(255);
            this.Length = 0;
            this.IsTruncated = false;
            this.Encoding = 0;
        }
        
        public virtual object __getDeepCopy(IGlobalContext GlobalContext) {
            __GlobalContext __ctx = ((__GlobalContext)(GlobalContext));
            TextBuffer2 __deepCopy = new TextBuffer2(GlobalContext);
            __deepCopy.__MOVE(this, GlobalContext);
            return __deepCopy;
        }
        
        public virtual void __MOVE(object obj, IGlobalContext GlobalContext) {
            TextBuffer2 __x = ((TextBuffer2)(obj));
            // Text is filled in place through __IecString.__MOVE instead of being reassigned, so
            // this instance keeps the Text object created in __init with the argument 255.
            this.Text.__MOVE(__x.Text);
            this.Length = __x.Length;
            this.IsTruncated = __x.IsTruncated;
            this.Encoding = __x.Encoding;
        }
        
        public virtual bool Reset(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext) {
            this.__init(GlobalContext);
            bool retval = false;
            return retval;
        }
    }
    
    /// <summary>
    /// Has no state and an empty constructor; because the members are const, they are read as
    /// EditFlags.Default and EditFlags.Alternate without an instance.
    /// </summary>
    public class EditFlags {
        
        public const short Default = 0;
        
        public const short Alternate = 1;
        
        public EditFlags() {
        }
    }
    
    /// <summary>
    /// Pairs names with client objects in two parallel arrays indexed alike. Slot i is in use
    /// unless both Names[i] and Elements[i] equal __ctx.Visuelembase.Elements.Null. FirstFreeIndex is kept
    /// as the lowest such free slot, or Count when none is free below Count.
    /// </summary>
    public class ClientRegistry {
        
        /// <summary>
        /// Changed only by SetEntry, __init and __MOVE. FindFreeSlot relies on it without
        /// rescanning, so any write to the arrays that bypasses SetEntry can leave it stale.
        /// </summary>
        public short FirstFreeIndex;
        
        /// <summary>
        /// __init sets Names and Elements to null, so both arrays must be assigned before any
        /// method that indexes them runs; otherwise indexing throws NullReferenceException.
        /// </summary>
        public __IecString[] Names;
        
        public ClientData2[] Elements;
        
        /// <summary>
        /// Upper bound for every search and for GetElement, which look only at indices 0 through
        /// Count-1. Count must not exceed either array's length, or those loops throw
        /// IndexOutOfRangeException.
        /// </summary>
        public short Count;
        
        public ClientRegistry(IGlobalContext GlobalContext) {
            __GlobalContext __ctx = ((__GlobalContext)(GlobalContext));
            this.Reset(false, false, GlobalContext);
        }
        
        public virtual void __init(IGlobalContext GlobalContext) {
            __GlobalContext __ctx = ((__GlobalContext)(GlobalContext));
            this.FirstFreeIndex = 0;
            this.Names = null;
            this.Elements = null;
            this.Count = 0;
        }
        
        public virtual object __getDeepCopy(IGlobalContext GlobalContext) {
            __GlobalContext __ctx = ((__GlobalContext)(GlobalContext));
            ClientRegistry __deepCopy = new ClientRegistry(GlobalContext);
            __deepCopy.__MOVE(this, GlobalContext);
            return __deepCopy;
        }
        
        public virtual void __MOVE(object obj, IGlobalContext GlobalContext) {
            ClientRegistry __x = ((ClientRegistry)(obj));
            this.FirstFreeIndex = __x.FirstFreeIndex;
            // The arrays are copied by reference, so a deep copy shares Names and Elements with
            // its source and an entry set through one is visible in the other. FirstFreeIndex and
            // Count, however, are independent copies and can drift apart.
            this.Names = __x.Names;
            this.Elements = __x.Elements;
            this.Count = __x.Count;
        }
        
        public virtual bool Reset(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext) {
            this.__init(GlobalContext);
            bool retval = false;
            return retval;
        }
        
        /// <summary>
        /// Clears the slot only when the name resolves to this exact element. If the name is
        /// unknown or points at another element, nothing changes. Example: slot 2 holds name "a"
        /// with client X; RemoveElement(Y, "a") leaves slot 2 alone, while RemoveElement(X, "a")
        /// passes null name and client to SetEntry for index 2.
        /// </summary>
        public virtual void RemoveElement(ClientData2 element, __IecString name, IGlobalContext GlobalContext) {
            __GlobalContext __ctx = ((__GlobalContext)(GlobalContext));
            short index = 0;
            ClientData2 found = null;
            index = this.IndexOfName(name, GlobalContext);
            if ((0 <= index)) {
                found = this.GetElement(index, GlobalContext);
                if (((found == element) == true)) {
                    this.SetEntry(index, null, null, GlobalContext);
                }
            }
        }
        
        public virtual void NotifyChanged(bool inCopyCode, IGlobalContext GlobalContext) {
        }
        
        /// <summary>
        /// Writes both arrays before adjusting FirstFreeIndex. index is not checked against Count,
        /// and an index outside the arrays throws IndexOutOfRangeException. Example: Count=3,
        /// FirstFreeIndex=1 and slot 2 in use; SetEntry(1, "a", c) fills slot 1, the rescan finds
        /// slots 1 and 2 occupied, and FirstFreeIndex becomes 3.
        /// </summary>
        public virtual void SetEntry(short index, __IecString name, ClientData2 client, IGlobalContext GlobalContext) {
            __GlobalContext __ctx = ((__GlobalContext)(GlobalContext));
            short i = 0;
            this.Names[index] = name;
            this.Elements[index] = client;
            // A free entry below the current lowest free slot becomes the new lowest free slot
            // directly, with no scan needed.
            if ((((__ctx.Visuelembase.Elements.Null == name) 
                        && (__ctx.Visuelembase.Elements.Null == client)) 
                        && (index < this.FirstFreeIndex))) {
                this.FirstFreeIndex = index;
            }
            else {
                i = this.FirstFreeIndex;
                // The rescan starts at FirstFreeIndex rather than 0 because no free slot lies
                // below it. A write at or above that index can only fill that slot or leave it
                // free, so the first free slot found from there is the new lowest.
                for (; ((i <= (this.Count - 1)) 
                            == true); i = ((short)((i + 1)))) {
                    if (((__ctx.Visuelembase.Elements.Null == this.Names[i]) 
                                && (__ctx.Visuelembase.Elements.Null == this.Elements[i]))) {
                        break;
                    }
                }
                // When no free slot remains, i ends at Count, which FindFreeSlot reads as having
                // no free slot below Count. If FirstFreeIndex already exceeded Count-1, the loop
                // never runs and the value stays as it was.
                this.FirstFreeIndex = i;
            }
        }
        
        /// <summary>
        /// Returns false in this class, so FindFreeSlot gives -1 once FirstFreeIndex reaches Count;
        /// because the method is virtual, a subclass may override that outcome.
        /// </summary>
        public virtual bool HasPendingEntries(IGlobalContext GlobalContext) {
            bool retval = false;
            return retval;
        }
        
        /// <summary>
        /// Tests each slot up to Count-1 with == and returns the first match, so a client stored in
        /// several slots is found only at its lowest index. Returns -1 when the client is absent or
        /// Count is 0.
        /// </summary>
        public virtual short IndexOfElement(ClientData2 client, IGlobalContext GlobalContext) {
            short retval = 0;
            short i = 0;
            i = 0;
            for (; ((i <= (this.Count - 1)) == true); i = ((short)((i + 1)))) {
                if (((this.Elements[i] == client) == true)) {
                    retval = i;
                    return retval;
                }
            }
            retval = -1;
            return retval;
        }
        
        /// <summary>
        /// Linear search for a name. Slots whose stored name equals __ctx.Visuelembase.Elements.Null are
        /// skipped, and a name equal to that value never matches. -1 means not found.
        /// </summary>
        public virtual short IndexOfName(__IecString name, IGlobalContext GlobalContext) {
            __GlobalContext __ctx = ((__GlobalContext)(GlobalContext));
            short retval = 0;
            short i = 0;
            i = 0;
            for (; ((i <= (this.Count - 1)) == true); i = ((short)((i + 1)))) {
                if (((__ctx.Visuelembase.Elements.Null != name) 
                            && (__ctx.Visuelembase.Elements.Null != this.Names[i]))) {
                    if ((this.Names[i].Equals(name) == true)) {
                        retval = i;
                        return retval;
                    }
                }
            }
            retval = -1;
            return retval;
        }
        
        /// <summary>
        /// Bounds are checked against Count, not the array length. Index -1, the not-found value
        /// from the searches, and any index at or above Count give null instead of throwing.
        /// Example: with Count=3, index 2 returns Elements[2] and index 3 returns null.
        /// </summary>
        public virtual ClientData2 GetElement(short index, IGlobalContext GlobalContext) {
            __GlobalContext __ctx = ((__GlobalContext)(GlobalContext));
            ClientData2 retval = null;
            if (((index < 0) 
                        || (index >= this.Count))) {
                retval = null;
            }
            else {
                retval = this.Elements[index];
            }
            return retval;
        }
        
        /// <summary>
        /// Returns FirstFreeIndex without rescanning, so the result is only as accurate as
        /// SetEntry's bookkeeping. Example: FirstFreeIndex=2 with Count=5 gives 2; FirstFreeIndex=5
        /// with Count=5 falls through to HasPendingEntries, which returns false here, giving -1.
        /// </summary>
        public virtual short FindFreeSlot(IGlobalContext GlobalContext) {
            short retval = 0;
            if ((this.FirstFreeIndex < this.Count)) {
                retval = this.FirstFreeIndex;
            }
            else {
                if ((this.HasPendingEntries(GlobalContext) == true)) {
                    retval = this.FirstFreeIndex;
                }
                else {
                    retval = -1;
                }
            }
            return retval;
        }
        
        public virtual long GetEntryHandle(__IecString name, IGlobalContext GlobalContext) {
            long retval = 0L;
            return retval;
        }
        
        public virtual bool Initialize(short capacity, IGlobalContext GlobalContext) {
            bool retval = false;
            return retval;
        }
        
        /// <summary>
        /// Returns true only when the name is already registered to a different element whose entry
        /// does not equal __ctx.Visuelembase.Elements.Null. An unregistered name gives false, and so does
        /// the name held by this very element.
        /// </summary>
        public virtual bool IsNameAvailable(ClientData2 element, __IecString name, IGlobalContext GlobalContext) {
            __GlobalContext __ctx = ((__GlobalContext)(GlobalContext));
            bool retval = false;
            short index = 0;
            ClientData2 found = null;
            index = this.IndexOfName(name, GlobalContext);
            if ((0 > index)) {
                retval = false;
            }
            else {
                found = this.GetElement(index, GlobalContext);
                retval = ((__ctx.Visuelembase.Elements.Null != found) 
                            && ((found == element) != true));
            }
            return retval;
        }
        
        /// <summary>
        /// Clears only the first slot holding this client. A client registered under two names
        /// keeps its second entry and needs another call to remove it. An unknown client is
        /// ignored.
        /// </summary>
        public virtual void ClientDestroyed(ClientData2 client, IGlobalContext GlobalContext) {
            __GlobalContext __ctx = ((__GlobalContext)(GlobalContext));
            short i = 0;
            i = this.IndexOfElement(client, GlobalContext);
            if ((0 <= i)) {
                this.SetEntry(i, null, null, GlobalContext);
            }
        }
        
        public virtual void Compact(IGlobalContext GlobalContext) {
        }
        
        /// <summary>
        /// A name that is already registered reuses its slot, and the element there is replaced
        /// whoever owned it. Example: slot 0 holds "a", and Register(Z, "a") makes Z the element of
        /// slot 0. A new name takes FindFreeSlot's index. If that index is -1, the call returns
        /// without storing anything and without signalling failure.
        /// </summary>
        public virtual void Register(ClientData2 element, __IecString name, IGlobalContext GlobalContext) {
            short index = 0;
            index = this.IndexOfName(name, GlobalContext);
            if ((0 > index)) {
                index = this.FindFreeSlot(GlobalContext);
            }
            if ((0 <= index)) {
                this.SetEntry(index, name, element, GlobalContext);
            }
        }
    }
    
    public class AccessMode {
        
        public const short None = 0;
        
        public const short Read = 1;
        
        public const short Write = 2;
        
        public AccessMode() {
        }
    }
    
    public class FontSettings {
        
        public __IecString FontName;
        
        public short FontSize;
        
        public FontSettings(IGlobalContext GlobalContext) {
            __GlobalContext __ctx = ((__GlobalContext)(GlobalContext));
            this.Reset(false, false, GlobalContext);
        }
        
        public virtual void __init(IGlobalContext GlobalContext) {
            __GlobalContext __ctx = ((__GlobalContext)(GlobalContext));
            this.FontName = new __IecString("Courier New");
            this.FontSize = 12;
        }
        
        public virtual object __getDeepCopy(IGlobalContext GlobalContext) {
            __GlobalContext __ctx = ((__GlobalContext)(GlobalContext));
            FontSettings __deepCopy = new FontSettings(GlobalContext);
            __deepCopy.__MOVE(this, GlobalContext);
            return __deepCopy;
        }
        
        public virtual void __MOVE(object obj, IGlobalContext GlobalContext) {
            FontSettings __x = ((FontSettings)(obj));
            // FontName is filled in place through __IecString.__MOVE, so this instance keeps its
            // own string object and does not share the source's.
            this.FontName.__MOVE(__x.FontName);
            this.FontSize = __x.FontSize;
        }
        
        /// <summary>
        /// Sums two terms, each passed through __Rotate.ror with the arguments 1 and 32. The result
        /// depends only on FontName's own checksum and on FontSize.
        /// </summary>
        public virtual long __checksum() {
            long checksum = 0L;
            checksum = (checksum + __Rotate.ror(this.FontName.__checksum(), 1, 32));
            checksum = (checksum + __Rotate.ror(this.FontSize, 1, 32));
            return checksum;
        }
        
        public virtual bool Reset(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext) {
            this.__init(GlobalContext);
            bool retval = false;
            return retval;
        }
    }
    
    /// <summary>
    /// __MOVE deep-copies the five sub-elements, so each copy owns them. PrimaryView and
    /// SecondaryView are null after __init and are copied by reference, so a copy points at the
    /// same bindings as its source.
    /// </summary>
    public class EditorComponents {
        
        public FlagTextElement Clipboard;
        
        public StringBindingElement Search;
        
        public TextElementBase Keyboard;
        
        public LinkedTextElement Mouse;
        
        public LabeledElement ErrorHandling;

        public OnlineVariableBinding PrimaryView;

        public OnlineVariableBinding SecondaryView;
        
        public EditorComponents(IGlobalContext GlobalContext) {
            __GlobalContext __ctx = ((__GlobalContext)(GlobalContext));
            this.Reset(false, false, GlobalContext);
        }
        
        public virtual void __init(IGlobalContext GlobalContext) {
            __GlobalContext __ctx = ((__GlobalContext)(GlobalContext));
            this.Clipboard = new FlagTextElement(GlobalContext);
            this.Search = new StringBindingElement(GlobalContext);
            this.Keyboard = new TextElementBase(GlobalContext);
            this.Mouse = new LinkedTextElement(GlobalContext);
            this.ErrorHandling = new LabeledElement(GlobalContext);
            this.PrimaryView = null;
            this.SecondaryView = null;
        }
        
        public virtual object __getDeepCopy(IGlobalContext GlobalContext) {
            __GlobalContext __ctx = ((__GlobalContext)(GlobalContext));
            EditorComponents __deepCopy = new EditorComponents(GlobalContext);
            __deepCopy.__MOVE(this, GlobalContext);
            return __deepCopy;
        }
        
        public virtual void __MOVE(object obj, IGlobalContext GlobalContext) {
            EditorComponents __x = ((EditorComponents)(obj));
            this.Clipboard = ((FlagTextElement)(__x.Clipboard.__getDeepCopy(GlobalContext)));
            this.Search = ((StringBindingElement)(__x.Search.__getDeepCopy(GlobalContext)));
            this.Keyboard = ((TextElementBase)(__x.Keyboard.__getDeepCopy(GlobalContext)));
            this.Mouse = ((LinkedTextElement)(__x.Mouse.__getDeepCopy(GlobalContext)));
            this.ErrorHandling = ((LabeledElement)(__x.ErrorHandling.__getDeepCopy(GlobalContext)));
            this.PrimaryView = __x.PrimaryView;
            this.SecondaryView = __x.SecondaryView;
        }
        
        public virtual bool Reset(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext) {
            this.__init(GlobalContext);
            bool retval = false;
            return retval;
        }
    }
    
    public class ViewFlags {
        
        public const short Disabled = 0;
        
        public const short Enabled = 1;
        
        public ViewFlags() {
        }
    }
    
    public class ViewportState {
        
        public short Zoom;
        
        public short Offset;
        
        public ViewportState(IGlobalContext GlobalContext) {
            __GlobalContext __ctx = ((__GlobalContext)(GlobalContext));
            this.Reset(false, false, GlobalContext);
        }
        
        public virtual void __init(IGlobalContext GlobalContext) {
            __GlobalContext __ctx = ((__GlobalContext)(GlobalContext));
            this.Zoom = 1;
            this.Offset = 0;
        }
        
        public virtual object __getDeepCopy(IGlobalContext GlobalContext) {
            __GlobalContext __ctx = ((__GlobalContext)(GlobalContext));
            ViewportState __deepCopy = new ViewportState(GlobalContext);
            __deepCopy.__MOVE(this, GlobalContext);
            return __deepCopy;
        }
        
        public virtual void __MOVE(object obj, IGlobalContext GlobalContext) {
            ViewportState __x = ((ViewportState)(obj));
            this.Zoom = __x.Zoom;
            this.Offset = __x.Offset;
        }
        
        public virtual bool Reset(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext) {
            this.__init(GlobalContext);
            bool retval = false;
            return retval;
        }
    }
    
    /// <summary>
    /// Start and End reset to 0 and Owner to null. The query methods return fixed values (false, 0
    /// or null) and the void methods leave the fields untouched, so nothing here computes a layout
    /// from Start and End.
    /// </summary>
    public class LineLayout {
        
        public long Start;
        
        public long End;
        
        public InputState Owner;
        
        public LineLayout(IGlobalContext GlobalContext) {
            __GlobalContext __ctx = ((__GlobalContext)(GlobalContext));
            this.Reset(false, false, GlobalContext);
        }
        
        public virtual void __init(IGlobalContext GlobalContext) {
            __GlobalContext __ctx = ((__GlobalContext)(GlobalContext));
            this.Start = 0L;
            this.End = 0L;
            this.Owner = null;
        }
        
        public virtual object __getDeepCopy(IGlobalContext GlobalContext) {
            __GlobalContext __ctx = ((__GlobalContext)(GlobalContext));
            LineLayout __deepCopy = new LineLayout(GlobalContext);
            __deepCopy.__MOVE(this, GlobalContext);
            return __deepCopy;
        }
        
        public virtual void __MOVE(object obj, IGlobalContext GlobalContext) {
            LineLayout __x = ((LineLayout)(obj));
            this.Start = __x.Start;
            this.End = __x.End;
            // Owner is copied by reference, so a copied layout still points at the same InputState
            // as the original.
            this.Owner = __x.Owner;
        }
        
        public virtual bool Reset(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext) {
            this.__init(GlobalContext);
            bool retval = false;
            return retval;
        }
        
        public virtual bool IsEmpty(IGlobalContext GlobalContext) {
            bool retval = false;
            return retval;
        }
        
        public virtual void Refresh(IGlobalContext GlobalContext) {
        }
        
        public virtual short GetLength( bool includeWrapped, IGlobalContext GlobalContext) {
            short retval = 0;
            return retval;
        }
        
        public virtual void Layout(IGlobalContext GlobalContext) {
        }
        
        public virtual void Initialize(TextBuffer buffer, InputState owner, IGlobalContext GlobalContext) {
        }
        
        public virtual bool HasWrapped(IGlobalContext GlobalContext) {
            bool retval = false;
            return retval;
        }
        
        /// <summary>
        /// Returns null for every line number, so callers must check for null before reading
        /// characters.
        /// </summary>
        public virtual char[] GetLineChars( short line, IGlobalContext GlobalContext) {
            char[] retval = null;
            return retval;
        }
    }
    
    /// <summary>
    /// Five const codes, 0 through 4. The class holds no state, and the codes are read through the
    /// type name.
    /// </summary>
    public class CursorMode {
        
        public const short Insert = 0;
        
        public const short Overwrite = 1;
        
        public const short Select = 2;
        
        public const short Drag = 3;
        
        public const short Idle = 4;
        
        public CursorMode() {
        }
    }
    
    /// <summary>
    /// Unlike the const holders above, these codes are instance fields. They fall into numeric
    /// blocks 0-7, 10-16, 100-106, 110-111, 120-123 and 130-133, with no codes at 8, 9 or 17
    /// through 99; all values are distinct.
    /// </summary>
    public class CommandIds {
        
        public short CmdLeft;
        
        public short CmdRight;
        
        public short CmdUp;
        
        public short CmdDown;
        
        public short CmdHome;
        
        public short CmdEnd;
        
        public short CmdPageUp;
        
        public short CmdPageDown;
        
        public short CmdCopy;
        
        public short CmdCut;
        
        public short CmdPaste;
        
        public short CmdUndo;
        
        public short CmdRedo;
        
        public short CmdSelectAll;
        
        public short CmdDelete;
        
        public short CmdFind;
        
        public short CmdReplace;
        
        public short CmdGoToLine;
        
        public short CmdIndent;
        
        public short CmdOutdent;
        
        public short CmdComment;
        
        public short CmdUncomment;
        
        public short CmdBookmark;
        
        public short CmdClearBookmark;
        
        public short CmdZoomIn;
        
        public short CmdZoomOut;
        
        public short CmdZoomReset;
        
        public short CmdRefresh;
        
        public short CmdMacroStart;
        
        public short CmdMacroStop;
        
        public short CmdMacroPlay;
        
        public short CmdMacroRecord;
        
        /// <summary>
        /// Codes are assigned here and not in __Init, so calling __Init does not restore a field
        /// that was changed later. Each instance carries its own copy of every value.
        /// </summary>
        public CommandIds(IGlobalContext GlobalContext) {
            this.CmdLeft = 0;
            this.CmdRight = 1;
            this.CmdUp = 2;
            this.CmdDown = 3;
            this.CmdHome = 4;
            this.CmdEnd = 5;
            this.CmdPageUp = 6;
            this.CmdPageDown = 7;
            this.CmdCopy = 10;
            this.CmdCut = 11;
            this.CmdPaste = 12;
            this.CmdUndo = 13;
            this.CmdRedo = 14;
            this.CmdSelectAll = 15;
            this.CmdDelete = 16;
            this.CmdFind = 100;
            this.CmdReplace = 101;
            this.CmdGoToLine = 102;
            this.CmdIndent = 103;
            this.CmdOutdent = 104;
            this.CmdComment = 105;
            this.CmdUncomment = 106;
            this.CmdBookmark = 110;
            this.CmdClearBookmark = 111;
            this.CmdZoomIn = 120;
            this.CmdZoomOut = 121;
            this.CmdZoomReset = 122;
            this.CmdRefresh = 123;
            this.CmdMacroStart = 130;
            this.CmdMacroStop = 131;
            this.CmdMacroPlay = 132;
            this.CmdMacroRecord = 133;
        }
        
        public void __Init(IGlobalContext GlobalContext) {
            __GlobalContext __ctx = ((__GlobalContext)(GlobalContext));
        }
    }
}
