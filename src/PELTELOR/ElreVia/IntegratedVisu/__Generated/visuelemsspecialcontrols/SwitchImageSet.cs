/*
 * Groups three IEC strings, one per switch style, each set in __Init to a fixed key. The
 * constructor assigns nothing, so all three stay null until __Init runs, and calling __Init again
 * replaces them with new string objects.
 */
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsspecialcontrols
{
    /// <summary>
    /// Translation keys of the switch images
    /// </summary>
    public class SwitchImageSet
    {
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString PushSwitchImage;
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString PushSwitchLedImage;
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString PowerSwitchImage;
        public SwitchImageSet(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) { }
        public void __Init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext __GlobalContextIEC = (__GlobalContext)GlobalContext;
            // The three keys share one dash-separated pattern and differ only in the switch-style
            // segment.
            this.PushSwitchImage = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString("Element-Switch-PushSwitch-UsePushedImage");
            this.PushSwitchLedImage = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString("Element-Switch-PushSwitchLed-UsePushedImage");
            this.PowerSwitchImage = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString("Element-Switch-PowerSwitch-UsePushedImage");
        }
    }
}
