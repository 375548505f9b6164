/*
 * Declares the contracts of the visualisation element layer: painters that draw shapes, text,
 * tables and frames through a VisuElementProxy; managers for displays, frames, dialogs and
 * commands; a redraw queue and scheduler; input routers and handlers; element containers; and
 * visitors that reach several handler kinds. Interfaces hold no state of their own, so calls share
 * only what they pass: the IGlobalContext given last to every method, and the ClientData2 that
 * many methods take. Several interfaces build on bases from VisuGenerated, and the display manager
 * returns the frame and dialog managers declared here.
 */
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase {

    /// <summary>
    /// Answers visibility per Int16 element index, so no index above 32767 can be expressed.
    /// </summary>
    public interface IVisuElementToggle {
        System.Boolean IsElementVisible(System.Int16 index, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
    }
    /// <summary>
    /// Dialog manager built on IDialogManagerBase, so an implementer must supply those base members
    /// as well. It covers dialogs from Initialize and SetDialogHost through adding, painting,
    /// routing input and closing.
    /// </summary>
    public interface IVisuDialogManager : PELTELOR.ElreVia.VisuGenerated.IDialogManagerBase {
        System.Boolean Update(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
        /// <summary>
        /// The count travels apart from the array, as in FindVisualisationIndex and FindFrameIndex,
        /// so the caller decides how many entries are offered.
        /// </summary>
        System.Int16 FindDialogIndex(PELTELOR.ElreVia.VisuGenerated.IVisualisationDialogIEC[] items, System.Int16 count, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
        /// <summary>
        /// Takes the same first seven parameters, in the same order, as
        /// IVisuObjectBuilder.MeasureVisuObject. This includes a current and a previous
        /// VisuElementState of one type, so swapping state and lastState still compiles.
        /// </summary>
        System.Int64 AddDialogElement(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 clientData, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementState state, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementState lastState, System.Int64 firstValue, System.Int64 secondValue, System.Int16[] indices, PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC element, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
        System.Boolean ContainsDialog(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 clientData, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
        void ClearDialogs(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
        System.Boolean Paint(System.Int64 flags, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
        /// <summary>
        /// Mixes a Boolean modal flag, a VisuRectangle and an OutputInfoList, with the Int64
        /// options last before the context. IVisuDialogHost.OpenDialog takes the same dialog,
        /// clientData and modal trio.
        /// </summary>
        System.Boolean DrawDialogBorder(PELTELOR.ElreVia.VisuGenerated.IVisualisationDialogIEC dialog, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 clientData, System.Boolean modal, PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle rect, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OutputInfoList outputInfo, System.Int64 options, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
        System.Boolean GetUpdateRects(System.Int16 index, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
        System.Boolean HandleInput(PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent visuEvent, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
        System.Int16 GetDialogCount(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
        System.Boolean Initialize(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
        /// <summary>
        /// Links the manager to an IVisuDialogHost; TryCloseDialog takes a host of the same type.
        /// </summary>
        void SetDialogHost(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuDialogHost host, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
        System.Boolean SetClientData(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 clientData, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
        /// <summary>
        /// Pairs a FileDialogInfo with the dialog it concerns and returns a Boolean.
        /// </summary>
        System.Boolean ProcessDialogEvent(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FileDialogInfo fileDialogInfo, PELTELOR.ElreVia.VisuGenerated.IVisualisationDialogIEC dialog, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
        System.Boolean TryCloseDialog(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuDialogHost host, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
        System.Boolean IsDialogDirty(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
        /// <summary>
        /// Has the same signature as HandleInput, and only the name tells them apart, so a call
        /// aimed at the wrong one still compiles.
        /// </summary>
        System.Boolean RouteDialogInput(PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent visuEvent, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
    }
    /// <summary>
    /// Painter contract on top of IObjectAccessor. Most draw methods return a Boolean and take a
    /// VisuElementProxy, a ClientData2 or both. ApplyDrawState and GetDrawState instead deal in a
    /// ZoomTransform, and CloneShape returns an ElementStateArrayStruct from a source one.
    /// </summary>
    public interface IVisuPainter : PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinterfaces.IObjectAccessor {
        System.Boolean DrawImage(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct states, System.Int16 style, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct look, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct colors, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 clientData, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementProxy proxy, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
        System.Boolean DrawShape(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct states, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 clientData, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
        /// <summary>
        /// Has the same parameter list as DrawRegionOutline. The three Boolean flags are
        /// positional, so passing them in another order compiles but changes the call.
        /// </summary>
        System.Boolean DrawRegion(PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint origin, PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle rect, System.Boolean firstFlag, System.Boolean secondFlag, System.Boolean thirdFlag, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementProxy proxy, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
        System.Boolean DrawIndexedItem(System.Int16 index, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 clientData, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
        System.Boolean DrawLabel(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString key, PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString text, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementProxy proxy, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
        System.Boolean DrawTextRun(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FontStruct font, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementProxy proxy, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
        System.Boolean DrawLineSegment(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateListStruct stateList, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
        /// <summary>
        /// Takes and returns a ZoomTransform, the same type GetDrawState returns, so a caller can
        /// read the current state before applying another and keep it.
        /// </summary>
        PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ZoomTransform ApplyDrawState(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ZoomTransform transform, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
        /// <summary>
        /// Returns a Boolean and also reports an Int16 through the ShortWrapper result. The columns
        /// array comes with a separate Int16 columnCount. DrawGrid takes the same arguments plus a
        /// TextRecord placed before value.
        /// </summary>
        System.Boolean DrawTable(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString name, PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString text, System.Int16 columnCount, PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString[] columns, System.Boolean flag, System.Int64 flags, System.Int64 value, PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper result, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementProxy proxy, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
        /// <summary>
        /// Matches DrawText except for the extra Boolean enabled after flags. In both, the text is
        /// a Char array rather than an __IecString.
        /// </summary>
        System.Boolean DrawGlyphs(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct states, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FontStruct font, System.Char[] text, System.Boolean wrap, System.Int64 flags, System.Boolean enabled, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 clientData, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementProxy proxy, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
        System.Boolean DrawText(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct states, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FontStruct font, System.Char[] text, System.Boolean wrap, System.Int64 flags, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 clientData, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementProxy proxy, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
        System.Boolean DrawRegionOutline(PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint origin, PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle rect, System.Boolean firstFlag, System.Boolean secondFlag, System.Boolean thirdFlag, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementProxy proxy, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
        System.Boolean DrawGrid(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString name, PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString text, System.Int16 columnCount, PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString[] columns, System.Boolean flag, System.Int64 flags, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TextRecord textRecord, System.Int64 value, PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper result, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementProxy proxy, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
        /// <summary>
        /// DrawFrame and DrawFrameOutline share one parameter list: look, colors and proxy.
        /// </summary>
        System.Boolean DrawFrame(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct look, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct colors, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementProxy proxy, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
        System.Boolean DrawFrameOutline(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct look, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct colors, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementProxy proxy, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
        PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct CloneShape(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct source, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
        /// <summary>
        /// Carries two Boolean flags, enabled and closed, side by side; swapping them compiles.
        /// </summary>
        System.Boolean DrawCurve(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateListStruct stateList, System.Int16 style, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct look, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct colors, System.Boolean enabled, System.Boolean closed, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 clientData, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementProxy proxy, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
        System.Boolean DrawPathAt(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateListStruct stateList, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 clientData, System.Int16 index, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
        System.Boolean DrawPolygon(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateListStruct stateList, System.Int16 style, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct look, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct colors, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 clientData, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementProxy proxy, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
        System.Boolean DrawEllipse(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct states, System.Int16 style, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct look, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct colors, System.Boolean enabled, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 clientData, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementProxy proxy, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
        PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ZoomTransform GetDrawState(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
        /// <summary>
        /// Takes only a VisuRectangle, with no proxy or client data, unlike the draw methods.
        /// </summary>
        System.Boolean ClipToRegion(PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle rect, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
    }
    /// <summary>
    /// Extends IVisuPainter with point transformation and decoration drawing. Listing
    /// IObjectAccessor again adds no members, because IVisuPainter already inherits it.
    /// </summary>
    public interface IVisuPainterExtended : PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuPainter, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinterfaces.IObjectAccessor {
        PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint TransformPoint(PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint point, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
        /// <summary>
        /// The two leading Boolean flags are positional, and the values come as a single LongTriple
        /// after the proxy.
        /// </summary>
        System.Boolean DrawDecoration(System.Boolean firstFlag, System.Boolean secondFlag, System.Int16 style, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct states, System.Boolean enabled, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 clientData, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementProxy proxy, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.LongTriple values, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
    }
    /// <summary>
    /// Computes a range from an Int16 start and end for the given client data. It returns a Boolean
    /// and reports an Int16 through the ShortWrapper result, which the caller supplies and reads
    /// afterwards.
    /// </summary>
    public interface IVisuIndexCounter {
        System.Boolean ComputeIndexRange(PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper result, System.Int16 start, System.Int16 end, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 clientData, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
    }
    /// <summary>
    /// Single-method source of an Int64 result for a set of InternCommandParameters; IVisuCommand
    /// builds on it.
    /// </summary>
    public interface IVisuCommandSource {
        System.Int64 GetCommandResult(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.InternCommandParameters parameters, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
    }
    /// <summary>
    /// Command manager on IInternCommandManagerBase. ExecuteCommand takes a command by __IecString
    /// name. RegisterCommand and UnregisterCommand take IVisuCommand objects, whose GetName returns
    /// that same string type. All three methods return Int64.
    /// </summary>
    public interface IVisuCommandManager : PELTELOR.ElreVia.VisuGenerated.IInternCommandManagerBase {
        System.Int64 ExecuteCommand(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString commandName, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.InternCommandParameters parameters, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
        System.Int64 RegisterCommand(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuCommand command, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
        System.Int64 UnregisterCommand(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuCommand command, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
    }
    /// <summary>
    /// Adds a name to IVisuCommandSource, so a registered command offers both its __IecString name
    /// and its GetCommandResult.
    /// </summary>
    public interface IVisuCommand : PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuCommandSource {
        PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString GetName(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
    }
    /// <summary>
    /// Sets a value with an optional range. The useRange flag comes first, then the Int64 minimum
    /// and maximum; swapping minimum and maximum compiles.
    /// </summary>
    public interface IVisuValueChanger {
        System.Boolean SetRangeValue(System.Boolean useRange, System.Int64 minimum, System.Int64 maximum, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 clientData, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
    }
    /// <summary>
    /// Builder contract. IsBuildReady reports readiness as a Boolean. BuildVisuObject takes state,
    /// colors, look, an Int16 layer and index, and Int64 flags. MeasureVisuObject returns an Int64.
    /// </summary>
    public interface IVisuObjectBuilder {
        System.Boolean IsBuildReady(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
        System.Boolean BuildVisuObject(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementState state, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct colors, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct look, System.Int16 layer, System.Int16 index, System.Int64 flags, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
        /// <summary>
        /// Shares its first seven parameters with IVisuDialogManager.AddDialogElement and adds
        /// three Int16 values: firstIndex, secondIndex and index.
        /// </summary>
        System.Int64 MeasureVisuObject(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 clientData, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementState state, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementState lastState, System.Int64 firstValue, System.Int64 secondValue, System.Int16[] indices, PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC element, System.Int16 firstIndex, System.Int16 secondIndex, System.Int16 index, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
    }
    /// <summary>
    /// Element registry with get and set pairs. GetElementSize returns, and SetElementSize takes,
    /// an ElementLookStruct. GetElementLayer returns, and SetElementLayer takes, a ColorsStruct.
    /// </summary>
    public interface IVisuElementRegistry {
        System.Boolean IsElementEnabled(System.Int16 index, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
        PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct GetElementSize(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
        System.Boolean SetElementSize(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct look, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
        System.Boolean SetElementLayer(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct colors, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
        /// <summary>
        /// Returns an Int64, the same type IsElementInRange takes as its id.
        /// </summary>
        System.Int64 GetElementId(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
        System.Int64 GetElementOffset(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 clientData, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
        /// <summary>
        /// firstValue and secondValue are both Int64 and positional, so swapping them compiles.
        /// </summary>
        System.Int64 GetElementPosition(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 clientData, System.Int64 firstValue, System.Int64 secondValue, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
        System.Int64 HandleElementInput(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 clientData, PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent visuEvent, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
        /// <summary>
        /// Looks up a property by __IecString name for the given client data and returns it as an
        /// Int64.
        /// </summary>
        System.Int64 GetElementProperty(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 clientData, PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString propertyName, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
        System.Int64 MeasureElement(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 clientData, PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC element, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
        System.Int16 GetElementIndex(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
        PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct GetElementLayer(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
        System.Boolean IsElementInRange(System.Int64 id, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
    }
    /// <summary>
    /// Display manager on IVisuManagerBase. It returns an IVisualisationIEC per ClientData2 and
    /// exposes the frame manager and dialog manager declared in this namespace.
    /// </summary>
    public interface IVisuDisplayManager : PELTELOR.ElreVia.VisuGenerated.IVisuManagerBase {
        System.Int16 GetDisplayCount(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
        PELTELOR.ElreVia.VisuGenerated.IVisualisationIEC GetVisualisation(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 clientData, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
        PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuFrameManager GetFrameManager(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
        /// <summary>
        /// The search takes an Int16 start together with the name; IVisuFrameManager.InsertFrame
        /// takes the same start and name pair.
        /// </summary>
        System.Int16 FindDisplayIndex(System.Int16 start, PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString name, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
        System.Int16 FindVisualisationIndex(PELTELOR.ElreVia.VisuGenerated.IVisualisationIEC[] items, System.Int16 count, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
        System.Boolean ContainsVisualisation(PELTELOR.ElreVia.VisuGenerated.IVisualisationIEC visualisation, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
        PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuDialogManager GetDialogManager(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
    }
    /// <summary>
    /// Visitor with one Visit method for each of five handler kinds declared here: input router,
    /// index counter, transform handler, value changer and binding handler. Each method returns a
    /// Boolean. An IVisuTransformSelector is an IVisuTransformHandler, so it can be passed to
    /// VisitTransform.
    /// </summary>
    public interface IVisuElementVisitor {
        System.Boolean VisitInputRouter(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuInputRouter target, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
        System.Boolean VisitIndexCounter(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuIndexCounter target, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
        System.Boolean VisitTransform(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuTransformHandler target, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
        System.Boolean VisitValueChanger(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuValueChanger target, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
        System.Boolean VisitBindingHandler(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuBindingHandler target, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
    }
    /// <summary>
    /// Binding pair. BindValue takes an active flag, an Int16 index, a VisuPoint and client data,
    /// while UnbindValue needs only the point and the client data.
    /// </summary>
    public interface IVisuBindingHandler {
        System.Boolean BindValue(System.Boolean active, System.Int16 index, PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint point, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 clientData, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
        System.Boolean UnbindValue(PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint point, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 clientData, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
    }
    /// <summary>
    /// Line painter on IVisuPainter whose four draw methods each take an Int64 id; DrawCircle takes
    /// the name before the id. Listing IObjectAccessor again adds nothing beyond what IVisuPainter
    /// already inherits.
    /// </summary>
    public interface IVisuLinePainter : PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuPainter, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinterfaces.IObjectAccessor {
        System.Boolean DrawPolyline(System.Int64 id, PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle rect, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementProxy proxy, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
        System.Boolean DrawArc(System.Int64 id, System.Int64 flags, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementProxy proxy, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
        /// <summary>
        /// Combines an id, an Int64 value, a name, a VariableGroup and a ValueHolder with the
        /// proxy.
        /// </summary>
        System.Boolean DrawBitmapAt(System.Int64 id, System.Int64 value, PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString name, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VariableGroup variables, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ValueHolder holder, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementProxy proxy, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
        System.Boolean DrawCircle(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString name, System.Int64 id, PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle rect, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementProxy proxy, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
    }
    /// <summary>
    /// Frame manager on IFrameManagerBase, returned by IVisuDisplayManager.GetFrameManager. Frames
    /// are addressed by __IecString name, and results are Int16 indices or counts, except
    /// GetFrameName, which returns a string.
    /// </summary>
    public interface IVisuFrameManager : PELTELOR.ElreVia.VisuGenerated.IFrameManagerBase {
        System.Int16 GetFrameCount(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
        System.Int16 GetFrameIndex(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString frameName, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
        System.Int16 InsertFrame(System.Int16 start, PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString frameName, System.Int16 index, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
        System.Int16 FindFrameIndex(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString[] items, System.Int16 count, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
        /// <summary>
        /// Takes a name, an Int16 index and a Boolean flag and returns an __IecString.
        /// </summary>
        PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString GetFrameName(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString frameName, System.Int16 index, System.Boolean flag, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
        System.Int16 SetFrameHandle(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString frameName, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 clientData, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
        /// <summary>
        /// Attaches an IFrameElement under a name and returns an Int16.
        /// </summary>
        System.Int16 SetFrameData(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString name, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IFrameElement frame, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
        System.Int16 RemoveFrame(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString name, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
    }
    /// <summary>
    /// A single RequestRedraw with Int64 flags. IVisuRedrawQueue.AddRedrawRequest and
    /// IVisuRedrawScheduler.AddRedrawRegion accept objects of this type.
    /// </summary>
    public interface IVisuRedrawRequest {
        void RequestRedraw(System.Int64 flags, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
    }
    /// <summary>
    /// Queue contract: requests go in through AddRedrawRequest, a redraw by flags through
    /// RequestRedrawRegion, and HasPendingRedraw reports a Boolean.
    /// </summary>
    public interface IVisuRedrawQueue {
        void AddRedrawRequest(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuRedrawRequest request, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
        void RequestRedrawRegion(System.Int64 flags, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
        System.Boolean HasPendingRedraw(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
    }
    /// <summary>
    /// Adds a hit test against a VisuEvent to a redraw request. Because it is an
    /// IVisuRedrawRequest, it can be queued like any other request.
    /// </summary>
    public interface IVisuRedrawHitTester : PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuRedrawRequest {
        System.Boolean TestRedrawHit(PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent visuEvent, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
    }
    /// <summary>
    /// Scheduler that extends the queue with per-ClientData2 operations: adding and removing
    /// regions, hit testing, checking for a pending redraw, and redrawing by flags.
    /// </summary>
    public interface IVisuRedrawScheduler : PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuRedrawQueue {
        void AddRedrawRegion(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuRedrawRequest request, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 clientData, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
        void RemoveRedrawRegion(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 clientData, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
        /// <summary>
        /// Takes the event and the client data, whereas IVisuRedrawHitTester.TestRedrawHit takes
        /// only the event.
        /// </summary>
        System.Boolean HitTestRedraw(PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent visuEvent, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 clientData, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
        System.Boolean IsRedrawPending(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 clientData, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
        void RedrawAtLayer(System.Int64 flags, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 clientData, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
    }
    /// <summary>
    /// Host side of dialogs; IVisuDialogManager.SetDialogHost and TryCloseDialog receive objects of
    /// this type.
    /// </summary>
    public interface IVisuDialogHost {
        void OpenDialog(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 clientData, PELTELOR.ElreVia.VisuGenerated.IVisualisationDialogIEC dialog, System.Boolean modal, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
        /// <summary>
        /// The Boolean result comes before the Boolean modal. Both are positional, so swapping them
        /// compiles.
        /// </summary>
        void CloseDialog(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 clientData, PELTELOR.ElreVia.VisuGenerated.IVisualisationDialogIEC dialog, System.Boolean result, System.Boolean modal, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
    }
    /// <summary>
    /// Two checks with one signature on an Int32 value and limit, unlike the Int16 and Int64 values
    /// used elsewhere here; swapping value and limit compiles.
    /// </summary>
    public interface IVisuRangeChecker {
        System.Boolean IsInRange(System.Int32 value, System.Int32 limit, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
        System.Boolean IsOutOfRange(System.Int32 value, System.Int32 limit, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
    }
    /// <summary>
    /// Single-method input contract that takes a VisuEvent and returns a Boolean.
    /// </summary>
    public interface IVisuInputHandler {
        System.Boolean ProcessInput(PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent visuEvent, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
    }
    /// <summary>
    /// Draws a visualisation for the given client data with a force flag and an
    /// IVisuElementContainer, the same type IVisuContainerVisitor visits.
    /// </summary>
    public interface IVisuDrawHandler {
        void DrawInstance(PELTELOR.ElreVia.VisuGenerated.IVisualisationIEC visualisation, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 clientData, System.Boolean force, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuElementContainer container, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
    }
    /// <summary>
    /// Transform handler. Both moves take start and end VisuPoints, and MoveElement also takes
    /// Int64 flags. ScaleElement takes a center, an offset and three Single factors.
    /// </summary>
    public interface IVisuTransformHandler {
        System.Boolean MoveElement(PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint start, PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint end, System.Int64 flags, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 clientData, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
        System.Boolean MovePosition(PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint start, PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint end, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 clientData, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
        /// <summary>
        /// The three Single factors are positional, so reordering them compiles.
        /// </summary>
        System.Boolean ScaleElement(PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint center, PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint offset, System.Single firstFactor, System.Single secondFactor, System.Single thirdFactor, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 clientData, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
    }
    /// <summary>
    /// Element container. Elements arrive as an IVisualElementIEC array with a separate Int16
    /// Count, the same pair that IVisuElementProvider.GetElementsByCount yields through its
    /// ShortWrapper.
    /// </summary>
    public interface IVisuElementContainer {
        /// <summary>
        /// Takes an Int16 indices array next to the elements and Count, while InsertElements takes
        /// the owning visualisation instead.
        /// </summary>
        void SetElements(PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC[] elements, System.Int16 Count, System.Int16[] indices, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
        void SetRegion(PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle rect, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
        void ClearElements(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
        void InsertElements(PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC[] elements, System.Int16 Count, PELTELOR.ElreVia.VisuGenerated.IVisualisationIEC visualisation, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
        /// <summary>
        /// Returns an Int32, which is wider than the Int16 indices used elsewhere here.
        /// </summary>
        System.Int32 FindElementIndex(System.Int64 flags, PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle rect, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
        /// <summary>
        /// Takes a rectangle, a point and a ViewTransform and returns nothing.
        /// </summary>
        void UpdateElement(PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle rect, PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint point, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ViewTransform transform, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
        void RefreshRegion(PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle rect, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
    }
    /// <summary>
    /// Single visit method for an IVisuElementContainer that returns a Boolean.
    /// </summary>
    public interface IVisuContainerVisitor {
        System.Boolean VisitContainer(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuElementContainer container, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
    }
    /// <summary>
    /// Routes a VisuEvent together with client data and returns nothing, unlike
    /// IVisuInputHandler.ProcessInput, which returns a Boolean.
    /// </summary>
    public interface IVisuInputRouter {
        void RouteInput(PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent visuEvent, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 clientData, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
    }
    /// <summary>
    /// Dialog controller on IVisuDialogManager; naming IDialogManagerBase again adds nothing,
    /// because IVisuDialogManager already inherits it. AttachDialog takes a dialog, client data and
    /// Int64 options.
    /// </summary>
    public interface IVisuDialogController : PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuDialogManager, PELTELOR.ElreVia.VisuGenerated.IDialogManagerBase {
        System.Boolean ActivateDialogController(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
        System.Boolean AttachDialog(PELTELOR.ElreVia.VisuGenerated.IVisualisationDialogIEC dialog, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 clientData, System.Int64 options, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
    }
    /// <summary>
    /// Dialog container on IVisuDialogController, which already brings in the other two listed
    /// bases; it adds access to the active dialog.
    /// </summary>
    public interface IVisuDialogContainer : PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuDialogController, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuDialogManager, PELTELOR.ElreVia.VisuGenerated.IDialogManagerBase {
        PELTELOR.ElreVia.VisuGenerated.IVisualisationDialogIEC GetActiveDialog(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
        System.Boolean HasActiveDialog(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
    }
    /// <summary>
    /// Transform handler that adds a selection by Int16 index driven by an EventRecord.
    /// </summary>
    public interface IVisuTransformSelector : PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuTransformHandler {
        System.Boolean SelectTransform(System.Int16 index, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.EventRecord eventRecord, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
    }
    /// <summary>
    /// Returns an element array and reports a count through the ShortWrapper Count, so the caller
    /// supplies the wrapper and reads it after the call.
    /// </summary>
    public interface IVisuElementProvider {
        PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC[] GetElementsByCount(PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper Count, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext);
    }
}
