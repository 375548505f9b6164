/*
 * Tracks how the pointer interacts with an element that has a thumb. Initialize stores an
 * IndexRange and five point arrays: a drag template and four side areas. HandleInput turns mouse
 * down, up and move events into flags on the SliderState held in handleState. On a press that
 * misses the thumb and every side area, StartDrag compares the pointer with the thumb edges, sets
 * a forward or backward flag and writes a copy of the drag template, clipped at the thumb, into
 * handleState.snapshot. UpdateStateCode folds those flags into one stateCode that GetStateCode
 * reads, and ComputeChecksum folds the same flags and position into a 32-bit value. Update must
 * set a nonzero dragDelta before StartDrag changes anything, and handleState must be assigned
 * before any input is handled.
 */
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase
{
	using PELTELOR.ElreVia.ConvertedIECCode;
	
	
	using PELTELOR.ElreVia.VisuGenerated;
	using PELTELOR.ElreVia.IntegratedVisu;
	
	using __GlobalContext = PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext;
	using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;
	

	
	
	
	/// <summary>
	/// Holds one element's configuration and input state. Methods that need the Visuelembase or
	/// Cmpvisuhandler helpers cast the passed context to __GlobalContext, so any other
	/// IGlobalContext type throws InvalidCastException there.
	/// </summary>
	public class SliderHandler
	{
		/// <summary>
		/// handleState stays null after construction, because Initialize does not touch it and only
		/// __MOVE or an outside assignment sets it. ClearDragFlags, ClearHitFlags,
		/// ResetHandleState, HandleInput and StartDrag use it without the Elements.Null comparison
		/// that ComputeChecksum, IsActiveDrag, HasMovement and UpdateStateCode make.
		/// </summary>
		public System.Int16 stateCode; 		public IndexRange settings; 		public ElementStateArrayStruct dragTemplate; 		public ElementStateArrayStruct leftArea; 		public ElementStateArrayStruct rightArea; 		public ElementStateArrayStruct topArea; 		public ElementStateArrayStruct bottomArea; 		public System.Boolean readOnly; 		public System.Single dragDelta; 		public SliderState handleState; 		public SliderHandler(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
 		{
			__GlobalContext GlobalConfiguration = (__GlobalContext)GlobalContext;
			// Reset runs __init, so a new instance starts with stateCode 0, readOnly false,
			// dragDelta 0 and every reference field null. The retain and copy arguments are not
			// read.
			Reset( false, false, GlobalContext);
		}
		public virtual void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__GlobalContext GlobalConfiguration = (__GlobalContext)GlobalContext;
			this.stateCode = ((System.Int16)(0));
			this.settings = null;
			this.dragTemplate = null;
			this.leftArea = null;
			this.rightArea = null;
			this.topArea = null;
			this.bottomArea = null;
			this.readOnly = ((System.Boolean)(false));
			this.dragDelta = ((System.Single)(0.0f));
			// Only the reference is cleared here; the SliderState object it pointed to keeps its
			// flags for anything else that still holds it.
			this.handleState = null;
			
		}
		/// <summary>
		/// Builds a fresh instance, then copies every field from this one with __MOVE. Reference
		/// fields such as handleState, settings and the area arrays end up shared between the
		/// original and the copy, so flag changes made through one are seen by the other.
		/// </summary>
		public virtual object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__GlobalContext GlobalConfiguration = (__GlobalContext)GlobalContext;
			SliderHandler result = new SliderHandler(GlobalContext);
			result.__MOVE(this, GlobalContext);
			return result;
		}
		
		public virtual void __MOVE(object obj, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			// The cast throws InvalidCastException for any other type, and a null obj passes the
			// cast but throws on the first field read.
			SliderHandler __targetStruct = (SliderHandler)obj;
			this.stateCode = (__targetStruct.stateCode);
			this.settings = (__targetStruct.settings);
			this.dragTemplate = (__targetStruct.dragTemplate);
			this.leftArea = (__targetStruct.leftArea);
			this.rightArea = (__targetStruct.rightArea);
			this.topArea = (__targetStruct.topArea);
			this.bottomArea = (__targetStruct.bottomArea);
			this.readOnly = (__targetStruct.readOnly);
			this.dragDelta = (System.Single)(__targetStruct.dragDelta);
			this.handleState = (__targetStruct.handleState);
		}
		
		/// <summary>
		/// Returns false in every case, so the result cannot tell a caller whether anything was
		/// reset.
		/// </summary>
		public virtual System.Boolean Reset( System.Boolean retain, System.Boolean copy, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			this.__init(GlobalContext);
			System.Boolean __function_result = default(System.Boolean);
			
			return __function_result;
		}
		
		/// <summary>
		/// Starts at 0 and feeds VisuFctAddChecksum one constant per flag (pressed, dragging,
		/// active), chosen by whether that flag is set, then the last event kind. Each step is
		/// masked with 0xffffffff so the running value stays in the unsigned 32-bit range. The
		/// result is 0 when handleState equals Elements.Null.
		/// </summary>
		public virtual System.Int64 ComputeChecksum( ElementStateArrayStruct bounds, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__GlobalContext GlobalConfiguration = (__GlobalContext)GlobalContext;
			System.Int64 __function_result = default(System.Int64);
			
			
			__function_result = ((System.Int64)(0L));
			if ((this.handleState != GlobalConfiguration.Visuelembase.Elements.Null))
			{
				{
					__function_result = ((System.Int64)(GlobalConfiguration.Visuelembase.VisuFctAddChecksum(__function_result, (this.handleState.pressed == true)?3410968L:41096L, GlobalContext) & 0xffffffff));
					__function_result = ((System.Int64)(GlobalConfiguration.Visuelembase.VisuFctAddChecksum(__function_result, (this.handleState.dragging == true)?31415926L:54321L, GlobalContext) & 0xffffffff));
					__function_result = ((System.Int64)(GlobalConfiguration.Visuelembase.VisuFctAddChecksum(__function_result, (this.handleState.active == true)?25623L:73937L, GlobalContext) & 0xffffffff));
					__function_result = ((System.Int64)(GlobalConfiguration.Visuelembase.VisuFctAddChecksum(__function_result, PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DWORD_TO_UDINT(this.handleState.lastInput), GlobalContext) & 0xffffffff));
					// The pointer position joins the checksum only while both dragging and pressed
					// are set and the point lies inside bounds. Moves outside bounds, or before a
					// drag starts, leave the value unchanged.
					if (((this.handleState.dragging == true) && (this.handleState.pressed == true)))
					{
						{
							if ((GlobalConfiguration.Visuelembase.IsPointInShape(this.handleState.position, bounds, GlobalContext) == true))
							{
								// StartIndex 0 selects the X coordinate and any other value
								// selects Y. This throws if settings is null.
								if ((this.settings.StartIndex == 0))
								{
									__function_result = ((System.Int64)(GlobalConfiguration.Visuelembase.VisuFctAddChecksum(__function_result, PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.INT_TO_UDINT(this.handleState.position.X), GlobalContext) & 0xffffffff));
								}
								else
								{
									__function_result = ((System.Int64)(GlobalConfiguration.Visuelembase.VisuFctAddChecksum(__function_result, PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.INT_TO_UDINT(this.handleState.position.Y), GlobalContext) & 0xffffffff));
								}
								
							}
							
						}
						
					}
					
				}
				
			}
			
			return __function_result;
		}
		
		/// <summary>
		/// Stores delta for StartDrag, which does nothing while dragDelta is 0. The result is
		/// always false.
		/// </summary>
		public virtual System.Boolean Update( System.Single delta, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			System.Boolean __function_result = default(System.Boolean);
			
			this.dragDelta = (System.Single)(delta);
				return __function_result;
		}
		
		/// <summary>
		/// Clears the five direction and drop flags but not pressed, active or dragging.
		/// HandleInput calls this on each press and on each move while active, and StartDrag calls
		/// it first, so these flags describe only the latest step.
		/// </summary>
		public virtual void ClearDragFlags(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			this.handleState.movedForward = ((System.Boolean)(false));
			this.handleState.movedBackward = ((System.Boolean)(false));
			this.handleState.dropped = ((System.Boolean)(false));
			this.handleState.dropCompleted = ((System.Boolean)(false));
			this.handleState.pendingDrop = ((System.Boolean)(false));
			
		}
		
		/// <summary>
		/// Dispatches on visuEvent.Kind. A mouse down either grabs the thumb, records a side-area
		/// hit, or starts a drag. A mouse up ends the gesture and finishes drops, and a mouse move
		/// marks an active thumb as dragging. Other kinds change only lastInput.
		/// handleState.position is read but never written here, so the caller must store the
		/// pointer position before calling.
		/// </summary>
		public virtual void HandleInput(PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent visuEvent, ElementStateArrayStruct thumbArea, ClientData2 clientData, PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC element, System.Boolean forwardEvent, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__GlobalContext GlobalConfiguration = (__GlobalContext)GlobalContext;
			
			if ((visuEvent.Kind == GlobalConfiguration.Cmpvisuhandler.HandlerConstants.EventMouseDown))
			{
				// With forwardEvent set and the event in default mode, the element is registered
				// with the client's input router. The matching mouse up releases it by key.
				if ((forwardEvent == true))
				{
					if ((GlobalConfiguration.Visuelembase.IsDefaultMode(visuEvent, GlobalContext) == true))
					{
						PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent forwardedEvent = visuEvent;
						clientData.InputData.Router.Register(element, forwardedEvent, GlobalContext);
					}
					
				}
				
				this.handleState.pressed = ((System.Boolean)(true));
				this.ClearDragFlags( GlobalContext);
				// active is true only when the press landed inside thumbArea; later mouse moves
				// check it to decide whether to drag.
				this.handleState.active = ((System.Boolean)(GlobalConfiguration.Visuelembase.IsPointInShape(this.handleState.position, thumbArea, GlobalContext)));
				if ((this.handleState.active == true))
				{
					// Stores the pointer's distance from the thumb's LeftIndex corner along the
					// axis of movement: Y when IsHorizontal is true, otherwise X. Example: pointer
					// Y 130 and LeftIndex Y 100 give offset 30. The difference is cast back to
					// Int16.
					if ((this.IsHorizontal( GlobalContext) == true))
					{
						this.handleState.offset = ((System.Int16)((System.Int16)((this.handleState.position.Y - thumbArea.Entries[((System.Int32)GlobalConfiguration.Visuelembase.Elements.LeftIndex)].Y))));
					}
					else
					{
						this.handleState.offset = ((System.Int16)((System.Int16)((this.handleState.position.X - thumbArea.Entries[((System.Int32)GlobalConfiguration.Visuelembase.Elements.LeftIndex)].X))));
					}
					
				}
				else
				{
					// A press off the thumb tests the side areas. The horizontal case tests
					// topArea then bottomArea, otherwise leftArea then rightArea. The second area
					// is tested only when the first one missed.
					this.handleState.dragging = ((System.Boolean)(false));
					if ((this.IsHorizontal( GlobalContext) == true))
					{
						this.handleState.hitPrimary = ((System.Boolean)(GlobalConfiguration.Visuelembase.IsPointInShape(this.handleState.position, this.topArea, GlobalContext)));
						if ((this.handleState.hitPrimary == false))
						{
							this.handleState.hitSecondary = ((System.Boolean)(GlobalConfiguration.Visuelembase.IsPointInShape(this.handleState.position, this.bottomArea, GlobalContext)));
						}
						
					}
					else
					{
						this.handleState.hitSecond = ((System.Boolean)(GlobalConfiguration.Visuelembase.IsPointInShape(this.handleState.position, this.leftArea, GlobalContext)));
						if ((this.handleState.hitSecond == false))
						{
							this.handleState.hitFirst = ((System.Boolean)(GlobalConfiguration.Visuelembase.IsPointInShape(this.handleState.position, this.rightArea, GlobalContext)));
						}
						
					}
					
					// All four hit flags are read here. Flags not assigned on this press keep
					// their earlier values, since only ClearHitFlags resets them.
					if ((this.handleState.hitPrimary == false) &&
						 (this.handleState.hitSecondary == false) &&
						 (this.handleState.hitSecond == false) &&
						 (this.handleState.hitFirst == false))
					{
						// When no area was hit, an editable element starts a drag at once. A
						// read-only one only records pendingDrop, which the next mouse up turns
						// into dropCompleted.
						if ((this.readOnly == false))
						{
							this.StartDrag( thumbArea, GlobalContext);
						}
						else
						{
							this.handleState.pendingDrop = ((System.Boolean)(true));
						}
						
					}
					
					this.handleState.wasDragged = ((System.Boolean)(false));
				}
				
			}
			else if ((visuEvent.Kind == GlobalConfiguration.Cmpvisuhandler.HandlerConstants.EventMouseUp))
			{
				if ((forwardEvent == true))
				{
					PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent releasedEvent = visuEvent;
					// Releases the routing that a forwarded mouse down registered, looked up by
					// the event.
					clientData.InputData.Router.ReleaseByKey(releasedEvent, GlobalContext);
				}
				
				// Release ends press, active grab and drag together, whatever the event kind that
				// started them.
				this.handleState.pressed = ((System.Boolean)(false));
				this.handleState.active = ((System.Boolean)(false));
				this.handleState.dragging = ((System.Boolean)(false));
				// A press that set movedForward or movedBackward is reported as dropped when
				// released.
				if (((this.handleState.movedForward == true) ||
					 (this.handleState.movedBackward == true)))
				{
					this.handleState.dropped = ((System.Boolean)(true));
				}
				
				// pendingDrop becomes dropCompleted, and offset is set to half the thumb's extent
				// along the axis. The horizontal case uses BottomIndex Y minus LeftIndex Y,
				// otherwise RightIndex X minus LeftIndex X. Example: thumb Y from 100 to 140 gives
				// 40 * 0.5, so offset is 20.
				if ((this.handleState.pendingDrop == true))
				{
					this.handleState.pendingDrop = ((System.Boolean)(false));
					this.handleState.dropCompleted = ((System.Boolean)(true));
					if ((this.IsHorizontal( GlobalContext) == true))
					{
						this.handleState.offset = ((System.Int16)(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.REAL_TO_INT((System.Single)((System.Single)((System.Single)((System.Single)((thumbArea.Entries[((System.Int32)GlobalConfiguration.Visuelembase.Elements.BottomIndex)].Y - thumbArea.Entries[((System.Int32)GlobalConfiguration.Visuelembase.Elements.LeftIndex)].Y)) * (System.Single)((System.Single)0.5f)))))));
					}
					else
					{
						this.handleState.offset = ((System.Int16)(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.REAL_TO_INT((System.Single)((System.Single)((System.Single)((System.Single)((thumbArea.Entries[((System.Int32)GlobalConfiguration.Visuelembase.Elements.RightIndex)].X - thumbArea.Entries[((System.Int32)GlobalConfiguration.Visuelembase.Elements.LeftIndex)].X)) * (System.Single)((System.Single)0.5f)))))));
					}
					
				}
				
			}
			else if ((visuEvent.Kind == GlobalConfiguration.Cmpvisuhandler.HandlerConstants.EventMouseMove))
			{
				// Only a press that started on the thumb turns moves into dragging. Each such move
				// overwrites startY or startX with the current coordinate along the axis.
				if ((this.handleState.active == true))
				{
					this.ClearDragFlags( GlobalContext);
					this.handleState.dragging = ((System.Boolean)(true));
					if ((this.handleState.dragging == true))
					{
						if ((this.IsHorizontal( GlobalContext) == true))
						{
							this.handleState.startY = ((System.Int16)(this.handleState.position.Y));
						}
						else
						{
							this.handleState.startX = ((System.Int16)(this.handleState.position.X));
						}
						
					}
					
				}
				
			}
			
			// Every event, whatever its kind, stores its kind masked to 32 bits as lastInput,
			// which ComputeChecksum later adds in.
			this.handleState.lastInput = ((System.Int64)(visuEvent.Kind & 0xffffffff));
		}
		
		/// <summary>
		/// True only when a forward or backward move is flagged and the pointer is still pressed.
		/// The result is false when handleState equals Elements.Null.
		/// </summary>
		public virtual System.Boolean IsActiveDrag( PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__GlobalContext GlobalConfiguration = (__GlobalContext)GlobalContext;
			System.Boolean __function_result = default(System.Boolean);
			System.Boolean isActive = default(System.Boolean);
			isActive = ((System.Boolean)(false));
			if ((this.handleState != GlobalConfiguration.Visuelembase.Elements.Null))
			{
				{
					isActive = ((System.Boolean)(((this.HasMovement( GlobalContext) == true) && (
					   this.handleState.pressed == true))));
				}
				
			}
			
			__function_result = (System.Boolean)(isActive);
			return __function_result;
		}
		
		/// <summary>
		/// True when movedForward or movedBackward is set; both are cleared by ClearDragFlags on
		/// the next press or active move.
		/// </summary>
		public virtual System.Boolean HasMovement( PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__GlobalContext GlobalConfiguration = (__GlobalContext)GlobalContext;
			System.Boolean __function_result = default(System.Boolean);
			System.Boolean moved = default(System.Boolean);
			moved = ((System.Boolean)(false));
			if ((this.handleState != GlobalConfiguration.Visuelembase.Elements.Null))
			{
				{
					moved = ((System.Boolean)(((this.handleState.movedForward == true) || (this.handleState.movedBackward == true))));
				}
				
			}
			
			__function_result = (System.Boolean)(moved);
			return __function_result;
		}
		
		/// <summary>
		/// Stores the references given, not copies, so later changes the caller makes to these
		/// arrays affect hit tests and drag snapshots. handleState is not set here, and the result
		/// is always false.
		/// </summary>
		public virtual System.Boolean Initialize( IndexRange range, ElementStateArrayStruct dragArea, ElementStateArrayStruct left, ElementStateArrayStruct right, ElementStateArrayStruct top, ElementStateArrayStruct bottom, System.Boolean isReadOnly, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			System.Boolean __function_result = default(System.Boolean);
			this.settings = range;
			this.dragTemplate = dragArea;
			this.leftArea = left;
			this.rightArea = right;
			this.topArea = top;
			this.bottomArea = bottom;
			this.readOnly = (System.Boolean)(isReadOnly);
				return __function_result;
		}
		
		/// <summary>
		/// Ends any press, drag and active grab and zeroes lastInput, but leaves the hit, direction
		/// and drop flags as they are.
		/// </summary>
		public virtual void ResetHandleState(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			this.handleState.active = ((System.Boolean)(false));
			this.handleState.dragging = ((System.Boolean)(false));
			this.handleState.pressed = ((System.Boolean)(false));
			this.handleState.lastInput = ((System.Int64)(0L));
			
		}
		
		/// <summary>
		/// Returns stateCode as last written by UpdateStateCode, or 0 if it has not been written
		/// since __init.
		/// </summary>
		public virtual System.Int16 GetStateCode( PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			System.Int16 __function_result = default(System.Int16);
			System.Int16 code = default(System.Int16);
			code = ((System.Int16)(0));
			{
				code = ((System.Int16)(this.stateCode));
			}
			__function_result = (System.Int16)(code);
			return __function_result;
		}
		
		/// <summary>
		/// Clears the four side-area hit flags, which HandleInput itself never resets.
		/// </summary>
		public virtual void ClearHitFlags(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			this.handleState.hitFirst = ((System.Boolean)(false));
			this.handleState.hitSecond = ((System.Boolean)(false));
			this.handleState.hitPrimary = ((System.Boolean)(false));
			this.handleState.hitSecondary = ((System.Boolean)(false));
			
		}
		
		/// <summary>
		/// Maps the flags to one code by fixed priority, and the first match wins: hitPrimary 1,
		/// hitSecondary 2, hitSecond 3, hitFirst 4, dragging 5, dropped 6, dropCompleted 7, else 0.
		/// Example: hitSecondary and dragging both set give 2. The result is true for any nonzero
		/// code. When handleState equals Elements.Null, stateCode keeps its old value and the
		/// result is false.
		/// </summary>
		public virtual System.Boolean UpdateStateCode( PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__GlobalContext GlobalConfiguration = (__GlobalContext)GlobalContext;
			System.Boolean __function_result = default(System.Boolean);
			System.Boolean changed = default(System.Boolean);
			changed = ((System.Boolean)(false));
			if ((this.handleState != GlobalConfiguration.Visuelembase.Elements.Null))
			{
				{
					if ((this.handleState.hitPrimary == true))
					{
						this.stateCode = ((System.Int16)(1));
					}
					else if ((this.handleState.hitSecondary == true))
					{
						this.stateCode = ((System.Int16)(2));
					}
					else if ((this.handleState.hitSecond == true))
					{
						this.stateCode = ((System.Int16)(3));
					}
					else if ((this.handleState.hitFirst == true))
					{
						this.stateCode = ((System.Int16)(4));
					}
					else if ((this.handleState.dragging == true))
					{
						this.stateCode = ((System.Int16)(5));
					}
					else if ((this.handleState.dropped == true))
					{
						this.stateCode = ((System.Int16)(6));
					}
					else if ((this.handleState.dropCompleted == true))
					{
						this.stateCode = ((System.Int16)(7));
					}
					else
					{
						this.stateCode = ((System.Int16)(0));
					}
					
					changed = ((System.Boolean)((!((0 == this.stateCode)))));
				}
				
			}
			
			__function_result = (System.Boolean)(changed);
			return __function_result;
		}
		
		/// <summary>
		/// Returns without reading or changing any state.
		/// </summary>
		public virtual void OnRelease(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			return;
		}
		
		/// <summary>
		/// Reads only settings.StartIndex: exactly 1 means horizontal, and any other value,
		/// including 0 and 2, means not. This throws if settings is null.
		/// </summary>
		public virtual System.Boolean IsHorizontal( PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			System.Boolean __function_result = default(System.Boolean);
			System.Boolean horizontal = default(System.Boolean);
			horizontal = ((System.Boolean)(false));
			{
				horizontal = ((System.Boolean)(((System.Int32)this.settings.StartIndex == (System.Int32)1)));
			}
			
			__function_result = (System.Boolean)(horizontal);
			return __function_result;
		}
		
		/// <summary>
		/// Clears the direction flags, then acts only when dragDelta is nonzero, the pointer lies
		/// inside dragTemplate and readOnly is false. Otherwise all five drag flags end up cleared
		/// and snapshot is left as it was.
		/// </summary>
		public virtual void StartDrag( ElementStateArrayStruct thumbArea, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__GlobalContext GlobalConfiguration = (__GlobalContext)GlobalContext;
			
			this.ClearDragFlags( GlobalContext);
			if (((this.dragDelta != 0.0f) &&
				 (GlobalConfiguration.Visuelembase.IsPointInShape(this.handleState.position, this.dragTemplate, GlobalContext) == true) &&
				 (this.readOnly == false)))
			{
				{
					// snapshot receives a deep copy of dragTemplate, so the edge changes below
					// never alter the template itself.
					this.handleState.snapshot = (ElementStateArrayStruct)(this.dragTemplate.__getDeepCopy(GlobalContext));
					// StartIndex 0 works on X against the thumb's LeftIndex and RightIndex X;
					// otherwise on Y against LeftIndex and BottomIndex Y. A nonzero EndIndex (for
					// X) or StepCount (for Y) swaps which side counts as forward.
					if ((this.settings.StartIndex == 0))
					{
						if ((this.settings.EndIndex == 0))
						{
							// Example with EndIndex 0: thumb X from 80 to 120 and pointer X 50 set
							// movedBackward and move the snapshot's RightIndex and TopIndex X to
							// 80, so it spans from the template's left side up to the thumb. A
							// pointer between 80 and 120 sets neither flag and leaves the snapshot
							// an unchanged copy.
							if ((this.handleState.position.X < thumbArea.Entries[((System.Int32)GlobalConfiguration.Visuelembase.Elements.LeftIndex)].X))
							{
								this.handleState.movedBackward = ((System.Boolean)(true));
								this.handleState.snapshot.Entries[((System.Int32)GlobalConfiguration.Visuelembase.Elements.RightIndex)].X = ((System.Int16)(thumbArea.Entries[((System.Int32)GlobalConfiguration.Visuelembase.Elements.LeftIndex)].X));
								this.handleState.snapshot.Entries[((System.Int32)GlobalConfiguration.Visuelembase.Elements.TopIndex)].X = ((System.Int16)(thumbArea.Entries[((System.Int32)GlobalConfiguration.Visuelembase.Elements.LeftIndex)].X));
							}
							else if ((thumbArea.Entries[((System.Int32)GlobalConfiguration.Visuelembase.Elements.RightIndex)].X < this.handleState.position.X))
							{
								this.handleState.movedForward = ((System.Boolean)(true));
								this.handleState.snapshot.Entries[((System.Int32)GlobalConfiguration.Visuelembase.Elements.LeftIndex)].X = ((System.Int16)(thumbArea.Entries[((System.Int32)GlobalConfiguration.Visuelembase.Elements.RightIndex)].X));
								this.handleState.snapshot.Entries[((System.Int32)GlobalConfiguration.Visuelembase.Elements.BottomIndex)].X = ((System.Int16)(thumbArea.Entries[((System.Int32)GlobalConfiguration.Visuelembase.Elements.RightIndex)].X));
							}
							
						}
						else
						{
							// Same clipping as the EndIndex 0 case, with movedForward and
							// movedBackward swapped.
							if ((this.handleState.position.X < thumbArea.Entries[((System.Int32)GlobalConfiguration.Visuelembase.Elements.LeftIndex)].X))
							{
								this.handleState.movedForward = ((System.Boolean)(true));
								this.handleState.snapshot.Entries[((System.Int32)GlobalConfiguration.Visuelembase.Elements.RightIndex)].X = ((System.Int16)(thumbArea.Entries[((System.Int32)GlobalConfiguration.Visuelembase.Elements.LeftIndex)].X));
								this.handleState.snapshot.Entries[((System.Int32)GlobalConfiguration.Visuelembase.Elements.TopIndex)].X = ((System.Int16)(thumbArea.Entries[((System.Int32)GlobalConfiguration.Visuelembase.Elements.LeftIndex)].X));
							}
							else if ((thumbArea.Entries[((System.Int32)GlobalConfiguration.Visuelembase.Elements.RightIndex)].X < this.handleState.position.X))
							{
								this.handleState.movedBackward = ((System.Boolean)(true));
								this.handleState.snapshot.Entries[((System.Int32)GlobalConfiguration.Visuelembase.Elements.LeftIndex)].X = ((System.Int16)(thumbArea.Entries[((System.Int32)GlobalConfiguration.Visuelembase.Elements.RightIndex)].X));
								this.handleState.snapshot.Entries[((System.Int32)GlobalConfiguration.Visuelembase.Elements.BottomIndex)].X = ((System.Int16)(thumbArea.Entries[((System.Int32)GlobalConfiguration.Visuelembase.Elements.RightIndex)].X));
							}
							
						}
						
					}
					else
					{
						if ((this.settings.StepCount == 0))
						{
							// A pointer Y smaller than the thumb's LeftIndex Y sets movedBackward
							// and moves the snapshot's BottomIndex and TopIndex Y to that edge. A
							// Y beyond BottomIndex Y sets movedForward and moves LeftIndex and
							// RightIndex Y to it.
							if ((this.handleState.position.Y < thumbArea.Entries[((System.Int32)GlobalConfiguration.Visuelembase.Elements.LeftIndex)].Y))
							{
								this.handleState.movedBackward = ((System.Boolean)(true));
								this.handleState.snapshot.Entries[((System.Int32)GlobalConfiguration.Visuelembase.Elements.BottomIndex)].Y = ((System.Int16)(thumbArea.Entries[((System.Int32)GlobalConfiguration.Visuelembase.Elements.LeftIndex)].Y));
								this.handleState.snapshot.Entries[((System.Int32)GlobalConfiguration.Visuelembase.Elements.TopIndex)].Y = ((System.Int16)(thumbArea.Entries[((System.Int32)GlobalConfiguration.Visuelembase.Elements.LeftIndex)].Y));
							}
							else if ((thumbArea.Entries[((System.Int32)GlobalConfiguration.Visuelembase.Elements.BottomIndex)].Y < this.handleState.position.Y))
							{
								this.handleState.movedForward = ((System.Boolean)(true));
								this.handleState.snapshot.Entries[((System.Int32)GlobalConfiguration.Visuelembase.Elements.LeftIndex)].Y = ((System.Int16)(thumbArea.Entries[((System.Int32)GlobalConfiguration.Visuelembase.Elements.BottomIndex)].Y));
								this.handleState.snapshot.Entries[((System.Int32)GlobalConfiguration.Visuelembase.Elements.RightIndex)].Y = ((System.Int16)(thumbArea.Entries[((System.Int32)GlobalConfiguration.Visuelembase.Elements.BottomIndex)].Y));
							}
							
						}
						else
						{
							// Same clipping as the StepCount 0 case, with movedForward and
							// movedBackward swapped.
							if ((this.handleState.position.Y < thumbArea.Entries[((System.Int32)GlobalConfiguration.Visuelembase.Elements.LeftIndex)].Y))
							{
								this.handleState.movedForward = ((System.Boolean)(true));
								this.handleState.snapshot.Entries[((System.Int32)GlobalConfiguration.Visuelembase.Elements.BottomIndex)].Y = ((System.Int16)(thumbArea.Entries[((System.Int32)GlobalConfiguration.Visuelembase.Elements.LeftIndex)].Y));
								this.handleState.snapshot.Entries[((System.Int32)GlobalConfiguration.Visuelembase.Elements.TopIndex)].Y = ((System.Int16)(thumbArea.Entries[((System.Int32)GlobalConfiguration.Visuelembase.Elements.LeftIndex)].Y));
							}
							else if ((thumbArea.Entries[((System.Int32)GlobalConfiguration.Visuelembase.Elements.BottomIndex)].Y < this.handleState.position.Y))
							{
								this.handleState.movedBackward = ((System.Boolean)(true));
								this.handleState.snapshot.Entries[((System.Int32)GlobalConfiguration.Visuelembase.Elements.LeftIndex)].Y = ((System.Int16)(thumbArea.Entries[((System.Int32)GlobalConfiguration.Visuelembase.Elements.BottomIndex)].Y));
								this.handleState.snapshot.Entries[((System.Int32)GlobalConfiguration.Visuelembase.Elements.RightIndex)].Y = ((System.Int16)(thumbArea.Entries[((System.Int32)GlobalConfiguration.Visuelembase.Elements.BottomIndex)].Y));
							}
							
						}
						
					}
					
				}
				
			}
			
		}
	}
}
