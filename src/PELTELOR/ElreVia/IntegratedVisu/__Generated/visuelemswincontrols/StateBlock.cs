/*
 * Holds a character buffer and an IEC string; construction runs Activate, which calls __init to
 * give Text a new __IecString. Deep copy builds a fresh instance this way and then moves the
 * source's state into it.
 */
using System;
using PELTELOR.ElreVia.ConvertedIECCode;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelems;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols;

namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols
{
	public class StateBlock
	{
		//FB-Local-Variable:
		public char[] Buffer;
		public __IecString Text;

		public StateBlock(IGlobalContext GlobalContext)
		{
			// Activate runs __init, so Text is already allocated when __MOVE later writes into it.
			Activate(false, false, GlobalContext);
		}

		public virtual void __init(IGlobalContext GlobalContext)
		{
			Text = new __IecString();
		}

		public virtual object __getDeepCopy(IGlobalContext GlobalContext)
		{
			StateBlock copy = new StateBlock(GlobalContext);
			copy.__MOVE(this, GlobalContext);
			return copy;
		}

		public virtual void __MOVE(object obj, IGlobalContext GlobalContext)
		{
			StateBlock source = (StateBlock)obj;
			// Only the array reference is assigned, so the copy and the source share one Buffer
			// array.
			Buffer = source.Buffer;
			Text.__MOVE(source.Text);
		}

		public virtual bool Activate(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext)
		{
			__init(GlobalContext);
			return false;
		}
	};
}//end namespace visuelemswincontrols
