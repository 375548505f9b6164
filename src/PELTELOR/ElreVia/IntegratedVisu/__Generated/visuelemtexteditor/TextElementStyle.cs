/*
 * Gathers the text editor's colours and two layout numbers from the client style, and serves them
 * as 32-bit unsigned values held in long fields. Initialize fills most fields by calling
 * Style.GetColor with a style key and a fallback value. It sets BackgroundColor and SecondaryColor
 * to fixed constants, and derives LayoutWidth and LayoutHeight from FrameColor through an
 * ElementCalculator. Each getter masks its field to the low 32 bits, so values stay between 0 and
 * 4294967295. Reset and the constructor only zero the fields and create a fresh Brush, so callers
 * must run Initialize to read the style.
 */
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemtexteditor
{
  #region global usings

  using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;
  using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase;

  using Time = System.UInt32;
  using SizeOfDT = System.UInt32;
  using PELTELOR.ElreVia.ConvertedIECCode;
  using PELTELOR.ElreVia.VisuGenerated;
  using PELTELOR.ElreVia.VisuInterfaceExtensions;

  #endregion

  public class TextElementStyle
  {
    public long TextColor;

    /// <summary>
    /// Only its Background is set here, from Element-Background-Color. __MOVE and CloneBrush copy
    /// it through __getDeepCopy rather than sharing it.
    /// </summary>
    public visuelembase.ColorsStruct Brush;

    public long SelectionBackColor;

    public long SelectionFontColor;

    public long FillColor;

    public long PrimaryValue;

    /// <summary>
    /// Set to a fixed constant in Initialize, separate from the styled background written to
    /// Brush.Background.
    /// </summary>
    public long BackgroundColor;

    public long SecondaryColor;

    public long FrameColor;

    /// <summary>
    /// Derived from FrameColor in Initialize: the width comes from the calculator's LowerResult and
    /// the height from its UpperResult.
    /// </summary>
    public long LayoutWidth;

    public long LayoutHeight;

    public long SecondaryValue;
    public TextElementStyle(IGlobalContext GlobalContext)
    {
      __GlobalContext futureRemoveCast = (__GlobalContext) GlobalContext;

      this.Reset(false, false, GlobalContext); // initialize default values, no in out parameters present

    }


    public virtual void __init(IGlobalContext GlobalContext)
    {
      __GlobalContext futureRemoveCast = (__GlobalContext) GlobalContext;
      this.TextColor = 0L;
      // Every reset creates a new Brush, replacing whatever object a caller may still hold.
      this.Brush = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct(GlobalContext);
      this.SelectionBackColor = 0L;
      this.SelectionFontColor = 0L;
      this.FillColor = 0L;
      this.PrimaryValue = 0L;
      this.BackgroundColor = 0L;
      this.SecondaryColor = 0L;
      this.FrameColor = 0L;
      this.LayoutWidth = 0L;
      this.LayoutHeight = 0L;
      this.SecondaryValue = 0L;
    }

    public virtual object __getDeepCopy(IGlobalContext GlobalContext)
    {
      __GlobalContext futureRemoveCast = (__GlobalContext) GlobalContext;
      TextElementStyle __new = new TextElementStyle(GlobalContext);

      __new.__MOVE(this, GlobalContext);
      return __new;
    }

    public virtual void __MOVE(object obj, IGlobalContext GlobalContext)
    {
      TextElementStyle __source = (TextElementStyle) obj;
      this.TextColor = __source.TextColor;
      // Unlike the long fields, Brush is copied with __getDeepCopy, so the two styles do not share
      // it.
      this.Brush = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct) __source.Brush.__getDeepCopy(GlobalContext);
      this.SelectionBackColor = __source.SelectionBackColor;
      this.SelectionFontColor = __source.SelectionFontColor;
      this.FillColor = __source.FillColor;
      this.PrimaryValue = __source.PrimaryValue;
      this.BackgroundColor = __source.BackgroundColor;
      this.SecondaryColor = __source.SecondaryColor;
      this.FrameColor = __source.FrameColor;
      this.LayoutWidth = __source.LayoutWidth;
      this.LayoutHeight = __source.LayoutHeight;
      this.SecondaryValue = __source.SecondaryValue;
    }

    public virtual bool Reset(bool initial, bool synchronous, IGlobalContext GlobalContext)
    {
      bool __0RET_VAL = false;

      this.__init(GlobalContext);

      return __0RET_VAL;
    }


    public virtual visuelembase.ColorsStruct CloneBrush(IGlobalContext GlobalContext)
    {
      visuelembase.ColorsStruct result = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct(GlobalContext);
      visuelembase.ColorsStruct copy = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct(GlobalContext);
      // The result is built by two __getDeepCopy calls in a row starting from Brush; the objects
      // made on the two lines above are replaced.
      copy = (visuelembase.ColorsStruct) (
              this.Brush.__getDeepCopy(GlobalContext));
      result = (
              PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct) (
              copy.__getDeepCopy(GlobalContext));
      return result;
    }


    public virtual long GetLayoutHeight(IGlobalContext GlobalContext)
    {
      long result = 0L;
      long value = 0L;
      // Masking twice gives the same value as masking once: a stored 4294967296 comes back as 0,
      // while values already below 2^32 pass unchanged.
      value = (long) (
              this.LayoutHeight & (long) 4294967295L);
      result = (long) (
              value & (long) 4294967295L);
      return result;
    }


    public virtual long GetTextColor(IGlobalContext GlobalContext)
    {
      long result = 0L;
      long value = 0L;
      value = (long) (
              this.TextColor & (long) 4294967295L);
      result = (long) (
              value & (long) 4294967295L);
      return result;
    }


    public virtual long GetSecondaryColor(IGlobalContext GlobalContext)
    {
      long result = 0L;
      long value = 0L;
      value = (long) (
              this.SecondaryColor & (long) 4294967295L);
      result = (long) (
              value & (long) 4294967295L);
      return result;
    }


    public virtual long GetBackgroundColor(IGlobalContext GlobalContext)
    {
      long result = 0L;
      long value = 0L;
      value = (long) (
              this.BackgroundColor & (long) 4294967295L);
      result = (long) (
              value & (long) 4294967295L);
      return result;
    }


    public virtual long GetSelectionBackColor(IGlobalContext GlobalContext)
    {
      long result = 0L;
      long value = 0L;
      value = (long) (
              this.SelectionBackColor & (long) 4294967295L);
      result = (long) (
              value & (long) 4294967295L);
      return result;
    }


    public virtual long GetFrameColor(IGlobalContext GlobalContext)
    {
      long result = 0L;
      long value = 0L;
      value = (long) (
              this.FrameColor & (long) 4294967295L);
      result = (long) (
              value & (long) 4294967295L);
      return result;
    }


    public virtual long GetPrimaryValue(IGlobalContext GlobalContext)
    {
      long result = 0L;
      long value = 0L;
      value = (long) (
              this.PrimaryValue & (long) 4294967295L);
      result = (long) (
              value & (long) 4294967295L);
      return result;
    }


    public virtual void Initialize(IGlobalContext GlobalContext)
    {
      __GlobalContext futureRemoveCast = (__GlobalContext) GlobalContext;
      long backgroundColor = 0L;
      ElementCalculator calculator = new ElementCalculator(GlobalContext);
      long upperResult = 0L;
      long lowerResult = 0L;
      long methodResult = 0L;
      long colorResult = 0L;
      // Each GetColor call gets its own LongWrapper, seeded with methodResult, which holds the
      // value the previous call left in its wrapper. The first wrapper starts from 0.
      LongWrapper textColorResult = new LongWrapper();
      LongWrapper fillColorResult = new LongWrapper();
      LongWrapper backgroundColorResult = new LongWrapper();
      LongWrapper selectionBackColorResult = new LongWrapper();
      LongWrapper selectionFontColorResult = new LongWrapper();
      LongWrapper frameColorResult = new LongWrapper();
      textColorResult.value = methodResult;
      // The first key comes from UiElementAccess.ElementControlColor rather than a literal; the
      // return value, masked to 32 bits, becomes TextColor.
      colorResult = (long) (
              futureRemoveCast.Visuelembase.Clients.Style.GetColor(futureRemoveCast.Visuelems.UiElementAccess.ElementControlColor.GetString(), 4292137160L,
                  textColorResult, GlobalContext));
      methodResult = textColorResult.value;
      this.TextColor = (long) (
              colorResult & (long) 4294967295L);
      fillColorResult.value = methodResult;
      colorResult = (long) (
              futureRemoveCast.Visuelembase.Clients.Style.GetColor("Element-Fill-Color",
                  4294967295L, fillColorResult, GlobalContext));
      methodResult = fillColorResult.value;
      this.FillColor = (long) (
              colorResult & (long) 4294967295L);
      backgroundColorResult.value = methodResult;
      colorResult = (long) (
              futureRemoveCast.Visuelembase.Clients.Style.GetColor(
                  "Element-Background-Color", 4292137160L, backgroundColorResult,
                  GlobalContext));
      methodResult = backgroundColorResult.value;
      backgroundColor = (long) (
              colorResult & (long) 4294967295L);
      // The style background goes into Brush.Background, not into the BackgroundColor field.
      this.Brush.Background = (long) (
              backgroundColor & (long) 4294967295L);
      selectionBackColorResult.value = methodResult;
      colorResult = (long) (
              futureRemoveCast.Visuelembase.Clients.Style.GetColor("Element-Selection-Background-Color",
                  4278854762L, selectionBackColorResult, GlobalContext));
      methodResult = selectionBackColorResult.value;
      this.SelectionBackColor = (long) (
              colorResult & (long) 4294967295L);
      selectionFontColorResult.value = methodResult;
      colorResult = (long) (
              futureRemoveCast.Visuelembase.Clients.Style.GetColor("Element-Selection-Font-Color",
                  4294967295L, selectionFontColorResult, GlobalContext));
      methodResult = selectionFontColorResult.value;
      this.SelectionFontColor = (long) (
              colorResult & (long) 4294967295L);
      // Fixed values, not read from the style.
      this.BackgroundColor = 4292137160L;
      this.SecondaryColor = 4286611584L;
      // PrimaryValue and SecondaryValue come from the Elements black and white constants.
      this.PrimaryValue = (long) (
              futureRemoveCast.Visuelembase.Elements.ColorBlack & (long) 4294967295L);
      frameColorResult.value = methodResult;
      // The fallback here is Elements.ColorGray rather than a literal.
      colorResult = (long) (
              futureRemoveCast.Visuelembase.Clients.Style.GetColor("Element-Frame-Color",
                  futureRemoveCast.Visuelembase.Elements.ColorGray, frameColorResult, GlobalContext));
      methodResult = frameColorResult.value;
      this.FrameColor = (long) (
              colorResult & (long) 4294967295L);
      // FrameColor must be set before Calculate, since SourceKey is the only calculator input set
      // here. The layout numbers therefore follow the frame colour.
      calculator.SourceKey = this.FrameColor;
      calculator.Calculate(GlobalContext);
      upperResult = (long) (
              calculator.UpperResult);
      lowerResult = (long) (
              calculator.LowerResult);
      this.LayoutWidth = (long) (
              lowerResult & (long) 4294967295L);
      this.LayoutHeight = (long) (
              upperResult & (long) 4294967295L);
      this.SecondaryValue = (long) (
              futureRemoveCast.Visuelembase.Elements.ColorWhite & (long) 4294967295L);
    }


    public virtual long GetLayoutWidth(IGlobalContext GlobalContext)
    {
      long result = 0L;
      long value = 0L;
      value = (long) (
              this.LayoutWidth & (long) 4294967295L);
      result = (long) (
              value & (long) 4294967295L);
      return result;
    }


    public virtual long GetSelectionFontColor(IGlobalContext GlobalContext)
    {
      long result = 0L;
      long value = 0L;
      value = (long) (
              this.SelectionFontColor & (long) 4294967295L);
      result = (long) (
              value & (long) 4294967295L);
      return result;
    }


    public virtual void Validate(IGlobalContext GlobalContext)
    {
    }


    public virtual long GetSecondaryValue(IGlobalContext GlobalContext)
    {
      long result = 0L;
      long value = 0L;
      value = (long) (
              this.SecondaryValue & (long) 4294967295L);
      result = (long) (
              value & (long) 4294967295L);
      return result;
    }


    public virtual long GetFillColor(IGlobalContext GlobalContext)
    {
      long result = 0L;
      long value = 0L;
      value = (long) (
              this.FillColor & (long) 4294967295L);
      result = (long) (
              value & (long) 4294967295L);
      return result;
    }
  }
}
