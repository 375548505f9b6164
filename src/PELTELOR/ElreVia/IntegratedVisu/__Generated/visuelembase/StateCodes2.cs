/*
 * Holds numeric codes as instance fields that only the constructor sets; several groups reuse the
 * same small numbers, so codes from different groups can be equal.
 */
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase
{
	using PELTELOR.ElreVia.ConvertedIECCode;
	using PELTELOR.ElreVia.IntegratedVisu.__Generated;
	
	public class StateCodes2
	{
	
		public long CodeOne;
		public long CodeTwo;
		public long CodeThree;
		public long CodeFour;
		public long CodeFive;
		public long CodeSix;
		public long CodeSeven;
		public long CodeEight;
		public long CodeNine;
		public long CodeSixteen;
	
		public long CodeAltOne;
		public long CodeAltTwo;
		public long CodeAltZero;
		public long CodeBetaOne;
		public long CodeBetaTwo;
		public long CodeBetaThree;
		public long CodeBetaFour;
		public long CodeBetaFive;
		public long CodeBetaSix;
	
	
		public long CodeGammaZero;
		public long CodeGammaOne;
		public long CodeGammaTwo;
		public long CodeGammaThree;
	
		/// <summary>
		/// __Init is empty, so every value stays as set here. The context argument is not used.
		/// </summary>
		public StateCodes2(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			CodeOne = 1;
			CodeTwo = 2;
			CodeThree = 3;
			CodeFour = 4;
			CodeFive = 5;
			CodeSix = 6;
			CodeSeven = 7;
			CodeEight = 8;
			CodeNine = 9;
			CodeSixteen = 16;
			
	
			CodeAltOne = 1;
			CodeAltTwo = 2;
	
			CodeAltZero = 0;
			CodeBetaOne = 1;
			CodeBetaTwo = 2;
			CodeBetaThree = 3;
			CodeBetaFour = 4;
			CodeBetaFive = 5;
			CodeBetaSix = 6;
	
			CodeGammaZero = 0;
			CodeGammaOne = 1;
			CodeGammaTwo = 2;
			CodeGammaThree = 3;
	
			// NoCode is -1, below every other code here, and DefaultCode 9 equals CodeNine.
			NoCode = -1;
			DefaultCode = 9;
		}
		public void __Init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
	
		}
		
	
		public short NoCode;
		public short DefaultCode;
	}
}
