/*
 * Groups four short constants, valued 0 through 3, in one class.
 */
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols
{
    public class @WinControlKind
    {
        /// <summary>
        /// Zero equals the default value of an unset short field.
        /// </summary>
        public const short @None = 0;
        public const short @Primary = 1;
        public const short @Secondary = 2;
        public const short @Tertiary = 3;
    }
}
