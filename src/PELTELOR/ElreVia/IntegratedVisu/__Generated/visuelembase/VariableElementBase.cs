using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler;
using PELTELOR.ElreVia.VisuGenerated;
using System;
using PELTELOR.ElreVia.ConvertedIECCode;

namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase
{
	/// <summary>
	/// Base for text elements. It holds the displayed text and a character copy of the bound name.
	/// Binding does nothing at this level.
	/// </summary>
	public class VariableElementBase
	{
		/// <summary> Displayed text </summary>
		public __IecString TextValue;
		/// <summary> Variable of type CHAR[..] </summary>
		public char[] Chars;
		
		public VariableElementBase(IGlobalContext GlobalContext)
		{
			__GlobalContext __GC = (__GlobalContext)GlobalContext;
			Arm(false, false, GlobalContext);
		}
		
		public virtual object __getDeepCopy(IGlobalContext GlobalContext)
		{
			__GlobalContext __GC = (__GlobalContext)GlobalContext;
			VariableElementBase __COPY = new VariableElementBase(GlobalContext);
			__COPY.__MOVE( this, GlobalContext);
			return __COPY;
		}
		
		public virtual void __MOVE(object obj, IGlobalContext GlobalContext)
		{
			VariableElementBase __ARG__ = (VariableElementBase) obj;
			TextValue.__MOVE(__ARG__.TextValue);
			// The character array is shared, not copied.
			Chars = __ARG__.Chars;
		}
		
		/// <summary>
		/// Initializes the fields of the class.
		/// </summary>
		/// <param name="GlobalContext">Global context of the ANYPLC runtime</param>
		/// <returns>VOID</returns>
		public virtual void __init(IGlobalContext GlobalContext)
		{
			__GlobalContext __GC = (__GlobalContext)GlobalContext;
			TextValue = new __IecString();
		}
		
		/// <summary>
		/// Action: Execute all initializations of the class.<br/>
		/// No user initialization allowed
		/// </summary>
		/// <param name="GlobalContext">Global context of the ANYPLC runtime</param>
		public virtual bool Arm(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext)
		{
			__init(GlobalContext);
			bool Arm = false;
			return Arm;
		}
		
		/// <summary>
		/// Action: Reset<br/>
		///  Clears the text. <br/>
		/// </summary>
		/// <param name="GlobalContext">Global context of the ANYPLC runtime</param>
		/// <returns>VOID</returns>
		public virtual void Reset(IGlobalContext GlobalContext)
		{
			// Clears only the text. Chars is left as it is.
			TextValue.__MOVE(__GlobalContext.EmptyString);
		}
		
		/// <summary>
		/// Action: InitEditableText
		/// </summary>
		/// <param name="GlobalContext">Global context of the ANYPLC runtime</param>
		/// <returns>VOID</returns>
		public virtual void BindVariable(IVisualElementIEC element, string variableName, IGlobalContext GlobalContext)
		{
			#line 68
		}
		
		/// <summary>
		/// Action: Cycle actions, optional
		/// </summary>
		/// <param name="GlobalContext">Global context of the ANYPLC runtime</param>
		/// <returns>VOID</returns>
		public virtual void OnUpdate(IGlobalContext GlobalContext) {
			#line 78
		}
	}
}
