/*
 * Holds three style key names as __IecString values. The constructor leaves them null; callers
 * must run __Init separately. __Init creates them from fixed text keys for the standard font, the
 * element background color and the element frame color.
 */
using PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase;
using PELTELOR.ElreVia.ConvertedIECCode;
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemcamdisplayer
{
    public class StyleKeys
    {
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString FontStandard;
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString BackgroundColorKey;
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString FrameColorKey;
        public StyleKeys(IGlobalContext GlobalContext)
        {
        }
        public void __Init(IGlobalContext GlobalContext)
        {
            __GlobalContext __globalContext = (__GlobalContext)GlobalContext;
            // Each call to __Init replaces all three keys with new __IecString instances.
            FontStandard = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString("Font-Standard");
            BackgroundColorKey = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString("Element-Background-Color");
            FrameColorKey = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString("Element-Frame-Color");
        }
    }
}
