/*
 * Holds the generated data types behind a visualisation element base: a dialog manager subclass,
 * per-client input data, command parameter and element-info holders, small records, element state,
 * colour masks, client data and a table of constants. Most types follow one lifecycle. The
 * constructor calls Reset (or ResetAll), which calls __init, and __init assigns the defaults and
 * allocates fresh nested objects. __getDeepCopy builds a default instance and then calls __MOVE on
 * it with the source. __MOVE copies value fields and either deep-copies nested objects or shares
 * the reference, depending on the field. Every method casts the passed IGlobalContext to
 * __GlobalContext, so an object of another implementation throws InvalidCastException.
 */
using System;
using PELTELOR.ElreVia;
using PELTELOR.ElreVia.ConvertedIECCode;
using PELTELOR.ElreVia.IntegratedVisu;
using PELTELOR.ElreVia.VisuGenerated;

namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase
{
	/// <summary>
	/// Dialog manager that keeps the base DialogManager state and overrides its reset, copy,
	/// client-interface lookup and output notification. Most of the state it copies lives in the
	/// base class and is read here through inherited members.
	/// </summary>
	public class DialogVisuElement : PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.DialogManager
	{
		/// <summary>
		/// The base constructor runs first. ResetAll then calls this type's __init override, which
		/// calls base.__init, so the inherited state is initialised through the base class.
		/// </summary>
		public DialogVisuElement(IGlobalContext GlobalContext) : base(GlobalContext)
		{
			  __GlobalContext __globalContextInternal = (PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
			  
			this.ResetAll(false, false, GlobalContext);
		}
		
		/// <summary>
		/// Adds no fields of its own, so initialisation is entirely base.__init; the cast below
		/// only enforces the __GlobalContext requirement.
		/// </summary>
		public override void __init(IGlobalContext GlobalContext)
		{
			base.__init(GlobalContext);
			__GlobalContext __globalContextInternal = (PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
		}
		
		/// <summary>
		/// Builds a fully reset instance through the constructor, then overwrites it from this
		/// instance. The result therefore has the source's values, and its ClientRect is an
		/// independent copy.
		/// </summary>
		public override Object __getDeepCopy(IGlobalContext GlobalContext)
		{
			__GlobalContext __globalContextInternal = (PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
			
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.DialogVisuElement i = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.DialogVisuElement(GlobalContext);
			
			i.__MOVE(this, GlobalContext);
			return i;
		}
		
		/// <summary>
		/// Copies a DialogVisuElement into this one. A source of another type throws
		/// InvalidCastException at the cast, and a null source throws NullReferenceException on the
		/// first field access.
		/// </summary>
		public override void __MOVE(Object obj, IGlobalContext GlobalContext)
		{			
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.DialogVisuElement __sourceref = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.DialogVisuElement) obj;
			
			// The destination array is passed by value, so this.RegisteredDialogs keeps its
			// current array object; whatever __ArrayCopy.__MOVE copies ends up in that array's
			// elements. The same holds for DialogIndexes and DialogRequests below.
			__Predefined.__ArrayCopy.__MOVE(__sourceref.RegisteredDialogs, this.RegisteredDialogs, GlobalContext);
			__Predefined.__ArrayCopy.__MOVE(__sourceref.DialogIndexes, this.DialogIndexes, GlobalContext);
			
			// Client is assigned by reference and so shared with the source, while ClientRect is
			// rebuilt through its own __getDeepCopy. Changing the copy's rectangle leaves the
			// source unaffected.
			this.Client = __sourceref.Client; this.ClientRect = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle) __sourceref.ClientRect.__getDeepCopy(GlobalContext);
			// These cursor, slot and flag members are assigned directly; any that are reference
			// types end up shared between source and copy.
			this.FocusedElement = __sourceref.FocusedElement; this.FileDialogActive = __sourceref.FileDialogActive; this.DialogSlots = __sourceref.DialogSlots; 
			this.DialogSlotCount = __sourceref.DialogSlotCount; this.StackedDialogs = __sourceref.StackedDialogs; this.StackedDialogCursor = __sourceref.StackedDialogCursor; this.StackedDialogOutputs = __sourceref.StackedDialogOutputs; this.StackedOutputCursor = __sourceref.StackedOutputCursor; 
			this.ModalDialogs = __sourceref.ModalDialogs; this.ModalDialogCursor = __sourceref.ModalDialogCursor; this.ModalDialogOutputs = __sourceref.ModalDialogOutputs; this.ModalOutputCursor = __sourceref.ModalOutputCursor; this.IsInitialized = __sourceref.IsInitialized; 
			this.ActiveCursor = __sourceref.ActiveCursor; this.SavedStackTop = __sourceref.SavedStackTop; this.StackTop = __sourceref.StackTop; this.PendingCursor = __sourceref.PendingCursor; this.SavedModalTop = __sourceref.SavedModalTop; 
			this.ModalTop = __sourceref.ModalTop; this.PendingOutputCursor = __sourceref.PendingOutputCursor; 
			
			__Predefined.__ArrayCopy.__MOVE(__sourceref.DialogRequests, this.DialogRequests, GlobalContext);
			
			this.RequestSequence = __sourceref.RequestSequence;
			
		}
		
		/// <summary>
		/// Ignores initRetains and inCopyCode and always returns false. Every call re-runs __init,
		/// so any state the base __init resets is lost.
		/// </summary>
		public override System.Boolean ResetAll(System.Boolean initRetains, System.Boolean inCopyCode, IGlobalContext GlobalContext)
		{
			__init(GlobalContext);
			bool __arithtmp = false;
			
			return __arithtmp;
		}
		
		/// <summary>
		/// Returns null when the dialog reports an interface size of zero. Otherwise it returns
		/// whatever the context's Visuelembase conversion yields for this dialog, passed on
		/// unchanged.
		/// </summary>
		public override IDialogInterface GetClientInterface(IVisualisationDialogIEC dialog, PELTELOR.ElreVia.VisuGenerated.IVisuStructClientData clientData, IGlobalContext GlobalContext)
		{
			__GlobalContext __globalContextInternal = (PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
			 PELTELOR.ElreVia.VisuGenerated.IDialogInterface __returnref = null; 
			
			 PELTELOR.ElreVia.VisuGenerated.IDialogInterface din = null;
			
			// A size of zero short-circuits before the conversion call, so dialogs without an
			// interface never reach Visu_FctGetDialogInterfaceConverted.
			if (dialog.GetDialogInterfaceSize(GlobalContext) == 0)
			{
			{   __returnref = (PELTELOR.ElreVia.VisuGenerated.IDialogInterface) null; return __returnref;
			}
			}
			 // The converted interface goes back to the caller without a null check, so a null
			 // from the conversion comes back as null too.
			 PELTELOR.ElreVia.VisuGenerated.IDialogInterface ArithObject_13 = null;;; ; ArithObject_13 = __globalContextInternal.Visuelembase.Visu_FctGetDialogInterfaceConverted( dialog, GlobalContext); din = ArithObject_13;;;
			{   __returnref = (PELTELOR.ElreVia.VisuGenerated.IDialogInterface) din; return __returnref;
			}
		}
		
		/// <summary>
		/// Overrides the base with an empty body and does not call base.OnFinished, so no base
		/// behaviour runs at this point.
		/// </summary>
		public override void OnFinished(IGlobalContext GlobalContext)
		{
			
		}
		
		/// <summary>
		/// Forwards the output info to the dialog only if the dialog can write outputs, and returns
		/// false on every path, whether or not the update ran.
		/// </summary>
		public override System.Boolean NotifyDialogInterface(PELTELOR.ElreVia.VisuGenerated.IVisualisationDialogIEC dialog, PELTELOR.ElreVia.VisuGenerated.IDialogInterface dialogInterface, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OutputInfoList outputInfo, System.Int16 outputIndex, IGlobalContext GlobalContext)
		{
			 System.Boolean __returnref = false; 
			
			 PELTELOR.ElreVia.VisuGenerated.IVisualisationDialogOutputWriter idialoutwriter = null;
			// The as-cast yields null both for a null dialog and for a dialog that does not
			// implement IVisualisationDialogOutputWriter, and in either case the update is skipped
			// without error. The explicit cast of outputInfo throws InvalidCastException if its
			// runtime type lacks the list interface; a null outputInfo is passed on as null.
			if ( ( object ) ( idialoutwriter = ( object ) dialog as PELTELOR.ElreVia.VisuGenerated.IVisualisationDialogOutputWriter ) != null )
			{   idialoutwriter.UpdateOutputParameters((PELTELOR.ElreVia.VisuGenerated.IVisuStructDialogOutputInfoList) outputInfo, outputIndex, GlobalContext);
			}
			{   __returnref = false; return __returnref;
			}
		}
		
	}
}

namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase
{
	/// <summary>
	/// Per-client input state: element references, routing, value and tracking helpers, edit-box
	/// input and file-dialog state, plus a few scalar settings. ClientData2 owns one of these and
	/// rebuilds it on each reset.
	/// </summary>
	public class VisuInputData : PELTELOR.ElreVia.VisuGenerated.IVisu_InputData
	{
		// Komponenten:
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementRef PrimaryElementRef;
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.EventRouter Router;
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementValueHolder ValueHolder;
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementTracker Tracker;
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint Position;
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TooltipHandler Tooltip;
		/// <summary>
		/// Setting1 and Setting2 both start at 1, not 0, after every reset.
		/// </summary>
		public System.Int16 Setting1; // INT
		public System.Int16 Setting2; // INT
		/// <summary>
		/// Starts false after each reset.
		/// </summary>
		public System.Boolean Enabled; // BOOL
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementRef SecondaryElementRef;
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuEditboxInput EditboxInput;
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FileDialog Dialog;
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementState DialogState;
		/// <summary> Set while the current event is consumed; a cyclic event that stays unconsumed requests a redraw through RedrawRequest. </summary>
		public System.Boolean EventConsumed; // BOOL
		/// <summary>
		/// Starts at 0 after each reset.
		/// </summary>
		public System.Int16 RedrawRequest; // INT
		
		// Konstruktor:
		public VisuInputData(IGlobalContext GlobalContext) {
			  // Reset runs __init here, so a new instance already has a separate, freshly built
			  // object for every nested field.
			  __GlobalContext __globalContextInternal = (PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
			  
			this.Reset(false, false, GlobalContext);
		}

		/// <summary>
		/// Replaces every nested object with a new instance rather than clearing the existing ones.
		/// References handed out earlier, such as the edit-box input from Get_editboxinput, keep
		/// pointing at the old objects and stop tracking this instance.
		/// </summary>
		public virtual void __init(IGlobalContext GlobalContext) { 
			__GlobalContext __globalContextInternal = (PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
			
			this.PrimaryElementRef = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementRef(GlobalContext); 
			this.Router = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.EventRouter(GlobalContext); 
			this.ValueHolder = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementValueHolder(GlobalContext); 
			this.Tracker = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementTracker(GlobalContext); 
			this.Position = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext); 
			this.Tooltip = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TooltipHandler(GlobalContext); 
			this.Setting1 = 1;
			this.Setting2 = 1;
			this.Enabled = false;
			this.SecondaryElementRef = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementRef(GlobalContext); 
			this.EditboxInput = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuEditboxInput(GlobalContext); 
			this.Dialog = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FileDialog(GlobalContext); 
			this.DialogState = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementState(GlobalContext); 
			this.EventConsumed = false; this.RedrawRequest = 0;
		}

		/// <summary>
		/// The constructor first builds a complete default object graph, and __MOVE then replaces
		/// each nested object with a copy of the source's, so those defaults are thrown away.
		/// </summary>
		public virtual object __getDeepCopy(IGlobalContext GlobalContext) {
			__GlobalContext __globalContextInternal = (PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
			
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuInputData __result = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuInputData(GlobalContext);
			
			__result.__MOVE(this, GlobalContext);
			return __result;
		}

		
		/// <summary>
		/// Each nested object is copied through its own __getDeepCopy, so the result shares no
		/// nested object with the source. A null nested field in the source throws
		/// NullReferenceException.
		/// </summary>
		public virtual void __MOVE(Object __obj, IGlobalContext GlobalContext)
		{
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuInputData __sourceref = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuInputData) __obj; 
			
			this.PrimaryElementRef = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementRef) __sourceref.PrimaryElementRef.__getDeepCopy(GlobalContext);
			this.Router = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.EventRouter) __sourceref.Router.__getDeepCopy(GlobalContext);
			this.ValueHolder = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementValueHolder) __sourceref.ValueHolder.__getDeepCopy(GlobalContext);
			this.Tracker = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementTracker) __sourceref.Tracker.__getDeepCopy(GlobalContext);
			this.Position = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint) __sourceref.Position.__getDeepCopy(GlobalContext);
			this.Tooltip = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TooltipHandler) __sourceref.Tooltip.__getDeepCopy(GlobalContext);
			this.Setting1 = __sourceref.Setting1; this.Setting2 = __sourceref.Setting2; this.Enabled = __sourceref.Enabled; 
			this.SecondaryElementRef = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementRef) __sourceref.SecondaryElementRef.__getDeepCopy(GlobalContext);
			this.EditboxInput = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuEditboxInput) __sourceref.EditboxInput.__getDeepCopy(GlobalContext);
			this.Dialog = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FileDialog) __sourceref.Dialog.__getDeepCopy(GlobalContext);
			this.DialogState = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementState) __sourceref.DialogState.__getDeepCopy(GlobalContext);
			this.EventConsumed = __sourceref.EventConsumed; this.RedrawRequest = __sourceref.RedrawRequest;
		}
		
		/// <summary>
		/// initRetains and inCopyCode are not read, and the result is always false.
		/// </summary>
		public virtual System.Boolean Reset(System.Boolean initRetains, System.Boolean inCopyCode, IGlobalContext GlobalContext)
		{ 
			__init(GlobalContext);
			 bool __arithtmp = false;
			
			return (__arithtmp);
		}
		
		
		/// <summary>
		/// Returns the live EditboxInput object, not a copy, so changes made through the interface
		/// show up in this instance until the next reset replaces the field.
		/// </summary>
		public PELTELOR.ElreVia.VisuGenerated.IVisu_EditboxInput Get_editboxinput()
		{
			 PELTELOR.ElreVia.VisuGenerated.IVisu_EditboxInput __returnref = null; 
			
			 if(true)
			{   __returnref = (PELTELOR.ElreVia.VisuGenerated.IVisu_EditboxInput)(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuEditboxInput)this.EditboxInput; return __returnref;
			}
		}
    }
	
}

namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase
{
	/// <summary>
	/// Carries two command parameters, each with a numeric slot and a separate object slot, plus an
	/// owning ClientData2 reference.
	/// </summary>
	public class InternCommandParameters : PELTELOR.ElreVia.VisuGenerated.IVisu_InternCommandParameters
	{
		// Komponenten:
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 Owner;
		/// <summary>
		/// The IEC type is DWORD, but it is stored in Int64. Only the numeric Set_dwparam1 overload
		/// writes here, and Get_dwparam1 reads only this slot.
		/// </summary>
		public System.Int64 Param1; // DWORD
		/// <summary>
		/// Written only by the object overload of Set_dwparam1. No getter exposes it.
		/// </summary>
		public object Param1Object;
		public System.Int64 Param2; // DWORD
		public object Param2Object;
		
		// Konstruktor:
		public InternCommandParameters(IGlobalContext GlobalContext) {
			  __GlobalContext __globalContextInternal = (PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
			  
			// Reset leaves Owner null and both numeric parameters at 0.
			this.Reset(false, false, GlobalContext);
		}

		/// <summary>
		/// Clears Owner and the two numeric slots only. Param1Object and Param2Object keep whatever
		/// they held before a reset and are null only on a new instance.
		/// </summary>
		public virtual void __init(IGlobalContext GlobalContext) { 
			__GlobalContext __globalContextInternal = (PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
			
			this.Owner = null;
			this.Param1 = 0;
			this.Param2 = 0;
		}

		public virtual object __getDeepCopy(IGlobalContext GlobalContext) {
			__GlobalContext __globalContextInternal = (PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
			
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.InternCommandParameters __result = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.InternCommandParameters(GlobalContext);
			
			__result.__MOVE(this, GlobalContext);
			return __result;
		}

		
		/// <summary>
		/// Owner and both object slots are copied by reference, so the copy refers to the same
		/// ClientData2 and parameter objects as the source.
		/// </summary>
		public virtual void __MOVE(Object __obj, IGlobalContext GlobalContext)
		{
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.InternCommandParameters __sourceref = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.InternCommandParameters) __obj; 
			
			this.Owner = __sourceref.Owner;
			this.Param1 = __sourceref.Param1; 
			this.Param1Object = __sourceref.Param1Object;
			this.Param2 = __sourceref.Param2; 
			this.Param2Object = __sourceref.Param2Object;
		}
		
		public virtual System.Boolean Reset(System.Boolean initRetains, System.Boolean inCopyCode, IGlobalContext GlobalContext)
		{ 
			__init(GlobalContext);
			 bool __arithtmp = false;
			
			return (__arithtmp);
		}
		
		// Interface: IVisu_InternCommandParameters
		public void Set_dwparam1(System.Int64 dwparam1)
		{
			this.Param1 = dwparam1;
		}
		
		/// <summary>
		/// C# overload resolution decides which slot is written. An int, uint or short argument
		/// converts implicitly to long and goes to Param1. A ulong argument has no implicit
		/// conversion to long, so it is boxed, stored here and not returned by Get_dwparam1.
		/// </summary>
		public void Set_dwparam1(object dwparam1)
		{
			this.Param1Object = dwparam1;
		}
		
		/// <summary>
		/// Returns only the numeric slot. A value stored through the object overload is not visible
		/// here.
		/// </summary>
		public System.Int64 Get_dwparam1()
		{
			 System.Int64 __returnref = 0; 
			
			 if(true)
			{   __returnref = (System.Int64)this.Param1; return __returnref;
			}
		}
		
		public void Set_dwparam2(System.Int64 dwparam2)
		{
			this.Param2 = dwparam2;
		}
		
		/// <summary>
		/// Works like the object overload for the first parameter: ulong or reference arguments
		/// land here, and int-like arguments land in Param2.
		/// </summary>
		public void Set_dwparam2(object dwparam2)
		{
			this.Param2Object = dwparam2;
		}
		
		public System.Int64 Get_dwparam2()
		{
			 System.Int64 __returnref = 0; 
			
			 if(true)
			{   __returnref = (System.Int64)this.Param2; return __returnref;
			}
		}

	}
	
}

namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase
{
	/// <summary>
	/// Groups an IEC string with a number, a flag, a DWORD-sized value and two short integers.
	/// </summary>
	public class StringRecord
	{
		// Komponenten:
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString Text;
		public System.Int16 Number; // INT
		public System.Boolean Flag; // BOOL
		public System.Int64 Value; // DWORD
		public System.Int16 First; // INT
		public System.Int16 Second; // INT
		
		// Konstruktor:
		public StringRecord(IGlobalContext GlobalContext) {
			  __GlobalContext __globalContextInternal = (PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
			  
			// Reset leaves Text as a new empty __IecString and all numeric fields at zero.
			this.Reset(false, false, GlobalContext);
		}

		public virtual void __init(IGlobalContext GlobalContext) { 
			__GlobalContext __globalContextInternal = (PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
			
			this.Text = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(""); 
			this.Number = 0;
			this.Flag = false;
			this.Value = 0;
			this.First = 0;
			this.Second = 0;
		}

		public virtual object __getDeepCopy(IGlobalContext GlobalContext) {
			__GlobalContext __globalContextInternal = (PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
			
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.StringRecord __result = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.StringRecord(GlobalContext);
			
			__result.__MOVE(this, GlobalContext);
			return __result;
		}

		
		public virtual void __MOVE(Object __obj, IGlobalContext GlobalContext)
		{
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.StringRecord __sourceref = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.StringRecord) __obj; 
			
			// Text.__MOVE is called on this instance's own string object. Because the field is not
			// passed by ref, this.Text keeps referring to that object, and source and copy do not
			// share a string instance.
			this.Text.__MOVE( __sourceref.Text); 
			this.Number = __sourceref.Number; this.Flag = __sourceref.Flag; this.Value = __sourceref.Value; this.First = __sourceref.First; this.Second = __sourceref.Second; 
		}
		
		public virtual System.Boolean Reset(System.Boolean initRetains, System.Boolean inCopyCode, IGlobalContext GlobalContext)
		{ 
			__init(GlobalContext);
			 bool __arithtmp = false;
			
			return (__arithtmp);
		}
    }

}

namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase
{
	/// <summary>
	/// Three LINT values stored as Int64.
	/// </summary>
	public class LongTriple
	{
		// Komponenten:
		public System.Int64 First; // LINT
		public System.Int64 Second; // LINT
		public System.Int64 Third; // LINT
		
		// Konstruktor:
		public LongTriple(IGlobalContext GlobalContext) {
			  __GlobalContext __globalContextInternal = (PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
			  
			this.Reset(false, false, GlobalContext);
		}
		
		/// <summary>
		/// Skips Reset. The fields still come out as zero because that is the C# default, which
		/// matches what __init would set.
		/// </summary>
		public LongTriple()
		{ ; }

		public virtual void __init(IGlobalContext GlobalContext) { 
			__GlobalContext __globalContextInternal = (PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
			
			this.First = 0;
			this.Second = 0;
			this.Third = 0;
		}

		public virtual object __getDeepCopy(IGlobalContext GlobalContext) {
			__GlobalContext __globalContextInternal = (PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
			
			// Uses the parameterless constructor to avoid an extra reset, because __MOVE
			// overwrites all three fields right after.
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.LongTriple __result = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.LongTriple();
			
			__result.__MOVE(this, GlobalContext);
			return __result;
		}

		
		public virtual void __MOVE(Object __obj, IGlobalContext GlobalContext)
		{
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.LongTriple __sourceref = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.LongTriple) __obj; 
			
			this.First = __sourceref.First; this.Second = __sourceref.Second; this.Third = __sourceref.Third; 
		}
		
		public virtual System.Boolean Reset(System.Boolean initRetains, System.Boolean inCopyCode, IGlobalContext GlobalContext)
		{ 
			__init(GlobalContext);
			 bool __arithtmp = false;
			
			return (__arithtmp);
		}
    }
}

namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase
{
	/// <summary>
	/// Describes a request for element information: a kind, the requested info code, write-access
	/// and recursion flags, and two parameters that each have a numeric and an object slot.
	/// </summary>
	public class StructElementInfo : PELTELOR.ElreVia.VisuGenerated.IVisu_StructElementInfo
	{
		// Komponenten:
		public System.Int16 Kind; // INT
		/// <summary>
		/// Has only a getter through the interface; it can change only by direct field access or
		/// __MOVE.
		/// </summary>
		public System.Int16 RequestedInfo; // INT
		public System.Boolean WriteAccess; // BOOL
		public System.Boolean Recursive; // BOOL
		public System.Int64 Param1; // DWORD
		public object Param1Object;
		public System.Int64 Param2; // DWORD
		public object Param2Object;
		
		// Konstruktor:
		public StructElementInfo(IGlobalContext GlobalContext) {
			  __GlobalContext __globalContextInternal = (PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
			  
			this.Reset(false, false, GlobalContext);
		}
		
		/// <summary>
		/// Leaves Kind at the C# default 0, not the 1 that __init sets. __getDeepCopy uses this
		/// constructor and then copies Kind from the source, so copies still end up with the
		/// source's Kind.
		/// </summary>
		public StructElementInfo()
		{ ; }

		/// <summary>
		/// Kind starts at 1 and everything else at zero or false. The object slots are not touched
		/// here.
		/// </summary>
		public virtual void __init(IGlobalContext GlobalContext) { 
			__GlobalContext __globalContextInternal = (PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
			
			this.Kind = 1;
			this.RequestedInfo = 0;
			this.WriteAccess = false;
			this.Recursive = false;
			this.Param1 = 0;
			this.Param2 = 0;
		}

		public virtual object __getDeepCopy(IGlobalContext GlobalContext) {
			__GlobalContext __globalContextInternal = (PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
			
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.StructElementInfo __result = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.StructElementInfo();
			
			__result.__MOVE(this, GlobalContext);
			return __result;
		}

		
		/// <summary>
		/// The object slots are copied by reference and shared with the source. Kind and the flags
		/// are copied by value.
		/// </summary>
		public virtual void __MOVE(Object __obj, IGlobalContext GlobalContext)
		{
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.StructElementInfo __sourceref = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.StructElementInfo) __obj; 
			
			this.Kind = __sourceref.Kind; this.RequestedInfo = __sourceref.RequestedInfo; this.WriteAccess = __sourceref.WriteAccess; this.Recursive = __sourceref.Recursive; 
			this.Param1 = __sourceref.Param1; 
			this.Param1Object = __sourceref.Param1Object;
			this.Param2 = __sourceref.Param2; 
			this.Param2Object = __sourceref.Param2Object;
		}
		
		public virtual System.Boolean Reset(System.Boolean initRetains, System.Boolean inCopyCode, IGlobalContext GlobalContext)
		{ 
			__init(GlobalContext);
			 bool __arithtmp = false;
			
			return (__arithtmp);
		}
		
		// Interface: IVisu_StructElementInfo
		public System.Int16 Get_irequestedinfo()
		{
			 System.Int16 __returnref = 0; 
			
			 if(true)
			{   __returnref = (System.Int16)this.RequestedInfo; return __returnref;
			}
		}
		
		public void Set_bwriteaccess(System.Boolean bwriteaccess)
		{
			this.WriteAccess = bwriteaccess;
		}
		
		public System.Boolean Get_bwriteaccess()
		{
			 System.Boolean __returnref = false; 
			
			 if(true)
			{   __returnref = (System.Boolean)this.WriteAccess; return __returnref;
			}
		}
		
		public void Set_brecursive(System.Boolean brecursive)
		{
			this.Recursive = brecursive;
		}
		
		public System.Boolean Get_brecursive()
		{
			 System.Boolean __returnref = false; 
			
			 if(true)
			{   __returnref = (System.Boolean)this.Recursive; return __returnref;
			}
		}
		
		public void Set_dwparam1(System.Int64 dwparam1)
		{
			this.Param1 = dwparam1;
		}
		
		/// <summary>
		/// A ulong or reference argument is stored here; integral types that convert implicitly to
		/// long go to the numeric overload.
		/// </summary>
		public void Set_dwparam1(object dwparam1)
		{
			this.Param1Object = dwparam1;
		}
		
		/// <summary>
		/// Reads only the numeric slot, never Param1Object.
		/// </summary>
		public System.Int64 Get_dwparam1()
		{
			 System.Int64 __returnref = 0; 
			
			 if(true)
			{   __returnref = (System.Int64)this.Param1; return __returnref;
			}
		}
		
		public void Set_dwparam2(System.Int64 dwparam2)
		{
			this.Param2 = dwparam2;
		}
		
		public void Set_dwparam2(object dwparam2)
		{
			this.Param2Object = dwparam2;
		}
		
		public System.Int64 Get_dwparam2()
		{
			 System.Int64 __returnref = 0; 
			
			 if(true)
			{   __returnref = (System.Int64)this.Param2; return __returnref;
			}
		}
	}
	
}

namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase
{
	/// <summary>
	/// Per-element state: two ten-entry short arrays, element and visualisation references, two
	/// rectangles, and an active flag, a counter and a pending flag.
	/// </summary>
	public class VisuElementState
	{
		// Komponenten:
		public System.Int16[] ValuesA; // INT; Dimension: [0..9]
		/// <summary>
		/// ValuesB has the same shape and the same -1 fill after reset as ValuesA.
		/// </summary>
		public System.Int16[] ValuesB; // INT; Dimension: [0..9]
		/// <summary>
		/// Element and Visualisation are null after reset and are shared, not copied, by __MOVE.
		/// </summary>
		public PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC Element; // VisualElementIEC
		public PELTELOR.ElreVia.VisuGenerated.IVisualisationIEC Visualisation; // VisualisationIEC
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle FirstRect;
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle SecondRect;
		public System.Boolean Active; // BOOL
		public System.Int16 Counter; // INT
		public System.Boolean Pending; // BOOL
		
		// Konstruktor:
		public VisuElementState(IGlobalContext GlobalContext) {
			  __GlobalContext __globalContextInternal = (PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
			  
			this.Reset(false, false, GlobalContext);
		}

		public virtual void __init(IGlobalContext GlobalContext) { 
			__GlobalContext __globalContextInternal = (PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
			
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementState __selfref = this;
			
			// After the array is created, indices 0 through 9 are written, so the array must hold
			// at least ten entries or an IndexOutOfRangeException follows. Each entry ends up as
			// -1 rather than 0.
			this.ValuesA = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ArrayCopy.__CREATE_4(new Int32[] { 10 }, GlobalContext); 
			this.ValuesA[0] = -1;
			this.ValuesA[1] = -1;
			this.ValuesA[2] = -1;
			this.ValuesA[3] = -1;
			this.ValuesA[4] = -1;
			this.ValuesA[5] = -1;
			this.ValuesA[6] = -1;
			this.ValuesA[7] = -1;
			this.ValuesA[8] = -1;
			this.ValuesA[9] = -1;
			
			
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementState __selfref1 = this;
			
			// Same fill as ValuesA: ten entries, each set to -1.
			this.ValuesB = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ArrayCopy.__CREATE_4(new Int32[] { 10 }, GlobalContext); 
			this.ValuesB[0] = -1;
			this.ValuesB[1] = -1;
			this.ValuesB[2] = -1;
			this.ValuesB[3] = -1;
			this.ValuesB[4] = -1;
			this.ValuesB[5] = -1;
			this.ValuesB[6] = -1;
			this.ValuesB[7] = -1;
			this.ValuesB[8] = -1;
			this.ValuesB[9] = -1;
			
			this.Element = null;
			this.Visualisation = null;
			// Each rectangle is a separate new object, and __MOVE later replaces them with deep
			// copies, so source and copy never share a rectangle.
			this.FirstRect = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle(GlobalContext); 
			this.SecondRect = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle(GlobalContext); 
			this.Active = false;
			this.Counter = 0;
			this.Pending = false;
		}

		public virtual object __getDeepCopy(IGlobalContext GlobalContext) {
			__GlobalContext __globalContextInternal = (PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
			
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementState __result = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementState(GlobalContext);
			
			__result.__MOVE(this, GlobalContext);
			return __result;
		}

		
		/// <summary>
		/// The arrays are filled into this instance's existing arrays, the interface references are
		/// shared with the source, and the rectangles are cloned.
		/// </summary>
		public virtual void __MOVE(Object __obj, IGlobalContext GlobalContext)
		{
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementState __sourceref = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementState) __obj; 
			
			__Predefined.__ArrayCopy.__MOVE(__sourceref.ValuesA, this.ValuesA, GlobalContext);
			
			
			__Predefined.__ArrayCopy.__MOVE(__sourceref.ValuesB, this.ValuesB, GlobalContext);
			
			this.Element = __sourceref.Element; this.Visualisation = __sourceref.Visualisation; 
			this.FirstRect = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle) __sourceref.FirstRect.__getDeepCopy(GlobalContext);
			this.SecondRect = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle) __sourceref.SecondRect.__getDeepCopy(GlobalContext);
			this.Active = __sourceref.Active; this.Counter = __sourceref.Counter; this.Pending = __sourceref.Pending; 
		}
		
		public virtual System.Boolean Reset(System.Boolean initRetains, System.Boolean inCopyCode, IGlobalContext GlobalContext)
		{ 
			__init(GlobalContext);
			 bool __arithtmp = false;
			
			return (__arithtmp);
		}
    }
	
}

namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase
{
	/// <summary>
	/// Two masks stored as Int64, plus a checksum computed over them.
	/// </summary>
	public class ColorMasks
	{
		// Komponenten:
		public System.Int64 MaskLow; // DWORD
		public System.Int64 MaskHigh; // DWORD
		
		// Konstruktor:
		public ColorMasks(IGlobalContext GlobalContext) {
			  __GlobalContext __globalContextInternal = (PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
			  
			this.Reset(false, false, GlobalContext);
		}
		
		/// <summary>
		/// Leaves both masks at 0; __getDeepCopy relies on __MOVE to set them afterwards.
		/// </summary>
		public ColorMasks()
		{ ; }

		public virtual void __init(IGlobalContext GlobalContext) { 
			__GlobalContext __globalContextInternal = (PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
			
			// 4278190080 is 0xFF000000 and 4294901760 is 0xFFFF0000. They are the same numbers as
			// VisuConstants.ColorBlack and ColorRed.
			this.MaskLow = 4278190080L;
			this.MaskHigh = 4294901760L;
		}

		public virtual object __getDeepCopy(IGlobalContext GlobalContext) {
			__GlobalContext __globalContextInternal = (PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
			
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorMasks __result = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorMasks();
			
			__result.__MOVE(this, GlobalContext);
			return __result;
		}

		
		public virtual void __MOVE(Object __obj, IGlobalContext GlobalContext)
		{
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorMasks __sourceref = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorMasks) __obj; 
			
			this.MaskLow = __sourceref.MaskLow; this.MaskHigh = __sourceref.MaskHigh; 
		}
		
		/// <summary>
		/// Only MaskLow and MaskHigh feed the sum. Each one goes through __Rotate.ror with
		/// arguments 1 and 32 before the two results are added, so changing either default changes
		/// the checksum.
		/// </summary>
		public virtual System.Int64 __checksum() {
			System.Int64 csum = 0;
			
			csum += PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__Rotate.ror(this.MaskLow, 1, 32); 			csum += PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__Rotate.ror(this.MaskHigh, 1, 32); 			return csum;
		}

		
		
		public virtual System.Boolean Reset(System.Boolean initRetains, System.Boolean inCopyCode, IGlobalContext GlobalContext)
		{ 
			__init(GlobalContext);
			 bool __arithtmp = false;
			
			return (__arithtmp);
		}
    }
	
}

namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase
{
	/// <summary>
	/// Two short integers and a flag, all zero or false after reset; __MOVE copies them by value.
	/// </summary>
	public class ShortPairFlags
	{
		// Komponenten:
		public System.Int16 First; // INT
		public System.Int16 Second; // INT
		public System.Boolean Flag; // BOOL
		
		// Konstruktor:
		public ShortPairFlags(IGlobalContext GlobalContext) {
			  __GlobalContext __globalContextInternal = (PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
			  
			this.Reset(false, false, GlobalContext);
		}

		public virtual void __init(IGlobalContext GlobalContext) { 
			__GlobalContext __globalContextInternal = (PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
			
			this.First = 0;
			this.Second = 0;
			this.Flag = false;
		}

		public virtual object __getDeepCopy(IGlobalContext GlobalContext) {
			__GlobalContext __globalContextInternal = (PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
			
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ShortPairFlags __result = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ShortPairFlags(GlobalContext);
			
			__result.__MOVE(this, GlobalContext);
			return __result;
		}

		
		public virtual void __MOVE(Object __obj, IGlobalContext GlobalContext)
		{
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ShortPairFlags __sourceref = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ShortPairFlags) __obj; 
			
			this.First = __sourceref.First; this.Second = __sourceref.Second; this.Flag = __sourceref.Flag; 
		}
		
		public virtual System.Boolean Reset(System.Boolean initRetains, System.Boolean inCopyCode, IGlobalContext GlobalContext)
		{ 
			__init(GlobalContext);
			 bool __arithtmp = false;
			
			return (__arithtmp);
		}
    }

}

namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase
{
	/// <summary>
	/// Pairs a short-integer array with a UDINT index stored as Int32. Data starts null, so no
	/// storage exists until some other code assigns an array.
	/// </summary>
	public class IndexedBuffer
	{
		// Komponenten:
		public System.Int16[] Data; // INT; Dimension: [0..]
		public System.Int32 Index; // UDINT
		
		// Konstruktor:
		public IndexedBuffer(IGlobalContext GlobalContext) {
			  __GlobalContext __globalContextInternal = (PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
			  
			this.Reset(false, false, GlobalContext);
		}

		public virtual void __init(IGlobalContext GlobalContext) { 
			__GlobalContext __globalContextInternal = (PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
			
			// Reset drops the array reference rather than clearing its contents, so another holder
			// of the same array keeps its data.
			this.Data = null;
			this.Index = 0;
		}

		public virtual object __getDeepCopy(IGlobalContext GlobalContext) {
			__GlobalContext __globalContextInternal = (PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
			
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IndexedBuffer __result = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IndexedBuffer(GlobalContext);
			
			__result.__MOVE(this, GlobalContext);
			return __result;
		}

		
		public virtual void __MOVE(Object __obj, IGlobalContext GlobalContext)
		{
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IndexedBuffer __sourceref = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IndexedBuffer) __obj; 
			
			// Data is copied by reference, so an IndexedBuffer copy shares the source's array, and
			// writes through either one are visible to both. This also applies to the Buffer
			// inside a deep-copied ClientData2.
			this.Data = __sourceref.Data;
			this.Index = __sourceref.Index; 
		}
		
		public virtual System.Boolean Reset(System.Boolean initRetains, System.Boolean inCopyCode, IGlobalContext GlobalContext)
		{ 
			__init(GlobalContext);
			 bool __arithtmp = false;
			
			return (__arithtmp);
		}
    }
	
}

namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase
{
	/// <summary>
	/// Two DINT values stored as Int32, both 0 after reset.
	/// </summary>
	public class IntPair
	{
		// Komponenten:
		public System.Int32 First; // DINT
		public System.Int32 Second; // DINT
		
		// Konstruktor:
		public IntPair(IGlobalContext GlobalContext) {
			  __GlobalContext __globalContextInternal = (PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
			  
			this.Reset(false, false, GlobalContext);
		}

		public virtual void __init(IGlobalContext GlobalContext) { 
			__GlobalContext __globalContextInternal = (PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
			
			this.First = 0;
			this.Second = 0;
		}

		public virtual object __getDeepCopy(IGlobalContext GlobalContext) {
			__GlobalContext __globalContextInternal = (PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
			
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IntPair __result = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IntPair(GlobalContext);
			
			__result.__MOVE(this, GlobalContext);
			return __result;
		}

		
		public virtual void __MOVE(Object __obj, IGlobalContext GlobalContext)
		{
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IntPair __sourceref = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IntPair) __obj; 
			
			this.First = __sourceref.First; this.Second = __sourceref.Second; 
		}
		
		public virtual System.Boolean Reset(System.Boolean initRetains, System.Boolean inCopyCode, IGlobalContext GlobalContext)
		{ 
			__init(GlobalContext);
			 bool __arithtmp = false;
			
			return (__arithtmp);
		}
    }

}

namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase
{
	/// <summary>
	/// Client data behind both client-data interfaces: global data, element list, buffer, range,
	/// paint buffer, attached object, input data, flags and two rectangles. The interface getters
	/// hand out the live nested objects.
	/// </summary>
	public class ClientData2 : PELTELOR.ElreVia.VisuGenerated.IVisuStructClientData2, PELTELOR.ElreVia.VisuGenerated.IVisuStructClientData
	{
		// Komponenten:
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientDataStruct GlobalData;
		/// <summary>
		/// ElementList, Buffer, Range, PaintBuffer and InputData are each rebuilt by __init and
		/// deep-copied by __MOVE.
		/// </summary>
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementListStruct ElementList;
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IndexedBuffer Buffer;
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IntPair Range;
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementProxy PaintBuffer;
		/// <summary>
		/// The only nested object left null after reset, and __MOVE copies it by reference instead
		/// of cloning it.
		/// </summary>
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementProxy AttachedObject;
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuInputData InputData;
		/// <summary>
		/// Starts at 13 after each reset. Set_flags replaces the whole value with no masking.
		/// </summary>
		public System.Int16 Flags; // INT
		public System.Boolean Modified; // BOOL
		public System.Boolean Enabled; // BOOL
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle PrimaryRect;
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle SecondaryRect;
		public System.Boolean Pending; // BOOL
		
		// Konstruktor:
		public ClientData2(IGlobalContext GlobalContext) {
			  __GlobalContext __globalContextInternal = (PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
			  
			// Reset allocates every nested object except AttachedObject, including a full
			// VisuInputData graph.
			this.Reset(false, false, GlobalContext);
		}

		public virtual void __init(IGlobalContext GlobalContext) { 
			__GlobalContext __globalContextInternal = (PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
			
			this.GlobalData = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientDataStruct(GlobalContext); 
			this.ElementList = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementListStruct(GlobalContext); 
			this.Buffer = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IndexedBuffer(GlobalContext); 
			this.Range = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IntPair(GlobalContext); 
			this.PaintBuffer = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementProxy(GlobalContext); 
			this.AttachedObject = null;
			this.InputData = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuInputData(GlobalContext); 
			this.Flags = 13;
			this.Modified = false;
			this.Enabled = false;
			this.PrimaryRect = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle(GlobalContext); 
			this.SecondaryRect = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle(GlobalContext); 
			this.Pending = false;
		}

		/// <summary>
		/// The constructor builds a complete default graph, and __MOVE then swaps each nested
		/// object for a copy of the source's. The copy still shares AttachedObject and, through
		/// IndexedBuffer, the Buffer's Data array.
		/// </summary>
		public virtual object __getDeepCopy(IGlobalContext GlobalContext) {
			__GlobalContext __globalContextInternal = (PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
			
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 __result = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2(GlobalContext);
			
			__result.__MOVE(this, GlobalContext);
			return __result;
		}

		
		public virtual void __MOVE(Object __obj, IGlobalContext GlobalContext)
		{
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 __sourceref = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2) __obj; 
			
			this.GlobalData = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientDataStruct) __sourceref.GlobalData.__getDeepCopy(GlobalContext);
			this.ElementList = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementListStruct) __sourceref.ElementList.__getDeepCopy(GlobalContext);
			this.Buffer = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IndexedBuffer) __sourceref.Buffer.__getDeepCopy(GlobalContext);
			this.Range = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IntPair) __sourceref.Range.__getDeepCopy(GlobalContext);
			this.PaintBuffer = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementProxy) __sourceref.PaintBuffer.__getDeepCopy(GlobalContext);
			
			// Copied by reference, so source and copy point at the same attached object, which may
			// be null.
			this.AttachedObject = __sourceref.AttachedObject;
			this.InputData = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuInputData) __sourceref.InputData.__getDeepCopy(GlobalContext);
			this.Flags = __sourceref.Flags; this.Modified = __sourceref.Modified; this.Enabled = __sourceref.Enabled; 
			this.PrimaryRect = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle) __sourceref.PrimaryRect.__getDeepCopy(GlobalContext);
			this.SecondaryRect = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle) __sourceref.SecondaryRect.__getDeepCopy(GlobalContext);
			this.Pending = __sourceref.Pending;
		}
		
		public virtual System.Boolean Reset(System.Boolean initRetains, System.Boolean inCopyCode, IGlobalContext GlobalContext)
		{ 
			__init(GlobalContext);
			 bool __arithtmp = false;
			
			return (__arithtmp);
		}
		
		// Interface: IVisuStructClientData2
		public PELTELOR.ElreVia.VisuGenerated.IVisuStructGlobalClientData Get_globaldata()
		{
			 PELTELOR.ElreVia.VisuGenerated.IVisuStructGlobalClientData __returnref = null; 
			
			 if(true)
			{   __returnref = (PELTELOR.ElreVia.VisuGenerated.IVisuStructGlobalClientData)(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientDataStruct)this.GlobalData; return __returnref;
			}
		}
		
		public PELTELOR.ElreVia.VisuGenerated.IAnyObject Get_paintbuffer()
		{
			 PELTELOR.ElreVia.VisuGenerated.IAnyObject __returnref = null; 
			
			 if(true)
			{   __returnref = (PELTELOR.ElreVia.VisuGenerated.IAnyObject)(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementProxy)this.PaintBuffer; return __returnref;
			}
		}
		
		/// <summary>
		/// Returns the live InputData. A later Reset replaces it, and the returned reference then
		/// no longer belongs to this instance.
		/// </summary>
		public PELTELOR.ElreVia.VisuGenerated.IVisu_InputData Get_inputdata()
		{
			 PELTELOR.ElreVia.VisuGenerated.IVisu_InputData __returnref = null; 
			
			 if(true)
			{   __returnref = (PELTELOR.ElreVia.VisuGenerated.IVisu_InputData)(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuInputData)this.InputData; return __returnref;
			}
		}
		
		public void Set_flags(System.Int16 flags)
		{
			this.Flags = flags;
		}
		
		public System.Int16 Get_flags()
		{
			 System.Int16 __returnref = 0; 
			
			 if(true)
			{   __returnref = (System.Int16)this.Flags; return __returnref;
			}
		}
		
	}
}

namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase
{
	/// <summary>
	/// Table of fixed numeric values set only in the constructor and exposed as public mutable
	/// fields. Unlike the other types it has no Reset, no deep copy and no __MOVE.
	/// </summary>
	public class VisuConstants
	{
		// Komponenten:
		public System.Int32 FlagBit0; // DINT
		/// <summary>
		/// FlagBit0 through FlagBit5 are the powers of two 1 through 32, so they do not overlap
		/// when OR-ed together.
		/// </summary>
		public System.Int32 FlagBit1; // DINT
		public System.Int32 FlagBit2; // DINT
		public System.Int32 FlagBit3; // DINT
		public System.Int32 FlagBit4; // DINT
		public System.Int32 FlagBit5; // DINT
		public System.Int32 StateOff; // DINT
		public System.Int32 StateOn; // DINT
		public System.Int32 MinimumCount; // DINT
		public System.Int32 DefaultCount; // DINT
		public System.Int16 AlignStart; // INT
		public System.Int16 AlignCenter; // INT
		public System.Int16 AlignEnd; // INT
		/// <summary>
		/// StyleBit0 through StyleBit11 are the powers of two 1 through 2048 and do not overlap
		/// when combined.
		/// </summary>
		public System.Int64 StyleBit0; // LINT
		public System.Int64 StyleBit1; // LINT
		public System.Int64 StyleBit2; // LINT
		public System.Int64 StyleBit3; // LINT
		public System.Int64 StyleBit4; // LINT
		public System.Int64 StyleBit5; // LINT
		public System.Int64 StyleBit6; // LINT
		public System.Int64 StyleBit7; // LINT
		public System.Int64 StyleBit8; // LINT
		public System.Int64 StyleBit9; // LINT
		public System.Int64 StyleBit10; // LINT
		public System.Int64 StyleBit11; // LINT
		public System.Int32 InputOption1; // DINT
		public System.Int32 InputOption2; // DINT
		/// <summary>
		/// ExtraBit4 through ExtraBit7 are 16, 32, 64 and 128, the same values as StyleBit4 through
		/// StyleBit7.
		/// </summary>
		public System.Int64 ExtraBit4; // LINT
		public System.Int64 ExtraBit5; // LINT
		public System.Int64 ExtraBit6; // LINT
		public System.Int64 ExtraBit7; // LINT
		public System.Int64 ModeNone; // LINT
		public System.Int64 ModeFirst; // LINT
		public System.Int64 ModeSecond; // LINT
		/// <summary>
		/// Never assigned, so it stays null.
		/// </summary>
		public System.Object Null; // ANY
		public System.Int32 DefaultDelay; // DINT
		public System.Int64 EventBit0; // LINT
		public System.Int64 EventBit1; // LINT
		public System.Int64 EventBit2; // LINT
		/// <summary>
		/// MinInt and MaxInt are -32768 and 32767, the full Int16 range. WordRange is 65536, which
		/// is 2 to the 16th.
		/// </summary>
		public System.Int16 MinInt; // INT
		public System.Int16 MaxInt; // INT
		public System.Int64 WordRange; // LINT
		public System.Int64 StepUnit; // LINT
		public System.Int64 GroupSize; // LINT
		public System.Int64 OrderFirst; // LINT
		public System.Int64 OrderSecond; // LINT
		public System.Int16 LevelNone; // INT
		public System.Int16 LevelLow; // INT
		public System.Int16 LevelHigh; // INT
		public System.Int16 CodeFirst; // INT
		public System.Int16 CodeSecond; // INT
		/// <summary>
		/// IdentifierNext is always IdentifierBase plus one, 11001 against 11000.
		/// </summary>
		public System.Int16 IdentifierNext; // INT
		public System.Int16 IdentifierBase; // INT
		/// <summary>
		/// The four indices 0 through 3 are distinct, so they can address a four-entry array
		/// without clashing.
		/// </summary>
		public System.Int16 LeftIndex; // INT
		public System.Int16 RightIndex; // INT
		public System.Int16 TopIndex; // INT
		public System.Int16 BottomIndex; // INT
		/// <summary>
		/// The colour values all fit in 32 bits but are stored as Int64. ColorBlack and ColorRed
		/// equal ColorMasks.MaskLow and MaskHigh.
		/// </summary>
		public System.Int64 ColorBlack; // LINT
		public System.Int64 ColorWhite; // LINT
		public System.Int64 ColorLightGray; // LINT
		public System.Int64 ColorGray; // LINT
		public System.Int64 ColorDarkGray; // LINT
		public System.Int64 ColorRed; // LINT
		public System.Int64 ColorBlue; // LINT
		public System.Int64 ColorGreen; // LINT
		/// <summary>
		/// SignBit is 32768, which is 2 to the 15th, and ByteRange is 256.
		/// </summary>
		public System.Int32 SignBit; // DINT
		public System.Int64 ByteRange; // LINT
		public System.Int64 SelectFirst; // LINT
		public System.Int64 SelectSecond; // LINT
		public System.Int16 ShortLimit; // INT
		public System.Int16 LongLimit; // INT
		
		// Konstruktor:
		public VisuConstants(IGlobalContext GlobalContext) {
			this.FlagBit0 = 1;
			this.FlagBit1 = 2;
			this.FlagBit2 = 4;
			this.FlagBit3 = 8;
			this.FlagBit4 = 16;
			this.FlagBit5 = 32;
			this.StateOff = 0;
			this.StateOn = 1;
			this.MinimumCount = 0;
			this.DefaultCount = 5;
			this.AlignStart = 0;
			this.AlignCenter = 1;
			this.AlignEnd = 2;
			this.StyleBit0 = 1;
			this.StyleBit1 = 2;
			this.StyleBit2 = 4;
			this.StyleBit3 = 8;
			this.StyleBit4 = 16;
			this.StyleBit5 = 32;
			this.StyleBit6 = 64;
			this.StyleBit7 = 128;
			this.StyleBit8 = 256;
			this.StyleBit9 = 512;
			this.StyleBit10 = 1024;
			this.StyleBit11 = 2048;
			this.InputOption1 = 1;
			this.InputOption2 = 2;
			this.ExtraBit4 = 16;
			this.ExtraBit5 = 32;
			this.ExtraBit6 = 64;
			this.ExtraBit7 = 128;
			this.ModeNone = 0;
			this.ModeFirst = 1;
			this.ModeSecond = 2;
			this.DefaultDelay = 2500;
			this.EventBit0 = 1;
			this.EventBit1 = 2;
			this.EventBit2 = 4;
			this.MinInt = -32768;
			this.MaxInt = 32767;
			this.WordRange = 65536;
			this.StepUnit = 1;
			this.GroupSize = 4;
			this.OrderFirst = 1;
			this.OrderSecond = 2;
			this.LevelNone = 0;
			this.LevelLow = 1;
			this.LevelHigh = 2;
			this.CodeFirst = 52;
			this.CodeSecond = 53;
			this.IdentifierNext = 11001;
			this.IdentifierBase = 11000;
			this.LeftIndex = 0;
			this.RightIndex = 1;
			this.TopIndex = 2;
			this.BottomIndex = 3;
			this.ColorBlack = 4278190080L;
			this.ColorWhite = 4294967295L;
			this.ColorLightGray = 4292137160L;
			this.ColorGray = 4286611584L;
			this.ColorDarkGray = 4282400832L;
			this.ColorRed = 4294901760L;
			this.ColorBlue = 4278190335L;
			this.ColorGreen = 4278255360L;
			this.SignBit = 32768;
			this.ByteRange = 256;
			this.SelectFirst = 1;
			this.SelectSecond = 2;
			this.ShortLimit = 5;
			this.LongLimit = 10;
		}

		/// <summary>
		/// Does nothing beyond the context cast. Calling it does not restore any field changed
		/// after construction; only a new instance does that.
		/// </summary>
		public void __Init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{ 
			  __GlobalContext __globalContextInternal = (PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext)GlobalContext;
			  
		}
    }
}
