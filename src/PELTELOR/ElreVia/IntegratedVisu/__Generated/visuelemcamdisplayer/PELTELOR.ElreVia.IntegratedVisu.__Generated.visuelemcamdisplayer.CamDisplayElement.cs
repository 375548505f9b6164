/*
 * Draws an editable cam profile as up to three stacked plots of position, velocity and
 * acceleration against X, and lets the user drag the profile's knots with the pointer. OnPaint
 * lays out the frame and label strips and binds the three AxisMapper instances to pixel
 * rectangles; while no drag runs it also refreshes their value ranges from the knots.
 * DrawGridLines, DrawCurves and the marker helpers then render through those mappers. DrawCurves
 * and DrawSampleMarkers evaluate one quintic polynomial per knot segment, and HandleInput maps
 * pointer positions back through the same mapper state to edit the shared Profile. GetUpdateRects,
 * ComputeChecksum and OnUpdateNeeded decide when to repaint, and CreateAnimationInstances must run
 * before SetValuesGeneric for animation keys, because Animation starts null.
 */
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemcamdisplayer {
    using PELTELOR.ElreVia.IntegratedVisu.__Generated;
    using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;
    using PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler;
    using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase;
    using PELTELOR.ElreVia.ConvertedIECCode;
    using PELTELOR.ElreVia.VisuGenerated;
    using System.Collections;
    
    
    /// <summary>
    /// Visual element holding the profile view state. Every drawing and input method reads the
    /// shared Profile and the three AxisMapper fields, so the order paint, then input, matters:
    /// input hit tests use the pixel ranges bound during the last paint.
    /// </summary>
    public class CamDisplayElement : VisualElement, IVisuObjectBuilder, IVisualElementIECGenericAccess, IVisualElementIEC, IGenericAccess, IDeeplyCloneable {
        
        /// <summary>
        /// Maps knot PosX and position (PosY) to pixels for the top plot. It also drives the grid,
        /// both axis label helpers, the sample markers, and dragging on curve 0.
        /// </summary>
        public AxisMapper CursorFirst;
        
        /// <summary>
        /// Maps PosX and velocity (SizeX) to pixels for the middle plot. Its Y range is labelled by
        /// DrawLabelPair, and it is used when dragging curve 1.
        /// </summary>
        public AxisMapper CursorSecond;
        
        /// <summary>
        /// Maps PosX and acceleration (SizeY) to pixels for the lowest plot. Its Y range is
        /// labelled by DrawLabelPair, and it is used when dragging curve 2.
        /// </summary>
        public AxisMapper CursorThird;
        
        /// <summary>
        /// Screen polyline for the position curve, 101 entries created in __init. DrawCurves fills
        /// indices 0 to CamDisplayPoint.Scale - 1, so that count must not exceed 101.
        /// </summary>
        public VisuPoint[] PointsFirst;
        
        /// <summary>
        /// Screen polyline for the velocity curve, filled by DrawCurves in step with PointsFirst.
        /// </summary>
        public VisuPoint[] PointsSecond;
        
        /// <summary>
        /// Screen polyline for the acceleration curve, filled by DrawCurves in step with
        /// PointsFirst.
        /// </summary>
        public VisuPoint[] PointsThird;
        
        /// <summary>
        /// Foreground pen colour of the outer frame. Initialize loads it from the client style and
        /// masks it to 32 bits.
        /// </summary>
        public long LineColor;
        
        /// <summary>
        /// Background colour of the outer frame and the crosshair colour in DrawCurveMarkers.
        /// DrawGridLines derives the grid line colour from it through ComputeLeftOffset.
        /// </summary>
        public long GridColor;
        
        /// <summary>
        /// Font for every axis and range label. Initialize replaces it with the style font.
        /// </summary>
        public FontStruct TextFont;
        
        /// <summary>
        /// Environment.TickCount captured at mouse down. Drag edits, and the ScaleBinding signal on
        /// release, only happen once more than 500 ms have passed since then.
        /// </summary>
        public long LastInputTick;
        
        /// <summary>
        /// Curve picked at mouse down: 0 is position, 1 velocity, 2 acceleration. It selects which
        /// mapper and which knot field HandleInput edits.
        /// </summary>
        public short ActiveCurve;
        
        /// <summary>
        /// Index into Profile.Points of the knot being dragged. The same index is written to
        /// Bindings.Parent so DrawCurveMarkers can highlight it.
        /// </summary>
        public short SelectedKnot;
        
        /// <summary>
        /// Pulse counter kept in 0 to 19. Each DrawCurveMarkers call advances it, so one paint with
        /// all three curves shown advances it by three.
        /// </summary>
        public sbyte AnimationStep;
        
        /// <summary>
        /// True from a mouse down that hits a knot until mouse up or an out-of-range pointer. While
        /// it is set, OnPaint keeps the mapper ranges fixed.
        /// </summary>
        public bool IsDragging;
        
        /// <summary>
        /// Value of IsDragging at the previous GetUpdateRects call. It keeps the element
        /// invalidated for one more cycle after a drag ends, so the final state is redrawn.
        /// </summary>
        public bool WasDragging;
        
        /// <summary>
        /// Cleared by OnUpdateNeeded when the animation state flags the element as disabled.
        /// HandleInput ignores all events while it is false, and IsBuildReady requires it.
        /// </summary>
        public bool IsEnabled;
        
        /// <summary>
        /// Used as the width of the side label strips and of each X label (default 85). Half of it
        /// centres a label on its tick.
        /// </summary>
        public short MarkerHalfWidth;
        
        /// <summary>
        /// Height of one text label (default 25). It is also the unit by which OnPaint staggers the
        /// three plot rectangles vertically.
        /// </summary>
        public short MarkerHeight;
        
        /// <summary>
        /// Knots (PosX, PosY, SizeX, SizeY) plus the Samples shown by DrawSampleMarkers. It starts
        /// null and is set through SetValuesGeneric; painting and input do nothing while it or its
        /// Points is null.
        /// </summary>
        public TrendBuffer Profile;
        
        /// <summary>
        /// Parent carries the selected knot index. Left, Top, Right and Bottom switch the plots on
        /// and off, and Label is a one-shot redraw request consumed in GetUpdateRects.
        /// </summary>
        public ElementBindings Bindings;
        
        /// <summary>
        /// Its Target is set to true when a drag held longer than 500 ms ends.
        /// </summary>
        public SingleBinding ScaleBinding;
        
        /// <summary>
        /// Supplies the frame look in OnPaint: IsVisible chooses the border flag, Version the style
        /// and Level the fill colour.
        /// </summary>
        public ViewState ZoomState;
        
        /// <summary>
        /// Colours for the position (Black), velocity (Blue) and acceleration (Green) curves, the
        /// sample markers (Gray), and the line thickness of the curves.
        /// </summary>
        public ColorPalette Readings;
        
        /// <summary>
        /// Optional animation source. It stays null unless CreateAnimationInstances sees one of its
        /// ids.
        /// </summary>
        public SyncElement Animation;
        
        /// <summary>
        /// Flags refreshed from Animation. A set IsVisible means hidden and a set IsEnabled means
        /// disabled, as OnUpdateNeeded and OnPaint read them.
        /// </summary>
        public FlagsStruct AnimationState;
        
        /// <summary>
        /// Non-zero values enter ComputeChecksum. If bit 31 is clear, Paint also shows ErrorText
        /// over the element.
        /// </summary>
        protected long ErrorCode = 0;
        
        protected string ErrorText = "???";
        
        /// <summary>
        /// Construction runs Setup, which calls __init, so a new instance already has its mappers,
        /// point arrays and defaults. __getDeepCopy relies on this before overwriting them.
        /// </summary>
        public CamDisplayElement(IGlobalContext GlobalContext) : 
                base(GlobalContext) {
            __GlobalContext __globalContext = ((__GlobalContext)(GlobalContext));
            this.Setup(false, false, GlobalContext);
        }
        
        /// <summary>
        /// The base class initialises first, then every field of this class is reset. Setup calls
        /// this, so a later Setup call also drops Profile and Animation back to null.
        /// </summary>
        public override void __init(IGlobalContext GlobalContext) {
            base.__init(GlobalContext);
            __GlobalContext __globalContext = ((__GlobalContext)(GlobalContext));
            this.CursorFirst = new AxisMapper(GlobalContext);
            this.CursorSecond = new AxisMapper(GlobalContext);
            this.CursorThird = new AxisMapper(GlobalContext);
            CamDisplayElement __this = this;
            int[] tmpArraySize;
            tmpArraySize = new int[1];
            // Each curve array gets 101 slots, and the loop below fills every slot with a
            // VisuPoint. That way DrawCurves can set X and Y on any index without creating points.
            tmpArraySize[0] = 101;
            __this.PointsFirst = __ArrayCopy.__CREATE_1(tmpArraySize, GlobalContext);
            int init_0;
            init_0 = 0;
            int init_to_0;
            init_to_0 = (101 - 1);
            for (int i = init_0; i <= init_to_0; i += 1) {
                this.PointsFirst[i] = new VisuPoint(GlobalContext);
            }
            CamDisplayElement __this0 = this;
            tmpArraySize = new int[1];
            tmpArraySize[0] = 101;
            __this0.PointsSecond = __ArrayCopy.__CREATE_1(tmpArraySize, GlobalContext);
            int init_1;
            init_1 = 0;
            int init_to_1;
            init_to_1 = (101 - 1);
            for (int i = init_1; i <= init_to_1; i += 1) {
                this.PointsSecond[i] = new VisuPoint(GlobalContext);
            }
            CamDisplayElement __this1 = this;
            tmpArraySize = new int[1];
            tmpArraySize[0] = 101;
            __this1.PointsThird = __ArrayCopy.__CREATE_1(tmpArraySize, GlobalContext);
            int init_2;
            init_2 = 0;
            int init_to_2;
            init_to_2 = (101 - 1);
            for (int i = init_2; i <= init_to_2; i += 1) {
                this.PointsThird[i] = new VisuPoint(GlobalContext);
            }
            this.LineColor = 0L;
            // Same value as the fallback Initialize passes when the style lookup for the
            // background colour fails.
            this.GridColor = 4291875071L;
            this.TextFont = new FontStruct(GlobalContext);
            this.LastInputTick = 0L;
            this.ActiveCurve = 0;
            this.SelectedKnot = 0;
            this.AnimationStep = 0;
            this.IsDragging = false;
            this.WasDragging = false;
            this.IsEnabled = true;
            // With these defaults, OnPaint trims 85 px from each side of the diagram and staggers
            // the plots in steps of 25 px.
            this.MarkerHalfWidth = 85;
            this.MarkerHeight = 25;
            // Profile and Animation have no instance of their own. They come from SetValuesGeneric
            // and CreateAnimationInstances respectively.
            this.Profile = null;
            this.Bindings = new ElementBindings(GlobalContext);
            this.ScaleBinding = new SingleBinding(GlobalContext);
            this.ZoomState = new ViewState(GlobalContext);
            this.Readings = new ColorPalette(GlobalContext);
            this.Animation = null;
            this.AnimationState = new FlagsStruct(GlobalContext);
        }
        
        /// <summary>
        /// Copies by building a fresh, fully initialised element and then pulling this element's
        /// state into it with __MOVE.
        /// </summary>
        public override object __getDeepCopy(IGlobalContext GlobalContext) {
            __GlobalContext __globalContext = ((__GlobalContext)(GlobalContext));
            CamDisplayElement tmp = new CamDisplayElement(GlobalContext);
            tmp.__MOVE(this, GlobalContext);
            return tmp;
        }
        
        public object Clone(IGlobalContext GlobalContext) {
            return this.__getDeepCopy(GlobalContext);
        }
        
        /// <summary>
        /// Copies the state of obj into this element, and throws InvalidCastException if obj is not
        /// a CamDisplayElement. Structured members are deep-copied, while ClientData,
        /// Visualisation, Target, Profile and Animation are assigned by reference, so both elements
        /// share them. ErrorCode and ErrorText are not copied.
        /// </summary>
        public override void __MOVE(object obj, IGlobalContext GlobalContext) {
            CamDisplayElement typed_obj = ((CamDisplayElement)(obj));
            this.ClientData = typed_obj.ClientData;
            this.IsStatic = typed_obj.IsStatic;
            this.IsVisible = typed_obj.IsVisible;
            this.LineWidth = typed_obj.LineWidth;
            this.Visualisation = typed_obj.Visualisation;
            this.ElementInfoValue = typed_obj.ElementInfoValue;
            this.Target = typed_obj.Target;
            this.Bounds = ((ElementGeometry)(typed_obj.Bounds.__getDeepCopy(GlobalContext)));
            this.Region = ((ElementStateArrayStruct)(typed_obj.Region.__getDeepCopy(GlobalContext)));
            this.CursorFirst = ((AxisMapper)(typed_obj.CursorFirst.__getDeepCopy(GlobalContext)));
            this.CursorSecond = ((AxisMapper)(typed_obj.CursorSecond.__getDeepCopy(GlobalContext)));
            this.CursorThird = ((AxisMapper)(typed_obj.CursorThird.__getDeepCopy(GlobalContext)));
            // The point arrays are not reassigned: their contents go through __ArrayCopy.__MOVE
            // into the arrays this element already owns.
            __ArrayCopy.__MOVE(typed_obj.PointsFirst, this.PointsFirst, GlobalContext);
            __ArrayCopy.__MOVE(typed_obj.PointsSecond, this.PointsSecond, GlobalContext);
            __ArrayCopy.__MOVE(typed_obj.PointsThird, this.PointsThird, GlobalContext);
            this.LineColor = typed_obj.LineColor;
            this.GridColor = typed_obj.GridColor;
            this.TextFont = ((FontStruct)(typed_obj.TextFont.__getDeepCopy(GlobalContext)));
            this.LastInputTick = typed_obj.LastInputTick;
            this.ActiveCurve = typed_obj.ActiveCurve;
            this.SelectedKnot = typed_obj.SelectedKnot;
            this.AnimationStep = typed_obj.AnimationStep;
            this.IsDragging = typed_obj.IsDragging;
            this.WasDragging = typed_obj.WasDragging;
            this.IsEnabled = typed_obj.IsEnabled;
            this.MarkerHalfWidth = typed_obj.MarkerHalfWidth;
            this.MarkerHeight = typed_obj.MarkerHeight;
            // Shared reference: a drag in either element changes the knots seen by both.
            this.Profile = typed_obj.Profile;
            this.Bindings = ((ElementBindings)(typed_obj.Bindings.__getDeepCopy(GlobalContext)));
            this.ScaleBinding = ((SingleBinding)(typed_obj.ScaleBinding.__getDeepCopy(GlobalContext)));
            this.ZoomState = ((ViewState)(typed_obj.ZoomState.__getDeepCopy(GlobalContext)));
            this.Readings = ((ColorPalette)(typed_obj.Readings.__getDeepCopy(GlobalContext)));
            // Shared reference, like Profile. AnimationState, on the other hand, is deep-copied.
            this.Animation = typed_obj.Animation;
            this.AnimationState = ((FlagsStruct)(typed_obj.AnimationState.__getDeepCopy(GlobalContext)));
        }
        
        /// <summary>
        /// Applies configuration values keyed by numeric id, and only touches keys that are
        /// present. All assignments run in one try block, so the first failing cast or conversion
        /// (for example Convert.ToInt16 on a value above 32767) stops the remaining keys and only
        /// logs the id and value.
        /// </summary>
        public virtual void SetValuesGeneric(Hashtable values) {
            object Key = null;
            object Value = null;
            try {
                Key = 326472851L;
                if (values.ContainsKey(Key)) {
                    Value = values[Key];
                    this.Profile = ((TrendBuffer)(Value));
                }
                Key = 2339450760L;
                if (values.ContainsKey(Key)) {
                    Value = values[Key];
                    // The Parent binding takes its back reference through VisualElement, whereas
                    // the other bindings below use OwningElement.
                    this.Bindings.Parent.VariableName = ((string)(Value));
                    this.Bindings.Parent.VisualElement = this;
                }
                Key = 2892448828L;
                if (values.ContainsKey(Key)) {
                    Value = values[Key];
                    this.Bindings.Left.VariableName = ((string)(Value));
                    this.Bindings.Left.OwningElement = this;
                }
                Key = 1431422131L;
                if (values.ContainsKey(Key)) {
                    Value = values[Key];
                    this.Bindings.Top.VariableName = ((string)(Value));
                    this.Bindings.Top.OwningElement = this;
                }
                Key = 2802197367L;
                if (values.ContainsKey(Key)) {
                    Value = values[Key];
                    this.Bindings.Right.VariableName = ((string)(Value));
                    this.Bindings.Right.OwningElement = this;
                }
                Key = 148701909L;
                if (values.ContainsKey(Key)) {
                    Value = values[Key];
                    this.Bindings.Bottom.VariableName = ((string)(Value));
                    this.Bindings.Bottom.OwningElement = this;
                }
                Key = 742526067L;
                if (values.ContainsKey(Key)) {
                    Value = values[Key];
                    this.Bindings.Label.VariableName = ((string)(Value));
                    this.Bindings.Label.OwningElement = this;
                }
                Key = 3923068234L;
                if (values.ContainsKey(Key)) {
                    Value = values[Key];
                    this.ScaleBinding.Target.VariableName = ((string)(Value));
                    this.ScaleBinding.Target.OwningElement = this;
                }
                Key = 1011852618L;
                // Version becomes the frame style in OnPaint, and also the value by which
                // InflateCorners grows the corners.
                if (values.ContainsKey(Key)) {
                    Value = values[Key];
                    this.ZoomState.Version = System.Convert.ToInt16(Value);
                }
                Key = 2984454966L;
                if (values.ContainsKey(Key)) {
                    Value = values[Key];
                    this.ZoomState.Level = System.Convert.ToInt16(Value);
                }
                Key = 1703415282L;
                if (values.ContainsKey(Key)) {
                    Value = values[Key];
                    this.ZoomState.IsVisible = ((bool)(Value));
                }
                Key = 458568153L;
                if (values.ContainsKey(Key)) {
                    Value = values[Key];
                    // Colour values are stored as given here and masked to 32 bits only where they
                    // are used for drawing.
                    this.Readings.Black = System.Convert.ToInt64(Value);
                }
                Key = 3527185280L;
                if (values.ContainsKey(Key)) {
                    Value = values[Key];
                    this.Readings.Blue = System.Convert.ToInt64(Value);
                }
                Key = 2685529421L;
                if (values.ContainsKey(Key)) {
                    Value = values[Key];
                    this.Readings.Green = System.Convert.ToInt64(Value);
                }
                Key = 3490522851L;
                if (values.ContainsKey(Key)) {
                    Value = values[Key];
                    this.Readings.Gray = System.Convert.ToInt64(Value);
                }
                Key = 4010602077L;
                if (values.ContainsKey(Key)) {
                    Value = values[Key];
                    // The curve line thickness, passed as the style of DrawCurves' polygons.
                    this.Readings.Thickness = System.Convert.ToInt16(Value);
                }
                Key = 2880254039L;
                if (values.ContainsKey(Key)) {
                    Value = values[Key];
                    // Dereferences Animation, which is null after __init. CreateAnimationInstances
                    // must therefore have created it for this id first.
                    this.Animation.Source.IsVisible = ((bool)(Value));
                }
                Key = 2496894244L;
                if (values.ContainsKey(Key)) {
                    Value = values[Key];
                    this.Animation.Source.IsEnabled = ((bool)(Value));
                }
                Key = 1992176533L;
                if (values.ContainsKey(Key)) {
                    Value = values[Key];
                    this.Animation.Flags = System.Convert.ToInt32(Value);
                }
                Key = 1649127785L;
                if (values.ContainsKey(Key)) {
                    Value = values[Key];
                    // Bounds feed FillBoundsRect in OnPaint and ElementInfo, and an Int16
                    // conversion bounds each coordinate to the short range.
                    this.Bounds.Left = System.Convert.ToInt16(Value);
                }
                Key = 357335551L;
                if (values.ContainsKey(Key)) {
                    Value = values[Key];
                    this.Bounds.Top = System.Convert.ToInt16(Value);
                }
                Key = 2422045748L;
                if (values.ContainsKey(Key)) {
                    Value = values[Key];
                    this.Bounds.Width = System.Convert.ToInt16(Value);
                }
                Key = 2134141914L;
                if (values.ContainsKey(Key)) {
                    Value = values[Key];
                    this.Bounds.Height = System.Convert.ToInt16(Value);
                }
                Key = 3719097617L;
                if (values.ContainsKey(Key)) {
                    Value = values[Key];
                    this.Bounds.Angle = System.Convert.ToInt16(Value);
                }
            }
            catch (System.Exception e) {
                // Failures are reported only to the console: the element keeps whatever was
                // assigned before the failing key.
                System.Console.WriteLine((((("Invalid assignment: id = " + Key) + ", value = ") + Value)));
                System.Console.WriteLine(e.StackTrace);
            }
        }
        
        /// <summary>
        /// Creates the binding and animation objects that SetValuesGeneric later fills. Each member
        /// has two ids, and either one creates it. Members that already exist are kept, so repeated
        /// calls or both ids being present create nothing twice.
        /// </summary>
        public virtual void CreateAnimationInstances(Hashtable values, IGlobalContext GlobalContext) {
            object Key = null;
            try {
                Key = 2339450760L;
                if (values.ContainsKey(Key)) {
                    if ((null == this.Bindings.Parent)) {
                        this.Bindings.Parent = new OnlineValueElement(GlobalContext);
                    }
                }
                Key = 2228063712L;
                if (values.ContainsKey(Key)) {
                    if ((null == this.Bindings.Parent)) {
                        this.Bindings.Parent = new OnlineValueElement(GlobalContext);
                    }
                }
                Key = 2892448828L;
                if (values.ContainsKey(Key)) {
                    if ((null == this.Bindings.Left)) {
                        this.Bindings.Left = new OnlineVariableBinding(GlobalContext);
                    }
                }
                Key = 2798674348L;
                if (values.ContainsKey(Key)) {
                    if ((null == this.Bindings.Left)) {
                        this.Bindings.Left = new OnlineVariableBinding(GlobalContext);
                    }
                }
                Key = 1431422131L;
                if (values.ContainsKey(Key)) {
                    if ((null == this.Bindings.Top)) {
                        this.Bindings.Top = new OnlineVariableBinding(GlobalContext);
                    }
                }
                Key = 1608966435L;
                if (values.ContainsKey(Key)) {
                    if ((null == this.Bindings.Top)) {
                        this.Bindings.Top = new OnlineVariableBinding(GlobalContext);
                    }
                }
                Key = 2802197367L;
                if (values.ContainsKey(Key)) {
                    if ((null == this.Bindings.Right)) {
                        this.Bindings.Right = new OnlineVariableBinding(GlobalContext);
                    }
                }
                Key = 2914060007L;
                if (values.ContainsKey(Key)) {
                    if ((null == this.Bindings.Right)) {
                        this.Bindings.Right = new OnlineVariableBinding(GlobalContext);
                    }
                }
                Key = 148701909L;
                if (values.ContainsKey(Key)) {
                    if ((null == this.Bindings.Bottom)) {
                        this.Bindings.Bottom = new OnlineVariableBinding(GlobalContext);
                    }
                }
                Key = 40511301L;
                if (values.ContainsKey(Key)) {
                    if ((null == this.Bindings.Bottom)) {
                        this.Bindings.Bottom = new OnlineVariableBinding(GlobalContext);
                    }
                }
                Key = 742526067L;
                if (values.ContainsKey(Key)) {
                    if ((null == this.Bindings.Label)) {
                        this.Bindings.Label = new OnlineVariableBinding(GlobalContext);
                    }
                }
                Key = 653601251L;
                if (values.ContainsKey(Key)) {
                    if ((null == this.Bindings.Label)) {
                        this.Bindings.Label = new OnlineVariableBinding(GlobalContext);
                    }
                }
                Key = 3923068234L;
                if (values.ContainsKey(Key)) {
                    if ((null == this.ScaleBinding.Target)) {
                        this.ScaleBinding.Target = new OnlineVariableBinding(GlobalContext);
                    }
                }
                Key = 3814875354L;
                if (values.ContainsKey(Key)) {
                    if ((null == this.ScaleBinding.Target)) {
                        this.ScaleBinding.Target = new OnlineVariableBinding(GlobalContext);
                    }
                }
                // Three ids lead to a SyncElement, and each one of them is enough to create it.
                // SetValuesGeneric writes those same three ids into Animation.
                Key = 2880254039L;
                if (values.ContainsKey(Key)) {
                    if ((null == this.Animation)) {
                        this.Animation = new SyncElement(GlobalContext);
                    }
                }
                Key = 2496894244L;
                if (values.ContainsKey(Key)) {
                    if ((null == this.Animation)) {
                        this.Animation = new SyncElement(GlobalContext);
                    }
                }
                Key = 1992176533L;
                if (values.ContainsKey(Key)) {
                    if ((null == this.Animation)) {
                        this.Animation = new SyncElement(GlobalContext);
                    }
                }
            }
            catch (System.Exception e) {
                System.Console.WriteLine(e.StackTrace);
            }
        }
        
        /// <summary>
        /// Has nothing to create: the try block is empty, so the method has no effect.
        /// </summary>
        public virtual void CreateMultipleUsageInstances(Hashtable values, IGlobalContext GlobalContext) {
            object Key = null;
            try {
            }
            catch (System.Exception e) {
                System.Console.WriteLine(e.StackTrace);
            }
        }
        
        /// <summary>
        /// Stored code is folded into ComputeChecksum, so a change triggers a repaint. Paint shows
        /// ErrorText only while bit 31 of the code is clear.
        /// </summary>
        public void SetErrorState(long dwError) {
            this.ErrorCode = dwError;
        }
        
        /// <summary>
        /// Text drawn by Paint while ErrorCode is non-zero with bit 31 clear.
        /// </summary>
        public void SetErrorText(string stError) {
            this.ErrorText = stError;
        }
        
        /// <summary>
        /// Ignores retain and full: it always reinitialises every field through __init and reports
        /// false.
        /// </summary>
        public override bool Setup(bool retain, bool full, IGlobalContext GlobalContext) {
			this.__init(GlobalContext);
            bool result;
            result = false;
            return result;
        }
        
        /// <summary>
        /// Adds this element's screen rectangle to the client's update list when its state changed
        /// since the last call for that client. It always returns false; the effect is the added
        /// rectangle.
        /// </summary>
        public override bool GetUpdateRects(short clientIndex, IGlobalContext GlobalContext) {
            __GlobalContext __globalContext = ((__GlobalContext)(GlobalContext));
            bool result;
            result = false;
            BindingSlot slot;
            slot = null;
            VisuRectangle updateRect;
            updateRect = new VisuRectangle(GlobalContext);
            long checksum;
            checksum = 0;
            bool changed;
            changed = false;
            // SetStaticState always clears IsStatic, so this check normally passes.
            if ((this.IsStatic == false)) {
                // An out-of-range client index leaves the slot untouched and nothing is
                // invalidated.
                if ((__globalContext.Visuelembase.CheckElemIndexAccess(clientIndex, __globalContext.Visuelembase.Clients.Counter, GlobalContext) == false)) {
                    return result;
                }
                // slot.Index holds the checksum from the previous call for this client. A
                // differing checksum marks a change and stores the new value, so the next
                // identical checksum is quiet.
                checksum = (this.ComputeChecksum(GlobalContext) & 4294967295L);
                slot = this.ClientData.ElementList.Items[clientIndex];
                if ((checksum != slot.Index)) {
                    changed = true;
                    slot.Index = (checksum & 4294967295L);
                }
                // Label works as a one-shot request: a true value forces a redraw, and writing
                // false back consumes it.
                if ((this.Bindings.Label != __globalContext.Visuelembase.Elements.Null)) {
                    changed = (changed || this.Bindings.Label.GetValue(GlobalContext));
                    this.Bindings.Label.SetValue(false, GlobalContext);
                }
                // Invalidates on every call during a drag, and once more on the call right after
                // release, through WasDragging.
                changed = ((changed || this.WasDragging) || this.IsDragging);
                if (changed) {
                    updateRect = this.GetCurrentRect(clientIndex, GlobalContext);
                    // Inflating by 0 passes the box through unchanged in size before it joins
                    // CurrentUpdateRects.
                    __globalContext.Visuelembase.InflateBox(updateRect, 0, GlobalContext);
                    this.ClientData.GlobalData.CurrentUpdateRects.AddRectangle(updateRect, GlobalContext);
                }
                // Must follow the test above, so the post-release redraw happens exactly once.
                this.WasDragging = this.IsDragging;
            }
            return result;
        }
        
        /// <summary>
        /// Reads the Left binding and treats a missing binding as on. It gates the position plot,
        /// the left Y label strip and its inset, the position grid, and the X labels.
        /// </summary>
        public virtual bool IsFirstCurveEnabled(IGlobalContext GlobalContext) {
            __GlobalContext __globalContext = ((__GlobalContext)(GlobalContext));
            bool result;
            result = false;
            bool boolVar;
            boolVar = false;
            if ((this.Bindings.Left != __globalContext.Visuelembase.Elements.Null)) {
                boolVar = this.Bindings.Left.GetValue(GlobalContext);
            }
            else {
                boolVar = true;
            }
            result = boolVar;
            return result;
        }
        
        /// <summary>
        /// Forces the element to be dynamic, so GetUpdateRects always runs its change checks.
        /// </summary>
        public override bool SetStaticState(IGlobalContext GlobalContext) {
            bool result;
            result = false;
            this.IsStatic = false;
            return result;
        }
        
        /// <summary>
        /// Paints the frame, then, when a profile is present, the diagram: layout, labels, grid and
        /// curves. Mapper ranges are refreshed only while no drag runs, so the pixel mapping
        /// HandleInput uses stays fixed under the pointer. Always returns false.
        /// </summary>
        public override bool OnPaint(long paintMode, IGlobalContext GlobalContext) {
            __GlobalContext __globalContext = ((__GlobalContext)(GlobalContext));
            bool result;
            result = false;
            VisuElementProxy proxy;
            proxy = null;
            VisuElement painter;
            painter = null;
            ElementStateArrayStruct tmp_backColor;
            tmp_backColor = new ElementStateArrayStruct(GlobalContext);
            ElementLookStruct tmp_lpStyle;
            tmp_lpStyle = new ElementLookStruct(GlobalContext);
            tmp_lpStyle.Style = 1;
            tmp_lpStyle.FillColor = 0;
            ColorsStruct tmp_penProps;
            tmp_penProps = new ColorsStruct(GlobalContext);
            VisuRectangle surroundingRect;
            surroundingRect = new VisuRectangle(GlobalContext);
            VisuRectangle diagramRect;
            diagramRect = new VisuRectangle(GlobalContext);
            VisuRectangle firstRect;
            firstRect = new VisuRectangle(GlobalContext);
            VisuRectangle secondRect;
            secondRect = new VisuRectangle(GlobalContext);
            VisuRectangle thirdRect;
            thirdRect = new VisuRectangle(GlobalContext);
            ElementStateArrayStruct frame;
            frame = new ElementStateArrayStruct(GlobalContext);
            // AnimationState.IsVisible acts as a hide flag here, consistent with OnUpdateNeeded,
            // which sets IsVisible to its negation.
            if ((this.AnimationState.IsVisible == false)) {
                proxy = this.ClientData.PaintBuffer;
                painter = this.ClientData.GlobalData.DrawingContext;
                // Converts Bounds into corner points. Left + Width - 1 makes the right edge
                // inclusive.
                this.FillBoundsRect(this.Bounds, tmp_backColor, GlobalContext);
                surroundingRect = __globalContext.Visuelembase.ComputeQuadBounds(this.ClientData.GlobalData.DrawingContext.CloneShape(tmp_backColor, GlobalContext), GlobalContext);
                // A copy is used because InflateCorners and InsetPoints modify their argument and
                // Region must stay as it is.
                frame = ((ElementStateArrayStruct)(this.Region.__getDeepCopy(GlobalContext)));
                // Both colours are cut to 32 bits before they reach the pen.
                tmp_penProps.Foreground = (this.LineColor & 4294967295);
                tmp_penProps.Background = (this.GridColor & 4294967295);
                // The border flag is 1 when ZoomState.IsVisible is set and 0 otherwise.
                if (this.ZoomState.IsVisible) {
                    tmp_lpStyle.BorderColor = 1;
                }
                else {
                    tmp_lpStyle.BorderColor = 0;
                }
                tmp_lpStyle.Style = this.ZoomState.Version;
                tmp_lpStyle.FillColor = (this.ZoomState.Level & 4294967295);
                __globalContext.Visuelembase.InflateCorners(frame, tmp_lpStyle.Style, GlobalContext);
                // Insets the frame by 1 px on every side before drawing, so the diagram lies
                // inside the drawn border.
                __globalContext.Visuelembase.InsetPoints(frame, 1, 1, 1, 1, GlobalContext);
                painter.DrawImage(frame, 0, tmp_lpStyle, tmp_penProps, this.ClientData, proxy, GlobalContext);
                // Both the global client switch and a profile with knots are required; otherwise
                // only the frame is drawn.
                if ((__globalContext.Visuelembase.Clients.IsEnabled && (this.Profile != __globalContext.Visuelembase.Elements.Null))) {
                    if ((this.Profile.Points != __globalContext.Visuelembase.Elements.Null)) {
                        // Frame entries 0 and 2 are taken as opposite corners of the diagram area.
                        diagramRect.TopLeft = ((VisuPoint)(frame.Entries[0].__getDeepCopy(GlobalContext)));
                        diagramRect.BottomRight = ((VisuPoint)(frame.Entries[2].__getDeepCopy(GlobalContext)));
                        // DrawRegion and RenderRegion wrap all diagram drawing for this frame.
                        painter.DrawRegion(diagramRect, proxy, GlobalContext);
                        if ((this.IsDragging == false)) {
                            firstRect = ((VisuRectangle)(diagramRect.__getDeepCopy(GlobalContext)));
                            // The left strip of width MarkerHalfWidth is reserved only when the
                            // position Y labels are shown. Without them the plots start at the
                            // diagram's left edge.
                            if (this.IsFirstCurveEnabled(GlobalContext)) {
                                firstRect.TopLeft.X = ((short)((firstRect.TopLeft.X + this.MarkerHalfWidth)));
                            }
                            // With MarkerHeight 25, the position plot loses 12 px at the top (25 /
                            // 2 in integer arithmetic) and 25 px at the bottom, leaving room for
                            // the X labels.
                            firstRect.TopLeft.Y = ((short)((firstRect.TopLeft.Y + (this.MarkerHeight / 2))));
                            firstRect.BottomRight.X = ((short)((firstRect.BottomRight.X - this.MarkerHalfWidth)));
                            firstRect.BottomRight.Y = ((short)((firstRect.BottomRight.Y - this.MarkerHeight)));
                            this.CursorFirst.BindRange(firstRect, GlobalContext);
                            // Value ranges for all three mappers come from the knot extremes here,
                            // so they only change while no drag runs.
                            this.ClearPendingState(GlobalContext);
                            secondRect = ((VisuRectangle)(diagramRect.__getDeepCopy(GlobalContext)));
                            if (this.IsFirstCurveEnabled(GlobalContext)) {
                                secondRect.TopLeft.X = ((short)((secondRect.TopLeft.X + this.MarkerHalfWidth)));
                            }
                            // The velocity plot is pushed down: with MarkerHeight 25 it loses 37
                            // px at the top and 50 px at the bottom.
                            secondRect.TopLeft.Y = ((short)((secondRect.TopLeft.Y + ((this.MarkerHeight * 3) / 2))));
                            secondRect.BottomRight.X = ((short)((secondRect.BottomRight.X - this.MarkerHalfWidth)));
                            secondRect.BottomRight.Y = ((short)((secondRect.BottomRight.Y - ((this.MarkerHeight * 4) / 2))));
                            this.CursorSecond.BindRange(secondRect, GlobalContext);
                            thirdRect = ((VisuRectangle)(diagramRect.__getDeepCopy(GlobalContext)));
                            if (this.IsFirstCurveEnabled(GlobalContext)) {
                                thirdRect.TopLeft.X = ((short)((thirdRect.TopLeft.X + this.MarkerHalfWidth)));
                            }
                            // The acceleration plot is pushed further: 62 px off the top and 75 px
                            // off the bottom with the default height.
                            thirdRect.TopLeft.Y = ((short)((thirdRect.TopLeft.Y + ((this.MarkerHeight * 5) / 2))));
                            thirdRect.BottomRight.X = ((short)((thirdRect.BottomRight.X - this.MarkerHalfWidth)));
                            thirdRect.BottomRight.Y = ((short)((thirdRect.BottomRight.Y - ((this.MarkerHeight * 6) / 2))));
                            this.CursorThird.BindRange(thirdRect, GlobalContext);
                        }
                        // Position labels: a Y strip down the left side ending 10 px before the
                        // plot, and an X strip one label high along the bottom, between the side
                        // strips.
                        if (this.IsFirstCurveEnabled(GlobalContext)) {
                            firstRect = ((VisuRectangle)(diagramRect.__getDeepCopy(GlobalContext)));
                            firstRect.BottomRight.X = ((short)(((firstRect.TopLeft.X + this.MarkerHalfWidth) 
                                        - 10)));
                            firstRect.BottomRight.Y = ((short)((firstRect.BottomRight.Y - (this.MarkerHeight / 2))));
                            this.DrawAxisLabelsY(firstRect, GlobalContext);
                            firstRect = ((VisuRectangle)(diagramRect.__getDeepCopy(GlobalContext)));
                            firstRect.TopLeft.X = ((short)((firstRect.TopLeft.X + this.MarkerHalfWidth)));
                            firstRect.TopLeft.Y = ((short)((firstRect.BottomRight.Y - this.MarkerHeight)));
                            firstRect.BottomRight.X = ((short)((firstRect.BottomRight.X - this.MarkerHalfWidth)));
                            this.DrawAxisLabelsX(firstRect, GlobalContext);
                        }
                        // The Top binding gates the velocity range labels. They sit in the right
                        // strip, starting 10 px inside the plot's right edge.
                        if (this.IsThirdCurveEnabled(GlobalContext)) {
                            secondRect = ((VisuRectangle)(diagramRect.__getDeepCopy(GlobalContext)));
                            secondRect.TopLeft.X = ((short)(((secondRect.BottomRight.X - this.MarkerHalfWidth) 
                                        + 10)));
                            secondRect.TopLeft.Y = ((short)((secondRect.TopLeft.Y + this.MarkerHeight)));
                            secondRect.BottomRight.Y = ((short)((secondRect.BottomRight.Y - ((this.MarkerHeight * 3) / 2))));
                            this.DrawLabelPair(secondRect, this.CursorSecond.GetMinY(GlobalContext), this.CursorSecond.GetMaxY(GlobalContext), GlobalContext);
                        }
                        // The Right binding gates the acceleration range labels. Their strip
                        // starts 2 × MarkerHeight from the top, so they sit below the velocity
                        // labels.
                        if (this.IsFourthCurveEnabled(GlobalContext)) {
                            thirdRect = ((VisuRectangle)(diagramRect.__getDeepCopy(GlobalContext)));
                            thirdRect.TopLeft.X = ((short)(((thirdRect.BottomRight.X - this.MarkerHalfWidth) 
                                        + 10)));
                            thirdRect.TopLeft.Y = ((short)((thirdRect.TopLeft.Y + (this.MarkerHeight * 2))));
                            thirdRect.BottomRight.Y = ((short)((thirdRect.BottomRight.Y - ((this.MarkerHeight * 5) / 2))));
                            this.DrawLabelPair(thirdRect, this.CursorThird.GetMinY(GlobalContext), this.CursorThird.GetMaxY(GlobalContext), GlobalContext);
                        }
                        // The grid goes down before the curves so the curves are drawn over it.
                        this.DrawGridLines(GlobalContext);
                        this.DrawCurves(GlobalContext);
                        painter.RenderRegion(diagramRect, proxy, GlobalContext);
                    }
                }
            }
            return result;
        }
        
        /// <summary>
        /// Draws a marker on every knot of one curve (0 position, 1 velocity, 2 acceleration). Each
        /// marker is a shape sized around the knot's pixel position plus a crosshair. Any other
        /// curve value leaves mapper null, so callers must pass 0, 1 or 2.
        /// </summary>
        public virtual void DrawCurveMarkers(short curve, ColorsStruct markerColors, IGlobalContext GlobalContext) {
            // Works on a copy, so the caller's pen, which DrawCurves reuses for the curve line, is
            // not changed.
            markerColors = ((ColorsStruct)(markerColors.__getDeepCopy(GlobalContext)));
            VisuElementProxy proxy;
            proxy = null;
            VisuElement painter;
            painter = null;
            ElementLookStruct tmp_lpStyle;
            tmp_lpStyle = new ElementLookStruct(GlobalContext);
            tmp_lpStyle.FillColor = 0;
            ColorsStruct tmp_penProps;
            tmp_penProps = new ColorsStruct(GlobalContext);
            ColorsStruct tmp_penProps2;
            tmp_penProps2 = new ColorsStruct(GlobalContext);
            ElementStateArrayStruct tmp_backColor;
            tmp_backColor = new ElementStateArrayStruct(GlobalContext);
            VisuPoint[] tmp_pointArray;
            int[] tmpArraySize;
            tmpArraySize = new int[1];
            tmpArraySize[0] = 4;
            tmp_pointArray = __ArrayCopy.__CREATE_1(tmpArraySize, GlobalContext);
            tmp_pointArray[0] = new VisuPoint(GlobalContext);
            tmp_pointArray[1] = new VisuPoint(GlobalContext);
            tmp_pointArray[2] = new VisuPoint(GlobalContext);
            tmp_pointArray[3] = new VisuPoint(GlobalContext);
            ElementStateListStruct tmp_wideLandR;
            tmp_wideLandR = new ElementStateListStruct(GlobalContext);
            tmp_wideLandR.Items = tmp_pointArray;
            AxisMapper mapper;
            mapper = null;
            short index;
            index = 0;
            short markerSize;
            markerSize = 0;
            proxy = this.ClientData.PaintBuffer;
            painter = this.ClientData.GlobalData.DrawingContext;
            tmp_lpStyle.Style = 2;
            tmp_penProps.Foreground = (this.GridColor & 4294967295);
            // Pen for the knot whose index equals Bindings.Parent, with foreground and background
            // set to the same colour.
            tmp_penProps2.Foreground = 4294901760L;
            tmp_penProps2.Background = (tmp_penProps2.Foreground & 4294967295);
            // The two-point list is drawn as a single line segment for each crosshair arm.
            tmp_wideLandR.Flags = 2;
            if ((curve == 0)) {
                mapper = this.CursorFirst;
            }
            else {
                if ((curve == 1)) {
                    mapper = this.CursorSecond;
                }
                else {
                    if ((curve == 2)) {
                        mapper = this.CursorThird;
                    }
                }
            }
            // The counter advances once per call, whichever curve is drawn, and wraps from 19 back
            // to 0.
            this.AnimationStep = ((sbyte)(((this.AnimationStep + 1) 
                        % 20)));
            // Visits every knot, from 0 to PointCount - 1.
            for (index = 0; (index <= (this.Profile.PointCount - 1)); index++) {
                if ((curve == 0)) {
                    mapper.CurrentY = this.Profile.Points[index].PosY;
                }
                else {
                    if ((curve == 1)) {
                        mapper.CurrentY = this.Profile.Points[index].SizeX;
                    }
                    else {
                        if ((curve == 2)) {
                            mapper.CurrentY = this.Profile.Points[index].SizeY;
                        }
                    }
                }
                mapper.CurrentX = this.Profile.Points[index].PosX;
                mapper.ComputeIndices(GlobalContext);
                // Only the selected knot of the curve being dragged pulses. Every other knot,
                // including the selected one when not dragging, uses half-size 3.
                if (((this.ActiveCurve == curve) 
                            && (this.IsDragging && (index == this.Bindings.Parent.GetValue(GlobalContext))))) {
                    // The half-size runs 3 to 12 over steps 0 to 9 and then 13 down to 4 over
                    // steps 10 to 19. For example, step 4 gives 8 + (4 - 5) = 7 and step 12 gives
                    // 8 + 3 = 11.
                    if ((this.AnimationStep < 10)) {
                        markerSize = ((short)((8 + (this.AnimationStep - 5))));
                    }
                    else {
                        markerSize = ((short)((8 + (15 - this.AnimationStep))));
                    }
                }
                else {
                    markerSize = 3;
                }
                // Corners of a square of side 2 × markerSize centred on the knot's pixel position,
                // listed clockwise from top left.
                tmp_backColor.Entries[0].X = ((short)((mapper.OutX - markerSize)));
                tmp_backColor.Entries[0].Y = ((short)((mapper.OutY - markerSize)));
                tmp_backColor.Entries[1].X = ((short)((mapper.OutX + markerSize)));
                tmp_backColor.Entries[1].Y = ((short)((mapper.OutY - markerSize)));
                tmp_backColor.Entries[2].X = ((short)((mapper.OutX + markerSize)));
                tmp_backColor.Entries[2].Y = ((short)((mapper.OutY + markerSize)));
                tmp_backColor.Entries[3].X = ((short)((mapper.OutX - markerSize)));
                tmp_backColor.Entries[3].Y = ((short)((mapper.OutY + markerSize)));
                // The knot whose index matches Bindings.Parent gets the highlight pen, even when
                // no drag is running.
                painter.DrawSizedShape(tmp_backColor, 0, 360, 1, tmp_lpStyle, ((index == this.Bindings.Parent.GetValue(GlobalContext))) ? tmp_penProps2 : markerColors, this.ClientData, proxy, GlobalContext);
                // Horizontal, then vertical crosshair arm, each of length 2 × markerSize, drawn in
                // the GridColor pen.
                tmp_wideLandR.Items[0].X = ((short)((mapper.OutX - markerSize)));
                tmp_wideLandR.Items[0].Y = mapper.OutY;
                tmp_wideLandR.Items[1].X = ((short)((mapper.OutX + markerSize)));
                tmp_wideLandR.Items[1].Y = mapper.OutY;
                painter.DrawPolygon(tmp_wideLandR, 1, tmp_lpStyle, tmp_penProps, this.ClientData, proxy, GlobalContext);
                tmp_wideLandR.Items[0].X = mapper.OutX;
                tmp_wideLandR.Items[0].Y = ((short)((mapper.OutY - markerSize)));
                tmp_wideLandR.Items[1].X = mapper.OutX;
                tmp_wideLandR.Items[1].Y = ((short)((mapper.OutY + markerSize)));
                painter.DrawPolygon(tmp_wideLandR, 1, tmp_lpStyle, tmp_penProps, this.ClientData, proxy, GlobalContext);
            }
        }
        
        /// <summary>
        /// Copies its arguments and returns false, with no effect on the element.
        /// </summary>
        public virtual bool BuildVisuObject(VisuElementState state, ColorsStruct colors, ElementLookStruct look, short shapeKind, short clientIndex, long flags, IGlobalContext GlobalContext) {
            colors = ((ColorsStruct)(colors.__getDeepCopy(GlobalContext)));
            look = ((ElementLookStruct)(look.__getDeepCopy(GlobalContext)));
            bool result;
            result = false;
            return result;
        }
        
        /// <summary>
        /// Passes the client data to the base class as ClientData2, so any other implementation
        /// throws InvalidCastException. Always returns false.
        /// </summary>
        public override bool SetClientData(IVisuStructClientData clientData, IGlobalContext GlobalContext) {
            bool result;
            result = false;
            base.SetClientData(((ClientData2)(clientData)), GlobalContext);
            return result;
        }
        
        /// <summary>
        /// Returns the element's bounds through CalculateElementBounds when this element matches
        /// the search described by mode, and otherwise the default code CodeBetaOne. Besides the
        /// returned bounds, a match records the element in targetState.
        /// </summary>
        public virtual long MeasureVisuObject(ClientData2 clientData, VisuElementState state, VisuElementState targetState, long mode, long options, short[] elementIds, IVisualElementIEC element, short level, short elementId, short depth, IGlobalContext GlobalContext) {
            __GlobalContext __globalContext = ((__GlobalContext)(GlobalContext));
            long result;
            result = 0;
            bool matches;
            matches = false;
            result = (__globalContext.Visuelembase.InputActions.CodeBetaOne & 4294967295);
            // Mode CodeNine matches on the element id stored at this depth of elementIds. Unlike
            // the other modes, it does not check IsBuildReady at this point.
            if ((mode == __globalContext.Visuelembase.InputActions.CodeNine)) {
                if ((elementIds[depth] == elementId)) {
                    matches = true;
                }
            }
            else {
                // Mode CodeSixteen matches when the requested element is this element's Target.
                if ((mode == __globalContext.Visuelembase.InputActions.CodeSixteen)) {
                    if ((((object)(element)) == ((object)(this.Target)))) {
                        if (this.IsBuildReady(GlobalContext)) {
                            matches = true;
                        }
                    }
                }
                else {
                    // Every other mode matches when AreCoordinatesEqual reports false for the two
                    // states at this level.
                    if ((__globalContext.Visuelembase.AreCoordinatesEqual(state, targetState, level, elementId, depth, GlobalContext) == false)) {
                        if (this.IsBuildReady(GlobalContext)) {
                            matches = true;
                        }
                    }
                }
            }
            // Readiness is tested again, so even an id match in mode CodeNine is ignored while the
            // element is hidden or disabled.
            if ((this.IsBuildReady(GlobalContext) && matches)) {
                targetState.Element = this;
                result = (__globalContext.Visuelembase.CalculateElementBounds(this.ClientData, targetState, ((VisuRectangle)(this.GetSurroundingRect(GlobalContext))), level, elementId, depth, GlobalContext) & 4294967295);
            }
            return result;
        }
        
        /// <summary>
        /// Samples the profile at evenly spaced X values and fills the three point arrays with
        /// position, velocity and acceleration in pixels, then draws the enabled curves and their
        /// markers. Each knot segment is a quintic Hermite polynomial matching the position, first
        /// derivative (SizeX) and second derivative (SizeY) at both of its knots. Requires at least
        /// two knots, since Points[1] is always read.
        /// </summary>
        public virtual void DrawCurves(IGlobalContext GlobalContext) {
            __GlobalContext __globalContext = ((__GlobalContext)(GlobalContext));
            VisuElementProxy proxy;
            proxy = null;
            VisuElement painter;
            painter = null;
            ElementLookStruct tmp_lpStyle;
            tmp_lpStyle = new ElementLookStruct(GlobalContext);
            tmp_lpStyle.FillColor = 0;
            ColorsStruct tmp_penProps;
            tmp_penProps = new ColorsStruct(GlobalContext);
            ElementStateListStruct firstCurve;
            firstCurve = new ElementStateListStruct(GlobalContext);
            firstCurve.Items = this.PointsFirst;
            ElementStateListStruct secondCurve;
            secondCurve = new ElementStateListStruct(GlobalContext);
            secondCurve.Items = this.PointsSecond;
            ElementStateListStruct thirdCurve;
            thirdCurve = new ElementStateListStruct(GlobalContext);
            thirdCurve.Items = this.PointsThird;
            double startX;
            startX = 0;
            double endX;
            endX = 0;
            double segmentWidth;
            segmentWidth = 0;
            double startSlope;
            startSlope = 0;
            double endSlope;
            endSlope = 0;
            double startCurvature;
            startCurvature = 0;
            double endCurvature;
            endCurvature = 0;
            double c5;
            c5 = 0;
            double c4;
            c4 = 0;
            double c3;
            c3 = 0;
            double c2;
            c2 = 0;
            double c1;
            c1 = 0;
            double c0;
            c0 = 0;
            double t;
            t = 0;
            double position;
            position = 0;
            double velocity;
            velocity = 0;
            double acceleration;
            acceleration = 0;
            short step;
            step = 0;
            short segment;
            segment = 0;
            DataPoint segmentStart;
            segmentStart = null;
            DataPoint segmentEnd;
            segmentEnd = null;
            // Point 0 of each curve comes straight from knot 0 rather than from the polynomial.
            this.CursorFirst.CurrentX = this.Profile.Points[0].PosX;
            this.CursorFirst.CurrentY = this.Profile.Points[0].PosY;
            this.CursorFirst.ComputeIndices(GlobalContext);
            this.PointsFirst[0].X = this.CursorFirst.OutX;
            this.PointsFirst[0].Y = this.CursorFirst.OutY;
            this.CursorSecond.CurrentX = this.Profile.Points[0].PosX;
            this.CursorSecond.CurrentY = this.Profile.Points[0].SizeX;
            this.CursorSecond.ComputeIndices(GlobalContext);
            this.PointsSecond[0].X = this.CursorSecond.OutX;
            this.PointsSecond[0].Y = this.CursorSecond.OutY;
            this.CursorThird.CurrentX = this.Profile.Points[0].PosX;
            this.CursorThird.CurrentY = this.Profile.Points[0].SizeY;
            this.CursorThird.ComputeIndices(GlobalContext);
            this.PointsThird[0].X = this.CursorThird.OutX;
            this.PointsThird[0].Y = this.CursorThird.OutY;
            // The segment search starts with the first two knots and only moves forward, since the
            // sample X grows with each step.
            segmentStart = this.Profile.Points[0];
            segmentEnd = this.Profile.Points[1];
            segment = 0;
            startX = this.Profile.Points[0].PosX;
            // Uses the last knot's X as the end of the range, so the knots are expected in
            // ascending PosX order. HandleInput keeps every inner knot between its neighbours.
            endX = this.Profile.Points[(this.Profile.PointCount - 1)].PosX;
            // Steps 1 to Scale - 1 fill the remaining entries, so each array holds Scale points in
            // total.
            for (step = 1; (step <= (__globalContext.Visuelemcamdisplayer.CamDisplayPoint.Scale - 1)); step++) {
                // Evenly spaced sample X: with knots spanning 0 to 360 and Scale = 5, steps 1 to 4
                // land on 90, 180, 270 and 360. The last step always reaches endX.
                this.CursorFirst.CurrentX = (startX 
                            + ((step * (endX - startX)) 
                            / (__globalContext.Visuelemcamdisplayer.CamDisplayPoint.Scale - 1)));
                this.CursorSecond.CurrentX = this.CursorFirst.CurrentX;
                this.CursorThird.CurrentX = this.CursorFirst.CurrentX;
                // Advances to the segment whose end lies at or beyond the sample X. It stops at
                // the last segment (index PointCount - 2), so samples past the last knot reuse it.
                while (((segmentEnd.PosX < this.CursorFirst.CurrentX) 
                            && (segment < (this.Profile.PointCount - 2)))) {
                    segment = ((short)((segment + 1)));
                    segmentStart = segmentEnd;
                    segmentEnd = this.Profile.Points[(segment + 1)];
                }
                segmentWidth = (segmentEnd.PosX - segmentStart.PosX);
                // A segment narrower than 1E-06 would make t divide by almost zero. The fill stops
                // there, and later entries keep the values from an earlier pass.
                if ((segmentWidth < 1E-06)) {
                    break;
                }
                // Scales the derivatives to the normalised parameter t in [0, 1]: a slope is
                // multiplied by the width and a curvature by the width squared.
                startSlope = (segmentStart.SizeX * segmentWidth);
                endSlope = (segmentEnd.SizeX * segmentWidth);
                startCurvature = (segmentStart.SizeY * System.Math.Pow(segmentWidth, 2));
                endCurvature = (segmentEnd.SizeY * System.Math.Pow(segmentWidth, 2));
                // Quintic Hermite coefficients: c0 to c2 fix the start value, slope and curvature,
                // while c3 to c5 make the value, slope and curvature at t = 1 equal the end
                // knot's. For p0 = 0, p1 = 1 and all derivatives 0, this gives c3 = 10, c4 = -15,
                // c5 = 6.
                c0 = segmentStart.PosY;
                c1 = startSlope;
                c2 = (startCurvature / 2);
                c5 = (((0 - startCurvature) / 2) + (endCurvature / 2) - (3 * startSlope) - (3 * endSlope) 
                            - (6 * segmentStart.PosY) + (6 * segmentEnd.PosY));
                c4 = ((1.5 * startCurvature) - endCurvature + (8 * startSlope) + (7 * endSlope) 
                            + (15 * segmentStart.PosY) - (15 * segmentEnd.PosY));
                c3 = ((-1.5 * startCurvature) + (endCurvature / 2) - (6 * startSlope) - (4 * endSlope) 
                            - (10 * segmentStart.PosY) + (10 * segmentEnd.PosY));
                // For example, a sample at X = 1 in a segment from 0 to 2 gives t = 0.5.
                t = ((this.CursorFirst.CurrentX - segmentStart.PosX) 
                            / segmentWidth);
                // Horner evaluation of the polynomial. Continuing the example, 6/32 - 15/16 + 10/8
                // = 0.5, halfway between the knot values.
                position = ((((((((((c5 * t) + c4) * t) + c3) * t) + c2) * t) + c1) * t) + c0);
                // First derivative in t, divided by the width to give a rate per X unit. In the
                // example: (1.875 - 7.5 + 7.5) / 2 = 0.9375.
                velocity = ((((((((((5 * c5) * t) + (4 * c4)) * t) + (3 * c3)) * t) + (2 * c2)) * t) + c1) 
                            / segmentWidth);
                // Second derivative in t, divided twice by the width to give a rate per X unit
                // squared.
                acceleration = ((1 / segmentWidth) 
                            * (((((((((10 * c5) * t) + (6 * c4)) * t) + (3 * c3)) * t) + c2) * 2) / segmentWidth));
                // All three mappers share the sample X, so the three curves stay aligned column by
                // column.
                this.CursorFirst.CurrentY = position;
                this.CursorFirst.ComputeIndices(GlobalContext);
                this.CursorSecond.CurrentY = velocity;
                this.CursorSecond.ComputeIndices(GlobalContext);
                this.CursorThird.CurrentY = acceleration;
                this.CursorThird.ComputeIndices(GlobalContext);
                this.PointsFirst[step].X = this.CursorFirst.OutX;
                this.PointsFirst[step].Y = this.CursorFirst.OutY;
                this.PointsSecond[step].X = this.CursorSecond.OutX;
                this.PointsSecond[step].Y = this.CursorSecond.OutY;
                this.PointsThird[step].X = this.CursorThird.OutX;
                this.PointsThird[step].Y = this.CursorThird.OutY;
            }
            // Tells the painter how many entries of each 101-point array to draw.
            firstCurve.Flags = __globalContext.Visuelemcamdisplayer.CamDisplayPoint.Scale;
            secondCurve.Flags = __globalContext.Visuelemcamdisplayer.CamDisplayPoint.Scale;
            thirdCurve.Flags = __globalContext.Visuelemcamdisplayer.CamDisplayPoint.Scale;
            proxy = this.ClientData.PaintBuffer;
            painter = this.ClientData.GlobalData.DrawingContext;
            tmp_lpStyle.Style = this.Readings.Thickness;
            tmp_penProps.Foreground = (this.Readings.Green & 4294967295);
            tmp_penProps.Background = (this.Readings.Green & 4294967295);
            // Draw order is acceleration, velocity, position, so the position curve ends up on
            // top. Each curve's markers follow its line.
            if (this.IsFourthCurveEnabled(GlobalContext)) {
                painter.DrawPolygon(thirdCurve, 1, tmp_lpStyle, tmp_penProps, this.ClientData, proxy, GlobalContext);
                this.DrawCurveMarkers(2, tmp_penProps, GlobalContext);
            }
            tmp_penProps.Foreground = (this.Readings.Blue & 4294967295);
            tmp_penProps.Background = (this.Readings.Blue & 4294967295);
            if (this.IsThirdCurveEnabled(GlobalContext)) {
                painter.DrawPolygon(secondCurve, 1, tmp_lpStyle, tmp_penProps, this.ClientData, proxy, GlobalContext);
                this.DrawCurveMarkers(1, tmp_penProps, GlobalContext);
            }
            tmp_penProps.Foreground = (this.Readings.Black & 4294967295);
            if (this.IsFirstCurveEnabled(GlobalContext)) {
                painter.DrawPolygon(firstCurve, 1, tmp_lpStyle, tmp_penProps, this.ClientData, proxy, GlobalContext);
                // The Bottom binding only adds the sample markers. It applies only when the
                // position curve itself is enabled.
                if (this.IsSecondCurveEnabled(GlobalContext)) {
                    this.DrawSampleMarkers(GlobalContext);
                }
                this.DrawCurveMarkers(0, tmp_penProps, GlobalContext);
            }
        }
        
        /// <summary>
        /// Pulls the latest flags from Animation into AnimationState. The flags are inverted into
        /// IsEnabled and IsVisible, so a set flag means disabled or hidden. Without an Animation
        /// nothing changes. Always returns false.
        /// </summary>
        public override bool OnUpdateNeeded(IGlobalContext GlobalContext) {
            __GlobalContext __globalContext = ((__GlobalContext)(GlobalContext));
            bool result;
            result = false;
            if ((this.Animation != __globalContext.Visuelembase.Elements.Null)) {
                // The refresh writes into Target. A copy of the result is kept, so AnimationState
                // does not alias the SyncElement's object.
                this.Animation.Target = this.AnimationState;
                this.Animation.Refresh(GlobalContext);
                this.AnimationState = ((FlagsStruct)(this.Animation.Target.__getDeepCopy(GlobalContext)));
                this.IsEnabled = (this.AnimationState.IsEnabled == false);
                this.IsVisible = (this.AnimationState.IsVisible == false);
            }
            return result;
        }
        
        /// <summary>
        /// Draws maxValue in a label at the top of area and minValue in one at the bottom. When the
        /// range crosses zero, it also draws the ZeroPointZeroText label at the interpolated zero
        /// height.
        /// </summary>
        public virtual void DrawLabelPair(VisuRectangle area, double minValue, double maxValue, IGlobalContext GlobalContext) {
            __GlobalContext __globalContext = ((__GlobalContext)(GlobalContext));
            area = ((VisuRectangle)(area.__getDeepCopy(GlobalContext)));
            VisuRectangle labelRect;
            labelRect = new VisuRectangle(GlobalContext);
            __IecString labelText;
            labelText = new __IecString();
            VisuElementProxy proxy;
            proxy = null;
            ElementStateArrayStruct tmp_backColor;
            tmp_backColor = new ElementStateArrayStruct(GlobalContext);
            proxy = this.ClientData.PaintBuffer;
            labelRect = ((VisuRectangle)(area.__getDeepCopy(GlobalContext)));
            // The top label is one MarkerHeight tall, starting at the area's top edge.
            labelRect.BottomRight.Y = ((short)((labelRect.TopLeft.Y + this.MarkerHeight)));
            labelText.__MOVE(__ConversionFunctions.LREAL_TO_STRING(maxValue));
            __globalContext.Visuelemcamdisplayer.SwapVisuPoints(tmp_backColor, labelRect, GlobalContext);
            this.ClientData.GlobalData.DrawingContext.DrawGlyphs(tmp_backColor, this.TextFont, labelText.value, false, 4, true, this.ClientData, proxy, GlobalContext);
            labelRect = ((VisuRectangle)(area.__getDeepCopy(GlobalContext)));
            labelRect.TopLeft.Y = ((short)((labelRect.BottomRight.Y - this.MarkerHeight)));
            labelText.__MOVE(__ConversionFunctions.LREAL_TO_STRING(minValue));
            __globalContext.Visuelemcamdisplayer.SwapVisuPoints(tmp_backColor, labelRect, GlobalContext);
            this.ClientData.GlobalData.DrawingContext.DrawGlyphs(tmp_backColor, this.TextFont, labelText.value, false, 4, true, this.ClientData, proxy, GlobalContext);
            // Only a range with strictly opposite signs gets a zero label. A product of 0 or above
            // means the range does not cross zero.
            if (((minValue * maxValue) < 0)) {
                labelRect = ((VisuRectangle)(area.__getDeepCopy(GlobalContext)));
                labelRect.TopLeft.Y = ((short)((labelRect.TopLeft.Y + (this.MarkerHeight / 2))));
                labelRect.BottomRight.Y = ((short)((labelRect.BottomRight.Y - (this.MarkerHeight / 2))));
                // Places the zero label centred at the fraction max / (max - min) down the inner
                // span. Example: max 10, min -30, area 0 to 200, height 25: the span 12 to 188
                // gives 12 + 44 - 12 = 44, so the label covers 44 to 69.
                labelRect.TopLeft.Y = ((short)(((labelRect.TopLeft.Y - __ConversionFunctions.LREAL_TO_INT(((maxValue / (maxValue - minValue)) * (labelRect.TopLeft.Y - labelRect.BottomRight.Y)))) 
                            - (this.MarkerHeight / 2))));
                labelRect.BottomRight.Y = ((short)((labelRect.TopLeft.Y + this.MarkerHeight)));
                // The zero label is drawn only if it stays clear of the top and bottom half-label
                // margins, so it cannot overlap the min and max labels.
                if ((((area.TopLeft.Y + (this.MarkerHeight / 2)) < labelRect.TopLeft.Y) 
                            && ((area.BottomRight.Y - (this.MarkerHeight / 2)) > labelRect.BottomRight.Y))) {
                    labelText.__MOVE(__GlobalContext.ZeroPointZeroText);
                    __globalContext.Visuelemcamdisplayer.SwapVisuPoints(tmp_backColor, labelRect, GlobalContext);
                    this.ClientData.GlobalData.DrawingContext.DrawGlyphs(tmp_backColor, this.TextFont, labelText.value, false, 4, true, this.ClientData, proxy, GlobalContext);
                }
            }
        }
        
        /// <summary>
        /// Runs the base paint, then overlays ErrorText on Region for a non-zero ErrorCode with bit
        /// 31 clear. For example, code 5 shows the text, while a code with bit 31 set shows
        /// nothing. Always returns false.
        /// </summary>
        public override bool Paint(long paintMode, IGlobalContext GlobalContext) {
            __GlobalContext __globalContext = ((__GlobalContext)(GlobalContext));
            bool result;
            result = false;
            base.Paint(paintMode, GlobalContext);
            if (((this.ErrorCode != 0) 
                        && ((this.ErrorCode & 2147483648L) == 0))) {
                __globalContext.Visuelembase.SetElementText(this.ClientData, this.Region, this.ErrorText, GlobalContext);
            }
            return result;
        }
        
        /// <summary>
        /// Returns the screen bounding box of Region, cut to the drawing context's clip rectangle
        /// when ClipToRegion reports one.
        /// </summary>
        public virtual VisuRectangle GetCurrentRect(short clientIndex, IGlobalContext GlobalContext) {
            __GlobalContext __globalContext = ((__GlobalContext)(GlobalContext));
            VisuRectangle result;
            result = new VisuRectangle(GlobalContext);
            VisuRectangle currentRect;
            currentRect = new VisuRectangle(GlobalContext);
            VisuRectangle clipRect;
            clipRect = new VisuRectangle(GlobalContext);
            bool clipped;
            clipped = false;
            if ((this.ClientData.GlobalData.DrawingContext.ClipToRegion(clipRect, GlobalContext) == true)) {
                clipped = true;
            }
            // The quad bounds are computed from a cloned shape of Region.
            currentRect = __globalContext.Visuelembase.ComputeQuadBounds(this.ClientData.GlobalData.DrawingContext.CloneShape(this.Region, GlobalContext), GlobalContext);
            if (clipped) {
                currentRect = __globalContext.Visuelembase.IntersectRectangles(currentRect, clipRect, GlobalContext);
            }
            // Returns a copy, so callers cannot change currentRect through the result.
            result = ((VisuRectangle)(currentRect.__getDeepCopy(GlobalContext)));
            return result;
        }
        
        /// <summary>
        /// Loads the frame colour, background colour and font from the client style, with the given
        /// fallbacks. The lookup result code is threaded from one lookup into the next through the
        /// LongWrapper objects but is not otherwise checked. Always returns false.
        /// </summary>
        public override bool Initialize(IVisualisationIEC visualisation, IGlobalContext GlobalContext) {
            __GlobalContext __globalContext = ((__GlobalContext)(GlobalContext));
            bool result;
            result = false;
            long lookupResult;
            lookupResult = 0;
            FontStruct defaultFont;
            defaultFont = new FontStruct(GlobalContext);
            base.Initialize(visualisation, GlobalContext);
            LongWrapper tmp_pocLong = new PELTELOR.ElreVia.ConvertedIECCode.LongWrapper();
            tmp_pocLong.value = lookupResult;
            long lineColor;
            lineColor = __globalContext.Visuelembase.Clients.Style.GetColor(__globalContext.Visuelemcamdisplayer.CamDisplayUi.FrameColorKey.GetString(), __globalContext.Visuelembase.Elements.ColorGray, tmp_pocLong, GlobalContext);
            lookupResult = tmp_pocLong.value;
            // Replaces the default from __init, masked to 32 bits like every colour drawn.
            this.LineColor = (lineColor & 4294967295);
            LongWrapper tmp_pocLong2 = new PELTELOR.ElreVia.ConvertedIECCode.LongWrapper();
            tmp_pocLong2.value = lookupResult;
            long gridColor;
            gridColor = __globalContext.Visuelembase.Clients.Style.GetColor(__globalContext.Visuelemcamdisplayer.CamDisplayUi.BackgroundColorKey.GetString(), 4291875071L, tmp_pocLong2, GlobalContext);
            lookupResult = tmp_pocLong2.value;
            this.GridColor = (gridColor & 4294967295);
            LongWrapper tmp_pocLong3 = new PELTELOR.ElreVia.ConvertedIECCode.LongWrapper();
            tmp_pocLong3.value = lookupResult;
            IVisuStructFont font;
            font = __globalContext.Visuelembase.Clients.Style.GetFont(__globalContext.Visuelemcamdisplayer.CamDisplayUi.FontStandard.GetString(), ((IVisuStructFont)(defaultFont)), tmp_pocLong3, GlobalContext);
            lookupResult = tmp_pocLong3.value;
            // The style returns an IVisuStructFont, which is cast back to FontStruct; another
            // implementation would throw InvalidCastException.
            this.TextFont = ((FontStruct)(font));
            return result;
        }
        
        /// <summary>
        /// Draws a small square on the position curve at each profile sample, using the sample's
        /// Weight as X. The Y comes from the same quintic segment evaluation as DrawCurves. It uses
        /// CursorFirst, so it must run after OnPaint has bound its range.
        /// </summary>
        public virtual void DrawSampleMarkers(IGlobalContext GlobalContext) {
            VisuElementProxy proxy;
            proxy = null;
            VisuElement painter;
            painter = null;
            ElementLookStruct tmp_lpStyle;
            tmp_lpStyle = new ElementLookStruct(GlobalContext);
            tmp_lpStyle.FillColor = 0;
            ColorsStruct tmp_penProps;
            tmp_penProps = new ColorsStruct(GlobalContext);
            ElementStateArrayStruct tmp_backColor;
            tmp_backColor = new ElementStateArrayStruct(GlobalContext);
            short sample;
            sample = 0;
            short nextIndex;
            nextIndex = 0;
            double segmentWidth;
            segmentWidth = 0;
            double startSlope;
            startSlope = 0;
            double endSlope;
            endSlope = 0;
            double startCurvature;
            startCurvature = 0;
            double endCurvature;
            endCurvature = 0;
            double c5;
            c5 = 0;
            double c4;
            c4 = 0;
            double c3;
            c3 = 0;
            double c2;
            c2 = 0;
            double c1;
            c1 = 0;
            double c0;
            c0 = 0;
            double t;
            t = 0;
            double position;
            position = 0;
            short segment;
            segment = 0;
            DataPoint segmentStart;
            segmentStart = null;
            DataPoint segmentEnd;
            segmentEnd = null;
            proxy = this.ClientData.PaintBuffer;
            painter = this.ClientData.GlobalData.DrawingContext;
            tmp_lpStyle.Style = 1;
            tmp_penProps.Foreground = (this.Readings.Gray & 4294967295);
            tmp_penProps.Background = (this.Readings.Gray & 4294967295);
            // Samples 0 to SampleCount - 1; with no samples nothing is drawn.
            for (sample = 0; (sample <= (this.Profile.SampleCount - 1)); sample++) {
                this.CursorFirst.CurrentX = this.Profile.Samples[sample].Weight;
                // The segment search restarts at knot 0 for every sample, so samples need not be
                // sorted by X.
                segment = 0;
                segmentStart = this.Profile.Points[0];
                nextIndex = 1;
                segmentEnd = this.Profile.Points[nextIndex];
                while (((segmentEnd.PosX < this.CursorFirst.CurrentX) 
                            && (segment < (this.Profile.PointCount - 2)))) {
                    segment = ((short)((segment + 1)));
                    segmentStart = segmentEnd;
                    segmentEnd = this.Profile.Points[(segment + 1)];
                }
                segmentWidth = (segmentEnd.PosX - segmentStart.PosX);
                // Unlike DrawCurves, a too-narrow segment ends the whole method, so the remaining
                // samples get no marker.
                if ((segmentWidth < 1E-06)) {
                    return;
                }
                // Same derivative scaling and quintic coefficients as in DrawCurves, but only the
                // position value is needed here.
                startSlope = (segmentStart.SizeX * segmentWidth);
                endSlope = (segmentEnd.SizeX * segmentWidth);
                startCurvature = (segmentStart.SizeY * System.Math.Pow(segmentWidth, 2));
                endCurvature = (segmentEnd.SizeY * System.Math.Pow(segmentWidth, 2));
                c0 = segmentStart.PosY;
                c1 = startSlope;
                c2 = (startCurvature / 2);
                c5 = (((0 - startCurvature) / 2) + (endCurvature / 2) - (3 * startSlope) - (3 * endSlope) 
                            - (6 * segmentStart.PosY) + (6 * segmentEnd.PosY));
                c4 = ((1.5 * startCurvature) - endCurvature + (8 * startSlope) + (7 * endSlope) 
                            + (15 * segmentStart.PosY) - (15 * segmentEnd.PosY));
                c3 = ((-1.5 * startCurvature) + (endCurvature / 2) - (6 * startSlope) - (4 * endSlope) 
                            - (10 * segmentStart.PosY) + (10 * segmentEnd.PosY));
                t = ((this.CursorFirst.CurrentX - segmentStart.PosX) 
                            / segmentWidth);
                position = ((((((((((c5 * t) + c4) * t) + c3) * t) + c2) * t) + c1) * t) + c0);
                this.CursorFirst.CurrentY = position;
                this.CursorFirst.ComputeIndices(GlobalContext);
                // A square from -2 to +2 px around the sample's pixel position, about 5 px across,
                // filled in the Gray reading colour.
                tmp_backColor.Entries[0].X = ((short)((this.CursorFirst.OutX - 2)));
                tmp_backColor.Entries[0].Y = ((short)((this.CursorFirst.OutY - 2)));
                tmp_backColor.Entries[1].X = ((short)((this.CursorFirst.OutX - 2)));
                tmp_backColor.Entries[1].Y = ((short)((this.CursorFirst.OutY + 2)));
                tmp_backColor.Entries[2].X = ((short)((this.CursorFirst.OutX + 2)));
                tmp_backColor.Entries[2].Y = ((short)((this.CursorFirst.OutY + 2)));
                tmp_backColor.Entries[3].X = ((short)((this.CursorFirst.OutX + 2)));
                tmp_backColor.Entries[3].Y = ((short)((this.CursorFirst.OutY - 2)));
                painter.DrawImage(tmp_backColor, 0, tmp_lpStyle, tmp_penProps, this.ClientData, proxy, GlobalContext);
            }
        }
        
        /// <summary>
        /// Returns the index of the first knot of the given curve within 4 px of position, measured
        /// as the sum of the X and Y pixel distances, or -1 if none is that close. It overwrites
        /// the mapper's CurrentX, CurrentY and output, and curve must be 0, 1 or 2.
        /// </summary>
        public virtual short FindNearestKnot(short curve, VisuPoint position, IGlobalContext GlobalContext) {
            position = ((VisuPoint)(position.__getDeepCopy(GlobalContext)));
            short result;
            result = 0;
            AxisMapper mapper;
            mapper = null;
            short index;
            index = 0;
            result = -1;
            if ((curve == 0)) {
                mapper = this.CursorFirst;
            }
            else {
                if ((curve == 1)) {
                    mapper = this.CursorSecond;
                }
                else {
                    if ((curve == 2)) {
                        mapper = this.CursorThird;
                    }
                }
            }
            for (index = 0; (index <= (this.Profile.PointCount - 1)); index++) {
                if ((curve == 0)) {
                    mapper.CurrentY = this.Profile.Points[index].PosY;
                }
                else {
                    if ((curve == 1)) {
                        mapper.CurrentY = this.Profile.Points[index].SizeX;
                    }
                    else {
                        if ((curve == 2)) {
                            mapper.CurrentY = this.Profile.Points[index].SizeY;
                        }
                    }
                }
                mapper.CurrentX = this.Profile.Points[index].PosX;
                mapper.ComputeIndices(GlobalContext);
                // Example: a knot at pixel (100, 50) and a click at (102, 51) give 2 + 1 = 3,
                // which is below 4, so the knot is found. The search takes the first knot in index
                // order, not the nearest.
                if (((((short)(System.Math.Abs((mapper.OutX - position.X)))) 
                            + ((short)(System.Math.Abs((mapper.OutY - position.Y))))) < 4)) {
                    result = index;
                    break;
                }
            }
            return result;
        }
        
        /// <summary>
        /// Reads the Bottom binding and treats a missing binding as on. It only decides whether
        /// DrawCurves draws the sample markers.
        /// </summary>
        public virtual bool IsSecondCurveEnabled(IGlobalContext GlobalContext) {
            __GlobalContext __globalContext = ((__GlobalContext)(GlobalContext));
            bool result;
            result = false;
            bool boolVar;
            boolVar = false;
            if ((this.Bindings.Bottom != __globalContext.Visuelembase.Elements.Null)) {
                boolVar = this.Bindings.Bottom.GetValue(GlobalContext);
            }
            else {
                boolVar = true;
            }
            result = boolVar;
            return result;
        }
        
        /// <summary>
        /// Sets the axes' ranges and steps from the profile's knots: X over PosX for all three,
        /// Y over the position (PosY), velocity (SizeX) and acceleration (SizeY) of the knots.
        /// </summary>
        public virtual void ClearPendingState(IGlobalContext GlobalContext) {
            // Reads Points[0] without a check, so Profile must hold at least one knot. Only knot
            // values enter the ranges; values interpolated between knots by DrawCurves can lie
            // outside them.
            DataPoint first = this.Profile.Points[0];
            double minX = first.PosX, maxX = first.PosX, minP = first.PosY, maxP = first.PosY;
            double minV = first.SizeX, maxV = first.SizeX, minA = first.SizeY, maxA = first.SizeY;
            for (short index = 1; index <= (this.Profile.PointCount - 1); index++) {
                DataPoint knot = this.Profile.Points[index];
                minX = System.Math.Min(minX, knot.PosX); maxX = System.Math.Max(maxX, knot.PosX);
                minP = System.Math.Min(minP, knot.PosY); maxP = System.Math.Max(maxP, knot.PosY);
                minV = System.Math.Min(minV, knot.SizeX); maxV = System.Math.Max(maxV, knot.SizeX);
                minA = System.Math.Min(minA, knot.SizeY); maxA = System.Math.Max(maxA, knot.SizeY);
            }
            // All three plots share the same X range, so their columns line up.
            this.CursorFirst.ComputeAxisSteps(minX, maxX, minP, maxP, GlobalContext);
            this.CursorSecond.ComputeAxisSteps(minX, maxX, minV, maxV, GlobalContext);
            this.CursorThird.ComputeAxisSteps(minX, maxX, minA, maxA, GlobalContext);
        }
        
        /// <summary>
        /// Reads the Top binding and treats a missing binding as on. It gates the velocity curve,
        /// its range labels and its axis lines.
        /// </summary>
        public virtual bool IsThirdCurveEnabled(IGlobalContext GlobalContext) {
            __GlobalContext __globalContext = ((__GlobalContext)(GlobalContext));
            bool result;
            result = false;
            bool boolVar;
            boolVar = false;
            if ((this.Bindings.Top != __globalContext.Visuelembase.Elements.Null)) {
                boolVar = this.Bindings.Top.GetValue(GlobalContext);
            }
            else {
                boolVar = true;
            }
            result = boolVar;
            return result;
        }
        
        /// <summary>
        /// Writes the four corners of geometry's rectangle into shape. Right and bottom are
        /// inclusive: Left 10 with Width 100 gives a right edge of 109. geometry is copied first,
        /// so the caller's object is never changed. Always returns false.
        /// </summary>
        public virtual bool FillBoundsRect(ElementGeometry geometry, ElementStateArrayStruct shape, IGlobalContext GlobalContext) {
            __GlobalContext __globalContext = ((__GlobalContext)(GlobalContext));
            geometry = ((ElementGeometry)(geometry.__getDeepCopy(GlobalContext)));
            bool result;
            result = false;
            VisuPoint bottomRight;
            bottomRight = new VisuPoint(GlobalContext);
            VisuPoint topLeft;
            topLeft = new VisuPoint(GlobalContext);
            topLeft.X = geometry.Left;
            topLeft.Y = geometry.Top;
            bottomRight.X = ((short)(((geometry.Left + geometry.Width) 
                        - 1)));
            bottomRight.Y = ((short)(((geometry.Top + geometry.Height) 
                        - 1)));
            __globalContext.Visuelembase.RectangleToPoints(topLeft, bottomRight, shape, GlobalContext);
            return result;
        }
        
        /// <summary>
        /// True only when the element is both visible and enabled, as set by OnUpdateNeeded.
        /// </summary>
        public virtual bool IsBuildReady(IGlobalContext GlobalContext) {
            bool result;
            result = false;
            if ((this.IsVisible && this.IsEnabled)) {
                result = true;
            }
            return result;
        }
        
        /// <summary>
        /// Draws the position grid, the axis lines and tick marks of each enabled plot, and a zero
        /// line when the position range crosses zero. The tick loops need positive GetStepX and
        /// GetStepY values to advance.
        /// </summary>
        public virtual void DrawGridLines(IGlobalContext GlobalContext) {
            __GlobalContext __globalContext = ((__GlobalContext)(GlobalContext));
            VisuElementProxy proxy;
            proxy = null;
            VisuElement painter;
            painter = null;
            VisuPoint[] tmp_pointArray;
            int[] tmpArraySize;
            tmpArraySize = new int[1];
            tmpArraySize[0] = 4;
            tmp_pointArray = __ArrayCopy.__CREATE_1(tmpArraySize, GlobalContext);
            tmp_pointArray[0] = new VisuPoint(GlobalContext);
            tmp_pointArray[1] = new VisuPoint(GlobalContext);
            tmp_pointArray[2] = new VisuPoint(GlobalContext);
            tmp_pointArray[3] = new VisuPoint(GlobalContext);
            ElementStateListStruct tmp_wideLandR;
            tmp_wideLandR = new ElementStateListStruct(GlobalContext);
            tmp_wideLandR.Items = tmp_pointArray;
            ElementLookStruct tmp_lpStyle;
            tmp_lpStyle = new ElementLookStruct(GlobalContext);
            tmp_lpStyle.FillColor = 0;
            ColorsStruct tmp_penProps;
            tmp_penProps = new ColorsStruct(GlobalContext);
            ColorsStruct tmp_penProps2;
            tmp_penProps2 = new ColorsStruct(GlobalContext);
            double tick;
            tick = 0;
            proxy = this.ClientData.PaintBuffer;
            painter = this.ClientData.GlobalData.DrawingContext;
            // Grid lines use a colour derived from GridColor through ComputeLeftOffset.
            tmp_penProps2.Foreground = (__globalContext.Visuelemcamdisplayer.ComputeLeftOffset(this.GridColor, 10, GlobalContext) & 4294967295);
            tmp_lpStyle.Style = 1;
            tmp_wideLandR.Flags = 2;
            if (this.IsFirstCurveEnabled(GlobalContext)) {
                // Starts from the integer multiple of the step derived from the minimum. Because
                // the loop adds a step before testing, a minimum of 2.3 with step 1 gives a first
                // line at 3.
                tick = (__ConversionFunctions.LREAL_TO_INT((this.CursorFirst.GetMinY(GlobalContext) / this.CursorFirst.GetStepY(GlobalContext))) 
                            * this.CursorFirst.GetStepY(GlobalContext));
                for (; (tick < this.CursorFirst.GetMaxY(GlobalContext)); ) {
                    tick += this.CursorFirst.GetStepY(GlobalContext);
                    // Only ticks strictly inside the range get a line, so no grid line is drawn
                    // over the top or bottom border.
                    if (((tick > this.CursorFirst.GetMinY(GlobalContext)) 
                                && (tick < this.CursorFirst.GetMaxY(GlobalContext)))) {
                        this.CursorFirst.CurrentX = this.CursorFirst.GetMaxX(GlobalContext);
                        this.CursorFirst.CurrentY = tick;
                        this.CursorFirst.ComputeIndices(GlobalContext);
                        // Horizontal grid line from 2 px inside the right edge to 1 px inside the
                        // left edge.
                        tmp_wideLandR.Items[0].X = ((short)((this.CursorFirst.GetIndexMaxX(GlobalContext) - 2)));
                        tmp_wideLandR.Items[0].Y = this.CursorFirst.OutY;
                        tmp_wideLandR.Items[1].X = ((short)((this.CursorFirst.GetIndexMinX(GlobalContext) + 1)));
                        tmp_wideLandR.Items[1].Y = this.CursorFirst.OutY;
                        tmp_wideLandR.Flags = 2;
                        painter.DrawPolygon(tmp_wideLandR, 1, tmp_lpStyle, tmp_penProps2, this.ClientData, proxy, GlobalContext);
                    }
                }
                tick = (__ConversionFunctions.LREAL_TO_INT((this.CursorFirst.GetMinX(GlobalContext) / this.CursorFirst.GetStepX(GlobalContext))) 
                            * this.CursorFirst.GetStepX(GlobalContext));
                for (; (tick < this.CursorFirst.GetMaxX(GlobalContext)); ) {
                    tick += this.CursorFirst.GetStepX(GlobalContext);
                    if (((tick > this.CursorFirst.GetMinX(GlobalContext)) 
                                && (tick < this.CursorFirst.GetMaxX(GlobalContext)))) {
                        // Vertical grid line at each interior X tick, spanning the plot height
                        // less 1 px at each end.
                        this.CursorFirst.CurrentX = tick;
                        this.CursorFirst.CurrentY = this.CursorFirst.GetMaxY(GlobalContext);
                        this.CursorFirst.ComputeIndices(GlobalContext);
                        tmp_wideLandR.Items[0].X = this.CursorFirst.OutX;
                        tmp_wideLandR.Items[0].Y = ((short)((this.CursorFirst.GetIndexMinY(GlobalContext) + 1)));
                        tmp_wideLandR.Items[1].X = this.CursorFirst.OutX;
                        tmp_wideLandR.Items[1].Y = ((short)((this.CursorFirst.GetIndexMaxY(GlobalContext) - 1)));
                        tmp_wideLandR.Flags = 2;
                        painter.DrawPolygon(tmp_wideLandR, 1, tmp_lpStyle, tmp_penProps2, this.ClientData, proxy, GlobalContext);
                    }
                }
            }
            // Acceleration axis colour, derived from the Green reading colour through
            // ComputeRightOffset.
            tmp_penProps.Foreground = (__globalContext.Visuelemcamdisplayer.ComputeRightOffset(this.Readings.Green, 30, GlobalContext) & 4294967295);
            // Acceleration plot: a right axis line, plus top and bottom borders extending 10 px
            // past the right edge into the label strip.
            if (this.IsFourthCurveEnabled(GlobalContext)) {
                tmp_wideLandR.Items[0].X = this.CursorThird.GetIndexMaxX(GlobalContext);
                tmp_wideLandR.Items[0].Y = this.CursorThird.GetIndexMinY(GlobalContext);
                tmp_wideLandR.Items[1].X = this.CursorThird.GetIndexMaxX(GlobalContext);
                tmp_wideLandR.Items[1].Y = this.CursorThird.GetIndexMaxY(GlobalContext);
                painter.DrawPolygon(tmp_wideLandR, 1, tmp_lpStyle, tmp_penProps, this.ClientData, proxy, GlobalContext);
                tmp_wideLandR.Items[0].X = this.CursorThird.GetIndexMinX(GlobalContext);
                tmp_wideLandR.Items[0].Y = this.CursorThird.GetIndexMinY(GlobalContext);
                tmp_wideLandR.Items[1].X = ((short)((this.CursorThird.GetIndexMaxX(GlobalContext) + 10)));
                tmp_wideLandR.Items[1].Y = this.CursorThird.GetIndexMinY(GlobalContext);
                painter.DrawPolygon(tmp_wideLandR, 1, tmp_lpStyle, tmp_penProps, this.ClientData, proxy, GlobalContext);
                tmp_wideLandR.Items[0].X = this.CursorThird.GetIndexMinX(GlobalContext);
                tmp_wideLandR.Items[0].Y = this.CursorThird.GetIndexMaxY(GlobalContext);
                tmp_wideLandR.Items[1].X = ((short)((this.CursorThird.GetIndexMaxX(GlobalContext) + 10)));
                tmp_wideLandR.Items[1].Y = this.CursorThird.GetIndexMaxY(GlobalContext);
                painter.DrawPolygon(tmp_wideLandR, 1, tmp_lpStyle, tmp_penProps, this.ClientData, proxy, GlobalContext);
                // When velocity is hidden, a horizontal line at the vertical middle of the
                // velocity plot, from its left edge to 10 px beyond its right edge, is still drawn
                // in the acceleration colour.
                if ((this.IsThirdCurveEnabled(GlobalContext) == false)) {
                    tmp_wideLandR.Items[0].X = this.CursorSecond.GetIndexMinX(GlobalContext);
                    tmp_wideLandR.Items[0].Y = ((short)((((this.CursorSecond.GetIndexMinY(GlobalContext) + this.CursorSecond.GetIndexMaxY(GlobalContext)) 
                                        / 2))));
                    tmp_wideLandR.Items[1].X = this.CursorSecond.GetIndexMaxX(GlobalContext);
                    tmp_wideLandR.Items[1].Y = tmp_wideLandR.Items[0].Y;
                    painter.DrawPolygon(tmp_wideLandR, 1, tmp_lpStyle, tmp_penProps, this.ClientData, proxy, GlobalContext);
                    tmp_wideLandR.Items[0].X = this.CursorSecond.GetIndexMaxX(GlobalContext);
                    tmp_wideLandR.Items[0].Y = ((short)((((this.CursorSecond.GetIndexMinY(GlobalContext) + this.CursorSecond.GetIndexMaxY(GlobalContext)) 
                                        / 2))));
                    tmp_wideLandR.Items[1].X = ((short)((this.CursorSecond.GetIndexMaxX(GlobalContext) + 10)));
                    tmp_wideLandR.Items[1].Y = tmp_wideLandR.Items[0].Y;
                    painter.DrawPolygon(tmp_wideLandR, 1, tmp_lpStyle, tmp_penProps, this.ClientData, proxy, GlobalContext);
                }
            }
            tmp_penProps.Foreground = (__globalContext.Visuelemcamdisplayer.ComputeRightOffset(this.Readings.Blue, 30, GlobalContext) & 4294967295);
            if (this.IsThirdCurveEnabled(GlobalContext)) {
                tmp_wideLandR.Items[0].X = ((short)((this.CursorSecond.GetIndexMaxX(GlobalContext) - 1)));
                tmp_wideLandR.Items[0].Y = this.CursorSecond.GetIndexMinY(GlobalContext);
                tmp_wideLandR.Items[1].X = ((short)((this.CursorSecond.GetIndexMaxX(GlobalContext) - 1)));
                tmp_wideLandR.Items[1].Y = this.CursorSecond.GetIndexMaxY(GlobalContext);
                tmp_wideLandR.Flags = 2;
                painter.DrawPolygon(tmp_wideLandR, 1, tmp_lpStyle, tmp_penProps, this.ClientData, proxy, GlobalContext);
                tmp_wideLandR.Items[0].X = this.CursorSecond.GetIndexMinX(GlobalContext);
                tmp_wideLandR.Items[0].Y = this.CursorSecond.GetIndexMinY(GlobalContext);
                tmp_wideLandR.Items[1].X = ((short)((this.CursorSecond.GetIndexMaxX(GlobalContext) + 10)));
                tmp_wideLandR.Items[1].Y = this.CursorSecond.GetIndexMinY(GlobalContext);
                painter.DrawPolygon(tmp_wideLandR, 1, tmp_lpStyle, tmp_penProps, this.ClientData, proxy, GlobalContext);
                tmp_wideLandR.Items[0].X = this.CursorSecond.GetIndexMinX(GlobalContext);
                tmp_wideLandR.Items[0].Y = this.CursorSecond.GetIndexMaxY(GlobalContext);
                tmp_wideLandR.Items[1].X = ((short)((this.CursorSecond.GetIndexMaxX(GlobalContext) + 10)));
                tmp_wideLandR.Items[1].Y = this.CursorSecond.GetIndexMaxY(GlobalContext);
                painter.DrawPolygon(tmp_wideLandR, 1, tmp_lpStyle, tmp_penProps, this.ClientData, proxy, GlobalContext);
                tmp_wideLandR.Items[0].X = this.CursorSecond.GetIndexMinX(GlobalContext);
                tmp_wideLandR.Items[0].Y = ((short)((((this.CursorSecond.GetIndexMinY(GlobalContext) + this.CursorSecond.GetIndexMaxY(GlobalContext)) 
                                    / 2))));
                tmp_wideLandR.Items[1].X = this.CursorSecond.GetIndexMaxX(GlobalContext);
                tmp_wideLandR.Items[1].Y = tmp_wideLandR.Items[0].Y;
                painter.DrawPolygon(tmp_wideLandR, 1, tmp_lpStyle, tmp_penProps, this.ClientData, proxy, GlobalContext);
                tmp_wideLandR.Items[0].X = this.CursorSecond.GetIndexMinX(GlobalContext);
                tmp_wideLandR.Items[0].Y = ((short)((((this.CursorSecond.GetIndexMinY(GlobalContext) + this.CursorSecond.GetIndexMaxY(GlobalContext)) 
                                    / 2))));
                tmp_wideLandR.Items[1].X = ((short)((this.CursorSecond.GetIndexMaxX(GlobalContext) + 10)));
                tmp_wideLandR.Items[1].Y = tmp_wideLandR.Items[0].Y;
                painter.DrawPolygon(tmp_wideLandR, 1, tmp_lpStyle, tmp_penProps, this.ClientData, proxy, GlobalContext);
            }
            // Position plot: left axis, top and bottom borders, and 10 px stubs at the left of
            // both borders.
            tmp_penProps.Foreground = (__globalContext.Visuelemcamdisplayer.ComputeRightOffset(this.Readings.Black, 20, GlobalContext) & 4294967295);
            if (this.IsFirstCurveEnabled(GlobalContext)) {
                tmp_wideLandR.Items[0].X = this.CursorFirst.GetIndexMinX(GlobalContext);
                tmp_wideLandR.Items[0].Y = this.CursorFirst.GetIndexMinY(GlobalContext);
                tmp_wideLandR.Items[1].X = this.CursorFirst.GetIndexMinX(GlobalContext);
                tmp_wideLandR.Items[1].Y = this.CursorFirst.GetIndexMaxY(GlobalContext);
                painter.DrawPolygon(tmp_wideLandR, 1, tmp_lpStyle, tmp_penProps, this.ClientData, proxy, GlobalContext);
                tmp_wideLandR.Items[0].X = this.CursorFirst.GetIndexMinX(GlobalContext);
                tmp_wideLandR.Items[0].Y = this.CursorFirst.GetIndexMinY(GlobalContext);
                tmp_wideLandR.Items[1].X = this.CursorFirst.GetIndexMaxX(GlobalContext);
                tmp_wideLandR.Items[1].Y = this.CursorFirst.GetIndexMinY(GlobalContext);
                painter.DrawPolygon(tmp_wideLandR, 1, tmp_lpStyle, tmp_penProps, this.ClientData, proxy, GlobalContext);
                tmp_wideLandR.Items[0].X = this.CursorFirst.GetIndexMinX(GlobalContext);
                tmp_wideLandR.Items[0].Y = this.CursorFirst.GetIndexMaxY(GlobalContext);
                tmp_wideLandR.Items[1].X = this.CursorFirst.GetIndexMaxX(GlobalContext);
                tmp_wideLandR.Items[1].Y = this.CursorFirst.GetIndexMaxY(GlobalContext);
                painter.DrawPolygon(tmp_wideLandR, 1, tmp_lpStyle, tmp_penProps, this.ClientData, proxy, GlobalContext);
                tmp_wideLandR.Items[0].X = this.CursorFirst.GetIndexMinX(GlobalContext);
                tmp_wideLandR.Items[0].Y = this.CursorFirst.GetIndexMinY(GlobalContext);
                tmp_wideLandR.Items[1].X = ((short)((this.CursorFirst.GetIndexMinX(GlobalContext) + 10)));
                tmp_wideLandR.Items[1].Y = this.CursorFirst.GetIndexMinY(GlobalContext);
                painter.DrawPolygon(tmp_wideLandR, 1, tmp_lpStyle, tmp_penProps, this.ClientData, proxy, GlobalContext);
                tmp_wideLandR.Items[0].X = this.CursorFirst.GetIndexMinX(GlobalContext);
                tmp_wideLandR.Items[0].Y = this.CursorFirst.GetIndexMaxY(GlobalContext);
                tmp_wideLandR.Items[1].X = ((short)((this.CursorFirst.GetIndexMinX(GlobalContext) + 10)));
                tmp_wideLandR.Items[1].Y = this.CursorFirst.GetIndexMaxY(GlobalContext);
                painter.DrawPolygon(tmp_wideLandR, 1, tmp_lpStyle, tmp_penProps, this.ClientData, proxy, GlobalContext);
                // 10 px tick marks to the left of the plot at each interior Y tick, using the same
                // stepping as the grid lines above.
                tick = (__ConversionFunctions.LREAL_TO_INT((this.CursorFirst.GetMinY(GlobalContext) / this.CursorFirst.GetStepY(GlobalContext))) 
                            * this.CursorFirst.GetStepY(GlobalContext));
                for (; (tick < this.CursorFirst.GetMaxY(GlobalContext)); ) {
                    tick += this.CursorFirst.GetStepY(GlobalContext);
                    if (((tick > this.CursorFirst.GetMinY(GlobalContext)) 
                                && (tick < this.CursorFirst.GetMaxY(GlobalContext)))) {
                        this.CursorFirst.CurrentX = this.CursorFirst.GetMinX(GlobalContext);
                        this.CursorFirst.CurrentY = tick;
                        this.CursorFirst.ComputeIndices(GlobalContext);
                        tmp_wideLandR.Items[0].X = ((short)((this.CursorFirst.OutX - 10)));
                        tmp_wideLandR.Items[0].Y = this.CursorFirst.OutY;
                        tmp_wideLandR.Items[1].X = this.CursorFirst.OutX;
                        tmp_wideLandR.Items[1].Y = this.CursorFirst.OutY;
                        tmp_wideLandR.Flags = 2;
                        painter.DrawPolygon(tmp_wideLandR, 1, tmp_lpStyle, tmp_penProps, this.ClientData, proxy, GlobalContext);
                    }
                }
                // A strictly negative product of max and min means the Y range crosses zero, so a
                // full-width line is drawn at value 0.
                if (((this.CursorFirst.GetMaxY(GlobalContext) * this.CursorFirst.GetMinY(GlobalContext)) < 0)) {
                    this.CursorFirst.CurrentX = this.CursorFirst.GetMinX(GlobalContext);
                    this.CursorFirst.CurrentY = 0;
                    this.CursorFirst.ComputeIndices(GlobalContext);
                    tmp_wideLandR.Items[0].X = this.CursorFirst.GetIndexMinX(GlobalContext);
                    tmp_wideLandR.Items[0].Y = this.CursorFirst.OutY;
                    tmp_wideLandR.Items[1].X = this.CursorFirst.GetIndexMaxX(GlobalContext);
                    tmp_wideLandR.Items[1].Y = this.CursorFirst.OutY;
                    tmp_wideLandR.Flags = 2;
                    painter.DrawPolygon(tmp_wideLandR, 1, tmp_lpStyle, tmp_penProps, this.ClientData, proxy, GlobalContext);
                }
                // 10 px tick marks at each interior X tick, drawn from the min-Y edge downward by
                // 10 px.
                tick = (__ConversionFunctions.LREAL_TO_INT((this.CursorFirst.GetMinX(GlobalContext) / this.CursorFirst.GetStepX(GlobalContext))) 
                            * this.CursorFirst.GetStepX(GlobalContext));
                for (; (tick < this.CursorFirst.GetMaxX(GlobalContext)); ) {
                    tick += this.CursorFirst.GetStepX(GlobalContext);
                    if (((tick > this.CursorFirst.GetMinX(GlobalContext)) 
                                && (tick < this.CursorFirst.GetMaxX(GlobalContext)))) {
                        this.CursorFirst.CurrentX = tick;
                        this.CursorFirst.CurrentY = this.CursorFirst.GetMinY(GlobalContext);
                        this.CursorFirst.ComputeIndices(GlobalContext);
                        tmp_wideLandR.Items[0].X = this.CursorFirst.OutX;
                        tmp_wideLandR.Items[0].Y = ((short)((this.CursorFirst.OutY + 10)));
                        tmp_wideLandR.Items[1].X = this.CursorFirst.OutX;
                        tmp_wideLandR.Items[1].Y = this.CursorFirst.OutY;
                        tmp_wideLandR.Flags = 2;
                        painter.DrawPolygon(tmp_wideLandR, 1, tmp_lpStyle, tmp_penProps, this.ClientData, proxy, GlobalContext);
                    }
                }
            }
        }
        
        /// <summary>
        /// The element holds nothing to release.
        /// </summary>
        public override void ReleaseResources(IGlobalContext GlobalContext) {
        }
        
        /// <summary>
        /// Reads the Right binding and treats a missing binding as on. It gates the acceleration
        /// curve, its range labels and its axis lines.
        /// </summary>
        public virtual bool IsFourthCurveEnabled(IGlobalContext GlobalContext) {
            __GlobalContext __globalContext = ((__GlobalContext)(GlobalContext));
            bool result;
            result = false;
            bool boolVar;
            boolVar = false;
            if ((this.Bindings.Right != __globalContext.Visuelembase.Elements.Null)) {
                boolVar = this.Bindings.Right.GetValue(GlobalContext);
            }
            else {
                boolVar = true;
            }
            result = boolVar;
            return result;
        }
        
        /// <summary>
        /// Writes X tick labels for the position plot along area. The min and max labels are drawn
        /// only when they fall on a whole step. Interior ticks are labelled left to right, skipping
        /// any that would overlap the previous label and stopping before one would reach the max
        /// label.
        /// </summary>
        public virtual void DrawAxisLabelsX(VisuRectangle area, IGlobalContext GlobalContext) {
            __GlobalContext __globalContext = ((__GlobalContext)(GlobalContext));
            area = ((VisuRectangle)(area.__getDeepCopy(GlobalContext)));
            VisuRectangle labelRect;
            labelRect = new VisuRectangle(GlobalContext);
            __IecString labelText;
            labelText = new __IecString();
            VisuElementProxy proxy;
            proxy = null;
            ElementStateArrayStruct tmp_backColor;
            tmp_backColor = new ElementStateArrayStruct(GlobalContext);
            short firstLabelEnd;
            firstLabelEnd = 0;
            short lastLabelStart;
            lastLabelStart = 0;
            double tickValue;
            tickValue = 0;
            proxy = this.ClientData.PaintBuffer;
            // The min is labelled only if min / step is within 1E-08 of a whole number, so labels
            // always show multiples of the step.
            tickValue = (this.CursorFirst.GetMinX(GlobalContext) / this.CursorFirst.GetStepX(GlobalContext));
            if ((System.Math.Abs((tickValue 
                                - __ConversionFunctions.LREAL_TO_INT(tickValue))) < 1E-08)) {
                labelRect = ((VisuRectangle)(area.__getDeepCopy(GlobalContext)));
                // The min label is centred on the area's left edge, one label width wide. Its
                // right edge is where interior labels may start.
                labelRect.TopLeft.X = ((short)((labelRect.TopLeft.X - (this.MarkerHalfWidth / 2))));
                labelRect.BottomRight.X = ((short)((labelRect.TopLeft.X + this.MarkerHalfWidth)));
                labelText.__MOVE(__ConversionFunctions.LREAL_TO_STRING((__ConversionFunctions.LREAL_TO_INT(tickValue) 
                                * this.CursorFirst.GetStepX(GlobalContext))));
                __globalContext.Visuelemcamdisplayer.SwapVisuPoints(tmp_backColor, labelRect, GlobalContext);
                this.ClientData.GlobalData.DrawingContext.DrawGlyphs(tmp_backColor, this.TextFont, labelText.value, false, 5, true, this.ClientData, proxy, GlobalContext);
                firstLabelEnd = labelRect.BottomRight.X;
            }
            else {
                firstLabelEnd = area.TopLeft.X;
            }
            tickValue = (this.CursorFirst.GetMaxX(GlobalContext) / this.CursorFirst.GetStepX(GlobalContext));
            if ((System.Math.Abs((tickValue 
                                - __ConversionFunctions.LREAL_TO_INT(tickValue))) < 1E-08)) {
                labelRect = ((VisuRectangle)(area.__getDeepCopy(GlobalContext)));
                // The max label is centred on the area's right edge. Its left edge is the limit
                // for interior labels.
                labelRect.TopLeft.X = ((short)((labelRect.BottomRight.X - (this.MarkerHalfWidth / 2))));
                labelRect.BottomRight.X = ((short)((labelRect.TopLeft.X + this.MarkerHalfWidth)));
                labelText.__MOVE(__ConversionFunctions.LREAL_TO_STRING((__ConversionFunctions.LREAL_TO_INT(tickValue) 
                                * this.CursorFirst.GetStepX(GlobalContext))));
                __globalContext.Visuelemcamdisplayer.SwapVisuPoints(tmp_backColor, labelRect, GlobalContext);
                this.ClientData.GlobalData.DrawingContext.DrawGlyphs(tmp_backColor, this.TextFont, labelText.value, false, 5, true, this.ClientData, proxy, GlobalContext);
                lastLabelStart = labelRect.TopLeft.X;
            }
            else {
                lastLabelStart = area.BottomRight.X;
            }
            // labelRect.BottomRight.X tracks the right end of the last drawn label, starting at
            // firstLabelEnd.
            labelRect = ((VisuRectangle)(area.__getDeepCopy(GlobalContext)));
            labelRect.BottomRight.X = firstLabelEnd;
            tickValue = (__ConversionFunctions.LREAL_TO_INT((this.CursorFirst.GetMinX(GlobalContext) / this.CursorFirst.GetStepX(GlobalContext))) 
                        * this.CursorFirst.GetStepX(GlobalContext));
            for (; (tickValue < this.CursorFirst.GetMaxX(GlobalContext)); ) {
                tickValue += this.CursorFirst.GetStepX(GlobalContext);
                if (((tickValue >= this.CursorFirst.GetMinX(GlobalContext)) 
                            && (tickValue <= this.CursorFirst.GetMaxX(GlobalContext)))) {
                    this.CursorFirst.CurrentX = tickValue;
                    this.CursorFirst.CurrentY = this.CursorFirst.GetMinY(GlobalContext);
                    this.CursorFirst.ComputeIndices(GlobalContext);
                    labelRect.TopLeft.X = ((short)((this.CursorFirst.OutX - (this.MarkerHalfWidth / 2))));
                    // Stops the whole loop when a label would run into the max label (or the
                    // area's right edge). Later ticks only lie further right.
                    if (((labelRect.TopLeft.X + this.MarkerHalfWidth) > lastLabelStart)) {
                        return;
                    }
                    // Skips a tick whose label would overlap the previous one. With width 85 and
                    // ticks at 100, 130, 160 and 190 px, the first label ends at 142, so the
                    // labels at 130 and 160 are skipped and the one at 190 (left edge 148) is
                    // drawn.
                    if ((labelRect.BottomRight.X < labelRect.TopLeft.X)) {
                        labelRect.BottomRight.X = ((short)((this.CursorFirst.OutX + (this.MarkerHalfWidth / 2))));
                        labelText.__MOVE(__ConversionFunctions.LREAL_TO_STRING(tickValue));
                        __globalContext.Visuelemcamdisplayer.SwapVisuPoints(tmp_backColor, labelRect, GlobalContext);
                        this.ClientData.GlobalData.DrawingContext.DrawGlyphs(tmp_backColor, this.TextFont, labelText.value, false, 5, true, this.ClientData, proxy, GlobalContext);
                    }
                }
            }
        }
        
        /// <summary>
        /// Writes Y tick labels for the position plot, in the same way as DrawAxisLabelsX. The min
        /// label sits at the bottom and the max label at the top, so larger values are expected at
        /// smaller pixel Y. Interior labels go upward, skipping overlaps and stopping before the
        /// top label.
        /// </summary>
        public virtual void DrawAxisLabelsY(VisuRectangle area, IGlobalContext GlobalContext) {
            __GlobalContext __globalContext = ((__GlobalContext)(GlobalContext));
            area = ((VisuRectangle)(area.__getDeepCopy(GlobalContext)));
            VisuRectangle labelRect;
            labelRect = new VisuRectangle(GlobalContext);
            __IecString labelText;
            labelText = new __IecString();
            VisuElementProxy proxy;
            proxy = null;
            ElementStateArrayStruct tmp_backColor;
            tmp_backColor = new ElementStateArrayStruct(GlobalContext);
            short firstLabelTop;
            firstLabelTop = 0;
            short lastLabelBottom;
            lastLabelBottom = 0;
            double tickValue;
            tickValue = 0;
            proxy = this.ClientData.PaintBuffer;
            tickValue = (this.CursorFirst.GetMinY(GlobalContext) / this.CursorFirst.GetStepY(GlobalContext));
            if ((System.Math.Abs((tickValue 
                                - __ConversionFunctions.LREAL_TO_INT(tickValue))) < 1E-08)) {
                labelRect = ((VisuRectangle)(area.__getDeepCopy(GlobalContext)));
                // The min label occupies the bottom MarkerHeight of the area. Its top edge becomes
                // the limit for the first interior label.
                labelRect.TopLeft.Y = ((short)((labelRect.BottomRight.Y - this.MarkerHeight)));
                labelText.__MOVE(__ConversionFunctions.LREAL_TO_STRING((__ConversionFunctions.LREAL_TO_INT(tickValue) 
                                * this.CursorFirst.GetStepY(GlobalContext))));
                __globalContext.Visuelemcamdisplayer.SwapVisuPoints(tmp_backColor, labelRect, GlobalContext);
                this.ClientData.GlobalData.DrawingContext.DrawGlyphs(tmp_backColor, this.TextFont, labelText.value, false, 6, true, this.ClientData, proxy, GlobalContext);
                firstLabelTop = labelRect.TopLeft.Y;
            }
            else {
                firstLabelTop = area.BottomRight.Y;
            }
            tickValue = (this.CursorFirst.GetMaxY(GlobalContext) / this.CursorFirst.GetStepY(GlobalContext));
            if ((System.Math.Abs((tickValue 
                                - __ConversionFunctions.LREAL_TO_INT(tickValue))) < 1E-08)) {
                labelRect = ((VisuRectangle)(area.__getDeepCopy(GlobalContext)));
                // The max label occupies the top MarkerHeight of the area. Its bottom edge is the
                // upper limit for interior labels.
                labelRect.BottomRight.Y = ((short)((labelRect.TopLeft.Y + this.MarkerHeight)));
                labelText.__MOVE(__ConversionFunctions.LREAL_TO_STRING((__ConversionFunctions.LREAL_TO_INT(tickValue) 
                                * this.CursorFirst.GetStepY(GlobalContext))));
                __globalContext.Visuelemcamdisplayer.SwapVisuPoints(tmp_backColor, labelRect, GlobalContext);
                this.ClientData.GlobalData.DrawingContext.DrawGlyphs(tmp_backColor, this.TextFont, labelText.value, false, 6, true, this.ClientData, proxy, GlobalContext);
                lastLabelBottom = labelRect.BottomRight.Y;
            }
            else {
                lastLabelBottom = area.TopLeft.Y;
            }
            labelRect = ((VisuRectangle)(area.__getDeepCopy(GlobalContext)));
            labelRect.TopLeft.Y = firstLabelTop;
            tickValue = (__ConversionFunctions.LREAL_TO_INT((this.CursorFirst.GetMinY(GlobalContext) / this.CursorFirst.GetStepY(GlobalContext))) 
                        * this.CursorFirst.GetStepY(GlobalContext));
            for (; (tickValue < this.CursorFirst.GetMaxY(GlobalContext)); ) {
                tickValue += this.CursorFirst.GetStepY(GlobalContext);
                if (((tickValue >= this.CursorFirst.GetMinY(GlobalContext)) 
                            && (tickValue <= this.CursorFirst.GetMaxY(GlobalContext)))) {
                    this.CursorFirst.CurrentX = this.CursorFirst.GetMinX(GlobalContext);
                    this.CursorFirst.CurrentY = tickValue;
                    this.CursorFirst.ComputeIndices(GlobalContext);
                    labelRect.BottomRight.Y = ((short)((this.CursorFirst.OutY + (this.MarkerHeight / 2))));
                    // Stops once a label's bottom would rise above the max label's bottom. Higher
                    // ticks can only be placed higher still.
                    if ((labelRect.BottomRight.Y < lastLabelBottom)) {
                        return;
                    }
                    // Draws only when the new label ends above the top of the last drawn label.
                    // That top then moves up to the new label's top.
                    if ((labelRect.BottomRight.Y < labelRect.TopLeft.Y)) {
                        labelRect.TopLeft.Y = ((short)((this.CursorFirst.OutY - (this.MarkerHeight / 2))));
                        labelText.__MOVE(__ConversionFunctions.LREAL_TO_STRING(tickValue));
                        __globalContext.Visuelemcamdisplayer.SwapVisuPoints(tmp_backColor, labelRect, GlobalContext);
                        this.ClientData.GlobalData.DrawingContext.DrawGlyphs(tmp_backColor, this.TextFont, labelText.value, false, 6, true, this.ClientData, proxy, GlobalContext);
                    }
                }
            }
        }
        
        /// <summary>
        /// Reports element information through ReadAccessValue, passing the animation flags and
        /// Bounds. ElementInfoValue is boxed in an IntWrapper so the call can update it; the new
        /// value is copied back afterwards.
        /// </summary>
        public override short ElementInfo(IVisu_StructElementInfo info, IGlobalContext GlobalContext) {
            __GlobalContext __globalContext = ((__GlobalContext)(GlobalContext));
            short result;
            result = 0;
            base.ElementInfo(((StructElementInfo)(info)), GlobalContext);
            IntWrapper tmp_pres = new PELTELOR.ElreVia.ConvertedIECCode.IntWrapper(this.ElementInfoValue);
            ElementGeometry tmp_p2fb;
            tmp_p2fb = this.Bounds;
            short tmp_pizh;
            tmp_pizh = __globalContext.Visuelembase.ReadAccessValue(((StructElementInfo)(info)), this.AnimationState.IsVisible, this.AnimationState.IsEnabled, false, tmp_pres, tmp_p2fb, GlobalContext);
            this.ElementInfoValue = tmp_pres.value;
            result = tmp_pizh;
            return result;
        }
        
        /// <summary>
        /// Combines the base checksum with the checksums of the Parent, Right, Left, Bottom and Top
        /// bindings, the Animation, and ErrorCode. GetUpdateRects compares the result per client,
        /// so a change in any of these triggers a repaint. Label and ScaleBinding do not
        /// contribute.
        /// </summary>
        public override long ComputeChecksum(IGlobalContext GlobalContext) {
            __GlobalContext __globalContext = ((__GlobalContext)(GlobalContext));
            long result;
            result = 0;
            result = (base.ComputeChecksum(GlobalContext) & 4294967295);
            if ((this.Bindings.Parent != __globalContext.Visuelembase.Elements.Null)) {
                result = (__globalContext.Visuelembase.VisuFctAddChecksum(this.Bindings.Parent.GetChecksum(GlobalContext), result, GlobalContext) & 4294967295);
            }
            if ((this.Bindings.Right != __globalContext.Visuelembase.Elements.Null)) {
                result = (__globalContext.Visuelembase.VisuFctAddChecksum(this.Bindings.Right.Checksum(GlobalContext), result, GlobalContext) & 4294967295);
            }
            if ((this.Bindings.Left != __globalContext.Visuelembase.Elements.Null)) {
                result = (__globalContext.Visuelembase.VisuFctAddChecksum(this.Bindings.Left.Checksum(GlobalContext), result, GlobalContext) & 4294967295);
            }
            if ((this.Bindings.Bottom != __globalContext.Visuelembase.Elements.Null)) {
                result = (__globalContext.Visuelembase.VisuFctAddChecksum(this.Bindings.Bottom.Checksum(GlobalContext), result, GlobalContext) & 4294967295);
            }
            if ((this.Bindings.Top != __globalContext.Visuelembase.Elements.Null)) {
                result = (__globalContext.Visuelembase.VisuFctAddChecksum(this.Bindings.Top.Checksum(GlobalContext), result, GlobalContext) & 4294967295);
            }
            if ((this.Animation != __globalContext.Visuelembase.Elements.Null)) {
                result = (__globalContext.Visuelembase.VisuFctAddChecksum(this.Animation.GetChecksum(GlobalContext), result, GlobalContext) & 4294967295);
            }
            result = __globalContext.Visuelembase.VisuFctAddChecksum(result, this.ErrorCode, GlobalContext);
            return result;
        }
        
        /// <summary>
        /// Handles pointer events for knot dragging. A mouse down inside Region picks the first
        /// knot hit on the position, then velocity, then acceleration curve. Later events move that
        /// knot once the press has lasted over 500 ms, and a mouse up or a pointer outside the plot
        /// ends the drag. Returns true when the event was used.
        /// </summary>
        public override bool HandleInput(IVisuStructEvent inputEvent, IGlobalContext GlobalContext) {
            __GlobalContext __globalContext = ((__GlobalContext)(GlobalContext));
            bool result;
            result = false;
            ElementStateArrayStruct region;
            region = new ElementStateArrayStruct(GlobalContext);
            VisuPoint position;
            position = new VisuPoint(GlobalContext);
            double tolerance;
            tolerance = 0;
            short knot;
            knot = 0;
            bool outOfRange;
            outOfRange = false;
            // Nothing happens without an event, a profile, or while the element is disabled.
            if ((((((object)(((VisuEvent)(inputEvent)))) != __globalContext.Visuelembase.Elements.Null) 
                        && (this.Profile != __globalContext.Visuelembase.Elements.Null)) 
                        && this.IsEnabled)) {
                if ((this.Profile.Points != __globalContext.Visuelembase.Elements.Null)) {
                    // While dragging, every event is consumed (result is true), even during the
                    // first 500 ms when the knot does not move yet.
                    if ((this.IsDragging && (this.Profile.Points != __globalContext.Visuelembase.Elements.Null))) {
                        // Subtracting in int and reading the result as uint keeps the elapsed time
                        // right when Environment.TickCount wraps around. LastInputTick is set only
                        // at mouse down, so this measures the time since the press.
                        if ((unchecked((uint)(System.Environment.TickCount - (int)this.LastInputTick)) > 500)) {
                            position = __globalContext.Visuelembase.GetEventPosition(((VisuEvent)(inputEvent)), GlobalContext);
                            if ((this.ActiveCurve == 0)) {
                                position = this.ClientData.GlobalData.DrawingContext.TransformPoint(position, GlobalContext);
                                // The mapper turns the pixel position into plot values in ResultX
                                // and ResultY. A point outside the mapped range marks the drag as
                                // out of range.
                                outOfRange = (this.CursorFirst.MapPointInRange(position.X, position.Y, GlobalContext) == false);
                                // Only inner knots move in X, each clamped between its neighbours'
                                // PosX so the knots stay sorted. The first and last knots keep
                                // their X, and every knot takes the new position value.
                                if (((this.SelectedKnot > 0) 
                                            && (this.SelectedKnot < (this.Profile.PointCount - 1)))) {
                                    this.Profile.Points[this.SelectedKnot].PosX = System.Math.Min(((double)(this.Profile.Points[(this.SelectedKnot + 1)].PosX)), System.Math.Max(((double)(this.Profile.Points[(this.SelectedKnot - 1)].PosX)), ((double)(this.CursorFirst.ResultX))));
                                }
                                this.Profile.Points[this.SelectedKnot].PosY = ((double)(this.CursorFirst.ResultY));
                            }
                            else {
                                if ((this.ActiveCurve == 1)) {
                                    position = this.ClientData.GlobalData.DrawingContext.TransformPoint(position, GlobalContext);
                                    this.CursorSecond.MapPointInRange(position.X, position.Y, GlobalContext);
                                    // Velocity drags may overshoot the Y range by a twentieth of
                                    // it, and by at least 0.05. For example, a range of 40 allows
                                    // 2 units beyond each bound before the drag ends.
                                    tolerance = (System.Math.Max(1d, (this.CursorSecond.GetMaxY(GlobalContext) - this.CursorSecond.GetMinY(GlobalContext))) 
                                                / 20d);
                                    outOfRange = ((((this.CursorSecond.ResultX < this.CursorSecond.GetMinX(GlobalContext)) 
                                                || (this.CursorSecond.ResultX > this.CursorSecond.GetMaxX(GlobalContext))) 
                                                || (this.CursorSecond.ResultY < (this.CursorSecond.GetMinY(GlobalContext) - tolerance))) 
                                                || (this.CursorSecond.ResultY > (this.CursorSecond.GetMaxY(GlobalContext) + tolerance)));
                                    // Only the knot's velocity changes; its X and position stay as
                                    // they are.
                                    this.Profile.Points[this.SelectedKnot].SizeX = ((double)(this.CursorSecond.ResultY));
                                }
                                else {
                                    if ((this.ActiveCurve == 2)) {
                                        position = this.ClientData.GlobalData.DrawingContext.TransformPoint(position, GlobalContext);
                                        this.CursorThird.MapPointInRange(position.X, position.Y, GlobalContext);
                                        // Same tolerance rule as for velocity, applied to the
                                        // acceleration plot.
                                        tolerance = (System.Math.Max(1d, (this.CursorThird.GetMaxY(GlobalContext) - this.CursorThird.GetMinY(GlobalContext))) 
                                                    / 20d);
                                        outOfRange = ((((this.CursorThird.ResultX < this.CursorThird.GetMinX(GlobalContext)) 
                                                    || (this.CursorThird.ResultX > this.CursorThird.GetMaxX(GlobalContext))) 
                                                    || (this.CursorThird.ResultY < (this.CursorThird.GetMinY(GlobalContext) - tolerance))) 
                                                    || (this.CursorThird.ResultY > (this.CursorThird.GetMaxY(GlobalContext) + tolerance)));
                                        // Only the knot's acceleration changes; its X and position
                                        // stay as they are.
                                        this.Profile.Points[this.SelectedKnot].SizeY = ((double)(this.CursorThird.ResultY));
                                    }
                                }
                            }
                        }
                        result = true;
                    }
                    else {
                        // A new drag can only start on a mouse down while no drag is running.
                        if ((((VisuEvent)(inputEvent)).Kind == __globalContext.Cmpvisuhandler.HandlerConstants.EventMouseDown)) {
                            position = __globalContext.Visuelembase.GetEventPosition(((VisuEvent)(inputEvent)), GlobalContext);
                            position = this.ClientData.GlobalData.DrawingContext.TransformPoint(position, GlobalContext);
                            region = ((ElementStateArrayStruct)(this.Region.__getDeepCopy(GlobalContext)));
                            if ((__globalContext.Visuelembase.IsPointInShape(position, region, GlobalContext) && (this.Profile != __globalContext.Visuelembase.Elements.Null))) {
                                if ((this.Profile.Points != __globalContext.Visuelembase.Elements.Null)) {
                                    // Curves are tried in order 0, 1, 2, so where knots of several
                                    // curves are within reach, the position curve wins. When
                                    // nothing is hit, ActiveCurve is left at 2 but IsDragging
                                    // stays false.
                                    knot = this.FindNearestKnot(0, position, GlobalContext);
                                    this.ActiveCurve = ((short)(0));
                                    if ((knot == -1)) {
                                        knot = this.FindNearestKnot(1, position, GlobalContext);
                                        this.ActiveCurve = ((short)(1));
                                        if ((knot == -1)) {
                                            knot = this.FindNearestKnot(2, position, GlobalContext);
                                            this.ActiveCurve = ((short)(2));
                                        }
                                    }
                                    if ((knot != -1)) {
                                        this.SelectedKnot = knot;
                                        // Publishes the selected index through the Parent binding.
                                        // DrawCurveMarkers reads it back to highlight the knot.
                                        this.Bindings.Parent.SetValue(knot, GlobalContext);
                                        this.IsDragging = true;
                                        result = true;
                                        this.LastInputTick = System.Environment.TickCount;
                                    }
                                }
                            }
                        }
                    }
                    // outOfRange can only be set in the drag branch above, so both conditions end
                    // a running drag.
                    if ((((((VisuEvent)(inputEvent)).Kind == __globalContext.Cmpvisuhandler.HandlerConstants.EventMouseUp) 
                                && this.IsDragging) || outOfRange)) {
                        this.IsDragging = false;
                        result = true;
                        // Only a drag held longer than 500 ms signals ScaleBinding; a quick click
                        // that just selects a knot does not.
                        if ((unchecked((uint)(System.Environment.TickCount - (int)this.LastInputTick)) > 500)) {
                            this.ScaleBinding.Target.SetValue(true, GlobalContext);
                        }
                    }
                }
            }
            return result;
        }
        
    }
}
