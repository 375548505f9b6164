/*
 * Named short constants for three ordered levels: Low 0, Medium 1 and High 2.
 */
using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler;
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemcamdisplayer
{
    public class ValueLevel
    {
        public const short Low = ((short)(0));
        public const short Medium = ((short)(1));
        public const short High = ((short)(2));
    }
}
