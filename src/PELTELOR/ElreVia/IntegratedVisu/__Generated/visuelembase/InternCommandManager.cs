/*
 * Dispatches visualization commands and provides the command objects that get dispatched.
 * InternCommandManager keeps two lookups. One is a fixed Slots array that RegisterCommand fills
 * and ExecuteCommand searches by name. The other is a caller-supplied Commands array that
 * SetCommands installs and ExecuteByTag indexes by tag; both paths mask results to the low 32
 * bits. Each command class checks its own InternCommandParameters copy, draws through the owner's
 * DrawingContext and returns a Constants2 code. The two SlotPool-based executor classes instead
 * forward their ExecuteCommand to ExecuteByTag on the PrimaryDocument layer with a fixed tag.
 * Every type here has the same lifecycle: the constructor calls Initialize, which calls __init to
 * allocate fields, and __getDeepCopy builds a fresh instance and then has __MOVE copy the source's
 * state into it.
 */
using System.Text;
using PELTELOR.ElreVia;
using PELTELOR.ElreVia.ConvertedIECCode;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;
using PELTELOR.ElreVia.VisuGenerated;

using PELTELOR.ElreVia.IntegratedVisu;
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase
{
	/// <summary>
	/// Holds registered commands in two separate stores. Slots entries are matched by their GetName
	/// result, and Commands entries are addressed by position (tag). RegisterCommand and
	/// UnregisterCommand touch only Slots, while SetCommands and ClearCommands touch only Commands
	/// and CommandCount, so clearing one store leaves the other as it was.
	/// </summary>
	public class InternCommandManager : PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuCommandManager, PELTELOR.ElreVia.VisuGenerated.IInternCommandManagerBase
	{
		/// <summary>
		/// Caller-owned array installed by SetCommands. It is held by reference (even __MOVE shares
		/// it) and is null after __init or ClearCommands.
		/// </summary>
		public IVisuCommandSource[] Commands;
		/// <summary>
		/// Bound for valid tags in ExecuteByTag: tags 0 through CommandCount - 1 are accepted. It
		/// is taken as given from SetCommands, not derived from Commands.Length.
		/// </summary>
		public short CommandCount;
		/// <summary>
		/// Registration table used by ExecuteCommand, RegisterCommand and UnregisterCommand; an
		/// entry equal to Elements.Null counts as a free slot.
		/// </summary>
		public IVisuCommand[] Slots;
		/// <summary>
		/// Runs Initialize, so a new manager starts with no Commands, a zero count and a freshly
		/// created Slots array.
		/// </summary>
		public InternCommandManager(IGlobalContext GlobalContext)
		{ 
			__GlobalContext __globalContext = (__GlobalContext)GlobalContext;
			this.Initialize(false, false, GlobalContext);
		}
		/// <summary>
		/// Resets both stores: Commands and CommandCount are cleared, and Slots is replaced by a
		/// newly created array, so earlier registrations are dropped rather than cleared in place.
		/// </summary>
		public virtual void __init(IGlobalContext GlobalContext)
		{ 
			__GlobalContext __globalContext = (__GlobalContext)GlobalContext;
			this.Commands = null;
			this.CommandCount = 0;
			this.Slots = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ArrayCopy.__CREATE_12(new int[1]{11}, GlobalContext);
		}
		/// <summary>
		/// Creates a new manager, whose constructor already runs __init, then overwrites its state
		/// from this one through __MOVE; the result therefore shares this instance's Commands
		/// array.
		/// </summary>
		public virtual object __getDeepCopy(IGlobalContext GlobalContext)
		{ 
			__GlobalContext __globalContext = (__GlobalContext)GlobalContext;
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.InternCommandManager __ret = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.InternCommandManager(GlobalContext);
			__ret.__MOVE (this, GlobalContext);
			return ((object)__ret);
		}
		/// <summary>
		/// obj must be an InternCommandManager or the cast throws InvalidCastException. Commands is
		/// shared by reference, while Slots goes through __ArrayCopy.__MOVE into this instance's
		/// own array.
		/// </summary>
		public virtual void __MOVE(object obj, IGlobalContext GlobalContext)
		{ 
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.InternCommandManager __copy = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.InternCommandManager)obj;
			Commands = __copy.Commands;
			CommandCount = __copy.CommandCount;
			PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ArrayCopy.__MOVE(__copy.Slots, Slots, GlobalContext);
		}
		/// <summary>
		/// Both flags are ignored; every call re-runs __init, so calling this on a live manager
		/// discards its registrations. Always returns false.
		/// </summary>
		public virtual bool Initialize(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext)
		{ 
			this.__init(GlobalContext);
			return false;
		}
		/// <summary>
		/// Drops only the tag-indexed store; Slots registrations stay. Always returns false.
		/// </summary>
		public virtual bool ClearCommands(IGlobalContext GlobalContext)
		{ 
			__GlobalContext __globalContext = (__GlobalContext)GlobalContext;
			this.Commands = null;
			// Zeroing the count matters as much as nulling the array: with CommandCount 0, every
			// tag fails the range check in ExecuteByTag before the null Commands array would be
			// indexed.
			this.CommandCount = 0;
			return false;
		}
		/// <summary>
		/// Looks up a registered command by name and returns its GetCommandResult, masked to the
		/// low 32 bits. Slots are scanned in index order, and the first non-empty slot whose
		/// GetName equals name wins, so a later slot with the same name is never reached. If
		/// nothing matches, StateInit (masked) is returned.
		/// </summary>
		public virtual long ExecuteCommand(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString name, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.InternCommandParameters parameters, IGlobalContext GlobalContext)
		{ 
			__GlobalContext __globalContext = (__GlobalContext)GlobalContext;
			// Both arguments are replaced by copies up front, so the command that runs receives
			// its own name and parameters objects rather than the caller's.
			name = name.__getDeepCopy();
			parameters = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.InternCommandParameters)parameters.__getDeepCopy(GlobalContext));
			short index = default(short);
			// The bound is inclusive: index runs from 0 through BufferLength, giving BufferLength
			// + 1 iterations.
			for (index = 0; index <= __globalContext.Visuelembase.Constants2.BufferLength; index++)
			{
				// Empty slots are skipped before GetName is called on them.
				if ((this.Slots[index] != __globalContext.Visuelembase.Elements.Null))
				{
					if (this.Slots[index].GetName(GlobalContext).Equals((object)name))
					{
						// The mask keeps the low 32 bits as a non-negative long: a result of -1
						// comes back as 4294967295, and 4294967296 comes back as 0.
						return (this.Slots[index].GetCommandResult(parameters, GlobalContext) & 4294967295L);
					}
				}
			}
			// Reached when no slot matched, including when every slot is empty.
			return (__globalContext.Visuelembase.Constants2.StateInit & 4294967295L);
		}
		/// <summary>
		/// Runs the command stored at position tag in Commands. parameters must really be an
		/// InternCommandParameters, since it is cast to that class both for the copy and for the
		/// call. An out-of-range tag and an empty entry both yield StateInit (masked), so the
		/// return value alone does not tell them apart.
		/// </summary>
		public virtual long ExecuteByTag (short tag, PELTELOR.ElreVia.VisuGenerated.IVisu_InternCommandParameters parameters, IGlobalContext GlobalContext)
		{
			__GlobalContext __globalContext = (__GlobalContext)GlobalContext;
			parameters = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.InternCommandParameters)((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.InternCommandParameters)parameters).__getDeepCopy(GlobalContext));
			// Example: after SetCommands with count 3, tags 0, 1 and 2 pass; tag 3 or tag -1
			// returns StateInit without touching Commands.
			if (((tag < 0) || (tag >= this.CommandCount)))
			{
				return (__globalContext.Visuelembase.Constants2.StateInit & 4294967295L);
			}
			if ((this.Commands[tag] == __globalContext.Visuelembase.Elements.Null))
			{
				return (__globalContext.Visuelembase.Constants2.StateInit & 4294967295L);
			}
			// The command's result is masked to its low 32 bits, as in ExecuteCommand.
			return (this.Commands[tag].GetCommandResult(((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.InternCommandParameters)parameters), GlobalContext) & 4294967295L);
		}
		/// <summary>
		/// Installs the tag-indexed store in one step, replacing any earlier array. The array is
		/// kept by reference, so later edits by the caller are seen by ExecuteByTag, and count
		/// becomes the tag bound exactly as given. Always returns false.
		/// </summary>
		public virtual bool SetCommands(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuCommandSource[] commands, short count, IGlobalContext GlobalContext)
		{ 
			this.CommandCount = count;
			this.Commands = commands;
			return false;
		}
		/// <summary>
		/// Frees the first slot holding this exact command object and returns 0. If the same object
		/// was registered twice, each call frees only the lowest-indexed slot that still holds it.
		/// Returns StateInit (masked) when the command is not found.
		/// </summary>
		public virtual long UnregisterCommand(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuCommand command, IGlobalContext GlobalContext)
		{ 
			__GlobalContext __globalContext = (__GlobalContext)GlobalContext;
			short index = default(short);
			for (index = 0; index <= __globalContext.Visuelembase.Constants2.BufferLength; index++)
			{
				// Comparison is by reference: a different object with the same name does not
				// match.
				if ((this.Slots[index] == command))
				{
					this.Slots[index] = null;
					return 0L;
				}
			}
			return (__globalContext.Visuelembase.Constants2.StateInit & 4294967295L);
		}
		/// <summary>
		/// Stores command in the lowest free slot and returns 0. There is no duplicate check, so
		/// registering the same object twice uses two slots. When every slot from 0 through
		/// BufferLength is taken, it returns StateRunning (masked), a different code from the
		/// StateInit that the lookups return for not found.
		/// </summary>
		public virtual long RegisterCommand(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuCommand command, IGlobalContext GlobalContext)
		{ 
			__GlobalContext __globalContext = (__GlobalContext)GlobalContext;
			short index = default(short);
			for (index = 0; index <= __globalContext.Visuelembase.Constants2.BufferLength; index++)
			{
				if ((this.Slots[index] == __globalContext.Visuelembase.Elements.Null))
				{
					this.Slots[index] = command;
					return 0L;
				}
			}
			return (__globalContext.Visuelembase.Constants2.StateRunning & 4294967295L);
		}
		public virtual void ReleaseResources(IGlobalContext GlobalContext)
		{ 
		}
	}
}
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase
{
	/// <summary>
	/// Stateless command that draws a label from the name and value passed in its parameters, using
	/// the owner's DrawingContext.
	/// </summary>
	public class StringEqualsCommand : PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuCommandSource
	{
		public StringEqualsCommand(IGlobalContext GlobalContext)
		{ 
			__GlobalContext __globalContext = (__GlobalContext)GlobalContext;
			this.Initialize(false, false, GlobalContext);
		}
		public virtual void __init(IGlobalContext GlobalContext)
		{ 
			__GlobalContext __globalContext = (__GlobalContext)GlobalContext;
		}
		public virtual object __getDeepCopy(IGlobalContext GlobalContext)
		{ 
			__GlobalContext __globalContext = (__GlobalContext)GlobalContext;
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.StringEqualsCommand __ret = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.StringEqualsCommand(GlobalContext);
			__ret.__MOVE (this, GlobalContext);
			return ((object)__ret);
		}
		public virtual void __MOVE(object obj, IGlobalContext GlobalContext)
		{ 
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.StringEqualsCommand __copy = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.StringEqualsCommand)obj;
		}
		public virtual bool Initialize(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext)
		{ 
			this.__init(GlobalContext);
			return false;
		}
		public virtual void ReleaseResources(IGlobalContext GlobalContext)
		{ 
		}
		/// <summary>
		/// Returns one of four Constants2 codes: ModeWrite when there is no Owner, ModeAppend when
		/// Param1Object gives no name, StateIdle when DrawLabel reports true and ModeRead when it
		/// reports false. The checks run in that order, so a call with neither owner nor name
		/// yields ModeWrite.
		/// </summary>
		public virtual long GetCommandResult(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.InternCommandParameters parameters, IGlobalContext GlobalContext)
		{ 
			__GlobalContext __globalContext = (__GlobalContext)GlobalContext;
			parameters = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.InternCommandParameters)parameters.__getDeepCopy(GlobalContext));
			string name;
			string value;
			PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString emptyText = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(1, "");
			if ((parameters.Owner == __globalContext.Visuelembase.Elements.Null))
			{
				return (__globalContext.Visuelembase.Constants2.ModeWrite & 4294967295L);
			}
			// Param1Object and Param2Object must each hold a string or be null; any other object
			// makes these casts throw InvalidCastException.
			name = (string)parameters.Param1Object;
			if ((name == __globalContext.Visuelembase.Elements.Null))
			{
				return (__globalContext.Visuelembase.Constants2.ModeAppend & 4294967295L);
			}
			value = (string)parameters.Param2Object;
			// A missing value is not an error: it is replaced by the text of emptyText, and
			// drawing goes ahead.
			if ((value == __globalContext.Visuelembase.Elements.Null))
			{
				value = emptyText.GetString();
			}
			// Name and value are wrapped in new __IecString objects and drawn into the owner's
			// PaintBuffer; the boolean from DrawLabel picks between StateIdle and ModeRead.
			if (parameters.Owner.GlobalData.DrawingContext.DrawLabel(new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(name), new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(value), parameters.Owner.PaintBuffer, GlobalContext))
			{
				return (__globalContext.Visuelembase.Constants2.StateIdle & 4294967295L);
			}
			return (__globalContext.Visuelembase.Constants2.ModeRead & 4294967295L);
		}
	}
}
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase
{
	/// <summary>
	/// Command that ignores its parameters and always returns 0, with no state to initialize or
	/// copy.
	/// </summary>
	public class NullCommand : PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuCommandSource
	{
		public NullCommand(IGlobalContext GlobalContext)
		{ 
			__GlobalContext __globalContext = (__GlobalContext)GlobalContext;
			this.Initialize(false, false, GlobalContext);
		}
		public virtual void __init(IGlobalContext GlobalContext)
		{ 
			__GlobalContext __globalContext = (__GlobalContext)GlobalContext;
		}
		public virtual object __getDeepCopy(IGlobalContext GlobalContext)
		{ 
			__GlobalContext __globalContext = (__GlobalContext)GlobalContext;
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.NullCommand __ret = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.NullCommand(GlobalContext);
			__ret.__MOVE (this, GlobalContext);
			return ((object)__ret);
		}
		public virtual void __MOVE(object obj, IGlobalContext GlobalContext)
		{ 
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.NullCommand __copy = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.NullCommand)obj;
		}
		public virtual bool Initialize(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext)
		{ 
			this.__init(GlobalContext);
			return false;
		}
		public virtual void ReleaseResources(IGlobalContext GlobalContext)
		{ 
		}
		public virtual long GetCommandResult(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.InternCommandParameters parameters, IGlobalContext GlobalContext)
		{ 
			return 0L;
		}
	}
}
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase
{
	/// <summary>
	/// Fixed pool of two StringPair slots handed out by AcquireSlot, and the base for the executor
	/// and value-compare commands. TrySetText, TryGetText, TryMatchText and the base ExecuteCommand
	/// all return false. RegisterSlot goes through the virtual ExecuteCommand, so subclasses decide
	/// what registering a slot does.
	/// </summary>
	public class SlotPool : IStringElementHandler
	{
		/// <summary>
		/// The pooled pairs; each entry is created in __init and reused, not replaced, when handed
		/// out.
		/// </summary>
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.StringPair[] Slots;
		/// <summary>
		/// Parallel flags for Slots: SlotInUse[i] true means Slots[i] has been handed out by
		/// AcquireSlot.
		/// </summary>
		public bool[] SlotInUse;
		/// <summary>
		/// Number of slots AcquireSlot scans; it must not exceed the length of Slots or SlotInUse,
		/// or indexing throws.
		/// </summary>
		public short SlotCount;
		public SlotPool(IGlobalContext GlobalContext)
		{ 
			__GlobalContext __globalContext = (__GlobalContext)GlobalContext;
			this.Initialize(false, false, GlobalContext);
		}
		public virtual void __init(IGlobalContext GlobalContext)
		{ 
			__GlobalContext __globalContext = (__GlobalContext)GlobalContext;
			// Both arrays get two entries and SlotCount is set to match, so changing the pool size
			// means changing both array sizes, the per-slot StringPair creation and SlotCount
			// together.
			this.Slots = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ArrayCopy.__CREATE_13(new int[1]{2}, GlobalContext);
			this.Slots[0] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.StringPair(GlobalContext);
			this.Slots[1] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.StringPair(GlobalContext);
			this.SlotInUse = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ArrayCopy.__CREATE_6(new int[1]{2}, GlobalContext);
			this.SlotCount = 2;
		}
		public virtual object __getDeepCopy(IGlobalContext GlobalContext)
		{ 
			__GlobalContext __globalContext = (__GlobalContext)GlobalContext;
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.SlotPool __ret = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.SlotPool(GlobalContext);
			__ret.__MOVE (this, GlobalContext);
			return ((object)__ret);
		}
		public virtual void __MOVE(object obj, IGlobalContext GlobalContext)
		{ 
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.SlotPool __copy = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.SlotPool)obj;
			PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ArrayCopy.__MOVE(__copy.Slots, Slots, GlobalContext);
			PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ArrayCopy.__MOVE(__copy.SlotInUse, SlotInUse, GlobalContext);
			SlotCount = __copy.SlotCount;
		}
		public virtual bool Initialize(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext)
		{ 
			this.__init(GlobalContext);
			return false;
		}
		/// <summary>
		/// Returns false for every index; no slot is read or written.
		/// </summary>
		public virtual bool TrySetText(PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper index, IGlobalContext GlobalContext)
		{ 
			return false;
		}
		public virtual void ReleaseResources(IGlobalContext GlobalContext)
		{ 
		}
		/// <summary>
		/// Returns false for every index; no slot is read.
		/// </summary>
		public virtual bool TryGetText(PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper index, IGlobalContext GlobalContext)
		{ 
			return false;
		}
		/// <summary>
		/// Hands out the lowest-indexed free slot: marks it in use, re-initializes the pair so Name
		/// and Value start fresh, and returns it. Example: with slot 0 in use and slot 1 free, slot
		/// 1 is returned and both flags are then true. When every slot is in use it returns null,
		/// which callers must check. A slot stays marked until SlotInUse is cleared or the pool is
		/// re-initialized.
		/// </summary>
		public virtual PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.StringPair AcquireSlot(IGlobalContext GlobalContext)
		{ 
			short index = default(short);
			for (index = 0; index <= (this.SlotCount - 1); index++)
			{
				if ((this.SlotInUse[index] == false))
				{
					this.SlotInUse[index] = true;
					this.Slots[index].Initialize(false, false, GlobalContext);
					return this.Slots[index];
				}
			}
			return null;
		}
		/// <summary>
		/// Packs the pair's Name and Value and the given text into a TextTriple (First, Second,
		/// Third), which goes in Param1Object with Param2 set to 0 and no Owner. It returns
		/// whatever the virtual ExecuteCommand returns: always false on a plain SlotPool, and in
		/// the executor subclasses the outcome of a tagged command on the PrimaryDocument layer.
		/// </summary>
		public virtual bool RegisterSlot(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.StringPair pair, PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString text, IGlobalContext GlobalContext)
		{ 
			__GlobalContext __globalContext = (__GlobalContext)GlobalContext;
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinterfaces.TextTriple triple = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinterfaces.TextTriple(GlobalContext);
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.InternCommandParameters parameters = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.InternCommandParameters(GlobalContext);
			triple.Third = text;
			triple.Second = pair.Value;
			triple.First = pair.Name;
			parameters.Param1Object = triple;
			parameters.Param2 = 0L;
			parameters.Owner = null;
			return this.ExecuteCommand(parameters, GlobalContext);
		}
		/// <summary>
		/// Base behaviour: copies parameters and returns false. RegisterSlot has an effect only
		/// through a subclass override of this method.
		/// </summary>
		public virtual bool ExecuteCommand(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.InternCommandParameters parameters, IGlobalContext GlobalContext)
		{ 
			parameters = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.InternCommandParameters)parameters.__getDeepCopy(GlobalContext));
			return false;
		}
		/// <summary>
		/// Returns false for every index and text; nothing is compared.
		/// </summary>
		public virtual bool TryMatchText(PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper index, PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString text, IGlobalContext GlobalContext)
		{ 
			return false;
		}
	}
}
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase
{
	/// <summary>
	/// Pool-backed command whose ExecuteCommand forwards the parameters to the PrimaryDocument
	/// layer under the fixed tag CommandPrevious. Its own GetCommandResult always returns 0.
	/// </summary>
	public class ExecutorCommand : PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.SlotPool, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuCommandSource
	{
		/// <summary>
		/// Context and State are allocated in __init and replaced by deep copies in __MOVE; no
		/// other member of this class reads them.
		/// </summary>
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FileDialogResult Context;
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ParameterBlock State;
		public ExecutorCommand(IGlobalContext GlobalContext)
			: base(GlobalContext)
		{ 
			__GlobalContext __globalContext = (__GlobalContext)GlobalContext;
			// SlotPool's constructor has already called the virtual Initialize, which dispatched
			// to this class's __init; this call runs the whole __init chain a second time,
			// reallocating the slots, Context and State. Any code added to __init must be safe to
			// run twice.
			this.Initialize(false, false, GlobalContext);
		}
		/// <summary>
		/// Calls base.__init first, so re-initializing also rebuilds the slot arrays along with
		/// Context and State.
		/// </summary>
		public override void __init(IGlobalContext GlobalContext)
		{ 
			base.__init(GlobalContext);
			__GlobalContext __globalContext = (__GlobalContext)GlobalContext;
			this.Context = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FileDialogResult(GlobalContext);
			this.State = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ParameterBlock(GlobalContext);
		}
		public override object __getDeepCopy(IGlobalContext GlobalContext)
		{ 
			__GlobalContext __globalContext = (__GlobalContext)GlobalContext;
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ExecutorCommand __ret = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ExecutorCommand(GlobalContext);
			__ret.__MOVE (this, GlobalContext);
			return ((object)__ret);
		}
		/// <summary>
		/// Copies the SlotPool fields itself instead of calling base.__MOVE, so a field added to
		/// SlotPool must also be copied here and in every other subclass __MOVE. Slots and
		/// SlotInUse are copied into this instance's existing arrays; Context and State are
		/// replaced by fresh deep copies.
		/// </summary>
		public override void __MOVE(object obj, IGlobalContext GlobalContext)
		{ 
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ExecutorCommand __copy = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ExecutorCommand)obj;
			PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ArrayCopy.__MOVE(__copy.Slots, Slots, GlobalContext);
			PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ArrayCopy.__MOVE(__copy.SlotInUse, SlotInUse, GlobalContext);
			SlotCount = __copy.SlotCount;
			Context = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FileDialogResult)__copy.Context.__getDeepCopy(GlobalContext));
			State = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ParameterBlock)__copy.State.__getDeepCopy(GlobalContext));
		}
		public override bool Initialize(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext)
		{ 
			this.__init(GlobalContext);
			return false;
		}
		public override void ReleaseResources(IGlobalContext GlobalContext)
		{ 
		}
		/// <summary>
		/// Always returns 0, whatever the parameters.
		/// </summary>
		public virtual long GetCommandResult(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.InternCommandParameters parameters, IGlobalContext GlobalContext)
		{ 
			return 0L;
		}
		/// <summary>
		/// Returns true only when ExecuteByTag with CommandPrevious gives exactly StateIdle; any
		/// other code yields false.
		/// </summary>
		public override bool ExecuteCommand(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.InternCommandParameters parameters, IGlobalContext GlobalContext)
		{ 
			__GlobalContext __globalContext = (__GlobalContext)GlobalContext;
			// The copy, not the caller's object, is what gets passed on to the tagged command.
			parameters = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.InternCommandParameters)parameters.__getDeepCopy(GlobalContext));
			return (__globalContext.Visuelembase.Layers.PrimaryDocument.ExecuteByTag(__globalContext.Visuelembase.Constants2.CommandPrevious, ((PELTELOR.ElreVia.VisuGenerated.IVisu_InternCommandParameters)parameters), GlobalContext) == __globalContext.Visuelembase.Constants2.StateIdle);
		}
	}
}
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase
{
	/// <summary>
	/// A name and a value text; SlotPool hands these out, and RegisterSlot puts both into a
	/// TextTriple.
	/// </summary>
	public class StringPair
	{
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString Name;
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString Value;
		public StringPair(IGlobalContext GlobalContext)
		{ 
			__GlobalContext __globalContext = (__GlobalContext)GlobalContext;
			this.Initialize(false, false, GlobalContext);
		}
		public virtual void __init(IGlobalContext GlobalContext)
		{ 
			__GlobalContext __globalContext = (__GlobalContext)GlobalContext;
			this.Name = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString();
			this.Value = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString();
		}
		public virtual object __getDeepCopy(IGlobalContext GlobalContext)
		{ 
			__GlobalContext __globalContext = (__GlobalContext)GlobalContext;
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.StringPair __ret = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.StringPair(GlobalContext);
			__ret.__MOVE (this, GlobalContext);
			return ((object)__ret);
		}
		/// <summary>
		/// Copies into the existing Name and Value objects through __IecString.__MOVE rather than
		/// replacing them.
		/// </summary>
		public virtual void __MOVE(object obj, IGlobalContext GlobalContext)
		{ 
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.StringPair __copy = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.StringPair)obj;
			Name.__MOVE(__copy.Name);
			Value.__MOVE(__copy.Value);
		}
		public virtual bool Initialize(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext)
		{ 
			this.__init(GlobalContext);
			return false;
		}
	}
}
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase
{
	/// <summary>
	/// Parameter data held as State by the executor commands: an owner result, optional client
	/// data, key, label, description, two option texts and a lock flag.
	/// </summary>
	public class ParameterBlock
	{
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FileDialogResult Owner;
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 ClientData;
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString Key;
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString Label;
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString Description;
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString[] Options;
		public bool IsLocked;
		public ParameterBlock(IGlobalContext GlobalContext)
		{ 
			__GlobalContext __globalContext = (__GlobalContext)GlobalContext;
			this.Initialize(false, false, GlobalContext);
		}
		public virtual void __init(IGlobalContext GlobalContext)
		{ 
			__GlobalContext __globalContext = (__GlobalContext)GlobalContext;
			this.Owner = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FileDialogResult(GlobalContext);
			// ClientData starts null and is the only reference-typed field not allocated here.
			this.ClientData = null;
			this.Key = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString();
			this.Label = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(255);
			this.Description = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(255);
			this.Options = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ArrayCopy.__CREATE_14(new int[1]{2}, GlobalContext);
			this.Options[0] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString();
			this.Options[1] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString();
			this.IsLocked = false;
		}
		public virtual object __getDeepCopy(IGlobalContext GlobalContext)
		{ 
			__GlobalContext __globalContext = (__GlobalContext)GlobalContext;
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ParameterBlock __ret = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ParameterBlock(GlobalContext);
			__ret.__MOVE (this, GlobalContext);
			return ((object)__ret);
		}
		/// <summary>
		/// A copy gets its own Owner (a fresh deep copy) and copies Key, Label, Description and
		/// Options into its existing objects. ClientData, however, is assigned by reference, so
		/// source and copy then point to the same ClientData object.
		/// </summary>
		public virtual void __MOVE(object obj, IGlobalContext GlobalContext)
		{ 
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ParameterBlock __copy = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ParameterBlock)obj;
			Owner = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FileDialogResult)__copy.Owner.__getDeepCopy(GlobalContext));
			ClientData = __copy.ClientData;
			Key.__MOVE(__copy.Key);
			Label.__MOVE(__copy.Label);
			Description.__MOVE(__copy.Description);
			PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ArrayCopy.__MOVE(__copy.Options, Options, GlobalContext);
			IsLocked = __copy.IsLocked;
		}
		public virtual bool Initialize(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext)
		{ 
			this.__init(GlobalContext);
			return false;
		}
	}
}
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase
{
	/// <summary>
	/// Same shape as ExecutorCommand, differing only in the tag it forwards: ExecuteCommand calls
	/// ExecuteByTag on the PrimaryDocument layer with CommandRefresh and reports whether the result
	/// equals StateIdle. Construction runs __init twice for the same reason as there.
	/// </summary>
	public class SecondaryExecutorCommand : PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.SlotPool, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuCommandSource
	{
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FileDialogResult Context;
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ParameterBlock State;
		public SecondaryExecutorCommand(IGlobalContext GlobalContext)
			: base(GlobalContext)
		{ 
			__GlobalContext __globalContext = (__GlobalContext)GlobalContext;
			this.Initialize(false, false, GlobalContext);
		}
		public override void __init(IGlobalContext GlobalContext)
		{ 
			base.__init(GlobalContext);
			__GlobalContext __globalContext = (__GlobalContext)GlobalContext;
			this.Context = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FileDialogResult(GlobalContext);
			this.State = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ParameterBlock(GlobalContext);
		}
		public override object __getDeepCopy(IGlobalContext GlobalContext)
		{ 
			__GlobalContext __globalContext = (__GlobalContext)GlobalContext;
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.SecondaryExecutorCommand __ret = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.SecondaryExecutorCommand(GlobalContext);
			__ret.__MOVE (this, GlobalContext);
			return ((object)__ret);
		}
		public override void __MOVE(object obj, IGlobalContext GlobalContext)
		{ 
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.SecondaryExecutorCommand __copy = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.SecondaryExecutorCommand)obj;
			// As in ExecutorCommand, SlotPool fields are copied here directly rather than through
			// base.__MOVE.
			PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ArrayCopy.__MOVE(__copy.Slots, Slots, GlobalContext);
			PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ArrayCopy.__MOVE(__copy.SlotInUse, SlotInUse, GlobalContext);
			SlotCount = __copy.SlotCount;
			Context = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FileDialogResult)__copy.Context.__getDeepCopy(GlobalContext));
			State = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ParameterBlock)__copy.State.__getDeepCopy(GlobalContext));
		}
		public override bool Initialize(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext)
		{ 
			this.__init(GlobalContext);
			return false;
		}
		public override void ReleaseResources(IGlobalContext GlobalContext)
		{ 
		}
		public virtual long GetCommandResult(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.InternCommandParameters parameters, IGlobalContext GlobalContext)
		{ 
			return 0L;
		}
		public override bool ExecuteCommand(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.InternCommandParameters parameters, IGlobalContext GlobalContext)
		{ 
			__GlobalContext __globalContext = (__GlobalContext)GlobalContext;
			parameters = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.InternCommandParameters)parameters.__getDeepCopy(GlobalContext));
			return (__globalContext.Visuelembase.Layers.PrimaryDocument.ExecuteByTag(__globalContext.Visuelembase.Constants2.CommandRefresh, ((PELTELOR.ElreVia.VisuGenerated.IVisu_InternCommandParameters)parameters), GlobalContext) == __globalContext.Visuelembase.Constants2.StateIdle);
		}
	}
}
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase
{
	/// <summary>
	/// Command that draws two texts through the owner's DrawingContext, passing a 16-bit value from
	/// the virtual GetValue; the subclasses change only that value. It inherits the SlotPool, but
	/// no code in this class uses the pool.
	/// </summary>
	public class ValueCompareCommand : PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.SlotPool, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuCommandSource
	{
		public ValueCompareCommand(IGlobalContext GlobalContext)
			: base(GlobalContext)
		{ 
			__GlobalContext __globalContext = (__GlobalContext)GlobalContext;
			this.Initialize(false, false, GlobalContext);
		}
		public override void __init(IGlobalContext GlobalContext)
		{ 
			base.__init(GlobalContext);
			__GlobalContext __globalContext = (__GlobalContext)GlobalContext;
		}
		public override object __getDeepCopy(IGlobalContext GlobalContext)
		{ 
			__GlobalContext __globalContext = (__GlobalContext)GlobalContext;
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ValueCompareCommand __ret = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ValueCompareCommand(GlobalContext);
			__ret.__MOVE (this, GlobalContext);
			return ((object)__ret);
		}
		public override void __MOVE(object obj, IGlobalContext GlobalContext)
		{ 
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ValueCompareCommand __copy = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ValueCompareCommand)obj;
			PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ArrayCopy.__MOVE(__copy.Slots, Slots, GlobalContext);
			PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ArrayCopy.__MOVE(__copy.SlotInUse, SlotInUse, GlobalContext);
			SlotCount = __copy.SlotCount;
		}
		public override bool Initialize(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext)
		{ 
			this.__init(GlobalContext);
			return false;
		}
		public override void ReleaseResources(IGlobalContext GlobalContext)
		{ 
		}
		/// <summary>
		/// The local is never assigned, so this base version always returns 0; the mask limits any
		/// result to 0..65535.
		/// </summary>
		public virtual int GetValue(IGlobalContext GlobalContext)
		{ 
			int value = default(int);
			return (value & 65535);
		}
		/// <summary>
		/// Returns ModeWrite when there is no Owner, ModeRead when either text is missing or
		/// SetTwoTexts reports false, and StateIdle when SetTwoTexts reports true. Unlike the label
		/// command, a missing second text is not replaced; it ends the call. Param1Object and
		/// Param2Object must each hold a string or be null, or the casts throw
		/// InvalidCastException.
		/// </summary>
		public virtual long GetCommandResult(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.InternCommandParameters parameters, IGlobalContext GlobalContext)
		{ 
			__GlobalContext __globalContext = (__GlobalContext)GlobalContext;
			parameters = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.InternCommandParameters)parameters.__getDeepCopy(GlobalContext));
			string first;
			string second;
			if ((parameters.Owner == __globalContext.Visuelembase.Elements.Null))
			{
				return (__globalContext.Visuelembase.Constants2.ModeWrite & 4294967295L);
			}
			first = (string)parameters.Param1Object;
			second = (string)parameters.Param2Object;
			if (((first == __globalContext.Visuelembase.Elements.Null) || (second == __globalContext.Visuelembase.Elements.Null)))
			{
				return (__globalContext.Visuelembase.Constants2.ModeRead & 4294967295L);
			}
			// GetValue is virtual, so the number passed is the one chosen by the concrete
			// subclass, not necessarily 0.
			if (parameters.Owner.GlobalData.DrawingContext.SetTwoTexts(this.GetValue(GlobalContext), new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(first), new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(second), parameters.Owner.PaintBuffer, GlobalContext))
			{
				return (__globalContext.Visuelembase.Constants2.StateIdle & 4294967295L);
			}
			// The same code as the missing-text case, so a drawing failure cannot be told apart
			// from missing input by the result.
			return (__globalContext.Visuelembase.Constants2.ModeRead & 4294967295L);
		}
	}
}
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase
{
	/// <summary>
	/// ValueCompareCommand that passes Display.ModeFirst as its value. Each constructor in the
	/// chain calls the virtual Initialize, so creating one runs this class's __init three times:
	/// from SlotPool, from ValueCompareCommand and from here.
	/// </summary>
	public class ExtendedValueCompareCommand : PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ValueCompareCommand, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuCommandSource
	{
		public ExtendedValueCompareCommand(IGlobalContext GlobalContext)
			: base(GlobalContext)
		{ 
			__GlobalContext __globalContext = (__GlobalContext)GlobalContext;
			this.Initialize(false, false, GlobalContext);
		}
		public override void __init(IGlobalContext GlobalContext)
		{ 
			base.__init(GlobalContext);
			__GlobalContext __globalContext = (__GlobalContext)GlobalContext;
		}
		public override object __getDeepCopy(IGlobalContext GlobalContext)
		{ 
			__GlobalContext __globalContext = (__GlobalContext)GlobalContext;
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ExtendedValueCompareCommand __ret = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ExtendedValueCompareCommand(GlobalContext);
			__ret.__MOVE (this, GlobalContext);
			return ((object)__ret);
		}
		public override void __MOVE(object obj, IGlobalContext GlobalContext)
		{ 
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ExtendedValueCompareCommand __copy = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ExtendedValueCompareCommand)obj;
			PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ArrayCopy.__MOVE(__copy.Slots, Slots, GlobalContext);
			PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ArrayCopy.__MOVE(__copy.SlotInUse, SlotInUse, GlobalContext);
			SlotCount = __copy.SlotCount;
		}
		public override bool Initialize(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext)
		{ 
			this.__init(GlobalContext);
			return false;
		}
		public override void ReleaseResources(IGlobalContext GlobalContext)
		{ 
		}
		/// <summary>
		/// Reads Display.ModeFirst and keeps its low 16 bits; for example, 70000 gives 70000 -
		/// 65536 = 4464. The second mask leaves that value unchanged.
		/// </summary>
		public override int GetValue(IGlobalContext GlobalContext)
		{ 
			__GlobalContext __globalContext = (__GlobalContext)GlobalContext;
			int value = (__globalContext.Visuelembase.Display.ModeFirst & 65535);
			return (value & 65535);
		}
	}
}
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase
{
	/// <summary>
	/// ValueCompareCommand that passes Display.ModeFourth as its value; otherwise it matches
	/// ExtendedValueCompareCommand, including the three __init runs during construction.
	/// </summary>
	public class AlternateValueCompareCommand : PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ValueCompareCommand, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuCommandSource
	{
		public AlternateValueCompareCommand(IGlobalContext GlobalContext)
			: base(GlobalContext)
		{ 
			__GlobalContext __globalContext = (__GlobalContext)GlobalContext;
			this.Initialize(false, false, GlobalContext);
		}
		public override void __init(IGlobalContext GlobalContext)
		{ 
			base.__init(GlobalContext);
			__GlobalContext __globalContext = (__GlobalContext)GlobalContext;
		}
		public override object __getDeepCopy(IGlobalContext GlobalContext)
		{ 
			__GlobalContext __globalContext = (__GlobalContext)GlobalContext;
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.AlternateValueCompareCommand __ret = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.AlternateValueCompareCommand(GlobalContext);
			__ret.__MOVE (this, GlobalContext);
			return ((object)__ret);
		}
		public override void __MOVE(object obj, IGlobalContext GlobalContext)
		{ 
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.AlternateValueCompareCommand __copy = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.AlternateValueCompareCommand)obj;
			PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ArrayCopy.__MOVE(__copy.Slots, Slots, GlobalContext);
			PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ArrayCopy.__MOVE(__copy.SlotInUse, SlotInUse, GlobalContext);
			SlotCount = __copy.SlotCount;
		}
		public override bool Initialize(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext)
		{ 
			this.__init(GlobalContext);
			return false;
		}
		public override void ReleaseResources(IGlobalContext GlobalContext)
		{ 
		}
		/// <summary>
		/// Same masking as ExtendedValueCompareCommand.GetValue, applied to Display.ModeFourth, so
		/// the result always lies in 0..65535.
		/// </summary>
		public override int GetValue(IGlobalContext GlobalContext)
		{ 
			__GlobalContext __globalContext = (__GlobalContext)GlobalContext;
			int value = (__globalContext.Visuelembase.Display.ModeFourth & 65535);
			return (value & 65535);
		}
	}
}
