/*
 * Holds a set of table columns as an array plus a count, starting with the global context's
 * Elements.Null cast to an array and a count of 0. Construction runs Reset, which calls __init.
 * __getDeepCopy builds such a default instance and then lets __MOVE overwrite it from the source.
 */
using PELTELOR.ElreVia.ConvertedIECCode;
using System;
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols
{
    public class ColumnBlock
    {
        public TableColumn2[] Columns;
        public short ColumnCount;
        public ColumnBlock(IGlobalContext GlobalContext) {
            __GlobalContext g = (__GlobalContext) GlobalContext;
            Reset(false, false, GlobalContext);
        }
        public virtual void __init(IGlobalContext GlobalContext) {
            __GlobalContext g = (__GlobalContext) GlobalContext;
            Columns = (TableColumn2[]) g.Visuelembase.Elements.Null;
            ColumnCount = 0;
        }
        public virtual object __getDeepCopy(IGlobalContext GlobalContext) {
            __GlobalContext g = (__GlobalContext) GlobalContext;
            ColumnBlock i = new ColumnBlock(GlobalContext);
            i.__MOVE(this, GlobalContext);
            return i;
        }
        public virtual void __MOVE(object obj, IGlobalContext GlobalContext) {
            ColumnBlock g = (ColumnBlock) obj;
            // Only the array reference is taken, so the copy and the source share the same
            // TableColumn2 objects.
            Columns = g.Columns;
            ColumnCount = g.ColumnCount;
        }
        virtual public Boolean Reset(Boolean initRetains, Boolean inCopyCode, IGlobalContext GlobalContext) {
            __init(GlobalContext);
            Boolean Reset = false;
            return Reset;
        }
    }
}
