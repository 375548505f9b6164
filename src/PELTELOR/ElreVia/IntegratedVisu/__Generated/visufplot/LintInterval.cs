/*
 * Holds a pair of 64-bit bounds, Min and Max, with the same reset, copy and move routines as the
 * other plot structures. Both bounds start at 0 and are copied field by field.
 */
using System;
using PELTELOR.ElreVia.ConvertedIECCode;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase;
using PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot;
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot {
  public class LintInterval : IVisuStructLintInterval {
    public Int64 Min;
    public Int64 Max;

    public LintInterval(IGlobalContext GlobalContext) {
      __GlobalContext Global = ((__GlobalContext)(GlobalContext));
      ResetState(false, false, GlobalContext);
    }

    /// <summary>
    /// Used by __getDeepCopy, which fills both bounds through __MOVE right after construction, so
    /// no reset is needed here.
    /// </summary>
    public LintInterval() {
    }

    public virtual void __init(IGlobalContext GlobalContext) {
      __GlobalContext Global = ((__GlobalContext)(GlobalContext));
      Min = 0L; Max = 0L;
    }

    public virtual object __getDeepCopy(IGlobalContext GlobalContext) {
      __GlobalContext Global = ((__GlobalContext)(GlobalContext));
      LintInterval Res = new LintInterval();
      Res.__MOVE(this, GlobalContext);
      return Res;
    }

    public virtual void __MOVE(object obj, IGlobalContext GlobalContext) {
      LintInterval source = ((LintInterval)(obj));
      Min = source.Min;
      Max = source.Max;
    }

    public virtual bool ResetState(bool retainFlag, bool copyFlag, IGlobalContext GlobalContext) {
      __init(GlobalContext);
      bool Error = false;
      return Error;
    }
  }
}
