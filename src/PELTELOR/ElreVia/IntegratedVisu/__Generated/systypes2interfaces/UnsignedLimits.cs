/*
 * Holds 4294967295, the largest unsigned 32-bit value, in a long because it exceeds int;
 * constructor and __Init do nothing.
 */
using PELTELOR.ElreVia.ConvertedIECCode;

namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.systypes2interfaces
{
    public class UnsignedLimits 
    { 
        public long MaxUnsigned = 4294967295L;
        public UnsignedLimits(IGlobalContext GlobalContext)
        { 
        } 
    
        public void __Init(IGlobalContext GlobalContext)
        {
var CScontext = (__GlobalContext)GlobalContext;
            return;
        }
    } 
} 
