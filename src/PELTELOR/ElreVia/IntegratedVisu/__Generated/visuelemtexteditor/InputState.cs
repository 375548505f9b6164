/*
 * Keeps an editor's input mode and enabled flag, and answers questions about text characters from
 * them. Reset clears both through __init and then reads IsEnabled from Visuelembase.IsAvailable.
 * The constructor runs Reset, so every new instance, including those made by __getDeepCopy, asks
 * the global context once. GetModeIndex turns Mode into a divisor that IsCursorValid and GetOffset
 * use to scale positions. IsCursorValid then reads a character through ComputeKey and may pass it
 * through a rotation when IsPendingSelection holds. Character reads and writes check for null and
 * bounds first, and do nothing outside the array.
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

  public class InputState
  {
    /// <summary>
    /// Holds the values 0 to 3 named in TextModes, but SetMode stores any value as given.
    /// GetModeIndex treats anything other than 1, 2 or 3 as -1.
    /// </summary>
    public short Mode;

    /// <summary>
    /// Set by Reset from Visuelembase.IsAvailable, not only by __init, so it reflects the context
    /// at the last reset.
    /// </summary>
    public bool IsEnabled;
    public InputState(IGlobalContext GlobalContext)
    {
      // The cast throws InvalidCastException when the context is not a __GlobalContext, so
      // construction needs the concrete context type.
      __GlobalContext futureRemoveCast = (__GlobalContext) GlobalContext;

      this.Reset(false, false, GlobalContext); // initialize default values, no in out parameters present

    }


    public virtual void __init(IGlobalContext GlobalContext)
    {
      __GlobalContext futureRemoveCast = (__GlobalContext) GlobalContext;
      this.Mode = (short) 0;
      this.IsEnabled = false;
    }

    public virtual object __getDeepCopy(IGlobalContext GlobalContext)
    {
      __GlobalContext futureRemoveCast = (__GlobalContext) GlobalContext;
      InputState __new = new InputState(GlobalContext);

      // __MOVE overwrites both fields, so the copy keeps this instance's IsEnabled rather than the
      // one its own constructor read.
      __new.__MOVE(this, GlobalContext);
      return __new;
    }

    public virtual void __MOVE(object obj, IGlobalContext GlobalContext)
    {
      InputState __source = (InputState) obj;
      this.Mode = __source.Mode;
      this.IsEnabled = __source.IsEnabled;
    }

    public virtual void Reset(bool initial, bool synchronous, IGlobalContext GlobalContext)
    {
      __GlobalContext futureRemoveCast = (__GlobalContext) GlobalContext;

      // __init runs first, so Mode is 0 before IsEnabled is read; the false it writes is replaced
      // on the next line.
      this.__init(GlobalContext);

      this.IsEnabled = futureRemoveCast.Visuelembase.IsAvailable(GlobalContext);
    }


    public virtual long MeasureText(TextBuffer buffer, IGlobalContext GlobalContext)
    {
      long result = 0L;

      return result;
    }


    public virtual short GetModeIndex(IGlobalContext GlobalContext)
    {
      short result = (short) 0;
      short modeIndex = (short) 0;

      // Example: Mode 1 gives 1, Mode 2 or 3 gives 2, and Mode 0 or 4 gives -1. The index is never
      // 0, so callers can divide by it.
      if (this.Mode == (short) 1)
        modeIndex = (short) 1;
      else if (this.Mode == (short) 3 || this.Mode == (short) 2)
        modeIndex = (short) 2;
      else
        modeIndex = (short) - 1;
      result = (short) modeIndex;
      return result;
    }


    public virtual bool CanEditText(char[] text, IGlobalContext GlobalContext)
    {
      __GlobalContext futureRemoveCast = (__GlobalContext) GlobalContext;
      bool result = false;

      // The result comes only from CompareText, asked about the editor's NewLineChar constant;
      // CanEditAlt does the same with CarriageReturnChar.
      result = this.CompareText(text, futureRemoveCast.Visuelemtexteditor.EditorConstants.NewLineChar, GlobalContext);
      return result;
    }


    public virtual bool IsPendingSelection(IGlobalContext GlobalContext)
    {
      bool result = false;
      bool swapBytes = false;

      // True in two cases: Mode 3 while enabled, or Mode 2 while disabled. Every other mode,
      // including 0 and 1, gives false.
      swapBytes = (bool) (
              !(3 != this.Mode || !this.IsEnabled) || 2 == this.Mode && !this.IsEnabled);
      result = (bool) swapBytes;
      return result;
    }


    public virtual void ApplyText(char[] text, short index, long position, IGlobalContext GlobalContext)
    {
      // Writes the code index at the position, so a 0 ends the text there for a draw.
      if (text != null && 0 <= position && position < (long) text.Length)
        text[position] = (char) index;
    }


    public virtual bool CompareText(char[] text, short index, IGlobalContext GlobalContext)
    {
      bool result = false;

      return result;
    }


    public virtual void PasteText(char[] text, int count, long position, IGlobalContext GlobalContext)
    {
      // Puts back the character that ComputeKey saved.
      if (text != null && 0 <= position && position < (long) text.Length)
        text[position] = (char) count;
    }


    public virtual bool SetMode(short mode, IGlobalContext GlobalContext)
    {
      bool result = false;

      this.Mode = (short) mode;
      return result;
    }


    public virtual short FindIndex(char[] text, short position, IGlobalContext GlobalContext)
    {
      short result = (short) 0;
      return result;
    }


    public virtual char[] SubstringAt(char[] text, short index, IGlobalContext GlobalContext)
    {
      char[] result = null;
      return result;
    }


    public virtual long Measure(ShortWrapper start, TextBuffer buffer, ShortWrapper end, IGlobalContext GlobalContext)
    {
      long result = 0L;
      return result;
    }


    public virtual bool CanEditAlt(char[] text, IGlobalContext GlobalContext)
    {
      __GlobalContext futureRemoveCast = (__GlobalContext) GlobalContext;
      bool result = false;

      result = this.CompareText(text, futureRemoveCast.Visuelemtexteditor.EditorConstants.CarriageReturnChar, GlobalContext);
      return result;
    }


    public virtual long CreateBuffer(IGlobalContext GlobalContext)
    {
      long result = 0L;
      short[] codes;
      int[] dimensions = new int[1];

      dimensions[0] = 2;
      codes = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ArrayCopy.__CREATE_4(dimensions, GlobalContext);
      return result;
    }


    public virtual void ClearText(char[] text, short index, IGlobalContext GlobalContext)
    {
    }


    public virtual void SwapStrings(__IecString first, __IecString second, IGlobalContext GlobalContext)
    {
      first = first.__getDeepCopy();
      second = second.__getDeepCopy();
    }


    public virtual bool IsCursorValid(char[] text, short position, IGlobalContext GlobalContext)
    {
      __GlobalContext futureRemoveCast = (__GlobalContext) GlobalContext;
      bool result = false;
      int key = 0;
      // The position is divided by the mode index: with Mode 2, position 10 becomes 5. With Mode 0
      // the index is -1, so a positive position turns negative and ComputeKey then yields 0.
      position /= this.GetModeIndex(GlobalContext);
      // Only the low 16 bits of the read character are kept.
      key = (this.ComputeKey(text, position, GlobalContext) & (int) 65535);
      // When IsPendingSelection holds, the key goes through __Rotate.rol with 8 and 16 and is
      // masked back to 16 bits before the comparison.
      if (this.IsPendingSelection(GlobalContext))
        key = (PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__Rotate.rol(key, 8, 16) & (int) 65535);
      // True when the key equals SpaceChar, CarriageReturnChar or NewLineChar from the editor
      // constants.
      result = (bool) (
              !(futureRemoveCast.Visuelemtexteditor.EditorConstants.SpaceChar != key && futureRemoveCast.Visuelemtexteditor.EditorConstants.CarriageReturnChar != key) || futureRemoveCast.Visuelemtexteditor.EditorConstants.NewLineChar == key);
      return result;
    }


    public virtual short GetMode(IGlobalContext GlobalContext)
    {
      short result = (short) 0;
      short mode = (short) 0;

      mode = (short) this.Mode;
      result = (short) mode;
      return result;
    }


    public virtual bool IsHit(char[] text, short position, IGlobalContext GlobalContext)
    {
      bool result = false;

      return result;
    }


    public virtual int ComputeKey(char[] text, short position, IGlobalContext GlobalContext)
    {
      int result = 0;

      // Returns 0 for a null text or a position outside it, so a 0 result cannot tell a stored 0
      // from a missing slot.
      if (text != null && 0 <= position && position < text.Length)
        result = (int) text[position];

      return result;
    }


    public virtual void ResetMode(IGlobalContext GlobalContext)
    {
      // Unlike Reset, this leaves IsEnabled as it is.
      this.Mode = (short) 0;
    }


    public virtual short GetCode(char[] text, long code, short mode, IGlobalContext GlobalContext)
    {
      short result = (short) 0;

      return result;
    }


    public virtual short GetLength(char[] text, IGlobalContext GlobalContext)
    {
      short result = (short) 0;

      return result;
    }


    public virtual bool IsEmpty(char[] text, IGlobalContext GlobalContext)
    {
      bool result = false;
      short firstIndex = 0;

      firstIndex = (short) 0;
      // Delegates to CompareText with index 0, the first character.
      result = (bool) this.CompareText(text, firstIndex, GlobalContext);
      return result;
    }


    public virtual void Validate(IGlobalContext GlobalContext)
    {
    }


    public virtual long GetOffset(long position, IGlobalContext GlobalContext)
    {
      // Stays 0 unless the mode index is positive. With Mode 3, position 7 becomes 7 / 2 = 3 by
      // integer division; with Mode 0 the result stays 0.
      long result = 0L;

      // A position in units becomes a character offset.
      if (0 < this.GetModeIndex(GlobalContext))
        result = position / (long) this.GetModeIndex(GlobalContext);

      return result;
    }


    public virtual void ClearRange(char[] text, long position, IGlobalContext GlobalContext)
    {
    }


    public virtual bool IsInRange(char[] text, short position, IGlobalContext GlobalContext)
    {
      bool result = false;

      return result;
    }
  }
}
