/*
 * Holds two generated record types and a small fixed-capacity key-value table. SliderState is a
 * plain set of pointer and drag fields: __init sets them to defaults and __MOVE copies them field
 * by field. StringValueMap keeps text keys and 32-bit values in an array that the caller passes to
 * Initialize, and count marks how many leading slots are in use. Add, GetValue, Contains and
 * Remove each return early when no buffer is set, and otherwise locate a key through Find, which
 * picks FindSorted or FindLinear by useSortedSearch. StringValueEntry is one slot of that array
 * and owns its key string from __init onward.
 */
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase
{
	using PELTELOR.ElreVia.ConvertedIECCode;
	
	
	using PELTELOR.ElreVia.VisuGenerated;
	using PELTELOR.ElreVia.IntegratedVisu;
	
	using __GlobalContext = PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext;
	using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;
	

	
	
	
	/// <summary>
	/// Pointer and drag state for one SliderHandler. The constructor gives it a fresh position and
	/// snapshot, so both are never null after construction.
	/// </summary>
	public class SliderState
	{
		/// <summary>
		/// position and snapshot are the only reference members; every flag starts false and every
		/// coordinate, offset and lastInput starts at 0. The constructor reaches these defaults
		/// through Reset, which calls the virtual __init, so an override of __init in a subclass
		/// runs during construction.
		/// </summary>
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint position; 		public System.Boolean hitFirst; 		public System.Boolean hitSecond; 		public System.Boolean hitPrimary; 		public System.Boolean hitSecondary; 		public System.Boolean wasDragged; 		public ElementStateArrayStruct snapshot; 		public System.Boolean movedForward; 		public System.Boolean movedBackward; 		public System.Boolean pendingDrop; 		public System.Boolean dropped; 		public System.Boolean dropCompleted; 		public System.Boolean dragging; 		public System.Boolean active; 		public System.Int16 startX; 		public System.Int16 startY; 		public System.Boolean pressed; 		public System.Int16 offset; 		public System.Int64 lastInput; 		public System.Int16 previousX; 		public System.Int16 previousY; 		public SliderState(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
 		{
			// The cast throws InvalidCastException when the context is not a __GlobalContext, so
			// construction fails before any field is set for any other IGlobalContext.
			__GlobalContext GlobalConfiguration = (__GlobalContext)GlobalContext;
			Reset( false, false, GlobalContext);
		}
		public virtual void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__GlobalContext GlobalConfiguration = (__GlobalContext)GlobalContext;
			// position and snapshot are replaced with new instances rather than cleared, so code
			// still holding the old objects no longer sees this state's values after a reset.
			this.position = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
			this.hitFirst = ((System.Boolean)(false));
			this.hitSecond = ((System.Boolean)(false));
			this.hitPrimary = ((System.Boolean)(false));
			this.hitSecondary = ((System.Boolean)(false));
			this.wasDragged = ((System.Boolean)(false));
			this.snapshot = new ElementStateArrayStruct(GlobalContext);
			this.movedForward = ((System.Boolean)(false));
			this.movedBackward = ((System.Boolean)(false));
			this.pendingDrop = ((System.Boolean)(false));
			this.dropped = ((System.Boolean)(false));
			this.dropCompleted = ((System.Boolean)(false));
			this.dragging = ((System.Boolean)(false));
			this.active = ((System.Boolean)(false));
			this.startX = ((System.Int16)(0));
			this.startY = ((System.Int16)(0));
			this.pressed = ((System.Boolean)(false));
			this.offset = ((System.Int16)(0));
			this.lastInput = ((System.Int64)(0L));
			this.previousX = ((System.Int16)(0));
			this.previousY = ((System.Int16)(0));
			
		}
		public virtual object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__GlobalContext GlobalConfiguration = (__GlobalContext)GlobalContext;
			// The new instance is first fully built with its own position and snapshot; __MOVE
			// then replaces both with copies taken from this object, so nothing is shared between
			// source and result.
			SliderState result = new SliderState(GlobalContext);
			result.__MOVE(this, GlobalContext);
			return result;
		}
		
		/// <summary>
		/// Unlike SliderHandler, position and snapshot are deep copied here, so a copied state does
		/// not share them with the source.
		/// </summary>
		public virtual void __MOVE(object obj, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			// The cast throws unless obj is a SliderState, and the source's position and snapshot
			// must be non-null because __getDeepCopy is called on both.
			SliderState __targetStruct = (SliderState)obj;
			this.position = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint)(__targetStruct.position.__getDeepCopy(GlobalContext));
			this.hitFirst = (__targetStruct.hitFirst);
			this.hitSecond = (__targetStruct.hitSecond);
			this.hitPrimary = (__targetStruct.hitPrimary);
			this.hitSecondary = (__targetStruct.hitSecondary);
			this.wasDragged = (__targetStruct.wasDragged);
			this.snapshot = (ElementStateArrayStruct)(__targetStruct.snapshot.__getDeepCopy(GlobalContext));
			this.movedForward = (__targetStruct.movedForward);
			this.movedBackward = (__targetStruct.movedBackward);
			this.pendingDrop = (__targetStruct.pendingDrop);
			this.dropped = (__targetStruct.dropped);
			this.dropCompleted = (__targetStruct.dropCompleted);
			this.dragging = (__targetStruct.dragging);
			this.active = (__targetStruct.active);
			this.startX = (__targetStruct.startX);
			this.startY = (__targetStruct.startY);
			this.pressed = (__targetStruct.pressed);
			this.offset = (__targetStruct.offset);
			this.lastInput = (__targetStruct.lastInput);
			this.previousX = (__targetStruct.previousX);
			this.previousY = (__targetStruct.previousY);
		}
		
		/// <summary>
		/// retain and copy are ignored; every call re-runs __init and returns false, the default
		/// bool.
		/// </summary>
		public virtual System.Boolean Reset( System.Boolean retain, System.Boolean copy, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			this.__init(GlobalContext);
			System.Boolean __function_result = default(System.Boolean);
			
			return __function_result;
		}
	}
	
	/// <summary>
	/// Fixed-capacity map from text keys to 32-bit values, kept in a caller-supplied array. Entries
	/// 0 to count-1 hold keys in insertion order.
	/// </summary>
	public class StringValueMap
	{
		/// <summary>
		/// entries starts null and capacity 0 until Initialize supplies a buffer, so count can
		/// never grow before that. count is raised only by Add, which checks it against capacity,
		/// and lowered by Remove and Clear, so it stays between 0 and capacity; both are Int16,
		/// giving at most 32767 slots.
		/// </summary>
		public StringValueEntry[] entries; 		public System.Int16 capacity; 		public System.Boolean caseSensitive; 		public System.Boolean sortOnChange; 		public System.Boolean useSortedSearch; 		public System.Int16 count; 		public StringValueMap(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
 		{
			__GlobalContext GlobalConfiguration = (__GlobalContext)GlobalContext;
			Reset( false, false, GlobalContext);
		}
		public virtual void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__GlobalContext GlobalConfiguration = (__GlobalContext)GlobalContext;
			this.entries = null;
			this.capacity = ((System.Int16)(0));
			// Keys start case-sensitive, so "Abc" and "abc" occupy separate slots until
			// SetCaseSensitive(false) is called.
			this.caseSensitive = ((System.Boolean)(true));
			this.sortOnChange = ((System.Boolean)(false));
			this.useSortedSearch = ((System.Boolean)(false));
			this.count = ((System.Int16)(0));
			
		}
		public virtual object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__GlobalContext GlobalConfiguration = (__GlobalContext)GlobalContext;
			StringValueMap result = new StringValueMap(GlobalContext);
			result.__MOVE(this, GlobalContext);
			return result;
		}
		
		public virtual void __MOVE(object obj, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			StringValueMap __targetStruct = (StringValueMap)obj;
			// entries is copied by reference, so a copy made by __getDeepCopy writes into the same
			// slot array as its source. Each object keeps its own count, so an Add on one is not
			// reflected in the other's count.
			this.entries = (__targetStruct.entries);
			this.capacity = (__targetStruct.capacity);
			this.caseSensitive = (__targetStruct.caseSensitive);
			this.sortOnChange = (__targetStruct.sortOnChange);
			this.useSortedSearch = (__targetStruct.useSortedSearch);
			this.count = (__targetStruct.count);
		}
		
		public virtual System.Boolean Reset( System.Boolean retain, System.Boolean copy, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			// Reset also drops the buffer reference and sets capacity to 0, so after it Add
			// returns false until Initialize is called again.
			this.__init(GlobalContext);
			System.Boolean __function_result = default(System.Boolean);
			
			return __function_result;
		}
		
		/// <summary>
		/// Updates the value when the key exists, else appends it while count is below capacity. It
		/// returns false when the table is full or when no buffer was set.
		/// </summary>
		public virtual System.Boolean Add( PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString key, System.Int64 value, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__GlobalContext GlobalConfiguration = (__GlobalContext)GlobalContext;
			// The key is copied first, so the caller's string is never changed through the stored
			// entry.
			key = key.__getDeepCopy();
			System.Boolean __function_result = default(System.Boolean);
			
			System.Int32 index = default(System.Int32);
			__function_result = ((System.Boolean)(false));
			index = ((System.Int32)(0));
			// Returns false without touching count when entries equals Elements.Null, which covers
			// a map whose buffer was never set by Initialize.
			if ((this.entries == GlobalConfiguration.Visuelembase.Elements.Null))
			{
				return __function_result;
			}
			else
			{
				// An index of 0 or more means the key is already stored. The value is then
				// overwritten in place, count is unchanged, and the method returns at once, so an
				// update never reaches the Rebuild step below.
				index = ((System.Int32)(this.Find( key, GlobalContext)));
				if ((index >= 0))
				{
					{
						// Values are kept to their low 32 bits; for example 0x1_0000_0005 is
						// stored as 5.
						this.entries[((System.Int32)index)].value = ((System.Int64)(value & 0xffffffff));
						__function_result = ((System.Boolean)(true));
						return __function_result;
					}
					
				}
				
				// For a new key, nothing is written when the table is full, and the result stays
				// false. For example, with capacity 2 and count 2, adding a third key returns
				// false and leaves both slots as they were.
				if ((this.count < this.capacity))
				{
					{
						// Slots 0 to count-1 are occupied, so slot count is the first free one;
						// the key is moved into the string that slot already holds rather than
						// storing the copied key object.
						this.entries[((System.Int32)this.count)].key.__MOVE(key);
						this.entries[((System.Int32)this.count)].value = ((System.Int64)(value & 0xffffffff));
						this.count++;
						// An append clears useSortedSearch, so Find falls back to the linear scan
						// after the table changes.
						this.useSortedSearch = ((System.Boolean)(false));
						__function_result = ((System.Boolean)(true));
					}
					
				}
				
				// Since the update branch has already returned, only a successful append reaches
				// this point with a true result and triggers Rebuild.
				if (((this.sortOnChange == true) &&
					 (__function_result == true)))
				{
					this.Rebuild( GlobalContext);
				}
				
				return __function_result;
			}
			
		}

		public virtual System.Boolean IsCaseSensitive( PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			System.Boolean __function_result = default(System.Boolean);
			System.Boolean sensitive = default(System.Boolean);
			sensitive = ((System.Boolean)(false));
			{
				sensitive = ((System.Boolean)(this.caseSensitive));
			}
			__function_result = (System.Boolean)(sensitive);
			return __function_result;
		}

		/// <summary>
		/// Returns 0 whether or not a buffer is set, and leaves the entries as they are.
		/// </summary>
		public virtual System.Int64 Rebuild( PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__GlobalContext GlobalConfiguration = (__GlobalContext)GlobalContext;
			System.Int64 __function_result = default(System.Int64);
			
			__function_result = ((System.Int64)(0L));
			if ((this.entries == GlobalConfiguration.Visuelembase.Elements.Null))
			{
				return __function_result;
			}
			else
			{
				return __function_result;
			}
			
		}
		
		public virtual System.Int16 GetCapacity( PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			System.Int16 __function_result = default(System.Int16);
			System.Int16 size = default(System.Int16);
			size = ((System.Int16)(0));
			{
				size = ((System.Int16)(this.capacity));
			}
			__function_result = (System.Int16)(size);
			return __function_result;
		}
		
		/// <summary>
		/// Blanks one slot's key and value. The return is false in both branches.
		/// </summary>
		public virtual System.Boolean ClearEntry( StringValueEntry entry, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			// ClearEntry works on the object it is given, so passing entries[i] blanks that slot
			// in the caller's array. It never changes count, so Clear and Remove adjust count
			// themselves.
			__GlobalContext GlobalConfiguration = (__GlobalContext)GlobalContext;
			System.Boolean __function_result = default(System.Boolean);
			
			__function_result = ((System.Boolean)(false));
			if ((entry == GlobalConfiguration.Visuelembase.Elements.Null))
			{
				return __function_result;
			}
			else
			{
				entry.value = ((System.Int64)(0L));
				entry.key.__MOVE(__GlobalContext.EmptyString);
				
			}
			
			return __function_result;
		}
		
		public virtual void OnRelease(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			// Nothing is released; the entries array stays referenced by the map and owned by the
			// caller who passed it to Initialize.
			return;
		}
		
		/// <summary>
		/// Blanks every slot up to capacity, not just up to count, and sets count back to
		/// 0.
		/// </summary>
		public virtual System.Boolean Clear( PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__GlobalContext GlobalConfiguration = (__GlobalContext)GlobalContext;
			System.Boolean __function_result = default(System.Boolean);
			
			System.Int16 i = default(System.Int16);
			__function_result = ((System.Boolean)(false));
			i = ((System.Int16)(0));
			if ((this.entries == GlobalConfiguration.Visuelembase.Elements.Null))
			{
				return __function_result;
			}
			else
			{
				{
					i = ((System.Int16)(0));
					// The loop stops once i passes capacity - 1; with capacity 0 it runs no times.
					while (!((i > this.capacity - 1)))
					{
						// entries[i] is read for every i below capacity, so the array must be at
						// least capacity long or this throws IndexOutOfRangeException partway,
						// leaving earlier slots blanked and count unchanged.
						this.ClearEntry( this.entries[((System.Int32)i)], GlobalContext);
						i++;
					}
					// count is zeroed only after every slot is blank; caseSensitive, sortOnChange
					// and useSortedSearch keep their values.
					this.count = ((System.Int16)(0));
					
				}
			}
			
			return __function_result;
		}
		
		public virtual System.Int64 GetValue( PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString key, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__GlobalContext GlobalConfiguration = (__GlobalContext)GlobalContext;
			key = key.__getDeepCopy();
			System.Int64 __function_result = default(System.Int64);
			
			System.Int32 index = default(System.Int32);
			__function_result = ((System.Int64)(0L));
			index = ((System.Int32)(0));
			if ((this.entries == GlobalConfiguration.Visuelembase.Elements.Null))
			{
				return __function_result;
			}
			else
			{
				// A missing key and a stored value of 0 both give 0 here; only Contains tells the
				// two cases apart.
				index = ((System.Int32)(this.Find( key, GlobalContext)));
				if ((index >= 0))
				{
					{
						// Values stored by Add are already masked to 32 bits, so for those this
						// mask leaves the value unchanged, and results always lie between 0 and
						// 4294967295.
						__function_result = ((System.Int64)(this.entries[((System.Int32)index)].value & 0xffffffff));
					}
					
				}
				
				return __function_result;
			}
			
		}
		/// <summary>
		/// Takes the caller's array by reference, and capacity must not exceed its length. Existing
		/// slots are cleared and count is set back to 0.
		/// </summary>
		public virtual System.Int64 Initialize( StringValueEntry[] buffer, System.Int16 size, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			// The return value is never assigned, so it is always 0. caseSensitive, sortOnChange
			// and useSortedSearch keep their current values across Initialize.
			System.Int64 __function_result = default(System.Int64);
			this.entries = (StringValueEntry[])(buffer);
			this.capacity = (System.Int16)(size);
			this.Clear( GlobalContext);
			return __function_result;
		}

		public virtual System.Boolean SetCaseSensitive( System.Boolean value, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			System.Boolean __function_result = default(System.Boolean);
			// Stored keys are not re-checked here. Two keys that differ only in case, added while
			// case-sensitive, stay in separate slots after switching off, and FindLinear then
			// returns the lower index for either spelling.
			this.caseSensitive = (System.Boolean)(value);
				return __function_result;
		}

		public virtual System.Boolean SetSortOnChange( System.Boolean value, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			System.Boolean __function_result = default(System.Boolean);
			// Only later Add and Remove calls consult this flag; the current contents are not
			// reordered when it is set, and the call returns false.
			this.sortOnChange = (System.Boolean)(value);
				return __function_result;
		}

		/// <summary>
		/// Always returns 0, so while useSortedSearch is set every key appears to be at index 0.
		/// </summary>
		public virtual System.Int32 FindSorted( PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString key, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			key = key.__getDeepCopy();
			System.Int32 __function_result = default(System.Int32);
			
			__function_result = ((System.Int32)(0));
			return __function_result;
		}
		
		/// <summary>
		/// Scans only the used slots 0 to count-1 and returns the first match or -1.
		/// Case-insensitive compares go through dia and count a result of 0 as equal.
		/// </summary>
		public virtual System.Int32 FindLinear( PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString key, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__GlobalContext GlobalConfiguration = (__GlobalContext)GlobalContext;
			key = key.__getDeepCopy();
			System.Int32 __function_result = default(System.Int32);
			
			System.Int16 i = default(System.Int16);
			__function_result = ((System.Int32)(0));
			i = ((System.Int16)(0));
			{
				i = ((System.Int16)(0));
				// The scan is bounded by count, so slots past count are never compared. With count
				// 0, count - 1 is -1, the body never runs, and the result is -1.
				while (!((i > this.count - 1)))
				{
					{
						// caseSensitive is read again for each slot. When it is true, the string's
						// own Equals decides; when it is false, CompareStrings returning 0 counts
						// as a match.
						if ((this.caseSensitive == true))
						{
							if ((this.entries[((System.Int32)i)].key.Equals(key) == true))
							{
								{
									// The scan returns on the first hit, so if duplicates exist
									// the lowest index wins.
									__function_result = ((System.Int32)(i));
									return __function_result;
								}
								
							}
							
						}
						else if ((GlobalConfiguration.Visuelembase.CompareStrings(this.entries[((System.Int32)i)].key, key, GlobalContext) == 0))
						{
							{
								__function_result = ((System.Int32)(i));
								return __function_result;
							}
							
						}
					}
					
					i++;
				}
				
				__function_result = ((System.Int32)(-1));
			}
			
			return __function_result;
		}
		
		public virtual System.Int16 GetCount( PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			System.Int16 __function_result = default(System.Int16);
			System.Int16 used = default(System.Int16);
			used = ((System.Int16)(0));
			{
				used = ((System.Int16)(this.count));
			}
			__function_result = (System.Int16)(used);
			return __function_result;
		}
		
		public virtual System.Boolean IsSortOnChange( PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			System.Boolean __function_result = default(System.Boolean);
			System.Boolean result = default(System.Boolean);
			result = ((System.Boolean)(false));
			System.Boolean sort = default(System.Boolean);
			sort = ((System.Boolean)(false));
			{
				sort = ((System.Boolean)(this.sortOnChange));
				result = ((System.Boolean)(sort));
			}
			__function_result = (System.Boolean)(result);
			return __function_result;
		}

		public virtual System.Boolean Contains( PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString key, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__GlobalContext GlobalConfiguration = (__GlobalContext)GlobalContext;
			key = key.__getDeepCopy();
			System.Boolean __function_result = default(System.Boolean);
			
			__function_result = ((System.Boolean)(false));
			if ((this.entries == GlobalConfiguration.Visuelembase.Elements.Null))
			{
				return __function_result;
			}
			else
			{
				{
					// Any index of 0 or more counts as present; a missing buffer has already
					// returned false above.
					__function_result = ((System.Boolean)(((this.Find( key, GlobalContext) >= 0))));
				}
				
			}
			
			return __function_result;
		}
		
		/// <summary>
		/// Removes by shifting later entries down one slot, which keeps the insertion order.
		/// </summary>
		public virtual System.Boolean Remove( PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString key, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__GlobalContext GlobalConfiguration = (__GlobalContext)GlobalContext;
			key = key.__getDeepCopy();
			System.Boolean __function_result = default(System.Boolean);
			
			System.Int32 index = default(System.Int32);
			__function_result = ((System.Boolean)(false));
			index = ((System.Int32)(0));
			System.Int32 i = default(System.Int32);
			i = ((System.Int32)(0));
			if ((this.entries == GlobalConfiguration.Visuelembase.Elements.Null))
			{
				return __function_result;
			}
			else
			{
				index = ((System.Int32)(this.Find( key, GlobalContext)));
				// A key that is not found leaves the slots, count and the sort step untouched, and
				// the call returns false.
				if ((index < 0))
				{
					return __function_result;
				}
				
				// The found slot is blanked first and then overwritten by the shift. When the
				// removed key is the last used one, for example index 2 with count 3, the loop
				// does not run and the blank slot stays.
				this.ClearEntry( this.entries[((System.Int32)index)], GlobalContext);
				
				i = ((System.Int32)(index));
				// The loop runs to count-2, so the last used slot keeps a stale duplicate of its
				// key. It is then left outside the range 0 to count-1 by the decrement that
				// follows.
				while (!((i > this.count - 2)))
				{
					{
						// Worked example: with count 3, removing index 0 copies slot 1 to 0 and
						// slot 2 to 1, then stops at i = 2, since 2 > 3 - 2. The masked copy keeps
						// values within 32 bits.
						this.entries[((System.Int32)i)].key.__MOVE(this.entries[((System.Int32)i + 1)].key);
						this.entries[((System.Int32)i)].value = ((System.Int64)(this.entries[((System.Int32)i + 1)].value & 0xffffffff));
					}
					
					i++;
				}
				
				// count is lowered only after the shift because the loop bound above uses the old
				// count.
				this.count--;
				if ((this.sortOnChange == true))
				{
					this.Rebuild( GlobalContext);
				}
				
				__function_result = ((System.Boolean)(true));
				return __function_result;
			}
			
		}
		
		/// <summary>
		/// Chooses the search by useSortedSearch. Add resets that flag, and nothing shown sets it
		/// to true.
		/// </summary>
		public virtual System.Int32 Find( PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString key, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			// Each search method makes its own copy again, so no search path can change the
			// caller's key string.
			key = key.__getDeepCopy();
			System.Int32 __function_result = default(System.Int32);
			
			__function_result = ((System.Int32)(0));
			if ((this.useSortedSearch == true))
			{
				__function_result = ((System.Int32)(this.FindSorted( key, GlobalContext)));
			}
			else
			{
				__function_result = ((System.Int32)(this.FindLinear( key, GlobalContext)));
			}
			
			return __function_result;
		}
	}
	
	/// <summary>
	/// One slot of the map. __init always gives the slot its own key string, so the map can move
	/// text into it without allocating, and the map masks value to 32 bits whenever it writes it.
	/// </summary>
	public class StringValueEntry
	{
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString key; 		public System.Int64 value; 		public StringValueEntry(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
 		{
			__GlobalContext GlobalConfiguration = (__GlobalContext)GlobalContext;
			Reset( false, false, GlobalContext);
		}
		public virtual void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__GlobalContext GlobalConfiguration = (__GlobalContext)GlobalContext;
			this.key = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString();
			this.value = ((System.Int64)(0L));
			
		}
		public virtual object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__GlobalContext GlobalConfiguration = (__GlobalContext)GlobalContext;
			StringValueEntry result = new StringValueEntry(GlobalContext);
			result.__MOVE(this, GlobalContext);
			return result;
		}
		
		/// <summary>
		/// The key is copied into this entry's own string with __MOVE instead of sharing the other
		/// entry's string object.
		/// </summary>
		public virtual void __MOVE(object obj, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			StringValueEntry __targetStruct = (StringValueEntry)obj;
			this.key.__MOVE(__targetStruct.key);
			this.value = (__targetStruct.value);
		}
		
		public virtual System.Boolean Reset( System.Boolean retain, System.Boolean copy, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			this.__init(GlobalContext);
			System.Boolean __function_result = default(System.Boolean);
			
			return __function_result;
		}
	}
}
