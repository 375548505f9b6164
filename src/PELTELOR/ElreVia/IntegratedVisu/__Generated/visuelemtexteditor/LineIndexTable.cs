/*
 * Stores a start offset per line for a character array and cuts single lines out of it. Values[i]
 * is where line i starts and Values[i + 1] is where it ends, so a table of Length lines uses
 * Length + 1 entries. AddDelta shifts that range after an edit, and GetText reads a pair of
 * entries. Writes grow the Values array on demand through SetValueAt, and reads outside it return
 * 0. SetLastUsedIndex keeps LastIndex between -1 and Length - 1.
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

  public class LineIndexTable
  {
    /// <summary>
    /// Shared by reference with the caller of SetChars and with copies made by __MOVE; Reset does
    /// not clear it.
    /// </summary>
    public char[] Chars;

    public short Length;

    public short LastIndex;

    public long[] Values;

    /// <summary>
    /// Extra slack added past the written index when Values grows; __init sets it to 4.
    /// </summary>
    public short Step;
    public LineIndexTable(IGlobalContext GlobalContext)
    {
      __GlobalContext futureRemoveCast = (__GlobalContext) GlobalContext;

      this.Reset(false, false, GlobalContext); // initialize default values, no in out parameters present

    }


    public virtual void __init(IGlobalContext GlobalContext)
    {
      __GlobalContext futureRemoveCast = (__GlobalContext) GlobalContext;
      this.Length = (short) 0;
      this.LastIndex = (short) 0;
      this.Values = null;
      this.Step = (short) 4;
    }

    public virtual object __getDeepCopy(IGlobalContext GlobalContext)
    {
      __GlobalContext futureRemoveCast = (__GlobalContext) GlobalContext;
      LineIndexTable __new = new LineIndexTable(GlobalContext);

      __new.__MOVE(this, GlobalContext);
      return __new;
    }

    public virtual void __MOVE(object obj, IGlobalContext GlobalContext)
    {
      LineIndexTable __source = (LineIndexTable) obj;
      // Chars and Values are assigned by reference, so a copy shares them until SetValueAt resizes
      // one side's Values into a new array.
      this.Chars = __source.Chars;
      this.Length = __source.Length;
      this.LastIndex = __source.LastIndex;
      this.Values = __source.Values;
      this.Step = __source.Step;
    }

    public virtual bool Reset(bool initial, bool synchronous, IGlobalContext GlobalContext)
    {
      bool __0RET_VAL = false;

      this.__init(GlobalContext);

      return __0RET_VAL;
    }


    public virtual void SetChars(char[] chars, IGlobalContext GlobalContext)
    {
      this.Chars = chars;
    }


    /// <summary>
    /// Returns 0 for an index that the table does not hold.
    /// </summary>
    public virtual long GetValueAt(short index, IGlobalContext GlobalContext)
    {
      long result = 0L;

      if (this.Values != null && 0 <= index && index < this.Values.Length)
        result = this.Values[index];

      return result;
    }


    /// <summary>
    /// The array is created on the first write and grows by Step entries past the index.
    /// </summary>
    public virtual void SetValueAt(short index, long value, IGlobalContext GlobalContext)
    {
      // Negative indexes are ignored without any error.
      if (0 > index)
        return;
      // Example: with Values null and Step 4, writing index 5 creates 9 entries. Array.Resize
      // keeps earlier values and fills new slots with 0.
      if (this.Values == null || index >= this.Values.Length)
        System.Array.Resize(ref this.Values, index + this.Step);
      this.Values[index] = value;
    }


    public virtual void SetLastUsedIndex(short index, IGlobalContext GlobalContext)
    {
      // Clamps the index: with Length 5, index 9 stores 4, index -3 stores -1 and index 2 stores
      // 2. With Length 0, every index ends at -1.
      if (index < this.Length) {
        if (!(0 > index))
          this.LastIndex = index;
        else
          this.LastIndex = (short) - 1;
      } else
        this.LastIndex = (short) (this.Length - 1);
    }

    public virtual short GetLastUsedIndex(IGlobalContext GlobalContext)
    {
      short result = (short) 0;

      result = (short) this.LastIndex;
      return result;
    }


    public virtual void Validate(IGlobalContext GlobalContext)
    {
    }


    public virtual void AddDelta(short startIndex, int delta, IGlobalContext GlobalContext)
    {
      short index = (short) 0;
      long value = 0L;
      long magnitude = 0L;

      // Only the size of delta is taken here, masked to 32 bits; its sign chooses between adding
      // and subtracting in the loop.
      if (0 < delta)
        magnitude = (long) (
                PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DINT_TO_UDINT(delta) & (long)
                4294967295L);
      else
        magnitude = (long) (
                PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DINT_TO_UDINT(-delta) & (long)
                4294967295L);
      index = (short) startIndex;
      // Runs up to and including Length, so the end offset of the last line moves too. Indices
      // past the array read as 0, and writing them through SetValueAt may grow the array.
      for (; !(index > this.Length); index++) {
        value = (long) (
                GetValueAt(index, GlobalContext) & (long) 4294967295L);
        // Arithmetic wraps at 32 bits: subtracting 3 from 2 stores 4294967295.
        if (0 < delta)
          value = (long) (
                  value + (long) magnitude & (long) 4294967295L);
        else
          value = (long) (
                  value - (long) magnitude & (long) 4294967295L);
        SetValueAt(index, value, GlobalContext);
      }
    }


    /// <summary>
    /// The characters of a line, from its start to the next line's start without the line break,
    /// as a text ended by 0.
    /// </summary>
    public virtual char[] GetText(IVisualElementIEC element, visuelembase.ClientData2 clientData, short lineIndex, IGlobalContext GlobalContext)
    {
      __GlobalContext futureRemoveCast = (__GlobalContext) GlobalContext;
      char[] result = null;
      // Missing entries read as 0 through GetValueAt.
      long start = this.GetValueAt(lineIndex, GlobalContext);
      long end = this.GetValueAt((short) (lineIndex + 1), GlobalContext);

      // The one-element array holds a single 0 character, an empty text.
      if (this.Chars == null || lineIndex >= this.Length || end > this.Chars.Length)
        return new char[1];
      // Order matters: NewLineChar is checked before CarriageReturnChar, so a line ending in
      // CarriageReturnChar then NewLineChar loses both.
      if (start < end && this.Chars[end - 1] == futureRemoveCast.Visuelemtexteditor.EditorConstants.NewLineChar)
        end--;
      if (start < end && this.Chars[end - 1] == futureRemoveCast.Visuelemtexteditor.EditorConstants.CarriageReturnChar)
        end--;
      // One slot more than the copied characters stays 0 as a terminator. Example: offsets 0 and 4
      // for two characters plus both break characters give end 2, a 3-element array and 2 copied
      // characters. This needs start no greater than end.
      result = new char[end - start + 1];
      System.Array.Copy(this.Chars, start, result, 0, end - start);
      return result;
    }
  }
}
