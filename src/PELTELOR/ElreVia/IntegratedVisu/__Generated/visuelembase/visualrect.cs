/*
 * Computes geometry and formatted text for visual elements. LineGeometry takes four entries in its
 * Points struct and shifts them along the direction of the edge from entry 0 to entry 1 and along
 * its normal, by the distances held in StartPoint and EndPoint. FormattedText is a base class
 * whose Refresh, SetVariable, BufferPrintf and Printf do nothing, and whose print methods return
 * 0. RealFormattedText overrides these so that SetVariable stores a float and either print method
 * formats it into TextBuffer.
 */
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase {
    using System;
    using PELTELOR.ElreVia.VisuGenerated;
    using  PELTELOR.ElreVia.ConvertedIECCode;

    /// <summary>
    /// StartPoint and EndPoint are used as offsets, not positions: their X moves points along the
    /// edge and their Y moves them across it.
    /// </summary>
    public class LineGeometry{

        public PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint StartPoint;
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint EndPoint;
        public ElementStateArrayStruct Points;

        public LineGeometry(IGlobalContext GlobalContext) {
            __GlobalContext __Context = ((__GlobalContext)(GlobalContext));
            this.InitializeInstance(false, false, GlobalContext);
        }

        public virtual void __init(IGlobalContext GlobalContext) {
            __GlobalContext __Context = ((__GlobalContext)(GlobalContext));
            StartPoint = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
            EndPoint = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
            Points = new ElementStateArrayStruct(GlobalContext);
        }

        public virtual object __getDeepCopy(IGlobalContext GlobalContext) {
            __GlobalContext __Context = ((__GlobalContext)(GlobalContext));
            LineGeometry __deepCopy = new LineGeometry(GlobalContext);
            __deepCopy.__MOVE(this, GlobalContext);
            return __deepCopy;
        }

        public virtual void __MOVE(object obj, IGlobalContext GlobalContext) {
            LineGeometry __copyTemp = ((LineGeometry)(obj));
            StartPoint = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint)(__copyTemp.StartPoint.__getDeepCopy(GlobalContext)));
            EndPoint = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint)(__copyTemp.EndPoint.__getDeepCopy(GlobalContext)));
            // StartPoint and EndPoint are deep-copied, while Points is assigned as it is.
            Points = __copyTemp.Points;
        }
        
        /// <summary>
        /// Each part's checksum is rotated right by one bit within 32 bits. The three results are
        /// added in a long with no 32-bit mask.
        /// </summary>
        public virtual long __checksum() {
            long __localChecksum = 0;
            __localChecksum += PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__Rotate.ror(StartPoint.__checksum(), 1, 32);
            __localChecksum += PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__Rotate.ror(EndPoint.__checksum(), 1, 32);
            __localChecksum += PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__Rotate.ror(Points.__checksum(), 1, 32);
            return __localChecksum;
        }
        
        public virtual bool InitializeInstance(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext) {
            this.__init(GlobalContext);
            bool __ret = false;
            return __ret;
        }
        
        public virtual void ApplyAlignment(IGlobalContext GlobalContext) {
            ElementStateArrayStruct points = Points;
            // Runs AlignPoints on this instance's own offsets and points.
            this.AlignPoints(StartPoint, EndPoint, points, GlobalContext);
        }
        
        public virtual long GetChecksum(IGlobalContext GlobalContext) {
            return this.__checksum();
        }
        
        /// <summary>
        /// Needs at least four entries in points and always returns false. The unit direction runs
        /// from entry 0 to entry 1, and the normal is that direction turned a quarter,
        /// (-DirectionY, DirectionX). StartPoint.X shifts entries 0 and 3 along the direction and
        /// StartPoint.Y shifts entries 0 and 1 along the normal. EndPoint.X shifts entries 1 and 2
        /// along the direction and EndPoint.Y shifts entries 2 and 3 along the normal.
        /// </summary>
        public virtual bool AlignPoints(PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint startPoint, PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint endPoint, ElementStateArrayStruct points, IGlobalContext GlobalContext) {
            __GlobalContext __Context = ((__GlobalContext)(GlobalContext));
            startPoint = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint)(startPoint.__getDeepCopy(GlobalContext)));
            endPoint = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint)(endPoint.__getDeepCopy(GlobalContext)));
            bool __ret = false;
            float DirectionX = 0;
            float DirectionY = 0;
            float NormalX = 0;
            float NormalY = 0;
            float div = 0;
            PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint tempPoint = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
            short deltaX = 0;
            short deltaY = 0;
            sbyte sig = ((sbyte)(1));
            // The differences are cast to short. When entries 0 and 1 coincide, both are 0 and the
            // direction falls back to (1, 0).
            deltaX = ((short)((points.Entries[1].X - points.Entries[0].X)));
            deltaY = ((short)((points.Entries[1].Y - points.Entries[0].Y)));
            if ((deltaY == ((short)(0)))) {
                DirectionY = ((float)(0.0f));
                if ((deltaX < ((short)(0)))) {
                    DirectionX = ((float)(-1));
                }
                else {
                    DirectionX = ((float)(1));
                }
            }
            else {
                if ((deltaX == ((short)(0)))) {
                    DirectionX = ((float)(0.0f));
                    if ((deltaY < ((short)(0)))) {
                        DirectionY = ((float)(-1));
                    }
                    else {
                        DirectionY = ((float)(1));
                    }
                }
                else {
                    // Slope form: DirectionX = sig / sqrt(1 + div²) and DirectionY = div *
                    // DirectionX, with sig carrying the sign of deltaX. Example: deltaX = 3 and
                    // deltaY = 4 give div ≈ 1.333, DirectionX = 0.6 and DirectionY = 0.8; with
                    // deltaX = -3, div ≈ -1.333 and the result is (-0.6, 0.8).
                    if ((deltaX < ((short)(0)))) {
                        sig = ((sbyte)(-1));
                    }
                    div = ((float)(((float)(deltaY) / ((float)(deltaX)))));
                    DirectionX = ((float)(((float)(sig) / ((float)(global::System.Math.Sqrt((1d 
                                            + ((float)((((float)(div)) * ((float)(div))))))))))));
                    DirectionY = ((float)(((float)(((float)(div)) * ((float)(DirectionX))))));
                }
            }
            // Example: entry 0 = (0, 0) and entry 1 = (10, 0) give direction (1, 0) and normal (0,
            // 1).
            NormalX = ((float)((0.0f - DirectionY)));
            NormalY = ((float)(DirectionX));
            // Each shift scales a unit vector by one offset and converts it with REAL_TO_INT. With
            // direction (1, 0), startPoint.X = -5 gives tempPoint (-5, 0), which moves entries 0
            // and 3 five units back along the edge. A zero offset skips its step. tempPoint can be
            // reused because every step sets both of its coordinates.
            if ((startPoint.X != ((short)(0)))) {
                tempPoint.X = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.REAL_TO_INT(((float)(((float)(startPoint.X) * ((float)(DirectionX))))));
                tempPoint.Y = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.REAL_TO_INT(((float)(((float)(startPoint.X) * ((float)(DirectionY))))));
                points.Entries[0] = __Context.Visuelembase.AddPoints(points.Entries[0], tempPoint, GlobalContext);
                points.Entries[3] = __Context.Visuelembase.AddPoints(points.Entries[3], tempPoint, GlobalContext);
            }
            if ((startPoint.Y != ((short)(0)))) {
                tempPoint.X = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.REAL_TO_INT(((float)(((float)(startPoint.Y) * ((float)(NormalX))))));
                tempPoint.Y = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.REAL_TO_INT(((float)(((float)(startPoint.Y) * ((float)(NormalY))))));
                points.Entries[0] = __Context.Visuelembase.AddPoints(points.Entries[0], tempPoint, GlobalContext);
                points.Entries[1] = __Context.Visuelembase.AddPoints(points.Entries[1], tempPoint, GlobalContext);
            }
            if ((endPoint.X != ((short)(0)))) {
                tempPoint.X = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.REAL_TO_INT(((float)(((float)(endPoint.X) * ((float)(DirectionX))))));
                tempPoint.Y = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.REAL_TO_INT(((float)(((float)(endPoint.X) * ((float)(DirectionY))))));
                points.Entries[1] = __Context.Visuelembase.AddPoints(points.Entries[1], tempPoint, GlobalContext);
                points.Entries[2] = __Context.Visuelembase.AddPoints(points.Entries[2], tempPoint, GlobalContext);
            }
            if ((endPoint.Y != ((short)(0)))) {
                tempPoint.X = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.REAL_TO_INT(((float)(((float)(endPoint.Y) * ((float)(NormalX))))));
                tempPoint.Y = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.REAL_TO_INT(((float)(((float)(endPoint.Y) * ((float)(NormalY))))));
                points.Entries[2] = __Context.Visuelembase.AddPoints(points.Entries[2], tempPoint, GlobalContext);
                points.Entries[3] = __Context.Visuelembase.AddPoints(points.Entries[3], tempPoint, GlobalContext);
            }
            return __ret;
        }
    }

    /// <summary>
    /// Base class for formatted text holders. Every virtual here does nothing and both print
    /// methods return 0, so a plain instance never fills TextBuffer.
    /// </summary>
    public class FormattedText{

        public char[] TextBuffer;
        public long TextVersion;
        
        public FormattedText(IGlobalContext GlobalContext) {
            __GlobalContext __Context = ((__GlobalContext)(GlobalContext));
            this.InitializeInstance(false, false, GlobalContext);
        }
        
        public virtual void __init(IGlobalContext GlobalContext) {
            __GlobalContext __Context = ((__GlobalContext)(GlobalContext));
            // TextBuffer is not assigned here, so it stays null until a derived print method fills
            // it or __MOVE copies one in.
            TextVersion = 0;
        }

        public virtual object __getDeepCopy(IGlobalContext GlobalContext) {
            __GlobalContext __Context = ((__GlobalContext)(GlobalContext));
            FormattedText __deepCopy = new FormattedText(GlobalContext);
            __deepCopy.__MOVE(this, GlobalContext);
            return __deepCopy;
        }

        public virtual void __MOVE(object obj, IGlobalContext GlobalContext) {
            FormattedText __copyTemp = ((FormattedText)(obj));
            // The copy shares the TextBuffer array with the source.
            TextBuffer = __copyTemp.TextBuffer;
            TextVersion = __copyTemp.TextVersion;
        }
        
        public virtual bool InitializeInstance(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext) {
            this.__init(GlobalContext);
            bool __ret = false;
            return __ret;
        }
        
        public virtual void Refresh(IGlobalContext GlobalContext) {
        }
        
        public virtual void SetVariable(FloatWrapper dwValue, IGlobalContext GlobalContext) {
        }
        
        public virtual short BufferPrintf(char[] pst, IGlobalContext GlobalContext) {
            short __ret = 0;
            return __ret;
        }
        
        public virtual short Printf(char[] fmt, IGlobalContext GlobalContext) {
            short __ret = 0;
            return __ret;
        }
    }

    public class RealFormattedText : FormattedText{

        public float RealValue;
        
        public RealFormattedText(IGlobalContext GlobalContext) : 
                base(GlobalContext) {
            __GlobalContext __Context = ((__GlobalContext)(GlobalContext));
            // The base constructor already calls InitializeInstance, which dispatches to this
            // class's override, so __init runs twice during construction; both runs leave the same
            // state.
            this.InitializeInstance(false, false, GlobalContext);
        }

        public override void __init(IGlobalContext GlobalContext) {
            base.__init(GlobalContext);
            __GlobalContext __Context = ((__GlobalContext)(GlobalContext));
            RealValue = ((float)(0.0f));
        }

        public override object __getDeepCopy(IGlobalContext GlobalContext) {
            __GlobalContext __Context = ((__GlobalContext)(GlobalContext));
            RealFormattedText __deepCopy = new RealFormattedText(GlobalContext);
            __deepCopy.__MOVE(this, GlobalContext);
            return __deepCopy;
        }

        public override void __MOVE(object obj, IGlobalContext GlobalContext) {
            RealFormattedText __copyTemp = ((RealFormattedText)(obj));
            TextBuffer = __copyTemp.TextBuffer;
            TextVersion = __copyTemp.TextVersion;
            RealValue = ((float)(__copyTemp.RealValue));
        }
        
        public override bool InitializeInstance(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext) {
            this.__init(GlobalContext);
            bool __ret = false;
            return __ret;
        }
        
        public override void Refresh(IGlobalContext GlobalContext) {
        }
        
        public override void SetVariable(FloatWrapper dwValue, IGlobalContext GlobalContext) {
            // dwValue.value is cast to float before it is stored.
            RealValue = ((float)(dwValue.value));
        }
        
        /// <summary>
        /// Formats RealValue with pst as the format string and replaces TextBuffer with the result;
        /// the return value is always 0.
        /// </summary>
        public override short BufferPrintf(char[] pst, IGlobalContext GlobalContext) {
            __GlobalContext __Context = ((__GlobalContext)(GlobalContext));
            short __ret = 0;
            TextBuffer = __Context.Visuelembase.Visu_FctBufferPrintfRealConverted(pst, ((float)(RealValue)), GlobalContext);
            return __ret;
        }
        
        /// <summary>
        /// Does the same work as BufferPrintf, with fmt as the format string.
        /// </summary>
        public override short Printf(char[] fmt, IGlobalContext GlobalContext) {
            __GlobalContext __Context = ((__GlobalContext)(GlobalContext));
            short __ret = 0;
            TextBuffer = __Context.Visuelembase.Visu_FctBufferPrintfRealConverted(fmt, ((float)(RealValue)), GlobalContext);
            return __ret;
        }
    }
}
