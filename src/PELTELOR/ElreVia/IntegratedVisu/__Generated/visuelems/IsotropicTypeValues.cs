using PELTELOR.ElreVia.ConvertedIECCode;
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelems {
/// <summary>
/// Values of the frame scaling mode (VISUENUMISOTROPICTYPEEXTENDED in the enum lookup): ISOTROPIC 0,
/// ANISOTROPIC 1, FIXED 2 and SCROLLABLE 3. Frames compare their DisplayMode with them.
/// </summary>
public class IsotropicTypeValues  {
    
        // SCROLLABLE: the child keeps its size and the frame shows scroll bars.
        public short Scrollable;
        // ANISOTROPIC
        public short Anisotropic;
        // ISOTROPIC: the child is scaled with one factor for both axes.
        public short Isotropic;
        // FIXED: the child keeps its size and may be larger than the frame.
        public short Fixed;
    public IsotropicTypeValues (IGlobalContext GlobalContext) {
        Scrollable = 3;
        Anisotropic = 1;
        Isotropic = 0;
        Fixed = 2;
    }

    public void __Init (IGlobalContext GlobalContext) {
      __GlobalContext __globalContext = (__GlobalContext)GlobalContext;
    }
}
}
