/*
 * The flag values are distinct powers of two, so they combine with bitwise OR without overlapping.
 */
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase
{
public class VisuFlags
{
    public const short None = 0;
    public const short Active = 1;
    public const short Visible = 2;
    public const short Locked = 4;
    public const short Modal = 8;

    public VisuFlags() { /* contains consts only: no instances! */ }
}
}
