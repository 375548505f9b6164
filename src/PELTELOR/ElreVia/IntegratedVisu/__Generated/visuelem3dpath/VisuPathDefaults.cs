/*
 * Holds a default capacity of 100 in an instance field; the constructor and __Init leave it
 * unchanged and do nothing else.
 */
using PELTELOR.ElreVia.ConvertedIECCode;

namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelem3dpath
{
    public class VisuPathDefaults 
    { 
        public int DefaultCapacity = 100;
        public VisuPathDefaults(IGlobalContext GlobalContext)
        { 
        } 
    
        public void __Init(IGlobalContext GlobalContext)
        {
var CScontext = (__GlobalContext)GlobalContext;
            return;
        }
    } 
} 
