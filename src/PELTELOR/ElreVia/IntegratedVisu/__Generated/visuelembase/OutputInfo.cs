/*
 * Data holders for dialog output and a file dialog, plus a cache that watches client and display
 * settings. OutputInfoList and OutputInfo expose their fields through getter and setter methods of
 * the dialog output interfaces. FileDialog keeps at most one dialog in flight: ShowFileDialog
 * draws it only for clients whose priority is 4 and sets IsPending, HandleEvent clears IsPending
 * on the OK or Cancel event ids, and IsBusy reports the flag. CachedState takes a snapshot of four
 * values in Initialize, and Refresh compares them with current values, taking a new snapshot and
 * triggering the manager's reinitialisation when any of them differs.
 */
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase
{
    using System;

    using PELTELOR.ElreVia.VisuGenerated;
    using PELTELOR.ElreVia.ConvertedIECCode;
    using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;

    /// <summary>
    /// Wraps an output info array and a flags word for the IVisuStructDialogOutputInfoList
    /// interface; Items stays null until set.
    /// </summary>
    public class OutputInfoList : IVisuStructDialogOutputInfoList
    {
        public OutputInfo[] Items;

        public Int64 WriteOutputFlags;

        public OutputInfoList(IGlobalContext GlobalContext) { __GlobalContext __GCtx = (__GlobalContext)GlobalContext; InitializeState(false, false, GlobalContext); }

        public virtual void __init(IGlobalContext GlobalContext) { __GlobalContext __GCtx = (__GlobalContext)GlobalContext; Items = null; WriteOutputFlags = 0; }

        public virtual object __getDeepCopy(IGlobalContext GlobalContext) { __GlobalContext __GCtx = (__GlobalContext)GlobalContext; OutputInfoList retValue = new OutputInfoList(GlobalContext); retValue.__MOVE(this, GlobalContext); return retValue; }

        /// <summary>
        /// Items is copied as a reference, so a copy and its source share one array.
        /// </summary>
        public virtual void __MOVE(object obj, IGlobalContext GlobalContext) { OutputInfoList __src = (OutputInfoList)obj; Items = __src.Items; WriteOutputFlags = __src.WriteOutputFlags; }

        public virtual bool InitializeState(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext) { __init(GlobalContext); bool result = false; return result; }

        public void Set_arrinfo(IVisuStructDialogOutputInfo[] arrinfo) {
            // The cast succeeds only when the array passed in was created as an OutputInfo array
            // or an array of a subtype. An array of another type that implements the interface
            // throws InvalidCastException, while null passes through.
            Items = (OutputInfo[])arrinfo;
        }

        public IVisuStructDialogOutputInfo[] Get_arrinfo() {
            return Items;
        }

        public void Set_dwwriteoutputflags(Int64 dwwriteoutputflags) {
            WriteOutputFlags = dwwriteoutputflags;
        }

        public Int64 Get_dwwriteoutputflags() {
            return WriteOutputFlags;
        }

    }
    /// <summary>
    /// Carries one value of any type, exposed read-only through Get_piecvalue. __MOVE shares the
    /// object reference rather than copying it.
    /// </summary>
    public class OutputInfo : IVisuStructDialogOutputInfo
    {
        public object PieceValue;

        public OutputInfo(IGlobalContext GlobalContext) { __GlobalContext __GCtx = (__GlobalContext)GlobalContext; InitializeState(false, false, GlobalContext); }

        public virtual void __init(IGlobalContext GlobalContext) { __GlobalContext __GCtx = (__GlobalContext)GlobalContext; PieceValue = null; }

        public virtual object __getDeepCopy(IGlobalContext GlobalContext) { __GlobalContext __GCtx = (__GlobalContext)GlobalContext; OutputInfo retValue = new OutputInfo(GlobalContext); retValue.__MOVE(this, GlobalContext); return retValue; }

        public virtual void __MOVE(object obj, IGlobalContext GlobalContext) { OutputInfo __src = (OutputInfo)obj; PieceValue = __src.PieceValue; }

        public virtual bool InitializeState(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext) { __init(GlobalContext); bool result = false; return result; }

        public object Get_piecvalue() {
            return PieceValue;
        }

    }
    /// <summary>
    /// __init builds Title and Description with the argument 25 and the other strings with the
    /// default constructor.
    /// </summary>
    public class FileDialogInfo
    {
        public __IecString Name;

        public __IecString Title;

        public __IecString Description;

        public __IecString Location;

        public Int64 Size;

        public Boolean IsReadOnly;

        public __IecString Extension;

        public FileDialogInfo(IGlobalContext GlobalContext) { __GlobalContext __GCtx = (__GlobalContext)GlobalContext; InitializeState(false, false, GlobalContext); }

        public virtual void __init(IGlobalContext GlobalContext) { __GlobalContext __GCtx = (__GlobalContext)GlobalContext; Name = new __IecString(); Title = new __IecString(25); Description = new __IecString(25); Location = new __IecString(); Size = 0; IsReadOnly = false; Extension = new __IecString(); }

        public virtual object __getDeepCopy(IGlobalContext GlobalContext) { __GlobalContext __GCtx = (__GlobalContext)GlobalContext; FileDialogInfo retValue = new FileDialogInfo(GlobalContext); retValue.__MOVE(this, GlobalContext); return retValue; }

        /// <summary>
        /// Strings are copied into the existing instances with __IecString.__MOVE, so the target
        /// keeps its own string objects instead of sharing the source's.
        /// </summary>
        public virtual void __MOVE(object obj, IGlobalContext GlobalContext) { FileDialogInfo __src = (FileDialogInfo)obj; Name.__MOVE(__src.Name); Title.__MOVE(__src.Title); Description.__MOVE(__src.Description); Location.__MOVE(__src.Location); Size = __src.Size; IsReadOnly = __src.IsReadOnly; Extension.__MOVE(__src.Extension); }

        public virtual bool InitializeState(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext) { __init(GlobalContext); bool result = false; return result; }

    }
    /// <summary>
    /// IsPending is the only guard against opening a second dialog. OkEventId 0 and CancelEventId 1
    /// are the event Time values that HandleEvent treats as commit and escape.
    /// </summary>
    public class FileDialog
    {
        public FileDialogResult Result;

        public Boolean IsPending;

        public Int64 OkEventId;

        public Int64 CancelEventId;

        public FileDialog(IGlobalContext GlobalContext) { __GlobalContext __GCtx = (__GlobalContext)GlobalContext; InitializeState(false, false, GlobalContext); }

        public virtual void __init(IGlobalContext GlobalContext) { __GlobalContext __GCtx = (__GlobalContext)GlobalContext; Result = new FileDialogResult(GlobalContext); IsPending = false; OkEventId = 0; CancelEventId = 1; }

        public virtual object __getDeepCopy(IGlobalContext GlobalContext) { __GlobalContext __GCtx = (__GlobalContext)GlobalContext; FileDialog retValue = new FileDialog(GlobalContext); retValue.__MOVE(this, GlobalContext); return retValue; }

        public virtual void __MOVE(object obj, IGlobalContext GlobalContext) { FileDialog __src = (FileDialog)obj; Result = (FileDialogResult)__src.Result.__getDeepCopy(GlobalContext); IsPending = __src.IsPending; OkEventId = __src.OkEventId; CancelEventId = __src.CancelEventId; }

        public virtual bool InitializeState(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext) { __init(GlobalContext); bool result = false; return result; }

        /// <summary>
        /// Always returns false. The event's Time field selects the outcome. OkEventId reads the
        /// event data as an ANSI string through a BufferReader into a local buffer; CancelEventId
        /// does nothing further. In both cases ResetInput clears IsPending so a new dialog may
        /// open. Any other value is logged at info level and leaves IsPending set.
        /// </summary>
        public virtual Boolean HandleEvent(PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent visuEvent, IGlobalContext GlobalContext) { __GlobalContext __GCtx = (__GlobalContext)GlobalContext; Boolean result = false; BufferReader reader = new BufferReader(GlobalContext); __IecString buffer = new __IecString(256); if (visuEvent.Time == OkEventId) {
                 PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent current = visuEvent;
                 // The reader is bounded by the length reported for this event's data.
                 Int64 size = __GCtx.Visuelembase.GetEventDataLength(current, GlobalContext);
                 reader.Initialize(visuEvent.Data, size, 1, GlobalContext);
                 BoolWrapper ok = new BoolWrapper(false);
                 reader.ReadAnsiString(buffer.value, 257, ok, GlobalContext);
                 ResetInput(GlobalContext);
             }
             else 
                { if (visuEvent.Time == CancelEventId) {
                 ResetInput(GlobalContext);
             }
             else 
                { __GCtx.Visuelembase.WriteVarLog(new __IecString(117, "Visu_HandleEditboxResult: Event FileDlgResult sent with an unknown input result, known are commit (return) and escape"), __GCtx.Cmplog.LogCategories.FlagInfo, GlobalContext); }
                }
            return result; }

        /// <summary>
        /// Clears IsPending and always returns false.
        /// </summary>
        public virtual Boolean ResetInput(IGlobalContext GlobalContext) { Boolean result = false; IsPending = false; return result; }

        /// <summary>
        /// Title, path and target are deep-copied first, so the caller's objects are not altered.
        /// Returns false without drawing while a dialog is pending or when the client's priority is
        /// not 4. Otherwise it returns DrawTable's outcome, and only on success stores a copy of
        /// target as Result and sets IsPending.
        /// </summary>
        public virtual Boolean ShowFileDialog(__IecString title, __IecString path, Int16 kind, __IecString[] filters, Boolean allowMultiple, ClientData2 client, FileDialogResult target, IGlobalContext GlobalContext) { __GlobalContext __GCtx = (__GlobalContext)GlobalContext; title = (__IecString)title.__getDeepCopy(); path = (__IecString)path.__getDeepCopy(); target = (FileDialogResult)target.__getDeepCopy(GlobalContext); Boolean result = false; if (IsPending) {
                 return result;
             }
             if (client.GlobalData.Priority == 4) {
                 if (client.GlobalData.DrawingContext.DrawTable(title, path, kind, filters, allowMultiple, 0, 0, null, client.PaintBuffer, GlobalContext)) {
                     result = true;
                     Result = (FileDialogResult)target.__getDeepCopy(GlobalContext);
                     IsPending = true;
                 }
                 else 
                { result = false; }
                 }
             return result; }

        public virtual void Tick(IGlobalContext GlobalContext) { return; }

        /// <summary>
        /// True from a successful ShowFileDialog until an OK or Cancel event arrives or ResetInput
        /// is called.
        /// </summary>
        public virtual Boolean IsBusy(IGlobalContext GlobalContext) { Boolean result = false; Boolean pending = false; pending = IsPending; result = pending; return result; }

    }
    /// <summary>
    /// Holds the selection handler reference; __MOVE shares it rather than copying it.
    /// </summary>
    public class FileDialogResult
    {
        public IStringElementHandler Selection;

        public FileDialogResult(IGlobalContext GlobalContext) { __GlobalContext __GCtx = (__GlobalContext)GlobalContext; InitializeState(false, false, GlobalContext); }

        public virtual void __init(IGlobalContext GlobalContext) { __GlobalContext __GCtx = (__GlobalContext)GlobalContext; Selection = null; }

        public virtual object __getDeepCopy(IGlobalContext GlobalContext) { __GlobalContext __GCtx = (__GlobalContext)GlobalContext; FileDialogResult retValue = new FileDialogResult(GlobalContext); retValue.__MOVE(this, GlobalContext); return retValue; }

        public virtual void __MOVE(object obj, IGlobalContext GlobalContext) { FileDialogResult __src = (FileDialogResult)obj; Selection = __src.Selection; }

        public virtual bool InitializeState(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext) { __init(GlobalContext); bool result = false; return result; }

    }
    /// <summary>
    /// Keeps the client counter, the paint buffer size setting, the occupied pool count and the
    /// style name checksum setting, so that Refresh can tell when any of them changes.
    /// </summary>
    public class CachedState
    {
        public Int32 CachedIndex;

        public Int32 CachedMin;

        public Int32 CachedCount;

        public Int32 CachedMax;

        /// <summary>
        /// Set by Refresh only when the style name checksum setting has changed; in this class only
        /// SetDirty clears it.
        /// </summary>
        public Boolean Dirty;

        public CachedState(IGlobalContext GlobalContext) { __GlobalContext __GCtx = (__GlobalContext)GlobalContext; InitializeState(false, false, GlobalContext); }

        public virtual void __init(IGlobalContext GlobalContext) { __GlobalContext __GCtx = (__GlobalContext)GlobalContext; CachedIndex = 0; CachedMin = 0; CachedCount = 0; CachedMax = 0; Dirty = false; }

        public virtual object __getDeepCopy(IGlobalContext GlobalContext) { __GlobalContext __GCtx = (__GlobalContext)GlobalContext; CachedState retValue = new CachedState(GlobalContext); retValue.__MOVE(this, GlobalContext); return retValue; }

        public virtual void __MOVE(object obj, IGlobalContext GlobalContext) { CachedState __src = (CachedState)obj; CachedIndex = __src.CachedIndex; CachedMin = __src.CachedMin; CachedCount = __src.CachedCount; CachedMax = __src.CachedMax; Dirty = __src.Dirty; }

        public virtual bool InitializeState(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext) { __init(GlobalContext); bool result = false; return result; }

        public virtual Boolean SetDirty(Boolean dirty, IGlobalContext GlobalContext) { Boolean result = false; Dirty = dirty; return result; }

        /// <summary>
        /// Compares the snapshot with current values, and any mismatch triggers ApplyChanges. The
        /// checksum setting is read again to decide Dirty, so a change in only the client counter,
        /// paint buffer size or pool count reinitialises without marking Dirty. Example:
        /// CachedCount 3 with 4 slots now occupied causes reinitialisation and leaves Dirty
        /// unchanged.
        /// </summary>
        public virtual void Refresh(IGlobalContext GlobalContext) { __GlobalContext __GCtx = (__GlobalContext)GlobalContext; if ((CachedIndex != __GCtx.Visuelembase.Clients.Counter) || (CachedMin != __GCtx.Visuelembase.Clients.SettingsManager.GetDintValue(__GCtx.Visuelembase.Display.PaintbufferSize.GetString(), __GCtx.Visuelembase.Display.PaintBufferLimit, GlobalContext)) || (CachedCount != __GCtx.Visuelembase.Clients.Pool.GetOccupiedCount(GlobalContext)) || (CachedMax != __GCtx.Visuelembase.Clients.SettingsManager.GetDintValue(__GCtx.Visuelembase.Display.StyleNameChecksum.GetString(), __GCtx.Visuelembase.Display.DefaultPoolIndex, GlobalContext))) {
                 if (CachedMax != __GCtx.Visuelembase.Clients.SettingsManager.GetDintValue(__GCtx.Visuelembase.Display.StyleNameChecksum.GetString(), __GCtx.Visuelembase.Display.DefaultPoolIndex, GlobalContext)) {
                     Dirty = true;
                 }
                 ApplyChanges(GlobalContext);
             } }

        public virtual Boolean IsDirty(IGlobalContext GlobalContext) { Boolean result = false; Boolean dirty = false; dirty = Dirty; result = dirty; return result; }

        /// <summary>
        /// Takes the snapshot that Refresh compares against and always returns false. Without an
        /// earlier call, the first Refresh compares against the zeros set by __init.
        /// </summary>
        public virtual Boolean Initialize(IGlobalContext GlobalContext) { __GlobalContext __GCtx = (__GlobalContext)GlobalContext; Boolean result = false; CachedIndex = __GCtx.Visuelembase.Clients.Counter; CachedMin = __GCtx.Visuelembase.Clients.SettingsManager.GetDintValue(__GCtx.Visuelembase.Display.PaintbufferSize.GetString(), __GCtx.Visuelembase.Display.PaintBufferLimit, GlobalContext); CachedCount = __GCtx.Visuelembase.Clients.Pool.GetOccupiedCount(GlobalContext); CachedMax = __GCtx.Visuelembase.Clients.SettingsManager.GetDintValue(__GCtx.Visuelembase.Display.StyleNameChecksum.GetString(), __GCtx.Visuelembase.Display.DefaultPoolIndex, GlobalContext); return result; }

        /// <summary>
        /// Takes a new snapshot before notifying the manager, so the next Refresh compares against
        /// the values that were current at reinitialisation.
        /// </summary>
        public virtual Boolean ApplyChanges(IGlobalContext GlobalContext) { __GlobalContext __GCtx = (__GlobalContext)GlobalContext; Boolean result = false; Initialize(GlobalContext); __GCtx.Visuelembase.Manager.OnReinitialize(GlobalContext); return result; }

    }
    /// <summary>
    /// Holds one IEC string. Tick and Evaluate do nothing, and Evaluate leaves the done flag as it
    /// was passed.
    /// </summary>
    public class TextHolder
    {
        public __IecString Text;

        public TextHolder(IGlobalContext GlobalContext) { __GlobalContext __GCtx = (__GlobalContext)GlobalContext; InitializeState(false, false, GlobalContext); }

        public virtual void __init(IGlobalContext GlobalContext) { __GlobalContext __GCtx = (__GlobalContext)GlobalContext; Text = new __IecString(); }

        public virtual object __getDeepCopy(IGlobalContext GlobalContext) { __GlobalContext __GCtx = (__GlobalContext)GlobalContext; TextHolder retValue = new TextHolder(GlobalContext); retValue.__MOVE(this, GlobalContext); return retValue; }

        public virtual void __MOVE(object obj, IGlobalContext GlobalContext) { TextHolder __src = (TextHolder)obj; Text.__MOVE(__src.Text); }

        public virtual bool InitializeState(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext) { __init(GlobalContext); bool result = false; return result; }

        public virtual void Tick(IGlobalContext GlobalContext) { return; }

        public virtual void Evaluate(BoolWrapper done, IGlobalContext GlobalContext) { }

    }
}
