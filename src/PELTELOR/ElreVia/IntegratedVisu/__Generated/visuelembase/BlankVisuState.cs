/*
 * Provides a value handler that holds no data and answers every request with an empty result:
 * Fetch yields null, TryAssign, IsReady and PrepareState yield false, and Finish does nothing. The
 * constructor runs PrepareState, which only calls the empty __init, so a copy from __getDeepCopy
 * behaves the same as a new instance. ClearShortBuffer is the one member with real behaviour: it
 * zeroes a caller's Int16 buffer.
 */
using System;
using PELTELOR.ElreVia.ConvertedIECCode;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;
using PELTELOR.ElreVia.VisuGenerated;
using PELTELOR.ElreVia.VisuInterfaceExtensions;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler;
 
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase
{
    public class BlankVisuState :
        PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IValueHandler
    {
 
        public BlankVisuState(IGlobalContext GlobalContext)
        {
            __GlobalContext __Global = (__GlobalContext)GlobalContext;
            this.PrepareState(false,false, GlobalContext);
        }
 
        public virtual void __init(IGlobalContext GlobalContext)
        {
            __GlobalContext __Global = (__GlobalContext)GlobalContext;
        } // __init
 
        public virtual object __getDeepCopy(IGlobalContext GlobalContext)
        {
            __GlobalContext __Global = (__GlobalContext)GlobalContext;
            BlankVisuState CopyObject = new BlankVisuState(GlobalContext);
            CopyObject.__MOVE(this, GlobalContext) ;
            return CopyObject;
        } // __get_deep_copy
 
        public virtual void __MOVE(object obj, IGlobalContext GlobalContext)
        {
            // No fields are copied because the class has none, but the cast still throws
            // InvalidCastException when obj is not a BlankVisuState.
            BlankVisuState __CastObj = (BlankVisuState) obj;
        } // __move
 
        public virtual bool PrepareState(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext)
        {
            __init(GlobalContext);
            bool ret = (bool)false;
            return ret;
        }

        public virtual void Finish(IGlobalContext GlobalContext)
        {
        }
 
        public virtual System.Boolean IsReady(IGlobalContext GlobalContext)
        {
            bool ret = (bool)false;
            return ret;
        }
 
        public virtual void ClearShortBuffer(System.Int16[] buffer, System.Int32 length, IGlobalContext GlobalContext)
        {
            __GlobalContext __Global = (__GlobalContext)GlobalContext;
            System.Int32 index = 0;
            // Sets entries 0 through length - 1 to zero, so length 3 clears buffer[0], buffer[1]
            // and buffer[2]. A length of zero or less leaves the buffer untouched. A length above
            // buffer.Length throws IndexOutOfRangeException once the index passes the end.
            if (buffer != __Global.Visuelembase.Elements.Null)
            {
                index = 0;
                while (!(index > length - 1))
                {
                    buffer[index] = (short)0;
                    index = index + 1;
                } // while
            } // if
        }
 
        public virtual ClientData2 Fetch(IValueSource source, IGlobalContext GlobalContext)
        {
            // Callers of this handler never get client data back.
            ClientData2 ret = null;
            return ret;
        }
 
        public virtual System.Boolean TryAssign(ClientData2 clientData, IValueSource source, IGlobalContext GlobalContext)
        {
            bool ret = (bool)false;
            return ret;
        }
    } // BlankVisuState
} // PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase
