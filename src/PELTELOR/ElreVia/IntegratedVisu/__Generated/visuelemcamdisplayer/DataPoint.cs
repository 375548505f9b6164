/*
 * Holds a position and a size as four REAL values, all zero after __init. The GlobalContext
 * constructor initializes them through Reset. The parameterless constructor, used by
 * __getDeepCopy, leaves them at their zero defaults until __MOVE copies the source values in.
 */
using PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase;
using PELTELOR.ElreVia.ConvertedIECCode;
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemcamdisplayer
{
    ///<summary>
    ///Declaration section
    ///</summary>
    public class DataPoint
    {
        ///<summary>
        ///REAL: [C++]=Real
        ///</summary>
        public double PosX;
        ///<summary>
        ///REAL: [C++]=Real
        ///</summary>
        public double PosY;
        ///<summary>
        ///REAL: [C++]=Real
        ///</summary>
        public double SizeX;
        ///<summary>
        ///REAL: [C++]=Real
        ///</summary>
        public double SizeY;
        ///<summary>
        ///DefaultConstructor
        ///</summary>
        public DataPoint(IGlobalContext GlobalContext)
        {
            // The cast throws InvalidCastException unless GlobalContext is null or a
            // __GlobalContext. Reset then zeroes all four fields.
            __GlobalContext __globalContext = (__GlobalContext)GlobalContext;
            Reset(false,false,GlobalContext);
        }
        ///<summary>
        ///ConstructorWithNoParameter
        ///</summary>
        public DataPoint()
        {
        }
        ///<summary>
        ///Constructor function - Initialize declared instances and methods
        ///</summary>
        public virtual void __init(IGlobalContext GlobalContext)
        {
            // __init assigns the same zeros the C# defaults give, so objects from either
            // constructor start equal.
            __GlobalContext __globalContext = (__GlobalContext)GlobalContext;
            PosX=(double)0.0;
            PosY=(double)0.0;
            SizeX=(double)0.0;
            SizeY=(double)0.0;
        }
        
        ///<summary>
        ///Copy constructor
        ///</summary>
        public virtual object __getDeepCopy(IGlobalContext GlobalContext)
        {
            __GlobalContext __globalContext = (__GlobalContext)GlobalContext;
            // All four fields are doubles, so the copy is fully independent of the original.
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemcamdisplayer.DataPoint tmp = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemcamdisplayer.DataPoint();
            tmp.__MOVE(this,GlobalContext);
            return (tmp);
        }
        public virtual void __MOVE(object obj, IGlobalContext GlobalContext)
        {
            // Throws InvalidCastException if obj is not a DataPoint.
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemcamdisplayer.DataPoint other = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemcamdisplayer.DataPoint)obj;
            PosX = other.PosX;
            PosY = other.PosY;
            SizeX = other.SizeX;
            SizeY = other.SizeY;
        }
        ///<summary>
        ///Definition of method Reset
        ///</summary>
        ///<returns>[C++]=bool</returns>
        public virtual bool Reset(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext)
        {
            // Returns false in every case after zeroing the fields.
            __init(GlobalContext);
            bool result = false;
            return result;
        }
    }
}
