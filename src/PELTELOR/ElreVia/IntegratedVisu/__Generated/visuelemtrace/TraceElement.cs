/*
 * Drives a trace plot element by handing almost all of its work to the object in Trace.
 * CallTraceElement writes Settings.CallType and passes Settings to Trace.ElementCall, so Settings
 * carries the request fields in and the answers back out. Initialize sends the setup calls. Update
 * reads trigger and cursor times, handles the bound request signals and derives the running and
 * paused flags. GetUpdateRects then picks the rectangles to redraw and snapshots CurrentState into
 * PreviousState, and Paint clears the signals that were handled. The comparisons between
 * CurrentState and PreviousState in Update, NeedsRedraw and the cursor helpers therefore see the
 * state from before the last GetUpdateRects.
 */
using System;
using PELTELOR.ElreVia.VisuGenerated;
using PELTELOR.ElreVia.ConvertedIECCode;
using PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;

namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemtrace
{
	public class TraceElement
		: TraceManagerElement, IVisualElementIECGenericAccess, IVisualElementIEC, IGenericAccess, IGenericSetterProvider, IGenericGetterProvider
	{
		/// <summary>
		/// Shared parameter block for every element call: fields such as VariableIndex, Timestamp
		/// and IsActive are written before a call, and Value, VariableVisible, MinTimestamp and
		/// MaxTimestamp are read after it.
		/// </summary>
		public VisuTraceElement Settings = null;
		/// <summary>
		/// Handed to Trace through Settings.FbConfigurationHelper in Initialize.
		/// </summary>
		public PlotConfigProvider Layout = null;
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateListStruct Renderer = null;
		/// <summary>
		/// Flags and times worked out by the current Update; GetUpdateRects deep-copies it into
		/// PreviousState after deciding on redraws.
		/// </summary>
		public TraceTimingState CurrentState = null;
		public TraceTimingState PreviousState = null;
		/// <summary>
		/// Second cursor on the plot, positioned at CurrentState.SampleCount; it is added only
		/// while the trigger category is the UI category.
		/// </summary>
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.FPlotCursor CursorLineElement = null;
		/// <summary>
		/// Axis position of LastPoint.X as a 32-bit value; Update zeroes it whenever
		/// CurrentState.IsPaused is false, so a nonzero value survives only while paused.
		/// </summary>
		public Int64 CursorValue = 0;
		/// <summary>
		/// True only in the Update call that handled a SecondaryBlock value; it forces
		/// GetUpdateRects to redraw the whole element.
		/// </summary>
		public bool FileCreated = false;
		/// <summary>
		/// Last status code other than 2 that GetUpdateRects took from Settings.StatusCode; a value
		/// of 3 forces a full redraw.
		/// </summary>
		public Int16 PendingMode = 0;
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString FileName = null;
		/// <summary>
		/// Target of all element calls; while it equals Elements.Null, CallTraceElement returns
		/// false and most trace work in Update is skipped.
		/// </summary>
		public IComplexElementCall Trace = null;
		public bool Enabled2 = false;
		/// <summary>
		/// Holds the online bindings for the three request signals and the two text blocks;
		/// CreateAnimationInstances must create them before SetValuesGeneric names them.
		/// </summary>
		public SignalHolder Texts = null;
		
		/// <summary>
		/// Folded into ComputeChecksum, so changing it forces a redraw; Paint shows ErrorText only
		/// when it is nonzero and bit 31 is clear.
		/// </summary>
		protected Int64 ErrorState = 0;
		protected String ErrorText = "???";
		
		public TraceElement(IGlobalContext GlobalContext)
			: base(GlobalContext)
		{
		__GlobalContext __src = (__GlobalContext)GlobalContext;
			// Reset ignores its flags and runs __init, so every member object exists once the
			// constructor returns.
			Reset(false,false,GlobalContext);
		}
		
		public override void __init(IGlobalContext GlobalContext)
		{
			// Base members are set up first, because the rest of the class reads base fields such
			// as RenderRect and Plot.
			base.__init(GlobalContext);
			__GlobalContext __src = (__GlobalContext)GlobalContext;
			Settings = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemtrace.VisuTraceElement(GlobalContext);
			Layout = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemtrace.PlotConfigProvider(GlobalContext);
			Renderer = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateListStruct(GlobalContext);
			CurrentState = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemtrace.TraceTimingState(GlobalContext);
			PreviousState = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemtrace.TraceTimingState(GlobalContext);
			CursorLineElement = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.FPlotCursor(GlobalContext);
			CursorValue = (long)(0);
			FileCreated = (bool)(false);
			PendingMode = (short)(0);
			FileName = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString();
			// Element calls stay inert until SetValuesGeneric supplies a Trace object.
			Trace = null;
			Enabled2 = (bool)(true);
			Texts = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemtrace.SignalHolder(GlobalContext);
		}
		
		/// <summary>
		/// The new instance first runs __init through its constructor, and __MOVE then overwrites
		/// those defaults with this instance's values.
		/// </summary>
		public override object __getDeepCopy(IGlobalContext GlobalContext)
		{
		__GlobalContext __src = (__GlobalContext)GlobalContext;
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemtrace.TraceElement tmpVar = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemtrace.TraceElement(GlobalContext);
			tmpVar.__MOVE(this,GlobalContext);
			return tmpVar;
		}
		
		/// <summary>
		/// The cast throws InvalidCastException if obj is not a TraceElement. Member objects are
		/// taken through __getDeepCopy, and the other fields are assigned as they are.
		/// </summary>
		public override void __MOVE(object obj, IGlobalContext GlobalContext)
		{
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemtrace.TraceElement __source = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemtrace.TraceElement)obj;
			Plot = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotControl2)__source.Plot.__getDeepCopy(GlobalContext);
			LineCount = __source.LineCount;
			State = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FlagsStruct)__source.State.__getDeepCopy(GlobalContext);
			ClientData = __source.ClientData;
			Tooltip = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementTextsStruct)__source.Tooltip.__getDeepCopy(GlobalContext);
			Visualisation = __source.Visualisation;
			ElementIndex = __source.ElementIndex;
			Frame = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.FPlotCursor)__source.Frame.__getDeepCopy(GlobalContext);
			Input = __source.Input;
			LastPoint = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint)__source.LastPoint.__getDeepCopy(GlobalContext);
			PreviousPoint = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint)__source.PreviousPoint.__getDeepCopy(GlobalContext);
			PlotVisible = __source.PlotVisible;
			ErrorContainer = __source.ErrorContainer;
			Measure = __source.Measure;
			ClientDataHandle = __source.ClientDataHandle;
			Status = __source.Status;
			SecondaryHandle = __source.SecondaryHandle;
			Bounds = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry)__source.Bounds.__getDeepCopy(GlobalContext);
			Enabled = __source.Enabled;
			RenderRect = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct)__source.RenderRect.__getDeepCopy(GlobalContext);
			Settings = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemtrace.VisuTraceElement)__source.Settings.__getDeepCopy(GlobalContext);
			Layout = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemtrace.PlotConfigProvider)__source.Layout.__getDeepCopy(GlobalContext);
			Renderer = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateListStruct)__source.Renderer.__getDeepCopy(GlobalContext);
			CurrentState = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemtrace.TraceTimingState)__source.CurrentState.__getDeepCopy(GlobalContext);
			PreviousState = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemtrace.TraceTimingState)__source.PreviousState.__getDeepCopy(GlobalContext);
			CursorLineElement = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.FPlotCursor)__source.CursorLineElement.__getDeepCopy(GlobalContext);
			CursorValue = __source.CursorValue;
			FileCreated = __source.FileCreated;
			PendingMode = __source.PendingMode;
			// FileName is moved into the existing instance rather than replaced by a copy.
			FileName.__MOVE(__source.FileName);
			Trace = __source.Trace;
			Enabled2 = __source.Enabled2;
			Texts = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemtrace.SignalHolder)__source.Texts.__getDeepCopy(GlobalContext);
		}
		
		/// <summary>
		/// The key is lowercased, so "M_FPlot" matches too; unknown keys are ignored. Failed casts
		/// or conversions, including a null key, are caught and written to the console instead of
		/// being thrown.
		/// </summary>
		public void SetValueGeneric(String key, System.Object value)
		{
			try {
				String keyVarPart = key.ToLowerInvariant();
				if (keyVarPart.Equals("m_fplot"))
				{
					Plot = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotControl2) value;
				} else 					if (keyVarPart.Equals("m_ntracevarinfos"))
					{
						LineCount = Convert.ToInt32(value);
					}
			} catch (System.Exception ex) {
				System.Console.WriteLine("Invalid assignment: key = " + key + ", value = " + value);
				System.Console.WriteLine(ex.StackTrace);
			}
		}
		
		/// <summary>
		/// Unlike the setter, this has no try block, so a null key throws; an unknown key returns
		/// null.
		/// </summary>
		public System.Object GetValueGeneric(String key)
		{
			System.Object result = null;
			String keyVarPart = key.ToLowerInvariant();
			if (keyVarPart.Equals("m_fplot"))
			{
				result = Plot;
			} else 			if (keyVarPart.Equals("m_ntracevarinfos"))
				{
					result = LineCount;
				}
			return result;
		}
		
		/// <summary>
		/// All keys are boxed Int64 values, and Hashtable compares them with Equals, so a caller
		/// keying with Int32 values of the same number gets no matches. A single try covers every
		/// block, so the first failing cast stops all later assignments; for example, a non-bool
		/// value for the Enabled2 key leaves Texts and Bounds untouched.
		/// </summary>
		public virtual void SetValuesGeneric(System.Collections.Hashtable values)
		{
		System.Object key = null;
		System.Object value = null;
			try
			{
				{
					key = 3740455951L;
					if (values.ContainsKey(key)){
						value = values[key];
						// This replaces the FileName instance, whereas __MOVE copies into the
						// existing one.
						FileName = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString((System.String)value);
					}
				}
				;
				{
					key = 4036688549L;
					if (values.ContainsKey(key)){
						value = values[key];
						Trace = (IComplexElementCall)value;
					}
				}
				;
				{
					key = 988118367L;
					if (values.ContainsKey(key)){
						value = values[key];
						Enabled2 = (System.Boolean)value;
					}
				}
				;
				{
					key = 3825648158L;
					if (values.ContainsKey(key)){
						value = values[key];
						{
							// This throws, and ends the whole method, if CreateAnimationInstances
							// has not yet created SignalA.
							Texts.SignalA.VariableName = (System.String)value;
							Texts.SignalA.OwningElement = this;
						}
					}
				}
				;
				{
					key = 866368322L;
					if (values.ContainsKey(key)){
						value = values[key];
						{
							Texts.SignalB.VariableName = (System.String)value;
							Texts.SignalB.OwningElement = this;
						}
					}
				}
				;
				{
					key = 3851742229L;
					if (values.ContainsKey(key)){
						value = values[key];
						{
							Texts.SignalC.VariableName = (System.String)value;
							Texts.SignalC.OwningElement = this;
						}
					}
				}
				;
				{
					key = 2132035699L;
					if (values.ContainsKey(key)){
						value = values[key];
						{
							Texts.PrimaryBlock.Target.VariableName = (System.String)value;
							Texts.PrimaryBlock.Target.OwningElement = this;
						}
					}
				}
				;
				{
					key = 163910951L;
					if (values.ContainsKey(key)){
						value = values[key];
						{
							Texts.PrimaryBlock.VariableName = (System.String)value;
							// The block itself records this element as VisualElement, while its
							// Target binding records it as OwningElement.
							Texts.PrimaryBlock.VisualElement = this;
						}
					}
				}
				;
				{
					key = 2217859334L;
					if (values.ContainsKey(key)){
						value = values[key];
						{
							Texts.SecondaryBlock.BoolVariable.VariableName = (System.String)value;
							Texts.SecondaryBlock.BoolVariable.OwningElement = this;
						}
					}
				}
				;
				{
					key = 1301606187L;
					if (values.ContainsKey(key)){
						value = values[key];
						{
							Texts.SecondaryBlock.VariableName = (System.String)value;
							Texts.SecondaryBlock.VisualElement = this;
						}
					}
				}
				;
				{
					key = 1649127785L;
					if (values.ContainsKey(key)){
						value = values[key];
						// Convert.ToInt16 throws OverflowException outside -32768..32767; for
						// example, 40000 aborts this and the remaining geometry keys.
						Bounds.Left = Convert.ToInt16(value);
					}
				}
				;
				{
					key = 357335551L;
					if (values.ContainsKey(key)){
						value = values[key];
						Bounds.Top = Convert.ToInt16(value);
					}
				}
				;
				{
					key = 2422045748L;
					if (values.ContainsKey(key)){
						value = values[key];
						Bounds.Width = Convert.ToInt16(value);
					}
				}
				;
				{
					key = 2134141914L;
					if (values.ContainsKey(key)){
						value = values[key];
						Bounds.Height = Convert.ToInt16(value);
					}
				}
				;
				{
					key = 3719097617L;
					if (values.ContainsKey(key)){
						value = values[key];
						Bounds.Angle = Convert.ToInt16(value);
					}
				}
				;
				{
					key = 84403240L;
					if (values.ContainsKey(key)){
						value = values[key];
						{
							Enabled = (System.Boolean)value;
						}
					}
				}
				;
			}
			catch (System.Exception ex)
			{
				System.Console.WriteLine("Invalid assignment: id = " + key + ", value = " + value);
				System.Console.WriteLine(ex.StackTrace);
			}
		}
		
		/// <summary>
		/// Each binding has two keys, and either one creates the binding if it is still null. An
		/// existing binding is kept, so repeated calls are harmless. The first key of each pair is
		/// the one SetValuesGeneric uses for that binding's variable name.
		/// </summary>
		public virtual void CreateAnimationInstances(System.Collections.Hashtable values, IGlobalContext GlobalContext)
		{
		System.Object key = null;
			try
			{
				{
					key = 3825648158L;
					if (values.ContainsKey(key))
						if (null == Texts.SignalA)
						{
							Texts.SignalA = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableBinding(GlobalContext);
						}
				}
				;
				{
					key = 4004636558L;
					if (values.ContainsKey(key))
						if (null == Texts.SignalA)
						{
							Texts.SignalA = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableBinding(GlobalContext);
						}
				}
				;
				{
					key = 866368322L;
					if (values.ContainsKey(key))
						if (null == Texts.SignalB)
						{
							Texts.SignalB = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableBinding(GlobalContext);
						}
				}
				;
				{
					key = 957652690L;
					if (values.ContainsKey(key))
						if (null == Texts.SignalB)
						{
							Texts.SignalB = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableBinding(GlobalContext);
						}
				}
				;
				{
					key = 3851742229L;
					if (values.ContainsKey(key))
						if (null == Texts.SignalC)
						{
							Texts.SignalC = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableBinding(GlobalContext);
						}
				}
				;
				{
					key = 4012099973L;
					if (values.ContainsKey(key))
						if (null == Texts.SignalC)
						{
							Texts.SignalC = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableBinding(GlobalContext);
						}
				}
				;
				{
					key = 2132035699L;
					if (values.ContainsKey(key))
						if (null == Texts.PrimaryBlock.Target)
						{
							Texts.PrimaryBlock.Target = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableBinding(GlobalContext);
						}
				}
				;
				{
					key = 1973644771L;
					if (values.ContainsKey(key))
						if (null == Texts.PrimaryBlock.Target)
						{
							Texts.PrimaryBlock.Target = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableBinding(GlobalContext);
						}
				}
				;
				{
					key = 2217859334L;
					if (values.ContainsKey(key))
						if (null == Texts.SecondaryBlock.BoolVariable)
						{
							Texts.SecondaryBlock.BoolVariable = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableBinding(GlobalContext);
						}
				}
				;
				{
					key = 2391211158L;
					if (values.ContainsKey(key))
						if (null == Texts.SecondaryBlock.BoolVariable)
						{
							Texts.SecondaryBlock.BoolVariable = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableBinding(GlobalContext);
						}
				}
				;
			}
			catch (System.Exception ex)
			{
				System.Console.WriteLine(ex.StackTrace);
			}
		}
		
		public virtual void CreateMultipleUsageInstances(System.Collections.Hashtable values, IGlobalContext GlobalContext)
		{
		System.Object key = null;
			try
			{
			}
			catch (System.Exception ex)
			{
				System.Console.WriteLine(ex.StackTrace);
			}
		}
		
		public void SetErrorState(Int64 dwError)
		{
			ErrorState = dwError;
		}
		
		public void SetErrorText(String stError)
		{
			ErrorText = stError;
		}
		
		/// <summary>
		/// Always reinitializes through __init, whatever retain and init are, and always returns
		/// false.
		/// </summary>
		public override bool Reset(bool retain, bool init, IGlobalContext GlobalContext)
		{
		bool result = false;
			__init(GlobalContext);
			return result;
		}
		
		/// <summary>
		/// Adds either the whole element area or the cursor area to CurrentUpdateRects. It stores
		/// this cycle's checksum in the slot's BindingSlot.Index and snapshots the state that
		/// Update compares against next time.
		/// </summary>
		public override bool GetUpdateRects(Int16 slot, IGlobalContext GlobalContext)
		{
		__GlobalContext __src = (__GlobalContext)GlobalContext;
		bool result = false;
		PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle rsr = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle(GlobalContext);
		PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle clearUpdRect = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle(GlobalContext);
		bool bClearAdditional = false;
		bool bMarkerCountChanged = false;
		PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct upd_rect_ae = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
		Int64 lHash = 0;
		PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.BindingSlot adhData = null;
		bool bDataChanged = false;
			// A slot outside the client's element list is skipped with no work, as in the other
			// elements' GetUpdateRects.
			if (!(__src.Visuelembase.CheckElemIndexAccess(slot, __src.Visuelembase.Clients.Counter, GlobalContext)))
			{
				return result;
			}
				// The checksum is masked to its low 32 bits to match what is stored in
				// adhData.Index at the end of this method.
				lHash = ((this.ComputeChecksum(GlobalContext)) & (4294967295L)); // DWORD
				adhData = ClientData.ElementList.Items[slot];
				// The checksum decides only when the trace is running, no file was created this
				// cycle and PendingMode is not 3; otherwise a full redraw is forced. Example:
				// IsRunning true, FileCreated false, PendingMode 2, and the hash equals the stored
				// Index, so bDataChanged is false.
				if ((((CurrentState.IsRunning) && (!(FileCreated))) && (!((PendingMode) == (3))))) {
					bDataChanged = (!((lHash) == (adhData.Index)));
				}
				else {
					bDataChanged = true;
				}
				if ((bDataChanged)) {
					// When ClipToRegion returns true, the element area is narrowed to the
					// intersection with clearUpdRect below.
					if ((ClientData.GlobalData.DrawingContext.ClipToRegion(clearUpdRect, GlobalContext))) {
						bClearAdditional = true;
					}
					rsr = __src.Visuelembase.ComputeQuadBounds(ClientData.GlobalData.DrawingContext.CloneShape(RenderRect, GlobalContext), GlobalContext);
					if ((bClearAdditional)) {
						rsr = __src.Visuelembase.IntersectRectangles(rsr, clearUpdRect, GlobalContext);
					}
					ClientData.GlobalData.CurrentUpdateRects.AddRectangle(rsr, GlobalContext);
				}
				else {
					// Without a data change, only a moved mouse point on an enabled element adds a
					// rectangle.
					if ((Enabled)) {
						if ((!((LastPoint.X) == (PreviousPoint.X))))
						{
							// CloneAxisElement ignores the x argument and returns a copy of
							// RenderRect, so this rectangle equals the element's full area.
							upd_rect_ae = this.CloneAxisElement(LastPoint.X, GlobalContext);
							rsr = __src.Visuelembase.ComputeQuadBounds(ClientData.GlobalData.DrawingContext.CloneShape(upd_rect_ae, GlobalContext), GlobalContext);
							ClientData.GlobalData.CurrentUpdateRects.AddRectangle(rsr, GlobalContext);
						}
					}
				}
				// The snapshot is taken after the decision, so the next Update's IsSet, IsPaused
				// and SampleCount comparisons are made against this cycle.
				PreviousState = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemtrace.TraceTimingState)CurrentState.__getDeepCopy(GlobalContext);
			
			// Resetting PreviousPoint here makes the LastPoint.X checks in Update and in this
			// method fire once per mouse move.
			PreviousPoint = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint)LastPoint.__getDeepCopy(GlobalContext);
			adhData.Index = (lHash & (4294967295L));
			// Update writes 2 whenever Trace is set, so only the codes from its signal branches
			// reach PendingMode.
			if ((!((Settings.StatusCode) == (((short)(2)))))) {
				PendingMode = Settings.StatusCode;
			}
			return result;
		}
		
		/// <summary>
		/// Adds one visibility bit per trace line and then ErrorState into a running checksum. Any
		/// line that toggles visibility, or any error change, alters the result. Example: with
		/// LineCount 3, ReadTraceBit is called for indices 0, 1 and 2, each making an element call
		/// and overwriting Settings.VariableIndex.
		/// </summary>
		public virtual Int64 ComputeChecksum(IGlobalContext GlobalContext)
		{
		__GlobalContext __src = (__GlobalContext)GlobalContext;
		Int64 result = 0;
		Int64 newSize = 0;
		Int16 Index = ((short)(0));
		Int16 imax0 = ((short)(0));
			imax0 = (short)((PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.UINT_TO_INT(((int)(((LineCount) - (((short)(1))))))))); // INT
			Index = 0;
			for (;!((Index) > (imax0)); Index++){
				newSize = (((PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.BOOL_TO_UDINT(ReadTraceBit(Index, GlobalContext))) & (4294967295L))); // DWORD
				// Each step is masked to 32 bits, but the final ErrorState step is not;
				// GetUpdateRects masks the result afterward.
				result = (__src.Visuelembase.VisuFctAddChecksum(result, newSize, GlobalContext) & (4294967295L));
			}
			result = __src.Visuelembase.VisuFctAddChecksum(result, ErrorState, GlobalContext);
			return result;
		}
		
		/// <summary>
		/// True when the trace state is TraceFlush, or when the trigger category is the UI one and
		/// SampleCount has not changed since the snapshot, or when neither state has IsSet. Update
		/// stores the result in CurrentState.IsRunning, and IsNotTracing is its negation.
		/// </summary>
		public virtual bool NeedsRedraw(IGlobalContext GlobalContext)
		{
		__GlobalContext __src = (__GlobalContext)GlobalContext;
		bool result = false;
			if ((!(result)))
			{
				result = (((Settings.TraceState) == (__src.Cmptracemgr.TraceState.TraceFlush)));
			}
			if ((!(result)))
			{
				if ((((Settings.TriggerState) == (__src.Cmptracemgr.TraceBuffer.CategoryUi))))
				{
					result = (((CurrentState.SampleCount) == (PreviousState.SampleCount)));
				}
			}
			if ((!(result)))
			{
				result = (((!(CurrentState.IsSet)) && (!(PreviousState.IsSet))));
			}
			return result;
		}
		
		public override bool Update(IGlobalContext GlobalContext)
		{
		__GlobalContext __src = (__GlobalContext)GlobalContext;
		bool result = false;
		IPlotAxis pltXAxis = null;
		PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint xaValue = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint(GlobalContext);
		float fcurPos = 0.0f;
		bool bTimeAxisX = false;
			// Cleared on every call, so it marks only a file request handled in this Update.
			FileCreated = false;
			PlotVisible = (bool)(true);
			if ((!((this.Trace) == (__src.Visuelembase.Elements.Null))))
			{
				// A pending SecondaryBlock value supplies the file name; the extension is appended
				// before the call, and the value is cleared so the request is not handled twice.
				if ((Texts.SecondaryBlock.ReadValue(GlobalContext))) {
					Settings.FileName = (Texts.SecondaryBlock.GetStringValue(GlobalContext)).GetString();
					AppendTraceExtension(GlobalContext);
					CallTraceElement(__src.Visuelemtrace.CallTypes.CallTypeEight, GlobalContext);
					Texts.SecondaryBlock.ClearValue(GlobalContext);
					FileCreated = true;
					Settings.StatusCode = (short)(8);
				}
				// The 8 written above is overwritten here, so only the later signal branches can
				// leave a code other than 2 for GetUpdateRects to capture.
				Settings.StatusCode = (short)(2);
				// The cursor time sent with the next call is 0 unless the trace is paused.
				if ((!(CurrentState.IsPaused))) {
					CursorValue = (0);
				}
				Settings.Timestamp = (CursorValue & (4294967295L)); // DWORD
				CallTraceElement(__src.Visuelemtrace.CallTypes.CallTypeZero, GlobalContext);
				// StartTime is read back from Settings.Timestamp after the call, so whatever the
				// call left there becomes the trigger time.
				CurrentState.StartTime = (Settings.Timestamp & (4294967295L)); // DWORD
				bTimeAxisX = ((Settings.TriggerState) == (__src.Cmptracemgr.TraceBuffer.CategoryUi));
				CallTraceElement(__src.Visuelemtrace.CallTypes.CallTypeTwelve, GlobalContext);
				CurrentState.ElapsedTime = (Settings.MinTimestamp & (4294967295L)); // DWORD
				CurrentState.LastTime = (Settings.MaxTimestamp & (4294967295L)); // DWORD
				// IsSet reports whether the minimum or maximum timestamp moved since the last
				// snapshot.
				CurrentState.IsSet = ((((CurrentState.ElapsedTime) != (PreviousState.ElapsedTime))) || (!((CurrentState.LastTime) == (PreviousState.LastTime))));
				__src.Visufplot.MeasureText(Plot, Settings.StringApproxMeasurer, GetRepresentativeCharacters(GlobalContext), ClientData, GlobalContext);
				// The signals are checked in the order A, B, C, primary block, and each one
				// overwrites StatusCode. If A and C are both set, the code left is 6, or 7 if the
				// primary block also has a value.
				if ((Texts.GetSignalA(GlobalContext))) {
					CallTraceElement(__src.Visuelemtrace.CallTypes.CallTypeFour, GlobalContext);
					Settings.StatusCode = (short)(9);
				}
				if ((Texts.GetSignalB(GlobalContext))) {
					CallTraceElement(__src.Visuelemtrace.CallTypes.CallTypeFive, GlobalContext);
					Settings.StatusCode = (short)(5);
				}
				if ((Texts.GetSignalC(GlobalContext))) {
					CallTraceElement(__src.Visuelemtrace.CallTypes.CallTypeSix, GlobalContext);
					Settings.StatusCode = (short)(6);
				}
				if ((Texts.PrimaryBlock.PullValue(GlobalContext))) {
					Settings.FileName = (Texts.PrimaryBlock.CreateText(GlobalContext)).GetString();
					AppendTraceExtension(GlobalContext);
					CallTraceElement(__src.Visuelemtrace.CallTypes.CallTypeSeven, GlobalContext);
					Settings.StatusCode = (short)(7);
				}
			}
			// Both flags are recomputed even when Trace is null, from whatever Settings and the
			// states hold.
			CurrentState.IsRunning = this.NeedsRedraw(GlobalContext);
			CurrentState.IsPaused = this.IsTraceIdle(GlobalContext);
			if ((Enabled))
			{
				if ((!(this.IsNotTracing(GlobalContext))))
				{
					// The axis conversion runs only when the mouse X moved since the last
					// GetUpdateRects, and the frame cursor then follows it.
					if ((LastPoint.X != PreviousPoint.X))
					{
						pltXAxis = Plot.GetAxisX(GlobalContext);
						xaValue.X = LastPoint.X;
						fcurPos = (float)(pltXAxis.GlobalToAxis((IVisuStructVector)xaValue, GlobalContext));
						CursorValue = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.REAL_TO_DWORD(fcurPos)) & (4294967295L)); // DWORD
						this.Frame.MoveCursor(LastPoint.X, GlobalContext);
					}
				}
			}
			// True when IsPaused went from true to false: both cursors are taken off the plot.
			if ((this.CursorJustEnabled(GlobalContext))) {
				this.Plot.RemoveCursor(CursorLineElement, GlobalContext);
				if ((Enabled))
				{
					this.Plot.RemoveCursor(Frame, GlobalContext);
				}
			}
			else {
				// True when IsPaused went from false to true: the cursors are added, the line
				// cursor only on a UI-category time axis.
				if ((this.CursorJustDisabled(GlobalContext))) {
					if ((Enabled))
					{
						this.Plot.AddCursor(Frame, LastPoint.X, GlobalContext);
						// Bumping PreviousPoint.X makes the LastPoint.X check below differ; for
						// example, 120 and 120 become 120 and 121, so the tooltip and cursor area
						// refresh once.
						PreviousPoint.X = ((short)(((PreviousPoint.X) + (((short)(1))))));
					}
					if ((bTimeAxisX))
					{
						this.Plot.AddCursor(CursorLineElement, ((short)(0)), GlobalContext);
						this.Plot.SelectOnlyCursor(CursorLineElement, GlobalContext);
					}
				}
			}
			if ((this.IsNotTracing(GlobalContext))) {
				Tooltip.AltText = null;
			}
			else {
				// A StartTime of 0 means no trigger time, so the line cursor is left where it is.
				if ((!((0L) == (CurrentState.StartTime))))
				{
					pltXAxis = Plot.GetAxisX(GlobalContext);
					xaValue = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint)pltXAxis.AxisToGlobal((float)(CurrentState.StartTime), GlobalContext);
					CurrentState.SampleCount = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.REAL_TO_DINT((float)(xaValue.X)))); // DINT
					CursorLineElement.MoveCursor(CurrentState.SampleCount, GlobalContext);
					// SampleCount has just changed, and NeedsRedraw compares SampleCounts, so
					// IsRunning is recomputed.
					CurrentState.IsRunning = this.NeedsRedraw(GlobalContext);
				}
				if ((!((LastPoint.X) == (PreviousPoint.X))))
				{
					ClientData.InputData.Tooltip.Reset(ClientData.InputData, GlobalContext);
					Tooltip.AltText = BuildTraceText(CurrentState.StartTime, CursorValue, Enabled, GlobalContext);
				}
				if ((!((PreviousState.StartTime) == (CurrentState.StartTime))))
				{
					Tooltip.AltText = BuildTraceText(CurrentState.StartTime, CursorValue, Enabled, GlobalContext);
				}
			}
			return result;
		}
		
		/// <summary>
		/// Adds ".trace" unless the name already ends with ".trace" or ".trace.csv". For example,
		/// "run1" becomes "run1.trace" and "run1.trace.csv" is kept. The second check is needed
		/// because ".trace.csv" does not end with ".trace".
		/// </summary>
		public virtual void AppendTraceExtension(IGlobalContext GlobalContext)
		{
		__GlobalContext __src = (__GlobalContext)GlobalContext;
		PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString stExt = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(".trace");
		PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString stExtCsv = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(".trace.csv");
			if ((!(__src.Stringutils.CharArrayEndsWith(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString.__toCharArray(Settings.FileName), stExt.value, true, GlobalContext))))
			{
				if ((!(__src.Stringutils.CharArrayEndsWith(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString.__toCharArray(Settings.FileName), stExtCsv.value, true, GlobalContext))))
				{
					Settings.FileName = (PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString.__CONCAT(Settings.FileName,stExt)).GetString();
				}
			}
		}
		
		public override bool CanShowTooltip(IGlobalContext GlobalContext)
		{
		bool result = false;
			result = true;
			return result;
		}
		
		/// <summary>
		/// The prefix is deep-copied so the caller's string is not touched. The 32-bit time is
		/// turned into TIME text and appended to target at position actual, which AppendErrorText
		/// advances. The result is always false.
		/// </summary>
		public virtual bool WriteTimeText(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString prefix, System.Int64 timeValue, PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString target, bool isTrigger, LongWrapper actual, IGlobalContext GlobalContext)
		{
 prefix = (PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString)prefix.__getDeepCopy();
		bool result = (bool)(false);
			this.AppendErrorText(prefix, PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.TIME_TO_STRING(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DWORD_TO_TIME(timeValue)), target, isTrigger, Settings.BufferSize, actual, GlobalContext);
			return result;
		}
		
		public virtual PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct CloneAxisElement(System.Int16 x, IGlobalContext GlobalContext)
		{
		PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct result = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
			result = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct)RenderRect.__getDeepCopy(GlobalContext);
			return result;
		}
		
		/// <summary>
		/// Asks Trace whether the line at index is visible. It returns false when Trace is null or
		/// the call fails, and it overwrites Settings.VariableIndex either way.
		/// </summary>
		public virtual bool ReadTraceBit(System.Int16 index, IGlobalContext GlobalContext)
		{
		__GlobalContext __src = (__GlobalContext)GlobalContext;
		bool result = false;
			if ((!((this.Trace) == (__src.Visuelembase.Elements.Null))))
			{
				Settings.VariableIndex = (PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.INT_TO_DWORD(index)) & (4294967295L); // DWORD
				if ((this.CallTraceElement(__src.Visuelemtrace.CallTypes.CallTypeFourteen, GlobalContext))) {
					result = (Settings.VariableVisible);
				}
			}
			return result;
		}
		
		/// <summary>
		/// The result holds up to 255 characters and stays empty when Trace is null or call two
		/// fails.
		/// </summary>
		public override PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString GetErrorHeader(System.Int64 index, IGlobalContext GlobalContext)
		{
		__GlobalContext __src = (__GlobalContext)GlobalContext;
		PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString result = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(255);
		PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString pszItem = null;
			if ((!((this.Trace) == (__src.Visuelembase.Elements.Null))))
			{
				Settings.VariableIndex = index & (4294967295L); // DWORD
				if ((CallTraceElement(__src.Visuelemtrace.CallTypes.CallTypeTwo, GlobalContext))) {
					pszItem = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(Settings.Value);
					result.__MOVE(pszItem);
				}
			}
			return result;
		}
		
		public override PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString GetErrorText(System.Int64 index, bool isTrigger, BoolWrapper flag, IGlobalContext GlobalContext)
		{
		__GlobalContext __src = (__GlobalContext)GlobalContext;
		PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString result = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString();
		PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString pszItem = null;
			if ((!((this.Trace) == (__src.Visuelembase.Elements.Null))))
			{
				Settings.VariableIndex = index & (4294967295L); // DWORD
				Settings.TriggerTimestampValue = isTrigger;
				// The trigger text uses the trigger time from Update; any other request uses the
				// cursor time.
				if ((isTrigger)) {
					Settings.Timestamp = (CurrentState.StartTime) & (4294967295L); // DWORD
				}
				else {
					Settings.Timestamp = (CursorValue) & (4294967295L); // DWORD
				}
				if ((CallTraceElement(__src.Visuelemtrace.CallTypes.CallTypeThree, GlobalContext))) {
					pszItem = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(Settings.Value);
					result.__MOVE(pszItem);
				}
			}
			return result;
		}
		
		/// <summary>
		/// Runs the base paint first, then clears the signals that Update acted on, so each request
		/// is sent once.
		/// </summary>
		public override bool Paint(long paintContext, IGlobalContext GlobalContext)
		{
		__GlobalContext __src = (__GlobalContext)GlobalContext;
		bool result = false;
			result=base.Paint(paintContext, GlobalContext);
			if ((Texts.GetSignalA(GlobalContext))) {
				// SignalA stays set while the reported error code equals ErrorCode10, so the next
				// Update sends call four again.
				if ((!((__src.Cmperrors2interfaces.ReportHandle.ErrorCode10) == (Settings.Error.ErrorCode))))
				{
					Texts.ClearSignalA(GlobalContext);
				}
			}
			if ((Texts.GetSignalB(GlobalContext))) {
				Texts.ClearSignalB(GlobalContext);
			}
			if ((Texts.GetSignalC(GlobalContext))) {
				Texts.ClearSignalC(GlobalContext);
			}
			if ((Texts.PrimaryBlock.PullValue(GlobalContext))) {
				Texts.PrimaryBlock.PushValue(GlobalContext);
			}
			// Error text appears only for nonzero codes with bit 31 clear; for example, 5 is shown
			// and 0x80000001 is not.
			if ((((ErrorState) != (0L))) && ((((ErrorState) & (((long)0x80000000u)))) == (0L))) {
				__src.Visuelembase.SetElementText(ClientData, RenderRect, ErrorText, GlobalContext);
			}
			return result;
		}
		
		/// <summary>
		/// Builds the tooltip text in Settings.Text, which is created once at 4096 characters and
		/// reused; writing always starts at position 0. The trigger line depends on
		/// CurrentState.StartTime, not on triggerTime, and a CRLF separates the two lines only when
		/// both are written.
		/// </summary>
		public virtual char[] BuildTraceText(Int64 triggerTime, Int64 cursorTime, bool showCursor, IGlobalContext GlobalContext)
		{
		__GlobalContext __src = (__GlobalContext)GlobalContext;
		char[] result = null;
		Int64 iActual = 0;
		bool bTriggerVarWritten = ((0L) != (CurrentState.StartTime));
			if ((Settings.Text == (PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString)null)) {
				Settings.Text = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(4096);
			}
			if ((bTriggerVarWritten))
			{
				LongWrapper iActualTmp2 = new LongWrapper(iActual);
				this.WriteTimeText(new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(10, "Trigger : "), triggerTime, Settings.Text, true, iActualTmp2, GlobalContext);
				iActual = iActualTmp2.value;
			}
			if ((showCursor)) {
				if ((bTriggerVarWritten)) {
					iActual = (__src.Visuelembase.CopyIecString(Settings.Text, new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(2, "\r\n"), iActual, PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.INT_TO_DWORD(Settings.BufferSize), GlobalContext)) & (4294967295L); // DWORD
				}
				LongWrapper iActualTmp3 = new LongWrapper(iActual);
				this.WriteTimeText(new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(9, "Cursor : "), cursorTime, Settings.Text, false, iActualTmp3, GlobalContext);
				iActual = iActualTmp3.value;
			}
			result = (Settings.Text.value);
			return result;
		}
		
		/// <summary>
		/// Every request to Trace goes through here; the call type travels in Settings, and false
		/// comes back when Trace is null.
		/// </summary>
		public virtual bool CallTraceElement(System.Int16 callType, IGlobalContext GlobalContext)
		{
		__GlobalContext __src = (__GlobalContext)GlobalContext;
		bool result = false;
			if ((!((this.Trace) == (__src.Visuelembase.Elements.Null))))
			{
				Settings.CallType = callType;
				result = this.Trace.ElementCall((IVisualElementIEC)this, this.Visualisation, (System.Object)Settings, GlobalContext);
			}
			return result;
		}
		
		public override PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC GetParentElement(IGlobalContext GlobalContext)
		{
		PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC result = null;
			result = ((IVisualElementIEC)this);
			return result;
		}
		
		/// <summary>
		/// Call one runs before ErrorContainer is read so the call can fill
		/// Settings.ErrorContainer; RegisterSecondaryData runs even when Trace is null.
		/// </summary>
		public override bool Initialize(IVisualisationIEC visualisation, IGlobalContext GlobalContext)
		{
		__GlobalContext __src = (__GlobalContext)GlobalContext;
		bool result = false;
			base.Initialize(visualisation, GlobalContext);
			if ((!((this.Trace) == (__src.Visuelembase.Elements.Null))))
			{
				Settings.FbConfigurationHelper = Layout;
				Settings.VisualizationOnline = __src.Visuelembase.Clients.IsEnabled;
				CallTraceElement(__src.Visuelemtrace.CallTypes.CallTypeOne, GlobalContext);
				ErrorContainer = Settings.ErrorContainer;
				CallTraceElement(__src.Visuelemtrace.CallTypes.CallTypeNine, GlobalContext);
			}
			base.RegisterSecondaryData(GlobalContext);
			return result;
		}
		
		public override PELTELOR.ElreVia.VisuGenerated.IComplexElementCall GetComplexCall(IGlobalContext GlobalContext)
		{
		PELTELOR.ElreVia.VisuGenerated.IComplexElementCall result = null;
			result = this.Trace;
			return result;
		}
		
		public override PELTELOR.ElreVia.VisuGenerated.IStringApproxMeasurer GetStringMeasurer(IGlobalContext GlobalContext)
		{
		PELTELOR.ElreVia.VisuGenerated.IStringApproxMeasurer result = null;
			result = Settings.StringApproxMeasurer;
			return result;
		}
		
		/// <summary>
		/// Like NeedsRedraw, except that the UI trigger category alone counts without the
		/// SampleCount check; Update stores the result in CurrentState.IsPaused.
		/// </summary>
		public virtual bool IsTraceIdle(IGlobalContext GlobalContext)
		{
		__GlobalContext __src = (__GlobalContext)GlobalContext;
		bool result = false;
			result = (((((Settings.TraceState) == (__src.Cmptracemgr.TraceState.TraceFlush))) || (((Settings.TriggerState) == (__src.Cmptracemgr.TraceBuffer.CategoryUi)))));
			if ((!(result)))
			{
				result = (((!(CurrentState.IsSet)) && (!(PreviousState.IsSet))));
			}
			return result;
		}
		
		public override bool ShouldShowError(System.Int16 index, IGlobalContext GlobalContext)
		{
		bool result = false;
			result = this.ReadTraceBit(index, GlobalContext);
			return result;
		}
		
		/// <summary>
		/// Releases nothing and returns false.
		/// </summary>
		public override bool ReleaseClientData(bool force, IGlobalContext GlobalContext)
		{
		bool result = false;
			return result;
		}
		
		public virtual bool IsNotTracing(IGlobalContext GlobalContext)
		{
		bool result = false;
			result = (!(CurrentState.IsRunning));
			return result;
		}
		
		public override void Cleanup(IGlobalContext GlobalContext)
		{
		
		}
		
		public override System.Int16 RegisterClientData(IGlobalContext GlobalContext)
		{
		System.Int16 result = ((short)(0));
			return result;
		}
		
		/// <summary>
		/// Only the Slot5 request reaches Trace: IsActive becomes true for Param1 1 or 3, and call
		/// fifteen passes it on. The base result is returned unchanged.
		/// </summary>
		public override System.Int16 ElementInfo(PELTELOR.ElreVia.VisuGenerated.IVisu_StructElementInfo info, IGlobalContext GlobalContext)
		{
		__GlobalContext __src = (__GlobalContext)GlobalContext;
		System.Int16 result = ((short)(0));
			result=base.ElementInfo((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.StructElementInfo)info, GlobalContext);
			if ((((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.StructElementInfo)info).RequestedInfo) == (__src.Visuelembase.ElementInfo2.Slot5)) {
				Settings.IsActive = (((((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.StructElementInfo)info).Param1) == (1L))) || (((((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.StructElementInfo)info).Param1) == (3L)));
				CallTraceElement(__src.Visuelemtrace.CallTypes.CallTypeFifteen, GlobalContext);
			}
			return result;
		}
		
		/// <summary>
		/// True in the one Update where IsPaused changed from true to false.
		/// </summary>
		public virtual bool CursorJustEnabled(IGlobalContext GlobalContext)
		{
		bool result = false;
			result = ((!(CurrentState.IsPaused)) && (PreviousState.IsPaused));
			return result;
		}
		
		/// <summary>
		/// True in the one Update where IsPaused changed from false to true.
		/// </summary>
		public virtual bool CursorJustDisabled(IGlobalContext GlobalContext)
		{
		bool result = false;
			result = ((CurrentState.IsPaused) && (!(PreviousState.IsPaused)));
			return result;
		}
	}
}
