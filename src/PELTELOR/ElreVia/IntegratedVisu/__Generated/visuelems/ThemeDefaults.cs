/*
 * Holds a set of theme key names as __IecString fields, such as "Font-Standard" for FontStandard.
 * The constructor leaves every field null, so callers must run __Init before reading any key.
 * __Init then gives each field a new __IecString built from its own literal.
 */
using PELTELOR.ElreVia.ConvertedIECCode;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelems {
public class ThemeDefaults  {
    
        /// <summary>
        /// Each field holds a key name, not a colour, font or size; its text is set only by __Init.
        /// </summary>
        public __IecString FontStandard;
        public __IecString ElementControlColor;
        public __IecString ElementControlHighlightColor;
        public __IecString ElementGroupBoxFrameColor;
        public __IecString ElementControlBrightColor;
        public __IecString ElementControlDarkColor;
        public __IecString FontDefaultBrightColor;
        public __IecString ElementButtonPressedColor;
        public __IecString ElementButtonPressedFontColor;
        public __IecString TabControlHorizontalAlignment;
        public __IecString TabControlFrameBorder;
        public __IecString TabControlTextFrameBorder;
        public __IecString GroupBoxTextFrameBorder;
        public __IecString ButtonImageFrame;
        public __IecString ButtonTextOffsetLeft;
        public __IecString ButtonTextOffsetRight;
        public __IecString ButtonTextOffsetTop;
        public __IecString ButtonTextOffsetBottom;

    /// <summary>
    /// No field is set here, so all eighteen fields stay null until __Init runs.
    /// </summary>
    public ThemeDefaults (IGlobalContext GlobalContext) {
    }

    /// <summary>
    /// The cast throws InvalidCastException for any IGlobalContext that is not a __GlobalContext,
    /// even though the cast result is never read. Calling __Init again replaces every field with a
    /// new __IecString, so references taken earlier still point to the old objects.
    /// </summary>
    public void __Init (IGlobalContext GlobalContext) {
      __GlobalContext __globalContext = (__GlobalContext)GlobalContext;
        FontStandard = new __IecString ("Font-Standard");
        ElementControlColor = new __IecString ("Element-Control-Color");
        ElementControlHighlightColor = new __IecString ("Element-Control-HighlightColor");
        ElementGroupBoxFrameColor = new __IecString ("Element-GroupBox-FrameColor");
        ElementControlBrightColor = new __IecString ("Element-Control-BrightColor");
        ElementControlDarkColor = new __IecString ("Element-Control-DarkColor");
        FontDefaultBrightColor = new __IecString ("Font-Default-BrightColor");
        ElementButtonPressedColor = new __IecString ("Element-Button-PressedColor");
        ElementButtonPressedFontColor = new __IecString ("Element-Button-PressedFontColor");
        TabControlHorizontalAlignment = new __IecString ("TabControl-HorizontalAlignment");
        TabControlFrameBorder = new __IecString ("TabControl-Frame-Border");
        TabControlTextFrameBorder = new __IecString ("TabControl-Text-Frame-Border");
        GroupBoxTextFrameBorder = new __IecString ("GroupBox-Text-Frame-Border");
        ButtonImageFrame = new __IecString ("Button-Image-Frame");
        // In these four key strings the segment "Absolut" comes before TextOffset, while the field
        // names leave it out.
        ButtonTextOffsetLeft = new __IecString ("Button-Absolut-TextOffset-Left");
        ButtonTextOffsetRight = new __IecString ("Button-Absolut-TextOffset-Right");
        ButtonTextOffsetTop = new __IecString ("Button-Absolut-TextOffset-Top");
        ButtonTextOffsetBottom = new __IecString ("Button-Absolut-TextOffset-Bottom");
    }
}
}
