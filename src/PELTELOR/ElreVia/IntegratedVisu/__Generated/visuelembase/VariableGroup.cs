/*
 * Holds an array of OnlineVariableBinding2 bindings with a separate count and hands both to a
 * VisuElementProxy buffer when a request is forwarded. Construction and Prepare clear the array
 * and count through __init. Both fields are public and are assigned directly.
 */
using System;

namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase
{
	#pragma warning disable 642 // possible mistaken empty statement warning suppression

	public class VariableGroup
	{
		public OnlineVariableBinding2[] Elements;
		/// <summary>
		/// Passed along with Elements as the number of entries. It is stored apart from
		/// Elements.Length and is not checked against it here.
		/// </summary>
		public System.Int16 ElementCount;

		public VariableGroup(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__GlobalContext __globalcontext_local = (__GlobalContext)GlobalContext;
			Prepare(false, false, GlobalContext);
		}

		public virtual void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__GlobalContext __globalcontext_local = (__GlobalContext)GlobalContext;
			Elements = null;
			ElementCount = 0;
		}

		public virtual System.Object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__GlobalContext __globalcontext_local = (__GlobalContext)GlobalContext;
			VariableGroup copyReturnVar = new VariableGroup(GlobalContext);
			// The copy shares the same Elements array, so changes to its entries are seen through
			// both groups.
			copyReturnVar.__MOVE(this, GlobalContext);
			return copyReturnVar;
		}

		public virtual void __MOVE(System.Object obj, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			VariableGroup fb_ = (VariableGroup)obj;
			Elements = fb_.Elements;
			ElementCount = fb_.ElementCount;
		}

		public virtual System.Boolean Prepare(System.Boolean initRetains, System.Boolean inCopyCode, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__init(GlobalContext);
			System.Boolean __result_value = false;
			// Returns false in every case, and both flags are unused.
			return __result_value;
		}

		public virtual void Shutdown(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
		}

		public virtual System.Boolean ForwardRequest(System.Int64 id, System.Int64 varTypeId, PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString varItem, ValueHolder thisVariable, VisuElementProxy buffer, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			System.Boolean __result_value = false;
			// Passes the request id, type id, item, this variable, the group's bindings and their
			// count to the buffer's filter list. The method returns false whatever WriteFilterList
			// does.
			buffer.WriteFilterList(id, varTypeId, varItem, this.Elements, this.ElementCount, thisVariable, GlobalContext);
			return __result_value;
		}
	}
}
