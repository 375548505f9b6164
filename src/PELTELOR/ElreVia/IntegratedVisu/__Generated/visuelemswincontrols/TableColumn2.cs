/*
 * Represents one column of a table control: formatting, bitmap and template settings plus an array
 * of cell elements that it lays out, paints, checksums and clips. Fields are written and read by
 * case-insensitive string keys through SetValueGeneric and GetValueGeneric. Initialize and
 * SetClientData pass the visualisation and client data down to cells 0..CellCount-1. UpdateCell
 * positions and styles one cell from a row rectangle and PaintCell paints it, both mapping a row
 * to the cell index row - firstRow. Paint draws the whole column, through the base class when
 * Enabled and otherwise as stacked stripes; __getDeepCopy builds a default instance that __MOVE
 * overwrites.
 */
using PELTELOR.ElreVia.ConvertedIECCode;
using System;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;
using System.Runtime.CompilerServices;
using System.Linq;
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols
{
    public class TableColumn2 : VisuWinControl, IGenericSetterProvider, IGenericGetterProvider
    {
        public visuelembase.ElementTextsStruct TextState;
        public __IecString HeaderText;
        public __IecString BitmapText;
        public visuelembase.ElementStateD CellBorder;
        public __IecString ValueText;
        public __IecString ValueFormat;
        public __IecString AltValueFormat;
        /// <summary>
        /// Receives the column title, taking the char buffer from key title.pstcolumntitle and the
        /// text from title.stextid.
        /// </summary>
        public StateBlock TitleData;
        public __IecString ColumnVariable;
        public short ColumnWidth;
        public Boolean IsBitmapColumn;
        /// <summary>
        /// Settings for bitmap columns. Priority holds the draw mode set by key
        /// bitmapconfiguration.drawmode, and a value of 1 centres the image in PaintCell.
        /// IsCaptured is the transparency switch that adds FlagBit5. Tag is the transparent colour
        /// passed to DrawStringInternal.
        /// </summary>
        public ElementState BitmapConfig;
        public Boolean Editable;
        public Boolean Selected;
        public short TextAlignment;
        public Boolean UseTemplate;
        public visuelems.VisualElement Template;
        public short RowCount;
        public short ColumnType;
        /// <summary>
        /// Cell elements for the rows; null after __init and supplied through key m_arrcells. Code
        /// here indexes it up to CellCount - 1, so the array must hold at least CellCount entries.
        /// </summary>
        public visuelems.VisualElement[] Cells;
        public short CellCount;
        /// <summary>
        /// Per-cell text variable bindings that use the same index as Cells; UpdateCell casts each
        /// entry to TextVariableBinding and installs it as that cell's textLookup.
        /// </summary>
        public visuelembase.TimeValue[] TextVars;
        public short ArrayIndex;
        public TableColumn2(IGlobalContext GlobalContext):base(GlobalContext) {
            __GlobalContext g = (__GlobalContext) GlobalContext;
            ResetState(false, false, GlobalContext);
        }
        /// <summary>
        /// Restores every column field to its default after the base class restores its own. It
        /// runs from ResetState on each construction, which __getDeepCopy relies on before __MOVE
        /// overwrites the values.
        /// </summary>
        public override void __init(IGlobalContext GlobalContext) {
            base.__init(GlobalContext);
            __GlobalContext g = (__GlobalContext) GlobalContext;
            TextState = new visuelembase.ElementTextsStruct(GlobalContext);
            HeaderText = new __IecString(2, @"");
            BitmapText = new __IecString(2, @"");
            CellBorder = new visuelembase.ElementStateD(GlobalContext);
            ValueText = new __IecString(1, new string(new char[] {'\u0000',
                '\u0000'}));
            ValueFormat = new __IecString(2, @"%s");
            AltValueFormat = new __IecString(2, @"%s");
            TitleData = new StateBlock(GlobalContext);
            ColumnVariable = new __IecString();
            // Default width of 20, which GetState reports until key width changes it.
            ColumnWidth = 20;
            IsBitmapColumn = false;
            BitmapConfig = new ElementState(GlobalContext);
            Editable = false;
            Selected = false;
            TextAlignment = 1;
            UseTemplate = false;
            Template = new visuelems.VisualElement(GlobalContext);
            RowCount = 0;
            ColumnType = 0;
            Cells = null;
            CellCount = 0;
            TextVars = null;
            ArrayIndex = 0;
        }
        public override object __getDeepCopy(IGlobalContext GlobalContext) {
            __GlobalContext g = (__GlobalContext) GlobalContext;
            TableColumn2 i = new TableColumn2(GlobalContext);
            i.__MOVE(this, GlobalContext);
            return i;
        }
        /// <summary>
        /// Copies every inherited and own field from another TableColumn2. Nested structures are
        /// duplicated with __getDeepCopy, and strings are moved into this object's existing
        /// __IecString instances. The Cells and TextVars arrays and Visualisation are shared with
        /// the source, so a change to a cell made through the copy also shows in the original.
        /// </summary>
        public override void __MOVE(object obj, IGlobalContext GlobalContext) {
            TableColumn2 g = (TableColumn2) obj;
            LineHeight = g.LineHeight;
            Area = (visuelembase.ElementStateArrayStruct) g.Area.__getDeepCopy(GlobalContext);
            HasHeader = g.HasHeader;
            HasBorder = g.HasBorder;
            BottomLimit = g.BottomLimit;
            Colors = (visuelembase.ColorsStruct) g.Colors.__getDeepCopy(GlobalContext);
            Header = (visuelems.VisuFbElemButton) g.Header.__getDeepCopy(GlobalContext);
            HeaderTransform = (visuelembase.VectorTransform) g.HeaderTransform.__getDeepCopy(GlobalContext);
            HeaderSize = (visuelembase.LineGeometry) g.HeaderSize.__getDeepCopy(GlobalContext);
            Visualisation = g.Visualisation;
            ClientData = g.ClientData;
            Visible = g.Visible;
            Look = (visuelembase.ElementLookStruct) g.Look.__getDeepCopy(GlobalContext);
            TextProperties = (visuelembase.VisuTextProperties) g.TextProperties.__getDeepCopy(GlobalContext);
            RenderColors = (visuelembase.ColorsStruct) g.RenderColors.__getDeepCopy(GlobalContext);
            FirstVisibleIndex = g.FirstVisibleIndex;
            VisibleCount = g.VisibleCount;
            Caption = g.Caption;
            Enabled = g.Enabled;
            Anchor = g.Anchor;
            LeftOffset = g.LeftOffset;
            Usage = g.Usage;
            Visibility = g.Visibility;
            Description = g.Description;
            IsButton = g.IsButton;
            DefaultTextProperties = (visuelembase.VisuTextProperties) g.DefaultTextProperties.__getDeepCopy(GlobalContext);
            Tag = g.Tag;
            TextState = (visuelembase.ElementTextsStruct) g.TextState.__getDeepCopy(GlobalContext);
            HeaderText.__MOVE(g.HeaderText);
            BitmapText.__MOVE(g.BitmapText);
            CellBorder = (visuelembase.ElementStateD) g.CellBorder.__getDeepCopy(GlobalContext);
            ValueText.__MOVE(g.ValueText);
            ValueFormat.__MOVE(g.ValueFormat);
            AltValueFormat.__MOVE(g.AltValueFormat);
            TitleData = (StateBlock) g.TitleData.__getDeepCopy(GlobalContext);
            ColumnVariable.__MOVE(g.ColumnVariable);
            ColumnWidth = g.ColumnWidth;
            IsBitmapColumn = g.IsBitmapColumn;
            BitmapConfig = (ElementState) g.BitmapConfig.__getDeepCopy(GlobalContext);
            Editable = g.Editable;
            Selected = g.Selected;
            TextAlignment = g.TextAlignment;
            UseTemplate = g.UseTemplate;
            Template = (visuelems.VisualElement) g.Template.__getDeepCopy(GlobalContext);
            RowCount = g.RowCount;
            ColumnType = g.ColumnType;
            Cells = g.Cells;
            CellCount = g.CellCount;
            TextVars = g.TextVars;
            ArrayIndex = g.ArrayIndex;
        }
        /// <summary>
        /// Sets one field by name. The key is lower-cased with ToLowerInvariant, so Width and width
        /// match, and unknown keys are ignored silently. Numeric fields go through Convert, so key
        /// width with the string 30 sets ColumnWidth to 30, while Boolean, template and array
        /// fields need a value of exactly that type. A failing cast or conversion, such as 40000
        /// for an Int16 field or a null key, is caught and logged to the console with its stack
        /// trace, and the field is left unchanged.
        /// </summary>
        public void SetValueGeneric(String key, Object value) {
            try {
                String keyl = key.ToLowerInvariant();
                // Several keys map onto fields with other names: the title.* keys feed TitleData,
                // the bitmapconfiguration.* keys feed BitmapConfig, and m_ilineoffset writes the
                // inherited Tag.
                if (keyl.Equals(@"title.pstcolumntitle")) TitleData.Buffer = (char[]) value;
                else if (keyl.Equals(@"title.stextid")) TitleData.Text = new __IecString((String)value);
                else if (keyl.Equals(@"m_scolumnvariable")) ColumnVariable = new __IecString((String)value);
                else if (keyl.Equals(@"width")) ColumnWidth = Convert.ToInt16(value);
                else if (keyl.Equals(@"m_bbitmapcolumn")) IsBitmapColumn = (Boolean) value;
                else if (keyl.Equals(@"bitmapconfiguration.drawmode")) BitmapConfig.Priority = Convert.ToInt16(value);
                else if (keyl.Equals(@"bitmapconfiguration.m_btransparent")) BitmapConfig.IsCaptured = (Boolean) value;
                else if (keyl.Equals(@"bitmapconfiguration.m_dwtransparentcolor")) BitmapConfig.Tag = Convert.ToInt64(value);
                else if (keyl.Equals(@"editable")) Editable = (Boolean) value;
                else if (keyl.Equals(@"selected")) Selected = (Boolean) value;
                else if (keyl.Equals(@"textalignment")) TextAlignment = Convert.ToInt16(value);
                else if (keyl.Equals(@"usetemplate")) UseTemplate = (Boolean) value;
                else if (keyl.Equals(@"template")) Template = (visuelems.VisualElement) value;
                else if (keyl.Equals(@"rowcount")) RowCount = Convert.ToInt16(value);
                else if (keyl.Equals(@"columntype")) ColumnType = Convert.ToInt16(value);
                else if (keyl.Equals(@"m_arrcells")) Cells = (visuelems.VisualElement[]) value;
                else if (keyl.Equals(@"m_icountcells")) CellCount = Convert.ToInt16(value);
                else if (keyl.Equals(@"m_arrvisufbanalyzetextvars")) TextVars = (visuelembase.TimeValue[]) value;
                else if (keyl.Equals(@"m_iarrayindex")) ArrayIndex = Convert.ToInt16(value);
                else if (keyl.Equals(@"m_ilineoffset")) Tag = Convert.ToInt64(value);
            } catch (Exception e) {
                Console.WriteLine("Invalid assignment: key = " + key + ", value = " + value);
                Console.WriteLine(e.StackTrace);
            }
        }
        /// <summary>
        /// Reads one field by the same case-insensitive keys as SetValueGeneric and returns null
        /// for an unknown key; value fields come back boxed. There is no try block here, so a null
        /// key throws NullReferenceException to the caller. String fields come back as the
        /// __IecString object, whereas the setter takes a plain String.
        /// </summary>
        public Object GetValueGeneric(String key) {
            Object rtVal = default(Object);
            String keyl = key.ToLowerInvariant();
            if (keyl.Equals(@"title.pstcolumntitle")) rtVal = TitleData.Buffer;
            else if (keyl.Equals(@"title.stextid")) rtVal = TitleData.Text;
            else if (keyl.Equals(@"m_scolumnvariable")) rtVal = ColumnVariable;
            else if (keyl.Equals(@"width")) rtVal = ColumnWidth;
            else if (keyl.Equals(@"m_bbitmapcolumn")) rtVal = IsBitmapColumn;
            else if (keyl.Equals(@"bitmapconfiguration.drawmode")) rtVal = BitmapConfig.Priority;
            else if (keyl.Equals(@"bitmapconfiguration.m_btransparent")) rtVal = BitmapConfig.IsCaptured;
            else if (keyl.Equals(@"bitmapconfiguration.m_dwtransparentcolor")) rtVal = BitmapConfig.Tag;
            else if (keyl.Equals(@"editable")) rtVal = Editable;
            else if (keyl.Equals(@"selected")) rtVal = Selected;
            else if (keyl.Equals(@"textalignment")) rtVal = TextAlignment;
            else if (keyl.Equals(@"usetemplate")) rtVal = UseTemplate;
            else if (keyl.Equals(@"template")) rtVal = Template;
            else if (keyl.Equals(@"rowcount")) rtVal = RowCount;
            else if (keyl.Equals(@"columntype")) rtVal = ColumnType;
            else if (keyl.Equals(@"m_arrcells")) rtVal = Cells;
            else if (keyl.Equals(@"m_icountcells")) rtVal = CellCount;
            else if (keyl.Equals(@"m_arrvisufbanalyzetextvars")) rtVal = TextVars;
            else if (keyl.Equals(@"m_iarrayindex")) rtVal = ArrayIndex;
            else if (keyl.Equals(@"m_ilineoffset")) rtVal = Tag;
            return rtVal;
        }
        /// <summary>
        /// Re-runs __init, so all defaults are restored, and always returns false; initRetains and
        /// inCopyCode are not consulted.
        /// </summary>
        override public Boolean ResetState(Boolean initRetains, Boolean inCopyCode, IGlobalContext GlobalContext) {
            __init(GlobalContext);
            Boolean ResetState = false;
            return ResetState;
        }
        /// <summary>
        /// Computes the box the column may paint into: the bounds of a clone of Area, enlarged by
        /// the first cell's metrics.Style when cells exist. The box is then cut down to the drawing
        /// context's clip rectangle if ClipToRegion reports one. Inflating happens before the
        /// intersection, so the result stays within the clip. The caller receives a deep copy
        /// rather than the working rectangle.
        /// </summary>
        override public cmpvisuhandler.VisuRectangle GetClipRegion(IGlobalContext GlobalContext) {
            __GlobalContext g = (__GlobalContext) GlobalContext;
            cmpvisuhandler.VisuRectangle GetClipRegion = new cmpvisuhandler.VisuRectangle(GlobalContext);
            cmpvisuhandler.VisuRectangle rect = new cmpvisuhandler.VisuRectangle(GlobalContext);
            cmpvisuhandler.VisuRectangle clipRect = new cmpvisuhandler.VisuRectangle(GlobalContext);
            Boolean hasClip = (Boolean)false;
            if (ClientData.GlobalData.DrawingContext.ClipToRegion(clipRect, GlobalContext)) {
                hasClip = (Boolean)true;
            }
            rect = g.Visuelembase.ComputeQuadBounds(ClientData.GlobalData.DrawingContext.CloneShape(Area, GlobalContext), GlobalContext);
            if (Cells != g.Visuelembase.Elements.Null && CellCount > 0) {
                g.Visuelembase.InflateBox(rect, Cells[0].metrics.Style, GlobalContext);
            }
            if ((Boolean)hasClip) {
                rect = g.Visuelembase.IntersectRectangles(rect, clipRect, GlobalContext);
            }
            GetClipRegion = (cmpvisuhandler.VisuRectangle) rect.__getDeepCopy(GlobalContext);
            return GetClipRegion;
        }
        /// <summary>
        /// Returns a checksum for one cell, or 0 when cellIndex is outside 0..CellCount-1, for
        /// example -1, or 5 when CellCount is 5. The checksum of the cell's text lookup is folded
        /// in first when a lookup is attached, then the cell's own checksum. Each step is masked to
        /// the low 32 bits with &amp; 0xFFFFFFFF.
        /// </summary>
        override public Int64 ComputeChecksum(Int16 cellIndex, IGlobalContext GlobalContext) {
            __GlobalContext g = (__GlobalContext) GlobalContext;
            Int64 ComputeChecksum = 0;
            if ((cellIndex >= 0 && cellIndex < CellCount)) {
                if (Cells != g.Visuelembase.Elements.Null && Cells[cellIndex].textLookup != g.Visuelembase.Elements.Null) {
                    ComputeChecksum = g.Visuelembase.VisuFctAddChecksum(ComputeChecksum, Cells[cellIndex].textLookup.GetChecksum(GlobalContext), GlobalContext) & 0xFFFFFFFF;
                }
                ComputeChecksum = g.Visuelembase.VisuFctAddChecksum(ComputeChecksum, Cells[cellIndex].ComputeChecksum(GlobalContext), GlobalContext) & 0xFFFFFFFF;
            }
            return ComputeChecksum;
        }
        /// <summary>
        /// Returns the cell's surrounding rectangle. An out-of-range index yields a freshly
        /// constructed default rectangle, so callers get an object either way.
        /// </summary>
        override public cmpvisuhandler.VisuRectangle GetCellBounds(Int16 cellIndex, IGlobalContext GlobalContext) {
            cmpvisuhandler.VisuRectangle GetCellBounds = new cmpvisuhandler.VisuRectangle(GlobalContext);
            if ((cellIndex >= 0 && cellIndex < CellCount)) {
                GetCellBounds = (cmpvisuhandler.VisuRectangle) Cells[cellIndex].GetSurroundingRect(GlobalContext);
            }
            return GetCellBounds;
        }
        /// <summary>
        /// Paints the cell for a row and, for bitmap columns, the cell's image text on top of it.
        /// The cell index is row - firstRow, so row 12 with firstRow 10 paints cell 2. Only the
        /// upper bound is checked, so callers pass row &gt;= firstRow. Always returns false.
        /// </summary>
        override public Boolean PaintCell(Int16 row, Int16 firstRow, Int64 paintFlags, IGlobalContext GlobalContext) {
            __GlobalContext g = (__GlobalContext) GlobalContext;
            Boolean PaintCell = (Boolean)false;
            Int16 cellIndex = default(Int16);
            // drawFlags starts at FlagBit4. Bitmap settings below add FlagBit5 for transparency,
            // then FlagBit0 or FlagBit1 depending on the draw mode.
            Int64 drawFlags = g.Visuelembase.Elements.FlagBit4;
            visuelembase.LookStruct look = new visuelembase.LookStruct(GlobalContext);
            visuelembase.ElementStateArrayStruct imageRect = new visuelembase.ElementStateArrayStruct(GlobalContext);
            Int16 center = default(Int16);
            Int16 limit = default(Int16);
            Char[] imageName = null;
            Int64 imageFlags = default(Int64);
            visuelembase.ElementTextsStruct texts = new visuelembase.ElementTextsStruct(GlobalContext);
            __IecString defaultFormat = new __IecString(2, @"%s");
            __IecString textFormat = new __IecString(2, @"%s");
            cellIndex = (Int16)(row - firstRow);
            // Bitmap columns prepare the image-name buffer (the scratch chars from Clients), the
            // image flags and the look before the cell is painted, so these values are ready to
            // load into the text lookup below.
            if (IsBitmapColumn) {
                imageName = g.Visuelembase.Clients.ScratchChars;
                imageFlags = (g.Visuelembase.Elements.DefaultDelay) & 0xFFFFFFFF;
                look.Color = 5;
                if (BitmapConfig.IsCaptured) {
                    drawFlags = (drawFlags | g.Visuelembase.Elements.FlagBit5) & 0xFFFFFFFF;
                }
            }
            // The cell is painted before the image text is drawn, so the text lands on top of the
            // cell.
            if ((Boolean)(cellIndex < CellCount && Cells != g.Visuelembase.Elements.Null)) {
                Cells[cellIndex].Paint(paintFlags, GlobalContext);
                if (IsBitmapColumn && Cells[cellIndex].textLookup != g.Visuelembase.Elements.Null) {
                    // Works on a deep copy of the cell region inset by 1, 1, 0, 0, so the cell's
                    // own region is left unchanged.
                    imageRect = (visuelembase.ElementStateArrayStruct) Cells[cellIndex].region.__getDeepCopy(GlobalContext);
                    g.Visuelembase.InsetPoints(imageRect, 1, 1, 0, 0, GlobalContext);
                    // Draw mode 1 narrows the image box to LineHeight width around its horizontal
                    // centre, never past the original edges. With left 10, right 110 and
                    // LineHeight 20, center is 60, the new left is max(50, 10) = 50 and the new
                    // right is min(70, 110) = 70. Any other mode keeps the full box and adds
                    // FlagBit1.
                    if (BitmapConfig.Priority == 1) {
                        center = (Int16)((imageRect.Entries[g.Visuelembase.Elements.LeftIndex].X) + ((imageRect.Entries[g.Visuelembase.Elements.RightIndex].X - imageRect.Entries[g.Visuelembase.Elements.LeftIndex].X) / 2));
                        limit = System.Math.Max((Int16)(center - LineHeight / 2), imageRect.Entries[g.Visuelembase.Elements.LeftIndex].X);
                        // The left limit goes into both the LeftIndex and BottomIndex entries and
                        // the right limit into RightIndex and TopIndex, so both points on each
                        // side move together.
                        imageRect.Entries[g.Visuelembase.Elements.LeftIndex].X = limit;
                        imageRect.Entries[g.Visuelembase.Elements.BottomIndex].X = limit;
                        limit = System.Math.Min((Int16)(center + LineHeight / 2), imageRect.Entries[g.Visuelembase.Elements.RightIndex].X);
                        imageRect.Entries[g.Visuelembase.Elements.RightIndex].X = limit;
                        imageRect.Entries[g.Visuelembase.Elements.TopIndex].X = limit;
                        drawFlags = (drawFlags | g.Visuelembase.Elements.FlagBit0) & 0xFFFFFFFF;
                    } else {
                        drawFlags = (drawFlags | g.Visuelembase.Elements.FlagBit1) & 0xFFFFFFFF;
                    }
                    // The lookup is loaded with the format text, image name and flags, refreshed,
                    // and read back. Drawing therefore uses whatever Refresh left in texts,
                    // imageName and imageFlags.
                    texts.Text = textFormat.value;
                    Cells[cellIndex].textLookup.Buffer = texts;
                    Cells[cellIndex].textLookup.Text = imageName;
                    Cells[cellIndex].textLookup.Extra = imageFlags;
                    Cells[cellIndex].textLookup.Refresh(GlobalContext);
                    imageName = Cells[cellIndex].textLookup.Text;
                    imageFlags = Cells[cellIndex].textLookup.Extra;
                    texts = (visuelembase.ElementTextsStruct) Cells[cellIndex].textLookup.Buffer.__getDeepCopy(GlobalContext);
                    imageName = Cells[cellIndex].textLookup.Text;
                    imageFlags = Cells[cellIndex].textLookup.Extra;
                    // Draws the resolved text in the image box, using the visualisation's
                    // namespace and BitmapConfig.Tag as the transparent colour.
                    ClientData.GlobalData.DrawingContext.DrawStringInternal(new __IecString(Visualisation.GetNamespace(GlobalContext)), new __IecString(texts.Text), imageRect, drawFlags, look, 0, BitmapConfig.Tag, (Boolean)true, ClientData, ClientData.PaintBuffer, GlobalContext);
                }
            }
            return PaintCell;
        }
        /// <summary>
        /// When Enabled, the base class paints the column. Otherwise, if Visible, the column is
        /// drawn as CellCount stacked stripes of height LineHeight inside Area, without cell
        /// content. Always returns false.
        /// </summary>
        override public Boolean Paint(Int64 paintFlags, IGlobalContext GlobalContext) {
            __GlobalContext g = (__GlobalContext) GlobalContext;
            Boolean Paint = (Boolean)false;
            Int16 row = default(Int16);
            visuelembase.ElementLookStruct look = new visuelembase.ElementLookStruct(GlobalContext);
            visuelembase.ColorsStruct colors = new visuelembase.ColorsStruct(GlobalContext);
            visuelembase.ElementStateArrayStruct rowRect = new visuelembase.ElementStateArrayStruct(GlobalContext);
            if (Enabled) {
                base.Paint(paintFlags, GlobalContext);
            } else {
                if (Visible) {
                    // rowRect starts as a copy of Area, so Area itself is not modified. Its
                    // LeftIndex and RightIndex entries form the stripe's upper edge, and its
                    // BottomIndex and TopIndex entries form the lower edge.
                    rowRect = (visuelembase.ElementStateArrayStruct) Area.__getDeepCopy(GlobalContext);
                    row = 1;
                    // Rows run from 1 to CellCount, so a CellCount of 0 draws nothing. With Area
                    // from y 0 to 50 and LineHeight 20, three rows cover 0-20, 20-40 and 40-50,
                    // because a lower edge past Area's bottom is clamped to it.
                    while (!(row > CellCount)){
                        rowRect.Entries[g.Visuelembase.Elements.BottomIndex].Y = (Int16)(((Int16)((rowRect.Entries[g.Visuelembase.Elements.LeftIndex].Y) + LineHeight)));
                        rowRect.Entries[g.Visuelembase.Elements.TopIndex].Y = (Int16)(((Int16)((rowRect.Entries[g.Visuelembase.Elements.RightIndex].Y) + LineHeight)));
                        if (rowRect.Entries[g.Visuelembase.Elements.BottomIndex].Y > Area.Entries[g.Visuelembase.Elements.BottomIndex].Y) {
                            rowRect.Entries[g.Visuelembase.Elements.BottomIndex].Y = Area.Entries[g.Visuelembase.Elements.BottomIndex].Y;
                            rowRect.Entries[g.Visuelembase.Elements.TopIndex].Y = Area.Entries[g.Visuelembase.Elements.BottomIndex].Y;
                        }
                        // Button-style columns alternate backgrounds, Visibility on even rows and
                        // Usage on odd rows, and take Description as the foreground; otherwise
                        // colors stays default-constructed. Since the counter starts at 1, the
                        // first stripe uses Usage.
                        if (IsButton) {
                            if (row % 2 == 0) {
                                colors.Background = (Visibility) & 0xFFFFFFFF;
                            } else {
                                colors.Background = (Usage) & 0xFFFFFFFF;
                            }
                            colors.Foreground = (Description) & 0xFFFFFFFF;
                        }
                        ClientData.GlobalData.DrawingContext.DrawEllipse(rowRect, 0, look, colors, (Boolean)true, ClientData, ClientData.PaintBuffer, GlobalContext);
                        // The upper edge advances by LineHeight from its own previous value, not
                        // from the possibly clamped lower edge.
                        rowRect.Entries[g.Visuelembase.Elements.LeftIndex].Y = (Int16)(((Int16)((rowRect.Entries[g.Visuelembase.Elements.LeftIndex].Y) + LineHeight)));
                        rowRect.Entries[g.Visuelembase.Elements.RightIndex].Y = (Int16)(((Int16)((rowRect.Entries[g.Visuelembase.Elements.RightIndex].Y) + LineHeight)));
                        row++;
                    }
                }
            }
            return Paint;
        }
        /// <summary>
        /// Positions and styles the cell for a row from a cell rectangle, then calls the cell's
        /// Update. The rectangle is deep-copied first, so the caller's struct is never changed. The
        /// cell index is row - firstRow with no range check, so Cells and TextVars must both hold
        /// that index. Does nothing unless Visible is set and Cells is present; always returns
        /// false.
        /// </summary>
        override public Boolean UpdateCell(visuelembase.ElementStateArrayStruct cellRect, Int16 row, Int16 firstRow, IGlobalContext GlobalContext) {
            __GlobalContext g = (__GlobalContext) GlobalContext;
            cellRect = (visuelembase.ElementStateArrayStruct) cellRect.__getDeepCopy(GlobalContext);
            Boolean UpdateCell = (Boolean)false;
            Int16 cellIndex = default(Int16);
            if ((Boolean)(Visible && Cells != g.Visuelembase.Elements.Null)) {
                cellIndex = (Int16)(row - firstRow);
                // Position comes from the rectangle's entries. With LeftIndex at (10, 40),
                // RightIndex X of 110 and BottomIndex Y of 60, the cell gets Left 10, Top 40,
                // Width 100 and Height 20.
                Cells[cellIndex].position.Left = cellRect.Entries[g.Visuelembase.Elements.LeftIndex].X;
                Cells[cellIndex].position.Top = cellRect.Entries[g.Visuelembase.Elements.LeftIndex].Y;
                Cells[cellIndex].position.Width = (Int16)(cellRect.Entries[g.Visuelembase.Elements.RightIndex].X - cellRect.Entries[g.Visuelembase.Elements.LeftIndex].X);
                Cells[cellIndex].position.Height = (Int16)(cellRect.Entries[g.Visuelembase.Elements.BottomIndex].Y - cellRect.Entries[g.Visuelembase.Elements.LeftIndex].Y);
                // CellBorder is bound only while Update runs and is reset to null afterwards, so
                // the cell does not keep it between updates.
                Cells[cellIndex].valueBinding = CellBorder;
                if (IsButton) {
                    Cells[cellIndex].elementValues.Color.ColorStart = (Description) & 0xFFFFFFFF;
                } else {
                    Cells[cellIndex].elementValues.Color.ColorStart = (RenderColors.Foreground) & 0xFFFFFFFF;
                }
                Cells[cellIndex].attributes.Enabled = 1;
                // A selected row takes Anchor.Handle as its end colour. When Anchor.IsEnabled is
                // also true, it takes its Enabled attribute from AckSettings.Extra3 instead of 1.
                // Other rows use Usage on even rows and Visibility on odd rows for button-style
                // columns, or RenderColors.Background otherwise.
                if ((Boolean)IsSelectedCell(row, GlobalContext)) {
                    Cells[cellIndex].elementValues.Color.ColorEnd = (Anchor.Handle) & 0xFFFFFFFF;
                    if ((Boolean) Anchor.IsEnabled) {
                        Cells[cellIndex].attributes.Enabled = g.Visuelemswincontrols.AckSettings.Extra3;
                    }
                } else {
                    if (IsButton) {
                        if (row % 2 == 0) {
                            Cells[cellIndex].elementValues.Color.ColorEnd = (Usage) & 0xFFFFFFFF;
                        } else {
                            Cells[cellIndex].elementValues.Color.ColorEnd = (Visibility) & 0xFFFFFFFF;
                        }
                    } else {
                        Cells[cellIndex].elementValues.Color.ColorEnd = (RenderColors.Background) & 0xFFFFFFFF;
                    }
                }
                // textStyle is set to the column's TextProperties object itself. The FontStyle
                // assignment below therefore writes TextAlignment into TextProperties, and every
                // cell sharing that object sees it.
                Cells[cellIndex].textStyle = TextProperties;
                // The format string is AltValueFormat when Clients.IsLoaded is set and ValueFormat
                // otherwise. For bitmap columns BitmapText replaces either one, because that
                // assignment comes later.
                if (g.Visuelembase.Clients.IsLoaded) {
                    Cells[cellIndex].textSource.Buffer = AltValueFormat.value;
                } else {
                    Cells[cellIndex].textSource.Buffer = ValueFormat.value;
                }
                Cells[cellIndex].primaryText = ValueText.value;
                Cells[cellIndex].textStyle.FontStyle = TextAlignment;
                // The cell's text lookup is the TextVars entry at the same index. Its type comes
                // from ColumnType through Visu_FctGetVisuType, and its Mode is set to 1. PaintCell
                // and ComputeChecksum later read this lookup.
                Cells[cellIndex].textLookup = (visuelembase.TextVariableBinding) TextVars[cellIndex];
                Cells[cellIndex].textLookup.TypeValue = (PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.INT_TO_DWORD(g.Visuelembase.Visu_FctGetVisuType(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.INT_TO_UINT(ColumnType), GlobalContext))) & 0xFFFFFFFF;
                Cells[cellIndex].textLookup.Mode = 1;
                if (IsBitmapColumn) {
                    Cells[cellIndex].textSource.Buffer = BitmapText.value;
                }
                Cells[cellIndex].Update(GlobalContext);
                Cells[cellIndex].valueBinding = null;
            }
            return UpdateCell;
        }
        override public void UpdateState(IGlobalContext GlobalContext) { }
        /// <summary>
        /// Reports ColumnWidth, which defaults to 20.
        /// </summary>
        override public Int16 GetState(IGlobalContext GlobalContext) {
            Int16 GetState = default(Int16);
            GetState = ColumnWidth;
            return GetState;
        }
        /// <summary>
        /// Runs base initialisation and keeps the visualisation, whose namespace PaintCell later
        /// passes to DrawStringInternal. It then initialises cells 0..CellCount-1; with CellCount 0
        /// the loop body never runs. Returns false.
        /// </summary>
        override public Boolean Initialize(VisuGenerated.IVisualisationIEC visualisation, Int64 color1, Int64 color2, Int64 color3, Int64 color4, Boolean useColors, IGlobalContext GlobalContext) {
            __GlobalContext g = (__GlobalContext) GlobalContext;
            Boolean result = default(Boolean);
            Int16 i = default(Int16);
            base.Initialize(visualisation, color1, color2, color3, color4, useColors, (__GlobalContext) GlobalContext);
            Visualisation = visualisation;
            if (Cells != g.Visuelembase.Elements.Null) {
                for (i = (Int16) 0; i <= CellCount - 1; i++) {
                    Cells[i].Initialize(visualisation, GlobalContext);
                }
            }
            return result;
        }
        /// <summary>
        /// Reports TextAlignment, which defaults to 1.
        /// </summary>
        override public Int16 GetTabIndex(IGlobalContext GlobalContext) {
            Int16 GetTabIndex = default(Int16);
            GetTabIndex = TextAlignment;
            return GetTabIndex;
        }
        /// <summary>
        /// A row counts as selected only when Anchor is set, Anchor.Level equals 2, row equals
        /// Anchor.GetValueB and Anchor.IsLocked is true; every other case yields false. For
        /// example, Level 2 with GetValueB of 7 and a locked anchor selects only row 7.
        /// </summary>
        virtual public Boolean IsSelectedCell(Int16 row, IGlobalContext GlobalContext) {
            __GlobalContext g = (__GlobalContext) GlobalContext;
            Boolean IsSelectedCell = (Boolean)false;
            Boolean selected = (Boolean)false;
            Boolean rowSelected = (Boolean)false;
            Boolean columnSelected = (Boolean)false;
            if ((Boolean)(Anchor != g.Visuelembase.Elements.Null)) {
                rowSelected = (Boolean)(row == Anchor.GetValueB(GlobalContext) && Anchor.IsLocked(GlobalContext));
                columnSelected = (Boolean)((LeftOffset == Anchor.GetValueA(GlobalContext)) && Anchor.IsLatched(GlobalContext));
                if ((Int32)(Anchor.Level) == 2) {
                    selected = (Boolean)rowSelected;
                } else { }
            }
            IsSelectedCell = (Boolean)selected;
            return IsSelectedCell;
        }
        /// <summary>
        /// Hands the client data to the base and then to cells 0..CellCount-1, so the column and
        /// its cells receive the same client data object. Returns false.
        /// </summary>
        override public Boolean SetClientData(visuelembase.ClientData2 clientData, IGlobalContext GlobalContext) {
            __GlobalContext g = (__GlobalContext) GlobalContext;
            Boolean SetClientData = (Boolean)false;
            Int16 i = default(Int16);
            base.SetClientData(clientData, GlobalContext);
            if (Cells != g.Visuelembase.Elements.Null) {
                for (i = (Int16) 0; i <= CellCount - 1; i++) {
                    Cells[i].SetClientData(clientData, GlobalContext);
                }
            }
            return SetClientData;
        }
        /// <summary>
        /// Reports RowCount, which defaults to 0.
        /// </summary>
        override public Int16 GetZOrder(IGlobalContext GlobalContext) {
            Int16 GetZOrder = default(Int16);
            GetZOrder = RowCount;
            return GetZOrder;
        }
        /// <summary>
        /// Releases nothing and returns false.
        /// </summary>
        override public Boolean ReleaseState(Boolean inCopyCode, IGlobalContext GlobalContext) {
            Boolean ReleaseState = (Boolean)false;
            return ReleaseState;
        }
        /// <summary>
        /// Always returns null, so callers must cope with having no bounds object.
        /// </summary>
        override public visuelembase.VisuTextProperties GetBounds(IGlobalContext GlobalContext) {
            __GlobalContext g = (__GlobalContext) GlobalContext;
            visuelembase.VisuTextProperties GetBounds = default(visuelembase.VisuTextProperties);
            GetBounds = null;
            return GetBounds;
        }
    }
}
