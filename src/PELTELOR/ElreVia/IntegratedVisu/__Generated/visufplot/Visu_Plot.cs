/*
 * Two list wrappers over List<T> with the same members: one holds plot diagram configurations and
 * the other plot configurations. Items are held by reference, so __MOVE and __getDeepCopy rebuild
 * the list but share the items it contains. A read past the end returns a new default object
 * instead of failing, and a write past the end appends the item.
 */
using System;
using System.Collections.Generic;
using PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot;

namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot
{
	/// <summary>
	/// List that contains elements of type <see cref="IVisuStructPlotDiagramConfig" />.
	/// </summary>
	public class PlotDiagramConfigList
	{
		/// <summary>
		/// Backing store that every member reads or writes.
		/// </summary>
		List<IVisuStructPlotDiagramConfig> _vector;
		public PlotDiagramConfigList(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			this._vector = new List<IVisuStructPlotDiagramConfig>();
		}

		public object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			PlotDiagramConfigList dest = new PlotDiagramConfigList(GlobalContext);
			dest.__MOVE(this, GlobalContext);
			return (object)dest;
		}

		/// <summary>
		/// Clears first, so the previous contents are replaced rather than merged; the cast throws
		/// if source is another type.
		/// </summary>
		public void __MOVE(object source, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			PlotDiagramConfigList src;
			src = (PlotDiagramConfigList)source;
			this._vector.Clear();
			this._vector.AddRange((IEnumerable<IVisuStructPlotDiagramConfig>)src._vector);
		}

		/// <summary>
		/// Capacity is the List's reserved size, which can exceed GetCount.
		/// </summary>
		public int GetCapacity(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			int retVal = _vector.Capacity;
			return retVal;
		}

		public int GetCount(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			int retVal = _vector.Count;
			return retVal;
		}

		public void Clear(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			_vector.Clear();
		}

		/// <summary>
		/// An index past the end yields a new PlotDiagramConfig that is not stored, so changes to
		/// it are lost unless it is passed to SetAt or Add.
		/// </summary>
		public IVisuStructPlotDiagramConfig GetAt(long index, ConvertedIECCode.LongWrapper errorCode, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			IVisuStructPlotDiagramConfig retVal;
			retVal = null; //reset the outputs
			if (index < _vector.Count)
			{
				retVal = _vector[(int)(index)];
			}
			else
			{
				retVal = (IVisuStructPlotDiagramConfig)new PlotDiagramConfig(GlobalContext);
			}
			return retVal;
		}

		/// <summary>
		/// Returns 0 whatever the new item's position.
		/// </summary>
		public long Add(IVisuStructPlotDiagramConfig item, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			long retVal;
			retVal = (long)0;
			this._vector.Add(item);
			return retVal;
		}

		/// <summary>
		/// Replaces in place when index &lt; Count and otherwise appends; with 2 items, SetAt(5, x)
		/// puts x at position 2.
		/// </summary>
		public void SetAt(long index, IVisuStructPlotDiagramConfig item, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			if ((bool)!((long)_vector.Count > (long)index))
			{
				Add(item, GlobalContext);
			}
			else
			{
				_vector[(int)(index)] = item;
			}
		}

	}

	/// <summary>
	/// List that contains elements of type <see cref="IVisuStructPlotConfig" />.
	/// </summary>
	public class PlotConfigList
	{
		List<IVisuStructPlotConfig> _vector;

		public PlotConfigList(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			this._vector = new List<IVisuStructPlotConfig>();
		}

		public object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			PlotConfigList dest = new PlotConfigList(GlobalContext);
			dest.__MOVE(this, GlobalContext);
			return (object)dest;
		}

		public void __MOVE(object source, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			PlotConfigList src;
			src = (PlotConfigList)source;
			this._vector.Clear();
			this._vector.AddRange((IEnumerable<IVisuStructPlotConfig>)src._vector);
		}

		public int GetCapacity(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			int retVal = _vector.Capacity;
			return retVal;
		}

		public int GetCount(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			int retVal = _vector.Count;
			return retVal;
		}

		public void Clear(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			_vector.Clear();
		}

		/// <summary>
		/// As in the diagram list, an index past the end yields a new PlotConfig that is not kept.
		/// </summary>
		public IVisuStructPlotConfig GetAt(long index, ConvertedIECCode.LongWrapper errorCode, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			IVisuStructPlotConfig retVal;
			retVal = null; //reset the outputs
			if (index < _vector.Count)
			{
				retVal = _vector[(int)(index)];
			}
			else
			{
				retVal = new PlotConfig(GlobalContext);
			}
			return retVal;
		}

		public long Add(IVisuStructPlotConfig item, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			long retVal;
			retVal = (long)0;
			this._vector.Add(item);
			return retVal;
		}

		/// <summary>
		/// Same append-on-overflow rule as the diagram list, so positions stay contiguous.
		/// </summary>
		public void SetAt(long index, IVisuStructPlotConfig item, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			if ((bool)!((long)_vector.Count > (long)index))
			{
				Add(item, GlobalContext);
			}
			else
			{
				_vector[(int)(index)] = item;
			}
		}

	}
}
