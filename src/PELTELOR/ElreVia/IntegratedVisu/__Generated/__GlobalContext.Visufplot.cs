/*
 * Holds nested helper classes of __GlobalContext; four of them only carry data fields, while
 * __Visuelems handles element input, __Visufplot supplies 2D vector, interval, color-zone and
 * rotation arithmetic, and __Visuelemtrace builds trace axis scales on top of __Visufplot. Methods
 * receive the context as IGlobalContext and cast it to __GlobalContext to reach sibling helpers
 * such as typedContext.Visufplot and typedContext.Visuelembase, so helpers share state only
 * through that context. PlotPoint, DataPoint, PlotInterval, LintInterval and PlotConfig arguments
 * are passed through __getDeepCopy before use, and each result is a new object built with the
 * context. Interval helpers use an inverted pair (lower bound above upper bound) as the empty
 * value, which union leaves unchanged.
 */
#pragma warning disable 108,162
using System;
using PELTELOR.ElreVia;

 
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated {
public partial class __GlobalContext : PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext3, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext2, PELTELOR.ElreVia.VisuGenerated.IVisuGlobalContextAccess3, PELTELOR.ElreVia.VisuGenerated.IVisuGlobalContextAccess2, PELTELOR.ElreVia.VisuGenerated.IVisuGlobalContextAccess, PELTELOR.ElreVia.VisuGenerated.IVisuGlobalContextProxy6, PELTELOR.ElreVia.VisuGenerated.IVisuGlobalContextProxy5, PELTELOR.ElreVia.VisuGenerated.IVisuGlobalContextProxy4, PELTELOR.ElreVia.VisuGenerated.IVisuGlobalContextProxy3, PELTELOR.ElreVia.VisuGenerated.IVisuGlobalContextProxy2, PELTELOR.ElreVia.VisuGenerated.IVisuGlobalContextProxy, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext, PELTELOR.ElreVia.VisuInterfaceExtensions.Trace.IVisuGlobalContextTraceAccess, PELTELOR.ElreVia.VisuInterfaceExtensions.AlarmTable.IVisuGlobalContextAlarmTableAccess2 {
public partial class __Visuelems {
public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelems.ThemeDefaults UiElementAccess;
public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelems.DataServerLinks UxElementAccess;
/// <summary>
/// Decides whether an input event should update the element's bounds, and returns a status code
/// kept to its low 32 bits. Only elements that implement IVisuObjectBuilder are handled; for them
/// the result starts as CodeBetaOne and is replaced by CalculateElementBounds' result when the
/// event is accepted. Any other element gets CodeBetaThree at once.
/// </summary>
public long ProcessElementInput(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 clientData, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementState previousState, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementState currentState, long inputAction, short[] touchIds, PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC focusedElement, short inputParam, short touchId, short touchIndex, PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC element, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
	// A direct cast, so a context of another type throws InvalidCastException here rather than
	// reaching the helper lookups below.
	__GlobalContext typedContext = (__GlobalContext) GlobalContext;
	long rc = 0;
	PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuObjectBuilder builder = null;
	bool handleInput = false;
		// The assignment inside the test both filters out non-builder elements and keeps the cast
		// reference for the IsBuildReady calls below.
		if((builder = element as PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuObjectBuilder) != null) {
		// The & 4294967295L mask keeps the low 32 bits as a non-negative value; for example a code
		// of -1 becomes 4294967295. Action CodeNine is handled by touch identity alone, without
		// checking IsBuildReady in this branch.
		rc =  (long) ((typedContext.Visuelembase.InputActions.CodeBetaOne) & 4294967295L); if(inputAction == (typedContext.Visuelembase.InputActions.CodeNine)) {
		// Accepts the event only when the touch slot at touchIndex still holds this touchId;
		// touchIndex must be a valid index into touchIds or this read throws.
		if(touchIds[(int)(touchIndex)] == (touchId)) {
		handleInput =  (bool) (true);}
		}
		else if(inputAction == (typedContext.Visuelembase.InputActions.CodeSixteen)) {
		// For action CodeSixteen only the focused element reacts, compared by reference, and only
		// once its build is ready.
		if(focusedElement == element) {
		if(builder.IsBuildReady(GlobalContext)) {
		handleInput =  (bool) (true);}
		}
		}
		else {
		// Every other action is accepted only when AreCoordinatesEqual reports that the position
		// changed between previousState and currentState for this touch.
		if(!typedContext.Visuelembase.AreCoordinatesEqual(previousState, currentState, inputParam, touchId, touchIndex, GlobalContext)) {
		if(builder.IsBuildReady(GlobalContext)) {
		handleInput =  (bool) (true);}
		}
		}
		// IsBuildReady is checked again here, so even a CodeNine event with a matching touch is
		// dropped while the build is not ready and rc keeps CodeBetaOne.
		if(builder.IsBuildReady(GlobalContext) && handleInput) {
		currentState.Element = element;
		// The element is stored in currentState before the bounds are computed, so
		// CalculateElementBounds sees the state tied to this element; the surrounding rectangle is
		// cast to VisuRectangle, and that cast throws if GetSurroundingRect returns another type.
		rc =  (long) (typedContext.Visuelembase.CalculateElementBounds(clientData, currentState, (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle)element.GetSurroundingRect(GlobalContext), inputParam, touchId, touchIndex, GlobalContext) & 4294967295L);                    
		    }
		}
else {
		// Non-builder elements skip all input handling and return CodeBetaThree, masked to 32 bits
		// like the other codes.
		rc =  (long) ((typedContext.Visuelembase.InputActions.CodeBetaThree) & 4294967295L);                    
		return rc;
		    }
		return rc;}
}

/// <summary>
/// Groups seven meter-related fields from the visuelemmeter namespace; it has no behavior of its
/// own.
/// </summary>
public class __Visuelemmeter {
public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterLimits2 MeterNeedle;
public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterModeCodes MeterModeCodes;
public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.StyleKeys StyleKeys;
public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterTickTable MeterTickTable;
public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterGeometry MeterGeometry;
public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.ColorPalette ColorPalette;
public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.StyleDefaults StyleDefaults;
}

/// <summary>
/// Groups two fields from the visuelemsspecialcontrols namespace; it has no methods.
/// </summary>
public class __Visuelemsspecialcontrols {
public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsspecialcontrols.EmptyTextHolder EmptyTextHolder;
public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsspecialcontrols.SwitchImageSet SwitchImageSet;
}

/// <summary>
/// Groups three fields from the visuelemswincontrols namespace; it has no methods.
/// </summary>
public class __Visuelemswincontrols {
public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols.AckSettings AckSettings;
public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols.ElementStyleKeys ElementStyleKeys;
public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols.HandlerTable HandlerTable;
}

/// <summary>
/// Holds the editor's constant and command tables plus two element references that callers set and
/// read.
/// </summary>
public class __Visuelemtexteditor {
public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemtexteditor.EditorConstants EditorConstants;
public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemtexteditor.CommandIds CommandIds;
public PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC FirstEditedElement;
public PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC SecondEditedElement;
}

/// <summary>
/// Stateless arithmetic over PlotPoint (float X, Y), DataPoint (long X, float Y), PlotInterval
/// (float X as lower, Y as upper) and LintInterval (long Min, Max), plus zone-based color selection
/// from a PlotConfig.
/// </summary>
public class __Visufplot {
public PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotLayers PlotLayers;
public PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotSettings PlotSettings;
public PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotAxes PlotAxes;
/// <summary>
/// Component-wise sum in float, for example (1, 2) + (3, 4) gives (4, 6).
/// </summary>
public PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint AddVectors(PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint first, PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint second, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
	first = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint)first.__getDeepCopy(GlobalContext);
	second = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint)second.__getDeepCopy(GlobalContext);
	PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint rc = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint(GlobalContext);
rc.X= ((float)(((float)(first.X))+((float)(second.X))));      
rc.Y= ((float)(((float)(first.Y))+((float)(second.Y))));      
	return rc;
}

/// <summary>
/// Component-wise difference first minus second, for example (5, 1) - (2, 3) gives (3, -2).
/// </summary>
public PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint SubtractVectors(PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint first, PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint second, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
	first = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint)first.__getDeepCopy(GlobalContext);
	second = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint)second.__getDeepCopy(GlobalContext);
	PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint rc = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint(GlobalContext);
