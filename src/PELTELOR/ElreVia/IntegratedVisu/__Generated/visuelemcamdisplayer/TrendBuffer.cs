/*
 * Holds an array of DataPoint entries and an array of Sample entries, each with its own count
 * field. __init sets both arrays to null and both counts to zero, and nothing here allocates them,
 * so callers supply the arrays. __MOVE copies the array references, so a copy from __getDeepCopy
 * shares the same DataPoint and Sample objects with its source.
 */
using PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase;
using PELTELOR.ElreVia.ConvertedIECCode;
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemcamdisplayer
{
    ///<summary>
    ///Declaration section
    ///</summary>
    public class TrendBuffer
    {
        ///<summary>
        ///ARRAY OF DataPoint
        ///</summary>
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemcamdisplayer.DataPoint[] Points;
        ///<summary>
        ///INT: [C++]=INT16_T
        ///</summary>
        public short PointCount;
        ///<summary>
        ///ARRAY OF Sample
        ///</summary>
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemcamdisplayer.Sample[] Samples;
        ///<summary>
        ///INT: [C++]=INT16_T
        ///</summary>
        public short SampleCount;
        ///<summary>
        ///DefaultConstructor
        ///</summary>
        public TrendBuffer(IGlobalContext GlobalContext)
        {
            // The cast throws InvalidCastException unless GlobalContext is null or a
            // __GlobalContext. Reset then clears both arrays and both counts.
            __GlobalContext __globalContext = (__GlobalContext)GlobalContext;
            Reset(false,false,GlobalContext);
        }
        ///<summary>
        ///Constructor function - Initialize declared instances and methods
        ///</summary>
        public virtual void __init(IGlobalContext GlobalContext)
        {
            __GlobalContext __globalContext = (__GlobalContext)GlobalContext;
            // While Points and Samples are null, any indexing before a caller assigns them throws
            // NullReferenceException.
            Points=null;
            PointCount=(short)0;
            Samples=null;
            SampleCount=(short)0;
        }
        
        ///<summary>
        ///Copy constructor
        ///</summary>
        public virtual object __getDeepCopy(IGlobalContext GlobalContext)
        {
            __GlobalContext __globalContext = (__GlobalContext)GlobalContext;
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemcamdisplayer.TrendBuffer tmp = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemcamdisplayer.TrendBuffer(GlobalContext);
            tmp.__MOVE(this,GlobalContext);
            return (tmp);
        }
        public virtual void __MOVE(object obj, IGlobalContext GlobalContext)
        {
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemcamdisplayer.TrendBuffer other = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemcamdisplayer.TrendBuffer)obj;
            // Array references are shared, not duplicated, so writing an element through the copy
            // changes the original too.
            Points = other.Points;
            PointCount = other.PointCount;
            Samples = other.Samples;
            SampleCount = other.SampleCount;
        }
        ///<summary>
        ///Definition of method Reset
        ///</summary>
        ///<returns>[C++]=bool</returns>
        public virtual bool Reset(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext)
        {
            // Drops both arrays, zeroes both counts and returns false in every case.
            __init(GlobalContext);
            bool result = false;
            return result;
        }
    }
}
