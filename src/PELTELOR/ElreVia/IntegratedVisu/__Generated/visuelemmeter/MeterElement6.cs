/*
 * MeterElement6 extends MeterElement7 with a LabelStyle and answers style queries from it. The
 * constructor calls Reset, Reset calls __init, and __init runs the base set-up and then creates a
 * fresh LabelStyle. __getDeepCopy builds a new instance and lets __MOVE overwrite it field by
 * field. Nested structures are deep-copied, while scalars and plain fields are assigned. The style
 * methods compare LabelStyle.Format.Name with the EmptyName and DefaultName held in the global
 * context's StyleDefaults. From that they pick a name, a prefixed style key, a style-client lookup
 * or the stored value.
 */
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter {
    using PELTELOR.ElreVia.ConvertedIECCode;
    using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;
    using PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler;
    using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter;
    using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase;
    using System;
    using System.CodeDom.Compiler;
    
    
    public class MeterElement6 : MeterElement7 {
        
        /// <summary>
        /// Replaced with a new MeterLabel on every __init, so any label settings are lost whenever
        /// Reset runs.
        /// </summary>
        public MeterLabel LabelStyle;
        
        public MeterElement6(IGlobalContext  GlobalContext) : 
                base(GlobalContext) {
            __GlobalContext GC = (__GlobalContext)GlobalContext;
            // Both flags are false here, but Reset ignores them anyway; this call is what makes
            // LabelStyle non-null after construction.
            this.Reset(false, false, GlobalContext);
        }
        
        public override void __init(IGlobalContext  GlobalContext) {
            // The base initialisation runs first so the inherited members are set up before this
            // class adds its own LabelStyle.
            base.__init(GlobalContext);
            __GlobalContext GC = (__GlobalContext)GlobalContext;
            this.LabelStyle = new MeterLabel(GlobalContext);
        }
        
        public override object __getDeepCopy(IGlobalContext  GlobalContext) {
            __GlobalContext GC = (__GlobalContext)GlobalContext;
            // The new instance is already initialised by its constructor, so __MOVE overwrites
            // default state rather than filling an empty object.
            MeterElement6 deepcopy = new MeterElement6(GlobalContext);
            deepcopy.__MOVE(this, GlobalContext);
            return deepcopy;
        }
        
        public override void __MOVE(object  obj, IGlobalContext  GlobalContext) {
            // The cast throws InvalidCastException if obj is not a MeterElement6 or a subclass; a
            // null obj fails at the first field read below.
            MeterElement6 source = ((MeterElement6)(obj));
            this.ElementKind = source.ElementKind;
            // Nested structures go through __getDeepCopy, so the copy does not share them with the
            // source and later edits to one do not show in the other.
            this.Geometry = ((ElementGeometry)(source.Geometry.__getDeepCopy(GlobalContext)));
            this.LinePen = ((ColorsStruct)(source.LinePen.__getDeepCopy(GlobalContext)));
            this.FillStyle = ((ElementLookStruct)(source.FillStyle.__getDeepCopy(GlobalContext)));
            this.ScaleLineStyle = ((ElementLookStruct)(source.ScaleLineStyle.__getDeepCopy(GlobalContext)));
            this.NeedleStyle = ((ElementLookStruct)(source.NeedleStyle.__getDeepCopy(GlobalContext)));
            this.BaseStyle = ((ColorsStruct)(source.BaseStyle.__getDeepCopy(GlobalContext)));
            // The string fields are copied with __MOVE into this instance's existing string
            // objects instead of reassigning the reference.
            this.PrintFormat.__MOVE(source.PrintFormat);
            this.UnitText.__MOVE(source.UnitText);
            this.MinLabel = ((ElementTextsStruct)(source.MinLabel.__getDeepCopy(GlobalContext)));
            this.MaxLabel = ((ElementTextsStruct)(source.MaxLabel.__getDeepCopy(GlobalContext)));
            this.CenterX = ((System.Single)(source.CenterX));
            this.CenterY = ((System.Single)(source.CenterY));
            this.ScaleFactor = ((System.Single)(source.ScaleFactor));
            this.TickCount = source.TickCount;
            this.MinorTickCount = source.MinorTickCount;
            this.TickStep = ((System.Single)(source.TickStep));
            this.MinorTickStep = ((System.Single)(source.MinorTickStep));
            this.ValueStep = ((System.Single)(source.ValueStep));
            this.Pivot = ((MeterPoint)(source.Pivot.__getDeepCopy(GlobalContext)));
            this.ArcInnerRadius = source.ArcInnerRadius;
            this.ArcOuterRadius = source.ArcOuterRadius;
            this.NeedlePosition = ((MeterPolar)(source.NeedlePosition.__getDeepCopy(GlobalContext)));
            this.ScaleLabelStart = ((MeterCircle)(source.ScaleLabelStart.__getDeepCopy(GlobalContext)));
            this.ScaleLabelEnd = ((MeterCircle)(source.ScaleLabelEnd.__getDeepCopy(GlobalContext)));
            // Plain fields such as this one are assigned directly, so whatever they hold is taken
            // over unchanged rather than deep-copied.
            this.CurrentValue = source.CurrentValue;
            this.DrawBuffer = ((ElementStateListStruct)(source.DrawBuffer.__getDeepCopy(GlobalContext)));
            this.Config = ((MeterSettings)(source.Config.__getDeepCopy(GlobalContext)));
            this.NeedsRedraw = source.NeedsRedraw;
            this.ClientData = source.ClientData;
            this.Bounds = ((ElementStateArrayStruct)(source.Bounds.__getDeepCopy(GlobalContext)));
            this.CurrentText.__MOVE(source.CurrentText);
            this.ValueSource = ((MeterElement8)(source.ValueSource.__getDeepCopy(GlobalContext)));
            this.TextWriter = ((RealFormattedText)(source.TextWriter.__getDeepCopy(GlobalContext)));
            this.IsStaticState = source.IsStaticState;
            // The context, cursor, client data and self-element fields are assigned, not
            // deep-copied, so the copy holds the same values as the source.
            this.VisualisationContext = source.VisualisationContext;
            this.ElementCursor = source.ElementCursor;
            this.OffsetY = source.OffsetY;
            this.OffsetX = source.OffsetX;
            this.CurrentRect = ((VisuRectangle)(source.CurrentRect.__getDeepCopy(GlobalContext)));
            this.PreviousRect = ((VisuRectangle)(source.PreviousRect.__getDeepCopy(GlobalContext)));
            this.RepaintPending = source.RepaintPending;
            this.HasSurround = source.HasSurround;
            this.ForceUpdate = source.ForceUpdate;
            this.NeedleHighlight = ((ElementStateArrayStruct)(source.NeedleHighlight.__getDeepCopy(GlobalContext)));
            this.NeedleArea = ((ElementStateArrayStruct)(source.NeedleArea.__getDeepCopy(GlobalContext)));
            this.RectChanged = source.RectChanged;
            this.FlagTrue = source.FlagTrue;
            this.LastText.__MOVE(source.LastText);
            this.ReservedLong = source.ReservedLong;
            this.CursorStateRef = source.CursorStateRef;
            this.ClientRegistration = source.ClientRegistration;
            this.PreviousValue = ((System.Single)(source.PreviousValue));
            this.CurrentValueFloat = ((System.Single)(source.CurrentValueFloat));
            this.ZoomChanged = source.ZoomChanged;
            this.ValueFlags = source.ValueFlags;
            this.SelfElement = source.SelfElement;
            this.InitPhase = source.InitPhase;
            this.TemplateGeometry = ((ElementGeometry)(source.TemplateGeometry.__getDeepCopy(GlobalContext)));
            this.Settings = ((MeterSettings)(source.Settings.__getDeepCopy(GlobalContext)));
            this.DimensionsSource = ((MeterLabels)(source.DimensionsSource.__getDeepCopy(GlobalContext)));
            this.ScaleDataSource = ((MeterContainer)(source.ScaleDataSource.__getDeepCopy(GlobalContext)));
            // LabelStyle, the one field this class adds, is deep-copied last after all the
            // inherited fields.
            this.LabelStyle = ((MeterLabel)(source.LabelStyle.__getDeepCopy(GlobalContext)));
        }
        
        /// <summary>
        /// Neither flag changes the behaviour: Reset re-runs __init, which rebuilds LabelStyle, and
        /// it returns false in every case.
        /// </summary>
        public override System.Boolean Reset(System.Boolean initRetains, System.Boolean inCopyCode, IGlobalContext  GlobalContext) {
            this.__init(GlobalContext);
            System.Boolean reset = ((System.Boolean)(false));
            return reset;
        }
        
        /// <summary>
        /// Nothing is released here; the method returns false without touching ClientData.
        /// </summary>
        public override System.Boolean ReleaseClientData(System.Boolean inCopyCode, IGlobalContext  GlobalContext) {
            System.Boolean release = ((System.Boolean)(false));
            return release;
        }
        
        /// <summary>
        /// EmptyName is checked before DefaultName, so if both held the same text the empty branch
        /// would win. For Format.Name equal to EmptyName, the result is EmptyName. For Format.Name
        /// equal to DefaultName and Label "Needle", it is "__VisualizationStyle.Needle". Any other
        /// name is returned as it stands.
        /// </summary>
        public override __IecString GetCurrentText(IGlobalContext  GlobalContext) {
            __GlobalContext GC = (__GlobalContext)GlobalContext;
            __IecString VisuGetUsedStyleDef = new __IecString();
            __IecString TmpResult11 = new __IecString();
            if (this.LabelStyle.Format.Name.Equals(((object)(GC.Visuelemmeter.StyleDefaults.EmptyName)))) {
                TmpResult11.__MOVE(GC.Visuelemmeter.StyleDefaults.EmptyName);
            }
            else {
                if (this.LabelStyle.Format.Name.Equals(((object)(GC.Visuelemmeter.StyleDefaults.DefaultName)))) {
                    // The style key is built from the label text, not from Format.Name, so two
                    // labels that both use the default name resolve to different keys.
                    TmpResult11.__MOVE(__IecString.__CONCAT("__VisualizationStyle.", this.LabelStyle.Label));
                }
                else {
                    TmpResult11.__MOVE(this.LabelStyle.Format.Name);
                }
            }
            VisuGetUsedStyleDef.__MOVE(TmpResult11);
            return VisuGetUsedStyleDef;
        }
        
        /// <summary>
        /// Under the default name, the value comes from the style client under
        /// MeterTransparentColorKey. Otherwise it comes from LabelStyle.Format.Value. Either way it
        /// is masked to its low 32 bits.
        /// </summary>
        public override System.Int64 GetFlagBits(IGlobalContext  GlobalContext) {
            __GlobalContext GC = (__GlobalContext)GlobalContext;
            System.Int64 VisuGetUsedStyleValue11 = ((System.Int64)(0));
            System.Int64 TmpResult12 = ((System.Int64)(0));
            __IecString StyleDef = new __IecString();
            System.Int64 backgroundColor = ((System.Int64)(0));
            if (this.LabelStyle.Format.Name.Equals(((object)(GC.Visuelemmeter.StyleDefaults.DefaultName)))) {
                StyleDef.__MOVE(__GlobalContext.MeterTransparentColorKey);
                LongWrapper __Write21 = new LongWrapper();
                __Write21.value = backgroundColor;
                // The literal is passed as the lookup's fallback argument. The result is taken
                // from the return value, not from the wrapper written back on the next line.
                System.Int64 __Read21 = GC.Visuelembase.Clients.Style.GetUDINT(StyleDef.GetString(), 4286578943L, __Write21, GlobalContext);
                backgroundColor = __Write21.value;
                // Masking with 4294967295 keeps the result in the unsigned 32-bit range 0 to
                // 4294967295. For example, a returned -1 becomes 4294967295.
                TmpResult12 = ((System.Int64)(__Read21 & 4294967295L));
            }
            else {
                // The same mask applies to the stored value, so a negative Format.Value also maps
                // into 0 to 4294967295.
                TmpResult12 = ((System.Int64)(this.LabelStyle.Format.Value & 4294967295L));
            }
            VisuGetUsedStyleValue11 = ((System.Int64)(TmpResult12 & 4294967295L));
            return VisuGetUsedStyleValue11;
        }
        
        public override System.Boolean IsTextOverride(IGlobalContext  GlobalContext) {
            __GlobalContext GC = (__GlobalContext)GlobalContext;
            System.Boolean OverrideStyle = ((System.Boolean)(false));
            System.Boolean TmpResult8 = ((System.Boolean)(false));
            // The result is true only when Format.Name equals DefaultName; an empty or custom name
            // gives false.
            if (this.LabelStyle.Format.Name.Equals(((object)(GC.Visuelemmeter.StyleDefaults.DefaultName)))) {
                TmpResult8 = ((System.Boolean)(true));
            }
            else {
                TmpResult8 = ((System.Boolean)(false));
            }
            OverrideStyle = ((System.Boolean)(TmpResult8));
            return OverrideStyle;
        }
        
        public override System.Boolean IsTimeoutPending(IGlobalContext  GlobalContext) {
            System.Boolean isDrawingVisible = ((System.Boolean)(false));
            System.Boolean TmpResult10 = ((System.Boolean)(false));
            // The result is simply the label's IsVisible flag; no timing or timeout state is read
            // here.
            TmpResult10 = ((System.Boolean)(this.LabelStyle.IsVisible));
            isDrawingVisible = ((System.Boolean)(TmpResult10));
            return isDrawingVisible;
        }
        
        public override void OnDetach(IGlobalContext  GlobalContext) {
        }
    }
}
