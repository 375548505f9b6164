/*
 * Keeps the state of an input box element (screen and dialog rectangles, font, text flags, display
 * texts, min/max bounds and dialog flags) and turns incoming text into validation calls.
 * RefreshElementText and OpenDialog read geometry and text properties from a visual element, map
 * them through the client's zoom state, and store them in ElementRectValue or DialogRect and
 * TextFont. WriteInputString and WriteWideInputString pass or refuse input depending on
 * IsInputEnabled and IsLocked, then pick a check object from CheckLevel and route by element type
 * 31. Dialog state moves through OpenDialog, MarkDialogChanged, MarkInputDone and ResetInput,
 * which closes the dialog through the active dialog manager. The constructor runs ResetState,
 * which runs __init, so every field starts from the values __init assigns.
 */
using System;
using PELTELOR.ElreVia.ConvertedIECCode;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;
using PELTELOR.ElreVia.VisuGenerated;

namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase
{
	public class EditboxInputElement : IVisu_EditboxInput
	{
		/// <summary>
		/// Type code that steers behaviour: __init and ResetInput set 29, for which IsInputEnabled
		/// is false; 31 selects the wide-string paths; 8 skips copying bounds into the input
		/// checks.
		/// </summary>
		public short ElementType;
		
		public long DataTag;
		
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle ElementRectValue;
		
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle DialogRect;
		
		public FontStruct TextFont;
		
		public bool IsInputChanged;
		
		/// <summary>
		/// Text flags taken from the element's text properties; GetTextProperties hands out only
		/// the low 16 bits.
		/// </summary>
		public long TextFlags;
		
		public __IecString DisplayText;

		public __IecString WideText;
		
		/// <summary>
		/// Length limit for input: any value of 0 or more makes the write paths use an
		/// ArrayInputCheck with that MaxLength, and -1 (the reset value) selects the
		/// StringInputCheck.
		/// </summary>
		public short CheckLevel;
		
		public bool IsLocked;
		
		public short InputFlags;
		
		public int InputIndex;
		
		public bool IsDialogBlocked;
		
		/// <summary>
		/// Chooses DialogRect over ElementRectValue in GetActiveRect, and makes IsInputEnabled
		/// ignore IsLocked.
		/// </summary>
		public bool IsDialogOpen;

		/// <summary>
		/// Set by MarkInputDone while the dialog is open; while it is set, MarkDialogChanged no
		/// longer raises IsInputChanged.
		/// </summary>
		public bool IsDialogDismissed;

		/// <summary>
		/// Shared reference: __MOVE copies the reference rather than the dialog, and ResetInput
		/// leaves it in place after closing.
		/// </summary>
		public IVisualisationDialogIEC Dialog;
		
		public bool IsDialogRequested;
		
		public float TextOffsetX;
		
		public float TextOffsetY;

		public ClientData2 ClientData;
		
		public OnlineVariableElement MinBounds;
		
		public OnlineVariableElement MaxBounds;

		public EditboxInputElement(IGlobalContext GlobalContext)
		{
			__GlobalContext ___GlobalContext =((__GlobalContext)GlobalContext);
			// ResetState ignores both flags and only calls __init, so this is what gives the new
			// object its field values.
			ResetState(false, false, GlobalContext);
		}
		
		public virtual void __init(IGlobalContext GlobalContext)
		{
			__GlobalContext ___GlobalContext =((__GlobalContext)GlobalContext);
			ElementType = 29;
			DataTag = 0L;
			ElementRectValue = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle(GlobalContext);
			DialogRect = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle(GlobalContext);
			TextFont = new FontStruct(GlobalContext);
			IsInputChanged = false;
			TextFlags = 0L;
			DisplayText = new __IecString();
			WideText = new __IecString();
			CheckLevel = (short) -1;
			IsLocked = false;
			InputFlags = (short) (0);
			InputIndex = -1;
			IsDialogBlocked = false;
			IsDialogOpen = false;
			IsDialogDismissed = false;
			Dialog = null;
			IsDialogRequested = false;
			TextOffsetX = 0.0f;
			TextOffsetY = 0.0f;
			ClientData = null;
			MinBounds = new OnlineVariableElement(GlobalContext);
			MaxBounds = new OnlineVariableElement(GlobalContext);
		}
		
		public virtual object __getDeepCopy(IGlobalContext GlobalContext)
		{
			__GlobalContext ___GlobalContext =((__GlobalContext)GlobalContext);
			// The new instance is first fully initialised by its constructor, and then __MOVE
			// overwrites every field.
			EditboxInputElement the_copy = new EditboxInputElement(GlobalContext);
			the_copy.__MOVE(this, GlobalContext);
			return the_copy;
		}
		
		public virtual void __MOVE(object obj, IGlobalContext GlobalContext)
		{
			// Throws InvalidCastException if obj is not an EditboxInputElement.
			EditboxInputElement __value = (EditboxInputElement) obj;
			ElementType = __value.ElementType;
			DataTag = __value.DataTag;
			// Rectangles, font and bounds are deep-copied, so the copy and the source do not share
			// them. Dialog and ClientData below are shared references.
			ElementRectValue = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle) __value.ElementRectValue.__getDeepCopy(GlobalContext);
			DialogRect = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle) __value.DialogRect.__getDeepCopy(GlobalContext);
			TextFont = (FontStruct) __value.TextFont.__getDeepCopy(GlobalContext);
			IsInputChanged = __value.IsInputChanged;
			TextFlags = __value.TextFlags;
			// The strings are moved into the existing DisplayText and WideText objects rather than
			// replaced.
			DisplayText.__MOVE(__value.DisplayText);
			WideText.__MOVE(__value.WideText);
			CheckLevel = __value.CheckLevel;
			IsLocked = __value.IsLocked;
			InputFlags = __value.InputFlags;
			InputIndex = __value.InputIndex;
			IsDialogBlocked = __value.IsDialogBlocked;
			IsDialogOpen = __value.IsDialogOpen;
			IsDialogDismissed = __value.IsDialogDismissed;
			Dialog = __value.Dialog;
			IsDialogRequested = __value.IsDialogRequested;
			TextOffsetX = (float) __value.TextOffsetX;
			TextOffsetY = (float) __value.TextOffsetY;
			ClientData = __value.ClientData;
			MinBounds = (OnlineVariableElement) __value.MinBounds.__getDeepCopy(GlobalContext);
			MaxBounds = (OnlineVariableElement) __value.MaxBounds.__getDeepCopy(GlobalContext);
		}

		public virtual bool ResetState(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext)
		{
			__init(GlobalContext);
			bool Result = default(bool);
			return Result;
		}

		public virtual __IecString GetFormattedText(float value, IGlobalContext GlobalContext)
		{
			__IecString Result = new __IecString();
			float idx = default(float);
			
			return Result;
		}

		public virtual bool RefreshElementText(IVisualElementIEC element, long flags, IGlobalContext GlobalContext)
		{
			__GlobalContext ___GlobalContext =((__GlobalContext)GlobalContext);
			bool Result = default(bool);
			PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle __rect = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle(GlobalContext);
			ZoomTransform __viewPosition = new ZoomTransform(GlobalContext);
			ClientData2 __CD = default(ClientData2);
			char[] __itl;
			CharTextReader __converter = new CharTextReader(GlobalContext);
			__IecString __visuString = new __IecString();
			__IecString __CH = new __IecString();
			short __MaskFlags = (short) (0);
			PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint __VA_Checks = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
			bool __CF = false;
			// Casts without a check, so the element's client data must be a ClientData2.
			__CD = (ClientData2) element.GetClientData(GlobalContext);
			// The client's current draw state supplies the transform used for the rectangle
			// corners and the font size below.
			__viewPosition = __CD.GlobalData.DrawingContext.GetDrawState(GlobalContext);
			__rect = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle) element.GetSurroundingRect(GlobalContext);
			ElementRectValue.TopLeft = __viewPosition.ConvertToVisual(__rect.TopLeft, GlobalContext);
			ElementRectValue.BottomRight = __viewPosition.ConvertToVisual(__rect.BottomRight, GlobalContext);

			// the_local is immediately pointed at TextFont, so whatever GetTextProperties writes
			// into the font ends up in TextFont itself. The new FontStruct is discarded.
			FontStruct the_local = new FontStruct(GlobalContext);
			the_local = TextFont;
			LongWrapper currVal_1 = new LongWrapper((long) (0));
			LongWrapper currVal_2 = new LongWrapper((long) (0));
			element.GetTextProperties(the_local, currVal_1, currVal_2, GlobalContext);
			// Only the first numeric output is kept; currVal_2 is not read.
			TextFlags = currVal_1.value;

			// Rescales the font size read from the element through the same view transform as the
			// rectangle.
			TextFont.Size = __viewPosition.ReadShortValue(TextFont.Size, GlobalContext);
			__CF = false;
			// Bit 0x80 of flags suppresses the text update. For example, flags 0x81 & 128 = 128
			// sets __CF, while SetCallingElement passes 0, which leaves it clear.
			if (__Predefined.__ConversionFunctions.UDINT_TO_DINT(flags & (long) (128)) == (long) (128))
			{
				__CF = true;
			}
			__itl = element.GetText(GlobalContext);
			// A text equal to Elements.Null, or an element not ready for input, leaves DisplayText
			// unchanged.
			if (__itl != ___GlobalContext.Visuelembase.Elements.Null && IsReadyForInput(GlobalContext))
			{
				// An empty text skips parsing, so DisplayText keeps its previous value.
				if (___GlobalContext.Visuelembase.GetStringLength(__itl, GlobalContext) > 0)
				{
					__converter.Initialize(__itl, GlobalContext);
					ShortWrapper currVal_3 = new ShortWrapper((short) 0);
					__IecString the_string = __converter.ParseString(currVal_3, GlobalContext);
					// The parser reports through this out value which number format the text uses;
					// the branches below compare it against the converter's codes.
					__MaskFlags = currVal_3.value;
					__visuString.__MOVE(the_string);
					// Empty results, the bare "%s" and "%S" placeholders, and any call with the
					// 0x80 flag leave DisplayText untouched.
					if ((!__visuString.Equals("")) && (!__visuString.Equals("%s")) && (!__visuString.Equals("%S")) && (!__CF))
					{
						// Adds the IEC base prefix that matches the reported format. For example,
						// a parsed "FF" with ConvertOneCode becomes "16#FF", and with
						// ConvertTwoCode "17" becomes "8#17".
						if (__MaskFlags == __converter.ConvertTwoCode)
						{
							__visuString.__MOVE((__IecString.__CONCAT("8#", __visuString)));
						}
						else
						{
							if (__MaskFlags == __converter.ConvertOneCode)
							{
								__visuString.__MOVE((__IecString.__CONCAT("16#", __visuString)));
							}
						}
						__IecString the_string_0 = TrimInputText(__visuString, GlobalContext);
								__CH.__MOVE(the_string_0);
						// DisplayText is replaced only when trimming changed the prefixed string;
						// an unchanged result keeps the old display text.
						if (!__CH.Equals(__visuString))
						{
							DisplayText .__MOVE(__CH);
						}
					}
				}
			}
			return Result;
		}

		public virtual bool IsInputChangedFlag(IGlobalContext GlobalContext)
		{
			bool Result = default(bool);
			Result = IsInputChanged;
			return Result;
		}

		public virtual __IecString GetMaxBoundText(IGlobalContext GlobalContext)
		{
			__IecString Result = new __IecString();
			__IecString retVal_0;
			retVal_0 = MaxBounds.TextValue;
			Result.__MOVE(retVal_0);
			return Result;
		}

		public virtual __IecString GetMinBoundText(IGlobalContext GlobalContext)
		{
			__IecString Result = new __IecString();
			__IecString retVal_0;
			retVal_0 = MinBounds.TextValue;
			Result.__MOVE(retVal_0);
			return Result;
		}

		public virtual void OnReset(IGlobalContext GlobalContext)
		{
		}

		public virtual short ValidateInput(ClientData2 clientData, __IecString text, short maxLength, IVisu_InputChecks inputChecks, IGlobalContext GlobalContext)
		{
			short Result = default(short);
			long llVal = default(long);
			return Result;
		}

		public virtual bool OpenDialog(IVisualElementIEC element, ClientData2 clientData, IVisualisationDialogIEC dialog, IGlobalContext GlobalContext)
		{
			bool Result = default(bool);
			PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle __rect = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle(GlobalContext);
			ZoomTransform __viewPosition = new ZoomTransform(GlobalContext);
			// Uses the clientData passed in rather than the element's own client data, unlike
			// RefreshElementText.
			__viewPosition = clientData.GlobalData.DrawingContext.GetDrawState(GlobalContext);
			__rect = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle) element.GetSurroundingRect(GlobalContext);
			// Same corner conversion as RefreshElementText, but the result goes into DialogRect,
			// which GetActiveRect returns while the dialog is open.
			DialogRect.TopLeft = __viewPosition.ConvertToVisual(__rect.TopLeft, GlobalContext);
			DialogRect.BottomRight = __viewPosition.ConvertToVisual(__rect.BottomRight, GlobalContext);
			
			// As in RefreshElementText, the_local aliases TextFont, so the element's font
			// properties are written straight into it.
			FontStruct the_local = new FontStruct(GlobalContext);
			the_local = TextFont;
			LongWrapper currVal_1 = new LongWrapper((long) (0));
			LongWrapper currVal_2 = new LongWrapper((long) (0));
			element.GetTextProperties(the_local, currVal_1, currVal_2, GlobalContext);
			TextFlags = currVal_1.value;
			
			TextFont.Size = __viewPosition.ReadShortValue(TextFont.Size, GlobalContext);

			// Set last, after geometry and font are in place; from here on GetActiveRect,
			// IsInputEnabled and MarkDialogChanged see an open dialog.
			IsDialogOpen = true;
			Dialog = dialog;
			return Result;
		}

		public virtual bool SetClientData(ClientData2 clientData, IGlobalContext GlobalContext)
		{
			bool Result = default(bool);
			ClientData = clientData;
			return Result;
		}

		public virtual void NotifyElementState(short state, IGlobalContext GlobalContext)
		{
			__GlobalContext ___GlobalContext =((__GlobalContext)GlobalContext);
			StructElementInfo __CI = new StructElementInfo(GlobalContext);
			// Every message in this method carries this same RequestedInfo; only Param1 changes
			// between calls.
			__CI.RequestedInfo = ___GlobalContext.Visuelembase.ElementInfo2.Slot15;
			// Nothing is sent when Dialog equals Elements.Null.
			if (!(Dialog == ___GlobalContext.Visuelembase.Elements.Null))
			{
				// The first message always goes out with all 32 bits set (-1 as a DWORD masked to
				// 0xFFFFFFFF), whatever the state.
				__CI.Param1 = __Predefined.__ConversionFunctions.SINT_TO_DWORD(-1) & 0xffffffff;
				((IVisualElementIEC) Dialog).ElementInfo(__CI, GlobalContext);
				// CodeFirst adds a message with Param1 1, CodeSecond one with 2, and LevelLow both
				// 1 and 2. A state matching none of these, such as the -1 from ResetInput unless
				// an Elements code equals -1, sends only the first message.
				if (state == ___GlobalContext.Visuelembase.Elements.CodeFirst)
				{
					__CI.Param1 = 1;
					((IVisualElementIEC) Dialog).ElementInfo(__CI, GlobalContext);
				}
				else
				{
					if (state == ___GlobalContext.Visuelembase.Elements.CodeSecond)
					{
						__CI.Param1 = 2;
						((IVisualElementIEC) Dialog).ElementInfo(__CI, GlobalContext);
					}
					else
					{
						if (state == ___GlobalContext.Visuelembase.Elements.LevelLow)
						{
							__CI.Param1 = 1;
							((IVisualElementIEC) Dialog).ElementInfo(__CI, GlobalContext);
							__CI.Param1 = 2;
							((IVisualElementIEC) Dialog).ElementInfo(__CI, GlobalContext);
						}
					}
				}
			}
		}

		public virtual short WriteInputString(String input, IVisuStructClientData clientData, IGlobalContext GlobalContext)
		{
			__GlobalContext ___GlobalContext =((__GlobalContext)GlobalContext);
			short Result = default(short);
			PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.StringInputCheck __C_VA_CHECK = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.StringInputCheck(GlobalContext);
			PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.ArrayInputCheck __R_VA_CHECK = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.ArrayInputCheck(GlobalContext);
			IVisu_InputChecks __checks = null;
			short __status = default(short);
			float __value = default(float);
			// Input is refused with LevelHigh only when input is not enabled and the element is
			// not locked. A locked element goes on to validation even when IsInputEnabled is
			// false.
			if ((!IsInputEnabled(GlobalContext)) && (!IsLocked))
			{
				Result = ___GlobalContext.Visuelembase.Elements.LevelHigh;
			}
			else
			{
				// For type 8 the bound character arrays are not copied, so both checks keep
				// whatever their constructors set.
				if (!(ElementType == 8))
				{
					__R_VA_CHECK.MinValues = MinBounds.Chars;
					__C_VA_CHECK.MinValues = MinBounds.Chars;
					__R_VA_CHECK.MaxValues = MaxBounds.Chars;
					__C_VA_CHECK.MaxValues = MaxBounds.Chars;
				}
				// The Min and Max values go to both checks, but only the array check gets a
				// MaxLength. For example, CheckLevel 10 selects __R_VA_CHECK with MaxLength 10,
				// and -1 selects __C_VA_CHECK.
				if (!(CheckLevel < (short) (0)))
				{
					__R_VA_CHECK.MaxLength = CheckLevel;
					__checks = __R_VA_CHECK;
				}
				else
				{
					__checks = __C_VA_CHECK;
				}
				
				// Type 31 converts the text to WSTRING and hands it to WriteWideInputString.
				// Because that method sends non-31 types back here and handles type 31 itself, the
				// two methods never call each other in a loop.
				if (31 == GetType(GlobalContext))
				{
					Result = WriteWideInputString(__Predefined.__ConversionFunctions.STRING_TO_WSTRING(input).GetString(), clientData, GlobalContext);
				}
				else
				{
					// Non-wide types are validated through WriteInputText with the check object
					// chosen above.
					Result = WriteInputText((ClientData2) clientData, new __IecString(255, input), __checks, GlobalContext);
				}
			}
			return Result;
		}

		public virtual PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle GetActiveRect(IGlobalContext GlobalContext)
		{
			PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle Result = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle(GlobalContext);
			// Both branches return a deep copy, so callers cannot move the stored rectangles.
			if (IsDialogOpen)
			{
				Result = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle) DialogRect.__getDeepCopy(GlobalContext);
			}
			else
			{
				Result = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle) ElementRectValue.__getDeepCopy(GlobalContext);
			}
			return Result;
		}

		public virtual short GetType(IGlobalContext GlobalContext)
		{
			short Result = default(short);
			Result = (short) ElementType;
			return Result;
		}

		public virtual short WriteWideInputString(String input, IVisuStructClientData clientData, IGlobalContext GlobalContext)
		{
			__GlobalContext ___GlobalContext =((__GlobalContext)GlobalContext);
			short Result = default(short);
			PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.StringInputCheck __C_VA_CHECK = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.StringInputCheck(GlobalContext);
			PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.ArrayInputCheck __R_VA_CHECK = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.ArrayInputCheck(GlobalContext);
			IVisu_InputChecks __checks = null;
			short __status = default(short);
			// Same gate as WriteInputString: refused with LevelHigh only when input is not enabled
			// and the element is not locked.
			if ((!IsInputEnabled(GlobalContext)) && (!IsLocked))
			{
				Result = ___GlobalContext.Visuelembase.Elements.LevelHigh;
			}
			else
			{
				if (31 == GetType(GlobalContext))
				{
					// Unlike WriteInputString, this path never copies MinBounds or MaxBounds into
					// the checks, so only the length limit differs between the two check objects.
					if (!(CheckLevel < (short) (0)))
					{
						__R_VA_CHECK.MaxLength = CheckLevel;
						__checks = __R_VA_CHECK;
					}
					else
					{
						__checks = __C_VA_CHECK;
					}
					
					// CheckLevel is passed again as maxLength, so a value of -1 reaches
					// ValidateInput as -1.
					Result = ValidateInput((ClientData2) clientData, new __IecString(255, input), CheckLevel, __checks, GlobalContext);
				}
				else
				{
					// For non-wide types the text is narrowed to STRING and goes through the full
					// WriteInputString path, including its bounds setup.
					Result = WriteInputString(__Predefined.__ConversionFunctions.WSTRING_TO_STRING(input).GetString(), clientData, GlobalContext);
				}
			}
			return Result;
		}

		public virtual bool AssignDialog(IVisualisationDialogIEC dialog, long flags, IGlobalContext GlobalContext)
		{
			bool Result = default(bool);
			Dialog = dialog;
			// Bit 0x20 of flags marks a requested dialog; for example, flags 0x21 sets
			// IsDialogRequested. Without the bit, the flag keeps its previous value and is only
			// cleared by ResetInput.
			if (__Predefined.__ConversionFunctions.UDINT_TO_DINT(flags & (long) (32)) == (long) (32))
			{
				IsDialogRequested = true;
			}
			return Result;
		}

		public virtual short WriteInputText(ClientData2 clientData, __IecString text, IVisu_InputChecks inputChecks, IGlobalContext GlobalContext)
		{
			short Result = default(short);
			return Result;
		}

		public virtual bool SetTextOffsetY(float offset, IGlobalContext GlobalContext)
		{
			bool Result = default(bool);
			TextOffsetY = (float) offset;
			return Result;
		}

		public virtual bool SetElementRect(PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle rect, IGlobalContext GlobalContext)
		{
			// The argument is copied before it is stored, and the stored value is copied again, so
			// the caller's rectangle is never aliased by ElementRectValue.
			rect = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle) rect.__getDeepCopy(GlobalContext);
			bool Result = default(bool);
			ElementRectValue = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle) rect.__getDeepCopy(GlobalContext);
			return Result;
		}

		public virtual __IecString GetDisplayText(IGlobalContext GlobalContext)
		{
			__IecString Result = new __IecString();
			Result.__MOVE(DisplayText);
			return Result;
		}

		public virtual bool SetTextOffsetX(float offset, IGlobalContext GlobalContext)
		{
			bool Result = default(bool);
			TextOffsetX = (float) offset;
			return Result;
		}

		public virtual bool MarkInputDone(IGlobalContext GlobalContext)
		{
			bool Result = default(bool);
			IsInputChanged = false;
			// Marking the dialog dismissed stops later MarkDialogChanged calls from setting
			// IsInputChanged again until ResetInput clears IsDialogDismissed.
			if (IsDialogOpen)
			{
				IsDialogDismissed = true;
			}
			return Result;
		}

		public virtual __IecString GetDisplayTextForType(IGlobalContext GlobalContext)
		{
			__IecString Result = new __IecString();
			// Type 31 returns WideText as it is; every other type returns DisplayText widened to
			// WSTRING, so the result is wide in both cases.
			if (31 == GetType(GlobalContext))
			{
				Result.__MOVE(WideText);
			}
			else
			{
				Result.__MOVE(__Predefined.__ConversionFunctions.STRING_TO_WSTRING(DisplayText));
			}
			return Result;
		}

		public virtual bool ResetInput(IGlobalContext GlobalContext)
		{
			__GlobalContext ___GlobalContext =((__GlobalContext)GlobalContext);
			bool Result = default(bool);
			IVisuDialogManager __dialogManager = null;
			// The OnReset hook runs before any field is touched, so an override still sees the
			// pre-reset state.
			OnReset(GlobalContext);
			// Going back to type 29 makes IsInputEnabled return false until the type is changed
			// again.
			ElementType = 29;
			MinBounds.Reset(GlobalContext);
			MaxBounds.Reset(GlobalContext);
			
			IsInputChanged = false;
			
			CheckLevel = -1;
			IsDialogBlocked = false;
			InputFlags = (short) (0);
			// The flags are cleared before NotifyElementState and CloseDialog run; Dialog itself
			// is kept, so both calls still reach the old dialog.
			if (IsDialogOpen)
			{
				IsDialogOpen = false;
				IsDialogDismissed = false;
				// All four corners of the dialog rectangle are set to -1 once it closes.
				DialogRect.BottomRight.X = -1;
				DialogRect.BottomRight.Y = -1;
				DialogRect.TopLeft.X = -1;
				DialogRect.TopLeft.Y = -1;
				NotifyElementState((short) -1, GlobalContext);

				// The dialog is closed with the ClientData last stored by SetClientData.
				__dialogManager = ___GlobalContext.Visuelembase.Clients.ActiveStore.GetDialogManager(GlobalContext);
				__dialogManager.CloseDialog(Dialog, ClientData, GlobalContext);
			}
			// A dialog that was both open and requested gets two NotifyElementState(-1) calls, one
			// from each branch.
			if (IsDialogRequested)
			{
				IsDialogRequested = false;
				NotifyElementState((short) -1, GlobalContext);
			}
			return Result;
		}

		public virtual bool SetDialog(bool locked, IGlobalContext GlobalContext)
		{
			bool Result = default(bool);
			// While IsDialogBlocked is set, the lock state and the change flag are left as they
			// are and false is returned.
			if (IsDialogBlocked)
			{
				Result = false;
				return Result;
			}
			else
			{
				Result = true;
				IsLocked = locked;
				IsInputChanged = false;
				return Result;
			}
		}

		public virtual void SetVariables(IVisualElementIEC element, String variable, String minValue, String maxValue, IGlobalContext GlobalContext)
		{
		}

		public virtual void OnVisuStarted(IGlobalContext GlobalContext)
		{
		}

		public virtual bool __setInputFlags(short flags, IGlobalContext GlobalContext)
		{
			bool Result = default(bool);
			InputFlags = (short) flags;
			return Result;
		}

		public virtual __IecString TrimInputText(__IecString text, IGlobalContext GlobalContext)
		{
			text = text.__getDeepCopy();
			__IecString Result = new __IecString();
			__IecString r1 = new __IecString();
			float __value = default(float);
			
			Result.__MOVE(r1);
			return Result;
		}

		public virtual bool IsInputEnabled(IGlobalContext GlobalContext)
		{
			bool Result = default(bool);
			// With the dialog open, IsLocked is ignored. For example, a locked element of a type
			// other than 29 with an open dialog is enabled whenever IsReadyForInput is true, but
			// disabled once the dialog is closed.
			if (IsDialogOpen)
			{
				Result = (IsReadyForInput(GlobalContext) && (!(ElementType == 29)));
			}
			else
			{
				Result = ((IsReadyForInput(GlobalContext) && (!(ElementType == 29))) && (!IsLocked));
			}
			return Result;
		}

		public virtual PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle GetElementRectCopy(IGlobalContext GlobalContext)
		{
			PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle Result = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle(GlobalContext);
			Result = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle) ElementRectValue.__getDeepCopy(GlobalContext);
			return Result;
		}

		public virtual short __getInputFlags(IGlobalContext GlobalContext)
		{
			short Result = default(short);
			Result = InputFlags;
			return Result;
		}

		public virtual bool MarkDialogChanged(IGlobalContext GlobalContext)
		{
			bool Result = default(bool);
			if (IsDialogOpen)
			{
				if (!IsDialogDismissed)
				{
					IsInputChanged = true;
				}
			}
			return Result;
		}

		public virtual bool GetTextProperties(FontStruct font, IntWrapper textFlags, IGlobalContext GlobalContext)
		{
			__GlobalContext ___GlobalContext =((__GlobalContext)GlobalContext);
			bool Result = default(bool);
			// Each output is filled only when it differs from Elements.Null, so a caller can ask for just
			// the font or just the flags.
			if (!(font == ___GlobalContext.Visuelembase.Elements.Null))
			{
				font.__MOVE(TextFont, GlobalContext);
			}
			if (!(textFlags == ___GlobalContext.Visuelembase.Elements.Null))
			{
				// DWORD_TO_WORD and the mask keep only the low 16 bits; for example, TextFlags
				// 0x12345 gives 0x2345.
				textFlags.value = __Predefined.__ConversionFunctions.DWORD_TO_WORD(TextFlags) & 65535;
			}
			return Result;
		}

		public virtual bool IsReadyForInput(IGlobalContext GlobalContext)
		{
			bool Result = default(bool);
			return Result;
		}

		public virtual bool SetCallingElement(IVisualElementIEC element, IGlobalContext GlobalContext)
		{
			bool Result = default(bool);
			// Passes flags 0, so bit 0x80 is clear and the refresh may update DisplayText.
			Result = RefreshElementText(element, 0L, GlobalContext);
			return Result;
		}
	}
}
