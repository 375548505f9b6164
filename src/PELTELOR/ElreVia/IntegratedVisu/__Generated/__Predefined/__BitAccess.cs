namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined {
	public sealed class __BitAccess {
		/// <summary>
		/// Does actually the same as getBits(as eCFC__GF_BITSEL_BIT16_ALT( BITNUM := bitPos, VALUE := value_Renamed )), but
		/// eCFC__GF_BITSEL_BIT16_ALT needs a lUpperBound to be defined, so
		/// this simulates GetBits() without lUpperBound
		/// </summary>
		public static short getBit( short value_Renamed, int bitPos ) {
			// The shift runs in int, so bitPos 15 gives 0x8000, which becomes -32768 as a short,
			// and bitPos 16 to 31 gives a mask of 0. The int shift uses only the low 5 bits of
			// bitPos.
			short mask = (short) (1 << bitPos);
			// For bit 15 of a negative value the masked value is negative and the right shift
			// keeps the sign, giving -1. The final & 1 turns that into 1.
			short result = (short) (((value_Renamed & mask) >> bitPos) & 1);
			return result;
		}
		
		/// <summary>
		/// Does actually the same as getBits(as eCFC__GF_BITSEL_BIT32_ALT( BITNUM := bitPos, VALUE := value_Renamed )), but
		/// eCFC__GF_BITSEL_BIT32_ALT needs a lUpperBound to be defined, so
		/// this simulates GetBits() without lUpperBound
		/// </summary>
		public static int getBit( int value_Renamed, int bitPos ) {
			// The shift uses only the low 5 bits of bitPos, so 32 tests bit 0.
			int mask = 1 << bitPos;
			// For bit 31 the shift gives -1, and & 1 reduces it to 1.
			int result = ((value_Renamed & mask) >> bitPos) & 1;
			return result;
		}
		
		/// <summary>
		/// Just a ugly copy of the above getBit( short, int ) Methode
		/// Does actually the same as getBits(as eCFC__GF_BITSEL_BIT16_ALT( BITNUM := bitPos, VALUE := value_Renamed )), but
		/// eCFC__GF_BITSEL_BIT16_ALT needs a lUpperBound to be defined, so
		/// this simulates GetBits() without lUpperBound
		/// </summary>
		public static long getBit( long value_Renamed, int bitPos ) {
			// The shift uses only the low 6 bits of bitPos, so 64 tests bit 0.
			long mask = 1L << bitPos;
			long result = ((value_Renamed & mask) >> bitPos) & 1L;
			return result;
		}
		
		/// <summary>
		/// RETURN Expression MUST have the same type as the Value-Argument, otherwise
		/// the code would result in a array type access-failure (tryed to access a word on private wREAD),
		/// esp, If one use higher bit values.
		/// </summary>
		public static bool isBitSet( short value_Renamed, int bitPos ) {
			short mask = (short) (1 << bitPos);
			// The test is != 0 rather than > 0, because bit 15 makes the masked value negative.
			bool result = (value_Renamed & mask) != 0;// this works
			return result;
		}
		
		/// <summary>
		/// RETURN Expression MUST have the same type as the Value-Argument, otherwise
		/// the code would result in a array type access-failure (tryed to access a word on private wREAD),
		/// esp, If one use higher bit values.
		/// </summary>
		public static bool isBitSet( int value_Renamed, int bitPos ) {
			int mask = 1 << bitPos;
			bool result = (value_Renamed & mask) != 0;// this works
			return result;
		}

		/// <summary>
		/// Just a ugly copy of the Methode isBit(int,int)
		/// </summary>
		public static bool isBitSet( long value_Renamed, int bitPos ) {
			long mask = 1L << bitPos;
			bool result = (value_Renamed & mask) != 0;// this works
			return result;
		}

		public static short setBit( short value_Renamed, int bitPos, bool set_Renamed ) {
			// <<<<<<<<<<<< DIFFERENCE TO ElreVia-e__GF_BITWRITE_BIT16(bitPos,value_Renamed,intValue) !!!
			// e__GF_BITWRITE_BIT16 DOES NOT TOUCH UPPER BITS (4..15) OF intValue!!!
			// we do not need or understand why
			// so we always write significant values 
			short result = 0;
			short mask = (short) (1 << bitPos);

			if ( set_Renamed ) {
				result = (short) (value_Renamed | mask);
			}
			else {
				// Example for bitPos 3: 0xFFFF ^ 0x0008 = 0xFFF7, which clears only bit 3. The low
				// 16 bits also come out right for bit 15 after the sign-extended mask.
				mask = (short) (0xFFFF ^ mask);
				result = (short) (value_Renamed & mask);
			}
			return result;
		}
		
		public static int setBit( int value_Renamed, int bitPos, bool set_Renamed ) {
			int result = 0;
			int mask = 1 << bitPos;

			if ( set_Renamed ) {
				result = value_Renamed | mask;
			}
			else {
				mask = -1 ^ mask;
				result = value_Renamed & mask;
			}
			return result;
		}

		public static long setBit( long value_Renamed, int bitPos, bool set_Renamed ) {
			long result = 0;
			long mask = 1L << bitPos;

			if ( set_Renamed ) {
				result = value_Renamed | mask;
			}
			else {
				mask = -1L ^ mask;
				result = value_Renamed & mask;
			}
			return result;
		}

		public static int setBit( int value_Renamed, int bitPos, int set_Renamed ) {
			// Only exactly 1 sets the bit; 2 or -1 clear it.
			return setBit( value_Renamed, bitPos, set_Renamed == 1 );
		}

		/// <summary>
		/// These overloads refer to a VARIABLE WITH SIZE WORD(16 bits) e__GF_BITWRITE_BIT16(bitPos,value_Renamed,intValue));
		/// FOR TREND-BAR: DINT(short) size is correct for value_Renamed.
		/// </summary>
		public static short setBit( short value_Renamed, int bitPos, int set_Renamed ) {
			return setBit( value_Renamed, bitPos, set_Renamed == 1 );
		}
		public static long setBit( long value_Renamed, int bitPos, int set_Renamed ) {
			return setBit( value_Renamed, bitPos, set_Renamed == 1 );
		}
	}
}
