/*
 * Holds a plot diagram that draws its plots inside the rectangle spanned by two axes, and four
 * list types around it. Initialize stores the axes, a copy of the config and the display driver.
 * AddPlot then initializes each plot with that driver before collecting it. DrawBackground and
 * DrawPlots render into a caller's draw context. Each list wraps a List<T> with indexed access and
 * setters that append when the index is out of range, and every list except CursorList is its own
 * enumerator through one shared index field.
 */
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot {
	using System;
	using System.Collections.Generic;
	using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;
	using PELTELOR.ElreVia.ConvertedIECCode;
	using PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot;
	/// <summary>
	/// Indexed store of cursors with no enumerator, unlike the other lists here.
	/// </summary>
	public class CursorList {
		private List<IFCursor> _vector;
		public CursorList (IGlobalContext GlobalContext) {
			_vector = new List<IFCursor>();
		}
		public object __getDeepCopy (IGlobalContext GlobalContext) {
			CursorList r = new CursorList(GlobalContext);
			r.__MOVE(this, GlobalContext);
			return r;
		}
		/// <summary>
		/// Replaces this list's contents with the source's element references. AddRange copies
		/// references, so after __getDeepCopy both lists share the same cursor objects.
		/// </summary>
		public void __MOVE (object obj, IGlobalContext GlobalContext) {
			CursorList r = (CursorList)obj;
			_vector.Clear();
			_vector.AddRange(r._vector);
		}
		public int GetCapacity (IGlobalContext GlobalContext) {
			return _vector.Capacity;
		}
		public int GetCount (IGlobalContext GlobalContext) {
			return _vector.Count;
		}
		public void RemoveAt (long __uiIndex, IGlobalContext GlobalContext) {
			_vector.RemoveAt((int)__uiIndex);
		}
		public void Clear (IGlobalContext GlobalContext) {
			_vector.Clear();
		}
		/// <summary>
		/// An index at or past Count returns a new FPlotCursor that is not added to the list, so
		/// changes to it are not kept. For example, with Count 2, index 2 yields a fresh cursor and
		/// Count stays 2.
		/// </summary>
		public IFCursor GetCursorAt (long __uiIndex, LongWrapper _uiErrCode, IGlobalContext GlobalContext) {
			IFCursor __ret = null;
			if (__uiIndex < _vector.Count) {
				__ret = _vector[(int)__uiIndex];
			}
			else {
				__ret = new FPlotCursor(GlobalContext);
			}
			return __ret;
		}
		/// <summary>
		/// The cursor is always appended and the method always returns 0.
		/// </summary>
		public long AddCursor (IFCursor _ivs, IGlobalContext GlobalContext) {
			_vector.Add(_ivs);
			return 0;
		}
		/// <summary>
		/// An index at or past Count appends at the end rather than at that index. With Count 3 and
		/// index 7 the cursor lands at position 3.
		/// </summary>
		public void SetCursorAt (long __uiIndex, IFCursor _ivs, IGlobalContext GlobalContext) {
			if (_vector.Count <= __uiIndex) {
				AddCursor(_ivs, GlobalContext);
			}
			else {
				_vector[(int)__uiIndex] = _ivs;
			}
		}
	}
	public class UdintList: IUDINTEnumerator, IUDINTEnumerable {
		private List<long> _vector;
		/// <summary>
		/// Enumeration position, where -1 means before the first element. It is shared by every
		/// caller of GetEnumerator, so starting a new enumeration restarts any that is in progress.
		/// </summary>
		public int _DICURRINDEX;
		public UdintList (IGlobalContext GlobalContext) {
			_vector = new List<long>();
			_DICURRINDEX = -1;
		}
		public object __getDeepCopy (IGlobalContext GlobalContext) {
			UdintList r = new UdintList(GlobalContext);
			r.__MOVE(this, GlobalContext);
			return r;
		}
		public void __MOVE (object obj, IGlobalContext GlobalContext) {
			UdintList r = (UdintList)obj;
			_vector.Clear();
			_vector.AddRange(r._vector);
			_DICURRINDEX = r._DICURRINDEX;
		}
		public int GetCapacity (IGlobalContext GlobalContext) {
			return _vector.Capacity;
		}
		public int GetCount (IGlobalContext GlobalContext) {
			return _vector.Count;
		}
		public void Clear (IGlobalContext GlobalContext) {
			_vector.Clear();
		}
		/// <summary>
		/// Returns the list itself after resetting the position, not a separate enumerator object.
		/// </summary>
		public IUDINTEnumerator GetEnumerator (IGlobalContext GlobalContext) {
			Reset(GlobalContext);
			return this;
		}
		public void Reset (IGlobalContext GlobalContext) {
			_DICURRINDEX = -1;
		}
		/// <summary>
		/// The index is incremented before the check, so the first call moves -1 to 0. With three
		/// values the calls return true, true, true and then false. Further calls keep raising the
		/// index past the end.
		/// </summary>
		public bool MoveNext (IGlobalContext GlobalContext) {
			++_DICURRINDEX;
			return(IsValidIndex(GlobalContext));
		}
		/// <summary>
		/// An index past the end returns 0, which cannot be told apart from a stored 0.
		/// </summary>
		public long GetUDINT (long __uiIndex, LongWrapper _uiErrCode, IGlobalContext GlobalContext) {
			long __ret = 0;
			if (__uiIndex < _vector.Count) {
				__ret = _vector[(int)__uiIndex];
			}
			return __ret;
		}
		public long AddValue (LongWrapper _uiIndex, IGlobalContext GlobalContext) {
			_vector.Add(_uiIndex.value);
			return 0;
		}
		/// <summary>
		/// Returns 0 before the first MoveNext or after the end.
		/// </summary>
		public long GetCurrent (IGlobalContext GlobalContext) {
			long __ret = 0;
			if (IsValidIndex(GlobalContext)) {
				__ret = GetUDINT(_DICURRINDEX, null, GlobalContext);
			}
			return __ret;
		}
		private bool IsValidIndex (IGlobalContext GlobalContext) {
			// Equivalent to 0 <= index < Count, so an empty list never has a valid position.
			return 0 <= _DICURRINDEX && _DICURRINDEX <= GetCount(GlobalContext) - 1;
		}
		/// <summary>
		/// Uses the same append rule as SetCursorAt: an out-of-range index appends the wrapper's
		/// value at the end.
		/// </summary>
		public void SetValueAt (long uiIndex, LongWrapper _uiIndex, IGlobalContext GlobalContext) {
			if (_vector.Count <= uiIndex) {
				AddValue(_uiIndex, GlobalContext);
			}
			else {
				_vector[(int)uiIndex] = _uiIndex.value;
			}
		}
	}
	/// <summary>
	/// List of diagrams that follows the same enumerator pattern as UdintList, with one shared
	/// position for all callers.
	/// </summary>
	public class PlotDiagramList: IPlotDiagramEnumerator, IPlotDiagramEnumerable {
		private List<IPlotDiagram> _vector;
		public int _DICURRINDEX;
		public PlotDiagramList (IGlobalContext GlobalContext) {
			_vector = new List<IPlotDiagram>();
			_DICURRINDEX = -1;
		}
		public object __getDeepCopy (IGlobalContext GlobalContext) {
			PlotDiagramList r = new PlotDiagramList(GlobalContext);
			r.__MOVE(this, GlobalContext);
			return r;
		}
		public void __MOVE (object obj, IGlobalContext GlobalContext) {
			PlotDiagramList r = (PlotDiagramList)obj;
			_vector.Clear();
			_vector.AddRange(r._vector);
			_DICURRINDEX = r._DICURRINDEX;
		}
		public int GetCapacity (IGlobalContext GlobalContext) {
			return _vector.Capacity;
		}
		public int GetCount (IGlobalContext GlobalContext) {
			return _vector.Count;
		}
		public void Clear (IGlobalContext GlobalContext) {
			_vector.Clear();
		}
		public IPlotDiagramEnumerator GetEnumerator (IGlobalContext GlobalContext) {
			Reset(GlobalContext);
			return this;
		}
		public void Reset (IGlobalContext GlobalContext) {
			_DICURRINDEX = -1;
		}
		public bool MoveNext (IGlobalContext GlobalContext) {
			++_DICURRINDEX;
			return(IsValidIndex(GlobalContext));
		}
		/// <summary>
		/// An index past the end returns a newly constructed PlotDiagram that is not stored. Its
		/// axes are still null, because only Initialize or SetAxisX set them.
		/// </summary>
		public IPlotDiagram GetPlotDiagramAt (long __uiIndex, LongWrapper _uiErrCode, IGlobalContext GlobalContext) {
			IPlotDiagram __ret = null;
			if (__uiIndex < _vector.Count) {
				__ret = _vector[(int)__uiIndex];
			}
			else {
				__ret = new PlotDiagram(GlobalContext);
			}
			return __ret;
		}
		public long AddPlotDiagram (IPlotDiagram _iFFBPlotDiagram, IGlobalContext GlobalContext) {
			_vector.Add(_iFFBPlotDiagram);
			return 0;
		}
		/// <summary>
		/// Returns null when the position is before the first element or past the end.
		/// </summary>
		public IPlotDiagram GetCurrent (IGlobalContext GlobalContext) {
			IPlotDiagram __ret = null;
			if (IsValidIndex(GlobalContext)) {
				__ret = GetPlotDiagramAt(_DICURRINDEX, null, GlobalContext);
			}
			return __ret;
		}
		private bool IsValidIndex (IGlobalContext GlobalContext) {
			return 0 <= _DICURRINDEX && _DICURRINDEX <= GetCount(GlobalContext) - 1;
		}
		public void SetPlotDiagramAt (long uiIndex, IPlotDiagram _iFFBPlotDiagram, IGlobalContext GlobalContext) {
			if (_vector.Count <= uiIndex) {
				AddPlotDiagram(_iFFBPlotDiagram, GlobalContext);
			}
			else {
				_vector[(int)uiIndex] = _iFFBPlotDiagram;
			}
		}
	}
	/// <summary>
	/// A diagram that owns its config, plot collection and default brush, and references axes and a
	/// display driver supplied from outside. Initialize must set both axes before GetMinCorner,
	/// GetSize, DrawBackground or DrawPlots, because all of them call into AxisX and AxisY.
	/// </summary>
	public class PlotDiagram: IPlotDiagram2, IPlotDiagram {
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotDiagramConfig Config;
		public PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPlotAxis AxisX;
		public PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPlotAxis AxisY;
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotCollection Plots;
		public bool Selected;
		public PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IDisplayDriver DisplayDriver;
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.SolidBrush DefaultBrush;
		/// <summary>
		/// Starts as the same object as DefaultBrush. Initialize, DrawPlots and DrawBackground
		/// recolour it, and each colour persists until the next SetColor.
		/// </summary>
		public PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IBrush ActiveBrush;
		/// <summary>
		/// The constructor goes through ResetState to __init, so every field is assigned. The axes
		/// and driver remain null until Initialize or the setters run.
		/// </summary>
		public PlotDiagram (IGlobalContext GlobalContext) {
			__GlobalContext __globalContext = (__GlobalContext)GlobalContext;
			ResetState(false, false, GlobalContext);
		}
		public virtual void __init (IGlobalContext GlobalContext) {
			__GlobalContext __globalContext = (__GlobalContext)GlobalContext;
			Config = new PlotDiagramConfig(GlobalContext);
			AxisX = (IPlotAxis)null;
			AxisY = (IPlotAxis)null;
			Plots = new PlotCollection(GlobalContext);
			Selected = false;
			DisplayDriver = null;
			DefaultBrush = new SolidBrush(GlobalContext);
			ActiveBrush = DefaultBrush;
		}
		public virtual object __getDeepCopy (IGlobalContext GlobalContext) {
			__GlobalContext __globalContext = (__GlobalContext)GlobalContext;
			PlotDiagram r = new PlotDiagram(GlobalContext);
			r.__MOVE(this, GlobalContext);
			return r;
		}
		/// <summary>
		/// Config, Plots and DefaultBrush are deep-copied, while the axes, display driver and
		/// ActiveBrush are copied as references. The copy's ActiveBrush is therefore the source's
		/// brush object, not the copy's own DefaultBrush.
		/// </summary>
		public virtual void __MOVE (object obj, IGlobalContext GlobalContext) {
			PlotDiagram r = (PlotDiagram)obj;
			Config = (PlotDiagramConfig)r.Config.__getDeepCopy(GlobalContext);
			AxisX = r.AxisX;
			AxisY = r.AxisY;
			Plots = (PlotCollection)r.Plots.__getDeepCopy(GlobalContext);
			Selected = r.Selected;
			DisplayDriver = r.DisplayDriver;
			DefaultBrush = (SolidBrush)r.DefaultBrush.__getDeepCopy(GlobalContext);
			ActiveBrush = r.ActiveBrush;
		}
		/// <summary>
		/// Re-runs __init whatever the flags are. This replaces the plot collection, config and
		/// brushes and nulls the axes and driver. It always returns false.
		/// </summary>
		public virtual bool ResetState (bool bFirst, bool bSecond, IGlobalContext GlobalContext) {
			__init(GlobalContext);
			bool __ret = false;
			return __ret;
		}
		public virtual bool IsValid (bool bSecond, IGlobalContext GlobalContext) {
			bool __ret = false;
			return __ret;
		}
		/// <summary>
		/// The corner takes X from the X axis and Y from the Y axis. Taking the minimum of pos and
		/// pos+delta handles an axis that points backwards: pos.X 100 with delta.X -40 gives 60.
		/// </summary>
		public virtual IVisuStructVector GetMinCorner (IGlobalContext GlobalContext) {
			IVisuStructVector __ret = new PlotPoint(GlobalContext);
			PlotPoint _2fSPos = new PlotPoint(GlobalContext);
			PlotPoint _2fSVecDelta = new PlotPoint(GlobalContext);
			_2fSPos = (PlotPoint)AxisX.GetPos(GlobalContext);
			_2fSVecDelta = (PlotPoint)AxisX.GetDelta(GlobalContext);
			((PlotPoint)__ret).X = (float)System.Math.Min(_2fSPos.X, _2fSPos.X + _2fSVecDelta.X);
			_2fSPos = (PlotPoint)AxisY.GetPos(GlobalContext);
			_2fSVecDelta = (PlotPoint)AxisY.GetDelta(GlobalContext);
			((PlotPoint)__ret).Y = (float)System.Math.Min(_2fSPos.Y, _2fSPos.Y + _2fSVecDelta.Y);
			return __ret;
		}
		public virtual void SetSelected (bool _bFFBSelected2, IGlobalContext GlobalContext) {
			Selected = _bFFBSelected2;
		}
		public virtual void DrawPlots (IDrawContext _xFFBDrawContext, IGlobalContext GlobalContext) {
			__GlobalContext __globalContext = (__GlobalContext)GlobalContext;
			PlotRect _2fSRect = new PlotRect(GlobalContext);
			PlotTransform2D _2fStransformAxes = new PlotTransform2D(GlobalContext);
			int n = 0;
			int i = 0;
			__IecString _6sFFBErrorText = new __IecString();
			PlotPoint _2fVecErrorTextPos = new PlotPoint(GlobalContext);
			IPlot _iFFBPlot = null;
			float _rFFBOffset = 0;
			float _rFFBTextOffset = 0;
			IPlotAxis3 _iFFBPlotAxis = null;
			// If either axis has zero length, nothing is drawn, including any error text.
			if (0.0f == AxisX.GetLength(GlobalContext) || 0.0f == AxisY.GetLength(GlobalContext)) {
				return;
			}
			_2fSRect.MinCorner = (PlotPoint)GetMinCorner(GlobalContext);
			_2fSRect.Size = (PlotPoint)GetSize(GlobalContext);
			// One transform built from both axes is passed to every plot's Draw.
			_2fStransformAxes.Initialize(AxisX, AxisY, GlobalContext);
			n = Plots.GetCount(GlobalContext);
			i = 0;
			// Plots are drawn in collection order, so later plots paint over earlier ones.
			while (i <= n - 1) {
				LongWrapper _uiErrCode = new LongWrapper(0);
				_iFFBPlot = Plots.GetPlot(__ConversionFunctions.DINT_TO_UDINT(i), _uiErrCode, GlobalContext);
				_iFFBPlot.Draw(_xFFBDrawContext, _2fStransformAxes, GlobalContext);
				++i;
			}
			// The second pass shows at most one message: the break stops at the first plot whose
			// error text is not empty.
			n = Plots.GetCount(GlobalContext);
			i = 0;
			for (; (i <= n - 1); ++i) {
				LongWrapper _uiErrCode = new LongWrapper(0);
				_iFFBPlot = Plots.GetPlot(__ConversionFunctions.DINT_TO_UDINT(i), _uiErrCode, GlobalContext);
				_6sFFBErrorText.__MOVE(_iFFBPlot.GetErrorText(GlobalContext));
				if (!_6sFFBErrorText.Equals((object)"")) {
					// The text position is the min corner plus half the size, which is the centre
					// of the diagram rectangle. A min corner of (60,20) and a size of (40,80) give
					// (80,60).
					_2fVecErrorTextPos = __globalContext.Visufplot.AddVectors((PlotPoint)GetMinCorner(GlobalContext), __globalContext.Visufplot.DivideVector((PlotPoint)GetSize(GlobalContext), 2f, GlobalContext), GlobalContext);
					// The brush stays red after this call until something else sets its colour.
					ActiveBrush.SetColor(__globalContext.Visuelembase.Elements.ColorRed, GlobalContext);
					_xFFBDrawContext.DrawText(_6sFFBErrorText.GetString(), _2fVecErrorTextPos, AxisX.GetFont(GlobalContext), ActiveBrush, (short)1, (short)4, GlobalContext);
					break;
				}
			}
		}
		/// <summary>
		/// Width comes from the X axis length and height from the Y axis length, so this matches
		/// the span that GetMinCorner measures only when each axis delta equals its length in that
		/// direction.
		/// </summary>
		public virtual IVisuStructVector GetSize (IGlobalContext GlobalContext) {
			IVisuStructVector __ret = new PlotPoint(GlobalContext);
			((PlotPoint)__ret).X = (float)AxisX.GetLength(GlobalContext);
			((PlotPoint)__ret).Y = (float)AxisY.GetLength(GlobalContext);
			return __ret;
		}
		public virtual void Refresh (IGlobalContext GlobalContext) {
		}
		/// <summary>
		/// Returns a deep copy, so editing the result does not change the diagram; SetConfig must
		/// be called to apply changes.
		/// </summary>
		public virtual IVisuStructPlotDiagramConfig GetConfig (IGlobalContext GlobalContext) {
			IVisuStructPlotDiagramConfig __ret = new PlotDiagramConfig(GlobalContext);
			__ret = (PlotDiagramConfig)Config.__getDeepCopy(GlobalContext);
			return __ret;
		}
		public virtual void Initialize (IVisuStructPlotDiagramConfig _2fFFBDiagramConfig, IPlotAxis _xFFBpAxisX2, IPlotAxis _xFFBpAxisY2, IDisplayDriver _xFFBDispDriver, IGlobalContext GlobalContext) {
			__GlobalContext __globalContext = (__GlobalContext)GlobalContext;
			_2fFFBDiagramConfig = (PlotDiagramConfig)((PlotDiagramConfig)_2fFFBDiagramConfig).__getDeepCopy(GlobalContext);
			// A null axis is logged and rejected, as AddPlot rejects a null plot; the diagram keeps
			// its earlier state.
			if ((object)_xFFBpAxisX2 == __globalContext.Visuelembase.Elements.Null || (object)_xFFBpAxisY2 == __globalContext.Visuelembase.Elements.Null) {
				__globalContext.Visuelembase.WriteVarLog(new __IecString(56, "VisuFbPlotDiagram.Initialize: IPlotAxis instance is NULL"), __globalContext.Cmplog.LogCategories.FlagError, GlobalContext);
				return;
			}
			// A mismatched axis type is only logged. Execution continues and the axes are still
			// stored below.
			if (_xFFBpAxisX2.GetAxisType(GlobalContext) != (long)AxisTypeValue.AXIS_X || _xFFBpAxisY2.GetAxisType(GlobalContext) != (long)AxisTypeValue.AXIS_Y) {
				__globalContext.Visuelembase.WriteVarLog(new __IecString(52, "VisuFbPlotDiagram.Initialize: Axes types are invalid"), __globalContext.Cmplog.LogCategories.FlagError, GlobalContext);
			}
			// The config is stored as a copy, so later edits to the caller's config have no effect
			// on the diagram.
			Config = (PlotDiagramConfig)((PlotDiagramConfig)_2fFFBDiagramConfig).__getDeepCopy(GlobalContext);
			AxisX = _xFFBpAxisX2;
			AxisY = _xFFBpAxisY2;
			// The selection is cleared, but plots added earlier stay in the collection.
			Selected = false;
			DisplayDriver = _xFFBDispDriver;
			ActiveBrush.SetColor(__globalContext.Visuelembase.Elements.ColorRed, GlobalContext);
		}
		public virtual IPlotAxis GetAxisY (IGlobalContext GlobalContext) {
			IPlotAxis __ret = (IPlotAxis)null;
			__ret = AxisY;
			return __ret;
		}
		public virtual void SetConfig (IVisuStructPlotDiagramConfig _2fFFBDiagramConfig, IGlobalContext GlobalContext) {
			_2fFFBDiagramConfig = (PlotDiagramConfig)((PlotDiagramConfig)_2fFFBDiagramConfig).__getDeepCopy(GlobalContext);
			Config = (PlotDiagramConfig)((PlotDiagramConfig)_2fFFBDiagramConfig).__getDeepCopy(GlobalContext);
		}
		/// <summary>
		/// Unlike Initialize, this setter does no null or axis-type check.
		/// </summary>
		public virtual void SetAxisX (IPlotAxis _xFFBpAxisX2, IGlobalContext GlobalContext) {
			AxisX = _xFFBpAxisX2;
		}
		public virtual bool IsSelected (IGlobalContext GlobalContext) {
			bool __ret = false;
			__ret = Selected;
			return __ret;
		}
		public virtual IPlotAxis GetAxisX (IGlobalContext GlobalContext) {
			IPlotAxis __ret = (IPlotAxis)null;
			__ret = AxisX;
			return __ret;
		}
		/// <summary>
		/// The plot is initialized with the diagram's current DisplayDriver. Initialize should
		/// therefore run before AddPlot, or the plot receives a null driver. The config passed to
		/// the plot is a copy of the caller's.
		/// </summary>
		public virtual void AddPlot (IPlot _iFFBPlot, IVisuStructPlotConfig _2fFFBPlotConfig, IGlobalContext GlobalContext) {
			__GlobalContext __globalContext = (__GlobalContext)GlobalContext;
			_2fFFBPlotConfig = (PlotConfig)((PlotConfig)_2fFFBPlotConfig).__getDeepCopy(GlobalContext);
			if ((object)_iFFBPlot == __globalContext.Visuelembase.Elements.Null) {
				__globalContext.Visuelembase.WriteVarLog(new __IecString(38, "VisuFbPlotDigram.AddPlot IPlot is NULL"), __globalContext.Cmplog.LogCategories.FlagError, GlobalContext);
				return;
			}
			_iFFBPlot.Initialize((IVisuStructPlotConfig)(PlotConfig)_2fFFBPlotConfig, DisplayDriver, GlobalContext);
			// A null plot returns before this point, so only initialized plots enter the
			// collection.
			Plots.AddPlot(_iFFBPlot, GlobalContext);
		}
		public virtual void RemoveAllPlots (IGlobalContext GlobalContext) {
			Plots.Clear(GlobalContext);
		}
		/// <summary>
		/// Skips drawing when either axis has zero length or the config disables the background
		/// colour. Otherwise it fills the axis rectangle with the selected or the normal background
		/// colour, depending on Selected.
		/// </summary>
		public virtual void DrawBackground (IDrawContext _xFFBDrawContext, IGlobalContext GlobalContext) {
			PlotRect _2fSRect = new PlotRect(GlobalContext);
			if (0.0f == AxisX.GetLength(GlobalContext) || 0.0f == AxisY.GetLength(GlobalContext) || !Config.UseBackgroundColor) {
				return;
			}
			if (Selected) {
				ActiveBrush.SetColor(Config.SelectedBackgroundColor, GlobalContext);
			}
			else {
				ActiveBrush.SetColor(Config.BackgroundColor, GlobalContext);
			}
			_2fSRect.MinCorner = (PlotPoint)GetMinCorner(GlobalContext);
			_2fSRect.Size = (PlotPoint)GetSize(GlobalContext);
			_xFFBDrawContext.FillRect(ActiveBrush, _2fSRect, GlobalContext);
		}
		/// <summary>
		/// Returns the live collection rather than a copy, so changes made through it affect what
		/// DrawPlots draws.
		/// </summary>
		public virtual IPlotEnumerable GetPlots (IGlobalContext GlobalContext) {
			IPlotEnumerable __ret = null;
			__ret = Plots;
			return __ret;
		}
	}
	/// <summary>
	/// List of axes with the same shared-position enumerator as the other lists.
	/// </summary>
	public class PlotAxisList: IPlotAxisEnumerator, IPlotAxisEnumerable {
		private List<IPlotAxis> _vector;
		public int _DICURRINDEX;
		public PlotAxisList (IGlobalContext GlobalContext) {
			_vector = new List<IPlotAxis>();
			_DICURRINDEX = -1;
		}
		public object __getDeepCopy (IGlobalContext GlobalContext) {
			PlotAxisList r = new PlotAxisList(GlobalContext);
			r.__MOVE(this, GlobalContext);
			return r;
		}
		public void __MOVE (object obj, IGlobalContext GlobalContext) {
			PlotAxisList r = (PlotAxisList)obj;
			_vector.Clear();
			_vector.AddRange(r._vector);
			_DICURRINDEX = r._DICURRINDEX;
		}
		public int GetCapacity (IGlobalContext GlobalContext) {
			return _vector.Capacity;
		}
		public int GetCount (IGlobalContext GlobalContext) {
			return _vector.Count;
		}
		public void Clear (IGlobalContext GlobalContext) {
			_vector.Clear();
		}
		public IPlotAxisEnumerator GetEnumerator (IGlobalContext GlobalContext) {
			Reset(GlobalContext);
			return this;
		}
		public void Reset (IGlobalContext GlobalContext) {
			_DICURRINDEX = -1;
		}
		public bool MoveNext (IGlobalContext GlobalContext) {
			++_DICURRINDEX;
			return(IsValidIndex(GlobalContext));
		}
		/// <summary>
		/// An index past the end returns a new PlotAxis3 that is not added to the list.
		/// </summary>
		public IPlotAxis GetPlotAxisAt (long __uiIndex, LongWrapper _uiErrCode, IGlobalContext GlobalContext) {
			IPlotAxis __ret = null;
			if (__uiIndex < _vector.Count) {
				__ret = _vector[(int)__uiIndex];
			}
			else {
				__ret = new PlotAxis3(GlobalContext);
			}
			return __ret;
		}
		public long AddPlotAxis (IPlotAxis _itfAxis, IGlobalContext GlobalContext) {
			_vector.Add(_itfAxis);
			return 0;
		}
		public IPlotAxis GetCurrent (IGlobalContext GlobalContext) {
			IPlotAxis __ret = null;
			if (IsValidIndex(GlobalContext)) {
				__ret = GetPlotAxisAt(_DICURRINDEX, null, GlobalContext);
			}
			return __ret;
		}
		private bool IsValidIndex (IGlobalContext GlobalContext) {
			return 0 <= _DICURRINDEX && _DICURRINDEX <= GetCount(GlobalContext) - 1;
		}
		/// <summary>
		/// An index at or past Count appends the axis at the end rather than at that index.
		/// </summary>
		public void SetPlotAxisAt (long uiIndex, IPlotAxis _itfAxis, IGlobalContext GlobalContext) {
			if (_vector.Count <= uiIndex) {
				AddPlotAxis(_itfAxis, GlobalContext);
			}
			else {
				_vector[(int)uiIndex] = _itfAxis;
			}
		}
	}
}
