/*
 * Defines the record types for a visualization element's state: origin points, drag and swipe
 * state, six-slot event sets, element references and text records. It also holds three helpers
 * with behaviour: a circular history of short values, an event-pairing tracker and an update-rate
 * throttle. Every class follows the same lifecycle. The constructor calls Prepare, which calls
 * __init to allocate fresh child objects. __getDeepCopy builds a new instance and then has __MOVE
 * overwrite its fields from the source. The ring size, the handler event-kind constants and the
 * logging and settings services all come from the shared global context, so every call needs the
 * same __GlobalContext.
 */
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated {
using System;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;
using PELTELOR.ElreVia;
using PELTELOR.ElreVia.ConvertedIECCode;
using PELTELOR.ElreVia.VisuGenerated;
namespace visuelembase {
/// <summary>
/// Groups five nested records. __init allocates a new instance of each, so two ElementState2
/// objects never share children after construction.
/// </summary>
public class ElementState2 {
	public PositionPair Origin;
	public DragState Cursor;
	public SwipeState Gesture;
	public SlotSet Slots;
	public SlotSet Extras;
	/// <summary>
	/// The cast throws InvalidCastException before any field is set if the context is not a
	/// __GlobalContext. Prepare with both flags false only runs __init.
	/// </summary>
	public ElementState2(IGlobalContext GlobalContext) {
		__GlobalContext _g = ((__GlobalContext)GlobalContext);
		Prepare(false, false, GlobalContext);
	}
	public virtual void __init(IGlobalContext GlobalContext) {
		__GlobalContext _g = ((__GlobalContext)GlobalContext);
		Origin = new PositionPair(GlobalContext);
		Cursor = new DragState(GlobalContext);
		Gesture = new SwipeState(GlobalContext);
		Slots = new SlotSet(GlobalContext);
		Extras = new SlotSet(GlobalContext);
	}
	/// <summary>
	/// The new instance first allocates default children in its constructor, and __MOVE then
	/// replaces each of them with a deep copy of the source's child.
	/// </summary>
	public virtual object __getDeepCopy(IGlobalContext GlobalContext) {
		__GlobalContext _g = ((__GlobalContext)GlobalContext);
		ElementState2 ret = new ElementState2(GlobalContext);
		ret.__MOVE(this, GlobalContext);
		return ret;
	}
	/// <summary>
	/// obj must be an ElementState2, or the cast throws, and must not be null. Each child is
	/// replaced with a new deep copy, so later edits to the source do not reach this object, and
	/// old child references held elsewhere are left untouched.
	/// </summary>
	public virtual void __MOVE(object obj, IGlobalContext GlobalContext) {
		ElementState2 s = ((ElementState2)obj);
		Origin = (PositionPair)s.Origin.__getDeepCopy(GlobalContext);
		Cursor = (DragState)s.Cursor.__getDeepCopy(GlobalContext);
		Gesture = (SwipeState)s.Gesture.__getDeepCopy(GlobalContext);
		Slots = (SlotSet)s.Slots.__getDeepCopy(GlobalContext);
		Extras = (SlotSet)s.Extras.__getDeepCopy(GlobalContext);
	}
	/// <summary>
	/// Both flags are ignored and the result is always false. Calling Prepare again resets every
	/// field by reallocating it.
	/// </summary>
	public virtual bool Prepare(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext) {
		__init(GlobalContext);
		bool result = false;
		return result;
	}
}
/// <summary>
/// A start and end point pair. __MOVE deep-copies both points, so the copy owns its own VisuPoint
/// objects.
/// </summary>
public class PositionPair {
	public VisuPoint Start;
	public VisuPoint End;
	public PositionPair(IGlobalContext GlobalContext) {
		__GlobalContext _g = ((__GlobalContext)GlobalContext);
		Prepare(false, false, GlobalContext);
	}
	public virtual void __init(IGlobalContext GlobalContext) {
		__GlobalContext _g = ((__GlobalContext)GlobalContext);
		Start = new VisuPoint(GlobalContext);
		End = new VisuPoint(GlobalContext);
	}
	public virtual object __getDeepCopy(IGlobalContext GlobalContext) {
		__GlobalContext _g = ((__GlobalContext)GlobalContext);
		PositionPair ret = new PositionPair(GlobalContext);
		ret.__MOVE(this, GlobalContext);
		return ret;
	}
	public virtual void __MOVE(object obj, IGlobalContext GlobalContext) {
		PositionPair s = ((PositionPair)obj);
		Start = (VisuPoint)s.Start.__getDeepCopy(GlobalContext);
		End = (VisuPoint)s.End.__getDeepCopy(GlobalContext);
	}
	public virtual bool Prepare(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext) {
		__init(GlobalContext);
		bool result = false;
		return result;
	}
}
/// <summary>
/// The two points are deep-copied in __MOVE, while OffsetX, OffsetY and Rotation are plain value
/// copies. All three start at zero.
/// </summary>
public class DragState {
	public VisuPoint Anchor;
	public VisuPoint Location;
	public float OffsetX;
	public float OffsetY;
	public float Rotation;
	public DragState(IGlobalContext GlobalContext) {
		__GlobalContext _g = ((__GlobalContext)GlobalContext);
		Prepare(false, false, GlobalContext);
	}
	public virtual void __init(IGlobalContext GlobalContext) {
		__GlobalContext _g = ((__GlobalContext)GlobalContext);
		Anchor = new VisuPoint(GlobalContext);
		Location = new VisuPoint(GlobalContext);
		OffsetX = 0;
		OffsetY = 0;
		Rotation = 0;
	}
	public virtual object __getDeepCopy(IGlobalContext GlobalContext) {
		__GlobalContext _g = ((__GlobalContext)GlobalContext);
		DragState ret = new DragState(GlobalContext);
		ret.__MOVE(this, GlobalContext);
		return ret;
	}
	public virtual void __MOVE(object obj, IGlobalContext GlobalContext) {
		DragState s = ((DragState)obj);
		Anchor = (VisuPoint)s.Anchor.__getDeepCopy(GlobalContext);
		Location = (VisuPoint)s.Location.__getDeepCopy(GlobalContext);
		OffsetX = (float)s.OffsetX;
		OffsetY = (float)s.OffsetY;
		Rotation = (float)s.Rotation;
	}
	public virtual bool Prepare(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext) {
		__init(GlobalContext);
		bool result = false;
		return result;
	}
}
/// <summary>
/// The points are deep-copied and Duration is copied by value. Duration starts at zero.
/// </summary>
public class SwipeState {
	public VisuPoint Start;
	public VisuPoint End;
	public long Duration;
	public SwipeState(IGlobalContext GlobalContext) {
		__GlobalContext _g = ((__GlobalContext)GlobalContext);
		Prepare(false, false, GlobalContext);
	}
	public virtual void __init(IGlobalContext GlobalContext) {
		__GlobalContext _g = ((__GlobalContext)GlobalContext);
		Start = new VisuPoint(GlobalContext);
		End = new VisuPoint(GlobalContext);
		Duration = 0;
	}
	public virtual object __getDeepCopy(IGlobalContext GlobalContext) {
		__GlobalContext _g = ((__GlobalContext)GlobalContext);
		SwipeState ret = new SwipeState(GlobalContext);
		ret.__MOVE(this, GlobalContext);
		return ret;
	}
	public virtual void __MOVE(object obj, IGlobalContext GlobalContext) {
		SwipeState s = ((SwipeState)obj);
		Start = (VisuPoint)s.Start.__getDeepCopy(GlobalContext);
		End = (VisuPoint)s.End.__getDeepCopy(GlobalContext);
		Duration = s.Duration;
	}
	public virtual bool Prepare(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext) {
		__init(GlobalContext);
		bool result = false;
		return result;
	}
}
/// <summary>
/// Holds exactly six EventRecord slots, indices 0 to 5, each filled by __init, so no slot is null
/// after construction. Index starts at 0.
/// </summary>
public class SlotSet {
	public short Index;
	public EventRecord[] Items;
	public SlotSet(IGlobalContext GlobalContext) {
		__GlobalContext _g = ((__GlobalContext)GlobalContext);
		Prepare(false, false, GlobalContext);
	}
	public virtual void __init(IGlobalContext GlobalContext) {
		__GlobalContext _g = ((__GlobalContext)GlobalContext);
		Index = 0;
		Items = __ArrayCopy.__CREATE_2(new int[] {6}, GlobalContext);
		Items[0] = new EventRecord(GlobalContext);
		Items[1] = new EventRecord(GlobalContext);
		Items[2] = new EventRecord(GlobalContext);
		Items[3] = new EventRecord(GlobalContext);
		Items[4] = new EventRecord(GlobalContext);
		Items[5] = new EventRecord(GlobalContext);
	}
	public virtual object __getDeepCopy(IGlobalContext GlobalContext) {
		__GlobalContext _g = ((__GlobalContext)GlobalContext);
		SlotSet ret = new SlotSet(GlobalContext);
		ret.__MOVE(this, GlobalContext);
		return ret;
	}
	public virtual void __MOVE(object obj, IGlobalContext GlobalContext) {
		SlotSet s = ((SlotSet)obj);
		Index = s.Index;
		// Copies into this object's existing Items array through __ArrayCopy.__MOVE rather than
		// assigning the source array, so Items keeps its own identity.
		__ArrayCopy.__MOVE(s.Items, Items, GlobalContext);
	}
	public virtual bool Prepare(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext) {
		__init(GlobalContext);
		bool result = false;
		return result;
	}
}
/// <summary>
/// Element starts null and __MOVE copies only the reference, so a copy and its source point at the
/// same element. Binding is deep-copied.
/// </summary>
public class ElementRef {
	public IVisualElementIEC Element;
	public ZoomTransform Binding;
	public ElementRef(IGlobalContext GlobalContext) {
		__GlobalContext _g = ((__GlobalContext)GlobalContext);
		Prepare(false, false, GlobalContext);
	}
	public virtual void __init(IGlobalContext GlobalContext) {
		__GlobalContext _g = ((__GlobalContext)GlobalContext);
		Element = null;
		Binding = new ZoomTransform(GlobalContext);
	}
	public virtual object __getDeepCopy(IGlobalContext GlobalContext) {
		__GlobalContext _g = ((__GlobalContext)GlobalContext);
		ElementRef ret = new ElementRef(GlobalContext);
		ret.__MOVE(this, GlobalContext);
		return ret;
	}
	public virtual void __MOVE(object obj, IGlobalContext GlobalContext) {
		ElementRef s = ((ElementRef)obj);
		Element = s.Element;
		Binding = (ZoomTransform)s.Binding.__getDeepCopy(GlobalContext);
	}
	public virtual bool Prepare(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext) {
		__init(GlobalContext);
		bool result = false;
		return result;
	}
}
public class TextRecord {
	public long Timestamp;
	public short Code;
	public __IecString[] Lines;
	public TextRecord(IGlobalContext GlobalContext) {
		__GlobalContext _g = ((__GlobalContext)GlobalContext);
		Prepare(false, false, GlobalContext);
	}
	public virtual void __init(IGlobalContext GlobalContext) {
		__GlobalContext _g = ((__GlobalContext)GlobalContext);
		Timestamp = 0;
		Code = 0;
		Lines = null;
	}
	public virtual object __getDeepCopy(IGlobalContext GlobalContext) {
		__GlobalContext _g = ((__GlobalContext)GlobalContext);
		TextRecord ret = new TextRecord(GlobalContext);
		ret.__MOVE(this, GlobalContext);
		return ret;
	}
	public virtual void __MOVE(object obj, IGlobalContext GlobalContext) {
		TextRecord s = ((TextRecord)obj);
		Timestamp = s.Timestamp;
		Code = s.Code;
		// Lines is assigned by reference, so a copy and its source share one array, and a change
		// through either one is seen by both. Lines starts null.
		Lines = s.Lines;
	}
	public virtual bool Prepare(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext) {
		__init(GlobalContext);
		bool result = false;
		return result;
	}
}
/// <summary>
/// Holds only the constant InitialValue of zero and has no instance state.
/// </summary>
public class Limits {
	public const long InitialValue = 0L;
		public Limits() {
	}
}
/// <summary>
/// Circular history of short values. Tail marks the oldest entry, LastWritten the newest, and Head
/// is a cursor that can move between them. All three are -1 while the buffer is empty. Wrapping
/// uses _g.Visuelembase.Display.RetryCount as the ring size while Values has 10 entries, so
/// indexing stays in range only while RetryCount is between 1 and 10.
/// </summary>
public class RingBuffer {
	public short[] Values;
	public short Head;
	public short Tail;
	public short LastWritten;
	public RingBuffer(IGlobalContext GlobalContext) {
		__GlobalContext _g = ((__GlobalContext)GlobalContext);
		Prepare(false, false, GlobalContext);
	}
	public virtual void __init(IGlobalContext GlobalContext) {
		__GlobalContext _g = ((__GlobalContext)GlobalContext);
		Values = __ArrayCopy.__CREATE_4(new int[] {10}, GlobalContext);
		Head = -1;
		Tail = -1;
		LastWritten = -1;
	}
	public virtual object __getDeepCopy(IGlobalContext GlobalContext) {
		__GlobalContext _g = ((__GlobalContext)GlobalContext);
		RingBuffer ret = new RingBuffer(GlobalContext);
		ret.__MOVE(this, GlobalContext);
		return ret;
	}
	public virtual void __MOVE(object obj, IGlobalContext GlobalContext) {
		RingBuffer s = ((RingBuffer)obj);
		__ArrayCopy.__MOVE(s.Values, Values, GlobalContext);
		Head = s.Head;
		Tail = s.Tail;
		LastWritten = s.LastWritten;
	}
	public virtual bool Prepare(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext) {
		__init(GlobalContext);
		bool result = false;
		return result;
	}
	/// <summary>
	/// Writes at the position after Head, not after LastWritten. After MoveBack, the next write
	/// overwrites from the cursor onward and becomes the newest. Trace with ring size 3: the first
	/// write takes Tail from -1 to 0 and Head from -1 to 0, and stores at 0. Head equals Tail
	/// there, but tailInitialized keeps Tail at 0. The next writes land at 1 and 2. The fourth
	/// write wraps Head to 0, which equals Tail, so Tail moves to 1 and the oldest value is
	/// dropped. Always returns false.
	/// </summary>
	public virtual bool WriteValue(short value, IGlobalContext GlobalContext) {
		bool result = false;
		bool tailInitialized = false;
		if (Tail == -1) {
			ShortWrapper __deref0_E;
			__deref0_E = new ShortWrapper();
			__deref0_E.value = Tail;
			IncrementWrap(__deref0_E, GlobalContext);
			Tail = __deref0_E.value;
			tailInitialized = true;
		}
		ShortWrapper __deref1_E;
		__deref1_E = new ShortWrapper();
		__deref1_E.value = Head;
		IncrementWrap(__deref1_E, GlobalContext);
		Head = __deref1_E.value;
		Values[Head] = value;
		LastWritten = Head;
		// tailInitialized stops the very first write from pushing Tail away from the single entry
		// it just created.
		if (Head == Tail && !tailInitialized) {
			ShortWrapper __deref0_E2;
			__deref0_E2 = new ShortWrapper();
			__deref0_E2.value = Tail;
			IncrementWrap(__deref0_E2, GlobalContext);
			Tail = __deref0_E2.value;
		}
		return result;
	}
	/// <summary>
	/// Looks one step behind Head without wrapping. It returns -1 when the buffer is empty or Head
	/// is 0, even if older entries exist at the end of the ring.
	/// </summary>
	public virtual short PeekPrevious(IGlobalContext GlobalContext) {
		__GlobalContext _g = ((__GlobalContext)GlobalContext);
		short result;
		result = -1;
		if ((Head >= 1 && Head <= _g.Visuelembase.Display.RetryCount)) {
			result = Values[Head-1];
		}
		return result;
	}
	/// <summary>
	/// RetryCount is added before subtracting 1 so the operand never goes negative under %. With
	/// ring size 10, index 0 becomes (0+10-1)%10 = 9 and index 5 becomes 4. Always returns false.
	/// </summary>
	public virtual bool DecrementWrap(ShortWrapper index, IGlobalContext GlobalContext) {
		__GlobalContext _g = ((__GlobalContext)GlobalContext);
		bool result = false;
		index.value = (short)((index.value + _g.Visuelembase.Display.RetryCount - 1) % _g.Visuelembase.Display.RetryCount);
		return result;
	}
	/// <summary>
	/// Returns false when the buffer is empty or the cursor already sits on the oldest entry.
	/// Otherwise it steps Head back one place with wrap. For example, Tail 3 and Head 5 give Head 4
	/// and true.
	/// </summary>
	public virtual bool MoveBack(IGlobalContext GlobalContext) {
		bool result;
		if (Tail == -1) {
			result = false;
			return result;
		}
		if (Tail == Head) {
			result = false;
			return result;
		}
		ShortWrapper __deref0_E;
		__deref0_E = new ShortWrapper();
		__deref0_E.value = Head;
		DecrementWrap(__deref0_E, GlobalContext);
		Head = __deref0_E.value;
		result = true;
		return result;
	}
	/// <summary>
	/// Returns -1 for an empty buffer (Head -1) or any Head outside 0 to RetryCount-1. Otherwise it
	/// returns the value under the cursor.
	/// </summary>
	public virtual short ReadCurrent(IGlobalContext GlobalContext) {
		__GlobalContext _g = ((__GlobalContext)GlobalContext);
		short result;
		result = -1;
		if ((Head >= 0 && Head < _g.Visuelembase.Display.RetryCount)) {
			result = Values[Head];
		}
		return result;
	}
	/// <summary>
	/// Returns false when the cursor is already on the newest entry, and this also covers the empty
	/// case where Head and LastWritten are both -1. Otherwise it advances Head with wrap.
	/// </summary>
	public virtual bool MoveToNext(IGlobalContext GlobalContext) {
		bool result;
		if (Head == LastWritten) {
			result = false;
			return result;
		}
		ShortWrapper __deref0_E;
		__deref0_E = new ShortWrapper();
		__deref0_E.value = Head;
		IncrementWrap(__deref0_E, GlobalContext);
		Head = __deref0_E.value;
		result = true;
		return result;
	}
	public virtual void Tick(IGlobalContext GlobalContext) {}
	/// <summary>
	/// With ring size N, index -1 maps to 0 and N-1 wraps to 0. RetryCount must be nonzero, because
	/// integer % by zero throws DivideByZeroException. Always returns false.
	/// </summary>
	public virtual bool IncrementWrap(ShortWrapper index, IGlobalContext GlobalContext) {
		__GlobalContext _g = ((__GlobalContext)GlobalContext);
		bool result = false;
		index.value = (short)((index.value + 1) % _g.Visuelembase.Display.RetryCount);
		return result;
	}
}
/// <summary>
/// Remembers the event that started tracking: its Kind in Mode, its Time in OriginX and its
/// Duration in OriginY. HandlesElement then tests later events against that origin.
/// IsWithinTolerance reads OriginX back as a packed point through UnpackPoint.
/// </summary>
public class DragTracker {
	public long Mode;
	public long OriginX;
	public long OriginY;
	public bool Active;
	public DragTracker(IGlobalContext GlobalContext) {
		__GlobalContext _g = ((__GlobalContext)GlobalContext);
		Prepare(false, false, GlobalContext);
	}
	public virtual void __init(IGlobalContext GlobalContext) {
		__GlobalContext _g = ((__GlobalContext)GlobalContext);
		Mode = 0;
		OriginX = 0;
		OriginY = 0;
		Active = false;
	}
	public virtual object __getDeepCopy(IGlobalContext GlobalContext) {
		__GlobalContext _g = ((__GlobalContext)GlobalContext);
		DragTracker ret = new DragTracker(GlobalContext);
		ret.__MOVE(this, GlobalContext);
		return ret;
	}
	public virtual void __MOVE(object obj, IGlobalContext GlobalContext) {
		DragTracker s = ((DragTracker)obj);
		Mode = s.Mode;
		OriginX = s.OriginX;
		OriginY = s.OriginY;
		Active = s.Active;
	}
	public virtual bool Prepare(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext) {
		__init(GlobalContext);
		bool result = false;
		return result;
	}
	public virtual void Tick(IGlobalContext GlobalContext) {}
	/// <summary>
	/// Returns false while inactive or when the event is Elements.Null. Events of kinds akg, akj and akh
	/// count only within a 3-unit box around the origin. The akm and akn pair must match the stored
	/// time and duration exactly. An awh event pairs with akm or akn in either order, with no
	/// position check.
	/// </summary>
	public virtual bool HandlesElement(VisuEvent visuEvent, IGlobalContext GlobalContext) {
		__GlobalContext _g = ((__GlobalContext)GlobalContext);
		bool result = false;
		// An inactive tracker, or the shared Elements.Null event, answers false before any mode is
		// examined.
		if (!Active || ((object)visuEvent == _g.Visuelembase.Elements.Null)) {
			return result;
		}
		// With a mouse-down origin, only mouse-move or mouse-up events are tested, by position.
		// Any other kind falls through to the check on the awh kind, which cannot match a mouse
		// mode, so the answer is false. For example, a key-down event against a mouse-down origin
		// returns false.
		if (Mode == _g.Cmpvisuhandler.HandlerConstants.EventMouseDown) {
			if ((visuEvent.Kind == _g.Cmpvisuhandler.HandlerConstants.EventMouseMove || visuEvent.Kind == _g.Cmpvisuhandler.HandlerConstants.EventMouseUp)) {
				result = IsWithinTolerance(visuEvent, GlobalContext);
				return result;
			}
		} else if (Mode == _g.Cmpvisuhandler.HandlerConstants.EventMouseMove) {
			// In mouse-move mode any event that IsPointerEvent accepts is tested by position,
			// including another move.
			if (_g.Visuelembase.IsPointerEvent(visuEvent, GlobalContext)) {
				result = IsWithinTolerance(visuEvent, GlobalContext);
				return result;
			}
		} else if (Mode == _g.Cmpvisuhandler.HandlerConstants.EventMouseUp) {
			if ((visuEvent.Kind == _g.Cmpvisuhandler.HandlerConstants.EventMouseMove || visuEvent.Kind == _g.Cmpvisuhandler.HandlerConstants.EventMouseDown)) {
				result = IsWithinTolerance(visuEvent, GlobalContext);
				return result;
			}
		} else if (Mode == _g.Cmpvisuhandler.HandlerConstants.EventKeyDown) {
			// Key origins pair only with the opposite key transition, and they are compared by
			// exact Time and Duration rather than by position.
			if (visuEvent.Kind == _g.Cmpvisuhandler.HandlerConstants.EventKeyUp) {
				result = MatchesOrigin(visuEvent, GlobalContext);
				return result;
			}
		} else if (Mode == _g.Cmpvisuhandler.HandlerConstants.EventKeyUp) {
			if (visuEvent.Kind == _g.Cmpvisuhandler.HandlerConstants.EventKeyDown) {
				result = MatchesOrigin(visuEvent, GlobalContext);
				return result;
			}
		}
		// Pairs the awh kind with a key origin, or a key event with an awh origin, and returns
		// true with no Time, Duration or position comparison.
		if ((visuEvent.Kind == _g.Cmpvisuhandler.HandlerConstants.awh && (Mode == _g.Cmpvisuhandler.HandlerConstants.EventKeyDown || Mode == _g.Cmpvisuhandler.HandlerConstants.EventKeyUp)) || ((visuEvent.Kind == _g.Cmpvisuhandler.HandlerConstants.EventKeyDown || visuEvent.Kind == _g.Cmpvisuhandler.HandlerConstants.EventKeyUp) && Mode == _g.Cmpvisuhandler.HandlerConstants.awh)) {
			result = true;
			return result;
		}
		return result;
	}
	public virtual bool MatchesOrigin(VisuEvent visuEvent, IGlobalContext GlobalContext) {
		bool result;
		// Exact equality on both fields, with no tolerance. A difference of one unit in either
		// Time or Duration gives false.
		result = visuEvent.Time == OriginX && visuEvent.Duration == OriginY;
		return result;
	}
	/// <summary>
	/// Accepts pointer events, key down or up events, and events of the awh kind. Any other event
	/// sets Active to false but keeps the previous Mode and origin.
	/// </summary>
	public virtual void BeginTracking(VisuEvent visuEvent, IGlobalContext GlobalContext) {
		__GlobalContext _g = ((__GlobalContext)GlobalContext);
		bool tracked = false;
		// Passing Elements.Null ends tracking but leaves the last Mode and origin values in place.
		if ((object)visuEvent == _g.Visuelembase.Elements.Null) {
			Active = false;
			return;
		}
		tracked = _g.Visuelembase.IsPointerEvent(visuEvent, GlobalContext);
		if (!tracked) {
			tracked = visuEvent.Kind == _g.Cmpvisuhandler.HandlerConstants.EventKeyDown || visuEvent.Kind == _g.Cmpvisuhandler.HandlerConstants.EventKeyUp;
		}
		if (!tracked) {
			tracked = visuEvent.Kind == _g.Cmpvisuhandler.HandlerConstants.awh;
		}
		Active = tracked;
		if (tracked) {
			// Each value passes through uint, so the stored Mode and origin are truncated to 32
			// bits and range from 0 to 4294967295.
			Mode = ((uint)(visuEvent.Kind));
			OriginX = ((uint)(visuEvent.Time));
			OriginY = ((uint)(visuEvent.Duration));
		}
	}
	/// <summary>
	/// The check is strict (&lt; 3) on both axes, so only offsets of 0, 1 or 2 pass. With origin
	/// (10,10), the point (12,9) passes and (13,10) fails. The two VisuPoint allocations are
	/// replaced by the values returned from GetEventPosition and UnpackPoint.
	/// </summary>
	public virtual bool IsWithinTolerance(VisuEvent visuEvent, IGlobalContext GlobalContext) {
		__GlobalContext _g = ((__GlobalContext)GlobalContext);
		bool result;
		VisuPoint eventPoint = new VisuPoint(GlobalContext);
		VisuPoint originPoint = new VisuPoint(GlobalContext);
		short tolerance;
		tolerance = 3;
		eventPoint = _g.Visuelembase.GetEventPosition(visuEvent, GlobalContext);
		originPoint = _g.Visuelembase.UnpackPoint(OriginX, GlobalContext);
		result = ((short)System.Math.Abs(eventPoint.X - originPoint.X) < tolerance && (short)System.Math.Abs(eventPoint.Y - originPoint.Y) < tolerance);
		return result;
	}
}
/// <summary>
/// Throttles refreshes against an interval that Configure reads from settings. Throttling applies
/// only while both Started and UseExplicitRate are true. Source must be set through Configure
/// before IsIntervalElapsed runs in that state, because it reads Source.GlobalData.
/// </summary>
public class UpdateRateControl {
	public ClientData2 Source;
	public bool UseExplicitRate;
	public bool Started;
	public int IntervalMs;
	public UpdateRateControl(IGlobalContext GlobalContext) {
		__GlobalContext _g = ((__GlobalContext)GlobalContext);
		Prepare(false, false, GlobalContext);
	}
	public virtual void __init(IGlobalContext GlobalContext) {
		__GlobalContext _g = ((__GlobalContext)GlobalContext);
		Source = null;
		UseExplicitRate = false;
		Started = false;
		IntervalMs = 0;
	}
	public virtual object __getDeepCopy(IGlobalContext GlobalContext) {
		__GlobalContext _g = ((__GlobalContext)GlobalContext);
		UpdateRateControl ret = new UpdateRateControl(GlobalContext);
		ret.__MOVE(this, GlobalContext);
		return ret;
	}
	public virtual void __MOVE(object obj, IGlobalContext GlobalContext) {
		UpdateRateControl s = ((UpdateRateControl)obj);
		Source = s.Source;
		UseExplicitRate = s.UseExplicitRate;
		Started = s.Started;
		IntervalMs = s.IntervalMs;
	}
	public virtual bool Prepare(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext) {
		__init(GlobalContext);
		bool result = false;
		return result;
	}
	public virtual bool NeedsRefresh(IGlobalContext GlobalContext) {
		return false;
	}
	/// <summary>
	/// Two warning lines go to the variable log each time the flag is set to false. Setting it to
	/// true logs nothing.
	/// </summary>
	public virtual void SetExplicitRate(bool explicitRate, IGlobalContext GlobalContext) {
		__GlobalContext _g = ((__GlobalContext)GlobalContext);
		UseExplicitRate = explicitRate;
		if (!UseExplicitRate) {
			_g.Visuelembase.WriteVarLog(new __IecString(91, "Your runtime uses an explicit configuration of the update rate for the targetvisualization."), _g.Cmplog.LogCategories.FlagWarning, GlobalContext);
			_g.Visuelembase.WriteVarLog(new __IecString(98, "This prevents some optimizations and the configuration of the updaterate by the programming system"), _g.Cmplog.LogCategories.FlagWarning, GlobalContext);
		}
	}
	public virtual void Tick(IGlobalContext GlobalContext) {}
	public virtual bool IsIntervalElapsed(IGlobalContext GlobalContext) {
		__GlobalContext _g = ((__GlobalContext)GlobalContext);
		bool result;
		// Compares the ticks elapsed since Source.GlobalData.Counter, converted through
		// TIME_TO_DINT, strictly against IntervalMs. When either flag is false every call reports
		// true, so no throttling happens.
		if (Started && UseExplicitRate) {
			result = __ConversionFunctions.TIME_TO_DINT(System.Environment.TickCount - Source.GlobalData.Counter) > IntervalMs;
		} else {
			result = true;
		}
		return result;
	}
	public virtual void Configure(ClientData2 source, long rate, IGlobalContext GlobalContext) {
		__GlobalContext _g = ((__GlobalContext)GlobalContext);
		Source = source;
		// The interval comes from the settings manager, keyed by the UpdateRateMsLegacy string,
		// with MaxObjectCount passed as the second argument. The rate parameter is not read.
		IntervalMs = _g.Visuelembase.Clients.SettingsManager.GetDintValue(_g.Visuelembase.Display.UpdateRateMsLegacy.GetString(), _g.Visuelembase.Display.MaxObjectCount, GlobalContext);
		// Shortens the interval so a refresh is due slightly early. Values above 100 lose 10 ms:
		// 200 gives 190 and 101 gives 91. Smaller values scale to 90% with integer division: 100
		// gives 90, 55 gives 49 and 0 stays 0.
		IntervalMs = IntervalMs > 100 ? IntervalMs - 10 : (IntervalMs * 9) / 10;
	}
}
}
}
