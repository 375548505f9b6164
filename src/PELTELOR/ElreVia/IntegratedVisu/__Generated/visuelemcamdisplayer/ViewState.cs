/*
 * Holds a small view status record: a Version number, a Level and a visibility flag. __init sets
 * Version to 1, Level to 0 and IsVisible to false. The constructor, Reset and __getDeepCopy all
 * pass through that state before any copying takes place.
 */
using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler;
using System;
using PELTELOR.ElreVia.ConvertedIECCode;
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemcamdisplayer
{
    ///<summary>
    ///Declaration section
    ///</summary>
    public class ViewState
    {
        ///<summary>
        ///UINT: [C++]=UINT16_T
        ///</summary>
        public short Version;
        ///<summary>
        ///INT: [C++]=INT16_T
        ///</summary>
        public short Level;
        ///<summary>
        ///BOOL: [C++]=BOOL
        ///</summary>
        public bool IsVisible;
        ///<summary>
        ///DefaultConstructor
        ///</summary>
        public ViewState(IGlobalContext GlobalContext)
        {
            // The cast throws InvalidCastException unless GlobalContext is null or a
            // __GlobalContext. Reset then applies the __init defaults.
            __GlobalContext __globalContext = (__GlobalContext)GlobalContext;
            Reset(false,false,GlobalContext);
        }
        ///<summary>
        ///Constructor function - Initialize declared instances and methods
        ///</summary>
        public virtual void __init(IGlobalContext GlobalContext)
        {
            __GlobalContext __globalContext = (__GlobalContext)GlobalContext;
            // Version starts at 1, not 0, so a freshly reset ViewState reports Version 1 before
            // anything else is set.
            Version=(short)1;
            Level=(short)0;
            IsVisible=false;
        }
        
        ///<summary>
        ///Copy constructor
        ///</summary>
        public virtual object __getDeepCopy(IGlobalContext GlobalContext)
        {
            __GlobalContext __globalContext = (__GlobalContext)GlobalContext;
            // The temporary starts at the defaults, and __MOVE then overwrites all three fields
            // with the source's values.
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemcamdisplayer.ViewState tmp = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemcamdisplayer.ViewState(GlobalContext);
            tmp.__MOVE(this,GlobalContext);
            return (tmp);
        }
        public virtual void __MOVE(object obj, IGlobalContext GlobalContext)
        {
            // Throws InvalidCastException if obj is not a ViewState.
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemcamdisplayer.ViewState other = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemcamdisplayer.ViewState)obj;
            Version = other.Version;
            Level = other.Level;
            IsVisible = other.IsVisible;
        }
        ///<summary>
        ///Definition of method Reset
        ///</summary>
        ///<returns>[C++]=bool</returns>
        public virtual bool Reset(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext)
        {
            // Restores the defaults and returns false in every case.
            __init(GlobalContext);
            bool result = false;
            return result;
        }
    }
}
