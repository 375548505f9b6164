/*
 * Defines long flag constants 0, 1, 2, 4, 16 and 32; apart from NoFlags each sets one distinct
 * bit, so they can be combined with OR.
 */
using PELTELOR.ElreVia.ConvertedIECCode;

namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.tracemgr2interfaces
{
    public class AccessFlags 
    {
        public const long NoFlags = ((long)0);
        public const long Flag1 = ((long)1);
        public const long Flag2 = ((long)2);
        public const long Flag4 = ((long)4);
        public const long Flag16 = ((long)16);
        public const long Flag32 = ((long)32);
        public AccessFlags()
        {
        }
    } 
} 
