/*
 * Holds the parameters of one traced element call on top of the VisuTraceElement base state: time
 * bounds, the trace packet and its variables, value and relevance arrays, and a call-state code.
 * Construction runs Reset, which runs __init, so every field declared here starts at zero or null.
 * __getDeepCopy builds such a fresh instance and then lets __MOVE overwrite it from the source.
 * The Set_ and Get_ methods read and write these fields directly for the trace interfaces the
 * class implements.
 */
using System;
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemtrace
{
	public class ElementCallTraceParams : VisuTraceElement, PELTELOR.ElreVia.VisuInterfaceExtensions.Trace.IVisuStructElementCallParamTrace7, PELTELOR.ElreVia.VisuInterfaceExtensions.Trace.IVisuStructElementCallParamTrace5, PELTELOR.ElreVia.VisuInterfaceExtensions.Trace.IVisuStructElementCallParamTrace4, PELTELOR.ElreVia.VisuInterfaceExtensions.Trace.IVisuStructElementCallParamTrace3, PELTELOR.ElreVia.VisuInterfaceExtensions.Trace.IVisuStructElementCallParamTrace2
	{
		public long TimestampFrom;
		public long TimestampTo;
		public long PacketStartTime;
		/// <summary>
		/// Backs Set_litimestamp and Get_litimestamp; it is separate from the inherited Timestamp
		/// field, which __MOVE copies on its own.
		/// </summary>
		public long Timestamp2;
		public PELTELOR.ElreVia.VisuInterfaceExtensions.Trace.ITraceMgrPacket TracePacket;
		/// <summary>
		/// Array and interface references are stored exactly as given, so the setters and __MOVE
		/// share the caller's arrays instead of copying their elements.
		/// </summary>
		public PELTELOR.ElreVia.VisuInterfaceExtensions.Trace.ITraceMgrVariable[] TraceVariables ;
		public Int16 VariableCount;
		public Single[] ParValues;
		public Boolean[] RelevantVariables;
		/// <summary>
		/// Reset sets this to 0, the same value as CallStateCodes.StateIdle.
		/// </summary>
		public Int16 ComplexCallState;
		public Int16 DataPointCount;
		
		/// <summary>
		/// The base constructor runs first, then Reset clears base and own fields through the
		/// virtual __init. The context must be a __GlobalContext, or the cast throws
		/// InvalidCastException.
		/// </summary>
		public ElementCallTraceParams(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) : base(GlobalContext){
			__GlobalContext __globalContext = (__GlobalContext) GlobalContext;
			Reset(false, false, GlobalContext);
		}
		public override void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){
			// Base fields are initialized first, so a single call resets the whole object and not
			// only this level.
			base.__init(GlobalContext);
			__GlobalContext __globalContext = (__GlobalContext) GlobalContext;
			TimestampFrom = 0;
			TimestampTo = 0;
			PacketStartTime = 0;
			Timestamp2 = 0;
			TracePacket = null;
			TraceVariables = null;
			VariableCount = 0;
			ParValues = null;
			RelevantVariables = null;
			ComplexCallState = 0;
			DataPointCount = 0;
		}
		
		/// <summary>
		/// The copy is fully initialized by its constructor first, and __MOVE then overwrites every
		/// field from this instance.
		/// </summary>
		public override object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){
			__GlobalContext __globalContext = (__GlobalContext)GlobalContext;
			ElementCallTraceParams __item = new ElementCallTraceParams(GlobalContext);
			__item.__MOVE(this, GlobalContext);
			return __item;
		}
		
		/// <summary>
		/// Copies the inherited fields, then the ones declared here. Only Error is deep-copied, so
		/// it must be non-null in the source; arrays, the packet, the variables and other
		/// references end up shared by source and copy. obj must be an ElementCallTraceParams, or
		/// the cast throws.
		/// </summary>
		public override void __MOVE(Object obj,PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){
			ElementCallTraceParams __src = (ElementCallTraceParams)obj;
			CallType = __src.CallType;
			VisualizationOnline = __src.VisualizationOnline;
			VariableIndex = __src.VariableIndex;
			Timestamp = __src.Timestamp;
			Value = __src.Value;
			TriggerTimestampValue = __src.TriggerTimestampValue;
			Error = (PELTELOR.ElreVia.IntegratedVisu.__Generated.tracemgr2interfaces.CallErrorInfo)__src.Error.__getDeepCopy(GlobalContext);
			ErrorContainer = __src.ErrorContainer;
			FileName = __src.FileName;
			FbConfigurationHelper = __src.FbConfigurationHelper;
			TraceState = __src.TraceState;
			TriggerState = __src.TriggerState;
			StatusCode = __src.StatusCode;
			StringApproxMeasurer = __src.StringApproxMeasurer;
			MinTimestamp = __src.MinTimestamp;
			MaxTimestamp = __src.MaxTimestamp;
			VariableVisible = __src.VariableVisible;
			IsActive = __src.IsActive;
			Text = __src.Text;
			BufferSize = __src.BufferSize;
			TimestampFrom = __src.TimestampFrom;
			TimestampTo = __src.TimestampTo;
			PacketStartTime = __src.PacketStartTime;
			Timestamp2 = __src.Timestamp2;
			TracePacket = __src.TracePacket;
			TraceVariables = __src.TraceVariables;
			VariableCount = __src.VariableCount;
			ParValues = __src.ParValues;
			RelevantVariables = __src.RelevantVariables;
			ComplexCallState = __src.ComplexCallState;
			DataPointCount = __src.DataPointCount;
		}
		
		/// <summary>
		/// Both flags are ignored, and the method always returns false after __init has cleared the
		/// fields.
		/// </summary>
		public virtual bool Reset(bool firstFlag,bool secondFlag,PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){
			__init(GlobalContext);
			bool ret = false;
			return ret;
		}
		public void Set_litimestampfrom(Int64 litimestampfrom){ TimestampFrom = litimestampfrom;}
		
		public Int64 Get_litimestampfrom(){ return TimestampFrom;}
		public void Set_litimestampto(Int64 litimestampto){ TimestampTo = litimestampto;}
		
		public Int64 Get_litimestampto(){ return TimestampTo;}
		public void Set_liabspacketstarttime(Int64 liabspacketstarttime){ PacketStartTime = liabspacketstarttime;}
		
		public Int64 Get_liabspacketstarttime(){ return PacketStartTime;}
		/// <summary>
		/// Maps the litimestamp accessors to Timestamp2, not to the inherited Timestamp.
		/// </summary>
		public void Set_litimestamp(Int64 litimestamp){ Timestamp2 = litimestamp;}
		
		public Int64 Get_litimestamp(){ return Timestamp2;}
		/// <summary>
		/// The packet, variables, count, values and relevance fields have setters but no getters
		/// here; they are read as public fields.
		/// </summary>
		public void Set_itftracemgrpacket(PELTELOR.ElreVia.VisuInterfaceExtensions.Trace.ITraceMgrPacket itftracemgrpacket){ TracePacket = itftracemgrpacket;}
		public void Set_paitftracemgrvariables(PELTELOR.ElreVia.VisuInterfaceExtensions.Trace.ITraceMgrVariable[] paitftracemgrvariables){ TraceVariables = paitftracemgrvariables;}
		
		public void Set_icountvariables(Int16 icountvariables){ VariableCount = icountvariables;}
		
		public void Set_parvalues(Single[] parvalues){ ParValues = parvalues;}
		
		public void Set_paxrelevantvariables(Boolean[] paxrelevantvariables){ RelevantVariables = paxrelevantvariables;}
		
		public void Set_ecomplexelementcallstate(Int16 ecomplexelementcallstate){ ComplexCallState = ecomplexelementcallstate;}
		public Int16 Get_ecomplexelementcallstate(){ return ComplexCallState;}
		/// <summary>
		/// DataPointCount likewise has a setter and no getter.
		/// </summary>
		public void Set_icountdatapoints(Int16 icountdatapoints){ DataPointCount = icountdatapoints;}
	}
}
