/*
 * Draws a busy indicator made of twelve spoke shapes around a centre point, with the current spoke
 * and the five before it painted in graded colours. SetValuesGeneric writes inputs from a
 * hashtable into the Secondary fields, Bounds and the animation instance. OnUpdateNeeded then
 * copies the Secondary fields into the Primary/Active fields that the painting code reads.
 * AttachVisualisation turns Bounds into twelve four-corner shapes in LineSegments once, while
 * GeometryPending is true. OnPaint draws an optional background ellipse, then all twelve spokes in
 * one colour, then the trailing highlight, whose position FlowerPhase gives and ComputeChecksum
 * advances by one spoke per call.
 */
using System;
using PELTELOR.ElreVia.ConvertedIECCode;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;
using PELTELOR.ElreVia.VisuGenerated;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler;
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsspecialcontrols
{
    /// <summary>
    /// The draw methods read ClientData.PaintBuffer and ClientData.GlobalData, so SetClientData has
    /// to run before OnPaint. LineSegments only holds meaningful corners after AttachVisualisation
    /// has run with nonzero Bounds, which Initialize triggers.
    /// </summary>
    public class WaitingFlower : VisualElement, IVisualElementIECGenericAccess
    {
        /// <summary>
        /// Colour range read by OnPaint for the background ellipse, with ColorEnd as background and
        /// ColorStart as foreground; OnUpdateNeeded replaces it with a copy of SecondaryState.
        /// </summary>
        public ColorRange PrimaryState;
        /// <summary>
        /// Given to AnimationInstanceRef as its Target in OnUpdateNeeded and read back after
        /// Refresh; its IsVisible flag decides IsVisible of the element.
        /// </summary>
        public FlagsStruct CurrentAnimation;
        /// <summary>
        /// Enabled becomes LineWidth and the background look.Style; Mode and Priority decide
        /// whether OnPaint draws the background ellipse, and supply its border and fill values.
        /// </summary>
        public ElementFlags2 ActiveVisuState;
        /// <summary>
        /// Copied from ColorIndex in OnUpdateNeeded and used as look.Style for every spoke drawn by
        /// DrawInnerSegments and DrawOuterSegments.
        /// </summary>
        public Int16 StatusCode;
        /// <summary>
        /// Base colour of all spokes, with both members set from ColorValue. DrawInnerSegments
        /// derives its colour from Background with ColorAdd, and DrawOuterSegments uses Background
        /// unchanged for the current spoke.
        /// </summary>
        public ColorsStruct AnchorPoint;
        /// <summary>
        /// End of spoke i farther from the centre, written by AttachVisualisation and used only as
        /// a corner source for LineSegments[i].
        /// </summary>
        public VisuPoint[] OuterPoints;
        /// <summary>
        /// End of spoke i nearer the centre; it pairs with OuterPoints[i] to span the rectangle
        /// stored in LineSegments[i].
        /// </summary>
        public VisuPoint[] InnerPoints;
        /// <summary>
        /// Twelve spoke shapes, four corners each in Entries. Index 0 points up, 3 right, 6 down
        /// and 9 left in screen coordinates where y grows downward, so the indices run clockwise
        /// like clock hours.
        /// </summary>
        public ElementStateArrayStruct[] LineSegments;
        /// <summary>
        /// Kept to 32 bits by masking; ComputeChecksum and DrawInnerSegments each add one, so the
        /// counter changes on every checksum and every paint.
        /// </summary>
        public Int64 CycleCounter;
        /// <summary>
        /// -1 means no client registration; Initialize only registers from -1, and
        /// ReleaseRegistration only releases when the handle differs from -1.
        /// </summary>
        public Int32 RegistrationHandle;
        /// <summary>
        /// True until AttachVisualisation has computed the spoke geometry from a nonzero Bounds;
        /// afterwards later Bounds changes do not move the spokes.
        /// </summary>
        public Boolean GeometryPending;
        /// <summary>
        /// Index of the spoke drawn in the strongest highlight colour. It indexes LineSegments
        /// directly, so it has to stay within 0..11; ComputeChecksum wraps it at 12.
        /// </summary>
        public Int32 FlowerPhase;

        /// <summary>
        /// Input side of PrimaryState, written by SetValuesGeneric; a value written between updates
        /// takes effect only at the next OnUpdateNeeded.
        /// </summary>
        public ColorRange SecondaryState;
        /// <summary>
        /// Input side of ActiveVisuState, filled member by member by SetValuesGeneric and
        /// deep-copied over ActiveVisuState in OnUpdateNeeded.
        /// </summary>
        public ElementFlags2 SecondaryVisuState;
        /// <summary>
        /// Input for AnchorPoint; OnUpdateNeeded keeps only its low 32 bits.
        /// </summary>
        public Int64 ColorValue;
        /// <summary>
        /// Input for StatusCode, copied over in OnUpdateNeeded.
        /// </summary>
        public Int16 ColorIndex;
        /// <summary>
        /// Null until CreateAnimationInstances sees one of its three ids. SetValuesGeneric writes
        /// through it for those same ids, so CreateAnimationInstances has to see the table first.
        /// </summary>
        public SyncElement AnimationInstanceRef;
        /// <summary>
        /// Added as the last term of ComputeChecksum, so a new value from SetErrorState changes the
        /// checksum.
        /// </summary>
        protected Int64 ErrorCode = 0L;
        protected String ErrorText = "???";

        public WaitingFlower(IGlobalContext GlobalContext) : base(GlobalContext)
        {
            // The cast throws InvalidCastException if GlobalContext is not a __GlobalContext.
            __GlobalContext __GlobalContextVar = (__GlobalContext) GlobalContext;
            // Setup() runs __init, so every struct and array exists once construction ends. __MOVE
            // and __getDeepCopy rely on this, because they copy into the arrays instead of
            // replacing them.
            Setup(false, false, GlobalContext);
        } // WaitingFlower()

        /// <summary>
        /// Base state is initialised first, then every struct member and the three arrays are
        /// allocated fresh. Calling it again discards the computed geometry and sets
        /// GeometryPending, so the next AttachVisualisation rebuilds the spokes.
        /// </summary>
        public override void __init(IGlobalContext GlobalContext)
        {
            base.__init(GlobalContext);
            __GlobalContext __GlobalContextVar = (__GlobalContext) GlobalContext;
            PrimaryState = new ColorRange(GlobalContext);
            CurrentAnimation = new FlagsStruct(GlobalContext);
            ActiveVisuState = new ElementFlags2(GlobalContext);
            StatusCode = ((Int16) 0);
            AnchorPoint = new ColorsStruct(GlobalContext);
            {WaitingFlower __WithValue = this;
            {
                int __ArrayIndex;
                int[] __ArrayBounds = new int[] {12};
                __WithValue.OuterPoints = (VisuPoint[]) __Predefined.__ArrayCopy.__CREATE_1(__ArrayBounds, GlobalContext);
                // Each slot gets its own VisuPoint, so writing OuterPoints[i].X changes only spoke
                // i.
                for(__ArrayIndex = 0; __ArrayIndex < 12; __ArrayIndex++)
                {
                    OuterPoints[__ArrayIndex] = new VisuPoint(GlobalContext);
                }
            }}
            {WaitingFlower __WithValue = this;
            {
                int __ArrayIndex;
                int[] __ArrayBounds = new int[] {12};
                __WithValue.InnerPoints = (VisuPoint[]) __Predefined.__ArrayCopy.__CREATE_1(__ArrayBounds, GlobalContext);
                for(__ArrayIndex = 0; __ArrayIndex < 12; __ArrayIndex++)
                {
                    InnerPoints[__ArrayIndex] = new VisuPoint(GlobalContext);
                }
            }}
            {WaitingFlower __WithValue = this;
            {
                int __ArrayIndex;
                int[] __ArrayBounds = new int[] {12};
                // Each of the twelve entries then gets a fresh ElementStateArrayStruct whose
                // Entries the corner builders fill in place.
                __WithValue.LineSegments = (ElementStateArrayStruct[]) __Predefined.__ArrayCopy.__CREATE_30(__ArrayBounds, GlobalContext);
                for(__ArrayIndex = 0; __ArrayIndex < 12; __ArrayIndex++)
                {
                    LineSegments[__ArrayIndex] = new ElementStateArrayStruct(GlobalContext);
                }
            }}
            CycleCounter = 0L;
            // -1 is the unregistered marker tested by Initialize, ReleaseRegistration and
            // SetClientData.
            RegistrationHandle = -1;
            // True makes the first AttachVisualisation with nonzero Bounds compute the spokes.
            GeometryPending = true;
            FlowerPhase = 0;
            SecondaryState = new ColorRange(GlobalContext);
            SecondaryVisuState = new ElementFlags2(GlobalContext);
            // These defaults reach AnchorPoint and StatusCode at the first OnUpdateNeeded if
            // SetValuesGeneric supplies no other values.
            ColorValue = 4282400832L;
            ColorIndex = ((Int16) 2);
            // Stays null until CreateAnimationInstances creates it.
            AnimationInstanceRef = null;
        } // __init()

        /// <summary>
        /// The new instance's constructor runs __init, so its arrays exist before __MOVE copies
        /// this object's values into them.
        /// </summary>
        public override object __getDeepCopy(IGlobalContext GlobalContext)
        {
            __GlobalContext __GlobalContextVar = (__GlobalContext) GlobalContext;
            WaitingFlower __Object = new WaitingFlower(GlobalContext);
            __Object.__MOVE(this, GlobalContext);
            return __Object;
        } // __getDeepCopy()

        /// <summary>
        /// The cast throws if obj is not a WaitingFlower. Struct members are replaced by deep
        /// copies, arrays are copied element by element into this object's own arrays, and plain
        /// reference members are assigned, so both objects then use the same instances.
        /// </summary>
        public override void __MOVE(Object obj, IGlobalContext GlobalContext)
        {
            WaitingFlower __Object = (WaitingFlower) obj;
            ClientData = __Object.ClientData;
            IsStatic = __Object.IsStatic;
            IsVisible = __Object.IsVisible;
            LineWidth = __Object.LineWidth;
            Visualisation = __Object.Visualisation;
            ElementInfoValue = __Object.ElementInfoValue;
            Target = __Object.Target;
            // Deep copies keep Bounds and Region independent, so a later SetValuesGeneric write to
            // one object's Bounds leaves the other unchanged.
            Bounds = (ElementGeometry) __Object.Bounds.__getDeepCopy(GlobalContext);
            Region = (ElementStateArrayStruct) __Object.Region.__getDeepCopy(GlobalContext);
            PrimaryState = (ColorRange) __Object.PrimaryState.__getDeepCopy(GlobalContext);
            CurrentAnimation = (FlagsStruct) __Object.CurrentAnimation.__getDeepCopy(GlobalContext);
            ActiveVisuState = (ElementFlags2) __Object.ActiveVisuState.__getDeepCopy(GlobalContext);
            StatusCode = __Object.StatusCode;
            AnchorPoint = (ColorsStruct) __Object.AnchorPoint.__getDeepCopy(GlobalContext);
            // Copies into the existing arrays, so both objects must already hold twelve-element
            // arrays, as __init provides.
            __Predefined.__ArrayCopy.__MOVE(__Object.OuterPoints, OuterPoints, GlobalContext);
            __Predefined.__ArrayCopy.__MOVE(__Object.InnerPoints, InnerPoints, GlobalContext);
            __Predefined.__ArrayCopy.__MOVE(__Object.LineSegments, LineSegments, GlobalContext);
            CycleCounter = __Object.CycleCounter;
            RegistrationHandle = __Object.RegistrationHandle;
            GeometryPending = __Object.GeometryPending;
            FlowerPhase = __Object.FlowerPhase;
            SecondaryState = (ColorRange) __Object.SecondaryState.__getDeepCopy(GlobalContext);
            SecondaryVisuState = (ElementFlags2) __Object.SecondaryVisuState.__getDeepCopy(GlobalContext);
            ColorValue = __Object.ColorValue;
            ColorIndex = __Object.ColorIndex;
            // Assignment shares the SyncElement, so a Refresh through either object acts on the
            // same animation instance.
            AnimationInstanceRef = __Object.AnimationInstanceRef;
        } // __MOVE()

        #region Source translation of the visuclass.

        // Original methods of the element.
		// Translated generic access methods.
        #region The 'generic' section.

        public virtual void SetValuesGeneric(System.Collections.Hashtable values)
        {
            // Applies each value whose id is present, in the order written; ids that are absent
            // leave their field untouched. A failed conversion stops the run: fields assigned
            // before it keep their new values and later ids are skipped.
            object id = null;
            object value = null;
            try
            {
				// Hashtable matches keys with Equals, so the caller's keys must be boxed Int64
				// values; a boxed Int32 with the same number is not found.
				id = 3778683410L;
                if (values.ContainsKey(id))
                {
                    value = values[id];
                    SecondaryState.ColorStart = System.Convert.ToInt64(value);
                }
                id = 1585622630L;
                if (values.ContainsKey(id))
                {
                    value = values[id];
                    SecondaryState.ColorEnd = System.Convert.ToInt64(value);
                }
                id = 2678395525L;
                if (values.ContainsKey(id))
                {
                    value = values[id];
                    // Convert.ToInt16 throws OverflowException outside -32768..32767, so a value
                    // of 40000 here ends the run after ColorStart and ColorEnd.
                    SecondaryVisuState.Enabled = System.Convert.ToInt16(value);
                }
                id = 1782330054L;
                if (values.ContainsKey(id))
                {
                    value = values[id];
                    SecondaryVisuState.Mode = System.Convert.ToInt16(value);
                }
                id = 2827249010L;
                if (values.ContainsKey(id))
                {
                    value = values[id];
                    SecondaryVisuState.Priority = System.Convert.ToInt16(value);
                }
                id = 3429235417L;
                if (values.ContainsKey(id))
                {
                    value = values[id];
                    // Stored as given; OnUpdateNeeded masks it to 32 bits when it copies it into
                    // AnchorPoint.
                    ColorValue = System.Convert.ToInt64(value);
                }
                id = 1318427025L;
                if (values.ContainsKey(id))
                {
                    value = values[id];
                    ColorIndex = System.Convert.ToInt16(value);
                }
                id = 2880254039L;
                if (values.ContainsKey(id))
                {
                    value = values[id];
                    // The unboxing cast requires a boxed Boolean; a boxed integer 1 throws
                    // InvalidCastException and is reported by the catch below.
                    AnimationInstanceRef.Source.IsVisible = (Boolean) value;
                }
                id = 2496894244L;
                if (values.ContainsKey(id))
                {
                    value = values[id];
                    AnimationInstanceRef.Source.IsEnabled = (Boolean) value;
                }
                id = 1992176533L;
                if (values.ContainsKey(id))
                {
                    value = values[id];
                    // Needs AnimationInstanceRef to exist, which CreateAnimationInstances ensures
                    // when it receives the same table.
                    AnimationInstanceRef.Flags = System.Convert.ToInt32(value);
                }
                id = 1768928165L;
                if (values.ContainsKey(id))
                {
                    value = values[id];
                    // The value becomes an array index in DrawOuterSegments, so it has to be
                    // 0..11. ComputeChecksum wraps values of 12 and above to 0 only after adding
                    // one.
                    FlowerPhase = System.Convert.ToInt32(value);
                }
                id = 1649127785L;
                if (values.ContainsKey(id))
                {
                    value = values[id];
                    // Bounds is written directly rather than through a Secondary field; the spokes
                    // only follow it while GeometryPending is still true.
                    Bounds.Left = System.Convert.ToInt16(value);
                }
                id = 357335551L;
                if (values.ContainsKey(id))
                {
                    value = values[id];
                    Bounds.Top = System.Convert.ToInt16(value);
                }
                id = 2422045748L;
                if (values.ContainsKey(id))
                {
                    value = values[id];
                    Bounds.Width = System.Convert.ToInt16(value);
                }
                id = 2134141914L;
                if (values.ContainsKey(id))
                {
                    value = values[id];
                    Bounds.Height = System.Convert.ToInt16(value);
                }
                id = 3719097617L;
                if (values.ContainsKey(id))
                {
                    value = values[id];
                    Bounds.Angle = System.Convert.ToInt16(value);
                }
            }
            catch(Exception exc)
            {
                // id and value still hold the entry being converted when the exception was thrown,
                // so the log names the failing pair.
                System.Console.WriteLine("Invalid assignment: id = " + id + ", value = " + value);
                System.Console.WriteLine(exc.StackTrace);
            }
        }


        /// <summary>
        /// Creates one SyncElement when any of the three animation ids is present. Later calls and
        /// further matching ids keep the existing instance, so the three values share a single
        /// instance.
        /// </summary>
        public virtual void CreateAnimationInstances(System.Collections.Hashtable values, IGlobalContext GlobalContext)
        {
            object id = null;
            try
            {
                id = 2880254039L;
                if (values.ContainsKey(id))
                {
                    if (null == AnimationInstanceRef)
                    {
                        AnimationInstanceRef = new SyncElement(GlobalContext);
                    }
                }
                id = 2496894244L;
                if (values.ContainsKey(id))
                {
                    if (null == AnimationInstanceRef)
                    {
                        AnimationInstanceRef = new SyncElement(GlobalContext);
                    }
                }
                id = 1992176533L;
                if (values.ContainsKey(id))
                {
                    if (null == AnimationInstanceRef)
                    {
                        AnimationInstanceRef = new SyncElement(GlobalContext);
                    }
                }
            }
            catch(Exception exc)
            {
                // Unlike SetValuesGeneric, only the stack trace is logged here.
                System.Console.WriteLine(exc.StackTrace);
            }
        }


        public virtual void CreateMultipleUsageInstances(System.Collections.Hashtable values, IGlobalContext GlobalContext)
        {
            object id = null;
            try
            {
            }
            catch(Exception exc)
            {
                System.Console.WriteLine(exc.StackTrace);
            }
        }

        #endregion

        /// <summary>
        /// The stored code becomes the last term of the next ComputeChecksum.
        /// </summary>
        public void SetErrorState(Int64 dwError)
        {
            ErrorCode = dwError;
        } // SetErrorState()

        public void SetErrorText(String stError)
        {
            ErrorText = stError;
        } // SetErrorText()

        /// <summary>
        /// reset and retain are not consulted: every call re-runs __init and returns false, so
        /// Setup on a live element discards its geometry and all inputs.
        /// </summary>
        public override Boolean Setup(Boolean reset, Boolean retain, IGlobalContext GlobalContext)
        {
            __init(GlobalContext);
            Boolean ReturnValue = false;
            return ReturnValue;
        } // Setup()

        /// <summary>
        /// Advances the highlight one spoke per call and combines CycleCounter, the animation
        /// instance's checksum when present, and ErrorCode. Because CycleCounter changes on every
        /// call, the first value passed to VisuFctAddChecksum is never the same on consecutive
        /// calls.
        /// </summary>
        public override Int64 ComputeChecksum(IGlobalContext GlobalContext)
        {
            __GlobalContext __GlobalContextVar = (__GlobalContext) GlobalContext;
            Int64 checksum = 0L;
            Int64 CRC32TABLE112 = 0L;
            // Wraps after 11, so for example 11 becomes 12 and is reset to 0, giving the cycle
            // 0,1,...,11,0.
            FlowerPhase = FlowerPhase + 1;
            if(! (FlowerPhase < 12))
            {
                FlowerPhase = 0;
            }
            // Addition binds tighter than &, so the sum is masked: 4294967295 plus 1 gives
            // 4294967296, which the mask turns into 0.
            CycleCounter = CycleCounter + 1L & 4294967295L;
            checksum = __GlobalContextVar.Visuelembase.VisuFctAddChecksum(checksum, ((Int64) CycleCounter), GlobalContext) & 
                4294967295L;
            // The animation instance adds to the checksum only when it is not the object held in
            // Visuelembase.Elements.Null.
            if(! Object.ReferenceEquals(AnimationInstanceRef, __GlobalContextVar.Visuelembase.Elements.Null))
            {
                checksum = __GlobalContextVar.Visuelembase.VisuFctAddChecksum(checksum, ((Int64) AnimationInstanceRef.GetChecksum(GlobalContext)), GlobalContext) & 
                    4294967295L;
            }
            // Unlike the earlier terms, this result is returned without the 32-bit mask.
            checksum = __GlobalContextVar.Visuelembase.VisuFctAddChecksum(checksum, ((Int64) ErrorCode), GlobalContext);
            return checksum;
        } // ComputeChecksum()

        /// <summary>
        /// Writes the four corners of the axis-aligned rectangle spanned by two opposite points,
        /// starting at (second.X, first.Y). With first (64,30) and second (54,49) the entries
        /// become (54,30), (64,30), (64,49), (54,49). Always returns false.
        /// </summary>
        public virtual Boolean BuildDiagonalPoints(VisuPoint first, VisuPoint second, ElementStateArrayStruct segment, IGlobalContext GlobalContext)
        {
            // Working on copies means the entries stored into segment never alias the caller's
            // OuterPoints or InnerPoints objects.
            first = (VisuPoint) first.__getDeepCopy(GlobalContext);
            second = (VisuPoint) second.__getDeepCopy(GlobalContext);
            Boolean Calc = false;
            // Entries 0 and 2 are changed in place and entries 1 and 3 replaced, so Entries needs
            // at least four elements, with 0 and 2 already allocated.
            segment.Entries[0].X = second.X;
            segment.Entries[0].Y = first.Y;
            segment.Entries[1] = (VisuPoint) first.__getDeepCopy(GlobalContext);
            segment.Entries[2].X = first.X;
            segment.Entries[2].Y = second.Y;
            segment.Entries[3] = (VisuPoint) second.__getDeepCopy(GlobalContext);
            return Calc;
        } // BuildDiagonalPoints()

        /// <summary>
        /// With retain true nothing happens. Otherwise a handle other than -1 is returned to
        /// Visuelembase.Clients.Pool and the field is set to 0. Always returns false.
        /// </summary>
        public virtual Boolean ReleaseRegistration(Boolean retain, IGlobalContext GlobalContext)
        {
            __GlobalContext __GlobalContextVar = (__GlobalContext) GlobalContext;
            Boolean ReturnValue = false;
            if(! retain)
            {
                if(Op.NotEqual(((Int32) RegistrationHandle), ((Int32) (-1))))
                {
                    __GlobalContextVar.Visuelembase.Clients.Pool.ReleaseSlot(RegistrationHandle, GlobalContext);
                    RegistrationHandle = 0;
                }
            }
            return ReturnValue;
        } // ReleaseRegistration()

        /// <summary>
        /// Draws in three layers: the background ellipse over Region, all twelve spokes in one
        /// colour, then the trailing highlight when IsStatic is false. Always returns false.
        /// </summary>
        public override Boolean OnPaint(Int64 drawContext, IGlobalContext GlobalContext)
        {
            Boolean ReturnValue = false;
            VisuElementProxy proxy = null;
            ElementLookStruct look = new ElementLookStruct(GlobalContext);
            ColorsStruct colors = new ColorsStruct(GlobalContext);
            // The background is skipped only when Priority is 5 and Mode is 1 together; for
            // example Priority 5 with Mode 2 still draws it.
            if(Op.NotEqual(((Int32) ActiveVisuState.Priority), ((Int32) 5)) || Op.NotEqual(((Int32) ActiveVisuState.Mode), ((Int32) 1)))
            {
                proxy = ClientData.PaintBuffer;
                look.Style = ActiveVisuState.Enabled;
                look.BorderColor = Op.LAnd(((Int64) ActiveVisuState.Mode), 4294967295L);
                look.FillColor = Op.LAnd(((Int64) ActiveVisuState.Priority), 4294967295L);
                colors.Background = Op.LAnd(((Int64) PrimaryState.ColorEnd), 4294967295L);
                colors.Foreground = Op.LAnd(((Int64) PrimaryState.ColorStart), 4294967295L);
                // The ellipse uses Region, not LineSegments, and looks and colours built above
                // from the Active and Primary fields.
                ClientData.GlobalData.DrawingContext.DrawEllipse(Region, 1, look, colors, true, ClientData, proxy, GlobalContext);
            } // if(...== false)
            else
            {
            } // if(...) {...} else {...}
            // The base spokes are drawn first, so the highlighted spokes from DrawOuterSegments
            // paint over them.
            DrawInnerSegments(GlobalContext);
            if(! IsStatic)
            {
                // OnUpdateNeeded and SetStaticState both set IsStatic to false, so the highlight
                // appears unless IsStatic arrives true through __MOVE.
                DrawOuterSegments(GlobalContext);
            }
            return ReturnValue;
        } // OnPaint()

        /// <summary>
        /// Moves the pending inputs into the fields that the painting code reads, then refreshes
        /// the animation instance if there is one. Always returns false.
        /// </summary>
        public override Boolean OnUpdateNeeded(IGlobalContext GlobalContext)
        {
            __GlobalContext __GlobalContextVar = (__GlobalContext) GlobalContext;
            Boolean ReturnValue = false;
            // Deep copies detach the painted state from the input state, so writes to
            // SecondaryState after this point are not seen by OnPaint until the next update.
            PrimaryState = (ColorRange) SecondaryState.__getDeepCopy(GlobalContext);
            ActiveVisuState = (ElementFlags2) SecondaryVisuState.__getDeepCopy(GlobalContext);
            StatusCode = ColorIndex;
            // The same Enabled value serves as the line width of the element and as the background
            // look.Style in OnPaint.
            LineWidth = ActiveVisuState.Enabled;
            // The mask keeps the low 32 bits of ColorValue for both colour members.
            AnchorPoint.Background = ColorValue & 4294967295L;
            AnchorPoint.Foreground = ColorValue & 4294967295L;
            if(! Object.ReferenceEquals(AnimationInstanceRef, __GlobalContextVar.Visuelembase.Elements.Null))
            {
                // Round trip through the animation instance: CurrentAnimation goes in as Target,
                // Refresh may change it, and a copy of the result comes back, so CurrentAnimation
                // does not stay tied to the instance's Target.
                AnimationInstanceRef.Target = CurrentAnimation;
                AnimationInstanceRef.Refresh(GlobalContext);
                CurrentAnimation = (FlagsStruct) AnimationInstanceRef.Target.__getDeepCopy(GlobalContext);
                IsStatic = false;
                IsVisible = ! CurrentAnimation.IsVisible;
            }
            else
            {
                // Without an animation instance the element is always shown.
                IsStatic = false;
                IsVisible = true;
            }
            return ReturnValue;
        } // OnUpdateNeeded()

        /// <summary>
        /// Draws all twelve spokes with one colour and look, and also advances CycleCounter. Always
        /// returns false.
        /// </summary>
        public virtual Boolean DrawInnerSegments(IGlobalContext GlobalContext)
        {
            __GlobalContext __GlobalContextVar = (__GlobalContext) GlobalContext;
            Boolean ReturnValue = false;
            VisuElementProxy proxy = null;
            VisuElement painter = null;
            ElementLookStruct look = new ElementLookStruct(GlobalContext);
            ColorsStruct colors = new ColorsStruct(GlobalContext);
            Int16 s = 0;
            ElementStateArrayStruct segment = new ElementStateArrayStruct(GlobalContext);
            proxy = ClientData.PaintBuffer;
            painter = ClientData.GlobalData.DrawingContext;
            look.Style = StatusCode;
            // The single spoke colour comes from AnchorPoint.Background passed through ColorAdd
            // with 235, masked to 32 bits and used for both fill and outline.
            colors.Background = Op.LAnd(__GlobalContextVar.Visuelembase.ColorAdd(AnchorPoint.Background, 235, GlobalContext), 4294967295L);
            colors.Foreground = Op.LAnd(colors.Background, 4294967295L);
            s = ((Int16) 0);
            do
            {
                // Drawing works on a copy, so DrawEllipse cannot alter the stored spoke corners.
                segment = (ElementStateArrayStruct) LineSegments[s].__getDeepCopy(GlobalContext);
                // Spokes 1, 2, 7 and 8 are drawn with shape argument 3 and spokes 4, 5, 10 and 11
                // with 4. The straight spokes 0, 3, 6 and 9 fall through to 3. DrawOuterSegments
                // uses the same grouping.
                if(Op.Equal(((Int32) s), ((Int32) 1)) || Op.Equal(((Int32) s), ((Int32) 2)) || 
                    Op.Equal(((Int32) s), ((Int32) 7)) || Op.Equal(((Int32) s), ((Int32) 8)))
                {
                    ClientData.GlobalData.DrawingContext.DrawEllipse(segment, 3, look, colors, true, ClientData, proxy, GlobalContext);
                } // if(...)
                else
                {
                    if(Op.Equal(((Int32) s), ((Int32) 4)) || Op.Equal(((Int32) s), ((Int32) 5)) || 
                        Op.Equal(((Int32) s), ((Int32) 10)) || Op.Equal(((Int32) s), ((Int32) 11)))
                    {
                        ClientData.GlobalData.DrawingContext.DrawEllipse(segment, 4, look, colors, true, ClientData, proxy, GlobalContext);
                    } // if(...)
                    else
                    {
                        ClientData.GlobalData.DrawingContext.DrawEllipse(segment, 3, look, colors, true, ClientData, proxy, GlobalContext);
                    } // if(...) {...} else {...}
                } // if(...) {...} else {...}
                s = ((Int16) (s + 1));
            } while(! Op.GreaterThan(((Int32) s), ((Int32) 11)));
            // Shares the counter with ComputeChecksum, so each paint also moves the value that the
            // next checksum includes.
            CycleCounter = CycleCounter + 1L & 4294967295L;
            return ReturnValue;
        } // DrawInnerSegments()

        /// <summary>
        /// Stores the visualisation, registers only from the -1 state while client support is
        /// enabled, and then computes the geometry. Always returns false.
        /// </summary>
        public override Boolean Initialize(IVisualisationIEC visualisation, IGlobalContext GlobalContext)
        {
            __GlobalContext __GlobalContextVar = (__GlobalContext) GlobalContext;
            Boolean ReturnValue = false;
            Visualisation = visualisation;
            // The handle leaves -1 only when Visuelembase.Clients.IsEnabled is true. Otherwise it stays -1 and
            // no registration happens.
            if(Op.Equal(((Int32) RegistrationHandle), ((Int32) (-1))) && __GlobalContextVar.Visuelembase.Clients.IsEnabled)
            {
                RegistrationHandle = 0;
                if(Op.Equal(((Int32) RegistrationHandle), ((Int32) (-1))))
                {
                    __GlobalContextVar.Visuelembase.WriteVarLog(
                        new __Predefined.__IecString(75, "Visu.VisuFbWaitingFlower.Initialize: Registering clientspecific data failed"), 
                        ((Int64) 0), GlobalContext);
                }
            }
            // Called on every Initialize; the spokes are only computed while GeometryPending is
            // true and Bounds is nonzero.
            AttachVisualisation(visualisation, GlobalContext);
            return ReturnValue;
        } // Initialize()

        /// <summary>
        /// Paints six spokes over the base ring: the spoke at phase in color0 and the five before
        /// it in color1 to color5, wrapping from 0 back to 11. For phase 2 it draws spokes 2, 1, 0,
        /// 11, 10, 9; for phase 0 it draws 0, 11, 10, 9, 8, 7. Always returns false.
        /// </summary>
        public virtual Boolean DrawOuterSegments(IGlobalContext GlobalContext)
        {
            __GlobalContext __GlobalContextVar = (__GlobalContext) GlobalContext;
            Boolean ReturnValue = false;
            VisuElementProxy proxy = null;
            VisuElement painter = null;
            ElementLookStruct look = new ElementLookStruct(GlobalContext);
            ColorsStruct color5 = new ColorsStruct(GlobalContext);
            ColorsStruct color4 = new ColorsStruct(GlobalContext);
            ColorsStruct color3 = new ColorsStruct(GlobalContext);
            ColorsStruct color2 = new ColorsStruct(GlobalContext);
            ColorsStruct color1 = new ColorsStruct(GlobalContext);
            ColorsStruct color0 = new ColorsStruct(GlobalContext);
            Int16 s = 0;
            Int32 index = 0;
            Int32 phase = 0;
            ElementStateArrayStruct segment = new ElementStateArrayStruct(GlobalContext);
            proxy = ClientData.PaintBuffer;
            painter = ClientData.GlobalData.DrawingContext;
            look.Style = StatusCode;
            // color0 is the anchor colour unchanged, and color1 to color5 come from ColorAdd with
            // 148, 168, 188, 203 and 218 in turn. All are masked to 32 bits and used for fill and
            // outline alike.
            color5.Background = Op.LAnd(__GlobalContextVar.Visuelembase.ColorAdd(AnchorPoint.Background, 218, GlobalContext), 4294967295L);
            color5.Foreground = Op.LAnd(color5.Background, 4294967295L);
            color4.Background = Op.LAnd(__GlobalContextVar.Visuelembase.ColorAdd(AnchorPoint.Background, 203, GlobalContext), 4294967295L);
            color4.Foreground = Op.LAnd(color4.Background, 4294967295L);
            color3.Background = Op.LAnd(__GlobalContextVar.Visuelembase.ColorAdd(AnchorPoint.Background, 188, GlobalContext), 4294967295L);
            color3.Foreground = Op.LAnd(color3.Background, 4294967295L);
            color2.Background = Op.LAnd(__GlobalContextVar.Visuelembase.ColorAdd(AnchorPoint.Background, 168, GlobalContext), 4294967295L);
            color2.Foreground = Op.LAnd(color2.Background, 4294967295L);
            color1.Background = Op.LAnd(__GlobalContextVar.Visuelembase.ColorAdd(AnchorPoint.Background, 148, GlobalContext), 4294967295L);
            color1.Foreground = Op.LAnd(color1.Background, 4294967295L);
            color0.Background = Op.LAnd(AnchorPoint.Background, 4294967295L);
            color0.Foreground = Op.LAnd(AnchorPoint.Background, 4294967295L);
            // When client support is off, phase stays 0, so the same six spokes stay highlighted
            // whatever FlowerPhase holds.
            if(__GlobalContextVar.Visuelembase.Clients.IsEnabled)
            {
                phase = FlowerPhase;
            } // if(...)
            index = phase;
            // phase indexes LineSegments unchecked, so it has to lie in 0..11.
            segment = (ElementStateArrayStruct) LineSegments[phase].__getDeepCopy(GlobalContext);
            if(Op.Equal(((Int32) index), ((Int32) 1)) || Op.Equal(((Int32) index), ((Int32) 2)) || 
                Op.Equal(((Int32) index), ((Int32) 7)) || Op.Equal(((Int32) index), ((Int32) 8)))
            {
                ClientData.GlobalData.DrawingContext.DrawEllipse(segment, 3, look, color0, true, ClientData, proxy, GlobalContext);
            } // if(...)
            else
            {
                if(Op.Equal(((Int32) index), ((Int32) 4)) || Op.Equal(((Int32) index), ((Int32) 5)) || 
                    Op.Equal(((Int32) index), ((Int32) 10)) || Op.Equal(((Int32) index), ((Int32) 11)))
                {
                    ClientData.GlobalData.DrawingContext.DrawEllipse(segment, 4, look, color0, true, ClientData, proxy, GlobalContext);
                } // if(...)
                else
                {
                    ClientData.GlobalData.DrawingContext.DrawEllipse(segment, 3, look, color0, true, ClientData, proxy, GlobalContext);
                } // if(...) {...} else {...}
            } // if(...) {...} else {...}
            // Spoke phase-1, wrapping to 11 when phase is 0; the wrapped case uses shape 4
            // directly, as the grouping gives for 11.
            if(Op.GreaterThan(((Int32) phase), ((Int32) 0)))
            {
                segment = (ElementStateArrayStruct) LineSegments[Op.Minus(((Int32) phase), ((Int32) 1))].__getDeepCopy(GlobalContext);
                index = Op.Minus(((Int32) phase), ((Int32) 1));
                if(Op.Equal(((Int32) index), ((Int32) 1)) || Op.Equal(((Int32) index), ((Int32) 2)) || 
                    Op.Equal(((Int32) index), ((Int32) 7)) || Op.Equal(((Int32) index), ((Int32) 8)))
                {
                    ClientData.GlobalData.DrawingContext.DrawEllipse(segment, 3, look, color1, true, ClientData, proxy, GlobalContext);
                } // if(...)
                else
                {
                    if(Op.Equal(((Int32) index), ((Int32) 4)) || Op.Equal(((Int32) index), ((Int32) 5)) || 
                        Op.Equal(((Int32) index), ((Int32) 10)) || Op.Equal(((Int32) index), ((Int32) 11)))
                    {
                        ClientData.GlobalData.DrawingContext.DrawEllipse(segment, 4, look, color1, true, ClientData, proxy, GlobalContext);
                    } // if(...)
                    else
                    {
                        ClientData.GlobalData.DrawingContext.DrawEllipse(segment, 3, look, color1, true, ClientData, proxy, GlobalContext);
                    } // if(...) {...} else {...}
                } // if(...) {...} else {...}
            } // if(...)
            else
            {
                segment = (ElementStateArrayStruct) LineSegments[11].__getDeepCopy(GlobalContext);
                ClientData.GlobalData.DrawingContext.DrawEllipse(segment, 4, look, color1, true, ClientData, proxy, GlobalContext);
            } // if(...) {...} else {...}
            // Spoke phase-2, wrapping to 11 for phase 1 and to 10 for phase 0, both with shape 4.
            if(Op.GreaterThan(((Int32) phase), ((Int32) 1)))
            {
                segment = (ElementStateArrayStruct) LineSegments[Op.Minus(((Int32) phase), ((Int32) 2))].__getDeepCopy(GlobalContext);
                index = Op.Minus(((Int32) phase), ((Int32) 2));
                if(Op.Equal(((Int32) index), ((Int32) 1)) || Op.Equal(((Int32) index), ((Int32) 2)) || 
                    Op.Equal(((Int32) index), ((Int32) 7)) || Op.Equal(((Int32) index), ((Int32) 8)))
                {
                    ClientData.GlobalData.DrawingContext.DrawEllipse(segment, 3, look, color2, true, ClientData, proxy, GlobalContext);
                } // if(...)
                else
                {
                    if(Op.Equal(((Int32) index), ((Int32) 4)) || Op.Equal(((Int32) index), ((Int32) 5)) || 
                        Op.Equal(((Int32) index), ((Int32) 10)) || Op.Equal(((Int32) index), ((Int32) 11)))
                    {
                        ClientData.GlobalData.DrawingContext.DrawEllipse(segment, 4, look, color2, true, ClientData, proxy, GlobalContext);
                    } // if(...)
                    else
                    {
                        ClientData.GlobalData.DrawingContext.DrawEllipse(segment, 3, look, color2, true, ClientData, proxy, GlobalContext);
                    } // if(...) {...} else {...}
                } // if(...) {...} else {...}
            } // if(...)
            else
            {
                if(Op.Equal(((Int32) phase), ((Int32) 1)))
                {
                    segment = (ElementStateArrayStruct) LineSegments[11].__getDeepCopy(GlobalContext);
                    ClientData.GlobalData.DrawingContext.DrawEllipse(segment, 4, look, color2, true, ClientData, proxy, GlobalContext);
                } // if(...)
                else
                {
                    segment = (ElementStateArrayStruct) LineSegments[10].__getDeepCopy(GlobalContext);
                    ClientData.GlobalData.DrawingContext.DrawEllipse(segment, 4, look, color2, true, ClientData, proxy, GlobalContext);
                } // if(...) {...} else {...}
            } // if(...) {...} else {...}
            // Spoke phase-3, wrapping to 11, 10 or 9 for phases 2, 1 and 0; spoke 9 falls in the
            // straight group and is drawn with 3.
            if(Op.GreaterThan(((Int32) phase), ((Int32) 2)))
            {
                segment = (ElementStateArrayStruct) LineSegments[Op.Minus(((Int32) phase), ((Int32) 3))].__getDeepCopy(GlobalContext);
                index = Op.Minus(((Int32) phase), ((Int32) 3));
                if(Op.Equal(((Int32) index), ((Int32) 1)) || Op.Equal(((Int32) index), ((Int32) 2)) || 
                    Op.Equal(((Int32) index), ((Int32) 7)) || Op.Equal(((Int32) index), ((Int32) 8)))
                {
                    ClientData.GlobalData.DrawingContext.DrawEllipse(segment, 3, look, color3, true, ClientData, proxy, GlobalContext);
                } // if(...)
                else
                {
                    if(Op.Equal(((Int32) index), ((Int32) 4)) || Op.Equal(((Int32) index), ((Int32) 5)) || 
                        Op.Equal(((Int32) index), ((Int32) 10)) || Op.Equal(((Int32) index), ((Int32) 11)))
                    {
                        ClientData.GlobalData.DrawingContext.DrawEllipse(segment, 4, look, color3, true, ClientData, proxy, GlobalContext);
                    } // if(...)
                    else
                    {
                        ClientData.GlobalData.DrawingContext.DrawEllipse(segment, 3, look, color3, true, ClientData, proxy, GlobalContext);
                    } // if(...) {...} else {...}
                } // if(...) {...} else {...}
            } // if(...)
            else
            {
                if(Op.Equal(((Int32) phase), ((Int32) 2)))
                {
                    segment = (ElementStateArrayStruct) LineSegments[11].__getDeepCopy(GlobalContext);
                    ClientData.GlobalData.DrawingContext.DrawEllipse(segment, 4, look, color3, true, ClientData, proxy, GlobalContext);
                } // if(...)
                else
                {
                    if(Op.Equal(((Int32) phase), ((Int32) 1)))
                    {
                        segment = (ElementStateArrayStruct) LineSegments[10].__getDeepCopy(GlobalContext);
                        ClientData.GlobalData.DrawingContext.DrawEllipse(segment, 4, look, color3, true, ClientData, proxy, GlobalContext);
                    } // if(...)
                    else
                    {
                        segment = (ElementStateArrayStruct) LineSegments[9].__getDeepCopy(GlobalContext);
                        ClientData.GlobalData.DrawingContext.DrawEllipse(segment, 3, look, color3, true, ClientData, proxy, GlobalContext);
                    } // if(...) {...} else {...}
                } // if(...) {...} else {...}
            } // if(...) {...} else {...}
            // Spoke phase-4, wrapping to 11, 10, 9 or 8 for phases 3 down to 0, each with the
            // shape its index gets in the grouping.
            if(Op.GreaterThan(((Int32) phase), ((Int32) 3)))
            {
                segment = (ElementStateArrayStruct) LineSegments[Op.Minus(((Int32) phase), ((Int32) 4))].__getDeepCopy(GlobalContext);
                index = Op.Minus(((Int32) phase), ((Int32) 4));
                if(Op.Equal(((Int32) index), ((Int32) 1)) || Op.Equal(((Int32) index), ((Int32) 2)) || 
                    Op.Equal(((Int32) index), ((Int32) 7)) || Op.Equal(((Int32) index), ((Int32) 8)))
                {
                    ClientData.GlobalData.DrawingContext.DrawEllipse(segment, 3, look, color4, true, ClientData, proxy, GlobalContext);
                } // if(...)
                else
                {
                    if(Op.Equal(((Int32) index), ((Int32) 4)) || Op.Equal(((Int32) index), ((Int32) 5)) || 
                        Op.Equal(((Int32) index), ((Int32) 10)) || Op.Equal(((Int32) index), ((Int32) 11)))
                    {
                        ClientData.GlobalData.DrawingContext.DrawEllipse(segment, 4, look, color4, true, ClientData, proxy, GlobalContext);
                    } // if(...)
                    else
                    {
                        ClientData.GlobalData.DrawingContext.DrawEllipse(segment, 3, look, color4, true, ClientData, proxy, GlobalContext);
                    } // if(...) {...} else {...}
                } // if(...) {...} else {...}
            } // if(...)
            else
            {
                if(Op.Equal(((Int32) phase), ((Int32) 3)))
                {
                    segment = (ElementStateArrayStruct) LineSegments[11].__getDeepCopy(GlobalContext);
                    ClientData.GlobalData.DrawingContext.DrawEllipse(segment, 4, look, color4, true, ClientData, proxy, GlobalContext);
                } // if(...)
                else
                {
                    if(Op.Equal(((Int32) phase), ((Int32) 2)))
                    {
                        segment = (ElementStateArrayStruct) LineSegments[10].__getDeepCopy(GlobalContext);
                        ClientData.GlobalData.DrawingContext.DrawEllipse(segment, 4, look, color4, true, ClientData, proxy, GlobalContext);
                    } // if(...)
                    else
                    {
                        if(Op.Equal(((Int32) phase), ((Int32) 1)))
                        {
                            segment = (ElementStateArrayStruct) LineSegments[9].__getDeepCopy(GlobalContext);
                            ClientData.GlobalData.DrawingContext.DrawEllipse(segment, 3, look, color4, true, ClientData, proxy, GlobalContext);
                        } // if(...)
                        else
                        {
                            segment = (ElementStateArrayStruct) LineSegments[8].__getDeepCopy(GlobalContext);
                            ClientData.GlobalData.DrawingContext.DrawEllipse(segment, 3, look, color4, true, ClientData, proxy, GlobalContext);
                        } // if(...) {...} else {...}
                    } // if(...) {...} else {...}
                } // if(...) {...} else {...}
            } // if(...) {...} else {...}
            // Spoke phase-5, the weakest highlight, wrapping to 11 down to 7 for phases 4 down to
            // 0.
            if(Op.GreaterThan(((Int32) phase), ((Int32) 4)))
            {
                segment = (ElementStateArrayStruct) LineSegments[Op.Minus(((Int32) phase), ((Int32) 5))].__getDeepCopy(GlobalContext);
                index = Op.Minus(((Int32) phase), ((Int32) 5));
                if(Op.Equal(((Int32) index), ((Int32) 1)) || Op.Equal(((Int32) index), ((Int32) 2)) || 
                    Op.Equal(((Int32) index), ((Int32) 7)) || Op.Equal(((Int32) index), ((Int32) 8)))
                {
                    ClientData.GlobalData.DrawingContext.DrawEllipse(segment, 3, look, color5, true, ClientData, proxy, GlobalContext);
                } // if(...)
                else
                {
                    if(Op.Equal(((Int32) index), ((Int32) 4)) || Op.Equal(((Int32) index), ((Int32) 5)) || 
                        Op.Equal(((Int32) index), ((Int32) 10)) || Op.Equal(((Int32) index), ((Int32) 11)))
                    {
                        ClientData.GlobalData.DrawingContext.DrawEllipse(segment, 4, look, color5, true, ClientData, proxy, GlobalContext);
                    } // if(...)
                    else
                    {
                        ClientData.GlobalData.DrawingContext.DrawEllipse(segment, 3, look, color5, true, ClientData, proxy, GlobalContext);
                    } // if(...) {...} else {...}
                } // if(...) {...} else {...}
            } // if(...)
            else
            {
                if(Op.Equal(((Int32) phase), ((Int32) 4)))
                {
                    segment = (ElementStateArrayStruct) LineSegments[11].__getDeepCopy(GlobalContext);
                    ClientData.GlobalData.DrawingContext.DrawEllipse(segment, 4, look, color5, true, ClientData, proxy, GlobalContext);
                } // if(...)
                else
                {
                    if(Op.Equal(((Int32) phase), ((Int32) 3)))
                    {
                        segment = (ElementStateArrayStruct) LineSegments[10].__getDeepCopy(GlobalContext);
                        ClientData.GlobalData.DrawingContext.DrawEllipse(segment, 4, look, color5, true, ClientData, proxy, GlobalContext);
                    } // if(...)
                    else
                    {
                        if(Op.Equal(((Int32) phase), ((Int32) 2)))
                        {
                            segment = (ElementStateArrayStruct) LineSegments[9].__getDeepCopy(GlobalContext);
                            ClientData.GlobalData.DrawingContext.DrawEllipse(segment, 3, look, color5, true, ClientData, proxy, GlobalContext);
                        } // if(...)
                        else
                        {
                            if(Op.Equal(((Int32) phase), ((Int32) 1)))
                            {
                                segment = (ElementStateArrayStruct) LineSegments[8].__getDeepCopy(GlobalContext);
                                ClientData.GlobalData.DrawingContext.DrawEllipse(segment, 3, look, color5, true, ClientData, proxy, GlobalContext);
                            } // if(...)
                            else
                            {
                                segment = (ElementStateArrayStruct) LineSegments[7].__getDeepCopy(GlobalContext);
                                ClientData.GlobalData.DrawingContext.DrawEllipse(segment, 3, look, color5, true, ClientData, proxy, GlobalContext);
                            } // if(...) {...} else {...}
                        } // if(...) {...} else {...}
                    } // if(...) {...} else {...}
                } // if(...) {...} else {...}
            } // if(...) {...} else {...}
            return ReturnValue;
        } // DrawOuterSegments()

        /// <summary>
        /// Builds all twelve spokes from Bounds once, while GeometryPending is true and both sides
        /// are nonzero. With zero width or height nothing changes and a later call tries again.
        /// Always returns false.
        /// </summary>
        public override Boolean AttachVisualisation(IVisualisationIEC visualisation, IGlobalContext GlobalContext)
        {
            __GlobalContext __GlobalContextVar = (__GlobalContext) GlobalContext;
            Boolean ReturnValue = false;
            Int16 outerGap = 0;
            Int16 offsetLong = 0;
            Int16 offsetShort = 0;
            Int16 innerOffsetLong = 0;
            Int16 innerOffsetShort = 0;
            Int16 centerX = 0;
            Int16 centerY = 0;
            Int16 spikeLength = 0;
            Int16 size = 0;
            // Calculate the coordinates of the compound drawing.
            if(Op.Equal(GeometryPending, true) && Op.NotEqual(((Int32) Bounds.Height), ((Int32) 0)) && 
                Op.NotEqual(((Int32) Bounds.Width), ((Int32) 0)))
            {
                // Sizes come from the shorter side with integer division. For Bounds 96 wide and
                // 120 high at (0,0): size 96, outerGap 12, offsetLong 16, offsetShort 6,
                // innerOffsetLong 6 and innerOffsetShort 1.
                size = Math.Min(Bounds.Height, Bounds.Width);
                outerGap = ((Int16) (size / 8));
                offsetLong = ((Int16) (size / 6));
                offsetShort = ((Int16) (size / 14));
                innerOffsetLong = ((Int16) (size / 14));
                innerOffsetShort = ((Int16) (innerOffsetLong / 4));
                // With the same bounds the centre is (48,60). Results are cast back to Int16, so
                // sums beyond 32767 wrap around.
                centerX = ((Int16) (Bounds.Left + Bounds.Width / 2));
                centerY = ((Int16) (Bounds.Top + Bounds.Height / 2));
                // Radial length of each spoke; with size 96 it is 48 - 24 = 24, which puts spoke
                // tips 36 pixels from the centre and inner ends 12 pixels from it.
                spikeLength = ((Int16) (size / 2 - 2 * outerGap));
                // Spoke 0 points straight up. In the example Outer is (48,24) and Inner is
                // (48,48), and RectangleToPoints turns that pair into the stored shape.
                OuterPoints[0].X = centerX;
                OuterPoints[0].Y = ((Int16) (centerY - spikeLength - outerGap));
                InnerPoints[0].X = OuterPoints[0].X;
                InnerPoints[0].Y = ((Int16) (OuterPoints[0].Y + spikeLength));
                __GlobalContextVar.Visuelembase.RectangleToPoints(OuterPoints[0], InnerPoints[0], LineSegments[0], GlobalContext);
                // Spoke 1 steps clockwise from spoke 0, giving Outer (64,30) and Inner (54,49) in
                // the example. The diagonal spokes store the corners of the rectangle these two
                // points span.
                OuterPoints[1].X = ((Int16) (OuterPoints[0].X + offsetLong));
                OuterPoints[1].Y = ((Int16) (OuterPoints[0].Y + offsetShort));
                InnerPoints[1].X = ((Int16) (InnerPoints[0].X + innerOffsetLong));
                InnerPoints[1].Y = ((Int16) (InnerPoints[0].Y + innerOffsetShort));
                BuildDiagonalPoints(OuterPoints[1], InnerPoints[1], LineSegments[1], GlobalContext);
                // Spoke 2 lies just above the right-hand axis, giving Outer (78,44) and Inner
                // (59,54) in the example.
                OuterPoints[2].X = ((Int16) (centerX + spikeLength + outerGap - offsetShort));
                OuterPoints[2].Y = ((Int16) (centerY - offsetLong));
                InnerPoints[2].X = ((Int16) (centerX + outerGap - innerOffsetShort));
                InnerPoints[2].Y = ((Int16) (centerY - innerOffsetLong));
                BuildDiagonalPoints(OuterPoints[2], InnerPoints[2], LineSegments[2], GlobalContext);
                // Spoke 3 points straight right, giving Outer (84,60) and Inner (60,60) in the
                // example.
                OuterPoints[3].X = ((Int16) (centerX + spikeLength + outerGap));
                OuterPoints[3].Y = centerY;
                InnerPoints[3].X = ((Int16) (centerX + outerGap));
                InnerPoints[3].Y = centerY;
                __GlobalContextVar.Visuelembase.RectangleToPoints(OuterPoints[3], InnerPoints[3], LineSegments[3], GlobalContext);
                OuterPoints[4].X = ((Int16) (OuterPoints[3].X - offsetShort));
                OuterPoints[4].Y = ((Int16) (OuterPoints[3].Y + offsetLong));
                InnerPoints[4].X = ((Int16) (centerX + outerGap - innerOffsetShort));
                InnerPoints[4].Y = ((Int16) (InnerPoints[3].Y + innerOffsetLong));
                // From here some calls pass the inner point first and some use
                // BuildAlternatePoints. Both produce the same four corners but start at a
                // different corner and run in a different order, so each spoke keeps its own
                // corner order.
                BuildAlternatePoints(InnerPoints[4], OuterPoints[4], LineSegments[4], GlobalContext);
                OuterPoints[5].X = ((Int16) (centerX + offsetLong));
                OuterPoints[5].Y = ((Int16) (centerY + spikeLength + outerGap - offsetShort));
                InnerPoints[5].X = ((Int16) (centerX + innerOffsetLong));
                InnerPoints[5].Y = ((Int16) (centerY + outerGap - innerOffsetShort));
                BuildAlternatePoints(InnerPoints[5], OuterPoints[5], LineSegments[5], GlobalContext);
                // Spoke 6 points straight down, giving Outer (48,96) and Inner (48,72) in the
                // example.
                OuterPoints[6].X = centerX;
                OuterPoints[6].Y = ((Int16) (centerY + spikeLength + outerGap));
                InnerPoints[6].X = OuterPoints[6].X;
                InnerPoints[6].Y = ((Int16) (centerY + outerGap));
                __GlobalContextVar.Visuelembase.RectangleToPoints(OuterPoints[6], InnerPoints[6], LineSegments[6], GlobalContext);
                OuterPoints[7].X = ((Int16) (OuterPoints[6].X - offsetLong));
                OuterPoints[7].Y = ((Int16) (OuterPoints[6].Y - offsetShort));
                InnerPoints[7].X = ((Int16) (InnerPoints[6].X - innerOffsetLong));
                InnerPoints[7].Y = ((Int16) (InnerPoints[6].Y - innerOffsetShort));
                BuildDiagonalPoints(InnerPoints[7], OuterPoints[7], LineSegments[7], GlobalContext);
                OuterPoints[8].X = ((Int16) (centerX - spikeLength - outerGap + offsetShort));
                OuterPoints[8].Y = ((Int16) (centerY + offsetLong));
                InnerPoints[8].X = ((Int16) (centerX - outerGap + innerOffsetShort));
                InnerPoints[8].Y = ((Int16) (centerY + innerOffsetLong));
                BuildDiagonalPoints(InnerPoints[8], OuterPoints[8], LineSegments[8], GlobalContext);
                // Spoke 9 points straight left, giving Outer (12,60) and Inner (36,60) in the
                // example.
                OuterPoints[9].X = ((Int16) (centerX - spikeLength - outerGap));
                OuterPoints[9].Y = centerY;
                InnerPoints[9].X = ((Int16) (centerX - outerGap));
                InnerPoints[9].Y = centerY;
                __GlobalContextVar.Visuelembase.RectangleToPoints(OuterPoints[9], InnerPoints[9], LineSegments[9], GlobalContext);
                OuterPoints[10].X = ((Int16) (OuterPoints[9].X + offsetShort));
                OuterPoints[10].Y = ((Int16) (OuterPoints[9].Y - offsetLong));
                InnerPoints[10].X = ((Int16) (InnerPoints[9].X + innerOffsetShort));
                InnerPoints[10].Y = ((Int16) (InnerPoints[9].Y - innerOffsetLong));
                BuildAlternatePoints(OuterPoints[10], InnerPoints[10], LineSegments[10], GlobalContext);
                OuterPoints[11].X = ((Int16) (centerX - offsetLong));
                OuterPoints[11].Y = ((Int16) (centerY - spikeLength - outerGap + offsetShort));
                InnerPoints[11].X = ((Int16) (centerX - innerOffsetLong));
                InnerPoints[11].Y = ((Int16) (centerY - outerGap + innerOffsetShort));
                BuildAlternatePoints(OuterPoints[11], InnerPoints[11], LineSegments[11], GlobalContext);
                // Cleared only after all twelve spokes are set; __init is the only place here that
                // sets it back to true.
                GeometryPending = false;
            } // if(...)
            return ReturnValue;
        } // AttachVisualisation()

        /// <summary>
        /// The cast throws InvalidCastException if clientData is not a ClientData2. Always returns
        /// false.
        /// </summary>
        public override Boolean SetClientData(IVisuStructClientData clientData, IGlobalContext GlobalContext)
        {
            Boolean ReturnValue = false;
            Int16 s = 0;
            ClientData = (ClientData2) clientData;
            if(Op.NotEqual(((Int32) RegistrationHandle), ((Int32) (-1))))
            {
            } // if(...)
            return ReturnValue;
        } // SetClientData()

        /// <summary>
        /// Forces the element non-static, so OnPaint always adds the trailing highlight after this
        /// call.
        /// </summary>
        public override Boolean SetStaticState(IGlobalContext GlobalContext)
        {
            Boolean ReturnValue = false;
            IsStatic = false;
            return ReturnValue;
        } // SetStaticState()

        public override void ReleaseResources(IGlobalContext GlobalContext)
        {
        } // ReleaseResources()

        /// <summary>
        /// Like BuildDiagonalPoints but starting at first, then (second.X, first.Y), second,
        /// (first.X, second.Y). With first (59,66) and second (78,76) the entries are (59,66),
        /// (78,66), (78,76), (59,76). Entries 1 and 3 are changed in place, so they must exist.
        /// </summary>
        public virtual Boolean BuildAlternatePoints(VisuPoint first, VisuPoint second, ElementStateArrayStruct segment, IGlobalContext GlobalContext)
        {
            first = (VisuPoint) first.__getDeepCopy(GlobalContext);
            second = (VisuPoint) second.__getDeepCopy(GlobalContext);
            Boolean Calc = false;
            segment.Entries[0] = (VisuPoint) first.__getDeepCopy(GlobalContext);
            segment.Entries[1].X = second.X;
            segment.Entries[1].Y = first.Y;
            segment.Entries[2] = (VisuPoint) second.__getDeepCopy(GlobalContext);
            segment.Entries[3].X = first.X;
            segment.Entries[3].Y = second.Y;
            return Calc;
        } // BuildAlternatePoints()

        /// <summary>
        /// Computes the inclusive corner pixels of geometry and stores their RectangleToPoints
        /// result in box. The caller's geometry is not written. Always returns false.
        /// </summary>
        public virtual Boolean DrawBoundingBox(ElementGeometry geometry, ElementStateArrayStruct box, IGlobalContext GlobalContext)
        {
            __GlobalContext __GlobalContextVar = (__GlobalContext) GlobalContext;
            geometry = (ElementGeometry) geometry.__getDeepCopy(GlobalContext);
            Boolean result = false;
            VisuPoint bottomRight = new VisuPoint(GlobalContext);
            VisuPoint topLeft = new VisuPoint(GlobalContext);
            topLeft.X = geometry.Left;
            topLeft.Y = geometry.Top;
            // The right and bottom edges are inclusive: Left 10 with Width 40 gives X 49. A width
            // of 0 gives Left - 1.
            bottomRight.X = ((Int16) (geometry.Left + geometry.Width - 1));
            bottomRight.Y = ((Int16) (geometry.Top + geometry.Height - 1));
            // Calculation of the bound box.
            __GlobalContextVar.Visuelembase.RectangleToPoints(topLeft, bottomRight, box, GlobalContext);
            return result;
        } // DrawBoundingBox()

        #endregion
    } // WaitingFlower
} // PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsspecialcontrols
