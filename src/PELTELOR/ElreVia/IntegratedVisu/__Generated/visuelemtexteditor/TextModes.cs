/*
 * Names the four values 0 to 3 that InputState compares Mode with. In GetModeIndex, ModeOne maps
 * to 1, ModeTwo and ModeThree to 2, and ModeZero to -1.
 */
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemtexteditor
{
  #region global usings

  using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;
  using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase;

  using Time = System.UInt32;
  using SizeOfDT = System.UInt32;
  using PELTELOR.ElreVia.ConvertedIECCode;
  using PELTELOR.ElreVia.VisuGenerated;
  using PELTELOR.ElreVia.VisuInterfaceExtensions;

  #endregion

  public class TextModes
  {
    public const short ModeZero = 0;
    public const short ModeOne = 1;
    public const short ModeTwo = 2;
    public const short ModeThree = 3;
  }
}
