/*
 * Implements a grid of selectable items inside one visual element: each item is drawn with a
 * checked or unchecked style, and the chosen item's index is read from and written to
 * IndexVariable. Configuration arrives as hashtables, and CreateAnimationInstances must first
 * create the IndexVariable and Interaction objects that SetValuesGeneric then writes into.
 * AttachVisualisation lays the items out once, and OnUpdateNeeded refreshes region, text style and
 * interaction flags. OnPaint then draws a glyph and a caption per item. Pointer events go through
 * HandleInput and focus moves through MeasureVisuObject. ChangeCount feeds ComputeChecksum so
 * GetUpdateRects can queue repaints, and the field ItemIndex serves as a loop cursor shared by
 * several methods.
 */
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols
{
    using PELTELOR.ElreVia.VisuGenerated;
    using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase;
    using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols;
    using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs;
    using PELTELOR.ElreVia.ConvertedIECCode;
    using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;
    using PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler;
    
    
    /// <summary>
    /// All state lives in public fields. IndexVariable and Interaction stay null until
    /// CreateAnimationInstances creates them, so that call must come before SetValuesGeneric for
    /// any key that reaches into them.
    /// </summary>
    public class ListElement : PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisualElement, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuObjectBuilder, PELTELOR.ElreVia.VisuGenerated.IVisualElementIECGenericAccess, PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC, PELTELOR.ElreVia.VisuGenerated.IGenericAccess
    {
        /// <summary>
        /// Inset in pixels applied on each side of an item's glyph square in OnPaint, only when
        /// IsAnimated. AttachVisualisation sets it to 0 when not animated; otherwise it uses
        /// BorderOverride or the style's frame size, which defaults to 2.
        /// </summary>
        public short Margin;
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs.ToggleInputElement InputElement;
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs.VisuFbInput Input;
        /// <summary>
        /// Index of the item last hit by a pointer event in HandleInput. GetTooltip indexes Items
        /// with it, so it must stay below the item count.
        /// </summary>
        public short SelectedIndex;
        /// <summary>
        /// Its Style widens the update rectangle in GetUpdateRects.
        /// </summary>
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct DrawState;
        /// <summary>
        /// Incremented whenever a selection is written or focus moves. ComputeChecksum starts from
        /// it, so every increment makes GetUpdateRects see a new checksum and queue a repaint.
        /// </summary>
        public short ChangeCount;
        /// <summary>
        /// Loop cursor shared by OnPaint, HandleInput and AttachVisualisation instead of a local.
        /// After each of these calls it holds wherever the last loop stopped, and in
        /// AttachVisualisation it counts rows or columns rather than items.
        /// </summary>
        public short ItemIndex;
        /// <summary>
        /// Holds the row height: AttachVisualisation writes it into each item's Position.Height and
        /// uses it as the vertical step between rows.
        /// </summary>
        public short ItemWidth;
        /// <summary>
        /// Holds the column width, Bounds.Width divided by ColumnCount, written into each item's
        /// Position.Width and used as the horizontal step between columns. Example: width 200 with
        /// 3 columns gives 66, leaving 2 pixels through integer division.
        /// </summary>
        public short ItemHeight;
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FontStruct Font;
        /// <summary>
        /// Scratch string for the alignment lookups. UpdateTextFormat and AttachVisualisation
        /// overwrite it with the horizontal and then the vertical centre value, so it ends each
        /// call holding the vertical one.
        /// </summary>
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString AlignmentName;
        /// <summary>
        /// Set by a mouse-down that lands on an item, or anywhere in Region when IsAnimated. It is
        /// cleared only when a mouse-up lands on an item and that item's index is written.
        /// </summary>
        public bool IsPressed;
        /// <summary>
        /// True while an item holds navigation focus. Together with FocusedIndex it lets a mouse-up
        /// in HandleInput write the focused item's index.
        /// </summary>
        public bool HasFocus;
        /// <summary>
        /// Starts true and is cleared at the end of a layout pass in AttachVisualisation, so the
        /// grid is computed once. While Bounds has zero width or height, the pass is skipped and
        /// the flag stays set.
        /// </summary>
        public bool LayoutPending;
        /// <summary>
        /// A value of -1 means no item is focused. MoveSelection and HandleSelectionStep set it to
        /// the item navigated to, and a committed click resets it.
        /// </summary>
        public short FocusedIndex;
        /// <summary>
        /// Holds the selected item's index and is null after __init. The checked glyph in OnPaint
        /// and every mouse commit in HandleInput require it to be non-null; otherwise presses and
        /// releases are ignored.
        /// </summary>
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineValueElement IndexVariable;
        /// <summary>
        /// Requested number of grid columns. AttachVisualisation clamps it to the range from 1 to
        /// the item count before laying out.
        /// </summary>
        public short ColumnCount;
        /// <summary>
        /// A value of 0 fills the grid row by row; any other value fills it column by column.
        /// </summary>
        public short FillMode;
        /// <summary>
        /// A value of -1 takes the frame size from the style, defaulting to 2. Any other value
        /// becomes Margin directly, and only when IsAnimated.
        /// </summary>
        public short BorderOverride;
        /// <summary>
        /// A value of -1 takes the row height from the style, defaulting to 30. Any other value
        /// becomes the row height, again only when IsAnimated.
        /// </summary>
        public short WidthOverride;
        /// <summary>
        /// When IsAnimated and StateCode equals 1, its Layout replaces TextStyle as a whole instead
        /// of the text format being derived from the client style.
        /// </summary>
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols.ElementStateRecord AnimationSettings;
        /// <summary>
        /// Created by CreateAnimationInstances. OnUpdateNeeded refreshes InteractionData through
        /// it, and ComputeChecksum includes its checksum when it exists.
        /// </summary>
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.SyncElement Interaction;
        /// <summary>
        /// Elements.Items is the item array and Elements.Count the number of entries in use.
        /// SetValuesGeneric assigns them under separate keys, so Count must not exceed the array
        /// length, since paint, input and layout loops all index up to Count - 1.
        /// </summary>
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols.ElementContainer Items;
        /// <summary>
        /// Switches several behaviours at once: margin and style-based row height, clip-rectangle
        /// culling in OnPaint, whole-region hit testing on mouse-down, and the use of
        /// AnimationSettings for text layout.
        /// </summary>
        public bool IsAnimated;
        /// <summary>
        /// Format holds the font. FontStyle and FontSize carry alignment codes (horizontal 0, 1, 2
        /// and vertical 0, 4, 8) that OnPaint ORs together into the text flags.
        /// </summary>
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties TextStyle;
        /// <summary>
        /// Flags refreshed through Interaction. Input handling and IsBuildReady require both
        /// IsVisible and IsEnabled to be false. While IsVisible is false, OnUpdateNeeded sets the
        /// element's own IsVisible to true, and GetElementStatus reports IsEnabled.
        /// </summary>
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FlagsStruct InteractionData;
        /// <summary>
        /// Style key passed to DrawStringInternal for each item's glyph. AttachVisualisation starts
        /// it as unchecked, and OnPaint switches it per item between the checked and unchecked
        /// keys.
        /// </summary>
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString StyleName;
        /// <summary>
        /// A non-zero value replaces the tooltip with error text and is folded into the checksum,
        /// so setting an error through SetErrorState also triggers a repaint.
        /// </summary>
        protected long ErrorCode = 0L;
        
        protected string ErrorText = "???";
        
        /// <summary>
        /// The base constructor runs first, then Setup calls __init, so a freshly constructed
        /// element already has every field at its default.
        /// </summary>
        public ListElement(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) : 
                base(GlobalContext)
        {
            this.Setup(false, false, GlobalContext);
        }
        
        /// <summary>
        /// Resets every field to its default and builds new sub-objects for structured members.
        /// IndexVariable and Interaction are left null, because CreateAnimationInstances creates
        /// them only when the configuration contains their keys.
        /// </summary>
        public override void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            base.__init(GlobalContext);
            this.Margin = ((short)(0));
            this.InputElement = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs.ToggleInputElement(GlobalContext);
            // Input is the same object as InputElement, seen through its VisuFbInput type by
            // HandleInput and IsBuildReady.
            this.Input = this.InputElement;
            this.SelectedIndex = ((short)(0));
            this.DrawState = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct(GlobalContext);
            this.ChangeCount = ((short)(0));
            this.ItemIndex = ((short)(0));
            this.ItemWidth = ((short)(0));
            this.ItemHeight = ((short)(0));
            this.Font = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FontStruct(GlobalContext);
            this.AlignmentName = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString();
            this.IsPressed = false;
            this.HasFocus = false;
            this.LayoutPending = true;
            this.FocusedIndex = ((short)(-1));
            this.IndexVariable = null;
            this.ColumnCount = ((short)(1));
            this.FillMode = ((short)(0));
            this.BorderOverride = ((short)(-1));
            this.WidthOverride = ((short)(-1));
            this.AnimationSettings = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols.ElementStateRecord(GlobalContext);
            this.Interaction = null;
            this.Items = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols.ElementContainer(GlobalContext);
            this.IsAnimated = false;
            this.TextStyle = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties(GlobalContext);
            this.InteractionData = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FlagsStruct(GlobalContext);
            this.StyleName = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString();
        }
        
        /// <summary>
        /// Builds a fresh element, whose constructor runs __init, then overwrites its fields from
        /// this one through __MOVE.
        /// </summary>
        public override object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols.ListElement i = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols.ListElement(GlobalContext);
            i.__MOVE(((object)(this)), GlobalContext);
            return i;
        }
        
        /// <summary>
        /// Copies state from another ListElement; obj must be one, or the cast throws. Bounds,
        /// Region, DrawState, Font, Items, TextStyle, InteractionData and AnimationSettings get
        /// deep copies, and the two strings are moved into the existing objects. ClientData,
        /// Visualisation, Target, IndexVariable and Interaction are shared references, so the copy
        /// reads and writes the same online variable as the source.
        /// </summary>
        public override void __MOVE(object obj, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols.ListElement h = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols.ListElement)(obj));
            this.ClientData = h.ClientData;
            this.IsStatic = h.IsStatic;
            this.IsVisible = h.IsVisible;
            this.LineWidth = h.LineWidth;
            this.Visualisation = h.Visualisation;
            this.ElementInfoValue = h.ElementInfoValue;
            this.Target = h.Target;
            this.Bounds = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry)(h.Bounds.__getDeepCopy(GlobalContext)));
            this.Region = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct)(h.Region.__getDeepCopy(GlobalContext)));
            this.Margin = h.Margin;
            this.InputElement = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs.ToggleInputElement)(h.InputElement.__getDeepCopy(GlobalContext)));
            this.Input = h.Input;
            this.SelectedIndex = h.SelectedIndex;
            this.DrawState = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct)(h.DrawState.__getDeepCopy(GlobalContext)));
            this.ChangeCount = h.ChangeCount;
            this.ItemIndex = h.ItemIndex;
            this.ItemWidth = h.ItemWidth;
            this.ItemHeight = h.ItemHeight;
            this.Font = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FontStruct)(h.Font.__getDeepCopy(GlobalContext)));
            this.AlignmentName.__MOVE(h.AlignmentName);
            this.IsPressed = h.IsPressed;
            this.HasFocus = h.HasFocus;
            this.LayoutPending = h.LayoutPending;
            this.FocusedIndex = h.FocusedIndex;
            this.IndexVariable = h.IndexVariable;
            this.ColumnCount = h.ColumnCount;
            this.FillMode = h.FillMode;
            this.BorderOverride = h.BorderOverride;
            this.WidthOverride = h.WidthOverride;
            this.AnimationSettings = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols.ElementStateRecord)(h.AnimationSettings.__getDeepCopy(GlobalContext)));
            this.Interaction = h.Interaction;
            this.Items = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols.ElementContainer)(h.Items.__getDeepCopy(GlobalContext)));
            this.IsAnimated = h.IsAnimated;
            this.TextStyle = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties)(h.TextStyle.__getDeepCopy(GlobalContext)));
            this.InteractionData = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FlagsStruct)(h.InteractionData.__getDeepCopy(GlobalContext)));
            this.StyleName.__MOVE(h.StyleName);
        }
        
        /// <summary>
        /// Applies configuration from a hashtable keyed by numeric ids, each id feeding the field
        /// its assignment shows; absent keys leave fields unchanged. Keys must be boxed longs,
        /// since Hashtable compares keys with Equals and a boxed int of the same value does not
        /// match. All assignments share one try block, so the first failing value stops every later
        /// key and is only logged. Failing values include a non-bool for a bool field or a number
        /// outside the short range.
        /// </summary>
        public virtual void SetValuesGeneric(System.Collections.Hashtable values)
        {
            object id = null;
            object value = null;
            try
            {
                id = 397264524L;
                if (values.ContainsKey(id))
                {
                    value = values[id];
                    // Throws if IndexVariable is still null, which happens when
                    // CreateAnimationInstances did not see this key. The catch below then logs the
                    // failure and skips all later keys. Registering this element as the variable's
                    // VisualElement links the variable back to the list.
                    this.IndexVariable.VariableName = ((string)(value));
                    this.IndexVariable.VisualElement = this;
                }
                id = 2539963283L;
                if (values.ContainsKey(id))
                {
                    value = values[id];
                    this.ColumnCount = System.Convert.ToInt16(value);
                }
                id = 1119343303L;
                if (values.ContainsKey(id))
                {
                    value = values[id];
                    this.FillMode = System.Convert.ToInt16(value);
                }
                id = 1722894619L;
                if (values.ContainsKey(id))
                {
                    value = values[id];
                    this.BorderOverride = System.Convert.ToInt16(value);
                }
                id = 867425343L;
                if (values.ContainsKey(id))
                {
                    value = values[id];
                    this.WidthOverride = System.Convert.ToInt16(value);
                }
                id = 686910351L;
                if (values.ContainsKey(id))
                {
                    value = values[id];
                    this.AnimationSettings.StateCode = System.Convert.ToInt16(value);
                }
                id = 2028009121L;
                if (values.ContainsKey(id))
                {
                    value = values[id];
                    this.AnimationSettings.Layout.FontStyle = System.Convert.ToInt16(value);
                }
                id = 3191134607L;
                if (values.ContainsKey(id))
                {
                    value = values[id];
                    this.AnimationSettings.Layout.FontSize = System.Convert.ToInt16(value);
                }
                id = 2919971128L;
                if (values.ContainsKey(id))
                {
                    value = values[id];
                    // Wraps the value in a new __IecString; a non-string value throws
                    // InvalidCastException here.
                    this.AnimationSettings.Layout.Format.FontName = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(((string)(value)));
                }
                id = 1546705513L;
                if (values.ContainsKey(id))
                {
                    value = values[id];
                    this.AnimationSettings.Layout.Format.Size = System.Convert.ToInt16(value);
                }
                id = 3398726742L;
                if (values.ContainsKey(id))
                {
                    value = values[id];
                    this.AnimationSettings.Layout.Format.Style = System.Convert.ToInt64(value);
                }
                id = 596717991L;
                if (values.ContainsKey(id))
                {
                    value = values[id];
                    this.AnimationSettings.Layout.Format.Weight = System.Convert.ToInt64(value);
                }
                id = 2814868741L;
                if (values.ContainsKey(id))
                {
                    value = values[id];
                    this.AnimationSettings.Layout.Format.Color = System.Convert.ToInt64(value);
                }
                id = 2880254039L;
                if (values.ContainsKey(id))
                {
                    value = values[id];
                    // Requires Interaction to exist. CreateAnimationInstances creates it when any
                    // of the three keys used here and below is present.
                    this.Interaction.Source.IsVisible = ((bool)(value));
                }
                id = 2496894244L;
                if (values.ContainsKey(id))
                {
                    value = values[id];
                    this.Interaction.Source.IsEnabled = ((bool)(value));
                }
                id = 1992176533L;
                if (values.ContainsKey(id))
                {
                    value = values[id];
                    this.Interaction.Flags = System.Convert.ToInt32(value);
                }
                id = 3013784314L;
                if (values.ContainsKey(id))
                {
                    value = values[id];
                    // Stores the array reference without copying it. The next key sets Count,
                    // which every item loop trusts as the number of valid entries.
                    this.Items.Elements.Items = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols.VisualElement2[])(value));
                }
                id = 1124813175L;
                if (values.ContainsKey(id))
                {
                    value = values[id];
                    this.Items.Elements.Count = System.Convert.ToInt16(value);
                }
                id = 4010712728L;
                if (values.ContainsKey(id))
                {
                    value = values[id];
                    this.IsAnimated = ((bool)(value));
                }
                id = 1649127785L;
                if (values.ContainsKey(id))
                {
                    value = values[id];
                    // Changing Bounds here does not move the items. Item positions are recomputed
                    // only by AttachVisualisation while LayoutPending is still true.
                    this.Bounds.Left = System.Convert.ToInt16(value);
                }
                id = 357335551L;
                if (values.ContainsKey(id))
                {
                    value = values[id];
                    this.Bounds.Top = System.Convert.ToInt16(value);
                }
                id = 2422045748L;
                if (values.ContainsKey(id))
                {
                    value = values[id];
                    this.Bounds.Width = System.Convert.ToInt16(value);
                }
                id = 2134141914L;
                if (values.ContainsKey(id))
                {
                    value = values[id];
                    this.Bounds.Height = System.Convert.ToInt16(value);
                }
                id = 3719097617L;
                if (values.ContainsKey(id))
                {
                    value = values[id];
                    this.Bounds.Angle = System.Convert.ToInt16(value);
                }
            }
            catch (System.Exception ex)
            {
                // Logs the failing key and its value. Both are declared outside the try, so they
                // still hold the last attempted pair here.
                System.Console.WriteLine(((("Invalid assignment: id = " + id) 
                                + (", value = " + value))));
                System.Console.WriteLine(ex.StackTrace);
            }
        }
        
        /// <summary>
        /// Creates the sub-objects that SetValuesGeneric writes into: IndexVariable when either of
        /// its two keys is present, and Interaction when any of its three keys is present. Each
        /// creation is guarded by a null check, so a second call keeps existing objects and their
        /// state. Only the presence of a key matters; its value is not read.
        /// </summary>
        public virtual void CreateAnimationInstances(System.Collections.Hashtable values, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            object id = null;
            try
            {
                id = 397264524L;
                if (values.ContainsKey(id))
                {
                    if ((null == this.IndexVariable))
                    {
                        this.IndexVariable = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineValueElement(GlobalContext);
                    }
                }
                id = 2203921616L;
                if (values.ContainsKey(id))
                {
                    if ((null == this.IndexVariable))
                    {
                        this.IndexVariable = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineValueElement(GlobalContext);
                    }
                }
                id = 2880254039L;
                if (values.ContainsKey(id))
                {
                    if ((null == this.Interaction))
                    {
                        this.Interaction = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.SyncElement(GlobalContext);
                    }
                }
                id = 2496894244L;
                if (values.ContainsKey(id))
                {
                    if ((null == this.Interaction))
                    {
                        this.Interaction = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.SyncElement(GlobalContext);
                    }
                }
                id = 1992176533L;
                if (values.ContainsKey(id))
                {
                    if ((null == this.Interaction))
                    {
                        this.Interaction = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.SyncElement(GlobalContext);
                    }
                }
            }
            catch (System.Exception ex)
            {
                System.Console.WriteLine(ex.StackTrace);
            }
        }
        
        /// <summary>
        /// Does nothing for this element.
        /// </summary>
        public virtual void CreateMultipleUsageInstances(System.Collections.Hashtable values, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
        }
        
        /// <summary>
        /// Stores the code that ComputeChecksum and GetTooltip read; 0 means no error.
        /// </summary>
        public void SetErrorState(long dwError)
        {
            this.ErrorCode = dwError;
        }
        
        public void SetErrorText(string stError)
        {
            this.ErrorText = stError;
        }
        
        /// <summary>
        /// Reinitialises every field through __init, discarding earlier configuration. The two
        /// flags are not consulted, and the result is always false.
        /// </summary>
        public override bool Setup(bool initRetains, bool inCopyCode, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            this.__init(GlobalContext);
            bool Setup = false;
            return Setup;
        }
        
        /// <summary>
        /// Combines ChangeCount, the checksums of Interaction and IndexVariable when they exist,
        /// and ErrorCode through VisuFctAddChecksum. GetUpdateRects stores the result per element
        /// and queues a repaint whenever it differs, so any state change meant to trigger a redraw
        /// must alter one of these inputs.
        /// </summary>
        public override long ComputeChecksum(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext h = ((__GlobalContext)(GlobalContext));
            long ComputeChecksum = 0L;
            // The mask keeps the low 32 bits, so the running value stays in the unsigned 32-bit
            // range that slot.Index is compared against in GetUpdateRects.
            ComputeChecksum = (__ConversionFunctions.INT_TO_UDINT(this.ChangeCount) & 4294967295L);
            if ((this.Interaction != h.Visuelembase.Elements.Null))
            {
                ComputeChecksum = (h.Visuelembase.VisuFctAddChecksum(ComputeChecksum, this.Interaction.GetChecksum(GlobalContext), GlobalContext) & 4294967295L);
            }
            if ((this.IndexVariable != h.Visuelembase.Elements.Null))
            {
                ComputeChecksum = (h.Visuelembase.VisuFctAddChecksum(ComputeChecksum, this.IndexVariable.GetChecksum(GlobalContext), GlobalContext) & 4294967295L);
            }
            ComputeChecksum = h.Visuelembase.VisuFctAddChecksum(ComputeChecksum, this.ErrorCode, GlobalContext);
            return ComputeChecksum;
        }
        
        /// <summary>
        /// Always returns false without touching any state.
        /// </summary>
        public virtual bool TryActivate(bool inCopyCode, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            bool TryActivate = false;
            return TryActivate;
        }
        
        /// <summary>
        /// Returns the tooltip of the item at SelectedIndex, which HandleInput moves as the pointer
        /// passes over items. A non-zero ErrorCode replaces it with converted error text. The item
        /// tooltip is fetched before the error check, so SelectedIndex must be a valid index even
        /// when an error is set.
        /// </summary>
        public override char[] GetTooltip(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext h = ((__GlobalContext)(GlobalContext));
            char[] GetTooltip = null;
            GetTooltip = this.Items.Elements.Items[this.SelectedIndex].GetTooltip(GlobalContext);
            if ((this.ErrorCode != 0L))
            {
                GetTooltip = h.Visuelembase.Visu_FctGetErrorTextConverted(this.ErrorCode, GlobalContext);
            }
            return GetTooltip;
        }
        
        /// <summary>
        /// Draws the element shape and, if items exist, one glyph and one caption per item. The
        /// glyph area is a square whose side equals the item height, and the caption sits to its
        /// right. With IsAnimated, items that miss the clip rectangle taken from the element's own
        /// region are skipped. The result is always false.
        /// </summary>
        public override bool OnPaint(long nb, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext h = ((__GlobalContext)(GlobalContext));
            bool OnPaint = false;
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElement painter = null;
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct region = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct visibleRegion = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementProxy proxy = null;
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.LookStruct look = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.LookStruct(GlobalContext);
            long drawFlags = h.Visuelembase.Elements.FlagBit1;
            long dwColor = 0L;
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry itemGeometry = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry(GlobalContext);
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry textGeometry = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry(GlobalContext);
            short stTextDelta = ((short)(0));
            PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle elementRect = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle(GlobalContext);
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct elementRegion = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
            PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle clipRect = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle(GlobalContext);
            PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle itemRect = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle(GlobalContext);
            // The client paint buffer, passed to every glyph and text call below.
            proxy = this.ClientData.PaintBuffer;
            this.GetElementBounds(this.Bounds, region, GlobalContext);
            visibleRegion = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct)(region.__getDeepCopy(GlobalContext)));
            // Region entries 0 and 2 are taken as the top-left and bottom-right corners of the
            // clip rectangle. Without IsAnimated the clip rectangle keeps its defaults and is
            // never tested.
            if (this.IsAnimated)
            {
                clipRect.TopLeft.X = visibleRegion.Entries[0].X;
                clipRect.TopLeft.Y = visibleRegion.Entries[0].Y;
                clipRect.BottomRight.X = visibleRegion.Entries[2].X;
                clipRect.BottomRight.Y = visibleRegion.Entries[2].Y;
            }
            painter = this.ClientData.GlobalData.DrawingContext;
            // Items are drawn only when DrawShape reports success for the element region.
            if (painter.DrawShape(region, this.ClientData, GlobalContext))
            {
                if ((this.Items.Elements.Count > 0)) {
                    this.GetElementBounds(this.Bounds, elementRegion, GlobalContext);
                    elementRect = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle)(h.Visuelembase.ComputeQuadBounds(this.ClientData.GlobalData.DrawingContext.CloneShape(elementRegion, GlobalContext), GlobalContext)));
                    look.Style = ((short)(1));
                    look.Color = 0L;
                    // Initial caption geometry from item 0: Left moves right by the item height
                    // plus 5, and Width shrinks by the same amount. It is recomputed for each item
                    // that has text.
                    textGeometry = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry)(this.Items.Elements.Items[0].Position.__getDeepCopy(GlobalContext)));
                    textGeometry.Left = ((short)((this.Items.Elements.Items[0].Position.Left + this.Items.Elements.Items[0].Position.Height) + 5));
                    textGeometry.Width = ((short)((this.Items.Elements.Items[0].Position.Width - this.Items.Elements.Items[0].Position.Height) - 5));
                    this.ItemIndex = 0;
                    while ((this.ItemIndex <= (this.Items.Elements.Count - 1)))
                    {
                        itemGeometry = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry)(this.Items.Elements.Items[this.ItemIndex].Position.__getDeepCopy(GlobalContext)));
                        // Setting Width to Height makes the glyph area square. Example: Position
                        // Left 10, Top 40, Height 20 gives a 20 by 20 square at (10, 40).
                        itemGeometry.Width = itemGeometry.Height;
                        if (this.IsAnimated)
                        {
                            // With Margin 2, the square from the previous example becomes Left 12,
                            // Top 42, side 16: the margin is taken off both ends of the height,
                            // and the width follows it.
                            if ((this.Margin > 0))
                            {
                                itemGeometry.Left = ((short)((itemGeometry.Left + this.Margin)));
                                itemGeometry.Top = ((short)((itemGeometry.Top + this.Margin)));
                                itemGeometry.Height = ((short)(((itemGeometry.Height - (2 * this.Margin)))));
                                itemGeometry.Width = itemGeometry.Height;
                            }
                        }
                        if (this.IsAnimated)
                        {
                            itemRect.TopLeft.X = itemGeometry.Left;
                            itemRect.TopLeft.Y = itemGeometry.Top;
                            // The X extent uses Height and the Y extent uses Width; both are equal
                            // here because the square was enforced above.
                            itemRect.BottomRight.X = ((short)((itemGeometry.Left + itemGeometry.Height)));
                            itemRect.BottomRight.Y = ((short)((itemGeometry.Top + itemGeometry.Width)));
                        }
                        // Without IsAnimated every item is drawn; with it, only items whose square
                        // overlaps clipRect.
                        if (((!this.IsAnimated) 
                                    || h.Visuelembase.RectanglesOverlap(itemRect, clipRect, GlobalContext)))
                        {
                            itemGeometry.Top = ((short)((itemGeometry.Top + stTextDelta)));
                            // The checked style goes to the item whose index equals the variable's
                            // current value, and every other item gets the unchecked style. With
                            // no IndexVariable, StyleName keeps whatever it last held.
                            if ((this.IndexVariable != h.Visuelembase.Elements.Null))
                            {
                                if ((this.IndexVariable.GetValue(GlobalContext) == this.ItemIndex))
                                {
                                    this.StyleName.__MOVE(__IecString.__CONCAT("__VisualizationStyle.", h.Visuelemswincontrols.ElementStyleKeys.RadioButtonChecked));
                                }
                                else
                                {
                                    this.StyleName.__MOVE(__IecString.__CONCAT("__VisualizationStyle.", h.Visuelemswincontrols.ElementStyleKeys.RadioButtonUnchecked));
                                }
                            }
                            this.GetElementBounds(itemGeometry, region, GlobalContext);
                            // FlagBit5 is added for the first drawn item and stays set for every
                            // later one, since drawFlags is never cleared inside the loop.
                            drawFlags = ((drawFlags | h.Visuelembase.Elements.FlagBit5) & 4294967295L);
                            dwColor = 4278255360L;
                            painter.DrawStringInternal(h.Visuelembase.Clients.ScratchTextAlt, this.StyleName, region, drawFlags, look, 0L, dwColor, true, this.ClientData, proxy, GlobalContext);
                            // Captions are drawn only for items with non-empty text. Example:
                            // Position Left 10, Width 120, Height 20 gives caption Left 35 and
                            // Width 95, leaving 5 pixels between glyph and text. The caption keeps
                            // the item's unmargined Top.
                            if ((h.Visuelembase.GetStringLength(this.Items.Elements.Items[this.ItemIndex].GetText(GlobalContext), GlobalContext) > 0))
                            {
                                textGeometry = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry)(this.Items.Elements.Items[this.ItemIndex].Position.__getDeepCopy(GlobalContext)));
                                textGeometry.Width = ((short)((textGeometry.Width - textGeometry.Height) - 5));
                                textGeometry.Left = ((short)((this.Items.Elements.Items[this.ItemIndex].Position.Left + this.Items.Elements.Items[this.ItemIndex].Position.Height) + 5));
                                this.GetElementBounds(textGeometry, region, GlobalContext);
                                // The text flags combine the horizontal code in FontStyle with the
                                // vertical code in FontSize. Their values are 0, 1, 2 and 0, 4, 8,
                                // so they never share a bit.
                                painter.DrawGlyphs(region, this.TextStyle.Format, this.Items.Elements.Items[this.ItemIndex].GetText(GlobalContext), h.Visuelembase.Clients.IsLoaded, (this.TextStyle.FontStyle | this.TextStyle.FontSize), true, this.ClientData, proxy, GlobalContext);
                            }
                        }
                        this.ItemIndex = ((short)((this.ItemIndex + 1)));
                    }
                }
            }
            return OnPaint;
        }
        
        /// <summary>
        /// Returns the bounding rectangle of the element's bounds without the CloneShape step that
        /// OnPaint, ContainsPoint and GetUpdateRects apply. HandleSelectionStep and MoveSelection
        /// pass it into CalculateElementBounds.
        /// </summary>
        public override PELTELOR.ElreVia.VisuGenerated.IVisuStructSimpleRectangle GetSurroundingRect(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext h = ((__GlobalContext)(GlobalContext));
            PELTELOR.ElreVia.VisuGenerated.IVisuStructSimpleRectangle GetSurroundingRect = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle(GlobalContext);
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct region = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
            this.GetElementBounds(this.Bounds, region, GlobalContext);
            GetSurroundingRect = h.Visuelembase.ComputeQuadBounds(region, GlobalContext);
            return GetSurroundingRect;
        }
        
        /// <summary>
        /// Derives TextStyle from the client style: Format from the standard font key with Font as
        /// fallback, FontStyle from the horizontal alignment string, and FontSize from the vertical
        /// one. AttachVisualisation repeats the same steps inline, so any change here needs the
        /// same change there.
        /// </summary>
        public virtual void UpdateTextFormat(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext h = ((__GlobalContext)(GlobalContext));
            PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString stFormatPart = null;
            PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString alignment = null;
            this.TextStyle.Format = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FontStruct)((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FontStruct)h.Visuelembase.Clients.Style.GetFont(h.Visuelemswincontrols.ElementStyleKeys.FontStandard.GetString(), ((PELTELOR.ElreVia.VisuGenerated.IVisuStructFont)(this.Font)), null, GlobalContext)));
            // alignment refers to the same object as AlignmentName, not a copy, so the fallback
            // passed to each GetString call is read after the preceding __MOVE has run on that
            // object.
            alignment = this.AlignmentName;
            this.AlignmentName.__MOVE(__GlobalContext.HCenterAlign);
            stFormatPart = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(h.Visuelembase.Clients.Style.GetString(h.Visuelemswincontrols.ElementStyleKeys.RadioButtonHorizontalAlignment.GetString(), alignment.GetString(), null, GlobalContext));
            // Horizontal mapping: HCENTER gives 1, RIGHT gives 2, and any other string gives 0.
            if (stFormatPart.Equals("HCENTER"))
            {
                this.TextStyle.FontStyle = ((short)(1));
            }
            else
            {
                if (stFormatPart.Equals("RIGHT"))
                {
                    this.TextStyle.FontStyle = ((short)(2));
                }
                else
                {
                    this.TextStyle.FontStyle = ((short)(0));
                }
            }
            this.AlignmentName.__MOVE(__GlobalContext.VCenterAlign);
            stFormatPart = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(h.Visuelembase.Clients.Style.GetString(h.Visuelemswincontrols.ElementStyleKeys.RadioButtonVerticalAlignment.GetString(), alignment.GetString(), null, GlobalContext));
            // Vertical mapping: TOP gives 0, BOTTOM gives 8, and anything else gives 4.
            if (stFormatPart.Equals("TOP"))
            {
                this.TextStyle.FontSize = ((short)(0));
            }
            else
            {
                if (stFormatPart.Equals("BOTTOM"))
                {
                    this.TextStyle.FontSize = ((short)(8));
                }
                else
                {
                    this.TextStyle.FontSize = ((short)(4));
                }
            }
        }
        
        /// <summary>
        /// Recomputes Region from Bounds, refreshes the text style when IsAnimated, pulls
        /// interaction flags, and translates the items while the element is shown. The result is
        /// always false.
        /// </summary>
        public override bool OnUpdateNeeded(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext h = ((__GlobalContext)(GlobalContext));
            bool OnUpdateNeeded = false;
            PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint bottomRight = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
            PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint topLeft = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
            short i = ((short)(0));
            topLeft.X = this.Bounds.Left;
            topLeft.Y = this.Bounds.Top;
            // Depending on how ClientPaintVersion compares with PaintVersion4, the bottom-right corner is either inclusive
            // (minus one) or exclusive. The region stored in Region therefore differs by one pixel
            // between the two cases.
            if ((this.ClientData.GlobalData.ClientPaintVersion < h.Cmpvisuhandler.HandlerConstants.PaintVersion4))
            {
                // Example: Left 10 with Width 100 gives X 109 for clients below PaintVersion4 and
                // 110 otherwise.
                bottomRight.X = ((short)(((this.Bounds.Left + this.Bounds.Width) - 1)));
                bottomRight.Y = ((short)(((this.Bounds.Top + this.Bounds.Height) - 1)));
            }
            else
            {
                bottomRight.X = ((short)((this.Bounds.Left + this.Bounds.Width)));
                bottomRight.Y = ((short)((this.Bounds.Top + this.Bounds.Height)));
            }
            // Without IsAnimated, TextStyle keeps what AttachVisualisation set.
            if (this.IsAnimated)
            {
                if ((this.AnimationSettings.StateCode == 1))
                {
                    this.TextStyle = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties)(this.AnimationSettings.Layout.__getDeepCopy(GlobalContext)));
                }
                else
                {
                    this.UpdateTextFormat(GlobalContext);
                }
            }
            h.Visuelembase.RectangleToPoints(topLeft, bottomRight, this.Region, GlobalContext);
            // Everything below is skipped for a static element, including the flag refresh that
            // gates input.
            if ((!this.IsStatic))
            {
                if ((this.Interaction != h.Visuelembase.Elements.Null))
                {
                    // Refresh works on InteractionData through Target. The deep copy afterwards
                    // gives InteractionData its own object, while Target still points at the
                    // previous one.
                    this.Interaction.Target = this.InteractionData;
                    this.Interaction.Refresh(GlobalContext);
                    this.InteractionData = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FlagsStruct)(this.Interaction.Target.__getDeepCopy(GlobalContext)));
                }
                // Items are translated against Visualisation only while InteractionData.IsVisible
                // is false, the same case that makes the element visible on the next line.
                if ((!this.InteractionData.IsVisible))
                {
                    i = ((short)(0));
                    while ((i <= (this.Items.Elements.Count - 1)))
                    {
                        this.Items.Elements.Items[i].Translate(this.Visualisation, GlobalContext);
                        i = ((short)((i + 1)));
                    }
                }
                this.IsVisible = (!this.InteractionData.IsVisible);
            }
            return OnUpdateNeeded;
        }
        
        /// <summary>
        /// Answers only the Slot17 request, by writing InteractionData.IsEnabled as a DWORD into
        /// nd.Param1 and returning Level0. Every other request returns Level3 and leaves nd
        /// untouched.
        /// </summary>
        public override short GetElementStatus(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.StructElementInfo nd, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext h = ((__GlobalContext)(GlobalContext));
            short GetElementStatus = 0;
            GetElementStatus = h.Visuelembase.ElementInfo2.Level3;
            if ((h.Visuelembase.ElementInfo2.Slot17 == nd.RequestedInfo))
            {
                nd.Param1 = (__ConversionFunctions.BOOL_TO_DWORD(this.InteractionData.IsEnabled) & 4294967295L);
                GetElementStatus = h.Visuelembase.ElementInfo2.Level0;
                return GetElementStatus;
            }
            return GetElementStatus;
        }
        
        /// <summary>
        /// Gives focus to an item when the navigation array names this element: ach[adc] must equal
        /// adb, and ach[adc + 1] gives the item. If IsBuildReady holds and that index passes the
        /// range check, it fills uy with the element and item bounds, sets FocusedIndex and
        /// HasFocus, and returns CodeAltZero. A mismatch or an unready element clears HasFocus and
        /// returns CodeBetaOne.
        /// </summary>
        public virtual long HandleSelectionStep(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 qo, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementState ux, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementState uy, short[] ach, short ada, short adb, short adc, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext h = ((__GlobalContext)(GlobalContext));
            long HandleSelectionStep = 0L;
            short hFoundLineNo = ((short)(0));
            PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle lineRect = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle(GlobalContext);
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct lineRegion = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
            if ((ach[adc] == adb))
            {
                if (this.IsBuildReady(GlobalContext))
                {
                    hFoundLineNo = ach[(adc + 1)];
                    if (((hFoundLineNo >= 0) 
                                && (hFoundLineNo <= this.Items.Elements.Count)))
                    {
                        uy.Element = this;
                        // Fills uy with the element's own bounds at level adc; the value assigned
                        // here is replaced by CodeAltZero a few lines below.
                        HandleSelectionStep = (h.Visuelembase.CalculateElementBounds(this.ClientData, uy, ((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle)(this.GetSurroundingRect(GlobalContext))), 
                                        ada, adb, adc, GlobalContext) & 4294967295L);
                        this.GetElementBounds(this.Items.Elements.Items[hFoundLineNo].Position, lineRegion, GlobalContext);
                        lineRect = h.Visuelembase.ComputeQuadBounds(lineRegion, GlobalContext);
                        // Item bounds go one level deeper, at adc + 1, with the item index passed
                        // as both position arguments.
                        h.Visuelembase.CalculateElementBounds(this.ClientData, uy, lineRect, hFoundLineNo, hFoundLineNo, ((short)((adc + 1))), GlobalContext);
                        this.FocusedIndex = hFoundLineNo;
                        HandleSelectionStep = (h.Visuelembase.InputActions.CodeAltZero & 4294967295L);
                        this.HasFocus = true;
                    }
                }
                else
                {
                    HandleSelectionStep = (h.Visuelembase.InputActions.CodeBetaOne & 4294967295L);
                    this.HasFocus = false;
                }
            }
            else
            {
                HandleSelectionStep = (h.Visuelembase.InputActions.CodeBetaOne & 4294967295L);
                this.HasFocus = false;
            }
            return HandleSelectionStep;
        }
        
        /// <summary>
        /// Handles pointer events only while both InteractionData flags are false. A mouse-down
        /// arms IsPressed, and a later mouse-up over an item writes that item's index to
        /// IndexVariable. Events that do not return early then update SelectedIndex and are
        /// forwarded to Input for each item under the pointer.
        /// </summary>
        public override bool HandleInput(PELTELOR.ElreVia.VisuGenerated.IVisuStructEvent vk, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext h = ((__GlobalContext)(GlobalContext));
            bool HandleInput = false;
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct itemRegion = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
            PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint point = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs.VisuFbInput input = this.Input;
            if ((!this.InteractionData.IsVisible))
            {
                if ((!this.InteractionData.IsEnabled))
                {
                    // The event position goes through the drawing context's TransformPoint before
                    // any hit test against item regions.
                    point = h.Visuelembase.GetEventPosition(((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent)(vk)), GlobalContext);
                    point = this.ClientData.GlobalData.DrawingContext.TransformPoint(point, GlobalContext);
                    if ((((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent)(vk)).Kind == h.Cmpvisuhandler.HandlerConstants.EventMouseDown))
                    {
                        if ((this.Items.Elements.Count > 0))
                        {
                            if ((this.IndexVariable != h.Visuelembase.Elements.Null))
                            {
                                // A non-animated list arms only when the press lands on an item;
                                // an animated list arms on any point of Region, which
                                // OnUpdateNeeded keeps current.
                                if ((!this.IsAnimated))
                                {
                                    this.ItemIndex = 0;
                                    while ((this.ItemIndex <= (this.Items.Elements.Count - 1)))
                                    {
                                        this.GetElementBounds(this.Items.Elements.Items[this.ItemIndex].Position, itemRegion, GlobalContext);
                                        if ((h.Visuelembase.IsPointInShape(point, itemRegion, GlobalContext) != false))
                                        {
                                            // Returning here skips the Input forwarding at the end
                                            // for a press that arms the list.
                                            this.IsPressed = true;
                                            HandleInput = true;
                                            return HandleInput;
                                        }
                                        this.ItemIndex = ((short)((this.ItemIndex + 1)));
                                    }
                                }
                                else
                                {
                                    if ((h.Visuelembase.IsPointInShape(point, this.Region, GlobalContext) != false))
                                    {
                                        this.IsPressed = true;
                                        HandleInput = true;
                                        return HandleInput;
                                    }
                                }
                            }
                        }
                    }
                    if ((((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent)(vk)).Kind == h.Cmpvisuhandler.HandlerConstants.EventMouseUp))
                    {
                        if ((this.Items.Elements.Count > 0))
                        {
                            if ((this.IndexVariable != h.Visuelembase.Elements.Null))
                            {
                                this.ItemIndex = 0;
                                while ((this.ItemIndex <= (this.Items.Elements.Count - 1)))
                                {
                                    // The release position decides the index, not the press
                                    // position. Example: pressing on item 1 and releasing on item
                                    // 2 writes 2.
                                    if ((this.IsPressed == true))
                                    {
                                        this.GetElementBounds(this.Items.Elements.Items[this.ItemIndex].Position, itemRegion, GlobalContext);
                                        if ((h.Visuelembase.IsPointInShape(point, itemRegion, GlobalContext) != false))
                                        {
                                            this.IndexVariable.SetValue(this.ItemIndex, GlobalContext);
                                            this.ChangeCount = ((short)((this.ChangeCount + 1)));
                                            // A committed click ends focus and disarms the press;
                                            // the ChangeCount increment changes the checksum so
                                            // the checked glyph is repainted.
                                            this.FocusedIndex = ((short)(-1));
                                            this.IsPressed = false;
                                            HandleInput = true;
                                            return HandleInput;
                                        }
                                    }
                                    // Reached for items scanned before any commit returns. When
                                    // HasFocus is true, the focused item's index is written
                                    // regardless of where the pointer is, and the scan continues.
                                    if (((this.ItemIndex == this.FocusedIndex) 
                                                && (this.HasFocus == true)))
                                    {
                                        this.IndexVariable.SetValue(this.ItemIndex, GlobalContext);
                                        this.ChangeCount = ((short)((this.ChangeCount + 1)));
                                    }
                                    this.ItemIndex = ((short)((this.ItemIndex + 1)));
                                }
                            }
                        }
                    }
                    // Forwarding runs for every event that did not return above, including presses
                    // that missed all items, and only when ElementInfoValue is not negative.
                    if ((this.Input != h.Visuelembase.Elements.Null))
                    {
                        if ((!(this.ElementInfoValue < 0)))
                        {
                            this.ItemIndex = 0;
                            while ((this.ItemIndex <= (this.Items.Elements.Count - 1)))
                            {
                                this.GetElementBounds(this.Items.Elements.Items[this.ItemIndex].Position, itemRegion, GlobalContext);
                                if ((h.Visuelembase.IsPointInShape(point, itemRegion, GlobalContext) != false))
                                {
                                    // Moving onto a different item resets the shared tooltip, so
                                    // GetTooltip shows the new item. If several items contain the
                                    // point, each is forwarded and HandleInput keeps the last
                                    // result.
                                    if ((!(this.SelectedIndex == this.ItemIndex)))
                                    {
                                        this.SelectedIndex = this.ItemIndex;
                                        this.ClientData.InputData.Tooltip.Reset(this.ClientData.InputData, GlobalContext);
                                    }
                                    HandleInput = input.HandleMouseEvent(((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent)(vk)), this.ClientData, this, this.ElementInfoValue, GlobalContext);
                                }
                                this.ItemIndex = ((short)((this.ItemIndex + 1)));
                            }
                        }
                    }
                }
            }
            return HandleInput;
        }
        
        /// <summary>
        /// Stores the visualisation and runs AttachVisualisation, which performs the one-time
        /// layout if Bounds is already non-zero. The result is always false.
        /// </summary>
        public override bool Initialize(PELTELOR.ElreVia.VisuGenerated.IVisualisationIEC adv, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            bool Initialize = false;
            this.Visualisation = adv;
            this.AttachVisualisation(adv, GlobalContext);
            return Initialize;
        }
        
        /// <summary>
        /// Does nothing for this element.
        /// </summary>
        public override void ReleaseResources(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
        }
        
        /// <summary>
        /// True only when both InteractionData flags are false and Input exists. With a
        /// non-negative ElementInfoValue, Input's element info must also differ from
        /// FieldGroupAccess.Start; with a negative one, the result is true outright.
        /// </summary>
        public virtual bool IsBuildReady(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext h = ((__GlobalContext)(GlobalContext));
            bool IsBuildReady = false;
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs.VisuFbInput input = this.Input;
            if (((!this.InteractionData.IsVisible 
                            && (!this.InteractionData.IsEnabled 
                            && (this.Input != h.Visuelembase.Elements.Null)))))
            {
                if (((input != h.Visuelembase.Elements.Null) 
                            && (this.ElementInfoValue >= 0)))
                {
                    IsBuildReady = (input.GetElementInfo(this.ClientData, this, this.ElementInfoValue, GlobalContext) 
                                != h.Visuinputs.FieldGroupAccess.Start);
                }
                else
                {
                    IsBuildReady = true;
                }
            }
            return IsBuildReady;
        }
        
        /// <summary>
        /// One-time layout pass, guarded by LayoutPending and non-zero Bounds. It picks the text
        /// style, the row height in ItemWidth, the glyph margin and the column width in ItemHeight,
        /// then assigns Position to every item in a grid. Each item's PixelOffset is added to its
        /// Top at several of the placement steps. The pass ends by clearing LayoutPending and
        /// IsStatic, so later calls return at once.
        /// </summary>
        public override bool AttachVisualisation(PELTELOR.ElreVia.VisuGenerated.IVisualisationIEC adv, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext h = ((__GlobalContext)(GlobalContext));
            bool AttachVisualisation = false;
            short i = ((short)(0));
            short j = ((short)(0));
            short k = ((short)(0));
            short hekUsedItemCnt = ((short)(0));
            short hekStartVal = ((short)(0));
            bool hekFirstLine = false;
            long hekFontHeight = 0L;
            PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString alignment = null;
            PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString stFormatPart = null;
            bool useFormat = false;
            if (((this.LayoutPending 
                            && ((this.Bounds.Height != 0) 
                            && (this.Bounds.Width != 0)))))
            {
                this.Visualisation = adv;
                // Every item starts unchecked; OnPaint switches the key per item once
                // IndexVariable exists.
                this.StyleName.__MOVE(__IecString.__CONCAT("__VisualizationStyle.", h.Visuelemswincontrols.ElementStyleKeys.RadioButtonUnchecked));
                useFormat = true;
                // When IsAnimated and StateCode is 1, AnimationSettings.Layout supplies TextStyle,
                // and the style lookup below is skipped.
                if (this.IsAnimated)
                {
                    if ((this.AnimationSettings.StateCode == 1))
                    {
                        this.TextStyle = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties)(this.AnimationSettings.Layout.__getDeepCopy(GlobalContext)));
                        useFormat = false;
                    }
                }
                if (useFormat) {
                    this.TextStyle.Format = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FontStruct)((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FontStruct)h.Visuelembase.Clients.Style.GetFont(h.Visuelemswincontrols.ElementStyleKeys.FontStandard.GetString(), ((PELTELOR.ElreVia.VisuGenerated.IVisuStructFont)(this.Font)), null, GlobalContext)));
                    alignment = this.AlignmentName;
                    this.AlignmentName.__MOVE(__GlobalContext.HCenterAlign);
                    stFormatPart = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(h.Visuelembase.Clients.Style.GetString(h.Visuelemswincontrols.ElementStyleKeys.RadioButtonHorizontalAlignment.GetString(), alignment.GetString(), null, GlobalContext));
                    if (stFormatPart.Equals("HCENTER"))
                    {
                        this.TextStyle.FontStyle = ((short)(1));
                    }
                    else
                    {
                        if (stFormatPart.Equals("RIGHT"))
                        {
                            this.TextStyle.FontStyle = ((short)(2));
                        }
                        else
                        {
                            this.TextStyle.FontStyle = ((short)(0));
                        }
                    }
                    this.AlignmentName.__MOVE(__GlobalContext.VCenterAlign);
                    stFormatPart = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(h.Visuelembase.Clients.Style.GetString(h.Visuelemswincontrols.ElementStyleKeys.RadioButtonVerticalAlignment.GetString(), alignment.GetString(), null, GlobalContext));
                    if (stFormatPart.Equals("TOP"))
                    {
                        this.TextStyle.FontSize = ((short)(0));
                    }
                    else
                    {
                        if (stFormatPart.Equals("BOTTOM"))
                        {
                            this.TextStyle.FontSize = ((short)(8));
                        }
                        else
                        {
                            this.TextStyle.FontSize = ((short)(4));
                        }
                    }
                }
                if ((!this.IsAnimated))
                {
                    // Non-animated row height follows the font: Format.Size plus 12, so a size 12
                    // font gives rows 24 pixels high.
                    this.ItemWidth = ((short)((this.TextStyle.Format.Size + 12)));
                }
                else
                {
                    if ((this.WidthOverride == -1))
                    {
                        // hekFontHeight serves only as the style lookup fallback: 30 for the row
                        // height here and 2 for the frame size below.
                        hekFontHeight = ((long)(30));
                        this.ItemWidth = __ConversionFunctions.UDINT_TO_INT(h.Visuelembase.Clients.Style.GetUDINT(h.Visuelemswincontrols.ElementStyleKeys.RadioButtonRowHeight.GetString(), hekFontHeight, null, GlobalContext));
                    }
                    else
                    {
                        this.ItemWidth = this.WidthOverride;
                    }
                }
                if ((!this.IsAnimated))
                {
                    this.Margin = ((short)(0));
                }
                else
                {
                    if ((this.BorderOverride == -1))
                    {
                        hekFontHeight = ((long)(2));
                        this.Margin = __ConversionFunctions.UDINT_TO_INT(h.Visuelembase.Clients.Style.GetUDINT(h.Visuelemswincontrols.ElementStyleKeys.RadioButtonFrameSize.GetString(), hekFontHeight, null, GlobalContext));
                    }
                    else
                    {
                        this.Margin = this.BorderOverride;
                    }
                }
                if ((this.Items.Elements.Count > 0))
                {
                    // Calculations for grid orientation
                    if ((this.ColumnCount < 1))
                    {
                        // Clamping keeps the division below away from zero: zero or negative
                        // column counts become 1, and more columns than items shrink to the item
                        // count. Example: 3 items with ColumnCount 5 become 3 columns.
                        this.ColumnCount = ((short)(1));
                    }
                    else
                    {
                        if ((this.ColumnCount > this.Items.Elements.Count))
                        {
                            this.ColumnCount = this.Items.Elements.Count;
                        }
                    }
                    // k is the row count, rounded up. Example: 5 items in 2 columns on a 200-pixel
                    // width give column width 100 and k = 3.
                    this.ItemHeight = ((short)((this.Bounds.Width / this.ColumnCount)));
                    k = ((short)((this.Items.Elements.Count / this.ColumnCount)));
                    if (((this.Items.Elements.Count % this.ColumnCount) != 0))
                    {
                        k = ((short)((k + 1)));
                    }
                    // Item 0 is anchored at the element's top-left corner, moved down by its own
                    // PixelOffset. Every later item is placed relative to an earlier one.
                    this.Items.Elements.Items[0].Position.Top = ((short)((this.Bounds.Top + this.Items.Elements.Items[0].PixelOffset)));
                    this.Items.Elements.Items[0].Position.Left = this.Bounds.Left;
                    this.Items.Elements.Items[0].Position.Height = this.ItemWidth;
                    this.Items.Elements.Items[0].Position.Width = this.ItemHeight;
                    hekUsedItemCnt = 1;
                    hekStartVal = 1;
                    hekFirstLine = false;
                    // Row order: for each row, the inner loop places the remaining columns to the
                    // right of the previous item. The next row's first item goes one row height
                    // lower, back at the first column's Left. Example with 5 items in 2 columns:
                    // item 1 sits beside item 0, item 2 starts row 2, item 3 sits beside it, and
                    // item 4 starts row 3.
                    if ((this.FillMode == 0))
                    {
                        this.ItemIndex = 1;
                        while ((this.ItemIndex <= k))
                        {
                            j = 1;
                            while ((j <= (this.ColumnCount - 1)))
                            {
                                this.Items.Elements.Items[((this.ItemIndex - 1) * this.ColumnCount) + j].Position.Top = this.Items.Elements.Items[(((this.ItemIndex - 1) * this.ColumnCount) + j) - 1].Position.Top;
                                this.Items.Elements.Items[((this.ItemIndex - 1) * this.ColumnCount) + j].Position.Left = ((short)(((this.Items.Elements.Items[(((this.ItemIndex - 1) * this.ColumnCount) + j) - 1].Position.Left + this.ItemHeight))));
                                this.Items.Elements.Items[((this.ItemIndex - 1) * this.ColumnCount) + j].Position.Height = this.ItemWidth;
                                this.Items.Elements.Items[((this.ItemIndex - 1) * this.ColumnCount) + j].Position.Width = this.ItemHeight;
                                // On the last row hekUsedItemCnt counts that row's items,
                                // including its first, and the loop stops once Count % ColumnCount
                                // of them exist. Example: 8 items in 3 columns stop after item 7,
                                // the second item of row 3.
                                if ((k == this.ItemIndex))
                                {
                                    hekUsedItemCnt = ((short)((hekUsedItemCnt + 1)));
                                }
                                if (((hekUsedItemCnt == (this.Items.Elements.Count % this.ColumnCount)) 
                                            && (k == this.ItemIndex)))
                                {
                                    break;
                                }
                                j = ((short)((j + 1)));
                            }
                            if ((this.ItemIndex != k))
                            {
                                this.Items.Elements.Items[(this.ItemIndex * this.ColumnCount)].Position.Top = ((short)(((this.Items.Elements.Items[((this.ItemIndex * this.ColumnCount) - 1)].Position.Top + this.ItemWidth) + this.Items.Elements.Items[(this.ItemIndex * this.ColumnCount)].PixelOffset)));
                                this.Items.Elements.Items[(this.ItemIndex * this.ColumnCount)].Position.Left = ((short)((this.Items.Elements.Items[((this.ItemIndex * this.ColumnCount) - 1)].Position.Left - ((this.ColumnCount - 1) * this.ItemHeight))));
                                this.Items.Elements.Items[(this.ItemIndex * this.ColumnCount)].Position.Height = this.ItemWidth;
                                this.Items.Elements.Items[(this.ItemIndex * this.ColumnCount)].Position.Width = this.ItemHeight;
                                // When the last row holds a single item, that item was just placed
                                // as the row start, so nothing remains and the loop ends.
                                if ((((k - 1) == this.ItemIndex) 
                                            && ((this.Items.Elements.Count % this.ColumnCount) == 1)))
                                {
                                    break;
                                }
                            }
                            this.ItemIndex = ((short)((this.ItemIndex + 1)));
                        }
                    }
                    else
                    {
                        // Column order: each column is filled downward with k - 1 items below its
                        // top item. The next column's top item then goes to the element's top, one
                        // column width to the right. hekStartVal tracks the index of the next item
                        // to place.
                        this.ItemIndex = 1;
                        while ((this.ItemIndex <= this.ColumnCount))
                        {
                            if ((hekFirstLine == false))
                            {
                                i = 1;
                                while ((i <= (k - 1)))
                                {
                                    hekStartVal = ((short)((hekStartVal + 1)));
                                    this.Items.Elements.Items[((this.ItemIndex - 1) * k) + i].Position.Top = ((short)(((this.Items.Elements.Items[(((this.ItemIndex - 1) * k) + i) - 1].Position.Top + this.ItemWidth) + this.Items.Elements.Items[((this.ItemIndex - 1) * k) + i].PixelOffset)));
                                    this.Items.Elements.Items[((this.ItemIndex - 1) * k) + i].Position.Left = this.Items.Elements.Items[(((this.ItemIndex - 1) * k) + i) - 1].Position.Left;
                                    this.Items.Elements.Items[((this.ItemIndex - 1) * k) + i].Position.Height = this.ItemWidth;
                                    this.Items.Elements.Items[((this.ItemIndex - 1) * k) + i].Position.Width = this.ItemHeight;
                                    if ((this.ItemIndex == this.ColumnCount))
                                    {
                                        hekUsedItemCnt = ((short)((hekUsedItemCnt + 1)));
                                    }
                                    // Example with 5 items in 2 columns (k = 3): items 1 and 2 go
                                    // below item 0, item 3 tops column 2, and item 4 goes below it
                                    // before hekUsedItemCnt reaches 5 % 3 = 2 and breaks.
                                    if (((hekUsedItemCnt == (this.Items.Elements.Count % k)) 
                                                && (this.ItemIndex == this.ColumnCount)))
                                    {
                                        break;
                                    }
                                    i = ((short)((i + 1)));
                                }
                            }
                            if ((this.ItemIndex != this.ColumnCount))
                            {
                                this.Items.Elements.Items[hekStartVal].Position.Top = ((short)((this.Bounds.Top + this.Items.Elements.Items[hekStartVal].PixelOffset)));
                                this.Items.Elements.Items[hekStartVal].Position.Left = ((short)((this.Items.Elements.Items[(hekStartVal - 1)].Position.Left + this.ItemHeight)));
                                this.Items.Elements.Items[hekStartVal].Position.Height = this.ItemWidth;
                                this.Items.Elements.Items[hekStartVal].Position.Width = this.ItemHeight;
                                hekStartVal = ((short)((hekStartVal + 1)));
                                // When the last column gets a single item, that item is the top
                                // just placed, so the loop ends.
                                if (((this.ItemIndex == (this.ColumnCount - 1)) 
                                            && ((this.Items.Elements.Count % k) == 1)))
                                {
                                    break;
                                }
                                // Once the items left to place equal the columns still to start
                                // after the one just started, hekFirstLine stops the downward
                                // fill, and each remaining item goes to the top of its own column.
                                if ((((this.Items.Elements.Count - hekStartVal) 
                                            == (this.ColumnCount - this.ItemIndex) - 1) 
                                            && (hekFirstLine == false)))
                                {
                                    hekFirstLine = true;
                                }
                            }
                            this.ItemIndex = ((short)((this.ItemIndex + 1)));
                        }
                    }
                }
                // Later AttachVisualisation calls, including those through Initialize, skip the
                // layout. Changed Bounds or ColumnCount do not move items unless LayoutPending is
                // set true again.
                this.IsStatic = false;
                this.LayoutPending = false;
            }
            return AttachVisualisation;
        }
        
        /// <summary>
        /// Copies sz first so the caller's point is left as it was. The point is then tested
        /// against the element bounds after the drawing context's CloneShape, the same path
        /// GetUpdateRects uses for its rectangle.
        /// </summary>
        public override bool ContainsPoint(PELTELOR.ElreVia.VisuGenerated.IVisuStructPoint sz, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext h = ((__GlobalContext)(GlobalContext));
            sz = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint)(((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint)(sz)).__getDeepCopy(GlobalContext)));
            bool ContainsPoint = false;
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct transformed = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct region = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
            this.GetElementBounds(this.Bounds, region, GlobalContext);
            transformed = this.ClientData.GlobalData.DrawingContext.CloneShape(region, GlobalContext);
            ContainsPoint = h.Visuelembase.IsPointInShape(((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint)(sz)), transformed, GlobalContext);
            return ContainsPoint;
        }
        
        /// <summary>
        /// Always marks the element non-static and returns false, so OnUpdateNeeded keeps
        /// refreshing interaction flags.
        /// </summary>
        public override bool SetStaticState(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            bool ss = false;
            this.IsStatic = false;
            return ss;
        }
        
        /// <summary>
        /// Queues repaint rectangles for element slot acb when its checksum has changed since the
        /// last stored one. The new area is the transformed bounds, widened by DrawState.Style and
        /// intersected with the current clip when one exists. If the slot remembers a different
        /// previous rectangle, that one is queued too so the old area is redrawn. The result is
        /// false in every path.
        /// </summary>
        public override bool GetUpdateRects(short acb, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext h = ((__GlobalContext)(GlobalContext));
            bool ry = false;
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.BindingSlot slot = null;
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct region = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
            PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle updateRect = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle(GlobalContext);
            PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle clipRect = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle(GlobalContext);
            bool clipped = false;
            long checksum = 0L;
            // ElementList is read only after CheckElemIndexAccess accepts acb against the client
            // counter.
            if ((!h.Visuelembase.CheckElemIndexAccess(acb, h.Visuelembase.Clients.Counter, GlobalContext)))
            {
                return ry;
            }
            checksum = (this.ComputeChecksum(GlobalContext) & 4294967295L);
            slot = this.ClientData.ElementList.Items[acb];
            // slot.Index holds the last checksum stored for this element; an equal value queues
            // nothing.
            if ((checksum != slot.Index))
            {
                if (this.ClientData.GlobalData.DrawingContext.ClipToRegion(clipRect, GlobalContext))
                {
                    clipped = true;
                }
                this.GetElementBounds(this.Bounds, region, GlobalContext);
                updateRect = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle)(h.Visuelembase.ComputeQuadBounds(this.ClientData.GlobalData.DrawingContext.CloneShape(region, GlobalContext), GlobalContext)));
                h.Visuelembase.InflateBox(updateRect, this.DrawState.Style, GlobalContext);
                if (clipped)
                {
                    updateRect = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle)(h.Visuelembase.IntersectRectangles(updateRect, clipRect, GlobalContext)));
                }
                this.ClientData.GlobalData.CurrentUpdateRects.AddRectangle(updateRect, GlobalContext);
                slot.Index = (checksum & 4294967295L);
                // Only a slot that already stores a rectangle in Handler gets the previous-area
                // comparison and has that rectangle replaced with a copy of the new one.
                if ((slot.Handler != h.Visuelembase.Elements.Null))
                {
                    PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle previousRect = slot.Handler;
                    PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle currentRect = updateRect;
                    bool r = h.Visuelembase.RectanglesEqual(previousRect, currentRect, GlobalContext);
                    if ((!r)) {
                        this.ClientData.GlobalData.CurrentUpdateRects.AddRectangle(slot.Handler, GlobalContext);
                    }
                    slot.Handler = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle)(updateRect.__getDeepCopy(GlobalContext)));
                }
            }
            return ry;
        }
        
        /// <summary>
        /// Draws an ellipse for one item while InteractionData.IsVisible is false. The item index
        /// comes from ux.ValuesB[adc + 1], the outer region is widened by ade.Style, and the
        /// ellipse fills a copy inset by adf pixels on every side. add and ade are copied first, so
        /// the caller's objects stay unchanged. The result is always false.
        /// </summary>
        public virtual bool BuildVisuObject(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementState ux, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct add, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct ade, short adf, short adc, long wa, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext h = ((__GlobalContext)(GlobalContext));
            add = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct)(add.__getDeepCopy(GlobalContext)));
            ade = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct)(ade.__getDeepCopy(GlobalContext)));
            bool BuildVisuObject = false;
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct region = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct frameRegion = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
            short hTmp = ((short)(0));
            if ((!this.InteractionData.IsVisible))
            {
                hTmp = ux.ValuesB[(adc + 1)];
                this.GetElementBounds(this.Items.Elements.Items[hTmp].Position, region, GlobalContext);
                frameRegion = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct)(region.__getDeepCopy(GlobalContext)));
                h.Visuelembase.InflateCorners(region, ade.Style, GlobalContext);
                h.Visuelembase.InsetPoints(frameRegion, adf, adf, adf, adf, GlobalContext);
                if (this.ClientData.GlobalData.DrawingContext.DrawShape(region, this.ClientData, GlobalContext))
                {
                    this.ClientData.GlobalData.DrawingContext.DrawEllipse(frameRegion, 0, ade, add, true, this.ClientData, this.ClientData.PaintBuffer, GlobalContext);
                }
            }
            return BuildVisuObject;
        }
        
        /// <summary>
        /// Moves focus between items. If IsBuildReady fails, it returns CodeBetaOne and clears
        /// focus. If ux and uy differ at this level, focus starts on item 0 with CodeAltZero.
        /// Otherwise the current item from ux.ValuesB[adc + 1] moves for CodeOne or CodeTwo,
        /// returning CodeBetaFive, or CodeBetaOne at either end. Any other acf keeps the item and
        /// returns CodeAltZero.
        /// </summary>
        public virtual long MoveSelection(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 qo, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementState ux, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementState uy, long acf, long acg, short ada, short adb, short adc, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext h = ((__GlobalContext)(GlobalContext));
            long MoveSelection = 0L;
            short hFoundLineNo = ((short)(0));
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct lineRegion = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
            PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle lineRect = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle(GlobalContext);
            long hekLocalRetVal = h.Visuelembase.InputActions.CodeAltZero;
            if (this.IsBuildReady(GlobalContext))
            {
                if (h.Visuelembase.AreCoordinatesEqual(ux, uy, ada, adb, adc, GlobalContext))
                {
                    hFoundLineNo = ux.ValuesB[(adc + 1)];
                    if ((acf == h.Visuelembase.InputActions.CodeOne))
                    {
                        // Scroll down
                        if (((hFoundLineNo >= 0) 
                                    && (hFoundLineNo <= this.Items.Elements.Count)))
                        {
                            // Example with 3 items: focus on item 1 plus CodeOne moves to item 2
                            // with CodeBetaFive. Repeating it on item 2 returns CodeBetaOne, drops
                            // HasFocus and leaves FocusedIndex at -1 below.
                            if ((hFoundLineNo == (this.Items.Elements.Count - 1)))
                            {
                                hekLocalRetVal = (h.Visuelembase.InputActions.CodeBetaOne & 4294967295L);
                                this.ChangeCount = ((short)((this.ChangeCount + 1)));
                                this.HasFocus = false;
                            }
                            else
                            {
                                hFoundLineNo = ((short)((hFoundLineNo + 1)));
                                hekLocalRetVal = (h.Visuelembase.InputActions.CodeBetaFive & 4294967295L);
                                this.ChangeCount = ((short)((this.ChangeCount + 1)));
                                this.HasFocus = true;
                            }
                        }
                    }
                    else
                    {
                        if ((acf == h.Visuelembase.InputActions.CodeTwo))
                        {
                            // Scroll up
                            if (((hFoundLineNo >= 0) 
                                        && (hFoundLineNo <= this.Items.Elements.Count)))
                            {
                                if ((hFoundLineNo == 0))
                                {
                                    hekLocalRetVal = (h.Visuelembase.InputActions.CodeBetaOne & 4294967295L);
                                    this.ChangeCount = ((short)((this.ChangeCount + 1)));
                                    this.HasFocus = false;
                                }
                                else
                                {
                                    hFoundLineNo = ((short)((hFoundLineNo - 1)));
                                    hekLocalRetVal = (h.Visuelembase.InputActions.CodeBetaFive & 4294967295L);
                                    this.ChangeCount = ((short)((this.ChangeCount + 1)));
                                    this.HasFocus = true;
                                }
                            }
                        }
                    }
                    // lineRect is always computed here, but it is written into uy below only when
                    // the result is CodeAltZero or CodeBetaFive.
                    this.GetElementBounds(this.Items.Elements.Items[hFoundLineNo].Position, lineRegion, GlobalContext);
                    lineRect = h.Visuelembase.ComputeQuadBounds(lineRegion, GlobalContext);
                }
                else
                {
                    // Focus enters at the first item, and hekLocalRetVal keeps its initial
                    // CodeAltZero.
                    hFoundLineNo = 0;
                    this.GetElementBounds(this.Items.Elements.Items[hFoundLineNo].Position, lineRegion, GlobalContext);
                    lineRect = h.Visuelembase.ComputeQuadBounds(lineRegion, GlobalContext);
                    this.HasFocus = true;
                }
            }
            else
            {
                hekLocalRetVal = (h.Visuelembase.InputActions.CodeBetaOne & 4294967295L);
                this.HasFocus = false;
            }
            // Successful moves write the element bounds at level adc and the item bounds at adc +
            // 1 into uy, then record FocusedIndex. Every other result sets FocusedIndex to -1.
            if (((hekLocalRetVal == h.Visuelembase.InputActions.CodeAltZero) 
                        || (hekLocalRetVal == h.Visuelembase.InputActions.CodeBetaFive)))
            {
                h.Visuelembase.CalculateElementBounds(this.ClientData, uy, ((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle)(this.GetSurroundingRect(GlobalContext))), ada, adb, adc, GlobalContext);
                uy.Element = this;
                h.Visuelembase.CalculateElementBounds(this.ClientData, uy, lineRect, hFoundLineNo, hFoundLineNo, ((short)((adc + 1))), GlobalContext);
                this.FocusedIndex = hFoundLineNo;
            }
            else
            {
                this.FocusedIndex = ((short)(-1));
            }
            MoveSelection = (hekLocalRetVal & 4294967295L);
            return MoveSelection;
        }
        
        /// <summary>
        /// Turns a Left, Top, Width, Height geometry into corner points in bdu, with an inclusive
        /// bottom-right corner. Example: Left 10, Top 20, Width 30, Height 15 give corners (10, 20)
        /// and (39, 34). qk is copied first, so the caller's geometry stays unchanged. The result
        /// is always false.
        /// </summary>
        public virtual bool GetElementBounds(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry qk, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct bdu, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext h = ((__GlobalContext)(GlobalContext));
            qk = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry)(qk.__getDeepCopy(GlobalContext)));
            bool GetElementBounds = false;
            PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint bottomRight = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
            PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint topLeft = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
            topLeft.X = qk.Left;
            topLeft.Y = qk.Top;
            bottomRight.X = ((short)(((qk.Left + qk.Width) - 1)));
            bottomRight.Y = ((short)(((qk.Top + qk.Height) - 1)));
            h.Visuelembase.RectangleToPoints(topLeft, bottomRight, bdu, GlobalContext);
            return GetElementBounds;
        }
        
        /// <summary>
        /// Dispatches navigation requests by acf: CodeNine goes to HandleSelectionStep, CodeSixteen
        /// returns CodeBetaOne without acting, and every other code goes to MoveSelection. The
        /// result is masked to 32 bits.
        /// </summary>
        public virtual long MeasureVisuObject(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 qo, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementState ux, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementState uy, long acf, long acg, short[] ach, PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC aci, short ada, short adb, short adc, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext h = ((__GlobalContext)(GlobalContext));
            long MeasureVisuObject = 0L;
            MeasureVisuObject = (h.Visuelembase.InputActions.CodeBetaOne & 4294967295L);
            if ((acf == h.Visuelembase.InputActions.CodeNine))
            {
                MeasureVisuObject = (this.HandleSelectionStep(qo, ux, uy, ach, ada, adb, adc, GlobalContext) & 4294967295L);
            }
            else
            {
                if ((acf != h.Visuelembase.InputActions.CodeSixteen))
                {
                    MeasureVisuObject = (this.MoveSelection(qo, ux, uy, acf, acg, ada, adb, adc, GlobalContext) & 4294967295L);
                }
            }
            return MeasureVisuObject;
        }
    }
}
