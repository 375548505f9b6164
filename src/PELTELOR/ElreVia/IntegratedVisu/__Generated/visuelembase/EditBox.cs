/*
 * Small state holders for visualisation elements, plus an edit-box tooltip handler and a text
 * reader. ElementHolder keeps a client data reference and reads its drawing state, and
 * ElementValueHolder pairs an element with a zoom transform, a timestamp and an active flag.
 * TooltipHandler is driven by three calls: Reset arms it from the input tracker, HandleMouseEvent
 * records the tooltip area and adds earlier areas to a rectangle list, and ShowTooltip writes the
 * tooltip once the pointer has rested past a timeout. CharTextReader reads a character array as
 * byte codes and extracts the first format specification from it. Every class builds itself the
 * same way: the constructor calls InitializeState, which calls __init, and __getDeepCopy creates a
 * fresh instance and then fills it with __MOVE.
 */
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase
{
    using System;

    using PELTELOR.ElreVia.VisuGenerated;
    using PELTELOR.ElreVia.ConvertedIECCode;
    using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;
    using PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler;

    /// <summary>
    /// Holds one ClientData2 reference. Element is null after __init, and GetOwnerContext
    /// dereferences it, so SetElement must be called before GetOwnerContext.
    /// </summary>
    public class ElementHolder : IElementOwner
    {
        public ClientData2 Element;

        public ElementHolder(IGlobalContext GlobalContext) { __GlobalContext __GCtx = (__GlobalContext)GlobalContext; InitializeState(false, false, GlobalContext); }

        public virtual void __init(IGlobalContext GlobalContext) { __GlobalContext __GCtx = (__GlobalContext)GlobalContext; Element = null; }

        public virtual object __getDeepCopy(IGlobalContext GlobalContext) { __GlobalContext __GCtx = (__GlobalContext)GlobalContext; ElementHolder retValue = new ElementHolder(GlobalContext); retValue.__MOVE(this, GlobalContext); return retValue; }

        /// <summary>
        /// Copies the reference only, so a copy made by __getDeepCopy shares the same ClientData2
        /// object as its source.
        /// </summary>
        public virtual void __MOVE(object obj, IGlobalContext GlobalContext) { ElementHolder __src = (ElementHolder)obj; Element = __src.Element; }

        public virtual bool InitializeState(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext) { __init(GlobalContext); bool result = false; return result; }

        public virtual void SetElement(ClientData2 element, IGlobalContext GlobalContext) { Element = element; }

        public virtual void Tick(IGlobalContext GlobalContext) { return; }

        /// <summary>
        /// The ZoomTransform built first is only a default; it is replaced at once by the drawing
        /// state read through Element's global data.
        /// </summary>
        public virtual ZoomTransform GetOwnerContext(IGlobalContext GlobalContext) { ZoomTransform result = new ZoomTransform(GlobalContext); result = Element.GlobalData.DrawingContext.GetDrawState(GlobalContext); return result; }

    }
    /// <summary>
    /// After __init the element is null, Value is a new transform, the timestamp is 0 and the flag
    /// is false.
    /// </summary>
    public class ElementValueHolder
    {
        public IVisualElementIEC Element;

        public ZoomTransform Value;

        public long Timestamp;

        public Boolean IsActive;

        public ElementValueHolder(IGlobalContext GlobalContext) { __GlobalContext __GCtx = (__GlobalContext)GlobalContext; InitializeState(false, false, GlobalContext); }

        public virtual void __init(IGlobalContext GlobalContext) { __GlobalContext __GCtx = (__GlobalContext)GlobalContext; Element = null; Value = new ZoomTransform(GlobalContext); Timestamp = 0; IsActive = false; }

        public virtual object __getDeepCopy(IGlobalContext GlobalContext) { __GlobalContext __GCtx = (__GlobalContext)GlobalContext; ElementValueHolder retValue = new ElementValueHolder(GlobalContext); retValue.__MOVE(this, GlobalContext); return retValue; }

        /// <summary>
        /// Value is deep-copied, so the source and the copy own separate transforms, while Element
        /// stays a shared reference.
        /// </summary>
        public virtual void __MOVE(object obj, IGlobalContext GlobalContext) { ElementValueHolder __src = (ElementValueHolder)obj; Element = __src.Element; Value = (ZoomTransform)__src.Value.__getDeepCopy(GlobalContext); Timestamp = __src.Timestamp; IsActive = __src.IsActive; }

        public virtual bool InitializeState(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext) { __init(GlobalContext); bool result = false; return result; }

    }
    public class TooltipHandler
    {
        /// <summary>
        /// Area of the most recently reported tooltip. It is added to the rectangle list before it
        /// is overwritten, or when a refresh is due.
        /// </summary>
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle Tooltip;

        /// <summary>
        /// Position taken from the input tracker when the handler is reset or the tooltip is first
        /// shown; it is passed to WriteNamedEntry.
        /// </summary>
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint Context;

        public Boolean TooltipShown;

        /// <summary>
        /// Set whenever the tooltip is hidden or reset. The next pointer event adds Tooltip to the
        /// rectangle list once and then clears this flag.
        /// </summary>
        public Boolean NeedsRefresh;

        /// <summary>
        /// True while Tooltip holds an area that has not yet been handed to the rectangle list.
        /// </summary>
        public Boolean IsPending;

        public TooltipHandler(IGlobalContext GlobalContext) { __GlobalContext __GCtx = (__GlobalContext)GlobalContext; InitializeState(false, false, GlobalContext); }

        public virtual void __init(IGlobalContext GlobalContext) { __GlobalContext __GCtx = (__GlobalContext)GlobalContext; Tooltip = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle(GlobalContext); Context = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext); TooltipShown = false; NeedsRefresh = false; IsPending = false; }

        public virtual object __getDeepCopy(IGlobalContext GlobalContext) { __GlobalContext __GCtx = (__GlobalContext)GlobalContext; TooltipHandler retValue = new TooltipHandler(GlobalContext); retValue.__MOVE(this, GlobalContext); return retValue; }

        public virtual void __MOVE(object obj, IGlobalContext GlobalContext) { TooltipHandler __src = (TooltipHandler)obj; Tooltip = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle)__src.Tooltip.__getDeepCopy(GlobalContext); Context = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint)__src.Context.__getDeepCopy(GlobalContext); TooltipShown = __src.TooltipShown; NeedsRefresh = __src.NeedsRefresh; IsPending = __src.IsPending; }

        public virtual bool InitializeState(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext) { __init(GlobalContext); bool result = false; return result; }

        public virtual void Tick(IGlobalContext GlobalContext) { return; }

        /// <summary>
        /// Hides the tooltip and sets both NeedsRefresh and IsPending, so later events hand Tooltip
        /// to the rectangle list. It then copies the current tracker position and stamps the
        /// tracker's last tick, which ShowTooltip measures against. Always returns false.
        /// </summary>
        public virtual Boolean Reset(VisuInputData inputData, IGlobalContext GlobalContext) { __GlobalContext __GCtx = (__GlobalContext)GlobalContext; bool result = false; TooltipShown = false; NeedsRefresh = true; IsPending = true; Context = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint)inputData.Tracker.CurrentState.__getDeepCopy(GlobalContext); inputData.Tracker.StampLastTick(GlobalContext); return result; }

        /// <summary>
        /// Always returns false, and does nothing while the layers are disabled.
        /// </summary>
        public virtual Boolean HandleMouseEvent(PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent visuEvent, Int16 clientType, RectangleList rectangles, IGlobalContext GlobalContext) { __GlobalContext __GCtx = (__GlobalContext)GlobalContext; Boolean result = false; PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle rectangle = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle(GlobalContext); Int16 scope = 0; if (!__GCtx.Visuelembase.Layers.IsEnabled) { return result; }
            // Client type 4 reads the event rectangle with scope 0; every other client type uses
            // scope 1.
            if (clientType == 4) 
            { scope = 0; }
            else
            { scope = 1; }
             // An akp event with data carries a new tooltip area. Any previous area still pending
             // is added to the list first, so it is not lost when overwritten. The new area is
             // then stored and marked pending.
             if ((visuEvent.Kind == __GCtx.Cmpvisuhandler.HandlerConstants.akp) && (visuEvent.Data != __GCtx.Visuelembase.Elements.Null)) {
                 __GCtx.Visuelembase.ReadEventRectangle(visuEvent, scope, rectangle, GlobalContext);
                 if (IsPending) {
                     rectangles.AddRectangle(Tooltip, GlobalContext);
                     IsPending = false;
                 }
                 Tooltip = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle)rectangle.__getDeepCopy(GlobalContext);
                 IsPending = true;
                 return result;
             }
             else 
            { if (__GCtx.Visuelembase.IsPointerEvent(visuEvent, GlobalContext)) {
                 // For other pointer events the current area is added at most once per hide or
                 // reset. NeedsRefresh is cleared here and is set again only by Reset or by
                 // ShowTooltip's else branch.
                 if (NeedsRefresh) {
                     rectangles.AddRectangle(Tooltip, GlobalContext);
                     NeedsRefresh = false;
                 }
             }
            return result; }
             }

        /// <summary>
        /// Always returns false. The tooltip is written only when an element is under the pointer
        /// and more than TimeoutMs ticks have passed since the tracker's last tick. For example,
        /// with LastTickCount 1000 and TimeoutMs 500, a TickCount of 1600 qualifies, while 1400
        /// falls to the else branch, which hides the tooltip and requests a refresh.
        /// </summary>
        public virtual Boolean ShowTooltip(VisuInputData inputData, RectangleList rectangles, VisuElementProxy proxy, IGlobalContext GlobalContext) { __GlobalContext __GCtx = (__GlobalContext)GlobalContext; Boolean result = false; Char[] tooltipText = null; Int64 entryFlag = 0; if (!__GCtx.Visuelembase.Layers.IsEnabled) { return result; }
            if ((inputData.Tracker.LastElement != __GCtx.Visuelembase.Elements.Null) && ((System.Environment.TickCount - inputData.Tracker.LastTickCount) > __GCtx.Visuelembase.Layers.TimeoutMs)) {
                 // A tooltip that is already shown is written again only when
                 // rectangles.IsRectangleCovered reports its area as covered.
                 if (!TooltipShown || (TooltipShown && rectangles.IsRectangleCovered(Tooltip, GlobalContext))) {
                     // The first showing captures the pointer position once and passes entry flag
                     // 1. Later rewrites keep that position and pass 0.
                     if (!TooltipShown) {
                         Context = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint)inputData.Tracker.CurrentState.__getDeepCopy(GlobalContext);
                         entryFlag = 1;
                     }
                     tooltipText = inputData.Tracker.LastElement.GetTooltip(GlobalContext);
                     // Empty tooltip text writes nothing and leaves TooltipShown unchanged, so the
                     // check runs again on the next call.
                     if (__GCtx.Visuelembase.GetStringLength(tooltipText, GlobalContext) > 0) {
                         proxy.WriteNamedEntry(Context, tooltipText, entryFlag, GlobalContext);
                         TooltipShown = true;
                     }
                 }
             }
            else 
            { TooltipShown = false;
            NeedsRefresh = true; }
             return result; }

    }
    /// <summary>
    /// Single-bit masks from 1 to 128 that can be combined with bitwise OR into one Int16; None is
    /// the empty set.
    /// </summary>
    public class InputFlags
    {
        public const Int16 None = 0;

        public const Int16 Bit0 = 1;

        public const Int16 Bit1 = 2;

        public const Int16 Bit2 = 4;

        public const Int16 Bit3 = 8;

        public const Int16 Bit4 = 16;

        public const Int16 Bit5 = 32;

        public const Int16 Bit6 = 64;

        public const Int16 Bit7 = 128;

        public InputFlags() { }
    }
    /// <summary>
    /// Call Initialize before CharAt or ParseString, because Text starts unset and Length starts at
    /// 0.
    /// </summary>
    public class CharTextReader
    {
        public Char[] Text;

        public Int32 Length;

        /// <summary>
        /// Returned in place of any character above 255, masked to its low byte.
        /// </summary>
        public Int16 FallbackChar;

        public Int16 NullCode;

        public Int16 ConvertOneCode;

        public Int16 ConvertTwoCode;

        public CharTextReader(IGlobalContext GlobalContext) { __GlobalContext __GCtx = (__GlobalContext)GlobalContext; InitializeState(false, false, GlobalContext); }

        public virtual void __init(IGlobalContext GlobalContext) { __GlobalContext __GCtx = (__GlobalContext)GlobalContext; Length = 0; FallbackChar = 255; NullCode = 0; ConvertOneCode = 1; ConvertTwoCode = 2; }

        public virtual object __getDeepCopy(IGlobalContext GlobalContext) { __GlobalContext __GCtx = (__GlobalContext)GlobalContext; CharTextReader retValue = new CharTextReader(GlobalContext); retValue.__MOVE(this, GlobalContext); return retValue; }

        public virtual void __MOVE(object obj, IGlobalContext GlobalContext) { CharTextReader __src = (CharTextReader)obj; Text = __src.Text; Length = __src.Length; FallbackChar = __src.FallbackChar; NullCode = __src.NullCode; ConvertOneCode = __src.ConvertOneCode; ConvertTwoCode = __src.ConvertTwoCode; }

        public virtual bool InitializeState(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext) { __init(GlobalContext); bool result = false; return result; }

        public virtual void Tick(IGlobalContext GlobalContext) { return; }

        /// <summary>
        /// Returns 0 when Text is null or index exceeds Length, so callers treat 0 as the end of
        /// the text. Characters up to 255 are converted to a byte; larger ones become FallbackChar
        /// &amp; 255.
        /// </summary>
        public virtual Int16 CharAt(Int16 index, IGlobalContext GlobalContext) { __GlobalContext __GCtx = (__GlobalContext)GlobalContext; Int16 result = 0; if (Text == __GCtx.Visuelembase.Elements.Null) {
                 return result;
             }
             if (index > Length) {
                 return result;
             }
             Char[] chars = Text; if (chars[index] > 255) {
                 result = (Int16)(FallbackChar & 255);
             }
             else 
            { result = (Int16)(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.WORD_TO_BYTE(chars[index]) & 255); }
             return result; }

        /// <summary>
        /// Returns only the first format specification. Ordinary characters are skipped and a
        /// doubled Percent is skipped as an escape. A single Percent starts the result, and each
        /// following character is appended until one of the 14 format codes has been appended,
        /// which ends the scan. Example: for "a%x" the scan skips 'a', sees Percent followed by the
        /// LowerX code, sets the result to PercentSign, then appends that code, sets conversion to
        /// ConvertOneCode and stops.
        /// </summary>
        public virtual PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString ParseString(PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper conversion, IGlobalContext GlobalContext) { __GlobalContext __GCtx = (__GlobalContext)GlobalContext; PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString result = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(); Int16 index = 0; Int16 code = 0; Boolean inFormat = false; Boolean found = false; PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString charString = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(1); Int16[] formatChars = null; formatChars = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ArrayCopy.__CREATE_4(new Int32 [] {14}, GlobalContext); formatChars[0] = __GCtx.Visuelembase.Delimiters.LowerD; formatChars[1] = __GCtx.Visuelembase.Delimiters.LowerE; formatChars[2] = __GCtx.Visuelembase.Delimiters.LowerF; formatChars[3] = __GCtx.Visuelembase.Delimiters.LowerG; formatChars[4] = __GCtx.Visuelembase.Delimiters.LowerI; formatChars[5] = __GCtx.Visuelembase.Delimiters.LowerO; formatChars[6] = __GCtx.Visuelembase.Delimiters.LowerP; formatChars[7] = __GCtx.Visuelembase.Delimiters.LowerS; formatChars[8] = __GCtx.Visuelembase.Delimiters.LowerU; formatChars[9] = __GCtx.Visuelembase.Delimiters.LowerX; formatChars[10] = __GCtx.Visuelembase.Delimiters.UpperE; formatChars[11] = __GCtx.Visuelembase.Delimiters.UpperG; formatChars[12] = __GCtx.Visuelembase.Delimiters.UpperS; formatChars[13] = __GCtx.Visuelembase.Delimiters.UpperX; Int16 i = 0; if (Text == __GCtx.Visuelembase.Elements.Null) {
                 return result;
             }
             code = (Int16)(CharAt(index, GlobalContext) & 255);
             while (code != 0) {
                 if (!inFormat) {
                     if (code == __GCtx.Visuelembase.Delimiters.Percent) {
                         code = (Int16)(CharAt((Int16)(index + 1), GlobalContext) & 255);
                         // A Percent as the last character returns the result as it stands, which
                         // is empty if no specification has started.
                         if (code == 0) {
                             return result;
                         }
                         if (code == __GCtx.Visuelembase.Delimiters.Percent) {
                             // The second Percent is stepped over here and the first by the loop's
                             // own increment, so the pair adds nothing to the result.
                             index++;
                         }
                         else 
                        { inFormat = true;
                        // The result is replaced rather than appended to, so it always begins with
                        // PercentSign.
                        result.__MOVE(__GlobalContext.PercentSign); }
                         }
                     }
                 else 
                { for (i = 0; i <= 13; i++) {
                     if (code == formatChars[i]) {
                         found = true;
                         // conversion is set only for the LowerO code (ConvertTwoCode) and for
                         // LowerX or UpperX (ConvertOneCode); other format codes leave the
                         // caller's value unchanged.
                         if (code == __GCtx.Visuelembase.Delimiters.LowerO) {
                             conversion.value = (Int16)(ConvertTwoCode);
                         }
                         else 
                        { if ((code == __GCtx.Visuelembase.Delimiters.LowerX) || (code == __GCtx.Visuelembase.Delimiters.UpperX)) {
                             conversion.value = (Int16)(ConvertOneCode);
                         } }
                        break;
                     }
                 }
                 charString.setCharacter(0, code);
                 result.__MOVE(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString.__CONCAT(result, charString));
                 // Until a format code appears the loop keeps appending, so an unterminated
                 // specification returns everything from the Percent up to the terminator.
                 if (found) {
                     break;
                 } }
                index++;
                 code = (Int16)(CharAt(index, GlobalContext) & 255);
                }
             return result; }

        /// <summary>
        /// Length is updated only for non-null text. Passing null keeps the previous Length, while
        /// CharAt and ParseString then return 0 or an empty result.
        /// </summary>
        public virtual void Initialize(Char[] text, IGlobalContext GlobalContext) { __GlobalContext __GCtx = (__GlobalContext)GlobalContext; Text = text; if (Text != __GCtx.Visuelembase.Elements.Null) {
                 Length = __GCtx.Visuelembase.GetStringLength(Text, GlobalContext);
             } }
    }
}