rc.X= ((float)(((float)(first.X))-((float)(second.X))));      
rc.Y= ((float)(((float)(first.Y))-((float)(second.Y))));      
	return rc;
}

/// <summary>
/// Returns the Euclidean length sqrt(X*X + Y*Y), computed in float before the square root; (3, 4)
/// gives 5.
/// </summary>
public float GetVectorLength(PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint vector, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
	vector = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint)vector.__getDeepCopy(GlobalContext);
	float rc = 0;
	// Math.Sqrt(3.403E+38) is about 1.845E+19, the largest magnitude whose square still fits near
	// the float range; a Y beyond plus or minus this value makes the method return that bound
	// instead of a squared result that would overflow to infinity.
	float maxValue = (float) Math.Sqrt(3.403E+38);
	float minValue = (float)(0.0 - Math.Sqrt(3.403E+38));
		if(maxValue < vector.Y || vector.Y < minValue) {
		rc =  (float) (maxValue);}
else {
		rc =  (float) (Math.Sqrt((double)((float)(((float)(((float)(vector.X))*((float)(vector.X))))+((float)(((float)(vector.Y))*((float)(vector.Y))))))));                    
		    }
		return rc;}

/// <summary>
/// Maps a zone number from GetAxisZone to a color: zone 0 uses Start.Color, zone 2 uses End.Color,
/// and every other value, including 1, uses Style.Color. Each color is masked to its low 32 bits.
/// </summary>
public long GetAxisColor(short zone, PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotConfig config, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
	config = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotConfig)config.__getDeepCopy(GlobalContext);
	long rc = 0;
	if(zone == (0)) {
		rc =  (long) ((config.Start.Color) & 4294967295L);                    
		    }
		else if(zone == (2)) {
		rc =  (long) (((config.End.Color) & 4294967295L));                    
		    }
		else {
		rc =  (long) ((config.Style.Color) & 4294967295L);                    
		        }
		return rc;}

