/*
 * Rectangle geometry and visualization-event helpers for the nested __Visuelembase part of the
 * global context. The geometry methods box point arrays, compare, intersect and normalize
 * rectangles, and convert rectangles to and from four-corner point arrays. The event methods
 * classify events, decode packed positions and lengths, drain queued events, and apply client-info
 * payloads to a client's global data. Methods call one another through the __GlobalContext cast
 * from their GlobalContext argument, so any method that casts needs a context that really is a
 * __GlobalContext, or the cast throws. Background painting builds corner points with
 * RectangleToPoints and InsetPoints before drawing.
 */
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated
{
	public partial class __GlobalContext: PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext3, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext2, PELTELOR.ElreVia.VisuGenerated.IVisuGlobalContextAccess3, PELTELOR.ElreVia.VisuGenerated.IVisuGlobalContextAccess2, PELTELOR.ElreVia.VisuGenerated.IVisuGlobalContextAccess, PELTELOR.ElreVia.VisuGenerated.IVisuGlobalContextProxy6, PELTELOR.ElreVia.VisuGenerated.IVisuGlobalContextProxy5, PELTELOR.ElreVia.VisuGenerated.IVisuGlobalContextProxy4, PELTELOR.ElreVia.VisuGenerated.IVisuGlobalContextProxy3, PELTELOR.ElreVia.VisuGenerated.IVisuGlobalContextProxy2, PELTELOR.ElreVia.VisuGenerated.IVisuGlobalContextProxy, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext, PELTELOR.ElreVia.VisuInterfaceExtensions.Trace.IVisuGlobalContextTraceAccess, PELTELOR.ElreVia.VisuInterfaceExtensions.AlarmTable.IVisuGlobalContextAlarmTableAccess2
	{
		public partial class __Visuelembase
		{
			/// <summary>
			/// Scans the first count points and widens the box to the smallest and largest X and Y
			/// seen; points past count are ignored. With count zero or negative the freshly
			/// constructed rectangle is returned unchanged. Example: points (5,2), (1,7), (3,4)
			/// with count 3 give TopLeft (1,2) and BottomRight (5,7). A count larger than the array
			/// length makes the indexing throw.
			/// </summary>
			public cmpvisuhandler.VisuRectangle GetBoundingRectangle(cmpvisuhandler.VisuPoint[] points, short count, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
			{
				cmpvisuhandler.VisuRectangle result = new cmpvisuhandler.VisuRectangle(GlobalContext);
				short index = 0;
				if (count > 0)
				{
					result.TopLeft.X = points[0].X;
					result.TopLeft.Y = points[0].Y;
					result.BottomRight.X = points[0].X;
					result.BottomRight.Y = points[0].Y;
					// Point 0 seeds both corners, so the loop starts at 1 and runs while index is
					// at most count - 1.
					index = 1;
					for(; !(index > count - 1); index++)
					{
						if (points[(int)index].X < result.TopLeft.X)
						{
							result.TopLeft.X = points[(int)index].X;
						}
						if (points[(int)index].X > result.BottomRight.X)
						{
							result.BottomRight.X = points[(int)index].X;
						}
						if (points[(int)index].Y < result.TopLeft.Y)
						{
							result.TopLeft.Y = points[(int)index].Y;
						}
						if (points[(int)index].Y > result.BottomRight.Y)
						{
							result.BottomRight.Y = points[(int)index].Y;
						}
					}
				}
				return result;
			}
			/// <summary>
			/// Widths and heights are computed first, and any negative one makes the result false
			/// before any edge is compared. Otherwise the right and bottom edges are rebuilt as
			/// left plus width and top plus height. On each axis, each rectangle's far edge must
			/// lie strictly past the other's near edge, so rectangles that only touch do not
			/// overlap.
			/// </summary>
			public bool RectanglesOverlap(cmpvisuhandler.VisuRectangle first, cmpvisuhandler.VisuRectangle second, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
			{
				bool result = false;
				short firstRight = 0;
				short secondRight = 0;
				short firstBottom = 0;
				short secondBottom = 0;
				short firstLeft = 0;
				short firstTop = 0;
				short secondLeft = 0;
				short secondTop = 0;
				firstRight = (short)(first.BottomRight.X - first.TopLeft.X);
				secondRight = (short)(second.BottomRight.X - second.TopLeft.X);
				firstBottom = (short)(first.BottomRight.Y - first.TopLeft.Y);
				secondBottom = (short)(second.BottomRight.Y - second.TopLeft.Y);
				if (firstRight < 0 || firstBottom < 0 || secondRight < 0 || secondBottom < 0)
				{
					result = false;
					return result;
				}
				else
				{
					firstLeft = first.TopLeft.X;
					firstTop = first.TopLeft.Y;
					secondLeft = second.TopLeft.X;
					secondTop = second.TopLeft.Y;
					// Adding left and top back turns the widths and heights into right and bottom
					// edges again.
					firstRight += firstLeft;
					firstBottom += firstTop;
					secondRight += secondLeft;
					secondBottom += secondTop;
					// Example: (0,0)-(10,10) against (10,0)-(20,10) gives firstRight 10, which is
					// not greater than secondLeft 10, so the result is false. Against
					// (5,5)-(20,20), every axis test passes and the result is true.
					result = ((firstRight < firstLeft || firstRight > secondLeft) && ((firstBottom < firstTop || firstBottom > secondTop) && ((secondRight < secondLeft || secondRight > firstLeft) && (secondBottom < secondTop || secondBottom > firstTop))));
					return result;
				}
			}
			/// <summary>
			/// Passes 4 as the count, so only Entries 0 to 3 are boxed and the array must hold at
			/// least four points. Any quad is tested by its axis-aligned bounds rather than by its
			/// exact shape.
			/// </summary>
			public bool ElementOverlapsRectangle(visuelembase.ElementStateArrayStruct element, cmpvisuhandler.VisuRectangle rectangle, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
			{
				__GlobalContext context = (__GlobalContext)GlobalContext;
				bool result = false;
				cmpvisuhandler.VisuRectangle bounds = new cmpvisuhandler.VisuRectangle(GlobalContext);
				bounds = context.Visuelembase.GetBoundingRectangle(element.Entries, 4, GlobalContext);
				result = context.Visuelembase.RectanglesOverlap(bounds, rectangle, GlobalContext);
				return result;
			}
			/// <summary>
			/// Swaps coordinates in place on rectangle so TopLeft holds the smaller X and Y. The
			/// returned bool is always false. Example: (8,3)-(2,9) becomes (2,3)-(8,9), since only
			/// X needed swapping.
			/// </summary>
			public bool NormalizeRectangle(cmpvisuhandler.VisuRectangle rectangle, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
			{
				bool result = false;
				short swap = 0;
				if (rectangle.TopLeft.X > rectangle.BottomRight.X)
				{
					swap = rectangle.BottomRight.X;
					rectangle.BottomRight.X = rectangle.TopLeft.X;
					rectangle.TopLeft.X = swap;
				}
				if (rectangle.TopLeft.Y > rectangle.BottomRight.Y)
				{
					swap = rectangle.BottomRight.Y;
					rectangle.BottomRight.Y = rectangle.TopLeft.Y;
					rectangle.TopLeft.Y = swap;
				}
				return result;
			}
			/// <summary>
			/// Inclusive on all four edges, so a rectangle counts as inside itself. Corners are
			/// compared directly, so the answer only means containment when both rectangles are
			/// normalized.
			/// </summary>
			public bool IsRectangleInside(cmpvisuhandler.VisuRectangle inner, cmpvisuhandler.VisuRectangle outer, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
			{
				bool result = false;
				if (inner.TopLeft.X >= outer.TopLeft.X && inner.TopLeft.Y >= outer.TopLeft.Y && inner.BottomRight.X <= outer.BottomRight.X && inner.BottomRight.Y <= outer.BottomRight.Y)
				{
					result = true;
				}
				return result;
			}
			/// <summary>
			/// Equal only when all four corner coordinates match.
			/// </summary>
			public bool RectanglesEqual(cmpvisuhandler.VisuRectangle first, cmpvisuhandler.VisuRectangle second, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
			{
				bool result = false;
				if (first.TopLeft.X == second.TopLeft.X && first.TopLeft.Y == second.TopLeft.Y && first.BottomRight.X == second.BottomRight.X && first.BottomRight.Y == second.BottomRight.Y)
				{
					result = true;
				}
				return result;
			}
			/// <summary>
			/// Always reports true.
			/// </summary>
			public bool IsAvailable(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
			{
				bool result = false;
				result = true;
				return result;
			}
			/// <summary>
			/// Bits 16 to 31 of packed become X and bits 0 to 15 become Y, each passed through
			/// WORD_TO_INT. Example: packed 327690 (5 * 65536 + 10) gives X 5 and Y 10.
			/// </summary>
			public cmpvisuhandler.VisuPoint UnpackPoint(long packed, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
			{
				cmpvisuhandler.VisuPoint result = new cmpvisuhandler.VisuPoint(GlobalContext);
				int word = 0;
				word = __Predefined.__ConversionFunctions.DWORD_TO_WORD(packed >> 16 & 65535L) & 65535;
				result.X = __Predefined.__ConversionFunctions.WORD_TO_INT(word);
				word = __Predefined.__ConversionFunctions.DWORD_TO_WORD(packed & 65535L) & 65535;
				result.Y = __Predefined.__ConversionFunctions.WORD_TO_INT(word);
				return result;
			}
			/// <summary>
			/// Keeps only the low 24 bits of Count; the 32-bit mask after it changes nothing.
			/// Example: Count 0x01000010 gives 16.
			/// </summary>
			public long GetEventDataLength(cmpvisuhandler.VisuEvent visuEvent, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
			{
				long result = 0L;
				result = visuEvent.Count & 16777215L & 4294967295L;
				return result;
			}
			/// <summary>
			/// Three results come from Duration: the return value tests the SelectFirst mask, value
			/// gets the upper 16 bits, and extra tests the SelectSecond mask. Both outputs are
			/// written through the wrappers, so callers must pass wrapper objects.
			/// </summary>
			public bool ParseDurationFlags(cmpvisuhandler.VisuEvent visuEvent, PELTELOR.ElreVia.ConvertedIECCode.IntWrapper value, PELTELOR.ElreVia.ConvertedIECCode.BoolWrapper extra, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
			{
				__GlobalContext context = (__GlobalContext)GlobalContext;
				bool result = false;
				result = (visuEvent.Duration & context.Visuelembase.Elements.SelectFirst) != 0L;
				value.value = __Predefined.__ConversionFunctions.DWORD_TO_UINT(visuEvent.Duration >> 16) & 65535;
				extra.value = (visuEvent.Duration & context.Visuelembase.Elements.SelectSecond) != 0L;
				return result;
			}
			/// <summary>
			/// True for exactly four kinds: mouse up, mouse down, double click and mouse move.
			/// </summary>
			public bool IsPointerEvent(cmpvisuhandler.VisuEvent visuEvent, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
			{
				__GlobalContext context = (__GlobalContext)GlobalContext;
				bool result = false;
				result = visuEvent.Kind == context.Cmpvisuhandler.HandlerConstants.EventMouseUp || visuEvent.Kind == context.Cmpvisuhandler.HandlerConstants.EventMouseDown || visuEvent.Kind == context.Cmpvisuhandler.HandlerConstants.EventMouseDoubleClick || visuEvent.Kind == context.Cmpvisuhandler.HandlerConstants.EventMouseMove;
				return result;
			}
			/// <summary>
			/// For the same four mouse kinds as IsPointerEvent, the position is packed in Time and
			/// decoded by UnpackPoint. Any other kind returns a newly constructed point.
			/// </summary>
			public cmpvisuhandler.VisuPoint GetEventPosition(cmpvisuhandler.VisuEvent visuEvent, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
			{
				__GlobalContext context = (__GlobalContext)GlobalContext;
				cmpvisuhandler.VisuPoint result = new cmpvisuhandler.VisuPoint(GlobalContext);
				if (visuEvent.Kind == context.Cmpvisuhandler.HandlerConstants.EventMouseDown || visuEvent.Kind == context.Cmpvisuhandler.HandlerConstants.EventMouseUp || visuEvent.Kind == context.Cmpvisuhandler.HandlerConstants.EventMouseDoubleClick || visuEvent.Kind == context.Cmpvisuhandler.HandlerConstants.EventMouseMove)
				{
					result = context.Visuelembase.UnpackPoint(visuEvent.Time, GlobalContext);
				}
				return result;
			}
			/// <summary>
			/// Returns width and height as BottomRight minus TopLeft, which are negative when the
			/// rectangle is not normalized. Example: (2,3)-(8,9) gives (6,6).
			/// </summary>
			public cmpvisuhandler.VisuPoint GetRectangleSize(cmpvisuhandler.VisuRectangle rectangle, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
			{
				cmpvisuhandler.VisuPoint result = new cmpvisuhandler.VisuPoint(GlobalContext);
				result.X = (short)(rectangle.BottomRight.X - rectangle.TopLeft.X);
				result.Y = (short)(rectangle.BottomRight.Y - rectangle.TopLeft.Y);
				return result;
			}
			/// <summary>
			/// Takes the larger top-left and the smaller bottom-right on each axis. Example:
			/// (0,0)-(10,10) with (5,5)-(20,20) gives (5,5)-(10,10). Touching edges give a
			/// zero-width or zero-height rectangle rather than the zeroed result below.
			/// </summary>
			public cmpvisuhandler.VisuRectangle IntersectRectangles(cmpvisuhandler.VisuRectangle first, cmpvisuhandler.VisuRectangle second, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
			{
				cmpvisuhandler.VisuRectangle result = new cmpvisuhandler.VisuRectangle(GlobalContext);
				result.TopLeft.Y = System.Math.Max(first.TopLeft.Y, second.TopLeft.Y);
				result.BottomRight.Y = System.Math.Min(first.BottomRight.Y, second.BottomRight.Y);
				result.TopLeft.X = System.Math.Max(first.TopLeft.X, second.TopLeft.X);
				result.BottomRight.X = System.Math.Min(first.BottomRight.X, second.BottomRight.X);
				// An inverted axis means no overlap, and all four coordinates are set to zero.
				// Example: (0,0)-(10,10) with (11,0)-(20,10) gives left 11 and right 10, so the
				// result becomes all zeros.
				if (result.TopLeft.Y > result.BottomRight.Y || result.TopLeft.X > result.BottomRight.X)
				{
					result.TopLeft.X = 0;
					result.TopLeft.Y = 0;
					result.BottomRight.X = 0;
					result.BottomRight.Y = 0;
				}
				return result;
			}
			/// <summary>
			/// Requests the info selected by Slot4 from the element. Only when ElementInfo returns
			/// Level0 are firstState and secondState set, to the inverse of bits 0 and 1 of Param1.
			/// Otherwise the wrappers keep what the caller put in. Always returns false, so results
			/// come only through the wrappers.
			/// </summary>
			public bool GetElementStates(VisuGenerated.IVisualElementIEC element, PELTELOR.ElreVia.ConvertedIECCode.BoolWrapper firstState, PELTELOR.ElreVia.ConvertedIECCode.BoolWrapper secondState, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
			{
				__GlobalContext context = (__GlobalContext)GlobalContext;
				bool result = false;
				visuelembase.StructElementInfo info = new visuelembase.StructElementInfo(GlobalContext);
				if (element != context.Visuelembase.Elements.Null)
				{
					info.RequestedInfo = context.Visuelembase.ElementInfo2.Slot4;
					if (element.ElementInfo(info, GlobalContext) == context.Visuelembase.ElementInfo2.Level0)
					{
						firstState.value = !__Predefined.__BitAccess.isBitSet(info.Param1, 0);
						secondState.value = !__Predefined.__BitAccess.isBitSet(info.Param1, 1);
					}
				}
				return result;
			}
			/// <summary>
			/// Both wrappers start false, so when GetElementStates leaves them untouched the result
			/// is true. Otherwise secondState holds the inverse of bit 1, and inverting it again
			/// gives true exactly when bit 1 of Param1 is set.
			/// </summary>
			public bool IsSecondStateBitSet(VisuGenerated.IVisualElementIEC element, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
			{
				__GlobalContext context = (__GlobalContext)GlobalContext;
				bool result = false;
				bool stateValue = false;
				PELTELOR.ElreVia.ConvertedIECCode.BoolWrapper firstState = new PELTELOR.ElreVia.ConvertedIECCode.BoolWrapper(false);
				PELTELOR.ElreVia.ConvertedIECCode.BoolWrapper secondState = new PELTELOR.ElreVia.ConvertedIECCode.BoolWrapper(false);
				context.Visuelembase.GetElementStates(element, firstState, secondState, GlobalContext);
				stateValue = secondState.value;
				result = !stateValue;
				return result;
			}
			/// <summary>
			/// Returns -1 when text compares equal to Elements.Null; otherwise returns the length
			/// from GetCharArrayLengthSafe.
			/// </summary>
			public int GetStringLength(char[] text, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
			{
				__GlobalContext context = (__GlobalContext)GlobalContext;
				int result = 0;
				if (text != context.Visuelembase.Elements.Null)
				{
					result = context.Stringutils.GetCharArrayLengthSafe(text, GlobalContext);
				}
				else
				{
					result = -1;
				}
				return result;
			}
			/// <summary>
			/// Reads left, top, right and bottom as four 16-bit values from the event data into
			/// rectangle, in the given byte order. The data must be present and at least 8 bytes
			/// long, enough for the four values; otherwise rectangle is left unchanged.
			/// </summary>
			public void ReadEventRectangle(cmpvisuhandler.VisuEvent visuEvent, short byteOrder, cmpvisuhandler.VisuRectangle rectangle, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
			{
				__GlobalContext context = (__GlobalContext)GlobalContext;
				long length = 0L;
				visuelembase.BufferReader reader = new visuelembase.BufferReader(GlobalContext);
				cmpvisuhandler.VisuEvent source = visuEvent;
				long rawLength = context.Visuelembase.GetEventDataLength(source, GlobalContext);
				// Length is the 24-bit value from GetEventDataLength, widened back to a long
				// through the 32-bit mask and the unsigned cast.
				length = (long)(ulong)(rawLength & 4294967295);
				if (visuEvent.Data != context.Visuelembase.Elements.Null && length >= 8L)
				{
					reader.Initialize(visuEvent.Data, length, byteOrder, GlobalContext);
					PELTELOR.ElreVia.ConvertedIECCode.BoolWrapper leftFailed = new PELTELOR.ElreVia.ConvertedIECCode.BoolWrapper(false);
					int left = reader.ReadUInt16(leftFailed, GlobalContext);
					rectangle.TopLeft.X = __Predefined.__ConversionFunctions.WORD_TO_INT(left);
					PELTELOR.ElreVia.ConvertedIECCode.BoolWrapper topFailed = new PELTELOR.ElreVia.ConvertedIECCode.BoolWrapper(false);
					int top = reader.ReadUInt16(topFailed, GlobalContext);
					rectangle.TopLeft.Y = __Predefined.__ConversionFunctions.WORD_TO_INT(top);
					PELTELOR.ElreVia.ConvertedIECCode.BoolWrapper rightFailed = new PELTELOR.ElreVia.ConvertedIECCode.BoolWrapper(false);
					int right = reader.ReadUInt16(rightFailed, GlobalContext);
					rectangle.BottomRight.X = __Predefined.__ConversionFunctions.WORD_TO_INT(right);
					PELTELOR.ElreVia.ConvertedIECCode.BoolWrapper bottomFailed = new PELTELOR.ElreVia.ConvertedIECCode.BoolWrapper(false);
					int bottom = reader.ReadUInt16(bottomFailed, GlobalContext);
					rectangle.BottomRight.Y = __Predefined.__ConversionFunctions.WORD_TO_INT(bottom);
				}
			}
			public bool IsMouseUpEvent(cmpvisuhandler.VisuEvent visuEvent, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
			{
				__GlobalContext context = (__GlobalContext)GlobalContext;
				bool result = false;
				result = visuEvent.Kind == context.Cmpvisuhandler.HandlerConstants.EventMouseUp;
				return result;
			}
			/// <summary>
			/// Double click counts as a release along with mouse up; mouse down and mouse move do
			/// not.
			/// </summary>
			public bool IsMouseReleaseEvent(cmpvisuhandler.VisuEvent visuEvent, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
			{
				__GlobalContext context = (__GlobalContext)GlobalContext;
				bool result = false;
				result = visuEvent.Kind == context.Cmpvisuhandler.HandlerConstants.EventMouseDoubleClick || context.Visuelembase.IsMouseUpEvent(visuEvent, GlobalContext);
				return result;
			}
			/// <summary>
			/// A clientId of -1 skips the lookup and returns null. Otherwise the client manager's
			/// data is cast to ClientData2, which throws if the stored object is of another type.
			/// </summary>
			public visuelembase.ClientData2 GetClientData(cmpvisuhandler.VisuEvent visuEvent, PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper clientId, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
			{
				__GlobalContext context = (__GlobalContext)GlobalContext;
				visuelembase.ClientData2 result = null;
				if (clientId.value != -1)
				{
					result = (visuelembase.ClientData2)context.Visuelembase.Clients.ClientManager.GetClientData(clientId.value, GlobalContext);
				}
				return result;
			}
			/// <summary>
			/// Fetches the current pending entry into the event. While visuEvent.Kind is
			/// EventQueued, it looks up that event's client, forwards the event through the router
			/// when a client is found, releases the entry, and fetches the next one. The loop
			/// condition is checked after each GetCurrent call, and ReleaseCurrent always runs
			/// before the next fetch.
			/// </summary>
			public visuelembase.ClientData2 ProcessPendingEvents(cmpvisuhandler.VisuEvent visuEvent, PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper clientId, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
			{
				__GlobalContext context = (__GlobalContext)GlobalContext;
				visuelembase.ClientData2 clientData = null;
				cmpvisuhandler.VisuEvent current = visuEvent;
				context.Visuelembase.Layers.PendingChanges.GetCurrent(current, GlobalContext);
				while (visuEvent.Kind == context.Cmpvisuhandler.HandlerConstants.EventQueued)
				{
					cmpvisuhandler.VisuEvent queued = visuEvent;
					visuelembase.ClientData2 queuedClient = context.Visuelembase.GetClientData(queued, clientId, GlobalContext);
					clientData = queuedClient;
					if (clientData != context.Visuelembase.Elements.Null)
					{
						context.Visuelembase.Layers.EventRouter.ForwardToNext(visuEvent, clientData, GlobalContext);
					}
					context.Visuelembase.Layers.PendingChanges.ReleaseCurrent(GlobalContext);
					cmpvisuhandler.VisuEvent next = visuEvent;
					context.Visuelembase.Layers.PendingChanges.GetCurrent(next, GlobalContext);
				}
				// After the loop, the client is looked up once more for the event that ended it.
				// The result is null when clientId is -1.
				cmpvisuhandler.VisuEvent last = visuEvent;
				visuelembase.ClientData2 lastClient = context.Visuelembase.GetClientData(last, clientId, GlobalContext);
				clientData = lastClient;
				return clientData;
			}
			/// <summary>
			/// Handled events, plus the client-info, terminate, shutdown and close kinds, count as
			/// consumed; every other kind returns false.
			/// </summary>
			public bool IsEventConsumed(cmpvisuhandler.VisuEvent visuEvent, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
			{
				__GlobalContext context = (__GlobalContext)GlobalContext;
				bool result = false;
				if (visuEvent.IsHandled || visuEvent.Kind == context.Cmpvisuhandler.HandlerConstants.EventClientInfo)
				{
					result = true;
					return result;
				}
				else if (visuEvent.Kind == context.Cmpvisuhandler.HandlerConstants.EventTerminate)
				{
					result = true;
					return result;
				}
				else if (visuEvent.Kind == context.Cmpvisuhandler.HandlerConstants.EventShutdown)
				{
					result = true;
					return result;
				}
				else if (visuEvent.Kind == context.Cmpvisuhandler.HandlerConstants.EventClose)
				{
					result = true;
					return result;
				}
				return result;
			}
			/// <summary>
			/// ORs flag into flags through the wrapper and keeps only the low 8 bits. Example:
			/// flags 0x01 with flag 0x04 gives 0x05, and flag 0x100 adds nothing. Always returns
			/// false.
			/// </summary>
			public bool Visu_FctSetByteFlag(PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper flags, short flag, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
			{
				bool result = false;
				flags.value = (short)((short)(flags.value | flag) & 255);
				return result;
			}
			/// <summary>
			/// Writes corners in the order top-left, top-right, bottom-right, bottom-left. Entries
			/// 0 and 2 are replaced by __getDeepCopy results, while entries 1 and 3 keep their
			/// objects and only get X and Y set, so points must already hold four entries. Always
			/// returns false.
			/// </summary>
			public bool RectangleToPoints(cmpvisuhandler.VisuPoint topLeft, cmpvisuhandler.VisuPoint bottomRight, visuelembase.ElementStateArrayStruct points, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
			{
				topLeft = (cmpvisuhandler.VisuPoint)topLeft.__getDeepCopy(GlobalContext);
				bottomRight = (cmpvisuhandler.VisuPoint)bottomRight.__getDeepCopy(GlobalContext);
				bool result = false;
				points.Entries[0] = (cmpvisuhandler.VisuPoint)topLeft.__getDeepCopy(GlobalContext);
				points.Entries[2] = (cmpvisuhandler.VisuPoint)bottomRight.__getDeepCopy(GlobalContext);
				points.Entries[1].X = bottomRight.X;
				points.Entries[1].Y = topLeft.Y;
				points.Entries[3].X = topLeft.X;
				points.Entries[3].Y = bottomRight.Y;
				return result;
			}
			/// <summary>
			/// Works on corners laid out as RectangleToPoints does. Left and top are added to the
			/// left and top edges, and right and bottom are subtracted from the right and bottom
			/// edges, so positive margins shrink the shape and negative ones enlarge it. Example:
			/// (0,0)-(100,50) with bottom and right of -10 becomes (0,0)-(110,60). Returns false
			/// only when points compares equal to Elements.Null.
			/// </summary>
			public bool InsetPoints(visuelembase.ElementStateArrayStruct points, short top, short left, short bottom, short right, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
			{
				__GlobalContext context = (__GlobalContext)GlobalContext;
				bool result = false;
				if (points == context.Visuelembase.Elements.Null)
				{
					result = false;
					return result;
				}
				else
				{
					points.Entries[0].X = (short)(points.Entries[0].X + left);
					points.Entries[0].Y = (short)(points.Entries[0].Y + top);
					points.Entries[1].X = (short)(points.Entries[1].X - right);
					points.Entries[1].Y = (short)(points.Entries[1].Y + top);
					points.Entries[2].X = (short)(points.Entries[2].X - right);
					points.Entries[2].Y = (short)(points.Entries[2].Y - bottom);
					points.Entries[3].X = (short)(points.Entries[3].X + left);
					points.Entries[3].Y = (short)(points.Entries[3].Y - bottom);
					result = true;
					return result;
				}
			}
			/// <summary>
			/// Optionally marks the whole area for update first. The image drawing is placed
			/// between DrawIndexedItem(1) and DrawIndexedItem(0), in that order. Always returns
			/// false.
			/// </summary>
			public bool PaintBackground(visuelembase.ClientData2 clientData, bool invalidateAll, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
			{
				__GlobalContext context = (__GlobalContext)GlobalContext;
				bool result = false;
				visuelembase.ColorsStruct colors = new visuelembase.ColorsStruct(GlobalContext);
				visuelembase.ElementLookStruct look = new visuelembase.ElementLookStruct(GlobalContext);
				visuelembase.ElementStateArrayStruct points = new visuelembase.ElementStateArrayStruct(GlobalContext);
				if (invalidateAll)
				{
					clientData.GlobalData.CurrentUpdateRects.Addinfinite(GlobalContext);
				}
				clientData.GlobalData.DrawingContext.DrawIndexedItem(1, clientData, GlobalContext);
				// Foreground and background both take the same style entry and fallback value,
				// each masked to 32 bits.
				colors.Foreground = context.Visuelembase.Clients.Style.GetColor("Visualization-Background-Color", 4294967295L, null, GlobalContext) & 4294967295L;
				colors.Background = context.Visuelembase.Clients.Style.GetColor("Visualization-Background-Color", 4294967295L, null, GlobalContext) & 4294967295L;
				look.Style = 0;
				look.BorderColor = 0L;
				look.FillColor = 0L;
				context.Visuelembase.RectangleToPoints(clientData.PrimaryRect.TopLeft, clientData.PrimaryRect.BottomRight, points, GlobalContext);
				// The negative bottom and right margins widen the rectangle: a PrimaryRect of
				// (0,0)-(800,600) gives corners reaching (810,610).
				context.Visuelembase.InsetPoints(points, 0, 0, -10, -10, GlobalContext);
				clientData.GlobalData.DrawingContext.DrawImage(points, 0, look, colors, clientData, clientData.PaintBuffer, GlobalContext);
				clientData.GlobalData.DrawingContext.DrawIndexedItem(0, clientData, GlobalContext);
				return result;
			}
			/// <summary>
			/// Same as PaintBackground with invalidateAll set, so Addinfinite runs before drawing.
			/// </summary>
			public bool RepaintBackground(visuelembase.ClientData2 clientData, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
			{
				__GlobalContext context = (__GlobalContext)GlobalContext;
				bool result = false;
				result = context.Visuelembase.PaintBackground(clientData, true, GlobalContext);
				return result;
			}
			/// <summary>
			/// Clears the flag bits through the wrapper and keeps the low 8 bits. Example: flags
			/// 0x07 with flag 0x04 gives 0x03. Always returns false.
			/// </summary>
			public bool ClearByteFlag(PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper flags, short flag, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
			{
				bool result = false;
				flags.value = (short)((short)(flags.value & ~flag) & 255);
				return result;
			}
			/// <summary>
			/// Parses a client-info payload: a 32-bit command, followed either by a main visu name
			/// or by optional features and options words. Returns true only when a main visu name
			/// is read and stored; every other path returns false, even when features or options
			/// were applied. Null inputs, other event kinds, data of 4 bytes or less, or a failed
			/// command read end the method early.
			/// </summary>
			public bool HandleClientInfoEvent(visuelembase.ClientData2 clientData, cmpvisuhandler.VisuEvent visuEvent, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
			{
				__GlobalContext context = (__GlobalContext)GlobalContext;
				bool result = false;
				long command = 0L;
				__Predefined.__IecString visuName = new __Predefined.__IecString();
				long length = 0L;
				visuelembase.BufferReader reader = new visuelembase.BufferReader(GlobalContext);
				bool failed = false;
				short byteOrder = 0;
				long options = 0L;
				if (clientData == context.Visuelembase.Elements.Null || visuEvent == context.Visuelembase.Elements.Null)
				{
					return result;
				}
				if (!(visuEvent.Kind == context.Cmpvisuhandler.HandlerConstants.EventClientInfo))
				{
					return result;
				}
				// For Priority 4 clients, flag value 4 is cleared before the length check, so it
				// is cleared even when the method then returns early.
				if (clientData.GlobalData.Priority == 4)
				{
					PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper clientFlags = new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper();
					clientFlags.value = clientData.Flags;
					context.Visuelembase.ClearByteFlag(clientFlags, 4, GlobalContext);
					clientData.Flags = clientFlags.value;
				}
				cmpvisuhandler.VisuEvent source = visuEvent;
				long rawLength = context.Visuelembase.GetEventDataLength(source, GlobalContext);
				length = (long)(ulong)(rawLength & 4294967295);
				if (length <= 4L)
				{
					return result;
				}
				// Priority 4 selects byte order 0 and every other priority selects 1; the order
				// applies to all reads below.
				if (clientData.GlobalData.Priority == 4)
				{
					byteOrder = 0;
				}
				else
				{
					byteOrder = 1;
				}
				reader.Initialize(visuEvent.Data, length, byteOrder, GlobalContext);
				PELTELOR.ElreVia.ConvertedIECCode.BoolWrapper commandFailed = new PELTELOR.ElreVia.ConvertedIECCode.BoolWrapper(false);
				long rawCommand = reader.ReadUInt32(commandFailed, GlobalContext);
				failed = commandFailed.value;
				// Masking to 32 bits keeps the command non-negative before it is compared with the
				// constants.
				command = (long)(ulong)(rawCommand & 4294967295);
				if (failed)
				{
					return result;
				}
				if (command == context.Cmpvisuhandler.HandlerConstants.CommandSetMainVisu)
				{
					PELTELOR.ElreVia.ConvertedIECCode.BoolWrapper nameFailed = new PELTELOR.ElreVia.ConvertedIECCode.BoolWrapper(false);
					// The name read is bounded at 81 by this call. The main visu is set and flag
					// value 4 cleared only when the read succeeds and yields a non-empty name.
					reader.ReadAnsiString(visuName.value, 81, nameFailed, GlobalContext);
					failed = nameFailed.value;
					if (!visuName.Equals("") && !failed)
					{
						context.Visuelembase.Clients.ActiveStore.SetMainVisu(clientData, visuName.GetString(), GlobalContext);
						result = true;
						PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper mainFlags = new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper();
						mainFlags.value = clientData.Flags;
						context.Visuelembase.ClearByteFlag(mainFlags, 4, GlobalContext);
						clientData.Flags = mainFlags.value;
					}
					return result;
				}
				// Features come before options in the payload, so features are read first when
				// their flag is set, leaving the reader on the options field.
				if ((command & context.Cmpvisuhandler.HandlerConstants.InfoExtended) != 0L)
				{
					// The features word is stored as read in ClientFeatures, masked to 32 bits.
					if ((command & context.Cmpvisuhandler.HandlerConstants.InfoFeatures) != 0L)
					{
						PELTELOR.ElreVia.ConvertedIECCode.BoolWrapper featuresFailed = new PELTELOR.ElreVia.ConvertedIECCode.BoolWrapper(false);
						long rawFeatures = reader.ReadUInt32(featuresFailed, GlobalContext);
						clientData.GlobalData.ClientFeatures = (long)(ulong)(rawFeatures & 4294967295);
					}
					if ((command & context.Cmpvisuhandler.HandlerConstants.InfoOptions) != 0L)
					{
						PELTELOR.ElreVia.ConvertedIECCode.BoolWrapper optionsFailed = new PELTELOR.ElreVia.ConvertedIECCode.BoolWrapper(false);
						long rawOptions = reader.ReadUInt32(optionsFailed, GlobalContext);
						options = (long)(ulong)(rawOptions & 4294967295);
						// Bits 0 and 1 are always copied. Bit 4 is copied only when bit 3 is set,
						// and bit 5 only when bit 5 itself is set; otherwise the stored values are
						// kept. Example: options with bits 0, 3 and 5 set give OptionBit0 true,
						// OptionBit1 false, OptionBit4 false and OptionBit5 true.
						clientData.GlobalData.OptionBit0 = __Predefined.__BitAccess.isBitSet(options, 0);
						clientData.GlobalData.OptionBit1 = __Predefined.__BitAccess.isBitSet(options, 1);
						if (__Predefined.__BitAccess.isBitSet(options, 3))
						{
							clientData.GlobalData.OptionBit4 = __Predefined.__BitAccess.isBitSet(options, 4);
						}
						if (__Predefined.__BitAccess.isBitSet(options, 5))
						{
							clientData.GlobalData.OptionBit5 = __Predefined.__BitAccess.isBitSet(options, 5);
						}
						// Only Priority 4 clients take IsOnline from options, as the inverse of
						// bit 2; other clients keep their current value.
						if (clientData.GlobalData.Priority == 4)
						{
							clientData.GlobalData.IsOnline = !__Predefined.__BitAccess.isBitSet(options, 2);
						}
					}
				}
				return result;
			}
		}
	}
}
