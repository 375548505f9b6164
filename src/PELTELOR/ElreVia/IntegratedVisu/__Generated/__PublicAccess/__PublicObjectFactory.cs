/*
 * Builds the generated objects that the visualization runtime asks for, either through one typed
 * Create method per interface or by type name through CreateArray, CreateInstance and
 * CreateComplexInput. Each typed method constructs a concrete generated class bound to the
 * caller's global context, copies its arguments into properties of the same name and returns the
 * object as the requested interface. The by-name methods lowercase the name with ToLowerInvariant,
 * so matching ignores case, and build the object when the name is one they know. When they produce
 * nothing, they ask the factories registered through AddExtensionInstance in turn and return the
 * first non-null result, or null if there is none. Extensions must therefore be registered before
 * a lookup that depends on them.
 */
using System;
using System.Collections;
using PELTELOR.ElreVia.ConvertedIECCode;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase;
using PELTELOR.ElreVia.VisuGenerated;
using PELTELOR.ElreVia.VisuInterfaceExtensions.Trace;
using PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot;
using PELTELOR.ElreVia.VisuInterfaceExtensions.StringUtils;
using PELTELOR.ElreVia.VisuInterfaceExtensions.AlarmTable;
using PELTELOR.ElreVia.IntegratedVisu.__Generated;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelem3dpath;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemcamdisplayer;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelems;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsalarm;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsdatetime;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemtrace;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs;
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.__PublicAccess {
    /// <summary>
    /// A single instance can be handed out through any of the five listed interfaces, and all of
    /// them share the same extension table below.
    /// </summary>
    public class __PublicObjectFactory : IGeneratedAssemblyObjectFactory, IGeneratedAssemblyObjectFactoryExtensible, IVisuGeneratedAssemblyObjectFactory, IGeneratedTraceAssemblyObjectFactory4, IGeneratedAlarmTableAssemblyObjectFactory2 {
        #region METHODS
        /// <summary>
        /// Extension factories keyed by extension name; null until the first registration, and each
        /// fallback loop tests for null, so a factory with no extensions skips the fallback
        /// entirely.
        /// </summary>
        private Hashtable _extensionInstances = null;
        /// <summary>
        /// The table is created lazily on the first registration. If a name is already present, the
        /// new factory is silently ignored, so the first registration for a name wins: registering
        /// "A" with f1 and then "A" with f2 keeps f1. A null name makes Hashtable.ContainsKey throw
        /// ArgumentNullException.
        /// </summary>
        public void AddExtensionInstance(string stExtension, IGeneratedAssemblyObjectFactory generatedObjectFactory){
            if( this._extensionInstances == null )
                this._extensionInstances = new Hashtable();
            if( !this._extensionInstances.ContainsKey(stExtension))
                this._extensionInstances.Add(stExtension, generatedObjectFactory);
        }
        /// <summary>
        /// The coordinates are assigned after construction, so the values passed here replace any
        /// that the constructor may set.
        /// </summary>
        public PELTELOR.ElreVia.VisuGenerated.IVisuStructPoint CreateIVisuStructPoint(short x, short y, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext globalcontext){
            PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint generatedObject = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(globalcontext);
            generatedObject.X = x;
            generatedObject.Y = y;
            return generatedObject;
        }
        /// <summary>
        /// Both corners must be the generated VisuPoint type, for example objects from
        /// CreateIVisuStructPoint. Any other IVisuStructPoint implementation makes the cast throw
        /// InvalidCastException, while null passes the cast and is stored as it is.
        /// </summary>
        public PELTELOR.ElreVia.VisuGenerated.IVisuStructSimpleRectangle CreateIVisuStructSimpleRectangle(PELTELOR.ElreVia.VisuGenerated.IVisuStructPoint topLeft, PELTELOR.ElreVia.VisuGenerated.IVisuStructPoint bottomRight, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext globalcontext){
            PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle generatedObject = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle(globalcontext);
            generatedObject.TopLeft = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint)topLeft;
            generatedObject.BottomRight = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint)bottomRight;
            return generatedObject;
        }
        /// <summary>
        /// This method and the next three follow the same pattern: construct the struct with the
        /// context, then copy each argument into the property of the same name. No range check is
        /// made on sizes, styles or colour values.
        /// </summary>
        public PELTELOR.ElreVia.VisuGenerated.IVisuStructElementLook CreateIVisuStructElementLook(short style, long borderColor, long fillColor, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext globalcontext){
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct generatedObject = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct(globalcontext);
            generatedObject.Style = style;
            generatedObject.BorderColor = borderColor;
            generatedObject.FillColor = fillColor;
            return generatedObject;
        }
        public PELTELOR.ElreVia.VisuGenerated.IVisuStructColors CreateIVisuStructColors(long foreground, long background, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext globalcontext){
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct generatedObject = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct(globalcontext);
            generatedObject.Foreground = foreground;
            generatedObject.Background = background;
            return generatedObject;
        }
        public PELTELOR.ElreVia.VisuGenerated.IVisuStructFont CreateIVisuStructFont(short size, long style, long color, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext globalcontext){
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FontStruct generatedObject = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FontStruct(globalcontext);
            generatedObject.Size = size;
            generatedObject.Style = style;
            generatedObject.Color = color;
            return generatedObject;
        }
        public PELTELOR.ElreVia.VisuGenerated.IVisuStructTextProperties CreateIVisuStructTextProperties(short fontStyle, short fontSize, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext globalcontext){
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties generatedObject = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties(globalcontext);
            generatedObject.FontStyle = fontStyle;
            generatedObject.FontSize = fontSize;
            return generatedObject;
        }
        /// <summary>
        /// The owner is cast to the generated ClientData2 type, so an owner built by other code
        /// throws InvalidCastException; a null owner passes the cast.
        /// </summary>
        public PELTELOR.ElreVia.VisuGenerated.IVisu_InternCommandParameters CreateIVisu_InternCommandParameters(PELTELOR.ElreVia.VisuGenerated.IVisuStructClientData owner, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext globalcontext){
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.InternCommandParameters generatedObject = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.InternCommandParameters(globalcontext);
            generatedObject.Owner = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2)owner;
            return generatedObject;
        }
        /// <summary>
        /// This method and the other Create methods that take only the context return a newly
        /// constructed object with nothing set by this factory beyond what its constructor does.
        /// </summary>
        public PELTELOR.ElreVia.VisuGenerated.IVisuStructDialogOutputInfoList CreateIVisuStructDialogOutputInfoList(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext globalcontext){
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OutputInfoList generatedObject = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OutputInfoList(globalcontext);
            return generatedObject;
        }
        /// <summary>
        /// The piece value is stored as an untyped object, with no conversion and no null check.
        /// </summary>
        public PELTELOR.ElreVia.VisuGenerated.IVisuStructDialogOutputInfo CreateIVisuStructDialogOutputInfo(object pieceValue, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext globalcontext){
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OutputInfo generatedObject = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OutputInfo(globalcontext);
            generatedObject.PieceValue = pieceValue;
            return generatedObject;
        }
        public PELTELOR.ElreVia.VisuGenerated.IVisuFbInputBase2 CreateIVisuFbInputBase2(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext globalcontext){
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs.VisuFbInput generatedObject = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs.VisuFbInput(globalcontext);
            return generatedObject;
        }
        /// <summary>
        /// The FPlot vector interface is backed by PlotPoint from the plot namespace.
        /// </summary>
        public PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructVector CreateIVisuStructVector(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext globalcontext){
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint generatedObject = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint(globalcontext);
            return generatedObject;
        }
        /// <summary>
        /// Coordinates here are floats, unlike the short coordinates that CreateIVisuStructPoint
        /// takes.
        /// </summary>
        public PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructInterval CreateIVisuStructInterval(float x, float y, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext globalcontext){
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotInterval generatedObject = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotInterval(globalcontext);
            generatedObject.X = x;
            generatedObject.Y = y;
            return generatedObject;
        }
        /// <summary>
        /// Real and LINT vectors both come from the trace namespace, as RealVector and LintVector
        /// respectively.
        /// </summary>
        public PELTELOR.ElreVia.VisuInterfaceExtensions.Trace.IRealVector CreateIRealVector(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext globalcontext){
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemtrace.RealVector generatedObject = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemtrace.RealVector(globalcontext);
            return generatedObject;
        }
        public PELTELOR.ElreVia.VisuInterfaceExtensions.Trace.IVisuTracePlotData CreateIVisuTracePlotData(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext globalcontext){
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemtrace.PlotTrace generatedObject = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemtrace.PlotTrace(globalcontext);
            return generatedObject;
        }
        /// <summary>
        /// Both axis settings are passed on without null checks; CreateIAxisScaler2 does the same
        /// but builds a TraceAxisController instead of a PlotAxisScaler.
        /// </summary>
        public PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IAxisScaler CreateIAxisScaler(PELTELOR.ElreVia.VisuInterfaceExtensions.Trace.IAxisSettings xAxisSettings, PELTELOR.ElreVia.VisuInterfaceExtensions.Trace.IAxisSettings yAxisSettings, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext globalcontext){
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemtrace.PlotAxisScaler generatedObject = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemtrace.PlotAxisScaler(globalcontext);
            generatedObject.XAxisSettings = xAxisSettings;
            generatedObject.YAxisSettings = yAxisSettings;
            return generatedObject;
        }
        public PELTELOR.ElreVia.VisuInterfaceExtensions.Trace.IVisuFbOnlineHelper CreateIVisuFbOnlineHelper(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext globalcontext){
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemtrace.TraceOnlineHelper generatedObject = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemtrace.TraceOnlineHelper(globalcontext);
            return generatedObject;
        }
        public PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructPlotDiagramConfig CreateIVisuStructPlotDiagramConfig(long backgroundColor, long selectedBackgroundColor, bool useBackgroundColor, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext globalcontext){
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotDiagramConfig generatedObject = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotDiagramConfig(globalcontext);
            generatedObject.BackgroundColor = backgroundColor;
            generatedObject.SelectedBackgroundColor = selectedBackgroundColor;
            generatedObject.UseBackgroundColor = useBackgroundColor;
            return generatedObject;
        }
        /// <summary>
        /// maxLength and stringType are passed to the constructor and then set again through the
        /// properties, so the returned object carries these values whatever the constructor does
        /// with them.
        /// </summary>
        public PELTELOR.ElreVia.VisuInterfaceExtensions.StringUtils.ICharBufferString CreateICharBufferString(int maxLength, long stringType, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext globalcontext){
            PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString generatedObject = new PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString(maxLength, stringType, globalcontext);
            generatedObject.MaxLength = maxLength;
            generatedObject.StringType = stringType;
            return generatedObject;
        }
        public PELTELOR.ElreVia.VisuInterfaceExtensions.Trace.ILintVector CreateILintVector(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext globalcontext){
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemtrace.LintVector generatedObject = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemtrace.LintVector(globalcontext);
            return generatedObject;
        }
        /// <summary>
        /// Min and max are stored as given, and nothing checks their order:
        /// CreateIVisuStructLintInterval(10, 5, ctx) returns an interval with Min 10 and Max 5.
        /// </summary>
        public PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructLintInterval CreateIVisuStructLintInterval(long min, long max, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext globalcontext){
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.LintInterval generatedObject = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.LintInterval(globalcontext);
            generatedObject.Min = min;
            generatedObject.Max = max;
            return generatedObject;
        }
        /// <summary>
        /// The second version of the trace plot data interface is served by PlotDataSeries, a
        /// different class from the PlotTrace behind CreateIVisuTracePlotData.
        /// </summary>
        public PELTELOR.ElreVia.VisuInterfaceExtensions.Trace.IVisuTracePlotData2 CreateIVisuTracePlotData2(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext globalcontext){
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemtrace.PlotDataSeries generatedObject = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemtrace.PlotDataSeries(globalcontext);
            return generatedObject;
        }
        public PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IAxisScaler2 CreateIAxisScaler2(PELTELOR.ElreVia.VisuInterfaceExtensions.Trace.IAxisSettings xAxisSettings, PELTELOR.ElreVia.VisuInterfaceExtensions.Trace.IAxisSettings yAxisSettings, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext globalcontext){
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemtrace.TraceAxisController generatedObject = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemtrace.TraceAxisController(globalcontext);
            generatedObject.XAxisSettings = xAxisSettings;
            generatedObject.YAxisSettings = yAxisSettings;
            return generatedObject;
        }
        /// <summary>
        /// The IPlotAxis3 interface is backed by the PlotAxis class, not by PlotAxis3, which
        /// CreateArray uses for "VisuFbPlotAxis".
        /// </summary>
        public PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPlotAxis3 CreateIPlotAxis3(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext globalcontext){
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotAxis generatedObject = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotAxis(globalcontext);
            return generatedObject;
        }
        public PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IAxisValueFormatter2 CreateIAxisValueFormatter2(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext globalcontext){
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.TrendTimeAxisFormatter generatedObject = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.TrendTimeAxisFormatter(globalcontext);
            return generatedObject;
        }
        /// <summary>
        /// The second online helper interface maps to TraceFbOnlineHelper, distinct from the
        /// TraceOnlineHelper returned by CreateIVisuFbOnlineHelper.
        /// </summary>
        public PELTELOR.ElreVia.VisuInterfaceExtensions.Trace.IVisuFbOnlineHelper2 CreateIVisuFbOnlineHelper2(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext globalcontext){
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemtrace.TraceFbOnlineHelper generatedObject = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemtrace.TraceFbOnlineHelper(globalcontext);
            return generatedObject;
        }
        public PELTELOR.ElreVia.VisuInterfaceExtensions.AlarmTable.IVisuStructAlarmDisplayOptions CreateIVisuStructAlarmDisplayOptions(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext globalcontext){
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsalarm.AlarmDisplayOptions generatedObject = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsalarm.AlarmDisplayOptions(globalcontext);
            return generatedObject;
        }
        /// <summary>
        /// Builds an array of iLength elements for a known type name, with every slot already
        /// holding a new instance bound to GlobalContext rather than null. For example,
        /// CreateArray("VisuStructPoint", 3, ctx) matches the second branch and returns a
        /// VisuPoint[3] with three distinct points. A null name throws NullReferenceException at
        /// the first ToLowerInvariant call, and a negative length throws OverflowException when the
        /// array is allocated.
        /// </summary>
        public object[] CreateArray(string stTypeName, int iLength, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){
            // Stays null unless a branch matches; that null is what triggers the extension
            // fallback further down.
            object[] generatedObject = null;
            // Both sides are lowercased with the invariant culture, so "visustructpoint" and
            // "VISUSTRUCTPOINT" also match. The name is lowercased again in each test until one
            // matches, and the else-if chain stops at the first match.
            if( stTypeName.ToLowerInvariant().Equals("VisuFbAnalyzeTextVarsConverted".ToLowerInvariant())){
                // The runtime type of the array is the concrete element class, returned through
                // object[] by array covariance. Storing an object of another type into the
                // returned array later throws ArrayTypeMismatchException.
                generatedObject = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TextVariableBinding[iLength];
                // With iLength 0 the loop does not run and an empty, non-null array is returned.
                // Because the result is not null, the extensions are not asked.
                for ( int i = 0; i < iLength; i++)
	                generatedObject[i] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TextVariableBinding(GlobalContext);
            }
            else if( stTypeName.ToLowerInvariant().Equals("VisuStructPoint".ToLowerInvariant())){
                generatedObject = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint[iLength];
                for ( int i = 0; i < iLength; i++)
	                generatedObject[i] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
            }
            else if( stTypeName.ToLowerInvariant().Equals("VisuStructDialogOutputInfo".ToLowerInvariant())){
                generatedObject = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OutputInfo[iLength];
                for ( int i = 0; i < iLength; i++)
	                generatedObject[i] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OutputInfo(GlobalContext);
            }
            else if( stTypeName.ToLowerInvariant().Equals("VisuFbElemSimple".ToLowerInvariant())){
                // The name sets of the two lookups differ. VisuStructDialogOutputInfo,
                // VisuFbElemSimple, VisuFbElemButton, the three plot names, VisuFbNativeElement,
                // VisuFbCamDisplayer, VisuFb3DPathViewElement and __IecString are built in only as
                // arrays here. visustructfont, visufbanalyzearrayvarconverted, the trace and trend
                // elements and both alarm data blocks are built in only as single instances in
                // CreateInstance. Any other request falls through to the extensions.
                generatedObject = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelems.VisualElement[iLength];
                for ( int i = 0; i < iLength; i++)
	                generatedObject[i] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelems.VisualElement(GlobalContext);
            }
            else if( stTypeName.ToLowerInvariant().Equals("VisuFbElemButton".ToLowerInvariant())){
                generatedObject = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelems.VisuFbElemButton[iLength];
                for ( int i = 0; i < iLength; i++)
	                generatedObject[i] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelems.VisuFbElemButton(GlobalContext);
            }
            else if( stTypeName.ToLowerInvariant().Equals("VisuStructTab".ToLowerInvariant())){
                generatedObject = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelems.ElementTexts[iLength];
                for ( int i = 0; i < iLength; i++)
	                generatedObject[i] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelems.ElementTexts(GlobalContext);
            }
            else if( stTypeName.ToLowerInvariant().Equals("VisuStructColorArea".ToLowerInvariant())){
                generatedObject = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterScale2[iLength];
                for ( int i = 0; i < iLength; i++)
	                generatedObject[i] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterScale2(GlobalContext);
            }
            else if( stTypeName.ToLowerInvariant().Equals("VisuFbAnalyzeBoolVar".ToLowerInvariant())){
                generatedObject = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableBinding[iLength];
                for ( int i = 0; i < iLength; i++)
	                generatedObject[i] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableBinding(GlobalContext);
            }
            else if( stTypeName.ToLowerInvariant().Equals("VisuFbTableColumnSimple".ToLowerInvariant())){
                generatedObject = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols.TableColumn[iLength];
                for ( int i = 0; i < iLength; i++)
	                generatedObject[i] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols.TableColumn(GlobalContext);
            }
            else if( stTypeName.ToLowerInvariant().Equals("VisuFbRadioButtonEntry".ToLowerInvariant())){
                generatedObject = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols.VisualElement2[iLength];
                for ( int i = 0; i < iLength; i++)
	                generatedObject[i] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols.VisualElement2(GlobalContext);
            }
            else if( stTypeName.ToLowerInvariant().Equals("VisuFbTableColumnSimpleComboBoxArray".ToLowerInvariant())){
                generatedObject = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols.TableColumn2[iLength];
                for ( int i = 0; i < iLength; i++)
	                generatedObject[i] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols.TableColumn2(GlobalContext);
            }
            else if( stTypeName.ToLowerInvariant().Equals("VisuFbPlot".ToLowerInvariant())){
                generatedObject = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotControl[iLength];
                for ( int i = 0; i < iLength; i++)
	                generatedObject[i] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotControl(GlobalContext);
            }
            else if( stTypeName.ToLowerInvariant().Equals("VisuFbPlotAxis".ToLowerInvariant())){
                // VisuFbPlotAxis yields PlotAxis3 elements, while CreateIPlotAxis3 returns the
                // separate PlotAxis class.
                generatedObject = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotAxis3[iLength];
                for ( int i = 0; i < iLength; i++)
	                generatedObject[i] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotAxis3(GlobalContext);
            }
            else if( stTypeName.ToLowerInvariant().Equals("VisuFbPlotDiagram".ToLowerInvariant())){
                generatedObject = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotDiagram[iLength];
                for ( int i = 0; i < iLength; i++)
	                generatedObject[i] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotDiagram(GlobalContext);
            }
            else if( stTypeName.ToLowerInvariant().Equals("VisuStructMethodCall".ToLowerInvariant())){
                generatedObject = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visunativecontrol.MethodCallBinding[iLength];
                for ( int i = 0; i < iLength; i++)
	                generatedObject[i] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visunativecontrol.MethodCallBinding(GlobalContext);
            }
            else if( stTypeName.ToLowerInvariant().Equals("VisuFbNativeElement".ToLowerInvariant())){
                generatedObject = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visunativecontrol.NativeControl[iLength];
                for ( int i = 0; i < iLength; i++)
	                generatedObject[i] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visunativecontrol.NativeControl(GlobalContext);
            }
            else if( stTypeName.ToLowerInvariant().Equals("VisuFbAlarmTableColumn".ToLowerInvariant())){
                generatedObject = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsalarm.TitledAlarmTableColumn[iLength];
                for ( int i = 0; i < iLength; i++)
	                generatedObject[i] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsalarm.TitledAlarmTableColumn(GlobalContext);
            }
            else if( stTypeName.ToLowerInvariant().Equals("VisuFbAlarmBannerColumn".ToLowerInvariant())){
                generatedObject = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsalarm.AlarmColumn[iLength];
                for ( int i = 0; i < iLength; i++)
	                generatedObject[i] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsalarm.AlarmColumn(GlobalContext);
            }
            else if( stTypeName.ToLowerInvariant().Equals("VisuFbCamDisplayer".ToLowerInvariant())){
                generatedObject = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemcamdisplayer.CamDisplayElement[iLength];
                for ( int i = 0; i < iLength; i++)
	                generatedObject[i] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemcamdisplayer.CamDisplayElement(GlobalContext);
            }
            else if( stTypeName.ToLowerInvariant().Equals("VisuFb3DPathViewElement".ToLowerInvariant())){
                generatedObject = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelem3dpath.PathElement3D[iLength];
                for ( int i = 0; i < iLength; i++)
	                generatedObject[i] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelem3dpath.PathElement3D(GlobalContext);
            }
            else if( stTypeName.ToLowerInvariant().Equals("VisuStructTime".ToLowerInvariant())){
                generatedObject = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsdatetime.TimeLiteral[iLength];
                for ( int i = 0; i < iLength; i++)
	                generatedObject[i] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsdatetime.TimeLiteral(GlobalContext);
            }
            else if( stTypeName.ToLowerInvariant().Equals("VisuFbAnalyzeParameter".ToLowerInvariant())){
                generatedObject = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableBinding2[iLength];
                for ( int i = 0; i < iLength; i++)
	                generatedObject[i] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableBinding2(GlobalContext);
            }
            else if( stTypeName.ToLowerInvariant().Equals("__IecString".ToLowerInvariant())){
                // Matching is exact apart from case, so a name with surrounding spaces or a
                // different spelling matches no branch and falls through to the extensions.
                generatedObject = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString[iLength];
                for ( int i = 0; i < iLength; i++)
	                generatedObject[i] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(GlobalContext);
            }
            // Extensions are consulted only when no built-in branch matched and at least one
            // extension has been registered.
            if( this._extensionInstances != null && null == generatedObject){
                // Hashtable does not define an enumeration order, so when several extensions know
                // the same name, registration order does not decide which one answers.
                foreach ( IGeneratedAssemblyObjectFactory generatedAssemblyFactory in this._extensionInstances.Values)
                {
	                // Each extension receives the original name, not the lowercased one, so its
	                // own matching decides whether case matters.
	                generatedObject = generatedAssemblyFactory.CreateArray(stTypeName, iLength, GlobalContext);
                    if( generatedObject != null)
		                break;
                }
            }
            // Null when neither this factory nor any extension knows the name, so callers must
            // handle a null result.
            return generatedObject;
        }
        /// <summary>
        /// Performs the same lookup as CreateArray for a single object, but uses a switch on the
        /// lowercased name. For example, "VisuFbElemTrend" becomes "visufbelemtrend" and yields a
        /// VisuTrendElement, which is returned as IGenericSetterProvider.
        /// </summary>
        public IGenericSetterProvider CreateInstance(string stTypeName, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){
            IGenericSetterProvider generatedObject = null;
            // The name is lowercased once for the switch, so a case label only matches if it is
            // written in lowercase; a null name throws NullReferenceException here.
            switch (stTypeName.ToLowerInvariant()) {
                case "visufbanalyzetextvarsconverted":{
                    generatedObject = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TextVariableBinding(GlobalContext);
                    break;
                }
                case "visustructpoint":{
                    generatedObject = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
                    break;
                }
                case "visustructfont":{
                    generatedObject = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FontStruct(GlobalContext);
                    break;
                }
                case "visustructtab":{
                    generatedObject = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelems.ElementTexts(GlobalContext);
                    break;
                }
                case "visustructcolorarea":{
                    generatedObject = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterScale2(GlobalContext);
                    break;
                }
                case "visufbanalyzearrayvarconverted":{
                    generatedObject = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ArrayVariableBinding(GlobalContext);
                    break;
                }
                case "visufbanalyzeboolvar":{
                    generatedObject = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableBinding(GlobalContext);
                    break;
                }
                case "visufbtablecolumnsimple":{
                    generatedObject = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols.TableColumn(GlobalContext);
                    break;
                }
                case "visufbradiobuttonentry":{
                    generatedObject = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols.VisualElement2(GlobalContext);
                    break;
                }
                case "visufbtablecolumnsimplecomboboxarray":{
                    generatedObject = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols.TableColumn2(GlobalContext);
                    break;
                }
                case "visufbelemruntimetrace":{
                    generatedObject = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemtrace.TraceElement(GlobalContext);
                    break;
                }
                case "visufbelemtrend":{
                    generatedObject = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemtrace.VisuTrendElement(GlobalContext);
                    break;
                }
                case "visustructmethodcall":{
                    generatedObject = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visunativecontrol.MethodCallBinding(GlobalContext);
                    break;
                }
                // Active and stored alarm data blocks map to two different classes,
                // FixedAlarmDataBlock and CountedAlarmDataBlock.
                case "visufbactivealarmsdatablock":{
                    generatedObject = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsalarm.FixedAlarmDataBlock(GlobalContext);
                    break;
                }
                case "visufbalarmstoragedatablock":{
                    generatedObject = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsalarm.CountedAlarmDataBlock(GlobalContext);
                    break;
                }
                case "visufbalarmtablecolumn":{
                    generatedObject = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsalarm.TitledAlarmTableColumn(GlobalContext);
                    break;
                }
                case "visufbalarmbannercolumn":{
                    generatedObject = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsalarm.AlarmColumn(GlobalContext);
                    break;
                }
                case "visustructtime":{
                    generatedObject = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsdatetime.TimeLiteral(GlobalContext);
                    break;
                }
                case "visufbanalyzeparameter":{
                    generatedObject = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableBinding2(GlobalContext);
                    break;
                }
            }
            // The extension fallback works as in CreateArray: it returns the first non-null answer
            // from an unordered walk of the registered factories.
            if( this._extensionInstances != null && null == generatedObject){
                foreach ( IGeneratedAssemblyObjectFactory generatedAssemblyFactory in this._extensionInstances.Values)
                {
	                // As in CreateArray, the extension receives the caller's original, unlowered
	                // name.
	                generatedObject = generatedAssemblyFactory.CreateInstance(stTypeName, GlobalContext);
                    if( generatedObject != null)
		                break;
                }
            }
            return generatedObject;
        }
        /// <summary>
        /// Only two complex input names are built in, and the switch matches them regardless of
        /// case; any other name depends entirely on the registered extensions.
        /// </summary>
        public IComplexInputGenericAccess CreateComplexInput(string stTypeName, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){
            IComplexInputGenericAccess generatedObject = null;
            switch (stTypeName.ToLowerInvariant()) {
                case "visu_toggleinput":{
                    generatedObject = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs.ToggleInputVariable(GlobalContext);
                    break;
                }
                case "visu_tapinput":{
                    generatedObject = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs.BoolVariableInput(GlobalContext);
                    break;
                }
            }
            if( this._extensionInstances != null && null == generatedObject){
                // Unlike the other fallbacks, the loop variable is typed
                // IVisuGeneratedAssemblyObjectFactory, so foreach casts each stored value to that
                // interface. A registered extension that implements only
                // IGeneratedAssemblyObjectFactory makes the loop throw InvalidCastException when
                // it is reached, which happens only when no built-in name matched.
                foreach ( IVisuGeneratedAssemblyObjectFactory generatedAssemblyFactory in this._extensionInstances.Values)
                {
	                generatedObject = generatedAssemblyFactory.CreateComplexInput(stTypeName, GlobalContext);
                    if( generatedObject != null)
		                break;
                }
            }
            // Null when neither a built-in case nor any extension produced an input object.
            return generatedObject;
        }
        #endregion
    }
}