/// <summary>
/// Classifies a value against the Start and End lines of the config. Start is tested first, so a
/// value that meets both tests is zone 0. Example with visible lines at Start.Thickness 80 and
/// End.Thickness 10: 90 gives 0, 5 gives 2, 50 gives 1. A line that is not visible never claims a
/// value.
/// </summary>
public short GetAxisZone(float value, PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotConfig config, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
	config = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotConfig)config.__getDeepCopy(GlobalContext);
	short rc = 0;
	if(config.Start.IsVisible && value >= config.Start.Thickness) {
		rc =  (short)0;}
else if(config.End.IsVisible && value <= config.End.Thickness) {
		rc =  (short)2;}
else {
		rc =  (short)1;}
		return rc;}

/// <summary>
/// Combines GetAxisZone and GetAxisColor through the context's Visufplot instance, so a value of 90
/// with the example config above yields Start.Color.
/// </summary>
public long GetColorForValue(float value, PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotConfig config, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
	__GlobalContext typedContext = (__GlobalContext) GlobalContext;
	config = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotConfig)config.__getDeepCopy(GlobalContext);
	long rc = 0;
		rc =  (long) (typedContext.Visufplot.GetAxisColor(typedContext.Visufplot.GetAxisZone(value, config, GlobalContext), config, GlobalContext) & 4294967295L);                    
		return rc;}

/// <summary>
/// Subtracts a DataPoint component-wise, with X in long and Y in float; (1000, 2.5) minus (400,
/// 1.0) gives (600, 1.5).
/// </summary>
public PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.DataPoint SubtractLongVectors(PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.DataPoint first, PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.DataPoint second, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
	first = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.DataPoint)first.__getDeepCopy(GlobalContext);
	second = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.DataPoint)second.__getDeepCopy(GlobalContext);
	PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.DataPoint rc = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.DataPoint(GlobalContext);
