/*
 * Named short constants 0 to 3 for a display mode: Off, Single, Double and Triple.
 */
using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler;
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemcamdisplayer
{
    public class DisplayMode
    {
        public const short Off = ((short)(0));
        public const short Single = ((short)(1));
        public const short Double = ((short)(2));
        public const short Triple = ((short)(3));
    }
}
