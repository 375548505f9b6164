/*
 * Holds scroll bookkeeping for the text editor: a count, offset, scale, index and step, plus two
 * character arrays. The constructor runs Reset, which through __init zeroes the numbers, clears
 * IsInitialized and sets Step to 4, while keeping Label and Tag. Initialize sets IsInitialized
 * once, and Finish hands on to Flush.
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

  public class ScrollState
  {
    public bool IsInitialized;

    /// <summary>
    /// Label and Tag are shared by reference in __MOVE and left untouched by __init.
    /// </summary>
    public char[] Label;

    public char[] Tag;

    public int Count;

    public long Offset;

    public float Scale;

    public short Index;

    public long Step;
    public ScrollState(IGlobalContext GlobalContext)
    {
      __GlobalContext futureRemoveCast = (__GlobalContext) GlobalContext;

      this.Reset(false, false, GlobalContext); // initialize default values, no in out parameters present

    }


    public virtual void __init(IGlobalContext GlobalContext)
    {
      __GlobalContext futureRemoveCast = (__GlobalContext) GlobalContext;
      this.IsInitialized = false;
      this.Count = 0;
      this.Offset = 0L;
      this.Scale = 0f;
      this.Index = (short) 0;
      this.Step = 4L;
    }

    public virtual object __getDeepCopy(IGlobalContext GlobalContext)
    {
      __GlobalContext futureRemoveCast = (__GlobalContext) GlobalContext;
      ScrollState __new = new ScrollState(GlobalContext);

      __new.__MOVE(this, GlobalContext);
      return __new;
    }

    public virtual void __MOVE(object obj, IGlobalContext GlobalContext)
    {
      ScrollState __source = (ScrollState) obj;
      this.IsInitialized = __source.IsInitialized;
      this.Label = __source.Label;
      this.Tag = __source.Tag;
      this.Count = __source.Count;
      this.Offset = __source.Offset;
      this.Scale = (float) __source.Scale;
      this.Index = __source.Index;
      this.Step = __source.Step;
    }

    public virtual bool Reset(bool initial, bool synchronous, IGlobalContext GlobalContext)
    {
      bool __0RET_VAL = false;

      this.__init(GlobalContext);

      return __0RET_VAL;
    }

    public virtual void Initialize(visuelembase.ScrollbarElement scrollbar, long range, IGlobalContext GlobalContext)
    {
      // Acts only on a zero Count before the first call. Once IsInitialized is set, later calls
      // change nothing until Reset clears it.
      if (this.Count == 0 && !this.IsInitialized) {
        if (0 < this.Count)
          this.Scale = (float) range / (float) this.Count;
        this.IsInitialized = true;
      }
    }


    public virtual void ResetIndex(IGlobalContext GlobalContext)
    {
      // -1 differs from the 0 that __init sets, so an index cleared here can be told apart from a
      // freshly reset one.
      this.Index = (short) - 1;
    }


    public virtual void Flush(IGlobalContext GlobalContext)
    {
    }


    public virtual long ReadValue(long position, LongWrapper output, IGlobalContext GlobalContext)
    {
      long result = 0L;

      return result;
    }


    public virtual void Finish(bool synchronous, IGlobalContext GlobalContext)
    {
      this.Flush(GlobalContext);
    }


    public virtual void Apply(long start, long value, IGlobalContext GlobalContext)
    {
    }


    public virtual void Validate(IGlobalContext GlobalContext)
    {
    }
  }
}
