/*
 * Plain holder of a text buffer's arrays and its offset, length, capacity and position counters,
 * with no logic beyond copying and resetting. Reset, which the constructor runs, zeroes the four
 * counters through __init. It leaves Buffer, Scratch and Chars as they are, so they stay null on a
 * new instance until a caller sets them.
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

  public class TextBuffer
  {
    public char[] Buffer;

    public char[] Scratch;

    public long Offset;

    public long Length;

    public long Capacity;

    public long Position;
    public char[] Chars;
    public TextBuffer(IGlobalContext GlobalContext)
    {
      __GlobalContext futureRemoveCast = (__GlobalContext) GlobalContext;

      this.Reset(false, false, GlobalContext); // initialize default values, no in out parameters present

    }


    public virtual void __init(IGlobalContext GlobalContext)
    {
      __GlobalContext futureRemoveCast = (__GlobalContext) GlobalContext;
      this.Offset = 0L;
      this.Length = 0L;
      this.Capacity = 0L;
      this.Position = 0L;
    }

    public virtual object __getDeepCopy(IGlobalContext GlobalContext)
    {
      __GlobalContext futureRemoveCast = (__GlobalContext) GlobalContext;
      TextBuffer __new = new TextBuffer(GlobalContext);

      __new.__MOVE(this, GlobalContext);
      return __new;
    }

    public virtual void __MOVE(object obj, IGlobalContext GlobalContext)
    {
      TextBuffer __source = (TextBuffer) obj;
      // Arrays are copied by reference, so a copy made by __getDeepCopy writes into the same
      // Buffer, Scratch and Chars as its source.
      this.Buffer = __source.Buffer;
      this.Scratch = __source.Scratch;
      this.Offset = __source.Offset;
      this.Length = __source.Length;
      this.Capacity = __source.Capacity;
      this.Position = __source.Position;
      this.Chars = __source.Chars;
    }

    public virtual bool Reset(bool initial, bool synchronous, IGlobalContext GlobalContext)
    {
      bool __0RET_VAL = false;

      this.__init(GlobalContext);

      return __0RET_VAL;
    }
  }
}
