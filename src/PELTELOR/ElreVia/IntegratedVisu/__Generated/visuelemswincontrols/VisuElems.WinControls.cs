/*
 * Holds the fixed style key strings for the window controls as public __IecString fields on one
 * object. The constructor takes the global context but sets nothing, so a caller must first build
 * the object and then call __Init before reading any key. __Init casts the context to
 * __GlobalContext and then assigns the fields one after another from string literals. The key text
 * therefore comes only from this code, not from the context. No other state links the two calls.
 */
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols {
	/// <summary>
	/// Maps each control style entry to its key string. Every field is null until __Init runs,
	/// because the constructor assigns nothing.
	/// </summary>
	public class ElementStyleKeys {
		/// <summary>
		/// The two Font keys come first. The next ten fields, down to ElementAlarmFillColor, hold
		/// the general element colour keys.
		/// </summary>
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString FontStandard;
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString FontDefaultBrightColor;
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString ElementControlColor;
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString ElementControlHighlightColor;
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString ElementControlDarkColor;
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString ElementControlBrightColor;
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString ElementSliderScaleColor;
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString ElementFillColor;
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString ElementFrameColor;
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString ElementBackgroundColor;
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString ElementAlarmFrameColor;
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString ElementAlarmFillColor;
		/// <summary>
		/// The progress bar keys start with Progressbar rather than Element, so they do not share
		/// the Element- prefix of the colour keys above them.
		/// </summary>
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString ProgressbarColor;
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString ProgressbarFrameColor;
		/// <summary>
		/// There are four ComboBoxInteger colour keys: the box, two list colours and the selection.
		/// The two list keys differ only in FirstColor and SecondColor.
		/// </summary>
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString ElementComboBoxIntegerBoxColor;
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString ElementComboBoxIntegerListFirstColor;
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString ElementComboBoxIntegerListSecondColor;
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString ElementComboBoxIntegerSelectionColor;
		/// <summary>
		/// There are four table colour keys: the column header, two alternating row colours and the
		/// grid.
		/// </summary>
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString ElementTableColumnHeaderColor;
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString ElementTableRowsFirstColor;
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString ElementTableRowsSecondColor;
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString ElementTableGridColor;
		/// <summary>
		/// The ComboArray colour set has the same four parts as the ComboBoxInteger set plus a grid
		/// colour, so it holds five keys in all.
		/// </summary>
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString ElementComboArrayBoxColor;
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString ElementComboArrayListFirstColor;
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString ElementComboArrayListSecondColor;
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString ElementComboArraySelectionColor;
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString ElementComboArrayGridColor;
		/// <summary>
		/// From here on, the layout keys name the control first and have no Element part.
		/// RadioButton has four of them, Checkbox three, and ComboBoxInteger and SpinControl two
		/// each.
		/// </summary>
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString RadioButtonHorizontalAlignment;
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString RadioButtonVerticalAlignment;
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString RadioButtonFrameSize;
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString RadioButtonRowHeight;
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString CheckboxHorizontalAlignment;
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString CheckboxVerticalAlignment;
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString CheckboxFrameSize;
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString ComboBoxIntegerHorizontalAlignment;
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString ComboBoxIntegerVerticalAlignment;
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString SpinControlHorizontalAlignment;
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString SpinControlVerticalAlignment;
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString Style;
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString RadioButtonUnchecked;
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString RadioButtonChecked;
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString CheckboxUnchecked;
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString CheckboxChecked;
		/// <summary>
		/// These are the ComboBoxInteger image size, offset, row and background keys, which follow
		/// the four state keys.
		/// </summary>
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString ComboBoxIntegerImageHeight;
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString ComboBoxIntegerImageWidth;
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString ComboBoxIntegerImageOffset;
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString ComboBoxIntegerHeightRows;
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString ComboBoxIntegerVisibleRows;
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString ComboBoxIntegerGrayBackground;
		/// <summary>
		/// This field gets the same key text as ElementComboArraySelectionColor in __Init.
		/// </summary>
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString ElementComboArrayCurrentSelectionColor;
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString ElementComboArrayHeightBox;
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString TextfieldShadow;
		/// <summary>
		/// The constructor neither casts nor stores GlobalContext, so it succeeds with any context.
		/// The type check happens only when __Init runs.
		/// </summary>
		public ElementStyleKeys(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
		}
		/// <summary>
		/// Each call replaces every key with a new __IecString instance. Code that holds an earlier
		/// instance keeps the old object.
		/// </summary>
		public void __Init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
			// The cast throws InvalidCastException if the context is not a __GlobalContext, even
			// though the result is not used.
			__GlobalContext __context = (__GlobalContext)(GlobalContext);
			// Keys are matched as written. Renaming a string here makes the element look up a
			// different style entry.
			FontStandard = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString("Font-Standard");
			// Each assignment builds a new __IecString from a literal. The key parts are separated
			// by hyphens and keep the case as written, for example Font-Default-BrightColor.
			FontDefaultBrightColor = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString("Font-Default-BrightColor");
			// The four Element-Control keys differ only in their last part: Color, HighlightColor,
			// DarkColor and BrightColor.
			ElementControlColor = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString("Element-Control-Color");
			ElementControlHighlightColor = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString("Element-Control-HighlightColor");
			ElementControlDarkColor = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString("Element-Control-DarkColor");
			ElementControlBrightColor = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString("Element-Control-BrightColor");
			ElementSliderScaleColor = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString("Element-Slider-ScaleColor");
			ElementFillColor = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString("Element-Fill-Color");
			ElementFrameColor = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString("Element-Frame-Color");
			ElementBackgroundColor = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString("Element-Background-Color");
			// The alarm keys add Alarm as a separate part. Element-Alarm-Frame-Color is therefore
			// a different entry from Element-Frame-Color.
			ElementAlarmFrameColor = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString("Element-Alarm-Frame-Color");
			ElementAlarmFillColor = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString("Element-Alarm-Fill-Color");
			ProgressbarColor = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString("Progressbar-Color");
			ProgressbarFrameColor = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString("Progressbar-Frame-Color");
			// The ComboBoxInteger keys put the control name between Element and the colour part,
			// as in Element-ComboBoxInteger-Box-Color.
			ElementComboBoxIntegerBoxColor = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString("Element-ComboBoxInteger-Box-Color");
			ElementComboBoxIntegerListFirstColor = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString("Element-ComboBoxInteger-List-FirstColor");
			ElementComboBoxIntegerListSecondColor = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString("Element-ComboBoxInteger-List-SecondColor");
			ElementComboBoxIntegerSelectionColor = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString("Element-ComboBoxInteger-Selection-Color");
			// The table keys follow the Element-Table-Part-Color pattern, except the row keys,
			// which end in FirstColor and SecondColor instead of Color.
			ElementTableColumnHeaderColor = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString("Element-Table-ColumnHeader-Color");
			ElementTableRowsFirstColor = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString("Element-Table-Rows-FirstColor");
			ElementTableRowsSecondColor = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString("Element-Table-Rows-SecondColor");
			ElementTableGridColor = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString("Element-Table-Grid-Color");
			ElementComboArrayBoxColor = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString("Element-ComboArray-Box-Color");
			ElementComboArrayListFirstColor = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString("Element-ComboArray-List-FirstColor");
			ElementComboArrayListSecondColor = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString("Element-ComboArray-List-SecondColor");
			ElementComboArraySelectionColor = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString("Element-ComboArray-Selection-Color");
			ElementComboArrayGridColor = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString("Element-ComboArray-Grid-Color");
			// The alignment keys start with the control name, for example
			// RadioButton-HorizontalAlignment, and have no Element prefix.
			RadioButtonHorizontalAlignment = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString("RadioButton-HorizontalAlignment");
			RadioButtonVerticalAlignment = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString("RadioButton-VerticalAlignment");
			// The key spells Framesize with a lower-case s, unlike the field name
			// RadioButtonFrameSize. The key text is what gets matched, not the field name.
			RadioButtonFrameSize = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString("RadioButton-Framesize");
			// The key writes Rowheight with a lower-case h, which differs from the field name
			// RadioButtonRowHeight.
			RadioButtonRowHeight = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString("RadioButton-Rowheight");
			CheckboxHorizontalAlignment = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString("Checkbox-HorizontalAlignment");
			CheckboxVerticalAlignment = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString("Checkbox-VerticalAlignment");
			// Checkbox-Framesize uses the same lower-case spelling as the radio button frame-size
			// key.
			CheckboxFrameSize = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString("Checkbox-Framesize");
			ComboBoxIntegerHorizontalAlignment = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString("ComboBoxInteger-HorizontalAlignment");
			ComboBoxIntegerVerticalAlignment = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString("ComboBoxInteger-VerticalAlignment");
			SpinControlHorizontalAlignment = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString("SpinControl-HorizontalAlignment");
			// SpinControl has only the two alignment keys, with no frame-size or row key.
			SpinControlVerticalAlignment = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString("SpinControl-VerticalAlignment");
			// This key has no control prefix, unlike the keys around it.
			Style = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString("Style");
			// The four checkbox and radio button state keys use no hyphen, unlike the alignment
			// and frame-size keys above them.
			RadioButtonUnchecked = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString("RadioButtonUnchecked");
			// For these four state keys, the string is exactly the field name.
			RadioButtonChecked = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString("RadioButtonChecked");
			CheckboxUnchecked = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString("CheckboxUnchecked");
			CheckboxChecked = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString("CheckboxChecked");
			// The image and row keys use one hyphen after ComboBoxInteger and write the rest in
			// camel case, as in ComboBoxInteger-ImageHeight.
			ComboBoxIntegerImageHeight = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString("ComboBoxInteger-ImageHeight");
			ComboBoxIntegerImageWidth = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString("ComboBoxInteger-ImageWidth");
			ComboBoxIntegerImageOffset = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString("ComboBoxInteger-ImageOffset");
			ComboBoxIntegerHeightRows = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString("ComboBoxInteger-HeightRows");
			ComboBoxIntegerVisibleRows = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString("ComboBoxInteger-VisibleRows");
			// This key joins its parts with a dot, ComboBoxInteger.GrayBackground, so a hyphenated
			// spelling would not match it.
			ComboBoxIntegerGrayBackground = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString("ComboBoxInteger.GrayBackground");
			// The string is Element-ComboArray-Selection-Color, the same as for
			// ElementComboArraySelectionColor. Both fields therefore name one entry, while each
			// holds its own __IecString object.
			ElementComboArrayCurrentSelectionColor = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString("Element-ComboArray-Selection-Color");
			// HeightBox is joined to ComboArray by a single hyphen and has no Color part, unlike
			// the ComboArray colour keys.
			ElementComboArrayHeightBox = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString("Element-ComboArray-HeightBox");
			// This is the last assignment. A field added to the class needs its own line here, or
			// it stays null after __Init.
			TextfieldShadow = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString("Textfield-Shadow");
		}
	}
}
