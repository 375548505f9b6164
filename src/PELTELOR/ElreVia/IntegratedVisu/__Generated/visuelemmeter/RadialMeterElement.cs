/*
 * Implements a radial meter whose marker sits on an arc and can be dragged with the pointer to
 * write a new value. Input runs from HandleInput through a hit test on the arc's part of the
 * template geometry, then ComputeAngle, an unwrap across the gap outside the arc, ValueFromAngle
 * and an end-stop clamp, before ValueBinding.SetValue stores the result. Drawing goes through
 * DrawDialByStyle, which picks the square or the pointer marker from the State field. Each marker
 * either only measures its bounds into CurrentRect or paints. State also supplies the start and
 * end angles that the hit test and the unwrap both read.
 */
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter {
    
    
    /// <summary>
    /// Radial meter element built on MeterElement7. The start angle, end angle, dial style and mask
    /// it reports all come from its own State field, and it takes part in container traversal
    /// through VisitContainer.
    /// </summary>
    public class RadialMeterElement : MeterElement7, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuContainerVisitor {
        
        /// <summary>
        /// Command state for the drag gesture. HandleInput passes it each pointer event together
        /// with the hit-test result, and writes a value only while it reports Pending. __init
        /// creates it with WasSet already true.
        /// </summary>
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.CommandState Pointer;
        
        /// <summary>
        /// Value the meter shows and edits. GetNormalizedValue reads it and HandleInput writes it.
        /// IsDynamicRange and HandleInput treat it as absent when it is the
        /// Visuelembase.Elements.Null reference. __init sets it to null.
        /// </summary>
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineValueElement ValueBinding;
        
        /// <summary>
        /// Angle settings: MaxAngle is returned as the start angle, MinAngle as the end angle,
        /// Position as the dial style and Mask by GetZeroLong.
        /// </summary>
        public AngleRange State;
        
        /// <summary>
        /// Runs the base constructor and then Reset, which rebuilds this class's fields through
        /// __init. A new element therefore starts with a fresh Pointer and State and with
        /// ValueBinding set to null.
        /// </summary>
        public RadialMeterElement(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)  : 
                base(GlobalContext) {
            __GlobalContext __currGlobContext__ = ((__GlobalContext)(GlobalContext));
            this.Reset(false, false, GlobalContext);
        }
        
        /// <summary>
        /// base.__init runs first, so the inherited fields are set before the three fields of this
        /// class are created.
        /// </summary>
        public override void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            base.__init(GlobalContext);
            __GlobalContext __currGlobContext__ = ((__GlobalContext)(GlobalContext));
            this.Pointer = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.CommandState(GlobalContext);
            this.Pointer.WasSet = true;
            this.ValueBinding = null;
            this.State = new AngleRange(GlobalContext);
        }
        
        /// <summary>
        /// Builds a new element, whose constructor already runs Reset, and then overwrites its
        /// fields from this instance with __MOVE. The nested structures that __MOVE deep-copies are
        /// therefore not shared with the source.
        /// </summary>
        public override object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            __GlobalContext __currGlobContext__ = ((__GlobalContext)(GlobalContext));
            RadialMeterElement __copyItem__ = new RadialMeterElement(GlobalContext);
            __copyItem__.__MOVE(this, GlobalContext);
            return __copyItem__;
        }
        
        /// <summary>
        /// Copies the fields of another RadialMeterElement into this one; the cast throws
        /// InvalidCastException if obj is another type. Nested structures are deep-copied through
        /// __getDeepCopy, and the four string fields are moved into the existing strings. Scalar
        /// fields, and fields such as ClientData, VisualisationContext, SelfElement and
        /// CursorStateRef, are assigned directly. The drag latches HasSurround and ForceUpdate are
        /// copied as well, so a copy taken mid-drag keeps its end-stop state.
        /// </summary>
        public override void __MOVE(object obj, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            RadialMeterElement sourceStr = ((RadialMeterElement)(obj));
            this.ElementKind = sourceStr.ElementKind;
            this.Geometry = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry)(sourceStr.Geometry.__getDeepCopy(GlobalContext)));
            this.LinePen = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct)(sourceStr.LinePen.__getDeepCopy(GlobalContext)));
            this.FillStyle = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct)(sourceStr.FillStyle.__getDeepCopy(GlobalContext)));
            this.ScaleLineStyle = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct)(sourceStr.ScaleLineStyle.__getDeepCopy(GlobalContext)));
            this.NeedleStyle = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct)(sourceStr.NeedleStyle.__getDeepCopy(GlobalContext)));
            this.BaseStyle = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct)(sourceStr.BaseStyle.__getDeepCopy(GlobalContext)));
            this.PrintFormat.__MOVE(sourceStr.PrintFormat);
            this.UnitText.__MOVE(sourceStr.UnitText);
            this.MinLabel = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementTextsStruct)(sourceStr.MinLabel.__getDeepCopy(GlobalContext)));
            this.MaxLabel = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementTextsStruct)(sourceStr.MaxLabel.__getDeepCopy(GlobalContext)));
            this.CenterX = ((float)(sourceStr.CenterX));
            this.CenterY = ((float)(sourceStr.CenterY));
            this.ScaleFactor = ((float)(sourceStr.ScaleFactor));
            this.TickCount = sourceStr.TickCount;
            this.MinorTickCount = sourceStr.MinorTickCount;
            this.TickStep = ((float)(sourceStr.TickStep));
            this.MinorTickStep = ((float)(sourceStr.MinorTickStep));
            this.ValueStep = ((float)(sourceStr.ValueStep));
            this.Pivot = ((MeterPoint)(sourceStr.Pivot.__getDeepCopy(GlobalContext)));
            this.ArcInnerRadius = sourceStr.ArcInnerRadius;
            this.ArcOuterRadius = sourceStr.ArcOuterRadius;
            this.NeedlePosition = ((MeterPolar)(sourceStr.NeedlePosition.__getDeepCopy(GlobalContext)));
            this.ScaleLabelStart = ((MeterCircle)(sourceStr.ScaleLabelStart.__getDeepCopy(GlobalContext)));
            this.ScaleLabelEnd = ((MeterCircle)(sourceStr.ScaleLabelEnd.__getDeepCopy(GlobalContext)));
            this.CurrentValue = sourceStr.CurrentValue;
            this.DrawBuffer = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateListStruct)(sourceStr.DrawBuffer.__getDeepCopy(GlobalContext)));
            this.Config = ((MeterSettings)(sourceStr.Config.__getDeepCopy(GlobalContext)));
            this.NeedsRedraw = sourceStr.NeedsRedraw;
            this.ClientData = sourceStr.ClientData;
            this.Bounds = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct)(sourceStr.Bounds.__getDeepCopy(GlobalContext)));
            this.CurrentText.__MOVE(sourceStr.CurrentText);
            this.ValueSource = ((MeterElement8)(sourceStr.ValueSource.__getDeepCopy(GlobalContext)));
            this.TextWriter = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.RealFormattedText)(sourceStr.TextWriter.__getDeepCopy(GlobalContext)));
            this.IsStaticState = sourceStr.IsStaticState;
            this.VisualisationContext = sourceStr.VisualisationContext;
            this.ElementCursor = sourceStr.ElementCursor;
            this.OffsetY = sourceStr.OffsetY;
            this.OffsetX = sourceStr.OffsetX;
            this.CurrentRect = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle)(sourceStr.CurrentRect.__getDeepCopy(GlobalContext)));
            this.PreviousRect = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle)(sourceStr.PreviousRect.__getDeepCopy(GlobalContext)));
            this.RepaintPending = sourceStr.RepaintPending;
            this.HasSurround = sourceStr.HasSurround;
            this.ForceUpdate = sourceStr.ForceUpdate;
            this.NeedleHighlight = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct)(sourceStr.NeedleHighlight.__getDeepCopy(GlobalContext)));
            this.NeedleArea = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct)(sourceStr.NeedleArea.__getDeepCopy(GlobalContext)));
            this.RectChanged = sourceStr.RectChanged;
            this.FlagTrue = sourceStr.FlagTrue;
            this.LastText.__MOVE(sourceStr.LastText);
            this.ReservedLong = sourceStr.ReservedLong;
            this.CursorStateRef = sourceStr.CursorStateRef;
            this.ClientRegistration = sourceStr.ClientRegistration;
            this.PreviousValue = ((float)(sourceStr.PreviousValue));
            this.CurrentValueFloat = ((float)(sourceStr.CurrentValueFloat));
            this.ZoomChanged = sourceStr.ZoomChanged;
            this.ValueFlags = sourceStr.ValueFlags;
            this.SelfElement = sourceStr.SelfElement;
            this.InitPhase = sourceStr.InitPhase;
            this.TemplateGeometry = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry)(sourceStr.TemplateGeometry.__getDeepCopy(GlobalContext)));
            this.Settings = ((MeterSettings)(sourceStr.Settings.__getDeepCopy(GlobalContext)));
            this.DimensionsSource = ((MeterLabels)(sourceStr.DimensionsSource.__getDeepCopy(GlobalContext)));
            this.ScaleDataSource = ((MeterContainer)(sourceStr.ScaleDataSource.__getDeepCopy(GlobalContext)));
            // The drag state and the angle settings are deep-copied. ValueBinding is a reference
            // assigned as it is, so the source and the copy write to the same binding.
            this.Pointer = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.CommandState)(sourceStr.Pointer.__getDeepCopy(GlobalContext)));
            this.ValueBinding = sourceStr.ValueBinding;
            this.State = ((AngleRange)(sourceStr.State.__getDeepCopy(GlobalContext)));
        }
        
        /// <summary>
        /// Ignores both flags, always reinitialises through __init and returns false.
        /// </summary>
        public override bool Reset(bool initRetains, bool inCopyCode, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            this.__init(GlobalContext);
            bool result;
            result = false;
            return result;
        }
        
        /// <summary>
        /// The start angle is State.MaxAngle, so the start is the larger of the two arc angles.
        /// HandleInput's quadrant tests, such as start 90 with end 0, rely on this order.
        /// </summary>
        public override short GetStartAngle(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            short result;
            result = 0;
            short angle;
            angle = 0;
            angle = this.State.MaxAngle;
            result = angle;
            return result;
        }
        
        /// <summary>
        /// Releases nothing and always returns false.
        /// </summary>
        public override bool ReleaseClientData(bool inCopyCode, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            bool result;
            result = false;
            return result;
        }
        
        /// <summary>
        /// Draws a triangular needle tip at the given angle, or with calculateOnly only measures it
        /// into CurrentRect. DrawBuffer.Flags serves as the running point count. It is reset to 0,
        /// handed to each AddPoint through a ShortWrapper and written back afterwards. The bounding
        /// loop reads it as the number of points.
        /// </summary>
        public virtual bool DrawPointerMarker(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElement painter, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementProxy proxy, short length, float angle, bool calculateOnly, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            __GlobalContext __currGlobContext__ = ((__GlobalContext)(GlobalContext));
            bool result;
            result = false;
            MeterPolar polar;
            polar = new MeterPolar(GlobalContext);
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct look;
            look = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct(GlobalContext);
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct colors;
            colors = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct(GlobalContext);
            short halfSize;
            halfSize = 0;
            PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint[] points;
            points = __currGlobContext__.Visuelemmeter.MeterTickTable.Ticks;
            short index = 0;
            short minX = 0;
            short minY = 0;
            short maxX = 0;
            short maxY = 0;
            // halfSize is one twentieth of the smaller side of TemplateGeometry, using integer
            // division. A 200 by 120 template gives 6.
            if (this.TemplateGeometry.Height < this.TemplateGeometry.Width) {
                halfSize = ((short)(this.TemplateGeometry.Height / 20));
            }
            else {
                halfSize = ((short)(this.TemplateGeometry.Width / 20));
            }
            // Cutting halfSize off the length first means that, at a scale percent of 100, the tip
            // lands exactly at the length passed in, since the tip reaches halfSize beyond the
            // scaled length.
            length -= halfSize;
            this.DrawBuffer.Flags = 0;
            // First base corner sits at the scaled length minus halfSize, turned 0.05 below the
            // marker angle. With a length of 94 after the cut, a scale percent of 100 and halfSize
            // 6, the radius is 9400 / 100 - 6 = 88.
            polar.SetPolar(((float)(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.REAL_TO_INT(length * this.GetScalePercent(GlobalContext)) / 100 - halfSize)), (angle - 0.05f), GlobalContext);
            PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper count1 = new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper();
            count1.value = this.DrawBuffer.Flags;
            polar.AddPoint(points, this.Pivot, count1, GlobalContext);
            this.DrawBuffer.Flags = count1.value;
            // Second base corner has the same radius and is turned 0.05 above the angle. Together
            // the two corners form the base of the triangle.
            polar.SetPolar(((float)(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.REAL_TO_INT(length * this.GetScalePercent(GlobalContext)) / 100 - halfSize)), (angle + 0.05f), GlobalContext);
            PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper count2 = new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper();
            count2.value = this.DrawBuffer.Flags;
            polar.AddPoint(points, this.Pivot, count2, GlobalContext);
            this.DrawBuffer.Flags = count2.value;
            // Tip of the triangle lies on the marker angle itself, halfSize beyond the scaled
            // length: 94 + 6 = 100 in the example above.
            polar.SetPolar(((float)(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.REAL_TO_INT(length * this.GetScalePercent(GlobalContext)) / 100 + halfSize)), angle, GlobalContext);
            PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper count3 = new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper();
            count3.value = this.DrawBuffer.Flags;
            polar.AddPoint(points, this.Pivot, count3, GlobalContext);
            this.DrawBuffer.Flags = count3.value;
            // In measure mode, Items[0] seeds the box and the loop widens it over every further
            // point counted in DrawBuffer.Flags.
            if (calculateOnly) {
                minX = this.DrawBuffer.Items[0].X;
                minY = this.DrawBuffer.Items[0].Y;
                maxX = this.DrawBuffer.Items[0].X;
                maxY = this.DrawBuffer.Items[0].Y;
                for (index = 1; index <= this.DrawBuffer.Flags - 1; index++) {
                    minX = System.Math.Min(minX, this.DrawBuffer.Items[index].X);
                    minY = System.Math.Min(minY, this.DrawBuffer.Items[index].Y);
                    maxX = System.Math.Max(maxX, this.DrawBuffer.Items[index].X);
                    maxY = System.Math.Max(maxY, this.DrawBuffer.Items[index].Y);
                }
                this.CurrentRect.TopLeft.X = minX;
                this.CurrentRect.TopLeft.Y = minY;
                this.CurrentRect.BottomRight.X = maxX;
                this.CurrentRect.BottomRight.Y = maxY;
                // Bottom-right is pushed out by 2 on both axes beyond the extreme points.
                this.CurrentRect.BottomRight.X = ((short)(this.CurrentRect.BottomRight.X + 2));
                this.CurrentRect.BottomRight.Y = ((short)(this.CurrentRect.BottomRight.Y + 2));
            }
            else {
                // colors starts as a copy of BaseStyle, and for ElementKind 8 both passes paint in
                // those colors unchanged. Other kinds derive the outline and fill with ColorAdd
                // offsets of 32 and 64 from the base background. The & 4294967295L keeps only the
                // low 32 bits of each color.
                colors = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct)(this.BaseStyle.__getDeepCopy(GlobalContext)));
                if (!(this.ElementKind == 8)) {
                    colors.Foreground = __currGlobContext__.Visuelembase.ColorAdd(this.BaseStyle.Background, 32, GlobalContext) & 4294967295L;
                    colors.Background = __currGlobContext__.Visuelembase.ColorAdd(this.BaseStyle.Background, 64, GlobalContext) & 4294967295L;
                }
                // Outer triangle is drawn with a default ElementLookStruct. DrawBuffer.Flags is
                // then reset, so the inner triangle starts from a point count of zero.
                painter.DrawCurve(this.DrawBuffer, 0, look, colors, true, false, this.ClientData, proxy, GlobalContext);
                this.DrawBuffer.Flags = 0;
                // Inner triangle is narrower (plus or minus 0.03 instead of 0.05) and its tip one
                // unit shorter, so it lies inside the outer one and is painted over it.
                polar.SetPolar(((float)(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.REAL_TO_INT(length * this.GetScalePercent(GlobalContext)) / 100 - halfSize)), (angle - 0.03f), GlobalContext);
                PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper count4 = new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper();
                count4.value = this.DrawBuffer.Flags;
                polar.AddPoint(points, this.Pivot, count4, GlobalContext);
                this.DrawBuffer.Flags = count4.value;
                polar.SetPolar(((float)(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.REAL_TO_INT(length * this.GetScalePercent(GlobalContext)) / 100 - halfSize)), (angle + 0.03f), GlobalContext);
                PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper count5 = new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper();
                count5.value = this.DrawBuffer.Flags;
                polar.AddPoint(points, this.Pivot, count5, GlobalContext);
                this.DrawBuffer.Flags = count5.value;
                polar.SetPolar(((float)(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.REAL_TO_INT(length * this.GetScalePercent(GlobalContext)) / 100 + halfSize - 1)), angle, GlobalContext);
                PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper count6 = new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper();
                count6.value = this.DrawBuffer.Flags;
                polar.AddPoint(points, this.Pivot, count6, GlobalContext);
                this.DrawBuffer.Flags = count6.value;
                // Inner pass uses ColorAdd 64 for the outline and the plain base background as the
                // fill, unless ElementKind is 8.
                if (!(this.ElementKind == 8)) {
                    colors.Foreground = __currGlobContext__.Visuelembase.ColorAdd(this.BaseStyle.Background, 64, GlobalContext) & 4294967295L;
                    colors.Background = this.BaseStyle.Background & 4294967295L;
                }
                painter.DrawCurve(this.DrawBuffer, 0, look, colors, true, false, this.ClientData, proxy, GlobalContext);
            }
            return result;
        }
        
        /// <summary>
        /// True when a value is bound, that is, when ValueBinding is not the Elements.Null
        /// reference. The object casts make this a reference comparison.
        /// </summary>
        public override bool IsDynamicRange(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            __GlobalContext __currGlobContext__ = ((__GlobalContext)(GlobalContext));
            bool result;
            result = false;
            result = !((object)this.ValueBinding == __currGlobContext__.Visuelembase.Elements.Null);
            return result;
        }
        
        /// <summary>
        /// Returns the text of StyleKeys.PotentiometerScaleKey, moved into a new string through a
        /// local.
        /// </summary>
        public override PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString GetHintText(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            __GlobalContext __currGlobContext__ = ((__GlobalContext)(GlobalContext));
            PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString result;
            result = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString();
            PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString hintText;
            hintText = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString();
            hintText.__MOVE(__currGlobContext__.Visuelemmeter.StyleKeys.PotentiometerScaleKey);
            result.__MOVE(hintText);
            return result;
        }
        
        /// <summary>
        /// End angle is State.MinAngle, the smaller arc angle. It may be 0 or negative, a case the
        /// unwrap in HandleInput handles.
        /// </summary>
        public override short GetEndAngle(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            short result;
            result = 0;
            short angle;
            angle = 0;
            angle = this.State.MinAngle;
            result = angle;
            return result;
        }
        
        /// <summary>
        /// Turns a pointer event on the arc into a new bound value. Events that are not pointer
        /// events return false at once. Otherwise the event position is mapped through the drawing
        /// context and hit-tested against the arc's part of the template, and the result is handed
        /// to Pointer. If Pointer accepts the event and is Pending, and a value is bound, the
        /// position is converted to a value and stored.
        /// </summary>
        public override bool HandleInput(PELTELOR.ElreVia.VisuGenerated.IVisuStructEvent visuEvent, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            __GlobalContext __currGlobContext__ = ((__GlobalContext)(GlobalContext));
            bool result;
            result = false;
            PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint point;
            point = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct hitRect;
            hitRect = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
            float angle;
            angle = 0f;
            float newValue;
            newValue = 0f;
            float limitAngle;
            limitAngle = 0f;
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry hitGeometry;
            hitGeometry = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry(GlobalContext);
            bool isInside;
            isInside = false;
            if (!__currGlobContext__.Visuelembase.IsPointerEvent(((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent)(visuEvent)), GlobalContext)) {
                return result;
            }
            point = __currGlobContext__.Visuelembase.GetEventPosition(((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent)(visuEvent)), GlobalContext);
            point = this.ClientData.GlobalData.DrawingContext.TransformPoint(point, GlobalContext);
            // hitGeometry starts as a copy of the full template. For the listed quarter and half
            // arcs it is narrowed to the part of the box holding the arc. Angle 90 points toward
            // smaller y, the top of the box, matching ComputeAngle.
            hitGeometry = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry)(this.TemplateGeometry.__getDeepCopy(GlobalContext)));
            result = false;
            // Start 90 with end 0 keeps the top-right quarter: width and height are halved and the
            // left edge moves right by the new width. A 200 by 200 box at left 0 becomes 100 by
            // 100 at left 100.
            if (this.GetStartAngle(GlobalContext) == 90 && this.GetEndAngle(GlobalContext) == 0) {
                hitGeometry.Width = ((short)(hitGeometry.Width / 2));
                hitGeometry.Height = ((short)(hitGeometry.Height / 2));
                hitGeometry.Left = ((short)(hitGeometry.Left + hitGeometry.Width));
            }
            else {
                // Start 180 with end 90 keeps the top-left quarter, so halving the size is enough.
                if (this.GetStartAngle(GlobalContext) == 180 && this.GetEndAngle(GlobalContext) == 90) {
                    hitGeometry.Width = ((short)(hitGeometry.Width / 2));
                    hitGeometry.Height = ((short)(hitGeometry.Height / 2));
                }
                else {
                    // Start 270 with end 180 keeps the bottom-left quarter: the top moves down by
                    // the new height.
                    if (this.GetStartAngle(GlobalContext) == 270 && this.GetEndAngle(GlobalContext) == 180) {
                        hitGeometry.Width = ((short)(hitGeometry.Width / 2));
                        hitGeometry.Height = ((short)(hitGeometry.Height / 2));
                        hitGeometry.Top = ((short)(hitGeometry.Top + hitGeometry.Height));
                    }
                    else {
                        // Start 360 with end 270 keeps the bottom-right quarter: both the left
                        // edge and the top move.
                        if (this.GetStartAngle(GlobalContext) == 360 && this.GetEndAngle(GlobalContext) == 270) {
                            hitGeometry.Width = ((short)(hitGeometry.Width / 2));
                            hitGeometry.Height = ((short)(hitGeometry.Height / 2));
                            hitGeometry.Left = ((short)(hitGeometry.Left + hitGeometry.Width));
                            hitGeometry.Top = ((short)(hitGeometry.Top + hitGeometry.Height));
                        }
                        else {
                            // Start 360 with end 180 keeps the bottom half at full width.
                            if (this.GetStartAngle(GlobalContext) == 360 && this.GetEndAngle(GlobalContext) == 180) {
                                hitGeometry.Height = ((short)(hitGeometry.Height / 2));
                                hitGeometry.Top = ((short)(hitGeometry.Top + hitGeometry.Height));
                            }
                            else {
                                // Start 270 with end 90 keeps the left half at full height.
                                if (this.GetStartAngle(GlobalContext) == 270 && this.GetEndAngle(GlobalContext) == 90) {
                                    hitGeometry.Width = ((short)(hitGeometry.Width / 2));
                                }
                                else {
                                    // Start 90 with end -90 keeps the right half. Any other range
                                    // keeps the full template.
                                    if (this.GetStartAngle(GlobalContext) == 90 && this.GetEndAngle(GlobalContext) == -90) {
                                        hitGeometry.Width = ((short)(hitGeometry.Width / 2));
                                        hitGeometry.Left = ((short)(hitGeometry.Left + hitGeometry.Width));
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Narrowed box becomes a rectangle, and the transformed pointer position is tested
            // against it as a circle segment.
            this.GetRectangle(hitGeometry, hitRect, GlobalContext);
            isInside = __currGlobContext__.Visuelembase.IsPointInCircleSegment(point, hitRect, GlobalContext);
            // Pointer is called for every pointer event, inside the segment or not. The method's
            // result is still forced to false for a point outside.
            result = this.Pointer.HandleCommand(isInside, ((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent)(visuEvent)), GlobalContext);
            if (!isInside) {
                result = false;
            }
            if (result && this.Pointer.Pending && (object)this.ValueBinding != __currGlobContext__.Visuelembase.Elements.Null) {
                // ComputeAngle yields 0 up to below 360. The two checks below move an angle that
                // falls in the gap outside the arc past the nearer end, so the clamp pins it to
                // that end.
                angle = this.ComputeAngle(point, GlobalContext);
                // For a start of 360 or more, angles up to the middle of the gap past the start
                // get 360 added; the gap is halved with integer division. With start 360 and end
                // 180 the gap is 180 and the limit is 0 + 90 = 90, so a pointer at 45 becomes 405,
                // beyond the start.
                if (!(this.GetStartAngle(GlobalContext) < 360)) {
                    limitAngle = this.GetStartAngle(GlobalContext) - 360 + (360 - (this.GetStartAngle(GlobalContext) - this.GetEndAngle(GlobalContext))) / 2;
                    if (angle <= limitAngle) {
                        angle = angle + 360f;
                    }
                }
                // For an end of 0 or below, angles from the middle of the gap onward get 360
                // subtracted. With start 90 and end -90 the limit is 270 - 90 = 180, so a pointer
                // at 270 becomes -90, the end angle itself.
                if (!(this.GetEndAngle(GlobalContext) > 0)) {
                    limitAngle = 360 + this.GetEndAngle(GlobalContext) - (360 - (this.GetStartAngle(GlobalContext) - this.GetEndAngle(GlobalContext))) / 2;
                    if (angle >= limitAngle) {
                        angle = angle - 360f;
                    }
                }
                newValue = this.ValueFromAngle(angle, GlobalContext);
                // A value strictly inside the range clears both end-stop latches. HasSurround pins
                // the value to MaxValue, and ForceUpdate pins it to Settings.Value, the lower end.
                if (this.Settings.Value < newValue && newValue < this.Settings.MaxValue) {
                    this.ForceUpdate = false;
                    this.HasSurround = false;
                }
                // Reaching MaxValue latches HasSurround. While it is latched, every later value
                // stays at MaxValue, even one that wraps below the lower end, until a value inside
                // the range clears it. With a range of 0 to 100, dragging to 110 gives 100, a
                // following -5 still gives 100, and 40 clears the latch and gives 40.
                if ((newValue >= this.Settings.MaxValue || this.HasSurround) && !this.ForceUpdate) {
                    newValue = ((float)(this.Settings.MaxValue));
                    this.HasSurround = true;
                }
                else {
                    // Lower end works the same way: reaching Settings.Value latches ForceUpdate,
                    // which holds the value there until it is cleared. This check is skipped while
                    // HasSurround is latched.
                    if ((newValue <= this.Settings.Value || this.ForceUpdate) && !this.HasSurround) {
                        newValue = ((float)(this.Settings.Value));
                        this.ForceUpdate = true;
                    }
                }
                this.ValueBinding.SetValue(newValue, GlobalContext);
            }
            return result;
        }
        
        /// <summary>
        /// Returns the pointer's angle around Pivot in degrees, counter-clockwise from the +x
        /// direction with smaller y as up, in the range 0 up to below 360. A point straight above
        /// gives 90. A point straight below gives 270, and so does a point on the pivot itself.
        /// </summary>
        public virtual float ComputeAngle(PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint point, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            __GlobalContext __currGlobContext__ = ((__GlobalContext)(GlobalContext));
            point = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint)(point.__getDeepCopy(GlobalContext)));
            float result;
            result = 0f;
            float slope;
            slope = 0f;
            float radians;
            radians = 0f;
            float degrees;
            degrees = 0f;
            if (this.Pivot.GetX(GlobalContext) == point.X) {
                if (point.Y < this.Pivot.GetY(GlobalContext)) {
                    result = 90f;
                }
                else {
                    result = 270f;
                }
            }
            else {
                // Slope is the pivot minus the point on both axes. For a pivot at (0,0) and a
                // point at (10,-10), above and to the right, it is 10 / -10 = -1, and atan gives
                // -45 degrees.
                slope = ((float)(this.Pivot.GetY(GlobalContext) - point.Y)) / (this.Pivot.GetX(GlobalContext) - point.X);
                radians = ((float)(System.Math.Atan(slope)));
                // Converts radians to degrees through StyleDefaults.Pi.
                degrees = ((float)(radians / __currGlobContext__.Visuelemmeter.StyleDefaults.Pi * 180f));
                // Right of the pivot and not below it, the angle is negated: -45 becomes 45. A
                // point level with the pivot on the right gives 0.
                if (point.X > this.Pivot.GetX(GlobalContext) && point.Y <= this.Pivot.GetY(GlobalContext)) {
                    degrees = -degrees;
                }
                else {
                    // Right of the pivot and below it: (10,10) gives a slope of 1, which is 45
                    // degrees, and 360 - 45 = 315.
                    if (point.X > this.Pivot.GetX(GlobalContext) && point.Y > this.Pivot.GetY(GlobalContext)) {
                        degrees = 360f - degrees;
                    }
                    else {
                        // Left of the pivot, 100 + 80 is 180, so the result is 180 minus the atan
                        // angle. (-10,-10) gives 135 and (-10,10) gives 225.
                        if (point.X < this.Pivot.GetX(GlobalContext)) {
                            degrees = ((float)(100.0 - degrees + 80.0));
                        }
                    }
                }
                result = degrees;
            }
            return result;
        }
        
        /// <summary>
        /// Chooses the marker from GetDialStyle: 6 draws the square marker, 7 the pointer marker,
        /// and any other style draws nothing. Always returns false.
        /// </summary>
        public override bool DrawDialByStyle(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElement painter, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementProxy proxy, bool calculateOnly, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            bool result;
            result = false;
            short markerLength;
            markerLength = 0;
            float markerAngle;
            markerAngle = 0f;
            // Marker length is 97 percent of ArcInnerRadius, truncated, so a radius of 100 gives
            // 97. The angle comes from ScaleToPixels applied to CurrentValue.
            markerLength = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DINT_TO_INT(((int)(this.ArcInnerRadius * 0.97)));
            markerAngle = ((float)(this.ScaleToPixels(this.CurrentValue, GlobalContext)));
            if (this.GetDialStyle(GlobalContext) == 6) {
                this.DrawRectMarker(painter, proxy, markerLength, markerAngle, calculateOnly, GlobalContext);
            }
            else {
                if (this.GetDialStyle(GlobalContext) == 7) {
                    this.DrawPointerMarker(painter, proxy, markerLength, markerAngle, calculateOnly, GlobalContext);
                }
            }
            return result;
        }
        
        /// <summary>
        /// Returns the bound value read from ValueBinding and cast to float.
        /// </summary>
        public override float GetNormalizedValue(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            float result;
            result = 0f;
            result = ((float)(this.ValueBinding.GetValue(GlobalContext)));
            return result;
        }
        
        /// <summary>
        /// Draws an ellipse inside a small square centred on the marker point, or with
        /// calculateOnly only records the square's box. halfSize is one fortieth of the smaller
        /// template side, so a 200 by 120 template gives 3 and a 6 by 6 square.
        /// </summary>
        public virtual bool DrawRectMarker(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElement painter, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementProxy proxy, short length, float angle, bool calculateOnly, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            __GlobalContext __currGlobContext__ = ((__GlobalContext)(GlobalContext));
            bool result;
            result = false;
            MeterPolar polar;
            polar = new MeterPolar(GlobalContext);
            PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint markerPoint;
            markerPoint = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct corners;
            corners = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct look;
            look = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct(GlobalContext);
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct colors;
            colors = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct(GlobalContext);
            short halfSize;
            halfSize = 0;
            PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle previousRect;
            previousRect = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle(GlobalContext);
            if (this.TemplateGeometry.Height < this.TemplateGeometry.Width) {
                halfSize = ((short)(this.TemplateGeometry.Height / 40));
            }
            else {
                halfSize = ((short)(this.TemplateGeometry.Width / 40));
            }
            length -= halfSize;
            polar.SetAngle(angle, GlobalContext);
            // Radius is the shortened length scaled by GetScalePercent over 100; unlike the
            // pointer marker, it is not passed through REAL_TO_INT.
            polar.SetRadius(length * this.GetScalePercent(GlobalContext) / 100, GlobalContext);
            markerPoint = polar.ProjectPoint(this.Pivot, GlobalContext);
            // Corners run clockwise from top-left: entry 0 is top-left, 1 top-right, 2
            // bottom-right and 3 bottom-left.
            corners.Entries[0].X = ((short)(markerPoint.X - halfSize));
            corners.Entries[0].Y = ((short)(markerPoint.Y - halfSize));
            corners.Entries[1].X = ((short)(markerPoint.X + halfSize));
            corners.Entries[1].Y = ((short)(markerPoint.Y - halfSize));
            corners.Entries[2].X = ((short)(markerPoint.X + halfSize));
            corners.Entries[2].Y = ((short)(markerPoint.Y + halfSize));
            corners.Entries[3].X = ((short)(markerPoint.X - halfSize));
            corners.Entries[3].Y = ((short)(markerPoint.Y + halfSize));
            if (calculateOnly) {
                // Old CurrentRect is saved before CurrentRect becomes the square with its
                // bottom-right pushed out by 1. Only when the box actually moved does PreviousRect
                // take the old box, so it keeps the last different position.
                previousRect = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle)(this.CurrentRect.__getDeepCopy(GlobalContext)));
                this.CurrentRect.TopLeft.X = corners.Entries[0].X;
                this.CurrentRect.TopLeft.Y = corners.Entries[0].Y;
                this.CurrentRect.BottomRight.X = ((short)(corners.Entries[2].X + 1));
                this.CurrentRect.BottomRight.Y = ((short)(corners.Entries[2].Y + 1));
                if (!__currGlobContext__.Visuelembase.AreBoxesEqual(this.CurrentRect, previousRect, GlobalContext)) {
                    this.PreviousRect = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle)(previousRect.__getDeepCopy(GlobalContext)));
                }
            }
            else {
                // ElementKind 8 paints one ellipse in BaseStyle colors. Other kinds paint three
                // nested ellipses, each inset by 1 on every side. Their colors are ColorAdd 45 and
                // 90, then 90 and GetZeroLong, then the base background and ColorAdd 160.
                if (this.ElementKind == 8) {
                    colors = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct)(this.BaseStyle.__getDeepCopy(GlobalContext)));
                    painter.DrawEllipse(corners, 2, look, colors, true, this.ClientData, proxy, GlobalContext);
                }
                else {
                    colors.Foreground = __currGlobContext__.Visuelembase.ColorAdd(this.BaseStyle.Background, 45, GlobalContext) & 4294967295L;
                    colors.Background = __currGlobContext__.Visuelembase.ColorAdd(this.BaseStyle.Background, 90, GlobalContext) & 4294967295L;
                    painter.DrawEllipse(corners, 2, look, colors, true, this.ClientData, proxy, GlobalContext);
                    // Each inset moves the top-left corner in by +1 and the bottom-right by -1, so
                    // a 6 by 6 square becomes 4 by 4 and then 2 by 2.
                    corners.Entries[0].X = ((short)(corners.Entries[0].X + 1));
                    corners.Entries[0].Y = ((short)(corners.Entries[0].Y + 1));
                    corners.Entries[1].X = ((short)(corners.Entries[1].X - 1));
                    corners.Entries[1].Y = ((short)(corners.Entries[1].Y + 1));
                    corners.Entries[2].X = ((short)(corners.Entries[2].X - 1));
                    corners.Entries[2].Y = ((short)(corners.Entries[2].Y - 1));
                    corners.Entries[3].X = ((short)(corners.Entries[3].X + 1));
                    corners.Entries[3].Y = ((short)(corners.Entries[3].Y - 1));
                    colors.Foreground = __currGlobContext__.Visuelembase.ColorAdd(this.BaseStyle.Background, 90, GlobalContext) & 4294967295L;
                    colors.Background = this.GetZeroLong(GlobalContext) & 4294967295L;
                    painter.DrawEllipse(corners, 2, look, colors, true, this.ClientData, proxy, GlobalContext);
                    corners.Entries[0].X = ((short)(corners.Entries[0].X + 1));
                    corners.Entries[0].Y = ((short)(corners.Entries[0].Y + 1));
                    corners.Entries[1].X = ((short)(corners.Entries[1].X - 1));
                    corners.Entries[1].Y = ((short)(corners.Entries[1].Y + 1));
                    corners.Entries[2].X = ((short)(corners.Entries[2].X - 1));
                    corners.Entries[2].Y = ((short)(corners.Entries[2].Y - 1));
                    corners.Entries[3].X = ((short)(corners.Entries[3].X + 1));
                    corners.Entries[3].Y = ((short)(corners.Entries[3].Y - 1));
                    colors.Foreground = this.BaseStyle.Background & 4294967295L;
                    colors.Background = __currGlobContext__.Visuelembase.ColorAdd(this.BaseStyle.Background, 160, GlobalContext) & 4294967295L;
                    painter.DrawEllipse(corners, 2, look, colors, true, this.ClientData, proxy, GlobalContext);
                }
            }
            return result;
        }
        
        /// <summary>
        /// Passes 128L and this element's surrounding rectangle to the container's
        /// FindElementIndex, and returns false.
        /// </summary>
        public virtual bool VisitContainer(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuElementContainer container, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            bool result;
            result = false;
            container.FindElementIndex(128L, ((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle)(this.GetSurroundingRect(GlobalContext))), GlobalContext);
            return result;
        }
        
        /// <summary>
        /// Empty override: detaching changes nothing in this class.
        /// </summary>
        public override void OnDetach(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
        }
        
        /// <summary>
        /// Returns State.Mask limited to its low 32 bits. DrawRectMarker uses it as the fill of the
        /// middle ellipse.
        /// </summary>
        public override long GetZeroLong(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            long result;
            result = 0L;
            long mask;
            mask = 0L;
            mask = (this.State.Mask) & 4294967295L;
            result = (mask) & 4294967295L;
            return result;
        }
        
        /// <summary>
        /// Dial style is State.Position. DrawDialByStyle acts only on 6 and 7.
        /// </summary>
        public override short GetDialStyle(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            short result;
            result = 0;
            short style;
            style = 0;
            style = this.State.Position;
            result = style;
            return result;
        }
        
        /// <summary>
        /// Always reports false.
        /// </summary>
        public override bool IsAnimated(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            bool result;
            result = false;
            bool animated;
            animated = false;
            animated = false;
            result = animated;
            return result;
        }
        
        /// <summary>
        /// Maps an angle to a value linearly: the angle is offset by CenterX, divided by
        /// ScaleFactor, and CenterY is added. With CenterX 0, CenterY 0 and ScaleFactor 2.7, an
        /// angle of 135 gives 50. A ScaleFactor of 0 yields an infinite or NaN float rather than an
        /// exception.
        /// </summary>
        public virtual float ValueFromAngle(float angle, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
            float result;
            result = 0f;
            angle = angle - this.CenterX;
            result = this.CenterY + angle / this.ScaleFactor;
            return result;
        }
    }
}