rc.X= ((long)(((long)(first.X))-((long)(second.X))));      
rc.Y= ((float)(((float)(first.Y))-((float)(second.Y))));      
	return rc;
}

/// <summary>
/// Adds a DataPoint component-wise, with X in long and Y in float; (1000, 2.5) plus (400, 1.0)
/// gives (1400, 3.5).
/// </summary>
public PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.DataPoint AddLongVectors(PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.DataPoint first, PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.DataPoint second, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
	first = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.DataPoint)first.__getDeepCopy(GlobalContext);
	second = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.DataPoint)second.__getDeepCopy(GlobalContext);
	PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.DataPoint rc = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.DataPoint(GlobalContext);
rc.X= ((long)(((long)(first.X))+((long)(second.X))));      
rc.Y= ((float)(((float)(first.Y))+((float)(second.Y))));      
	return rc;
}

/// <summary>
/// Scales both components by factor. X is multiplied in double and turned back into long through
/// LREAL_TO_LINT, while Y stays in float; X = 1000 with factor 0.5 gives the double 500.0 before
/// that conversion.
/// </summary>
public PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.DataPoint ScaleLongVector(PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.DataPoint vector, float factor, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
	vector = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.DataPoint)vector.__getDeepCopy(GlobalContext);
	PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.DataPoint rc = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.DataPoint(GlobalContext);
rc.X= ((long) (PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.LREAL_TO_LINT( (double)(((double)(vector.X))*((double)(factor))))));      
rc.Y= ((float)(((float)(vector.Y))*((float)(factor))));      
	return rc;
}

/// <summary>
/// Same as ScaleLongVector with the arguments in the opposite order; the DataPoint allocated for rc
/// is replaced by the delegated result.
/// </summary>
public PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.DataPoint ScaleLongVectorByFactor(float factor, PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.DataPoint vector, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
	__GlobalContext typedContext = (__GlobalContext) GlobalContext;
	vector = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.DataPoint)vector.__getDeepCopy(GlobalContext);
	PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.DataPoint rc = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.DataPoint(GlobalContext);
		rc = typedContext.Visufplot.ScaleLongVector(vector, (float)(factor), GlobalContext);
		return rc;}

/// <summary>
/// Builds the empty interval as [+infinity, -infinity]. Because Math.Min with +infinity and
/// Math.Max with -infinity return the other operand, UnionRanges of this value and any [a, b] gives
/// [a, b], which makes it the starting value for accumulation.
/// </summary>
public PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotInterval CreateEmptyRange(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
	PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotInterval rc = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotInterval(GlobalContext);
rc.X= ((float) (float.PositiveInfinity));      
rc.Y= ((float) (float.NegativeInfinity));      
	return rc;
}

/// <summary>
/// Returns the smallest interval covering both inputs by taking the lower of the X bounds and the
/// higher of the Y bounds; [0, 10] and [5, 20] give [0, 20].
/// </summary>
public PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotInterval UnionRanges(PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotInterval first, PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotInterval second, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
	first = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotInterval)first.__getDeepCopy(GlobalContext);
	second = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotInterval)second.__getDeepCopy(GlobalContext);
	PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotInterval rc = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotInterval(GlobalContext);
rc.X= ((float) (Math.Min((float)(first.X), (float)(second.X))));      
rc.Y= ((float) (Math.Max((float)(first.Y), (float)(second.Y))));      
	return rc;
}

/// <summary>
/// True only for the exact sentinel from CreateEmptyRange; an inverted interval such as [5, 2] is
/// not reported as empty.
/// </summary>
public bool IsEmptyRange(PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotInterval range, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
	range = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotInterval)range.__getDeepCopy(GlobalContext);
	bool rc = false;
	rc =  (bool) ((float.PositiveInfinity == range.X && float.NegativeInfinity == range.Y)? true : false);                    
	return rc;}

