/*
 * Bit values for an Int16 mask: five single bits, an empty value and two combined values.
 */
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinterfaces
{
    using System;
    
    
    public class VisualFlags
    {
        
        public const System.Int16 None = 0;
        public const System.Int16 Flag1 = 1;
        public const System.Int16 Flag2 = 2;
        public const System.Int16 Flag4 = 4;
        public const System.Int16 Flag8 = 8;
        public const System.Int16 Flag16 = 16;
        /// <summary>
        /// 27 is 16 + 8 + 2 + 1, that is Flag16, Flag8, Flag2 and Flag1 without Flag4.
        /// </summary>
        public const System.Int16 Combination27 = 27;
        /// <summary>
        /// 31 is the five single bits ORed together, 1 + 2 + 4 + 8 + 16.
        /// </summary>
        public const System.Int16 All = 31;
    }
}
