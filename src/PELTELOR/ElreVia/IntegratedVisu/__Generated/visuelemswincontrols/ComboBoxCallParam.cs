/*
 * Carries the arguments of one call into a combo-array element: call kind, method id, target cell,
 * mouse position, a row range, an unregister flag, the selected row and the selected text.
 * Construction runs ResetState, which runs __init. A new instance therefore starts with CallType
 * and MethodId taken from the global context's AckSettings (Option1 = 1, Level0 = 0), and every
 * other field is zeroed. __getDeepCopy builds such an instance and lets __MOVE overwrite it field
 * by field. GetValueGeneric exposes most fields by name.
 */
using System;
using PELTELOR.ElreVia.ConvertedIECCode;
using PELTELOR.ElreVia.VisuInterfaceExtensions.ComboBoxArray;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler;

namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols
{
	/// <summary>
	/// COMBO_ARRAY_CALL_PARAM
	/// </summary>
	public class ComboBoxCallParam : IVisuStructElementCallParam, IGenericGetterProvider
	{
		/// <summary>
		/// CHECK_BOX / EDIT combo_array_call_param.iCallType
		/// </summary>
		public System.Int16 CallType = 0;
		   
		/// <summary>
		/// See COMBO_ARRAY.EM_CallMethod combo_array_call_param.iMethod
		/// </summary>
		public System.Int16 MethodId = 0;
		   
		/// <summary>
		/// combo_array_call_param.iColumn
		/// </summary>
		public System.Int16 Column = 0;
		   
		/// <summary>
		/// combo_array_call_param.iRow
		/// </summary>
		public System.Int16 Row = 0;
		   
		/// <summary>
		/// combo_array_call_param.ptMouseCursor
		/// </summary>
		public VisuPoint MouseCursor;
		   
		/// <summary>
		/// combo_array_call_param.iStartRow
		/// </summary>
		public System.Int16 StartRow = 0;
		   
		/// <summary>
		/// combo_array_call_param.iEndRow
		/// </summary>
		public System.Int16 EndRow = 0;
		   
		/// <summary>
		/// For internal use combo_array_call_param.bUnregister
		/// </summary>
		public System.Boolean Unregister = false;
		   
		/// <summary>
		/// combo_array_call_param.iSelectedRow
		/// </summary>
		public System.Int16 SelectedRow = 0;
		   
		/// <summary>
		/// combo_array_call_param.pstSelText
		/// </summary>
		public System.Char[] SelectedText;
		
		public ComboBoxCallParam(IGlobalContext GlobalContext)
		{
			ResetState(false, false, GlobalContext);
		}
		
		public virtual void __init(IGlobalContext GlobalContext)
		{
			// The cast needs the concrete __GlobalContext; any other IGlobalContext implementation
			// makes it throw InvalidCastException.
			__GlobalContext context = (__GlobalContext)GlobalContext;
			CallType = context.Visuelemswincontrols.AckSettings.Option1;
			MethodId = context.Visuelemswincontrols.AckSettings.Level0;
			Column = 0;
			Row = 0;
			MouseCursor = new VisuPoint(GlobalContext);
			StartRow = 0;
			EndRow = 0;
			Unregister = false;
			// SelectedText is not cleared here, so a reset keeps the last array that was set.
			SelectedRow = 0;
		}
		
		public virtual object __getDeepCopy(IGlobalContext GlobalContext)
		{
			ComboBoxCallParam __instance = new ComboBoxCallParam(GlobalContext);
			__instance.__MOVE(this, GlobalContext);
			return __instance;
		}
		
		public virtual void __MOVE(object obj, IGlobalContext GlobalContext)
		{
			ComboBoxCallParam o = (ComboBoxCallParam)obj;
			this.CallType = o.CallType;
			this.MethodId = o.MethodId;
			this.Column = o.Column;
			this.Row = o.Row;

			// The point is deep-copied, so later changes to the source's cursor do not reach this
			// instance.
			this.MouseCursor = (VisuPoint)o.MouseCursor.__getDeepCopy(GlobalContext);
			this.StartRow = o.StartRow;
			this.EndRow = o.EndRow;
			this.Unregister = o.Unregister;
			this.SelectedRow = o.SelectedRow;
			// Only the reference is copied, so both instances then share one char array and writes
			// to it show through both.
			this.SelectedText = o.SelectedText;

		}
		
		public object GetValueGeneric(string key)
		{
			object o = null;
			// Keys are matched case-insensitively, so "iRow" and "IROW" both become "irow"; a null
			// key throws NullReferenceException here.
			string s = key.ToLowerInvariant();
			
			if (s.Equals("icalltype"))
			{
				o = CallType;
			}
			else if (s.Equals("imethod"))
			{
				o = MethodId;
			}
			else if (s.Equals("icolumn"))
			{
				o = Column;
			}
			else if (s.Equals("irow"))
			{
				o = Row;
			}
			else if (s.Equals("ptmousecursor.ix"))
			{
				o = MouseCursor.X;
			}
			else if (s.Equals("ptmousecursor.iy"))
			{
				o = MouseCursor.Y;
			}
			else if (s.Equals("istartrow"))
			{
				o = StartRow;
			}
			else if (s.Equals("iendrow"))
			{
				o = EndRow;
			}
			else if (s.Equals("bunregister"))
			{
				o = Unregister;
			}
			else if (s.Equals("iselectedrow"))
			{
				o = SelectedRow;
			}
			// Unmatched keys yield null, and SelectedText has no key. Matched Int16 fields come
			// back boxed as short.
			return o; 
		}

		public virtual System.Boolean ResetState(System.Boolean initRetains, System.Boolean inCopyCode, IGlobalContext GlobalContext)
		{
			// initRetains and inCopyCode are ignored; every reset reruns __init and reports false.
			__init(GlobalContext);
			System.Boolean retVal = false;
			return retVal;
		}
		
		public void Set_pstseltext(char[] pstseltext)
		{
			this.SelectedText = pstseltext;
		}
	} // class COMBO_ARRAY_CALL_PARAM
}