/// <summary>
/// Returns Y - X, or 0 for the empty sentinel, where the subtraction would otherwise give
/// -infinity; [2, 7] gives 5.
/// </summary>
public float GetRangeLength(PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotInterval range, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
	__GlobalContext typedContext = (__GlobalContext) GlobalContext;
	range = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotInterval)range.__getDeepCopy(GlobalContext);
	float rc = 0;
		if(typedContext.Visufplot.IsEmptyRange(range, GlobalContext)) {
		rc =  (float)0;}
else {
		rc =  (float) ((float) ((float)(((float)(range.Y))-((float)(range.X)))));                    
		            }
		return rc;}

/// <summary>
/// Closed-interval overlap test: true when second ends at or after first begins and starts at or
/// before first ends, so touching intervals such as [0, 5] and [5, 9] count as overlapping.
/// </summary>
public bool RangesOverlap(PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotInterval first, PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotInterval second, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
	first = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotInterval)first.__getDeepCopy(GlobalContext);
	second = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotInterval)second.__getDeepCopy(GlobalContext);
	bool rc = false;
	rc =  (bool) ((((((float)(second.Y)) >= ((float)(first.X)) && ((float)(second.X)) <= ((float)(first.Y))))? true : false));                    
	return rc;}

/// <summary>
/// Returns X1*X2 + Y1*Y2 in float; (1, 2) and (3, 4) give 11.
/// </summary>
public float DotProduct(PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint first, PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint second, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
	first = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint)first.__getDeepCopy(GlobalContext);
	second = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint)second.__getDeepCopy(GlobalContext);
	float rc = 0;
	rc =  (float) ((float)(((float)(((float)(first.X))*((float)(second.X))))+((float)(((float)(first.Y))*((float)(second.Y))))));                    
	return rc;}

/// <summary>
/// Divides both components by divisor using float division, so a divisor of 0 produces infinity or
/// NaN components instead of an exception.
/// </summary>
public PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint DivideVector(PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint vector, float divisor, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
	vector = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint)vector.__getDeepCopy(GlobalContext);
	PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint rc = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint(GlobalContext);
rc.X= ((float)(((float)(vector.X))/((float)(divisor))));      
rc.Y= ((float)(((float)(vector.Y))/((float)(divisor))));      
	return rc;
}

/// <summary>
/// Multiplies both components by factor in float; (2, -3) times 2 gives (4, -6).
/// </summary>
public PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint ScaleVector(PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint vector, float factor, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
	vector = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint)vector.__getDeepCopy(GlobalContext);
	PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint rc = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint(GlobalContext);
rc.X= ((float)(((float)(vector.X))*((float)(factor))));      
rc.Y= ((float)(((float)(vector.Y))*((float)(factor))));      
	return rc;
}

/// <summary>
/// Computes 0.0f minus each component, so a zero component comes out as positive zero.
/// </summary>
public PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint NegateVector(PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint vector, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
	vector = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint)vector.__getDeepCopy(GlobalContext);
	PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint rc = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint(GlobalContext);
rc.X= ((float)(((float)(0.0f-vector.X))));      
rc.Y= ((float)(((float)(0.0f-vector.Y))));      
	return rc;
}

/// <summary>
/// Builds a rotation from an angle in radians, as Math.Cos and Math.Sin expect, passing cos, -sin,
/// sin, cos to Initialize in that order. For an angle of pi/2 the values are about 0, -1, 1, 0.
/// </summary>
public PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.AffineTransform CreateRotation(float angle, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
	PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.AffineTransform rc = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.AffineTransform(GlobalContext);
	float cosVal = 0;
	float sinVal = 0;
cosVal= ((float) ((float) (Math.Cos((double)(angle))))     );                    
sinVal= ((float) ((float) (Math.Sin((double)(angle))))     );                    

rc.Initialize(cosVal, (float)((0.0f-sinVal)), sinVal, cosVal, GlobalContext);        
	return rc;
}

