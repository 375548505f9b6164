/*
 * Implements a horizontal time-range scroll bar that keeps three nested tick ranges in
 * timeRange.StartRange: the whole view (ViewStart..ViewEnd), the visible range
 * (RangeStart..RangeEnd) spread across the scroll area, and the selection (MinTicks..MidTicks)
 * drawn as a block with two drag handles. Initialize and Update rebuild the pixel layout,
 * normalise the ranges and place the markers, in that order. Paint draws from that geometry, and
 * the axis calls back into the same instance for its configuration and ticks. HandleInput changes
 * the selection by buttons, paging or dragging, and NotifyRangeChanged hands it to linkedPlot.
 * GetUpdateRects compares the live state with saved snapshots to collect repaint rectangles.
 */
using System;
using PELTELOR.ElreVia.VisuGenerated;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;
using PELTELOR.ElreVia.ConvertedIECCode;
using PELTELOR.ElreVia.VisuInterfaceExtensions;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot;
using FPlot = PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot;

namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsdatetime
{
    /// <summary>
    /// One instance serves as the visual element, as its own plot axis configuration provider and
    /// as its own tick renderer and painter. axis.DrawAxis in Paint is given this instance twice,
    /// through axisConfigurationProvider and plotPositionProvider, so the axis drawing ends up in
    /// DrawTicks, DrawTick, DrawGridLine and DrawLabel below.
    /// </summary>
    public class DateRangeSelector : IVisualElementIECGenericAccess, FPlot.IPlotAxisConfigurationProvider, IPlotTickRenderer, IPlotPainter, visuelemsdatetimeinterfaces.IDateTimeElement, visuinterfaces.IDataProvider {
        public ClientData2 Owner;
        /// <summary>
        /// Shared drag state. Handler holds the last pointer position, PrimaryState the live button
        /// and drag flags and the handle rectangles, and SecondaryState, StartRange and EndRange
        /// the snapshots that GetUpdateRects compares against. __MOVE shares this object by
        /// reference instead of copying it.
        /// </summary>
        public DateTimeVisuData dragState;
        /// <summary>
        /// Registration handle: -1 means not registered. Initialize moves it to 0, and only after
        /// that does SetClientData wire the change detector. ReleaseClientData hands a value other
        /// than -1 back to the client pool.
        /// </summary>
        public int clientDataState;
        public DateTimeVisual elementProvider;
        public TimeDisplayBlock layout;
        /// <summary>
        /// StartRange is the live range set used everywhere. EndRange is the copy taken at the end
        /// of each GetUpdateRects pass, and SetVisibleRange compares against it to find out which
        /// edge of the selection moved since then.
        /// </summary>
        public ValuePairBlock timeRange;
        public PlotAxis2 axis;
        public TrendTimeAxisFormatter timeFormatter;
        public ChangeDetector changeDetector;
        public ValueComparer rangeTester;
        /// <summary>
        /// When true, each handle drag step in HandleInput also calls ShiftRange, which zooms the
        /// visible range. SetUseLocalTime writes this flag.
        /// </summary>
        public bool isDragLimited;
        /// <summary>
        /// Both providers are set to this instance in __init. __MOVE copies these references
        /// unchanged, so a copy made by __getDeepCopy still hands the source instance to its axis.
        /// </summary>
        public FPlot.IPlotAxisConfigurationProvider axisConfigurationProvider;
        public IPlotTickRenderer plotPositionProvider;
        /// <summary>
        /// The value 8 selects the alternate look: an ellipse grip in DrawTimeCursor, no grip bars
        /// on the handles in DrawMarker, and highlight colours for pressed parts in
        /// CreateElementShape. It is also passed to elementProvider.Initialize.
        /// </summary>
        public short displayMode;
        /// <summary>
        /// Passed as the tick index by DrawGridLine and DrawLabel. DrawTick passes its own index
        /// instead.
        /// </summary>
        public int tickOffset;
        public ElementGeometry bounds;
        public bool isActive;
        /// <summary>
        /// RebuildLayout passes timeScale == 1 to SetAutoScroll, which writes back 1 or 0. Any
        /// other stored value therefore becomes 0 on the next rebuild.
        /// </summary>
        public short timeScale;
        public __IecString displayText;
        public ElementState formatSettings;
        public VisuTextProperties textStyle;
        public FlagSet visibilityFlags;
        /// <summary>
        /// Receives the selection through NotifyRangeChanged. While it equals Elements.Null,
        /// RebuildLayout binds the frame colours itself through BindDataSource.
        /// </summary>
        public visuelemsdatetimeinterfaces.IDateTimeRangeSetter linkedPlot;
        /// <summary>
        /// The outer rectangle as four points, inset one pixel on the right and bottom.
        /// RebuildLayout fills it, and DrawSelection draws it as the frame.
        /// </summary>
        public ElementStateArrayStruct elementRect;
        /// <summary>
        /// A non-zero code makes GetTooltip return the converted error text. errorText is only
        /// stored and is not read by any member shown.
        /// </summary>
        protected long errorCode = 0L;
        protected string errorText = "???";

        /// <summary>
        /// Builds every member through Reinitialize, which runs __init. A new instance is therefore
        /// complete before its first use, with all nested structures allocated.
        /// </summary>
        public DateRangeSelector(IGlobalContext GlobalContext) {
            __GlobalContext context = (__GlobalContext) GlobalContext;
            Reinitialize(false, false, GlobalContext);
        }

        /// <summary>
        /// Sets all fields to their defaults and allocates fresh nested structures. Anything that
        /// pointed at the old nested objects is left holding the discarded ones.
        /// </summary>
        public virtual void __init(IGlobalContext GlobalContext) {
            __GlobalContext context = (__GlobalContext) GlobalContext;
            Owner = null;
            dragState = new DateTimeVisuData( GlobalContext );
            // -1 marks the element as not yet registered. Initialize and SetClientData both test
            // for this value.
            clientDataState = -1;
            elementProvider = new DateTimeVisual( GlobalContext );
            layout = new TimeDisplayBlock( GlobalContext );
            timeRange = new ValuePairBlock( GlobalContext );
            axis = new PlotAxis2( GlobalContext );
            timeFormatter = new TrendTimeAxisFormatter( GlobalContext );
            changeDetector = new ChangeDetector( GlobalContext );
            rangeTester = new ValueComparer( GlobalContext );
            // Handle drags zoom the visible range by default, until SetUseLocalTime changes this.
            isDragLimited = true;
            axisConfigurationProvider = this;
            plotPositionProvider = this;
            displayMode = 0;
            // -1 is handed to plotLayout as the tick index for grid lines and labels.
            tickOffset = -1;
            bounds = new ElementGeometry( GlobalContext );
            isActive = false;
            timeScale = (short) 0;
            displayText = new __IecString();
            formatSettings = new ElementState( GlobalContext );
            textStyle = new VisuTextProperties( GlobalContext );
            visibilityFlags = new FlagSet( GlobalContext );
            linkedPlot = null;
            elementRect = new ElementStateArrayStruct( GlobalContext );
        }

        /// <summary>
        /// Ignores initial and retain, always re-runs __init and returns false. A retained state is
        /// therefore lost on reinitialisation just as on a cold start.
        /// </summary>
        public virtual bool Reinitialize(bool initial,bool retain,IGlobalContext GlobalContext) {
            __init(GlobalContext);
            bool result = false;
            return result;
        }
        
        public virtual bool Destruct(IGlobalContext GlobalContext) {
            bool result = false;
            return result;
        }
        
        // Defines how the instance is copied when a variable of this structure type is assigned to another one
        public virtual object __getDeepCopy(IGlobalContext GlobalContext) {
            // The new instance runs __init in its constructor first. __MOVE then replaces most of
            // those fresh members with copies taken from this instance.
            __GlobalContext context = (__GlobalContext) GlobalContext;
            DateRangeSelector copy = new DateRangeSelector(GlobalContext);
            copy.__MOVE(this,GlobalContext);
            return (object) copy;
        }

        public virtual void __MOVE(object obj,IGlobalContext GlobalContext) {
            // Throws InvalidCastException when obj is not a DateRangeSelector. Owner, dragState,
            // the two providers and linkedPlot are shared references. Nested structures are
            // deep-copied, and displayText is moved into the existing string object.
            DateRangeSelector source = (DateRangeSelector) obj;
            Owner = source.Owner;
            // Shared, not copied: the source and the copy read and write the same handler
            // position, button flags and handle rectangles.
            dragState = source.dragState;
            clientDataState = source.clientDataState;
            elementProvider = (DateTimeVisual)  source.elementProvider.__getDeepCopy(GlobalContext) ;
            layout = (TimeDisplayBlock)  source.layout.__getDeepCopy(GlobalContext) ;
            timeRange = (ValuePairBlock)  source.timeRange.__getDeepCopy(GlobalContext) ;
            axis = (PlotAxis2)  source.axis.__getDeepCopy(GlobalContext) ;
            timeFormatter = (TrendTimeAxisFormatter)  source.timeFormatter.__getDeepCopy(GlobalContext) ;
            changeDetector = (ChangeDetector)  source.changeDetector.__getDeepCopy(GlobalContext) ;
            rangeTester = (ValueComparer)  source.rangeTester.__getDeepCopy(GlobalContext) ;
            isDragLimited = source.isDragLimited;
            axisConfigurationProvider = source.axisConfigurationProvider;
            plotPositionProvider = source.plotPositionProvider;
            displayMode = source.displayMode;
            tickOffset = source.tickOffset;
            bounds = (ElementGeometry)  source.bounds.__getDeepCopy(GlobalContext) ;
            isActive = source.isActive;
            timeScale = source.timeScale;
            displayText.__MOVE(source.displayText);
            formatSettings = (ElementState)  source.formatSettings.__getDeepCopy(GlobalContext) ;
            textStyle = (VisuTextProperties)  source.textStyle.__getDeepCopy(GlobalContext) ;
            visibilityFlags = (FlagSet)  source.visibilityFlags.__getDeepCopy(GlobalContext) ;
            linkedPlot = source.linkedPlot;
            elementRect = (ElementStateArrayStruct)  source.elementRect.__getDeepCopy(GlobalContext) ;
        }

        /// <summary>
        /// Each key is looked up on its own, and a missing key leaves its field unchanged. Integers
        /// go through Convert, so a value out of range throws OverflowException. Booleans are
        /// unboxed, so anything other than a boxed bool throws. The first exception ends the loop
        /// over keys, while the assignments already made stay in place.
        /// </summary>
        public virtual void SetValuesGeneric(System.Collections.Hashtable values)
        {
            object id = null; 
            object value = null;          
            try 
            {   
                // Hashtable compares keys with Equals, and a boxed Int32 never equals a boxed
                // Int64. A caller must therefore store its keys as long for them to match these
                // ids.
                id = (long)1649127785;// bounds.Left
                if(values.ContainsKey(id)) 
                {
                    value = (object)values[id];
                    // Convert.ToInt16 also accepts strings and other numeric types. A value beyond
                    // the short range, such as 40000, throws and stops the remaining assignments.
                    bounds.Left = System.Convert.ToInt16(value);
                }
                id = (long)357335551;// bounds.Top
                if(values.ContainsKey(id)) 
                {
                    value = (object)values[id];
                    bounds.Top = System.Convert.ToInt16(value);
                }
                id = (long)2422045748;// bounds.Width
                if(values.ContainsKey(id)) 
                {
                    value = (object)values[id];
                    bounds.Width = System.Convert.ToInt16(value);
                }
                id = (long)2134141914;// bounds.Height
                if(values.ContainsKey(id)) 
                {
                    value = (object)values[id];
                    bounds.Height = System.Convert.ToInt16(value);
                }
                id = (long)3719097617;// bounds.Angle
                if(values.ContainsKey(id)) 
                {
                    value = (object)values[id];
                    bounds.Angle = System.Convert.ToInt16(value);
                }
                id = (long)1390634011;// isActive
                if(values.ContainsKey(id)) 
                {
                    value = (object)values[id];
                    // A direct unbox: a boxed int 1 or the string "true" throws
                    // InvalidCastException here instead of being converted.
                    isActive = (bool) value;// Assign-AnimationBool
                }
                id = (long)3625735954;// timeScale
                if(values.ContainsKey(id)) 
                {
                    value = (object)values[id];
                    timeScale = System.Convert.ToInt16(value);
                }
                id = (long)1661464551;// displayText
                if(values.ContainsKey(id)) 
                {
                    value = (object)values[id];
                    // Replaces the string object instead of moving text into it, so references to
                    // the old displayText keep the old text.
                    displayText = new __IecString((string) value);
                }
                id = (long)381367344;// formatSettings.IsActive
                if(values.ContainsKey(id)) 
                {
                    value = (object)values[id];
                    formatSettings.IsActive = (bool) value;// Assign-AnimationBool
                }
                id = (long)1973930811;// formatSettings.IsLocked
                if(values.ContainsKey(id)) 
                {
                    value = (object)values[id];
                    formatSettings.IsLocked = (bool) value;// Assign-AnimationBool
                }
                id = (long)758368661;// formatSettings.TextData.Label
                if(values.ContainsKey(id)) 
                {
                    value = (object)values[id];
                    // The two format strings are handed to the time formatter in RebuildLayout as
                    // label and caption formats.
                    formatSettings.TextData.Label = new __IecString((string) value);
                }
                id = (long)2423372160;// formatSettings.TextData.Caption
                if(values.ContainsKey(id)) 
                {
                    value = (object)values[id];
                    formatSettings.TextData.Caption = new __IecString((string) value);
                }
                id = (long)1234480705; // textStyle.FontStyle
                if(values.ContainsKey(id)) 
                {
                    value = (object)values[id];
                    // FontStyle picks the text alignment in DrawText (0, 1 or 2). It is
                    // OR-combined with FontSize into the text flag word.
                    textStyle.FontStyle = System.Convert.ToInt16(value);
                }
                id = (long)3002010267; // textStyle.FontSize
                if(values.ContainsKey(id)) 
                {
                    value = (object)values[id];
                    textStyle.FontSize = System.Convert.ToInt16(value);
                }
                id = (long)1251584792;// textStyle.Format.FontName
                if(values.ContainsKey(id)) 
                {
                    value = (object)values[id];
                    // RebuildLayout moves this font name into the axis label settings of
                    // layout.SeriesData.
                    textStyle.Format.FontName = new __IecString((string) value);
                }
                id = (long)3619022897;// textStyle.Format.Size
                if(values.ContainsKey(id)) 
                {
                    value = (object)values[id];
                    textStyle.Format.Size = System.Convert.ToInt16(value);
                }
                id = (long)4045325836;// textStyle.Format.Style
                if(values.ContainsKey(id)) 
                {
                    value = (object)values[id];
                    // Style, Weight and Color are read as 64-bit values. RebuildLayout keeps only
                    // the low 32 bits of Style for the axis label.
                    textStyle.Format.Style = System.Convert.ToInt64(value);
                }
                id = (long)1185574227;// textStyle.Format.Weight
                if(values.ContainsKey(id)) 
                {
                    value = (object)values[id];
                    textStyle.Format.Weight = System.Convert.ToInt64(value);
                }
                id = (long)2622345055;// textStyle.Format.Color
                if(values.ContainsKey(id)) 
                {
                    value = (object)values[id];
                    textStyle.Format.Color = System.Convert.ToInt64(value);
                }
                // IsHorizontal adds the jump-to-end button on the right, and IsVertical below adds
                // the jump-to-start button on the left. RebuildLayout, Paint and HandleInput all
                // read both flags.
                id = (long)1756437860;// visibilityFlags.IsHorizontal
                if(values.ContainsKey(id)) 
                {
                    value = (object)values[id];
                    visibilityFlags.IsHorizontal = (bool) value;// Assign-AnimationBool
                }
                id = (long)1799552299;// visibilityFlags.IsVertical
                if(values.ContainsKey(id)) 
                {
                    value = (object)values[id];
                    visibilityFlags.IsVertical = (bool) value;// Assign-AnimationBool
                }
                id = (long)3359969013;// visibilityFlags.IsFilled
                if(values.ContainsKey(id)) 
                {
                    value = (object)values[id];
                    visibilityFlags.IsFilled = (bool) value;// Assign-AnimationBool
                }
                id = (long)533630894;// linkedPlot
                if(values.ContainsKey(id)) 
                {
                    value = (object)values[id];
                    // A reference cast: null is accepted, and an object that does not implement
                    // IDateTimeRangeSetter throws InvalidCastException.
                    linkedPlot = (visuelemsdatetimeinterfaces.IDateTimeRangeSetter) value; // Assign-FbPointer (cast of object to type)
                }
            }
            catch(System.Exception except)
            {       
                // The error is only written to the console and not rethrown, so the caller cannot
                // tell that part of the table was skipped.
                System.Console.WriteLine($"Invalid assignment: id = {id}, value = {value}");
                System.Console.WriteLine(except.StackTrace);     
            }
        }

        /// <summary>
        /// The try block holds no statements, so the values table is not read and the instance
        /// stays unchanged.
        /// </summary>
        public virtual void CreateAnimationInstances(System.Collections.Hashtable values,IGlobalContext GlobalContext)
        {
            object id = null; 
            try 
            {   
            }
            catch(System.Exception except)
            {       
                System.Console.WriteLine(except.StackTrace);     
            }
        }

        public virtual void CreateMultipleUsageInstances(System.Collections.Hashtable values,IGlobalContext GlobalContext)
        {
            object instanceIndex = null; 
            try 
            {   
            }
            catch(System.Exception except)
            {       
                System.Console.WriteLine(except.StackTrace);     
            }
        }
        
        /// <summary>
        /// Returns false without changing any state.
        /// </summary>
        public virtual bool SetStaticState(IGlobalContext GlobalContext) {
            bool result = false;
            return result;
        }

        /// <summary>
        /// Stores the owner, which every drawing method dereferences. The detector is wired to
        /// dragState and timeRange only when clientDataState is no longer -1, so Initialize has to
        /// run first for change tracking to work. A value that is not a ClientData2 throws
        /// InvalidCastException.
        /// </summary>
        public virtual bool SetClientData(IVisuStructClientData clientData,IGlobalContext GlobalContext) {
            bool result = false;
            Owner = (ClientData2) clientData;
            if( clientDataState != -1) {
                changeDetector.Source = dragState;
                changeDetector.Target = timeRange;
            }
            return result;
        }

        public virtual IVisuStructClientData GetClientData(IGlobalContext GlobalContext) {
            IVisuStructClientData result = null;
            result = Owner;
            return result;
        }

        /// <summary>
        /// Any non-zero code switches GetTooltip to the error text. Passing 0 turns the tooltip off
        /// again.
        /// </summary>
        public void SetErrorState(long dwError) {
            errorCode = dwError;
        }

        public void SetErrorText(string stError) {
            errorText = stError;
        }

        /// <summary>
        /// With retain set, the pool slot is kept. Otherwise a registered handle is released to the
        /// client pool of the global context and the field is set to 0.
        /// </summary>
        public virtual void ReleaseClientData(bool retain,IGlobalContext GlobalContext) {
            __GlobalContext context = (__GlobalContext) GlobalContext;
            if( ! retain) {
                if( clientDataState != -1) {
                    context.Visuelembase.Clients.Pool.ReleaseSlot(clientDataState,GlobalContext);
                    clientDataState = 0;
                }
            }
        }

        public virtual void OnUnloaded(IGlobalContext GlobalContext) {
        }

        public virtual void AttachSetter(visuelemsdatetimeinterfaces.IDateTimeRangeSetter setter,IGlobalContext GlobalContext) {
        }

        public virtual void BeginPaint(IGlobalContext GlobalContext) {
        }

        /// <summary>
        /// Plot painter callback: it makes local copies of both points and then returns without a
        /// drawing call.
        /// </summary>
        public virtual void DrawLine(float start,float end,int width,PlotPoint from,PlotPoint to,IGlobalContext GlobalContext) {
            from = (PlotPoint) from.__getDeepCopy(GlobalContext);
            to = (PlotPoint) to.__getDeepCopy(GlobalContext);
        }

        public virtual void DrawMarker(PlotPoint position,IGlobalContext GlobalContext) {
            position = (PlotPoint) position.__getDeepCopy(GlobalContext);
        }

        /// <summary>
        /// Sets the whole view from two ticks given in either order; equal ticks go through the
        /// else branch and give an empty view. Example: view set to 30..200 while the range is
        /// 20..50. RangeStart 20 lies before ViewStart 30, so the range is reset to 30..200. The
        /// selection is not touched here, so a later NormalizeRange pulls it back inside.
        /// </summary>
        public virtual void SetTimeWindow(long first,long second,bool reset,IGlobalContext GlobalContext) {
            bool startInside = false;
            bool endInside = false;
            if(first < second) {
                timeRange.StartRange.ViewStart = first;
                timeRange.StartRange.ViewEnd = second;
            }
            else {
                timeRange.StartRange.ViewStart = second;
                timeRange.StartRange.ViewEnd = first;
            }
            // startInside means ViewStart <= RangeStart <= ViewEnd. endInside below applies the
            // same test to RangeEnd. If either end falls outside the new view, reset is forced.
            startInside = timeRange.StartRange.ViewStart <= timeRange.StartRange.RangeStart && ! (timeRange.StartRange.RangeStart > timeRange.StartRange.ViewEnd );
            endInside = timeRange.StartRange.ViewStart <= timeRange.StartRange.RangeEnd && ! (timeRange.StartRange.RangeEnd > timeRange.StartRange.ViewEnd );
            if(!startInside || !endInside) {
                reset = true;
            }
            if( reset) {
                timeRange.StartRange.RangeStart = timeRange.StartRange.ViewStart;
                timeRange.StartRange.RangeEnd = timeRange.StartRange.ViewEnd;
            }
        }

        /// <summary>
        /// Turns two points into the four-point shape that DrawImage takes. In this class LeftIndex
        /// is the top-left corner, RightIndex top-right, BottomIndex bottom-left and TopIndex
        /// bottom-right. Owner must have been set by SetClientData first, or the call throws
        /// NullReferenceException.
        /// </summary>
        public virtual void DrawLine(VisuElementProxy proxy,ElementLookStruct look,ColorsStruct colors,cmpvisuhandler.VisuPoint start,cmpvisuhandler.VisuPoint end,IGlobalContext GlobalContext) {
            __GlobalContext context = (__GlobalContext) GlobalContext;
            start = (cmpvisuhandler.VisuPoint) start.__getDeepCopy(GlobalContext);
            end = (cmpvisuhandler.VisuPoint) end.__getDeepCopy(GlobalContext);
            ElementStateArrayStruct line = new ElementStateArrayStruct(GlobalContext);
            line.Entries[(int)context.Visuelembase.Elements.LeftIndex] = (cmpvisuhandler.VisuPoint) start.__getDeepCopy(GlobalContext);
            // For a vertical line (same X), both top corners take start and both bottom corners
            // take end, so the shape collapses to that line.
            if(start.X == end.X) {
                line.Entries[(int)context.Visuelembase.Elements.RightIndex] = (cmpvisuhandler.VisuPoint) start.__getDeepCopy(GlobalContext);
                line.Entries[(int)context.Visuelembase.Elements.BottomIndex] = (cmpvisuhandler.VisuPoint) end.__getDeepCopy(GlobalContext);
                line.Entries[(int)context.Visuelembase.Elements.TopIndex] = (cmpvisuhandler.VisuPoint) end.__getDeepCopy(GlobalContext);
            }
            else {
                // For any other line, start fills the left corners and end fills the right
                // corners.
                line.Entries[(int)context.Visuelembase.Elements.BottomIndex] = (cmpvisuhandler.VisuPoint) start.__getDeepCopy(GlobalContext);
                line.Entries[(int)context.Visuelembase.Elements.RightIndex] = (cmpvisuhandler.VisuPoint) end.__getDeepCopy(GlobalContext);
                line.Entries[(int)context.Visuelembase.Elements.TopIndex] = (cmpvisuhandler.VisuPoint) end.__getDeepCopy(GlobalContext);
            }
            Owner.GlobalData.DrawingContext.DrawImage(line,context.Visuelemsdatetime.DateTimeConfig.Priority,look,colors,Owner,proxy,GlobalContext);
        }

        /// <summary>
        /// Switches between the two tick series and the formatter's microsecond mode.
        /// layout.IsEnabled also makes DrawCursor multiply every step by 1000. RebuildLayout calls
        /// this first, so the series is chosen before the axis configuration is rebuilt.
        /// </summary>
        public virtual void SetAutoScroll(bool enabled,IGlobalContext GlobalContext) {
            __GlobalContext context = (__GlobalContext) GlobalContext;
            layout.IsEnabled = enabled;
            if( enabled) {
                timeScale = (short) 1;
            }
            else {
                timeScale = (short) 0;
            }
            axis.IsTimeBased = layout.IsEnabled;
            timeFormatter.SetMicroseconds(layout.IsEnabled,GlobalContext);
            if( layout.IsEnabled) {
                // Enabled uses the RangeConfig series; disabled uses the ScaleConfig series below.
                layout.SeriesData.Ticks = context.Visufplot.PlotAxes.RangeConfig.GetSeries(GlobalContext);
            }
            else {
                layout.SeriesData.Ticks = context.Visufplot.PlotAxes.ScaleConfig.GetSeries(GlobalContext);
            }
        }

        public virtual void SetAbsoluteTimestamps(bool absolute,IGlobalContext GlobalContext) {
            timeFormatter.SetAbsoluteTimestamps(absolute,GlobalContext);
        }

        /// <summary>
        /// Copies the colour and look records, then stores them in the layout's frame elements.
        /// visible sets layout.IsVisible, which decides whether DrawSelection draws anything and
        /// whether DrawElement widens repaint rectangles.
        /// </summary>
        public virtual void BindDataSource(bool visible,visuinterfaces.LongPair colors,visuinterfaces.MixedRecord look,IGlobalContext GlobalContext) {
            colors = (visuinterfaces.LongPair) colors.__getDeepCopy(GlobalContext);
            look = (visuinterfaces.MixedRecord) look.__getDeepCopy(GlobalContext);
            layout.IsVisible = visible;
            // The mask keeps the low 32 bits, so a value of -1 becomes 4294967295.
            layout.AnchorElement.Foreground = colors.First & (long)0xFFFFFFFF;
            layout.AnchorElement.Background = colors.Second & (long)0xFFFFFFFF;
            layout.DisplayElement.Style = look.ShortValue1;
            layout.DisplayElement.BorderColor = look.LongValue1 & (long)0xFFFFFFFF;
            layout.DisplayElement.FillColor = look.LongValue2 & (long)0xFFFFFFFF;
        }

        /// <summary>
        /// Draws one selection handle at pixel column x: a vertical line over the element height,
        /// then the handle rectangle, then two grip bars. The colours depend on the handle's drag
        /// flags. Example: MonthValue 8, YearValue 16, handle left X 100 gives bars at X 102 and
        /// 106, each reaching 5 pixels (16 / 3) above and below the centre.
        /// </summary>
        public virtual void DrawMarker(short x,DateFieldFlags flags,ElementStateArrayStruct marker,IGlobalContext GlobalContext) {
            __GlobalContext context = (__GlobalContext) GlobalContext;
            ElementLookStruct look = null;
            ColorsStruct colors = null;
            cmpvisuhandler.VisuPoint top = new cmpvisuhandler.VisuPoint(GlobalContext);
            cmpvisuhandler.VisuPoint bottom = new cmpvisuhandler.VisuPoint(GlobalContext);
            short centerY = 0;
            // The line uses the frame look only when both the frame and its InputJoinElement are
            // visible; otherwise it uses the provider's separator look and subtitle colour.
            if( layout.IsVisible && layout.InputJoinElement.IsVisible) {
                look = layout.DisplayElement;
                colors = layout.AnchorElement;
            }
            else {
                look = elementProvider.GetSeparatorTiming(GlobalContext);
                colors = elementProvider.GetSubtitleColor(GlobalContext);
            }
            top.X = x;
            top.Y = (short) (bounds.Top + 1);
            bottom.X = top.X;
            // The line is inset one pixel at the top and bottom, matching the inset of
            // elementRect.
            bottom.Y = (short) (bounds.Top + bounds.Height - 1);
            DrawLine(Owner.PaintBuffer,look,colors,top,bottom,GlobalContext);
            look = elementProvider.GetSeparatorTiming(GlobalContext);
            // A handle whose flags pass HasDateChanged is filled with the accent colour, and any
            // other with the border colour.
            if( context.Visuelemsdatetime.HasDateChanged(flags,GlobalContext)) {
                colors = elementProvider.GetAccentElement(GlobalContext);
            }
            else {
                colors = elementProvider.GetBorderElement(GlobalContext);
            }
            Owner.GlobalData.DrawingContext.DrawImage(marker,1,look,colors,Owner,Owner.PaintBuffer,GlobalContext);
            // displayMode 8 draws plain handles with no grip bars.
            if( displayMode != 8) {
                if( context.Visuelemsdatetime.HasDateChanged(flags,GlobalContext)) {
                    colors = elementProvider.GetAccentElement(GlobalContext);
                }
                else {
                    colors = elementProvider.GetSubtitleColor(GlobalContext);
                }
                // Handles narrower than 6 pixels get no grip bars, since the two bars at quarter
                // width would merge.
                if( layout.MonthValue >= 6) {
                    centerY = (short) (bounds.Top + bounds.Height / 2);
                    x = (short) (marker.Entries[(int)context.Visuelembase.Elements.LeftIndex].X + layout.MonthValue / 2);
                    top.X = (short) (x - layout.MonthValue / 4);
                    top.Y = (short) (centerY - layout.YearValue / 3);
                    bottom.X = top.X;
                    bottom.Y = (short) (centerY + layout.YearValue / 3);
                    DrawLine(Owner.PaintBuffer,elementProvider.GetMarkerTiming(GlobalContext),elementProvider.GetTrailColor(GlobalContext),top,bottom,GlobalContext);
                    top.X = (short) (x + layout.MonthValue / 4);
                    bottom.X = top.X;
                    DrawLine(Owner.PaintBuffer,elementProvider.GetMarkerTiming(GlobalContext),elementProvider.GetTrailColor(GlobalContext),top,bottom,GlobalContext);
                }
            }
        }

        /// <summary>
        /// Draws the small bar inside a button. The bar is one tenth of the shape wide and one
        /// third of its height tall, centred, then shifted one bar width left for direction 2 or
        /// right for 3. Example: a 30 by 30 shape gives barWidth 3 and halfHeight 5. The centre
        /// moves 3 pixels left for direction 2. The bar spans centre-1..centre+1 and ±5 pixels
        /// vertically, after integer division.
        /// </summary>
        public virtual void DrawMarkerPolygon(ElementStateArrayStruct shape,bool pressed,ColorsStruct colors,short direction,IGlobalContext GlobalContext) {
            __GlobalContext context = (__GlobalContext) GlobalContext;
            colors = (ColorsStruct) colors.__getDeepCopy(GlobalContext);
            cmpvisuhandler.VisuPoint corner = new cmpvisuhandler.VisuPoint(GlobalContext);
            cmpvisuhandler.VisuPoint center = new cmpvisuhandler.VisuPoint(GlobalContext);
            cmpvisuhandler.VisuPoint[] points = new cmpvisuhandler.VisuPoint[4];
            ElementStateListStruct polygon = new ElementStateListStruct(GlobalContext);
            ElementLookStruct look = new ElementLookStruct(GlobalContext);
            // The local names give the corner meaning of each index in the four-point structures
            // used throughout this class.
            int topLeft = (int)context.Visuelembase.Elements.LeftIndex;
            int topRight = (int)context.Visuelembase.Elements.RightIndex;
            int bottomLeft = (int)context.Visuelembase.Elements.BottomIndex;
            int bottomRight = (int)context.Visuelembase.Elements.TopIndex;
            short height = (short) (shape.Entries[bottomRight].Y - shape.Entries[topLeft].Y);
            short width = (short) (shape.Entries[bottomRight].X - shape.Entries[topLeft].X);
            short halfHeight = (short) (height / 6);
            short barWidth = (short) (width / 10);
            polygon.Flags = 4;
            center.X = (short) (shape.Entries[topLeft].X + (shape.Entries[topRight].X - shape.Entries[topLeft].X) / 2);
            center.Y = (short) (shape.Entries[topLeft].Y + (shape.Entries[bottomLeft].Y - shape.Entries[topLeft].Y) / 2);
            if( direction == 2) {
                center.X = (short) (center.X - barWidth);
            }
            else if( direction == 3) {
                center.X = (short) (center.X + barWidth);
            }
            corner.X = (short) (center.X - barWidth / 2);
            corner.Y = (short) (center.Y - halfHeight);
            points[0] = (cmpvisuhandler.VisuPoint) corner.__getDeepCopy(GlobalContext);
            corner.X = (short) (center.X + barWidth / 2);
            points[1] = (cmpvisuhandler.VisuPoint) corner.__getDeepCopy(GlobalContext);
            corner.Y = (short) (center.Y + halfHeight);
            points[2] = (cmpvisuhandler.VisuPoint) corner.__getDeepCopy(GlobalContext);
            corner.X = (short) (center.X - barWidth / 2);
            points[3] = (cmpvisuhandler.VisuPoint) corner.__getDeepCopy(GlobalContext);
            // A pressed button draws its bar one pixel down and to the right, giving a pushed-in
            // look.
            if( pressed) {
                for(short index = 0; index <= 3; index++) {
                    points[index].X = (short) (points[index].X + 1);
                    points[index].Y = (short) (points[index].Y + 1);
                }
            }
            polygon.Items = points;
            // look is a freshly built ElementLookStruct, so only the colours passed in affect the
            // polygon.
            Owner.GlobalData.DrawingContext.DrawPolygon(polygon,0,look,colors,Owner,Owner.PaintBuffer,GlobalContext);
        }

        /// <summary>
        /// Draws a line from the from point toward to.X, rising MinRange.Scale pixels above from.Y,
        /// which RebuildLayout sets to the height of the axis strip. to.Y is not used.
        /// </summary>
        public virtual void DrawRect(PlotPoint from,PlotPoint to,IGlobalContext GlobalContext) {
            from = (PlotPoint) from.__getDeepCopy(GlobalContext);
            to = (PlotPoint) to.__getDeepCopy(GlobalContext);
            cmpvisuhandler.VisuPoint start = new cmpvisuhandler.VisuPoint(GlobalContext);
            cmpvisuhandler.VisuPoint end = new cmpvisuhandler.VisuPoint(GlobalContext);
            start.X = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.REAL_TO_INT((float)from.X);
            start.Y = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.REAL_TO_INT((float)from.Y);
            end.X = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.REAL_TO_INT((float)to.X);
            end.Y = (short)(start.Y - PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.REAL_TO_INT((float)layout.SeriesData.MinRange.Scale));
            DrawLine(Owner.PaintBuffer,elementProvider.GetEndTiming(GlobalContext),elementProvider.GetFillElement(GlobalContext),start,end,GlobalContext);
        }

        /// <summary>
        /// The axis direction vector is horizontal, with its length equal to the scroll area width
        /// in pixels (DayValue). One axis unit therefore spans the whole visible range.
        /// </summary>
        public virtual FPlot.IVisuStructVector GetDelta(IGlobalContext GlobalContext) {
            FPlot.IVisuStructVector delta = new PlotPoint(GlobalContext);
            float length = 0f;
            length = (float) GetLength(GlobalContext);
            ((PlotPoint) delta).X = (float) length;
            ((PlotPoint) delta).Y = (float) 0f;
            return delta;
        }

        /// <summary>
        /// Sets the selection from two ticks in either order and clamps it into the view. It then
        /// adjusts the visible range according to which edge moved since the last GetUpdateRects
        /// snapshot in EndRange. If neither edge moved, the range stays. Markers are recomputed and
        /// the linked plot is told in every case.
        /// </summary>
        public virtual void SetVisibleRange(long first,long second,bool keepAtEnd,IGlobalContext GlobalContext) {
            bool startChanged = false;
            bool endChanged = false;
            long selection = 0L;
            long visible = 0L;
            long windowStart = 0L;
            long windowEnd = 0L;
            bool recenter = false;
            if(first < second) {
                timeRange.StartRange.MinTicks = first;
                timeRange.StartRange.MidTicks = second;
            }
            else {
                timeRange.StartRange.MinTicks = second;
                timeRange.StartRange.MidTicks = first;
            }
            // Pulls MinTicks up to ViewStart and, on the next line, MidTicks down to ViewEnd.
            timeRange.StartRange.MinTicks = (long)(timeRange.StartRange.MinTicks > timeRange.StartRange.ViewStart?timeRange.StartRange.MinTicks:timeRange.StartRange.ViewStart);
            timeRange.StartRange.MidTicks = (long)(timeRange.StartRange.MidTicks < timeRange.StartRange.ViewEnd?timeRange.StartRange.MidTicks:timeRange.StartRange.ViewEnd);
            // Both flags compare with timeRange.EndRange, which is refreshed only at the end of
            // GetUpdateRects. Several calls between two update passes are therefore all measured
            // against the same older selection.
            startChanged = ! (timeRange.StartRange.MinTicks == timeRange.EndRange.MinTicks );
            endChanged = ! (timeRange.StartRange.MidTicks == timeRange.EndRange.MidTicks );
            selection = timeRange.StartRange.MidTicks - timeRange.StartRange.MinTicks;
            // Only the start moved: RangeStart is put three selection widths before MinTicks, but
            // not before ViewStart. Example: selection 150..200 gives width 50, and RangeStart
            // becomes max(0, view start 0) = 0.
            if(startChanged && ! endChanged ) {
                timeRange.StartRange.RangeStart = (long)(System.Math.Max(timeRange.StartRange.MinTicks - selection * 3L,timeRange.StartRange.ViewStart));
            }
            else if( ! startChanged && endChanged ) {
                // Only the end moved: RangeEnd is put three selection widths after MidTicks, but
                // not past ViewEnd.
                timeRange.StartRange.RangeEnd = (long)(System.Math.Min(timeRange.StartRange.MidTicks + selection * 3L,timeRange.StartRange.ViewEnd));
            }
            else if(startChanged && endChanged ) {
                recenter = true;
                // keepAtEnd first tries a window of the current visible length ending at ViewEnd.
                // It is kept only if the selection fits inside that window.
                if(keepAtEnd) {
                    visible = timeRange.StartRange.RangeEnd - timeRange.StartRange.RangeStart;
                    windowEnd = timeRange.StartRange.ViewEnd;
                    windowStart = windowEnd - visible;
                    if(windowStart <= timeRange.StartRange.MinTicks && timeRange.StartRange.MinTicks <= windowEnd && windowStart <= timeRange.StartRange.MidTicks && timeRange.StartRange.MinTicks <= windowEnd) {
                        timeRange.StartRange.RangeEnd = windowEnd;
                        timeRange.StartRange.RangeStart = windowStart;
                        recenter = false;
                    }
                }
                if(recenter) {
                    // Recentre: the range becomes the selection padded by one selection width on
                    // each side, clamped to the view. Example: view 0..1000 and new selection
                    // 300..400 give the range 200..500.
                    timeRange.StartRange.RangeStart = (long)(System.Math.Max(timeRange.StartRange.MinTicks - selection,timeRange.StartRange.ViewStart));
                    timeRange.StartRange.RangeEnd = (long)(System.Math.Min(timeRange.StartRange.MidTicks + selection,timeRange.StartRange.ViewEnd));
                }
            }
            // Both handles are rebuilt, since either edge may have moved.
            DrawRangeMarkers(true,true,GlobalContext);
            NotifyRangeChanged(GlobalContext);
        }

        /// <summary>
        /// Zooms the visible range after a handle drag so the selection keeps a usable pixel width.
        /// Thresholds come from RebuildLayout: shrink when the selection is at most HourValue
        /// pixels (a tenth of the scroll area) wide, grow when it is at least MinuteValue pixels
        /// (two thirds) wide, and leave the range alone in between.
        /// </summary>
        public virtual void ShiftRange(bool startMoved,bool endMoved,IGlobalContext GlobalContext) {
            long range = timeRange.StartRange.RangeEnd - timeRange.StartRange.RangeStart;
            short selectionWidth = (short) (ConvertToPixel(timeRange.StartRange.MidTicks,GlobalContext) - ConvertToPixel(timeRange.StartRange.MinTicks,GlobalContext));
            long difference = 0L;
            long targetRange = 0L;
            long startChange = 0L;
            long endChange = 0L;
            long center = 0L;
            double ratio = 0d;
            // Shrink case: the new length is range × SecondsValue, about 0.4. Example: DayValue
            // 300, range 0..1000, selection 0..50 dragged at the start: 15 px ≤ 30, so the target
            // is 400 and the difference 600. startChange is capped at 0, endChange gets 600, and
            // the range becomes 0..400.
            if(selectionWidth <= layout.HourValue) {
                targetRange = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.LREAL_TO_LINT(range * layout.SecondsValue);
                difference = range - targetRange;
                if(startMoved && endMoved) {
                    // When both edges moved, the range is recentred on the selection with the
                    // target length. startChange and endChange stay 0, so the two lines after the
                    // branches change nothing more.
                    center = timeRange.StartRange.MinTicks + (timeRange.StartRange.MidTicks - timeRange.StartRange.MinTicks) / 2L;
                    timeRange.StartRange.RangeStart = center - targetRange / 2L;
                    timeRange.StartRange.RangeEnd = center + targetRange / 2L;
                }
                else if(startMoved) {
                    // The cut is split by where the selection sits: the share taken from the start
                    // is the fraction of the range before MidTicks. The caps keep RangeStart at or
                    // before MinTicks and RangeEnd at or after MidTicks.
                    ratio = (float)(timeRange.StartRange.MidTicks - timeRange.StartRange.RangeStart) / (float) range;
                    startChange = System.Math.Min(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.LREAL_TO_LINT(ratio * difference),timeRange.StartRange.MinTicks - timeRange.StartRange.RangeStart);
                    endChange = System.Math.Min(difference - startChange,timeRange.StartRange.RangeEnd - timeRange.StartRange.MidTicks);
                }
                else if(endMoved) {
                    ratio = (float)(timeRange.StartRange.MinTicks - timeRange.StartRange.RangeStart) / (float) range;
                    endChange = System.Math.Min(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.LREAL_TO_LINT((1d - ratio) * (float) difference),timeRange.StartRange.RangeEnd - timeRange.StartRange.MidTicks);
                    startChange = System.Math.Min(difference - endChange,timeRange.StartRange.MinTicks - timeRange.StartRange.RangeStart);
                }
                timeRange.StartRange.RangeStart = timeRange.StartRange.RangeStart + startChange;
                timeRange.StartRange.RangeEnd = timeRange.StartRange.RangeEnd - endChange;
            }
            else if(selectionWidth >= layout.MinuteValue) {
                // Grow case: the target is four selection widths. The extra length is split
                // between the ends by the same ratios, each part capped by the room left to the
                // view edges.
                targetRange = 4L * (timeRange.StartRange.MidTicks - timeRange.StartRange.MinTicks);
                difference = targetRange - range;
                if(startMoved) {
                    ratio = (float)(timeRange.StartRange.MidTicks - timeRange.StartRange.RangeStart) / (float) range;
                    startChange = System.Math.Min(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.LREAL_TO_LINT(ratio * difference),timeRange.StartRange.RangeStart - timeRange.StartRange.ViewStart);
                    endChange = System.Math.Min(difference - startChange,timeRange.StartRange.ViewEnd - timeRange.StartRange.RangeEnd);
                }
                else if(endMoved) {
                    ratio = (float)(timeRange.StartRange.MinTicks - timeRange.StartRange.RangeStart) / (float) range;
                    endChange = System.Math.Min(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.LREAL_TO_LINT((1d - ratio) * (float) difference),timeRange.StartRange.ViewEnd - timeRange.StartRange.RangeEnd);
                    startChange = System.Math.Min(difference - endChange,timeRange.StartRange.RangeStart - timeRange.StartRange.ViewStart);
                }
                // Growing moves the ends outward, the opposite of the shrink case above.
                timeRange.StartRange.RangeStart = timeRange.StartRange.RangeStart - startChange;
                timeRange.StartRange.RangeEnd = timeRange.StartRange.RangeEnd + endChange;
            }
        }

        /// <summary>
        /// Works only for a flag set that TestDrag armed with IsDirty on mouse down. It returns the
        /// pixel movement since the previous move and stores the new X. Example: Index 120 and
        /// point X 127 give delta 7 and Index 127. A flag set that is not armed returns false, so
        /// HandleInput tries the next one.
        /// </summary>
        public virtual bool ComputeDragDelta(cmpvisuhandler.VisuPoint point,DateFieldFlags flags,ShortWrapper delta,IGlobalContext GlobalContext) {
            bool result = false;
            if( flags.IsDirty) {
                result = true;
                flags.IsActive = true;
                delta.value = (short) (point.X - flags.Index);
                flags.Index = point.X;
            }
            return result;
        }

        /// <summary>
        /// Splits the scroll area into three rectangles from the current selection: the selection
        /// itself (StartMarker), the part left of it (EndMarker) and the part right of it
        /// (CurrentMarker). Grab handles MonthValue pixels wide are then centred on the selection
        /// edges. Handles are set only when dragState is not the Elements.Null value.
        /// </summary>
        public virtual void DrawRangeMarkers(bool updateStart,bool updateEnd,IGlobalContext GlobalContext) {
            // Needs the scroll area geometry and DayValue from RebuildLayout, since ConvertToPixel
            // and ShadowElement supply all X and Y values used here.
            __GlobalContext context = (__GlobalContext) GlobalContext;
            cmpvisuhandler.VisuPoint bottomRight = new cmpvisuhandler.VisuPoint(GlobalContext);
            cmpvisuhandler.VisuPoint topLeft = new cmpvisuhandler.VisuPoint(GlobalContext);
            int first = (int)context.Visuelembase.Elements.LeftIndex;
            int second = (int)context.Visuelembase.Elements.RightIndex;
            int last = (int)context.Visuelembase.Elements.TopIndex;
            short startX = 0;
            short endX = 0;
            short centerY = 0;
            // The selection spans the full height of the scroll area, from its top (LeftIndex) to
            // its bottom (TopIndex) corner.
            topLeft.X = ConvertToPixel(timeRange.StartRange.MinTicks,GlobalContext);
            topLeft.Y = layout.ShadowElement.Entries[first].Y;
            bottomRight.X = ConvertToPixel(timeRange.StartRange.MidTicks,GlobalContext);
            bottomRight.Y = layout.ShadowElement.Entries[last].Y;
            context.Visuelembase.RectangleToPoints(topLeft,bottomRight,timeRange.StartRange.StartMarker,GlobalContext);
            startX = topLeft.X;
            endX = bottomRight.X;
            // EndMarker covers the scroll area left of the selection, and CurrentMarker below
            // covers the part right of it. HandleInput uses both as paging targets.
            topLeft.X = layout.ShadowElement.Entries[first].X;
            bottomRight.X = startX;
            context.Visuelembase.RectangleToPoints(topLeft,bottomRight,timeRange.StartRange.EndMarker,GlobalContext);
            topLeft.X = endX;
            bottomRight.X = layout.ShadowElement.Entries[last].X;
            context.Visuelembase.RectangleToPoints(topLeft,bottomRight,timeRange.StartRange.CurrentMarker,GlobalContext);
            // Handles are YearValue pixels tall, centred on the element's vertical middle.
            centerY = (short) (bounds.Top + bounds.Height / 2);
            topLeft.Y = (short) (centerY - layout.YearValue / 2);
            bottomRight.Y = (short) (centerY + layout.YearValue / 2);
            // A reference comparison against the shared null element of the context, not a C# null
            // test.
            if( (object) dragState != context.Visuelembase.Elements.Null) {
                if( updateStart) {
                    // Entries[first] and Entries[second] are the selection's top-left and
                    // top-right corners, so the handles straddle the two selection edges. Example:
                    // edge X 200, MonthValue 6 gives the handle 197..203.
                    topLeft.X = (short) (timeRange.StartRange.StartMarker.Entries[first].X - layout.MonthValue / 2);
                    bottomRight.X = (short) (timeRange.StartRange.StartMarker.Entries[first].X + layout.MonthValue / 2);
                    context.Visuelembase.RectangleToPoints(topLeft,bottomRight,dragState.PrimaryState.BodyElement,GlobalContext);
                }
                if( updateEnd) {
                    topLeft.X = (short) (timeRange.StartRange.StartMarker.Entries[second].X - layout.MonthValue / 2);
                    bottomRight.X = (short) (timeRange.StartRange.StartMarker.Entries[second].X + layout.MonthValue / 2);
                    context.Visuelembase.RectangleToPoints(topLeft,bottomRight,dragState.PrimaryState.FooterElement,GlobalContext);
                }
            }
        }

        /// <summary>
        /// Both branches replace the initial ColorsStruct with a deep copy from the provider, so
        /// callers may change the result without touching the provider's colours.
        /// </summary>
        public virtual ColorsStruct CreateElementShape(bool enabled,bool pressed,IGlobalContext GlobalContext) {
            ColorsStruct result = new ColorsStruct(GlobalContext);
            if( enabled) {
                result = (ColorsStruct) elementProvider.CloneMarkerColor(GlobalContext).__getDeepCopy(GlobalContext);
            }
            else {
                result = (ColorsStruct) elementProvider.CloneShadowColor(GlobalContext).__getDeepCopy(GlobalContext);
            }
            // In displayMode 8, a pressed part gets the highlight colours whatever the enabled
            // state.
            if( displayMode == 8 && pressed) {
                result = (ColorsStruct) elementProvider.CloneHighlightColor(GlobalContext).__getDeepCopy(GlobalContext);
            }
            return result;
        }

        /// <summary>
        /// Always returns false. The order matters: the live range is copied into dragState first
        /// so the detector sees it, and the previous snapshots are overwritten only after every
        /// check. Doing either step out of place would hide or invent changes for the next pass.
        /// </summary>
        public virtual bool GetUpdateRects(short area,IGlobalContext GlobalContext) {
            bool result = false;
            ElementLookStruct separator = null;
            dragState.StartRange = (TimeRange) timeRange.StartRange.__getDeepCopy(GlobalContext);
            if( changeDetector.HasStepChanged(GlobalContext)) {
                // Each detector flag adds the repaint rectangle of the layout part it guards,
                // widened by that part's look in DrawElement.
                DrawElement(layout.YearElement,elementProvider.CreateEmptyTiming(GlobalContext),false,GlobalContext);
            }
            if( changeDetector.HasMarkChanged(GlobalContext)) {
                DrawElement(layout.DayElement,elementProvider.CreateEmptyTiming(GlobalContext),false,GlobalContext);
            }
            if( changeDetector.HasOffsetChanged(GlobalContext)) {
                DrawElement(layout.SecondElement,elementProvider.CreateEmptyTiming(GlobalContext),false,GlobalContext);
            }
            if( changeDetector.HasRangeChanged(GlobalContext)) {
                DrawElement(layout.DayNameElement,elementProvider.CreateEmptyTiming(GlobalContext),false,GlobalContext);
            }
            if( changeDetector.HasWidthChanged(GlobalContext)) {
                DrawElement(layout.DateTextElement,elementProvider.CreateEmptyTiming(GlobalContext),false,GlobalContext);
            }
            if( changeDetector.HasLengthChanged(GlobalContext)) {
                DrawElement(layout.OffsetElement,elementProvider.CreateEmptyTiming(GlobalContext),false,GlobalContext);
            }
            if( changeDetector.HasScaleChanged(GlobalContext)) {
                DrawElement(layout.BorderElement,elementProvider.CreateEmptyTiming(GlobalContext),false,GlobalContext);
            }
            if( changeDetector.HasStyleChanged(GlobalContext)) {
                // The old block (EndRange) and the new block (StartRange) are both added, so the
                // place the selection left is repainted as well as the place it moved to.
                DrawElement(dragState.EndRange.StartMarker,elementProvider.CreateEmptyTiming(GlobalContext),true,GlobalContext);
                DrawElement(dragState.StartRange.StartMarker,elementProvider.CreateEmptyTiming(GlobalContext),true,GlobalContext);
            }
            if( changeDetector.HasValueChanged(GlobalContext)) {
                DrawElement(dragState.StartRange.EndMarker,elementProvider.CloneAltTiming(GlobalContext),true,GlobalContext);
                DrawElement(dragState.StartRange.CurrentMarker,elementProvider.CloneAltTiming(GlobalContext),true,GlobalContext);
            }
            if( changeDetector.HasLayoutChanged(GlobalContext)) {
                DrawElement(layout.CaptionElement,elementProvider.CloneBreakTiming(GlobalContext),true,GlobalContext);
            }
            separator = elementProvider.GetSeparatorTiming(GlobalContext);
            if( changeDetector.HasDateChanged(GlobalContext)) {
                // SecondaryState holds the previous handle rectangles and PrimaryState the current
                // ones, so a moved handle is cleared at its old spot and drawn at its new one.
                DrawElement(dragState.SecondaryState.BodyElement,separator,false,GlobalContext);
                DrawElement(dragState.PrimaryState.BodyElement,separator,false,GlobalContext);
            }
            if( changeDetector.HasEndDateChanged(GlobalContext)) {
                DrawElement(dragState.SecondaryState.FooterElement,separator,false,GlobalContext);
                DrawElement(dragState.PrimaryState.FooterElement,separator,false,GlobalContext);
            }
            if( changeDetector.HasAnyChanged(GlobalContext)) {
                DrawElement(dragState.SecondaryState.HeaderElement,elementProvider.CloneMinuteTiming(GlobalContext),false,GlobalContext);
                DrawElement(dragState.PrimaryState.HeaderElement,elementProvider.CloneMinuteTiming(GlobalContext),false,GlobalContext);
            }
            // These copies become the previous state for the next pass and for SetVisibleRange's
            // edge comparison.
            timeRange.EndRange = (TimeRange) timeRange.StartRange.__getDeepCopy(GlobalContext);
            dragState.SecondaryState = (DateFieldState) dragState.PrimaryState.__getDeepCopy(GlobalContext);
            dragState.EndRange = (TimeRange) dragState.StartRange.__getDeepCopy(GlobalContext);
            return result;
        }

        /// <summary>
        /// Draws count vertical tick marks for the axis. Each tick's time is asked from plotLayout,
        /// turned into an offset from RangeStart, and used to scale origin before it is added to
        /// the axis position from RebuildLayout. Each tick rises MaxRange.Scale pixels, a third of
        /// the axis strip. Nothing is drawn when count ≤ 0 or when plotLayout reports origin as
        /// outside.
        /// </summary>
        public virtual void DrawTicks(int count,short tickType,int tickIndex,IPlotLayout plotLayout,PlotPoint origin,PlotPoint direction,IGlobalContext GlobalContext) {
            __GlobalContext context = (__GlobalContext) GlobalContext;
            origin = (PlotPoint) origin.__getDeepCopy(GlobalContext);
            direction = (PlotPoint) direction.__getDeepCopy(GlobalContext);
            long position = 0L;
            long offset = 0L;
            cmpvisuhandler.VisuPoint start = new cmpvisuhandler.VisuPoint(GlobalContext);
            cmpvisuhandler.VisuPoint end = new cmpvisuhandler.VisuPoint(GlobalContext);
            PlotPoint point = new PlotPoint(GlobalContext);
            if( count <= 0 || ! plotLayout.IsInside(origin,GlobalContext)) {
                return;
            }
            for(int index = 0; index < count; index++) {
                position = plotLayout.GetTickPosition(tickType,tickIndex,index,GlobalContext);
                offset = position - timeRange.StartRange.RangeStart;
                // origin is used as the per-tick step vector here: scaled by the tick offset and
                // added to PlotAxisElement, it gives the screen point of the tick.
                point = context.Visufplot.AddVectors(layout.PlotAxisElement,context.Visufplot.ScaleVectorByFactor((float) offset,origin,GlobalContext),GlobalContext);
                start.X = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.REAL_TO_INT((float)point.X);
                start.Y = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.REAL_TO_INT((float)point.Y);
                end.X = start.X;
                end.Y = (short)(start.Y - PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.REAL_TO_INT((float)layout.SeriesData.MaxRange.Scale));
                DrawLine(Owner.PaintBuffer,elementProvider.GetLastTiming(GlobalContext),elementProvider.GetEdgeColor(GlobalContext),start,end,GlobalContext);
            }
        }

        /// <summary>
        /// Clears both drag flags, so ComputeDragDelta ignores this handle until the next TestDrag
        /// hit.
        /// </summary>
        public virtual void ResetDragFlags(DateFieldFlags flags,IGlobalContext GlobalContext) {
            flags.IsDirty = false;
            flags.IsActive = false;
        }

        /// <summary>
        /// Maps ticks linearly onto the scroll area. Example: range 1000..2000, DayValue 300 and
        /// left edge X 50 turn tick 1500 into 50 + 300 × 0.5 = 200. Ticks outside the visible range
        /// give X values outside the scroll area.
        /// </summary>
        public virtual short ConvertToPixel(long ticks,IGlobalContext GlobalContext) {
            __GlobalContext context = (__GlobalContext) GlobalContext;
            long range = timeRange.StartRange.RangeEnd - timeRange.StartRange.RangeStart;
            short offset = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.LREAL_TO_INT(layout.DayValue * ((double)(ticks - timeRange.StartRange.RangeStart) / (double) range));
            return (short) (layout.ShadowElement.Entries[(int)context.Visuelembase.Elements.LeftIndex].X + offset);
        }

        /// <summary>
        /// Adds the bounding box of a shape to the owner's repaint list. The box is grown by the
        /// look's Style value plus, while the frame is visible, the Style of the leading look.
        /// Example: Style 1 and a leading Style 2 inflate the box by 3.
        /// </summary>
        public virtual void DrawElement(ElementStateArrayStruct shape,ElementLookStruct look,bool isMarker,IGlobalContext GlobalContext) {
            __GlobalContext context = (__GlobalContext) GlobalContext;
            look = (ElementLookStruct) look.__getDeepCopy(GlobalContext);
            cmpvisuhandler.VisuRectangle area = new cmpvisuhandler.VisuRectangle(GlobalContext);
            short border = 0;
            ElementLookStruct selectionLook = new ElementLookStruct(GlobalContext);
            area = context.Visuelembase.ComputeQuadBounds(Owner.GlobalData.DrawingContext.CloneShape(shape,GlobalContext),GlobalContext);
            border = look.Style;
            if( layout.IsVisible) {
                selectionLook = (ElementLookStruct) elementProvider.CloneLeadingTiming(GlobalContext).__getDeepCopy(GlobalContext);
                border += selectionLook.Style;
            }
            context.Visuelembase.InflateBox(area,border,GlobalContext);
            Owner.GlobalData.CurrentUpdateRects.AddRectangle(area,GlobalContext);
        }

        /// <summary>
        /// Restores the range invariants in order: ViewStart before ViewEnd, a selection inside the
        /// visible range, and MinTicks before MidTicks. A reversed or empty view also resets the
        /// visible range to the whole view. Equal MinTicks and MidTicks stay equal, since swapping
        /// equal values changes nothing.
        /// </summary>
        public virtual void NormalizeRange(IGlobalContext GlobalContext) {
            TimeRange range = timeRange.StartRange;
            long swap = 0L;
            if( range.ViewEnd <= range.ViewStart) {
                swap = range.ViewEnd;
                range.ViewEnd = range.ViewStart;
                range.ViewStart = swap;
                range.RangeStart = range.ViewStart;
                range.RangeEnd = range.ViewEnd;
            }
            // A selection start outside the visible range snaps to RangeStart, and an end outside
            // snaps to RangeEnd.
            if( range.MinTicks < range.RangeStart || range.RangeEnd < range.MinTicks) {
                range.MinTicks = range.RangeStart;
            }
            if( range.MidTicks < range.RangeStart || range.RangeEnd < range.MidTicks) {
                range.MidTicks = range.RangeEnd;
            }
            if( range.MidTicks <= range.MinTicks) {
                swap = range.MidTicks;
                range.MidTicks = range.MinTicks;
                range.MinTicks = swap;
            }
        }

        /// <summary>
        /// Mouse-down hit test for one drag target, using the position HandleInput stored in
        /// dragState.Handler. A hit arms the flags with the start X and stores a header rectangle
        /// spanning the selection over the full element height. A miss only clears IsActive and
        /// leaves IsDirty false.
        /// </summary>
        public virtual bool TestDrag(cmpvisuhandler.VisuPoint point,ElementStateArrayStruct shape,DateFieldFlags flags,IGlobalContext GlobalContext) {
            __GlobalContext context = (__GlobalContext) GlobalContext;
            cmpvisuhandler.VisuPoint bottomRight = new cmpvisuhandler.VisuPoint(GlobalContext);
            cmpvisuhandler.VisuPoint topLeft = new cmpvisuhandler.VisuPoint(GlobalContext);
            flags.IsDirty = context.Visuelembase.IsPointInShape(dragState.Handler,shape,GlobalContext);
            if( flags.IsDirty) {
                flags.Offset = dragState.Handler.X;
                flags.Index = flags.Offset;
                topLeft.X = timeRange.StartRange.StartMarker.Entries[(int)context.Visuelembase.Elements.BottomIndex].X;
                topLeft.Y = bounds.Top;
                bottomRight.X = timeRange.StartRange.StartMarker.Entries[(int)context.Visuelembase.Elements.TopIndex].X;
                bottomRight.Y = (short) (bounds.Top + bounds.Height);
                context.Visuelembase.RectangleToPoints(topLeft,bottomRight,dragState.PrimaryState.HeaderElement,GlobalContext);
            }
            else {
                flags.IsActive = false;
            }
            return flags.IsDirty;
        }

        /// <summary>
        /// Sets the two button step sizes in ticks from a scale code: SelectedTicks for the outer
        /// step buttons and CursorTicks for the inner ones. The constants count thousandths of a
        /// second, and a month is 30 days. Example: code 8 gives 900000 and 180000. Code 1 leaves
        /// both values as they were.
        /// </summary>
        public virtual void DrawCursor(short scale,long start,long span,bool enabled,IGlobalContext GlobalContext) {
            const long second = 1000L;
            const long minute = second * 60L;
            const long hour = minute * 60L;
            const long day = hour * 24L;
            const long month = day * 30L;
            TimeRange range = timeRange.StartRange;
            switch(scale) {
                case 1:
                    break;
                case 2:
                    range.SelectedTicks = 1L;
                    range.CursorTicks = 1L;
                    break;
                case 3:
                    range.SelectedTicks = 500L;
                    range.CursorTicks = 100L;
                    break;
                case 4:
                    range.SelectedTicks = second;
                    range.CursorTicks = range.SelectedTicks / 10L;
                    break;
                case 5:
                    range.SelectedTicks = second * 15L;
                    range.CursorTicks = range.SelectedTicks / 5L;
                    break;
                case 6:
                    range.SelectedTicks = second * 30L;
                    range.CursorTicks = range.SelectedTicks / 6L;
                    break;
                case 7:
                    range.SelectedTicks = minute;
                    range.CursorTicks = range.SelectedTicks / 10L;
                    break;
                case 8:
                    range.SelectedTicks = minute * 15L;
                    range.CursorTicks = range.SelectedTicks / 5L;
                    break;
                case 9:
                    range.SelectedTicks = minute * 30L;
                    range.CursorTicks = range.SelectedTicks / 6L;
                    break;
                case 10:
                    range.SelectedTicks = hour;
                    range.CursorTicks = range.SelectedTicks / 4L;
                    break;
                case 11:
                    range.CursorTicks = hour;
                    range.SelectedTicks = range.CursorTicks * 6L;
                    break;
                case 12:
                    range.SelectedTicks = day;
                    range.CursorTicks = range.SelectedTicks / 4L;
                    break;
                case 13:
                    range.CursorTicks = day;
                    range.SelectedTicks = range.CursorTicks * 7L;
                    break;
                case 14:
                    range.SelectedTicks = month;
                    range.CursorTicks = day * 7L;
                    break;
                case 15:
                    range.CursorTicks = month;
                    range.SelectedTicks = range.CursorTicks * 3L;
                    break;
                case 16:
                    range.CursorTicks = month;
                    range.SelectedTicks = range.CursorTicks * 6L;
                    break;
                case 17:
                    range.CursorTicks = month;
                    range.SelectedTicks = range.CursorTicks * 12L;
                    break;
                default:
                    // The default steps are one pixel's worth of span and ten times that. The
                    // division is on long integers, so DayValue 0, as before any layout, throws
                    // DivideByZeroException.
                    range.CursorTicks = span / layout.DayValue;
                    range.SelectedTicks = 10L * range.CursorTicks;
                    break;
            }
            // With auto scroll on, codes 1 and 2 get fixed steps. Every other code is scaled by
            // 1000, so code 4 becomes 1000000 and 100000.
            if( layout.IsEnabled) {
                if( scale == 1) {
                    range.SelectedTicks = 1000L;
                    range.CursorTicks = 50L;
                }
                else if( scale == 2) {
                    range.SelectedTicks = 1000L;
                    range.CursorTicks = 100L;
                }
                else {
                    range.SelectedTicks = range.SelectedTicks * 1000L;
                    range.CursorTicks = range.CursorTicks * 1000L;
                }
            }
        }

        /// <summary>
        /// Returns the element bounds as (left, top) and (left + width, top + height).
        /// </summary>
        public virtual visuinterfaces.WordPairHolder GetDataProvider(IGlobalContext GlobalContext) {
            visuinterfaces.WordPairHolder area = new visuinterfaces.WordPairHolder(GlobalContext);
            area.First.First = bounds.Left;
            area.First.Second = bounds.Top;
            area.Second.First = (short) (bounds.Left + bounds.Width);
            area.Second.Second = (short) (bounds.Top + bounds.Height);
            return area;
        }

        /// <summary>
        /// Returns the selection block as its top-left (LeftIndex) and bottom-right (TopIndex)
        /// corners, as placed by the last DrawRangeMarkers.
        /// </summary>
        public virtual visuinterfaces.WordPairHolder GetDataBlockView(IGlobalContext GlobalContext) {
            __GlobalContext context = (__GlobalContext) GlobalContext;
            visuinterfaces.WordPairHolder area = new visuinterfaces.WordPairHolder(GlobalContext);
            ElementStateArrayStruct marker = timeRange.StartRange.StartMarker;
            area.First.First = marker.Entries[(int)context.Visuelembase.Elements.LeftIndex].X;
            area.First.Second = marker.Entries[(int)context.Visuelembase.Elements.LeftIndex].Y;
            area.Second.First = marker.Entries[(int)context.Visuelembase.Elements.TopIndex].X;
            area.Second.Second = marker.Entries[(int)context.Visuelembase.Elements.TopIndex].Y;
            return area;
        }

        /// <summary>
        /// Recomputes every rectangle from bounds. The upper half-height row holds the axis strip,
        /// caption and show-all button. The lower rows hold the step buttons on both sides and the
        /// scroll area between them. Example: bounds 0,0,400,40 with both outer buttons gives
        /// button 20, shift 3 and a scroll area from X 61 to 338.
        /// </summary>
        public virtual void RebuildLayout(IGlobalContext GlobalContext) {
            __GlobalContext context = (__GlobalContext) GlobalContext;
            cmpvisuhandler.VisuPoint bottomRight = new cmpvisuhandler.VisuPoint(GlobalContext);
            cmpvisuhandler.VisuPoint topLeft = new cmpvisuhandler.VisuPoint(GlobalContext);
            int first = (int)context.Visuelembase.Elements.LeftIndex;
            int second = (int)context.Visuelembase.Elements.RightIndex;
            int third = (int)context.Visuelembase.Elements.BottomIndex;
            // Runs first so the tick series and formatter mode are set before SeriesData is filled
            // below.
            SetAutoScroll(timeScale == 1,GlobalContext);
            if( (object) linkedPlot == context.Visuelembase.Elements.Null) {
                BindDataSource(isActive,context.Visuelembase.CopyPosition(elementProvider.CloneStartColor(GlobalContext),GlobalContext),context.Visuelembase.CopyBounds(elementProvider.CloneLeadingTiming(GlobalContext),GlobalContext),GlobalContext);
            }
            topLeft.X = bounds.Left;
            topLeft.Y = bounds.Top;
            bottomRight.X = (short) (bounds.Left + bounds.Width - 1);
            bottomRight.Y = (short) (bounds.Top + bounds.Height - 1);
            context.Visuelembase.RectangleToPoints(topLeft,bottomRight,elementRect,GlobalContext);
            short left = elementRect.Entries[first].X;
            short right = elementRect.Entries[second].X;
            short top = elementRect.Entries[first].Y;
            short bottom = elementRect.Entries[third].Y;
            // Each button is half the element height wide. shift, a sixth of that, offsets the
            // secondary rectangles placed beside each button.
            short button = (short) (bounds.Height / 2);
            short shift = (short) (button / 6);
            // The optional outer buttons take one button width from each side when present,
            // pushing the inner buttons and the scroll area inward.
            short leftExtra = (short) (visibilityFlags.IsVertical ? button : 0);
            short rightExtra = (short) (visibilityFlags.IsHorizontal ? button : 0);

            // buttons on the left side
            if( visibilityFlags.IsVertical) {
                // Jump-to-start button at the far left. MonthElement is the same box moved right
                // by shift.
                topLeft.X = (short) (left + 1);
                topLeft.Y = (short) (top + button);
                bottomRight.X = (short) (topLeft.X + button);
                bottomRight.Y = bottom;
                context.Visuelembase.RectangleToPoints(topLeft,bottomRight,layout.YearElement,GlobalContext);
                topLeft.X += shift;
                bottomRight.X += shift;
                context.Visuelembase.RectangleToPoints(topLeft,bottomRight,layout.MonthElement,GlobalContext);
            }
            // The next button keeps the same vertical span. HourElement and MinuteElement are
            // copies shifted by -shift and +shift.
            topLeft.X = (short) (left + 1 + leftExtra);
            topLeft.Y = (short) (top + button);
            bottomRight.X = (short) (topLeft.X + button);
            bottomRight.Y = bottom;
            context.Visuelembase.RectangleToPoints(topLeft,bottomRight,layout.DayElement,GlobalContext);
            topLeft.X -= shift;
            bottomRight.X -= shift;
            context.Visuelembase.RectangleToPoints(topLeft,bottomRight,layout.HourElement,GlobalContext);
            topLeft.X += (short) (2 * shift);
            bottomRight.X += (short) (2 * shift);
            context.Visuelembase.RectangleToPoints(topLeft,bottomRight,layout.MinuteElement,GlobalContext);
            // The second inner button sits right next to the previous one.
            topLeft.X = (short) (left + 1 + button + leftExtra);
            bottomRight.X = (short) (topLeft.X + button);
            context.Visuelembase.RectangleToPoints(topLeft,bottomRight,layout.SecondElement,GlobalContext);

            // buttons on the right side
            if( visibilityFlags.IsHorizontal) {
                // Jump-to-end button at the far right, with PrefixElement as its copy shifted
                // left.
                bottomRight.X = (short) (right - 1);
                topLeft.X = (short) (bottomRight.X - button);
                context.Visuelembase.RectangleToPoints(topLeft,bottomRight,layout.OffsetElement,GlobalContext);
                topLeft.X -= shift;
                bottomRight.X -= shift;
                context.Visuelembase.RectangleToPoints(topLeft,bottomRight,layout.PrefixElement,GlobalContext);
            }
            // The right inner buttons mirror the left ones, measured from the right edge inward.
            bottomRight.X = (short) (right - 1 - rightExtra);
            topLeft.X = (short) (bottomRight.X - button);
            context.Visuelembase.RectangleToPoints(topLeft,bottomRight,layout.DateTextElement,GlobalContext);
            topLeft.X += shift;
            bottomRight.X += shift;
            context.Visuelembase.RectangleToPoints(topLeft,bottomRight,layout.TimeTextElement,GlobalContext);
            topLeft.X -= (short) (2 * shift);
            bottomRight.X -= (short) (2 * shift);
            context.Visuelembase.RectangleToPoints(topLeft,bottomRight,layout.LabelElement,GlobalContext);
            bottomRight.X = (short) (right - 1 - button - rightExtra);
            topLeft.X = (short) (bottomRight.X - button);
            context.Visuelembase.RectangleToPoints(topLeft,bottomRight,layout.DayNameElement,GlobalContext);

            // scroll area, axis and caption
            topLeft.X = (short) (left + 1 + 2 * button + leftExtra);
            // The scroll area lies between the inner buttons, in the lower rows. Its width becomes
            // DayValue, the pixel length of the time axis.
            bottomRight.X = (short) (right - 1 - 2 * button - rightExtra);
            context.Visuelembase.RectangleToPoints(topLeft,bottomRight,layout.ShadowElement,GlobalContext);
            // The axis strip uses the same X span in the top row. CaptionElement then covers that
            // row across the full width.
            topLeft.Y = top;
            bottomRight.Y = (short) (top + button);
            context.Visuelembase.RectangleToPoints(topLeft,bottomRight,layout.ClockElement,GlobalContext);
            topLeft.X = left;
            bottomRight.X = right;
            context.Visuelembase.RectangleToPoints(topLeft,bottomRight,layout.CaptionElement,GlobalContext);

            // show-all button
            topLeft.X = (short) (right - 1 - button);
            // The show-all button is a square in the top-right corner. ColorElement and
            // FontElement are copies moved by 2·shift to the right and left.
            topLeft.Y = top;
            bottomRight.X = (short) (right - 1);
            bottomRight.Y = (short) (topLeft.Y + button);
            context.Visuelembase.RectangleToPoints(topLeft,bottomRight,layout.SuffixElement,GlobalContext);
            topLeft.X += (short) (shift * 2);
            bottomRight.X += (short) (shift * 2);
            context.Visuelembase.RectangleToPoints(topLeft,bottomRight,layout.ColorElement,GlobalContext);
            topLeft.X -= (short) (2 * shift * 2);
            bottomRight.X -= (short) (2 * shift * 2);
            context.Visuelembase.RectangleToPoints(topLeft,bottomRight,layout.FontElement,GlobalContext);
            // BorderElement is the show-all box inset by 2·shift. HandleInput hit-tests it and
            // Paint draws it as that button.
            topLeft.X = (short) (right - 1 - button + shift * 2);
            topLeft.Y = (short) (top + shift * 2);
            bottomRight.X = (short) (right - 1 - 1 - shift * 2);
            bottomRight.Y = (short) (top + button - shift * 2);
            context.Visuelembase.RectangleToPoints(topLeft,bottomRight,layout.BorderElement,GlobalContext);

            // axis configuration
            layout.SeriesData.AxisKind = 0;
            // Tick colours keep the low 32 bits of the provider words.
            layout.SeriesData.MinRange.Min.Color = elementProvider.GetLowWord(GlobalContext) & (long)0xFFFFFFFF;
            layout.SeriesData.MinRange.Min.Dashing = 0;
            // MinRange.Scale is the height of the axis strip (bottom-left Y minus top-left Y).
            // MaxRange.Scale below is a third of it and sets the tick length in DrawTicks.
            layout.SeriesData.MinRange.Scale = layout.ClockElement.Entries[third].Y - layout.ClockElement.Entries[first].Y;
            layout.SeriesData.MinRange.Enabled = false;
            layout.SeriesData.MaxRange.Min.Color = elementProvider.GetHighWord(GlobalContext) & (long)0xFFFFFFFF;
            layout.SeriesData.MaxRange.Min.Dashing = 0;
            layout.SeriesData.MaxRange.Scale = (float) (layout.SeriesData.MinRange.Scale / 3d);
            layout.SeriesData.MaxRange.Enabled = false;
            layout.SeriesData.Step = 1f;
            layout.SeriesData.Labels = context.Visufplot.PlotAxes.CursorConfig.GetSeries(GlobalContext);
            layout.SeriesData.Spacing = 1f;
            layout.SeriesData.Precision = 1;
            layout.SeriesData.Visible = true;
            layout.SeriesData.Formatter = timeFormatter;
            // The label formats that SetValuesGeneric stores, handed on as the trend hands its own.
            timeFormatter.SetDateTimeFormattingOptions(false,formatSettings.IsLocked,formatSettings.TextData.Label.GetString(),formatSettings.TextData.Caption.GetString(),GlobalContext);
            // The font name is moved into the label text, and the size and style become the label
            // width and value.
            layout.SeriesData.Label.Text.__MOVE(textStyle.Format.FontName);
            layout.SeriesData.Label.Width = (float) textStyle.Format.Size;
            layout.SeriesData.Label.Value = textStyle.Format.Style & (long)0xFFFFFFFF;
            layout.SeriesData.Tag = elementProvider.GetFlagWord(GlobalContext) & (long)0xFFFFFFFF;
            layout.SeriesData.Flag = false;

            // sizes used for dragging and zooming
            layout.YearValue = (short) (bounds.Height / 4);
            // Handles are a quarter of the element height tall and half that wide. MinuteValue and
            // HourValue are the ShiftRange thresholds at two thirds and a tenth of the scroll
            // width. SecondsValue is the shrink factor. Example: DayValue 300 gives 200, 30 and
            // 0.4.
            layout.MonthValue = (short) (layout.YearValue / 2);
            layout.DayValue = (short) (layout.ShadowElement.Entries[second].X - layout.ShadowElement.Entries[first].X);
            layout.MinuteValue = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.REAL_TO_INT((float) (layout.DayValue * 2 / 3f));
            layout.HourValue = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.REAL_TO_INT((float) (layout.DayValue / 10f));
            // With a zero-width scroll area this is 0.0 / 0.0, which gives NaN rather than an
            // exception.
            layout.SecondsValue = (double) (4 * layout.HourValue) / (double) layout.DayValue;
            // The axis origin is the bottom-left corner of the axis strip, and ticks rise upward
            // from there.
            layout.PlotAxisElement.X = (float) layout.ClockElement.Entries[third].X;
            layout.PlotAxisElement.Y = (float) layout.ClockElement.Entries[third].Y;
        }

        /// <summary>
        /// Draws the frame: nothing while the frame is hidden, and the whole outer rectangle while
        /// InputJoinElement is hidden. Otherwise it draws one line under or over the selection.
        /// Priority 1 puts it on the bottom edge and 4 on the top edge. Other values leave the Y
        /// coordinates as constructed.
        /// </summary>
        public virtual void DrawSelection(IGlobalContext GlobalContext) {
            __GlobalContext context = (__GlobalContext) GlobalContext;
            cmpvisuhandler.VisuPoint start = new cmpvisuhandler.VisuPoint(GlobalContext);
            cmpvisuhandler.VisuPoint end = new cmpvisuhandler.VisuPoint(GlobalContext);
            if( ! layout.IsVisible) {
                return;
            }
            if( ! layout.InputJoinElement.IsVisible) {
                Owner.GlobalData.DrawingContext.DrawImage(elementRect,0,layout.DisplayElement,layout.AnchorElement,Owner,Owner.PaintBuffer,GlobalContext);
                return;
            }
            start.X = timeRange.StartRange.StartMarker.Entries[(int)context.Visuelembase.Elements.LeftIndex].X;
            end.X = timeRange.StartRange.StartMarker.Entries[(int)context.Visuelembase.Elements.RightIndex].X;
            if( layout.InputJoinElement.Priority == 1) {
                start.Y = (short) (bounds.Top + bounds.Height);
                end.Y = (short) (bounds.Top + bounds.Height);
            }
            else if( layout.InputJoinElement.Priority == 4) {
                start.Y = bounds.Top;
                end.Y = bounds.Top;
            }
            DrawLine(Owner.PaintBuffer,layout.DisplayElement,layout.AnchorElement,start,end,GlobalContext);
        }

        /// <summary>
        /// Draws the grip in the middle of the selection block, between one third and two thirds of
        /// its height. Blocks narrower than 15 pixels get no grip. displayMode 8 draws a
        /// 6-pixel-wide ellipse instead of the three grip lines.
        /// </summary>
        public virtual void DrawTimeCursor(bool pressed,IGlobalContext GlobalContext) {
            __GlobalContext context = (__GlobalContext) GlobalContext;
            visuelembase.VisuElement painter = Owner.GlobalData.DrawingContext;
            ElementLookStruct look = new ElementLookStruct(GlobalContext);
            ColorsStruct colors = new ColorsStruct(GlobalContext);
            visuelembase.LineDrawer lineDrawer = new visuelembase.LineDrawer(GlobalContext);
            cmpvisuhandler.VisuPoint start = new cmpvisuhandler.VisuPoint(GlobalContext);
            cmpvisuhandler.VisuPoint end = new cmpvisuhandler.VisuPoint(GlobalContext);
            ElementStateArrayStruct ellipse = new ElementStateArrayStruct(GlobalContext);
            ElementStateArrayStruct marker = (ElementStateArrayStruct) timeRange.StartRange.StartMarker.__getDeepCopy(GlobalContext);
            int topLeft = (int)context.Visuelembase.Elements.LeftIndex;
            int topRight = (int)context.Visuelembase.Elements.RightIndex;
            int bottomLeft = (int)context.Visuelembase.Elements.BottomIndex;
            int bottomRight = (int)context.Visuelembase.Elements.TopIndex;
            int width = marker.Entries[topRight].X - marker.Entries[topLeft].X;
            if( width < 15) {
                return;
            }
            int centerX = marker.Entries[topLeft].X + width / 2;
            int upperY = marker.Entries[topLeft].Y + (marker.Entries[bottomLeft].Y - marker.Entries[topLeft].Y) / 3;
            int lowerY = marker.Entries[topLeft].Y + (marker.Entries[bottomLeft].Y - marker.Entries[topLeft].Y) / 3 * 2;
            if( displayMode == 8) {
                ellipse.Entries[topLeft].X = (short) (centerX - 3);
                ellipse.Entries[topLeft].Y = (short) upperY;
                ellipse.Entries[bottomLeft].X = ellipse.Entries[topLeft].X;
                ellipse.Entries[bottomLeft].Y = (short) lowerY;
                ellipse.Entries[topRight].X = (short) (centerX + 3);
                ellipse.Entries[topRight].Y = ellipse.Entries[topLeft].Y;
                ellipse.Entries[bottomRight].X = ellipse.Entries[topRight].X;
                ellipse.Entries[bottomRight].Y = ellipse.Entries[bottomLeft].Y;
                if( pressed) {
                    colors = (ColorsStruct) elementProvider.CloneHighlightColor(GlobalContext).__getDeepCopy(GlobalContext);
                }
                else {
                    colors = (ColorsStruct) elementProvider.CloneMainColor(GlobalContext).__getDeepCopy(GlobalContext);
                }
                painter.DrawEllipse(ellipse,0,look,colors,true,Owner,Owner.PaintBuffer,GlobalContext);
                return;
            }
            // The base grey is masked to 32 bits before the shades are derived from it.
            long baseColor = context.Visuelembase.Elements.ColorGray & (long)0xFFFFFFFF;
            long color = 0L;
            painter.NotifyShape(marker,GlobalContext);
            // Three grip lines, 3 pixels apart, centred on the block.
            short[] offsets = { -3, 0, 3 };
            foreach(short offset in offsets) {
                // dark part of the grip line
                color = context.Visuelembase.ColorAdd(baseColor,85,GlobalContext) & (long)0xFFFFFFFF;
                // The dark shade is a vertical line plus a one-pixel horizontal stub at its top.
                colors.Background = color;
                colors.Foreground = color;
                start.X = (short) (centerX + offset);
                start.Y = (short) upperY;
                end.X = start.X;
                end.Y = (short) lowerY;
                lineDrawer.DrawLine(start,end,colors,look,painter,Owner,GlobalContext);
                end.Y = start.Y;
                end.X = (short) (end.X + 1);
                lineDrawer.DrawLine(start,end,colors,look,painter,Owner,GlobalContext);
                // light part of the grip line
                color = context.Visuelembase.ColorAdd(color,163,GlobalContext) & (long)0xFFFFFFFF;
                // The light shade is derived from the dark one, not from the base grey. It starts
                // one pixel right of and below the dark line and runs down to lowerY in that next
                // column.
                colors.Background = color;
                colors.Foreground = color;
                start.X = (short) (start.X + 1);
                start.Y = (short) (start.Y + 1);
                end.Y = (short) lowerY;
                lineDrawer.DrawLine(start,end,colors,look,painter,Owner,GlobalContext);
            }
        }

        /// <summary>
        /// Places text in a box up to 200 pixels wide, from the element top down to position.Y,
        /// clamped to the element's left and right bounds. FontStyle 0 starts just right of
        /// position.X, 2 ends just left of it, and 1 centres on it. Example: X 100 with style 1 and
        /// bounds 0..400 gives a box from 0 to 200. Other styles leave both edges at 0.
        /// </summary>
        public virtual void DrawText(char[] text,bool enabled,PlotPoint position,PlotPoint direction,PlotPoint extent,IGlobalContext GlobalContext) {
            __GlobalContext context = (__GlobalContext) GlobalContext;
            position = (PlotPoint) position.__getDeepCopy(GlobalContext);
            direction = (PlotPoint) direction.__getDeepCopy(GlobalContext);
            extent = (PlotPoint) extent.__getDeepCopy(GlobalContext);
            short textLeft = (short) 0;
            short textRight = (short) 0;
            ElementStateArrayStruct textBox = new ElementStateArrayStruct(GlobalContext);
            short maxWidth = (short) 200;
            if( textStyle.FontStyle == (short) 0) {
                textLeft = (short) (System.Math.Max(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.REAL_TO_INT((float)position.X) + (short) 1,bounds.Left));
                textRight = (short) (System.Math.Min(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.REAL_TO_INT((float)position.X) + maxWidth,bounds.Left + bounds.Width));
            }
            else if( textStyle.FontStyle == (short) 2) {
                textRight = (short) (System.Math.Max(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.REAL_TO_INT((float)position.X) - (short) 1,bounds.Left));
                textLeft = (short) (System.Math.Max(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.REAL_TO_INT((float)position.X) - maxWidth,bounds.Left));
            }
            else if( textStyle.FontStyle == (short) 1) {
                textLeft = (short) (System.Math.Max(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.REAL_TO_INT((float)position.X) - maxWidth / (short) 2,bounds.Left));
                textRight = (short) (System.Math.Min(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.REAL_TO_INT((float)position.X) + maxWidth / (short) 2,bounds.Left + bounds.Width));
            }
            textBox.Entries[(int)context.Visuelembase.Elements.LeftIndex].X = textLeft;
            textBox.Entries[(int)context.Visuelembase.Elements.LeftIndex].Y = bounds.Top;
            textBox.Entries[(int)context.Visuelembase.Elements.RightIndex].X = textRight;
            textBox.Entries[(int)context.Visuelembase.Elements.RightIndex].Y = bounds.Top;
            textBox.Entries[(int)context.Visuelembase.Elements.BottomIndex].X = textLeft;
            textBox.Entries[(int)context.Visuelembase.Elements.BottomIndex].Y = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.REAL_TO_INT((float)position.Y);
            textBox.Entries[(int)context.Visuelembase.Elements.TopIndex].X = textRight;
            textBox.Entries[(int)context.Visuelembase.Elements.TopIndex].Y = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.REAL_TO_INT((float)position.Y);
            Owner.GlobalData.DrawingContext.DrawText(textBox,textStyle.Format,text,enabled,textStyle.FontStyle | textStyle.FontSize,Owner,Owner.PaintBuffer,GlobalContext);
        }

        /// <summary>
        /// Tick callback: type 1 ticks, counted by plotLayout for this index.
        /// </summary>
        public virtual void DrawTick(int tickIndex,IPlotLayout plotLayout,PlotPoint origin,PlotPoint direction,IGlobalContext GlobalContext) {
            origin = (PlotPoint) origin.__getDeepCopy(GlobalContext);
            direction = (PlotPoint) direction.__getDeepCopy(GlobalContext);
            int count = 0;
            count =  plotLayout.GetTickIndex(tickIndex,GlobalContext);
            DrawTicks(count,1,tickIndex,plotLayout,origin,direction,GlobalContext);
        }

        /// <summary>
        /// Grid callback: type 2 ticks over the full tick count, with tickOffset as the index.
        /// </summary>
        public virtual void DrawGridLine(IPlotLayout plotLayout,PlotPoint origin,PlotPoint direction,IGlobalContext GlobalContext) {
            origin = (PlotPoint) origin.__getDeepCopy(GlobalContext);
            direction = (PlotPoint) direction.__getDeepCopy(GlobalContext);
            int count = 0;
            count =  plotLayout.GetTickCount(GlobalContext);
            DrawTicks(count,2,tickOffset,plotLayout,origin,direction,GlobalContext);
        }

        /// <summary>
        /// Label callback: type 0 ticks, counted by GetMinTick.
        /// </summary>
        public virtual void DrawLabel(IPlotLayout plotLayout,PlotPoint origin,PlotPoint direction,IGlobalContext GlobalContext) {
            origin = (PlotPoint) origin.__getDeepCopy(GlobalContext);
            direction = (PlotPoint) direction.__getDeepCopy(GlobalContext);
            int count = plotLayout.GetMinTick(GlobalContext);
            DrawTicks(count,0,tickOffset,plotLayout,origin,direction,GlobalContext);
        }

        public virtual void EndPaint(IGlobalContext GlobalContext) {
        }

        public virtual void SetUseLocalTime(bool limited,IGlobalContext GlobalContext) {
            // The flag lands in isDragLimited, which HandleInput reads to decide whether handle
            // drags call ShiftRange.
            isDragLimited = limited;
        }

        public virtual char[] GetText(IGlobalContext GlobalContext) {
            __GlobalContext context = (__GlobalContext) GlobalContext;
            char[] result = null;
            result = null;
            return  result;
        }

        /// <summary>
        /// The start of the whole view (ViewStart), the left end of what the trend may show.
        /// </summary>
        public virtual long GetTimeOffset(IGlobalContext GlobalContext) {
            // SetTimeWindow sets this value, and NormalizeRange keeps it below ViewEnd.
            long result = 0L;
            result = timeRange.StartRange.ViewStart;
            return result;
        }

        /// <summary>
        /// The end of the whole view (ViewEnd), the right end of what the trend may show.
        /// </summary>
        public virtual long GetTimeStamp(IGlobalContext GlobalContext) {
            long result = 0L;
            result = timeRange.StartRange.ViewEnd;
            return result;
        }

        /// <summary>
        /// Passes the selection (MinTicks..MidTicks) to the linked chart, when one is set.
        /// </summary>
        public virtual void NotifyRangeChanged(IGlobalContext GlobalContext) {
            __GlobalContext context = (__GlobalContext) GlobalContext;
            // Also called after every handle drag step in HandleInput, so the linked chart follows
            // a drag live and not only on release.
            if( (object) linkedPlot != context.Visuelembase.Elements.Null) {
                linkedPlot.SetTimeRange(timeRange.StartRange.MinTicks,timeRange.StartRange.MidTicks,GlobalContext);
            }
        }

        public virtual FPlot.IVisuStructPlotAxisConfig GetConfiguration(IGlobalContext GlobalContext) {
            FPlot.IVisuStructPlotAxisConfig result = null;
            result = layout.SeriesData;
            return result;
        }

        /// <summary>
        /// The axis runs along the scroll area, which is DayValue pixels wide.
        /// </summary>
        public virtual float GetLength(IGlobalContext GlobalContext) {
            // Must agree with ConvertToPixel, which spreads the same range over DayValue pixels.
            float result = 0f;
            result = (float) layout.DayValue;
            return result;
        }

        /// <summary>
        /// The axis value range is the visible range, so axis ticks and the selection markers share
        /// one tick-to-pixel mapping.
        /// </summary>
        public virtual long GetMinVal2(IGlobalContext GlobalContext) {
            long result = 0L;
            result = timeRange.StartRange.RangeStart;
            return result;
        }

        public virtual long GetMaxVal2(IGlobalContext GlobalContext) {
            long result = 0L;
            result = timeRange.StartRange.RangeEnd;
            return result;
        }

        public virtual long GetRange2(IGlobalContext GlobalContext) {
            long result = 0L;
            result = timeRange.StartRange.RangeEnd - timeRange.StartRange.RangeStart;
            return result;
        }

        /// <summary>
        /// The axis origin, set at the end of RebuildLayout.
        /// </summary>
        public virtual FPlot.IVisuStructVector GetPos(IGlobalContext GlobalContext) {
            // Returns a deep copy, so the axis cannot move layout.PlotAxisElement through the
            // returned vector.
            FPlot.IVisuStructVector result = null;
            result = (PlotPoint) layout.PlotAxisElement.__getDeepCopy(GlobalContext);
            return result;
        }

        /// <summary>
        /// The tick step is always searched from the range and the pixel length; the spacing in
        /// SeriesData is only a placeholder.
        /// </summary>
        public virtual bool IsTickMarkFixedDistance(IGlobalContext GlobalContext) {
            bool result = false;
            return result;
        }

        /// <summary>
        /// A handle of -1 means not registered. It is set to 0 here, so SetClientData then hooks
        /// dragState into the change detector.
        /// </summary>
        public virtual bool Initialize(IVisualisationIEC visualisation,IGlobalContext GlobalContext) {
            // elementProvider is initialised before RebuildLayout because the rebuild reads
            // provider colours and looks. DrawRangeMarkers needs the DayValue and scroll area
            // geometry that RebuildLayout produces.
            bool result = false;
            if( clientDataState == -1) {
                clientDataState = 0;
            }
            elementProvider.Initialize(displayMode,GlobalContext);
            RebuildLayout(GlobalContext);
            NormalizeRange(GlobalContext);
            DrawRangeMarkers(true,true,GlobalContext);
            return result;
        }

        /// <summary>
        /// Recomputes the geometry each cycle, so changed bounds and ranges are seen before the
        /// next paint and hit test.
        /// </summary>
        public virtual bool Update(IGlobalContext GlobalContext) {
            // Same order as Initialize: layout, then range invariants, then markers.
            bool result = false;
            RebuildLayout(GlobalContext);
            NormalizeRange(GlobalContext);
            DrawRangeMarkers(true,true,GlobalContext);
            return result;
        }

        public virtual bool ContainsPoint(IVisuStructPoint point,IGlobalContext GlobalContext) {
            // Throws InvalidCastException for any point that is not a VisuPoint.
            cmpvisuhandler.VisuPoint position = (cmpvisuhandler.VisuPoint) point;
            bool result = false;
            // Both edges are inclusive, so Left 10 with Width 100 accepts X from 10 to 110, one
            // pixel more than the width.
            result = position.X >= bounds.Left && position.X <= bounds.Left + bounds.Width && position.Y >= bounds.Top && position.Y <= bounds.Top + bounds.Height;
            return result;
        }

        public virtual short ElementInfo(IVisu_StructElementInfo info,IGlobalContext GlobalContext) {
            __GlobalContext context = (__GlobalContext) GlobalContext;
            // Delegates to ReadAccessValue with a fresh geometry and text index -1, and returns
            // its result unchanged.
            short result = 0;
            IntWrapper textIndex = new IntWrapper(-1);
            result = context.Visuelembase.ReadAccessValue((StructElementInfo) info,false,false,false,textIndex,new ElementGeometry(GlobalContext),GlobalContext);
            return result;
        }

        public virtual IVisuStructSimpleRectangle GetSurroundingRect(IGlobalContext GlobalContext) {
            // Same corners as GetDataProvider, as a rectangle.
            cmpvisuhandler.VisuRectangle result = new cmpvisuhandler.VisuRectangle(GlobalContext);
            result.TopLeft.X = bounds.Left;
            result.TopLeft.Y = bounds.Top;
            result.BottomRight.X = (short) (bounds.Left + bounds.Width);
            result.BottomRight.Y = (short) (bounds.Top + bounds.Height);
            return result;
        }

        /// <summary>
        /// Style and size are OR-combined into one flag word and masked to 32 bits.
        /// </summary>
        public virtual bool GetTextProperties(IVisuStructFont font,LongWrapper textFlags,LongWrapper flags,IGlobalContext GlobalContext) {
            bool result = false;
            ((FontStruct) font).__MOVE(textStyle.Format,GlobalContext);
            // The font format is moved into the caller's font. flags is not written.
            textFlags.value = ((long) (textStyle.FontStyle | textStyle.FontSize)) & (long)0xFFFFFFFF;
            return result;
        }

        public virtual char[] GetTooltip(IGlobalContext GlobalContext) {
            __GlobalContext context = (__GlobalContext) GlobalContext;
            char[] result = null;
            // Returns null while no error code is set.
            if( errorCode != 0L) {
                result = context.Visuelembase.Visu_FctGetErrorTextConverted(errorCode,GlobalContext);
            }
            return result;
        }

        /// <summary>
        /// Draws the frame, the scroll area with the time axis, the selection with its grip and
        /// handles, and the scroll buttons. Each button looks pressed while its state flag is set.
        /// </summary>
        public virtual bool Paint(long flags,IGlobalContext GlobalContext) {
            // Draw order matters: later parts paint over earlier ones, so the handles and grip sit
            // on top of the selection block, which sits on top of the scroll area and ticks.
            __GlobalContext context = (__GlobalContext) GlobalContext;
            bool result = false;
            visuelembase.VisuElement painter = Owner.GlobalData.DrawingContext;
            DateFieldState state = dragState.PrimaryState;
            // The block counts as pressed while its body drag flags (DayFlags) pass
            // HasDateChanged.
            bool bodyPressed = context.Visuelemsdatetime.HasDateChanged(state.DayFlags,GlobalContext);
            BeginPaint(GlobalContext);
            DrawSelection(GlobalContext);
            painter.DrawImage(layout.ShadowElement,1,elementProvider.CloneSecondTiming(GlobalContext),elementProvider.CloneBackgroundElement(GlobalContext),Owner,Owner.PaintBuffer,GlobalContext);
            axis.DrawAxis(axisConfigurationProvider,plotPositionProvider,GlobalContext);
            painter.DrawImage(timeRange.StartRange.StartMarker,1,elementProvider.GetSeparatorTiming(GlobalContext),CreateElementShape(isActive,bodyPressed,GlobalContext),Owner,Owner.PaintBuffer,GlobalContext);
            DrawTimeCursor(bodyPressed,GlobalContext);
            // The start handle uses MonthFlags and BodyElement, and the end handle YearFlags and
            // FooterElement. HandleInput pairs them the same way.
            DrawMarker(timeRange.StartRange.StartMarker.Entries[(int)context.Visuelembase.Elements.LeftIndex].X,state.MonthFlags,state.BodyElement,GlobalContext);
            DrawMarker(timeRange.StartRange.StartMarker.Entries[(int)context.Visuelembase.Elements.RightIndex].X,state.YearFlags,state.FooterElement,GlobalContext);
            if( visibilityFlags.IsVertical) {
                // Outer buttons are drawn only when enabled, matching RebuildLayout and
                // HandleInput. Direction 2 points left, 3 right and 0 stays centred.
                PaintButton(layout.YearElement,state.IsVisible,2,GlobalContext);
            }
            PaintButton(layout.DayElement,state.IsEditing,2,GlobalContext);
            PaintButton(layout.SecondElement,state.IsFocused,2,GlobalContext);
            PaintButton(layout.DayNameElement,state.IsReadOnly,3,GlobalContext);
            PaintButton(layout.DateTextElement,state.IsValid,3,GlobalContext);
            if( visibilityFlags.IsHorizontal) {
                PaintButton(layout.OffsetElement,state.IsPressed,3,GlobalContext);
            }
            PaintButton(layout.BorderElement,state.IsPending,0,GlobalContext);
            EndPaint(GlobalContext);
            return result;
        }

        /// <summary>
        /// One scroll button: its body in the element look and a bar pointing in direction (2 left,
        /// 3 right, 0 centred).
        /// </summary>
        public virtual void PaintButton(ElementStateArrayStruct shape,bool pressed,short direction,IGlobalContext GlobalContext) {
            // Colours follow the element's enabled state and this button's pressed flag.
            ColorsStruct colors = CreateElementShape(isActive,pressed,GlobalContext);
            Owner.GlobalData.DrawingContext.DrawImage(shape,1,elementProvider.GetSeparatorTiming(GlobalContext),colors,Owner,Owner.PaintBuffer,GlobalContext);
            DrawMarkerPolygon(shape,pressed,elementProvider.GetSubtitleColor(GlobalContext),direction,GlobalContext);
        }

        /// <summary>
        /// Moves the selection by shift ticks, kept inside the view, and reports it through
        /// SetVisibleRange.
        /// </summary>
        public virtual void MoveSelection(long shift,IGlobalContext GlobalContext) {
            // Clamps the shift so neither end leaves the view, which keeps the selection width.
            // Example: view 0..1000, selection 950..990, shift 100 becomes 10, giving 960..1000. A
            // non-zero shift moves both edges, so SetVisibleRange takes its recentre branch.
            TimeRange range = timeRange.StartRange;
            if( range.MinTicks + shift < range.ViewStart) {
                shift = range.ViewStart - range.MinTicks;
            }
            if( range.MidTicks + shift > range.ViewEnd) {
                shift = range.ViewEnd - range.MidTicks;
            }
            SetVisibleRange(range.MinTicks + shift,range.MidTicks + shift,false,GlobalContext);
        }

        /// <summary>
        /// Mouse down starts a drag on a handle or on the selection, or presses a button. Mouse
        /// move turns the pixel delta of an active drag into ticks. Mouse up ends every drag and
        /// releases the buttons. The left buttons move the selection earlier (to the view start,
        /// by the major step, by the minor step), the right ones later, and the last one shows the
        /// whole view. A click beside the selection pages by one selection width.
        /// </summary>
        public virtual bool HandleInput(IVisuStructEvent visuEvent,IGlobalContext GlobalContext) {
            // width is taken before any change, so paging moves by the selection width as it was
            // at the start of the event.
            __GlobalContext context = (__GlobalContext) GlobalContext;
            cmpvisuhandler.VisuEvent input = (cmpvisuhandler.VisuEvent) visuEvent;
            bool result = false;
            DateFieldState state = dragState.PrimaryState;
            TimeRange range = timeRange.StartRange;
            ShortWrapper delta = new ShortWrapper();
            long ticks = 0L;
            long width = range.MidTicks - range.MinTicks;
            // TestDrag and every hit test below read this stored position.
            dragState.Handler = context.Visuelembase.GetEventPosition(input,GlobalContext);
            if( input.Kind == context.Cmpvisuhandler.HandlerConstants.EventMouseDown) {
                // Handles are tested before the body, so a click on an edge resizes the selection.
                if( TestDrag(dragState.Handler,state.BodyElement,state.MonthFlags,GlobalContext)) {
                    // A handle or block hit only arms its flags here. Movement happens on later
                    // mouse-move events.
                    result = true;
                }
                else if( TestDrag(dragState.Handler,state.FooterElement,state.YearFlags,GlobalContext)) {
                    result = true;
                }
                else if( TestDrag(dragState.Handler,range.StartMarker,state.DayFlags,GlobalContext)) {
                    result = true;
                }
                else if( visibilityFlags.IsVertical && context.Visuelembase.IsPointInShape(dragState.Handler,layout.YearElement,GlobalContext)) {
                    // Jump to start: the shift puts MinTicks on ViewStart.
                    state.IsVisible = true;
                    MoveSelection(range.ViewStart - range.MinTicks,GlobalContext);
                    result = true;
                }
                else if( context.Visuelembase.IsPointInShape(dragState.Handler,layout.DayElement,GlobalContext)) {
                    // The inner buttons step by SelectedTicks and CursorTicks as set by
                    // DrawCursor.
                    state.IsEditing = true;
                    MoveSelection(-range.SelectedTicks,GlobalContext);
                    result = true;
                }
                else if( context.Visuelembase.IsPointInShape(dragState.Handler,layout.SecondElement,GlobalContext)) {
                    state.IsFocused = true;
                    MoveSelection(-range.CursorTicks,GlobalContext);
                    result = true;
                }
                else if( context.Visuelembase.IsPointInShape(dragState.Handler,layout.DayNameElement,GlobalContext)) {
                    state.IsReadOnly = true;
                    MoveSelection(range.CursorTicks,GlobalContext);
                    result = true;
                }
                else if( context.Visuelembase.IsPointInShape(dragState.Handler,layout.DateTextElement,GlobalContext)) {
                    state.IsValid = true;
                    MoveSelection(range.SelectedTicks,GlobalContext);
                    result = true;
                }
                else if( visibilityFlags.IsHorizontal && context.Visuelembase.IsPointInShape(dragState.Handler,layout.OffsetElement,GlobalContext)) {
                    // Jump to end: the shift puts MidTicks on ViewEnd.
                    state.IsPressed = true;
                    MoveSelection(range.ViewEnd - range.MidTicks,GlobalContext);
                    result = true;
                }
                else if( context.Visuelembase.IsPointInShape(dragState.Handler,layout.BorderElement,GlobalContext)) {
                    // Show all: the selection becomes the whole view.
                    state.IsPending = true;
                    SetVisibleRange(range.ViewStart,range.ViewEnd,false,GlobalContext);
                    result = true;
                }
                else if( context.Visuelembase.IsPointInShape(dragState.Handler,range.EndMarker,GlobalContext)) {
                    // A click in the area left of the selection pages back one selection width,
                    // and one right of it pages forward.
                    state.IsChanged = true;
                    MoveSelection(-width,GlobalContext);
                    result = true;
                }
                else if( context.Visuelembase.IsPointInShape(dragState.Handler,range.CurrentMarker,GlobalContext)) {
                    state.IsSelected = true;
                    MoveSelection(width,GlobalContext);
                    result = true;
                }
            }
            else if( input.Kind == context.Cmpvisuhandler.HandlerConstants.EventMouseMove && layout.DayValue > 0) {
                // Mouse moves are ignored while the scroll area has no width, which keeps the
                // divisions below from dividing by zero.
                if( ComputeDragDelta(dragState.Handler,state.MonthFlags,delta,GlobalContext)) {
                    // Multiplying before dividing keeps small moves from truncating to 0. Example:
                    // delta 3, range 200 and DayValue 300 give 600 / 300 = 2 ticks, whereas
                    // dividing first would give 0.
                    ticks = delta.value * (range.RangeEnd - range.RangeStart) / layout.DayValue;
                    // The start handle may not pass the end of the selection nor leave the view.
                    range.MinTicks = System.Math.Max(range.ViewStart,System.Math.Min(range.MinTicks + ticks,range.MidTicks));
                    // The zoom runs before NormalizeRange, so the invariants are restored on the
                    // zoomed range.
                    if( isDragLimited) {
                        ShiftRange(true,false,GlobalContext);
                    }
                    NormalizeRange(GlobalContext);
                    DrawRangeMarkers(true,false,GlobalContext);
                    NotifyRangeChanged(GlobalContext);
                    result = true;
                }
                else if( ComputeDragDelta(dragState.Handler,state.YearFlags,delta,GlobalContext)) {
                    // The end handle may not pass the selection start nor leave the view.
                    ticks = delta.value * (range.RangeEnd - range.RangeStart) / layout.DayValue;
                    range.MidTicks = System.Math.Min(range.ViewEnd,System.Math.Max(range.MidTicks + ticks,range.MinTicks));
                    if( isDragLimited) {
                        ShiftRange(false,true,GlobalContext);
                    }
                    NormalizeRange(GlobalContext);
                    DrawRangeMarkers(false,true,GlobalContext);
                    NotifyRangeChanged(GlobalContext);
                    result = true;
                }
                else if( ComputeDragDelta(dragState.Handler,state.DayFlags,delta,GlobalContext)) {
                    // Body drags move the whole selection, and MoveSelection reports it through
                    // SetVisibleRange.
                    ticks = delta.value * (range.RangeEnd - range.RangeStart) / layout.DayValue;
                    MoveSelection(ticks,GlobalContext);
                    result = true;
                }
            }
            else if( input.Kind == context.Cmpvisuhandler.HandlerConstants.EventMouseUp) {
                // The drag flags are tested before ResetDragFlags clears them, so result reports
                // whether a drag was in progress.
                result = context.Visuelemsdatetime.HasDateChanged(state.MonthFlags,GlobalContext) || context.Visuelemsdatetime.HasDateChanged(state.YearFlags,GlobalContext) || context.Visuelemsdatetime.HasDateChanged(state.DayFlags,GlobalContext);
                ResetDragFlags(state.MonthFlags,GlobalContext);
                ResetDragFlags(state.YearFlags,GlobalContext);
                ResetDragFlags(state.DayFlags,GlobalContext);
                // All button pressed flags are cleared on release, so Paint draws every button
                // raised again.
                state.IsVisible = false;
                state.IsEditing = false;
                state.IsFocused = false;
                state.IsReadOnly = false;
                state.IsValid = false;
                state.IsPressed = false;
                state.IsPending = false;
                state.IsChanged = false;
                state.IsSelected = false;
            }
            return result;
        }

        /// <summary>
        /// Returns null.
        /// </summary>
        public virtual IVisuStructPlotAxisConfigWrapper __unusedPlaceholder() { return null; }
    }
}
