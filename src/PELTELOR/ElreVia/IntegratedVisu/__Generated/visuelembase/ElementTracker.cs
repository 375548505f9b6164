/*
 * Tracks which visual elements own input slots in a single-client visualization, and adds value
 * holders for printing, a date/time record and a manager that serves one client. ElementTracker
 * builds on the inherited slot table: events are mapped to slots by FindSlot, optionally allocated
 * by AllocateSlot, marked in ElementFlags, then sent through DispatchInput, which hands a fresh
 * event to the slot's element and calls ReleaseSlot. A set flag protects a slot: ReleaseSlot
 * leaves it untouched and DispatchMarked skips it until ClearElementFlags resets the flags.
 * LastElement and LastTickCount are shared state, and StampLastTick records the tick whenever
 * LastElement changes or is released. ClientManager builds its single ClientData2 lazily on first
 * use and serves it as client 0. The data classes share the __init, __MOVE and __getDeepCopy
 * pattern, where a copy is a new instance overwritten by __MOVE.
 */
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase
{
	using System;
	using PELTELOR.ElreVia.IntegratedVisu.__Generated.__PublicAccess;
	
	using PELTELOR.ElreVia.VisuGenerated;
	using PELTELOR.ElreVia.ConvertedIECCode;
	using PELTELOR.ElreVia.IntegratedVisu.__Generated;
	using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;
	/// <summary>
	/// Extends the inherited slot table (Slots, ClientSource, TimeSource) with one mark per slot,
	/// the last element that passed CheckBounds, a current position and the tick of the last change
	/// to that element.
	/// </summary>
	public class ElementTracker : EventSlotTable
	{
		/// <summary>
		/// Indexed in parallel with Slots; built by __ArrayCopy.__CREATE_6 from the dimension list
		/// {6}; a true entry stops MarkElementVisible from processing the slot again, ReleaseSlot
		/// from clearing it and DispatchMarked from dispatching it.
		/// </summary>
		public bool[] ElementFlags;
		/// <summary>
		/// Compared by reference only; MarkElementVisible sets it and ReleaseSlot and Reset clear
		/// it, and a change or a release goes through StampLastTick.
		/// </summary>
		public IVisualElementIEC LastElement;
		/// <summary>
		/// Replaced with the event position by RefreshHandle when CheckBounds passes, and zeroed in
		/// place by Reset.
		/// </summary>
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint CurrentState;
		/// <summary>
		/// Holds Environment.TickCount, which is an int in milliseconds that wraps to negative
		/// values; it is widened to long unchanged, so after a wrap this field holds a negative
		/// number.
		/// </summary>
		public long LastTickCount;
		/// <summary>
		/// Base construction runs first, then InitializeInstance reruns __init so every field below
		/// starts from its initial value.
		/// </summary>
		public ElementTracker(IGlobalContext GlobalContext):base(GlobalContext)
		{
			__GlobalContext __globalcontext = (__GlobalContext)GlobalContext;
			InitializeInstance(false, false,  GlobalContext);
		}
		
		public override void __init(IGlobalContext GlobalContext)
		{
			// Base fields are initialised before this class's fields, so nothing here can depend
			// on later base setup.
			base.__init(GlobalContext);
			__GlobalContext __globalcontext = (__GlobalContext)GlobalContext;
			// ----- VARIABLE INITIALISATION -----
			ElementFlags = __ArrayCopy.__CREATE_6(new int[] {6}, GlobalContext);
			LastElement = null;
			CurrentState = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
			LastTickCount = 0;
		}
		
		public override object __getDeepCopy(IGlobalContext GlobalContext)
		{
			__GlobalContext __globalcontext = (__GlobalContext)GlobalContext;
			// A fresh instance is built first so every field exists, then __MOVE overwrites it
			// from this one.
			ElementTracker temp = new ElementTracker(GlobalContext);
			temp.__MOVE(this, GlobalContext);
			return temp;
		}

		public override void __MOVE(Object obj, IGlobalContext GlobalContext)
		{
			// Slots and ElementFlags go through __ArrayCopy.__MOVE with this instance's arrays as
			// target, ClientSource, TimeSource and LastElement are assigned as references, and
			// only CurrentState is deep-copied, so the copy shares the element and both sources
			// with the original.
			ElementTracker __dereferenced = (ElementTracker)obj;
			__ArrayCopy.__MOVE(__dereferenced.Slots, Slots, GlobalContext);
			ClientSource = __dereferenced.ClientSource;
			TimeSource = __dereferenced.TimeSource;
			__ArrayCopy.__MOVE(__dereferenced.ElementFlags, ElementFlags, GlobalContext);
			LastElement = __dereferenced.LastElement;
			CurrentState = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint)__dereferenced.CurrentState.__getDeepCopy(GlobalContext);
			LastTickCount = __dereferenced.LastTickCount;
		}
		
		public override System.Boolean InitializeInstance(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext)
		{
			// Both flags are ignored and the result is always false; calling this again resets
			// every field, including the flags and LastElement.
			__init(GlobalContext);
			System.Boolean Prepare = false;
			return Prepare;
		}
		
		//----- METHODS -----
		public virtual void MarkElementVisible(IVisualElementIEC element, PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent evt, IGlobalContext GlobalContext)
		{
			// Finds the slot for the event and allocates one for the element when none exists;
			// when both give a negative index the call does nothing.
			short slot = 0;// LOCAL VARIABLE
			slot = FindSlot(evt, GlobalContext);
			if (slot < 0)
			{
				slot = AllocateSlot(element, evt, GlobalContext);
			}
			if (slot >= 0)
			{
				// A slot already flagged in this pass is skipped without a second bounds check, so
				// a slot is processed at most once until ClearElementFlags runs.
				if (ElementFlags[slot])
				{
					return;
				}
				ElementFlags[slot] = true;
				// The flag is set even when CheckBounds fails, so the slot is protected from
				// release without the element becoming LastElement.
				if (CheckBounds(evt, GlobalContext))
				{
					// Reference comparison: marking the same element again, even on another slot,
					// keeps LastTickCount unchanged; only a different element stamps a new tick.
					if ((object)LastElement != (object)element)
					{
						StampLastTick(GlobalContext);
					}
					LastElement = element;
				}
			}
		}
		
		public virtual void Reset(IGlobalContext GlobalContext)
		{
			__GlobalContext __globalcontext = (__GlobalContext)GlobalContext;
			// The tick is stamped unconditionally, before the position is zeroed, the base
			// ClearAll runs and LastElement is cleared.
			StampLastTick(GlobalContext);
			CurrentState.X = 0;
			CurrentState.Y = 0;
			ClearAll(GlobalContext);
			LastElement = null;
		}
		
		public virtual void DispatchInput(short slotIndex, IGlobalContext GlobalContext)
		{
			__GlobalContext __globalcontext = (__GlobalContext)GlobalContext;
			PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent evt = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent(GlobalContext);// LOCAL VARIABLE
			// Kind and Time come from fixed context values masked with 4294967295, which keeps
			// only their low 32 bits, so a negative source value becomes a large positive one.
			evt.Kind = __globalcontext.Cmpvisuhandler.HandlerConstants.akl & 4294967295L;
			evt.Time = __globalcontext.Visuelembase.Display.AlignTop & 4294967295L;
			// The element is reached only when the slot holds something other than the
			// Elements.Null sentinel and it is not deactivated; in every case the slot is still
			// passed to ReleaseSlot afterwards.
			if ((object)Slots[slotIndex].Element.Element != (object)__globalcontext.Visuelembase.Elements.Null)
			{
				if (!__globalcontext.Visuelembase.VisuFctIsDeactivated(Slots[slotIndex].Element.Element, GlobalContext))
				{
					Slots[slotIndex].Element.Element.HandleInput((IVisuStructEvent)evt, GlobalContext);
				}
			}
			// Runs even when no input was delivered; it clears the slot only when its flag is not
			// set.
			ReleaseSlot(slotIndex, GlobalContext);
		}
		
		public virtual void RefreshHandle(PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent evt, IGlobalContext GlobalContext)
		{
			__GlobalContext __globalcontext = (__GlobalContext)GlobalContext;
			// The position is updated only when CheckBounds passes; otherwise CurrentState keeps
			// its previous value.
			if (CheckBounds(evt, GlobalContext))
			{
				// Replaces the reference with the object returned by GetEventPosition rather than
				// writing into the old position.
				CurrentState = __globalcontext.Visuelembase.GetEventPosition(evt, GlobalContext);
			}
		}
		
		public virtual bool RouteInputPoint(PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent evt, IGlobalContext GlobalContext)
		{
			__GlobalContext __globalcontext = (__GlobalContext)GlobalContext;
			// Returns true whenever the event maps to a slot holding a real element, whether or
			// not input was dispatched; false when there is no slot or the slot holds the Null
			// sentinel.
			bool RouteInputPoint = false;
			short slot = 0;// LOCAL VARIABLE
			ZoomTransform transform = new ZoomTransform(GlobalContext);// LOCAL VARIABLE
			slot = FindSlot(evt, GlobalContext);
			if (slot >= 0)
			{
				if ((object)Slots[slot].Element.Element != (object)__globalcontext.Visuelembase.Elements.Null)
				{
					// The transform returned here is handed back to ApplyDrawState below,
					// bracketing the hit test and the dispatch with the slot's binding.
					transform = TimeSource.ApplyDrawState(Slots[slot].Element.Binding, GlobalContext);
					// Input is dispatched when the event position is not inside the slot's
					// element, which also releases that slot if it is unflagged.
					if (!Slots[slot].Element.Element.ContainsPoint((IVisuStructPoint)__globalcontext.Visuelembase.GetEventPosition(evt, GlobalContext), GlobalContext))
					{
						DispatchInput(slot, GlobalContext);
					}
					TimeSource.ApplyDrawState(transform, GlobalContext);
					RouteInputPoint = true;
				}
			}
			return RouteInputPoint;
		}
		
		public virtual bool IsElementAt(IVisualElementIEC element, PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent evt, IGlobalContext GlobalContext)
		{
			// False when the event has no slot; otherwise true only when the slot holds this exact
			// element reference.
			bool IsElementAt = false;
			short slot = 0;// LOCAL VARIABLE
			slot = FindSlot(evt, GlobalContext);
			if (slot >= 0)
			{
				IsElementAt = (object)Slots[slot].Element.Element == (object)element;
			}
			return IsElementAt;
		}
		
		public virtual void ClearElementFlags(IGlobalContext GlobalContext)
		{
			__GlobalContext __globalcontext = (__GlobalContext)GlobalContext;
			// The upper bound is inclusive, so ElementFlags needs at least ShortLimit + 1 entries;
			// with ShortLimit 5 indexes 0 through 5 are cleared.
			for (short i = 0; i <= __globalcontext.Visuelembase.Elements.ShortLimit; i++)
			{
				ElementFlags[i] = false;
			}
		}
		
		public virtual void DispatchIfOwned(IVisualElementIEC element, PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent evt, IGlobalContext GlobalContext)
		{
			// Dispatches only when the event's slot holds this exact element; a missing slot or
			// another element leaves everything unchanged.
			short slot = 0;// LOCAL VARIABLE
			slot = FindSlot(evt, GlobalContext);
			if (slot >= 0)
			{
				if ((object)Slots[slot].Element.Element == (object)element)
				{
					DispatchInput(slot, GlobalContext);
				}
			}
		}
		
		public virtual void ReleaseSlot(short slotIndex, IGlobalContext GlobalContext)
		{
			__GlobalContext __globalcontext = (__GlobalContext)GlobalContext;
			// A flagged slot is left entirely as it is, element and IsDirty included.
			if (!ElementFlags[slotIndex])
			{
				// When both the slot's element and LastElement are null, the references are equal,
				// so LastElement stays null but a new tick is still stamped.
				if ((object)Slots[slotIndex].Element.Element == (object)LastElement)
				{
					LastElement = null;
					StampLastTick(GlobalContext);
				}
				// Clearing the element and IsDirty makes the slot look free, and DispatchMarked
				// will not pick it again.
				Slots[slotIndex].Element.Element = null;
				Slots[slotIndex].IsDirty = false;
			}
		}
		
		public virtual void DispatchIfNotOwned(IVisualElementIEC element, PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent evt, IGlobalContext GlobalContext)
		{
			// The reverse of DispatchIfOwned: a slot holding the Null sentinel also differs from
			// the element, so DispatchInput runs, delivers nothing and still releases the slot.
			short slot = 0;// LOCAL VARIABLE
			slot = FindSlot(evt, GlobalContext);
			if (slot >= 0)
			{
				if ((object)Slots[slot].Element.Element != (object)element)
				{
					DispatchInput(slot, GlobalContext);
				}
			}
		}
		
		public virtual bool CheckBounds(PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent evt, IGlobalContext GlobalContext)
		{
			__GlobalContext __globalcontext = (__GlobalContext)GlobalContext;
			bool CheckBounds = false;
			bool notFound = false;// LOCAL VARIABLE
			bool flagged = false;// LOCAL VARIABLE
			IntWrapper firstIndex = new IntWrapper(0);// LOCAL VARIABLE
			BoolWrapper firstState = new BoolWrapper(false);// LOCAL VARIABLE
			// This first parse fills separate wrappers whose state is overwritten below, so the
			// result depends on the second call alone.
			__globalcontext.Visuelembase.ParseDurationFlags(evt, firstIndex, firstState, GlobalContext);
			flagged = firstState.value;
			IntWrapper secondIndex = new IntWrapper(0);// LOCAL VARIABLE
			BoolWrapper secondState = new BoolWrapper(false);// LOCAL VARIABLE
			bool found = __globalcontext.Visuelembase.ParseDurationFlags(evt, secondIndex, secondState, GlobalContext);
			flagged = secondState.value;
			notFound = !found;
			// True when the second parse sets its state flag or returns false; for example found =
			// true and state = false gives false, while found = false gives true whatever the
			// state.
			CheckBounds = flagged || notFound;
			return CheckBounds;
		}
		
		/// <summary>
		/// Overrides the base Flush with no action and no base call, so flushing leaves slots and
		/// flags as they are.
		/// </summary>
		public override void Flush(IGlobalContext GlobalContext)
		{
		}
		
		public virtual void DispatchMarked(IGlobalContext GlobalContext)
		{
			__GlobalContext __globalcontext = (__GlobalContext)GlobalContext;
			// The bound is inclusive like in ClearElementFlags; every slot from 0 through bms
			// whose IsDirty is set and that was not marked again gets its input event and is
			// then released.
			for (short i = 0; i <= __globalcontext.Visuelembase.Elements.ShortLimit; i++)
			{
				// ReleaseSlot, reached through DispatchInput, clears IsDirty for a slot whose flag
				// is still clear, so that slot is not dispatched again until something sets
				// IsDirty again.
				if (Slots[i].IsDirty && !ElementFlags[i])
				{
					DispatchInput(i, GlobalContext);
				}
			}
		}
		
		public virtual bool IsOutOfRange(PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent evt, IGlobalContext GlobalContext)
		{
			// True exactly when FindSlot gives a negative index; unlike MarkElementVisible, no
			// slot is allocated here.
			bool IsOutOfRange = false;
			FindSlot(evt, GlobalContext);
			short slot = FindSlot(evt, GlobalContext);// LOCAL VARIABLE
			IsOutOfRange = slot < 0;
			return IsOutOfRange;
		}
		
		public virtual void StampLastTick(IGlobalContext GlobalContext)
		{
			// Every change or release of LastElement and every Reset comes through here, so
			// LastTickCount is the time of the latest such event.
			LastTickCount = System.Environment.TickCount;
		}
	}
	/// <summary>
	/// Plain slot record; construction runs Prepare and so __init, and a copy deep-copies Element
	/// while the flags and Index are copied by value.
	/// </summary>
	public class ElementSlot
	{
		public bool IsDirty;
		public bool IsLocked;
		public int Index;
		public ElementRef Element;
		public ElementSlot(IGlobalContext GlobalContext)
		{
			__GlobalContext __globalcontext = (__GlobalContext)GlobalContext;
			Prepare(false, false,  GlobalContext);
		}
		
		public virtual void __init(IGlobalContext GlobalContext)
		{
			__GlobalContext __globalcontext = (__GlobalContext)GlobalContext;
			// ----- VARIABLE INITIALISATION -----
			IsDirty = false;
			IsLocked = false;
			Index = 0;
			Element = new ElementRef(GlobalContext);
		}
		
		public virtual System.Object __getDeepCopy(IGlobalContext GlobalContext)
		{
			__GlobalContext __globalcontext = (__GlobalContext)GlobalContext;
			ElementSlot temp = new ElementSlot(GlobalContext);
			temp.__MOVE(this, GlobalContext);
			return temp;
		}

		public virtual void __MOVE(Object obj, IGlobalContext GlobalContext)
		{
			ElementSlot __dereferenced = (ElementSlot)obj;
			IsDirty = __dereferenced.IsDirty;
			IsLocked = __dereferenced.IsLocked;
			Index = __dereferenced.Index;
			// The ElementRef is deep-copied, so the copy can change its element without affecting
			// the source slot.
			Element = (ElementRef)__dereferenced.Element.__getDeepCopy(GlobalContext);
		}
		
		public virtual System.Boolean Prepare(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext)
		{
			__init(GlobalContext);
			System.Boolean Prepare = false;
			return Prepare;
		}
	}
	/// <summary>
	/// SlotCount and Slots start as 0 and null; no shown code keeps SlotCount in step with the
	/// array length.
	/// </summary>
	public class ClientSlotList
	{
		public short SlotCount;
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.HandlerData[] Slots;
		public ClientSlotList(IGlobalContext GlobalContext)
		{
			__GlobalContext __globalcontext = (__GlobalContext)GlobalContext;
			Prepare(false, false,  GlobalContext);
		}
		
		public virtual void __init(IGlobalContext GlobalContext)
		{
			__GlobalContext __globalcontext = (__GlobalContext)GlobalContext;
			// ----- VARIABLE INITIALISATION -----
			SlotCount = 0;
			Slots = null;
		}
		
		public virtual System.Object __getDeepCopy(IGlobalContext GlobalContext)
		{
			__GlobalContext __globalcontext = (__GlobalContext)GlobalContext;
			ClientSlotList temp = new ClientSlotList(GlobalContext);
			temp.__MOVE(this, GlobalContext);
			return temp;
		}

		public virtual void __MOVE(Object obj, IGlobalContext GlobalContext)
		{
			ClientSlotList __dereferenced = (ClientSlotList)obj;
			SlotCount = __dereferenced.SlotCount;
			// The array reference is assigned, so a copy made by __getDeepCopy shares its Slots
			// array with the original.
			Slots = __dereferenced.Slots;
		}
		
		public virtual System.Boolean Prepare(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext)
		{
			__init(GlobalContext);
			System.Boolean Prepare = false;
			return Prepare;
		}
	}
	/// <summary>
	/// Holds an id, a kind, an active flag and a position; Handle is deep-copied on copy, so the
	/// copy's position is independent.
	/// </summary>
	public class EventRecord
	{
		public int Id;
		public short Kind;
		public bool IsActive;
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint Handle;
		public EventRecord(IGlobalContext GlobalContext)
		{
			__GlobalContext __globalcontext = (__GlobalContext)GlobalContext;
			Prepare(false, false,  GlobalContext);
		}
		
		public virtual void __init(IGlobalContext GlobalContext)
		{
			__GlobalContext __globalcontext = (__GlobalContext)GlobalContext;
			// ----- VARIABLE INITIALISATION -----
			Id = 0;
			Kind = 0;
			IsActive = false;
			Handle = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
		}
		
		public virtual System.Object __getDeepCopy(IGlobalContext GlobalContext)
		{
			__GlobalContext __globalcontext = (__GlobalContext)GlobalContext;
			EventRecord temp = new EventRecord(GlobalContext);
			temp.__MOVE(this, GlobalContext);
			return temp;
		}

		public virtual void __MOVE(Object obj, IGlobalContext GlobalContext)
		{
			EventRecord __dereferenced = (EventRecord)obj;
			Id = __dereferenced.Id;
			Kind = __dereferenced.Kind;
			IsActive = __dereferenced.IsActive;
			Handle = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint)__dereferenced.Handle.__getDeepCopy(GlobalContext);
		}
		
		public virtual System.Boolean Prepare(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext)
		{
			__init(GlobalContext);
			System.Boolean Prepare = false;
			return Prepare;
		}
	}
	/// <summary>
	/// Base value holder whose methods do nothing and return 0; Buffer is not set by __init and
	/// stays null until a derived FormatBuffer or Printf assigns it.
	/// </summary>
	public class PrintBuffer
	{
		public char[] Buffer;
		public long ValueId;
		public PrintBuffer(IGlobalContext GlobalContext)
		{
			__GlobalContext __globalcontext = (__GlobalContext)GlobalContext;
			Prepare(false, false,  GlobalContext);
		}
		
		public virtual void __init(IGlobalContext GlobalContext)
		{
			__GlobalContext __globalcontext = (__GlobalContext)GlobalContext;
			// ----- VARIABLE INITIALISATION -----
			ValueId = 0;
		}
		
		public virtual System.Object __getDeepCopy(IGlobalContext GlobalContext)
		{
			__GlobalContext __globalcontext = (__GlobalContext)GlobalContext;
			PrintBuffer temp = new PrintBuffer(GlobalContext);
			temp.__MOVE(this, GlobalContext);
			return temp;
		}

		public virtual void __MOVE(Object obj, IGlobalContext GlobalContext)
		{
			PrintBuffer __dereferenced = (PrintBuffer)obj;
			// Buffer is shared by reference with the source, not duplicated.
			Buffer = __dereferenced.Buffer;
			ValueId = __dereferenced.ValueId;
		}
		
		public virtual System.Boolean Prepare(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext)
		{
			__init(GlobalContext);
			System.Boolean Prepare = false;
			return Prepare;
		}
		
		//----- METHODS -----
		public virtual void Flush(IGlobalContext GlobalContext)
		{
		}
		
		public virtual void SetVariable(DoubleWrapper value, IGlobalContext GlobalContext)
		{
		}
		
		public virtual short FormatBuffer(char[] format, IGlobalContext GlobalContext)
		{
			short FormatBuffer = 0;
			return FormatBuffer;
		}
		
		public virtual short Printf(char[] format, IGlobalContext GlobalContext)
		{
			short Printf = 0;
			return Printf;
		}
	}
	/// <summary>
	/// Stores a double and formats it into Buffer; the base constructor already calls the
	/// overridden Prepare, so __init runs twice and the second run resets ValueId and RealValue to
	/// 0 again.
	/// </summary>
	public class RealPrintBuffer : PrintBuffer
	{
		public double RealValue;
		public RealPrintBuffer(IGlobalContext GlobalContext):base(GlobalContext)
		{
			__GlobalContext __globalcontext = (__GlobalContext)GlobalContext;
			Prepare(false, false,  GlobalContext);
		}
		
		public override void __init(IGlobalContext GlobalContext)
		{
			base.__init(GlobalContext);
			__GlobalContext __globalcontext = (__GlobalContext)GlobalContext;
			// ----- VARIABLE INITIALISATION -----
			RealValue = .0;
		}
		
		public override System.Object __getDeepCopy(IGlobalContext GlobalContext)
		{
			__GlobalContext __globalcontext = (__GlobalContext)GlobalContext;
			RealPrintBuffer temp = new RealPrintBuffer(GlobalContext);
			temp.__MOVE(this, GlobalContext);
			return temp;
		}

		public override void __MOVE(Object obj, IGlobalContext GlobalContext)
		{
			RealPrintBuffer __dereferenced = (RealPrintBuffer)obj;
			Buffer = __dereferenced.Buffer;
			ValueId = __dereferenced.ValueId;
			RealValue = __dereferenced.RealValue;
		}
		
		public override System.Boolean Prepare(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext)
		{
			__init(GlobalContext);
			System.Boolean Prepare = false;
			return Prepare;
		}
		
		//----- METHODS -----
		public override void Flush(IGlobalContext GlobalContext)
		{
		}
		
		//==================================================
		// To set the value of the double value holder  
		//==================================================
		public override void SetVariable(DoubleWrapper value, IGlobalContext GlobalContext)
		{
			// Only the wrapper's current value is kept; later changes to the wrapper are not seen.
			RealValue = value.value;
		}
		
		public override short FormatBuffer(char[] format, IGlobalContext GlobalContext)
		{
			__GlobalContext __globalcontext = (__GlobalContext)GlobalContext;
			short FormatBuffer = 0;
			// Buffer is replaced with the formatted result on every call, and the return value is
			// always 0 whatever the formatting gives.
			Buffer = __globalcontext.Visuelembase.Visu_FctBufferPrintf_LRealConverted(format, RealValue, GlobalContext);
			return FormatBuffer;
		}
		
		//==================================================
		// To print the double value of the value holder.
		//==================================================
		public override short Printf(char[] format, IGlobalContext GlobalContext)
		{
			__GlobalContext __globalcontext = (__GlobalContext)GlobalContext;
			short Printf = 0;
			// Does the same work as FormatBuffer: Buffer is replaced by formatting RealValue with
			// the given format, and 0 is returned.
			Buffer = __globalcontext.Visuelembase.Visu_FctBufferPrintf_LRealConverted(format, RealValue, GlobalContext);
			return Printf;
		}
	}
	/// <summary>
	/// Eleven integer date and time parts behind plain getters and setters; nothing checks ranges,
	/// so Set_wmonth(13) is stored as is.
	/// </summary>
	public class SysTimeDateValue : PELTELOR.ElreVia.VisuGenerated.ISysTimeDate
	{
		public int Year;
		public int Month;
		public int Day;
		public int Hour;
		public int Minute;
		public int Second;
		public int Millisecond;
		public int Microsecond;
		public int Nanosecond;
		public int DayOfWeek;
		public int DayOfYear;
		public SysTimeDateValue(IGlobalContext GlobalContext)
		{
			__GlobalContext __globalcontext = (__GlobalContext)GlobalContext;
			Prepare(false, false,  GlobalContext);
		}
		/// <summary>
		/// Leaves every field at the C# default of 0 without running __init; __getDeepCopy uses it
		/// because __MOVE then overwrites all eleven fields.
		/// </summary>
		public SysTimeDateValue()
		{
		}
		
		public virtual void __init(IGlobalContext GlobalContext)
		{
			__GlobalContext __globalcontext = (__GlobalContext)GlobalContext;
			// ----- VARIABLE INITIALISATION -----
			Year = 0;
			Month = 0;
			Day = 0;
			Hour = 0;
			Minute = 0;
			Second = 0;
			Millisecond = 0;
			Microsecond = 0;
			Nanosecond = 0;
			DayOfWeek = 0;
			DayOfYear = 0;
		}
		
		public virtual System.Object __getDeepCopy(IGlobalContext GlobalContext)
		{
			__GlobalContext __globalcontext = (__GlobalContext)GlobalContext;
			SysTimeDateValue temp = new SysTimeDateValue();
			temp.__MOVE(this, GlobalContext);
			return temp;
		}

		public virtual void __MOVE(Object obj, IGlobalContext GlobalContext)
		{
			SysTimeDateValue __dereferenced = (SysTimeDateValue)obj;
			Year = __dereferenced.Year;
			Month = __dereferenced.Month;
			Day = __dereferenced.Day;
			Hour = __dereferenced.Hour;
			Minute = __dereferenced.Minute;
			Second = __dereferenced.Second;
			Millisecond = __dereferenced.Millisecond;
			Microsecond = __dereferenced.Microsecond;
			Nanosecond = __dereferenced.Nanosecond;
			DayOfWeek = __dereferenced.DayOfWeek;
			DayOfYear = __dereferenced.DayOfYear;
		}
		
		public virtual System.Boolean Prepare(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext)
		{
			__init(GlobalContext);
			System.Boolean Prepare = false;
			return Prepare;
		}
		
		//==================================================
		// wyear
		//==================================================
		public void Set_wyear(int wyear)
		{
			// Each setter writes one field and each getter reads it back with no conversion or
			// validation.
			Year = wyear;
		}
		
		public int Get_wyear()
		{
			return Year;
		}
		
		//==================================================
		// wmonth
		//==================================================
		public void Set_wmonth(int wmonth)
		{
			Month = wmonth;
		}
		
		public int Get_wmonth()
		{
			return Month;
		}
		
		//==================================================
		// wday
		//==================================================
		public void Set_wday(int wday)
		{
			Day = wday;
		}
		
		public int Get_wday()
		{
			return Day;
		}
		
		//==================================================
		// whour
		//==================================================
		public void Set_whour(int whour)
		{
			Hour = whour;
		}
		
		public int Get_whour()
		{
			return Hour;
		}
		
		//==================================================
		// wminute
		//==================================================
		public void Set_wminute(int wminute)
		{
			Minute = wminute;
		}
		
		public int Get_wminute()
		{
			return Minute;
		}
		
		//==================================================
		// wsecond
		//==================================================
		public void Set_wsecond(int wsecond)
		{
			Second = wsecond;
		}
		
		public int Get_wsecond()
		{
			return Second;
		}
		
		//==================================================
		// wmilliseconds
		//==================================================
		public void Set_wmilliseconds(int wmilliseconds)
		{
			Millisecond = wmilliseconds;
		}
		
		public int Get_wmilliseconds()
		{
			return Millisecond;
		}
		
		//==================================================
		// wmicroseconds
		//==================================================
		public void Set_wmicroseconds(int wmicroseconds)
		{
			Microsecond = wmicroseconds;
		}
		
		public int Get_wmicroseconds()
		{
			return Microsecond;
		}
		
		//==================================================
		// wnanoseconds
		//==================================================
		public void Set_wnanoseconds(int wnanoseconds)
		{
			Nanosecond = wnanoseconds;
		}
		
		public int Get_wnanoseconds()
		{
			return Nanosecond;
		}
		
		//==================================================
		// wdayofweek
		//==================================================
		public void Set_wdayofweek(int wdayofweek)
		{
			DayOfWeek = wdayofweek;
		}
		
		public int Get_wdayofweek()
		{
			return DayOfWeek;
		}
		
		//==================================================
		// wyday
		//==================================================
		public void Set_wyday(int wyday)
		{
			DayOfYear = wyday;
		}
		
		public int Get_wyday()
		{
			return DayOfYear;
		}
		
	}
	/// <summary>
	/// Serves exactly one client, created on first use and reported as id 0; iteration hands it out
	/// once per BeginIteration.
	/// </summary>
	public class ClientManager : PELTELOR.ElreVia.VisuGenerated.IClientManager2, PELTELOR.ElreVia.VisuGenerated.IClientManager
	{
		public const int THECLIENTID = 1234;
		/// <summary>The client data of this client manager.</summary>
		private ClientData2 _theClient;
		
		/// <summary>Indicate that we are currently working on an iteration.</summary>
		private bool _bInIteration = false;
		
		/// <summary>Indicated if the first client was created.</summary>
		private bool _bClientCreated = false;
		public ClientManager(IGlobalContext GlobalContext)
		{
		}
		
		public void bqa(IGlobalContext GlobalContext)
		{
		}
		
		/// <summary>
		/// Creates the client and its subclasses.
		/// </summary>
		//--- Private methods ---
		private void CreateClient(__GlobalContext GlobalContext)
		{
			// A new ClientData2 replaces any earlier one; because _bClientCreated is set only at
			// the end, a failure anywhere below leaves it false and the next call rebuilds from
			// scratch.
			_theClient = new ClientData2(GlobalContext);
			int gridResolution; //local variable
			int neighborCount; //local variable
			int myBufSize; //local variable
			byte[] buf; //local variable
			
			// Counter is read before CountDialogElements runs, so any change that call makes to
			// Counter does not reach the sizes below.
			gridResolution = GlobalContext.Visuelembase.Clients.Counter;
			// The elements of the screens and dialogs size their per-client data (the table its cell cache).
			GlobalContext.Visuelembase.CountDialogElements(GlobalContext);
			
			// Example: Counter 10 gives 21 update rectangles, Counter 30 gives 61 capped at 50,
			// and Counter 0 gives 1.
			neighborCount = System.Math.Min(50, 2 * gridResolution + 1);
			
			_theClient.GlobalData.CurrentUpdateRects.Initialize(neighborCount, new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle[neighborCount], GlobalContext);
			_theClient.GlobalData.Context.WriteValue(0, GlobalContext);
			
			// client initialisation
			_theClient.ElementList.Items = new BindingSlot[gridResolution];
			_theClient.ElementList.Count = gridResolution;
			_theClient.PaintBuffer.SetClientData(_theClient, GlobalContext);
			
			_theClient.InputData.Router.Initialize(_theClient, GlobalContext);
			_theClient.InputData.Tracker.Initialize(_theClient, GlobalContext);
			
			myBufSize = GlobalContext.Visuelembase.Clients.SettingsManager.GetDintValue(GlobalContext.Visuelembase.Display.PaintbufferSize.GetString(), GlobalContext.Visuelembase.Display.PaintBufferLimit, (IGlobalContext)GlobalContext);
			// A negative size from the settings makes the array allocation throw an
			// OverflowException before the paint buffer is set up.
			buf = new byte[myBufSize];
			_theClient.PaintBuffer.InitializeFrom(buf, myBufSize, GlobalContext);
			// The global visualization's paint result is replaced with one wrapping this client's
			// paint buffer, so each rebuild of the client rewires it.
			GlobalContext.__theglobalvisualizationinstance__._paintResult = new __PaintResultClass(_theClient.PaintBuffer,GlobalContext);
			
			for (int i = 0; i < gridResolution; i++)
			{
				// Every entry gets its own BindingSlot and its own rectangle, so no two items
				// share a handler.
				_theClient.ElementList.Items[i] = new BindingSlot(GlobalContext);
				_theClient.ElementList.Items[i].Handler = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle(GlobalContext);
			}
			
			_bClientCreated = true;
		}
		
		/*------- client iterations methods ------*/
		public bool RestoreIteration(short inIteration, IGlobalContext GlobalContext)
		{
			// Any nonzero value resumes an iteration; this matches SaveIteration, which stores 1
			// or 0, and the result is always true.
			_bInIteration = (inIteration != 0);
			return true;
		}
		
		public VisuGenerated.IVisuStructClientData GetClientData(short clientId, IGlobalContext GlobalContext)
		{
			// The client is created even when the requested id is not 0, so a call with id 1 still
			// builds it and then returns null.
			if (!_bClientCreated)
				CreateClient((__GlobalContext)GlobalContext);
			if (0 == clientId)
			{
				return _theClient;
			}
			else
			{
				return null; // there is no client with such an id
			}
		}
		
		public VisuGenerated.IVisuStructClientData GetNextClient(IGlobalContext GlobalContext)
		{
			// there is no visu instance
			if (null == (object)((__GlobalContext)GlobalContext).Visuelembase.Clients.SettingsManager)
			{
				return null;
			}
			
			//first initialize the client
			if (!_bClientCreated)
				CreateClient((__GlobalContext)GlobalContext);
			// After BeginIteration the first call returns the client and clears the flag, so the
			// next call returns null and ends the iteration.
			if (_bInIteration)
			{
				_bInIteration = false;
				return _theClient;
			}
			else
				return null;
		}
		
		/// <summary>
		/// Should return the client id of client with the provided instance
		/// </summary>
		/// <param name="client">the client of which we want to know the client id</param>
		/// <returns>the client id of this client</returns>
		public short getClientId(VisuGenerated.IVisuStructClientData client, IGlobalContext GlobalContext)
		{
			// Reference comparison: before the client exists, passing null also returns 0 because
			// both sides are null.
			if ((object)client == (object)_theClient)
				return 0;
			return -1;
		}
		
		public virtual System.Boolean IsClientAvailable(System.Int16 clientId, IGlobalContext GlobalContext)
		{
			// Reports every id as available, including ids for which GetClientData returns null.
			return true;
		}
		
		/// <summary>
		/// Save the iteration
		/// </summary>
		/// <returns>current iteration state</returns>
		public short SaveIteration(IGlobalContext GlobalContext)
		{
			return (short)(_bInIteration ? 1 : 0);
		}
		
		
		/// <summary>
		/// Starts an iteration over the clients.
		/// </summary>
		public bool BeginIteration(IGlobalContext GlobalContext)
		{
			// Only sets the flag; the client itself is created later by GetNextClient.
			_bInIteration = true;
			return true;
		}
		
		/// <summary>
		/// Not supported.
		/// </summary>
		/// <param name="client"></param>
		/// <returns>always -1</returns>
		public virtual short GetClientIdFor(ClientData2 client, IGlobalContext GlobalContext)
		{
			return -1; // not supported
		}
		
		/// <summary>
		/// AddClient is not supported.
		/// </summary>
		/// <param name="dwcreationflags"></param>
		/// <param name="parameter"></param>
		public virtual short AddClient(long dwcreationflags, long parameter, IGlobalContext GlobalContext)
		{
			throw new VisuGenerated.InvalidGeneratedOperationCalledException("Visufbclientmanager.AddClient");
		}
		
		/// <summary>
		/// Listeners are not supported.
		/// </summary>
		/// <param name="listener">listener</param>
		/// <returns>result</returns>
		public bool AddClientManagerListener(VisuGenerated.IClientManagerListener listener, IGlobalContext GlobalContext)
		{
			return false;
		}
		
		/// <summary>
		/// AddClientManagerListener stores nothing, so there is nothing to remove here.
		/// </summary>
		public void RemoveClientManagerListener(VisuGenerated.IClientManagerListener listener, IGlobalContext GlobalContext)
		{
		}
		public object AllocateMemory(VisuGenerated.IVisualElementIEC element, VisuGenerated.IVisuStructClientData clientData, System.Int64 size, IGlobalContext GlobalContext)
		{
			// No memory is allocated for any size; the free methods below likewise always report
			// false.
			return null;
		}
		
		public bool FreeMemoryForClient(VisuGenerated.IVisuStructClientData clientData, IGlobalContext GlobalContext)
		{
			return false;
		}
		
		public bool FreeMemoryForVisualElement(VisuGenerated.IVisualElementIEC element, IGlobalContext GlobalContext)
		{
			return false;
		}
	}

}
