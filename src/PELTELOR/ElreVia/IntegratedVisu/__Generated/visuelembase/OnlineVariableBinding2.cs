/*
 * Binds a visual element to a named online variable, registering that variable only when it is
 * first needed and passing reads, writes and checksums through it. The name and owning element
 * come from SetValueGeneric (keys "pvar" and "_owningelement") or from BindElement. They must be
 * set before the first GetValue, SetValue, Checksum or GetOnlineVariable call, because each of
 * those calls EnsureVariableRegistered, which registers with whatever the fields hold at that
 * moment. ResetVariables releases the held variable, and construction and Reset both clear all
 * three fields through __init.
 */
using System;

namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase
{
	#pragma warning disable 642 // possible mistaken empty statement warning suppression

	public class OnlineVariableBinding2 : ValueHolder, PELTELOR.ElreVia.ConvertedIECCode.IVariableResetter, PELTELOR.ElreVia.ConvertedIECCode.IGenericSetterProvider
	{
		/// <summary>
		/// The registered variable, created on first access by EnsureVariableRegistered. It counts
		/// as absent when it equals the context's Visuelembase.Elements.Null.
		/// </summary>
		public PELTELOR.ElreVia.VisuGenerated.IVisuOnlineVariable OnlineVariable;
		public System.String PvarName;
		public PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC OwningElement;

		public OnlineVariableBinding2(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		:base(GlobalContext)
		{
			__GlobalContext __globalcontext_local = (__GlobalContext)GlobalContext;
			// Reset runs __init, so a new instance starts with no variable, an empty name and no
			// owning element. Both flags are ignored.
			Reset(false, false, GlobalContext);
		}

		public override void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			base.__init(GlobalContext);
			__GlobalContext __globalcontext_local = (__GlobalContext)GlobalContext;
			OnlineVariable = null;
			PvarName = "";
			OwningElement = null;
		}

		public override System.Object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__GlobalContext __globalcontext_local = (__GlobalContext)GlobalContext;
			OnlineVariableBinding2 copyReturnVar = new OnlineVariableBinding2(GlobalContext);
			copyReturnVar.__MOVE(this, GlobalContext);
			return copyReturnVar;
		}

		public override void __MOVE(System.Object obj, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			// Copies references only, so the copy and the source share the same OnlineVariable and
			// OwningElement objects. VarType and Cookie come from the ValueHolder base.
			OnlineVariableBinding2 fb_ = (OnlineVariableBinding2)obj;
			VarType = fb_.VarType;
			Cookie = fb_.Cookie;
			OnlineVariable = fb_.OnlineVariable;
			PvarName = fb_.PvarName;
			OwningElement = fb_.OwningElement;
		}

		public void SetValueGeneric(System.String key, System.Object value)
		{
		    try
		    {
				// Keys match without regard to case, so "PVAR" sets PvarName, and unknown keys are
				// ignored. A null key, a value of the wrong type or a number that cannot be
				// converted throws here. The catch only prints to the console and leaves the field
				// unchanged.
				switch (key.ToLowerInvariant())
				{
				  case "pvar":
				    PvarName = (System.String) value;
				    break;
				  case "_owningelement":
				    OwningElement = (PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC) value;
				    break;
				  case "dwvartype":
				    // Convert.ToInt64 accepts strings and other numeric types, so "5" becomes 5.
				    VarType = System.Convert.ToInt64(value);
				    break;
				  case "dwvarsize":
				    Cookie = System.Convert.ToInt64(value);
				    break;
				}
		    }
		    catch(System.Exception e)
		    {
		        Console.WriteLine("Invalid assignment: key = " + key + ", value = " + value);
		        Console.WriteLine(e.StackTrace);
		    }
		}

		public override System.Boolean Reset(System.Boolean initRetains, System.Boolean inCopyCode, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__init(GlobalContext);
			System.Boolean __result_value = false;
			return __result_value;
		}

		//' METHOD ResetVariables: VOID
		public virtual void ResetVariables(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__GlobalContext __globalcontext_local = (__GlobalContext)GlobalContext;
			// Releases the held variable, if there is one, and drops this binding's reference to
			// it.
			if( !(this.OnlineVariable == __globalcontext_local.Visuelembase.Elements.Null) )
			{
				this.OnlineVariable.Release(GlobalContext);
				this.OnlineVariable = null;
			}
		}
		//' END_METHOD

		public override void SetValue(System.Object value, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__GlobalContext __globalcontext_local = (__GlobalContext)GlobalContext;
			EnsureVariableRegistered(GlobalContext);
			// A write goes through only when a variable is held and it reports IsGood. Otherwise
			// the value is dropped without notice.
			if( !(this.OnlineVariable == __globalcontext_local.Visuelembase.Elements.Null) )
			{
				//' IF IsGood()
				if((this.OnlineVariable.IsGood(GlobalContext)) == true)
				{
					this.OnlineVariable.WriteValue(value, GlobalContext);
				}
				//' END_IF
			}
		}

		public override void Refresh(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
		}

		public virtual PELTELOR.ElreVia.VisuGenerated.IVisuOnlineVariable GetOnlineVariable(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__GlobalContext __globalcontext_local = (__GlobalContext)GlobalContext;
			PELTELOR.ElreVia.VisuGenerated.IVisuOnlineVariable __result_value = null;
			EnsureVariableRegistered(GlobalContext);
			if((!(this.OnlineVariable == __globalcontext_local.Visuelembase.Elements.Null)) == true)
			{
				__result_value = this.OnlineVariable;
				return __result_value;
			}
			else
			{
				__result_value = null;
				return __result_value;
			}
		}

		public override System.Int64 Checksum(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			System.Int64 __result_value = 0;
			EnsureVariableRegistered(GlobalContext);
			// The mask keeps the low 32 bits, so the result always lies between 0 and 4294967295.
			// For example, a checksum of -1 becomes 4294967295.
			__result_value = (this.OnlineVariable.GetChecksum(GlobalContext)) & 4294967295;
			return __result_value;
		}

		public override System.Object GetValue(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__GlobalContext __globalcontext_local = (__GlobalContext)GlobalContext;
			System.Object __result_value = null;
			EnsureVariableRegistered(GlobalContext);
			// Stays null when no variable is held or when the variable does not report IsGood.
			__result_value = (System.Object) (null);
			if( !(this.OnlineVariable == __globalcontext_local.Visuelembase.Elements.Null) )
			{
				//' IF IsGood()
				if((this.OnlineVariable.IsGood(GlobalContext)) == true)
				{
					__result_value = this.OnlineVariable.GetValue(GlobalContext);
					return __result_value;
				}
				//' END_IF
			}
			return __result_value;
		}

		public override System.Boolean BindElement(PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC element, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			System.Boolean __result_value = false;
			// Only stores the element, which is used at the next registration. The result is false
			// in every case.
			this.OwningElement = element;
			return __result_value;
		}

		public virtual void EnsureVariableRegistered(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__GlobalContext __globalcontext_local = (__GlobalContext)GlobalContext;
			//' IF pvar = NULL THEN
			if((this.OnlineVariable == __globalcontext_local.Visuelembase.Elements.Null) == true)
			{
				//' pvar := itypeveid.RegisterVariable(_OwningElement, dpVar);
				this.OnlineVariable = __globalcontext_local.Visuelembase.Runtime.OnlineManager.RegisterVariable(this.OwningElement, this.PvarName, GlobalContext);

				//' pvar.Resume();
				this.OnlineVariable.Resume(GlobalContext);
			}
			//' END_IF
		}
	}
}
