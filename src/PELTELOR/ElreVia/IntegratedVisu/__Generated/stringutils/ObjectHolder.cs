/*
 * Holds one untyped object reference in Payload, null until assigned; the constructor and __Init
 * perform no work.
 */
using PELTELOR.ElreVia.ConvertedIECCode;

namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils
{
    public class ObjectHolder 
    { 
        public object Payload = null;
        public ObjectHolder(IGlobalContext GlobalContext)
        { 
        } 
    
        public void __Init(IGlobalContext GlobalContext)
        {
var CScontext = (__GlobalContext)GlobalContext;
            return;
        }
    } 
} 
