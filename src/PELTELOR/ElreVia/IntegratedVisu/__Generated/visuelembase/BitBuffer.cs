/*
 * Stores a bit sequence in a short array supplied by the caller, using only the low 8 bits of each
 * entry, and lets callers read and write single bits by index. SetBuffer or Initialize attach the
 * array and set how many bits are valid. SplitIndex turns a bit index into an entry and a bit
 * position, and it rejects any index outside BitCount; every bit accessor relies on that check.
 * GetBit and WriteBit number bits from the top of each byte, while ReadBit numbers them from the
 * bottom, so among the readers only GetBit reads back a bit that WriteBit wrote at the same index.
 * Detach returns the array and leaves the instance empty.
 */
using System;
using PELTELOR.ElreVia.ConvertedIECCode;
using PELTELOR.ElreVia.VisuGenerated;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;

namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase
{
    // Packed bit flags, eight per buffer entry
    public class BitBuffer
    {
        /// <summary>
        /// Each entry carries one byte in its low 8 bits. Every read and write masks with 255, so
        /// any higher bits of an entry are ignored. The array belongs to whoever passed it in:
        /// SetBuffer and Initialize store the reference, and __MOVE makes copies share it.
        /// </summary>
        public short[] Bits;                                                          // VAR
        /// <summary>
        /// This is the number of valid bits, which may be fewer than the array holds (for example
        /// 20 bits in 3 entries). SplitIndex treats any index at or beyond it as outside the
        /// buffer.
        /// </summary>
        public int BitCount;                                                          // VAR

        public BitBuffer(IGlobalContext GlobalContext)
        {
            __GlobalContext global = (__GlobalContext)GlobalContext;
            // ResetState runs __init, so a new buffer starts with no array and a bit count of 0,
            // and every bit access misses until a buffer is attached.
            this.ResetState(false, false, GlobalContext);
        }

        public virtual void __init(IGlobalContext GlobalContext)                      // VAR
        {
            __GlobalContext global = (__GlobalContext)GlobalContext;
            this.Bits = null;
            this.BitCount = 0;
        }

        public virtual object __getDeepCopy(IGlobalContext GlobalContext)
        {
            __GlobalContext global = (__GlobalContext)GlobalContext;
            BitBuffer __value = new BitBuffer(GlobalContext);
            __value.__MOVE(this, GlobalContext);
            return __value;
        }

        public virtual void __MOVE(object obj, IGlobalContext GlobalContext)          // VAR
        {
            BitBuffer src = (BitBuffer)obj;
            // Only the array reference is copied, so a copy made by __getDeepCopy writes into the
            // same array as the original.
            this.Bits = src.Bits;
            this.BitCount = src.BitCount;
        }

        public virtual bool ResetState(bool bFBInit, bool bDoCalls, IGlobalContext GlobalContext)  // VAR
        {
            this.__init(GlobalContext);
            bool ResetState = false;
            return ResetState;
        }

        public virtual bool CopyFrom(BitBuffer source, IGlobalContext GlobalContext)
        {
            bool CopyFrom = default(bool);
            // Only bits present in both buffers are copied; 20 bits against 32 copies 20.
            int count = Math.Min(this.GetBitCount(GlobalContext), source.GetBitCount(GlobalContext));
            // With a count of 20, byteCount is 2 and restBits is 4. Entries 0 and 1 are copied
            // whole, then bits 16 to 19 are copied one at a time, and bits 20 to 23 of entry 2 in
            // this buffer keep their old values.
            int byteCount = count / 8;
            int restBits = count % 8;
            bool bit = false;
            for (int i = 0; i <= byteCount - 1; i++)
            {
                this.Bits[i] = (short)(source.Bits[i] & 255);
            }
            for (int i = 0; i <= restBits - 1; i++)
            {
                BoolWrapper fullByte = new BoolWrapper(false);
                // GetBit and WriteBit both count from the top of the byte, so each bit lands at
                // the same position it had in the source.
                bit = source.GetBit(byteCount * 8 + i, fullByte, GlobalContext);
                this.WriteBit(byteCount * 8 + i, bit, GlobalContext);
            }
            return CopyFrom;
        }

        // reads a bit counted from the most significant bit of its byte
        public virtual bool GetBit(int index, BoolWrapper isFullByte, IGlobalContext GlobalContext)
        {
            bool GetBit = default(bool);
            IntWrapper byteIndexWrapper = new IntWrapper(0);
            ShortWrapper bitOffsetWrapper = new ShortWrapper((short)0);
            // For an out-of-range index SplitIndex leaves byteIndex at -1; the method then returns
            // false and leaves isFullByte as the caller set it.
            this.SplitIndex(index, byteIndexWrapper, bitOffsetWrapper, GlobalContext);
            int byteIndex = byteIndexWrapper.value;
            short bitOffset = bitOffsetWrapper.value;
            if (!(byteIndex < 0))
            {
                short value = (short)(this.Bits[byteIndex] & 255);
                // isFullByte reports whether all eight bits of the entry are set, whichever bit
                // was asked for.
                isFullByte.value = value == 255;
                // Offset 0 shifts by 7 and so reads the highest bit. With entry 160 (binary
                // 10100000), indexes 0 and 2 read true and index 1 reads false.
                value = (short)((short)(value >> (7 - bitOffset)) & 255);
                GetBit = (value & 1) == 1;
            }
            return GetBit;
        }

        public virtual bool SetBuffer(short[] buffer, int bitCount, IGlobalContext GlobalContext)
        {
            bool SetBuffer = default(bool);
            // The array is kept by reference. Indexes are checked only against bitCount, so the
            // buffer must hold at least (bitCount + 7) / 8 entries, for example 3 entries for 20
            // bits.
            this.Bits = buffer;
            this.BitCount = bitCount;
            return SetBuffer;
        }

        public virtual bool Initialize(short[] buffer, short byteCount, IGlobalContext GlobalContext)
        {
            bool Initialize = default(bool);
            this.Bits = buffer;
            // byteCount is widened before it is multiplied by 8, so 10 entries give 80 valid bits.
            this.BitCount = __ConversionFunctions.INT_TO_DINT(byteCount) * 8;
            // Only the first byteCount entries are cleared, so the array must hold at least that
            // many.
            for (short i = 0; i <= byteCount - 1; i++)
            {
                this.Bits[i] = 0;
            }
            return Initialize;
        }

        // hands out the buffer and leaves this instance empty
        public virtual short[] Detach(IGlobalContext GlobalContext)
        {
            short[] Detach = null;
            Detach = this.Bits;
            this.Bits = null;
            // With BitCount back at 0, SplitIndex rejects every index, so later bit calls return
            // false and write nothing instead of touching the released array.
            this.BitCount = 0;
            return Detach;
        }

        public virtual int GetBitCount(IGlobalContext GlobalContext)
        {
            int GetBitCount = default(int);
            GetBitCount = this.BitCount;
            return GetBitCount;
        }

        // byteIndex is -1 when index lies outside the buffer
        public virtual bool SplitIndex(int index, IntWrapper byteIndex, ShortWrapper bitOffset, IGlobalContext GlobalContext)
        {
            bool SplitIndex = default(bool);
            // -1 is set first, so any rejected index, whether negative or at or past BitCount,
            // reports no entry; bitOffset then keeps whatever the caller put in it.
            byteIndex.value = -1;
            if (index >= 0 && index < this.BitCount)
            {
                // Index 13 gives entry 1 and offset 5; the offset is always 0 to 7 here because
                // index is non-negative.
                byteIndex.value = index / 8;
                bitOffset.value = __ConversionFunctions.DINT_TO_INT(index % 8);
            }
            return SplitIndex;
        }

        public virtual void Cleanup(IGlobalContext GlobalContext)
        {
        }

        // reads a bit counted from the least significant bit of its byte
        public virtual bool ReadBit(int index, BoolWrapper isFullByte, IGlobalContext GlobalContext)
        {
            bool ReadBit = default(bool);
            IntWrapper byteIndexWrapper = new IntWrapper(0);
            ShortWrapper bitOffsetWrapper = new ShortWrapper((short)0);
            this.SplitIndex(index, byteIndexWrapper, bitOffsetWrapper, GlobalContext);
            int byteIndex = byteIndexWrapper.value;
            short bitOffset = bitOffsetWrapper.value;
            if (!(byteIndex < 0))
            {
                short value = (short)(this.Bits[byteIndex] & 255);
                isFullByte.value = value == 255;
                // Offset 0 reads the lowest bit, so with entry 160 (binary 10100000) indexes 5 and
                // 7 read true. This mirrors GetBit's numbering.
                value = (short)((short)(value >> bitOffset) & 255);
                ReadBit = (value & 1) == 1;
            }
            return ReadBit;
        }

        public virtual bool WriteBit(int index, bool bit, IGlobalContext GlobalContext)
        {
            bool WriteBit = default(bool);
            short value = 0;
            short mask = 0;
            IntWrapper byteIndexWrapper = new IntWrapper(0);
            ShortWrapper bitOffsetWrapper = new ShortWrapper((short)0);
            this.SplitIndex(index, byteIndexWrapper, bitOffsetWrapper, GlobalContext);
            int byteIndex = byteIndexWrapper.value;
            short bitOffset = bitOffsetWrapper.value;
            if (!(byteIndex < 0))
            {
                value = (short)(this.Bits[byteIndex] & 255);
                if (bit)
                {
                    mask = 1;
                    // Setting ORs in 1 shifted left by 7 - bitOffset; offset 2 gives 32 (binary
                    // 00100000).
                    value = (short)((short)(value | mask << (7 - bitOffset)) & 255);
                }
                else
                {
                    mask = 254;
                    // Clearing rotates 254 (binary 11111110) by 7 - bitOffset within 8 bits, which
                    // moves its single 0 onto the target bit: offset 0 gives 127 and offset 7
                    // keeps 254. ANDing with that mask then clears just that bit.
                    mask = (short)(__Rotate.rol(mask, 7 - bitOffset, 8) & 255);
                    value = (short)((short)(value & mask) & 255);
                }
                // The stored value stays within 0 to 255, matching the masking the readers apply.
                this.Bits[byteIndex] = (short)(value & 255);
            }
            return WriteBit;
        }
    }
}
