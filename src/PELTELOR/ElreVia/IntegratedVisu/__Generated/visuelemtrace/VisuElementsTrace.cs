/*
 * Defines the data types behind a trace display: a style set with header colours and start and end
 * looks, a container for sample arrays and flags, an index range, and two list-backed vectors of
 * long and float values. Each struct-like class follows the same lifecycle. The constructor calls
 * ResetState, which calls __init to install defaults. __getDeepCopy makes a new instance and
 * copies the source into it through __MOVE. How far that copy goes differs by type: VariableSet
 * clones its nested structs, while TraceSampleSet copies only array references. The vectors return
 * 0 for reads past the end and append when a write goes past the end.
 */
using System;
using System.Collections.Generic;
using PELTELOR.ElreVia;
using PELTELOR.ElreVia.ConvertedIECCode;
using PELTELOR.ElreVia.VisuInterfaceExtensions.Trace;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase;

namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemtrace
{
	/// <summary>
	/// Groups the header colours with the looks for the start and end markers of a trace.
	/// </summary>
	public class VariableSet
	{
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct Header;
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct Start;
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct End;
		public VariableSet(IGlobalContext GlobalContext)
		{
			// The constructor leaves only the __init defaults in place; the values from Initialize
			// appear only after Initialize is called explicitly.
			__GlobalContext __o = (__GlobalContext)GlobalContext;
			ResetState(false, false, GlobalContext);
		}
		public virtual void __init(IGlobalContext GlobalContext)
		{
			__GlobalContext __o = (__GlobalContext)GlobalContext;
			Header = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct(GlobalContext);
			Start = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct(GlobalContext);
			End = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct(GlobalContext);
		}
		public virtual object __getDeepCopy(IGlobalContext GlobalContext)
		{
			__GlobalContext __o = (__GlobalContext)GlobalContext;
			VariableSet __tmp = new VariableSet(GlobalContext);
			__tmp.__MOVE(this, GlobalContext);
			return __tmp;
		}
		/// <summary>
		/// Each nested struct is deep-copied, so after the move this instance shares no objects
		/// with obj. obj must be a VariableSet, or the cast throws InvalidCastException.
		/// </summary>
		public virtual void __MOVE(object obj, IGlobalContext GlobalContext)
		{
			VariableSet __src = (VariableSet)obj;
			Header = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct)__src.Header.__getDeepCopy(GlobalContext);
			Start = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct)__src.Start.__getDeepCopy(GlobalContext);
			End = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct)__src.End.__getDeepCopy(GlobalContext);
		}
		/// <summary>
		/// retain and coldStart are ignored and the result is always false. Calling this replaces
		/// Header, Start and End with new default objects, so anything Initialize set has to be
		/// applied again afterwards.
		/// </summary>
		public virtual bool ResetState(bool retain, bool coldStart, IGlobalContext GlobalContext)
		{
			__init(GlobalContext);
			bool result = false;
			return result;
		}
		/// <summary>
		/// Returns a deep copy of End, so a caller can change the result without touching this
		/// set's End.
		/// </summary>
		public virtual PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct GetEndCopy(IGlobalContext GlobalContext)
		{
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct result = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct(GlobalContext);
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct copy = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct(GlobalContext);
			copy = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct)End.__getDeepCopy(GlobalContext);
			result = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct)copy.__getDeepCopy(GlobalContext);
			return result;
		}
		public virtual void ReleaseResources(IGlobalContext GlobalContext)
		{
			return;
		}
		/// <summary>
		/// Fills in the concrete defaults: the header is drawn black on white, and both markers get
		/// Style 1 with border and fill colour 0.
		/// </summary>
		public virtual void Initialize(IGlobalContext GlobalContext)
		{
			__GlobalContext __o = (__GlobalContext)GlobalContext;
			// The & 0xFFFFFFFF mask keeps only the low 32 bits of each colour value before it is
			// stored.
			Header.Background = __o.Visuelembase.Elements.ColorWhite & 0xFFFFFFFF;
			Header.Foreground = __o.Visuelembase.Elements.ColorBlack & 0xFFFFFFFF;
			Start.Style = 1;
			Start.BorderColor = 0;
			Start.FillColor = 0;
			End.Style = 1;
			End.BorderColor = 0;
			End.FillColor = 0;
		}
		/// <summary>
		/// Returns a deep copy of Start, so changes to the result never reach this set.
		/// </summary>
		public virtual PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct GetStartCopy(IGlobalContext GlobalContext)
		{
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct result = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct(GlobalContext);
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct copy = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct(GlobalContext);
			copy = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct)Start.__getDeepCopy(GlobalContext);
			result = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct)copy.__getDeepCopy(GlobalContext);
			return result;
		}
		/// <summary>
		/// Returns a deep copy of Header that is independent of this set.
		/// </summary>
		public virtual PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct GetHeaderCopy(IGlobalContext GlobalContext)
		{
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct result = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct(GlobalContext);
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct copy = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct(GlobalContext);
			copy = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct)Header.__getDeepCopy(GlobalContext);
			result = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct)copy.__getDeepCopy(GlobalContext);
			return result;
		}
	}
	/// <summary>
	/// Holds the variables, samples and flags of one trace, plus its mode and enabled state. After
	/// __init the arrays are unset until a caller assigns them.
	/// </summary>
	public class TraceSampleSet
	{
		public PELTELOR.ElreVia.VisuInterfaceExtensions.Trace.ITraceMgrVariable[] Variables;
		public float[] Samples;
		public bool[] Flags;
		public short Mode;
		public bool Enabled;
		public TraceSampleSet(IGlobalContext GlobalContext)
		{
			__GlobalContext __o = (__GlobalContext)GlobalContext;
			ResetState(false, false, GlobalContext);
		}
		public virtual void __init(IGlobalContext GlobalContext)
		{
			__GlobalContext __o = (__GlobalContext)GlobalContext;
			Variables = null;
			Samples = null;
			Flags = null;
			Mode = 0;
			Enabled = false;
		}
		public virtual object __getDeepCopy(IGlobalContext GlobalContext)
		{
			__GlobalContext __o = (__GlobalContext)GlobalContext;
			TraceSampleSet __tmp = new TraceSampleSet(GlobalContext);
			__tmp.__MOVE(this, GlobalContext);
			return __tmp;
		}
		/// <summary>
		/// The arrays are copied by reference, so a copy made by __getDeepCopy shares Variables,
		/// Samples and Flags with its source. A write such as copy.Samples[0] = 1 is therefore also
		/// visible through the source.
		/// </summary>
		public virtual void __MOVE(object obj, IGlobalContext GlobalContext)
		{
			TraceSampleSet __src = (TraceSampleSet)obj;
			Variables = __src.Variables;
			Samples = __src.Samples;
			Flags = __src.Flags;
			Mode = __src.Mode;
			Enabled = __src.Enabled;
		}
		public virtual bool ResetState(bool retain, bool coldStart, IGlobalContext GlobalContext)
		{
			__init(GlobalContext);
			bool result = false;
			return result;
		}
	}
	public class IndexRange
	{
		public int FirstIndex;
		public int LastIndex;
		public IndexRange(IGlobalContext GlobalContext)
		{
			__GlobalContext __o = (__GlobalContext)GlobalContext;
			ResetState(false, false, GlobalContext);
		}
		/// <summary>
		/// The parameterless constructor skips __init and leaves both indices at 0; __getDeepCopy
		/// uses it because __MOVE overwrites both fields anyway.
		/// </summary>
		public IndexRange() { }
		/// <summary>
		/// Defaults are FirstIndex 1 and LastIndex 2.
		/// </summary>
		public virtual void __init(IGlobalContext GlobalContext)
		{
			__GlobalContext __o = (__GlobalContext)GlobalContext;
			FirstIndex = 1;
			LastIndex = 2;
		}
		public virtual object __getDeepCopy(IGlobalContext GlobalContext)
		{
			__GlobalContext __o = (__GlobalContext)GlobalContext;
			IndexRange __tmp = new IndexRange();
			__tmp.__MOVE(this, GlobalContext);
			return __tmp;
		}
		public virtual void __MOVE(object obj, IGlobalContext GlobalContext)
		{
			IndexRange __src = (IndexRange)obj;
			FirstIndex = __src.FirstIndex;
			LastIndex = __src.LastIndex;
		}
		public virtual bool ResetState(bool retain, bool coldStart, IGlobalContext GlobalContext)
		{
			__init(GlobalContext);
			bool result = false;
			return result;
		}
	}
	/// <summary>
	/// Wraps a List&lt;long&gt; behind the ILintVector interface, using long indices that are cast
	/// to int for the list.
	/// </summary>
	public class LintVector : PELTELOR.ElreVia.VisuInterfaceExtensions.Trace.ILintVector
	{
		List<long> _vector;
		public LintVector(IGlobalContext GlobalContext)
		{
			_vector = new List<long>();
		}
		public virtual object __getDeepCopy(IGlobalContext GlobalContext)
		{
			LintVector __tmp = new LintVector(GlobalContext);
			__tmp.__MOVE(this, GlobalContext);
			return __tmp;
		}
		/// <summary>
		/// Clears this list and copies every element from obj, so the two vectors end up with equal
		/// contents but separate lists.
		/// </summary>
		public virtual void __MOVE(object obj, IGlobalContext GlobalContext)
		{
			LintVector __src = (LintVector)obj;
			_vector.Clear();
			_vector.AddRange(__src._vector);
		}
		/// <summary>
		/// Capacity counts the slots the list has allocated, which is at least GetCount.
		/// </summary>
		public virtual int GetCapacity(IGlobalContext GlobalContext)
		{
			return _vector.Capacity;
		}
		public virtual int GetCount(IGlobalContext GlobalContext)
		{
			return _vector.Count;
		}
		public virtual void Clear(IGlobalContext GlobalContext)
		{
			_vector.Clear();
		}
		public virtual void Reserve(long itemCount, IGlobalContext GlobalContext)
		{
		}
		/// <summary>
		/// Reads past the end yield 0 rather than an error. For example, with contents [5, 7],
		/// GetLint(1) returns 7 and GetLint(2) returns 0. The index must not be negative, since
		/// only the upper bound is checked before the list is indexed.
		/// </summary>
		public virtual long GetLint(long index, IGlobalContext GlobalContext)
		{
			long item = 0;
			if (index < _vector.Count)
			{
				item = _vector[(int)index];
			}
			return item;
		}
		/// <summary>
		/// Appends to the end and always returns 0.
		/// </summary>
		public virtual long AddLint(long item, IGlobalContext GlobalContext)
		{
			_vector.Add(item);
			return 0;
		}
		/// <summary>
		/// Overwrites an existing slot, or appends when index is at or past the count. For example,
		/// with [5, 7], SetLint(5, 9) yields [5, 7, 9], with 9 at index 2 and not 5. The return
		/// value is always 0.
		/// </summary>
		public virtual long SetLint(long index, long value, IGlobalContext GlobalContext)
		{
			if (index < _vector.Count)
			{
				_vector[(int)index] = value;
			}
			else
			{
				AddLint(value, GlobalContext);
			}
			return 0;
		}
	}
	/// <summary>
	/// Float counterpart of LintVector, with the same copy, read and write rules over a
	/// List&lt;float&gt;.
	/// </summary>
	public class RealVector : PELTELOR.ElreVia.VisuInterfaceExtensions.Trace.IRealVector
	{
		List<float> _vector;
		public RealVector(IGlobalContext GlobalContext)
		{
			_vector = new List<float>();
		}
		public virtual object __getDeepCopy(IGlobalContext GlobalContext)
		{
			RealVector __tmp = new RealVector(GlobalContext);
			__tmp.__MOVE(this, GlobalContext);
			return __tmp;
		}
		public virtual void __MOVE(object obj, IGlobalContext GlobalContext)
		{
			RealVector __src = (RealVector)obj;
			_vector.Clear();
			_vector.AddRange(__src._vector);
		}
		public virtual int GetCapacity(IGlobalContext GlobalContext)
		{
			return _vector.Capacity;
		}
		public virtual int GetCount(IGlobalContext GlobalContext)
		{
			return _vector.Count;
		}
		public virtual void Clear(IGlobalContext GlobalContext)
		{
			_vector.Clear();
		}
		public virtual void Reserve(long iItemCount, IGlobalContext GlobalContext)
		{
		}
		/// <summary>
		/// With contents [1.5], GetReal(0) returns 1.5 and GetReal(3) returns 0. A negative index
		/// is outside the accepted range.
		/// </summary>
		public virtual float GetReal(long index, IGlobalContext GlobalContext)
		{
			float pItem = 0;
			if (index < _vector.Count)
			{
				pItem = _vector[(int)index];
			}
			return pItem;
		}
		public virtual long AddReal(float item, IGlobalContext GlobalContext)
		{
			_vector.Add((float)item);
			return 0;
		}
		/// <summary>
		/// Like SetLint, an index at or past the count appends, so the value lands at the current
		/// end instead of at the given index.
		/// </summary>
		public virtual long SetReal(long index, float pItem, IGlobalContext GlobalContext)
		{
			if (index < _vector.Count)
			{
				_vector[(int)index] = (float)pItem;
			}
			else
			{
				AddReal(pItem, GlobalContext);
			}
			return 0;
		}
	}
}
