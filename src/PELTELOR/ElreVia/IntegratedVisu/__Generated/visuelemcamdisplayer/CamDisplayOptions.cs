/*
 * Holds one display option, Scale, which the constructor sets to 100. __Init only casts the
 * context, so calling it leaves Scale unchanged.
 */
using PELTELOR.ElreVia.ConvertedIECCode;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;

namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemcamdisplayer {

    #region Type Definitions

    public class CamDisplayOptions
    {

        #region Declaration of Function Parameters

        public short Scale;


        #endregion

        public CamDisplayOptions(IGlobalContext GlobalContext)
        {
            Scale = (short)(100);
        }

    public void __Init (IGlobalContext GlobalContext) 
        {
        __GlobalContext __Glob = (__GlobalContext) GlobalContext;
        }
    }

    #endregion
    #region Type Defaults
    #endregion
}
