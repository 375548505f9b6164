/*
 * Bit flags, each a distinct single bit (FlagNone excepted), so they combine with bitwise OR.
 */
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase
{
	public class FlagValues
	{
		public const long FlagNone = 0;
		public const long FlagRead = 1;
		public const long FlagWrite = 2;
		public const long FlagHidden = 65536;
	
		public const long FlagReadOnly = 131072;
		public const long FlagBold = 4;
		public const long FlagExtended = 8;
	}
}
