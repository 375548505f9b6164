using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;
using PELTELOR.ElreVia.VisuGenerated;
using PELTELOR.ElreVia.ConvertedIECCode;

namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase
{
	/// <summary>
	/// Fixed status values. Capacity is a size, 200, while the others are result codes.
	/// </summary>
	public class StatusCodes
	{
		/// <summary> Variable of type INT </summary>
		public short Capacity;
		/// <summary> Variable of type INT </summary>
		public short NotFound;
		/// <summary> Variable of type INT </summary>
		public short Invalid;
		/// <summary> Variable of type INT </summary>
		public short Success;
		/// <summary> Variable of type INT </summary>
		public short Unknown;
		/// <summary> Variable of type INT </summary>
		public short Busy;
		/// <summary> Variable of type INT </summary>
		public short Fatal;
		
		public StatusCodes(IGlobalContext GlobalContext)
		{
			Capacity = 200;
			// Several codes share a value: NotFound and Unknown are both -1, and Invalid and Busy
			// are both -2. Checking a value alone cannot tell these pairs apart.
			NotFound = -1;
			Invalid = -2;
			Success = 0;
			Unknown = -1;
			Busy = -2;
			Fatal = -3;
		}
		
		public void __Init(IGlobalContext GlobalContext)
		{
			__GlobalContext __GC = (__GlobalContext)GlobalContext;
		}
	}
}
