/*
 * Draws a table's row-number column: each row shows StartNumber plus its row number, as buttons
 * that are disabled through SetEnabled(false). There are two drawing paths. UpdateCell and
 * PaintCell position, label and draw one Items button per row, indexed by row - firstRow. Paint,
 * when Enabled is clear, reuses the single ItemTemplate for every row, moving it down by
 * LineHeight through ItemBinding. Initialize and SetClientData pass colours, the visualisation and
 * client data to ItemTemplate and to the first ItemCount Items entries.
 */
using PELTELOR.ElreVia.ConvertedIECCode;
using PELTELOR.ElreVia.VisuGenerated;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelems;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols;

namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols
{
	public class TableRowHeader : VisuWinControl
	{
		//FB-Local-Variable:
		public ElementLookStruct Layout;
		/// <summary>
		/// Added to the row to form each label: with StartNumber 10, UpdateCell row 0 gives "10",
		/// and Paint's first loop pass (row 1, minus 1) also gives "10".
		/// </summary>
		public short StartNumber;
		/// <summary>
		/// Stored by SetColumn and returned by GetState; nothing else here reads it.
		/// </summary>
		public short Column;
		/// <summary>
		/// One button reused for every row in Paint; Initialize makes ItemBinding its
		/// MoveAnimation, and Paint sets ItemBinding's handle to each row's top-left corner.
		/// </summary>
		public VisuFbElemButton ItemTemplate;
		public VectorTransform ItemBinding;
		/// <summary>
		/// Paint writes each row's number into this string before pointing the template's text
		/// buffer at its value.
		/// </summary>
		public __IecString LabelText;
		/// <summary>
		/// Per-row buttons, indexed by row - firstRow; __init leaves this null, and the loops here
		/// visit only indices 0 to ItemCount - 1.
		/// </summary>
		public VisuFbElemButton[] Items;
		public short ItemCount;
		/// <summary>
		/// Only read by GetZOrder, which returns it.
		/// </summary>
		public short Capacity;
		/// <summary>
		/// Label strings, indexed like Items; UpdateCell writes to AltLabels while Clients.IsLoaded
		/// is set and to Labels otherwise.
		/// </summary>
		public __IecString[] Labels;
		public __IecString[] AltLabels;

		public TableRowHeader(IGlobalContext GlobalContext) : base(GlobalContext)
		{
			// ResetState runs __init, so a new instance starts with null arrays and zero counts.
			ResetState(false, false, GlobalContext);
		}

		public override void __init(IGlobalContext GlobalContext)
		{
			// Base fields are reset first, then this class's own fields.
			base.__init(GlobalContext);
			Layout = new ElementLookStruct(GlobalContext);
			StartNumber = 0;
			Column = 0;
			ItemTemplate = new VisuFbElemButton(GlobalContext);
			ItemBinding = new VectorTransform(GlobalContext);
			LabelText = new __IecString(10);
			Items = null;
			ItemCount = 0;
			Capacity = 0;
			Labels = null;
			AltLabels = null;
		}

		public override object __getDeepCopy(IGlobalContext GlobalContext)
		{
			TableRowHeader copy = new TableRowHeader(GlobalContext);
			copy.__MOVE(this, GlobalContext);
			return copy;
		}

		public override void __MOVE(object obj, IGlobalContext GlobalContext)
		{
			TableRowHeader source = (TableRowHeader)obj;
			// Base-class fields are copied here too; structured members are deep-copied through
			// __getDeepCopy.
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
			Layout = (ElementLookStruct)source.Layout.__getDeepCopy(GlobalContext);
			StartNumber = source.StartNumber;
			Column = source.Column;
			ItemTemplate = (VisuFbElemButton)source.ItemTemplate.__getDeepCopy(GlobalContext);
			ItemBinding = (VectorTransform)source.ItemBinding.__getDeepCopy(GlobalContext);
			// Moves the text into this instance's own LabelText, which its constructor created.
			LabelText.__MOVE(source.LabelText);
			// The three arrays are assigned by reference, so the copy and the source share the
			// same button and label objects.
			Items = source.Items;
			ItemCount = source.ItemCount;
			Capacity = source.Capacity;
			Labels = source.Labels;
			AltLabels = source.AltLabels;
		}

		public override bool ResetState(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext)
		{
			__init(GlobalContext);
			return false;
		}

		public override VisuRectangle GetClipRegion(IGlobalContext GlobalContext)
		{
			__GlobalContext ctx = (__GlobalContext)GlobalContext;
			VisuRectangle clip = new VisuRectangle(GlobalContext);
			bool hasClip = ClientData.GlobalData.DrawingContext.ClipToRegion(clip, GlobalContext);
			// The region is the bounds of Area, cut down to the drawing context's clip only when
			// ClipToRegion reports one; a deep copy is returned.
			VisuRectangle region = ctx.Visuelembase.ComputeQuadBounds(ClientData.GlobalData.DrawingContext.CloneShape(Area, GlobalContext), GlobalContext);
			if (hasClip)
			{
				region = ctx.Visuelembase.IntersectRectangles(region, clip, GlobalContext);
			}
			return (VisuRectangle)region.__getDeepCopy(GlobalContext);
		}

		public override bool UpdateCell(ElementStateArrayStruct cellState, short row, short firstRow, IGlobalContext GlobalContext)
		{
			__GlobalContext ctx = (__GlobalContext)GlobalContext;
			cellState = (ElementStateArrayStruct)cellState.__getDeepCopy(GlobalContext);
			bool result = false;
			short index = 0;
			// Row cells are updated only when Visible is set, Items exists, and the label array for
			// the active mode exists: AltLabels while Clients.IsLoaded is set, Labels otherwise.
			if (Visible && Items != ctx.Visuelembase.Elements.Null && (Labels != ctx.Visuelembase.Elements.Null && !ctx.Visuelembase.Clients.IsLoaded || AltLabels != ctx.Visuelembase.Elements.Null && ctx.Visuelembase.Clients.IsLoaded))
			{
				// Nothing checks this index against ItemCount here, so row must lie from firstRow
				// to firstRow + ItemCount - 1; for example, row 7 with firstRow 5 uses Items[2].
				index = (short)(row - firstRow);
				// The cell's LeftIndex point gives Left and Top; for example, with that point at
				// (10,20), RightIndex.X 60 and BottomIndex.Y 35, the button is 50 wide and 15
				// high.
				Items[index].BaseValues.Left = cellState.Entries[(int)ctx.Visuelembase.Elements.LeftIndex].X;
				Items[index].BaseValues.Top = cellState.Entries[(int)ctx.Visuelembase.Elements.LeftIndex].Y;
				Items[index].BaseValues.Width = (short)(cellState.Entries[(int)ctx.Visuelembase.Elements.RightIndex].X - cellState.Entries[(int)ctx.Visuelembase.Elements.LeftIndex].X);
				Items[index].BaseValues.Height = (short)(cellState.Entries[(int)ctx.Visuelembase.Elements.BottomIndex].Y - cellState.Entries[(int)ctx.Visuelembase.Elements.LeftIndex].Y);
				Items[index].DisplayInfo = TextProperties;
				Items[index].SetEnabled(false, GlobalContext);
				if (IsButton)
				{
					// Row parity picks the colour: even rows use Usage and odd rows use Visibility. Paint
					// numbers its loop from 1, so it pairs them the other way round.
					if (row % 2 == 0)
					{
						Items[index].SetRenderValue(Usage, GlobalContext);
					}
					else
					{
						Items[index].SetRenderValue(Visibility, GlobalContext);
					}
				}
				if (ctx.Visuelembase.Clients.IsLoaded)
				{
					// For example, StartNumber 1 and row 4 give the label "5".
					AltLabels[index].__MOVE(__ConversionFunctions.INT_TO_STRING((short)(StartNumber + row)));
					Items[index].TextBuffers.Buffer = AltLabels[index].value;
				}
				else
				{
					Labels[index].__MOVE(__ConversionFunctions.INT_TO_STRING((short)(StartNumber + row)));
					Items[index].TextBuffers.Buffer = Labels[index].value;
				}
				// Update runs after position, text properties, colour and text are set, so it sees
				// this row's values.
				Items[index].Update(GlobalContext);
			}
			// The result stays false on every path.
			return result;
		}

		public override bool PaintCell(short row, short firstRow, long paintHandle, IGlobalContext GlobalContext)
		{
			__GlobalContext ctx = (__GlobalContext)GlobalContext;
			// Only rows whose index falls from 0 to ItemCount - 1 are painted, and only when Items
			// exists; other rows are skipped.
			short index = (short)(row - firstRow);
			if (index < ItemCount && index >= 0 && Items != ctx.Visuelembase.Elements.Null)
			{
				Items[index].Paint(paintHandle, GlobalContext);
			}
			return false;
		}

		public override bool Paint(long paintHandle, IGlobalContext GlobalContext)
		{
			__GlobalContext ctx = (__GlobalContext)GlobalContext;
			bool result = false;
			// When Enabled is set, painting is left to the base control; otherwise each number is
			// drawn here through the shared ItemTemplate.
			if (Enabled)
			{
				base.Paint(paintHandle, GlobalContext);
			}
			else
			{
				// Works on a copy, so Area keeps its original edges, which the clamp inside the
				// loop compares against.
				ElementStateArrayStruct area = (ElementStateArrayStruct)Area.__getDeepCopy(GlobalContext);
				// The area starts with zero height, with its top and bottom edges at the same y,
				// and the loop then steps it down by LineHeight per row.
				area.Entries[(int)ctx.Visuelembase.Elements.RightIndex].Y = area.Entries[(int)ctx.Visuelembase.Elements.LeftIndex].Y;
				if (HasHeader)
				{
					// With a header, the row cells start one LineHeight further down, below the
					// header.
					area.Entries[(int)ctx.Visuelembase.Elements.LeftIndex].Y = (short)(area.Entries[(int)ctx.Visuelembase.Elements.LeftIndex].Y + LineHeight);
					area.Entries[(int)ctx.Visuelembase.Elements.RightIndex].Y = (short)(area.Entries[(int)ctx.Visuelembase.Elements.RightIndex].Y + LineHeight);
				}
				else
				{
					// Without HasHeader the first cell starts one pixel above the element's top edge.
					area.Entries[(int)ctx.Visuelembase.Elements.LeftIndex].Y = (short)(area.Entries[(int)ctx.Visuelembase.Elements.LeftIndex].Y - 1);
					area.Entries[(int)ctx.Visuelembase.Elements.RightIndex].Y = area.Entries[(int)ctx.Visuelembase.Elements.LeftIndex].Y;
				}
				// The header is painted only when there is at least one row.
				if (HasHeader && 0 < ItemCount)
				{
					Header.Paint(paintHandle, GlobalContext);
				}
				for (short row = 1; row <= ItemCount; row++)
				{
					// For example, with Area's top at 100, LineHeight 20 and no header, both edges
					// start at 99; the first row's bottom becomes 119.
					area.Entries[(int)ctx.Visuelembase.Elements.BottomIndex].Y = (short)(area.Entries[(int)ctx.Visuelembase.Elements.LeftIndex].Y + LineHeight);
					area.Entries[(int)ctx.Visuelembase.Elements.TopIndex].Y = (short)(area.Entries[(int)ctx.Visuelembase.Elements.RightIndex].Y + LineHeight);
					// The bottom is clamped to one pixel below Area's bottom. For example, with
					// Area's bottom at 150, the third row, starting at 139, would reach 159 and is
					// cut to 151, leaving it 12 high.
					if (area.Entries[(int)ctx.Visuelembase.Elements.BottomIndex].Y > Area.Entries[(int)ctx.Visuelembase.Elements.BottomIndex].Y + 1)
					{
						area.Entries[(int)ctx.Visuelembase.Elements.BottomIndex].Y = (short)(Area.Entries[(int)ctx.Visuelembase.Elements.BottomIndex].Y + 1);
						area.Entries[(int)ctx.Visuelembase.Elements.TopIndex].Y = (short)(Area.Entries[(int)ctx.Visuelembase.Elements.BottomIndex].Y + 1);
					}
					// The row here counts from 1, so 1 is subtracted to keep the numbering in step
					// with UpdateCell.
					LabelText.__MOVE(__ConversionFunctions.INT_TO_STRING((short)(StartNumber + row - 1)));
					ItemTemplate.TextBuffers.Buffer = LabelText.value;
					// The template is placed at 0,0. Its row position comes from ItemBinding,
					// which reaches it through the MoveAnimation that Initialize sets.
					ItemTemplate.BaseValues.Left = 0;
					ItemTemplate.BaseValues.Top = 0;
					ItemTemplate.BaseValues.Width = (short)(area.Entries[(int)ctx.Visuelembase.Elements.RightIndex].X - area.Entries[(int)ctx.Visuelembase.Elements.LeftIndex].X);
					ItemTemplate.BaseValues.Height = (short)(area.Entries[(int)ctx.Visuelembase.Elements.BottomIndex].Y - area.Entries[(int)ctx.Visuelembase.Elements.LeftIndex].Y);
					ItemBinding.Transform.Handle.X = area.Entries[(int)ctx.Visuelembase.Elements.LeftIndex].X;
					ItemBinding.Transform.Handle.Y = area.Entries[(int)ctx.Visuelembase.Elements.LeftIndex].Y;
					if (IsButton)
					{
						if (row % 2 == 0)
						{
							// The mask keeps only the low 32 bits of the colour value.
							ItemTemplate.Colors.MaskLow = Visibility & 0xFFFFFFFFL;
						}
						else
						{
							ItemTemplate.Colors.MaskLow = Usage & 0xFFFFFFFFL;
						}
					}
					// Update must precede Paint so the template draws with this row's text, size
					// and colour.
					ItemTemplate.Update(GlobalContext);
					ItemTemplate.Paint(paintHandle, GlobalContext);
					// Moves both edges down one LineHeight, ready for the next row.
					area.Entries[(int)ctx.Visuelembase.Elements.LeftIndex].Y = (short)(area.Entries[(int)ctx.Visuelembase.Elements.LeftIndex].Y + LineHeight);
					area.Entries[(int)ctx.Visuelembase.Elements.RightIndex].Y = (short)(area.Entries[(int)ctx.Visuelembase.Elements.RightIndex].Y + LineHeight);
				}
			}
			return result;
		}

		public virtual bool SetColumn(short column, IGlobalContext GlobalContext)
		{
			Column = column;
			return false;
		}

		public virtual bool SetStartNumber(short startNumber, IGlobalContext GlobalContext)
		{
			StartNumber = startNumber;
			return false;
		}

		public override void UpdateState(IGlobalContext GlobalContext)
		{
		}

		public override short GetState(IGlobalContext GlobalContext)
		{
			return Column;
		}

		public override bool Initialize(IVisualisationIEC visualisation, long fillColor, long alternateFillColor, long frameColor, long customValue, bool useAlternate, IGlobalContext GlobalContext)
		{
			__GlobalContext ctx = (__GlobalContext)GlobalContext;
			bool result = false;
			// The base class is initialised first; then the template gets the alternate or normal
			// fill colour, chosen by useAlternate.
			base.Initialize(visualisation, fillColor, alternateFillColor, frameColor, customValue, useAlternate, GlobalContext);
			if (useAlternate)
			{
				ItemTemplate.Colors.MaskLow = alternateFillColor & 0xFFFFFFFFL;
			}
			else
			{
				ItemTemplate.Colors.MaskLow = fillColor & 0xFFFFFFFFL;
			}
			ItemTemplate.Initialize(visualisation, GlobalContext);
			ItemTemplate.SetEnabled(false, GlobalContext);
			ItemTemplate.SetCustomValue(customValue, GlobalContext);
			ItemTemplate.MoveAnimation = ItemBinding;
			if (Items != ctx.Visuelembase.Elements.Null)
			{
				// With ItemCount 0, the loop runs no passes. With useAlternate set, items only get
				// the custom value and keep their fill colour; otherwise they get fillColor.
				for (short index = 0; index <= ItemCount - 1; index++)
				{
					if (useAlternate)
					{
						Items[index].SetCustomValue(customValue, GlobalContext);
					}
					else
					{
						Items[index].Colors.MaskLow = fillColor & 0xFFFFFFFFL;
					}
					Items[index].Initialize(visualisation, GlobalContext);
				}
			}
			return result;
		}

		public override bool IsFocused(IGlobalContext GlobalContext)
		{
			// Always reports focus.
			return true;
		}

		public override short GetTabIndex(IGlobalContext GlobalContext)
		{
			// Returns TextProperties.FontStyle as the tab index.
			return TextProperties.FontStyle;
		}

		public override bool SetClientData(ClientData2 clientData, IGlobalContext GlobalContext)
		{
			__GlobalContext ctx = (__GlobalContext)GlobalContext;
			// Client data goes to the base, the template and the first ItemCount items, when Items
			// exists.
			base.SetClientData(clientData, GlobalContext);
			ItemTemplate.SetClientData(clientData, GlobalContext);
			if (Items != ctx.Visuelembase.Elements.Null)
			{
				for (short index = 0; index <= ItemCount - 1; index++)
				{
					Items[index].SetClientData(clientData, GlobalContext);
				}
			}
			return false;
		}

		public override short GetZOrder(IGlobalContext GlobalContext)
		{
			// Returns Capacity as the z-order.
			return Capacity;
		}

		public override bool ReleaseState(bool inCopyCode, IGlobalContext GlobalContext)
		{
			// Nothing is released; always returns false.
			return false;
		}

		public override char[] GetCaption(IGlobalContext GlobalContext)
		{
			return Caption;
		}
	};
}//end namespace visuelemswincontrols
