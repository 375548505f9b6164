/*
 * Selects and drives the drawing objects of a plot, and provides the cursor shown over a plot
 * axis. PlotControl takes a PlotConfig in Initialize and keeps its own copy of it. ApplyConfig
 * then uses Kind and SubKind to pick a Layout and a Renderer from the shared PlotLayers objects in
 * the global context. On each Draw, the Renderer is initialised with that Layout and the Display
 * and then draws the stored Config. FPlotCursor keeps an integer x pixel clamped to an IPlotAxis
 * and draws itself as a vertical line topped by a triangle. It also offers hit-testing and
 * conversion to an axis value. All classes use the ResetState/__init and __getDeepCopy/__MOVE
 * pattern for defaults and copies.
 */
using System;
using PELTELOR.ElreVia;
using PELTELOR.ElreVia.ConvertedIECCode;
using PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;

namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot
{
	/// <summary>
	/// Implements both IPlot2 and IPlot on a single object. Config is the only state it copies on
	/// input. Renderer, Layout and Display are references to objects it does not create.
	/// </summary>
	public class PlotControl : PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPlot2, PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPlot
	{
		/// <summary>
		/// Config is private to this control, since Initialize and __MOVE both store deep copies of
		/// it.
		/// </summary>
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotConfig Config;
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.IPlotRenderer Renderer;
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.IPlotInitializer Layout;
		public PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IDisplayDriver Display;
		public bool Visible;
		public PlotControl(IGlobalContext GlobalContext)
		{
			__GlobalContext __o = (__GlobalContext)GlobalContext;
			ResetState(false, false, GlobalContext);
		}
		public virtual void __init(IGlobalContext GlobalContext)
		{
			__GlobalContext __o = (__GlobalContext)GlobalContext;
			Config = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotConfig(GlobalContext);
			Renderer = null;
			Layout = null;
			Display = null;
			Visible = true;
		}
		public virtual object __getDeepCopy(IGlobalContext GlobalContext)
		{
			__GlobalContext __o = (__GlobalContext)GlobalContext;
			PlotControl __tmp = new PlotControl(GlobalContext);
			__tmp.__MOVE(this, GlobalContext);
			return __tmp;
		}
		public virtual void __MOVE(object obj, IGlobalContext GlobalContext)
		{
			PlotControl __src = (PlotControl)obj;
			Config = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotConfig)__src.Config.__getDeepCopy(GlobalContext);
			// Renderer, Layout and Display are copied by reference, so a copy of the control draws
			// through the same objects as its source.
			Renderer = __src.Renderer;
			Layout = __src.Layout;
			Display = __src.Display;
			Visible = __src.Visible;
		}
		/// <summary>
		/// retain and coldStart are ignored. The reset drops Renderer, Layout and Display, creates
		/// a new Config and makes the control visible again, and the result is always false.
		/// </summary>
		public virtual bool ResetState(bool retain, bool coldStart, IGlobalContext GlobalContext)
		{
			__init(GlobalContext);
			bool result = false;
			return result;
		}
		/// <summary>
		/// Forwards to Config.Data, so a data source must be set on Config first. After __init,
		/// Data is unset.
		/// </summary>
		public virtual string GetErrorText(IGlobalContext GlobalContext)
		{
			string result = "";
			result = Config.Data.GetErrorText(GlobalContext);
			return result;
		}
		/// <summary>
		/// Decides between the two renderer choices in ApplyConfig. It works on a copy, so the
		/// caller's config is not changed.
		/// </summary>
		public virtual bool IsOrdered(PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotConfig config, IGlobalContext GlobalContext)
		{
			config = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotConfig)config.__getDeepCopy(GlobalContext);
			bool result = false;
			// When both lines are visible, they count as ordered when End is no thicker than
			// Start. For example, Start 3 and End 2 gives true, and End 4 gives false. When
			// exactly one line is visible the result is true, and when neither is visible it is
			// false.
			if (config.End.IsVisible && config.Start.IsVisible)
			{
				result = config.End.Thickness <= config.Start.Thickness;
			}
			else
			{
				result = config.End.IsVisible || config.Start.IsVisible;
			}
			return result;
		}
		public virtual void Draw(IDrawContext drawContext, IVisuStructCSTransform2D transform, IGlobalContext GlobalContext)
		{
			__GlobalContext __o = (__GlobalContext)GlobalContext;
			// While Renderer differs from Elements.Null, it is re-initialised with the current Layout and
			// Display on every Draw. This happens before the visibility check, so a hidden plot is
			// still initialised.
			if (!(Renderer == __o.Visuelembase.Elements.Null))
			{
				Renderer.Initialize(Layout, Display, GlobalContext);
			}
			// The Renderer draws from the control's own Config, never from the config originally
			// passed to Initialize.
			if (Visible && !(Renderer == __o.Visuelembase.Elements.Null))
			{
				Renderer.Draw(drawContext, transform, Config, GlobalContext);
			}
		}
		public virtual void ReleaseResources(IGlobalContext GlobalContext)
		{
		}
		/// <summary>
		/// Returns a deep copy, so a caller can edit the result without changing the plot. The Data
		/// source inside it is still shared, because PlotConfig.__MOVE copies Data by reference.
		/// </summary>
		public virtual IVisuStructPlotConfig GetConfig(IGlobalContext GlobalContext)
		{
			IVisuStructPlotConfig result = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotConfig(GlobalContext);
			result = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotConfig)Config.__getDeepCopy(GlobalContext);
			return result;
		}
		/// <summary>
		/// config must be a PlotConfig, since it is cast before copying. ApplyConfig gets the
		/// display argument directly because the Display field is only stored after ApplyConfig has
		/// run. Draw later uses that stored field.
		/// </summary>
		public virtual void Initialize(IVisuStructPlotConfig config, IDisplayDriver display, IGlobalContext GlobalContext)
		{
			config = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotConfig)((PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotConfig)config).__getDeepCopy(GlobalContext);
			Config = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotConfig)((PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotConfig)config).__getDeepCopy(GlobalContext);
			ApplyConfig(Config, display, GlobalContext);
			Display = display;
		}
		public virtual void SetVisible(bool visible, IGlobalContext GlobalContext)
		{
			Visible = visible;
		}
		public virtual bool IsVisible(IGlobalContext GlobalContext)
		{
			bool result = false;
			result = Visible;
			return result;
		}
		/// <summary>
		/// Works on its own copy of config, so the copy handed to Layout.Initialize is separate
		/// from the Config field.
		/// </summary>
		public virtual void ApplyConfig(PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotConfig config, IDisplayDriver display, IGlobalContext GlobalContext)
		{
			__GlobalContext __o = (__GlobalContext)GlobalContext;
			config = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotConfig)config.__getDeepCopy(GlobalContext);
			// When both Kind and SubKind are 0, only the Renderer changes, to the no-op element.
			// Layout keeps its previous value and is not initialised.
			if (config.Kind == 0 && 0 == config.SubKind)
			{
				Renderer = __o.Visufplot.PlotLayers.NoOpElement;
			}
			else
			{
				// A SubKind other than 0, 1 or 2 leaves Layout unchanged before it is initialised;
				// a plot that has no Layout yet takes the blank one of SubKind 0.
				if (config.SubKind == 0)
				{
					Layout = __o.Visufplot.PlotLayers.BlankElement;
				}
				else if (config.SubKind == 1)
				{
					Layout = __o.Visufplot.PlotLayers.FillElement;
				}
				else if (config.SubKind == 2)
				{
					Layout = __o.Visufplot.PlotLayers.CrossElement;
				}
				else if (Layout == __o.Visuelembase.Elements.Null)
				{
					Layout = __o.Visufplot.PlotLayers.BlankElement;
				}
				// Layout is initialised before the Renderer is chosen, and Draw later passes this
				// same Layout to the Renderer.
				Layout.Initialize(config, display, GlobalContext);
				// For example, Kind 1 with SubKind 2 and both lines visible, Start 2 and End 1,
				// yields the cross layout and the axis renderer. A Kind other than 0, 1 or 2
				// leaves Renderer as it was.
				if (config.Kind == 0)
				{
					Renderer = __o.Visufplot.PlotLayers.LineElement;
				}
				else if (config.Kind == 1)
				{
					if (IsOrdered(config, GlobalContext))
					{
						Renderer = __o.Visufplot.PlotLayers.AxisElement;
					}
					else
					{
						Renderer = __o.Visufplot.PlotLayers.GridElement;
					}
				}
				else if (config.Kind == 2)
				{
					if (IsOrdered(config, GlobalContext))
					{
						Renderer = __o.Visufplot.PlotLayers.TitleElement;
					}
					else
					{
						Renderer = __o.Visufplot.PlotLayers.LegendElement;
					}
				}
				else
				{
				}
			}
		}
		/// <summary>
		/// Delegates to Config.Data. The cast requires that call to return a PlotInterval, or it
		/// throws InvalidCastException.
		/// </summary>
		public virtual PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructInterval ComputeMinMaxY(IGlobalContext GlobalContext)
		{
			__GlobalContext __o = (__GlobalContext)GlobalContext;
			PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructInterval result = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotInterval(GlobalContext);
			result = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotInterval)Config.Data.ComputeMinMaxY(GlobalContext);
			return result;
		}
		/// <summary>
		/// range must be a PlotInterval. The data source receives a private copy, so the caller can
		/// keep changing its own range afterwards.
		/// </summary>
		public virtual void SetXRange(PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructInterval range, IGlobalContext GlobalContext)
		{
			range = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotInterval)((PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotInterval)range).__getDeepCopy(GlobalContext);
			Config.Data.SetXRange((PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructInterval)(PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotInterval)range, GlobalContext);
		}
	}
	/// <summary>
	/// Describes one plot. Data is a shared data source, Style is the pen setup, Kind and SubKind
	/// steer ApplyConfig, and Start and End are the two line configs compared by IsOrdered.
	/// </summary>
	public class PlotConfig : PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructPlotConfig
	{
		public PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPlotData Data;
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PenConfig Style;
		public short Kind;
		public short SubKind;
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.LineConfig Start;
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.LineConfig End;
		public PlotConfig(IGlobalContext GlobalContext)
		{
			__GlobalContext __o = (__GlobalContext)GlobalContext;
			ResetState(false, false, GlobalContext);
		}
		public virtual void __init(IGlobalContext GlobalContext)
		{
			__GlobalContext __o = (__GlobalContext)GlobalContext;
			Data = null;
			Style = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PenConfig(GlobalContext);
			Kind = 0;
			SubKind = 0;
			Start = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.LineConfig(GlobalContext);
			End = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.LineConfig(GlobalContext);
		}
		public virtual object __getDeepCopy(IGlobalContext GlobalContext)
		{
			__GlobalContext __o = (__GlobalContext)GlobalContext;
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotConfig __tmp = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotConfig(GlobalContext);
			__tmp.__MOVE(this, GlobalContext);
			return __tmp;
		}
		public virtual void __MOVE(object obj, IGlobalContext GlobalContext)
		{
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotConfig __src = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotConfig)obj;
			// Data is copied by reference while Style, Start and End are deep-copied. A copied
			// config therefore reads the same data source but owns its own style and line
			// settings.
			Data = __src.Data;
			Style = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PenConfig)__src.Style.__getDeepCopy(GlobalContext);
			Kind = __src.Kind;
			SubKind = __src.SubKind;
			Start = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.LineConfig)__src.Start.__getDeepCopy(GlobalContext);
			End = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.LineConfig)__src.End.__getDeepCopy(GlobalContext);
		}
		public virtual bool ResetState(bool retain, bool coldStart, IGlobalContext GlobalContext)
		{
			__init(GlobalContext);
			bool result = false;
			return result;
		}
		public void Set_m_plotdata(PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPlotData m_plotdata)
		{
			Data = m_plotdata;
		}
	}
	/// <summary>
	/// Position is an x pixel in global coordinates. HalfWidth is half the triangle width and also
	/// its height, with a default of 8.
	/// </summary>
	public class FPlotCursor : PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IFCursor
	{
		public PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPlotAxis Axis;
		public int Position;
		public bool Selected;
		public short HalfWidth;
		public FPlotCursor(IGlobalContext GlobalContext)
		{
			__GlobalContext __o = (__GlobalContext)GlobalContext;
			ResetState(false, false, GlobalContext);
		}
		public virtual void __init(IGlobalContext GlobalContext)
		{
			__GlobalContext __o = (__GlobalContext)GlobalContext;
			Axis = null;
			Position = 0;
			Selected = false;
			HalfWidth = 8;
		}
		public virtual object __getDeepCopy(IGlobalContext GlobalContext)
		{
			__GlobalContext __o = (__GlobalContext)GlobalContext;
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.FPlotCursor __tmp = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.FPlotCursor(GlobalContext);
			__tmp.__MOVE(this, GlobalContext);
			return __tmp;
		}
		public virtual void __MOVE(object obj, IGlobalContext GlobalContext)
		{
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.FPlotCursor __src = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.FPlotCursor)obj;
			Axis = __src.Axis;
			Position = __src.Position;
			Selected = __src.Selected;
			HalfWidth = __src.HalfWidth;
		}
		public virtual bool ResetState(bool retain, bool coldStart, IGlobalContext GlobalContext)
		{
			__init(GlobalContext);
			bool result = false;
			return result;
		}
		/// <summary>
		/// Rounds the axis start up and the axis end down, so the cursor lands on a whole pixel
		/// inside the axis. For example, with axis X 10.4 and length 100, the limits are 11 and
		/// 110, so 5 becomes 11 and 200 becomes 110. When Axis equals Elements.Null, Position is left
		/// unchanged.
		/// </summary>
		public virtual void ClampPosition(int position, IGlobalContext GlobalContext)
		{
			__GlobalContext __o = (__GlobalContext)GlobalContext;
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint axisPos = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint(GlobalContext);
			int minPos = 0;
			int maxPos = 0;
			float edge = 0;
			// When Axis equals Elements.Null the call does nothing, so the position argument is
			// dropped.
			if (!(Axis == __o.Visuelembase.Elements.Null))
			{
				axisPos = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint)Axis.GetPos(GlobalContext);
				edge = axisPos.X;
				edge = (float)System.Math.Ceiling((double)edge);
				minPos = __ConversionFunctions.REAL_TO_DINT(edge);
				edge = (float)(axisPos.X + Axis.GetLength(GlobalContext));
				edge = (float)System.Math.Floor((double)edge);
				maxPos = __ConversionFunctions.REAL_TO_DINT(edge);
				// If the axis is shorter than one whole pixel span, maxPos can be below minPos,
				// and then maxPos wins. For example, X 10.4 and length 0.2 give minPos 11 and
				// maxPos 10, so any position becomes 10.
				Position = System.Math.Min(System.Math.Max(position, minPos), maxPos);
			}
		}
		/// <summary>
		/// Axis must be set, since GetPos is called without a check. For example, with Position 50,
		/// HalfWidth 8 and offsetY 0, the line runs from (50,8) to (50, axis Y). The triangle then
		/// has corners (58,0), (42,0) and its tip at (50,8).
		/// </summary>
		public virtual void Draw(PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IDrawContext drawContext, PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPen pen, short offsetY, IGlobalContext GlobalContext)
		{
			__GlobalContext __o = (__GlobalContext)GlobalContext;
			long savedColor = 0;
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint axisPos = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint(GlobalContext);
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint lineStart = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint(GlobalContext);
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint lineEnd = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint(GlobalContext);
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint rightCorner = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint(GlobalContext);
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint leftCorner = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint(GlobalContext);
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint tip = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint(GlobalContext);
			// Dashing is set to 0 here for the line and is not restored afterwards.
			pen.SetDashing((short)0, GlobalContext);
			lineStart.X = (float)Position;
			lineStart.Y = HalfWidth + offsetY;
			axisPos = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint)Axis.GetPos(GlobalContext);
			lineEnd.X = Position;
			lineEnd.Y = (float)axisPos.Y;
			drawContext.DrawLine(pen, (IVisuStructVector)lineStart, (IVisuStructVector)lineEnd, GlobalContext);
			// The pen colour is saved with its low 32 bits kept, then set to black when selected
			// or gray otherwise, and restored after the fill. The brush is taken from the pen
			// while that temporary colour is set.
			savedColor = pen.GetColor(GlobalContext) & 0xFFFFFFFF;
			pen.SetColor(IsSelected(GlobalContext) ? __o.Visuelembase.Elements.ColorBlack : __o.Visuelembase.Elements.ColorGray, GlobalContext);
			rightCorner.X = Position + HalfWidth;
			rightCorner.Y = offsetY;
			leftCorner.X = Position - HalfWidth;
			leftCorner.Y = offsetY;
			tip.X = Position;
			tip.Y = offsetY + HalfWidth;
			FillTriangle(drawContext, pen.GetBrush(GlobalContext), rightCorner, leftCorner, tip, GlobalContext);
			pen.SetColor(savedColor, GlobalContext);
		}
		public virtual void SetSelected(bool selected, IGlobalContext GlobalContext)
		{
			Selected = selected;
		}
		public virtual bool IsSelected(IGlobalContext GlobalContext)
		{
			bool result = false;
			result = Selected;
			return result;
		}
		/// <summary>
		/// The three points are copied into a new three-element array, so the caller's points stay
		/// unchanged. FillPolygon receives an explicit point count of 3.
		/// </summary>
		public virtual void FillTriangle(PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IDrawContext drawContext, PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IBrush brush, PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint first, PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint second, PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint third, IGlobalContext GlobalContext)
		{
			first = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint)first.__getDeepCopy(GlobalContext);
			second = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint)second.__getDeepCopy(GlobalContext);
			third = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint)third.__getDeepCopy(GlobalContext);
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint[] points;
			int[] dimensions = new int[1] {3};
			points = __ArrayCopy.__CREATE_33(dimensions, GlobalContext);
			points[0] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint(GlobalContext);
			points[1] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint(GlobalContext);
			points[2] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint(GlobalContext);
			points[0] = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint)first.__getDeepCopy(GlobalContext);
			points[1] = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint)second.__getDeepCopy(GlobalContext);
			points[2] = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint)third.__getDeepCopy(GlobalContext);
			drawContext.FillPolygon(brush, (IVisuStructVector[])points, (short)3, GlobalContext);
		}
		/// <summary>
		/// Axis is stored before ClampPosition because the clamp reads it. If the axis equals
		/// Elements.Null, Position keeps its previous value. The cursor always ends up unselected.
		/// </summary>
		public virtual void Initialize(int position, PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IPlotAxis axis, IGlobalContext GlobalContext)
		{
			Axis = axis;
			ClampPosition(position, GlobalContext);
			Selected = false;
		}
		public virtual int GetXCoord(IGlobalContext GlobalContext)
		{
			int result = 0;
			result = Position;
			return result;
		}
		/// <summary>
		/// Converts the pixel Position into an axis value through Axis.GlobalToAxis, using a point
		/// at (Position, 0). Axis must be set.
		/// </summary>
		public virtual float GetXValue(IGlobalContext GlobalContext)
		{
			float result = 0;
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint point = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint(GlobalContext);
			point.X = (float)Position;
			point.Y = 0;
			result = (float)Axis.GlobalToAxis((IVisuStructVector)point, GlobalContext);
			return result;
		}
		/// <summary>
		/// Hit-tests the triangle's bounding box, with both ends inclusive. For example, with
		/// Position 50 and HalfWidth 8, (42,0) and (58,8) hit and (59,4) misses. y is not shifted
		/// by any offsetY, so the test matches the triangle as drawn with offsetY 0.
		/// </summary>
		public virtual bool Contains(int x, int y, IGlobalContext GlobalContext)
		{
			bool result = false;
			result = 0 <= y && y <= HalfWidth && Position - HalfWidth <= x && !(x > Position + HalfWidth);
			return result;
		}
		public virtual void ReleaseResources(IGlobalContext GlobalContext)
		{
		}
		/// <summary>
		/// Moves the cursor with the same clamping as Initialize but keeps the current selection
		/// and axis.
		/// </summary>
		public virtual void MoveCursor(int position, IGlobalContext GlobalContext)
		{
			ClampPosition(position, GlobalContext);
		}
	}
	public class PlotPoint : PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructVector
	{
		public float X;
		public float Y;
		public PlotPoint(IGlobalContext GlobalContext)
		{
			__GlobalContext __o = (__GlobalContext)GlobalContext;
			ResetState(false, false, GlobalContext);
		}
		/// <summary>
		/// The parameterless constructor skips __init and leaves X and Y at 0. __getDeepCopy uses
		/// it because __MOVE then overwrites both fields.
		/// </summary>
		public PlotPoint() { }
		public virtual void __init(IGlobalContext GlobalContext)
		{
			__GlobalContext __o = (__GlobalContext)GlobalContext;
			X = 0;
			Y = 0;
		}
		public virtual object __getDeepCopy(IGlobalContext GlobalContext)
		{
			__GlobalContext __o = (__GlobalContext)GlobalContext;
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint __tmp = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint();
			__tmp.__MOVE(this, GlobalContext);
			return __tmp;
		}
		public virtual void __MOVE(object obj, IGlobalContext GlobalContext)
		{
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint __src = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint)obj;
			X = __src.X;
			Y = __src.Y;
		}
		public virtual bool ResetState(bool retain, bool coldStart, IGlobalContext GlobalContext)
		{
			__init(GlobalContext);
			bool result = false;
			return result;
		}
		public void Set_m_rx(float m_rx)
		{
			X = m_rx;
		}
		public void Set_m_ry(float m_ry)
		{
			Y = m_ry;
		}
	}
	public class PlotModes
	{
		public const short Off = 0;
		public const short Single = 1;
		public const short Multiple = 2;
		public PlotModes() { }
	}
}
