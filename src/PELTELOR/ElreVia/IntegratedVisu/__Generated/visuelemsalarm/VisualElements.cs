/*
 * Holds the state of an alarm table visual element. AlarmTableElement2 carries the call
 * parameters: data block, row window, counters, row spans and a string measurer. It exposes them
 * through interface getters and setters, and points to an AlarmDisplayOptions holding font, colour
 * and image settings. Both classes share one lifecycle: the constructor calls Reset, which runs
 * the virtual __init to load defaults. __getDeepCopy builds a fresh instance and then __MOVE
 * copies each field from the source. Every constructor and __init casts the context to
 * __GlobalContext, so any other IGlobalContext implementation throws InvalidCastException.
 */
#pragma warning disable 1591
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsalarm {
	using PELTELOR.ElreVia.ConvertedIECCode;
	using PELTELOR.ElreVia.VisuGenerated;
using PELTELOR.ElreVia.VisuInterfaceExtensions.AlarmTable;
	
	
	/// <summary>
	/// Call parameters for an alarm table element, implementing two interface versions with one set
	/// of fields; members without setters here change only through __init, __MOVE or direct public
	/// field access.
	/// </summary>
	public class AlarmTableElement2 : IVisuStructAlarmTableElementCallParam4, IVisuStructAlarmTableElementCallParam3 {
		
		public short CallType;
		
		public IAlarmDataBlock2 AlarmDataBlock;
		
		public short DataType;
		
		public IAlarmMetaObjectStub3 AlarmMetaObjectStub;
		
		public char[] PstData;
		
		public AlarmDisplayOptions DisplayOptions;
		
		public int AlarmStateTransitionCounter;
		
		public int AlarmStorageCounter;
		
		public int CountRowsInAlarmStorage;
		
		public bool HistoryMode;
		
		public int RowId;
		
		public bool RowIdValid;
		
		public short RowsToSkip;
		
		public short MaxRowsToRead;
		
		public bool ReservedFlag1;
		
		public int ReservedValue;
		
		public bool ReservedFlag2;
		
		public bool ReservedFlag3;
		
		public short[] RowSpans;
		
		public short CountRowSpans;
		
		public IStringApproxMeasurer StringApproxMeasurer;
		
		/// <summary>
		/// Defaults come from Reset and therefore from __init; because __init is virtual, an
		/// override in a derived class already runs here, before that class's own constructor body.
		/// </summary>
		public AlarmTableElement2(IGlobalContext GlobalContext) {
			__GlobalContext h = (__GlobalContext)GlobalContext;
			Reset(false, false, GlobalContext);
		}
		
		/// <summary>
		/// CallType and DataType take their defaults from the context's alarm type table, so a
		/// context whose Visuelemsalarm is null throws here. PstData is not assigned in this
		/// method.
		/// </summary>
		public virtual void __init(IGlobalContext GlobalContext) {
			__GlobalContext h = (__GlobalContext)GlobalContext;
			CallType = h.Visuelemsalarm.AlarmTypeTable.StatusOk;
			AlarmDataBlock = null;
			DataType = h.Visuelemsalarm.AlarmTypeTable.PriorityLow;
			AlarmMetaObjectStub = null;
			DisplayOptions = null;
			AlarmStateTransitionCounter = 0;
			AlarmStorageCounter = 0;
			CountRowsInAlarmStorage = 0;
			HistoryMode = false;
			RowId = 0;
			RowIdValid = false;
			RowsToSkip = 0;
			MaxRowsToRead = 0;
			ReservedFlag1 = false;
			ReservedValue = 0;
			ReservedFlag2 = false;
			ReservedFlag3 = false;
			RowSpans = null;
			CountRowSpans = 0;
			StringApproxMeasurer = null;
		}
		
		/// <summary>
		/// The new instance is first filled with defaults by its constructor, then overwritten by
		/// __MOVE.
		/// </summary>
		public virtual object __getDeepCopy(IGlobalContext GlobalContext) {
			__GlobalContext h = (__GlobalContext)GlobalContext;
			AlarmTableElement2 TmpDeepCopyFB = new AlarmTableElement2(GlobalContext);
			TmpDeepCopyFB.__MOVE(this, GlobalContext);
			return TmpDeepCopyFB;
		}
		
		/// <summary>
		/// Plain field assignment: the arrays, the interface references and the DisplayOptions
		/// object end up shared with the source, not duplicated, so a change made through one
		/// instance shows in the other. obj must be an AlarmTableElement2 or the cast throws.
		/// </summary>
		public virtual void __MOVE(object obj, IGlobalContext GlobalContext) {
			AlarmTableElement2 h = (AlarmTableElement2)obj;
			CallType = h.CallType;
			AlarmDataBlock = h.AlarmDataBlock;
			DataType = h.DataType;
			AlarmMetaObjectStub = h.AlarmMetaObjectStub;
			PstData = h.PstData;
			DisplayOptions = h.DisplayOptions;
			AlarmStateTransitionCounter = h.AlarmStateTransitionCounter;
			AlarmStorageCounter = h.AlarmStorageCounter;
			CountRowsInAlarmStorage = h.CountRowsInAlarmStorage;
			HistoryMode = h.HistoryMode;
			RowId = h.RowId;
			RowIdValid = h.RowIdValid;
			RowsToSkip = h.RowsToSkip;
			MaxRowsToRead = h.MaxRowsToRead;
			ReservedFlag1 = h.ReservedFlag1;
			ReservedValue = h.ReservedValue;
			ReservedFlag2 = h.ReservedFlag2;
			ReservedFlag3 = h.ReservedFlag3;
			RowSpans = h.RowSpans;
			CountRowSpans = h.CountRowSpans;
			StringApproxMeasurer = h.StringApproxMeasurer;
		}

		
		/// <summary>
		/// Both flags are ignored and the result is always false; the only effect is re-running
		/// __init.
		/// </summary>
		public virtual bool Reset(bool unusedFlag1, bool unusedFlag2, IGlobalContext GlobalContext) {
			this.__init(GlobalContext);
			bool TmpReturnValue = false;
			return TmpReturnValue;
		}
		
		public short Get_icalltype() {
			return CallType;
		}
		
		public void Set_alarmdatablock(IAlarmDataBlock2 alarmdatablock) {
			AlarmDataBlock = alarmdatablock;
		}
		
		public IAlarmDataBlock2 Get_alarmdatablock() {
			return AlarmDataBlock;
		}
		
		public short Get_itypeofdata() {
			return DataType;
		}
		
		public IAlarmMetaObjectStub3 Get_alarmmetaobjectstub() {
			return AlarmMetaObjectStub;
		}
		
		public void Set_pstdata(char[] pstdata) {
			PstData = pstdata;
		}
		
		public char[] Get_pstdata() {
			return PstData;
		}
		
		/// <summary>
		/// Only the concrete AlarmDisplayOptions is accepted: null is stored as null, and any other
		/// IVisuStructAlarmDisplayOptions implementation throws InvalidCastException.
		/// </summary>
		public void Set_pdisplayoptions(IVisuStructAlarmDisplayOptions pdisplayoptions) {
			DisplayOptions = (AlarmDisplayOptions) pdisplayoptions;
		}
		
		public IVisuStructAlarmDisplayOptions Get_pdisplayoptions() {
			return DisplayOptions;
		}
		
		public void Set_dialarmstatetransitioncounter(int dialarmstatetransitioncounter) {
			AlarmStateTransitionCounter = dialarmstatetransitioncounter;
		}
		
		public void Set_dialarmstoragecounter(int dialarmstoragecounter) {
			AlarmStorageCounter = dialarmstoragecounter;
		}
		
		public void Set_dicountrowsinalarmstorage(int dicountrowsinalarmstorage) {
			CountRowsInAlarmStorage = dicountrowsinalarmstorage;
		}
		
		public bool Get_binhistorymode() {
			return HistoryMode;
		}
		
		public void Set_dirowid(int dirowid) {
			RowId = dirowid;
		}
		
		public int Get_dirowid() {
			return RowId;
		}
		
		public void Set_browidvalid(bool browidvalid) {
			RowIdValid = browidvalid;
		}
		
		public bool Get_browidvalid() {
			return RowIdValid;
		}
		
		public short Get_irowstoskip() {
			return RowsToSkip;
		}
		
		public short Get_imaxrowstoread() {
			return MaxRowsToRead;
		}
		
		/// <summary>
		/// Stores the caller's array itself; CountRowSpans is set separately and is not checked
		/// against the array length.
		/// </summary>
		public void Set_pausirowspans(short[] pausirowspans) {
			RowSpans = pausirowspans;
		}
		
		public void Set_icountrowspans(short icountrowspans) {
			CountRowSpans = icountrowspans;
		}
		
		public void Set_itfstringapproxmeasurer(PELTELOR.ElreVia.VisuGenerated.IStringApproxMeasurer itfstringapproxmeasurer) {
			StringApproxMeasurer = itfstringapproxmeasurer;
		}
	}
	
	/// <summary>
	/// Font, colour and background image settings referenced by an alarm table element; colours are
	/// kept in long fields.
	/// </summary>
	public class AlarmDisplayOptions : IVisuStructAlarmDisplayOptions {
		
		public string FontName;
		
		public short FontHeight;
		
		public long FontFlags;
		
		public long FontColor;
		
		public long BackgroundColor;
		
		public string ImageId;
		
		public bool Transparent;
		
		public long TransparentColor;
		
		public AlarmDisplayOptions(IGlobalContext GlobalContext) {
			__GlobalContext h = (__GlobalContext)GlobalContext;
			Reset(false, false, GlobalContext);
		}
		
		/// <summary>
		/// Defaults: an empty font name and image id, font height 12, no font flags, no
		/// transparency, with fixed colour values for font, background and transparent colour.
		/// </summary>
		public virtual void __init(IGlobalContext GlobalContext) {
			__GlobalContext h = (__GlobalContext)GlobalContext;
			FontName = "";
			FontHeight = 12;
			FontFlags = 0;
			FontColor = 4278190080L;
			BackgroundColor = 4294967295L;
			ImageId = "";
			Transparent = false;
			TransparentColor = 4294967295L;
		}
		
		/// <summary>
		/// Strings are immutable and the other fields are value types, so this copy shares no
		/// mutable state with the source.
		/// </summary>
		public virtual object __getDeepCopy(IGlobalContext GlobalContext) {
			__GlobalContext h = (__GlobalContext)GlobalContext;
			AlarmDisplayOptions TmpDeepCopyFB = new AlarmDisplayOptions(GlobalContext);
			TmpDeepCopyFB.__MOVE(this, GlobalContext);
			return TmpDeepCopyFB;
		}
		
		public virtual void __MOVE(object obj, IGlobalContext GlobalContext) {
			AlarmDisplayOptions h = (AlarmDisplayOptions)obj;
			FontName = h.FontName;
			FontHeight = h.FontHeight;
			FontFlags = h.FontFlags;
			FontColor = h.FontColor;
			BackgroundColor = h.BackgroundColor;
			ImageId = h.ImageId;
			Transparent = h.Transparent;
			TransparentColor = h.TransparentColor;
		}

		
		/// <summary>
		/// The arguments are ignored and the result is always false; it only restores the __init
		/// defaults.
		/// </summary>
		public virtual bool Reset(bool unusedFlag1, bool unusedFlag2, IGlobalContext GlobalContext) {
			this.__init(GlobalContext);
			bool TmpReturnValue = false;
			return TmpReturnValue;
		}
		
		public void Set_fontname(string fontname) {
			FontName = fontname;
		}
		
		public void Set_fontheight(short fontheight) {
			FontHeight = fontheight;
		}
		
		public void Set_fontflags(long fontflags) {
			FontFlags = fontflags;
		}
		
		public void Set_fontcolor(long fontcolor) {
			FontColor = fontcolor;
		}
		
		public void Set_backgroundcolor(long backgroundcolor) {
			BackgroundColor = backgroundcolor;
		}
		
		public void Set_stimageid(string stimageid) {
			ImageId = stimageid;
		}
		
		public void Set_btransparent(bool btransparent) {
			Transparent = btransparent;
		}
		
		public void Set_transparentcolor(long transparentcolor) {
			TransparentColor = transparentcolor;
		}
	}
}
