/*
 * Keeps six scroll values: column and row counts, locked and dirty flags, and the first visible
 * row and column. A name-based variable interface reads and writes only the two first-visible
 * indices, as doubles. The constructor that takes a context zeroes everything through ResetState
 * and __init. __getDeepCopy copies all six fields into a fresh instance.
 */
using System;
using PELTELOR.ElreVia.ConvertedIECCode;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler;

namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols
{
	public class ScrollState : IVariableOwner
	{
		public System.Int16 ColumnCount;
		public System.Int16 RowCount;
		public System.Boolean IsLocked;
		public System.Boolean IsDirty;
		public System.Int16 FirstVisibleRow;
		public System.Int16 FirstVisibleColumn;
		public ScrollState(IGlobalContext GlobalContext)
		{
			ResetState(false, false, GlobalContext);
		}
		/// <summary>
		/// Runs no init; the fields keep their C# defaults, which equal the values __init sets.
		/// </summary>
		public ScrollState()
		{
		}
		
		public virtual void __init(IGlobalContext GlobalContext)
		{
			
			ColumnCount = 0;
			RowCount = 0;
			IsLocked = false;
			IsDirty = false;
			FirstVisibleRow = 0;
			FirstVisibleColumn = 0;
		}
		
		public virtual object __getDeepCopy(IGlobalContext GlobalContext)
		{
			ScrollState __instance = new ScrollState();
			__instance.__MOVE(this, GlobalContext);
			return __instance;
		}
		
		public virtual void __MOVE(object obj, IGlobalContext GlobalContext)
		{
			ScrollState o = (ScrollState)obj;
			this.ColumnCount = o.ColumnCount;
			this.RowCount = o.RowCount;
			this.IsLocked = o.IsLocked;
			this.IsDirty = o.IsDirty;
			this.FirstVisibleRow = o.FirstVisibleRow;
			this.FirstVisibleColumn = o.FirstVisibleColumn;
		}
		
		public virtual System.Boolean ResetState(System.Boolean initRetains, System.Boolean inCopyCode, IGlobalContext GlobalContext)
		{
			__init(GlobalContext);
			System.Boolean retVal = false;
			return retVal;
		}
		

		#region IVariableOwner Member

		public double GetValueAsDouble(string stVariable, IGlobalContext GlobalContext)
		{
			double retVal = 0;
				// Names are compared case-sensitively; any name other than the two below returns
				// 0.
				if( stVariable.Equals("m_ifirstvisiblerow") )
				{
					retVal = this.FirstVisibleRow;
				}
				else if( stVariable.Equals("m_ifirstvisiblecolumn") )
				{
					retVal = this.FirstVisibleColumn;
				}
			return retVal;
		}

		/// <summary>
		/// No boolean or string variable is exposed: these getters return false and null for every
		/// name.
		/// </summary>
		public bool GetValueAsBoolean(string stVariable, IGlobalContext GlobalContext)
		{
			bool retVal = false;
		
			return retVal;
		}

		public string GetValueAsString(string stVariable, IGlobalContext GlobalContext)
		{
			string retVal = null;
		
			return retVal;
		}

		public void WriteValueAsDouble(string stVariable, double value, IGlobalContext GlobalContext)
		{
			if( stVariable.Equals("m_ifirstvisiblerow") )
				{
					// The cast truncates toward zero, so 3.9 becomes 3 and -2.7 becomes -2.
					this.FirstVisibleRow = (System.Int16)value;
				}
				else if( stVariable.Equals("m_ifirstvisiblecolumn") )
				{
					this.FirstVisibleColumn = (System.Int16)value;
				}
		}

		/// <summary>
		/// Boolean and string writes are ignored for every name.
		/// </summary>
		public void WriteValueAsBoolean(string stVariable, bool value, IGlobalContext GlobalContext)
		{
		
		}

		public void WriteValueAsString(string stVariable, string value, IGlobalContext GlobalContext)
		{
		
		}

		#endregion
	}
}
