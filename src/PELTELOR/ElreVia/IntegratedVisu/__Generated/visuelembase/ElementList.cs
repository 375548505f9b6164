/*
 * Keeps a fixed array of field-value readers exposed through the selectable-item and
 * object-accessor interfaces. Construction runs Arm, which calls __init to allocate a fresh
 * 20-slot array and set ItemIndex to zero, then installs the list as PcAccess.Source in the shared
 * context. Register does that installation on its own. Remove stores an item in the first empty
 * slot, Contains deletes an item by shifting the later slots down, and GetCount and GetItem read
 * the slots. Every loop runs over slots 0 to Constants2.DefaultTimeout - 1, and a slot equal to
 * Elements.Null counts as empty.
 */
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase
{
	public class ElementList : PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinterfaces.ISelectableItemSource, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinterfaces.IObjectAccessor
	{
	
		public ElementList(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			Arm(false, false, GlobalContext);
		}
	
		public virtual void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__GlobalContext __Context = (__GlobalContext)GlobalContext;
			
			
			
			Items = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ArrayCopy.__CREATE_9(new int[]{20}, GlobalContext);
	
			ItemIndex = 0;
		}
	
		/// <summary>
		/// Building the copy runs Arm, so the copy becomes PcAccess.Source before __MOVE fills it.
		/// </summary>
		public virtual object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			ElementList copy = new ElementList(GlobalContext);
			copy.__MOVE(this, GlobalContext);
			return copy;
		}
	
		public virtual void __MOVE(object obj, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			ElementList source = (ElementList)obj;
			PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ArrayCopy.__MOVE(source.Items, Items, GlobalContext);
			ItemIndex = source.ItemIndex;
		}
	
		public virtual bool Arm(bool retain, bool inCopyCode, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__GlobalContext __Context = (__GlobalContext)GlobalContext;
			__init(GlobalContext);
			bool result = false;
	
	
			__Context.Visuinterfaces.PcAccess.Source = this;
			return result;
		}
	
		/// <summary>
		/// Compares every slot by reference. If the item occurs more than once, foundIndex ends at
		/// the last match, so only that occurrence is removed. Example: [A, B, A, empty] with item
		/// A gives foundIndex 2; the later slots shift down one and the final slot is set to null,
		/// leaving [A, B, empty, empty]. When no slot matches, it returns false and changes
		/// nothing.
		/// </summary>
		public virtual bool Contains(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinterfaces.IFieldValueReader item, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__GlobalContext __Context = (__GlobalContext)GlobalContext;
			bool result = false;
			short foundIndex = 0;
			short index = 0;
			
			for(index = 0; index <= __Context.Visuelembase.Constants2.DefaultTimeout - 1; index++)
			{
				if ((Items[index] == item))
				{
					foundIndex = index;
					result = true;
				}
			}
			if (result)
			{
				for(index = foundIndex; index <= __Context.Visuelembase.Constants2.DefaultTimeout - 2; index++)
				{
					Items[index] = Items[index + 1];
				}
				Items[__Context.Visuelembase.Constants2.DefaultTimeout - 1] = null;
			}
			return result;
	
		}
	
		public virtual short GetCount(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__GlobalContext __Context = (__GlobalContext)GlobalContext;
			short result = 0;
			short count = 0;
			// ItemIndex serves as the loop counter, so after the call it holds DefaultTimeout and
			// not an item position. Non-empty slots are counted wherever they lie, so a gap does
			// not end the count.
			ItemIndex = 0;
			
			for(ItemIndex = 0; ItemIndex <= __Context.Visuelembase.Constants2.DefaultTimeout - 1; ItemIndex++)
			{
				if (!(Items[ItemIndex] == __Context.Visuelembase.Elements.Null))
				{
					count = (short)(count + 1);
				}
			}
			
			result = count;
	
			return result;
		}
	
		public virtual PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinterfaces.IFieldValueReader GetItem(short index, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__GlobalContext __Context = (__GlobalContext)GlobalContext;
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinterfaces.IFieldValueReader result = null;
			
			// An index below zero, or at or past DefaultTimeout, gives null. An empty slot inside
			// the range is returned as stored.
			if ((index < 0) || (index >= __Context.Visuelembase.Constants2.DefaultTimeout))
			{
				result = null;
				return result;
			}
			else
			{
				result = Items[index];
				return result;
			}
	
		}
	
		/// <summary>
		/// Returns null for every id.
		/// </summary>
		public virtual object GetObject(long id, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			object result = null;
	
			return result;
	
		}
	
		/// <summary>
		/// Writes item into the first empty slot and returns true. It does not check whether the
		/// item is already present, so the same reader can occupy several slots. Returns false when
		/// no slot is empty.
		/// </summary>
		public virtual bool Remove(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinterfaces.IFieldValueReader item, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__GlobalContext __Context = (__GlobalContext)GlobalContext;
			bool result = false;
			short index = 0;
			
			for(index = 0; index <= __Context.Visuelembase.Constants2.DefaultTimeout - 1; index++)
			{
				if ((Items[index] == __Context.Visuelembase.Elements.Null))
				{
					Items[index] = item;
					result = true;
					return result;
				}
			}
	
			return result;
		}
	
		/// <summary>
		/// Always returns false; its only effect is replacing PcAccess.Source with this list.
		/// </summary>
		public virtual bool Register(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__GlobalContext __Context = (__GlobalContext)GlobalContext;
			bool result = false;
			__Context.Visuinterfaces.PcAccess.Source = this;
			return result;
		}
	
	
	
		public virtual void OnUpdate(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
		}
	
	
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinterfaces.IFieldValueReader[] Items;
		public short ItemIndex;
	}
}
