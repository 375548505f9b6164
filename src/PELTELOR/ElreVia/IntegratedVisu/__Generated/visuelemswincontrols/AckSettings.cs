using System;
using PELTELOR.ElreVia.ConvertedIECCode;

namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols
{
	/// <summary>
	/// COMBO_ARRAY
	/// </summary>
	public class AckSettings
	{
		/// <summary>
		/// combo_array.STDTEXT
		/// </summary>
		public __Predefined.__IecString Text = new __Predefined.__IecString("");
		   
		/// <summary>
		/// COMBO_ARRAY.EM_NoDeleteCall combo_array.EM_NODELETECALL
		/// </summary>
		public System.Int16 Option0 = (System.Int16)0;
		   
		/// <summary>
		/// COMBO_ARRAY.EM_CallMethodDraw combo_array.EM_CALLMETHODDRAW
		/// </summary>
		public System.Int16 Option1 = (System.Int16)1;
		   
		/// <summary>
		/// COMBO_ARRAY.EM_CallMethodPress combo_array.EM_CALLMETHODPRESS
		/// </summary>
		public System.Int16 Option2 = (System.Int16)2;
		   
		/// <summary>
		/// COMBO_ARRAY.EM_CallMethodRelease combo_array.EM_CALLMETHODRELEASE
		/// </summary>
		public System.Int16 Option3 = (System.Int16)3;
		   
		/// <summary>
		/// COMBO_ARRAY.EM_CallMethodMove combo_array.EM_CALLMETHODMOVE
		/// </summary>
		public System.Int16 Option4 = (System.Int16)4;
		   
		/// <summary>
		/// COMBO_ARRAY.EM_CallMethodClipCtrlUp combo_array.EM_CALLMETHODCLIPCTRLUP
		/// </summary>
		public System.Int16 Option5 = (System.Int16)5;
		   
		/// <summary>
		/// COMBO_ARRAY.EM_CallMethodClipCtrlDown combo_array.EM_CALLMETHODCLIPCTRLDOWN
		/// </summary>
		public System.Int16 Option6 = (System.Int16)6;

		/// <summary>
		/// Call type that follows EM_CallMethodClipCtrlDown; the table sends it to ask the call
		/// handler for the text of the selected cell (TableElement, SelectedText).
		/// </summary>
		public System.Int16 ghc = (System.Int16)7;
		   
		/// <summary>
		/// COMBO_ARRAY.EM_CallMethodCell combo_array.EM_CALLMETHODCELL
		/// </summary>
		public System.Int16 Level0 = (System.Int16)0;
		   
		/// <summary>
		/// COMBO_ARRAY.EM_CallMethodCellDraw combo_array.EM_CALLMETHODCELLDRAW
		/// </summary>
		public System.Int16 Level1 = (System.Int16)1;
		   
		/// <summary>
		/// COMBO_ARRAY.EM_CallMethodRowHeaderDraw combo_array.EM_CALLMETHODROWHEADERDRAW
		/// </summary>
		public System.Int16 Level2 = (System.Int16)2;
		   
		/// <summary>
		/// COMBO_ARRAY.EM_CallMethodColumnHeaderDraw combo_array.EM_CALLMETHODCOLUMNHEADERDRAW
		/// </summary>
		public System.Int16 Level3 = (System.Int16)3;
		   
		/// <summary>
		/// COMBO_ARRAY.EM_CallMethodRowHeaderPress combo_array.EM_CALLMETHODROWHEADERPRESS
		/// </summary>
		public System.Int16 Level4 = (System.Int16)4;
		   
		/// <summary>
		/// COMBO_ARRAY.EM_CallMethodColumnHeaderPress combo_array.EM_CALLMETHODCOLUMNHEADERPRESS
		/// </summary>
		public System.Int16 Level5 = (System.Int16)5;
		   
		/// <summary>
		/// combo_array.EM_CallMethodDrawOver
		/// </summary>
		public System.Int16 Level6 = (System.Int16)6;
		   
		/// <summary>
		/// combo_array.EM_CallMethodNothing
		/// </summary>
		public System.Int16 Level7 = (System.Int16)7;
		   
		/// <summary>
		/// COMBO_ARRAY.AP_VisuCell combo_array.AP_VISUCELL
		/// </summary>
		public System.Int16 LimitLow = (System.Int16)(-32768);
		   
		/// <summary>
		/// COMBO_ARRAY.AP_VisuTextAndRowFocuscell combo_array.AP_VISUTEXTANDROWFOCUSCELL
		/// </summary>
		public System.Int16 LimitHigh = (System.Int16)(-32768);
		   
		/// <summary>
		/// COMBO_ARRAY.AP_cellcontent combo_array.AP_CELLCONTENT
		/// </summary>
		public System.Int16 Extra3 = (System.Int16)3;
		   
		/// <summary>
		/// COMBO_ARRAY.AP_P combo_array.AP_P
		/// </summary>
		public System.Int16 Extra4 = (System.Int16)4;
		   
		/// <summary>
		/// COMBO_ARRAY.DL_PRIMARY combo_array.DL_PRIMARY
		/// </summary>
		public System.Int16 Phase0 = (System.Int16)0;
		   
		/// <summary>
		/// COMBO_ARRAY.DL_SHADOW combo_array.DL_SHADOW
		/// </summary>
		public System.Int16 Phase1 = (System.Int16)1;
		   
		/// <summary>
		/// COMBO_ARRAY.DL_HIGHLIGHT combo_array.DL_HIGHLIGHT
		/// </summary>
		public System.Int16 Phase2 = (System.Int16)2;
		   
		/// <summary>
		/// COMBO_ARRAY.DL_DARK combo_array.DL_DARK
		/// </summary>
		public System.Int16 Phase3 = (System.Int16)3;
		   
		/// <summary>
		/// COMBO_ARRAY.GL_DRAW_TIME_LIMIT combo_array.GL_DRAW_TIME_LIMIT
		/// </summary>
		public System.Int32 DelayMs = 50;
		   
		/// <summary>
		/// COMBO_ARRAY.GL_REFRESH_TIME_LIMIT combo_array.GL_REFRESH_TIME_LIMIT
		/// </summary>
		public System.Int32 TimeoutMs = 100;
		
		/// <summary>
		/// Every value is fixed by the field initializers, so the constructor and __Init have
		/// nothing to set.
		/// </summary>
		public AckSettings(IGlobalContext GlobalContext)
		{
		}
		
		/// <summary>
		/// Does nothing; calling it does not restore values changed after construction.
		/// </summary>
		public void __Init(IGlobalContext GlobalContext)
		{
		}
	} // class COMBO_ARRAY
}
