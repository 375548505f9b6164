/*
 * Defines twelve named short constants, Index0 to Index11, each equal to its number; the class
 * holds no state and has an empty constructor.
 */
using PELTELOR.ElreVia.ConvertedIECCode;

namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.tracemgr2interfaces
{
    public class ExtendedCodeSet 
    {
        public const short Index0 = ((short)0);
        public const short Index1 = ((short)1);
        public const short Index2 = ((short)2);
        public const short Index3 = ((short)3);
        public const short Index4 = ((short)4);
        public const short Index5 = ((short)5);
        public const short Index6 = ((short)6);
        public const short Index7 = ((short)7);
        public const short Index8 = ((short)8);
        public const short Index9 = ((short)9);
        public const short Index10 = ((short)10);
        public const short Index11 = ((short)11);
        public ExtendedCodeSet()
        {
        }
    } 
} 
