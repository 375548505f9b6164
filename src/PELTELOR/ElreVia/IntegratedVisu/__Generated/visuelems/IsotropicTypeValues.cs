using PELTELOR.ElreVia.ConvertedIECCode;
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelems {
/// <summary>
/// Values of the frame scaling mode (VISUENUMISOTROPICTYPEEXTENDED in the enum lookup): ISOTROPIC 0,
/// ANISOTROPIC 1, FIXED 2 and SCROLLABLE 3. Frames compare their DisplayMode with them.
/// </summary>
public class IsotropicTypeValues  {
    
        // SCROLLABLE: the child keeps its size and the frame shows scroll bars.
        public short bww;
        // ANISOTROPIC
        public short bwx;
        // ISOTROPIC: the child is scaled with one factor for both axes.
        public short bwy;
        // FIXED: the child keeps its size and may be larger than the frame.
        public short bwz;
    public IsotropicTypeValues (IGlobalContext GlobalContext) {
        bww = 3;
        bwx = 1;
        bwy = 0;
        bwz = 2;
    }

    public void __Init (IGlobalContext GlobalContext) {
      __GlobalContext __globalContext = (__GlobalContext)GlobalContext;
    }
}
}