/// <summary>
/// Same as ScaleVector with the arguments in the opposite order; the PlotPoint allocated for rc is
/// replaced by the delegated result.
/// </summary>
public PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint ScaleVectorByFactor(float factor, PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint vector, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
	__GlobalContext typedContext = (__GlobalContext) GlobalContext;
	vector = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint)vector.__getDeepCopy(GlobalContext);
	PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint rc = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint(GlobalContext);
		rc = typedContext.Visufplot.ScaleVector(vector, (float)(factor), GlobalContext);
		return rc;}

/// <summary>
/// Divides the vector by its length from GetVectorLength; a zero vector gives 0 divided by 0, so
/// both components become NaN, and a vector whose Y exceeds the length bound is divided by that
/// bound rather than its true length.
/// </summary>
public PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint NormalizeVector(PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint vector, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
	__GlobalContext typedContext = (__GlobalContext) GlobalContext;
	vector = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint)vector.__getDeepCopy(GlobalContext);
	PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint rc = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint(GlobalContext);
	float f = 0;
f= ((float) (typedContext.Visufplot.GetVectorLength(vector, GlobalContext))     );                    
		rc = typedContext.Visufplot.DivideVector(vector, (float)(f), GlobalContext);
		return rc;}

/// <summary>
/// Rounds toward negative infinity with Math.Floor, so 2.7 gives 2 and -2.5 gives -3.
/// </summary>
public double FloorValue(double value, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
	double rc = 0;
	double floored = 0;

floored= ((double) (Math.Floor((double)(value)))     );                    
                    
rc= ((double)floored);             
	return rc;

}

/// <summary>
/// Passes all of its arguments on to the control's LayoutDiagrams and adds no work of its own.
/// </summary>
public void MeasureText(PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotControl2 control, PELTELOR.ElreVia.VisuGenerated.IStringApproxMeasurer measurer, short[] values, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 clientData, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
    control.LayoutDiagrams(measurer, values, clientData, GlobalContext);
}

/// <summary>
/// The same closed-interval test as RangesOverlap for long bounds; the negated greater-than is
/// equivalent to second.Min &lt;= first.Max.
/// </summary>
public bool LongRangesOverlap(PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.LintInterval first, PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.LintInterval second, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
	first = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.LintInterval)first.__getDeepCopy(GlobalContext);
	second = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.LintInterval)second.__getDeepCopy(GlobalContext);
	bool rc = false;
	rc =  (bool) ((((((long)(second.Max)) >= ((long)(first.Min)) && !(((long)(second.Min)) > ((long)(first.Max)))))? true : false));                    
	return rc;}

/// <summary>
/// Builds the empty long interval with Min = Int64.MaxValue and Max = Int64.MinValue, the inverted
/// pair that IsEmptyLongRange tests for.
/// </summary>
public PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.LintInterval CreateEmptyLongRange(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
	PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.LintInterval rc = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.LintInterval(GlobalContext);
	long lolowest = 0;
	long lohighest = 0;
lolowest= ((long) Int64.MinValue);       

lohighest= ((long) Int64.MaxValue);       
rc.Min= ((long)(lohighest));      
rc.Max= ((long)(lolowest));      
	return rc;}

/// <summary>
/// Forwards to __theglobalvisualizationinstance__ on the typed context; the cast throws if the
/// context is not a __GlobalContext.
/// </summary>
public long VisuFctConvertDateToHighRes(PELTELOR.ElreVia.VisuGenerated.ISysTimeDate3 dateTime, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
    return ((__GlobalContext)GlobalContext).__theglobalvisualizationinstance__.VisuFctConvertDateToHighRes(dateTime);
}

/// <summary>
/// Forwards the high-resolution value and target date object to __theglobalvisualizationinstance__
/// on the typed context and returns its result unchanged.
/// </summary>
public long VisuFctConvertHighResToDate(long highResTime, PELTELOR.ElreVia.VisuGenerated.ISysTimeDate dateTime, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
    return ((__GlobalContext)GlobalContext).__theglobalvisualizationinstance__.VisuFctConvertHighResToDate(highResTime, dateTime);
}

