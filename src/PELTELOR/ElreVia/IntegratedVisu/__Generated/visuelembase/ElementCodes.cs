using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;
using PELTELOR.ElreVia.VisuGenerated;
using PELTELOR.ElreVia.ConvertedIECCode;

namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase
{
	/// <summary>
	/// Fixed numeric codes. They are assigned in the constructor and never changed by the shown
	/// code.
	/// </summary>
	public class ElementCodes
	{
		/// <summary> Variable of type INT </summary>
		public short Slot0;
		/// <summary> Variable of type INT </summary>
		public short Slot1;
		/// <summary> Variable of type INT </summary>
		public short Slot2;
		/// <summary> Variable of type INT </summary>
		public short Slot3;
		/// <summary> Variable of type INT </summary>
		public short Slot4;
		/// <summary> Variable of type INT </summary>
		public short Slot5;
		/// <summary> Variable of type INT </summary>
		public short Slot6;
		/// <summary> Variable of type INT </summary>
		public short Slot7;
		/// <summary> Variable of type INT </summary>
		public short Slot8;
		/// <summary> Variable of type INT </summary>
		public short Slot9;
		/// <summary> Variable of type INT </summary>
		public short Slot10;
		/// <summary> Variable of type INT </summary>
		public short Slot11;
		/// <summary> Variable of type INT </summary>
		public short Slot12;
		/// <summary> Variable of type INT </summary>
		public short Slot13;
		/// <summary> Variable of type INT </summary>
		public short Slot14;
		/// <summary> Variable of type INT </summary>
		public short Slot15;
		/// <summary> Variable of type INT </summary>
		public short Slot16;
		/// <summary> Variable of type INT </summary>
		public short Slot17;
		/// <summary> Variable of type INT </summary>
		public short Slot18;
		/// <summary> Variable of type INT </summary>
		public short Slot19;
		/// <summary> Variable of type INT </summary>
		public short Level0;
		/// <summary> Variable of type INT </summary>
		public short Level1;
		/// <summary> Variable of type INT </summary>
		public short Level2;
		/// <summary> Variable of type INT </summary>
		public short Level3;
		/// <summary> Variable of type INT </summary>
		public short Level10;
		
		public ElementCodes(IGlobalContext GlobalContext)
		{
			// Slot codes are consecutive, from 0 to 19, so each SlotN field holds the value N.
			Slot0 = 0;
			Slot1 = 1;
			Slot2 = 2;
			Slot3 = 3;
			Slot4 = 4;
			Slot5 = 5;
			Slot6 = 6;
			Slot7 = 7;
			Slot8 = 8;
			Slot9 = 9;
			Slot10 = 10;
			Slot11 = 11;
			Slot12 = 12;
			Slot13 = 13;
			Slot14 = 14;
			Slot15 = 15;
			Slot16 = 16;
			Slot17 = 17;
			Slot18 = 18;
			Slot19 = 19;
			// Level codes are 0 to 3 and 10. Level0 to Level3 share their values with Slot0 to
			// Slot3.
			Level0 = 0;
			Level1 = 1;
			Level2 = 2;
			Level3 = 3;
			Level10 = 10;
		}
		
		public void __Init(IGlobalContext GlobalContext)
		{
			__GlobalContext __GC = (__GlobalContext)GlobalContext;
		}
	}
}
