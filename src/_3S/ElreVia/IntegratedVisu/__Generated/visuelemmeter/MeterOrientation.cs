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
/// Orientation values are short constants with no range check here.
/// </summary>
public class MeterOrientation {
    /// <summary>
    /// Horizontal is 0 and Vertical is 1, so an instance left at the default 0 reads as horizontal.
    /// </summary>
    public const short Horizontal = 0;
    public const short Vertical = 1;
}
}
