using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler;
using PELTELOR.ElreVia.VisuGenerated;
using System;
using PELTELOR.ElreVia.ConvertedIECCode;

namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase
{
	/// <summary>
	/// Text element bound to a live controller variable. It registers the variable by name and
	/// shows that variable's value as text.
	/// </summary>
	public class OnlineVariableElement : VariableElementBase
	{
		/// <summary> Bound online variable </summary>
		public IVisuOnlineVariable Variable;
		
		public OnlineVariableElement(IGlobalContext GlobalContext) : base(GlobalContext)
		{
			__GlobalContext __GC = (__GlobalContext)GlobalContext;
			Arm(false, false, GlobalContext);
		}
		
		/// <summary>
		/// Initializes the fields of the class.
		/// </summary>
		/// <param name="GlobalContext">Global context of the ANYPLC runtime</param>
		/// <returns>VOID</returns>
		public override void __init(IGlobalContext GlobalContext)
		{
			base.__init(GlobalContext);
			__GlobalContext __GC = (__GlobalContext)GlobalContext;
			Variable = null;
		}
		
		public override object __getDeepCopy(IGlobalContext GlobalContext)
		{
			__GlobalContext __GC = (__GlobalContext)GlobalContext;
			OnlineVariableElement __COPY = new OnlineVariableElement(GlobalContext);
			__COPY.__MOVE( this, GlobalContext);
			return __COPY;
		}
		
		public override void __MOVE(object obj, IGlobalContext GlobalContext)
		{
			OnlineVariableElement __ARG__ = (OnlineVariableElement) obj;
			TextValue.__MOVE(__ARG__.TextValue);
			Chars = __ARG__.Chars;
			// The variable handle is shared, so both the copy and the source refer to one
			// registration.
			Variable = __ARG__.Variable;
		}
		
		/// <summary>
		/// Action: Execute all initializations of the class.<br/>
		/// No user initialization allowed
		/// </summary>
		/// <param name="GlobalContext">Global context of the ANYPLC runtime</param>
		public override bool Arm(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext)
		{
			__init(GlobalContext);
			bool Arm = false;
			return Arm;
		}
		
		/// <summary>
		/// Action: Cycle actions, optional
		/// </summary>
		/// <param name="GlobalContext">Global context of the ANYPLC runtime</param>
		/// <returns>VOID</returns>
		public override void OnUpdate(IGlobalContext GlobalContext) {
			#line 102
		}
		
		/// <summary>
		/// Action: Reset<br/>
		///  Releases the bound variable and clears the text. <br/>
		/// </summary>
		/// <param name="GlobalContext">Global context of the ANYPLC runtime</param>
		/// <returns>VOID</returns>
		public override void Reset(IGlobalContext GlobalContext)
		{
			__GlobalContext __GC = (__GlobalContext)GlobalContext;
			// Release is only called when the handle differs from the Elements.Null value. The handle is
			// then dropped, so a second Reset does not release it again.
			if (Variable != __GC.Visuelembase.Elements.Null)
			{
				Variable.Release(GlobalContext);
			}
			Variable = null;
			Chars = null;
			TextValue.__MOVE(__GlobalContext.EmptyString);
		}
		
		/// <summary>
		/// Action: InitGlobalText
		/// </summary>
		/// <param name="GlobalContext">Global context of the ANYPLC runtime</param>
		/// <returns>VOID</returns>
		public override void BindVariable(IVisualElementIEC element, string variableName, IGlobalContext GlobalContext)
		{
			__GlobalContext __GC = (__GlobalContext)GlobalContext;
			// The handle returned by RegisterVariable is used without a check. It is resumed
			// straight away, and its value is converted to the displayed text.
			Variable = __GC.Visuelembase.Runtime.OnlineManager.RegisterVariable(element, variableName, GlobalContext);
			Variable.Resume(GlobalContext);
			Chars = __IecString.__toCharArray(variableName);
			TextValue.__MOVE(__GC.Visuelembase.Visu_FctAnyToStringConverted(Variable, GlobalContext));
		}
	}
}
