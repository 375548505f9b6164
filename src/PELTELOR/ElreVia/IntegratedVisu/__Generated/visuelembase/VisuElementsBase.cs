namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase
{
	public class VisuFrameManager : IVisuFrameManager , PELTELOR.ElreVia.VisuGenerated.IFrameManagerBase
	{
		/// <summary>
		/// Fixed table of manager registrations. An entry counts as registered only while its
		/// IsUsed is true; VisuName and Visu of an unused entry are not read by the lookups.
		/// </summary>
		public VisuSlot[] Slots ;

		/// <summary>
		/// Construction goes through Reset, which calls __init, so a new manager starts with all
		/// 401 slots unused.
		/// </summary>
		public VisuFrameManager(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__GlobalContext __GlobalContext_for_cast = (__GlobalContext) GlobalContext;
		    
			Reset(false , false , GlobalContext);
		}

		public    virtual void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__GlobalContext __GlobalContext_for_cast = (__GlobalContext) GlobalContext;
		    
			VisuFrameManager __instance = this;
			int idx_1;
			// The table is created once with 401 entries. Lookups run idx from 0 while idx is not
			// above MaxVisuCount (400), so they visit indexes 0..400: 401 slots in all.
			__instance.Slots = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ArrayCopy.__CREATE_17(new int[1]{401} , GlobalContext);
			// Every entry gets its own VisuSlot, so a later __MOVE or a registration writes into
			// an existing object and never into a null entry.
			for(idx_1 = 0 ; idx_1 < 401 ; idx_1++)
			{
				Slots[idx_1] = new VisuSlot( GlobalContext);
			}
		}
		
		public    virtual object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{ 
			__GlobalContext __GlobalContext_for_cast = (__GlobalContext) GlobalContext;
		    
		    // The copy is built through the constructor, so it owns its own slot array before
		    // __MOVE copies the entries into it.
		    VisuFrameManager _ref = new VisuFrameManager( GlobalContext); 
		    _ref.__MOVE(this,  GlobalContext);
		    return _ref;
		}
		public    virtual void __MOVE(object obj, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			VisuFrameManager other = (VisuFrameManager)obj;
			// Copies slot contents from the other manager into this manager's array. The direction
			// is source first, then target.
			PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ArrayCopy.__MOVE(other.Slots,Slots , GlobalContext);
		}

		

		/// <summary>
		/// Both flags are ignored here. Reset always rebuilds the whole slot table through __init
		/// and always returns false.
		/// </summary>
		public    virtual  bool Reset(bool initRetains , bool inCopyCode , PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			//  init all local fields of the instance (variables of type FB) with their default values  
			__init(GlobalContext);
			{
			
				bool result = default(bool);
				return result;
			}
		}

/// <summary>
		/// Get the visu count of a visu manager instance.
		///@param name Name of visu manager instance.
		///@return Visu count of the instance, or a negative error code if the instance does not exist.
		/// </summary>
		/// <param name="name">[in]</param>
		public    virtual short GetFrameIndex(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString name, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			// Works on a private copy of the name, so the caller's string is not touched by
			// anything below.
			name = name.__getDeepCopy();
			{
			
				short result = (short)0;
				short __LOC_nIndex = (short)0;
				
				// A negative index means no used slot carries this name. That value is passed
				// straight back, so callers see NotFound (-1).
				__LOC_nIndex = FindVisuIndex(name, GlobalContext);
				
				if(__LOC_nIndex < 0 )
				 {
				  result = __LOC_nIndex;
				  return result;
				 }
				
				// Returns what the registered element reports from GetFrameCount for the slot that
				// was found.
				result = Slots[(int)__LOC_nIndex].Visu.GetFrameCount(GlobalContext);
				
				return result;
			}
		}

		/// <summary>
		/// Check a visu index against the visu count of a visu manager instance.
		///
		/// @param[in] name Name of visu manager instance.
		/// @param[in] visuIndex Index of the visualisation in the visu manager.
		/// @param[out] instanceIndex Index of the visu manager instance.
		///@return Error code (NotFound, IndexOutOfRange or Success).
		/// </summary>
		/// <param name="name">[in]</param>
		/// <param name="visuIndex">[in]</param>
		/// <param name="instanceIndex">[out]</param>
		public    virtual short CheckVisuIndex(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString name, short visuIndex , PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper instanceIndex, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__GlobalContext __GlobalContext_for_cast = (__GlobalContext) GlobalContext;
		    
			{
			
				short result = (short)0;
				short __LOC_nVisuCount = (short)0;
				
				// The slot index is written to the out wrapper before any check. On NotFound it
				// holds the negative index, so callers must check the return code before using it.
				instanceIndex.value = FindVisuIndex(name, GlobalContext);
				if(instanceIndex.value < 0 )
				 {
				  result = __GlobalContext_for_cast.Visuelembase.ResultCodes.NotFound ;
				  return result;
				 }
				
				__LOC_nVisuCount = Slots[(int)instanceIndex.value].Visu.GetFrameCount( GlobalContext);
				// Valid indexes run from 0 to count - 1. For example, with 3 frames, 0..2 pass and
				// 3 gives IndexOutOfRange.
				if(visuIndex < 0 || visuIndex >= __LOC_nVisuCount )
				{
				 result = __GlobalContext_for_cast.Visuelembase.ResultCodes.IndexOutOfRange ;
				 return result;
				}
				result = __GlobalContext_for_cast.Visuelembase.ResultCodes.Success ;
				return result;
			}
		}


/// <summary>
		/// Switch all clients whose flags match the given mask to a visualisation of an instance.
		///
		/// @param[in] clientMask Mask compared with the flags of each client.
		/// @param[in] name Name of visu manager instance.
		/// @param[in] visuIndex Index of the visualisation in the visu manager.
		///@return Error code (NotFound, IndexOutOfRange or Success).
		/// </summary>
		/// <param name="clientMask">[in]</param>
		/// <param name="name">[in]</param>
		/// <param name="visuIndex">[in]</param>
		public    virtual short InsertFrame(short clientMask, PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString name, short visuIndex, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__GlobalContext __GlobalContext_for_cast = (__GlobalContext) GlobalContext;
		    
			name = name.__getDeepCopy();
			{
			
				short result = (short)0;
				short nInstance = (short)0;
				short __LOC_nVisuIndex = (short)0;
				ClientData2 __LOC_pClientData = null;
				short __LOC_nTemp0 = (short)0;
				
				// A temporary wrapper receives the slot index from CheckVisuIndex. Its value is
				// copied out right after the call.
				PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper throwaway_1 = new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper((short)0); 
				short throwaway_0 = CheckVisuIndex(name, visuIndex, throwaway_1, GlobalContext); __LOC_nTemp0 =throwaway_1.value;
				
				__LOC_nVisuIndex = __LOC_nTemp0;
				result = throwaway_0;
				
				// Any code other than Success from the index check is returned unchanged, and no
				// client is touched.
				if(!(result == __GlobalContext_for_cast.Visuelembase.ResultCodes.Success ))
				 {
				  return result;
				 }
				
				// The client manager's iteration position is saved before BeginIteration and put
				// back by RestoreIteration after the loop. This lets InsertFrame run while an
				// outer iteration over the same client manager is in progress.
				__LOC_nTemp0 = ((PELTELOR.ElreVia.VisuGenerated.IClientManager)__GlobalContext_for_cast.Visuelembase.Clients.ClientManager).SaveIteration(GlobalContext);
				nInstance = __LOC_nTemp0;
				((PELTELOR.ElreVia.VisuGenerated.IClientManager)__GlobalContext_for_cast.Visuelembase.Clients.ClientManager).BeginIteration(GlobalContext);
				__LOC_pClientData = (ClientData2) ((PELTELOR.ElreVia.VisuGenerated.IClientManager)__GlobalContext_for_cast.Visuelembase.Clients.ClientManager).GetNextClient( GlobalContext);
				// The loop runs until GetNextClient returns the value compared against here. Each
				// client is visited once.
				while(((__GlobalContext_for_cast.Visuelembase.Elements.Null) != __LOC_pClientData) )
				{
					//Call switch method if client is registered for it.
					if((((PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.INT_TO_DWORD(clientMask)) & ((PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.INT_TO_DWORD(((ClientData2)(__LOC_pClientData)).GlobalData.Priority)))) != 0 ))
					 {
					  // The result of each single switch is not collected. The return value stays
					  // Success from the index check even if a client rejects the index.
					  SetClientVisuIndex( (ClientData2)__LOC_pClientData, __LOC_nVisuIndex, visuIndex, GlobalContext);
					 }
					__LOC_pClientData = (ClientData2) ((PELTELOR.ElreVia.VisuGenerated.IClientManager)__GlobalContext_for_cast.Visuelembase.Clients.ClientManager).GetNextClient( GlobalContext);
				}
				((PELTELOR.ElreVia.VisuGenerated.IClientManager)__GlobalContext_for_cast.Visuelembase.Clients.ClientManager).RestoreIteration(nInstance, GlobalContext);
				
				// The result is still the Success from CheckVisuIndex, whether or not any client
				// matched.
				return result;
			}
		}

		/// <summary>
		/// Switch to the visualisation of an instance.
		///
		/// @param[in] name Name of visu manager instance.
		/// @param[in] client Client data of the visualisation client.
		/// @param[in] visuIndex Index of visualisation in visu manager.
		///@return Error code (NullClient, NotFound, IndexOutOfRange or Success).
		/// </summary>
		/// <param name="client">[in]</param>
		public    virtual short SwitchToVisu(string name, PELTELOR.ElreVia.VisuGenerated.IVisuStructClientData client , short visuIndex, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__GlobalContext __GlobalContext_for_cast = (__GlobalContext) GlobalContext;
		    
			{
			
				short result = (short)0;
				short __LOC_nVisuIndex = (short)0;
				
				// Rejected before any lookup, so NullClient takes precedence over NotFound and
				// IndexOutOfRange.
				if((client == __GlobalContext_for_cast.Visuelembase.Elements.Null ))
				 {
				  result = __GlobalContext_for_cast.Visuelembase.ResultCodes.NullClient ;
				  return result;
				 }
				
				PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper throwaway_1 = new PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper((short)0); 
				// The plain string is wrapped in a 255-character IEC string before the lookup.
				short throwaway_0 = CheckVisuIndex(new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(255, name), visuIndex, throwaway_1, GlobalContext); __LOC_nVisuIndex =throwaway_1.value;
				result = throwaway_0;
				
				if(!(result == __GlobalContext_for_cast.Visuelembase.ResultCodes.Success ))
				 {
				  return result;
				 }
				
				// The result of SetClientVisuIndex is not used. This method returns the Success
				// from the index check.
				SetClientVisuIndex((ClientData2)client, __LOC_nVisuIndex, visuIndex, GlobalContext);
				
				return result;
			}
		}

/// <summary>
		/// Get the internal instance id for an instc
		/// </summary>
		/// <param name="name">[in]</param>
		public    virtual short FindVisuIndex(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString name, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__GlobalContext __GlobalContext_for_cast = (__GlobalContext) GlobalContext;
		    
			{
			
				short result = (short)0;
				short idx_1 = (short)0;
				
				// NotFound is the default result. It is returned when the whole table has been
				// scanned without a match.
				result = __GlobalContext_for_cast.Visuelembase.ResultCodes.NotFound;
				idx_1 = (short)0;
				// Linear scan over all 401 slots. Unused slots are skipped, and the first used
				// slot whose name gives 0 from the comparison wins.
				for(;!(idx_1 > __GlobalContext_for_cast.Visuelembase.ResultCodes.MaxVisuCount ); idx_1++)
				{
					if(Slots[(int)idx_1].IsUsed )
					 {
					  // A slot is taken as a match when this call returns 0.
					  if((__GlobalContext_for_cast.Visuelembase.CompareStrings(Slots[(int)idx_1].VisuName, name, GlobalContext) == 0 ))
					   {
					    result = idx_1;
					    return result;
					   }
					 }
				}
				
				return result;
			}
		}


/// <summary>
		/// Get the name of a visualization of a visu manager instance.
		/// @param[in] name Name of visu manager instance. 
		/// @param[in] visuIndex Index of visualisation of the visu manager
		/// @param[in] withLeadingSlash If TRUE, get the visu name with a leading slash ("/Visu1"). 
		/// If FALSE, get only the visu name without a leading slash ("Visu1")
		///
		///@return Name of the visualisation.
		/// </summary>
		/// <param name="name">[in]</param>
		/// <param name="withLeadingSlash">[in]</param>
		public    virtual PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString GetFrameName(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString name, short visuIndex , bool withLeadingSlash, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			 name = name.__getDeepCopy();
			{
			   PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString result = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString();
			
				short nInstance = (short)0;
				PELTELOR.ElreVia.VisuGenerated.IVisualisationIEC __LOC_pVisualization = null;
				
				nInstance = FindVisuIndex(name, GlobalContext);
				if(nInstance < 0 )
				 {
				  // Errors come back as special name strings instead of a code, so callers have to
				  // compare against FrameNotFoundName or InvalidIndexName.
				  result.__MOVE(__GlobalContext.FrameNotFoundName);
				  return result;
				 }
				
				// Same range rule as CheckVisuIndex: 0 up to the frame count minus 1.
				if(visuIndex < 0 || visuIndex >= Slots[(int)nInstance].Visu.GetFrameCount( GlobalContext))
				{
				 result.__MOVE(__GlobalContext.InvalidIndexName);
				 return result;
				}
				
				// The index has been checked against GetFrameCount just above, so it lies within
				// the element's frame range.
				__LOC_pVisualization = Slots[(int)nInstance].Visu.GetVisualization(visuIndex, GlobalContext);
				result.__MOVE(__LOC_pVisualization.GetName(withLeadingSlash, GlobalContext));
				
				return result;
			}
		}

/// <summary>
		/// Get the names of al registered visualization switch instances.
		/// @param[in,out] names String list which should be used to store the instance names.  
		/// @param[in] maxCount Max. instance count which can be stored in the string list.    
		///@return Instance count.
		/// </summary>
		/// <param name="names">[in,out]</param>
		/// <param name="maxCount">[in]</param>
		public    virtual short FindFrameIndex(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString[] names, short maxCount , PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__GlobalContext __GlobalContext_for_cast = (__GlobalContext) GlobalContext;
		    
			{
			
				short result = (short)0;
				short idx_1 = (short)0;
				
				// A missing list or a maxCount of 0 gives a count of 0, and nothing is written.
				if((names == __GlobalContext_for_cast.Visuelembase.Elements.Null) || maxCount == 0)
				 {
				  result = 0 ;
				  return result;
				 }
				
				for(idx_1 = (short)0; idx_1 <= __GlobalContext_for_cast.Visuelembase.ResultCodes.MaxVisuCount ; idx_1++)
				{
				 // The limit is checked before each slot, so at most maxCount names are written.
				 // For example, with maxCount 2 and five used slots, only the first two in table
				 // order are copied and 2 is returned.
				 if((result >= maxCount ))
				  break;
				 if(Slots[(int)idx_1].IsUsed )
				  {
				   // Names are packed into the list from index 0 in slot order, so gaps in the
				   // table do not show up as gaps in the list. The list must hold at least
				   // maxCount entries.
				   names[(int)result].__MOVE(Slots[(int)idx_1].VisuName );
				   result++;
				  }
				}
				
				return result;
			}
		}

		/// <summary>
		/// Get the count of the registered visualization switch instances.
		///
		///@return Instance count.
		/// </summary>
		public    virtual short GetFrameCount( PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__GlobalContext __GlobalContext_for_cast = (__GlobalContext) GlobalContext;
		    
			{
			
				short result = (short)0;
				short idx_1 = (short)0;
				
				idx_1 = (short)0;
				// Counts the used slots. The upper bound of this loop comes from
				// Visuelembase.ElementRoles.Capacity, not from MaxVisuCount.
				for(;!(idx_1 > __GlobalContext_for_cast.Visuelembase.ElementRoles.Capacity ); idx_1++)
				{
					if(Slots[(int)idx_1].IsUsed )
					 {
					  result++;
					 }
				}
				
				return result;
			}
		}

		/// <summary>
		/// Switch to the visu with the index visuIndex
		/// @param[in] clientData Client data of the caller visu.
		/// @param[in] instanceIndex Index of the visu manager instance which controls the visu switch.
		/// @param[in] visuIndex Index of the visu to switch to.
		/// </summary>
		public    virtual short SetClientVisuIndex(ClientData2 clientData , short instanceIndex, short visuIndex, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__GlobalContext __GlobalContext_for_cast = (__GlobalContext) GlobalContext;
		    
			{
			
				short result = (short)0;
				
				// The element decides whether the index is accepted. A false result from it is
				// reported as IndexOutOfRange.
				if((Slots[(int)instanceIndex].Visu.SetVisuIndex((PELTELOR.ElreVia.VisuGenerated.IVisuStructClientData)clientData, visuIndex, GlobalContext)))
				 {
				  result = __GlobalContext_for_cast.Visuelembase.ResultCodes.Success;
				 }
				else
				 {
				  result = __GlobalContext_for_cast.Visuelembase.ResultCodes.IndexOutOfRange ;
				 }
				
				return result;
			}
		}

/// <summary>
		/// Register a visualization switch instance.
		/// 
		///@param[in] name Name of the controller instance.
		///@return
		/// Success .... Ok (an existing instance of the same name is replaced)  
		/// InvalidName .... empty name or no visualisation   
		/// NoFreeSlot .... no free instance entry
		/// </summary>
		/// <param name="name">[in]</param>
		/// <param name="visu">[in]</param>
		public    virtual short SetFrameData(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString name, IFrameElement visu , PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__GlobalContext __GlobalContext_for_cast = (__GlobalContext) GlobalContext;
		    
			name = name.__getDeepCopy();
			{
			
				short result = (short)0;
				short idx_1 = (short)0;
				short nTempInstance = (short)0;
				
				// An empty name, or no element, is rejected before the table is searched.
				if((__GlobalContext_for_cast.Stringutils.IsEmptyString( name.value, GlobalContext) || ((visu) == __GlobalContext_for_cast.Visuelembase.Elements.Null) ))
				 {
				  result = __GlobalContext_for_cast.Visuelembase.ResultCodes.InvalidName ;
				  return result;
				 }
				
				//Check if instance exist.
				nTempInstance = FindVisuIndex(name, GlobalContext);
				if(nTempInstance < 0 )
				 {
				  //Get free instance slot.
				  idx_1 = (short)0;
				  // First-fit search for a free slot from index 0 upward. A slot freed by
				  // RemoveFrame is reused by the next new registration.
				  for(;!(idx_1 > __GlobalContext_for_cast.Visuelembase.ResultCodes.MaxVisuCount ); idx_1++)
				  {
				    if(Slots[(int)idx_1].IsUsed == false )
				     {
				      nTempInstance = idx_1;
				      break;
				     }
				  }
				 }
				
				// nTempInstance stays at NotFound only when the name is new and all 401 slots are
				// in use. That case gives NoFreeSlot.
				if(!(nTempInstance < 0 ))
				 {
				  Slots[(int)nTempInstance].IsUsed = true;
				  Slots[(int)nTempInstance].Visu = visu;
				  // A copy of the name is stored, so later changes to the caller's string do not
				  // rename the slot.
				  Slots[(int)nTempInstance].VisuName.__MOVE(name);
				  result = __GlobalContext_for_cast.Visuelembase.ResultCodes.Success;
				 }
				else
				 {
				  result = __GlobalContext_for_cast.Visuelembase.ResultCodes.NoFreeSlot;
				 }
				
				return result;
			}
		}

		public    virtual void Shutdown( PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{ 
		}

		/// <summary>
		/// Remove a visu manager instance.
		/// @param[in] name Name of the visu manager instance.
		///@return
		/// Success .... OK<br>
		/// InvalidName .... empty name<br>
		/// NotFound .... instance does not exist<br>
		/// </summary>
		/// <param name="name">[in]</param>
		public    virtual short RemoveFrame(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString name , PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__GlobalContext __GlobalContext_for_cast = (__GlobalContext) GlobalContext;
		    
			name = name.__getDeepCopy();
			{
			
				short result = (short)0;
				short idx_1 = (short)0;
				
				// An empty name is rejected with InvalidName before the table is searched.
				if((__GlobalContext_for_cast.Stringutils.IsEmptyString( name.value, GlobalContext)))
				 {
				  result = __GlobalContext_for_cast.Visuelembase.ResultCodes.InvalidName ;
				  return result;
				 }
				
				idx_1 = (short)0;
				for(;!(idx_1 > __GlobalContext_for_cast.Visuelembase.ResultCodes.MaxVisuCount ); idx_1++)
				{
					if(Slots[(int)idx_1].IsUsed )
					 {
					  // This matching uses VisuName.Equals, not the comparison call used by
					  // FindVisuIndex.
					  if((Slots[(int)idx_1].VisuName.Equals((object)name)))
					   {
					    // The slot is cleared fully (flag, element and name) so that a later
					    // SetFrameData can reuse it as a free slot.
					    Slots[(int)idx_1].IsUsed = false;
					    Slots[(int)idx_1].Visu = null ;
					    // The name is reset to an empty 255-character string, the same capacity as
					    // a fresh slot.
					    Slots[(int)idx_1].VisuName.__MOVE(new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(255, ""));
					    result = __GlobalContext_for_cast.Visuelembase.ResultCodes.Success;
					    return result;
					   }
					 }
				}
				
				result = __GlobalContext_for_cast.Visuelembase.ResultCodes.NotFound;
				return result;
			}
		}


		/// <summary>
		/// Get the visu index of a client with use have to note that the client has to be registered first by its client manager.
		///
		///@param[in] name Name of visu manager instance.
		///@param[in] client Client data of visu structure client.
		///@return visu index of the client
		/// </summary>
		/// <param name="name">[in]</param>
		/// <param name="client">[in,out]</param>
		public    virtual short SetFrameHandle(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString name, ClientData2 client , PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			name = name.__getDeepCopy();
			{
			
				short result = (short)0;
				short __LOC_nInstance = (short)0;
				
				// A negative result (NotFound) is returned as is. Otherwise the return value is
				// whatever ResolveFrame on the registered element gives.
				__LOC_nInstance = FindVisuIndex(name, GlobalContext);
				if(__LOC_nInstance < 0 )
				 {
				  result = __LOC_nInstance;
				  return result;
				 }
				
				result = Slots[(int)__LOC_nInstance].Visu.ResolveFrame(client, GlobalContext);
				
				return result;
			}
		}


	}
	/// <summary>
	/// One table entry. VisuName and Visu are meaningful only while IsUsed is true.
	/// </summary>
	public class VisuSlot
	{
		public bool IsUsed ;
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString VisuName ;
		public IFrameElement Visu ;

		public VisuSlot(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__GlobalContext __GlobalContext_for_cast = (__GlobalContext) GlobalContext;
		    
			Reset(false , false , GlobalContext);
		}

		public    virtual void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__GlobalContext __GlobalContext_for_cast = (__GlobalContext) GlobalContext;
		    
			IsUsed = false;
			// Each slot has room for 255 characters. Names copied in with __MOVE are held in this
			// buffer.
			VisuName = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(255);
			Visu = null;
		}
		
		public    virtual object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{ 
			__GlobalContext __GlobalContext_for_cast = (__GlobalContext) GlobalContext;
		    
		    VisuSlot _ref = new VisuSlot( GlobalContext); 
		    _ref.__MOVE(this,  GlobalContext);
		    return _ref;
		}
		public    virtual void __MOVE(object obj, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			VisuSlot other = (VisuSlot)obj;
			IsUsed = other.IsUsed;
			// The name is copied into this slot's own string, while Visu is shared by reference
			// with the source slot.
			VisuName.__MOVE(other.VisuName ); 
			Visu = other.Visu; 
		}

		

		public    virtual  bool Reset(bool initRetains , bool inCopyCode , PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			//  init all local fields of the instance (variables of type FB) with their default values  
			__init(GlobalContext);
			{
			
				bool result = default(bool);
				return result;
			}
		}

	}
	/// <summary>
	/// Result codes: 0 is Success and every error is negative, so callers can test a result with
	/// &lt; 0. MaxVisuCount (400) is the highest slot index, not the number of slots.
	/// </summary>
	public class VisuResultCodes
	{
		public short MaxVisuCount ;
		public short Success ;
		public short NotFound ;
		public short InvalidIndex ;
		public short ClientNotFound ;
		public short InvalidName ;
		public short IndexOutOfRange ;
		public short NullClient ;
		public short NoFreeSlot ;
		
		public VisuResultCodes(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			MaxVisuCount = (short)400;
			Success = (short)0;
			NotFound = (short)-1;
			InvalidIndex = (short)-2;
			ClientNotFound = (short)-3;
			InvalidName = (short)-4;
			IndexOutOfRange = (short)-5;
			NullClient = (short)-6;
			// NoFreeSlot is -11, leaving a gap after NullClient (-6).
			NoFreeSlot = (short)-11;
		}
	    
		public void __Init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__GlobalContext __GlobalContext_for_cast = (__GlobalContext) GlobalContext;
		    
		}
	}
	public class VisuHandlerHolder
	{
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle Handler ;
		public bool IsBinding ;
		
		public VisuHandlerHolder(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__GlobalContext __GlobalContext_for_cast = (__GlobalContext) GlobalContext;
		    
			Reset(false , false , GlobalContext);
		}

		public    virtual void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__GlobalContext __GlobalContext_for_cast = (__GlobalContext) GlobalContext;
		    
			Handler = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle( GlobalContext);
			IsBinding = false;
		}
		
		public    virtual object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{ 
			__GlobalContext __GlobalContext_for_cast = (__GlobalContext) GlobalContext;
		    
		    VisuHandlerHolder _ref = new VisuHandlerHolder( GlobalContext); 
		    _ref.__MOVE(this,  GlobalContext);
		    return _ref;
		}
		public    virtual void __MOVE(object obj, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			VisuHandlerHolder other = (VisuHandlerHolder)obj;
			// The handler is deep-copied, so the two holders never share one VisuRectangle.
			Handler = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle)other.Handler.__getDeepCopy( GlobalContext); 
			IsBinding = other.IsBinding;
		}

		

		public    virtual  bool Reset(bool initRetains , bool inCopyCode , PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			//  init all local fields of the instance (variables of type FB) with their default values  
			__init(GlobalContext);
			{
			
				bool result = default(bool);
				return result;
			}
		}

	}
	public class DialogClientState
	{
		public PELTELOR.ElreVia.VisuGenerated.IVisualisationDialogIEC Dialog ;
		public long Id ;
		public bool IsOpen ;
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle Handler ;
		public PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC Element ;
		
		public DialogClientState(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__GlobalContext __GlobalContext_for_cast = (__GlobalContext) GlobalContext;
		    
			Reset(false , false , GlobalContext);
		}

		public    virtual void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__GlobalContext __GlobalContext_for_cast = (__GlobalContext) GlobalContext;
		    
			Dialog = null;
			Id = 0;
			IsOpen = false;
			Handler = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle( GlobalContext);
			Element = null;
		}
		
		public    virtual object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{ 
			__GlobalContext __GlobalContext_for_cast = (__GlobalContext) GlobalContext;
		    
		    DialogClientState _ref = new DialogClientState( GlobalContext); 
		    _ref.__MOVE(this,  GlobalContext);
		    return _ref;
		}
		public    virtual void __MOVE(object obj, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			DialogClientState other = (DialogClientState)obj;
			Dialog = other.Dialog; 
			Id = other.Id;
			IsOpen = other.IsOpen;
			// Dialog and Element are shared by reference, while Handler is deep-copied for each
			// state.
			Handler = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle)other.Handler.__getDeepCopy( GlobalContext); 
			Element = other.Element; 
		}

		

		public    virtual  bool Reset(bool initRetains , bool inCopyCode , PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			//  init all local fields of the instance (variables of type FB) with their default values  
			__init(GlobalContext);
			{
			
				bool result = default(bool);
				return result;
			}
		}

	}
	public class DialogElementState
	{
		public PELTELOR.ElreVia.VisuGenerated.IVisualisationDialogIEC Dialog ;
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle Handler ;
		public PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC Element ;
		
		public DialogElementState(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__GlobalContext __GlobalContext_for_cast = (__GlobalContext) GlobalContext;
		    
			Reset(false , false , GlobalContext);
		}

		public    virtual void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__GlobalContext __GlobalContext_for_cast = (__GlobalContext) GlobalContext;
		    
			Dialog = null;
			Handler = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle( GlobalContext);
			Element = null;
		}
		
		public    virtual object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{ 
			__GlobalContext __GlobalContext_for_cast = (__GlobalContext) GlobalContext;
		    
		    DialogElementState _ref = new DialogElementState( GlobalContext); 
		    _ref.__MOVE(this,  GlobalContext);
		    return _ref;
		}
		public    virtual void __MOVE(object obj, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			DialogElementState other = (DialogElementState)obj;
			Dialog = other.Dialog; 
			// Same copy rule as DialogClientState: only Handler gets its own copy.
			Handler = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle)other.Handler.__getDeepCopy( GlobalContext); 
			Element = other.Element; 
		}

		

		public    virtual  bool Reset(bool initRetains , bool inCopyCode , PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			//  init all local fields of the instance (variables of type FB) with their default values  
			__init(GlobalContext);
			{
			
				bool result = default(bool);
				return result;
			}
		}

	}
	public class ClientVisuState
	{
		public PELTELOR.ElreVia.VisuGenerated.IVisualisationDialogIEC Dialog ;
		public ClientData2 ClientData ;
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle Handler ;
		public bool IsVisible ;
		public bool IsActive ;
		public bool IsBinding ;
		public OutputInfoList Owner ;
		public long Id ;
		public long Timestamp ;
		public PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC Element ;
		
		public ClientVisuState(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__GlobalContext __GlobalContext_for_cast = (__GlobalContext) GlobalContext;
		    
			Reset(false , false , GlobalContext);
		}

		public    virtual void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__GlobalContext __GlobalContext_for_cast = (__GlobalContext) GlobalContext;
		    
			Dialog = null;
			ClientData = null;
			Handler = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle( GlobalContext);
			IsVisible = false;
			IsActive = false;
			IsBinding = false;
			Owner = null;
			Id = 0;
			Timestamp = 0;
			Element = null;
		}
		
		public    virtual object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{ 
			__GlobalContext __GlobalContext_for_cast = (__GlobalContext) GlobalContext;
		    
		    ClientVisuState _ref = new ClientVisuState( GlobalContext); 
		    _ref.__MOVE(this,  GlobalContext);
		    return _ref;
		}
		public    virtual void __MOVE(object obj, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			ClientVisuState other = (ClientVisuState)obj;
			Dialog = other.Dialog; 
			ClientData = other.ClientData;
			// Only Handler is deep-copied. ClientData, Owner, Dialog and Element stay shared with
			// the source.
			Handler = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle)other.Handler.__getDeepCopy( GlobalContext); 
			IsVisible = other.IsVisible;
			IsActive = other.IsActive;
			IsBinding = other.IsBinding;
			Owner = other.Owner; 
			Id = other.Id;
			Timestamp = other.Timestamp;
			Element = other.Element; 
		}

		

		public    virtual  bool Reset(bool initRetains , bool inCopyCode , PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			//  init all local fields of the instance (variables of type FB) with their default values  
			__init(GlobalContext);
			{
			
				bool result = default(bool);
				return result;
			}
		}

	}
	public class VisuLimits
	{
		public short MaxItems ;
		public short ItemsPerPage ;
		public short PageLimit ;
		public short ErrorNegOne ;
		public short ErrorNegTwo ;
		public short NoneValue ;
		public short DefaultIndex ;
		
		public VisuLimits(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			MaxItems = (short)100;
			ItemsPerPage = (short)20;
			PageLimit = (short)40;
			ErrorNegOne = (short)-1;
			ErrorNegTwo = (short)-2;
			NoneValue = (short)0;
			DefaultIndex = (short)-1;
		}
	    
		public void __Init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__GlobalContext __GlobalContext_for_cast = (__GlobalContext) GlobalContext;
		    
		}
	}
	public class VisuNameInfo
	{
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString Name ;
		public short Index ;
		public ElementInfo Info ;
		
		public VisuNameInfo(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__GlobalContext __GlobalContext_for_cast = (__GlobalContext) GlobalContext;
		    
			Reset(false , false , GlobalContext);
		}

		public    virtual void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__GlobalContext __GlobalContext_for_cast = (__GlobalContext) GlobalContext;
		    
			// Name starts as null, not as an empty string, so it has to be checked before use.
			Name = null;
			Index = (short)0;
			Info = new ElementInfo( GlobalContext);
		}
		
		public    virtual object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{ 
			__GlobalContext __GlobalContext_for_cast = (__GlobalContext) GlobalContext;
		    
		    VisuNameInfo _ref = new VisuNameInfo( GlobalContext); 
		    _ref.__MOVE(this,  GlobalContext);
		    return _ref;
		}
		public    virtual void __MOVE(object obj, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			VisuNameInfo other = (VisuNameInfo)obj;
			// Name is shared by reference, while Info gets a deep copy.
			Name = other.Name; 
			Index = other.Index;
			Info = (ElementInfo)other.Info.__getDeepCopy( GlobalContext); 
		}

		

		public    virtual  bool Reset(bool initRetains , bool inCopyCode , PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			//  init all local fields of the instance (variables of type FB) with their default values  
			__init(GlobalContext);
			{
			
				bool result = default(bool);
				return result;
			}
		}

	}
	public class VisuModes
	{
		public const short Option0 = (short)0;
		public const short Option1 = (short)1;
		public const short Option2 = (short)2;
		public const short Option3 = (short)3;
		public const short Option4 = (short)4;
		public const short Option5 = (short)5;
		
	}
	public class ElementInfo
	{
		public int Value ;
		public long Timestamp ;
		public string Text ;
		public FontStruct Owner ;

		public ElementInfo(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__GlobalContext __GlobalContext_for_cast = (__GlobalContext) GlobalContext;
		    
			Reset(false , false , GlobalContext);
		}

		public    virtual void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__GlobalContext __GlobalContext_for_cast = (__GlobalContext) GlobalContext;
		    
			Value = 0;
			Timestamp = 0;
			Text = "";
			Owner = null;
		}
		
		public    virtual object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{ 
			__GlobalContext __GlobalContext_for_cast = (__GlobalContext) GlobalContext;
		    
		    ElementInfo _ref = new ElementInfo( GlobalContext); 
		    _ref.__MOVE(this,  GlobalContext);
		    return _ref;
		}
		public    virtual void __MOVE(object obj, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			ElementInfo other = (ElementInfo)obj;
			Value = other.Value;
			Timestamp = other.Timestamp;
			// Text and Owner are shared by reference. Strings are immutable in .NET, so sharing
			// Text cannot change the source.
			Text = other.Text; 
			Owner = other.Owner; 
		}

		

		public    virtual  bool Reset(bool initRetains , bool inCopyCode , PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			//  init all local fields of the instance (variables of type FB) with their default values  
			__init(GlobalContext);
			{
			
				bool result = default(bool);
				return result;
			}
		}

	}
}
