/*
 * Displays one of several configurable texts inside an element's rectangle. On each paint the
 * element turns its bounds into a region and lets the drawing context draw the shape; when that
 * succeeds, it picks the text and passes it to the drawing context with flags and a style.
 * Overridable hooks drive the choice: GetCondition selects between the true and false texts, and
 * GetIndex with ShouldUseFallback can swap in a non-empty fallback. Deep copies build a fresh
 * element, whose strings already exist, and then move every field across.
 */
using PELTELOR.ElreVia.ConvertedIECCode;
using PELTELOR.ElreVia.IntegratedVisu.__Generated;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsspecialcontrols
{
  /// <summary>
  /// Subclasses change its behaviour by overriding the virtual hooks rather than OnPaint.
  /// </summary>
  public class StringDisplayElement : PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisualElement
  {
    /// <summary>
    /// Holds the text last chosen by OnPaint and is what gets drawn; each paint with a condition
    /// overwrites it.
    /// </summary>
    public __IecString CurrentText;
    public __IecString TextWhenTrue;
    public __IecString TextWhenFalse;
    /// <summary>
    /// Used only when the fallback hook fires and the text has at least one character.
    /// </summary>
    public __IecString FallbackText;
    public StringDisplayElement(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) : base(GlobalContext)
    {
      __GlobalContext GlobalContextQ = (__GlobalContext)GlobalContext;
      // Setup calls __init, which allocates the four strings; without it __MOVE and OnPaint would
      // find null fields.
      Setup(false, false, GlobalContext);
    }
    public override void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
    {
      // The base state is initialised first, then fresh string instances replace whatever the
      // fields held, so any earlier text is dropped.
      base.__init(GlobalContext);
      __GlobalContext GlobalContextQ = (__GlobalContext)GlobalContext;
      CurrentText = new __IecString();
      TextWhenTrue = new __IecString();
      TextWhenFalse = new __IecString();
      FallbackText = new __IecString();
    }
    public override object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
    {
      __GlobalContext GlobalContextQ = (__GlobalContext)GlobalContext;
      // The new element's constructor has already allocated its four strings, which __MOVE below
      // needs.
      StringDisplayElement ret = new StringDisplayElement(GlobalContext);
      // __MOVE copies every field from this element into the new one.
      ret.__MOVE((StringDisplayElement)this, GlobalContext);
      return ret;
    }
    /// <summary>
    /// Casting obj throws InvalidCastException when a different element type is passed.
    /// </summary>
    public override void __MOVE(object obj, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
    {
      StringDisplayElement source=(StringDisplayElement)obj;
      ClientData = source.ClientData;
      IsStatic = source.IsStatic;
      IsVisible = source.IsVisible;
      LineWidth = source.LineWidth;
      Visualisation = source.Visualisation;
      ElementInfoValue = source.ElementInfoValue;
      Target = source.Target;
      // Bounds and Region get their own deep copies so that the copy's geometry can change
      // independently; the other base fields are assigned directly.
      Bounds=(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry)source.Bounds.__getDeepCopy(GlobalContext);
      Region=(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct)source.Region.__getDeepCopy(GlobalContext);
      // The strings are copied into this element's existing instances with __MOVE, so __init must
      // have created them first; the constructor ensures this through Setup.
      CurrentText.__MOVE((__IecString)source.CurrentText);
      TextWhenTrue.__MOVE((__IecString)source.TextWhenTrue);
      TextWhenFalse.__MOVE((__IecString)source.TextWhenFalse);
      FallbackText.__MOVE((__IecString)source.FallbackText);
    }
    /// <summary>
    /// Both flags are ignored and the result is always false; calling Setup again re-runs __init
    /// and discards the current texts.
    /// </summary>
    public override bool Setup(bool initRetains, bool inCopyCode, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
    {
      __init(GlobalContext);
      bool ret = false;
      return ret;
    }
    /// <summary>
    /// Returns a fresh instance owned by the caller, filled by moving in a newly created empty
    /// string.
    /// </summary>
    public virtual __IecString CreateEmptyString(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
    {
      __IecString ret = new __IecString();
      __IecString empty = new __IecString();
      ret.__MOVE((__IecString)empty);
      return ret;
    }
    public override bool OnPaint(long paintFlags, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
    {
      __GlobalContext GlobalContextQ = (__GlobalContext)GlobalContext;
      bool ret = false;
      PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElement painter=
        null;
      // A new region is built on every paint and filled from Bounds by UpdateBounds.
      PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct region=
        new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
      PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementProxy proxy=
        null;
      PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.LookStruct look=
        new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.LookStruct(GlobalContext);
      long textFlags=0L;
      __IecString textNamespace=null;
      proxy=
        ClientData.PaintBuffer;
      UpdateBounds(Bounds,region,GlobalContext);
      painter=
        ClientData.GlobalData.DrawingContext;
      // Text is drawn only when the drawing context reports that the shape was drawn; otherwise
      // OnPaint returns without touching CurrentText.
      if(painter.DrawShape(region,ClientData,GlobalContext))
      {
        look.Style=
          (short)(1);
        look.Color=
          0L;
        // A condition equal to the shared Elements.Null value is treated as having no condition;
        // CurrentText then keeps whatever it held from the previous paint or from __MOVE.
        if(!(((object)GetCondition(GlobalContext))==((object)GlobalContextQ.Visuelembase.Elements.Null)))
        {
          if(GetCondition(GlobalContext).GetValue(GlobalContext))
          {
            CurrentText.__MOVE(
              (__IecString)(TextWhenTrue));
          }
          else
          {
            CurrentText.__MOVE(
              (__IecString)(TextWhenFalse));
          }
          // In this class ShouldUseFallback returns false, so the fallback applies only in an
          // override. For example, with GetIndex 0, ShouldUseFallback true and a three-character
          // FallbackText, the fallback replaces the text just chosen from the condition; an empty
          // FallbackText keeps that text.
          if(GetIndex(GlobalContext)==0&&ShouldUseFallback(GlobalContext))
          {
            if(GlobalContextQ.Stringutils.GetCharArrayLength
              (FallbackText.value,
              GlobalContext)>0)
            {
              CurrentText.__MOVE(
                (__IecString)(FallbackText));
            }
          }
        }
        // With this class's hooks, GetBaseFlags gives 0, so textFlags ends up as FlagBit5 limited
        // to the low 32 bits.
        textFlags=
          (long)((long)ApplyFlags(GetBaseFlags(GlobalContext),GlobalContext)&((long)4294967295L));
        textNamespace=
          GlobalContextQ.Visuelemsspecialcontrols.EmptyTextHolder.Text;
        // With UseNamespaceName returning false here, the visualisation's namespace is passed; an
        // override returning true keeps the shared empty text holder.
        if(!UseNamespaceName(GlobalContext))
        {
          textNamespace=
            new __IecString(Visualisation.GetNamespace(GlobalContext));
        }
        painter.DrawStringInternal
          (textNamespace,CurrentText,region,textFlags,look,0L,GetDefaultFlags
          (GlobalContext),((bool)(true)),ClientData,proxy,GlobalContext);
      }
      return ret;
    }
    public virtual long ApplyFlags(long flags, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
    {
      __GlobalContext GlobalContextQ = (__GlobalContext)GlobalContext;
      long ret = 0L;
      // Sets FlagBit5 on top of the incoming flags and masks the result to the low 32 bits, so any
      // higher bits of flags are cleared.
      ret=
        (long)((long)((long)((long)((long)flags)|((long)((long)GlobalContextQ.Visuelembase.Elements.FlagBit5)))&((long)4294967295L)));
      return ret;
    }
    public virtual long GetDefaultFlags(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
    {
      long ret = 0L;
      long flags = 0L;
      // Always yields 0 in this class; the mask only keeps the value within 32 bits for overrides
      // built the same way.
      ret=
        (long)((long)((long)((long)flags)&((long)4294967295L)));
      return ret;
    }
    public virtual bool ShouldUseFallback(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
    {
      bool ret = false;
      bool useFallback = false;
      ret=
        (bool)(useFallback);
      return ret;
    }
    /// <summary>
    /// Returns null in this class; OnPaint compares the result only against Elements.Null, so an override
    /// should return a non-null value or Elements.Null.
    /// </summary>
    public virtual PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineValueBase GetCondition(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
    {
      PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineValueBase ret =
        null;
      PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineValueBase condition=
        null;
      ret=
        condition;
      return ret;
    }
    public virtual bool UseNamespaceName(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
    {
      bool ret = false;
      bool useNamespace=
        false;
      useNamespace=
        (bool)(((bool)(false)));
      ret=
        (bool)(useNamespace);
      return ret;
    }
    public virtual short GetIndex(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
    {
      short ret = 0;
      short index=
        0;
      ret=
        (short)(index);
      return ret;
    }
    /// <summary>
    /// Builds a style mask from settings. Alignment 2 gives FlagBit2, 1 gives FlagBit1, and any
    /// other value gives FlagBit0. OffsetX 1 or 2 adds StyleBit1 or StyleBit2, and OffsetY 4 or 8
    /// adds StyleBit4 or StyleBit5. Other offset values add nothing. For example, Alignment 1,
    /// OffsetX 2 and OffsetY 8 give FlagBit1|StyleBit2|StyleBit5.
    /// </summary>
    public virtual long GetStyleFlags(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsspecialcontrols.SwitchSettings settings, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
    {
      __GlobalContext GlobalContextQ = (__GlobalContext)GlobalContext;
      long ret = 0L;
      if(settings.Alignment==(short)(2))
      {
        ret=
          (long)((long)((long)((long)GlobalContextQ.Visuelembase.Elements.FlagBit2)&((long)4294967295L)));
      }
      else if(settings.Alignment==(short)(1))
      {
        ret=
          (long)((long)((long)((long)GlobalContextQ.Visuelembase.Elements.FlagBit1)&((long)4294967295L)));
      }
      else
      {
        ret=
          (long)((long)((long)((long)GlobalContextQ.Visuelembase.Elements.FlagBit0)&((long)4294967295L)));
      }
      if(settings.OffsetX==(short)(1))
      {
        ret=
          (long)((long)((long)((long)((long)ret)|((long)((long)GlobalContextQ.Visuelembase.Elements.StyleBit1)))&((long)4294967295L)));
      }
      else if(settings.OffsetX==(short)(2))
      {
        ret=
          (long)((long)((long)((long)((long)ret)|((long)((long)GlobalContextQ.Visuelembase.Elements.StyleBit2)))&((long)4294967295L)));
      }
      // OffsetY is compared against long constants, while OffsetX is compared against short ones.
      if(settings.OffsetY==(long)(4L))
      {
        ret=
          (long)((long)((long)((long)((long)ret)|((long)((long)GlobalContextQ.Visuelembase.Elements.StyleBit4)))&((long)4294967295L)));
      }
      else if(settings.OffsetY==(long)(8L))
      {
        ret=
          (long)((long)((long)((long)((long)ret)|((long)((long)GlobalContextQ.Visuelembase.Elements.StyleBit5)))&((long)4294967295L)));
      }
      return ret;
    }
    public override void ReleaseResources(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
    {
    }
    /// <summary>
    /// Returns 0 here; it is the starting value that ApplyFlags extends in OnPaint.
    /// </summary>
    public virtual long GetBaseFlags(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
    {
      long ret = 0L;
      long flags=
        0L;
      ret=
        (long)((long)((long)((long)flags)&((long)4294967295L)));
      return ret;
    }
    public virtual bool UpdateBounds(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry geometry, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct region, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
    {
      __GlobalContext GlobalContextQ = (__GlobalContext)GlobalContext;
      // The work uses a deep copy of the geometry, so the Bounds passed in by OnPaint is left
      // unchanged.
      geometry=
        (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry)geometry.__getDeepCopy
        (GlobalContext);
      bool ret = false;
      PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint bottomRight=
        new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
      PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint topLeft=
        new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
      topLeft.X=
        (short)(geometry.Left);
      topLeft.Y=
        (short)(geometry.Top);
      // The corners are inclusive, so the last pixel is one less than left plus width: Left 10 and
      // Width 100 give X 109, and Top 5 with Height 20 gives Y 24.
      bottomRight.X=
        (short)((short)((short)(geometry.Left+geometry.Width)-(short)(1)));
      bottomRight.Y=
        (short)((short)((short)(geometry.Top+geometry.Height)-(short)(1)));
      // Fills the caller's region in place; the returned value stays false and OnPaint ignores it.
      GlobalContextQ.Visuelembase.RectangleToPoints
        (topLeft,bottomRight,region,GlobalContext);
      return ret;
    }
  }
}
