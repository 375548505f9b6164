/*
 * Hit-testing, bounding-box, client-data-size, input-dispatch and element-numbering helpers for
 * visualisation elements, all nested in the shared global context. Each method casts the
 * IGlobalContext argument to __GlobalContext and reaches sibling helpers and shared constants
 * (Null, NoCode, event kinds) through it. Hit tests chain together: IsPointInCircleSegment falls
 * back to IsPointInShape, which picks either IsPointInside or the crossing-count test in
 * IsPointInPolygon. Many methods deep-copy their point, rectangle or polygon arguments on entry,
 * so local edits never reach the caller's object. GetMaxClientDataSize builds on
 * GetElementClientDataSize, and HandleElementInput on IsInputEventType.
 */
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated {
	using System;
	using PELTELOR.ElreVia.ConvertedIECCode;
	using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;
	using PELTELOR.ElreVia.VisuGenerated;
	using PELTELOR.ElreVia.VisuInterfaceExtensions.AlarmTable;
	using PELTELOR.ElreVia.VisuInterfaceExtensions.Trace;
	
	public partial class __GlobalContext : IGlobalContext3, IGlobalContext2, IVisuGlobalContextAccess3, IVisuGlobalContextAccess2, IVisuGlobalContextAccess, IVisuGlobalContextProxy6, IVisuGlobalContextProxy5, IVisuGlobalContextProxy4, IVisuGlobalContextProxy3, IVisuGlobalContextProxy2, IVisuGlobalContextProxy, IGlobalContext, IVisuGlobalContextTraceAccess, IVisuGlobalContextAlarmTableAccess2 {
		public partial class __Visuelembase {
			/// <summary>
			/// Crossing-number test: counts how many polygon edges a ray running right from the
			/// point crosses, and an odd count means inside. polygon.Flags is the vertex count and
			/// polygon.Items holds the vertices. A point lying exactly on an edge, or on a
			/// horizontal run, is reported as outside. Example: square (0,0),(10,0),(10,10),(0,10)
			/// and point (5,5) gives start=3; only the edge (10,0)-(10,10) counts, since 5 &lt;
			/// min(10,10), so crossings=1 and the result is true.
			/// </summary>
			public bool IsPointInPolygon(PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint point, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateListStruct polygon, IGlobalContext GlobalContext) {
				__GlobalContext context =  (__GlobalContext) GlobalContext;
				point = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint) point.__getDeepCopy(GlobalContext);
				bool result = (bool) false;
				PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint previous = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
				PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint current = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
				short previousX = (short) 0;
				short crossX = (short) 0;
				short crossings = (short) 0;
				short index = (short) 0;
				short start = (short) 0;
				bool ptfirst_in = (bool) false;
				bool ptdifferent = (bool) false;
				bool ptnleft = (bool) false;
				// A null polygon, or a zero or negative count (the else branch), yields false
				// without touching Items.
				if (polygon == context.Visuelembase.Elements.Null) {
					result = (bool) false;
					return result;
				}
				if (polygon.Flags > 0) {
					if (polygon.Items == context.Visuelembase.Elements.Null) {
						result = (bool) false;
						return result;
					}
					// Starting from the last point off the point's row closes the polygon, so the
					// edge from that point to the next one is tested in the first pass.
					start = (short) (polygon.Flags - 1);
					// Walks back to the last vertex not on the point's row, stopping at index 0,
					// which is taken even if it lies on the row. Starting there keeps the first
					// tested edge from beginning in the middle of a horizontal run.
					while ((start > 0) && (polygon.Items[start].Y == point.Y)) {
						start--;
					}
					previous = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint) polygon.Items[start].__getDeepCopy(GlobalContext);
					previousX = (short) previous.X;
					index = (short) 0;
					//(* close polygon *)
					while ((index <= polygon.Flags - 1)) {
					{
						// The modulo wraps the index, so the loop visits every vertex once, from
						// start+1 round to start itself, which closes the polygon.
						current = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint) polygon.Items[(start + 1 + index) % polygon.Flags].__getDeepCopy(GlobalContext);
						// ptfirst_in marks that the walk is inside a run of vertices lying on the
						// point's row, to the right of the point. While it is set, previous stays
						// at the last vertex off the row, so the whole run is judged as one edge.
						if (! ptfirst_in) {
							//(* horizontal line *)
							if ((current.Y == point.Y) && (current.X >= point.X)) {
								if (current.X == point.X) {
									//(* point on line *)
									result = (bool) false;
									return result;
								}
								ptfirst_in = (bool) true;
							}
							else {
								// ptdifferent equals ptnleft only when previous and current lie on
								// opposite sides of the row, so only such edges can be crossed.
								ptdifferent = previous.Y < point.Y;
								ptnleft = point.Y < current.Y;
								if (ptdifferent == ptnleft) {
									// The edge lies wholly to the right of the point, so it counts
									// without computing where it meets the row. A point right of
									// both ends (the else path failing) is never counted.
									if (point.X < Math.Min(previous.X, current.X))
										crossings = (short) (crossings + 1);
									else 
										if (point.X <= Math.Max(previous.X, current.X)) {
											crossX = (short) previous.X;
											// A horizontal edge can only reach here if it sits on
											// the row. It counts when the point is left of its
											// start, and otherwise returns false below, because
											// dividing by the zero Y-difference is impossible.
											if ((current.Y == previous.Y) && (point.X < (int)(crossX))) {
												crossings = (short) (crossings + 1);
											}
											else {
												if (current.Y - previous.Y == 0) {
													//(* degenerated polygon *)
													result = (bool) false;
													return result;
												}
												// Linear interpolation of the edge's X at the
												// point's row, done in int arithmetic with
												// truncating division, then cast back to short.
												// Example: edge (0,0)-(10,20) at Y=5 gives 10*5/20+0
												// = 2.
												crossX = (short) ((current.X - previous.X) * (point.Y - previous.Y) / (current.Y - previous.Y) + previous.X);
												if (point.X < (int)(crossX))
													crossings = (short) (crossings + 1);
												else 
													if (crossX == point.X) {
														//(* point on the left polyline *)
														result = (bool) false;
														return result;
													}
											}
										}
								}
								// previous advances only when current is off the row or left of
								// the point, so a run to the right keeps its off-row anchor.
								previous = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint) current.__getDeepCopy(GlobalContext);
							}
						}
						else {
							// Inside a run, the point lies on the horizontal segment when it falls
							// between the previous and current X (same comparison result) or
							// equals current X, so the result is false.
							if (current.Y == point.Y) {
								ptdifferent = previousX < point.X;
								ptnleft = point.X < current.X;
								if ((ptdifferent == ptnleft) || (current.X == point.X)) {
									//(* point on the right polyline *)
									result = (bool) false;
									return result;
								}
							}
							else {
								// Leaving the run, the anchor before it and the first vertex after
								// it decide the crossing. A run where the polygon passes across
								// the row counts once, and one that touches the row and turns back
								// counts zero times.
								ptdifferent = previous.Y < point.Y;
								ptnleft = point.Y < current.Y;
								if (ptdifferent == ptnleft)
									crossings = (short) (crossings + 1);
								ptfirst_in = (bool) false;
								previous = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint) current.__getDeepCopy(GlobalContext);
							}
						}
						previousX = (short) current.X;
					}
					index++;
					}
					// Only the parity of the crossing count matters.
					if (( crossings & 1 ) != 0) {
						result = (bool) true;
					}
					else {
						//(* element outside an area *)
						result = (bool) false;
					}
				}
				else {
					result = (bool) false;
				}
				return result;
			}
			
			/// <summary>
			/// Tests a four-point shape held in shape.Entries. If the first two points share Y, it
			/// is treated as an axis-aligned rectangle from Entries[0] to Entries[2] and checked
			/// with IsPointInside. Otherwise it is checked as a 4-vertex polygon.
			/// </summary>
			public bool IsPointInShape(PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint point, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct shape, IGlobalContext GlobalContext) {
				__GlobalContext context =  (__GlobalContext) GlobalContext;
				point = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint) point.__getDeepCopy(GlobalContext);
				bool result = (bool) false;
				PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateListStruct polygon = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateListStruct(GlobalContext);
				PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle rect = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle(GlobalContext);
				// //(* first and second points have the same y *)
				if (shape.Entries[0].Y == shape.Entries[1].Y) {
					// //(* take rectangular polyline *)
					rect.TopLeft = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint) shape.Entries[0].__getDeepCopy(GlobalContext);
					rect.BottomRight = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint) shape.Entries[2].__getDeepCopy(GlobalContext);
					// //(* check point in rect *)
					result = context.Visuelembase.IsPointInside(point, rect, GlobalContext);
				}
				else {
					// The count must match the four entries read by IsPointInPolygon's modulo
					// walk, which indexes Items[0..3].
					polygon.Flags = (short) 4;
					polygon.Items = shape.Entries;
					result = context.Visuelembase.IsPointInPolygon(point, polygon, GlobalContext);
				}
				return result;
			}
			
			/// <summary>
			/// Treats the four corner points as the bounding box of an ellipse when the top edge is
			/// horizontal and the box has non-zero height. The vertical offset is rescaled by
			/// width/height, so the ellipse test becomes a circle test with radius half the width,
			/// boundary included. Any other layout falls back to IsPointInShape.
			/// </summary>
			public bool IsPointInCircleSegment(PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint point, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct shape, IGlobalContext GlobalContext) {
				__GlobalContext context =  (__GlobalContext) GlobalContext;
				point = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint) point.__getDeepCopy(GlobalContext);
				bool result = (bool) false;
				float offsetX = (float) 0;
				float offsetY = (float) 0;
				float radius = (float) 0;
				// //(* check for rect with one defined corner *)
				if (shape.Entries[0].Y == shape.Entries[1].Y && shape.Entries[2].Y != shape.Entries[1].Y) {
					// //(* get distance from centerpoint *)
					offsetX = point.X - (shape.Entries[1].X + shape.Entries[0].X) / 2;
					// Midpoints and radius use integer division before conversion to float.
					// Example: corners (0,0),(20,0),(20,10),(0,10) and point (10,9) give offsetX 0
					// and offsetY 4, scaled to 4*20/10=8; 64 <= 100, so the point is inside. The
					// condition above excludes zero height, so the scaling never divides by zero.
					offsetY = point.Y - (shape.Entries[0].Y + shape.Entries[3].Y) / 2;
					// //(* calc radi *)
					radius = (shape.Entries[1].X - shape.Entries[0].X) / 2;
					// //(* calc y distance in a circle *)
					offsetY = (float)(offsetY * (shape.Entries[1].X - shape.Entries[0].X) / (shape.Entries[2].Y - shape.Entries[1].Y));
					// //(* check circle *)
					result = offsetX * offsetX + offsetY * offsetY <= radius * radius;
				}
				else {
					// //(* polygon *)
					result = context.Visuelembase.IsPointInShape(point, shape, GlobalContext);
				}
				return result;
			}
			
			/// <summary>
			/// Returns true when current.ValuesB[index] equals valueB and every earlier slot
			/// matches between current and reference. A slot holding NoCode on either side acts as
			/// a wildcard. Example: index 2, current [5, NoCode, 7], reference [5, 3, 9], valueB 7
			/// gives true.
			/// </summary>
			public bool AreCoordinatesEqual(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementState current, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementState reference, short valueA, short valueB, short index, IGlobalContext GlobalContext) {
				__GlobalContext context =  (__GlobalContext) GlobalContext;
				bool result = (bool) false;
				short position = (short) 0;
				result = true;
				if (!(current.ValuesB[index] == valueB)) {
					result = false;
					return result;
				}
				position = (short) 0;
				while ((position <= index - 1)) {
					// Skipped comparisons are the wildcard slots. With index 0 the loop does not
					// run and only the valueB check applies.
					if (!(current.ValuesB[position] == context.Visuelembase.InputActions.NoCode || reference.ValuesB[position] == context.Visuelembase.InputActions.NoCode)) {
						if (!(current.ValuesB[position] == reference.ValuesB[position])) {
							result = false;
							return result;
						}
					}
					position++;
				}
				return result;
			}
			
			/// <summary>
			/// Stores valueA and valueB at slot index of state, sets Counter to that slot, turns
			/// the rectangle into a four-point quad, and passes the quad to the client's drawing
			/// context. It then saves the quad's bounds in state.SecondRect. The caller's rect is
			/// untouched because both the parameter and the value fed to RectangleToPoints are
			/// copies.
			/// </summary>
			public long CalculateElementBounds(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 client, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementState state, PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle rect, short valueA, short valueB, short index, IGlobalContext GlobalContext) {
				__GlobalContext context =  (__GlobalContext) GlobalContext;
				rect = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle) rect.__getDeepCopy(GlobalContext);
				long result = 0L;
				PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle rectCopy = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle(GlobalContext);
				PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct quad = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
				state.ValuesA[index] = valueA;
				state.ValuesB[index] = valueB;
				state.Counter = index;
				rectCopy = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle) rect.__getDeepCopy(GlobalContext);
				context.Visuelembase.RectangleToPoints(rectCopy.TopLeft, rectCopy.BottomRight, quad, GlobalContext);
				PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct quadReference = quad;
				client.GlobalData.DrawingContext.NotifyShape(quadReference, GlobalContext);
				state.SecondRect = context.Visuelembase.ComputeQuadBounds(quad, GlobalContext);
				// The mask keeps only the low 32 bits of CodeAltZero in the long result.
				result = context.Visuelembase.InputActions.CodeAltZero & 4294967295L;
				return result;
			}
			
			/// <summary>
			/// Inclusive on both sides: true when left.X &lt;= point.X &lt;= right.X, using the
			/// entries at LeftIndex and RightIndex. This relies on the entries being in the order
			/// the comment below names.
			/// </summary>
			public bool IsWithinHorizontalBounds(PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint point, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct shape, IGlobalContext GlobalContext) {
				__GlobalContext context =  (__GlobalContext) GlobalContext;
				point = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint) point.__getDeepCopy(GlobalContext);
				bool result = (bool) false;
				// //(* points of polygon have to be given in right order ( first point = lefttop, ... *)
				result = (point.X >= shape.Entries[(short)(context.Visuelembase.Elements.LeftIndex)].X && !(point.X > shape.Entries[(short)(context.Visuelembase.Elements.RightIndex)].X));
				return result;
			}
			
			/// <summary>
			/// Inclusive vertical check between the Y of the entry at LeftIndex (taken as top) and
			/// the Y of the entry at BottomIndex.
			/// </summary>
			public bool IsWithinVerticalBounds(PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint point, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct shape, IGlobalContext GlobalContext) {
				__GlobalContext context =  (__GlobalContext) GlobalContext;
				point = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint) point.__getDeepCopy(GlobalContext);
				bool result = (bool) false;
				// //(* points of polygon have to be given in right order ( first point = lefttop, ... *)
				result = (point.Y >= shape.Entries[(short)(context.Visuelembase.Elements.LeftIndex)].Y && !(point.Y > shape.Entries[(short)(context.Visuelembase.Elements.BottomIndex)].Y));
				return result;
			}
			
			/// <summary>
			/// Walks every client known to the client manager and clears each one's timer elements.
			/// The manager's iteration cursor is saved first and restored afterwards, so an
			/// iteration already in progress elsewhere resumes where it was.
			/// </summary>
			public bool RefreshAllClients( IGlobalContext GlobalContext) {
				__GlobalContext context =  (__GlobalContext) GlobalContext;
				bool result = (bool) false;
				short savedIteration = (short) 0;
				PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 client = null;
				// SaveIteration must run before BeginIteration resets the cursor, and
				// RestoreIteration must run after the loop. Otherwise a caller's own walk would
				// continue from the wrong client.
				savedIteration = context.Visuelembase.Clients.ClientManager.SaveIteration(GlobalContext);
				context.Visuelembase.Clients.ClientManager.BeginIteration(GlobalContext);
				client = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2) context.Visuelembase.Clients.ClientManager.GetNextClient(GlobalContext);
				while (!(client == context.Visuelembase.Elements.Null)) {
					client.GlobalData.Timers.ClearElements(GlobalContext);
					client = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2) context.Visuelembase.Clients.ClientManager.GetNextClient(GlobalContext);
				}
				context.Visuelembase.Clients.ClientManager.RestoreIteration(savedIteration, GlobalContext);
				return result;
			}
			
			/// <summary>
			/// Ends an active editbox input. With a null event, or a mouse-down outside the active
			/// input rectangle, it clears the selection, resets the input, queues the old rectangle
			/// for redraw and returns true. A mouse-down inside the rectangle, or any other event
			/// kind, returns false and leaves the input running. If input is not enabled, the
			/// result is also false.
			/// </summary>
			public bool ProcessElementInput(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 client, PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent visuEvent, IGlobalContext GlobalContext) {
				__GlobalContext context =  (__GlobalContext) GlobalContext;
				bool result = (bool) false;
				PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint eventPoint = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
				PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle inputRect = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle(GlobalContext);
				//(* if there is an event handle it *)
				if (! (visuEvent == context.Visuelembase.Elements.Null)) {
					if(visuEvent.Kind == context.Cmpvisuhandler.HandlerConstants.EventMouseDown)
					{
						inputRect = client.InputData.EditboxInput.GetActiveRect(GlobalContext);
						eventPoint = context.Visuelembase.GetEventPosition(visuEvent, GlobalContext);
						if (context.Visuelembase.IsPointInside(eventPoint, inputRect, GlobalContext)) {
							result = false;
							return result;
						}
					}
					else
					{
						result = false;
						return result;
					}
				}
				//(* input is done *)
				if (client.InputData.EditboxInput.IsInputEnabled(GlobalContext)) {
					// The rectangle is read before ResetInput, so the area queued for repaint is
					// the one active while input ran.
					inputRect = client.InputData.EditboxInput.GetActiveRect(GlobalContext);
					client.PaintBuffer.WriteSelection((short)context.Visuelembase.Elements.ModeNone, GlobalContext);
					client.InputData.EditboxInput.ResetInput(GlobalContext);
					//(* signal input is done, output = pressed id *)
					client.GlobalData.CurrentUpdateRects.AddRectangle(inputRect, GlobalContext);
					result = true;
				}
				return result;
			}
			
			/// <summary>
			/// Extra per-client data an element needs. Null elements, and elements that do not
			/// implement IVisualElementIEC2, need 0.
			/// </summary>
			public int GetElementClientDataSize(PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC element, IGlobalContext GlobalContext) {
				__GlobalContext context =  (__GlobalContext) GlobalContext;
				int size = (int) 0;
				IVisualElementIEC2 extendedElement = null;
				if (element == context.Visuelembase.Elements.Null) {
					size = 0;
				}
				else {
					if ((extendedElement = element as IVisualElementIEC2) != null) {
						size = (int) extendedElement.GetAdditionalClientDataSize(GlobalContext);
					}
					else {
						size = (int) 0;
					}
				}
				return size;
			}
			
			/// <summary>
			/// For each of the first count visualisations, sums the extra client-data size of all
			/// its elements, and returns the largest sum. Example: element sizes [4, 8] and [10]
			/// give sums 12 and 10, so the result is 12. A count of 0 or less returns 0.
			/// </summary>
			public int GetMaxClientDataSize(PELTELOR.ElreVia.VisuGenerated.IVisualisationIEC[] visualisations, short count, IGlobalContext GlobalContext) {
				__GlobalContext context =  (__GlobalContext) GlobalContext;
				int maxSize = (int) 0;
				short index = (short) 0;
				short elementIndex = (short) 0;
				int size = (int) 0;
				PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC[] elements = null;
				short elementCount = (short) 0;
				//(* for all instances *)
				index = (short) 0;
				while ((index <= count - 1)) {
					PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper elementCountWrapper = new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper((short)0);
					elements = visualisations[index].GetElementArray(elementCountWrapper, GlobalContext);
					// GetElementArray reports the element count through the wrapper rather than
					// through the return value.
					elementCount = elementCountWrapper.value;
					size = 0;
					//(* for all of it's elements *)
					elementIndex = (short) 0;
					while ((elementIndex <= elementCount - 1)) {
						// //(* calculate overall extensionsize *)
						size = size + context.Visuelembase.GetElementClientDataSize(elements[elementIndex], GlobalContext);
						elementIndex++;
					}
					if (size > maxSize) {
						maxSize = size;
					}
					index++;
				}
				return maxSize;
			}
			
			/// <summary>
			/// The length comes from Stringutils.GetCharArrayLength, so its rules for terminators
			/// apply here.
			/// </summary>
			public int CalculateTextSize(char[] text, IGlobalContext GlobalContext) {
				__GlobalContext context =  (__GlobalContext) GlobalContext;
				int size = (int) 0;
				size = context.Stringutils.GetCharArrayLength(text, GlobalContext);
				return size;
			}
			
			public long ComputePolygonArea(PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint[] points, short count, IGlobalContext GlobalContext) {
				long result = 0L;
				return result;
			}
			
			/// <summary>
			/// Copies source's count and points into destination, in place. Flags is the point
			/// count. When the two Items references are equal, only the count is copied.
			/// Destination storage is replaced only when its count is smaller than source's. If
			/// allocation yields Null, an error is logged and the destination count is set to 0.
			/// Each point is deep-copied.
			/// </summary>
			public bool CopyPolygon(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateListStruct source, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateListStruct destination, IGlobalContext GlobalContext) {
				__GlobalContext context =  (__GlobalContext) GlobalContext;
				source = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateListStruct) source.__getDeepCopy(GlobalContext);
				bool result = (bool) false;
				short index = (short) 0;
				//(* same thing? *)
				if (destination.Items == source.Items) {
					//(* but count may differ *)
					destination.Flags = source.Flags;
					return result;
				}
				//(* increase number of elements if necessary *)
				if (destination.Flags < source.Flags) {
					//(* allocate new area *)
					destination.Items = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint[source.Flags];
					// On this failure path the count is set to 0 so that no caller indexes into
					// storage that was not allocated.
					if (destination.Items == context.Visuelembase.Elements.Null) {
						context.Visuelembase.WriteVarLog(new __IecString(47, "VisuFctCopyPolygon: Alloc Failed, NULL returned"), context.Cmplog.LogCategories.FlagError, GlobalContext);
						destination.Flags = (short) 0;
						return result;
					}
				}
				//(* store count *)
				destination.Flags = source.Flags;
				//(* copy polygon *)
				index = (short) 0;
				// Storage is reused when destination already held at least this many points, so
				// entries past the new count keep their old values.
				while ((index <= source.Flags - 1)) {
					destination.Items[index] = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint) source.Items[index].__getDeepCopy(GlobalContext);
					index++;
				}
				return result;
			}
			
			/// <summary>
			/// Builds the bounding quad of a polygon. An empty polygon returns a default quad. The
			/// maximum is exclusive: a coordinate at or above the current maximum sets it to that
			/// coordinate + 1. Example: (2,3),(7,1),(5,9) give min (2,1) and max (8,10). With a
			/// single point, max equals that point, with no +1.
			/// </summary>
			public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct ComputeBoundingRect(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateListStruct polygon, IGlobalContext GlobalContext) {
				__GlobalContext context =  (__GlobalContext) GlobalContext;
				polygon = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateListStruct) polygon.__getDeepCopy(GlobalContext);
				PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct bounds =  new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
				PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint minPoint =  new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
				PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint maxPoint =  new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
				short index = (short) 0;
				//(* assign *)
				if (polygon.Flags > (short) 0) {
					// The first vertex seeds both corners, so the loop starts at index 1.
					minPoint.X = polygon.Items[0].X;
					minPoint.Y = polygon.Items[0].Y;
					maxPoint.X = polygon.Items[0].X;
					maxPoint.Y = polygon.Items[0].Y;
					//(* extend bounding box *)
					index = (short) 1;
					while ((index <= polygon.Flags - 1)) {
						if (polygon.Items[index].X < minPoint.X) {
							minPoint.X = polygon.Items[index].X;
						}
						// The comparison is "not less than", so a vertex equal to the current
						// maximum also bumps it to value+1.
						if (!(polygon.Items[index].X < maxPoint.X)) {
							maxPoint.X = (short)((int)polygon.Items[index].X + 1);
						}
						if (polygon.Items[index].Y < minPoint.Y) {
							minPoint.Y = polygon.Items[index].Y;
						}
						if (!(polygon.Items[index].Y < maxPoint.Y)) {
							maxPoint.Y = (short)((int)polygon.Items[index].Y + 1);
						}
						index++;
					}
					//(* calculate surrounding rectangle *)
					context.Visuelembase.RectangleToPoints(minPoint, maxPoint, bounds, GlobalContext);
				}
				return bounds;
			}
			
			/// <summary>
			/// Union of the surrounding rectangles of the first count elements. The first rectangle
			/// seeds the result and later ones extend each edge outward. A null array, or a count
			/// of 0 or less, returns a default rectangle. A copy of the bounds is returned.
			/// </summary>
			public PELTELOR.ElreVia.VisuGenerated.IVisuStructSimpleRectangle VisuFctCalculateSurroundingSimpleRectOfElemArray(PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC[] elements, short count, IGlobalContext GlobalContext) {
				__GlobalContext context =  (__GlobalContext) GlobalContext;
				PELTELOR.ElreVia.VisuGenerated.IVisuStructSimpleRectangle VisuFctCalculateSurroundingSimpleRectOfElemArray = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle(GlobalContext);
				short index = (short) 0;
				PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle rect =  new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle(GlobalContext);
				PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle bounds =  new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle(GlobalContext);
				if (elements == context.Visuelembase.Elements.Null) {
					return VisuFctCalculateSurroundingSimpleRectOfElemArray;
				}
				index = (short) 0;
				while (!(index > count - 1)) {
					// The cast requires GetSurroundingRect to return a VisuRectangle; any other
					// implementation throws InvalidCastException.
					rect = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle) elements[index].GetSurroundingRect(GlobalContext);
					if (index == 0) {
						bounds = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle) rect.__getDeepCopy(GlobalContext);
					}
					else {
						if (rect.TopLeft.X < bounds.TopLeft.X) {
							bounds.TopLeft.X = rect.TopLeft.X;
						}
						if (rect.BottomRight.X > bounds.BottomRight.X) {
							bounds.BottomRight.X = rect.BottomRight.X;
						}
						if (rect.TopLeft.Y < bounds.TopLeft.Y) {
							bounds.TopLeft.Y = rect.TopLeft.Y;
						}
						if (rect.BottomRight.Y > bounds.BottomRight.Y) {
							bounds.BottomRight.Y = rect.BottomRight.Y;
						}
					}
					index++;
				}
				VisuFctCalculateSurroundingSimpleRectOfElemArray = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle) bounds.__getDeepCopy(GlobalContext);
				return VisuFctCalculateSurroundingSimpleRectOfElemArray;
			}
			
			/// <summary>
			/// True only for the mouse down, up, move, double-click and wheel events and the key
			/// down and up events. A null event gives false.
			/// </summary>
			public bool IsInputEventType(PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent visuEvent, IGlobalContext GlobalContext) {
				__GlobalContext context =  (__GlobalContext) GlobalContext;
				bool result = (bool) false;
				result = false;
				if (! (visuEvent == context.Visuelembase.Elements.Null)) {
					if (visuEvent.Kind == context.Cmpvisuhandler.HandlerConstants.EventMouseDown || visuEvent.Kind == context.Cmpvisuhandler.HandlerConstants.EventMouseUp || visuEvent.Kind == context.Cmpvisuhandler.HandlerConstants.EventMouseMove || visuEvent.Kind == context.Cmpvisuhandler.HandlerConstants.EventMouseDoubleClick || visuEvent.Kind == context.Cmpvisuhandler.HandlerConstants.EventMouseWheel || visuEvent.Kind == context.Cmpvisuhandler.HandlerConstants.EventKeyDown || visuEvent.Kind == context.Cmpvisuhandler.HandlerConstants.EventKeyUp) {
						result = true;
					}
				}
				return result;
			}
			
			/// <summary>
			/// Routes an event to an element. Non-input events, including null, always go to
			/// HandleInput. Input events go to HandleInput only when newEvent is set. Otherwise
			/// they go to ProcessInput, if the element implements IVisuInputHandler, and are
			/// dropped with a false result if it does not.
			/// </summary>
			public bool HandleElementInput(PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent visuEvent, PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC element, bool newEvent, IGlobalContext GlobalContext) {
				__GlobalContext context =  (__GlobalContext) GlobalContext;
				bool result = (bool) false;
				PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuInputHandler inputHandler = null;
				bool useHandleInput = (bool) false;
				result = false;
				// Equivalent to: not an input event, or newEvent.
				useHandleInput = !context.Visuelembase.IsInputEventType(visuEvent, GlobalContext) ? true : newEvent;
				if ((inputHandler = element as PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuInputHandler) != null) {
					if (! useHandleInput) {
						result = inputHandler.ProcessInput(visuEvent, GlobalContext);
					}
				}
				if (useHandleInput) {
					result = element.HandleInput((PELTELOR.ElreVia.VisuGenerated.IVisuStructEvent) visuEvent, GlobalContext);
				}
				return result;
			}
			
			/// <summary>
			/// Assigns consecutive numbers to elements through ElementInfo. Each element gets index
			/// + startNumber written to the Slot8 info. A recursive Slot11 query that returns
			/// Level0 adds the reported count to startNumber, shifting later elements past the
			/// numbers that element's children consume. Example: startNumber 1, element 0 gets 1
			/// and reports 3, then element 1 gets 1+4 = 5.
			/// </summary>
			public bool Visu_FctAssignElemNumbers(PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC[] elements, int count, int startNumber, IGlobalContext GlobalContext) {
				__GlobalContext context =  (__GlobalContext) GlobalContext;
				bool Visu_FctAssignElemNumbers = (bool) false;
				int index = (int) 0;
				PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.StructElementInfo numberInfo =  new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.StructElementInfo(GlobalContext);
				PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.StructElementInfo countInfo =  new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.StructElementInfo(GlobalContext);
				numberInfo.Recursive = false;
				numberInfo.WriteAccess = true;
				numberInfo.RequestedInfo = context.Visuelembase.ElementInfo2.Slot8;
				countInfo.Recursive = true;
				countInfo.WriteAccess = false;
				countInfo.RequestedInfo = context.Visuelembase.ElementInfo2.Slot11;
				index = (int) 0;
				while (!(index > count - 1)) {
					// The sum is converted to DWORD and masked to its low 32 bits. The same
					// numberInfo object is reused, so only Param1 changes per element.
					numberInfo.Param1 = __ConversionFunctions.DINT_TO_DWORD(index + startNumber) & 4294967295L;
					elements[index].ElementInfo((PELTELOR.ElreVia.VisuGenerated.IVisu_StructElementInfo) numberInfo, GlobalContext);
					// The count is added only when the query returns Level0, so a failed query
					// does not shift later numbers.
					if (elements[index].ElementInfo((PELTELOR.ElreVia.VisuGenerated.IVisu_StructElementInfo) countInfo, GlobalContext) == context.Visuelembase.ElementInfo2.Level0) {
						startNumber += __ConversionFunctions.DWORD_TO_DINT(countInfo.Param1);
					}
					index++;
				}
				return Visu_FctAssignElemNumbers;
			}
			
			/// <summary>
			/// Returns a new point shifted by the offsets, with each sum cast back to short.
			/// Example: (100,50) with (-10,5) gives (90,55). The input point itself is not changed.
			/// </summary>
			public PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint OffsetPoint(PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint point, short offsetX, short offsetY, IGlobalContext GlobalContext) {
				point = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint) point.__getDeepCopy(GlobalContext);
				PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint result = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
				result.X = (short)(point.X + offsetX);
				result.Y = (short)(point.Y + offsetY);
				return result;
			}
		}
	}
}
