/*
 * Supplies label formatting and integer series for plots: an axis formatter that prints floats
 * with as many decimals as the axis resolution needs and shows the infinities as fixed symbols,
 * plus several plot sources that hand out integer sequences. ScheduledPlotSource and
 * DoubledPlotSource fill the base Evaluator list with fixed runs of small numbers and pass it,
 * with a two-entry CyclicUdintEnumerator, to SeriesData.Initialize. SimplePlotSource and
 * StandalonePlotSource skip that and expose the cyclic enumerator directly. Every type rebuilds
 * its state in ResetState through __init. Copies are made by constructing a fresh instance and
 * then pulling the source's fields in with __MOVE.
 */
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot
{
	using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;
	using PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils;
	using PELTELOR.ElreVia.ConvertedIECCode;
	using System;
		
	
	/// <summary>
	/// Formats axis values for a plot. The two infinity values are set in ResetState rather than
	/// __init, so a constructed instance holds float.PositiveInfinity and float.NegativeInfinity
	/// and prints those exact values with the short labels.
	/// </summary>
	public class InfinityAxisFormatter :
		 PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IAxisValueFormatter
	{		
		/// <summary>
		/// Holds the printed text of finite values; TValueToStr binds it as the printf output on
		/// every finite call, so each such call rewrites it. It has 81 slots, indices 0 to 80.
		/// </summary>
		public char[] LabelBuffer;
		public float PositiveInfinityValue;
		public float NegativeInfinityValue;
		public __IecString PositiveInfinityLabel;
		public __IecString NegativeInfinityLabel;
		/// <summary>
		/// TValueToStr passes LabelWidth + 1 (81) as the output size, which matches the 81 slots of
		/// LabelBuffer, so the two must change together.
		/// </summary>
		public short LabelWidth;
		
		public InfinityAxisFormatter(IGlobalContext GlobalContext) 
		{
			__GlobalContext __globalContext = (__GlobalContext)GlobalContext;
			
			// Builds all fields through __init and then installs the real infinity values; a bare
			// __init call leaves both at zero.
			this.ResetState(false, false, GlobalContext);
		}
		
		public virtual void __init(IGlobalContext GlobalContext)
		{
			__GlobalContext __globalContext = (__GlobalContext)GlobalContext;
			
			this.LabelBuffer = __ArrayCopy.__CREATE_24(new int[1] {80  - (0) + 1}, GlobalContext);
			// These zeros are replaced by the infinities as soon as ResetState continues after
			// __init.
			this.PositiveInfinityValue = (float)0;
			this.NegativeInfinityValue = (float)0;
			this.PositiveInfinityLabel = new __IecString(1, "∞");
			this.NegativeInfinityLabel = new __IecString(2, "-∞");
			this.LabelWidth = (short)80;
		}
		
		/// <summary>
		/// The constructor already leaves the new instance fully reset, so __MOVE only overwrites
		/// the fields that carry state.
		/// </summary>
		public virtual object __getDeepCopy(IGlobalContext GlobalContext)
		{
			__GlobalContext __globalContext = (__GlobalContext)GlobalContext;
			InfinityAxisFormatter __obj = new InfinityAxisFormatter(GlobalContext);
			__obj.__MOVE(this, GlobalContext);
			return __obj;
		}
		
		public virtual void __MOVE(object obj, IGlobalContext GlobalContext)
		{
			InfinityAxisFormatter __source = (InfinityAxisFormatter)obj;
			// The buffer goes through __ArrayCopy.__MOVE with this instance's own array as second
			// argument instead of being reassigned, while the floats and the width are plain value
			// copies.
			__ArrayCopy.__MOVE(__source.LabelBuffer, this.LabelBuffer, GlobalContext);
			this.PositiveInfinityValue = (float)__source.PositiveInfinityValue;
			this.NegativeInfinityValue = (float)__source.NegativeInfinityValue;
			// The label objects of this instance are kept and receive the source's content through
			// their own __MOVE, so the reference is never repointed to the source's object.
			this.PositiveInfinityLabel.__MOVE(__source.PositiveInfinityLabel);
			this.NegativeInfinityLabel.__MOVE(__source.NegativeInfinityLabel);
			this.LabelWidth = __source.LabelWidth;
		}
		
		public virtual void ResetState(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext)
		{
			this.__init(GlobalContext);
			
			this.PositiveInfinityValue = float.PositiveInfinity;
			this.NegativeInfinityValue = float.NegativeInfinity;
		}
		
		public virtual void Release(IGlobalContext GlobalContext)
		{
		}
		
		/// <summary>
		/// Exact matches of the two stored values return the matching label's character array.
		/// Every other value, NaN included since NaN never compares equal, is printed with a
		/// fixed-point format whose decimal count comes from the resolution. handled is set to true
		/// on every path.
		/// </summary>
		public virtual char[] TValueToStr(float value, float resolution, BoolWrapper handled, IGlobalContext GlobalContext)
		{
			__GlobalContext __globalContext = (__GlobalContext)GlobalContext;
			char[] __result = null;
			float __magnitude = (float)0;
			short __decimals = (short)0;
			__IecString __format = new __IecString();
			CharBufferString __inp = new CharBufferString(0, 17L, GlobalContext);
			// Scratch storage of 21 chars (indices 0 to 20) for the format text; __outLength + 1
			// is passed as its size.
			char[] __out = __ArrayCopy.__CREATE_24(new int[1] {20  - (0) + 1}, GlobalContext);
			CharBufferString __outp = new CharBufferString(0, 17L, GlobalContext);
			short __outLength = (short)20;
			// Only exact equality reaches the label branches, so finite values of any size are
			// printed normally.
			if (this.NegativeInfinityValue == value)
			{
				__result = this.NegativeInfinityLabel.value;
			}
			else
			{
				if (this.PositiveInfinityValue == value)
				{
					__result = this.PositiveInfinityLabel.value;
				}
				else
				{
					// __inp is bound to the scratch array and carries the format; __outp is bound
					// to LabelBuffer and receives the number.
					__inp.AssignBuffer(__out, __ConversionFunctions.INT_TO_UINT((short)(__outLength + 1)), 17L, GlobalContext);
					__outp.AssignBuffer(this.LabelBuffer, __ConversionFunctions.INT_TO_UINT((short)(this.LabelWidth + 1)), 17L, GlobalContext);
					// The decimal count is minus the floor of log10(resolution), clamped so it is
					// never below zero. Resolution 0.05: log10 is about -1.30, the floor is -2, so
					// 2 decimals; resolution 10: log10 is 1, the floor is 1, min with 0 gives 0
					// decimals; resolution 1 also gives 0.
					__magnitude = System.Convert.ToSingle(System.Math.Log10(resolution));
					__magnitude = System.Convert.ToSingle(System.Math.Floor(__magnitude));
					__decimals = __ConversionFunctions.REAL_TO_INT(0.0f - System.Convert.ToSingle(System.Math.Min(__magnitude, 0.0f)));
					// Builds the format text, for example "%." + "2" + "f" giving "%.2f".
					__format.__MOVE(__IecString.__CONCAT("%.", __IecString.__CONCAT(__ConversionFunctions.INT_TO_STRING(__decimals), "f")));
					__inp.FromString(__format.GetString(), GlobalContext);
					__globalContext.Stringutils.Printf(__outp, __inp, value, 14L, GlobalContext);
					// The result comes from __outp, which was bound to LabelBuffer above.
					__result = __outp.GetBuffer(GlobalContext);
				}
			}
			
			handled.value = true;
			return __result;
		}
	}
	
	/// <summary>
	/// Base for plot sources: Evaluator is a list of values and SeriesData an enumerator that
	/// subclasses initialize over it. The base ResetState only rebuilds both, and the Feed methods
	/// append fixed runs for ScheduledPlotSource and DoubledPlotSource to call.
	/// </summary>
	public class PlotSourceBase
	{
		public UdintEnumerator SeriesData;
		public UdintList Evaluator;
		
		public PlotSourceBase(IGlobalContext GlobalContext) 
		{
			__GlobalContext __globalContext = (__GlobalContext)GlobalContext;
			
			// ResetState is virtual, so in a derived class this call already runs the derived
			// override and its __init before the derived constructor body. The derived constructor
			// then calls ResetState again. Because __init replaces Evaluator and SeriesData with
			// new objects, the second run does not add to what the first one appended.
			this.ResetState(false, false, GlobalContext);
		}
		
		public virtual void __init(IGlobalContext GlobalContext)
		{
			__GlobalContext __globalContext = (__GlobalContext)GlobalContext;
			this.SeriesData = new UdintEnumerator(GlobalContext);
			this.Evaluator = new UdintList(GlobalContext);
		}
		
		public virtual object __getDeepCopy(IGlobalContext GlobalContext)
		{
			__GlobalContext __globalContext = (__GlobalContext)GlobalContext;
			PlotSourceBase __obj = new PlotSourceBase(GlobalContext);
			__obj.__MOVE(this, GlobalContext);
			return __obj;
		}
		
		public virtual void __MOVE(object obj, IGlobalContext GlobalContext)
		{
			PlotSourceBase __source = (PlotSourceBase)obj;
			// Both members are replaced by deep copies, so the copy does not share the list or the
			// enumerator with the source.
			this.SeriesData = (UdintEnumerator)__source.SeriesData.__getDeepCopy(GlobalContext);
			this.Evaluator = (UdintList)__source.Evaluator.__getDeepCopy(GlobalContext);
		}
		
		/// <summary>
		/// Returns false on every path.
		/// </summary>
		public virtual bool ResetState(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext)
		{
			this.__init(GlobalContext);
			bool ResetState = false;
			return ResetState;
		}
		
		/// <summary>
		/// False here and in every override in this file.
		/// </summary>
		public virtual bool IsReady(bool inCopyCode, IGlobalContext GlobalContext)
		{
			bool IsReady = false;
			return IsReady;
		}
		
		/// <summary>
		/// Appends 2, 3, 5 in that order. Each value goes to AddValue inside a LongWrapper, and the
		/// wrapper's value is copied back into __loc_cId. The next constant overwrites it straight
		/// away, so a changed value has no effect on later appends.
		/// </summary>
		public virtual void FeedSmallPrimes(IGlobalContext GlobalContext)
		{
			long __loc_cId = (long)0;
			//AssignmentStmtEx
			__loc_cId = 2L;
			{
				LongWrapper wrapper = new LongWrapper { value = __loc_cId };
				this.Evaluator.AddValue(wrapper, GlobalContext);
				__loc_cId = wrapper.value;
			}
			
			//AssignmentStmtEx
			__loc_cId = 3L;
			{
				LongWrapper wrapper = new LongWrapper { value = __loc_cId };
				this.Evaluator.AddValue(wrapper, GlobalContext);
				__loc_cId = wrapper.value;
			}
			
			//AssignmentStmtEx
			__loc_cId = 5L;
			{
				LongWrapper wrapper = new LongWrapper { value = __loc_cId };
				this.Evaluator.AddValue(wrapper, GlobalContext);
				__loc_cId = wrapper.value;
			}
		}
		
		public virtual void Release(IGlobalContext GlobalContext)
		{
		}
		
		/// <summary>
		/// Appends 2, 5 three times: 2, 5, 2, 5, 2, 5.
		/// </summary>
		public virtual void FeedAlternatingPairs(IGlobalContext GlobalContext)
		{
			long __loc_cId = (long)0;
			//AssignmentStmtEx
			__loc_cId = 2L;
			{
				LongWrapper wrapper = new LongWrapper { value = __loc_cId };
				this.Evaluator.AddValue(wrapper, GlobalContext);
				__loc_cId = wrapper.value;
			}
			
			//AssignmentStmtEx
			__loc_cId = 5L;
			{
				LongWrapper wrapper = new LongWrapper { value = __loc_cId };
				this.Evaluator.AddValue(wrapper, GlobalContext);
				__loc_cId = wrapper.value;
			}
			
			//AssignmentStmtEx
			__loc_cId = 2L;
			{
				LongWrapper wrapper = new LongWrapper { value = __loc_cId };
				this.Evaluator.AddValue(wrapper, GlobalContext);
				__loc_cId = wrapper.value;
			}
			
			//AssignmentStmtEx
			__loc_cId = 5L;
			{
				LongWrapper wrapper = new LongWrapper { value = __loc_cId };
				this.Evaluator.AddValue(wrapper, GlobalContext);
				__loc_cId = wrapper.value;
			}
			
			//AssignmentStmtEx
			__loc_cId = 2L;
			{
				LongWrapper wrapper = new LongWrapper { value = __loc_cId };
				this.Evaluator.AddValue(wrapper, GlobalContext);
				__loc_cId = wrapper.value;
			}
			
			//AssignmentStmtEx
			__loc_cId = 5L;
			{
				LongWrapper wrapper = new LongWrapper { value = __loc_cId };
				this.Evaluator.AddValue(wrapper, GlobalContext);
				__loc_cId = wrapper.value;
			}
		}
		
		/// <summary>
		/// Appends 2, 2, 6.
		/// </summary>
		public virtual void FeedTwosAndSix(IGlobalContext GlobalContext)
		{
			long __loc_cId = (long)0;
			//AssignmentStmtEx
			__loc_cId = 2L;
			{
				LongWrapper wrapper = new LongWrapper { value = __loc_cId };
				this.Evaluator.AddValue(wrapper, GlobalContext);
				__loc_cId = wrapper.value;
			}
			
			//AssignmentStmtEx
			__loc_cId = 2L;
			{
				LongWrapper wrapper = new LongWrapper { value = __loc_cId };
				this.Evaluator.AddValue(wrapper, GlobalContext);
				__loc_cId = wrapper.value;
			}
			
			//AssignmentStmtEx
			__loc_cId = 6L;
			{
				LongWrapper wrapper = new LongWrapper { value = __loc_cId };
				this.Evaluator.AddValue(wrapper, GlobalContext);
				__loc_cId = wrapper.value;
			}
		}
		
		/// <summary>
		/// Appends eight values: 2, 3, 5, 2, 2, 3, 5, 2.
		/// </summary>
		public virtual void FeedPrimeSequence(IGlobalContext GlobalContext)
		{
			long __loc_cId = (long)0;
			//AssignmentStmtEx
			__loc_cId = 2L;
			{
				LongWrapper wrapper = new LongWrapper { value = __loc_cId };
				this.Evaluator.AddValue(wrapper, GlobalContext);
				__loc_cId = wrapper.value;
			}
			
			//AssignmentStmtEx
			__loc_cId = 3L;
			{
				LongWrapper wrapper = new LongWrapper { value = __loc_cId };
				this.Evaluator.AddValue(wrapper, GlobalContext);
				__loc_cId = wrapper.value;
			}
			
			//AssignmentStmtEx
			__loc_cId = 5L;
			{
				LongWrapper wrapper = new LongWrapper { value = __loc_cId };
				this.Evaluator.AddValue(wrapper, GlobalContext);
				__loc_cId = wrapper.value;
			}
			
			//AssignmentStmtEx
			__loc_cId = 2L;
			{
				LongWrapper wrapper = new LongWrapper { value = __loc_cId };
				this.Evaluator.AddValue(wrapper, GlobalContext);
				__loc_cId = wrapper.value;
			}
			
			//AssignmentStmtEx
			__loc_cId = 2L;
			{
				LongWrapper wrapper = new LongWrapper { value = __loc_cId };
				this.Evaluator.AddValue(wrapper, GlobalContext);
				__loc_cId = wrapper.value;
			}
			
			//AssignmentStmtEx
			__loc_cId = 3L;
			{
				LongWrapper wrapper = new LongWrapper { value = __loc_cId };
				this.Evaluator.AddValue(wrapper, GlobalContext);
				__loc_cId = wrapper.value;
			}
			
			//AssignmentStmtEx
			__loc_cId = 5L;
			{
				LongWrapper wrapper = new LongWrapper { value = __loc_cId };
				this.Evaluator.AddValue(wrapper, GlobalContext);
				__loc_cId = wrapper.value;
			}
			
			//AssignmentStmtEx
			__loc_cId = 2L;
			{
				LongWrapper wrapper = new LongWrapper { value = __loc_cId };
				this.Evaluator.AddValue(wrapper, GlobalContext);
				__loc_cId = wrapper.value;
			}
		}
		
		/// <summary>
		/// Appends 3, 2, 2.
		/// </summary>
		public virtual void FeedThreeTwoTwo(IGlobalContext GlobalContext)
		{
			long __loc_cId = (long)0;
			//AssignmentStmtEx
			__loc_cId = 3L;
			{
				LongWrapper wrapper = new LongWrapper { value = __loc_cId };
				this.Evaluator.AddValue(wrapper, GlobalContext);
				__loc_cId = wrapper.value;
			}
			
			//AssignmentStmtEx
			__loc_cId = 2L;
			{
				LongWrapper wrapper = new LongWrapper { value = __loc_cId };
				this.Evaluator.AddValue(wrapper, GlobalContext);
				__loc_cId = wrapper.value;
			}
			
			//AssignmentStmtEx
			__loc_cId = 2L;
			{
				LongWrapper wrapper = new LongWrapper { value = __loc_cId };
				this.Evaluator.AddValue(wrapper, GlobalContext);
				__loc_cId = wrapper.value;
			}
		}
		
		/// <summary>
		/// Returns the SeriesData object itself; SimplePlotSource overrides this to return its
		/// cycle instead.
		/// </summary>
		public virtual PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IUDINTEnumerable GetSeries(IGlobalContext GlobalContext)
		{
			PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IUDINTEnumerable GetSeries = null;
			//AssignmentStmtEx
			GetSeries = this.SeriesData;
			return GetSeries;
		}
	}
	
	/// <summary>
	/// Plot source whose Evaluator gets 23 fixed values and whose cycle repeats 5, 2. Both are
	/// passed to SeriesData.Initialize at the end of every reset.
	/// </summary>
	public class ScheduledPlotSource : PlotSourceBase
	{
		public long[] SampleValues;
		public CyclicUdintEnumerator Cycle;
		
		public ScheduledPlotSource(IGlobalContext GlobalContext) : base (GlobalContext)
		{
			__GlobalContext __globalContext = (__GlobalContext)GlobalContext;
			
			// Second ResetState run; the base constructor has already run the override once.
			this.ResetState(false, false, GlobalContext);
		}
		
		public override void __init(IGlobalContext GlobalContext)
		{
			base.__init(GlobalContext);
			
			__GlobalContext __globalContext = (__GlobalContext)GlobalContext;
			// Two slots (length 1 - 0 + 1 = 2) holding 5 then 2.
			this.SampleValues = __ArrayCopy.__CREATE_25(new int[1] {1 - (0) + 1}, GlobalContext);
			this.SampleValues[0] = 5L;
			this.SampleValues[1] = 2L;
			this.Cycle = new CyclicUdintEnumerator(GlobalContext);
		}
		
		public override object __getDeepCopy(IGlobalContext GlobalContext)
		{
			__GlobalContext __globalContext = (__GlobalContext)GlobalContext;
			ScheduledPlotSource __obj = new ScheduledPlotSource(GlobalContext);
			__obj.__MOVE(this, GlobalContext);
			return __obj;
		}
		
		/// <summary>
		/// Deep-copies the base members here directly instead of calling base.__MOVE, so a field
		/// added to PlotSourceBase must be copied here too. After the copy, Cycle.Values refers to
		/// the source cycle's array, because CyclicUdintEnumerator.__MOVE shares Values by
		/// reference.
		/// </summary>
		public override void __MOVE(object obj, IGlobalContext GlobalContext)
		{
			ScheduledPlotSource __source = (ScheduledPlotSource)obj;
			this.SeriesData = (UdintEnumerator)__source.SeriesData.__getDeepCopy(GlobalContext);
			this.Evaluator = (UdintList)__source.Evaluator.__getDeepCopy(GlobalContext);
			__ArrayCopy.__MOVE(__source.SampleValues, this.SampleValues, GlobalContext);
			this.Cycle = (CyclicUdintEnumerator)__source.Cycle.__getDeepCopy(GlobalContext);
		}
		
		/// <summary>
		/// __init must come first so the feeds append to a new Evaluator. The feeds leave it as
		/// 3,2,2 then 2,3,5 then 2,2,6 then 2,3,5,2,2,3,5,2 then 2,5,2,5,2,5, 23 values in all.
		/// Values and Count of the cycle are set before Initialize receives it.
		/// </summary>
		public override bool ResetState(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext)
		{
			this.__init(GlobalContext);
			
			bool ResetState = false;
			this.FeedThreeTwoTwo(GlobalContext);
			this.FeedSmallPrimes(GlobalContext);
			this.FeedTwosAndSix(GlobalContext);
			this.FeedPrimeSequence(GlobalContext);
			this.FeedAlternatingPairs(GlobalContext);
			//AssignmentStmtEx
			this.Cycle.Values = this.SampleValues;
			
			// Count is 2, the length of SampleValues. A larger count would let GetCurrent index
			// past the end of the array.
			this.Cycle.Count = (short)(1 - (0) + 1);
			this.SeriesData.Initialize(this.Evaluator, this.Cycle, GlobalContext);
			return ResetState;
		}
		
		public override bool IsReady(bool inCopyCode, IGlobalContext GlobalContext)
		{
			bool IsReady = false;
			return IsReady;
		}
		
		public override void Release(IGlobalContext GlobalContext)
		{
		}
	}
	
	/// <summary>
	/// An enumerable that is its own enumerator, repeating Values[0] to Values[Count-1] without
	/// end. MoveNext returns true every time, so a consumer has to stop by its own count.
	/// </summary>
	public class CyclicUdintEnumerator : PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IUDINTEnumerable, PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IUDINTEnumerator
	{
		public short Index;
		public PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IUDINTEnumerator Enumerator;
		public long[] Values;
		public short Count;
		
		public CyclicUdintEnumerator(IGlobalContext GlobalContext) 
		{
			__GlobalContext __globalContext = (__GlobalContext)GlobalContext;
			
			this.ResetState(false, false, GlobalContext);
		}
		
		public virtual void __init(IGlobalContext GlobalContext)
		{
			__GlobalContext __globalContext = (__GlobalContext)GlobalContext;
			this.Index = (short)0;
			// The enumerable is its own enumerator; a deep copy points this reference at the copy
			// itself.
			this.Enumerator = (PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IUDINTEnumerator)this;
			this.Values = null;
			this.Count = (short)0;
		}
		
		public virtual object __getDeepCopy(IGlobalContext GlobalContext)
		{
			__GlobalContext __globalContext = (__GlobalContext)GlobalContext;
			CyclicUdintEnumerator __obj = new CyclicUdintEnumerator(GlobalContext);
			__obj.__MOVE(this, GlobalContext);
			return __obj;
		}
		
		public virtual void __MOVE(object obj, IGlobalContext GlobalContext)
		{
			CyclicUdintEnumerator __source = (CyclicUdintEnumerator)obj;
			this.Index = __source.Index;
			this.Enumerator = (__source.Enumerator == __source) ? (PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IUDINTEnumerator)this : __source.Enumerator;
			// Values is shared by reference, not copied, so the copy reads the same array as the
			// source.
			this.Values = __source.Values;
			this.Count = __source.Count;
		}
		
		public virtual bool ResetState(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext)
		{
			this.__init(GlobalContext);
			
			bool ResetState = false;
			return ResetState;
		}
		
		public virtual void Release(IGlobalContext GlobalContext)
		{
		}
		
		/// <summary>
		/// Returns 0 when Index is outside 0 to Count-1, which includes the -1 that Reset leaves
		/// before the first MoveNext. The stored long passes through uint before being widened back
		/// to long.
		/// </summary>
		public virtual long GetCurrent(IGlobalContext GlobalContext)
		{
			long GetCurrent = (long)0;
			if ((short)0 <= this.Index && this.Index < this.Count)
			{
				GetCurrent = (uint) (this.Values[this.Index]);
			}
			
			return GetCurrent;
		}
		
		/// <summary>
		/// Advances and wraps to 0 on reaching Count. With Count 2 and Values 5, 2, Reset gives -1
		/// and MoveNext then gives indices 0, 1, 0, 1, so GetCurrent yields 5, 2, 5, 2. With Count
		/// 0 the first step lands on 0 and stays there, later steps climb past it, and GetCurrent
		/// yields 0 each time.
		/// </summary>
		public virtual bool MoveNext(IGlobalContext GlobalContext)
		{
			bool MoveNext = false;
			this.Index++;
			if (this.Index == this.Count)
			{
				this.Index = ((short)0);
			}
			
			MoveNext = true;
			return MoveNext;
		}
		
		public virtual void Reset(IGlobalContext GlobalContext)
		{
			//AssignmentStmtEx
			this.Index = (short)(-1);
		}
		
		
		/// <summary>
		/// Returns the Enumerator reference and resets Index to -1. When Enumerator is this object,
		/// as after __init, all callers share one cursor, and each call restarts any enumeration
		/// already in progress.
		/// </summary>
		public virtual PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IUDINTEnumerator GetEnumerator(IGlobalContext GlobalContext)
		{
			PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IUDINTEnumerator GetEnumerator = null;
			//AssignmentStmtEx
			GetEnumerator = this.Enumerator;
			this.Reset( GlobalContext);
			return GetEnumerator;
		}
	}
	
	/// <summary>
	/// Same as ScheduledPlotSource except that FeedAlternatingPairs runs twice.
	/// </summary>
	public class DoubledPlotSource : PlotSourceBase
	{
		public long[] SampleValues;
		public CyclicUdintEnumerator Cycle;
		
		public DoubledPlotSource(IGlobalContext GlobalContext) : base (GlobalContext)
		{
			__GlobalContext __globalContext = (__GlobalContext)GlobalContext;
			
			this.ResetState(false, false, GlobalContext);
		}
		
		public override void __init(IGlobalContext GlobalContext)
		{
			base.__init(GlobalContext);
			
			__GlobalContext __globalContext = (__GlobalContext)GlobalContext;
			// Two slots holding 5 then 2, as in ScheduledPlotSource.
			this.SampleValues = __ArrayCopy.__CREATE_25(new int[1] {1 - (0) + 1}, GlobalContext);
			this.SampleValues[0] = 5L;
			this.SampleValues[1] = 2L;
			this.Cycle = new CyclicUdintEnumerator(GlobalContext);
		}
		
		public override object __getDeepCopy(IGlobalContext GlobalContext)
		{
			__GlobalContext __globalContext = (__GlobalContext)GlobalContext;
			DoubledPlotSource __obj = new DoubledPlotSource(GlobalContext);
			__obj.__MOVE(this, GlobalContext);
			return __obj;
		}
		
		/// <summary>
		/// Like ScheduledPlotSource.__MOVE, this repeats the base copies itself, and the copied
		/// cycle shares its Values array with the source's cycle.
		/// </summary>
		public override void __MOVE(object obj, IGlobalContext GlobalContext)
		{
			DoubledPlotSource __source = (DoubledPlotSource)obj;
			this.SeriesData = (UdintEnumerator)__source.SeriesData.__getDeepCopy(GlobalContext);
			this.Evaluator = (UdintList)__source.Evaluator.__getDeepCopy(GlobalContext);
			__ArrayCopy.__MOVE(__source.SampleValues, this.SampleValues, GlobalContext);
			this.Cycle = (CyclicUdintEnumerator)__source.Cycle.__getDeepCopy(GlobalContext);
		}
		
		public override bool ResetState(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext)
		{
			this.__init(GlobalContext);
			
			bool ResetState = false;
			this.FeedThreeTwoTwo(GlobalContext);
			this.FeedSmallPrimes(GlobalContext);
			this.FeedTwosAndSix(GlobalContext);
			this.FeedPrimeSequence(GlobalContext);
			this.FeedAlternatingPairs(GlobalContext);
			// The second run appends another 2,5,2,5,2,5, taking Evaluator from 23 to 29 values.
			this.FeedAlternatingPairs(GlobalContext);
			//AssignmentStmtEx
			this.Cycle.Values = this.SampleValues;
			
			this.Cycle.Count = (short)(1 - (0) + 1);
			this.SeriesData.Initialize(this.Evaluator, this.Cycle, GlobalContext);
			return ResetState;
		}
		
		public override bool IsReady(bool inCopyCode, IGlobalContext GlobalContext)
		{
			bool IsReady = false;
			return IsReady;
		}
		
		public override void Release(IGlobalContext GlobalContext)
		{
		}
	}
	
	/// <summary>
	/// Derives from PlotSourceBase but never feeds Evaluator or initializes SeriesData. It cycles
	/// 2, 5 and exposes the cycle through GetSeries.
	/// </summary>
	public class SimplePlotSource : PlotSourceBase
	{
		public long[] SampleValues;
		public CyclicUdintEnumerator Cycle;
		
		public SimplePlotSource(IGlobalContext GlobalContext) : base (GlobalContext)
		{
			__GlobalContext __globalContext = (__GlobalContext)GlobalContext;
			
			// Second ResetState run; the base constructor has already run this override once.
			this.ResetState(false, false, GlobalContext);
		}
		
		public override void __init(IGlobalContext GlobalContext)
		{
			base.__init(GlobalContext);
			
			__GlobalContext __globalContext = (__GlobalContext)GlobalContext;
			this.SampleValues = __ArrayCopy.__CREATE_25(new int[1] {1 - (0) + 1}, GlobalContext);
			this.SampleValues[0] = 2L;
			this.SampleValues[1] = 5L;
			this.Cycle = new CyclicUdintEnumerator(GlobalContext);
		}
		
		public override object __getDeepCopy(IGlobalContext GlobalContext)
		{
			__GlobalContext __globalContext = (__GlobalContext)GlobalContext;
			SimplePlotSource __obj = new SimplePlotSource(GlobalContext);
			__obj.__MOVE(this, GlobalContext);
			return __obj;
		}
		
		public override void __MOVE(object obj, IGlobalContext GlobalContext)
		{
			SimplePlotSource __source = (SimplePlotSource)obj;
			this.SeriesData = (UdintEnumerator)__source.SeriesData.__getDeepCopy(GlobalContext);
			this.Evaluator = (UdintList)__source.Evaluator.__getDeepCopy(GlobalContext);
			__ArrayCopy.__MOVE(__source.SampleValues, this.SampleValues, GlobalContext);
			this.Cycle = (CyclicUdintEnumerator)__source.Cycle.__getDeepCopy(GlobalContext);
		}
		
		public override bool ResetState(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext)
		{
			// __init has just created a new cycle with Values null and Count 0, so the two
			// assignments below are what make it yield values.
			this.__init(GlobalContext);
			
			bool ResetState = false;
			//AssignmentStmtEx
			this.Cycle.Values = this.SampleValues;
			
			this.Cycle.Count = (short)(1 - (0) + 1);
			return ResetState;
		}
		
		public override bool IsReady(bool inCopyCode, IGlobalContext GlobalContext)
		{
			bool IsReady = false;
			return IsReady;
		}
		
		public override void Release(IGlobalContext GlobalContext)
		{
		}
		
		/// <summary>
		/// Returns the cycle instead of SeriesData, which this class leaves as __init built it.
		/// </summary>
		public override PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IUDINTEnumerable GetSeries(IGlobalContext GlobalContext)
		{
			PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IUDINTEnumerable GetSeries = null;
			//AssignmentStmtEx
			GetSeries = this.Cycle;
			return GetSeries;
		}
	}
	
	/// <summary>
	/// Cycles 2, 5 like SimplePlotSource but has no base class, so it has no Evaluator or
	/// SeriesData.
	/// </summary>
	public class StandalonePlotSource
	{
		public long[] SampleValues;
		public CyclicUdintEnumerator Cycle;
		
		public StandalonePlotSource(IGlobalContext GlobalContext) 
		{
			__GlobalContext __globalContext = (__GlobalContext)GlobalContext;
			
			this.ResetState(false, false, GlobalContext);
		}
		
		public virtual void __init(IGlobalContext GlobalContext)
		{
			__GlobalContext __globalContext = (__GlobalContext)GlobalContext;
			this.SampleValues = __ArrayCopy.__CREATE_25(new int[1] {1 - (0) + 1}, GlobalContext);
			this.SampleValues[0] = 2L;
			this.SampleValues[1] = 5L;
			this.Cycle = new CyclicUdintEnumerator(GlobalContext);
		}
		
		public virtual object __getDeepCopy(IGlobalContext GlobalContext)
		{
			__GlobalContext __globalContext = (__GlobalContext)GlobalContext;
			StandalonePlotSource __obj = new StandalonePlotSource(GlobalContext);
			__obj.__MOVE(this, GlobalContext);
			return __obj;
		}
		
		public virtual void __MOVE(object obj, IGlobalContext GlobalContext)
		{
			StandalonePlotSource __source = (StandalonePlotSource)obj;
			__ArrayCopy.__MOVE(__source.SampleValues, this.SampleValues, GlobalContext);
			// The copied cycle shares the source cycle's Values array, not this instance's
			// SampleValues.
			this.Cycle = (CyclicUdintEnumerator)__source.Cycle.__getDeepCopy(GlobalContext);
		}
		
		public virtual bool ResetState(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext)
		{
			this.__init(GlobalContext);
			
			bool ResetState = false;
			//AssignmentStmtEx
			this.Cycle.Values = this.SampleValues;
			
			// Count 2 matches the two slots of SampleValues, so the cycle repeats 2, 5.
			this.Cycle.Count = (short)(1 - (0) + 1);
			return ResetState;
		}
		
		public virtual void Release(IGlobalContext GlobalContext)
		{
		}
		
		public virtual PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IUDINTEnumerable GetSeries(IGlobalContext GlobalContext)
		{
			PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IUDINTEnumerable GetSeries = null;
			//AssignmentStmtEx
			GetSeries = this.Cycle;
			return GetSeries;
		}
	}
}
