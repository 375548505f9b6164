/*
 * Keeps a fixed table of registered visualisations and, for each client, resolves and switches the
 * screen it shows. RegisterVisu and UnregisterVisu fill and clear table entries and mark the
 * shared timers dirty. FindVisuIndex turns a name into a table index. SetMainVisu, NextMainVisu
 * and LastMainVisu move a client's navigation context and then call UpdateMainVisu, which resolves
 * the current and previous indices through GetVisualisationAt and records their names. ActiveName,
 * PendingName and IsActive are single fields, not kept per client, so they hold whatever the most
 * recent update wrote. The table scans run from index 0 through ElementRoles.Capacity inclusive.
 */
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase
{
    /// <summary>
    /// Registry of visualisations plus per-client main screen switching; empty entries are those
    /// equal to Elements.Null.
    /// </summary>
    public class VisuManager2 : IVisuDisplayManager, PELTELOR.ElreVia.VisuGenerated.IVisuManagerBase
    {
        /// <summary>
        /// __init allocates this with 201 entries, and every scan reads indices 0 through Capacity,
        /// so Capacity must not exceed 200 for the scans to stay inside the array.
        /// </summary>
        public PELTELOR.ElreVia.VisuGenerated.IVisualisationIEC[] Visualisations;
        public VisuFrameManager FrameManager;
        public DialogVisuElement DialogManager;
        public bool IsActive;
        /// <summary>
        /// ActiveName is written by UpdateMainVisu and ContainsVisualisation, PendingName only by
        /// UpdateMainVisu, and both take full names from GetName(true).
        /// </summary>
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString ActiveName;
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString PendingName;

        public VisuManager2(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext __Context = (__GlobalContext) GlobalContext;
            // Reset runs __init, so a new manager starts with a fresh table, fresh sub-managers,
            // newly constructed names and IsActive true.
            this.Reset(false, false, GlobalContext);
        }

        public virtual void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext __Context = (__GlobalContext) GlobalContext;
            // __CREATE_7 supplies the initial entries, and the scans treat an entry as free only
            // when it equals Elements.Null.
            this.Visualisations = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ArrayCopy.__CREATE_7(new int[]{201}, GlobalContext);
            this.FrameManager = new VisuFrameManager(GlobalContext);
            this.DialogManager = new DialogVisuElement(GlobalContext);
            this.IsActive = (bool) (true );
            this.ActiveName = new   PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString();
            this.PendingName = new   PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString();
        }

        public virtual object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext __Context = (__GlobalContext) GlobalContext;
            VisuManager2 __value = new VisuManager2(GlobalContext);
            __value.__MOVE(this, GlobalContext);
            return __value;
        }

        public virtual void __MOVE(object obj,PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            VisuManager2 __value = (VisuManager2) obj;
            // The new instance keeps its own array from __init, which ArrayCopy.__MOVE fills from
            // this one; FrameManager and DialogManager are replaced by their own __getDeepCopy
            // results.
            PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ArrayCopy.__MOVE(__value.Visualisations, this.Visualisations, GlobalContext);
            this.FrameManager = (VisuFrameManager) __value.FrameManager.__getDeepCopy(GlobalContext);
            this.DialogManager = (DialogVisuElement) __value.DialogManager.__getDeepCopy(GlobalContext);
            this.IsActive = (bool) __value.IsActive;
            this.ActiveName.__MOVE(__value.ActiveName);
            this.PendingName.__MOVE(__value.PendingName);
        }

        public virtual bool Reset(bool option1, bool option2, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            // option1 and option2 are not read, the result is always false, and every registration
            // is dropped because __init allocates a new table.
            __init(GlobalContext);
            bool __result = false;
            return __result;
        }

        public virtual short LastMainVisu(PELTELOR.ElreVia.VisuGenerated.IVisuStructClientData client,PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            // The cast to ClientData2 throws InvalidCastException for any other
            // IVisuStructClientData, and the result is always 0.
            short __result = 0;
            ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2) client).GlobalData.Context.MoveBack(GlobalContext);
            this.UpdateMainVisu((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2) client,GlobalContext);
            return __result;
        }

        public virtual short GetDisplayCount(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext __Context = (__GlobalContext) GlobalContext;
            short __result = 0;
            short index = 0;
            PELTELOR.ElreVia.VisuGenerated.IVisualisationIEC visu = null;
            index = (short) (0 );
            // Counts every entry that is not Elements.Null in indices 0 through Capacity; for
            // example, entries filled only at 0 and 7 give 2.
            while ((int) (index ) <= ((int) (__Context.Visuelembase.ElementRoles.Capacity )))
            {
                visu = (PELTELOR.ElreVia.VisuGenerated.IVisualisationIEC) this.Visualisations[(int) index];
                if ((System.Object) visu != (System.Object) __Context.Visuelembase.Elements.Null)
                {
                    __result = (short) (__result + (short) (1));
                }

                index = (short) (index + (short) (1));
            }

            return __result;
        }

        public virtual short NextMainVisu(PELTELOR.ElreVia.VisuGenerated.IVisuStructClientData client,PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            // Works like LastMainVisu but moves the context forward, and the result is always 0.
            short __result = 0;
            ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2) client).GlobalData.Context.MoveToNext(GlobalContext);
            this.UpdateMainVisu((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2) client,GlobalContext);
            return __result;
        }

        public virtual short FindDisplayIndex(short clientTypes,PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString name,PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext __Context = (__GlobalContext) GlobalContext;
            // Works on a deep copy of name, so every SetMainVisu call in the loop gets the same
            // text.
            name = (PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString) name.__getDeepCopy();
            short __result = 0;
            short savedIteration = 0;
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 client = null;
            // The client manager's iteration position is saved here and restored after the loop,
            // so a caller already iterating over clients can carry on from where it was.
            savedIteration = (short) (__Context.Visuelembase.Clients.ClientManager.SaveIteration(GlobalContext) );
            __Context.Visuelembase.Clients.ClientManager.BeginIteration(GlobalContext);
            // The loop ends at the first GetNextClient result equal to Elements.Null, which can be
            // the very first call when there are no clients.
            client = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2) __Context.Visuelembase.Clients.ClientManager.GetNextClient(GlobalContext);
            while ((System.Object) client != (System.Object) __Context.Visuelembase.Elements.Null)
            {
                // A client is switched when its Priority shares at least one bit with clientTypes;
                // for example, clientTypes 6 switches a client with Priority 4 (6 & 4 = 4) but
                // skips one with Priority 1 (6 & 1 = 0).
                if ((PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.INT_TO_DWORD(clientTypes) & PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.INT_TO_DWORD(client.GlobalData.Priority)) != 0)
                {
                    // The SetMainVisu result is discarded and __result is never set, so the method
                    // returns 0 whether or not any client matched.
                    this.SetMainVisu(client,name.GetString(),GlobalContext);
                }

                client = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2) __Context.Visuelembase.Clients.ClientManager.GetNextClient(GlobalContext);
            }

            __Context.Visuelembase.Clients.ClientManager.RestoreIteration(savedIteration,GlobalContext);
            return __result;
        }

        public virtual PELTELOR.ElreVia.VisuGenerated.IVisualisationIEC GetClientVisu(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 client,PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            PELTELOR.ElreVia.VisuGenerated.IVisualisationIEC __result  = null;
            short index = 0;
            // PeekPrevious supplies the index of the previous screen, which is resolved with the
            // same slot-0 fallback as the current screen.
            index = (short) (client.GlobalData.Context.PeekPrevious(GlobalContext) );
            __result = (PELTELOR.ElreVia.VisuGenerated.IVisualisationIEC) this.GetVisualisationAt(client,index,GlobalContext);
            return __result;
        }

        public virtual PELTELOR.ElreVia.VisuGenerated.IInternCommandManagerBase GetInternCommandManagerBase(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext __Context = (__GlobalContext) GlobalContext;
            PELTELOR.ElreVia.VisuGenerated.IInternCommandManagerBase __result  = null;
            // Returns whatever VisuElementContainer.Initialize last stored in
            // Layers.PrimaryDocument, cast to the base interface.
            __result = (PELTELOR.ElreVia.VisuGenerated.IInternCommandManagerBase) __Context.Visuelembase.Layers.PrimaryDocument;
            return __result;
        }

        public virtual PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString GetActiveName(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString __result  = new   PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString();
            PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString name  = new   PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString();
            // The caller receives a new __IecString filled from ActiveName, not the field object
            // itself.
            name.__MOVE(this.ActiveName);
            __result.__MOVE(name);
            return __result;
        }

        public virtual short UnregisterVisu(PELTELOR.ElreVia.VisuGenerated.IVisualisationIEC visu,PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext __Context = (__GlobalContext) GlobalContext;
            short __result = 0;
            short index = 0;
            index = (short) (0 );
            while ((int) (index ) <= ((int) (__Context.Visuelembase.ElementRoles.Capacity )))
            {
                // Only the first matching entry is cleared, so a visualisation registered twice
                // keeps its other entry.
                if ((System.Object) this.Visualisations[(int) index] == (System.Object) visu)
                {
                    // The entry is set to null, Success is returned and the timers are marked
                    // dirty; a visu that is not found gives Invalid and nothing changes.
                    this.Visualisations[(int) index] = (PELTELOR.ElreVia.VisuGenerated.IVisualisationIEC) null;
                    __result = (short) (__Context.Visuelembase.ElementRoles.Success );
                    this.NotifyVisuChanged(GlobalContext);
                    return __result;
                }

                index = (short) (index + (short) (1));
            }

            __result = (short) (__Context.Visuelembase.ElementRoles.Invalid );
            return __result;
        }

        public virtual bool GetActiveFlag(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            bool __result = false;
            bool active = false;
            active = (bool) this.IsActive;
            __result = (bool) active;
            return __result;
        }

        /// <summary>
        /// Updates ActiveName from the client's main screen and PendingName from its cig screen;
        /// nothing changes when GetVisualisation returns Elements.Null.
        /// </summary>
        public virtual void UpdateMainVisu(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 client,PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext __Context = (__GlobalContext) GlobalContext;
            PELTELOR.ElreVia.VisuGenerated.IVisualisationIEC visu = null;
            visu = (PELTELOR.ElreVia.VisuGenerated.IVisualisationIEC) this.GetVisualisation(client,GlobalContext);
            if ((System.Object) visu != (System.Object) __Context.Visuelembase.Elements.Null)
            {
                // ActiveName takes the full name, GetName(true), of the current screen.
                this.ActiveName.__MOVE(visu.GetName(true,GlobalContext));
                // IsActive is forced back to true here, which undoes an earlier SetActive(false)
                // whenever a screen resolves.
                this.IsActive = (bool) (true );
                visu = (PELTELOR.ElreVia.VisuGenerated.IVisualisationIEC) this.GetClientVisu(client,GlobalContext);
                if ((System.Object) visu != (System.Object) __Context.Visuelembase.Elements.Null)
                {
                    // If the cig screen is Elements.Null, PendingName keeps its earlier value.
                    this.PendingName.__MOVE(visu.GetName(true,GlobalContext));
                }
            }
        }

        public virtual short RegisterVisu(PELTELOR.ElreVia.VisuGenerated.IVisualisationIEC visu,PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext __Context = (__GlobalContext) GlobalContext;
            short __result = 0;
            short index = 0;
            index = (short) (0 );
            while ((int) (index ) <= ((int) (__Context.Visuelembase.ElementRoles.Capacity )))
            {
                // Fills the first entry equal to Elements.Null; nothing checks for an existing
                // entry, so registering the same visualisation twice uses two slots.
                if ((System.Object) this.Visualisations[(int) index] == (System.Object) __Context.Visuelembase.Elements.Null)
                {
                    this.Visualisations[(int) index] = (PELTELOR.ElreVia.VisuGenerated.IVisualisationIEC) visu;
                    __result = (short) (__Context.Visuelembase.ElementRoles.Success );
                    this.NotifyVisuChanged(GlobalContext);
                    return __result;
                }

                index = (short) (index + (short) (1));
            }

            // Reached only when no entry in 0 through Capacity is free; nothing changes and
            // NotFound is returned.
            __result = (short) (__Context.Visuelembase.ElementRoles.NotFound );
            return __result;
        }

        public virtual short FindVisuIndex(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString name,PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext __Context = (__GlobalContext) GlobalContext;
            name = (PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString) name.__getDeepCopy();
            short __result = 0;
            short index = 0;
            // Matching runs in up to three stages. An exact full-name match anywhere in the table
            // wins at once. Otherwise the first entry whose short name equals the upper-cased
            // query is used. Otherwise the first entry for which FindSubstring(name, shortName, 0)
            // returns more than 0 is used. If none of these match, the result is -1.
            PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString fullName = new   PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(255);
            PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString shortName = new   PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(255);
            PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString baseName = new   PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(255);
            short candidate = (short) (-1);
            index = (short) (0 );
            short temp4=(short) (__Context.Visuelembase.ElementRoles.Capacity );
            // temp4 fixes the loop bound once, reading Capacity before the scan starts.
            while ((int) (index ) <= ((int) temp4))
            {
                if ((System.Object) this.Visualisations[(int) index] != (System.Object) __Context.Visuelembase.Elements.Null)
                {
                    fullName.__MOVE(this.Visualisations[(int) index].GetName(true,GlobalContext));
                    // Example: if entry 0's short name matches the upper-cased query and entry 5's
                    // full name equals the query, the scan records candidate 0 but still returns
                    // 5, because an exact full name beats a short-name candidate.
                    if (__Context.Visuelembase.CompareStrings((fullName),(name),GlobalContext) == 0)
                    {
                        __result = (short) index;
                        return __result;
                    }

                    // Only the first short-name match is kept; once candidate is set, later
                    // entries are checked for exact full names alone.
                    if ((int) candidate == (-1))
                    {
                        // baseName is the upper-cased query, recomputed for each entry while no
                        // candidate exists.
                        baseName.__MOVE(__Context.Visuelembase.ToUpperIecString((name),GlobalContext));
                        shortName.__MOVE(this.Visualisations[(int) index].GetName(false,GlobalContext));
                        if (__Context.Visuelembase.CompareStrings((shortName),(baseName),GlobalContext) == 0)
                        {
                            candidate = (short) index;
                        }
                    }
                }

                index = (short) (index + (short) (1));
            }

            if ((int) candidate != (-1))
            {
                __result = (short) candidate;
            }
            else
            {
                // This second pass runs only when neither an exact name nor a short-name candidate
                // was found, and it returns the lowest matching index.
                index = (short) (0 );
                short temp5=(short) (__Context.Visuelembase.ElementRoles.Capacity );
                while ((int) (index ) <= ((int) temp5))
                {
                    if ((System.Object) this.Visualisations[(int) index] != (System.Object) __Context.Visuelembase.Elements.Null)
                    {
                        shortName.__MOVE(this.Visualisations[(int) index].GetName(false,GlobalContext));
                        // Only short names, GetName(false), are tried in this pass.
                        if (__Context.Stringutils.FindSubstring((name),(shortName),0,GlobalContext) > 0)
                        {
                            __result = (short) index;
                            return __result;
                        }
                    }

                    index = (short) (index + (short) (1));
                }

                __result = (short) (-1);
            }

            return __result;
        }

        public virtual PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuDialogManager GetDialogManager(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuDialogManager __result  = null;
            PELTELOR.ElreVia.VisuGenerated.IDialogManagerBase dialogManager = null;
            // The cast to IVisuDialogManager throws InvalidCastException if DialogManager does not
            // implement that interface.
            dialogManager = (PELTELOR.ElreVia.VisuGenerated.IDialogManagerBase) this.DialogManager;
            __result = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuDialogManager) dialogManager;
            return __result;
        }

        /// <summary>
        /// Copies occupied entries into target in slot order, at most maxCount of them, and returns
        /// how many were copied; a target equal to Elements.Null or a maxCount of 0 gives 0.
        /// </summary>
        public virtual short FindVisualisationIndex(PELTELOR.ElreVia.VisuGenerated.IVisualisationIEC[] target,short maxCount,PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext __Context = (__GlobalContext) GlobalContext;
            short __result = 0;
            short index = 0;
            short count = 0;
            if ((System.Object) target == (System.Object) __Context.Visuelembase.Elements.Null || (int) (maxCount ) == ((int) (0 )))
            {
                __result = (short) (0 );
                return __result;
            }

            index = (short) (0 );
            while ((int) (index ) <= ((int) (__Context.Visuelembase.ElementRoles.Capacity )))
            {
                // This check comes before each copy, so target receives at most maxCount entries;
                // a negative maxCount breaks out at once and returns 0.
                if ((int) (count ) >= ((int) (maxCount )))
                {
                    break;
                }

                if ((System.Object) this.Visualisations[(int) index] != (System.Object) __Context.Visuelembase.Elements.Null)
                {
                    // Example: with maxCount 2 and filled entries at 0, 3 and 5, target[0] gets
                    // entry 0, target[1] gets entry 3, and the result is 2.
                    target[(int) count] = (PELTELOR.ElreVia.VisuGenerated.IVisualisationIEC) this.Visualisations[(int) index];
                    count = (short) (count + (short) (1));
                }

                index = (short) (index + (short) (1));
            }

            __result = (short) count;
            return __result;
        }

        public virtual PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString GetPendingName(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString __result  = new   PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString();
            PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString name  = new   PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString();
            // As with GetActiveName, the caller gets a new __IecString filled from PendingName.
            name.__MOVE(this.PendingName);
            __result.__MOVE(name);
            return __result;
        }

        public virtual PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuFrameManager GetFrameManager(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuFrameManager __result  = null;
            PELTELOR.ElreVia.VisuGenerated.IFrameManagerBase frameManager = null;
            frameManager = (PELTELOR.ElreVia.VisuGenerated.IFrameManagerBase) this.FrameManager;
            // Follows the same cast pattern as GetDialogManager, here for the frame manager
            // interface.
            __result = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuFrameManager) frameManager;
            return __result;
        }

        public virtual PELTELOR.ElreVia.VisuGenerated.IVisualisationIEC GetVisualisation(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 client,PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            PELTELOR.ElreVia.VisuGenerated.IVisualisationIEC __result  = null;
            short index = 0;
            // ReadCurrent gives the client's current screen index, which GetVisualisationAt then
            // resolves.
            index = (short) (client.GlobalData.Context.ReadCurrent(GlobalContext) );
            // When SelectedIndex is still -1 and Priority is exactly 4, the first index read is
            // stored there, and later calls leave it unchanged.
            if ((int) (client.GlobalData.SelectedIndex ) == (-1) && (int) (client.GlobalData.Priority ) == ((int) (4 )))
            {
                client.GlobalData.SelectedIndex = (short) index;
            }

            __result = (PELTELOR.ElreVia.VisuGenerated.IVisualisationIEC) this.GetVisualisationAt(client,index,GlobalContext);
            return __result;
        }

        public virtual short SetMainVisu(PELTELOR.ElreVia.VisuGenerated.IVisuStructClientData client,string name,PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            short __result = 0;
            short index = 0;
            // FindVisuIndex gets the plain string wrapped in a new __IecString, so all three
            // name-matching stages apply.
            index = (short) (this.FindVisuIndex(new   PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(name),GlobalContext) );
            // A name that resolves to the client's current index counts as no change: the context
            // is not written, and -1 is returned just as for an unknown name.
            if ((int) (index ) != (-1) && (int) (index ) != ((int) (((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2) client).GlobalData.Context.ReadCurrent(GlobalContext) )))
            {
                // SelectedIndex is set only while it is still -1, so it keeps the first screen
                // chosen for this client.
                if ((int) (((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2) client).GlobalData.SelectedIndex ) == (-1))
                {
                    ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2) client).GlobalData.SelectedIndex = (short) index;
                }

                ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2) client).GlobalData.Context.WriteValue(index,GlobalContext);
                // This runs after WriteValue, so UpdateMainVisu reads the new index back through
                // ReadCurrent before it refreshes the names; the result stays 0.
                this.UpdateMainVisu((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2) client,GlobalContext);
            }
            else
            {
                __result = (short) (-1);
            }

            return __result;
        }

        public virtual PELTELOR.ElreVia.VisuGenerated.IDialogManagerBase GetDialogManagerBase(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            PELTELOR.ElreVia.VisuGenerated.IDialogManagerBase __result  = null;
            __result = (PELTELOR.ElreVia.VisuGenerated.IDialogManagerBase) this.GetDialogManager(GlobalContext);
            return __result;
        }

        public virtual PELTELOR.ElreVia.VisuGenerated.IFrameManagerBase GetFrameManagerBase(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            PELTELOR.ElreVia.VisuGenerated.IFrameManagerBase __result  = null;
            __result = (PELTELOR.ElreVia.VisuGenerated.IFrameManagerBase) this.FrameManager;
            return __result;
        }

        public virtual void NotifyVisuChanged(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext __Context = (__GlobalContext) GlobalContext;
            // Only sets the DefaultTimers dirty flag; RegisterVisu and UnregisterVisu call this
            // after a successful change.
            __Context.Visuelembase.Layers.DefaultTimers.SetDirty(true,GlobalContext);
        }

        /// <summary>
        /// If visu is registered it is swapped into slot 0 and true is returned; ActiveName is set
        /// whenever visu is not Elements.Null, even when it was not found.
        /// </summary>
        public virtual bool ContainsVisualisation(PELTELOR.ElreVia.VisuGenerated.IVisualisationIEC visu,PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext __Context = (__GlobalContext) GlobalContext;
            bool __result = false;
            short index = 0;
            PELTELOR.ElreVia.VisuGenerated.IVisualisationIEC previous = null;
            if ((System.Object) visu != (System.Object) __Context.Visuelembase.Elements.Null)
            {
                index = (short) (0 );
                while ((int) (index ) <= ((int) (__Context.Visuelembase.ElementRoles.Capacity )))
                {
                    if ((System.Object) this.Visualisations[(int) index] == (System.Object) visu)
                    {
                        // Example: if visu is at index 3 and X is in slot 0, slot 0 becomes visu
                        // and index 3 becomes X, so a client whose stored index is 3 now resolves
                        // to X.
                        if ((int) (index ) != (0))
                        {
                            // previous holds the old slot-0 entry, so the two entries swap and
                            // neither is lost.
                            previous = (PELTELOR.ElreVia.VisuGenerated.IVisualisationIEC) this.Visualisations[(0)];
                            this.Visualisations[(0)] = (PELTELOR.ElreVia.VisuGenerated.IVisualisationIEC) visu;
                            this.Visualisations[(int) index] = (PELTELOR.ElreVia.VisuGenerated.IVisualisationIEC) previous;
                        }

                        __result = (bool) (true );
                        break;
                    }

                    index = (short) (index + (short) (1));
                }

                // Runs whether or not the loop found visu, and IsActive is left as it is.
                this.ActiveName.__MOVE(visu.GetName(true,GlobalContext));
            }

            return __result;
        }

        public virtual void Release(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
        }

        /// <summary>
        /// Slot 0 is the fallback for indices below 0 or at or above Cu.aaf, and for empty slots,
        /// so the result is Elements.Null only when slot 0 is empty.
        /// </summary>
        public virtual PELTELOR.ElreVia.VisuGenerated.IVisualisationIEC GetVisualisationAt(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 client,short index,PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext __Context = (__GlobalContext) GlobalContext;
            PELTELOR.ElreVia.VisuGenerated.IVisualisationIEC __result  = null;
            // client is not read here, so the result depends only on index and the table.
            if ((int) (index ) < (0) || (int) (index ) >= ((int) (__Context.Visuelembase.ElementRoles.Capacity )))
            {
                __result = (PELTELOR.ElreVia.VisuGenerated.IVisualisationIEC) this.Visualisations[(0)];
                return __result;
            }

            if ((System.Object) this.Visualisations[(int) index] == (System.Object) __Context.Visuelembase.Elements.Null)
            {
                __result = (PELTELOR.ElreVia.VisuGenerated.IVisualisationIEC) this.Visualisations[(0)];
                return __result;
            }

            __result = (PELTELOR.ElreVia.VisuGenerated.IVisualisationIEC) this.Visualisations[(int) index];
            return __result;
        }

        public virtual bool SetActive(bool active,PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            bool __result = false;
            // Only stores the flag, which UpdateMainVisu sets back to true; the result is always
            // false.
            this.IsActive = (bool) active;
            return __result;
        }
    }

}
