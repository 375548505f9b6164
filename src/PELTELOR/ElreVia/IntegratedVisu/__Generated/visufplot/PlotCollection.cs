/*
 * Holds an ordered list of plots and acts as its own enumerator. GetEnumerator resets the single
 * cursor _DICURRINDEX and returns the collection itself, so MoveNext and GetCurrent walk the same
 * list that AddPlot and SetPlot grow. Because the cursor lives on the collection, two enumerations
 * running at once share one position. __MOVE and __getDeepCopy copy both the list entries and the
 * cursor.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs;
using PELTELOR.ElreVia.VisuGenerated;
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot {
public class PlotCollection: PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPlotEnumerator, PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPlotEnumerable {
	/// <summary>
	/// Backing store whose order is the plot order seen by GetPlot and by the cursor.
	/// </summary>
	private List<PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPlot> _vector;
	/// <summary>
	/// Enumeration cursor. -1 means before the first plot, and prvIsValidIndex accepts only 0
	/// through Count-1.
	/// </summary>
	public int _DICURRINDEX;
	public PlotCollection(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
        _vector = new List<PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPlot>();
        _DICURRINDEX = -1;
    }
	public object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
		PlotCollection this_nl = new PlotCollection(GlobalContext);
		this_nl.__MOVE(this, GlobalContext);
		return this_nl;
	}
	public void __MOVE(object __VALUE, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
		PlotCollection source = (PlotCollection)__VALUE;
		// Clearing first makes the target end with exactly the source's entries, not its own
		// entries followed by the source's.
		_vector.Clear();
		_vector.AddRange((IEnumerable<IPlot>)source._vector);
		_DICURRINDEX = source._DICURRINDEX;
	}
	public int GetCapacity(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
		return (int)(_vector.Capacity);
	}
	public int GetCount(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
		return (int)(_vector.Count);
	}
	public void Clear(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
		_vector.Clear();
	}
	public PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPlotEnumerator GetEnumerator(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
		Reset(GlobalContext);
		return this;
	}
	public void Reset(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
		_DICURRINDEX = -1;
	}
	public bool MoveNext(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
		// From the reset value -1 the first call moves to 0. On an empty list, 0 is above Count-1
		// = -1, so the first call already returns false.
		_DICURRINDEX++;
		return prvIsValidIndex(GlobalContext);
	}
	public PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPlot GetPlot(long index, PELTELOR.ElreVia.ConvertedIECCode.LongWrapper result, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
		PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPlot __RETVAL = null;
		// An index at or past the end gets a fresh PlotControl that is never stored, so two calls
		// with the same such index return different objects.
		if (index < _vector.Count) {
			__RETVAL = _vector[(int)((index))];
		} else {
			__RETVAL = new PlotControl(GlobalContext);
		}
		return __RETVAL;
	}
	public long AddPlot(PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPlot plot, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
		_vector.Add(plot);
		// Always returns 0, wherever the plot landed.
		return (long)(0);
	}
	public PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPlot GetCurrent(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
		PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPlot __RETVAL = null;
		if (prvIsValidIndex(GlobalContext)) {
			__RETVAL = GetPlot((long)(_DICURRINDEX), null, GlobalContext);
		}
		return __RETVAL;
	}
	private bool prvIsValidIndex(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
		return ((0 <= _DICURRINDEX) && !(_DICURRINDEX > GetCount(GlobalContext) - 1));
	}
	public void SetPlot(long index, PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPlot plot, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
		// An index past the end appends instead of padding. With 2 plots, SetPlot(5, p) puts p at
		// position 2.
		if (_vector.Count <= index) {
			AddPlot(plot, GlobalContext);
		} else {
			_vector[(int)((index))] = plot;
		}
	}
}
}
