/*
 * Maps between a value range and an integer index box in both directions, and picks a rounded step
 * size for each axis. ComputeAxisSteps stores MinX, MaxX, MinY and MaxY and derives StepX and
 * StepY. BindRange stores the index bounds taken from a VisuRectangle. Once both have run,
 * MapPointInRange turns an index point (x, y) into ResultX and ResultY, and ComputeIndices turns
 * CurrentX and CurrentY into OutX and OutY. The Y axis is inverted in both directions, so
 * IndexMaxY corresponds to MinY. All state lives in public fields: callers write CurrentX and
 * CurrentY directly and read the results from the fields or from the getters.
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
    public class AxisMapper
    {
        ///<summary>
        ///REAL: [C++]=Real
        ///</summary>
        public double MinX;
        ///<summary>
        ///REAL: [C++]=Real
        ///</summary>
        public double MaxX;
        ///<summary>
        ///REAL: [C++]=Real
        ///</summary>
        public double MinY;
        ///<summary>
        ///REAL: [C++]=Real
        ///</summary>
        public double MaxY;
        ///<summary>
        ///INT: [C++]=INT16_T
        ///</summary>
        public short IndexMinX;
        ///<summary>
        ///INT: [C++]=INT16_T
        ///</summary>
        public short IndexMaxX;
        ///<summary>
        ///INT: [C++]=INT16_T
        ///</summary>
        public short IndexMinY;
        ///<summary>
        ///INT: [C++]=INT16_T
        ///</summary>
        public short IndexMaxY;
        ///<summary>
        ///REAL: [C++]=Real
        ///</summary>
        public double StepX;
        ///<summary>
        ///REAL: [C++]=Real
        ///</summary>
        public double StepY;
        ///<summary>
        ///REAL: [C++]=Real
        ///</summary>
        public double CurrentX;
        ///<summary>
        ///REAL: [C++]=Real
        ///</summary>
        public double CurrentY;
        ///<summary>
        ///INT: [C++]=INT16_T
        ///</summary>
        public short OutX;
        ///<summary>
        ///INT: [C++]=INT16_T
        ///</summary>
        public short OutY;
        ///<summary>
        ///REAL: [C++]=Real
        ///</summary>
        public double ResultX;
        ///<summary>
        ///REAL: [C++]=Real
        ///</summary>
        public double ResultY;
        ///<summary>
        ///DefaultConstructor
        ///</summary>
        public AxisMapper(IGlobalContext GlobalContext)
        {
            // The cast throws InvalidCastException unless GlobalContext is null or a
            // __GlobalContext. Reset then runs __init, so a new instance starts with every field
            // at zero.
            __GlobalContext __globalContext = (__GlobalContext)GlobalContext;
            Reset(false,false,GlobalContext);
        }
        ///<summary>
        ///Constructor function - Initialize declared instances and methods
        ///</summary>
        public virtual void __init(IGlobalContext GlobalContext)
        {
            // With every range and index at zero, both spans are empty until ComputeAxisSteps and
            // BindRange run. Until then the guarded mappings leave their outputs unchanged.
            __GlobalContext __globalContext = (__GlobalContext)GlobalContext;
            MinX=(double)0.0;
            MaxX=(double)0.0;
            MinY=(double)0.0;
            MaxY=(double)0.0;
            IndexMinX=(short)0;
            IndexMaxX=(short)0;
            IndexMinY=(short)0;
            IndexMaxY=(short)0;
            StepX=(double)0.0;
            StepY=(double)0.0;
            CurrentX=(double)0.0;
            CurrentY=(double)0.0;
            OutX=(short)0;
            OutY=(short)0;
            ResultX=(double)0.0;
            ResultY=(double)0.0;
        }
        
        ///<summary>
        ///Copy constructor
        ///</summary>
        public virtual object __getDeepCopy(IGlobalContext GlobalContext)
        {
            // The new instance is zeroed by its constructor and then overwritten from this one
            // through __MOVE. Every field is a value type, so the copy shares nothing with the
            // original.
            __GlobalContext __globalContext = (__GlobalContext)GlobalContext;
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemcamdisplayer.AxisMapper tmp = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemcamdisplayer.AxisMapper(GlobalContext);
            tmp.__MOVE(this,GlobalContext);
            return (tmp);
        }
        public virtual void __MOVE(object obj, IGlobalContext GlobalContext)
        {
            // A wrong type throws InvalidCastException here, and a null obj fails at the first
            // field read. All sixteen fields are copied, including the computed outputs.
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemcamdisplayer.AxisMapper other = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemcamdisplayer.AxisMapper)obj;
            MinX = other.MinX;
            MaxX = other.MaxX;
            MinY = other.MinY;
            MaxY = other.MaxY;
            IndexMinX = other.IndexMinX;
            IndexMaxX = other.IndexMaxX;
            IndexMinY = other.IndexMinY;
            IndexMaxY = other.IndexMaxY;
            StepX = other.StepX;
            StepY = other.StepY;
            CurrentX = other.CurrentX;
            CurrentY = other.CurrentY;
            OutX = other.OutX;
            OutY = other.OutY;
            ResultX = other.ResultX;
            ResultY = other.ResultY;
        }
        ///<summary>
        ///Definition of method Reset
        ///</summary>
        ///<returns>[C++]=bool</returns>
        public virtual bool Reset(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext)
        {
            // Reset only calls __init and returns false in every case. The constructor relies on
            // it for the initial state.
            __init(GlobalContext);
            bool result = false;
            return result;
        }
        ///<summary>
        ///Definition of method GetIndexMaxY
        ///</summary>
        ///<returns>[C++]=INT16_T</returns>
        public virtual short GetIndexMaxY(IGlobalContext GlobalContext)
        {
            // Returns the BottomRight.Y index stored by BindRange, or zero before BindRange has
            // run.
            short result = (short)0;
            short value = (short)0;
            value = IndexMaxY;
            result = value;
            return result;
        }
        
        ///<summary>
        ///Definition of method GetIndexMaxX
        ///</summary>
        ///<returns>[C++]=INT16_T</returns>
        public virtual short GetIndexMaxX(IGlobalContext GlobalContext)
        {
            // Returns the BottomRight.X index stored by BindRange, or zero before BindRange has
            // run.
            short result = (short)0;
            short value = (short)0;
            value = IndexMaxX;
            result = value;
            return result;
        }
        
        ///<summary>
        ///Definition of method ComputeAxisSteps
        ///</summary>
        public virtual void ComputeAxisSteps(double minX, double maxX, double minY, double maxY, IGlobalContext GlobalContext)
        {
            // Stores the four limits as given, then derives each axis step from one twentieth of
            // its range. That value is scaled by a power of ten and replaced by the first of 2, 4,
            // 5, 6 or 8 it falls below, or else by 10, times that power. Y is done first; X then
            // reuses range, step and exponent, and the two results are independent.
            double range=(double)0.0;
            double step=(double)0.0;
            short exponent=(short)0;
            MinX=minX;
            MaxX=maxX;
            MinY=minY;
            MaxY=maxY;
            // Worked example: MinY 0 and MaxY 1000 give a range of 1000 and a step of 50.
            range=maxY-minY;
            step=range/(double)20.0;
            // A zero or negative range, with MaxY at or below MinY, skips the rounding and falls
            // back to a StepY of 1.0 in the else branch.
            if(step>(double)0.0)
            {
                // Log10(10.0) is 1, so this is LREAL_TO_INT of Log10(step) - 0.5. For step 50 that
                // is 1.199, which gives an exponent of 1.
                exponent=PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.LREAL_TO_INT((double)(System.Math.Log10(step))/(double)(System.Math.Log10((double)10.0))-(double)0.5);
                // Dividing by 10 to the exponent leaves a mantissa, so 50 becomes 5.0.
                step=step*(double)(System.Math.Pow((double)10.0,-exponent));
                // A mantissa of 5.0 fails the test below 5, so StepY becomes 6 * 10 = 60. A range
                // of 30 gives a mantissa of 1.5 and a StepY of 2. A range of 60 gives 3.0 and a
                // StepY of 4.
                if(step<(double)2.0)
                {
                    StepY=(double)2.0*(double)(System.Math.Pow((double)10.0,exponent));
                }
                else
                {
                    if(step<(double)4.0)
                    {
                        StepY=(double)4.0*(double)(System.Math.Pow((double)10.0,exponent));
                    }
                    else
                    {
                        if(step<(double)5.0)
                        {
                            StepY=(double)5.0*(double)(System.Math.Pow((double)10.0,exponent));
                        }
                        else
                        {
                            if(step<(double)6.0)
                            {
                                StepY=(double)6.0*(double)(System.Math.Pow((double)10.0,exponent));
                            }
                            else
                            {
                                if(step<(double)8.0)
                                {
                                    StepY=(double)8.0*(double)(System.Math.Pow((double)10.0,exponent));
                                }
                                else
                                {
                                    // Any mantissa of 8 or more yields 10 times the power.
                                    StepY=(double)10.0*(double)(System.Math.Pow((double)10.0,exponent));
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                StepY=(double)1.0;
            }
            // The X axis applies the same rule to MaxX - MinX and writes StepX. For example, MinX
            // 0 and MaxX 30 give step 1.5, exponent 0 and a StepX of 2.
            range=maxX-minX;
            step=range/(double)20.0;
            // As with Y, StepX falls back to 1.0 when MaxX is not above MinX.
            if(step>(double)0.0)
            {
                exponent=PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.LREAL_TO_INT((double)(System.Math.Log10(step))/(double)(System.Math.Log10((double)10.0))-(double)0.5);
                step=step*(double)(System.Math.Pow((double)10.0,-exponent));
                if(step<(double)2.0)
                {
                    StepX=(double)2.0*(double)(System.Math.Pow((double)10.0,exponent));
                }
                else
                {
                    if(step<(double)4.0)
                    {
                        StepX=(double)4.0*(double)(System.Math.Pow((double)10.0,exponent));
                    }
                    else
                    {
                        if(step<(double)5.0)
                        {
                            StepX=(double)5.0*(double)(System.Math.Pow((double)10.0,exponent));
                        }
                        else
                        {
                            if(step<(double)6.0)
                            {
                                StepX=(double)6.0*(double)(System.Math.Pow((double)10.0,exponent));
                            }
                            else
                            {
                                if(step<(double)8.0)
                                {
                                    StepX=(double)8.0*(double)(System.Math.Pow((double)10.0,exponent));
                                }
                                else
                                {
                                    StepX=(double)10.0*(double)(System.Math.Pow((double)10.0,exponent));
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                StepX=(double)1.0;
            }
        }
        ///<summary>
        ///Definition of method BindRange
        ///</summary>
        public virtual void BindRange(PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle rectangle, IGlobalContext GlobalContext)
        {
            // The parameter is replaced by a deep copy before any field is read. The index bounds
            // therefore come from a snapshot, and the caller's rectangle is not modified here.
            rectangle = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle)rectangle.__getDeepCopy(GlobalContext);
            // TopLeft supplies IndexMinX and IndexMinY, and BottomRight supplies IndexMaxX and
            // IndexMaxY, taken as they are without reordering.
            IndexMinX=rectangle.TopLeft.X;
            IndexMaxX=rectangle.BottomRight.X;
            IndexMinY=rectangle.TopLeft.Y;
            IndexMaxY=rectangle.BottomRight.Y;
        }
        
        ///<summary>
        ///Definition of method MapPointInRange
        ///</summary>
        ///<returns>[C++]=bool</returns>
        public virtual bool MapPointInRange(short x, short y, IGlobalContext GlobalContext)
        {
            // Converts an index point to values by linear interpolation. An axis whose index span
            // is zero is skipped, which leaves the previous ResultX or ResultY in place.
            bool result = false;
            if(IndexMaxX!=IndexMinX)
            {
                // Example: indices 0..200 and values 0..1000 map x = 50 to 0 + 50 * 1000 / 200 =
                // 250. Multiplying by a double makes the division floating-point.
                ResultX=MinX+(x-IndexMinX)*(MaxX-MinX)/(IndexMaxX-IndexMinX);
            }
            if(IndexMaxY!=IndexMinY)
            {
                // Y is measured down from IndexMaxY, so a larger y gives a smaller value. With
                // indices 0..100 and values 0..10, y = 25 maps to 0 + (100 - 25) * 10 / 100 = 7.5.
                ResultY=MinY+(IndexMaxY-y)*(MaxY-MinY)/(IndexMaxY-IndexMinY);
            }
            // The inclusive index box is tested separately from the mapping. ResultX and ResultY
            // are therefore still extrapolated for points outside the box, even when this returns
            // false.
            result=IndexMinX<=x&&x<=IndexMaxX&&IndexMinY<=y&&y<=IndexMaxY;
            return result;
        }
        ///<summary>
        ///Definition of method GetMinX
        ///</summary>
        ///<returns>[C++]=Real</returns>
        public virtual double GetMinX(IGlobalContext GlobalContext)
        {
            // Returns the MinX stored by ComputeAxisSteps.
            double result = (double)0.0;
            double value = (double)0.0;
            value = MinX;
            result = value;
            return result;
        }
        
        ///<summary>
        ///Definition of method GetMinY
        ///</summary>
        ///<returns>[C++]=Real</returns>
        public virtual double GetMinY(IGlobalContext GlobalContext)
        {
            // Returns the MinY stored by ComputeAxisSteps.
            double result = (double)0.0;
            double value = (double)0.0;
            value = MinY;
            result = value;
            return result;
        }
        
        ///<summary>
        ///Definition of method GetMaxX
        ///</summary>
        ///<returns>[C++]=Real</returns>
        public virtual double GetMaxX(IGlobalContext GlobalContext)
        {
            // Returns the MaxX stored by ComputeAxisSteps.
            double result = (double)0.0;
            double value = (double)0.0;
            value = MaxX;
            result = value;
            return result;
        }
        
        ///<summary>
        ///Definition of method GetMaxY
        ///</summary>
        ///<returns>[C++]=Real</returns>
        public virtual double GetMaxY(IGlobalContext GlobalContext)
        {
            // Returns the MaxY stored by ComputeAxisSteps.
            double result = (double)0.0;
            double value = (double)0.0;
            value = MaxY;
            result = value;
            return result;
        }
        
        ///<summary>
        ///Definition of method ComputeIndices
        ///</summary>
        public virtual void ComputeIndices(IGlobalContext GlobalContext)
        {
            // Inverse of MapPointInRange: reads the caller-set CurrentX and CurrentY and writes
            // OutX and OutY. An axis with an empty value range keeps its previous output.
            if(MaxX!=MinX)
            {
                // Example with values 0..1000 and indices 0..200: CurrentX 250 gives 250 / 1000 *
                // 200 = 50, so OutX = 0 + 50.
                OutX=(short)(IndexMinX+PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.LREAL_TO_INT((CurrentX-MinX)/(MaxX-MinX)*(IndexMaxX-IndexMinX)));
            }
            if(MaxY!=MinY)
            {
                // The Y offset is subtracted from IndexMaxY. With values 0..10 and indices 0..100,
                // CurrentY 7.5 gives 75 and OutY = 100 - 75 = 25, which matches the
                // MapPointInRange example.
                OutY=(short)(IndexMaxY-PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.LREAL_TO_INT((CurrentY-MinY)/(MaxY-MinY)*(IndexMaxY-IndexMinY)));
            }
        }
        ///<summary>
        ///Definition of method GetStepX
        ///</summary>
        ///<returns>[C++]=Real</returns>
        public virtual double GetStepX(IGlobalContext GlobalContext)
        {
            // Returns the rounded X step: 1.0 if the X range was not positive, or zero before
            // ComputeAxisSteps has run.
            double result = (double)0.0;
            double value = (double)0.0;
            value = StepX;
            result = value;
            return result;
        }
        
        ///<summary>
        ///Definition of method GetStepY
        ///</summary>
        ///<returns>[C++]=Real</returns>
        public virtual double GetStepY(IGlobalContext GlobalContext)
        {
            // Returns the rounded Y step: 1.0 if the Y range was not positive, or zero before
            // ComputeAxisSteps has run.
            double result = (double)0.0;
            double value = (double)0.0;
            value = StepY;
            result = value;
            return result;
        }
        
        ///<summary>
        ///Definition of method GetIndexMinY
        ///</summary>
        ///<returns>[C++]=INT16_T</returns>
        public virtual short GetIndexMinY(IGlobalContext GlobalContext)
        {
            // Returns the TopLeft.Y index stored by BindRange.
            short result = (short)0;
            short value = (short)0;
            value = IndexMinY;
            result = value;
            return result;
        }
        
        ///<summary>
        ///Definition of method GetIndexMinX
        ///</summary>
        ///<returns>[C++]=INT16_T</returns>
        public virtual short GetIndexMinX(IGlobalContext GlobalContext)
        {
            // Returns the TopLeft.X index stored by BindRange.
            short result = (short)0;
            short value = (short)0;
            value = IndexMinX;
            result = value;
            return result;
        }
    }
}
