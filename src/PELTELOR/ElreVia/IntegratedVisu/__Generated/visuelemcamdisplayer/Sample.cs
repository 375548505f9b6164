/*
 * Holds one sample record: short Flags, Kind and Mode; DINT LowValue and HighValue; a REAL Weight;
 * and a UDINT Mask. __init zeroes every field except Mask, which gets a nonzero default.
 * Construction, Reset and copying follow the same pattern as the other records here.
 */
using PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase;
using System;
using PELTELOR.ElreVia.ConvertedIECCode;
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemcamdisplayer
{
    ///<summary>
    ///Declaration section
    ///</summary>
    public class Sample
    {
        ///<summary>
        ///INT: [C++]=INT16_T
        ///</summary>
        public short Flags;
        ///<summary>
        ///INT: [C++]=INT16_T
        ///</summary>
        public short Kind;
        ///<summary>
        ///DINT: [ST3]=LONG
        ///</summary>
        public long LowValue;
        ///<summary>
        ///DINT: [ST3]=LONG
        ///</summary>
        public long HighValue;
        ///<summary>
        ///INT: [C++]=INT16_T
        ///</summary>
        public short Mode;
        ///<summary>
        ///REAL: [C++]=Real
        ///</summary>
        public double Weight;
        ///<summary>
        ///UDINT: [C++]=UINT32_T
        ///</summary>
        public long Mask;
        ///<summary>
        ///DefaultConstructor
        ///</summary>
        public Sample(IGlobalContext GlobalContext)
        {
            // Reset runs __init, so a new Sample starts with the default Mask rather than zero.
            __GlobalContext __globalContext = (__GlobalContext)GlobalContext;
            Reset(false,false,GlobalContext);
        }
        ///<summary>
        ///Constructor function - Initialize declared instances and methods
        ///</summary>
        public virtual void __init(IGlobalContext GlobalContext)
        {
            __GlobalContext __globalContext = (__GlobalContext)GlobalContext;
            Flags=(short)0;
            Kind=(short)0;
            LowValue=(long)0;
            HighValue=(long)0;
            Mode=(short)0;
            Weight=(double)0.0;
            // Mask is held as long because this default is above the int range. It is the only
            // field here with a nonzero default.
            Mask=(long)4294967295;
        }
        
        ///<summary>
        ///Copy constructor
        ///</summary>
        public virtual object __getDeepCopy(IGlobalContext GlobalContext)
        {
            __GlobalContext __globalContext = (__GlobalContext)GlobalContext;
            // The temporary is built with the GlobalContext constructor, so __init runs once
            // before __MOVE overwrites all seven fields.
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemcamdisplayer.Sample tmp = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemcamdisplayer.Sample(GlobalContext);
            tmp.__MOVE(this,GlobalContext);
            return (tmp);
        }
        public virtual void __MOVE(object obj, IGlobalContext GlobalContext)
        {
            // Throws InvalidCastException if obj is not a Sample. All fields are value types, so
            // the copy is independent.
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemcamdisplayer.Sample other = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemcamdisplayer.Sample)obj;
            Flags = other.Flags;
            Kind = other.Kind;
            LowValue = other.LowValue;
            HighValue = other.HighValue;
            Mode = other.Mode;
            Weight = other.Weight;
            Mask = other.Mask;
        }
        ///<summary>
        ///Definition of method Reset
        ///</summary>
        ///<returns>[C++]=bool</returns>
        public virtual bool Reset(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext)
        {
            // Restores the __init defaults, including Mask, and returns false in every case.
            __init(GlobalContext);
            bool result = false;
            return result;
        }
    }
}