/// <summary>
/// True only when Min is Int64.MaxValue and Max is Int64.MinValue, the exact pair from
/// CreateEmptyLongRange; other inverted intervals are not reported as empty.
/// </summary>
public bool IsEmptyLongRange(PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.LintInterval range, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
	range = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.LintInterval)range.__getDeepCopy(GlobalContext);
	bool rc = false;
	long lolowest = 0;
	long lohighest = 0;
lohighest= ((long) Int64.MaxValue);       

lolowest= ((long) Int64.MinValue);       
rc =  (bool) ((((((long)(lohighest)) == ((long)(range.Min)) && ((long)(lolowest)) == ((long)(range.Max))))? true : false));                    
	return rc;}

}

public partial class __Visuelemtrace {
/// <summary>
/// Holds trace defaults and call types; its methods compute axis limits from trace data and push
/// them to a plot.
/// </summary>
public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemtrace.DefaultSettings DefaultSettings;
public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemtrace.CallTypes CallTypes;
/// <summary>
/// Unions the time ranges of the first plotCount entries of plotData for variableIndex, starting
/// from the empty sentinel. With plotCount of 0 or less the loop never runs and the empty sentinel
/// is returned. plotData must hold at least plotCount entries. Example: ranges [0, 10] and [5, 20]
/// give [0, 20].
/// </summary>
public PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotInterval GetCombinedTimeRange(int variableIndex, PELTELOR.ElreVia.VisuInterfaceExtensions.Trace.IVisuTracePlotData[] plotData, short plotCount, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
	__GlobalContext typedContext = (__GlobalContext) GlobalContext;
	PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotInterval rc = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotInterval(GlobalContext);
	PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotInterval combined = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotInterval(GlobalContext);
	PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotInterval current = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotInterval(GlobalContext);
	short index = 0;
		combined = typedContext.Visufplot.CreateEmptyRange(GlobalContext);
	    
index= ((short)(0));             
		// The test !(index > plotCount - 1) runs index from 0 through plotCount - 1.
		while(!((index) > (plotCount - (1)))) {
current= ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotInterval)plotData[(int)((index))].GetTimeRange(variableIndex, GlobalContext));                    
		combined = typedContext.Visufplot.UnionRanges(combined, current, GlobalContext);
		index++;            
}    
// The deep copy of combined is what is returned.
combined= ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotInterval)combined.__getDeepCopy(GlobalContext));      
		rc = combined;
		return rc;}

