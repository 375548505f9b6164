/*
 * Holds two Int64 state constants, Idle as 0 and Active as 1; being const, their values are
 * compiled into each caller.
 */
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase {
    using System;
    using PELTELOR.ElreVia.ConvertedIECCode;
    using PELTELOR.ElreVia.VisuGenerated;
    using PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler;
    using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;

    public class ElementStates {
        public const Int64 Idle = 0L;
        public const Int64 Active = 1L;
    }
}
