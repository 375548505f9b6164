/*
 * Draws a legend for trace channels. The element's rectangle is split into a grid of cells, and
 * each cell gets a channel's name, its current sample value when available, and a colored marker
 * chosen by the channel's graph type. SetValuesGeneric writes geometry, layer, visibility, grid
 * size and text format, and Initialize turns the geometry into the Region corner points that hit
 * tests, bounds and error text use. SetChannels and SetSamples fill the shared Trace set, which
 * Paint draws from and ComputeChecksum hashes. GetUpdateRects compares that hash with the value
 * stored in the client's element slot and queues a repaint rectangle only when it changed. Every
 * drawing, hit-test and update path dereferences ClientData, so SetClientData must run before any
 * of them.
 */
using System;
using PELTELOR.ElreVia.ConvertedIECCode;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinterfaces;
using PELTELOR.ElreVia.VisuGenerated;
using PELTELOR.ElreVia.VisuInterfaceExtensions.Trace;
using System.Collections;

namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemtrace
{
    /// <summary>
    /// Holds all element state in public fields declared further down. The constructor and
    /// ResetState both go through __init, so a new instance has non-null sub-structures but a null
    /// ClientData until SetClientData is called.
    /// </summary>
    public class TraceVisualElement : ITraceChannel, IDataProvider, IVisualElementIECGenericAccess, IVisualElementIEC, IGenericAccess
    {
        #region Constructor

        /// <summary>
        /// Builds a default instance by delegating to ResetState, which calls __init. The cast
        /// throws InvalidCastException if the context is not a __GlobalContext.
        /// </summary>
        public TraceVisualElement(IGlobalContext GlobalContext)
        {
            __GlobalContext __globalContext = (__GlobalContext) GlobalContext;
            ResetState(false, false, GlobalContext);
        }

        #endregion  // Constructor

        #region Attribute FB_init

        /// <summary>
        /// Resets every data field: nested structures are newly created, Layer becomes 0, IsVisible
        /// false and ClientData null. ErrorCode and ErrorText are not touched, so they keep
        /// whatever value they held before.
        /// </summary>
        public virtual void __init(IGlobalContext GlobalContext)
        {
            __GlobalContext __globalContext = (__GlobalContext) GlobalContext;

            //Variables
            ClientData = null;
            Drawing = new VariableSet(GlobalContext);
            Trace = new TraceSampleSet(GlobalContext);
            Geometry = new ElementGeometry(GlobalContext);
            Layer = 0;
            IsVisible = false;
            Grid = new IndexRange(GlobalContext);
            Text = new VisuTextProperties(GlobalContext);
            Region = new ElementStateArrayStruct(GlobalContext);
        }

        #endregion

        #region Attribute __getDeepCopy

        /// <summary>
        /// Creates a default instance and then overwrites it from this one through __MOVE, so the
        /// copy owns its own nested structures.
        /// </summary>
        public virtual object __getDeepCopy(IGlobalContext GlobalContext)
        {
            __GlobalContext __globalContext = (__GlobalContext) GlobalContext;
            TraceVisualElement __deepCopy = new TraceVisualElement(GlobalContext);
            __deepCopy.__MOVE(this, GlobalContext);
            return __deepCopy;
        }

        #endregion  // __getDeepCopy

        #region Attribute __MOVE

        /// <summary>
        /// Copies field by field from obj, which must be a TraceVisualElement or the cast throws.
        /// Nested structures are deep-copied, but ClientData is assigned by reference, so source
        /// and target share one client. ErrorCode and ErrorText are not copied.
        /// </summary>
        public virtual void __MOVE(object obj, IGlobalContext GlobalContext)
        {
            TraceVisualElement __sourceObj = (TraceVisualElement) obj;

            //Variables
            ClientData = __sourceObj.ClientData;
            Drawing = (VariableSet) __sourceObj.Drawing.__getDeepCopy(GlobalContext);
            Trace = (TraceSampleSet) __sourceObj.Trace.__getDeepCopy(GlobalContext);
            Geometry = (ElementGeometry) __sourceObj.Geometry.__getDeepCopy(GlobalContext);
            Layer = __sourceObj.Layer;
            IsVisible = __sourceObj.IsVisible;
            Grid = (IndexRange) __sourceObj.Grid.__getDeepCopy(GlobalContext);
            Text = (VisuTextProperties) __sourceObj.Text.__getDeepCopy(GlobalContext);
            Region = (ElementStateArrayStruct) __sourceObj.Region.__getDeepCopy(GlobalContext);
        }

        #endregion  // __MOVE
        
        #region Attribute SetValuesGeneric
        /// <summary>
        /// Applies configuration values keyed by numeric ids, and ids missing from the table leave
        /// their field unchanged. Keys are boxed longs, and Hashtable matches by Equals, so a table
        /// keyed with int values of the same number finds nothing. All ids run inside one try
        /// block: the first failed conversion stops the batch, keeping earlier assignments and
        /// skipping later ones.
        /// </summary>
        public virtual void SetValuesGeneric(Hashtable values)
        {
            // Declared outside the try so the catch can report which key and value failed.
            object id = null;
            object value = null;
            try
            {
                id = 1649127785L;
                if (values.ContainsKey(id))
                {
                    value = values[id];
                    // Convert.ToInt16 throws OverflowException outside -32768..32767 and
                    // FormatException for non-numeric strings. Either one aborts every id after
                    // this one.
                    Geometry.Left = System.Convert.ToInt16(value);
                }
                id = 357335551L;
                if (values.ContainsKey(id))
                {
                    value = values[id];
                    Geometry.Top = System.Convert.ToInt16(value);
                }
                id = 2422045748L;
                if (values.ContainsKey(id))
                {
                    value = values[id];
                    Geometry.Width = System.Convert.ToInt16(value);
                }
                id = 2134141914L;
                if (values.ContainsKey(id))
                {
                    value = values[id];
                    Geometry.Height = System.Convert.ToInt16(value);
                }
                id = 3719097617L;
                if (values.ContainsKey(id))
                {
                    value = values[id];
                    Geometry.Angle = System.Convert.ToInt16(value);
                }
                id = 3554656946L;
                if (values.ContainsKey(id))
                {
                    value = values[id];
                    Layer = System.Convert.ToInt16(value);
                }
                id = 1390634011L;
                if (values.ContainsKey(id))
                {
                    value = values[id];
                    // A direct unbox, unlike the Convert calls around it: the value must already
                    // be a boxed bool, otherwise InvalidCastException ends the batch.
                    IsVisible = (bool) value;
                }
                id = 3104962818L;
                if (values.ContainsKey(id))
                {
                    value = values[id];
                    // Paint reads LastIndex as the column count and FirstIndex as the row count. A
                    // zero in either one disables cell painting.
                    Grid.FirstIndex = System.Convert.ToInt32(value);
                }
                id = 1611741935L;
                if (values.ContainsKey(id))
                {
                    value = values[id];
                    Grid.LastIndex = System.Convert.ToInt32(value);
                }
                id = 1234480705L;
                if (values.ContainsKey(id))
                {
                    value = values[id];
                    Text.FontStyle = System.Convert.ToInt16(value);
                }
                id = 3002010267L;
                if (values.ContainsKey(id))
                {
                    value = values[id];
                    Text.FontSize = System.Convert.ToInt16(value);
                }
                id = 1251584792L;
                if (values.ContainsKey(id))
                {
                    value = values[id];
                    // The value must be a string for this cast to succeed. It is wrapped in a new
                    // __IecString before being stored.
                    Text.Format.FontName = new __IecString((string) value);
                }
                id = 3619022897L;
                if (values.ContainsKey(id))
                {
                    value = values[id];
                    Text.Format.Size = System.Convert.ToInt16(value);
                }
                id = 4045325836L;
                if (values.ContainsKey(id))
                {
                    value = values[id];
                    // Style, Weight and Color are held as 64-bit values. Convert.ToInt64 accepts
                    // any numeric type that fits.
                    Text.Format.Style = System.Convert.ToInt64(value);
                }
                id = 1185574227L;
                if (values.ContainsKey(id))
                {
                    value = values[id];
                    Text.Format.Weight = System.Convert.ToInt64(value);
                }
                id = 2622345055L;
                if (values.ContainsKey(id))
                {
                    value = values[id];
                    Text.Format.Color = System.Convert.ToInt64(value);
                }
            }
            catch (Exception ex)
            {
                // The failure is reported only on the console; the exception is swallowed and the
                // method returns normally.
                Console.WriteLine("Invalid assignment: id = " + id + ", value = " + value);
                Console.WriteLine(ex.StackTrace);
            }
        }
        #endregion // Attribute SetValuesGeneric

        #region Attribute CreateAnimationInstances
        /// <summary>
        /// The try body is empty, so this call does nothing for this element.
        /// </summary>
        public virtual void CreateAnimationInstances(Hashtable values, IGlobalContext GlobalContext)
        {
            object id = null;
            try
            {
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.StackTrace);
            }
        }
        #endregion // Attribute CreateAnimationInstances

        #region Attribute CreateMultipleUsageInstances
        /// <summary>
        /// The try body is empty, so this call does nothing for this element.
        /// </summary>
        public virtual void CreateMultipleUsageInstances(Hashtable values, IGlobalContext GlobalContext)
        {
            object id = null;
            try
            {
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.StackTrace);
            }
        }
        #endregion // Attribute CreateMultipleUsageInstances

        #region Attribute SetErrorState

        /// <summary>
        /// Stored for GetTooltip, Paint and ComputeChecksum. Because ComputeChecksum includes it, a
        /// new code makes GetUpdateRects queue a repaint.
        /// </summary>
        public void SetErrorState(System.Int64 dwError)
        {
            this.ErrorCode = dwError;
        }

        #endregion  // SetErrorState

        #region Attribute SetErrorText

        /// <summary>
        /// Paint writes this text into Region when ErrorCode is nonzero and its bit 31 is clear.
        /// </summary>
        public void SetErrorText(string stError)
        {
            this.ErrorText = stError;
        }

        #endregion  // SetErrorText

        #region Attribute init

        /// <summary>
        /// Reinitializes through __init whatever retain and copy say, and returns false.
        /// </summary>
        public virtual bool ResetState(bool retain, bool copy, IGlobalContext GlobalContext)
        {
            __init(GlobalContext);

            bool Local_bRet = false;
            return Local_bRet;
        }

        #endregion  // init

        #region Attribute SetData

        /// <summary>
        /// Stores the sample array by reference. Trace.Mode becomes the smaller of its current
        /// value and count, so this call can only lower the channel count that SetChannels set. For
        /// example, Mode 5 with count 3 gives 3, while Mode 2 with count 8 stays 2.
        /// </summary>
        public virtual void SetSamples(System.Single[] samples, System.Int16 count, bool enabled, IGlobalContext GlobalContext)
        {
            Trace.Samples = samples;
            Trace.Mode = System.Math.Min(Trace.Mode, count);
            // Paint checks Enabled before appending sample values to labels.
            Trace.Enabled = enabled;
        }
        #endregion  // SetData

        #region Attribute ContainsPoint

        /// <summary>
        /// Tests the point against a clone of Region made by the drawing context. The point must be
        /// a VisuPoint and is deep-copied first. ClientData must be set, because the clone goes
        /// through it.
        /// </summary>
        public virtual bool ContainsPoint(IVisuStructPoint point, IGlobalContext GlobalContext)
        {
            __GlobalContext __globalContext = (__GlobalContext) GlobalContext;
            point = (VisuPoint) ((VisuPoint) point).__getDeepCopy(GlobalContext);
            System.Boolean Local_bRet = false;
            ElementStateArrayStruct Local_rect = new ElementStateArrayStruct(GlobalContext);

            Local_rect = (ElementStateArrayStruct) ClientData.GlobalData.DrawingContext.CloneShape(Region, GlobalContext);

            Local_bRet = __globalContext.Visuelembase.IsPointInShape((VisuPoint) point, Local_rect, GlobalContext);
            return Local_bRet;
        }

        #endregion  // ContainsPoint

        #region Attribute SetStaticState

        /// <summary>
        /// Returns false without changing anything.
        /// </summary>
        public virtual bool SetStaticState(IGlobalContext GlobalContext)
        {
            System.Boolean Local_bRet = false;

            return Local_bRet;
        }
        #endregion  // SetStaticState

        #region Attribute Update

        /// <summary>
        /// Returns false without changing anything; repaint decisions come from GetUpdateRects and
        /// ComputeChecksum instead.
        /// </summary>
        public virtual bool Update(IGlobalContext GlobalContext)
        {
            System.Boolean Local_bRet = false;

            return Local_bRet;
        }
        #endregion  // Update

        #region Attribute GetTooltip

        /// <summary>
        /// Returns null while ErrorCode is zero. Otherwise the shared element helpers turn the code
        /// into display text.
        /// </summary>
        public virtual Char[] GetTooltip(IGlobalContext GlobalContext)
        {
            __GlobalContext __globalContext = (__GlobalContext) GlobalContext;
            System.Char[] Local_aText = null;
            if (this.ErrorCode != 0)
                Local_aText = __globalContext.Visuelembase.Visu_FctGetErrorTextConverted(this.ErrorCode, GlobalContext);
            return Local_aText;
        }

        #endregion  // GetTooltip

        #region Attribute Destruct

        /// <summary>
        /// Returns false without releasing anything.
        /// </summary>
        public virtual bool Destruct(IGlobalContext GlobalContext)
        {
            System.Boolean Local_bRet = false;
            return Local_bRet;
        }
        #endregion  // Destruct

        #region Method DrawTriangleMarker
        /// <summary>
        /// Fills a four-entry shape from two points and draws it with DrawImage using the given
        /// look and colors. The inputs are deep-copied first so the shape holds its own points. If
        /// start and end lie on one vertical line, Left and Right take start and Bottom and Top
        /// take end. Otherwise Left and Bottom take start and Right and Top take end. Paint always
        /// passes two points with equal Y, so it normally takes the second branch.
        /// </summary>
        public virtual void DrawTriangleMarker(VisuElementProxy proxy, ElementLookStruct look, ColorsStruct colors, VisuPoint start, VisuPoint end, IGlobalContext GlobalContext)
        {
            __GlobalContext __globalContext = (__GlobalContext) GlobalContext;
            look = (ElementLookStruct) look.__getDeepCopy(GlobalContext);
            colors = (ColorsStruct) colors.__getDeepCopy(GlobalContext);
            start = (VisuPoint) start.__getDeepCopy(GlobalContext);
            end = (VisuPoint) end.__getDeepCopy(GlobalContext);
            ElementStateArrayStruct points = new ElementStateArrayStruct(GlobalContext);

            points.Entries[(int) __globalContext.Visuelembase.Elements.LeftIndex] = (VisuPoint) start.__getDeepCopy(GlobalContext);

            if (start.X == end.X) /* y side with infinity slope (0 /0) */
            {
                points.Entries[(int) __globalContext.Visuelembase.Elements.RightIndex] = (VisuPoint) start.__getDeepCopy(GlobalContext);
                points.Entries[(int) __globalContext.Visuelembase.Elements.BottomIndex] = (VisuPoint) end.__getDeepCopy(GlobalContext);
                points.Entries[(int) __globalContext.Visuelembase.Elements.TopIndex] = (VisuPoint) end.__getDeepCopy(GlobalContext);
            }
            else
            {
                points.Entries[(int) __globalContext.Visuelembase.Elements.BottomIndex] = (VisuPoint) start.__getDeepCopy(GlobalContext);
                points.Entries[(int) __globalContext.Visuelembase.Elements.RightIndex] = (VisuPoint) end.__getDeepCopy(GlobalContext);
                points.Entries[(int) __globalContext.Visuelembase.Elements.TopIndex] = (VisuPoint) end.__getDeepCopy(GlobalContext);
            }

            // The entry count comes from Visuelemtrace.DefaultSettings.DefaultCount in the global
            // context. The shape goes to proxy rather than to ClientData.PaintBuffer directly.
            ClientData.GlobalData.DrawingContext.DrawImage(points, __globalContext.Visuelemtrace.DefaultSettings.DefaultCount, look, colors, ClientData, proxy, GlobalContext);
        }

        #endregion  // DrawTriangleMarker
        #region Method DrawCrossMarker
        /// <summary>
        /// Draws an X from two diagonal two-point strokes reaching 2 pixels to each side of (x, y).
        /// For x=10 and y=20, the strokes run (8,18)-(12,22) and then (8,22)-(12,18). The same
        /// points array is rewritten between the two DrawPolygon calls.
        /// </summary>
        public virtual void DrawCrossMarker(VisuElementProxy proxy, ColorsStruct colors, System.Int16 x, System.Int16 y, IGlobalContext GlobalContext)
        {
            colors = (ColorsStruct) colors.__getDeepCopy(GlobalContext);

            ElementLookStruct look = new ElementLookStruct(GlobalContext);
            VisuPoint[] points = null;
            ElementStateListStruct polygon = null;
            System.Int16 Local_iSize = 0;

            points = __ArrayCopy.__CREATE_1(new int[] {2}, GlobalContext);
            points[0] = new VisuPoint(GlobalContext);
            points[1] = new VisuPoint(GlobalContext);

            polygon = new ElementStateListStruct(GlobalContext);
            Local_iSize = 2;

            // Flags is set to the number of points in Items, the same as in the diamond and wedge
            // helpers.
            polygon.Flags = 2;
            polygon.Items = points;

            // Casting back to Int16 wraps silently if x or y is within 2 of the Int16 limits.
            points[0].X = (System.Int16) ((x - Local_iSize));
            points[0].Y = (System.Int16) ((y - Local_iSize));
            points[1].X = (System.Int16) ((x + Local_iSize));
            points[1].Y = (System.Int16) ((y + Local_iSize));

            ClientData.GlobalData.DrawingContext.DrawPolygon(polygon, 1, look, colors, ClientData, ClientData.PaintBuffer, GlobalContext);

            points[0].X = (System.Int16) ((x - Local_iSize));
            points[0].Y = (System.Int16) ((y + Local_iSize));
            points[1].X = (System.Int16) ((x + Local_iSize));
            points[1].Y = (System.Int16) ((y - Local_iSize));

            ClientData.GlobalData.DrawingContext.DrawPolygon(polygon, 1, look, colors, ClientData, ClientData.PaintBuffer, GlobalContext);
        }

        #endregion  // DrawCrossMarker
        #region Attribute GetInterface

        /// <summary>
        /// Returns the bounds as two word pairs: the first is (Left, Top), and the second is the
        /// exclusive corner (Left+Width, Top+Height). For example, Left 10 and Width 100 give 110,
        /// where Initialize uses the inclusive 109. The sums are truncated to short.
        /// </summary>
        public virtual WordPairHolder GetDataProvider(IGlobalContext GlobalContext)
        {
            WordPairHolder Local_ifOut = new WordPairHolder(GlobalContext);
            Local_ifOut.First.First = Geometry.Left;
            Local_ifOut.First.Second = Geometry.Top;
            Local_ifOut.Second.First = (short) ((Geometry.Left + Geometry.Width));
            Local_ifOut.Second.Second = (short) ((Geometry.Top + Geometry.Height));

            return Local_ifOut;
        }

        #endregion  // GetInterface

        #region Attribute SetClientData
        /// <summary>
        /// Replaces ClientData. The argument must be a ClientData2 or the cast throws. A null
        /// argument is accepted, but then every drawing call throws NullReferenceException. Returns
        /// false.
        /// </summary>
        public virtual bool SetClientData(IVisuStructClientData clientData, IGlobalContext GlobalContext)
        {
            System.Boolean Local_bRet = false;

            ClientData = (ClientData2) clientData;
            return Local_bRet;
        }
        #endregion  // SetClientData

        #region Attribute GetClientData
        /// <summary>
        /// Returns the same ClientData reference that SetClientData stored, or null after __init.
        /// </summary>
        public virtual IVisuStructClientData GetClientData(IGlobalContext GlobalContext)
        {
            IVisuStructClientData Local_aRet = null;
            Local_aRet = ClientData;
            return Local_aRet;
        }
        #endregion  // GetClientData

        #region Attributes

        /// <summary>
        /// The client drawing target, through which every paint, hit test and update call reaches
        /// the drawing context. __MOVE shares it by reference and __init sets it to null.
        /// </summary>
        public ClientData2 ClientData;
        /// <summary>
        /// Supplies the background image look (start), the triangle look (end) and the header
        /// passed to DrawImage. It is initialized in Initialize.
        /// </summary>
        public VariableSet Drawing;
        /// <summary>
        /// Holds the channel variables, per-channel visibility flags, samples, the Mode channel
        /// count and the Enabled flag. SetChannels and SetSamples fill it; Paint and
        /// ComputeChecksum read it.
        /// </summary>
        public TraceSampleSet Trace;
        public ElementGeometry Geometry;
        public System.Int16 Layer;
        public System.Boolean IsVisible;
        /// <summary>
        /// LastIndex is the number of columns and FirstIndex the number of rows in the legend grid.
        /// </summary>
        public IndexRange Grid;
        public VisuTextProperties Text;
        /// <summary>
        /// Corner points of the element, computed by Initialize from Geometry. Used for the
        /// background image, hit tests, bounds, update rectangles and error text.
        /// </summary>
        public ElementStateArrayStruct Region;
        /// <summary>
        /// Zero means no error. Bit 31 decides whether Paint shows ErrorText.
        /// </summary>
        protected System.Int64 ErrorCode = 0L;
        protected string ErrorText = "???";

        #endregion  // Attributes

        #region Attribute Paint

        /// <summary>
        /// Draws the optional background, then walks the grid row by row and column by column,
        /// giving channel indices 0, 1, 2 and so on to cells in that order. Each shown cell gets a
        /// label and a marker. The walk returns as soon as the index reaches the visible count,
        /// which also skips the error-text step. Error text is therefore drawn only when every cell
        /// was visited. Returns false.
        /// </summary>
        public virtual bool Paint(System.Int64 paintFlags, IGlobalContext GlobalContext)
        {
            __GlobalContext __globalContext = (__GlobalContext) GlobalContext;
            System.Boolean Local_bRet = false;
            System.Int16 Local_iRow = 0;
            System.Int16 Local_iCol = 0;
            System.Int16 Local_iCount = 0;
            VisuPoint Local_ptLowerRight = new VisuPoint(GlobalContext);
            VisuPoint Local_ptUpperLeft = new VisuPoint(GlobalContext);
            System.Int16 Local_iWidth = 0;
            System.Int16 Local_iHeight = 0;
            VisuPoint Local_ptArrowBottom = new VisuPoint(GlobalContext);
            VisuPoint Local_ptArrowTop = new VisuPoint(GlobalContext);
            System.Int16 Local_iArrowX = 0;
            System.Int16 Local_iVisibleColors = 0;
            __IecString Local_varName = null;
            // The share of the cell width given to the label on the right. The remaining left
            // quarter holds the marker.
            System.Single Local_fCorrectionFactor = 0.75f;
            System.Boolean Local_bShow = false;
            ITraceMgrVariable2 Local_iTraceVar = null;
            // Number of fallback palette and graph-type entries used when trace clients are
            // disabled.
            System.Int16 Local_iMaxColors = 25;
            System.Int64[] Local_adwColors = null;

            // Fallback palette indexed by channel number. The first three entries come from the
            // named element colors and the rest are fixed values.
            Local_adwColors = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ArrayCopy.__CREATE_25(new int[1] {25},
                GlobalContext);
            Local_adwColors[0] = (long) (__globalContext.Visuelembase.Elements.ColorRed);
            Local_adwColors[1] = (long) (__globalContext.Visuelembase.Elements.ColorBlue);
            Local_adwColors[2] = (long) (__globalContext.Visuelembase.Elements.ColorGreen);
            Local_adwColors[(int) (3)] = ((long) 4294967040L);
            Local_adwColors[(int) (4)] = ((long) 4294902015L);
            Local_adwColors[(int) (5)] = ((long) 4290822144L);
            Local_adwColors[(int) (6)] = ((long) 4278255615L);
            Local_adwColors[(int) (7)] = ((long) 4280852125L);
            Local_adwColors[(int) (8)] = ((long) 4287157609L);
            Local_adwColors[(int) (9)] = ((long) 4292185449L);
            Local_adwColors[(int) (10)] = ((long) 4294946305L);
            Local_adwColors[(int) (11)] = ((long) 4278222848L);
            Local_adwColors[(int) (12)] = ((long) 4294951104L);
            Local_adwColors[(int) (13)] = ((long) 4278190208L);
            Local_adwColors[(int) (14)] = ((long) 4286611456L);
            Local_adwColors[(int) (15)] = ((long) 4286644096L);
            Local_adwColors[(int) (16)] = ((long) 4290822399L);
            Local_adwColors[(int) (17)] = ((long) 4294951167L);
            Local_adwColors[(int) (18)] = ((long) 4294967232L);
            Local_adwColors[(int) (19)] = ((long) 4293656513L);
            Local_adwColors[(int) (20)] = ((long) 4283791115L);
            Local_adwColors[(int) (21)] = ((long) 4287194874L);
            Local_adwColors[(int) (22)] = ((long) 4291124126L);
            Local_adwColors[(int) (23)] = ((long) 4291130459L);
            Local_adwColors[(int) (24)] = ((long) 4283602862L);

            System.Int16[] Local_awGraphTypes = null;

            // Fallback graph type for each channel index, read only when trace clients are
            // disabled.
            Local_awGraphTypes = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ArrayCopy.__CREATE_4(new int[1] {25},
                GlobalContext);
            Local_awGraphTypes[0] = (System.Int16) (1);
            Local_awGraphTypes[1] = (System.Int16) (8);
            Local_awGraphTypes[2] = (System.Int16) (10);
            Local_awGraphTypes[(int) (3)] = ((System.Int16) 2);
            Local_awGraphTypes[(int) (4)] = ((System.Int16) 5);
            Local_awGraphTypes[(int) (5)] = ((System.Int16) 5);
            Local_awGraphTypes[(int) (6)] = ((System.Int16) 1);
            Local_awGraphTypes[(int) (7)] = ((System.Int16) 10);
            Local_awGraphTypes[(int) (8)] = ((System.Int16) 8);
            Local_awGraphTypes[(int) (9)] = ((System.Int16) 8);
            Local_awGraphTypes[(int) (10)] = ((System.Int16) 1);
            Local_awGraphTypes[(int) (11)] = ((System.Int16) 8);
            Local_awGraphTypes[(int) (12)] = ((System.Int16) 8);
            Local_awGraphTypes[(int) (13)] = ((System.Int16) 8);
            Local_awGraphTypes[(int) (14)] = ((System.Int16) 1);
            Local_awGraphTypes[(int) (15)] = ((System.Int16) 5);
            Local_awGraphTypes[(int) (16)] = ((System.Int16) 8);
            Local_awGraphTypes[(int) (17)] = ((System.Int16) 1);
            Local_awGraphTypes[(int) (18)] = ((System.Int16) 8);
            Local_awGraphTypes[(int) (19)] = ((System.Int16) 8);
            Local_awGraphTypes[(int) (20)] = ((System.Int16) 1);
            Local_awGraphTypes[(int) (21)] = ((System.Int16) 8);
            Local_awGraphTypes[(int) (22)] = ((System.Int16) 10);
            Local_awGraphTypes[(int) (23)] = ((System.Int16) 8);
            Local_awGraphTypes[(int) (24)] = ((System.Int16) 8);

            ElementStateArrayStruct Local_rect = new ElementStateArrayStruct(GlobalContext);
            ColorsStruct Local_rgbInfo = new ColorsStruct(GlobalContext);
            __IecString Local_sText = new __IecString();
            System.Int16 Local_iGraphType = 0;
            System.Int16 Local_iArrowLineDy = 0;
            Local_bRet = false;
            // Inner size with a one-pixel border removed on each side, later divided into cells.
            // For example, Width 202 with 4 columns gives 200 / 4 = 50 pixels per column.
            Local_iWidth = (System.Int16) (Geometry.Width - 2);
            Local_iHeight = (System.Int16) (Geometry.Height - 2);
            // The background image depends on IsVisible, but the legend cells below are painted
            // either way.
            if (IsVisible == true)
            {
                ClientData.GlobalData.DrawingContext.DrawImage(Region, 0, Drawing.GetStartCopy(GlobalContext), Drawing.GetHeaderCopy(GlobalContext), ClientData, ClientData.PaintBuffer, GlobalContext);
            }

            // With trace clients enabled, only Trace.Mode channels are candidates and Trace.Flags
            // decides visibility. Otherwise all 25 fallback entries are candidates and every cell
            // is shown.
            if (__globalContext.Visuelembase.Clients.IsEnabled)
            {
                Local_iVisibleColors = Trace.Mode;
            }
            else
            {
                Local_iVisibleColors = Local_iMaxColors;
            }

            Local_iCount = 0;
            /* prevent from division by zero error */
            if ((Grid.LastIndex != 0) && (Grid.FirstIndex != 0))
            {
                // Integer division drops the remainder: for example, an inner height of 95 over 2
                // rows gives 47-pixel rows, leaving one pixel unused.
                Local_iWidth = (System.Int16) ((Local_iWidth) / __ConversionFunctions.UINT_TO_INT(Grid.LastIndex));
                Local_iHeight = (System.Int16) ((Local_iHeight) / __ConversionFunctions.UINT_TO_INT(Grid.FirstIndex));
                Local_iRow = 1;
                // Rows count from 1 to FirstIndex and columns from 1 to LastIndex. In a 2-row,
                // 3-column grid, row 1 holds channels 0-2 and row 2 holds channels 3-5.
                for (; Local_iRow <= __ConversionFunctions.UINT_TO_INT(Grid.FirstIndex); Local_iRow += 1)
                {
                    Local_iCol = 1;
                    for (; Local_iCol <= __ConversionFunctions.UINT_TO_INT(Grid.LastIndex); Local_iCol += 1)
                    {
                        // Once the index reaches the visible count, the else branch returns from
                        // Paint immediately.
                        if (Local_iCount < Local_iVisibleColors)
                        {
                            if (__globalContext.Visuelembase.Clients.IsEnabled)
                            {
                                // A hidden channel still uses up its cell and index; the cell is
                                // simply left empty.
                                Local_bShow = Trace.Flags[Local_iCount];
                            }
                            else
                            {
                                Local_bShow = true;
                            }

                            if (Local_bShow)
                            {
                                // Cell corners: for example, Left 0, column 3 and cell width 50
                                // give X = 1 + 2*50 = 101, with the lower-right X at 151.
                                Local_ptUpperLeft.X = (System.Int16) (((Geometry.Left + 1) + (Local_iCol - 1)*Local_iWidth));
                                Local_ptUpperLeft.Y = (System.Int16) (((Geometry.Top + 1) + (Local_iRow - 1)*Local_iHeight));
                                Local_ptLowerRight.X = (System.Int16) ((Local_ptUpperLeft.X + Local_iWidth));
                                Local_ptLowerRight.Y = (System.Int16) ((Local_ptUpperLeft.Y + Local_iHeight));
                                __globalContext.Visuelembase.RectangleToPoints(Local_ptUpperLeft, Local_ptLowerRight, Local_rect,
                                    GlobalContext);
                                if (__globalContext.Visuelembase.Clients.IsEnabled)
                                {
                                    // Only variables implementing ITraceMgrVariable2 provide a
                                    // name. Any other variable gets an empty label prefix.
                                    Local_iTraceVar = Trace.Variables[Local_iCount] as ITraceMgrVariable2;
                                    if (Local_iTraceVar != null)
                                    {
                                        Local_varName = new __IecString(Local_iTraceVar.GetVariableName(GlobalContext));
                                        Local_sText.__MOVE(__IecString.__CONCAT(Local_varName, ": "));
                                    }
                                    else
                                    {
                                        Local_sText.__MOVE(__GlobalContext.EmptyString);
                                    }

                                    // The value is appended only when a sample array exists,
                                    // sampling is enabled, and the cursor helper does not treat
                                    // the sample as a null value.
                                    if (Trace.Samples != __globalContext.Visuelembase.Elements.Null)
                                    {
                                        if (Trace.Enabled)
                                        {
                                            if (
                                                !(__globalContext.Visufplot.PlotLayers.Cursor.IsNullValue((float) Trace.Samples[Local_iCount],
                                                    GlobalContext)))
                                            {
                                                Local_sText.__MOVE(
                                                    __IecString.__CONCAT(Local_sText,
                                                        __ConversionFunctions.REAL_TO_STRING(
                                                            (float) Trace.Samples[Local_iCount])));
                                            }
                                        }
                                    }

                                    // In this mode the color and graph type come from the channel
                                    // variable. Trace.Variables is indexed directly, so every
                                    // index below Mode needs a non-null entry.
                                    Local_rgbInfo.Foreground =
                                        __ConversionFunctions.DINT_TO_DWORD(
                                            Trace.Variables[Local_iCount].GetGraphColor(GlobalContext)) & 4294967295L;
                                    Local_iGraphType = Trace.Variables[Local_iCount].GetGraphType(GlobalContext);
                                }
                                else
                                {
                                    // The fallback label is the word Variable followed by the
                                    // channel index.
                                    Local_sText.__MOVE(__IecString.__CONCAT("Variable",
                                        __ConversionFunctions.INT_TO_STRING(Local_iCount)));
                                    if (Local_iCount <= Local_iMaxColors)
                                    {
                                        Local_rgbInfo.Foreground = Local_adwColors[Local_iCount] & 4294967295L;
                                        Local_iGraphType = Local_awGraphTypes[Local_iCount];
                                    }
                                }

                                // The background takes the same color as the foreground.
                                Local_rgbInfo.Background = Local_rgbInfo.Foreground & 4294967295L;
                                /* modify the upper left corner to respect the text size plus a margin */
                                Local_ptUpperLeft.X =
                                    (System.Int16)
                                        ((Local_ptLowerRight.X -
                                          __ConversionFunctions.REAL_TO_INT(
                                              ((float) (Local_fCorrectionFactor*Local_iWidth)))));

                                /* write the text */
                                __globalContext.Visuelembase.RectangleToPoints(Local_ptUpperLeft, Local_ptLowerRight, Local_rect,
                                    GlobalContext);

                                /* paint the text */
                                ClientData.GlobalData.DrawingContext.DrawText(Local_rect, Text.Format, Local_sText.value, false, 4, ClientData,
                                    ClientData.PaintBuffer, GlobalContext);
                                /* calculate the points where the arrow has to be painted */

                                Local_ptArrowBottom.X = (System.Int16) ((Local_ptLowerRight.X - Local_iWidth));
                                // The marker runs along the cell's vertical middle, from the
                                // cell's left edge to one pixel left of the label. For cell width
                                // 40, the label starts 30 pixels left of the lower-right X,
                                // ArrowTop.X is 31 pixels left of it, and ArrowBottom.X is 40
                                // pixels left of it.
                                Local_ptArrowBottom.Y = (System.Int16) ((Local_ptUpperLeft.Y + (Local_iHeight/2)));
                                Local_ptArrowTop.X =
                                    (System.Int16)
                                        ((Local_ptLowerRight.X -
                                          __ConversionFunctions.REAL_TO_INT(
                                              ((float) (Local_fCorrectionFactor*Local_iWidth))) - 1));
                                Local_ptArrowTop.Y = Local_ptArrowBottom.Y;
                                // Midpoint of the marker span, used as the center of the diamond
                                // and cross. For the 40-pixel cell it is ArrowBottom.X + 9/2 =
                                // ArrowBottom.X + 4.
                                Local_iArrowX = (System.Int16) (((Local_ptArrowBottom.X + ((Local_ptArrowTop.X - Local_ptArrowBottom.X)/2))));
                                // Vertical offset of the wedge's lower leg: a third of the cell
                                // height.
                                Local_iArrowLineDy = (System.Int16) ((Local_iHeight/3));

                                // Types 1, 8 and 10 draw a triangle, and types 4, 9 and 11 draw a
                                // wedge. Separately, types 1, 4 and 5 add a diamond and types 2,
                                // 10 and 11 add a cross. So type 1 draws a triangle plus a
                                // diamond, and type 11 a wedge plus a cross. Other types draw no
                                // marker.
                                if ((((Local_iGraphType == 1) || (Local_iGraphType == 10)) || (Local_iGraphType == 8)))
                                {
                                    // The triangle uses the end look from Drawing. The other
                                    // markers use a default look.
                                    DrawTriangleMarker(ClientData.PaintBuffer, Drawing.GetEndCopy(GlobalContext), Local_rgbInfo, Local_ptArrowBottom, Local_ptArrowTop,
                                        GlobalContext);
                                }
                                else
                                {
                                    if ((((Local_iGraphType == 9) || (Local_iGraphType == 4)) ||
                                         (Local_iGraphType == 11)))
                                    {
                                        DrawWedgeMarker(ClientData.PaintBuffer, Local_rgbInfo, Local_ptArrowBottom, Local_ptArrowTop, Local_iArrowLineDy,
                                            Local_iArrowX, GlobalContext);
                                    }
                                }

                                if ((((Local_iGraphType == 1) || (Local_iGraphType == 5)) || (Local_iGraphType == 4)))
                                {
                                    DrawDiamondMarker(ClientData.PaintBuffer, Local_rgbInfo, Local_iArrowX, Local_ptArrowTop.Y, GlobalContext);
                                }

                                if ((((Local_iGraphType == 10) || (Local_iGraphType == 2)) || (Local_iGraphType == 11)))
                                {
                                    DrawCrossMarker(ClientData.PaintBuffer, Local_rgbInfo, Local_iArrowX, Local_ptArrowTop.Y, GlobalContext);
                                }
                            }

                            Local_iCount += 1;
                        }
                        else
                        {
                            return Local_bRet;
                        }
                    }
                }

            }


            // Requires a nonzero code with bit 31 clear. Codes with that bit set draw no text here
            // but still produce a tooltip.
            if ((ErrorCode != 0) && ((ErrorCode & 2147483648L) == 0))
            {
                __globalContext.Visuelembase.SetElementText(ClientData, Region, ErrorText, GlobalContext);
            }

            return Local_bRet;
        }
        #endregion // Paint

        #region Attribute GetSurroundingRect

        /// <summary>
        /// Returns the bounding box of Region as computed by the shared helpers. The rectangle
        /// allocated first is replaced by the helper's result.
        /// </summary>
        public virtual IVisuStructSimpleRectangle GetSurroundingRect(IGlobalContext GlobalContext)
        {
            __GlobalContext __globalContext = (__GlobalContext) GlobalContext;
            IVisuStructSimpleRectangle Local_rectRet = new VisuRectangle(GlobalContext);

            Local_rectRet = __globalContext.Visuelembase.ComputeQuadBounds(Region, GlobalContext);

            return Local_rectRet;
        }
        #endregion  // GetSurroundingRect

        #region Method DrawDiamondMarker
        /// <summary>
        /// Draws a four-point polygon centered on (x, y) and reaching 3 pixels up, down, left and
        /// right. For (50, 20) the corners are (50,23), (47,20), (50,17) and (53,20). Passes 0 as
        /// the second DrawPolygon argument, where the cross and wedge pass 1.
        /// </summary>
        public virtual void DrawDiamondMarker(VisuElementProxy proxy, ColorsStruct colors, System.Int16 x, System.Int16 y, IGlobalContext GlobalContext)
        {
            colors = (ColorsStruct) colors.__getDeepCopy(GlobalContext);

            ElementLookStruct look = new ElementLookStruct(GlobalContext);
            VisuPoint[] points = null;
            ElementStateListStruct polygon = null;
            System.Int16 Local_iSize = 0;

            points = __ArrayCopy.__CREATE_1(new int[] {4}, GlobalContext);
            points[0] = new VisuPoint(GlobalContext);
            points[1] = new VisuPoint(GlobalContext);
            points[2] = new VisuPoint(GlobalContext);
            points[3] = new VisuPoint(GlobalContext);

            polygon = new ElementStateListStruct(GlobalContext);
            Local_iSize = 3;

            polygon.Flags = 4;
            polygon.Items = points;

            points[0].X = x;
            points[0].Y = (System.Int16) ((y + Local_iSize));
            points[1].X = (System.Int16) ((x - Local_iSize));
            points[1].Y = (y);
            points[2].X = (x);
            points[2].Y = (System.Int16) ((y - Local_iSize));
            points[3].X = (System.Int16) ((x + Local_iSize));
            points[3].Y = (y);

            ClientData.GlobalData.DrawingContext.DrawPolygon(polygon, 0, look, colors, ClientData, ClientData.PaintBuffer, GlobalContext);
        }

        #endregion  // DrawDiamondMarker

        #region Attribute GetText

        /// <summary>
        /// Always returns null.
        /// </summary>
        public virtual Char[] GetText(IGlobalContext GlobalContext)
        {
            __GlobalContext __globalContext = (__GlobalContext) GlobalContext;

            System.Char[] Local_arrRet = null;
            Local_arrRet = null;
            return Local_arrRet;
        }
        #endregion  // GetText

        #region Attribute GetTextProperties

        /// <summary>
        /// Copies Text.Format into the caller's font object, which must be a FontStruct or the cast
        /// throws. textFlags receives FontStyle bitwise-ORed with FontSize and masked to 32 bits,
        /// so overlapping bits merge. extra is left unchanged. Returns false.
        /// </summary>
        public virtual bool GetTextProperties(IVisuStructFont font, LongWrapper textFlags, LongWrapper extra,
            IGlobalContext GlobalContext)
        {
            System.Boolean Local_bRetVal = false;
            ((FontStruct) (object) font).__MOVE(Text.Format, GlobalContext);
            textFlags.value = ((Text.FontStyle | Text.FontSize) & 4294967295L);

            return Local_bRetVal;
        }

        #endregion  // GetTextProperties

        #region Attribute SetData

        /// <summary>
        /// Stores the variable and flag arrays by reference and sets Mode to count. Paint and
        /// ComputeChecksum index both arrays from 0 to Mode-1, so each needs at least count
        /// entries. Call this before SetSamples, because SetSamples can only lower Mode.
        /// </summary>
        public virtual void SetChannels(ITraceMgrVariable[] variables, System.Boolean[] flags, System.Int16 count,
            IGlobalContext GlobalContext)
        {
            Trace.Variables = variables;
            Trace.Mode = count;
            Trace.Flags = flags;
        }
        #endregion  // SetData

        #region Attribute Initialize

        /// <summary>
        /// Initializes the Drawing looks and turns Geometry into Region corner points with an
        /// inclusive lower-right corner: Left 10 with Width 100 gives a right edge of 109. Run it
        /// after the geometry values are set and before painting, hit testing or bounds queries,
        /// since all of them read Region.
        /// </summary>
        public virtual bool Initialize(IVisualisationIEC visualisation, IGlobalContext GlobalContext)
        {
            __GlobalContext __globalContext = (__GlobalContext) GlobalContext;
            System.Boolean Local_bRet = false;
            VisuPoint Local_ptLowerRight = new VisuPoint(GlobalContext);
            VisuPoint Local_ptUpperLeft = new VisuPoint(GlobalContext);
            Drawing.Initialize(GlobalContext);

            Local_ptUpperLeft.X = Geometry.Left;
            Local_ptUpperLeft.Y = Geometry.Top;
            Local_ptLowerRight.X = (System.Int16) ((Geometry.Left + Geometry.Width - 1));
            Local_ptLowerRight.Y = (System.Int16) ((Geometry.Top + Geometry.Height - 1));
            __globalContext.Visuelembase.RectangleToPoints(Local_ptUpperLeft, Local_ptLowerRight, Region, GlobalContext);

            return Local_bRet;
        }

        #endregion  // Initialize
        #region Method DrawWedgeMarker
        /// <summary>
        /// Draws four points: start shifted down by lineHeight, then x at that height, then x at
        /// start's height, then end. With start (0,30), end (9,30), lineHeight 5 and x 4, the
        /// points are (0,35), (4,35), (4,30) and (9,30).
        /// </summary>
        public virtual void DrawWedgeMarker(VisuElementProxy proxy, ColorsStruct colors, VisuPoint start, VisuPoint end, System.Int16 lineHeight, System.Int16 x,
            IGlobalContext GlobalContext)
        {
            colors = (ColorsStruct) colors.__getDeepCopy(GlobalContext);
            start = (VisuPoint) start.__getDeepCopy(GlobalContext);
            end = (VisuPoint) end.__getDeepCopy(GlobalContext);
            ElementLookStruct look = new ElementLookStruct(GlobalContext);
            VisuPoint[] points = null;
            ElementStateListStruct polygon = null;

            points = __ArrayCopy.__CREATE_1(new int[] {4}, GlobalContext);
            points[0] = new VisuPoint(GlobalContext);
            points[1] = new VisuPoint(GlobalContext);
            points[2] = new VisuPoint(GlobalContext);
            points[3] = new VisuPoint(GlobalContext);

            polygon = new ElementStateListStruct(GlobalContext);

            polygon.Flags = 4;
            polygon.Items = points;

            points[0].X = start.X;
            points[0].Y = (System.Int16) ((start.Y + lineHeight));
            points[1].X = (x);
            points[1].Y = (System.Int16) ((start.Y + lineHeight));
            points[2].X = (x);
            points[2].Y = (start.Y);
            points[3].X = end.X;
            points[3].Y = end.Y;

            ClientData.GlobalData.DrawingContext.DrawPolygon(polygon, 1, look, colors, ClientData, ClientData.PaintBuffer, GlobalContext);
        }
        #endregion // DrawWedgeMarker

        #region Method OnRefresh
        public virtual void OnRefresh(IGlobalContext GlobalContext)
        {
            //No functionality, because there are no button actions.
        }
        #endregion  // OnRefresh

        #region Attribute HandleInput

        /// <summary>
        /// Consumes no input and always returns false.
        /// </summary>
        public virtual bool HandleInput(IVisuStructEvent inputEvent, IGlobalContext GlobalContext)
        {
            System.Boolean Local_xRet = false;
            Local_xRet = false;
            return Local_xRet;
        }
        #endregion  // HandleInput

        #region Attribute ElementInfo

        /// <summary>
        /// Passes elementInfo, which must be a StructElementInfo, to the shared ReadAccessValue
        /// helper with all three flags false and returns its status. The function key and size
        /// outputs go only into locals.
        /// </summary>
        public virtual short ElementInfo(IVisu_StructElementInfo elementInfo, IGlobalContext GlobalContext)
        {
            __GlobalContext __globalContext = (__GlobalContext) GlobalContext;
            System.Int16 Local_iRet = 0;
            System.Int32 Local_iFuncKey = -1;
            System.Int16 Local_iRetVal = 0;
            ElementGeometry Local_rectSizeOut = new ElementGeometry(GlobalContext);
            IntWrapper aal = new IntWrapper(Local_iFuncKey);
            ElementGeometry aam = Local_rectSizeOut;
            Local_iRetVal = __globalContext.Visuelembase.ReadAccessValue((StructElementInfo) (object) elementInfo, false, false, false, aal, aam,
                GlobalContext);
            Local_iFuncKey = aal.value;
            Local_rectSizeOut = aam;
            Local_iRet = Local_iRetVal;
            return Local_iRet;
        }
        #endregion  // ElementInfo

        #region Attribute ComputeChecksum

        /// <summary>
        /// For each channel from 0 to Mode-1, folds four values into a 32-bit running value: the
        /// sample as an unsigned integer, the flag, the graph color and the graph type. ErrorCode
        /// is folded in last. With no sample array the per-channel loop is skipped, so changes to
        /// flags or variables alone leave the result unchanged.
        /// </summary>
        public virtual System.Int64 ComputeChecksum(IGlobalContext GlobalContext)
        {
            __GlobalContext __globalContext = (__GlobalContext) GlobalContext;
            System.Int64 Local_dwRet = 0;
            System.Int64 Local_dwData = 0;
            System.Int16 Local_iCount = 0;

            if (Trace.Samples != __globalContext.Visuelembase.Elements.Null)
            {
                Local_iCount = 0;
                for (; Local_iCount <= Trace.Mode - 1; Local_iCount += 1)
                {
                    // The float is converted to an unsigned integer before folding, so sample
                    // changes that convert to the same integer do not change the checksum.
                    Local_dwData = __ConversionFunctions.REAL_TO_UDINT((float) Trace.Samples[Local_iCount]) & 4294967295L;
                    Local_dwRet = __globalContext.Visuelembase.VisuFctAddChecksum(
                        Local_dwRet, Local_dwData, GlobalContext
                        ) & 4294967295L;
                    Local_dwData = __ConversionFunctions.BOOL_TO_UDINT(Trace.Flags[Local_iCount]) & 4294967295L;
                    Local_dwRet = __globalContext.Visuelembase.VisuFctAddChecksum(
                        Local_dwRet, Local_dwData, GlobalContext
                        ) & 4294967295L;
                    Local_dwData =
                        __ConversionFunctions.DINT_TO_UDINT(Trace.Variables[Local_iCount].GetGraphColor(GlobalContext)) &
                        4294967295L;
                    Local_dwRet = __globalContext.Visuelembase.VisuFctAddChecksum(
                        Local_dwRet, Local_dwData, GlobalContext
                        ) & 4294967295L;
                    Local_dwData = __ConversionFunctions.INT_TO_UDINT(Trace.Variables[Local_iCount].GetGraphType(GlobalContext)) &
                                   4294967295L;
                    Local_dwRet = __globalContext.Visuelembase.VisuFctAddChecksum(
                        Local_dwRet, Local_dwData, GlobalContext
                        ) & 4294967295L;
                }
            }

            Local_dwRet = __globalContext.Visuelembase.VisuFctAddChecksum(Local_dwRet, ErrorCode, GlobalContext);
            return Local_dwRet;
        }
        #endregion  // ComputeChecksum

        #region Attribute GetUpdateRects

        /// <summary>
        /// Compares the current checksum with the value stored in this element's slot of
        /// ClientData.ElementList. When they differ, it queues a repaint rectangle and stores the
        /// new checksum, so a later call with unchanged data adds nothing. Returns false.
        /// </summary>
        public virtual bool GetUpdateRects(System.Int16 elementIndex, IGlobalContext GlobalContext)
        {
            __GlobalContext __globalContext = (__GlobalContext) GlobalContext;
            System.Boolean Local_bRet = false;
            BindingSlot Local_klass = null;
            VisuRectangle Local_rectNewArea = new VisuRectangle(GlobalContext);
            System.Boolean Local_bAvl = false;
            VisuRectangle Local_rectUnion = new VisuRectangle(GlobalContext);
            System.Int64 Local_dwChecksum = 0;
            ElementLookStruct Local_rgbInfo = new ElementLookStruct(GlobalContext);

            // Returns before ElementList is indexed when the helper rejects elementIndex against
            // the client counter.
            if (!(__globalContext.Visuelembase.CheckElemIndexAccess(elementIndex, __globalContext.Visuelembase.Clients.Counter, GlobalContext)))
            {
                return Local_bRet;
            }


            Local_dwChecksum = ComputeChecksum(GlobalContext) & 4294967295L;
            /* get client element */
            Local_klass = ClientData.ElementList.Items[elementIndex];
            // The slot's Index field holds the checksum from the last queued repaint.
            if (Local_dwChecksum != Local_klass.Index)
            {
                // If the drawing context provides a clip rectangle, the new area is later
                // intersected with it.
                if (ClientData.GlobalData.DrawingContext.ClipToRegion(Local_rectUnion, GlobalContext))
                {
                    Local_bAvl = true;
                }

                // The area starts as the bounds of a clone of Region.
                Local_rectNewArea = __globalContext.Visuelembase.ComputeQuadBounds(ClientData.GlobalData.DrawingContext.CloneShape(Region, GlobalContext),
                    GlobalContext);

                /* increase a little bit the size to avoid defect lines */
                __globalContext.Visuelembase.InflateBox(Local_rectNewArea, 0, GlobalContext);

                if (Local_bAvl)
                {
                    Local_rectNewArea = __globalContext.Visuelembase.IntersectRectangles(Local_rectNewArea, Local_rectUnion,
                        GlobalContext);
                }

                Local_rgbInfo = (ElementLookStruct) Drawing.GetStartCopy(GlobalContext).__getDeepCopy(GlobalContext);
                // Enlarges the area by the Style of the start look before adding it to the frame's
                // update list.
                __globalContext.Visuelembase.InflateBox(Local_rectNewArea, Local_rgbInfo.Style, GlobalContext);

                ClientData.GlobalData.CurrentUpdateRects.AddRectangle(Local_rectNewArea, GlobalContext);
                // Stored only after AddRectangle returns, so if that call throws, the old checksum
                // stays and the change is detected again next time.
                Local_klass.Index = Local_dwChecksum & 4294967295L;
            }
            return Local_bRet;
        }
        #endregion  // GetUpdateRects
    }
}
