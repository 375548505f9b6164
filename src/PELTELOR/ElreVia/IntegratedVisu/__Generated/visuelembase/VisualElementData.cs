/*
 * Holds per-element data and helper types for the visual element base. VisualElementData keeps an
 * element's frame, colors, priority, flags and id, and forwards input, position, property and
 * measure requests through the __GlobalContext's Visuelembase, using the client's DialogState as
 * the working state. ChangeTracker caches the last frame, color and font values so callers can
 * tell whether new values differ. ElementBinding links redraw requests to the client's focus and
 * timers, and StringTokenizer splits a string on delimiter characters. The stateful classes share
 * one pattern: the constructor calls ResetState, which calls __init to set defaults, and
 * __getDeepCopy builds a fresh instance and fills it with __MOVE.
 */
using System;
using System.Linq;
using VisuPoint = PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint;
using VisuEvent = PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent;
using VisuRectangle = PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle;
using IecString = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString;
using PELTELOR.ElreVia.IntegratedVisu.__Generated;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;
using PELTELOR.ElreVia.ConvertedIECCode;
using PELTELOR.ElreVia.VisuGenerated;

namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase
{
    /// <summary>
    /// Pairs an Index with a VisuRectangle Handler. A new slot starts at Index 0 with the default
    /// Handler, because the constructor runs ResetState, which runs __init.
    /// </summary>
    public class BindingSlot
    {
        public long Index;
        public VisuRectangle Handler;
        public BindingSlot(IGlobalContext GlobalContext)
        {
            __GlobalContext __GlobalContext = (__GlobalContext)GlobalContext;
            this.ResetState(false, false, GlobalContext);
        }
        public virtual void __init(IGlobalContext GlobalContext) {
            __GlobalContext __GlobalContext = (__GlobalContext)GlobalContext;
            this.Index = 0;
            this.Handler = default(VisuRectangle);
        }
        /// <summary>
        /// Builds a new slot, whose constructor applies the defaults, then overwrites them with
        /// __MOVE, so the copy ends with this slot's Index and Handler.
        /// </summary>
        public virtual object __getDeepCopy(IGlobalContext GlobalContext) {
            __GlobalContext __GlobalContext = (__GlobalContext)GlobalContext;
            BindingSlot __tmp = new BindingSlot(GlobalContext);
            __tmp.__MOVE(this, GlobalContext);
            return (object)__tmp;
        }

        /// <summary>
        /// Copies both fields by assignment. obj must be a BindingSlot, or the cast throws
        /// InvalidCastException.
        /// </summary>
        public virtual void __MOVE(object obj, IGlobalContext GlobalContext) {
            BindingSlot __obj = (BindingSlot)obj;
            this.Index = __obj.Index;
            this.Handler = __obj.Handler;
        }
        /// <summary>
        /// Both flags are ignored: every call reruns __init and returns false.
        /// </summary>
        public virtual bool ResetState(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext) {
            this.__init(GlobalContext);
            bool functionresult;
            functionresult = false;
            return (bool)functionresult;
        }
    }
    /// <summary>
    /// Names the style indices and the style color keys for element, button and scrollbar colors.
    /// All values are set in the constructor, and __Init leaves them unchanged.
    /// </summary>
    public class StyleKeyNames
    {
        public short DefaultStyleIndex;
        public short BaseStyleIndex;
        public short ButtonStyleIndex;
        public short ScrollbarStyleIndex;
        public IecString BackgroundColorKey;
        public IecString ControlColorKey;
        public IecString ControlHighlightColorKey;
        public IecString ButtonPressedColorKey;
        public IecString ButtonPressedFontColorKey;
        public IecString ScrollbarBackgroundKey;
        public IecString ScrollbarButtonColorKey;
        public IecString ScrollbarScrollAreaColorKey;
        public IecString ScrollbarBackgroundClickColorKey;
        public IecString ScrollbarKnobColorKey;
        public StyleKeyNames(IGlobalContext GlobalContext)
        {
            // DefaultStyleIndex is 3, one past the named indices 0 to 2 set below.
            this.DefaultStyleIndex = (short)3;
            this.BaseStyleIndex = (short)0;
            this.ButtonStyleIndex = (short)1;
            this.ScrollbarStyleIndex = (short)2;
            this.BackgroundColorKey = new IecString("Element-Background-Color");
            this.ControlColorKey = new IecString("Element-Control-Color");
            this.ControlHighlightColorKey = new IecString("Element-Control-HighlightColor");
            this.ButtonPressedColorKey = new IecString("Element-Button-PressedColor");
            this.ButtonPressedFontColorKey = new IecString("Element-Button-PressedFontColor");
            this.ScrollbarBackgroundKey = new IecString("Scrollbar-Background-From-Style");
            this.ScrollbarButtonColorKey = new IecString("Element-Scrollbar-ButtonColor");
            this.ScrollbarScrollAreaColorKey = new IecString("Element-Scrollbar-ScrollAreaColor");
            this.ScrollbarBackgroundClickColorKey = new IecString("Element-Scrollbar-BackgroundClickColor");
            this.ScrollbarKnobColorKey = new IecString("Element-Scrollbar-KnobColor");
        }
        public void __Init(IGlobalContext GlobalContext) {
            __GlobalContext __GlobalContext = (__GlobalContext)GlobalContext;
        }
    }
    /// <summary>
    /// Per-element settings behind IVisuElementRegistry: the Frame look, the Colors, a Priority, a
    /// Flags value that HandleElementInput compares with the mapped event kind, and an Id. Getters
    /// return, and setters store, results of __getDeepCopy rather than the caller's or the field's
    /// own object.
    /// </summary>
    public class VisualElementData : IVisuElementRegistry
    {
        public ElementLookStruct Frame;
        public ColorsStruct Colors;
        public short Priority;
        public long Flags;
        public long Id;
        public VisualElementData(IGlobalContext GlobalContext)
        {
            __GlobalContext __GlobalContext = (__GlobalContext)GlobalContext;
            this.ResetState(false, false, GlobalContext);
        }
        /// <summary>
        /// Defaults: Style 4, border color 1, fill color 0, foreground 4286611584, background
        /// 4294967295, Priority 0 and Flags 0. Id is read from InputActions.CodeGammaTwo of the
        /// shared Visuelembase, so that must already be set up when an instance is built.
        /// </summary>
        public virtual void __init(IGlobalContext GlobalContext) {
            __GlobalContext __GlobalContext = (__GlobalContext)GlobalContext;
            this.Frame = new ElementLookStruct(GlobalContext);
            this.Frame.Style = (int)4;
            this.Frame.BorderColor = 1;
            this.Frame.FillColor = 0;
            this.Colors = new ColorsStruct(GlobalContext);
            this.Colors.Foreground = 4286611584;
            this.Colors.Background = 4294967295;
            this.Priority = (short)0;
            this.Flags = 0;
            this.Id = __GlobalContext.Visuelembase.InputActions.CodeGammaTwo;
        }
        public virtual object __getDeepCopy(IGlobalContext GlobalContext) {
            __GlobalContext __GlobalContext = (__GlobalContext)GlobalContext;
            VisualElementData __tmp = new VisualElementData(GlobalContext);
            __tmp.__MOVE(this, GlobalContext);
            return (object)__tmp;
        }

        public virtual void __MOVE(object obj, IGlobalContext GlobalContext) {
            VisualElementData __obj = (VisualElementData)obj;
            // Frame and Colors are deep-copied while the three scalars are assigned, so this
            // instance gets its own Frame and Colors objects.
            this.Frame = (ElementLookStruct)__obj.Frame.__getDeepCopy(GlobalContext);
            this.Colors = (ColorsStruct)__obj.Colors.__getDeepCopy(GlobalContext);
            this.Priority = __obj.Priority;
            this.Flags = __obj.Flags;
            this.Id = __obj.Id;
        }
        public virtual bool ResetState(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext) {
            this.__init(GlobalContext);
            bool functionresult;
            functionresult = false;
            return (bool)functionresult;
        }
        /// <summary>
        /// Only stores priority, which GetElementIndex later reads back; the result is false on
        /// every call.
        /// </summary>
        public virtual bool IsElementEnabled(short priority, IGlobalContext GlobalContext) {
            bool functionresult;
            functionresult = false;
            this.Priority = priority;
            return (bool)functionresult;
        }
        /// <summary>
        /// Copies Frame in two steps: temp is a copy of Frame and the result is a copy of temp. The
        /// caller therefore receives an object other than Frame itself.
        /// </summary>
        public virtual ElementLookStruct GetElementSize(IGlobalContext GlobalContext) {
            ElementLookStruct temp;
            ElementLookStruct functionresult;
            functionresult = new ElementLookStruct(GlobalContext);
            temp = new ElementLookStruct(GlobalContext);
            temp = (ElementLookStruct)this.Frame.__getDeepCopy(GlobalContext);
            functionresult = (ElementLookStruct)temp.__getDeepCopy(GlobalContext);
            return (ElementLookStruct)functionresult;
        }
        public virtual bool SetElementSize(ElementLookStruct look, IGlobalContext GlobalContext) {
            // look is copied on entry and copied again when stored, so Frame never holds the
            // object the caller passed. The result is always false.
            look = (ElementLookStruct)look.__getDeepCopy(GlobalContext);
            bool functionresult;
            functionresult = false;
            this.Frame = (ElementLookStruct)look.__getDeepCopy(GlobalContext);
            return (bool)functionresult;
        }
        public virtual bool SetElementLayer(ColorsStruct colors, IGlobalContext GlobalContext) {
            // Replaces only Colors, never Frame, with a copy of a copy of colors, as
            // SetElementSize does for looks. The result is always false.
            colors = (ColorsStruct)colors.__getDeepCopy(GlobalContext);
            bool functionresult;
            functionresult = false;
            this.Colors = (ColorsStruct)colors.__getDeepCopy(GlobalContext);
            return (bool)functionresult;
        }
        /// <summary>
        /// Returns Id cut to its low 32 bits by the mask. For example, an Id of 4294967296 comes
        /// back as 0, and 4294967297 as 1.
        /// </summary>
        public virtual long GetElementId(IGlobalContext GlobalContext) {
            long functionresult;
            functionresult = 0;
            long __CAST1;
            functionresult = this.Id;
            __CAST1 = functionresult;
            return __CAST1 & 4294967295;
        }
        /// <summary>
        /// Reads the client's DialogState into __transientEntry and rewrites it rather than
        /// computing an offset. Both value arrays are filled from a 10-slot array holding -1 in
        /// every slot, Element and Visualisation are cleared, Counter becomes -1 and Active becomes
        /// true. The result is 0 on every path.
        /// </summary>
        public virtual long GetElementOffset(ClientData2 clientData, IGlobalContext GlobalContext) {
            __GlobalContext __GlobalContext = (__GlobalContext)GlobalContext;
            long functionresult;
            functionresult = 0;
            short[] __31PagesOutOfReach = (short[])__ArrayCopy.__CREATE_4(new int[]{10}, GlobalContext);
            __31PagesOutOfReach[0] = (short)-1;
            __31PagesOutOfReach[1] = (short)-1;
            __31PagesOutOfReach[2] = (short)-1;
            __31PagesOutOfReach[3] = (short)-1;
            __31PagesOutOfReach[4] = (short)-1;
            __31PagesOutOfReach[5] = (short)-1;
            __31PagesOutOfReach[6] = (short)-1;
            __31PagesOutOfReach[7] = (short)-1;
            __31PagesOutOfReach[8] = (short)-1;
            __31PagesOutOfReach[9] = (short)-1;
            VisuRectangle __outbuffer = new VisuRectangle(GlobalContext);
            VisuElementState __transientEntry = default(VisuElementState);
            __transientEntry = clientData.InputData.DialogState;
            __ArrayCopy.__MOVE(__31PagesOutOfReach, __transientEntry.ValuesA, GlobalContext);
            __ArrayCopy.__MOVE(__31PagesOutOfReach, __transientEntry.ValuesB, GlobalContext);
            __transientEntry.Element = default(IVisualisationIEC);
            __transientEntry.Visualisation = null;
            __transientEntry.Counter = (int)-1;
            // Order matters here: the old SecondRect is copied into FirstRect before SecondRect is
            // replaced by a copy of the newly built VisuRectangle. FirstRect thus keeps the
            // previous second rectangle.
            __transientEntry.FirstRect = (VisuRectangle)__transientEntry.SecondRect.__getDeepCopy(GlobalContext);
            __transientEntry.SecondRect = (VisuRectangle)__outbuffer.__getDeepCopy(GlobalContext);
            __transientEntry.Active = true;
            return (long)functionresult;
        }
        /// <summary>
        /// Forwards x and y to HandleElementAction with the DialogState, a fresh VisuElementState,
        /// no action array and no element. It returns the result cut to its low 32 bits.
        /// </summary>
        public virtual long GetElementPosition(ClientData2 clientData, long x, long y, IGlobalContext GlobalContext) {
            __GlobalContext __GlobalContext = (__GlobalContext)GlobalContext;
            long functionresult;
            functionresult = 0;
            VisuElementState __transientEntry = default(VisuElementState);
            VisuElementState __parameter1 = new VisuElementState(GlobalContext);
            __transientEntry = clientData.InputData.DialogState;
            long __CAST2;
            functionresult = __GlobalContext.Visuelembase.HandleElementAction(clientData, __transientEntry, __parameter1, x, y, null, null, GlobalContext);
            __CAST2 = functionresult;
            return __CAST2 & 4294967295;
        }
        /// <summary>
        /// The event is changed in place while it is dispatched. Its original Kind is saved first
        /// and written back at the end, so the caller gets its event back unchanged. Nothing
        /// happens while afe.afq equals Elements.Null. The return value is always 0.
        /// </summary>
        public virtual long HandleElementInput(ClientData2 clientData, VisuEvent visuEvent, IGlobalContext GlobalContext) {
            __GlobalContext __GlobalContext = (__GlobalContext)GlobalContext;
            long functionresult;
            functionresult = 0;
            IVisuDialogManager __transientEntry = default(IVisuDialogManager);
            VisuPoint tempetAtEntry = new VisuPoint(GlobalContext);
            IVisualisationIEC pl = default(IVisualisationIEC);
            long preSschlieSung = default(long);
            // Everything below is skipped when the dialog state's Element is the Elements.Null
            // value. The test compares references through the object cast.
            if (!((object)clientData.InputData.DialogState.Element == __GlobalContext.Visuelembase.Elements.Null ))
            {
                __transientEntry = (IVisuDialogManager)__GlobalContext.Visuelembase.Clients.ActiveStore.GetDialogManager(GlobalContext);
                __transientEntry.SetClientData(clientData, GlobalContext);
                // The incoming kind is kept masked to 32 bits so that the restore at the end
                // writes back the same value.
                preSschlieSung = (long)visuEvent.Kind & 4294967295;
                // Only EventKeyUp maps to EventMouseUp; any other incoming kind becomes
                // EventMouseDown.
                if (visuEvent.Kind == __GlobalContext.Cmpvisuhandler.HandlerConstants.EventKeyUp)
                {
                    visuEvent.Kind = __GlobalContext.Cmpvisuhandler.HandlerConstants.EventMouseUp & 4294967295;
                }
                else
                {
                    visuEvent.Kind = __GlobalContext.Cmpvisuhandler.HandlerConstants.EventMouseDown & 4294967295;
                }
                // When Flags equals the mapped kind, nothing is dispatched, though the kind is
                // still restored below. For example, a key-up arriving while Flags equals
                // EventMouseUp has no effect.
                if (!((long)this.Flags == visuEvent.Kind))
                {
                    pl = (IVisualisationIEC)__GlobalContext.Visuelembase.Clients.ActiveStore.GetVisualisation(clientData, GlobalContext);
                    // The position packed into the event is the centre of the dialog state's
                    // SecondRect, not a position taken from the event.
                    tempetAtEntry = (VisuPoint)__GlobalContext.Visuelembase.GetCenter(clientData.InputData.DialogState.SecondRect, GlobalContext);
                    VisuEvent __entryvar0 = visuEvent;
                    __GlobalContext.Visuelembase.PackPosition(tempetAtEntry, __entryvar0, GlobalContext);
                    // A press is preceded by a move to the same point. Kind becomes EventMouseMove
                    // for one ProcessInput call and is set back to EventMouseDown before the press
                    // itself is dispatched.
                    if (visuEvent.Kind == __GlobalContext.Cmpvisuhandler.HandlerConstants.EventMouseDown)
                    {
                        visuEvent.Kind = __GlobalContext.Cmpvisuhandler.HandlerConstants.EventMouseMove & 4294967295;
                        __GlobalContext.Visuelembase.ProcessInput(pl, clientData, visuEvent, __transientEntry, (long)0, GlobalContext);
                        visuEvent.Kind = __GlobalContext.Cmpvisuhandler.HandlerConstants.EventMouseDown & 4294967295;
                    }
                    __GlobalContext.Visuelembase.ProcessInput(pl, clientData, visuEvent, __transientEntry, (long)0, GlobalContext);
                    // After dispatch, if the edit box input reports a change, the edit box gets
                    // SecondRect as its element rectangle.
                    if ((bool)clientData.InputData.EditboxInput.IsInputChangedFlag(GlobalContext))
                    {
                        clientData.InputData.EditboxInput.SetElementRect(clientData.InputData.DialogState.SecondRect, GlobalContext);
                    }
                }
                visuEvent.Kind = (long)preSschlieSung & 4294967295;
            }
            return (long)functionresult;
        }
        /// <summary>
        /// Copies propertyName and lets ParseElementList fill a 10-slot array, preset to -1, from
        /// that copy. The array is then passed with action code CodeNine to HandleElementAction.
        /// Slots the parser does not write stay -1, and the result is cut to its low 32 bits.
        /// </summary>
        public virtual long GetElementProperty(ClientData2 clientData, IecString propertyName, IGlobalContext GlobalContext) {
            __GlobalContext __GlobalContext = (__GlobalContext)GlobalContext;
            propertyName = propertyName.__getDeepCopy();
            long functionresult;
            functionresult = 0;
            short[] __43PagesArrayPageOutOfReach = (short[])__ArrayCopy.__CREATE_4(new int[]{10}, GlobalContext);
            __43PagesArrayPageOutOfReach[0] = (short)-1;
            __43PagesArrayPageOutOfReach[1] = (short)-1;
            __43PagesArrayPageOutOfReach[2] = (short)-1;
            __43PagesArrayPageOutOfReach[3] = (short)-1;
            __43PagesArrayPageOutOfReach[4] = (short)-1;
            __43PagesArrayPageOutOfReach[5] = (short)-1;
            __43PagesArrayPageOutOfReach[6] = (short)-1;
            __43PagesArrayPageOutOfReach[7] = (short)-1;
            __43PagesArrayPageOutOfReach[8] = (short)-1;
            __43PagesArrayPageOutOfReach[9] = (short)-1;
            VisuElementState __transientEntry = default(VisuElementState);
            VisuElementState __outbuffer = new VisuElementState(GlobalContext);
            __transientEntry = clientData.InputData.DialogState;
            __GlobalContext.Visuelembase.ParseElementList(propertyName, __43PagesArrayPageOutOfReach, GlobalContext);
            long __CAST3;
            functionresult = __GlobalContext.Visuelembase.HandleElementAction(clientData, __transientEntry, __outbuffer, __GlobalContext.Visuelembase.InputActions.CodeNine, (long)0, __43PagesArrayPageOutOfReach, default(IVisualElementIEC), GlobalContext);
            __CAST3 = functionresult;
            return __CAST3 & 4294967295;
        }
        public virtual void Release(IGlobalContext GlobalContext) {
        }
        /// <summary>
        /// Passes element to HandleElementAction with action code CodeSixteen, a second position
        /// argument of 0 and no array, and returns the low 32 bits of the result.
        /// </summary>
        public virtual long MeasureElement(ClientData2 clientData, IVisualElementIEC element, IGlobalContext GlobalContext) {
            __GlobalContext __GlobalContext = (__GlobalContext)GlobalContext;
            long functionresult;
            functionresult = 0;
            VisuElementState __transientEntry = default(VisuElementState);
            VisuElementState __outbuffer = new VisuElementState(GlobalContext);
            __transientEntry = clientData.InputData.DialogState;
            long __CAST4;
            functionresult = __GlobalContext.Visuelembase.HandleElementAction(clientData, __transientEntry, __outbuffer, __GlobalContext.Visuelembase.InputActions.CodeSixteen, (long)0, null, element, GlobalContext);
            __CAST4 = functionresult;
            return __CAST4 & 4294967295;
        }
        /// <summary>
        /// Returns Priority, which is 0 from __init unless IsElementEnabled has set it since.
        /// </summary>
        public virtual short GetElementIndex(IGlobalContext GlobalContext) {
            short functionresult;
            functionresult = (short)0;
            short __CAST5;
            functionresult = this.Priority;
            __CAST5 = functionresult;
            return __CAST5;
        }
        /// <summary>
        /// Two-step copy of Colors, built the same way GetElementSize copies Frame.
        /// </summary>
        public virtual ColorsStruct GetElementLayer(IGlobalContext GlobalContext) {
            ColorsStruct temp;
            ColorsStruct functionresult;
            functionresult = new ColorsStruct(GlobalContext);
            temp = new ColorsStruct(GlobalContext);
            temp = (ColorsStruct)this.Colors.__getDeepCopy(GlobalContext);
            functionresult = (ColorsStruct)temp.__getDeepCopy(GlobalContext);
            return (ColorsStruct)functionresult;
        }
        /// <summary>
        /// Stores id, masked to its low 32 bits, as Id and returns false; GetElementId reads the
        /// value back.
        /// </summary>
        public virtual bool IsElementInRange(long id, IGlobalContext GlobalContext) {
            bool functionresult;
            functionresult = false;
            this.Id = (long)id & 4294967295;
            return (bool)functionresult;
        }
    }
    /// <summary>
    /// Constants whose value equals their position, 0 through 14; the entry at position 6 is named
    /// Generic and holds 6. They are set in the constructor, and __Init does not touch them.
    /// </summary>
    public class NumberedValues
    {
        public long Value0;
        public long Value1;
        public long Value2;
        public long Value3;
        public long Value4;
        public long Value5;
        public long Generic;
        public long Value7;
        public long Value8;
        public long Value9;
        public long Value10;
        public long Value11;
        public long Value12;
        public long Value13;
        public long Value14;
        public NumberedValues(IGlobalContext GlobalContext)
        {
            this.Value0 = 0;
            this.Value1 = 1;
            this.Value2 = 2;
            this.Value3 = 3;
            this.Value4 = 4;
            this.Value5 = 5;
            this.Generic = 6;
            this.Value7 = 7;
            this.Value8 = 8;
            this.Value9 = 9;
            this.Value10 = 10;
            this.Value11 = 11;
            this.Value12 = 12;
            this.Value13 = 13;
            this.Value14 = 14;
        }
        public void __Init(IGlobalContext GlobalContext) {
            __GlobalContext __GlobalContext = (__GlobalContext)GlobalContext;
        }
    }
    /// <summary>
    /// Caches the last frame, color and font values applied and reports through the Update methods
    /// whether a new set differs. Each Update stores the new values and returns true when they
    /// differ from the cache, or when its Changed flag is still false, as after construction or
    /// Clear. Otherwise it returns false and changes nothing. Frame and color checks share the
    /// FrameState and ColorState objects but read and write separate fields.
    /// </summary>
    public class ChangeTracker
    {
        public ElementLookStruct FrameState;
        public ColorsStruct ColorState;
        public FontStruct PositionState;
        public bool FrameChanged;
        public bool ColorChanged;
        public bool PositionChanged;
        public ChangeTracker(IGlobalContext GlobalContext)
        {
            __GlobalContext __GlobalContext = (__GlobalContext)GlobalContext;
            this.ResetState(false, false, GlobalContext);
        }
        public virtual void __init(IGlobalContext GlobalContext) {
            __GlobalContext __GlobalContext = (__GlobalContext)GlobalContext;
            this.FrameState = new ElementLookStruct(GlobalContext);
            this.ColorState = new ColorsStruct(GlobalContext);
            this.PositionState = new FontStruct(GlobalContext);
            this.FrameChanged = false;
            this.ColorChanged = false;
            this.PositionChanged = false;
        }
        public virtual object __getDeepCopy(IGlobalContext GlobalContext) {
            __GlobalContext __GlobalContext = (__GlobalContext)GlobalContext;
            ChangeTracker __tmp = new ChangeTracker(GlobalContext);
            __tmp.__MOVE(this, GlobalContext);
            return (object)__tmp;
        }

        /// <summary>
        /// The three cached structs are deep-copied and the three flags are assigned. obj must be a
        /// ChangeTracker, or the cast throws.
        /// </summary>
        public virtual void __MOVE(object obj, IGlobalContext GlobalContext) {
            ChangeTracker __obj = (ChangeTracker)obj;
            this.FrameState = (ElementLookStruct)__obj.FrameState.__getDeepCopy(GlobalContext);
            this.ColorState = (ColorsStruct)__obj.ColorState.__getDeepCopy(GlobalContext);
            this.PositionState = (FontStruct)__obj.PositionState.__getDeepCopy(GlobalContext);
            this.FrameChanged = __obj.FrameChanged;
            this.ColorChanged = __obj.ColorChanged;
            this.PositionChanged = __obj.PositionChanged;
        }
        public virtual bool ResetState(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext) {
            this.__init(GlobalContext);
            bool functionresult;
            functionresult = false;
            return (bool)functionresult;
        }
        public virtual bool UpdatePosition(FontStruct font, IGlobalContext GlobalContext) {
            __GlobalContext __GlobalContext = (__GlobalContext)GlobalContext;
            bool functionresult;
            functionresult = false;
            // The flag test makes the first call after construction or Clear return true even when
            // AreSameSignature finds the font equal to the cached one.
            if (!((bool)__GlobalContext.Visuelembase.AreSameSignature(this.PositionState, font, GlobalContext)) || !this.PositionChanged)
            {
                // Color and Style are stored masked to 32 bits, Size as given, and FontName is
                // copied into the existing cached string with __MOVE.
                this.PositionState.Color = (long)font.Color & 4294967295;
                this.PositionState.Style = (long)font.Style & 4294967295;
                this.PositionState.Size = font.Size;
                this.PositionState.FontName.__MOVE(font.FontName);
                this.PositionChanged = true;
                functionresult = true;
            }
            return (bool)functionresult;
        }
        public virtual void Release(IGlobalContext GlobalContext) {
        }
        /// <summary>
        /// Compares only Background and BorderColor; the other color and look fields are checked by
        /// IsSameColors.
        /// </summary>
        public virtual bool IsSameFrame(ElementLookStruct look, ColorsStruct colors, IGlobalContext GlobalContext) {
            bool functionresult;
            functionresult = false;
            if ((long)this.ColorState.Background != (long)colors.Background || (long)this.FrameState.BorderColor != (long)look.BorderColor)
            {
                functionresult = false;
            }
            else
            {
                functionresult = true;
            }
            return (bool)functionresult;
        }
        /// <summary>
        /// Example: a first call with border 1 and background 5 stores both and returns true. A
        /// second call with the same two values returns false, and so does a call that changes only
        /// FillColor, since UpdateColors tracks that field.
        /// </summary>
        public virtual bool UpdateFrame(ElementLookStruct look, ColorsStruct colors, IGlobalContext GlobalContext) {
            bool functionresult;
            functionresult = false;
            if (!((bool)this.IsSameFrame(look, colors, GlobalContext)) || !this.FrameChanged)
            {
                this.FrameState.BorderColor = (long)look.BorderColor & 4294967295;
                this.ColorState.Background = (long)colors.Background & 4294967295;
                this.FrameChanged = true;
                functionresult = true;
            }
            return (bool)functionresult;
        }
        /// <summary>
        /// Compares Foreground, FillColor and Style, the three fields that UpdateColors stores;
        /// Style is compared as int.
        /// </summary>
        public virtual bool IsSameColors(ElementLookStruct look, ColorsStruct colors, IGlobalContext GlobalContext) {
            bool functionresult;
            functionresult = false;
            if ((long)this.ColorState.Foreground != (long)colors.Foreground || (long)this.FrameState.FillColor != (long)look.FillColor || (int)this.FrameState.Style != (int)look.Style)
            {
                functionresult = false;
            }
            else
            {
                functionresult = true;
            }
            return (bool)functionresult;
        }
        public virtual bool UpdateColors(ElementLookStruct look, ColorsStruct colors, IGlobalContext GlobalContext) {
            bool functionresult;
            functionresult = false;
            if (!((bool)this.IsSameColors(look, colors, GlobalContext)) || !this.ColorChanged)
            {
                this.ColorState.Foreground = (long)colors.Foreground & 4294967295;
                this.FrameState.FillColor = (long)look.FillColor & 4294967295;
                // Style is narrowed to short when it is stored.
                this.FrameState.Style = (short)look.Style;
                this.ColorChanged = true;
                functionresult = true;
            }
            return (bool)functionresult;
        }
        /// <summary>
        /// Clears only the three flags. The cached values stay, but the next call to each Update
        /// method returns true whatever it is given.
        /// </summary>
        public virtual bool Clear(IGlobalContext GlobalContext) {
            bool functionresult;
            functionresult = false;
            this.FrameChanged = false;
            this.ColorChanged = false;
            this.PositionChanged = false;
            return (bool)functionresult;
        }
    }
    /// <summary>
    /// Links an element to redraws in two ways. Target is one pending request held by this
    /// instance, while the client's GlobalData.Focus is the request that RedrawAtLayer and
    /// HitTestRedraw act on. Both are tested against the Elements.Null value by reference.
    /// </summary>
    public class ElementBinding : IVisuRedrawScheduler, IVisuRedrawQueue
    {
        public IVisuRedrawRequest Target;
        public ElementBinding(IGlobalContext GlobalContext)
        {
            __GlobalContext __GlobalContext = (__GlobalContext)GlobalContext;
            this.ResetState(false, false, GlobalContext);
        }
        public virtual void __init(IGlobalContext GlobalContext) {
            __GlobalContext __GlobalContext = (__GlobalContext)GlobalContext;
            this.Target = default(IVisuRedrawRequest);
        }
        public virtual object __getDeepCopy(IGlobalContext GlobalContext) {
            __GlobalContext __GlobalContext = (__GlobalContext)GlobalContext;
            ElementBinding __tmp = new ElementBinding(GlobalContext);
            __tmp.__MOVE(this, GlobalContext);
            return (object)__tmp;
        }

        public virtual void __MOVE(object obj, IGlobalContext GlobalContext) {
            ElementBinding __obj = (ElementBinding)obj;
            this.Target = __obj.Target;
        }
        public virtual bool ResetState(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext) {
            this.__init(GlobalContext);
            bool functionresult;
            functionresult = false;
            return (bool)functionresult;
        }
        /// <summary>
        /// Passes layer to the focused request's RequestRedraw; nothing happens while Focus is the
        /// Elements.Null value.
        /// </summary>
        public virtual void RedrawAtLayer(long layer, ClientData2 clientData, IGlobalContext GlobalContext) {
            __GlobalContext __GlobalContext = (__GlobalContext)GlobalContext;
            if (!((object)clientData.GlobalData.Focus == __GlobalContext.Visuelembase.Elements.Null ))
            {
                clientData.GlobalData.Focus.RequestRedraw(layer, GlobalContext);
            }
        }
        /// <summary>
        /// Focus is always replaced, but the client's timers are cleared only when the new request
        /// is a different object. Setting the same request twice leaves the timers alone.
        /// </summary>
        public virtual void AddRedrawRegion(IVisuRedrawRequest request, ClientData2 clientData, IGlobalContext GlobalContext) {
            bool changed;
            changed = !((object)clientData.GlobalData.Focus == (object)request);
            clientData.GlobalData.Focus = request;
            if (changed)
            {
                clientData.GlobalData.Timers.ClearElements(GlobalContext);
            }
        }
        /// <summary>
        /// Overwrites any earlier Target, so only the last request stored before
        /// RequestRedrawRegion is served.
        /// </summary>
        public virtual void AddRedrawRequest(IVisuRedrawRequest request, IGlobalContext GlobalContext) {
            this.Target = request;
        }
        /// <summary>
        /// Asks the stored Target to redraw layer, then resets Target to its default value, so a
        /// later call does not redraw the same request again.
        /// </summary>
        public virtual void RequestRedrawRegion(long layer, IGlobalContext GlobalContext) {
            __GlobalContext __GlobalContext = (__GlobalContext)GlobalContext;
            if (!((object)this.Target == __GlobalContext.Visuelembase.Elements.Null ))
            {
                this.Target.RequestRedraw(layer, GlobalContext);
                this.Target = default(IVisuRedrawRequest);
            }
        }
        /// <summary>
        /// Returns false when there is no focus or when the focused request does not implement
        /// IVisuRedrawHitTester; otherwise TestRedrawHit decides.
        /// </summary>
        public virtual bool HitTestRedraw(VisuEvent visuEvent, ClientData2 clientData, IGlobalContext GlobalContext) {
            __GlobalContext __GlobalContext = (__GlobalContext)GlobalContext;
            bool functionresult;
            functionresult = false;
            IVisuRedrawHitTester __transientEntry = default(IVisuRedrawHitTester);
            if (!((object)clientData.GlobalData.Focus == __GlobalContext.Visuelembase.Elements.Null ))
            {
                if ((__transientEntry = (object)clientData.GlobalData.Focus as IVisuRedrawHitTester) != null)
                {
                    functionresult = __transientEntry.TestRedrawHit(visuEvent, GlobalContext);
                }
            }
            return (bool)functionresult;
        }
        /// <summary>
        /// Reports whether this instance's Target differs from the Elements.Null value.
        /// </summary>
        public virtual bool HasPendingRedraw(IGlobalContext GlobalContext) {
            __GlobalContext __GlobalContext = (__GlobalContext)GlobalContext;
            bool functionresult;
            functionresult = false;
            functionresult = !((object)this.Target == __GlobalContext.Visuelembase.Elements.Null );
            return (bool)functionresult;
        }
        /// <summary>
        /// Makes the same test as HasPendingRedraw, but on the client's Focus instead of Target.
        /// </summary>
        public virtual bool IsRedrawPending(ClientData2 clientData, IGlobalContext GlobalContext) {
            __GlobalContext __GlobalContext = (__GlobalContext)GlobalContext;
            bool functionresult;
            functionresult = false;
            functionresult = !((object)clientData.GlobalData.Focus == __GlobalContext.Visuelembase.Elements.Null );
            return (bool)functionresult;
        }
        /// <summary>
        /// Timers are cleared only when Focus held a request other than the Elements.Null value.
        /// Clearing a focus that is already empty leaves the timers untouched.
        /// </summary>
        public virtual void RemoveRedrawRegion(ClientData2 clientData, IGlobalContext GlobalContext) {
            __GlobalContext __GlobalContext = (__GlobalContext)GlobalContext;
            bool changed;
            changed = !((object)clientData.GlobalData.Focus == __GlobalContext.Visuelembase.Elements.Null );
            clientData.GlobalData.Focus = default(IVisuRedrawRequest);
            if (changed)
            {
                clientData.GlobalData.Timers.ClearElements(GlobalContext);
            }
        }
        public virtual void Release(IGlobalContext GlobalContext) {
        }
    }
    /// <summary>
    /// Splits Source into tokens separated by any single character of Pattern, returning one token
    /// per FindSubstring call, with Position as the cursor. Initialize must run first to set
    /// Source, Pattern and both lengths; GetPosition and SetPosition read and move the cursor.
    /// </summary>
    public class StringTokenizer
    {
        public IecString Source;
        public IecString Pattern;
        public short PatternLength;
        public short Position;
        public int Length;
        public StringTokenizer(IGlobalContext GlobalContext)
        {
            __GlobalContext __GlobalContext = (__GlobalContext)GlobalContext;
            this.ResetState(false, false, GlobalContext);
        }
        public virtual void __init(IGlobalContext GlobalContext) {
            __GlobalContext __GlobalContext = (__GlobalContext)GlobalContext;
            this.Source = new IecString();
            this.Pattern = new IecString();
            this.PatternLength = (short)0;
            this.Position = (short)0;
            this.Length = 0;
        }
        public virtual object __getDeepCopy(IGlobalContext GlobalContext) {
            __GlobalContext __GlobalContext = (__GlobalContext)GlobalContext;
            StringTokenizer __tmp = new StringTokenizer(GlobalContext);
            __tmp.__MOVE(this, GlobalContext);
            return (object)__tmp;
        }

        public virtual void __MOVE(object obj, IGlobalContext GlobalContext) {
            StringTokenizer __obj = (StringTokenizer)obj;
            this.Source.__MOVE(__obj.Source);
            this.Pattern.__MOVE(__obj.Pattern);
            this.PatternLength = __obj.PatternLength;
            this.Position = __obj.Position;
            this.Length = __obj.Length;
        }
        public virtual bool ResetState(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext) {
            this.__init(GlobalContext);
            bool functionresult;
            functionresult = false;
            return (bool)functionresult;
        }
        public virtual short GetPosition(IGlobalContext GlobalContext) {
            short functionresult;
            functionresult = (short)0;
            short __CAST6;
            functionresult = this.Position;
            __CAST6 = functionresult;
            return __CAST6;
        }
        public virtual void Release(IGlobalContext GlobalContext) {
        }
        /// <summary>
        /// Scans from Position for the next delimiter, returns the text before it, and leaves
        /// Position just past it. startIndex always receives the token start, and endIndex receives
        /// the last copied index. endReached becomes true once Position reaches Length; it is never
        /// set to false here, so the caller must reset it.
        /// </summary>
        public virtual IecString FindSubstring(BoolWrapper endReached, IntWrapper startIndex, IntWrapper endIndex, IGlobalContext GlobalContext) {
            IecString functionresult;
            functionresult = new IecString();
            int index = (int)0;
            int tokenStart = (int)0;
            bool found = false;
            int tokenEnd = (int)0;
            tokenStart = (int)this.Position;
            startIndex.value = tokenStart;
            // Example with Source "ab,cd" and Pattern ",": the first call matches at 2, returns
            // "ab" with endIndex 1 and leaves Position at 3. The second call finds no comma, ends
            // at the last character 4, returns "cd" with endIndex 4, and sets endReached because
            // Position reaches 5.
            while ((int)this.Position < (int)this.Length)
            {
                index = 0;
                for (; !((int)index > (int)(this.PatternLength - 1)); index++)
                {
                    // The second condition makes the last source character end a token even when
                    // it is not a delimiter. It fires only at the last pattern index, after every
                    // delimiter has been checked at that position.
                    if (this.Source.getCharacter(this.Position) == this.Pattern.getCharacter(index) || ((int)this.Position == (int)(this.Length - 1) && (int)index == (int)(this.PatternLength - 1)))
                    {
                        if ((int)this.Position == (int)(this.Length - 1))
                        {
                            tokenEnd = this.Position;
                            if (this.Source.getCharacter(this.Position) == this.Pattern.getCharacter(index))
                            {
                                // A delimiter that is the whole remaining text, such as a final
                                // ',' read from its own position, yields an empty string and
                                // leaves endIndex unchanged.
                                if ((int)tokenStart == (int)this.Position)
                                {
                                    found = true;
                                    break;
                                }
                                // Drops the trailing delimiter from the token.
                                tokenEnd -= 1;
                            }
                        }
                        else
                        {
                            // The token ends just before the delimiter. With adjacent delimiters,
                            // as in "a,,b" read from index 2, tokenEnd is 1, the copy loop does
                            // not run, and an empty token is returned with endIndex 1.
                            tokenEnd = this.Position - 1;
                        }
                        // Caps a token at 257 characters, covering indices tokenStart through
                        // tokenStart + 256.
                        tokenEnd = System.Math.Min(tokenStart + 256, tokenEnd);
                        index = tokenStart;
                        for (; !((int)index > (int)tokenEnd); index++)
                        {
                            functionresult.setCharacter(index - tokenStart, this.Source.getCharacter(index));
                        }
                        // index is one past tokenEnd here, so the terminating 0 lands right after
                        // the last copied character, or at 0 for an empty token.
                        functionresult.setCharacter(index - tokenStart, 0);
                        endIndex.value = tokenEnd;
                        found = true;
                        break;
                    }
                }
                // Position moves past the delimiter or last character even when a token was found,
                // so the next call starts after it.
                this.Position += 1;
                if (found)
                {
                    break;
                }
            }
            // An empty Source, an empty Pattern, or a token that ends at the last character each
            // leave Position equal to Length. With an empty Pattern no match is possible, so the
            // rest of Source is skipped and an empty string is returned.
            if ((int)this.Position == (int)this.Length)
            {
                endReached.value = true;
            }
            return functionresult;
        }
        /// <summary>
        /// Deep-copies both strings before moving them into the fields, measures them with
        /// GetCharArrayLength narrowed by DINT_TO_INT, and rewinds Position to 0. The result is
        /// always false.
        /// </summary>
        public virtual bool Initialize(IecString source, IecString pattern, IGlobalContext GlobalContext) {
            __GlobalContext __GlobalContext = (__GlobalContext)GlobalContext;
            source = source.__getDeepCopy();
            pattern = pattern.__getDeepCopy();
            bool functionresult;
            functionresult = false;
            this.Source.__MOVE(source);
            this.Pattern.__MOVE(pattern);
            this.PatternLength = __ConversionFunctions.DINT_TO_INT((int)__GlobalContext.Stringutils.GetCharArrayLength(pattern.value, GlobalContext));
            this.Position = (short)0;
            this.Length = __ConversionFunctions.DINT_TO_INT((int)__GlobalContext.Stringutils.GetCharArrayLength(this.Source.value, GlobalContext));
            return (bool)functionresult;
        }
        /// <summary>
        /// No check against Length is made. A position at or beyond Length makes the next
        /// FindSubstring skip its loop and return an empty string.
        /// </summary>
        public virtual bool SetPosition(short position, IGlobalContext GlobalContext) {
            bool functionresult;
            functionresult = false;
            this.Position = position;
            return (bool)functionresult;
        }
    }
    /// <summary>
    /// Holds Pi as a float, set in the constructor; __Init leaves it unchanged.
    /// </summary>
    public class MathConstants
    {
        public float Pi;
        public MathConstants(IGlobalContext GlobalContext)
        {
            this.Pi = 3.1415927f;
        }
        public void __Init(IGlobalContext GlobalContext) {
            __GlobalContext __GlobalContext = (__GlobalContext)GlobalContext;
        }
    }
}
