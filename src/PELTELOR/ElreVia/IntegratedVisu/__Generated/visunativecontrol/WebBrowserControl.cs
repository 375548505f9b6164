/*
 * Builds a visualisation element for a web browser control that exposes three method calls, whose
 * names come from the context's navigate, go-back and go-forward name fields. Construction runs
 * Setup, which runs __init to allocate the identifier string, both child arrays, the three
 * method-call bindings and the single parameter binding; __getDeepCopy and __MOVE rely on those
 * allocations already existing. Configuration arrives as hashtables keyed by numeric ids:
 * CreateAnimationInstances allocates the nested binding, transform and sync objects that
 * SetValuesGeneric then writes into. On each update with clients enabled, OnUpdateNeeded wires
 * BindingData into the Items array behind PrimaryChild before handing the decision to the base
 * class.
 */
using System;
using System.Collections;
using PELTELOR.ElreVia.ConvertedIECCode;
using PELTELOR.ElreVia.VisuGenerated;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visunativecontrol
{
	public class WebBrowserControl : NativeControlElement, IVisualElementIECGenericAccess, IVisualElementIEC, IGenericAccess
	{
		/// <summary>
		/// Holds the fixed control identifier string set in __init; GetElementName returns a copy
		/// of it.
		/// </summary>
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString BrowserUrl;
		/// <summary>
		/// Returned by GetTailItems; OnUpdateNeeded points its entries at Items and sets its flags
		/// to 3.
		/// </summary>
		public ArrayValue PrimaryChild;
		/// <summary>
		/// Returned by both GetHeadItems and GetMiddleItems; OnUpdateNeeded only resets its flags
		/// to 0.
		/// </summary>
		public ArrayValue SecondaryChild;
		/// <summary>
		/// Three method-call bindings, indexed 0 to 2, that OnUpdateNeeded fills in order with the
		/// navigate, go-back and go-forward names and calls.
		/// </summary>
		public MethodCallBinding[] Items;
		/// <summary>
		/// One-entry parameter array, shared by reference as the parameter list of Items[0].
		/// </summary>
		public OnlineVariableBinding2[] Elements;
		/// <summary>
		/// Supplies the bound variable name, its value text and the three call bindings that
		/// OnUpdateNeeded copies into Items.
		/// </summary>
		public OnlineVariableBinding BindingData;
		/// <summary>
		/// Stays 0 unless SetErrorState assigns a value.
		/// </summary>
		protected long ErrorCode = 0;
		protected string ErrorText = "???";
 
		/// <summary>
		/// Setup calls __init here, so every field this class declares is allocated by the time the
		/// constructor returns.
		/// </summary>
		public WebBrowserControl(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext):base(GlobalContext)
		{
			__GlobalContext globalContext = (__GlobalContext)GlobalContext; 
			Setup(false, false, GlobalContext);
		}
		public override void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			base.__init(GlobalContext);
			__GlobalContext globalContext = (__GlobalContext)GlobalContext; 
			BrowserUrl = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString("PELTELOR.NativeControls.Webbrowser");
			PrimaryChild = new ArrayValue(GlobalContext);
			SecondaryChild = new ArrayValue(GlobalContext);
			// Creates a three-slot array; the three slots are filled on the following lines, and
			// OnUpdateNeeded relies on all of them being non-null.
			Items = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ArrayCopy.__CREATE_37(new int[] {3}, GlobalContext);
			Items[0] = new MethodCallBinding(GlobalContext);
			Items[1] = new MethodCallBinding(GlobalContext);
			Items[2] = new MethodCallBinding(GlobalContext);
			Elements = null;
			Elements = new OnlineVariableBinding2[1];
			Elements[0] = new OnlineVariableBinding2(GlobalContext);
			BindingData = new OnlineVariableBinding(GlobalContext);
		}
		public override object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__GlobalContext globalContext = (__GlobalContext)GlobalContext; 
			// The new instance's constructor has already run __init, so Items, Elements and
			// BrowserUrl exist as targets for the __MOVE below.
			WebBrowserControl copy = new WebBrowserControl(GlobalContext);
			copy.__MOVE(this,GlobalContext);
			return copy;
		}
		/// <summary>
		/// Copies the source's state into this instance. Geometry, region, both flag structs, both
		/// child arrays and BindingData get fresh deep copies; the two strings and the two arrays
		/// are copied into this instance's own objects; every other field, including ClientData,
		/// containerElement and linkedElement, is assigned directly. It casts obj without checking,
		/// so a non-WebBrowserControl argument throws InvalidCastException.
		/// </summary>
		public override void __MOVE( object obj,PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			WebBrowserControl source = (WebBrowserControl)obj;
			ClientData = source.ClientData;
			IsStatic = source.IsStatic;
			IsVisible = source.IsVisible;
			LineWidth = source.LineWidth;
			Visualisation = source.Visualisation;
			ElementInfoValue = source.ElementInfoValue;
			Target = source.Target;
			Bounds = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry)source.Bounds.__getDeepCopy(GlobalContext);
			Region = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct)source.Region.__getDeepCopy(GlobalContext);
			redrawPending = source.redrawPending;
			clearPending = source.clearPending;
			rectChanged = source.rectChanged;
			nameChanged = source.nameChanged;
			elementName.__MOVE(source.elementName);
			elementHandle = source.elementHandle;
			defaultState = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FlagsStruct)source.defaultState.__getDeepCopy(GlobalContext);
			runtimeState = source.runtimeState;
			clientDataSlot = source.clientDataSlot;
			pollCount = source.pollCount;
			idleStep = source.idleStep;
			activeStep = source.activeStep;
			refreshIntervalMs = source.refreshIntervalMs;
			containerElement = source.containerElement;
			linkedElement = source.linkedElement;
			currentState = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FlagsStruct)source.currentState.__getDeepCopy(GlobalContext);
			BrowserUrl.__MOVE(source.BrowserUrl);
			PrimaryChild = (ArrayValue)source.PrimaryChild.__getDeepCopy(GlobalContext);
			SecondaryChild = (ArrayValue)source.SecondaryChild.__getDeepCopy(GlobalContext);
			// Copies element values into this instance's existing arrays rather than replacing
			// them, so Items must already hold three entries and Elements one, as __init ensures.
			PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ArrayCopy.__MOVE(source.Items, Items, GlobalContext);
			PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ArrayCopy.__MOVE((ValueHolder[])source.Elements, (ValueHolder[])Elements, GlobalContext);
			BindingData = (OnlineVariableBinding)source.BindingData.__getDeepCopy(GlobalContext);
		}
		/// <summary>
		/// Applies each value found under a known numeric key to the matching binding, transform,
		/// sync or bounds field. Keys that are absent leave their field unchanged. Everything runs
		/// inside one try block, so the first failure ends processing: earlier assignments stay
		/// applied and later keys are skipped. For example, a value of 40000 for a 16-bit field
		/// makes Convert.ToInt16 throw OverflowException, and a non-string value for a name key
		/// throws InvalidCastException.
		/// </summary>
		public virtual void SetValuesGeneric(Hashtable values)
		{
			object keyObj = null;
			object valueObj=null;
			try
			{
				keyObj = 3734058945L;
				if (values.ContainsKey(keyObj))
				{
					valueObj = values[keyObj];
					  BindingData.VariableName = (string) valueObj;
					  // Records this element as the binding's owner alongside the variable name.
					  BindingData.Element = this;
				}
				keyObj = 2179181546L;
				if (values.ContainsKey(keyObj))
				{
					valueObj = values[keyObj];
					  // Dereferences PrimaryCall without a null check; CreateAnimationInstances
					  // allocates it when this key is present, so it must run first.
					  BindingData.PrimaryCall.VariableName = (string) valueObj;
					  BindingData.PrimaryCall.OwningElement = this;
				}
				keyObj = 2928617338L;
				if (values.ContainsKey(keyObj))
				{
					valueObj = values[keyObj];
					  BindingData.SecondaryCall.VariableName = (string) valueObj;
					  BindingData.SecondaryCall.OwningElement = this;
				}
				keyObj = 728663958L;
				if (values.ContainsKey(keyObj))
				{
					valueObj = values[keyObj];
					  BindingData.TertiaryCall.VariableName = (string) valueObj;
					  BindingData.TertiaryCall.OwningElement = this;
				}
				keyObj = 3560616238L;
				if (values.ContainsKey(keyObj))
				{
					valueObj = values[keyObj];
					  // containerElement must already exist, which CreateAnimationInstances
					  // guarantees for this key and the next four.
					  containerElement.Transform.Handle.X = System.Convert.ToInt16(valueObj);
				}
				keyObj = 2738717112L;
				if (values.ContainsKey(keyObj))
				{
					valueObj = values[keyObj];
					  containerElement.Transform.Handle.Y = System.Convert.ToInt16(valueObj);
				}
				keyObj = 2277200375L;
				if (values.ContainsKey(keyObj))
				{
					valueObj = values[keyObj];
					  containerElement.Transform.Index = System.Convert.ToInt16(valueObj);
				}
				keyObj = 1097714728L;
				if (values.ContainsKey(keyObj))
				{
					valueObj = values[keyObj];
					  containerElement.Transform.Width = System.Convert.ToInt16(valueObj);
				}
				keyObj = 2858320360L;
				if (values.ContainsKey(keyObj))
				{
					valueObj = values[keyObj];
					  containerElement.Transform.Depth = System.Convert.ToInt16(valueObj);
				}
				keyObj = 2880254039L;
				if (values.ContainsKey(keyObj))
				{
					valueObj = values[keyObj];
					  // The unboxing cast needs an actual boxed bool; other types, including
					  // strings or integers, throw and stop processing.
					  linkedElement.Source.IsVisible = (bool) valueObj;
				}
				keyObj = 2496894244L;
				if (values.ContainsKey(keyObj))
				{
					valueObj = values[keyObj];
					  linkedElement.Source.IsEnabled = (bool) valueObj;
				}
				keyObj = 1992176533L;
				if (values.ContainsKey(keyObj))
				{
					valueObj = values[keyObj];
					  linkedElement.Flags = System.Convert.ToInt32(valueObj);
				}
				keyObj = 1649127785L;
				if (values.ContainsKey(keyObj))
				{
					valueObj = values[keyObj];
					  Bounds.Left = System.Convert.ToInt16(valueObj);
				}
				keyObj = 357335551L;
				if (values.ContainsKey(keyObj))
				{
					valueObj = values[keyObj];
					  Bounds.Top = System.Convert.ToInt16(valueObj);
				}
				keyObj = 2422045748L;
				if (values.ContainsKey(keyObj))
				{
					valueObj = values[keyObj];
					  Bounds.Width = System.Convert.ToInt16(valueObj);
				}
				keyObj = 2134141914L;
				if (values.ContainsKey(keyObj))
				{
					valueObj = values[keyObj];
					  Bounds.Height = System.Convert.ToInt16(valueObj);
				}
				keyObj = 3719097617L;
				if (values.ContainsKey(keyObj))
				{
					valueObj = values[keyObj];
					  Bounds.Angle = System.Convert.ToInt16(valueObj);
				}
			}
			catch (Exception e)
			{
				// Logs the key that failed along with its raw value, then the stack trace; the
				// exception is not rethrown.
				Console.WriteLine("Invalid assignment: id = " + keyObj  + ", value = " + valueObj);
				Console.WriteLine(e.StackTrace);
			}
		}
		/// <summary>
		/// Allocates the nested objects that SetValuesGeneric writes into, creating each only when
		/// a key that targets it is present and it is still null. Each call binding has two trigger
		/// keys: one also handled by SetValuesGeneric and one used only here. Creation never
		/// replaces an existing object, so calling this more than once does not discard earlier
		/// values.
		/// </summary>
		public virtual void CreateAnimationInstances(Hashtable values, IGlobalContext GlobalContext)
		{
			object keyObj = null;
			try
			{
				keyObj = 2179181546L;
				if (values.ContainsKey(keyObj))
				{
					if (null==BindingData.PrimaryCall) 
					{
						BindingData.PrimaryCall = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableBinding(GlobalContext);
					}
				}
				keyObj = 2337574522L;
				if (values.ContainsKey(keyObj))
				{
					if (null==BindingData.PrimaryCall) 
					{
						BindingData.PrimaryCall = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableBinding(GlobalContext);
					}
				}
				keyObj = 2928617338L;
				if (values.ContainsKey(keyObj))
				{
					if (null==BindingData.SecondaryCall) 
					{
						BindingData.SecondaryCall = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableBinding(GlobalContext);
					}
				}
				keyObj = 2755134186L;
				if (values.ContainsKey(keyObj))
				{
					if (null==BindingData.SecondaryCall) 
					{
						BindingData.SecondaryCall = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableBinding(GlobalContext);
					}
				}
				keyObj = 728663958L;
				if (values.ContainsKey(keyObj))
				{
					if (null==BindingData.TertiaryCall) 
					{
						BindingData.TertiaryCall = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableBinding(GlobalContext);
					}
				}
				keyObj = 567910918L;
				if (values.ContainsKey(keyObj))
				{
					if (null==BindingData.TertiaryCall) 
					{
						BindingData.TertiaryCall = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableBinding(GlobalContext);
					}
				}
				// Any of five keys triggers creation of containerElement; the null check means
				// only the first of them allocates it.
				keyObj = 3560616238L;
				if (values.ContainsKey(keyObj))
				{
					if (null==containerElement) 
					{
						containerElement = new VectorTransform(GlobalContext);
					}
				}
				keyObj = 2738717112L;
				if (values.ContainsKey(keyObj))
				{
					if (null==containerElement) 
					{
						containerElement = new VectorTransform(GlobalContext);
					}
				}
				keyObj = 2277200375L;
				if (values.ContainsKey(keyObj))
				{
					if (null==containerElement) 
					{
						containerElement = new VectorTransform(GlobalContext);
					}
				}
				keyObj = 1097714728L;
				if (values.ContainsKey(keyObj))
				{
					if (null==containerElement) 
					{
						containerElement = new VectorTransform(GlobalContext);
					}
				}
				keyObj = 2858320360L;
				if (values.ContainsKey(keyObj))
				{
					if (null==containerElement) 
					{
						containerElement = new VectorTransform(GlobalContext);
					}
				}
				// Any of three keys triggers creation of linkedElement, which SetValuesGeneric
				// dereferences for visibility, enabled state and flags.
				keyObj = 2880254039L;
				if (values.ContainsKey(keyObj))
				{
					if (null==linkedElement) 
					{
						linkedElement = new SyncElement(GlobalContext);
					}
				}
				keyObj = 2496894244L;
				if (values.ContainsKey(keyObj))
				{
					if (null==linkedElement) 
					{
						linkedElement = new SyncElement(GlobalContext);
					}
				}
				keyObj = 1992176533L;
				if (values.ContainsKey(keyObj))
				{
					if (null==linkedElement) 
					{
						linkedElement = new SyncElement(GlobalContext);
					}
				}
			}
			catch (Exception e)
			{
				Console.WriteLine(e.StackTrace);
			}
		}
		public virtual void CreateMultipleUsageInstances(Hashtable values, IGlobalContext GlobalContext)
		{
			object keyObj = null;
			try
			{
			}
			catch (Exception e)
			{
				Console.WriteLine(e.StackTrace);
			}
		}
		/// <summary>
		/// Stores the error code in ErrorCode.
		/// </summary>
		public  void SetErrorState (long dwError)
		{
			ErrorCode = dwError;
		}
		public  void SetErrorText (string stError)
		{
			ErrorText = stError;
		}
		/// <summary>
		/// Runs __init, which reallocates every field this class declares, and always returns
		/// false; initRetains and inCopyCode are not read.
		/// </summary>
		public override bool Setup(bool initRetains,bool inCopyCode,PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__init(GlobalContext);
			bool Setup=false;
			return Setup;
		}
		public override ArrayValue GetMiddleItems(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			ArrayValue GetMiddleItems=null;
			GetMiddleItems = SecondaryChild;
			return GetMiddleItems;
		}
		/// <summary>
		/// Returns a new string holding a copy of BrowserUrl, so a caller can change the result
		/// without changing the field.
		/// </summary>
		public override PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString GetElementName(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString GetElementName = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString();
			GetElementName.__MOVE(BrowserUrl);
			return GetElementName;
		}
		/// <summary>
		/// While clients are enabled, rebuilds the three method-call entries from BindingData on
		/// each call. The result always comes from base.OnUpdateNeeded, whichever branch runs.
		/// </summary>
		public override bool OnUpdateNeeded(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__GlobalContext globalContext = (__GlobalContext)GlobalContext; 
			bool OnUpdateNeeded=false;
			PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString stUrl = new __IecString();
			short localString_Length = 0;
			if (globalContext.Visuelembase.Clients.IsEnabled)
			{
				SecondaryChild.Data.Flags = 0;
				// PrimaryChild exposes the live Items array, so the assignments below are visible
				// through GetTailItems.
				PrimaryChild.Data.Entries = Items;
				PrimaryChild.Data.Flags = 3;
				Items[0].MethodName.__MOVE(__GlobalContext.WebbrowserNavigateName);
				Items[0].Call = BindingData.PrimaryCall;
				// The navigate call takes one parameter, taken from the shared Elements array.
				Items[0].ParameterList.MethodParameters.Elements = Elements;
				Items[0].ParameterList.MethodParameters.ElementCount = 1;
				Elements[0].PvarName = BindingData.VariableName;
				Elements[0].OwningElement = this;
				// Both here and further down, the 4294967295 mask keeps the result within the
				// unsigned 32-bit range.
				Elements[0].VarType = __ConversionFunctions.INT_TO_DWORD(16) & 4294967295L;
				stUrl.__MOVE(BindingData.GetValueText(GlobalContext));
				localString_Length = __IecString.__LEN(stUrl);
				// The cookie is set to one more than the text length, for example 21 for a
				// 20-character value. An empty value leaves the cookie as it was on the previous
				// update.
				if (localString_Length > 0)
				{
					Elements[0].Cookie = __ConversionFunctions.INT_TO_DWORD((short)(1 + localString_Length)) & 4294967295L;
				}
				Items[1].MethodName.__MOVE(__GlobalContext.WebbrowserGoBackName);
				Items[1].Call = BindingData.SecondaryCall;
				// The go-back and go-forward calls take no parameters, so their parameter counts
				// are set to 0.
				Items[1].ParameterList.MethodParameters.ElementCount = 0;
				Items[2].MethodName.__MOVE(__GlobalContext.WebbrowserGoForwardName);
				Items[2].Call = BindingData.TertiaryCall;
				Items[2].ParameterList.MethodParameters.ElementCount = 0;
			}
			OnUpdateNeeded = base.OnUpdateNeeded(GlobalContext);
			return OnUpdateNeeded;
		}
		public override ArrayValue GetHeadItems(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			ArrayValue GetHeadItems=null;
			GetHeadItems = SecondaryChild;
			return GetHeadItems;
		}
		/// <summary>
		/// Draws a placeholder in place of the control: the label "Browser" with an empty tooltip,
		/// inside the given rectangle shrunk by one unit on every side. For example,
		/// (0,0)-(200,150) becomes (1,1)-(199,149).
		/// </summary>
		public override void DrawItemsFallback(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElement element,PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementProxy proxy,PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle rect,IGlobalContext GlobalContext)
		{
			__GlobalContext globalContext = (__GlobalContext)GlobalContext; 
			LookStruct stStyle = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.LookStruct(GlobalContext);
			__IecString sTooltip = null;
			__IecString browserLabel = new __IecString("Browser");
			__IecString emptyTooltip = new __IecString("");
			VisuRectangle boundingRect = new VisuRectangle(GlobalContext); 
			ElementStateArrayStruct elementState = new ElementStateArrayStruct(GlobalContext); 
			long dwOptions = 0;
			sTooltip = emptyTooltip;
			boundingRect = (VisuRectangle)rect.__getDeepCopy(GlobalContext);
			boundingRect.TopLeft.X = (short)( boundingRect.TopLeft.X + 1);
			boundingRect.TopLeft.Y = (short)( boundingRect.TopLeft.Y + 1);
			boundingRect.BottomRight.X = (short)( boundingRect.BottomRight.X - 1);
			boundingRect.BottomRight.Y = (short)( boundingRect.BottomRight.Y - 1);
			globalContext.Visuelembase.RectangleToPoints(boundingRect.TopLeft,boundingRect.BottomRight,elementState,GlobalContext);
			// The size test uses the unshrunk rect. A 200x150 rectangle meets the 128 threshold in
			// both directions and takes FlagBit2; a 200x100 one fails on height and takes
			// FlagBit0.
			if ((rect.BottomRight.X - rect.TopLeft.X) >= 128 && (rect.BottomRight.Y - rect.TopLeft.Y) >= 128)
			{
				dwOptions = globalContext.Visuelembase.Elements.FlagBit2 & 4294967295L;
			}
			else
			{
				dwOptions = globalContext.Visuelembase.Elements.FlagBit0 & 4294967295L;
			}
			// Adds StyleBit1 and StyleBit4 to whichever size flag was chosen.
			dwOptions = ( dwOptions | globalContext.Visuelembase.Elements.StyleBit1 | globalContext.Visuelembase.Elements.StyleBit4) & 4294967295L;
			element.DrawStringInternal(sTooltip,browserLabel,elementState,dwOptions,stStyle,0,0,true,ClientData,proxy,GlobalContext);
		}
		/// <summary>
		/// Returns PrimaryChild, the array whose entries OnUpdateNeeded fills with the three method
		/// calls.
		/// </summary>
		public override ArrayValue GetTailItems(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			ArrayValue GetTailItems=null;
			GetTailItems = PrimaryChild;
			return GetTailItems;
		}
		/// <summary>
		/// Always clears IsStatic and returns false, so this element is never marked static.
		/// </summary>
		public override bool SetStaticState(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			bool SetStaticState=false;
			IsStatic = false;
			return SetStaticState;
		}
		public override void ReleaseResources(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
		}
		/// <summary>
		/// Releases nothing and always returns false; inCopyCode is not read.
		/// </summary>
		public override bool ReleaseClientData(bool inCopyCode,PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			bool ReleaseClientData=false;
			return ReleaseClientData;
		}
	}
}
