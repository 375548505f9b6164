/*
 * Edit box element that binds one online variable through the runtime's online manager, shows that
 * variable's value as text and passes user input back through it. SetVariables2 releases any
 * earlier variable, registers the new one with or without a conversion and resumes it. It then
 * formats the value with "%s" into WideText or DisplayText, depending on GetType, and binds or
 * resets the min and max bounds. Input is offered only while a variable is bound and the element
 * is not locked. ValidateInput and WriteInputText both hand the typed text to the same write
 * routine in the context.
 */
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase
{
	using System;
	
	public class VisuEditboxInput : EditboxInputElement, PELTELOR.ElreVia.VisuGenerated.IVisu_EditboxInput2, PELTELOR.ElreVia.VisuGenerated.IVisu_EditboxInput
	{
		/// <summary>
		/// A value equal to Elements.Null means no variable is bound, which makes IsReadyForInput
		/// and IsInputEnabled false.
		/// </summary>
		public PELTELOR.ElreVia.VisuGenerated.IVisuOnlineVariable OnlineVariable;
	
		/// <summary>
		/// The base constructor runs first; ResetState then calls __init, which clears
		/// OnlineVariable.
		/// </summary>
		public VisuEditboxInput(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) : base(GlobalContext)
		{
			ResetState(false, false, GlobalContext);
		}
	
		public override void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			// The base fields are initialised before this class clears its own field.
			base.__init(GlobalContext);
			OnlineVariable = null;
		}
	
		public override object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			VisuEditboxInput copy = new VisuEditboxInput(GlobalContext);
			copy.__MOVE(this, GlobalContext);
			return copy;
		}
	
		/// <summary>
		/// Rectangles, font and bounds get deep copies, so the target owns separate instances. Text
		/// buffers are moved into the target's existing buffers. Dialog, ClientData and
		/// OnlineVariable are shared references, so a later SetVariables2 on either element
		/// releases the variable that the other still holds.
		/// </summary>
		public override void __MOVE(object obj, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			VisuEditboxInput source = (VisuEditboxInput)obj;
			ElementType = source.ElementType;
			DataTag = source.DataTag;
			ElementRectValue = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle)source.ElementRectValue.__getDeepCopy(GlobalContext);
			DialogRect = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle)source.DialogRect.__getDeepCopy(GlobalContext);
			TextFont = (FontStruct)source.TextFont.__getDeepCopy(GlobalContext);
			IsInputChanged = source.IsInputChanged;
			TextFlags = source.TextFlags;
			DisplayText.__MOVE(source.DisplayText);
			WideText.__MOVE(source.WideText);
			CheckLevel = source.CheckLevel;
			IsLocked = source.IsLocked;
			InputFlags = source.InputFlags;
			InputIndex = source.InputIndex;
			IsDialogBlocked = source.IsDialogBlocked;
			IsDialogOpen = source.IsDialogOpen;
			IsDialogDismissed = source.IsDialogDismissed;
			Dialog = source.Dialog;
			IsDialogRequested = source.IsDialogRequested;
			TextOffsetX = (float)source.TextOffsetX;
			TextOffsetY = (float)source.TextOffsetY;
			ClientData = source.ClientData;
			MinBounds = (OnlineVariableElement)source.MinBounds.__getDeepCopy(GlobalContext);
			MaxBounds = (OnlineVariableElement)source.MaxBounds.__getDeepCopy(GlobalContext);
			OnlineVariable = source.OnlineVariable;
		}
	
		/// <summary>
		/// Ignores retain and inCopyCode and always returns false.
		/// </summary>
		public override bool ResetState(bool retain, bool inCopyCode, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__init(GlobalContext);
			bool result = false;
	
			return result;
	
		}
	
	
	
		/// <summary>
		/// True only when a variable is bound and IsLocked is false.
		/// </summary>
		public override bool IsInputEnabled(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			bool result = false;
			result = IsReadyForInput(GlobalContext) && !IsLocked;
			return result;
		}
	
	
		public override void SetVariables(PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC element, string variableName, string minVariable, string maxVariable, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__GlobalContext __Context = (__GlobalContext)GlobalContext;
			
			
			PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString format = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString("%s");
			
			PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString wideText;
			wideText = null;
			
			// Passes null for the conversion and discards the variable that is returned.
			this.SetVariables2(element, variableName, minVariable, maxVariable, null, GlobalContext);
			
		}
	
		public virtual PELTELOR.ElreVia.VisuGenerated.IVisuOnlineVariable SetVariables2(PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC element, string variableName, string minVariable, string maxVariable, string conversion, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__GlobalContext __Context = (__GlobalContext)GlobalContext;
			PELTELOR.ElreVia.VisuGenerated.IVisuOnlineVariable result = null;
			PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString format = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString("%s");
			PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString wideText;
			wideText = null;
			PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString text;
			text = null;
			PELTELOR.ElreVia.VisuGenerated.IVisuOnlineManager2 manager;
			manager = null;
			
			// Every rebind marks the input as changed unless the element is locked, and it blocks
			// the dialog.
			IsInputChanged = !IsLocked;
			
			
			IsDialogBlocked = true;
			// The previous variable is released and cleared before a new one is registered, so the
			// element never holds two registrations.
			if (!(OnlineVariable == __Context.Visuelembase.Elements.Null))
			{
				OnlineVariable.Release(GlobalContext);
				OnlineVariable = null;
			}
			// A non-empty conversion needs a manager that supports conversions; if the manager
			// lacks it, no variable is bound.
			if (!(conversion == __Context.Visuelembase.Elements.Null) && !conversion.Equals(""))
			{
				if (((manager = __Context.Visuelembase.Runtime.OnlineManager as PELTELOR.ElreVia.VisuGenerated.IVisuOnlineManager2) != null))
				{
					OnlineVariable = manager.RegisterVariableAndConversion(element, variableName, conversion, GlobalContext);
					OnlineVariable.Resume(GlobalContext);
				}
			}
			else
			{
				OnlineVariable = __Context.Visuelembase.Runtime.OnlineManager.RegisterVariable(element, variableName, GlobalContext);
				OnlineVariable.Resume(GlobalContext);
			}
			
			// GetType asks the newly bound variable for its type, or gives 29 when the variable
			// does not implement IVisuOnlineVariable2. A result of 31 sends the formatted text to
			// WideText; any other value sends it to DisplayText and leaves WideText unchanged.
			if ((31 == this.GetType(GlobalContext)))
			{
				
				wideText = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(__Context.Visuelembase.Visu_FctPrintfForVisuStringConverted(format.value, OnlineVariable, GlobalContext));
				WideText.__MOVE(wideText);
			}
			else
			{
				
				text = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(__Context.Visuelembase.Visu_FctPrintfForVisuStringConverted(format.value, OnlineVariable, GlobalContext));
				DisplayText.__MOVE(text);
				
			}
			// A bound name binds that bound to the variable on the same element; Elements.Null
			// resets it. The max bound follows the same rule below.
			if (minVariable == __Context.Visuelembase.Elements.Null)
			{
				
				MinBounds.Reset(GlobalContext);
			}
			else
			{
				MinBounds.BindVariable(element, minVariable, GlobalContext);
			}
			
			if (maxVariable == __Context.Visuelembase.Elements.Null)
			{
				
				MaxBounds.Reset(GlobalContext);
			}
			else
			{
				MaxBounds.BindVariable(element, maxVariable, GlobalContext);
			}
			
			// This is null when a conversion was given but the manager is not an
			// IVisuOnlineManager2.
			result = OnlineVariable;
			return result;
		}
	
		/// <summary>
		/// Ignores clientData and checkMode. It makes the same call as WriteInputText, so both
		/// return the same result code for the same text and checks.
		/// </summary>
		public override short ValidateInput(ClientData2 clientData, PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString inputText, short checkMode, PELTELOR.ElreVia.VisuGenerated.IVisu_InputChecks inputChecks, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__GlobalContext __Context = (__GlobalContext)GlobalContext;
			short result = 0;
			result = __Context.Visuelembase.Visu_FctWriteValueIfValidConverted(inputText.GetString(), OnlineVariable, inputChecks, GlobalContext);
	
			return result;
		}
	
	
	
		/// <summary>
		/// Works on a deep copy, so the caller's format string is not changed. The result is the
		/// bound variable's value formatted with that format and has no relation to the typed
		/// input. For example, "%s" yields the same text that SetVariables2 puts on display.
		/// </summary>
		public override PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString TrimInputText(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString format, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__GlobalContext __Context = (__GlobalContext)GlobalContext;
			format = format.__getDeepCopy();
			PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString result = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString();
			PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString text;
			text = null;
	
			text = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(__Context.Visuelembase.Visu_FctPrintfForVisuStringConverted(format.value, OnlineVariable, GlobalContext));
			result.__MOVE(text);
	
			return result;
		}
	
	
		public override short WriteInputText(ClientData2 clientData, PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString inputText, PELTELOR.ElreVia.VisuGenerated.IVisu_InputChecks inputChecks, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__GlobalContext __Context = (__GlobalContext)GlobalContext;
			short result = 0;
			result = __Context.Visuelembase.Visu_FctWriteValueIfValidConverted(inputText.GetString(), OnlineVariable, inputChecks, GlobalContext);
	
			return result;
		}
	
	
		/// <summary>
		/// Only clears the reference; Release is not called here, unlike in SetVariables2.
		/// </summary>
		public override void OnReset(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__GlobalContext __Context = (__GlobalContext)GlobalContext;
	
			OnlineVariable = null;
		}
	
	
		/// <summary>
		/// When no variable is bound, the as-cast yields null, so the result is also 29.
		/// </summary>
		public override short GetType(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			short result = 0;
			PELTELOR.ElreVia.VisuGenerated.IVisuOnlineVariable2 variable2;
			variable2 = null;
	
			if ((variable2 = OnlineVariable as PELTELOR.ElreVia.VisuGenerated.IVisuOnlineVariable2) != null)
			{
				result = variable2.GetType(GlobalContext);
			}
			else
			{
				result = 29;
			}
	
	
			return result;
		}
	
		/// <summary>
		/// Does nothing when the visualization starts.
		/// </summary>
		public override void OnVisuStarted(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
		}
	
		public override bool IsReadyForInput(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__GlobalContext __Context = (__GlobalContext)GlobalContext;
			bool result = false;
			result = !(OnlineVariable == __Context.Visuelembase.Elements.Null);
			return result;
		}
	
	
	
	}
}
