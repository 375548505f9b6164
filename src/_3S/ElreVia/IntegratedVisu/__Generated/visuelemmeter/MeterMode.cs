namespace _3S.ElreVia.IntegratedVisu.__Generated.visuelemmeter {
    using _3S.ElreVia.Core.Object;
    using _3S.ElreVia.DeviceObject;
    using _3S.ElreVia.LogicObject;
    using _3S.ElreVia.ExpressionEngine;
    using _3S.ElreVia.CmpDatEditorCore;
    using _3S.ElreVia.ConvertedIECCode;
    using _3S.ElreVia.LibHeaderLib;
    using _3S.ElreVia.DiagHelper;
    using _3S.ElreVia.Control;
    using _3S.ElreVia.LogicObject.PersistentVariables;
    using _3S.ElreVia.ArchiveContainer;
    using _3S.ElreVia.CmpSetEditorCore;
    using _3S.ElreVia.CmpLibMgr.Extensions;
    using _3S.ElreVia.VisuApplication;
    using _3S.ElreVia.VisuInterface;
    using _3S.ElreVia.VisuInterfaceExtensions;
using _3S.ElreVia.Utilities;
/// <summary>
/// Mode values are plain short constants, so any other short fits the same field and nothing here
/// rejects it.
/// </summary>
public class MeterMode {
    /// <summary>
    /// Off, on and automatic are numbered 0, 1 and 2.
    /// </summary>
    public const short ModeOff = 0;
    public const short ModeOn = 1;
    public const short ModeAuto = 2;
}
}
