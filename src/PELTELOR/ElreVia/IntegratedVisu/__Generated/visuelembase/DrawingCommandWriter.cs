/*
 * Builds a stream of length-prefixed drawing commands in a byte buffer supplied by the caller,
 * reads values back from a buffer of byte-valued shorts, and holds the state for drawn text and
 * its attributes. The writer is set up with Initialize and Reset. Each command then runs
 * BeginCommand, a series of Add calls and EndCommand; AddBytes is the one place that copies bytes
 * in and takes them from the remaining space. On the first write that does not fit, the writer
 * cuts the buffer back to the whole commands that fit below a 500-byte reserve, asks the global
 * Visuelembase object to render an overflow warning, and drops the bytes of later Add calls until
 * Reset. BufferReader moves a read position up to a limit, reports short reads through a
 * BoolWrapper, and picks its byte order on each Initialize. The holder classes build their
 * defaults through ClearState and copy themselves field by field in __MOVE.
 */
using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;
using PELTELOR.ElreVia.ConvertedIECCode;
using System;
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase
{
	public class DrawingCommandWriter
	{
		public DrawingCommandWriter(IGlobalContext GlobalContext)
		{
			__init(GlobalContext);
		}

		public virtual void __init(IGlobalContext GlobalContext)
		{
			Queue = new StateBlock(GlobalContext);
			// Zero sizes make any AddBytes call fail the space check, so nothing can be written
			// until Initialize supplies a buffer and its size.
			RemainingSize = 0L;
			TotalSize = 0L;
			WritePosition = 0;
			LengthFieldPosition = 0;
			Overflowed = false;
			overflowCommandAdded = false;
		}

		public virtual object __getDeepCopy(IGlobalContext GlobalContext)
		{
			DrawingCommandWriter inst = new DrawingCommandWriter(GlobalContext);
			// The StateBlock made by the constructor is thrown away and replaced by the copy that
			// Queue's own __getDeepCopy returns.
			inst.Queue = (StateBlock)Queue.__getDeepCopy(GlobalContext);
			inst.RemainingSize = RemainingSize;
			inst.TotalSize = TotalSize;
			inst.WritePosition = WritePosition;
			inst.LengthFieldPosition = LengthFieldPosition;
			inst.Overflowed = Overflowed;
			return inst;
		}

		/// <summary>
		/// Holds the output bytes. Offset counts the commands begun, Limit counts the bytes
		/// written, and Ticks is the lock flag that Lock sets and Release clears.
		/// </summary>
		public StateBlock Queue;
		/// <summary>
		/// Free bytes left. AddBytes needs this value to stay strictly greater than the count it
		/// writes.
		/// </summary>
		public long RemainingSize;
		public long TotalSize;
		public int WritePosition;
		/// <summary>
		/// Start of the current command's 4-byte size slot. BeginCommand reserves it and EndCommand
		/// fills it.
		/// </summary>
		public int LengthFieldPosition;
		/// <summary>
		/// Position saved by RememberPosition. It is taken before any alignment padding that a
		/// following Add call inserts.
		/// </summary>
		public int m_pcurrentrememberedposition;
		public bool Overflowed;
		/// <summary>
		/// Limits the overflow handling to one run until Reset or __init clears this flag.
		/// </summary>
		bool overflowCommandAdded;
		ClientData2 clientData;
		public void SetClientData(ClientData2 ClientData, IGlobalContext GlobalContext)
		{
			clientData = ClientData;
		}

		/// <summary>
		/// Starts a command on a 4-byte boundary. Advance skips over the size slot without writing
		/// to it or checking space, then the command code goes right after it. For example, at
		/// WritePosition 16 the slot is bytes 16..19 and the code is bytes 20..23.
		/// </summary>
		public virtual bool BeginCommand(long dwCommand, IGlobalContext GlobalContext)
		{
			Assert(WritePosition % 4 == 0, 3);
			LengthFieldPosition = WritePosition;
			Advance(4);
			AddDword(dwCommand, GlobalContext);
			Queue.Offset = Queue.Offset + 1;
			return false;
		}

		/// <summary>
		/// A false condition calls ToString on a null string, which throws NullReferenceException
		/// and ends the caller's work. The code number does not appear in that exception.
		/// </summary>
		bool Assert(bool bVal, int iErrorCode)
		{
			if (!bVal)
			{
				string msg;
				msg = null;
				msg.ToString();
			}

			return false;
		}

		/// <summary>
		/// length is a byte count, so length/2 characters are written as UTF-16 code units, low
		/// byte first unless the swap flag is set. Length 6 takes three characters, and an odd
		/// length leaves the last byte zero.
		/// </summary>
		public virtual bool AddUnicodeString(int length, char[] pstValue, IGlobalContext GlobalContext)
		{
			Align(2, GlobalContext);
			byte[] bys;
			bys = new byte[length];
			int a;
			a = 0;
			int n;
			n = length / 2;
			System.Text.Encoding b;
			b = System.Text.Encoding.Unicode;
			int i;
			for (i = 0; i < n; i++)
			{
				System.Text.Encoding c;
				c = b;
				byte[] bys1;
				char[] arr;
				arr = new char[1];
				arr[0] = pstValue[i];
				bys1 = c.GetBytes(arr);
				bys1 = SwapBytes(bys1, 2, GlobalContext);
				bys[a] = bys1[0];
				bys[a + 1] = bys1[1];
				a += 2;
			}

			AddBytes(bys, length, GlobalContext);
			return false;
		}

		/// <summary>
		/// Asks for ScaleValue(requiredSize) rather than the raw size, which leaves a margin. The
		/// space must also be strictly less than RemainingSize, and any earlier overflow makes the
		/// answer false.
		/// </summary>
		public virtual bool CheckSpace(long requiredSize, IGlobalContext GlobalContext)
		{
			long subBufferMaxSize;
			subBufferMaxSize = 0;
			subBufferMaxSize = ScaleValue(requiredSize);
			if (subBufferMaxSize < RemainingSize && (!Overflowed))
				return true;
			else
			{
				// Overflow handling runs before Overflowed is set, so writes made during that
				// handling are not yet blocked by the flag.
				prvAddBufferOverflowDrawingCommand(GlobalContext);
				Overflowed = true;
				return false;
			}
		}

		/// <summary>
		/// Writes the low 8 bits of each character and adds no alignment or terminator. pstValue
		/// must hold at least length characters.
		/// </summary>
		public virtual bool AddString(int length, char[] pstValue, IGlobalContext GlobalContext)
		{
			byte[] bys4;
			bys4 = new byte[length];
			int i;
			for (i = 0; i < bys4.Length; i++)
			{
				bys4[i] = (byte)(pstValue[i] & 0xFF);
			}

			AddBytes(bys4, length, GlobalContext);
			return false;
		}

		/// <summary>
		/// BitConverter gives the float's four bytes in machine order. SwapBytes reverses them only
		/// when bit 0 of the global flags is set.
		/// </summary>
		public virtual bool AddReal(float value, IGlobalContext GlobalContext)
		{
			Align(4, GlobalContext);
			byte[] bys;
			bys = System.BitConverter.GetBytes(value);
			bys = SwapBytes(bys, 4, GlobalContext);
			AddBytes(bys, 4, GlobalContext);
			return false;
		}

		/// <summary>
		/// Pads with 0xFF bytes up to the next multiple of alignment. For example, WritePosition 6
		/// with alignment 4 gives rest 2, so two bytes are written and the position becomes 8; an
		/// aligned position writes nothing.
		/// </summary>
		bool Align(short alignment, IGlobalContext GlobalContext)
		{
			short rest;
			rest = 0;
			short i;
			i = 0;
			rest = (short)(WritePosition % alignment);
			if (rest != 0)
			{
				i = 0;
				for (; !(i > alignment - rest - 1); i++)
				{
					// Padding goes through AddByte, so it uses space and can trigger overflow on
					// its own.
					AddByte(255, GlobalContext);
				}
			}

			return false;
		}

		/// <summary>
		/// Keeps only the low 16 bits and lays them out low byte first. For example, 0x1234 gives
		/// [0x34, 0x12], or [0x12, 0x34] once swapped.
		/// </summary>
		public virtual bool AddWord(int wValue, IGlobalContext GlobalContext)
		{
			Align(2, GlobalContext);
			byte num3;
			num3 = (byte)URShift(wValue & 0xff00, 8);
			byte num4;
			num4 = (byte)(wValue & 0xff);
			byte[] bys6;
			byte[] bys7 = new byte[2];
			bys7[0] = (byte)(num4 & 0xFF);
			bys7[1] = (byte)(num3 & 0xFF);
			bys6 = bys7;
			bys6 = SwapBytes(bys6, 2, GlobalContext);
			AddBytes(bys6, 2, GlobalContext);
			return false;
		}

		/// <summary>
		/// Moves WritePosition and Queue.Limit forward and takes the bytes from RemainingSize all
		/// in one step. It checks no space itself.
		/// </summary>
		bool Advance(int dwDecreaseSize)
		{
			RemainingSize -= (int)dwDecreaseSize;
			WritePosition += dwDecreaseSize;
			Queue.Limit = Queue.Limit + (int)dwDecreaseSize;
			return false;
		}

		/// <summary>
		/// Restores RemainingSize from TotalSize, so before Initialize has set TotalSize the writer
		/// still has zero space after this call.
		/// </summary>
		public virtual bool Reset(IGlobalContext GlobalContext)
		{
			RemainingSize = TotalSize;
			WritePosition = 0;
			Queue.Offset = 0;
			Queue.Limit = 0;
			Overflowed = false;
			overflowCommandAdded = false;
			return false;
		}

		public virtual void Flush(IGlobalContext GlobalContext)
		{
		}

		/// <summary>
		/// Pads to 4 bytes first, so a dword always starts on a 4-byte boundary.
		/// </summary>
		public virtual bool AddDword(long dwValue, IGlobalContext GlobalContext)
		{
			Align(4, GlobalContext);
			byte[] bys;
			bys = GetBytes(dwValue, GlobalContext);
			AddBytes(bys, 4, GlobalContext);
			return false;
		}

		/// <summary>
		/// Writes four bytes straight into the buffer at the remembered position. WritePosition and
		/// RemainingSize do not change, and neither Overflowed nor the buffer bounds are checked.
		/// </summary>
		public virtual bool OverwriteDwordAtRemembered(long dwValue, IGlobalContext GlobalContext)
		{
			byte[] bys;
			bys = GetBytes(dwValue, GlobalContext);
			for (int j = 0; !(j > 3); j++)
			{
				Queue.Buffer[m_pcurrentrememberedposition + j] = bys[j];
			}

			return false;
		}

		public virtual bool RememberPosition(IGlobalContext GlobalContext)
		{
			m_pcurrentrememberedposition = WritePosition;
			return true;
		}

		/// <summary>
		/// Takes the low 32 bits and lays them out low byte first. For example, 0x01020304 gives
		/// [04, 03, 02, 01], or [01, 02, 03, 04] when the swap flag is set.
		/// </summary>
		byte[] GetBytes(long dwValue, IGlobalContext GlobalContext)
		{
			byte num1;
			num1 = (byte)URShift(dwValue & 0xff000000, 24);
			byte num2;
			num2 = (byte)URShift(dwValue & 0x00ff0000, 16);
			byte num3;
			num3 = (byte)URShift(dwValue & 0x0000ff00, 8);
			byte num4;
			num4 = (byte)(dwValue & 0xff);
			byte[] result;
			byte[] bys7 = new byte[4];
			bys7[0] = (byte)(num4 & 0xFF);
			bys7[1] = (byte)(num3 & 0xFF);
			bys7[2] = (byte)(num2 & 0xFF);
			bys7[3] = (byte)(num1 & 0xFF);
			result = bys7;
			// SwapBytes reverses the array in place, so its return value is not needed here.
			SwapBytes(result, 4, GlobalContext);
			return result;
		}

		public virtual bool Lock(IGlobalContext GlobalContext)
		{
			Queue.Ticks = 1;
			return false;
		}

		public virtual bool Release(IGlobalContext GlobalContext)
		{
			Queue.Ticks = 0;
			return false;
		}

		public virtual bool ClearState(bool bInitRetains, bool bInCopyCode, IGlobalContext GlobalContext)
		{
			bool retVal;
			retVal = false;
			return retVal;
		}

		public virtual bool IsUnlocked(IGlobalContext GlobalContext)
		{
			return Queue.Ticks == 0;
		}

		public virtual StateBlock GetQueue(IGlobalContext GlobalContext)
		{
			StateBlock retVal;
			retVal = null;
			retVal = Queue;
			return retVal;
		}

		/// <summary>
		/// Keeps only the low 8 bits of btValue. No alignment is applied.
		/// </summary>
		public virtual bool AddByte(short btValue, IGlobalContext GlobalContext)
		{
			byte[] bys5 = new byte[1];
			bys5[0] = (byte)(btValue & 0xFF);
			AddBytes(bys5, 1, GlobalContext);
			return false;
		}

		/// <summary>
		/// Writes exactly size bytes with no alignment. When the value yields no bytes (null, empty
		/// text or an unlisted type), size zero bytes are written so the layout still advances by
		/// size.
		/// </summary>
		public virtual bool AddValue(long dwType, long size, object value, IGlobalContext GlobalContext)
		{
			byte[] bys;
			bys = GetByteArrayFromObject(dwType, size, value, GlobalContext);
			if (bys != null)
				AddBytes(bys, (int)(size), GlobalContext);
			else
			{
				bys = new byte[size];
				AddBytes(bys, (int)(size), GlobalContext);
			}

			return false;
		}

		/// <summary>
		/// Pads the command to 4 bytes, then stores its total length, size slot included, in the
		/// slot. For example, a slot at 16 with a 4-byte code and 6 payload bytes reaches 26, is
		/// padded to 28, and 12 is written at bytes 16..19.
		/// </summary>
		public virtual bool EndCommand(IGlobalContext GlobalContext)
		{
			Align(4, GlobalContext);
			long subBufferSize;
			subBufferSize = WritePosition - LengthFieldPosition;
			byte[] bys;
			bys = GetBytes(subBufferSize, GlobalContext);
			for (int j = 0; j < bys.Length; j++)
			{
				Queue.Buffer[LengthFieldPosition + j] = bys[j];
			}

			Assert(WritePosition % 4 == 0, 2);
			// Returns false once any overflow has happened since the last Reset, which tells the
			// caller this command was not fully kept.
			return (!Overflowed);
		}

		/// <summary>
		/// The strict check means one byte always stays free. For example, with RemainingSize 4 a
		/// 4-byte write overflows, while a 3-byte write fits. Once Overflowed is set, every later
		/// write is dropped.
		/// </summary>
		bool AddBytes(byte[] bytes, int count, IGlobalContext GlobalContext)
		{
			if ((!Overflowed) && count < RemainingSize)
			{
				if (count > 0)
				{
					for (int n = 0; !(n > count - 1); n++)
					{
						Queue.Buffer[WritePosition + n] = bytes[n];
					}

					Advance(count);
				}
			}

			else
			{
				prvAddBufferOverflowDrawingCommand(GlobalContext);
				Overflowed = true;
			}

			// Throws through Assert if RemainingSize has gone negative or WritePosition is past
			// TotalSize.
			Assert(RemainingSize >= 0 && !(WritePosition > TotalSize), 5);
			return false;
		}

		/// <summary>
		/// Cuts the buffer back to whole commands, then hands clientData to
		/// Visuelembase.RenderOverflowWarning.
		/// </summary>
		void prvAddBufferOverflowDrawingCommand(IGlobalContext GlobalContext)
		{
			if (overflowCommandAdded)
				return;
			// The flag is set before anything else, so any call back into this method, from the
			// render call or otherwise, returns at once.
			overflowCommandAdded = true;
			TruncateToFittingCommands(GlobalContext);
			((__GlobalContext)GlobalContext).Visuelembase.RenderOverflowWarning(clientData, GlobalContext);
		}

		/// <summary>
		/// Walks the commands from the start of the buffer and reads each one's size slot. It keeps
		/// a command only while the running total stays at or below TotalSize - 500. For example,
		/// with TotalSize 2000 and sizes 600, 700 and 400, it keeps two commands ending at 1300 and
		/// stops because 1700 is over 1500.
		/// </summary>
		void TruncateToFittingCommands(IGlobalContext GlobalContext)
		{
			uint subBufferSize;
			subBufferSize = 0;
			uint encodedSize;
			encodedSize = 0;
			if (Queue.Offset > 0)
			{
				for (uint i = 0; i < Queue.Offset; i++)
				{
					uint size;
					size = ReadCommandSize(encodedSize, GlobalContext);
					if (encodedSize + size > TotalSize - 500)
					{
						break;
					}

					subBufferSize = (uint)(subBufferSize + 1);
					encodedSize += size;
				}
			}

			// Rewinds the writer to the end of the kept commands. Offset becomes the kept count,
			// and RemainingSize and WritePosition follow from Limit.
			Queue.Offset = subBufferSize;
			Queue.Limit = encodedSize;
			RemainingSize = TotalSize - Queue.Limit;
			WritePosition = (int)(Queue.Limit);
		}

		/// <summary>
		/// Reads a size written by GetBytes. The same conditional swap undoes the one made on
		/// writing, and the bytes are then joined low byte first. Only the 4-byte copy is swapped,
		/// not the buffer.
		/// </summary>
		uint ReadCommandSize(uint position, IGlobalContext GlobalContext)
		{
			byte[] size = new byte[4];
			Array.Copy((Array)(Queue.Buffer), (long)(position), (Array)(size), (long)(0), (long)(4));
			SwapBytes(size, 4, GlobalContext);
			uint retVal;
			retVal = size[0] + ((uint)size[1] << 8) + ((uint)size[2] << 16) + ((uint)size[3] << 24);
			return retVal;
		}

		/// <summary>
		/// Adds 8 to the converted size, multiplies by 13 and divides by 10 with integer division.
		/// For example, 92 becomes 130 when the conversions leave it unchanged.
		/// </summary>
		public virtual long ScaleValue(long size)
		{
			long retVal;
			retVal = 0;
			retVal = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DINT_TO_DWORD((PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DWORD_TO_DINT(size) + 8) * 13 / 10);
			return retVal;
		}

		/// <summary>
		/// Sets the buffer and its capacity only. The command count, Limit and the overflow flags
		/// are cleared by Reset.
		/// </summary>
		public virtual bool Initialize(byte[] buffer, long size, IGlobalContext GlobalContext)
		{
			TotalSize = size;
			RemainingSize = size;
			Queue.Buffer = buffer;
			WritePosition = 0;
			return false;
		}

		/// <summary>
		/// Shifts right with zeros filling from the top. For a negative value, 2 &lt;&lt; ~bits is
		/// 2^(32-bits) once C# masks the shift count, which removes the sign bits. For example, -16
		/// with bits 2 gives -4 + 2^30 = 1073741820.
		/// </summary>
		public static int URShift(int number, int bits)
		{
			if (number >= 0)
				return number >> bits;
			else
				return (number >> bits) + (2 << ~bits);
		}

		public static int URShift(int number, long bits)
		{
			return URShift(number, (int)bits);
		}

		/// <summary>
		/// This is the 64-bit form, where 2L &lt;&lt; ~bits is 2^(64-bits) after C# masks the count
		/// to 6 bits.
		/// </summary>
		public static long URShift(long number, int bits)
		{
			if (number >= 0)
				return number >> bits;
			else
				return (number >> bits) + (2L << ~bits);

		}

		public static long URShift(long number, long bits)
		{
			return URShift(number, (int)bits);
		}

		/// <summary>
		/// Turns a boxed value into bytes according to dwType. Numbers use BitConverter, type 16 is
		/// text in the default encoding and type 17 is UTF-16 text; both texts go into a
		/// zero-filled array of size bytes. Any other type leaves the result null.
		/// </summary>
		static byte[] GetByteArrayFromObject(long dwType, long size, object obj, IGlobalContext GlobalContext)
		{
			byte[] bys;
			bys = null;
			// No value or an empty text gives null, for which AddValue writes size zero bytes.
			if (obj == null || obj.ToString().Length == 0)
				return bys;
			// Each case unboxes to one exact type, so a boxed value of another type throws
			// InvalidCastException. The byte types 2, 10 and 6 are widened to two bytes.
			switch (dwType)
			{
				case 0:
				case 1:
					bys = System.BitConverter.GetBytes((bool)(obj));
					break;
				case 2:
				case 10:
					bys = System.BitConverter.GetBytes((short)((byte)(obj)));
					break;
				case 6:
					bys = System.BitConverter.GetBytes((short)((sbyte)(obj)));
					break;
				case 3:
				case 11:
					bys = System.BitConverter.GetBytes((ushort)(obj));
					break;
				case 7:
					bys = System.BitConverter.GetBytes((short)(obj));
					break;
				case 8:
					bys = System.BitConverter.GetBytes((int)(obj));
					break;
				case 9:
					bys = System.BitConverter.GetBytes((long)(obj));
					break;
				case 4:
				case 12:
					bys = System.BitConverter.GetBytes((uint)(obj));
					break;
				case 5:
				case 13:
					bys = System.BitConverter.GetBytes((ulong)(obj));
					break;
				case 14:
					bys = System.BitConverter.GetBytes((float)(obj));
					break;
				case 15:
					bys = System.BitConverter.GetBytes((double)(obj));
					break;
				case 16:
					bys = new byte[size];
					// size must leave room past the encoded text for the terminator index, or the
					// encoding call or the index throws.
					System.Text.Encoding.Default.GetBytes(obj.ToString(), 0, obj.ToString().Length, bys, 0);
					bys[obj.ToString().Length] = (byte)(0);
					break;
				case 17:
					bys = new byte[size];
					System.Text.Encoding.Unicode.GetBytes(obj.ToString(), 0, obj.ToString().Length, bys, 0);
					bys[obj.ToString().Length * 2] = (byte)(0);
					break;
			}

			// Text is handled apart from numbers. Type 16 keeps its byte order, while type 17 has
			// every 2-byte pair of the whole array, padding included, swapped under the flag,
			// which requires an even size.
			if (dwType == 16 || dwType == 17)
			{
				if (dwType == 17)
				{
					byte[] bys1;
					bys1 = new byte[2];
					for (int j = 0; j < bys.Length; j += 2)
					{
						bys1[0] = bys[j];
						bys1[1] = bys[j + 1];
						SwapBytes(bys1, 2, GlobalContext);
						bys[j] = bys1[0];
						bys[j + 1] = bys1[1];
					}
				}
			}

			else
			{
				// With size 0, SwapBytes picks the width from the array length: 2, 4 or 8. Bool's
				// single byte and a null result pass through unchanged.
				bys = SwapBytes(bys, 0, GlobalContext);
			}

			return bys;
		}

		/// <summary>
		/// Reverses the first 2, 4 or 8 bytes in place, only when the context is an IGlobalContext3
		/// whose flags have bit 0 set. For example, [1, 2, 3, 4] becomes [4, 3, 2, 1]. It returns
		/// the same array it was given.
		/// </summary>
		static byte[] SwapBytes(byte[] bytes, int iSwapSize, IGlobalContext GlobalContext)
		{
			if (GlobalContext is IGlobalContext3 && bytes != null)
			{
				if ((((IGlobalContext3)GlobalContext).GetFlags() & 1) == 1)
				{
					// A swap size of 0 means the whole array is swapped, but only when its length
					// is 2, 4 or 8. Any other size leaves the bytes as they are.
					if (iSwapSize == 0 && (bytes.Length == 2 || bytes.Length == 4 || bytes.Length == 8))
						iSwapSize = bytes.Length;
					byte btTemp;
					if (iSwapSize == 2)
					{
						btTemp = bytes[0];
						bytes[0] = bytes[1];
						bytes[1] = btTemp;
					}

					else if (iSwapSize == 4)
					{
						byte tmpByte1 = bytes[0];
						byte tmpByte2 = bytes[1];
						bytes[0] = bytes[3];
						bytes[1] = bytes[2];
						bytes[2] = tmpByte2;
						bytes[3] = tmpByte1;
					}

					else if (iSwapSize == 8)
					{
						btTemp = bytes[0];
						bytes[0] = bytes[7];
						bytes[7] = btTemp;
						btTemp = bytes[1];
						bytes[1] = bytes[6];
						bytes[6] = btTemp;
						btTemp = bytes[2];
						bytes[2] = bytes[5];
						bytes[5] = btTemp;
						btTemp = bytes[3];
						bytes[3] = bytes[4];
						bytes[4] = btTemp;
					}
				}
			}

			return bytes;
		}
	}
	public class ModeConstants
	{
		public const short Option0 = 0;
		public const short Option1 = 1;
		public const short Option2 = 2;
	}
	public class LevelConstants
	{
		public const short Level0 = 0;
		public const short Level1 = 1;
		public const short Level2 = 2;
		public const short Level3 = 3;
	}
	public class VariableHolder
	{
		/// <summary>
		/// The constructor reaches the virtual __init through ClearState, so a new holder starts
		/// with a null Payload and a fresh TextValue.
		/// </summary>
		public VariableHolder(IGlobalContext GlobalContext)
		{
			__GlobalContext _globalContext;
			_globalContext = (__GlobalContext)GlobalContext;
			ClearState(false, false, GlobalContext);
		}

		public virtual void __init(IGlobalContext GlobalContext)
		{
			__GlobalContext _globalContext;
			_globalContext = (__GlobalContext)GlobalContext;
			Payload = null;
			value = new TextValue(GlobalContext);
		}

		public virtual object __getDeepCopy(IGlobalContext GlobalContext)
		{
			__GlobalContext _globalContext;
			_globalContext = (__GlobalContext)GlobalContext;
			VariableHolder inst = new VariableHolder(GlobalContext);
			inst.__MOVE(this, GlobalContext);
			return inst;
		}

		/// <summary>
		/// Payload is assigned, so both holders refer to the same object, while value is
		/// deep-copied.
		/// </summary>
		public virtual void __MOVE(object obj, IGlobalContext GlobalContext)
		{
			VariableHolder inst = (VariableHolder)obj;
			Payload = inst.Payload;
			value = (TextValue)inst.value.__getDeepCopy(GlobalContext);
		}

		public object Payload;
		public TextValue value;
		public virtual bool ClearState(bool bInitRetains, bool bInCopyCode, IGlobalContext GlobalContext)
		{
			__init(GlobalContext);
			bool retVal;
			retVal = false;
			return retVal;
		}
	}
	public class TextValue
	{
		public TextValue(IGlobalContext GlobalContext)
		{
			__GlobalContext _globalContext;
			_globalContext = (__GlobalContext)GlobalContext;
			ClearState(false, false, GlobalContext);
		}

		public virtual void __init(IGlobalContext GlobalContext)
		{
			__GlobalContext _globalContext;
			_globalContext = (__GlobalContext)GlobalContext;
			Style = new DrawingAttributes(GlobalContext);
			FirstText = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString();
			SecondText = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString();
		}

		public virtual object __getDeepCopy(IGlobalContext GlobalContext)
		{
			__GlobalContext _globalContext;
			_globalContext = (__GlobalContext)GlobalContext;
			TextValue inst = new TextValue(GlobalContext);
			inst.__MOVE(this, GlobalContext);
			return inst;
		}

		/// <summary>
		/// Style is deep-copied, and each text is moved by the string type's own __MOVE.
		/// </summary>
		public virtual void __MOVE(object obj, IGlobalContext GlobalContext)
		{
			TextValue inst = (TextValue)obj;
			Style = (DrawingAttributes)inst.Style.__getDeepCopy(GlobalContext);
			FirstText.__MOVE(inst.FirstText);
			SecondText.__MOVE(inst.SecondText);
		}

		public DrawingAttributes Style;
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString FirstText;
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString SecondText;
		public virtual bool ClearState(bool bInitRetains, bool bInCopyCode, IGlobalContext GlobalContext)
		{
			__init(GlobalContext);
			bool retVal;
			retVal = false;
			return retVal;
		}
	}
	public class DrawingAttributes
	{
		public DrawingAttributes(IGlobalContext GlobalContext)
		{
			__GlobalContext _globalContext;
			_globalContext = (__GlobalContext)GlobalContext;
			ClearState(false, false, GlobalContext);
		}

		public virtual void __init(IGlobalContext GlobalContext)
		{
			__GlobalContext _globalContext;
			_globalContext = (__GlobalContext)GlobalContext;
			ShapeKind = 0;
			LineWidth = 0;
			Thickness = 0;
			Index = 0;
			ForeColor = 0;
			BackColor = 0;
			FillColor = 0;
			LeftPosition = 0;
			TopPosition = 0;
			RightPosition = 0;
			BottomPosition = 0;
			Rotation = 0;
			IsVisible = false;
			Opacity = 0;
			Alignment = 0;
			Offset = 0;
			Length = 0;
			Scale = 0;
		}

		public virtual object __getDeepCopy(IGlobalContext GlobalContext)
		{
			__GlobalContext _globalContext;
			_globalContext = (__GlobalContext)GlobalContext;
			// The parameterless constructor skips __init, because __MOVE overwrites every field
			// right after.
			DrawingAttributes inst = new DrawingAttributes();
			inst.__MOVE(this, GlobalContext);
			return inst;
		}

		public virtual void __MOVE(object obj, IGlobalContext GlobalContext)
		{
			DrawingAttributes inst = (DrawingAttributes)obj;
			ShapeKind = inst.ShapeKind;
			LineWidth = inst.LineWidth;
			Thickness = inst.Thickness;
			Index = inst.Index;
			ForeColor = inst.ForeColor;
			BackColor = inst.BackColor;
			FillColor = inst.FillColor;
			LeftPosition = inst.LeftPosition;
			TopPosition = inst.TopPosition;
			RightPosition = inst.RightPosition;
			BottomPosition = inst.BottomPosition;
			Rotation = inst.Rotation;
			IsVisible = inst.IsVisible;
			Opacity = inst.Opacity;
			Alignment = inst.Alignment;
			Offset = inst.Offset;
			Length = inst.Length;
			Scale = (float)inst.Scale;
		}

		public DrawingAttributes()
		{
		}

		public sbyte ShapeKind;
		public short LineWidth;
		public short Thickness;
		public short Index;
		public int ForeColor;
		public int BackColor;
		public int FillColor;
		public long LeftPosition;
		public long TopPosition;
		public long RightPosition;
		public long BottomPosition;
		public long Rotation;
		public bool IsVisible;
		public long Opacity;
		public long Alignment;
		public long Offset;
		public long Length;
		public float Scale;
		public virtual bool ClearState(bool bInitRetains, bool bInCopyCode, IGlobalContext GlobalContext)
		{
			__init(GlobalContext);
			bool retVal;
			retVal = false;
			return retVal;
		}
	}
	public class BufferReader
	{
		public BufferReader(IGlobalContext GlobalContext)
		{
			__GlobalContext _globalContext;
			_globalContext = (__GlobalContext)GlobalContext;
			ClearState(false, false, GlobalContext);
		}

		public virtual void __init(IGlobalContext GlobalContext)
		{
			__GlobalContext _globalContext;
			_globalContext = (__GlobalContext)GlobalContext;
			Buffer = null;
			ReadPosition = 0;
			Limit = 0;
			BigEndian = false;
		}

		public virtual object __getDeepCopy(IGlobalContext GlobalContext)
		{
			__GlobalContext _globalContext;
			_globalContext = (__GlobalContext)GlobalContext;
			BufferReader inst = new BufferReader(GlobalContext);
			inst.__MOVE(this, GlobalContext);
			return inst;
		}

		public virtual void __MOVE(object obj, IGlobalContext GlobalContext)
		{
			BufferReader inst = (BufferReader)obj;
			Buffer = inst.Buffer;
			ReadPosition = inst.ReadPosition;
			Limit = inst.Limit;
			BigEndian = inst.BigEndian;
		}

		/// <summary>
		/// Each element carries one byte value. ReadByte keeps only its low 8 bits.
		/// </summary>
		public short[] Buffer;
		public int ReadPosition;
		public int Limit;
		public bool BigEndian;
		public virtual bool ClearState(bool bInitRetains, bool bInCopyCode, IGlobalContext GlobalContext)
		{
			__init(GlobalContext);
			bool retVal;
			retVal = false;
			return retVal;
		}

		/// <summary>
		/// Decodes the whole buffer from ReadPosition onward and counts characters up to the first
		/// NUL. index starts at 1, so it includes the terminator. For example, "AB\0" gives 3,
		/// copies A, B and NUL, and advances ReadPosition by 3.
		/// </summary>
		public virtual void ReadAnsiString(char[] destination, int maxLength, BoolWrapper error, IGlobalContext GlobalContext)
		{
			byte[] bytes;
			bytes = new byte[Buffer.Length];
			int i;
			i = 0;
			for (; i < Buffer.Length; i++)
				bytes[i] = (byte)(Buffer[i]);
			System.Text.Encoding temp;
			temp = System.Text.Encoding.Default;
			string retVal;
			retVal = temp.GetString(bytes, ReadPosition, bytes.Length - ReadPosition);
			int index;
			index = 1;
			foreach (char c in retVal)
			{
				if (c != 0)
					index++;
				else
				{
					break;
				}
			}

			char[] ca;
			ca = retVal.ToCharArray();
			Array.Copy((Array)(ca), (Array)(destination), Math.Min(index, destination.Length));
			// When the string plus terminator is longer than destination, the last slot is forced
			// to NUL. With a destination of 2, "AB\0" ends as A, NUL.
			if (index > destination.Length)
			{
				destination[destination.Length - 1] = '\0';
			}

			ReadPosition += index;
		}

		/// <summary>
		/// When the two elements would pass Limit, sets error and returns 0 without moving. With
		/// BigEndian true the first element is the low byte: [0x12, 0x34] gives 0x3412, and with it
		/// false it gives 0x1234.
		/// </summary>
		public virtual int ReadUInt16(BoolWrapper error, IGlobalContext GlobalContext)
		{
			int retVal;
			retVal = 0;
			int x;
			x = 0;
			if (ReadPosition + 2 > Limit)
			{
				error.value = true;
				return retVal;
			}
			else
			{
				if (BigEndian)
				{
					x = Buffer[ReadPosition] & 0xffff;
					retVal = x & 0xffff;
					x = Buffer[ReadPosition + 1] & 0xffff;
					x = (x << 8) & 0xffff;
					retVal = (retVal | x) & 0xffff;
				}
				else
				{
					x = Buffer[ReadPosition] & 0xffff;
					x = (x << 8) & 0xffff;
					retVal = x & 0xffff;
					x = Buffer[ReadPosition + 1] & 0xffff;
					retVal = (retVal | x) & 0xffff;
				}
			}
			
			ReadPosition += 2;
			return retVal;
		}

		/// <summary>
		/// Limit comes from size, and the read position restarts at 0.
		/// </summary>
		public virtual void Initialize(short[] buffer, long size, short byteOrder, IGlobalContext GlobalContext)
		{
			__GlobalContext _globalContext;
			_globalContext = (__GlobalContext)GlobalContext;
			Buffer = buffer;
			Limit = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.UDINT_TO_DINT(size);
			ReadPosition = 0;
			// IsAvailable is asked only once per global context. LoopFlag1 marks that LoopFlag2
			// already holds its answer for every reader that shares the context.
			if ((!((__GlobalContext)GlobalContext).Visuelembase.LoopFlag1))
			{
				((__GlobalContext)GlobalContext).Visuelembase.LoopFlag2 = _globalContext.Visuelembase.IsAvailable(GlobalContext);
				((__GlobalContext)GlobalContext).Visuelembase.LoopFlag1 = true;
			}

			// byteOrder 1 always sets the flag, and byteOrder 0 defers to the cached answer. Any
			// other value clears it.
			BigEndian = (byteOrder == (1)) ||
			       (byteOrder == (0) && ((__GlobalContext)GlobalContext).Visuelembase.LoopFlag2);
		}

		/// <summary>
		/// Sets the position with no bounds check. Later reads catch a position past Limit through
		/// their error flag.
		/// </summary>
		public virtual bool SeekTo(int position, IGlobalContext GlobalContext)
		{
			bool retVal;
			retVal = false;
			ReadPosition = position;
			return retVal;
		}

		/// <summary>
		/// Fails like the wider reads when one element would pass Limit. Otherwise it returns that
		/// element's low 8 bits.
		/// </summary>
		public virtual short ReadByte(BoolWrapper error, IGlobalContext GlobalContext)
		{
			short retVal;
			retVal = 0;
			if (ReadPosition + 1 > Limit)
			{
				error.value = true;
				return retVal;
			}
			
			else
			{
				retVal = (short)(Buffer[ReadPosition] & 0xff);
				ReadPosition++;
			}

			return retVal;
		}

		/// <summary>
		/// Same shape as ReadUInt16 over four elements. For example, [0x01, 0x02, 0x03, 0x04] gives
		/// 0x04030201 with BigEndian true and 0x01020304 with it false.
		/// </summary>
		public virtual long ReadUInt32(BoolWrapper error, IGlobalContext GlobalContext)
		{
			long retVal;
			retVal = 0;
			long x;
			x = 0;
			if (ReadPosition + 4 > Limit)
			{
				error.value = true;
				return retVal;
			}
			else
			{
				if (BigEndian)
				{
					x = Buffer[ReadPosition] & 0xffffffff;
					retVal = x & 0xffffffff;
					x = Buffer[ReadPosition + 1] & 0xffffffff;
					x = (x << 8) & 0xffffffff;
					retVal = (retVal | x) & 0xffffffff;
					x = Buffer[ReadPosition + 2] & 0xffffffff;
					x = (x << 16) & 0xffffffff;
					retVal = (retVal | x) & 0xffffffff;
					x = Buffer[ReadPosition + 3] & 0xffffffff;
					x = (x << 24) & 0xffffffff;
					retVal = (retVal | x) & 0xffffffff;
				}
				else
				{
					x = Buffer[ReadPosition] & 0xffffffff;
					x = (x << 24) & 0xffffffff;
					retVal = x & 0xffffffff;
					x = Buffer[ReadPosition + 1] & 0xffffffff;
					x = (x << 16) & 0xffffffff;
					retVal = (retVal | x) & 0xffffffff;
					x = Buffer[ReadPosition + 2] & 0xffffffff;
					x = (x << 8) & 0xffffffff;
					retVal = (retVal | x) & 0xffffffff;
					x = Buffer[ReadPosition + 3] & 0xffffffff;
					retVal = (retVal | x) & 0xffffffff;
				}
			}
			
			ReadPosition += 4;
			return retVal;
		}

		public virtual object ReadValue(int valueType, int valueSize, bool swap, BoolWrapper error, IGlobalContext GlobalContext)
		{
			object retVal;
			retVal = null;
			return retVal;
		}

		public virtual void Flush(IGlobalContext GlobalContext)
		{
		}

		/// <summary>
		/// Pairs the elements into characters, first element as the low byte, whatever BigEndian
		/// says. It then scans from ReadPosition up to and including the first NUL; tempLen counts
		/// that terminator and is copied and added to ReadPosition. An odd last element is dropped.
		/// </summary>
		public virtual void ReadUnicodeString(char[] destination, int maxLength, BoolWrapper error, IGlobalContext GlobalContext)
		{
			int a;
			a = Buffer.Length / 2;
			char[] retVal;
			retVal = new char[a];
			int index;
			index = 0;
			for (int i = 0; i < a; i++)
			{
				retVal[i] = (char)(Buffer[index] | (Buffer[index + 1] << 8));
				index = (int)(index + 2);
			}

			int start;
			start = ReadPosition;
			int tempLen;
			tempLen = 0;
			bool bFound;
			bFound = false;
			while (start < retVal.Length && (!bFound))
			{
				bFound = ('\0' == retVal[start]);
				tempLen++;
				start++;
			}

			Array.Copy((Array)(retVal), (int)(ReadPosition), (Array)(destination), (int)(0), (int)(Math.Min(tempLen, destination.Length)));
			if (tempLen > destination.Length)
			{
				destination[destination.Length - 1] = '\0';
			}

			ReadPosition += tempLen;
		}
	}
	/// <summary>
	/// Holds the character codes of the letters and signs that each field names, for example 37 for
	/// the percent sign.
	/// </summary>
	public class FormatCharCodes
	{
		public FormatCharCodes(IGlobalContext GlobalContext)
		{
			Space = 32;
			Percent = 37;
			Quote = 39;
			Asterisk = 42;
			Dot = 46;
			Pipe = 124;
			UpperA = 65;
			UpperE = 69;
			UpperG = 71;
			UpperH = 72;
			UpperM = 77;
			UpperP = 80;
			UpperS = 83;
			UpperX = 88;
			Zero = 48;
			LowerD = 100;
			LowerE = 101;
			LowerF = 102;
			LowerG = 103;
			LowerH = 104;
			LowerI = 105;
			LowerJ = 106;
			LowerM = 109;
			LowerN = 110;
			LowerO = 111;
			LowerP = 112;
			LowerS = 115;
			LowerT = 116;
			LowerU = 117;
			LowerX = 120;
			LowerY = 121;
			OpenBracket = 91;
			CloseBracket = 93;
		}

		public short Space;
		public short Percent;
		public short Quote;
		public short Asterisk;
		public short Dot;
		public short Pipe;
		public short UpperA;
		public short UpperE;
		public short UpperG;
		public short UpperH;
		public short UpperM;
		public short UpperP;
		public short UpperS;
		public short UpperX;
		public short Zero;
		public short LowerD;
		public short LowerE;
		public short LowerF;
		public short LowerG;
		public short LowerH;
		public short LowerI;
		public short LowerJ;
		public short LowerM;
		public short LowerN;
		public short LowerO;
		public short LowerP;
		public short LowerS;
		public short LowerT;
		public short LowerU;
		public short LowerX;
		public short LowerY;
		public short OpenBracket;
		public short CloseBracket;
		public void __Init(IGlobalContext GlobalContext)
		{
			__GlobalContext _globalContext;
			_globalContext = (__GlobalContext)GlobalContext;
		}
	}
}
