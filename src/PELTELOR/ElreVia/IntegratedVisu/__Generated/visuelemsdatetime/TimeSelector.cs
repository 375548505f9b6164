/*
 * Implements a clickable selector that shows a caption followed by a row or column of fixed time
 * values, plus an optional extra item that sets a boolean flag instead of a time.
 * SelectionState.From holds the live selection and SelectionState.To the value last committed.
 * Update syncs From with the bound PLC variables, ApplyStateChanges keeps the time and the flag
 * mutually exclusive, and the ValueHandler is notified. GetUpdateRects then invalidates the
 * changed item rectangles and commits From into To. Layout comes from Bounds through UpdateLayout,
 * and GetItemRect turns an item index into a rectangle that Paint, HandleInput and GetUpdateRects
 * all share.
 */
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsdatetime
{
	using System;
	using System.Collections;
	using PELTELOR.ElreVia.ConvertedIECCode;
	using PELTELOR.ElreVia.VisuGenerated;
	using PELTELOR.ElreVia.IntegratedVisu.__Generated;
	
	using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsdatetimeinterfaces;
	using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase;
	using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinterfaces;
	using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;
	
	
	public class TimeSelector: IDateTimeTrigger, IDataProvider, PELTELOR.ElreVia.VisuGenerated.IVisualElementIECGenericAccess
	{
		public ClientData2 Client;
		/// <summary>
		/// States.Start.Kind holds the caption extent along the orientation, which offsets every
		/// item; States.End keeps the committed copy of Start so GetUpdateRects can detect changes.
		/// </summary>
		public DateTimeFieldSet States;
		/// <summary>
		/// -1 means no client slot; Initialize turns it into 0, and ReleaseClientData only releases
		/// when it is not -1.
		/// </summary>
		public int ClientDataHandle;
		public DateTimeElement Style;
		public DateTimeFormatter TextDisplay;
		public DateTimeDisplayState Options;
		/// <summary>
		/// From is the live selection (Ticks and IsValid); To is the snapshot that GetUpdateRects
		/// committed, and Update compares the two to decide whether to read from or write to the
		/// PLC.
		/// </summary>
		public TimeRange2 SelectionState;
		/// <summary>
		/// Set by SetTimeFlagRange and cleared at the end of Update, so a value pushed in from
		/// outside is not reported back to the ValueHandler on the next cycle.
		/// </summary>
		public bool ChangePending;
		public short ColorMode;
		public LongTriple TextColors;
		public long HighlightColor;
		public short Margin;
		/// <summary>
		/// Ticks value stored when the flag item is chosen; with -1 it cannot equal an item unless
		/// an item is also -1 milliseconds.
		/// </summary>
		public long NoSelectionValue;
		public ElementGeometry Bounds;
		public short Orientation;
		public bool ShowMarker;
		public short DisplayMode;
		public __Predefined.__IecString Caption;
		public TextBuffers Text;
		public VisuTextProperties Font;
		public DateTimeSettings Items;
		public VariableBoundElement Bindings;
		public IDateTimeFlagSetter ValueHandler;
		public ElementStateArrayStruct Area;
		protected long ErrorState = 0;
		protected string ErrorText = "???";
		
		
		/// <summary>
		/// Reset discards its retain flags and simply runs __init, so a new instance always starts
		/// from the defaults set there.
		/// </summary>
		public TimeSelector(IGlobalContext GlobalContext) {
			__GlobalContext GG = (__GlobalContext) GlobalContext;
			Reset(false, false, GlobalContext);
		}
		
		public virtual void __init(IGlobalContext GlobalContext) {
			__GlobalContext GG = (__GlobalContext) GlobalContext;
			Client = null;
			States = new DateTimeFieldSet(GlobalContext);
			ClientDataHandle = -1;
			Style = new DateTimeElement(GlobalContext);
			TextDisplay = new DateTimeFormatter(GlobalContext);
			Options = new DateTimeDisplayState(GlobalContext);
			SelectionState = new TimeRange2(GlobalContext);
			ChangePending = false;
			ColorMode = 0;
			TextColors = new LongTriple(GlobalContext);
			HighlightColor = 0;
			Margin = 2;
			NoSelectionValue = -1;
			Bounds = new ElementGeometry(GlobalContext);
			Orientation = 0;
			ShowMarker = false;
			DisplayMode = 0;
			Caption = new __Predefined.__IecString();
			Text = new TextBuffers(GlobalContext);
			Font = new VisuTextProperties(GlobalContext);
			Items = new DateTimeSettings(GlobalContext);
			Bindings = new VariableBoundElement(GlobalContext);
			ValueHandler = null;
			Area = new ElementStateArrayStruct(GlobalContext);
		}
		
		public virtual object __getDeepCopy(IGlobalContext GlobalContext) {
			__GlobalContext GG = (__GlobalContext) GlobalContext;
			TimeSelector copy = new TimeSelector(GlobalContext);
			copy.__MOVE(this, GlobalContext);
			return copy;
		}
		
		/// <summary>
		/// Client and ValueHandler are copied by reference, so the copy and the source
		/// share them; the other composite members are deep copied, so later edits to one do not
		/// reach the other.
		/// </summary>
		public virtual void __MOVE(object obj, IGlobalContext GlobalContext) {
			TimeSelector obj2 = (TimeSelector) obj;
			Client = obj2.Client;
			States = (DateTimeFieldSet) obj2.States.__getDeepCopy(GlobalContext);
			ClientDataHandle = obj2.ClientDataHandle;
			Style = (DateTimeElement) obj2.Style.__getDeepCopy(GlobalContext);
			TextDisplay = (DateTimeFormatter) obj2.TextDisplay.__getDeepCopy(GlobalContext);
			Options = (DateTimeDisplayState) obj2.Options.__getDeepCopy(GlobalContext);
			SelectionState = (TimeRange2) obj2.SelectionState.__getDeepCopy(GlobalContext);
			ChangePending = obj2.ChangePending;
			ColorMode = obj2.ColorMode;
			TextColors = (LongTriple) obj2.TextColors.__getDeepCopy(GlobalContext);
			HighlightColor = obj2.HighlightColor;
			Margin = obj2.Margin;
			NoSelectionValue = obj2.NoSelectionValue;
			Bounds = (ElementGeometry) obj2.Bounds.__getDeepCopy(GlobalContext);
			Orientation = obj2.Orientation;
			ShowMarker = obj2.ShowMarker;
			DisplayMode = obj2.DisplayMode;
			this.Caption.__MOVE(obj2.Caption);
			Text = (TextBuffers) obj2.Text.__getDeepCopy(GlobalContext);
			Font = (VisuTextProperties) obj2.Font.__getDeepCopy(GlobalContext);
			Items = (DateTimeSettings) obj2.Items.__getDeepCopy(GlobalContext);
			Bindings = (VariableBoundElement) obj2.Bindings.__getDeepCopy(GlobalContext);
			ValueHandler = obj2.ValueHandler;
			Area = (ElementStateArrayStruct) obj2.Area.__getDeepCopy(GlobalContext);
		}
		
		/// <summary>
		/// Each id is a boxed long, and Hashtable key equality on a boxed long matches only other
		/// boxed longs, so callers must key the table with long values, not int. The first bad cast
		/// or out-of-range Convert.ToInt16 throws, which abandons every later id; assignments made
		/// before it stay in place, and the failing id and value are printed.
		/// </summary>
		public virtual void SetValuesGeneric(Hashtable values) {
			object curId = null;
			object curValue = null;
			try {
				curId = 1649127785L;
				if (values.ContainsKey(curId)) {
					curValue = values[curId];
					Bounds.Left = Convert.ToInt16(curValue);
				}
				
				curId = 357335551L;
				if (values.ContainsKey(curId)) {
					curValue = values[curId];
					Bounds.Top = Convert.ToInt16(curValue);
				}
				
				curId = 2422045748L;
				if (values.ContainsKey(curId)) {
					curValue = values[curId];
					Bounds.Width = Convert.ToInt16(curValue);
				}
				
				curId = 2134141914L;
				if (values.ContainsKey(curId)) {
					curValue = values[curId];
					Bounds.Height = Convert.ToInt16(curValue);
				}
				
				curId = 3719097617L;
				if (values.ContainsKey(curId)) {
					curValue = values[curId];
					Bounds.Angle = Convert.ToInt16(curValue);
				}
				
				curId = 3554656946L;
				if (values.ContainsKey(curId)) {
					curValue = values[curId];
					Orientation = Convert.ToInt16(curValue);
				}
				
				curId = 1390634011L;
				if (values.ContainsKey(curId)) {
					curValue = values[curId];
					ShowMarker = (bool) curValue;
				}
				
				curId = 3625735954L;
				if (values.ContainsKey(curId)) {
					curValue = values[curId];
					DisplayMode = Convert.ToInt16(curValue);
				}
				
				curId = 3737533738L;
				if (values.ContainsKey(curId)) {
					curValue = values[curId];
					Caption = new __Predefined.__IecString((string) curValue);
				}
				
				curId = 677259794L;
				if (values.ContainsKey(curId)) {
					curValue = values[curId];
					Text.Buffer = __Predefined.__IecString.__toCharArray((string) curValue);
				}
				
				curId = 1780625093L;
				if (values.ContainsKey(curId)) {
					curValue = values[curId];
					Text.ScratchBuffer = __Predefined.__IecString.__toCharArray((string) curValue);
				}
				
				curId = 1234480705L;
				if (values.ContainsKey(curId)) {
					curValue = values[curId];
					Font.FontStyle = Convert.ToInt16(curValue);
				}
				
				curId = 3002010267L;
				if (values.ContainsKey(curId)) {
					curValue = values[curId];
					Font.FontSize = Convert.ToInt16(curValue);
				}
				
				curId = 1251584792L;
				if (values.ContainsKey(curId)) {
					curValue = values[curId];
					Font.Format.FontName = new __Predefined.__IecString((string) curValue);
				}
				
				curId = 3619022897L;
				if (values.ContainsKey(curId)) {
					curValue = values[curId];
					Font.Format.Size = Convert.ToInt16(curValue);
				}
				
				curId = 4045325836L;
				if (values.ContainsKey(curId)) {
					curValue = values[curId];
					Font.Format.Style = Convert.ToInt64(curValue);
				}
				
				curId = 1185574227L;
				if (values.ContainsKey(curId)) {
					curValue = values[curId];
					Font.Format.Weight = Convert.ToInt64(curValue);
				}
				
				curId = 2622345055L;
				if (values.ContainsKey(curId)) {
					curValue = values[curId];
					Font.Format.Color = Convert.ToInt64(curValue);
				}
				
				curId = 881907488L;
				if (values.ContainsKey(curId)) {
					curValue = values[curId];
					Items.Enabled = (bool) curValue;
				}
				
				curId = 1219111895L;
				if (values.ContainsKey(curId)) {
					curValue = values[curId];
					// The array is stored by reference, and ItemCount is set separately; loops
					// over items trust ItemCount, so it must not exceed the array length.
					Items.Units.Items = (TimeLiteral[]) curValue;
				}
				
				curId = 1481464116L;
				if (values.ContainsKey(curId)) {
					curValue = values[curId];
					Items.Units.ItemCount = Convert.ToInt16(curValue);
				}
				
				curId = 2378846979L;
				if (values.ContainsKey(curId)) {
					curValue = values[curId];
					Bindings.VariablePath = (string) curValue;
					// Gives the binding a back-reference to this element alongside the path.
					Bindings.VisualElement = this;
				}
				
				curId = 428954634L;
				if (values.ContainsKey(curId)) {
					curValue = values[curId];
					// Writes into Bindings.Binding, so if Binding is null this throws and ends the
					// assignment pass; CreateAnimationInstances creates the binding beforehand for
					// this id.
					Bindings.Binding.VariableName = (string) curValue;
					Bindings.Binding.OwningElement = this;
				}
				
				curId = 3821532504L;
				if (values.ContainsKey(curId)) {
					curValue = values[curId];
					ValueHandler = (IDateTimeFlagSetter) curValue;
				}
				
			} catch (Exception exc) {
				Console.WriteLine("Invalid assignment: id = " + curId + ", value = " + curValue);
				Console.WriteLine(exc.StackTrace);
			}
		}
		
		/// <summary>
		/// Both ids only ensure a binding object exists; an existing Binding is kept, so calling
		/// this twice does not replace it.
		/// </summary>
		public virtual void CreateAnimationInstances(Hashtable values, IGlobalContext GlobalContext) {
			object curId = null;
			try {
				curId = 428954634L;
				if (values.ContainsKey(curId)) {
					// instance variable for exchange with PLC
					if (null == Bindings.Binding) {
						Bindings.Binding = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableBinding(GlobalContext);
					}
				}
				
				curId = 321286554L;
				if (values.ContainsKey(curId)) {
					// instance variable for exchange with PLC
					if (null == Bindings.Binding) {
						Bindings.Binding = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableBinding(GlobalContext);
					}
				}
				
			} catch (Exception exc) {
				Console.WriteLine(exc.StackTrace);
			}
			
		}
		public virtual void CreateMultipleUsageInstances(Hashtable values, IGlobalContext GlobalContext) {
			object curId = null;
			try {
			} catch (Exception exc) {
				Console.WriteLine(exc.StackTrace);
			}
		}
		
		/// <summary>
		/// A nonzero ErrorState makes GetTooltip return a converted error text, and Paint draws
		/// ErrorText when bit 31 is clear.
		/// </summary>
		public void SetErrorState(long dwError) {
			ErrorState = dwError;
		}
		public void SetErrorText(string stError) {
			ErrorText = stError;
		}
		/// <summary>
		/// retain and inCopyCode are ignored; the result is always false.
		/// </summary>
		public virtual bool Reset(bool retain, bool inCopyCode, IGlobalContext GlobalContext) {
			__init(GlobalContext);
			
			return false;
		}
		/// <summary>
		/// Copies the live From into States.Start.Time and compares it with States.End.Time, the
		/// value committed on the previous call. When ticks changed, both the new and the old item
		/// rectangles are invalidated, each only if FindItemIndex finds it. For example, moving
		/// from an item at index 0 to one at index 2 repaints rectangles 0 and 2. A change in
		/// IsValid repaints the flag item, and a change in caption extent repaints the whole Area.
		/// The final two assignments commit the state, so every later comparison in Update and here
		/// starts from equality. The result is always false.
		/// </summary>
		public virtual bool GetUpdateRects(short mode, IGlobalContext GlobalContext) {
			bool ret = false;
			
			ElementStateArrayStruct itemRect = new ElementStateArrayStruct(GlobalContext);
			short x = 0;
			
			// FindItemIndex returns -1 for a time that is not listed (for example
			// NoSelectionValue), so no rectangle is added for it.
			States.Start.Time = (TimeValue) SelectionState.From.__getDeepCopy(GlobalContext);
			if (States.Start.Time.Ticks != States.End.Time.Ticks) {
				
				x = FindItemIndex(States.Start.Time.Ticks, GlobalContext);
				if (x >= 0) {
					itemRect = GetItemRect(x, GlobalContext);
					PaintRect(itemRect, Style.GetLimitCopy(GlobalContext), GlobalContext);
				}
				x = FindItemIndex(States.End.Time.Ticks, GlobalContext);
				if (x >= 0) {
					itemRect = GetItemRect(x, GlobalContext);
					PaintRect(itemRect, Style.GetLimitCopy(GlobalContext), GlobalContext);
				}
				
			}
			if (Items.Enabled && (States.Start.Time.IsValid != States.End.Time.IsValid)) {
				// The flag item sits at index ItemCount, directly after the last time item.
				itemRect = GetItemRect(Items.Units.ItemCount, GlobalContext);
				PaintRect(itemRect, Style.GetLimitCopy(GlobalContext), GlobalContext);
			}
			if (States.Start.Kind != States.End.Kind) {
				PaintRect(Area, Style.GetOffsetCopy(GlobalContext), GlobalContext);
			}
			
			// Commit step: Update sees From differing from To only until this runs.
			SelectionState.To = (TimeValue) SelectionState.From.__getDeepCopy(GlobalContext);
			States.End = (DateTimeChannel) States.Start.__getDeepCopy(GlobalContext);
			return ret;
		}
		/// <summary>
		/// Clones Area through the client's drawing context and hit-tests the copied point against
		/// the clone; Client must already be set through SetClientData.
		/// </summary>
		public virtual bool ContainsPoint(IVisuStructPoint point, IGlobalContext GlobalContext) {
			__GlobalContext GG = (__GlobalContext) GlobalContext;
			point = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint) ((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint) point).__getDeepCopy(GlobalContext);
			bool ret = false;
			
			ElementStateArrayStruct re_pos = new ElementStateArrayStruct(GlobalContext);
			
			re_pos = Client.GlobalData.DrawingContext.CloneShape(Area, GlobalContext);
			ret = GG.Visuelembase.IsPointInShape((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint) point, re_pos, GlobalContext);
			return ret;
		}
		/// <summary>
		/// Keeps the two choices exclusive. If a new time matches a listed item, the flag is
		/// cleared and the bool binding is written. If the flag has just turned true, the time is
		/// replaced by NoSelectionValue and the long binding is written. A new time that matches no
		/// item leaves the flag untouched.
		/// </summary>
		public virtual void ApplyStateChanges(bool valueChanged, bool validChanged, IGlobalContext GlobalContext) {
			short x = 0;
			if (valueChanged) {
				x = FindItemIndex(SelectionState.From.Ticks, GlobalContext);
				if (x >= 0) {
					SelectionState.From.IsValid = false;
					if (Bindings.HasBinding(GlobalContext)) {
						Bindings.WriteBool(SelectionState.From.IsValid, GlobalContext);
					}
				}
			}
			if (validChanged) {
				if (SelectionState.From.IsValid) {
					SelectionState.From.Ticks = NoSelectionValue;
					if (Bindings.IsConnected(GlobalContext)) {
						Bindings.WriteLong(SelectionState.From.Ticks, GlobalContext);
					}
				}
			}
		}
		public virtual bool SetStaticState(IGlobalContext GlobalContext) {
			bool ret = false;
			return ret;
		}
		/// <summary>
		/// Works on a copy of look so the caller's style is not inflated; the bounding box of the
		/// cloned shape is grown by look.Style and queued in the client's current update
		/// rectangles.
		/// </summary>
		public virtual void PaintRect(ElementStateArrayStruct rect, ElementLookStruct look, IGlobalContext GlobalContext) {
			__GlobalContext GG = (__GlobalContext) GlobalContext;
			look = (ElementLookStruct) look.__getDeepCopy(GlobalContext);
			
			PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle inv = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle(GlobalContext);
			inv = GG.Visuelembase.ComputeQuadBounds(Client.GlobalData.DrawingContext.CloneShape(rect, GlobalContext), GlobalContext);
			GG.Visuelembase.InflateBox(inv, look.Style, GlobalContext);
			Client.GlobalData.CurrentUpdateRects.AddRectangle(inv, GlobalContext);
		}
		
		/// <summary>
		/// Runs one synchronisation cycle per binding. If From still equals the committed To,
		/// nothing changed locally, so the PLC value is read in. Otherwise the local edit from
		/// HandleInput or SetTimeFlagRange is written out. A value read in that differs from To is
		/// then passed to ApplyStateChanges like a user change. The ValueHandler is notified of any
		/// difference from To unless ChangePending marks that the value came from the handler
		/// itself. The result is always false.
		/// </summary>
		public virtual bool Update(IGlobalContext GlobalContext) {
			__GlobalContext GG = (__GlobalContext) GlobalContext;
			bool ret = false;
			bool bCheckMax = false;
			bool bPolled = false;
			float diffTxtArrow = 2.5F;
			// Estimates the caption extent when Clients.IsEnabled is false and no extent is known.
			// With horizontal layout, font size 20 and a 6-character caption, it gives 20/2.5 = 8,
			// 20 - 8 = 12, and 5 + 12 * 6 = 77; vertically it is the font size alone.
			if (!GG.Visuelembase.Clients.IsEnabled && States.Start.Kind <= 0) {
				if (Orientation == 0) {
					States.Start.Kind = __Predefined.__ConversionFunctions.DINT_TO_INT(5 + (Font.Format.Size - __Predefined.__ConversionFunctions.REAL_TO_DINT(Font.Format.Size / diffTxtArrow)) * GG.Visuelembase.GetStringLength(Text.Buffer, GlobalContext));
				} else {
					States.Start.Kind = Font.Format.Size;
				}
			}
			if (Bindings.IsConnected(GlobalContext)) {
				if (SelectionState.From.Ticks == SelectionState.To.Ticks) {
					SelectionState.From.Ticks = Bindings.GetLongValue(GlobalContext);
					bPolled = (SelectionState.From.Ticks != SelectionState.To.Ticks);
				} else {
					Bindings.WriteLong(SelectionState.From.Ticks, GlobalContext);
				}
			}
			if (Bindings.HasBinding(GlobalContext)) {
				if (SelectionState.From.IsValid == SelectionState.To.IsValid) {
					SelectionState.From.IsValid = Bindings.ReadBool(GlobalContext);
					bCheckMax = (SelectionState.From.IsValid != SelectionState.To.IsValid);
				} else {
					Bindings.WriteBool(SelectionState.From.IsValid, GlobalContext);
				}
			}
			
			ApplyStateChanges(bPolled, bCheckMax, GlobalContext);
			if ((SelectionState.From.Ticks != SelectionState.To.Ticks) || (SelectionState.From.IsValid != SelectionState.To.IsValid)) {
				if (!ChangePending) {
					NotifyValueHandler(GlobalContext);
				}
			}
			// Cleared whatever happened, so ChangePending suppresses at most one notification.
			ChangePending = false;
			
			return ret;
		}
		/// <summary>
		/// Returns null when ErrorState is 0.
		/// </summary>
		public virtual char[] GetTooltip(IGlobalContext GlobalContext) {
			__GlobalContext GG = (__GlobalContext) GlobalContext;
			char[] ret = null;
			if (ErrorState != 0L) {
				ret = GG.Visuelembase.Visu_FctGetErrorTextConverted(ErrorState, GlobalContext);
			}
			return ret;
		}
		public virtual bool Destruct(IGlobalContext GlobalContext) {
			bool ret = false;
			return ret;
		}
		/// <summary>
		/// Returns the top-left corner and the exclusive bottom-right corner from Bounds; the sums
		/// are cast to short, so they wrap when Left + Width or Top + Height exceed 32767.
		/// </summary>
		public virtual WordPairHolder GetDataProvider(IGlobalContext GlobalContext) {
			WordPairHolder result = new WordPairHolder(GlobalContext);
			
			result.First.First = Bounds.Left;
			result.First.Second = Bounds.Top;
			result.Second.First = (short) (Bounds.Left + Bounds.Width);
			result.Second.Second = (short) (Bounds.Top + Bounds.Height);
			
			return result;
		}
		public virtual bool SetClientData(IVisuStructClientData clientData, IGlobalContext GlobalContext) {
			bool ret = false;
			
			Client = (ClientData2) clientData;
			return ret;
		}
		public virtual IVisuStructClientData GetClientData(IGlobalContext GlobalContext) {
			IVisuStructClientData ret = null;
			
			ret = Client;
			return ret;
		}
		/// <summary>
		/// When flag bit 4 is set and the caption extent is unknown, no drawing takes place. A
		/// non-empty caption queues a text measurement whose handle goes into States.Flags, and
		/// HandleInput later receives the result; an empty caption sets the extent to 1 so the next
		/// pass draws. Otherwise it draws an optional image, the caption, each time item with its
		/// formatted duration, the flag item, and the error text. The result is always false.
		/// </summary>
		public virtual bool Paint(long flags, IGlobalContext GlobalContext) {
			__GlobalContext GG = (__GlobalContext) GlobalContext;
			bool ret = false;
			short c = 0;
			ElementStateArrayStruct itemRect = new ElementStateArrayStruct(GlobalContext);
			char[] txt;
			bool mod = false;
			__Predefined.__IecString msg = new __Predefined.__IecString("TimeSelector_All");
			bool isSelected = false;
			long textFlags = 0;
			int textLength = 0;
			mod = true;
			if (0 != ((long) (flags & 4))) {
				if (States.Start.Kind <= 0) {
					textLength = GG.Stringutils.GetCharArrayLength(Text.Buffer, GlobalContext);
					if (textLength > 0) {
						States.Flags = Client.GlobalData.DrawingContext.AddTextEntry(Font.Format, Text.Buffer, mod, Client.PaintBuffer, GlobalContext);
					} else {
						States.Start.Kind = 1;
					}
					return ret;
				}
			}
			if (Options.IsEnabled) {
				Client.GlobalData.DrawingContext.DrawImage(Area, 0, Options.DisplayOffset, Options.DisplayAnchor, Client, Client.PaintBuffer, GlobalContext);
			}
			
			if (Orientation == 0) {
				textFlags = 4;
			} else {
				textFlags = 1;
			}
			
			Client.GlobalData.DrawingContext.DrawText(Area, Font.Format, Text.Buffer, mod, textFlags, Client, Client.PaintBuffer, GlobalContext);
			// The bound is ItemCount-1 cast to short, so with ItemCount 0 the loop body never
			// runs.
			for (c = 0;((c) <= ((short) (Items.Units.ItemCount-1)));c++) {
				itemRect = GetItemRect(c, GlobalContext);
				// An item is drawn highlighted when its milliseconds equal the current From.Ticks,
				// so duplicate item values highlight together.
				isSelected = SelectionState.From.Ticks == Items.Units.Items [c].Milliseconds;
				BoolWrapper _mod = new BoolWrapper(false);
				char[] _txt = TextDisplay.FormatDuration(Items.Units.Items [c].Milliseconds, _mod, GlobalContext);
				mod = _mod.value;
				txt = _txt;
				DrawItem(itemRect, txt, isSelected, mod, GlobalContext);
			}
			if (Items.Enabled) {
				itemRect = GetItemRect(Items.Units.ItemCount, GlobalContext);
				txt = GG.Visuelembase.GetDynamicText(GG.Visuelemsdatetime.DateTimeState.TypeName, msg, GlobalContext);
				DrawItem(itemRect, txt, SelectionState.From.IsValid, mod, GlobalContext);
			}
			// Masking with 2147483648 tests bit 31; error codes with that bit set keep the tooltip
			// but draw no text over the element.
			if ((ErrorState != 0L) && ((ErrorState & 2147483648L) == 0)) {
				GG.Visuelembase.SetElementText(Client, Area, ErrorText, GlobalContext);
			}
			return ret;
		}
		/// <summary>
		/// Items are laid out one after another past the caption, each Options.Mode pixels long
		/// with a one-pixel gap. Horizontally, with the Area left X at 10, a caption extent of 40
		/// and Mode 20, index 2 starts at 10 + 40 + 5 + 21 * 2 = 97 and ends at 117. The cross axis
		/// is inset by 1 + Margin on each side. Index ItemCount yields the flag item's rectangle.
		/// </summary>
		public virtual ElementStateArrayStruct GetItemRect(short index, IGlobalContext GlobalContext) {
			__GlobalContext GG = (__GlobalContext) GlobalContext;
			ElementStateArrayStruct ret = new ElementStateArrayStruct(GlobalContext);
			short x = 0;
			short y = 0;
			PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint bottomRight = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
			PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint topLeft = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
			ElementStateArrayStruct rect = new ElementStateArrayStruct(GlobalContext);
			short offset = (short) 5;
			if (Orientation == 0) {
				x = (short) ((Area.Entries [GG.Visuelembase.Elements.LeftIndex].X + States.Start.Kind) + offset);
				x = (short) (x + ((Options.Mode+1)*index));
				topLeft.X = x;
				topLeft.Y = (short) (Area.Entries [GG.Visuelembase.Elements.LeftIndex].Y + 1 + Margin);
				x = (short) (x + Options.Mode);
				bottomRight.X = x;
				bottomRight.Y = (short) (Area.Entries [GG.Visuelembase.Elements.TopIndex].Y - 1 - Margin);
			} else {
				y = (short) ((Area.Entries [GG.Visuelembase.Elements.LeftIndex].Y + States.Start.Kind) + offset);
				y = (short) (y + ((Options.Mode+1)*index));
				topLeft.X = (short) (Area.Entries [GG.Visuelembase.Elements.LeftIndex].X +1 + Margin);
				topLeft.Y = y;
				y = (short) (y + Options.Mode);
				bottomRight.X = (short) (Area.Entries [GG.Visuelembase.Elements.RightIndex].X - 1 - Margin);
				bottomRight.Y = y;
			}
			GG.Visuelembase.RectangleToPoints(topLeft, bottomRight, rect, GlobalContext);
			ret = (ElementStateArrayStruct) rect.__getDeepCopy(GlobalContext);
			return ret;
		}
		/// <summary>
		/// The anchor and offset are copied first so the caller's structures stay unchanged; each
		/// colour value keeps only its low 32 bits.
		/// </summary>
		public virtual void BindDataSource(bool enabled, LongPair anchor, MixedRecord offset, IGlobalContext GlobalContext) {
			anchor = (LongPair) anchor.__getDeepCopy(GlobalContext);
			offset = (MixedRecord) offset.__getDeepCopy(GlobalContext);
			Options.IsEnabled = enabled;
			Options.DisplayAnchor.Foreground = anchor.First & 4294967295;
			Options.DisplayAnchor.Background = anchor.Second & 4294967295;
			Options.DisplayOffset.Style = offset.ShortValue1;
			Options.DisplayOffset.BorderColor = offset.LongValue1 & 4294967295;
			Options.DisplayOffset.FillColor = offset.LongValue2 & 4294967295;
		}
		public virtual char[] GetText(IGlobalContext GlobalContext) {
			__GlobalContext GG = (__GlobalContext) GlobalContext;
			char[] ret = null;
			ret = null;
			return ret;
		}
		/// <summary>
		/// Copies Font.Format into the caller's font; textFlags is the bitwise OR of FontStyle and
		/// FontSize limited to 32 bits, so style 1 and size 4 give 5.
		/// </summary>
		public virtual bool GetTextProperties(IVisuStructFont font, LongWrapper textFlags, LongWrapper flags, IGlobalContext GlobalContext) {
			bool ret = false;
			((FontStruct) font).__MOVE(Font.Format, GlobalContext);
			textFlags.value = ((long) (Font.FontStyle | Font.FontSize)) & 4294967295L;
			return ret;
		}
		/// <summary>
		/// UpdateLayout runs before UseMicroseconds is copied, because UpdateLayout sets
		/// Options.UseMicroseconds from DisplayMode through SetAutoScroll.
		/// </summary>
		public virtual bool Initialize(PELTELOR.ElreVia.VisuGenerated.IVisualisationIEC visualisation, IGlobalContext GlobalContext) {
			__GlobalContext GG = (__GlobalContext) GlobalContext;
			bool ret = false;
			
			if (ClientDataHandle == -1) {
				ClientDataHandle = 0;
			}
			
			Style.Initialize(GlobalContext);
			
			UpdateLayout(GlobalContext);
			
			TextDisplay.UseMicroseconds = Options.UseMicroseconds;
			return ret;
		}
		public virtual IVisuStructSimpleRectangle GetSurroundingRect(IGlobalContext GlobalContext) {
			__GlobalContext GG = (__GlobalContext) GlobalContext;
			IVisuStructSimpleRectangle ret = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle(GlobalContext);
			
			ret = GG.Visuelembase.ComputeQuadBounds(Area, GlobalContext);
			return ret;
		}
		/// <summary>
		/// Entry point for an external value. It computes both change flags before overwriting
		/// From, applies the exclusivity rule, then sets ChangePending so the next Update does not
		/// echo this value back to the ValueHandler.
		/// </summary>
		public virtual void SetTimeFlagRange(long time, bool isValid, IGlobalContext GlobalContext) {
			bool valueChanged = false;
			bool validChanged = false;
			valueChanged = SelectionState.From.Ticks != time;
			validChanged = SelectionState.From.IsValid != isValid;
			SelectionState.From.Ticks = time;
			SelectionState.From.IsValid = isValid;
			ApplyStateChanges(valueChanged,validChanged,GlobalContext);
			ChangePending = true;
		}
		/// <summary>
		/// Nothing is released while copy code is running; a released handle is reset to 0.
		/// </summary>
		public virtual void ReleaseClientData(bool inCopyCode, IGlobalContext GlobalContext) {
			__GlobalContext GG = (__GlobalContext) GlobalContext;
			if (!inCopyCode) {
				if (ClientDataHandle != -1) {
					GG.Visuelembase.Clients.Pool.ReleaseSlot(ClientDataHandle, GlobalContext);
					ClientDataHandle = 0;
				}
			}
		}
		/// <summary>
		/// Linear search returning the first index whose milliseconds equal time, so duplicates
		/// resolve to the lowest index; it returns -1 when no item matches, including when
		/// ItemCount is 0.
		/// </summary>
		public virtual short FindItemIndex(long time, IGlobalContext GlobalContext) {
			short ret = 0;
			short i = 0;
			bool found = false;
			
			found = false;
			i = 0;
			while ((i < Items.Units.ItemCount) && ! (found)) {
				if (Items.Units.Items [i].Milliseconds == time) {
					found = true;
				} else {
					i = (short) (i + 1);
				}
			}
			if (found) {
				ret = i;
			} else {
				ret = -1;
			}
			return ret;
		}
		public virtual void ClearState(IGlobalContext GlobalContext) {
		}
		/// <summary>
		/// A text-measurement result sets the caption extent that Paint requested; the difference
		/// between the transformed origin and the measured end point gives the extent along the
		/// current orientation. A mouse-down inside Area selects the first item whose rectangle
		/// contains the point, which clears the flag. Failing that, when Items.Enabled is true, a
		/// hit on the flag item sets the flag and stores NoSelectionValue. It returns true only
		/// when a selection was made.
		/// </summary>
		public virtual bool HandleInput(IVisuStructEvent visuEvent, IGlobalContext GlobalContext) {
			__GlobalContext GG = (__GlobalContext) GlobalContext;
			bool ret = false;
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ShortRangeState regPos = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ShortRangeState(GlobalContext);
			PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint min = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
			PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint max = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
			PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint me = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
			ElementStateArrayStruct itemRect = new ElementStateArrayStruct(GlobalContext);
			short k = 0;
			bool bCatched = false;
			ret = false;
			if (((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent) visuEvent).Kind == GG.Cmpvisuhandler.HandlerConstants.TextMeasureResult) {
				GG.Visuelembase.ComputeTextExtent((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent) visuEvent, States.Flags, regPos, GlobalContext);
				min = Client.GlobalData.DrawingContext.TransformPoint(min, GlobalContext);
				max.X = regPos.MinIndex;
				max.Y = regPos.MaxIndex;
				max = Client.GlobalData.DrawingContext.TransformPoint(max, GlobalContext);
				if (Orientation == 0) {
					States.Start.Kind = (short) (max.X - min.X);
				} else {
					States.Start.Kind = (short) (max.Y - min.Y);
				}
			} else {
				me = GG.Visuelembase.GetEventPosition((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent) visuEvent, GlobalContext);
				me = Client.GlobalData.DrawingContext.TransformPoint(me, GlobalContext);
				if (GG.Visuelembase.IsPointInShape(me, Area, GlobalContext) && (((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent) visuEvent).Kind == GG.Cmpvisuhandler.HandlerConstants.EventMouseDown)) {
					bCatched = false;
					k = 0;
					while ((k < Items.Units.ItemCount) && ! bCatched) {
						itemRect = GetItemRect(k, GlobalContext);
						if (GG.Visuelembase.IsPointInShape(me, itemRect, GlobalContext)) {
							bCatched = true;
						} else {
							k = (short) (k + 1);
						}
					}
					if (bCatched) {
						// Only From changes here; Update later sees it differ from To and writes
						// it to the PLC.
						SelectionState.From.Ticks = Items.Units.Items [k].Milliseconds;
						SelectionState.From.IsValid = false;
						ret = true;
					} else if (Items.Enabled) {
						itemRect = GetItemRect(Items.Units.ItemCount, GlobalContext);
						if (GG.Visuelembase.IsPointInShape(me, itemRect, GlobalContext)) {
							SelectionState.From.IsValid = true;
							SelectionState.From.Ticks = NoSelectionValue;
							ret = true;
						}
					}
				}
			}
			return ret;
		}
		/// <summary>
		/// Stores enable in Options.UseMicroseconds, which Initialize later hands to TextDisplay.
		/// </summary>
		public virtual void SetAutoScroll(bool enable, IGlobalContext GlobalContext) {
			Options.UseMicroseconds = enable;
		}
		
		public virtual void AttachFlagSetter(IDateTimeFlagSetter setter, IGlobalContext GlobalContext) {
		}
		/// <summary>
		/// Delegates to ReadAccessValue with fresh wrappers and returns its status code.
		/// </summary>
		public virtual short ElementInfo(IVisu_StructElementInfo info, IGlobalContext GlobalContext) {
			__GlobalContext GG = (__GlobalContext) GlobalContext;
			short ret = 0;
			ElementGeometry pInsertPnt = new ElementGeometry(GlobalContext);
			int piIdxInText = -1;
			IntWrapper _piIdxInText = new IntWrapper(piIdxInText);
			ElementGeometry _pInsertPnt = pInsertPnt;
			ret = GG.Visuelembase.ReadAccessValue((StructElementInfo) info, false, false, false, _piIdxInText, _pInsertPnt, GlobalContext);
			piIdxInText = _piIdxInText.value;
			return ret;
		}
		/// <summary>
		/// Builds Area from Bounds with inclusive corners: Left 10 and Width 100 give a last X of
		/// 109. Options.Mode becomes the item length, that is, the cross-axis size minus 2 minus
		/// twice the Margin, so a height of 30 with Margin 2 gives 24. A data source is bound only
		/// when there is no value handler. With style index 8, three colours are read from the
		/// style with fallbacks and masked to 32 bits for DrawItem.
		/// </summary>
		public virtual void UpdateLayout(IGlobalContext GlobalContext) {
			__GlobalContext GG = (__GlobalContext) GlobalContext;
			PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint min = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
			PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint max = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
			long d = 0L;
			max.X = Bounds.Left;
			max.Y = Bounds.Top;
			min.X = (short) ((Bounds.Left + Bounds.Width)-1);
			min.Y = (short) ((Bounds.Top + Bounds.Height)-1);
			GG.Visuelembase.RectangleToPoints(max, min, Area, GlobalContext);
			if (Orientation == 0) {
				Options.Mode = Bounds.Height;
			} else {
				Options.Mode = Bounds.Width;
			}
			Options.Mode = (short) ((Options.Mode - 2) - (2 * Margin));
			SetAutoScroll(DisplayMode == 1, GlobalContext);
			// Compared with the Elements.Null sentinel by reference, not with a plain null check.
			if ((object) ValueHandler == GG.Visuelembase.Elements.Null) {
				BindDataSource(ShowMarker, GG.Visuelembase.CopyPosition(Style.GetAnchorCopy(GlobalContext), GlobalContext), GG.Visuelembase.CopyBounds(Style.GetOffsetCopy(GlobalContext), GlobalContext), GlobalContext);
			}
			ColorMode = GG.Visuelembase.GetStyleIndex(GlobalContext);
			if (ColorMode == 8) {
				LongWrapper _d = new LongWrapper();
				_d.value = d;
				long black = GG.Visuelembase.Clients.Style.GetColor(GG.Visuelems.UiElementAccess.ElementControlColor.GetString(), 4288059030L, _d, GlobalContext);
				d = _d.value;
				TextColors.First = black & 4294967295;
				LongWrapper _d1 = new LongWrapper();
				_d1.value = d;
				long grey = GG.Visuelembase.Clients.Style.GetColor(GG.Visuelems.UiElementAccess.ElementControlDarkColor.GetString(), 4288059030L, _d1, GlobalContext);
				d = _d1.value;
				TextColors.Second = grey & 4294967295;
				LongWrapper _d2 = new LongWrapper();
				_d2.value = d;
				long white = GG.Visuelembase.Clients.Style.GetColor(GG.Visuelems.UiElementAccess.ElementControlHighlightColor.GetString(), 4278252543L, _d2, GlobalContext);
				d = _d2.value;
				HighlightColor = white & 4294967295;
			}
		}
		/// <summary>
		/// Works on a copy of rect. With ColorMode 8 it uses the stored text colours, with the
		/// third derived as the first brightened by 60 through ColorAdd, and highlighted items take
		/// HighlightColor as their font colour. Otherwise it passes default colours with the last
		/// argument true. The font is a copy, so Font.Format is never changed.
		/// </summary>
		public virtual void DrawItem(ElementStateArrayStruct rect, char[] text, bool highlighted, bool modified, IGlobalContext GlobalContext) {
			__GlobalContext GG = (__GlobalContext) GlobalContext;
			rect = (ElementStateArrayStruct) rect.__getDeepCopy(GlobalContext);
			LongTriple defaultColors = new LongTriple(GlobalContext);
			bool bActiveFlat = false;
			LongTriple colors = new LongTriple(GlobalContext);
			FontStruct font = new FontStruct(GlobalContext);
			bActiveFlat = Orientation == 0;
			if (ColorMode == 8) {
				colors = (LongTriple) TextColors.__getDeepCopy(GlobalContext);
				colors.Third = GG.Visuelembase.ColorAdd(colors.First, 60, GlobalContext) & 4294967295L;
				GG.Visuelembase.Clients.ElementFactory.RenderControlState(rect, highlighted, bActiveFlat, false, false, Client, colors, false, GlobalContext);
			} else {
				GG.Visuelembase.Clients.ElementFactory.RenderControlState(rect, highlighted, bActiveFlat, false, false, Client, defaultColors, true, GlobalContext);
			}
			font = (FontStruct) Font.Format.__getDeepCopy(GlobalContext);
			if (ColorMode == 8) {
				if (highlighted) {
					font.Color = HighlightColor & 4294967295;
				}
			}
			Client.GlobalData.DrawingContext.DrawText(rect, font, text, modified, 5L, Client, Client.PaintBuffer, GlobalContext);
		}
		/// <summary>
		/// Skipped when ValueHandler is the Elements.Null sentinel; otherwise it passes the current
		/// time and flag from From.
		/// </summary>
		public virtual void NotifyValueHandler(IGlobalContext GlobalContext) {
			__GlobalContext GG = (__GlobalContext) GlobalContext;
			if ((object) ValueHandler != GG.Visuelembase.Elements.Null) {
				ValueHandler.SetTimeFlag(SelectionState.From.Ticks, SelectionState.From.IsValid, GlobalContext);
			}
		}
	}
}
