/*
 * Plot control that owns one default diagram with an X and a Y axis inside a plot group, plus
 * lists of extra axes, markers, annotations and cursors, and lays them out inside PlotBounds and
 * draws them. The constructor runs __init through Configure to create the concrete models and
 * point the interface-typed fields at them. Initialize then configures those models and registers
 * the diagram and both axes with DiagramGroup. AddPlot, RemoveAllPlots and the cursor methods
 * change that content, and LayoutAxes positions the axes from the margin and padding fields.
 * IsUpdating, set by BeginUpdate and cleared by EndUpdate, suppresses layout, scaling and painting
 * in between.
 */
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot {
    /// <summary>
    /// Implements both IVisuFbFPlot and IVisuFbFPlot2 on one set of public fields, so callers of
    /// either interface share the same models, lists and layout state.
    /// </summary>
    public class PlotControl2 : PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuFbFPlot2, PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuFbFPlot {
        /// <summary>
        /// Two-element value arrays created in __init (5,2 and 2,5); Initialize hands them to
        /// SeriesOne and SeriesTwo as their Values with Count 2.
        /// </summary>
        public long[] SeriesOneValues;
        public long[] SeriesTwoValues;
        /// <summary>
        /// Concrete model objects created in __init; after __init each interface-typed field below
        /// refers to one of these same objects, so a call through either field reaches the same
        /// object.
        /// </summary>
        public PlotSheet GroupModel;
        public DisplayDriver DataSource;
        public PlotAxis3 XAxisModel;
        public PlotAxis3 YAxisModel;
        public PlotDiagram DiagramModel;
        public CyclicUdintEnumerator SeriesOne;
        public CyclicUdintEnumerator SeriesTwo;
        public Pen PenModel;
        /// <summary>
        /// Plot group that receives diagrams and axes and handles drawing, scaling and refreshing;
        /// __init points it at GroupModel.
        /// </summary>
        public IPlotDiagramBase DiagramGroup;
        public PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IDisplayDriver DisplayDriver;
        public PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPlotAxis AxisX;
        public PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPlotAxis AxisY;
        public PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPlotDiagram Diagram;
        public PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IUDINTEnumerable SeriesOneView;
        public PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IUDINTEnumerable SeriesTwoView;
        public PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPen Pen;
        /// <summary>
        /// Scaler that Initialize gives an X range of 0 to 1 and passes to GroupModel as its axis
        /// scaler.
        /// </summary>
        public AutoAxisScaler XRange;
        /// <summary>
        /// While true, ScaleAxes, LayoutAxes and Paint do nothing, and ChangeScaler skips its
        /// rescale; EndUpdate clears it and reruns layout and scaling.
        /// </summary>
        public bool IsUpdating;
        /// <summary>
        /// Axes added by AddPlot; in multi-channel mode LayoutAxes stacks one diagram band per
        /// entry.
        /// </summary>
        public PlotAxisList AxisList;
        public PlotConfigList MarkerList;
        public PlotDiagramConfigList AnnotationList;
        /// <summary>
        /// Cursors in insertion order; index positions here are what RemoveCursor, SelectOnlyCursor
        /// and Paint iterate over.
        /// </summary>
        public CursorList CursorList;
        /// <summary>
        /// Chooses between one shared diagram (false) and one diagram per added plot (true);
        /// AddPlot, LayoutAxes and RemoveAllPlots branch on it.
        /// </summary>
        public bool MultiChannel;
        /// <summary>
        /// Layout quantities read by LayoutAxes; AxisLineWidth multiplies XAxisPadding, and
        /// SetCommonXAxisConfig and SetAxisX overwrite the paddings and line width.
        /// </summary>
        public short AxisLineWidth;
        public short XAxisPadding;
        public short YAxisPadding;
        public short LayoutHeight;
        public short RightMargin;
        public short TopMargin;
        public short BottomMargin;
        public short DiagramGap;
        public short MinDiagramHeight;
        /// <summary>
        /// Rectangle of the control; LayoutAxes measures all space from it, and Paint uses it for
        /// the drawing area and clip rectangle.
        /// </summary>
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry PlotBounds;
        public PlotControl2(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            __GlobalContext globals = (__GlobalContext)(object)GlobalContext;
            // Configure calls __init, so every field is already created and set to its defaults
            // when construction returns.
            Configure(((bool)(object)(false)), ((bool)(object)(false)), GlobalContext);
        }
        /// <summary>
        /// Resets every field: fresh models, fresh lists and default layout numbers. Anything
        /// attached earlier is dropped, so calling it again through Configure discards all
        /// configured plots and cursors.
        /// </summary>
        public virtual void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            __GlobalContext globals = (__GlobalContext)(object)GlobalContext;
            PlotControl2 firstTarget = this;
            int[] dimensions = new int[1];
            dimensions[0] = 2;
            // __CREATE_25 builds the array from the dimension list, here one dimension of length
            // 2, so indices 0 and 1 below are the only valid ones.
            firstTarget.SeriesOneValues = ((long[])(object)(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ArrayCopy.__CREATE_25(dimensions, GlobalContext)));
            SeriesOneValues[0] = 5L;
            SeriesOneValues[1] = 2L;
            PlotControl2 secondTarget = this;
            dimensions = new int[1];
            dimensions[0] = 2;
            secondTarget.SeriesTwoValues = ((long[])(object)(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ArrayCopy.__CREATE_25(dimensions, GlobalContext)));
            SeriesTwoValues[0] = 2L;
            SeriesTwoValues[1] = 5L;
            GroupModel = new PlotSheet(GlobalContext);
            DataSource = new DisplayDriver(GlobalContext);
            XAxisModel = new PlotAxis3(GlobalContext);
            YAxisModel = new PlotAxis3(GlobalContext);
            DiagramModel = new PlotDiagram(GlobalContext);
            SeriesOne = new CyclicUdintEnumerator(GlobalContext);
            SeriesTwo = new CyclicUdintEnumerator(GlobalContext);
            PenModel = new Pen(GlobalContext);
            // Interface views of the models just created; later methods go through these, and
            // SetAxisX may later replace AxisX with a caller's axis.
            DiagramGroup = GroupModel;
            DisplayDriver = ((PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IDisplayDriver)(object)(DataSource));
            AxisX = ((PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPlotAxis)(object)(XAxisModel));
            AxisY = ((PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPlotAxis)(object)(YAxisModel));
            Diagram = ((PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPlotDiagram)(object)(DiagramModel));
            SeriesOneView = ((PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IUDINTEnumerable)(object)(SeriesOne));
            SeriesTwoView = ((PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IUDINTEnumerable)(object)(SeriesTwo));
            Pen = ((PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPen)(object)(PenModel));
            XRange = new AutoAxisScaler(GlobalContext);
            IsUpdating = ((bool)(object)(false));
            AxisList = new PlotAxisList(GlobalContext);
            MarkerList = new PlotConfigList(GlobalContext);
            AnnotationList = new PlotDiagramConfigList(GlobalContext);
            CursorList = new CursorList(GlobalContext);
            MultiChannel = ((bool)(object)(false));
            AxisLineWidth = 1;
            XAxisPadding = 0;
            YAxisPadding = 0;
            // LayoutHeight serves as the default horizontal axis offset passed to LayoutAxes, not
            // as a height inside it.
            LayoutHeight = 60;
            RightMargin = 20;
            TopMargin = 5;
            BottomMargin = 10;
            DiagramGap = 10;
            MinDiagramHeight = 80;
            PlotBounds = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry(GlobalContext);
        }
        public virtual object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            __GlobalContext globals = (__GlobalContext)(object)GlobalContext;
            // The new instance already runs __init in its constructor; __MOVE then overwrites its
            // fields from this one.
            PlotControl2 copy = new PlotControl2(GlobalContext);
            copy.__MOVE(this, GlobalContext);
            return ((object)(copy));
        }
        public virtual void __MOVE(object obj, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            PlotControl2 source = ((PlotControl2)(obj));
            // Arrays go through __ArrayCopy.__MOVE with the source first and this instance's
            // existing arrays second, while the models below are replaced by deep copies.
            PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ArrayCopy.__MOVE(((long[])(source.SeriesOneValues)), ((long[])(SeriesOneValues)), GlobalContext);
            PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ArrayCopy.__MOVE(((long[])(source.SeriesTwoValues)), ((long[])(SeriesTwoValues)), GlobalContext);
            GroupModel = ((PlotSheet)(source.GroupModel.__getDeepCopy(GlobalContext)));
            DataSource = ((DisplayDriver)(source.DataSource.__getDeepCopy(GlobalContext)));
            XAxisModel = ((PlotAxis3)(source.XAxisModel.__getDeepCopy(GlobalContext)));
            YAxisModel = ((PlotAxis3)(source.YAxisModel.__getDeepCopy(GlobalContext)));
            DiagramModel = ((PlotDiagram)(source.DiagramModel.__getDeepCopy(GlobalContext)));
            SeriesOne = ((CyclicUdintEnumerator)(source.SeriesOne.__getDeepCopy(GlobalContext)));
            SeriesTwo = ((CyclicUdintEnumerator)(source.SeriesTwo.__getDeepCopy(GlobalContext)));
            PenModel = ((Pen)(source.PenModel.__getDeepCopy(GlobalContext)));
            // Interface fields take the source's references as they are, so in the copy they refer
            // to the objects the source's fields refer to, not to the freshly copied models above.
            DiagramGroup = source.DiagramGroup;
            DisplayDriver = ((PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IDisplayDriver)(source.DisplayDriver));
            AxisX = ((PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPlotAxis)(source.AxisX));
            AxisY = ((PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPlotAxis)(source.AxisY));
            Diagram = ((PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPlotDiagram)(source.Diagram));
            SeriesOneView = ((PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IUDINTEnumerable)(source.SeriesOneView));
            SeriesTwoView = ((PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IUDINTEnumerable)(source.SeriesTwoView));
            Pen = ((PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPen)(source.Pen));
            XRange = ((AutoAxisScaler)(source.XRange.__getDeepCopy(GlobalContext)));
            IsUpdating = ((bool)(source.IsUpdating));
            AxisList = ((PlotAxisList)(source.AxisList.__getDeepCopy(GlobalContext)));
            MarkerList = ((PlotConfigList)(source.MarkerList.__getDeepCopy(GlobalContext)));
            AnnotationList = ((PlotDiagramConfigList)(source.AnnotationList.__getDeepCopy(GlobalContext)));
            CursorList = ((CursorList)(source.CursorList.__getDeepCopy(GlobalContext)));
            MultiChannel = ((bool)(source.MultiChannel));
            AxisLineWidth = ((short)(source.AxisLineWidth));
            XAxisPadding = ((short)(source.XAxisPadding));
            YAxisPadding = ((short)(source.YAxisPadding));
            LayoutHeight = ((short)(source.LayoutHeight));
            RightMargin = ((short)(source.RightMargin));
            TopMargin = ((short)(source.TopMargin));
            BottomMargin = ((short)(source.BottomMargin));
            DiagramGap = ((short)(source.DiagramGap));
            MinDiagramHeight = ((short)(source.MinDiagramHeight));
            PlotBounds = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry)(source.PlotBounds.__getDeepCopy(GlobalContext)));
        }
        /// <summary>
        /// Runs __init, so each call resets the whole control to its defaults; the result is always
        /// false whatever the arguments.
        /// </summary>
        public virtual bool Configure(bool initRetains, bool inCopyCode, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            __init(GlobalContext);
            bool result;
            result = ((bool)(object)(false));
            return ((bool)(object)(result));
        }
        public virtual bool TryConfigure(bool inCopyCode, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            bool result;
            result = ((bool)(object)(false));
            return ((bool)(object)(result));
        }
        /// <summary>
        /// Marks the diagram at zero-based position IPlot as selected and clears selection on every
        /// other diagram in the group. A negative or too large IPlot leaves all diagrams
        /// unselected.
        /// </summary>
        public virtual void SelectPlot(short IPlot, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPlotDiagramEnumerable diagrams = null;
            PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPlotDiagramEnumerator enumerator = null;
            PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPlotDiagram diagram = null;
            short index = 0;
            diagrams = DiagramGroup.GetDiagrams(GlobalContext);
            enumerator = diagrams.GetEnumerator(GlobalContext);
            enumerator.Reset(GlobalContext);
            while (enumerator.MoveNext(GlobalContext)) {
                diagram = enumerator.GetCurrent(GlobalContext);
                diagram.SetSelected((((bool)(object)((index == IPlot)))), GlobalContext);
                index++;
            }
        }
        public virtual void ScaleAxes(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            // Scaling is deferred while updating; EndUpdate performs it once at the end.
            if (!(((bool)(object)(IsUpdating)))) {
                DiagramGroup.ScaleAxes(GlobalContext);
            }
        }
        /// <summary>
        /// Pair with EndUpdate: between the two, changes such as AddPlot or ChangeScaler do no
        /// layout, scaling or painting.
        /// </summary>
        public virtual void BeginUpdate(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            IsUpdating = ((bool)(object)(true));
        }
        public virtual void SetCommonYAxisConfig(PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructPlotAxisConfig config, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            // The cast to PlotAxisConfig means only that concrete type is accepted (any other
            // throws InvalidCastException); the deep copy gives AxisY its own copy, so later edits
            // to the caller's config do not reach the axis.
            config = ((PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructPlotAxisConfig)(((PlotAxisConfig)(config)).__getDeepCopy(GlobalContext)));
            AxisY.SetConfig(((PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructPlotAxisConfig)(((PlotAxisConfig)(config)))), GlobalContext);
        }
        public virtual PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPlotAxis GetAxisX(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPlotAxis result = null;
            result = AxisX;
            return ((PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPlotAxis)(result));
        }
        public virtual PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IDisplayDriver GetDisplayDriver(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IDisplayDriver result = null;
            result = DisplayDriver;
            return ((PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IDisplayDriver)(result));
        }
        /// <summary>
        /// Returns the zero-based position of the first selected diagram in the group, or -1 when
        /// none is selected or the group is empty.
        /// </summary>
        public virtual short GetSelectedPlotIndex(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            short result;
            PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPlotDiagramEnumerable diagrams = null;
            PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPlotDiagramEnumerator enumerator = null;
            PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPlotDiagram diagram = null;
            short index;
            bool found;
            diagrams = DiagramGroup.GetDiagrams(GlobalContext);
            enumerator = diagrams.GetEnumerator(GlobalContext);
            enumerator.Reset(GlobalContext);
            found = ((bool)(object)(false));
            index = 0;
            // MoveNext is evaluated before found, so after a match the enumerator is advanced once
            // more before the loop exits; index stays on the match because it only grows while
            // nothing is found.
            while (enumerator.MoveNext(GlobalContext) && !(((bool)(object)(found)))) {
                diagram = enumerator.GetCurrent(GlobalContext);
                found = ((bool)(object)(diagram.IsSelected(GlobalContext)));
                if (!(((bool)(object)(found)))) {
                    index++;
                }
            }
            if (!(((bool)(object)(found)))) {
                index = -1;
            }
            result = ((short)(index));
            return ((short)(result));
        }
        public virtual void SetMultiChannel(bool multiChannel, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            // Only the flag is stored; existing plots, axes and diagrams are not rearranged, so it
            // should be set before plots are added.
            if (!((((bool)(object)((((bool)(object)(multiChannel)) == (bool)((bool)(object)(MultiChannel)))))))) {
                MultiChannel = ((bool)(multiChannel));
            }
        }
        public virtual void SetCommonDiagramConfig(PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructPlotDiagramConfig config, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            // Same copy rule as SetCommonYAxisConfig: the config must be a PlotDiagramConfig, and
            // the shared Diagram receives a private deep copy.
            config = ((PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructPlotDiagramConfig)(((PlotDiagramConfig)(config)).__getDeepCopy(GlobalContext)));
            Diagram.SetConfig(((PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructPlotDiagramConfig)(((PlotDiagramConfig)(config)))), GlobalContext);
        }
        /// <summary>
        /// Adds one plot on its own vertical axis. The axis gets a placeholder position and length
        /// that LayoutAxes replaces, and then layout and scaling run, both skipped while
        /// IsUpdating.
        /// </summary>
        public virtual void AddPlot(PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPlotAxis axis, PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPlotDiagram diagram, PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPlot plot, PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructPlotConfig config, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            __GlobalContext globals = (__GlobalContext)(object)GlobalContext;
            config = ((PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructPlotConfig)(((PlotConfig)(config)).__getDeepCopy(GlobalContext)));
            PlotPoint origin = new PlotPoint(GlobalContext);
            // A non-vertical axis (type other than 1) is only logged as an error; the method still
            // goes on and adds it.
            if (!(1 == axis.GetAxisType(GlobalContext))) {
                globals.Visuelembase.WriteVarLog(new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(44, "VisuFbPlot.AddPlot: Expected a vertical axis"), globals.Cmplog.LogCategories.FlagError, GlobalContext);
            }
            origin.X = ((float)(0));
            origin.Y = ((float)(0));
            axis.SetPos(((PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructVector)(origin)), GlobalContext);
            axis.SetLength(1f, GlobalContext);
            // The axis goes into AxisList in both modes, but only multi-channel layout reads
            // per-axis bands from that list.
            AxisList.AddPlotAxis(axis, GlobalContext);
            // Multi-channel: the plot gets its own diagram and axis registered with the group.
            // Single-channel: it is added to the shared Diagram, which already uses AxisY.
            if (((bool)(object)(MultiChannel))) {
                diagram.AddPlot(plot, ((PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructPlotConfig)(((PlotConfig)(config)))), GlobalContext);
                DiagramGroup.AddAxis(axis, GlobalContext);
                DiagramGroup.AddDiagram(diagram, GlobalContext);
            } else  {
                Diagram.AddPlot(plot, ((PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructPlotConfig)(((PlotConfig)(config)))), GlobalContext);
            }
            LayoutAxes(((short)(LayoutHeight)), GlobalContext);
            ScaleAxes(GlobalContext);
        }
        public virtual void ChangeScaler(PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IAxisScaler scaler, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            // The scaler is replaced at once; the rescale that follows runs only when no update is
            // in progress.
            DiagramGroup.ChangeScaler(scaler, GlobalContext);
            if (!(((bool)(object)(IsUpdating)))) {
                ScaleAxes(GlobalContext);
            }
        }
        /// <summary>
        /// Must run after __init: it reads the models and views created there and links them. It
        /// clears IsUpdating and MultiChannel, binds the series arrays, configures both axes, the
        /// diagram and the pen, and adds Diagram, AxisX and AxisY to the group.
        /// </summary>
        public virtual void Initialize(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            __GlobalContext globals = (__GlobalContext)(object)GlobalContext;
            PlotInterval range;
            PlotPoint point;
            PlotAxisConfig axisConfig;
            PlotDiagramConfig diagramConfig;
            PenConfig penConfig;
            range = new PlotInterval(GlobalContext);
            point = new PlotPoint(GlobalContext);
            axisConfig = new PlotAxisConfig(GlobalContext);
            diagramConfig = new PlotDiagramConfig(GlobalContext);
            penConfig = new PenConfig(GlobalContext);
            range.X = ((float)(0));
            range.Y = ((float)(1));
            XRange.SetXRange(((PlotInterval)(range)), GlobalContext);
            point.X = ((float)(100));
            point.Y = ((float)(100));
            GroupModel.Initialize(((PlotPoint)(point)), ((PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IAxisScaler)(XRange)), DisplayDriver, GlobalContext);
            IsUpdating = ((bool)(object)(false));
            // The counts match the two-element arrays from __init; a larger Count would point past
            // the array ends.
            SeriesOne.Values = ((long[])(SeriesOneValues));
            SeriesOne.Count = 2;
            SeriesTwo.Values = ((long[])(SeriesTwoValues));
            SeriesTwo.Count = 2;
            axisConfig.AxisKind = 0;
            axisConfig.Step = 1f;
            axisConfig.Ticks = ((PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IUDINTEnumerable)(SeriesOneView));
            axisConfig.Labels = ((PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IUDINTEnumerable)(SeriesTwoView));
            axisConfig.Visible = ((bool)(object)(false));
            axisConfig.Formatter = null;
            // The AND with 4294967295 keeps only the low 32 bits of the color value.
            axisConfig.Tag = globals.Visuelembase.Elements.ColorBlack & 4294967295L;
            axisConfig.Title.__MOVE(__GlobalContext.EmptyString);
            axisConfig.Flag = ((bool)(object)(false));
            point.X = ((float)(0));
            point.Y = ((float)(0));
            XAxisModel.Initialize(((PlotAxisConfig)(axisConfig)), ((PlotPoint)(point)), 1f, DisplayDriver, GlobalContext);
            // The same axisConfig is reused for the Y axis, so only AxisKind differs between the
            // two axes; every other field carries over from the X setup.
            axisConfig.AxisKind = 1;
            YAxisModel.Initialize(((PlotAxisConfig)(axisConfig)), ((PlotPoint)(point)), 1f, DisplayDriver, GlobalContext);
            diagramConfig.BackgroundColor = globals.Visuelembase.Elements.ColorWhite & 4294967295L;
            diagramConfig.SelectedBackgroundColor = ((long)(4294309340));
            // AxisX and AxisY here are still the views of XAxisModel and YAxisModel assigned in
            // __init.
            DiagramModel.Initialize(((PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructPlotDiagramConfig)(diagramConfig)), AxisX, AxisY, DisplayDriver, GlobalContext);
            DiagramGroup.AddDiagram(Diagram, GlobalContext);
            DiagramGroup.AddAxis(AxisX, GlobalContext);
            DiagramGroup.AddAxis(AxisY, GlobalContext);
            penConfig.Color = globals.Visuelembase.Elements.ColorBlack & 4294967295L;
            penConfig.Dashing = 0;
            Pen.ApplyConfig(((PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructPenConfig)(penConfig)), GlobalContext);
            MultiChannel = ((bool)(object)(false));
        }
        /// <summary>
        /// Ends a BeginUpdate block and applies the deferred layout, using LayoutHeight as the axis
        /// offset, followed by scaling.
        /// </summary>
        public virtual void EndUpdate(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            IsUpdating = ((bool)(object)(false));
            LayoutAxes(((short)(LayoutHeight)), GlobalContext);
            ScaleAxes(GlobalContext);
        }
        public virtual void SetCommonXAxisConfig(PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructPlotAxisConfig config, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            config = ((PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructPlotAxisConfig)(((PlotAxisConfig)(config)).__getDeepCopy(GlobalContext)));
            AxisX.SetConfig(((PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructPlotAxisConfig)(((PlotAxisConfig)(config)))), GlobalContext);
            // Both paddings are rounded to INT by REAL_TO_INT and later feed bottomSpace in
            // LayoutAxes; this method does not rerun layout itself.
            XAxisPadding = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.REAL_TO_INT((float)((PlotAxisConfig)(object)config).Label.Width);
            YAxisPadding = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.REAL_TO_INT((float)((PlotAxisConfig)(object)config).MinRange.Scale);
        }
        /// <summary>
        /// Works out the left offset of the axes from measured text when the group can measure it,
        /// and otherwise uses LayoutHeight.
        /// </summary>
        public virtual void LayoutDiagrams(PELTELOR.ElreVia.VisuGenerated.IStringApproxMeasurer approxMeasurer, short[] text, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 clientData, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            short axisOffset = 0;
            IPlotTextMeasurer measurer = null;
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ZoomTransform zoom;
            zoom = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ZoomTransform(GlobalContext);
            // The as-cast gives null when DiagramGroup does not implement IPlotTextMeasurer, which
            // skips measuring and leaves axisOffset at 0.
            if ((measurer = (object)DiagramGroup as IPlotTextMeasurer) != null) {
                zoom = clientData.GlobalData.DrawingContext.GetDrawState(GlobalContext);
                // Text is measured at the drawing state's current horizontal scale, so the offset
                // follows zoom.
                axisOffset = ((short)(measurer.MeasureText(approxMeasurer, text, (float)zoom.GetScaleX(GlobalContext), GlobalContext)));
            }
            // Zero covers both no measurer and a measurement that came out as 0, so layout never
            // runs with a zero axis offset.
            if (axisOffset == 0) {
                axisOffset = ((short)(LayoutHeight));
            }
            LayoutAxes(((short)(axisOffset)), GlobalContext);
        }
        public virtual void SetDataSource(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElement element, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 clientData, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementProxy proxy, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            // DataSource is the same object as DisplayDriver after __init, so these values are
            // what the drawing calls through DisplayDriver use.
            DataSource.Canvas = element;
            DataSource.Font = clientData;
            DataSource.Pen = proxy;
        }
        /// <summary>
        /// Searches by reference identity and removes only the first matching entry; when the
        /// cursor is not in the list nothing changes.
        /// </summary>
        public virtual void RemoveCursor(PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IFCursor cursor, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            int count;
            int index;
            bool found;
            PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IFCursor current = null;
            count = ((int)(CursorList.GetCount(GlobalContext)));
            found = ((bool)(object)(false));
            index = 0;
            while (!(((bool)(object)(found))) && index < count) {
                PELTELOR.ElreVia.ConvertedIECCode.LongWrapper status = new PELTELOR.ElreVia.ConvertedIECCode.LongWrapper(0L);
                PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IFCursor entry = CursorList.GetCursorAt(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DINT_TO_UDINT(index), status, GlobalContext);
                current = entry;
                // Reference comparison: a different cursor object with equal settings does not
                // match.
                found = ((bool)(object)((object)(current) == (object)(cursor)));
                if (!(((bool)(object)(found)))) {
                    index = ((int)(index + 1));
                }
            }
            if (((bool)(object)(found))) {
                CursorList.RemoveAt(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DINT_TO_UDINT(index), GlobalContext);
            }
        }
        /// <summary>
        /// Replaces the X axis with the caller's axis, stores lineWidth for the layout's padding
        /// product, and sets the axis up with the same defaults Initialize uses for X. Its length
        /// is 1 and its origin 0,0 until LayoutAxes runs.
        /// </summary>
        public virtual void SetAxisX(PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPlotAxis axis, short lineWidth, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            __GlobalContext globals = (__GlobalContext)(object)GlobalContext;
            PlotPoint origin;
            PlotAxisConfig axisConfig;
            PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPlotDiagram2 diagram2 = null;
            origin = new PlotPoint(GlobalContext);
            axisConfig = new PlotAxisConfig(GlobalContext);
            AxisX = ((PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPlotAxis)(axis));
            AxisLineWidth = ((short)(lineWidth));
            axisConfig.AxisKind = 0;
            axisConfig.Step = 1f;
            axisConfig.Ticks = ((PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IUDINTEnumerable)(SeriesOneView));
            axisConfig.Labels = ((PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IUDINTEnumerable)(SeriesTwoView));
            axisConfig.Visible = ((bool)(object)(false));
            axisConfig.Formatter = null;
            axisConfig.Tag = globals.Visuelembase.Elements.ColorBlack & 4294967295L;
            axisConfig.Title.__MOVE(__GlobalContext.EmptyString);
            axisConfig.Flag = ((bool)(object)(false));
            origin.X = ((float)(0));
            origin.Y = ((float)(0));
            AxisX.Initialize2(((PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructPlotAxisConfig)(axisConfig)), DisplayDriver, GlobalContext);
            AxisX.SetLength(1f, GlobalContext);
            AxisX.SetPos(((PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructVector)(origin)), GlobalContext);
            // Only a diagram that implements IPlotDiagram2 is told about the new axis; otherwise
            // the diagram keeps the axis it was initialized with.
            if ((object)(diagram2 = (object)Diagram as PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPlotDiagram2) != null) {
                diagram2.SetAxisX(AxisX, GlobalContext);
            }
        }
        /// <summary>
        /// The cursor is initialized against the current AxisX before it is listed, and only the
        /// first cursor in an empty list becomes selected; later ones are added unselected.
        /// </summary>
        public virtual void AddCursor(PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IFCursor cursor, int position, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            cursor.Initialize(position, AxisX, GlobalContext);
            CursorList.AddCursor(cursor, GlobalContext);
            cursor.SetSelected((((bool)(object)((CursorList.GetCount(GlobalContext) == 1)))), GlobalContext);
        }
        public virtual int GetMarkerCount(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            int result;
            result = ((int)(MarkerList.GetCount(GlobalContext)));
            return ((int)(result));
        }
        /// <summary>
        /// Draws nothing while IsUpdating. Otherwise it opens a drawing context on PlotBounds,
        /// clips to it, draws the group and then each cursor on top, and finally removes the clip.
        /// </summary>
        public virtual void Paint(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IDrawContext drawContext = null;
            int count;
            int index;
            PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IFCursor cursor = null;
            PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle clip;
            clip = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle(GlobalContext);
            if (!(((bool)(object)(IsUpdating)))) {
                drawContext = DisplayDriver.BeginDrawing(((int)(PlotBounds.Left)), ((int)(PlotBounds.Top)), ((int)(PlotBounds.Width)), ((int)(PlotBounds.Height)), GlobalContext);
                clip.TopLeft.X = ((short)(PlotBounds.Left));
                clip.TopLeft.Y = ((short)(PlotBounds.Top));
                // Right and bottom are Left+Width and Top+Height cast to short, so sums beyond the
                // short range wrap.
                clip.BottomRight.X = (short)(PlotBounds.Left + PlotBounds.Width);
                clip.BottomRight.Y = (short)(PlotBounds.Top + PlotBounds.Height);
                drawContext.AddClipRect(((PELTELOR.ElreVia.VisuGenerated.IVisuStructSimpleRectangle)(clip)), GlobalContext);
                DiagramGroup.Draw(drawContext, GlobalContext);
                count = ((int)(CursorList.GetCount(GlobalContext)));
                index = 0;
                // With no cursors count-1 is -1, so the condition fails at once and no cursor is
                // drawn.
                for (; !(index > count - 1); index++) {
                    PELTELOR.ElreVia.ConvertedIECCode.LongWrapper status = new PELTELOR.ElreVia.ConvertedIECCode.LongWrapper(0L);
                    PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IFCursor entry = CursorList.GetCursorAt(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DINT_TO_UDINT(index), status, GlobalContext);
                    cursor = entry;
                    // Each cursor draws with the control's Pen and gets PlotBounds.Top as its top
                    // edge.
                    cursor.Draw(drawContext, Pen, ((short)(PlotBounds.Top)), GlobalContext);
                }
                // The unclip uses the same rectangle as AddClipRect, so the clip pushed above is
                // released.
                drawContext.AddUnclipRect(((PELTELOR.ElreVia.VisuGenerated.IVisuStructSimpleRectangle)(clip)), GlobalContext);
            }
        }
        /// <summary>
        /// Selects the given cursor and clears every other one; if the cursor is not in the list,
        /// all end up unselected.
        /// </summary>
        public virtual void SelectOnlyCursor(PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IFCursor cursor, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            int count;
            int index;
            PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IFCursor current = null;
            count = ((int)(CursorList.GetCount(GlobalContext)));
            index = 0;
            for (; !(index > count - 1); index++) {
                PELTELOR.ElreVia.ConvertedIECCode.LongWrapper status = new PELTELOR.ElreVia.ConvertedIECCode.LongWrapper(0L);
                PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IFCursor entry = CursorList.GetCursorAt(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DINT_TO_UDINT(index), status, GlobalContext);
                current = entry;
                current.SetSelected((((bool)(object)(((object)(current) == (object)(cursor))))), GlobalContext);
            }
        }
        /// <summary>
        /// Positions the axes inside PlotBounds, axisOffset from the left edge. Example,
        /// single-channel with defaults, bounds Left 10, Top 20, Width 400, Height 300, offset 60:
        /// the X axis gets length 400-(60+20)=320. The Y axis gets length 284, and both axes are
        /// placed at Y 20+10+285=315.
        /// </summary>
        public virtual void LayoutAxes(short axisOffset, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            short axisCount = 0;
            short xAxisLength = 0;
            short availableHeight = 0;
            short diagramArea = 0;
            short diagramHeight = 0;
            short diagramTop = 0;
            short index = 0;
            short diagramBottom = 0;
            PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPlotAxis axis = null;
            PlotPoint position;
            short bottomSpace = 0;
            position = new PlotPoint(GlobalContext);
            if ((((bool)(object)(IsUpdating)))) {
            } else  {
                axisCount = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DINT_TO_INT(AxisList.GetCount(GlobalContext));
                // In multi-channel mode an empty axis list ends here, which also keeps the
                // division by axisCount below from dividing by zero.
                if (MultiChannel && 0 == axisCount) {
                    return;
                }
                // With defaults bottomSpace is 5+0*1+0=5, so availableHeight for a height of 300
                // is 300-(10+5)=285; results are cast to short and wrap when out of range.
                bottomSpace = (short)(TopMargin + XAxisPadding * AxisLineWidth + YAxisPadding);
                xAxisLength = (short)(PlotBounds.Width - (axisOffset + RightMargin));
                availableHeight = (short)(PlotBounds.Height - (BottomMargin + bottomSpace));
                diagramArea = ((short)(availableHeight));
                if (((bool)(object)(MultiChannel))) {
                    // Splits the height into equal bands with DiagramGap between them, rounded
                    // down. For 285 and three axes: (285-2*10)/3=88, which is kept because it
                    // exceeds MinDiagramHeight 80.
                    diagramHeight = (short)((diagramArea - (axisCount - 1) * DiagramGap) / axisCount);
                    diagramHeight = System.Math.Max(MinDiagramHeight, diagramHeight);
                    diagramTop = ((short)(PlotBounds.Top));
                    index = 0;
                    // Bands are laid from the top until all axes are placed or the next band would
                    // overrun availableHeight. With 88-high bands from Top 20, the three bands end
                    // at 108, 206 and 304, and all fit.
                    for (; index != axisCount && !(diagramTop + diagramHeight - (PlotBounds.Top + BottomMargin) > availableHeight); diagramTop = diagramBottom) {
                        diagramBottom = (short)(diagramTop + diagramHeight);
                        PELTELOR.ElreVia.ConvertedIECCode.LongWrapper status = new PELTELOR.ElreVia.ConvertedIECCode.LongWrapper(0L);
                        PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPlotAxis entry = AxisList.GetPlotAxisAt(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.INT_TO_UDINT(index), status, GlobalContext);
                        axis = entry;
                        position.X = axisOffset + PlotBounds.Left;
                        // Each axis sits BottomMargin below its band's bottom edge and is one less
                        // than the band height long, so with the numbers above the first axis is
                        // at Y 118 with length 87.
                        position.Y = BottomMargin + diagramBottom;
                        axis.SetPos(((PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructVector)(position)), GlobalContext);
                        axis.SetLength((float)(diagramHeight - 1), GlobalContext);
                        // No gap is added after the last band, so the final diagramBottom is the
                        // real end of the stack.
                        if (!(index + 1 == axisCount)) {
                            diagramBottom += DiagramGap;
                        }
                        index++;
                    }
                    // Axes that did not fit, which can happen when MinDiagramHeight raised the
                    // band height, are parked at 0,0 with length 0.
                    while (!(index == axisCount)) {
                        PELTELOR.ElreVia.ConvertedIECCode.LongWrapper status = new PELTELOR.ElreVia.ConvertedIECCode.LongWrapper(0L);
                        PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPlotAxis entry = AxisList.GetPlotAxisAt(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.INT_TO_UDINT(index), status, GlobalContext);
                        axis = entry;
                        position.X = ((float)(0));
                        position.Y = ((float)(0));
                        axis.SetPos(((PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructVector)(position)), GlobalContext);
                        axis.SetLength(0f, GlobalContext);
                        index++;
                    }
                } else  {
                    // Single-channel mode has one Y axis spanning the whole area; its length is
                    // clamped at 0 when the area is too small.
                    position.X = PlotBounds.Left + axisOffset;
                    position.Y = PlotBounds.Top + BottomMargin + diagramArea;
                    AxisY.SetPos(((PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructVector)(position)), GlobalContext);
                    AxisY.SetLength((float)System.Math.Max((short)0, (short)(diagramArea - 1)), GlobalContext);
                }
                // The X axis is placed the same way in both modes, at the bottom of the diagram
                // area, and is clamped at length 0 like the Y axis.
                position.X = PlotBounds.Left + axisOffset;
                position.Y = PlotBounds.Top + BottomMargin + diagramArea;
                AxisX.SetPos(((PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructVector)(position)), GlobalContext);
                AxisX.SetLength((float)System.Math.Max((short)0, xAxisLength), GlobalContext);
            }
        }
        public virtual void OnTick(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
        }
        public virtual void RemoveAllPlots(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            // Clears group axes, the shared diagram's plots, and the axis, marker and annotation
            // lists; CursorList is left as it is. AxisX is always re-added, while AxisY and the
            // shared Diagram come back only in single-channel mode, followed by a layout but no
            // rescale.
            DiagramGroup.Refresh(GlobalContext);
            DiagramGroup.ClearAxes(GlobalContext);
            Diagram.RemoveAllPlots(GlobalContext);
            AxisList.Clear(GlobalContext);
            MarkerList.Clear(GlobalContext);
            AnnotationList.Clear(GlobalContext);
            DiagramGroup.AddAxis(AxisX, GlobalContext);
            if (!(((bool)(object)(MultiChannel)))) {
                DiagramGroup.AddAxis(AxisY, GlobalContext);
                DiagramGroup.AddDiagram(Diagram, GlobalContext);
            }
            LayoutAxes(((short)(LayoutHeight)), GlobalContext);
        }
    }
}
