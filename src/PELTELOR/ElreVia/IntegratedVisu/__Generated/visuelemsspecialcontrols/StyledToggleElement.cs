/*
 * Specialises the toggle button so that its on and off captions come from a style entry.
 * CreateEmptyString builds a prefix from StyleCaption.Caption, and the inherited BuildOnOffTexts
 * appends "-On" and "-Off" to it when the element is first attached. Construction runs Setup,
 * which runs __init and gives StyleName and StyleCaption new objects after the inherited fields
 * are initialised. __getDeepCopy builds a new element and fills it through __MOVE, which copies
 * every inherited field as well as the two added here. GetDefaultFlags reads a 32-bit value from
 * the style clients under a fixed key.
 */
using System.Text;
using PELTELOR.ElreVia.ConvertedIECCode;

namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsspecialcontrols
{
	using visuelembase = PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase;
	using __IecString = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString;

	public class StyledToggleElement : ToggleButtonElement
	{
		#region Variable Declarations
	
		public __IecString StyleName;
		/// <summary>
		/// Its Caption is the part that CreateEmptyString places after the "__VisualizationStyle."
		/// prefix.
		/// </summary>
		public CaptionBase StyleCaption;

		#endregion Variable Declarations
		
		#region LifeCycle Functions
		
		public StyledToggleElement(IGlobalContext GlobalContext) : base(GlobalContext)
		{
			__GlobalContext _GlobalContext = (__GlobalContext)GlobalContext;
			
			// The base constructor has already dispatched to this Setup override, so this call
			// runs __init a second time and resets the added and inherited fields to their start
			// values.
			Setup(false, false, GlobalContext);
		}
		
		public override void __init(IGlobalContext GlobalContext)
		{
			// The inherited fields get their start values before the two added fields are created.
			base.__init(GlobalContext);
			__GlobalContext _GlobalContext = (__GlobalContext)GlobalContext;

			this.StyleName = new __IecString("");
			this.StyleCaption = new CaptionBase(GlobalContext);
		}

		public override object __getDeepCopy(IGlobalContext GlobalContext)
		{
			__GlobalContext _GlobalContext = (__GlobalContext)GlobalContext;
			// The constructor fully initialises the copy, and __MOVE then overwrites its state
			// with this element's state.
			StyledToggleElement copy = new StyledToggleElement(GlobalContext);
			copy.__MOVE(this, GlobalContext);
			return copy;
		}
		
		/// <summary>
		/// This does not call base.__MOVE, so every inherited field is listed again here; a field
		/// added to ToggleButtonElement must also be added to this list, or copies will keep that
		/// field's start value.
		/// </summary>
		public override void __MOVE(object obj, IGlobalContext GlobalContext)
		{
			StyledToggleElement other = (StyledToggleElement)obj;
			this.ClientData = other.ClientData;
			this.IsStatic = other.IsStatic;
			this.IsVisible = other.IsVisible;
			this.LineWidth = other.LineWidth;
			this.Visualisation = other.Visualisation;
			this.ElementInfoValue = other.ElementInfoValue;
			this.Target = other.Target;
			// Geometry and state members are replaced by deep copies, while plain references such
			// as ClientData and Target are shared between the copy and the source.
			this.Bounds = (visuelembase.ElementGeometry)other.Bounds.__getDeepCopy(GlobalContext);
			this.Region = (visuelembase.ElementStateArrayStruct)other.Region.__getDeepCopy(GlobalContext);
			// The text fields are moved into the objects this element already holds instead of
			// having their references replaced.
			this.CurrentText.__MOVE(other.CurrentText);
			this.TextWhenTrue.__MOVE(other.TextWhenTrue);
			this.TextWhenFalse.__MOVE(other.TextWhenFalse);
			this.FallbackText.__MOVE(other.FallbackText);
			this.TooltipElement = (visuelembase.ElementTextsStruct)other.TooltipElement.__getDeepCopy(GlobalContext);
			this.BoundsElementRef = (visuelembase.ElementLookStruct)other.BoundsElementRef.__getDeepCopy(GlobalContext);
			this.IsToggled = other.IsToggled;
			this.IsFirstRun = other.IsFirstRun;
			this.ToggleInputSource = (visuinputs.ToggleInputElement)other.ToggleInputSource.__getDeepCopy(GlobalContext);
			this.InputHandler = other.InputHandler;
			this.TooltipText = other.TooltipText;
			this.LayoutSource = (visuelembase.TextBuffers)other.LayoutSource.__getDeepCopy(GlobalContext);
			this.LinkedElement = other.LinkedElement;
			this.ElementState = (visuelembase.FlagsStruct)other.ElementState.__getDeepCopy(GlobalContext);
			this.StyleName.__MOVE(other.StyleName);
			// StyleCaption is replaced by a deep copy rather than shared with the source element.
			this.StyleCaption = (CaptionBase)other.StyleCaption.__getDeepCopy(GlobalContext);
		}
		#endregion LifeCycle Functions
		
		#region Generated Functions
		
		public override bool Setup(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext)
		{
			// The flags are ignored, and the result is false in every case.
			this.__init(GlobalContext);
			
			bool Setup = false;
			return Setup;
		}
		
		public override bool CanRefresh(bool inCopyCode, IGlobalContext GlobalContext)
		{
			// Always false for this element.
			bool CanRefresh = false;
			return CanRefresh;
		}
		
		public override void ReleaseResources(IGlobalContext GlobalContext)
		{
		}
		
		public override long GetDefaultFlags(IGlobalContext GlobalContext)
		{
			__GlobalContext _GlobalContext = (__GlobalContext)GlobalContext;
			long GetDefaultFlags = 0L;
			
			long cs = 0L;
			long un32TempHash = 0L;
			__IecString sFullPath = new __IecString();
			long UINT_TO_UDINT_res = 0L;
			// The lookup key is a fixed string from the global context; it is not built from
			// StyleName or StyleCaption.
			sFullPath.__MOVE(__GlobalContext.SwitchTransparentColorKey);
			// dwCrc is passed as a wrapper so that GetUDINT can write back through it; the value
			// returned here comes only from the call's return value.
			LongWrapper dwCrc = new LongWrapper();
			dwCrc.value = UINT_TO_UDINT_res;
			long Checksum_res = _GlobalContext.Visuelembase.Clients.Style.GetUDINT(sFullPath.GetString(), 0xFF8000FF, dwCrc, GlobalContext);
			UINT_TO_UDINT_res = dwCrc.value;
			// Masking keeps only the low 32 bits so the long stays in the unsigned 32-bit range; a
			// returned -1 becomes 4294967295 (0xFFFFFFFF), and the second mask below changes
			// nothing more.
			cs = Checksum_res & 0xFFFFFFFFL;
			
			un32TempHash = cs & 0xFFFFFFFFL;
			GetDefaultFlags = un32TempHash;
			
			return GetDefaultFlags;
		}

		public override bool UseNamespaceName(IGlobalContext GlobalContext)
		{
			bool UseNamespaceName = false;
			
			bool Result = false;
			// Always true for this element.
			Result = true;
			
			UseNamespaceName = Result;
			return UseNamespaceName;
		}

		public override __IecString CreateEmptyString(IGlobalContext GlobalContext)
		{
			__IecString CreateEmptyString = new __IecString();
			
			__IecString ret = new __IecString();
			// With a caption of "Pump" this yields "__VisualizationStyle.Pump", which
			// BuildOnOffTexts turns into "__VisualizationStyle.Pump-On" and
			// "__VisualizationStyle.Pump-Off".
			ret.__MOVE(__IecString.__CONCAT("__VisualizationStyle.", this.StyleCaption.Caption));
			CreateEmptyString.__MOVE(ret);
			
			return CreateEmptyString;
		}
		#endregion Generated Functions
	};
}
