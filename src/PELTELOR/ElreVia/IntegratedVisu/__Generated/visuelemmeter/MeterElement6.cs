namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter {
    using PELTELOR.ElreVia.ConvertedIECCode;
    using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;
    using PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler;
    using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter;
    using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase;
    using System;
    using System.CodeDom.Compiler;
    
    
    public class MeterElement6 : MeterElement7 {
        
        public MeterLabel LabelStyle;
        
        public MeterElement6(IGlobalContext  GlobalContext) : 
                base(GlobalContext) {
            __GlobalContext GC = (__GlobalContext)GlobalContext;
            // Reset runs __init, which creates LabelStyle. Without this call, the style methods
            // below would dereference a null LabelStyle.
            this.Reset(false, false, GlobalContext);
        }
        
        public override void __init(IGlobalContext  GlobalContext) {
            base.__init(GlobalContext);
            __GlobalContext GC = (__GlobalContext)GlobalContext;
            // base.__init runs first so the inherited fields are set up before this class's own
            // field. Every call replaces LabelStyle with a fresh MeterLabel.
            this.LabelStyle = new MeterLabel(GlobalContext);
        }
        
        public override object __getDeepCopy(IGlobalContext  GlobalContext) {
            __GlobalContext GC = (__GlobalContext)GlobalContext;
            // The constructor runs Reset and __init first, so the new instance has its own
            // LabelStyle and other members before __MOVE overwrites every field from this
            // instance.
            MeterElement6 __CopyVar358 = new MeterElement6(GlobalContext);
            __CopyVar358.__MOVE(this, GlobalContext);
            return __CopyVar358;
        }
        
        public override void __MOVE(object  obj, IGlobalContext  GlobalContext) {
            // obj must be a MeterElement6. Any other type throws InvalidCastException before any
            // field is copied.
            MeterElement6 __Variable359 = ((MeterElement6)(obj));
            this.ElementKind = __Variable359.ElementKind;
            this.Geometry = ((ElementGeometry)(__Variable359.Geometry.__getDeepCopy(GlobalContext)));
            this.LinePen = ((ColorsStruct)(__Variable359.LinePen.__getDeepCopy(GlobalContext)));
            this.FillStyle = ((ElementLookStruct)(__Variable359.FillStyle.__getDeepCopy(GlobalContext)));
            this.ScaleLineStyle = ((ElementLookStruct)(__Variable359.ScaleLineStyle.__getDeepCopy(GlobalContext)));
            this.NeedleStyle = ((ElementLookStruct)(__Variable359.NeedleStyle.__getDeepCopy(GlobalContext)));
            this.BaseStyle = ((ColorsStruct)(__Variable359.BaseStyle.__getDeepCopy(GlobalContext)));
            // PrintFormat, UnitText, CurrentText and LastText are moved into the strings already
            // held by this instance rather than replaced by new objects.
            this.PrintFormat.__MOVE(__Variable359.PrintFormat);
            this.UnitText.__MOVE(__Variable359.UnitText);
            this.MinLabel = ((ElementTextsStruct)(__Variable359.MinLabel.__getDeepCopy(GlobalContext)));
            this.MaxLabel = ((ElementTextsStruct)(__Variable359.MaxLabel.__getDeepCopy(GlobalContext)));
            this.CenterX = ((System.Single)(__Variable359.CenterX));
            this.CenterY = ((System.Single)(__Variable359.CenterY));
            this.ScaleFactor = ((System.Single)(__Variable359.ScaleFactor));
            this.TickCount = __Variable359.TickCount;
            this.MinorTickCount = __Variable359.MinorTickCount;
            this.TickStep = ((System.Single)(__Variable359.TickStep));
            this.MinorTickStep = ((System.Single)(__Variable359.MinorTickStep));
            this.ValueStep = ((System.Single)(__Variable359.ValueStep));
            this.Pivot = ((MeterPoint)(__Variable359.Pivot.__getDeepCopy(GlobalContext)));
            this.ArcInnerRadius = __Variable359.ArcInnerRadius;
            this.ArcOuterRadius = __Variable359.ArcOuterRadius;
            this.NeedlePosition = ((MeterPolar)(__Variable359.NeedlePosition.__getDeepCopy(GlobalContext)));
            this.ScaleLabelStart = ((MeterCircle)(__Variable359.ScaleLabelStart.__getDeepCopy(GlobalContext)));
            this.ScaleLabelEnd = ((MeterCircle)(__Variable359.ScaleLabelEnd.__getDeepCopy(GlobalContext)));
            this.CurrentValue = __Variable359.CurrentValue;
            this.DrawBuffer = ((ElementStateListStruct)(__Variable359.DrawBuffer.__getDeepCopy(GlobalContext)));
            this.Config = ((MeterSettings)(__Variable359.Config.__getDeepCopy(GlobalContext)));
            this.NeedsRedraw = __Variable359.NeedsRedraw;
            // Fields assigned directly here, such as ClientData, VisualisationContext,
            // ElementCursor, SelfElement and ClientRegistration, end up shared by reference with
            // the source when they are reference types, unlike the deep-copied fields above.
            this.ClientData = __Variable359.ClientData;
            this.Bounds = ((ElementStateArrayStruct)(__Variable359.Bounds.__getDeepCopy(GlobalContext)));
            this.CurrentText.__MOVE(__Variable359.CurrentText);
            this.ValueSource = ((MeterElement8)(__Variable359.ValueSource.__getDeepCopy(GlobalContext)));
            this.TextWriter = ((RealFormattedText)(__Variable359.TextWriter.__getDeepCopy(GlobalContext)));
            this.IsStaticState = __Variable359.IsStaticState;
            this.VisualisationContext = __Variable359.VisualisationContext;
            this.ElementCursor = __Variable359.ElementCursor;
            this.OffsetY = __Variable359.OffsetY;
            this.OffsetX = __Variable359.OffsetX;
            this.CurrentRect = ((VisuRectangle)(__Variable359.CurrentRect.__getDeepCopy(GlobalContext)));
            this.PreviousRect = ((VisuRectangle)(__Variable359.PreviousRect.__getDeepCopy(GlobalContext)));
            this.RepaintPending = __Variable359.RepaintPending;
            this.HasSurround = __Variable359.HasSurround;
            this.ForceUpdate = __Variable359.ForceUpdate;
            this.NeedleHighlight = ((ElementStateArrayStruct)(__Variable359.NeedleHighlight.__getDeepCopy(GlobalContext)));
            this.NeedleArea = ((ElementStateArrayStruct)(__Variable359.NeedleArea.__getDeepCopy(GlobalContext)));
            this.RectChanged = __Variable359.RectChanged;
            this.FlagTrue = __Variable359.FlagTrue;
            this.LastText.__MOVE(__Variable359.LastText);
            this.ReservedLong = __Variable359.ReservedLong;
            this.CursorStateRef = __Variable359.CursorStateRef;
            this.ClientRegistration = __Variable359.ClientRegistration;
            this.PreviousValue = ((System.Single)(__Variable359.PreviousValue));
            this.CurrentValueFloat = ((System.Single)(__Variable359.CurrentValueFloat));
            this.ZoomChanged = __Variable359.ZoomChanged;
            this.ValueFlags = __Variable359.ValueFlags;
            this.SelfElement = __Variable359.SelfElement;
            this.InitPhase = __Variable359.InitPhase;
            this.TemplateGeometry = ((ElementGeometry)(__Variable359.TemplateGeometry.__getDeepCopy(GlobalContext)));
            this.Settings = ((MeterSettings)(__Variable359.Settings.__getDeepCopy(GlobalContext)));
            this.DimensionsSource = ((MeterLabels)(__Variable359.DimensionsSource.__getDeepCopy(GlobalContext)));
            this.ScaleDataSource = ((MeterContainer)(__Variable359.ScaleDataSource.__getDeepCopy(GlobalContext)));
            // LabelStyle is deep-copied last. It is the only field this class adds to those of
            // MeterElement7.
            this.LabelStyle = ((MeterLabel)(__Variable359.LabelStyle.__getDeepCopy(GlobalContext)));
        }
        
        public override System.Boolean Reset(System.Boolean initRetains, System.Boolean inCopyCode, IGlobalContext  GlobalContext) {
            // Reset always returns false, whatever initRetains and inCopyCode are, after
            // rebuilding the element through __init.
            this.__init(GlobalContext);
            System.Boolean reset = ((System.Boolean)(false));
            return reset;
        }
        
        public override System.Boolean ReleaseClientData(System.Boolean inCopyCode, IGlobalContext  GlobalContext) {
            System.Boolean release = ((System.Boolean)(false));
            return release;
        }
        
        public override __IecString GetCurrentText(IGlobalContext  GlobalContext) {
            __GlobalContext GC = (__GlobalContext)GlobalContext;
            __IecString VisuGetUsedStyleDef = new __IecString();
            __IecString TmpResult11 = new __IecString();
            // The style name depends on which of two marker values fiy holds. If it equals fji,
            // that marker string itself is the result. If it equals fjh, a name is built from the
            // label. Any other value is returned unchanged as the style name.
            if (this.LabelStyle.Format.Name.Equals(((object)(GC.Visuelemmeter.StyleDefaults.EmptyName)))) {
                TmpResult11.__MOVE(GC.Visuelemmeter.StyleDefaults.EmptyName);
            }
            else {
                if (this.LabelStyle.Format.Name.Equals(((object)(GC.Visuelemmeter.StyleDefaults.DefaultName)))) {
                    // Builds a qualified style name from the label, for example Label "Gauge1"
                    // gives "__VisualizationStyle.Gauge1".
                    TmpResult11.__MOVE(__IecString.__CONCAT("__VisualizationStyle.", this.LabelStyle.Label));
                }
                else {
                    TmpResult11.__MOVE(this.LabelStyle.Format.Name);
                }
            }
            VisuGetUsedStyleDef.__MOVE(TmpResult11);
            return VisuGetUsedStyleDef;
        }
        
        public override System.Int64 GetFlagBits(IGlobalContext  GlobalContext) {
            __GlobalContext GC = (__GlobalContext)GlobalContext;
            System.Int64 VisuGetUsedStyleValue11 = ((System.Int64)(0));
            System.Int64 TmpResult12 = ((System.Int64)(0));
            __IecString StyleDef = new __IecString();
            System.Int64 backgroundColor = ((System.Int64)(0));
            // The fjh marker means the colour comes from the visualization style, not from the
            // label's own fje value. IsTextOverride tests the same condition, so the two methods
            // must stay in step.
            if (this.LabelStyle.Format.Name.Equals(((object)(GC.Visuelemmeter.StyleDefaults.DefaultName)))) {
                StyleDef.__MOVE(__GlobalContext.MeterTransparentColorKey);
                LongWrapper __Write21 = new LongWrapper();
                __Write21.value = backgroundColor;
                // Reads the colour under the key in MeterTransparentColorKey, with 4286578943
                // (0xFF7F7FFF) as the fallback value passed to GetUDINT. backgroundColor is handed
                // in by reference through a LongWrapper and read back afterwards, but only the
                // returned value feeds the result.
                System.Int64 __Read21 = GC.Visuelembase.Clients.Style.GetUDINT(StyleDef.GetString(), 4286578943L, __Write21, GlobalContext);
                backgroundColor = __Write21.value;
                // Masking with 4294967295 (0xFFFFFFFF) keeps the low 32 bits, so the result always
                // lies between 0 and 4294967295 and is never negative even when the Int64 read is.
                TmpResult12 = ((System.Int64)(__Read21 & 4294967295L));
            }
            else {
                // When the label does not take its colour from the style, the colour stored on the
                // label itself is used, cut to the same 32-bit unsigned range as the style branch.
                TmpResult12 = ((System.Int64)(this.LabelStyle.Format.Value & 4294967295L));
            }
            VisuGetUsedStyleValue11 = ((System.Int64)(TmpResult12 & 4294967295L));
            return VisuGetUsedStyleValue11;
        }
        
        public override System.Boolean IsTextOverride(IGlobalContext  GlobalContext) {
            __GlobalContext GC = (__GlobalContext)GlobalContext;
            System.Boolean OverrideStyle = ((System.Boolean)(false));
            System.Boolean TmpResult8 = ((System.Boolean)(false));
            // Reports true exactly when fiy equals fjh, the same case in which GetFlagBits reads
            // the colour from the style.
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
            // The result is the label's IsVisible flag and nothing else. No timeout state is
            // consulted.
            TmpResult10 = ((System.Boolean)(this.LabelStyle.IsVisible));
            isDrawingVisible = ((System.Boolean)(TmpResult10));
            return isDrawingVisible;
        }
        
        public override void OnDetach(IGlobalContext  GlobalContext) {
        }
    }
}
