/*
 * Defines the two orientation codes of a progress bar. The values 0 and 1 are the literals
 * ProgressBarElement compares BarOrientation against: 0 gives a row of separate segments and 1
 * gives a single continuous fill.
 */
using PELTELOR.ElreVia;
using PELTELOR.ElreVia.ConvertedIECCode;
using PELTELOR.ElreVia.VisuGenerated;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols
{
	public class OrientationCodes
	{
			public const short VerticalBars = 0;
		
			public const short HorizontalBars = 1;
	} // End-Of: 'class OrientationCodes'

}
