using System;
using PELTELOR.ElreVia.ConvertedIECCode;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;

namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols
{
	/// <summary>
	/// COMBO_ARRAY_PIB
	/// </summary>
	public class ElementHandler
	{
		/// <summary>
		/// The brush of the cell which has the focus. combo_array_pib.BRUSHHEADERFOCUS
		/// </summary>
		public System.Int16 MinLimit = 0;
		   
		/// <summary>
		/// The brush of all cells in the row which has the focus. combo_array_pib.BRUSHROWFOCUS
		/// </summary>
		public System.Int16 MaxLimit = 0;
		   
		/// <summary>
		/// The brush of the not focused header cell. combo_array_pib.BRUSHHEADERNOTFOCUS
		/// </summary>
		public System.Int16 DefaultLimit = 0;
		   
		/// <summary>
		/// index of the first visible row combo_array_pib.M_IFIRSTVISIBLEROW
		/// </summary>
		public System.Int16 FirstVisibleRow = -1;
		   
		/// <summary>
		/// combo_array_pib.M_HNATTRIBUTEDESCRIPTION
		/// </summary>
		public System.Int16 ItemCount = 0;
		   
		/// <summary>
		/// combo_array_pib.M_HNIDHEADER
		/// </summary>
		public System.Int16 SelectedIndex = 0;
		   
		/// <summary>
		/// The height of the header in pixel. combo_array_pib.M_IHEADERHEIGHT
		/// </summary>
		public System.Int16 HeaderHeight = 0;
		   
		/// <summary>
		/// The width of the scroll bar. combo_array_pib.M_ISCROLLBARWIDTH
		/// </summary>
		public System.Int16 RowHeight = 0;
		   
		/// <summary>
		/// Current height of the client area in pixel. combo_array_pib.M_ICURRENTHEIGHT
		/// </summary>
		public System.Int16 ColumnWidth = 0;
		   
		/// <summary>
		/// combo_array_pib.M_IVISIBLEROWS
		/// </summary>
		public System.Int16 Scroll = 0;
		   
		/// <summary>
		/// True if the mouse cursor is visible in cd.NewInstance. Used to draw the mouse cursor via oem combo_array_pib.M_BMOUSECURSORVISIBLE
		/// </summary>
		public System.Boolean IsExpanded = false;
		   
		/// <summary>
		/// combo_array_pib.M_BVERTICALSCROLLBARFOCUSSED
		/// </summary>
		public System.Boolean IsVisible = false;
		   
		/// <summary>
		/// combo_array_pib.M_ISELECTEDROW
		/// </summary>
		public System.Int16 Level = 0;
		   
		/// <summary>
		/// combo_array_pib.M_ICALLBACKMETHODONSELECTION
		/// </summary>
		public System.Int16 Depth = 0;
		   
		/// <summary>
		/// combo_array_pib.M_RGSCROLLBARSTATE
		/// </summary>
		public System.Int64[] Buffer;
		   
		/// <summary>
		/// combo_array_pib.M_IHEADERID
		/// </summary>
		public System.Int64 StartTicks = 0;
		   
		/// <summary>
		/// combo_array_pib.M_IROWSETID
		/// </summary>
		public System.Int64 EndTicks = 0;
		   
		/// <summary>
		/// combo_array_pib.M_IULDRAW
		/// </summary>
		public System.Int16 Left = 0;
		   
		/// <summary>
		/// combo_array_pib.M_ILRDRAW
		/// </summary>
		public System.Int16 Top = 0;
		   
		/// <summary>
		/// combo_array_pib.M_BLOCALREFRESHLOCKED
		/// </summary>
		public System.Boolean IsActive = false;
		   
		/// <summary>
		/// combo_array_pib.M_BMOUSEOVER
		/// </summary>
		public System.Boolean IsEnabled = false;
		   
		/// <summary>
		/// combo_array_pib.M_IMOUSEOVERROW
		/// </summary>
		public System.Int16 Priority = 0;
		
		public ElementHandler(IGlobalContext GlobalContext)
		{
			ResetState(false, false, GlobalContext);
		}
		
		/// <summary>
		/// FirstVisibleRow starts at -1, unlike every other numeric field, which starts at 0.
		/// </summary>
		public virtual void __init(IGlobalContext GlobalContext)
		{
			MinLimit = 0;
			MaxLimit = 0;
			DefaultLimit = 0;
			FirstVisibleRow = -1;
			ItemCount = 0;
			SelectedIndex = 0;
			HeaderHeight = 0;
			RowHeight = 0;
			ColumnWidth = 0;
			Scroll = 0;
			IsExpanded = false;
			IsVisible = false;
			Level = 0;
			Depth = 0;
			// Builds a fresh array through the shared helper on each reset, so a reset never
			// reuses the previous array.
			this.Buffer = __ArrayCopy.__CREATE_25(new System.Int32[]{1}, GlobalContext);
			StartTicks = 0;
			EndTicks = 0;
			Left = 0;
			Top = 0;
			IsActive = false;
			IsEnabled = false;
			Priority = 0;
		}
		
		/// <summary>
		/// The new instance gets its own array from its constructor, and __MOVE then replaces it
		/// with a copy of the source's, so copy and source do not share one array.
		/// </summary>
		public virtual object __getDeepCopy(IGlobalContext GlobalContext)
		{
			ElementHandler __instance = new ElementHandler(GlobalContext);
			__instance.__MOVE(this, GlobalContext);
			return __instance;
		}
		
		public virtual void __MOVE(object obj, IGlobalContext GlobalContext)
		{
			ElementHandler o = (ElementHandler)obj;
			this.MinLimit = o.MinLimit;
			this.MaxLimit = o.MaxLimit;
			this.DefaultLimit = o.DefaultLimit;
			this.FirstVisibleRow = o.FirstVisibleRow;
			this.ItemCount = o.ItemCount;
			this.SelectedIndex = o.SelectedIndex;
			this.HeaderHeight = o.HeaderHeight;
			this.RowHeight = o.RowHeight;
			this.ColumnWidth = o.ColumnWidth;
			this.Scroll = o.Scroll;
			this.IsExpanded = o.IsExpanded;
			this.IsVisible = o.IsVisible;
			this.Level = o.Level;
			this.Depth = o.Depth;
			// The array contents are copied; writes through either instance's Buffer are not seen
			// by the other.
			this.Buffer = (System.Int64[])o.Buffer.Clone();
			this.StartTicks = o.StartTicks;
			this.EndTicks = o.EndTicks;
			this.Left = o.Left;
			this.Top = o.Top;
			this.IsActive = o.IsActive;
			this.IsEnabled = o.IsEnabled;
			this.Priority = o.Priority;
		}
		
		/// <summary>
		/// Both flags are ignored and false is always returned; every call performs a full reset,
		/// including a new Buffer.
		/// </summary>
		public virtual System.Boolean ResetState(System.Boolean initRetains, System.Boolean inCopyCode, IGlobalContext GlobalContext)
		{
			__init(GlobalContext);
			System.Boolean retVal = false;
			return retVal;
		}
		
		/// <summary>
		/// Does nothing; the calls that follow also change no state and always return false.
		/// </summary>
		public virtual void Update(IGlobalContext GlobalContext)
		{
		}
		
		public virtual System.Boolean TryHandleInput(System.Boolean inCopyCode, IGlobalContext GlobalContext)
		{
			System.Boolean retVal = false;
			return retVal;
		}

		/// <summary>
		/// Copies limits from the shared settings: MinLimit takes LimitHigh and MaxLimit takes
		/// LimitLow, both -32768 by default, and DefaultLimit takes Level0 (0). Always returns
		/// false.
		/// </summary>
		public virtual System.Boolean Initialize(IGlobalContext GlobalContext)
		{
			__GlobalContext context = (__GlobalContext)GlobalContext;
			System.Boolean retVal = false;
			this.MinLimit = context.Visuelemswincontrols.AckSettings.LimitHigh;
			this.MaxLimit = context.Visuelemswincontrols.AckSettings.LimitLow;
			this.DefaultLimit = context.Visuelemswincontrols.AckSettings.Level0;
			return retVal;
		}

		public virtual System.Boolean SetClientData(ClientData2 clientData, IGlobalContext GlobalContext)
		{
			System.Boolean retVal = false;
			
			return retVal;
		}
	} // class COMBO_ARRAY_PIB
}
