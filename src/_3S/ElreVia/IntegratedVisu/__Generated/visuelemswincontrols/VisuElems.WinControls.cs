namespace _3S.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols {
	/// <summary>
	/// Maps each control style entry to its key string. Every field is null until __Init runs,
	/// because the constructor assigns nothing.
	/// </summary>
	public class ElementStyleKeys {
		public _3S.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString FontStandard;
		public _3S.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString FontDefaultBrightColor;
		public _3S.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString ElementControlColor;
		public _3S.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString ElementControlHighlightColor;
		public _3S.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString ElementControlDarkColor;
		public _3S.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString ElementControlBrightColor;
		public _3S.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString ElementSliderScaleColor;
		public _3S.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString ElementFillColor;
		public _3S.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString ElementFrameColor;
		public _3S.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString ElementBackgroundColor;
		public _3S.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString ElementAlarmFrameColor;
		public _3S.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString ElementAlarmFillColor;
		public _3S.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString ProgressbarColor;
		public _3S.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString ProgressbarFrameColor;
		public _3S.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString ElementComboBoxIntegerBoxColor;
		public _3S.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString ElementComboBoxIntegerListFirstColor;
		public _3S.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString ElementComboBoxIntegerListSecondColor;
		public _3S.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString ElementComboBoxIntegerSelectionColor;
		public _3S.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString ElementTableColumnHeaderColor;
		public _3S.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString ElementTableRowsFirstColor;
		public _3S.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString ElementTableRowsSecondColor;
		public _3S.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString ElementTableGridColor;
		public _3S.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString ElementComboArrayBoxColor;
		public _3S.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString ElementComboArrayListFirstColor;
		public _3S.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString ElementComboArrayListSecondColor;
		public _3S.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString ElementComboArraySelectionColor;
		public _3S.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString ElementComboArrayGridColor;
		public _3S.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString RadioButtonHorizontalAlignment;
		public _3S.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString RadioButtonVerticalAlignment;
		public _3S.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString RadioButtonFrameSize;
		public _3S.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString RadioButtonRowHeight;
		public _3S.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString CheckboxHorizontalAlignment;
		public _3S.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString CheckboxVerticalAlignment;
		public _3S.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString CheckboxFrameSize;
		public _3S.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString ComboBoxIntegerHorizontalAlignment;
		public _3S.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString ComboBoxIntegerVerticalAlignment;
		public _3S.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString SpinControlHorizontalAlignment;
		public _3S.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString SpinControlVerticalAlignment;
		public _3S.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString Style;
		public _3S.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString RadioButtonUnchecked;
		public _3S.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString RadioButtonChecked;
		public _3S.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString CheckboxUnchecked;
		public _3S.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString CheckboxChecked;
		public _3S.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString ComboBoxIntegerImageHeight;
		public _3S.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString ComboBoxIntegerImageWidth;
		public _3S.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString ComboBoxIntegerImageOffset;
		public _3S.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString ComboBoxIntegerHeightRows;
		public _3S.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString ComboBoxIntegerVisibleRows;
		public _3S.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString ComboBoxIntegerGrayBackground;
		public _3S.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString ElementComboArrayCurrentSelectionColor;
		public _3S.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString ElementComboArrayHeightBox;
		public _3S.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString TextfieldShadow;
		public ElementStyleKeys(_3S.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
		}
		/// <summary>
		/// Each call replaces every key with a new __IecString instance. Code that holds an earlier
		/// instance keeps the old object.
		/// </summary>
		public void __Init(_3S.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
			// The cast throws InvalidCastException if the context is not a __GlobalContext, even
			// though the result is not used.
			__GlobalContext __context = (__GlobalContext)(GlobalContext);
			// Keys are matched as written. Renaming a string here makes the element look up a
			// different style entry.
			FontStandard = new _3S.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString("Font-Standard");
			FontDefaultBrightColor = new _3S.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString("Font-Default-BrightColor");
			ElementControlColor = new _3S.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString("Element-Control-Color");
			ElementControlHighlightColor = new _3S.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString("Element-Control-HighlightColor");
			ElementControlDarkColor = new _3S.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString("Element-Control-DarkColor");
			ElementControlBrightColor = new _3S.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString("Element-Control-BrightColor");
			ElementSliderScaleColor = new _3S.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString("Element-Slider-ScaleColor");
			ElementFillColor = new _3S.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString("Element-Fill-Color");
			ElementFrameColor = new _3S.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString("Element-Frame-Color");
			ElementBackgroundColor = new _3S.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString("Element-Background-Color");
			ElementAlarmFrameColor = new _3S.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString("Element-Alarm-Frame-Color");
			ElementAlarmFillColor = new _3S.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString("Element-Alarm-Fill-Color");
			ProgressbarColor = new _3S.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString("Progressbar-Color");
			ProgressbarFrameColor = new _3S.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString("Progressbar-Frame-Color");
			ElementComboBoxIntegerBoxColor = new _3S.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString("Element-ComboBoxInteger-Box-Color");
			ElementComboBoxIntegerListFirstColor = new _3S.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString("Element-ComboBoxInteger-List-FirstColor");
			ElementComboBoxIntegerListSecondColor = new _3S.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString("Element-ComboBoxInteger-List-SecondColor");
			ElementComboBoxIntegerSelectionColor = new _3S.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString("Element-ComboBoxInteger-Selection-Color");
			ElementTableColumnHeaderColor = new _3S.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString("Element-Table-ColumnHeader-Color");
			ElementTableRowsFirstColor = new _3S.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString("Element-Table-Rows-FirstColor");
			ElementTableRowsSecondColor = new _3S.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString("Element-Table-Rows-SecondColor");
			ElementTableGridColor = new _3S.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString("Element-Table-Grid-Color");
			ElementComboArrayBoxColor = new _3S.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString("Element-ComboArray-Box-Color");
			ElementComboArrayListFirstColor = new _3S.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString("Element-ComboArray-List-FirstColor");
			ElementComboArrayListSecondColor = new _3S.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString("Element-ComboArray-List-SecondColor");
			ElementComboArraySelectionColor = new _3S.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString("Element-ComboArray-Selection-Color");
			ElementComboArrayGridColor = new _3S.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString("Element-ComboArray-Grid-Color");
			RadioButtonHorizontalAlignment = new _3S.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString("RadioButton-HorizontalAlignment");
			RadioButtonVerticalAlignment = new _3S.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString("RadioButton-VerticalAlignment");
			RadioButtonFrameSize = new _3S.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString("RadioButton-Framesize");
			RadioButtonRowHeight = new _3S.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString("RadioButton-Rowheight");
			CheckboxHorizontalAlignment = new _3S.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString("Checkbox-HorizontalAlignment");
			CheckboxVerticalAlignment = new _3S.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString("Checkbox-VerticalAlignment");
			CheckboxFrameSize = new _3S.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString("Checkbox-Framesize");
			ComboBoxIntegerHorizontalAlignment = new _3S.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString("ComboBoxInteger-HorizontalAlignment");
			ComboBoxIntegerVerticalAlignment = new _3S.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString("ComboBoxInteger-VerticalAlignment");
			SpinControlHorizontalAlignment = new _3S.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString("SpinControl-HorizontalAlignment");
			SpinControlVerticalAlignment = new _3S.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString("SpinControl-VerticalAlignment");
			// This key has no control prefix, unlike the keys around it.
			Style = new _3S.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString("Style");
			// The four checkbox and radio button state keys use no hyphen, unlike the alignment
			// and frame-size keys above them.
			RadioButtonUnchecked = new _3S.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString("RadioButtonUnchecked");
			RadioButtonChecked = new _3S.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString("RadioButtonChecked");
			CheckboxUnchecked = new _3S.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString("CheckboxUnchecked");
			CheckboxChecked = new _3S.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString("CheckboxChecked");
			ComboBoxIntegerImageHeight = new _3S.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString("ComboBoxInteger-ImageHeight");
			ComboBoxIntegerImageWidth = new _3S.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString("ComboBoxInteger-ImageWidth");
			ComboBoxIntegerImageOffset = new _3S.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString("ComboBoxInteger-ImageOffset");
			ComboBoxIntegerHeightRows = new _3S.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString("ComboBoxInteger-HeightRows");
			ComboBoxIntegerVisibleRows = new _3S.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString("ComboBoxInteger-VisibleRows");
			ComboBoxIntegerGrayBackground = new _3S.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString("ComboBoxInteger.GrayBackground");
			ElementComboArrayCurrentSelectionColor = new _3S.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString("Element-ComboArray-Selection-Color");
			ElementComboArrayHeightBox = new _3S.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString("Element-ComboArray-HeightBox");
			TextfieldShadow = new _3S.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString("Textfield-Shadow");
		}
	}
}
