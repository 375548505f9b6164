/*
 * Models a window control that lays out an optional header button above a column of fixed-height
 * rows and paints them through the client's drawing context. Most setters store one layout input,
 * such as the area, line height, bottom limit, first visible index, visible count, colors or text
 * properties, and return false. Initialize wires the header button to the visualisation and to the
 * transform and size objects that Update later rewrites. Update computes the header geometry and
 * the row rectangles from the stored area, and Paint draws the area, the header and the visible
 * cells. Row count, caption, bounds, focus and per-cell work come from virtual hooks that return
 * neutral values here.
 */
using System;
using PELTELOR.ElreVia.ConvertedIECCode;
using PELTELOR.ElreVia.VisuGenerated;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelems;

namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols
{
	public class VisuWinControl : IWinControl
	{
		#region Fields

		/// <summary>
		/// Height of the header and of every row; Update advances its running y coordinate by this
		/// amount per line.
		/// </summary>
		public short LineHeight;
		public ElementStateArrayStruct Area;
		public bool HasHeader;
		public bool HasBorder;
		/// <summary>
		/// Y coordinate at which Update stops laying out rows; the row whose bottom edge reaches or
		/// passes it is the last one.
		/// </summary>
		public short BottomLimit;
		public ColorsStruct Colors;
		public VisuFbElemButton Header;
		/// <summary>
		/// Initialize hands this object and HeaderSize to Header as its move and scale animations,
		/// and Update writes the header position and extent into them.
		/// </summary>
		public VectorTransform HeaderTransform;
		public LineGeometry HeaderSize;
		public IVisualisationIEC Visualisation;
		public ClientData2 ClientData;
		public bool Visible;
		public ElementLookStruct Look;
		public VisuTextProperties TextProperties;
		public ColorsStruct RenderColors;
		/// <summary>
		/// First row index laid out by Update and painted by Paint; it is also passed to every cell
		/// hook as firstIndex.
		/// </summary>
		public short FirstVisibleIndex;
		public short VisibleCount;
		/// <summary>
		/// Header text; on each Update with a header, GetCaption's result is stored here and handed
		/// to Header as its text buffer.
		/// </summary>
		public char[] Caption;
		public bool Enabled;
		public ValueElement Anchor;
		public short LeftOffset;
		/// <summary>
		/// Initialize stores this, Visibility and Description masked to their low 32 bits.
		/// </summary>
		public long Usage;
		public long Visibility;
		public long Description;
		public bool IsButton;
		public VisuTextProperties DefaultTextProperties;
		public long Tag;

		#endregion Fields

		#region Constructors

		/// <summary>
		/// Starts every field from the defaults in __init by way of ResetState, so nested
		/// structures exist before any setter runs; Visualisation, ClientData, Caption and Anchor
		/// stay null.
		/// </summary>
		public VisuWinControl(IGlobalContext GlobalContext)
		{
			ResetState(false, false, GlobalContext);
		}

		#endregion Constructors

		#region IStructuredType Methods

		public virtual void __init(IGlobalContext GlobalContext)
		{
			LineHeight = 0;
			Area = new ElementStateArrayStruct(GlobalContext);
			HasHeader = false;
			HasBorder = false;
			BottomLimit = 0;
			Colors = new ColorsStruct(GlobalContext);
			Header = new VisuFbElemButton(GlobalContext);
			HeaderTransform = new VectorTransform(GlobalContext);
			HeaderSize = new LineGeometry(GlobalContext);
			Visualisation = null;
			ClientData = null;
			Visible = false;
			Look = new ElementLookStruct(GlobalContext);
			TextProperties = new VisuTextProperties(GlobalContext);
			RenderColors = new ColorsStruct(GlobalContext);
			FirstVisibleIndex = 0;
			VisibleCount = 0;
			Caption = null;
			Enabled = false;
			Anchor = null;
			LeftOffset = 0;
			Usage = 0L;
			Visibility = 0L;
			Description = 0L;
			IsButton = false;
			DefaultTextProperties = new VisuTextProperties(GlobalContext);
			Tag = 0L;
		}

		/// <summary>
		/// Builds a fresh control and lets __MOVE overwrite it, so the copy gets its own nested
		/// structures.
		/// </summary>
		public virtual object __getDeepCopy(IGlobalContext GlobalContext)
		{
			VisuWinControl copy = new VisuWinControl(GlobalContext);
			copy.__MOVE(this, GlobalContext);
			return copy;
		}

		/// <summary>
		/// Nested structures are deep-copied, but Visualisation, ClientData, Caption and Anchor
		/// share references with the source, so one char array backs both captions. The cast throws
		/// InvalidCastException if obj is not a VisuWinControl.
		/// </summary>
		public virtual void __MOVE(object obj, IGlobalContext GlobalContext)
		{
			VisuWinControl source = (VisuWinControl)obj;
			LineHeight = source.LineHeight;
			Area = (ElementStateArrayStruct)source.Area.__getDeepCopy(GlobalContext);
			HasHeader = source.HasHeader;
			HasBorder = source.HasBorder;
			BottomLimit = source.BottomLimit;
			Colors = (ColorsStruct)source.Colors.__getDeepCopy(GlobalContext);
			Header = (VisuFbElemButton)source.Header.__getDeepCopy(GlobalContext);
			HeaderTransform = (VectorTransform)source.HeaderTransform.__getDeepCopy(GlobalContext);
			HeaderSize = (LineGeometry)source.HeaderSize.__getDeepCopy(GlobalContext);
			Visualisation = source.Visualisation;
			ClientData = source.ClientData;
			Visible = source.Visible;
			Look = (ElementLookStruct)source.Look.__getDeepCopy(GlobalContext);
			TextProperties = (VisuTextProperties)source.TextProperties.__getDeepCopy(GlobalContext);
			RenderColors = (ColorsStruct)source.RenderColors.__getDeepCopy(GlobalContext);
			FirstVisibleIndex = source.FirstVisibleIndex;
			VisibleCount = source.VisibleCount;
			Caption = source.Caption;
			Enabled = source.Enabled;
			Anchor = source.Anchor;
			LeftOffset = source.LeftOffset;
			Usage = source.Usage;
			Visibility = source.Visibility;
			Description = source.Description;
			IsButton = source.IsButton;
			DefaultTextProperties = (VisuTextProperties)source.DefaultTextProperties.__getDeepCopy(GlobalContext);
			Tag = source.Tag;
		}

		#endregion IStructuredType Methods

		#region IWinControl Methods

		/// <summary>
		/// Ignores firstInit and retain and reinitialises all fields through __init.
		/// </summary>
		public virtual bool ResetState(bool firstInit, bool retain, IGlobalContext GlobalContext)
		{
			__init(GlobalContext);
			return false;
		}

		public virtual long ComputeChecksum(short symbol, IGlobalContext GlobalContext)
		{
			return 0L;
		}

		/// <summary>
		/// The argument is copied and then copied again into the field, so TextProperties stays
		/// independent of the caller's object; the colors, style, text and area setters follow the
		/// same pattern.
		/// </summary>
		public virtual bool TrySetBounds(VisuTextProperties textProperties, IGlobalContext GlobalContext)
		{
			textProperties = (VisuTextProperties)textProperties.__getDeepCopy(GlobalContext);
			TextProperties = (VisuTextProperties)textProperties.__getDeepCopy(GlobalContext);
			return false;
		}

		public virtual bool Update(IGlobalContext GlobalContext)
		{
			// Does nothing unless Visible is set.
			var globals = (__GlobalContext)GlobalContext;
			if (Visible)
			{
				// y begins at the top of the area's LeftIndex entry. The layout works on a copy of
				// Area, so rewriting the row edges leaves the stored area unchanged.
				short y = Area.Entries[globals.Visuelembase.Elements.LeftIndex].Y;
				ElementStateArrayStruct area = (ElementStateArrayStruct)Area.__getDeepCopy(GlobalContext);
				if (HasHeader)
				{
					HeaderTransform.Transform.Handle.X = area.Entries[globals.Visuelembase.Elements.LeftIndex].X;
					HeaderTransform.Transform.Handle.Y = area.Entries[globals.Visuelembase.Elements.LeftIndex].Y;
					// The header width is TopIndex X minus LeftIndex X; for example, 210 and 10
					// give 200.
					HeaderSize.EndPoint.X = (short)(area.Entries[globals.Visuelembase.Elements.TopIndex].X - area.Entries[globals.Visuelembase.Elements.LeftIndex].X);
					HeaderSize.EndPoint.Y = LineHeight;
					// When the control is not focused and it has a nonzero LeftOffset or a border,
					// the header starts one unit further right and is one unit narrower: handle X
					// 11 and width 199 in the example above.
					if (!IsFocused(GlobalContext) && (LeftOffset != 0 || HasBorder))
					{
						HeaderTransform.Transform.Handle.X = (short)(area.Entries[globals.Visuelembase.Elements.LeftIndex].X + 1);
						HeaderSize.EndPoint.X = (short)(HeaderSize.EndPoint.X - 1);
					}
					// Assigns the same object rather than a copy, so the FontStyle write on the
					// next line also changes DefaultTextProperties; GetTabIndex returns 1 here.
					Header.DisplayInfo = DefaultTextProperties;
					Header.DisplayInfo.FontStyle = GetTabIndex(GlobalContext);
					VisuTextProperties bounds = GetBounds(GlobalContext);
					// Replaces the display info only when GetBounds returns something other than
					// Elements.Null; GetBounds returns null here.
					if (!ReferenceEquals(bounds, globals.Visuelembase.Elements.Null))
					{
						Header.DisplayInfo = bounds;
					}
					Caption = GetCaption(GlobalContext);
					Header.TextBuffers.Buffer = Caption;
					// Width is 0 only while Header.Update runs and is left at 1 afterwards.
					Header.BaseValues.Width = 0;
					Header.Update(GlobalContext);
					Header.BaseValues.Width = 1;
					// Rows start directly below the header.
					y += LineHeight;
				}

				// Each row gets its top edge y on the LeftIndex and RightIndex entries and its
				// bottom edge y + LineHeight on the BottomIndex and TopIndex entries. With start Y
				// 10, LineHeight 20, a header and BottomLimit 100, the rows are 30–50, 50–70,
				// 70–90 and 90–110, and the loop stops after the fourth because 110 >= 100, or
				// earlier once index reaches GetZOrder.
				short index = FirstVisibleIndex;
				bool done = false;
				// GetZOrder returns 0 here, so no rows are laid out unless it is overridden.
				short count = GetZOrder(GlobalContext);
				while (!done && index < count)
				{
					area.Entries[globals.Visuelembase.Elements.LeftIndex].Y = y;
					area.Entries[globals.Visuelembase.Elements.RightIndex].Y = y;
					y += LineHeight;
					area.Entries[globals.Visuelembase.Elements.BottomIndex].Y = y;
					area.Entries[globals.Visuelembase.Elements.TopIndex].Y = y;
					UpdateCell(area, index, FirstVisibleIndex, GlobalContext);
					if (y >= BottomLimit)
					{
						done = true;
					}
					index++;
				}
			}
			return false;
		}

		public virtual bool TrySetWidth(short lineHeight, IGlobalContext GlobalContext)
		{
			LineHeight = lineHeight;
			return false;
		}

		public virtual bool TrySetParent(ColorsStruct colors, IGlobalContext GlobalContext)
		{
			colors = (ColorsStruct)colors.__getDeepCopy(GlobalContext);
			RenderColors = (ColorsStruct)colors.__getDeepCopy(GlobalContext);
			return false;
		}

		public virtual short GetState(IGlobalContext GlobalContext)
		{
			return 0;
		}

		/// <summary>
		/// Returns a deep copy, so callers cannot change the live header through it.
		/// </summary>
		public virtual VisuFbElemButton GetLayout(IGlobalContext GlobalContext)
		{
			return (VisuFbElemButton)Header.__getDeepCopy(GlobalContext);
		}

		public virtual bool TrySetHeight(short visibleCount, IGlobalContext GlobalContext)
		{
			VisibleCount = visibleCount;
			return false;
		}

		public virtual bool TrySetAnchor(ValueElement anchor, IGlobalContext GlobalContext)
		{
			Anchor = anchor;
			return false;
		}

		public virtual bool TrySetStyle(ElementLookStruct look, IGlobalContext GlobalContext)
		{
			look = (ElementLookStruct)look.__getDeepCopy(GlobalContext);
			Look = (ElementLookStruct)look.__getDeepCopy(GlobalContext);
			return false;
		}

		/// <summary>
		/// Stores the client data and forwards it to the header, so both draw with the same client
		/// data.
		/// </summary>
		public virtual bool SetClientData(ClientData2 clientData, IGlobalContext GlobalContext)
		{
			ClientData = clientData;
			Header.SetClientData(clientData, GlobalContext);
			return false;
		}

		public virtual bool IsVisible(IGlobalContext GlobalContext)
		{
			return Visible;
		}

		public virtual bool TrySetTextProperties(VisuTextProperties textProperties, IGlobalContext GlobalContext)
		{
			textProperties = (VisuTextProperties)textProperties.__getDeepCopy(GlobalContext);
			DefaultTextProperties = (VisuTextProperties)textProperties.__getDeepCopy(GlobalContext);
			return false;
		}

		/// <summary>
		/// Stores the Y limit that ends Update's row loop.
		/// </summary>
		public virtual bool TryGetPosition(short bottomLimit, IGlobalContext GlobalContext)
		{
			BottomLimit = bottomLimit;
			return false;
		}

		public virtual bool TryAddChild(ElementStateArrayStruct area, IGlobalContext GlobalContext)
		{
			area = (ElementStateArrayStruct)area.__getDeepCopy(GlobalContext);
			Area = (ElementStateArrayStruct)area.__getDeepCopy(GlobalContext);
			return false;
		}

		public virtual short GetTabIndex(IGlobalContext GlobalContext)
		{
			return 1;
		}

		public virtual bool Paint(long ltdc, IGlobalContext GlobalContext)
		{
			// Visible is tested first, so ClientData is dereferenced only for visible controls;
			// SetClientData must come before painting a visible control. The header and cells are
			// drawn only when DrawShape returns true.
			if (Visible && ClientData.GlobalData.DrawingContext.DrawShape(Area, ClientData, GlobalContext))
			{
				if (HasHeader)
				{
					Header.Paint(ltdc, GlobalContext);
				}
				// last is inclusive: with count 10, first 2 and visible 5, it is min(9, 7) = 7, so
				// PaintCell runs for 2 through 7. With GetZOrder returning 0, last is -1 and no
				// cell is painted for a non-negative first index.
				short last = Math.Min((short)(GetZOrder(GlobalContext) - 1), (short)(FirstVisibleIndex + VisibleCount));
				for (short index = FirstVisibleIndex; index <= last; index++)
				{
					PaintCell(index, FirstVisibleIndex, ltdc, GlobalContext);
				}
			}
			return false;
		}

		public virtual char[] GetCaption(IGlobalContext GlobalContext)
		{
			return Caption;
		}

		public virtual short GetZOrder(IGlobalContext GlobalContext)
		{
			return 0;
		}

		public virtual VisuTextProperties GetBounds(IGlobalContext GlobalContext)
		{
			return null;
		}

		public virtual bool Initialize(IVisualisationIEC visu, long frameColor, long usage, long visibility,
			long description, bool isButton, IGlobalContext GlobalContext)
		{
			Visualisation = visu;
			// Keeps only the low 32 bits; for example, 0x1000000FF becomes 0xFF.
			Header.Colors.MaskLow = frameColor & 0xFFFFFFFFL;
			Header.Initialize(visu, GlobalContext);
			// The header is left disabled and carries the description as its custom value, with
			// zero left, top and height base values.
			Header.SetEnabled(false, GlobalContext);
			Header.SetCustomValue(description, GlobalContext);
			Header.MoveAnimation = HeaderTransform;
			Header.ScaleAnimation = HeaderSize;
			Header.BaseValues.Left = 0;
			Header.BaseValues.Top = 0;
			Header.BaseValues.Height = 0;
			Usage = usage & 0xFFFFFFFFL;
			Visibility = visibility & 0xFFFFFFFFL;
			Description = description & 0xFFFFFFFFL;
			IsButton = isButton;
			return false;
		}

		public virtual VisuRectangle GetClipRegion(IGlobalContext GlobalContext)
		{
			return new VisuRectangle(GlobalContext);
		}

		public virtual bool PaintCell(short index, short firstIndex, long ltdc, IGlobalContext GlobalContext)
		{
			return false;
		}

		public virtual bool SetEnabledFlag(bool enabled, IGlobalContext GlobalContext)
		{
			Enabled = enabled;
			return false;
		}

		public virtual bool ReleaseState(bool retain, IGlobalContext GlobalContext)
		{
			return false;
		}

		/// <summary>
		/// Copies its argument, so anything done to area here does not reach Update's working copy.
		/// </summary>
		public virtual bool UpdateCell(ElementStateArrayStruct area, short index, short firstIndex, IGlobalContext GlobalContext)
		{
			area = (ElementStateArrayStruct)area.__getDeepCopy(GlobalContext);
			return false;
		}

		/// <summary>
		/// Together with LeftOffset, this decides whether Update insets the header by one unit when
		/// the control is unfocused.
		/// </summary>
		public virtual void SetBorder(bool hasBorder, IGlobalContext GlobalContext)
		{
			HasBorder = hasBorder;
		}

		public virtual bool IsFocused(IGlobalContext GlobalContext)
		{
			return false;
		}

		/// <summary>
		/// Sets the first row for Update and Paint.
		/// </summary>
		public virtual bool TrySetOpacity(short firstVisibleIndex, IGlobalContext GlobalContext)
		{
			FirstVisibleIndex = firstVisibleIndex;
			return false;
		}

		public virtual bool SetVisible(bool visible, IGlobalContext GlobalContext)
		{
			Visible = visible;
			return false;
		}

		/// <summary>
		/// Inclusive hit test on X between the LeftIndex and RightIndex X of Area; with 10 and 50,
		/// both 10 and 50 return true and 51 returns false.
		/// </summary>
		public virtual bool TrySetZOrder(short x, IGlobalContext GlobalContext)
		{
			var globals = (__GlobalContext)GlobalContext;
			return Area.Entries[globals.Visuelembase.Elements.LeftIndex].X <= x && x <= Area.Entries[globals.Visuelembase.Elements.RightIndex].X;
		}

		/// <summary>
		/// Decides whether Update lays out the header and Paint draws it.
		/// </summary>
		public virtual bool SetDirtyFlag(bool hasHeader, IGlobalContext GlobalContext)
		{
			HasHeader = hasHeader;
			return false;
		}

		public virtual VisuRectangle GetCellBounds(short index, IGlobalContext GlobalContext)
		{
			return new VisuRectangle(GlobalContext);
		}

		public virtual void UpdateState(IGlobalContext GlobalContext)
		{
		}

		/// <summary>
		/// A nonzero offset triggers the one-unit header inset in Update.
		/// </summary>
		public virtual bool TrySetLeft(short leftOffset, IGlobalContext GlobalContext)
		{
			LeftOffset = leftOffset;
			return false;
		}

		#endregion IWinControl Methods
	}
}