/// <summary>
/// Computes the visible interval for an axis from sourceAxis settings and trace data, then writes
/// its min, max and span to targetAxis and rescales the plot. GetMode selects the rule: 0 follows
/// the data, 1 shows a trailing window of fixed length, 2 uses fixed limits.
/// </summary>
public void UpdateAxisScale(PELTELOR.ElreVia.VisuInterfaceExtensions.Trace.IAxisSettings sourceAxis, PELTELOR.ElreVia.VisuInterfaceExtensions.Trace.IAxisSettings targetAxis, long variableIndex, PELTELOR.ElreVia.VisuInterfaceExtensions.Trace.IVisuTracePlotData[] plotData, short plotCount, PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuFbFPlot plot, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
	__GlobalContext typedContext = (__GlobalContext) GlobalContext;
	PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotInterval f = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotInterval(GlobalContext);
	float range = 0;
	float start = 0;
		if(sourceAxis.GetMode(GlobalContext) == (0)) {
		// Mode 0 uses the combined range of this variable; variableIndex is turned into a signed
		// value through UDINT_TO_DINT before the lookup.
		f = typedContext.Visuelemtrace.GetCombinedTimeRange(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.UDINT_TO_DINT(variableIndex), plotData, plotCount, GlobalContext);
		    
		// A zero-length result, which covers the empty sentinel and data that all share one time,
		// falls back to the axis's configured min and max.
		if(0.0f == typedContext.Visufplot.GetRangeLength(f, GlobalContext)) {
		f.X= (( (float)(sourceAxis.GetMinVal(GlobalContext))));      
		f.Y= (( (float)(sourceAxis.GetMaxVal(GlobalContext))));      
		}    
		}
else if(sourceAxis.GetMode(GlobalContext) == (1)) {
		// Mode 1 combines ranges with -1 as the variable index instead of the given one.
		f = typedContext.Visuelemtrace.GetCombinedTimeRange(-1, plotData, plotCount, GlobalContext);
		    
		range= ((float)(sourceAxis.GetRange(GlobalContext)));             
		// When the data is empty or ends before the window length, the window is anchored at 0:
		// data [0, 20] with a range of 30 shows [0, 30].
		if(0.0f == typedContext.Visufplot.GetRangeLength(f, GlobalContext) || f.Y < range) {
		f.X= (( (float)(0)));      
		f.Y= (( (float)(sourceAxis.GetRange(GlobalContext))));      
		}    
else {
		// Otherwise the window ends at the newest time and reaches back by the range: data [0,
		// 100] with a range of 30 shows [70, 100].
		start= ((float)(((float)(f.Y))-((float)(range))));                    
		f.X= ((float)(start));      
	    }
		    
		}
else if(sourceAxis.GetMode(GlobalContext) == (2)) {
		f.X= (( (float)(sourceAxis.GetMinVal(GlobalContext))));      
		f.Y= (( (float)(sourceAxis.GetMaxVal(GlobalContext))));      
		}
// Raises the upper bound to at least the lower bound, so X = 10, Y = 4 becomes [10, 10] with a
// span of 0 and never a negative span.
f.Y= (( (float) (Math.Max((float)(f.X), (float)(f.Y))))      
	  );      
	  

// The target is written only after the clamp, so SetRange always receives Y - X of the clamped
// interval.
targetAxis.SetMinVal((float)(f.X), GlobalContext);                    
targetAxis.SetMaxVal((float)(f.Y), GlobalContext);                    
targetAxis.SetRange((float)(((float)(f.Y))-((float)(f.X))), GlobalContext);                    

// Called after all three setters so the plot rescales with the new min, max and range together.
plot.ScaleAxes(GlobalContext);                    
}

/// <summary>
/// Copies a trace variable's max and min warning settings into two LineConfig objects, whose
/// IsVisible, Thickness and Color fields carry the same names that GetAxisZone and GetAxisColor
/// read from Start and End. The LineConfig objects are changed in place, not copied.
/// </summary>
public void ApplyTraceWarnings(PELTELOR.ElreVia.VisuInterfaceExtensions.Trace.ITraceMgrVariable variable, PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.LineConfig maxWarning, PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.LineConfig minWarning, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
	__GlobalContext typedContext = (__GlobalContext) GlobalContext;
	// The comparison is made as object against Elements.Null, and a LineConfig equal to it is left
	// untouched.
	if(((object)maxWarning!=typedContext.Visuelembase.Elements.Null)) {
maxWarning.IsVisible= (( (bool)(variable.IsActivateMaxWarning(GlobalContext))));      
maxWarning.Thickness= (( (float)(variable.GetMaxWarningArea(GlobalContext))));      
// The signed color from GetMaxColor goes through DINT_TO_DWORD and is then masked to its low 32
// bits.
maxWarning.Color= (( (long) (PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DINT_TO_DWORD(variable.GetMaxColor(GlobalContext)) & 4294967295L)));      

		}

// Handled separately from maxWarning, so one of the two may be updated while the other is skipped.
if(((object)minWarning!=typedContext.Visuelembase.Elements.Null)) {
minWarning.IsVisible= (( (bool)(variable.IsActivateMinWarning(GlobalContext))));      
minWarning.Thickness= (( (float)(variable.GetMinWarningArea(GlobalContext))));      
minWarning.Color= (( (long) (PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DINT_TO_DWORD(variable.GetMinColor(GlobalContext)) & 4294967295L)));      

		}
}

}

}

}
