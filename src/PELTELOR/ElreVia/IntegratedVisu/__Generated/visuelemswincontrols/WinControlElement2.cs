/*
 * Implements a two-state element that flips a bound boolean when a mouse-up lands inside its
 * bounds, and paints a square box followed by a caption. Configuration arrives as hashtables keyed
 * by numeric ids. CreateAnimationInstances allocates the bindings that SetValuesGeneric then
 * writes into, so it has to run first. AttachVisualisation, reached through Initialize, resolves
 * font, alignment and frame size once the bounds are nonzero. OnUpdateNeeded refreshes the texts,
 * status flags and style name each cycle, and OnPaint draws from that state. ComputeChecksum feeds
 * GetUpdateRects, which invalidates the element's area only when ClickCount, a binding checksum or
 * ErrorCode has changed.
 */
using System;
using PELTELOR.ElreVia.ConvertedIECCode;
using PELTELOR.ElreVia.VisuGenerated;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs;
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols {
	public class WinControlElement2: PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisualElement, IVisuObjectBuilder, IVisualElementIECGenericAccess, IVisualElementIEC, IGenericAccess {
		public ElementTextsStruct Texts;
		/// <summary>
		/// Pixel inset applied on every side of the drawn box, but only when UseStyle is set;
		/// AttachVisualisation assigns it.
		/// </summary>
		public short BorderOffset;
		public ToggleInputElement DefaultInput;
		/// <summary>
		/// Handler that HandleInput and IsBuildReady delegate to; __init points it at DefaultInput.
		/// </summary>
		public VisuFbInput ActiveInput;
		public ElementLookStruct Placement;
		/// <summary>
		/// Incremented on each toggle and used as the base of ComputeChecksum, so every click
		/// changes the checksum and forces a repaint.
		/// </summary>
		public short ClickCount;
		public FontStruct Font;
		public __IecString HorizontalAlign;
		/// <summary>
		/// While true, AttachVisualisation still has to resolve style settings; it clears the flag
		/// once it succeeds.
		/// </summary>
		public bool NeedsInit;
		/// <summary>
		/// Stays null until CreateAnimationInstances sees a key that needs it; every use below
		/// checks for null except SetValuesGeneric.
		/// </summary>
		public OnlineVariableBinding BoolBinding;
		/// <summary>
		/// The value -1 means "read the frame size from the style"; any other value is copied into
		/// BorderOffset as is.
		/// </summary>
		public short SavedBorderOffset;
		public char[] CaptionText;
		public char[] TextKey;
		/// <summary>
		/// Buffer and ScratchBuffer are copied into Texts.Text and Texts.AltText on every
		/// OnUpdateNeeded.
		/// </summary>
		public TextBuffers TextValues;
		/// <summary>
		/// A StateCode of 1 makes the element use Settings.Layout as is instead of looking up font
		/// and alignment in the style.
		/// </summary>
		public ElementStateRecord Settings;
		public SyncElement VariableRef;
		public bool UseStyle;
		public VisuTextProperties Layout;
		/// <summary>
		/// Status.IsVisible is read inverted: the element is shown and accepts input only while it
		/// is false, and input also needs IsEnabled to be false.
		/// </summary>
		public FlagsStruct Status;
		public __IecString StyleName;
		/// <summary>
		/// A nonzero ErrorCode replaces the tooltip text and is folded into the checksum.
		/// </summary>
		protected long ErrorCode = 0L;
		protected string ErrorText = "???";
		public WinControlElement2(IGlobalContext GlobalContext): base(GlobalContext) {
			// Setup calls __init, so a newly constructed element already has all of its structures
			// allocated.
			Setup(false, false, GlobalContext);
		}
		public override void __init(IGlobalContext GlobalContext) {
			base.__init(GlobalContext);
			Texts = new ElementTextsStruct(GlobalContext);
			BorderOffset = 0;
			DefaultInput = new ToggleInputElement(GlobalContext);
			// Both fields refer to the same object until something assigns ActiveInput elsewhere.
			ActiveInput = DefaultInput;
			Placement = new ElementLookStruct(GlobalContext);
			ClickCount = 0;
			Font = new FontStruct(GlobalContext);
			HorizontalAlign = new __IecString();
			NeedsInit = true;
			BoolBinding = null;
			// Sentinel -1 makes the first AttachVisualisation with UseStyle fetch the frame size
			// from the style.
			SavedBorderOffset = 0 - 1;
			TextValues = new TextBuffers(GlobalContext);
			Settings = new ElementStateRecord(GlobalContext);
			VariableRef = null;
			UseStyle = false;
			Layout = new VisuTextProperties(GlobalContext);
			Status = new FlagsStruct(GlobalContext);
			StyleName = new __IecString();
		}
		public override object __getDeepCopy(IGlobalContext GlobalContext) {
			WinControlElement2 dst = new WinControlElement2(GlobalContext);
			// A fresh instance is built first, and its fields are then overwritten from this one
			// by __MOVE.
			dst.__MOVE(this, GlobalContext);
			return dst;
		}
		/// <summary>
		/// Nested structures are deep-copied, while ClientData, Visualisation, both bindings, the
		/// two char arrays and ActiveInput are shared with the source as references.
		/// </summary>
		public override void __MOVE(object obj, IGlobalContext GlobalContext) {
			WinControlElement2 source = (WinControlElement2) obj;
			ClientData = source.ClientData;
			IsStatic = source.IsStatic;
			IsVisible = source.IsVisible;
			LineWidth = source.LineWidth;
			Visualisation = source.Visualisation;
			ElementInfoValue = source.ElementInfoValue;
			Target = source.Target;
			Bounds = (ElementGeometry) source.Bounds.__getDeepCopy(GlobalContext);
			Region = (ElementStateArrayStruct) source.Region.__getDeepCopy(GlobalContext);
			Texts = (ElementTextsStruct) source.Texts.__getDeepCopy(GlobalContext);
			BorderOffset = source.BorderOffset;
			DefaultInput = (ToggleInputElement) source.DefaultInput.__getDeepCopy(GlobalContext);
			// ActiveInput keeps the source's handler object; it is not pointed at the DefaultInput
			// copy made above.
			ActiveInput = source.ActiveInput;
			Placement = (ElementLookStruct) source.Placement.__getDeepCopy(GlobalContext);
			ClickCount = source.ClickCount;
			Font = (FontStruct) source.Font.__getDeepCopy(GlobalContext);
			HorizontalAlign.__MOVE(source.HorizontalAlign);
			NeedsInit = source.NeedsInit;
			BoolBinding = source.BoolBinding;
			SavedBorderOffset = source.SavedBorderOffset;
			CaptionText = source.CaptionText;
			TextKey = source.TextKey;
			TextValues = (TextBuffers) source.TextValues.__getDeepCopy(GlobalContext);
			Settings = (ElementStateRecord) source.Settings.__getDeepCopy(GlobalContext);
			VariableRef = source.VariableRef;
			UseStyle = source.UseStyle;
			Layout = (VisuTextProperties) source.Layout.__getDeepCopy(GlobalContext);
			Status = (FlagsStruct) source.Status.__getDeepCopy(GlobalContext);
			StyleName.__MOVE(source.StyleName);
		}
		/// <summary>
		/// Applies each id present in the table to its field and skips absent ids. All assignments
		/// share one try block, so the first failed conversion or cast stops every later id from
		/// being applied.
		/// </summary>
		public virtual void SetValuesGeneric(System.Collections.Hashtable values) {
			object __tmp_objectkey = null;
			object __tmp_objectval = null;
			try {
				__tmp_objectkey = 743958181L;
				if (values.ContainsKey(__tmp_objectkey)) {
					__tmp_objectval = values[__tmp_objectkey];
					// BoolBinding, and VariableRef further down, are dereferenced without a null
					// check, which relies on CreateAnimationInstances having created them for the
					// same ids.
					BoolBinding.VariableName = (string) __tmp_objectval;
					BoolBinding.OwningElement = this;
				}

				__tmp_objectkey = 1722894619L;
				if (values.ContainsKey(__tmp_objectkey)) {
					__tmp_objectval = values[__tmp_objectkey];
					SavedBorderOffset = System.Convert.ToInt16(__tmp_objectval);
				}

				__tmp_objectkey = 823443203L;
				if (values.ContainsKey(__tmp_objectkey)) {
					__tmp_objectval = values[__tmp_objectkey];
					// The string is turned into a char array and stored by reference; CaptionText
					// and TextKey are passed to the translator in OnUpdateNeeded.
					CaptionText = __IecString.__toCharArray((string) __tmp_objectval);
				}

				__tmp_objectkey = 3438453433L;
				if (values.ContainsKey(__tmp_objectkey)) {
					__tmp_objectval = values[__tmp_objectkey];
					TextKey = __IecString.__toCharArray((string) __tmp_objectval);
				}

				__tmp_objectkey = 390574330L;
				if (values.ContainsKey(__tmp_objectkey)) {
					__tmp_objectval = values[__tmp_objectkey];
					TextValues.Buffer = __IecString.__toCharArray((string) __tmp_objectval);
				}

				__tmp_objectkey = 571893170L;
				if (values.ContainsKey(__tmp_objectkey)) {
					__tmp_objectval = values[__tmp_objectkey];
					TextValues.ScratchBuffer = __IecString.__toCharArray((string) __tmp_objectval);
				}

				__tmp_objectkey = 686910351L;
				if (values.ContainsKey(__tmp_objectkey)) {
					__tmp_objectval = values[__tmp_objectkey];
					// A StateCode of 1 selects the copy of Settings.Layout in AttachVisualisation
					// and OnUpdateNeeded.
					Settings.StateCode = System.Convert.ToInt16(__tmp_objectval);
				}

				__tmp_objectkey = 2028009121L;
				if (values.ContainsKey(__tmp_objectkey)) {
					__tmp_objectval = values[__tmp_objectkey];
					Settings.Layout.FontStyle = System.Convert.ToInt16(__tmp_objectval);
				}

				__tmp_objectkey = 3191134607L;
				if (values.ContainsKey(__tmp_objectkey)) {
					__tmp_objectval = values[__tmp_objectkey];
					Settings.Layout.FontSize = System.Convert.ToInt16(__tmp_objectval);
				}

				__tmp_objectkey = 2919971128L;
				if (values.ContainsKey(__tmp_objectkey)) {
					__tmp_objectval = values[__tmp_objectkey];
					Settings.Layout.Format.FontName = new __IecString((string) __tmp_objectval);
				}

				__tmp_objectkey = 1546705513L;
				if (values.ContainsKey(__tmp_objectkey)) {
					__tmp_objectval = values[__tmp_objectkey];
					Settings.Layout.Format.Size = System.Convert.ToInt16(__tmp_objectval);
				}

				__tmp_objectkey = 3398726742L;
				if (values.ContainsKey(__tmp_objectkey)) {
					__tmp_objectval = values[__tmp_objectkey];
					Settings.Layout.Format.Style = System.Convert.ToInt64(__tmp_objectval);
				}

				__tmp_objectkey = 596717991L;
				if (values.ContainsKey(__tmp_objectkey)) {
					__tmp_objectval = values[__tmp_objectkey];
					Settings.Layout.Format.Weight = System.Convert.ToInt64(__tmp_objectval);
				}

				__tmp_objectkey = 2814868741L;
				if (values.ContainsKey(__tmp_objectkey)) {
					__tmp_objectval = values[__tmp_objectkey];
					Settings.Layout.Format.Color = System.Convert.ToInt64(__tmp_objectval);
				}

				__tmp_objectkey = 2880254039L;
				if (values.ContainsKey(__tmp_objectkey)) {
					__tmp_objectval = values[__tmp_objectkey];
					VariableRef.Source.IsVisible = (bool) __tmp_objectval;
				}

				__tmp_objectkey = 2496894244L;
				if (values.ContainsKey(__tmp_objectkey)) {
					__tmp_objectval = values[__tmp_objectkey];
					VariableRef.Source.IsEnabled = (bool) __tmp_objectval;
				}

				__tmp_objectkey = 1992176533L;
				if (values.ContainsKey(__tmp_objectkey)) {
					__tmp_objectval = values[__tmp_objectkey];
					VariableRef.Flags = System.Convert.ToInt32(__tmp_objectval);
				}

				__tmp_objectkey = 4010712728L;
				if (values.ContainsKey(__tmp_objectkey)) {
					__tmp_objectval = values[__tmp_objectkey];
					UseStyle = (bool) __tmp_objectval;
				}

				__tmp_objectkey = 1649127785L;
				if (values.ContainsKey(__tmp_objectkey)) {
					__tmp_objectval = values[__tmp_objectkey];
					// Bounds values set here feed every rectangle computation, and
					// AttachVisualisation waits until Width and Height are both nonzero.
					Bounds.Left = System.Convert.ToInt16(__tmp_objectval);
				}

				__tmp_objectkey = 357335551L;
				if (values.ContainsKey(__tmp_objectkey)) {
					__tmp_objectval = values[__tmp_objectkey];
					Bounds.Top = System.Convert.ToInt16(__tmp_objectval);
				}

				__tmp_objectkey = 2422045748L;
				if (values.ContainsKey(__tmp_objectkey)) {
					__tmp_objectval = values[__tmp_objectkey];
					Bounds.Width = System.Convert.ToInt16(__tmp_objectval);
				}

				__tmp_objectkey = 2134141914L;
				if (values.ContainsKey(__tmp_objectkey)) {
					__tmp_objectval = values[__tmp_objectkey];
					Bounds.Height = System.Convert.ToInt16(__tmp_objectval);
				}

				__tmp_objectkey = 3719097617L;
				if (values.ContainsKey(__tmp_objectkey)) {
					__tmp_objectval = values[__tmp_objectkey];
					Bounds.Angle = System.Convert.ToInt16(__tmp_objectval);
				}

			} catch (System.Exception __tmp_exception) {
				// The failing id and value are written to the console together with the stack
				// trace; the method returns normally.
				System.Console.WriteLine("Invalid assignment: id = " + __tmp_objectkey + ", value = " + __tmp_objectval);
				System.Console.WriteLine(__tmp_exception.StackTrace);
			}
		}
		/// <summary>
		/// Allocates a binding only if it is still null, so repeated ids or repeated calls reuse
		/// the existing instance.
		/// </summary>
		public virtual void CreateAnimationInstances(System.Collections.Hashtable values, IGlobalContext GlobalContext) {
			object __tmp_objectkey = null;
			try {
				__tmp_objectkey = 743958181L;
				if (values.ContainsKey(__tmp_objectkey)) {
					if (null == BoolBinding) {
						BoolBinding = new OnlineVariableBinding(GlobalContext);
					}

				}

				// This id also creates BoolBinding, although SetValuesGeneric assigns nothing for
				// it.
				__tmp_objectkey = 652264245L;
				if (values.ContainsKey(__tmp_objectkey)) {
					if (null == BoolBinding) {
						BoolBinding = new OnlineVariableBinding(GlobalContext);
					}

				}

				__tmp_objectkey = 2880254039L;
				if (values.ContainsKey(__tmp_objectkey)) {
					if (null == VariableRef) {
						VariableRef = new SyncElement(GlobalContext);
					}

				}

				__tmp_objectkey = 2496894244L;
				if (values.ContainsKey(__tmp_objectkey)) {
					if (null == VariableRef) {
						VariableRef = new SyncElement(GlobalContext);
					}

				}

				__tmp_objectkey = 1992176533L;
				if (values.ContainsKey(__tmp_objectkey)) {
					if (null == VariableRef) {
						VariableRef = new SyncElement(GlobalContext);
					}

				}

			} catch (System.Exception __tmp_exception) {
				System.Console.WriteLine(__tmp_exception.StackTrace);
			}
		}
		/// <summary>
		/// The try block is empty, so the call has no effect.
		/// </summary>
		public virtual void CreateMultipleUsageInstances(System.Collections.Hashtable values, IGlobalContext GlobalContext) {
			try {
			} catch (System.Exception __tmp_exception) {
				System.Console.WriteLine(__tmp_exception.StackTrace);
			}
		}
		public void SetErrorState(long dwError) {
			ErrorCode = dwError;
		}
		public void SetErrorText(string stError) {
			ErrorText = stError;
		}
		/// <summary>
		/// Resets every field through __init and always returns false, whatever reset and initial
		/// are.
		/// </summary>
		public override bool Setup(bool reset, bool initial, IGlobalContext GlobalContext) {
			__init(GlobalContext);
			bool Setup = false;
			return Setup;
		}
		/// <summary>
		/// Starts from ClickCount as an unsigned 32-bit value and folds in the optional binding
		/// checksums, then ErrorCode. For example, ClickCount going from 3 to 4 changes the seed
		/// and therefore the result that GetUpdateRects compares.
		/// </summary>
		public override long ComputeChecksum(IGlobalContext GlobalContext) {
			__GlobalContext ctx = (__GlobalContext) GlobalContext;
			long ComputeChecksum = 0L;
			// Masking with 4294967295 keeps the low 32 bits, matching the unsigned double-word
			// checksum stored per element slot.
			ComputeChecksum = __ConversionFunctions.INT_TO_UDINT(ClickCount) & 4294967295L;
			if (!(null == VariableRef)) {
				ComputeChecksum = ctx.Visuelembase.VisuFctAddChecksum(ComputeChecksum, VariableRef.GetChecksum(GlobalContext), GlobalContext) & 4294967295L;
			}
			if (!(null == BoolBinding)) {
				ComputeChecksum = ctx.Visuelembase.VisuFctAddChecksum(ComputeChecksum, BoolBinding.Checksum(GlobalContext), GlobalContext) & 4294967295L;
			}
			ComputeChecksum = ctx.Visuelembase.VisuFctAddChecksum(ComputeChecksum, ErrorCode, GlobalContext);
			return ComputeChecksum;
		}
		/// <summary>
		/// Always reports false.
		/// </summary>
		public virtual bool CanRender(bool initial, IGlobalContext GlobalContext) {
			bool CanRender = false;
			return CanRender;
		}
		/// <summary>
		/// Falls back to the alternate text and switches to the converted error text whenever
		/// ErrorCode is nonzero.
		/// </summary>
		public override char[] GetTooltip(IGlobalContext GlobalContext) {
			__GlobalContext ctx = (__GlobalContext) GlobalContext;
			char[] GetTooltip = null;
			GetTooltip = Texts.AltText;
			if (ErrorCode != 0) {
				GetTooltip = ctx.Visuelembase.Visu_FctGetErrorTextConverted(ErrorCode, GlobalContext);
			}
			return GetTooltip;
		}
		/// <summary>
		/// Paints only if the drawing context accepts the element's outline. It draws the box
		/// first, then the caption to its right when there is text. The return value is always
		/// false.
		/// </summary>
		public override bool OnPaint(long flags, IGlobalContext GlobalContext) {
			__GlobalContext ctx = (__GlobalContext) GlobalContext;
			bool OnPaint = false;
			VisuElement vt = null;
			ElementStateArrayStruct rt = new ElementStateArrayStruct(GlobalContext);
			VisuElementProxy penlvc = null;
			LookStruct stPen = new LookStruct(GlobalContext);
			// Pen style flag passed to the box drawing below.
			long dwPenStyle = ctx.Visuelembase.Elements.FlagBit1;
			ElementGeometry stTempRect = new ElementGeometry(GlobalContext);
			ElementGeometry stRealElemRect = new ElementGeometry(GlobalContext);
			ElementStateArrayStruct stRealRenderRect = new ElementStateArrayStruct(GlobalContext);
			VisuRectangle rbTextAttrib = new VisuRectangle(GlobalContext);
			penlvc = ClientData.PaintBuffer;
			ComputeRectFromBounds(Bounds, rt, GlobalContext);
			vt = ClientData.GlobalData.DrawingContext;
			if (vt.DrawShape(rt, ClientData, GlobalContext)) {
				ComputeRectFromBounds(Bounds, stRealRenderRect, GlobalContext);
				// rbTextAttrib is computed from the transformed outline but not used by the
				// drawing calls that follow.
				rbTextAttrib = ctx.Visuelembase.ComputeQuadBounds(ClientData.GlobalData.DrawingContext.CloneShape(stRealRenderRect, GlobalContext), GlobalContext);
				stRealElemRect = (ElementGeometry) Bounds.__getDeepCopy(GlobalContext);
				// The box is square, with its side equal to the element height.
				stRealElemRect.Width = stRealElemRect.Height;
				if (UseStyle) {
					// For example, Left 10, Top 20, Height 24 and BorderOffset 2 give a box at
					// 12,22 that measures 20 by 20.
					if (BorderOffset > 0) {
						stRealElemRect.Left += BorderOffset;
						stRealElemRect.Top += BorderOffset;
						stRealElemRect.Height = (short) (stRealElemRect.Height - 2 * BorderOffset);
						stRealElemRect.Width = stRealElemRect.Height;
					}
				}
				stPen.Style = 1;
				stPen.Color = 0L;
				ComputeRectFromBounds(stRealElemRect, rt, GlobalContext);
				// The box is drawn through StyleName, which OnUpdateNeeded switches between the
				// checked and unchecked style entries.
				vt.DrawStringInternal(ctx.Visuelembase.Clients.ScratchTextAlt, StyleName, rt, dwPenStyle, stPen, 0L, 0L, true, ClientData, penlvc, GlobalContext);
				// Empty caption text skips the caption rectangle and the glyph drawing.
				if (ctx.Visuelembase.GetStringLength(Texts.Text, GlobalContext) > 0) {
					stTempRect = (ElementGeometry) Bounds.__getDeepCopy(GlobalContext);
					// The caption starts 5 pixels past the box width, measured from Bounds.Left.
					// For example, Left 10, Width 100 and an unstyled 24-pixel box give a caption
					// at 39 that is 71 wide.
					stTempRect.Left = (short) (stTempRect.Left + stRealElemRect.Width + 5);
					stTempRect.Width = (short) (Bounds.Width - stRealElemRect.Width - 5);
					stTempRect.Height = Bounds.Height;
					ComputeRectFromBounds(stTempRect, rt, GlobalContext);
					// The horizontal code (0, 1 or 2) and the vertical code (0, 4 or 8) share no
					// bits, so OR combines them. For example, HCENTER with BOTTOM gives 1 | 8 = 9.
					vt.DrawGlyphs(rt, Layout.Format, Texts.Text, ctx.Visuelembase.Clients.IsLoaded, Layout.FontStyle | Layout.FontSize, true, ClientData, penlvc, GlobalContext);
				}
			}
			return OnPaint;
		}
		/// <summary>
		/// Bounding rectangle of the untransformed corner points, with the right and bottom edges
		/// inclusive as built by ComputeRectFromBounds.
		/// </summary>
		public override IVisuStructSimpleRectangle GetSurroundingRect(IGlobalContext GlobalContext) {
			__GlobalContext ctx = (__GlobalContext) GlobalContext;
			IVisuStructSimpleRectangle GetSurroundingRect = new VisuRectangle(GlobalContext);
			ElementStateArrayStruct rtLocal = new ElementStateArrayStruct(GlobalContext);
			ComputeRectFromBounds(Bounds, rtLocal, GlobalContext);
			GetSurroundingRect = ctx.Visuelembase.ComputeQuadBounds(rtLocal, GlobalContext);
			return GetSurroundingRect;
		}
		/// <summary>
		/// Resolves the standard font, then maps the style's horizontal alignment to 0, 1 or 2 and
		/// its vertical alignment to 0, 4 or 8. These codes are stored in FontStyle and FontSize.
		/// </summary>
		public virtual void ApplyFontAndAlignment(IGlobalContext GlobalContext) {
			__GlobalContext ctx = (__GlobalContext) GlobalContext;
			__IecString stText = null;
			__IecString hjxsf = null;
			Layout.Format = (FontStruct) ctx.Visuelembase.Clients.Style.GetFont(ctx.Visuelemswincontrols.ElementStyleKeys.FontStandard.GetString(), Font, null, GlobalContext);
			// hjxsf refers to the same object as HorizontalAlign, so after each __MOVE the
			// fallback passed to GetString is the alignment constant that was just moved in.
			hjxsf = HorizontalAlign;
			HorizontalAlign.__MOVE(__GlobalContext.HCenterAlign);
			stText = new __IecString(ctx.Visuelembase.Clients.Style.GetString(ctx.Visuelemswincontrols.ElementStyleKeys.RadioButtonHorizontalAlignment.GetString(), hjxsf.GetString(), null, GlobalContext));
			// Any text other than HCENTER or RIGHT, including an empty string, falls through to
			// left, code 0.
			if (stText.Equals("HCENTER")) {
				Layout.FontStyle = 1;
			} else if (stText.Equals("RIGHT")) {
				Layout.FontStyle = 2;
			} else {
				Layout.FontStyle = 0;
			}
			HorizontalAlign.__MOVE(__GlobalContext.VCenterAlign);
			stText = new __IecString(ctx.Visuelembase.Clients.Style.GetString(ctx.Visuelemswincontrols.ElementStyleKeys.RadioButtonVerticalAlignment.GetString(), hjxsf.GetString(), null, GlobalContext));
			// Anything other than TOP or BOTTOM gives the middle code 4.
			if (stText.Equals("TOP")) {
				Layout.FontSize = 0;
			} else if (stText.Equals("BOTTOM")) {
				Layout.FontSize = 8;
			} else {
				Layout.FontSize = 4;
			}
		}
		/// <summary>
		/// Runs each update cycle. It fixes the region corners, font and layout, texts, bound
		/// status, style name and visibility, and always returns false.
		/// </summary>
		public override bool OnUpdateNeeded(IGlobalContext GlobalContext) {
			__GlobalContext ctx = (__GlobalContext) GlobalContext;
			bool OnUpdateNeeded = false;
			VisuPoint stRenderPoint = new VisuPoint(GlobalContext);
			VisuPoint stTempPoint = new VisuPoint(GlobalContext);
			IVisuTextTranslator textTranslator = null;
			stTempPoint.X = Bounds.Left;
			stTempPoint.Y = Bounds.Top;
			// Clients older than paint version 4 get an inclusive bottom-right corner, one pixel
			// less in each direction.
			if (ClientData.GlobalData.ClientPaintVersion < ctx.Cmpvisuhandler.HandlerConstants.PaintVersion4) {
				stRenderPoint.X = (short) (Bounds.Left + Bounds.Width - 1);
				stRenderPoint.Y = (short) (Bounds.Top + Bounds.Height - 1);
			} else {
				stRenderPoint.X = (short) (Bounds.Left + Bounds.Width);
				stRenderPoint.Y = (short) (Bounds.Top + Bounds.Height);
			}
			if (!UseStyle) {
				// Without a style, the height is forced to the font size plus 6 pixels above and
				// below; for example, size 12 gives 24.
				Layout.Format = (FontStruct) ctx.Visuelembase.Clients.Style.GetFont(ctx.Visuelemswincontrols.ElementStyleKeys.FontStandard.GetString(), Font, null, GlobalContext);
				Bounds.Height = (short) (Layout.Format.Size + 2 * 6);
			} else {
				if (Settings.StateCode == 1) {
					Layout = (VisuTextProperties) Settings.Layout.__getDeepCopy(GlobalContext);
				} else {
					ApplyFontAndAlignment(GlobalContext);
				}
			}
			// Region uses the corner points computed before the height change above, so a resize
			// shows up in Region on the next call.
			ctx.Visuelembase.RectangleToPoints(stTempPoint, stRenderPoint, Region, GlobalContext);
			Texts.Text = TextValues.Buffer;
			Texts.AltText = TextValues.ScratchBuffer;
			if (!IsStatic) {
				if (!(null == VariableRef)) {
					// The binding refreshes into Status, and a deep copy of the result replaces
					// Status so that later reads see the bound flags.
					VariableRef.Target = Status;
					VariableRef.Refresh(GlobalContext);
					Status = (FlagsStruct) VariableRef.Target.__getDeepCopy(GlobalContext);
				}
			}
			// True selects the checked style entry and false the unchecked one; with no binding,
			// StyleName keeps whatever was last set.
			if (!(null == BoolBinding)) {
				if (BoolBinding.GetValue(GlobalContext)) {
					StyleName.__MOVE(__IecString.__CONCAT("__VisualizationStyle.", ctx.Visuelemswincontrols.ElementStyleKeys.CheckboxChecked));
				} else {
					StyleName.__MOVE(__IecString.__CONCAT("__VisualizationStyle.", ctx.Visuelemswincontrols.ElementStyleKeys.CheckboxUnchecked));
				}
			}
			if (!IsStatic) {
				if (!(null == VariableRef)) {
					VariableRef.Target = Status;
					VariableRef.Refresh(GlobalContext);
					Status = (FlagsStruct) VariableRef.Target.__getDeepCopy(GlobalContext);
				}
				// Translated texts are fetched only while the element is shown, which means while
				// Status.IsVisible is false.
				if (!Status.IsVisible) {
					textTranslator = Visualisation.GetTranslator(GlobalContext);
					textTranslator.GetLanguageText(Texts, null, Visualisation.GetNamespace(GlobalContext), CaptionText, TextKey, GlobalContext);
				}
				// IsVisible is the inverse of the bound flag.
				IsVisible = !Status.IsVisible;
			}
			return OnUpdateNeeded;
		}
		/// <summary>
		/// Answers only the single info request compared here and reports Level3 for any other
		/// request.
		/// </summary>
		public override short GetElementStatus(StructElementInfo info, IGlobalContext GlobalContext) {
			__GlobalContext ctx = (__GlobalContext) GlobalContext;
			short GetElementStatus = 0;
			GetElementStatus = ctx.Visuelembase.ElementInfo2.Level3;
			if (ctx.Visuelembase.ElementInfo2.Slot17 == info.RequestedInfo) {
				// Writes the enabled flag as 0 or 1 into Param1 and returns Level0 to show that
				// the request was answered.
				info.Param1 = __ConversionFunctions.BOOL_TO_DWORD(Status.IsEnabled) & 4294967295L;
				GetElementStatus = ctx.Visuelembase.ElementInfo2.Level0;
				return GetElementStatus;
			} else return GetElementStatus;
		}
		/// <summary>
		/// Input is considered only while both status flags are false. A mouse-up inside the
		/// transformed bounds toggles the binding.
		/// </summary>
		public override bool HandleInput(IVisuStructEvent visuEvent, IGlobalContext GlobalContext) {
			__GlobalContext ctx = (__GlobalContext) GlobalContext;
			bool HandleInput = false;
			ElementStateArrayStruct rtHit = new ElementStateArrayStruct(GlobalContext);
			VisuPoint stPoint = new VisuPoint(GlobalContext);
			VisuFbInput inputHandler = ActiveInput;
			if (!Status.IsVisible) {
				if (!Status.IsEnabled) {
					// The event position is mapped through the drawing context before the hit
					// test, so it is compared in the same space as the outline.
					stPoint = ctx.Visuelembase.GetEventPosition((VisuEvent) visuEvent, GlobalContext);
					stPoint = ClientData.GlobalData.DrawingContext.TransformPoint(stPoint, GlobalContext);
					ComputeRectFromBounds(Bounds, rtHit, GlobalContext);
					if (((VisuEvent) visuEvent).Kind == ctx.Cmpvisuhandler.HandlerConstants.EventMouseUp) {
						if (ctx.Visuelembase.IsPointInShape(stPoint, rtHit, GlobalContext)) {
							if (!(null == BoolBinding)) {
								// Reads, inverts and writes back the bound value, then bumps
								// ClickCount so the checksum changes and the element is repainted.
								BoolBinding.SetValue(!BoolBinding.GetValue(GlobalContext), GlobalContext);
								ClickCount = (short) (ClickCount + 1);
								HandleInput = true;
							}
						}
					}
					// When the handler runs, its result overwrites the true set by a toggle; a
					// negative ElementInfoValue skips the handler.
					if (!(null == ActiveInput)) {
						if (!(ElementInfoValue < 0)) {
							HandleInput = inputHandler.HandleMouseEvent((VisuEvent) visuEvent, ClientData, this, ElementInfoValue, GlobalContext);
						}
					}
				}
			}
			return HandleInput;
		}
		/// <summary>
		/// Stores the visualisation and runs AttachVisualisation; the return value is always false.
		/// </summary>
		public override bool Initialize(IVisualisationIEC visualisation, IGlobalContext GlobalContext) {
			bool Initialize = false;
			Visualisation = visualisation;
			AttachVisualisation(visualisation, GlobalContext);
			return Initialize;
		}
		public override void ReleaseResources(IGlobalContext GlobalContext) {
		}
		/// <summary>
		/// True only while both status flags are false and a handler exists. With a nonnegative
		/// ElementInfoValue it also requires the handler's element info to differ from Start.
		/// </summary>
		public virtual bool IsBuildReady(IGlobalContext GlobalContext) {
			__GlobalContext ctx = (__GlobalContext) GlobalContext;
			bool IsBuildReady = false;
			VisuFbInput inputHandler = null;
			inputHandler = ActiveInput;
			if (!Status.IsVisible && !Status.IsEnabled && !(null == ActiveInput)) {
				if (!(null == inputHandler) && ElementInfoValue >= 0) {
					IsBuildReady = !(inputHandler.GetElementInfo(ClientData, this, ElementInfoValue, GlobalContext) == ctx.Visuinputs.FieldGroupAccess.Start);
				} else {
					IsBuildReady = true;
				}
			}
			return IsBuildReady;
		}
		/// <summary>
		/// Does its work only once, on the first call that finds NeedsInit set and nonzero bounds.
		/// An element with zero width or height stays pending until a later call.
		/// </summary>
		public override bool AttachVisualisation(IVisualisationIEC visualisation, IGlobalContext GlobalContext) {
			__GlobalContext ctx = (__GlobalContext) GlobalContext;
			bool AttachVisualisation = false;
			__IecString st1 = null;
			__IecString st2 = null;
			long iTO = 0L;
			bool fHvrSet = false;
			if (NeedsInit) {
				if (Bounds.Height != 0 && Bounds.Width != 0) {
					Visualisation = visualisation;
					// A newly attached element starts with the unchecked style until
					// OnUpdateNeeded reads the binding.
					StyleName.__MOVE(__IecString.__CONCAT("__VisualizationStyle.", ctx.Visuelemswincontrols.ElementStyleKeys.CheckboxUnchecked));
					fHvrSet = true;
					if (UseStyle) {
						if (Settings.StateCode == 1) {
							Layout = (VisuTextProperties) Settings.Layout.__getDeepCopy(GlobalContext);
							fHvrSet = false;
						}
					}
					// Same lookup as ApplyFontAndAlignment, skipped when a StateCode of 1 has
					// already supplied the layout.
					if (fHvrSet) {
						Layout.Format = (FontStruct) ctx.Visuelembase.Clients.Style.GetFont(ctx.Visuelemswincontrols.ElementStyleKeys.FontStandard.GetString(), Font, null, GlobalContext);
						st1 = HorizontalAlign;
						HorizontalAlign.__MOVE(__GlobalContext.HCenterAlign);
						st2 = new __IecString(ctx.Visuelembase.Clients.Style.GetString(ctx.Visuelemswincontrols.ElementStyleKeys.RadioButtonHorizontalAlignment.GetString(), st1.GetString(), null, GlobalContext));
						if (st2.Equals("HCENTER")) {
							Layout.FontStyle = 1;
						} else if (st2.Equals("RIGHT")) {
							Layout.FontStyle = 2;
						} else {
							Layout.FontStyle = 0;
						}
						HorizontalAlign.__MOVE(__GlobalContext.VCenterAlign);
						st2 = new __IecString(ctx.Visuelembase.Clients.Style.GetString(ctx.Visuelemswincontrols.ElementStyleKeys.RadioButtonVerticalAlignment.GetString(), st1.GetString(), null, GlobalContext));
						if (st2.Equals("TOP")) {
							Layout.FontSize = 0;
						} else if (st2.Equals("BOTTOM")) {
							Layout.FontSize = 8;
						} else {
							Layout.FontSize = 4;
						}
					}
					if (!UseStyle) {
						BorderOffset = 0;
					} else {
						// The sentinel falls back to the style's frame size with 2 as its default;
						// otherwise the configured offset is used.
						if (SavedBorderOffset == (0 - 1)) {
							iTO = 2L;
							BorderOffset = __ConversionFunctions.UDINT_TO_INT(ctx.Visuelembase.Clients.Style.GetUDINT(ctx.Visuelemswincontrols.ElementStyleKeys.CheckboxFrameSize.GetString(), iTO, null, GlobalContext));
						} else {
							BorderOffset = SavedBorderOffset;
						}
					}
					IsStatic = false;
					NeedsInit = false;
				}
			}
			return AttachVisualisation;
		}
		/// <summary>
		/// Always clears IsStatic, so the element keeps refreshing its binding and status in
		/// OnUpdateNeeded; the return value is always false.
		/// </summary>
		public override bool SetStaticState(IGlobalContext GlobalContext) {
			bool SetStaticState = false;
			IsStatic = false;
			return SetStaticState;
		}
		/// <summary>
		/// Adds dirty rectangles for the element slot at index when its checksum differs from the
		/// one stored in the slot; the return value is always false.
		/// </summary>
		public override bool GetUpdateRects(short index, IGlobalContext GlobalContext) {
			__GlobalContext ctx = (__GlobalContext) GlobalContext;
			bool GetUpdateRects = false;
			BindingSlot stRectList = null;
			ElementStateArrayStruct rtElement = new ElementStateArrayStruct(GlobalContext);
			VisuRectangle currentElementRect = new VisuRectangle(GlobalContext);
			VisuRectangle newElementRect = new VisuRectangle(GlobalContext);
			bool fChanged = false;
			long dwChecksum = 0L;
			// An index rejected by the access check leaves everything untouched.
			if (!ctx.Visuelembase.CheckElemIndexAccess(index, ctx.Visuelembase.Clients.Counter, GlobalContext)) {
				return GetUpdateRects;
			}
			dwChecksum = ComputeChecksum(GlobalContext) & 4294967295L;
			stRectList = ClientData.ElementList.Items[index];
			// The slot's Index field holds the last checksum, so an unchanged element adds no
			// rectangle.
			if (dwChecksum == stRectList.Index) {
				return GetUpdateRects;
			}
			// When the drawing context reports a clip, the dirty area is limited to that clip
			// through the intersection below.
			if (ClientData.GlobalData.DrawingContext.ClipToRegion(newElementRect, GlobalContext)) {
				fChanged = true;
			}
			ComputeRectFromBounds(Bounds, rtElement, GlobalContext);
			currentElementRect = ctx.Visuelembase.ComputeQuadBounds(ClientData.GlobalData.DrawingContext.CloneShape(rtElement, GlobalContext), GlobalContext);
			// Grows the rectangle by the look's style so that a border drawn outside the bounds is
			// repainted too.
			ctx.Visuelembase.InflateBox(currentElementRect, Placement.Style, GlobalContext);
			if (fChanged) {
				currentElementRect = ctx.Visuelembase.IntersectRectangles(currentElementRect, newElementRect, GlobalContext);
			}
			ClientData.GlobalData.CurrentUpdateRects.AddRectangle(currentElementRect, GlobalContext);
			// Storing the checksum before returning makes the next call a no-op unless something
			// changes.
			stRectList.Index = dwChecksum;
			// The old area is invalidated as well when the element moved or resized, so nothing is
			// left behind. The stored rectangle is refreshed only when one already existed.
			if (!(null == stRectList.Handler)) {
				VisuRectangle rect1 = stRectList.Handler;
				bool fEquals = ctx.Visuelembase.RectanglesEqual(rect1, currentElementRect, GlobalContext);
				if (!fEquals) {
					ClientData.GlobalData.CurrentUpdateRects.AddRectangle(stRectList.Handler, GlobalContext);
				}
				stRectList.Handler = (VisuRectangle) currentElementRect.__getDeepCopy(GlobalContext);
			}
			return GetUpdateRects;
		}
		/// <summary>
		/// colors and look are deep-copied first, so changes made while drawing never reach the
		/// caller's structures.
		/// </summary>
		public virtual bool BuildVisuObject(VisuElementState state, ColorsStruct colors, ElementLookStruct look, short inset, short index, long flags, IGlobalContext GlobalContext) {
			__GlobalContext ctx = (__GlobalContext) GlobalContext;
			colors = (ColorsStruct) colors.__getDeepCopy(GlobalContext);
			look = (ElementLookStruct) look.__getDeepCopy(GlobalContext);
			bool BuildVisuObject = false;
			ElementStateArrayStruct stRectTemp = new ElementStateArrayStruct(GlobalContext);
			ElementStateArrayStruct stRealRect = new ElementStateArrayStruct(GlobalContext);
			if (!Status.IsVisible) {
				ComputeRectFromBounds(Bounds, stRectTemp, GlobalContext);
				stRealRect = (ElementStateArrayStruct) stRectTemp.__getDeepCopy(GlobalContext);
				ctx.Visuelembase.InflateCorners(stRectTemp, look.Style, GlobalContext);
				// The ellipse is drawn inside the outline, shrunk by inset on all four sides, and
				// only if the inflated outline is accepted for drawing.
				ctx.Visuelembase.InsetPoints(stRealRect, inset, inset, inset, inset, GlobalContext);
				if (ClientData.GlobalData.DrawingContext.DrawShape(stRectTemp, ClientData, GlobalContext)) {
					ClientData.GlobalData.DrawingContext.DrawEllipse(stRealRect, 0, look, colors, true, ClientData, ClientData.PaintBuffer, GlobalContext);
				}
			}
			return BuildVisuObject;
		}
		public override bool ContainsPoint(IVisuStructPoint point, IGlobalContext GlobalContext) {
			__GlobalContext ctx = (__GlobalContext) GlobalContext;
			// The point is copied so that the caller's object is not touched.
			point = (VisuPoint) ((VisuPoint) point).__getDeepCopy(GlobalContext);
			bool ContainsPoint = false;
			ElementStateArrayStruct rtRenderRect = new ElementStateArrayStruct(GlobalContext);
			ElementStateArrayStruct stRectCurrent = new ElementStateArrayStruct(GlobalContext);
			ComputeRectFromBounds(Bounds, stRectCurrent, GlobalContext);
			rtRenderRect = ClientData.GlobalData.DrawingContext.CloneShape(stRectCurrent, GlobalContext);
			ContainsPoint = ctx.Visuelembase.IsPointInShape((VisuPoint) point, rtRenderRect, GlobalContext);
			return ContainsPoint;
		}
		/// <summary>
		/// Converts geometry into corner points with inclusive edges; for example, Left 10 and
		/// Width 100 give X from 10 to 109. The caller's geometry is copied first and is never
		/// changed.
		/// </summary>
		public virtual bool ComputeRectFromBounds(ElementGeometry geometry, ElementStateArrayStruct rect, IGlobalContext GlobalContext) {
			__GlobalContext ctx = (__GlobalContext) GlobalContext;
			geometry = (ElementGeometry) geometry.__getDeepCopy(GlobalContext);
			bool ComputeRectFromBounds = false;
			VisuPoint stRectTopLeft = new VisuPoint(GlobalContext);
			VisuPoint stRectBottomRight = new VisuPoint(GlobalContext);
			stRectTopLeft.X = geometry.Left;
			stRectTopLeft.Y = geometry.Top;
			stRectBottomRight.X = (short) (geometry.Left + geometry.Width - 1);
			stRectBottomRight.Y = (short) (geometry.Top + geometry.Height - 1);
			ctx.Visuelembase.RectangleToPoints(stRectTopLeft, stRectBottomRight, rect, GlobalContext);
			return ComputeRectFromBounds;
		}
		/// <summary>
		/// Returns CodeBetaOne unless the element needs a repaint for the given mode and is ready,
		/// in which case it returns the bounds result computed for newState.
		/// </summary>
		public virtual long MeasureVisuObject(ClientData2 clientData, VisuElementState oldState, VisuElementState newState, long mode, long option, short[] states, IVisualElementIEC element, short level, short stateValue, short stateIndex, IGlobalContext GlobalContext) {
			__GlobalContext ctx = (__GlobalContext) GlobalContext;
			long MeasureVisuObject = 0L;
			bool fRepaint = false;
			MeasureVisuObject = ctx.Visuelembase.InputActions.CodeBetaOne & 4294967295L;
			// In this mode the repaint depends only on the states entry at stateIndex matching
			// stateValue.
			if (mode == ctx.Visuelembase.InputActions.CodeNine) {
				if (states[stateIndex] == stateValue) {
					fRepaint = true;
				}
			} else if (mode == ctx.Visuelembase.InputActions.CodeSixteen) {
				// Reference comparison: only the element stored in Target triggers this mode.
				if ((object) element == (object) Target) {
					if (IsBuildReady(GlobalContext)) {
						fRepaint = true;
					}
				}
			} else {
				if (!ctx.Visuelembase.AreCoordinatesEqual(oldState, newState, level, stateValue, stateIndex, GlobalContext)) {
					if (IsBuildReady(GlobalContext)) {
						fRepaint = true;
					}
				}
			}
			// Readiness is checked again here, so a match in the first mode still needs
			// IsBuildReady before anything is measured.
			if (IsBuildReady(GlobalContext)) {
				if (fRepaint) {
					newState.Element = this;
					MeasureVisuObject = ctx.Visuelembase.CalculateElementBounds(ClientData, newState, (VisuRectangle) GetSurroundingRect(GlobalContext), level, stateValue, stateIndex, GlobalContext) & 4294967295L;
				}
			}
			return MeasureVisuObject;
		}
	}
}
