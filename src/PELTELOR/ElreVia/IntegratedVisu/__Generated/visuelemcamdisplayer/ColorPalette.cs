/*
 * Holds a fixed drawing palette of four colors as UDINT values plus a line thickness, all set by
 * __init. The GlobalContext constructor fills them through Reset. The parameterless constructor
 * leaves them at zero; __getDeepCopy uses it and then fills every field through __MOVE.
 */
using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler;
using PELTELOR.ElreVia.ConvertedIECCode;
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemcamdisplayer
{
    ///<summary>
    ///Declaration section
    ///</summary>
    public class ColorPalette
    {
        ///<summary>
        ///UDINT: [C++]=UINT32_T
        ///</summary>
        public long Black;
        ///<summary>
        ///UDINT: [C++]=UINT32_T
        ///</summary>
        public long Blue;
        ///<summary>
        ///UDINT: [C++]=UINT32_T
        ///</summary>
        public long Green;
        ///<summary>
        ///UDINT: [C++]=UINT32_T
        ///</summary>
        public long Gray;
        ///<summary>
        ///INT: [C++]=INT16_T
        ///</summary>
        public short Thickness;
        ///<summary>
        ///DefaultConstructor
        ///</summary>
        public ColorPalette(IGlobalContext GlobalContext)
        {
            // Reset runs __init, so an instance built this way starts with the palette values
            // assigned there.
            __GlobalContext __globalContext = (__GlobalContext)GlobalContext;
            Reset(false,false,GlobalContext);
        }
        ///<summary>
        ///ConstructorWithNoParameter
        ///</summary>
        public ColorPalette()
        {
        }
        ///<summary>
        ///Constructor function - Initialize declared instances and methods
        ///</summary>
        public virtual void __init(IGlobalContext GlobalContext)
        {
            // The colors are stored as long because these unsigned 32-bit values exceed the int
            // range. Thickness defaults to 2.
            __GlobalContext __globalContext = (__GlobalContext)GlobalContext;
            Black=(long)4278190080;
            Blue=(long)4278190335;
            Green=(long)4278255360;
            Gray=(long)4284506208;
            Thickness=(short)2;
        }
        
        ///<summary>
        ///Copy constructor
        ///</summary>
        public virtual object __getDeepCopy(IGlobalContext GlobalContext)
        {
            __GlobalContext __globalContext = (__GlobalContext)GlobalContext;
            // The parameterless constructor skips __init here. __MOVE then overwrites all five
            // fields, so the copy matches the source.
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemcamdisplayer.ColorPalette tmp = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemcamdisplayer.ColorPalette();
            tmp.__MOVE(this,GlobalContext);
            return (tmp);
        }
        public virtual void __MOVE(object obj, IGlobalContext GlobalContext)
        {
            // Throws InvalidCastException if obj is another type. The copy takes the source's
            // current values, not the __init defaults.
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemcamdisplayer.ColorPalette other = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemcamdisplayer.ColorPalette)obj;
            Black = other.Black;
            Blue = other.Blue;
            Green = other.Green;
            Gray = other.Gray;
            Thickness = other.Thickness;
        }
        ///<summary>
        ///Definition of method Reset
        ///</summary>
        ///<returns>[C++]=bool</returns>
        public virtual bool Reset(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext)
        {
            // Restores the __init palette and returns false in every case.
            __init(GlobalContext);
            bool result = false;
            return result;
        }
    }
}
